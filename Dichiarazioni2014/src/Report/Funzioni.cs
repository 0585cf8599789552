/*
 * Static helpers that build iTextSharp Paragraph objects with a fixed leading, a given font, an
 * optional left indent and one of three alignments, and then add the text. The two AddParagrafo
 * overloads differ only in where the indent width comes from: the constant INDENT_LEFT, or a
 * parameter.
 */
using iTextSharp.text;
using System.Data.SqlServerCe;

namespace Dichiarazioni2014.Report
{
    public class Funzioni
    {
        /// <summary>
        /// Indent width used by the first overload whenever indent is true.
        /// </summary>
        const float INDENT_LEFT = 20f;

        public enum ALIGNEMENT
        {
            CENTER, LEFT, RIGHT
        }

        public static Paragraph AddParagrafo(string testo, Font oFont, bool indent, ALIGNEMENT Allineamento)
        {

            Paragraph pr = new Paragraph();
            // Line spacing is fixed at 13 whatever the size of oFont.
            pr.Leading = 13f;
            pr.Font = oFont;
            if (indent)
            {
                pr.IndentationLeft = Funzioni.INDENT_LEFT;
            }
            // The alignment is passed to SetAlignment as a string. An enum value outside the three
            // cases matches none of them, and the paragraph keeps its default alignment.
            switch (Allineamento)
            {
                case ALIGNEMENT.CENTER:
                    pr.SetAlignment("center");
                    break;
                case ALIGNEMENT.LEFT:
                    pr.SetAlignment("Left");
                    break;
                case ALIGNEMENT.RIGHT:
                    pr.SetAlignment("Right");
                    break;
            }
            pr.Add(testo);
            return pr;
        }
        public static Paragraph AddParagrafo(string testo, Font oFont, bool indent, ALIGNEMENT Allineamento,float LunghezzaIndent)
        {
            
            Paragraph pr = new Paragraph();
            pr.Leading = 13f;
            pr.Font = oFont;
            if (indent)
            {
                // LunghezzaIndent is ignored when indent is false.
                pr.IndentationLeft = LunghezzaIndent;
            }
            switch (Allineamento)
            {
                case ALIGNEMENT.CENTER:
                    pr.SetAlignment("center");
                    break;
                case ALIGNEMENT.LEFT:
                    pr.SetAlignment("Left");
                    break;
                case ALIGNEMENT.RIGHT:
                    pr.SetAlignment("Right");
                    break;
            }
            pr.Add(testo);
            return pr;
        }
    }
}
