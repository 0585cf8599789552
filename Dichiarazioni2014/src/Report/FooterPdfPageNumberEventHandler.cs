/*
 * Draws a "Mod. … N di M" page counter near the top right of every page of an iText PDF.
 * OnOpenDocument prepares the font, the direct content layer and a small template. OnEndPage
 * writes the model caption and the current page number, then places that template right after the
 * text. OnCloseDocument writes the total page count into the shared template, so every page shows
 * the final total.
 */
using System;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using iTextSharp.text.pdf;
using iTextSharp.text;

using System.Windows.Forms;

namespace Dichiarazioni2014.Report
{
    public class FooterPdfPageNumberEventHandler : PdfPageEventHelper
    {
        PdfContentByte cb;
        /// <summary>
        /// A single template is shared by all pages and stays empty until the document closes,
        /// which is why it can hold the total count.
        /// </summary>
        PdfTemplate template;

        BaseFont bf = null;
        DateTime PrintTime = DateTime.Now;

        private int _tipoModello = 0;
        private int _tipoIndennita = 0; //solo se modello 1 (DPI);   0 = pensione; >0 = indennità/frequenza

        public FooterPdfPageNumberEventHandler(int tipoModello, int tipoIndennita)
        {
            _tipoModello = tipoModello;
            _tipoIndennita = tipoIndennita;
        }

        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            // Any exception here is swallowed, but OnEndPage and OnCloseDocument both rely on bf,
            // cb and template being set in this block.
            try
            {
                PrintTime = DateTime.Now;
                bf = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                cb = writer.DirectContent;
                // A 10×10 point box is enough for the few digits of the page total written at
                // close.
                template = cb.CreateTemplate(10, 10);
            }

            catch { }
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            base.OnEndPage(writer, document);

            int intPageNumber = writer.PageNumber;
            String text = "";

            string tmpCaption1 = "solleciti";

            // If the model code is not 1, 2 or 4, text stays empty, len becomes 0, and only the
            // page total appears at the anchor point.
            if (_tipoModello == 1)
            {
                if (_tipoIndennita == 0)
                    text = "Mod. ICRIC " + tmpCaption1 + "2013 " + intPageNumber + " di ";
                else
                {
                    text = "Mod. ICRIC/frequenza " + tmpCaption1 + " 2013 " + intPageNumber + " di ";
                }
            }

            if (_tipoModello == 2)
                text = "Mod. ICLAV " + tmpCaption1 + "2013 " + intPageNumber + " di ";

            if (_tipoModello == 4)
                text = "Mod. ACCASPS " + tmpCaption1 + "2013 " + intPageNumber + " di ";
            

            float len = bf.GetWidthPoint(text, 8);

            Rectangle pageSize = document.PageSize;

            cb.SetRGBColorFill(0, 0, 0);
            cb.BeginText();
            cb.SetFontAndSize(bf, 8);
            // Anchor is 230 points left of the right edge and 30 below the top: on A4 (595×842)
            // that is x=365, y=812.
            cb.SetTextMatrix(pageSize.GetRight(230), pageSize.GetTop(30));
            cb.ShowText(text);
            cb.EndText();
            // The template goes exactly after the drawn text, using its measured width at 8 point.
            cb.AddTemplate(template, pageSize.GetRight(230) + len, pageSize.GetTop(30));
        }

        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            base.OnCloseDocument(writer, document);

            Rectangle pageSize = document.PageSize;
            template.BeginText();
            template.SetFontAndSize(bf, 8);
            template.SetTextMatrix(0, 0);
            // At close the writer's page counter is already one past the last written page, so
            // subtracting one gives the total.
            template.ShowText("" + (writer.PageNumber - 1));
            template.EndText(); 

        }
    } 
}
