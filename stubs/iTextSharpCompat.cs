// Compatibility shim for the NuGet port iTextSharp.LGPLv2.Core: two members of the original
// iTextSharp that the Report files call and that the port names otherwise, as extension methods
// handing on to the port's own members.
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dichiarazioni2014
{
    internal static class iTextSharpCompat
    {
        // Phrase.Add(string): the text as a Chunk in the phrase's font.
        public static bool Add(this Phrase phrase, string testo)
        {
            return phrase.Add(new Chunk(testo, phrase.Font));
        }

        public static void SetRGBColorFill(this PdfContentByte cb, int red, int green, int blue)
        {
            cb.SetRgbColorFill(red, green, blue);
        }
    }
}
