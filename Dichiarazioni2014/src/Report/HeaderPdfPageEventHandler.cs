/*
 * Page event handler for an iTextSharp PdfWriter, derived from PdfPageEventHelper so that it
 * overrides just the events it uses, here OnStartPage. The constructor stores the report's
 * Stringone record, the declaration title and the sede, categoria and certificato strings in
 * private properties, and builds the logo path. Page-event code can then read these values without
 * extra arguments. Every handler instance creates its own set of Verdana and Courier fonts, in
 * black and in blue shades, at sizes from 4 to 14, as fields.
 */
using System.Data.SqlServerCe;

using iTextSharp.text;
using iTextSharp.text.pdf;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.BusinesEntityLayer;
using System.Windows.Forms;

namespace Dichiarazioni2014.Report
{
    public class HeaderPdfPageEventHandler : PdfPageEventHelper
	{
        /// <summary>
        /// Private state that, in the code here, is set only by the constructor.
        /// </summary>
        Stringone Stringone {get; set;}
        string TitoloDichiarazione {get; set;}
        string Sede {get; set;}
        string Categoria {get; set;}
        string Certificato {get; set;}
        string PathLogo {get; set;}

        // fonts
        Font oFontNormal_4 = FontFactory.GetFont("verdana", 4, Font.NORMAL, new BaseColor(0, 0, 0));
        /// <summary>
        /// The Courier fonts pass 0 as their style, which is iTextSharp's Font.NORMAL.
        /// </summary>
        Font oFontMonoSpaced_4 = FontFactory.GetFont("courier", 4, 0, new BaseColor(0, 0, 0));
        Font oFontBold_4 = FontFactory.GetFont("verdana", 4, Font.BOLD, new BaseColor(0, 0, 0));
        // fonts
        Font oFontNormal_5 = FontFactory.GetFont("verdana", 5, Font.NORMAL, new BaseColor(0, 0, 0));
        Font oFontMonoSpaced_5 = FontFactory.GetFont("courier", 5, 0, new BaseColor(0, 0, 0));
        Font oFontBold_5 = FontFactory.GetFont("verdana", 5, Font.BOLD, new BaseColor(0, 0, 0));
        // fonts
        Font oFontNormal_6 = FontFactory.GetFont("verdana", 6, Font.NORMAL, new BaseColor(0, 0, 0));
        Font oFontMonoSpaced_6 = FontFactory.GetFont("courier", 6, 0, new BaseColor(0, 0, 0));
        Font oFontBold_6 = FontFactory.GetFont("verdana", 6, Font.BOLD, new BaseColor(0, 0, 0));
        // fonts
        Font oFontNormal_8 = FontFactory.GetFont("verdana", 8, Font.NORMAL, new BaseColor(0, 0, 0));
        Font oFontMonoSpaced_8 = FontFactory.GetFont("courier", 8, 0, new BaseColor(0, 0, 0));
        Font oFontBold_8 = FontFactory.GetFont("verdana", 8, Font.BOLD, new BaseColor(0, 0, 0));
        // fonts
        Font oFontNormal_10 = FontFactory.GetFont("verdana", 10, Font.NORMAL, new BaseColor(0, 0, 0));
        Font oFontBold_10 = FontFactory.GetFont("verdana", 10, Font.BOLD, new BaseColor(0, 0, 0));
        /// <summary>
        /// Despite the _10 suffix, this Courier font is created at size 11 and in bold.
        /// </summary>
        Font oFontMonoSpaced_10 = FontFactory.GetFont("courier", 11, Font.BOLD, new BaseColor(0, 0, 0));
        // fonts
        Font oFontNormal_12 = FontFactory.GetFont("verdana", 12, Font.NORMAL, new BaseColor(0, 0, 0));
        Font oFontNormal_11Blue = FontFactory.GetFont("verdana", 11, Font.NORMAL, new BaseColor(0, 0, 255));
        Font oFontItalic_11 = FontFactory.GetFont("verdana", 11, Font.ITALIC, new BaseColor(0, 0, 0));
        Font oFontNormal_12Blue = FontFactory.GetFont("verdana", 12, Font.NORMAL, new BaseColor(0, 0, 255));
        Font oFontItalic_12 = FontFactory.GetFont("verdana", 12, Font.ITALIC, new BaseColor(0, 0, 0));
        Font oFontBold_14Blue = FontFactory.GetFont("verdana", 14, Font.BOLD, new BaseColor(0, 0, 240));
        Font oFontBold_14 = FontFactory.GetFont("verdana", 14, Font.BOLD, new BaseColor(0, 0, 0));
        Font oFontBold_12 = FontFactory.GetFont("verdana", 12, Font.BOLD, new BaseColor(0, 0, 0));
        /// <summary>
        /// Unlike the other blue fonts, which use pure or near-pure blue, this one uses the RGB mix
        /// 3, 122, 187.
        /// </summary>
        Font oFontBold_12Blue = FontFactory.GetFont("verdana", 12, Font.BOLD, new BaseColor(3, 122, 187));

        public HeaderPdfPageEventHandler(Stringone Stringone, string TitoloTipoDichiarazione, string sede, string categoria, string certificato)
        {
            // PercorsoImmagini is joined to the file name by plain concatenation, so it must
            // already end with a path separator.
            this.PathLogo = Program.PercorsoImmagini + "Logo_Inps.bmp";
            this.Sede = sede;
            this.Categoria = categoria;
            this.Certificato = certificato;
            this.TitoloDichiarazione = TitoloTipoDichiarazione;
            this.Stringone = Stringone;
        }

		/// <summary>
		/// Called by the PdfWriter as each page begins, once this handler is registered as the
		/// writer's page event.
		/// </summary>
		public override void OnStartPage(PdfWriter writer, Document document)
		{
		}

	}
}
