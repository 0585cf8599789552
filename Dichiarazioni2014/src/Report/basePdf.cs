/*
 * Writes the shared parts of a declaration PDF into a caller-supplied iTextSharp Document, using a
 * set of fonts built once per instance. ScriviHeader adds a two-column table with a logo on the
 * left and the declaration title, identifying string and certificate line on the right.
 * ScriviRappresentanteLegale adds a paragraph about the legal representative only when its flag is
 * set. The ScriviFooter overloads add the commitment text, submitter data, signature area and
 * privacy notice. Each method only appends to the document, so the order in which the caller
 * invokes them is the order the blocks appear in the PDF.
 */
using System;

using iTextSharp.text;
using iTextSharp.text.pdf;


using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;

using Dichiarazioni2014.BusinesLogicLayer;


namespace Dichiarazioni2014.Report
{
    public class basePdf
    {
        #region Fonts
        /// <summary>
        /// Fonts are created once per instance through FontFactory. Verdana is used for normal,
        /// bold, italic and underline text and Courier for monospaced text, at sizes 4 to 12, all
        /// black except the blue one.
        /// </summary>
        protected iTextSharp.text.Font oFontNormal_4 = FontFactory.GetFont("verdana", 4, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontMonoSpaced_4 = FontFactory.GetFont("courier", 4, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontBold_4 = FontFactory.GetFont("verdana", 4, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

        protected iTextSharp.text.Font oFontNormal_5 = FontFactory.GetFont("verdana", 5, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontMonoSpaced_5 = FontFactory.GetFont("courier", 5, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontBold_5 = FontFactory.GetFont("verdana", 5, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

        protected iTextSharp.text.Font oFontNormal_6 = FontFactory.GetFont("verdana", 6, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontMonoSpaced_6 = FontFactory.GetFont("courier", 6, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontBold_6 = FontFactory.GetFont("verdana", 6, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

        protected iTextSharp.text.Font oFontNormal_8 = FontFactory.GetFont("verdana", 8, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontMonoSpaced_8 = FontFactory.GetFont("courier", 8, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontBold_8 = FontFactory.GetFont("verdana", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

        protected iTextSharp.text.Font oFontNormal_10 = FontFactory.GetFont("verdana", 10, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontItalic_10 = FontFactory.GetFont("verdana", 10, iTextSharp.text.Font.ITALIC, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontNormal_9 = FontFactory.GetFont("verdana", 9, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontBold_10 = FontFactory.GetFont("verdana", 10, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontBold_9 = FontFactory.GetFont("verdana", 9, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        /// <summary>
        /// Despite its name this font is Courier at size 11, bold.
        /// </summary>
        protected iTextSharp.text.Font oFontMonoSpaced_10 = FontFactory.GetFont("courier", 11, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

        protected iTextSharp.text.Font oFontNormal_12 = FontFactory.GetFont("verdana", 12, iTextSharp.text.Font.NORMAL, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontItalic_12 = FontFactory.GetFont("verdana", 12, iTextSharp.text.Font.ITALIC, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontBold_12 = FontFactory.GetFont("verdana", 12, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        /// <summary>
        /// The blue RGB(3,122,187) is used in the header for the declaration title and the
        /// identifying string.
        /// </summary>
        protected iTextSharp.text.Font oFontBold_12Blue = FontFactory.GetFont("verdana", 12, iTextSharp.text.Font.BOLD, new BaseColor(3, 122, 187));

        protected iTextSharp.text.Font oFontBoldItalic_10 = FontFactory.GetFont("verdana", 10, iTextSharp.text.Font.BOLDITALIC, new BaseColor(0, 0, 0));
        /// <summary>
        /// The style flags are combined with bitwise OR, giving text that is both bold and
        /// underlined.
        /// </summary>
        protected iTextSharp.text.Font oFontBoldUnderline_10 = FontFactory.GetFont("verdana", 10, iTextSharp.text.Font.UNDERLINE | iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        protected iTextSharp.text.Font oFontNormalUnderline_10 = FontFactory.GetFont("verdana", 10, iTextSharp.text.Font.UNDERLINE, new BaseColor(0, 0, 0));

        #endregion


        #region proprieta

        /// <summary>
        /// These private properties are assigned at the start of ScriviHeader and read back later
        /// in the same call.
        /// </summary>
        private Stringone _stringone;
        private Stringone Stringone
        {
            get { return this._stringone; }
            set { this._stringone = value; }
        }

        private string _titoloDichiarazione;
        private string TitoloDichiarazione
        {
            get { return this._titoloDichiarazione; }
            set { this._titoloDichiarazione = value; }
        }

        private string _sede;
        private string Sede
        {
            get { return this._sede; }
            set { this._sede = value; }
        }

        private string _categoria;
        private string Categoria
        {
            get { return this._categoria; }
            set { this._categoria = value; }
        }

        private string _certificato;
        private string Certificato
        {
            get { return this._certificato; }
            set { this._certificato = value; }
        }

        private string _pathLogo;
        private string PathLogo
        {
            get { return this._pathLogo; }	
            set { this._pathLogo = value; }
        }
        #endregion

        /// <summary>
        /// Builds one sentence from the representative's identity and residence, then appends each
        /// non-empty contact. Nothing is written when FlagRappresentanteLegale is false.
        /// </summary>
        public void ScriviRappresentanteLegale(ucAnagrafica Anagrafica, ref iTextSharp.text.Document document)
        {
            string strDichiarato = string.Empty;

            if (Anagrafica.FlagRappresentanteLegale)
            {
                // The paragraph is created while strDichiarato is still empty. The composed text
                // is appended later with Add.
                Paragraph paraDichiarato = Funzioni.AddParagrafo(strDichiarato, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);

                // With a partita iva, CodiceFiscale is printed as the VAT number, with no birth
                // date and no sex-based wording.
                if (Anagrafica.RappLegale.IsPartitaIva)
                {
                    strDichiarato = "\nrappresentante legale " + Anagrafica.RappLegale.Cognome + " " + Anagrafica.RappLegale.Nome + " partita iva " + Anagrafica.RappLegale.CodiceFiscale;
                }
                else
                {
                    string sesso = string.Empty;
                    // The sex is read from the codice fiscale into sesso by reference. Only "F"
                    // gives the feminine "nata"; any other result, including an empty string,
                    // gives "nato".
                    Controlli.SessoDaCodiceFiscale(Anagrafica.RappLegale.CodiceFiscale, ref sesso);
                    if (sesso == "F")
                    {
                        // The birth date is printed as dd/MM/yyyy, so 5 March 1970 becomes
                        // "05/03/1970". In both person branches the code is upper-cased, unlike in
                        // the partita iva branch.
                        strDichiarato = "\nrappresentante legale " + Anagrafica.RappLegale.Cognome + " " + Anagrafica.RappLegale.Nome + " nata il " + Anagrafica.RappLegale.DataNascita.ToString("dd/MM/yyyy") + " codice fiscale " + Anagrafica.RappLegale.CodiceFiscale.ToUpper();
                    }
                    else
                    {
                        strDichiarato = "\nrappresentante legale " + Anagrafica.RappLegale.Cognome + " " + Anagrafica.RappLegale.Nome + " nato il " + Anagrafica.RappLegale.DataNascita.ToString("dd/MM/yyyy") + " codice fiscale " + Anagrafica.RappLegale.CodiceFiscale.ToUpper();
                    }
                }

                // Residence is appended only when the flag equals 0. CodResidenzaDichiarante 1
                // selects the domestic fields (comune, provincia, CAP, indirizzo); any other value
                // selects the foreign city, state code, CAP and address.
                if (Anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
                {
                    if (Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(1))
                    {
                        strDichiarato += " residente in " + Anagrafica.ResidenzaDichiarante.Comune + " (" + Anagrafica.ResidenzaDichiarante.Provincia + "), CAP " + Anagrafica.ResidenzaDichiarante.CAP + ", indirizzo " + Anagrafica.ResidenzaDichiarante.Indirizzo;
                    }
                    else
                    {
                        strDichiarato += " residente in " + Anagrafica.ResidenzaDichiarante.CittaEstero + " (" + Anagrafica.ResidenzaDichiarante.SiglaStato + "), CAP " + Anagrafica.ResidenzaDichiarante.CAPEstero + ", indirizzo " + Anagrafica.ResidenzaDichiarante.IndirizzoEstero;
                    }
                }


                paraDichiarato.Add(strDichiarato);
                    // Each contact is appended only when it differs from "". It is preceded by ",
                    // " and wrapped in a ChunkBlock, so the label and its value are not broken
                    // across lines at their spaces.
                    if (Anagrafica.ContattiDichiarante.Telefono != "")
                    {
                        paraDichiarato.Add(", ");
                        paraDichiarato.Add(new ChunkBlock("telefono " + Anagrafica.ContattiDichiarante.Telefono));
                    }
                    if (Anagrafica.ContattiDichiarante.Cellulare != "")
                    {
                        paraDichiarato.Add(", ");
                        paraDichiarato.Add(new ChunkBlock("cellulare " + Anagrafica.ContattiDichiarante.Cellulare));
                    }
                    if (Anagrafica.ContattiDichiarante.Email != "")
                    {
                        paraDichiarato.Add(", ");
                        paraDichiarato.Add(new ChunkBlock("e-mail " + Anagrafica.ContattiDichiarante.Email));
                    }
                    if (Anagrafica.ContattiDichiarante.Pec != "")
                    {
                        paraDichiarato.Add(", ");
                        paraDichiarato.Add(new ChunkBlock("p.e.c. " + Anagrafica.ContattiDichiarante.Pec));
                    }

                // The paragraph reaches the document only inside the flag branch.
                document.Add(paraDichiarato);
            }
        }

        /// <summary>
        /// Maps the boolean to a role label, true to "Tutore e/o Curatore" and false to "Titolare",
        /// and forwards all other arguments to the string overload.
        /// </summary>
        public void ScriviFooter(string fornitore, DateTime dataPresentazione, bool isRapplegale, SoggettoPresentazione soggPres, ref iTextSharp.text.Document document)
        {

            if (isRapplegale)
            {
                ScriviFooter(fornitore, dataPresentazione, "Tutore e/o Curatore", soggPres, ref document);
            }
            else
            {
                ScriviFooter(fornitore, dataPresentazione, "Titolare", soggPres, ref document);
            }
        }

        /// <summary>
        /// Appends, in fixed order: the justified commitment text, the supplier line, the
        /// presentation date, the submitter, the submitter's role, the right-aligned signature
        /// label, the retention note with the privacy heading, and finally the justified italic
        /// privacy notice.
        /// </summary>
        public void ScriviFooter(string fornitore, DateTime dataPresentazione,string soggettoDichiarante, SoggettoPresentazione soggPres, ref iTextSharp.text.Document document)
        {
            Paragraph paraDescrizione = new Paragraph();
            paraDescrizione.Alignment = Element.ALIGN_JUSTIFIED;

            // The two commitment sentences form a single chunk in the normal 10-point font. The
            // embedded "\n\n" separates them with a blank line.
            paraDescrizione.Add(new Chunk("\nIl sottoscritto si impegna a comunicare entro 30 giorni dal suo verificarsi, " +
                  "qualsiasi variazione riguardante i dati indicati nel presente modello." +
                  "\n\nIl sottoscritto è consapevole che le dichiarazioni non conformi al vero e la mancata o intempestiva comunicazione delle predette variazioni comporteranno, in ogni caso, " +
                 "oltre all’applicazione delle sanzioni di legge, il recupero delle somme che risultassero indebitamente percepite.",this.oFontNormal_10));

            document.Add(paraDescrizione);

            // Every line here starts with "\n", which puts a blank line above it inside its own
            // paragraph.
            document.Add(Funzioni.AddParagrafo("\n" + fornitore, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
            document.Add(Funzioni.AddParagrafo("\nData presentazione: " + dataPresentazione.ToString("dd/MM/yyyy"), this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
            // The submitter's surname and first name are upper-cased, while the codice fiscale is
            // printed exactly as stored.
            document.Add(Funzioni.AddParagrafo("\nModulo presentato da " + soggPres.Cognome.ToUpper() + " " + soggPres.Nome.ToUpper() + " codice fiscale " + soggPres.CodiceFiscale, this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
            // The role text comes from soggPres.GetDescrizioneTipoSoggetto.
            document.Add(Funzioni.AddParagrafo("\nIn qualità di: " + soggPres.GetDescrizioneTipoSoggetto(), this.oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
            document.Add(Funzioni.AddParagrafo("\nFirma del dichiarante", this.oFontNormal_10, false, Funzioni.ALIGNEMENT.RIGHT));

            Paragraph paraFirmaDichiarante = new Paragraph();

            // The three leading newlines leave vertical space under "Firma del dichiarante" for a
            // handwritten signature.
            paraFirmaDichiarante.Add(new Chunk("\n\n\n(Conservare copia del presente modello firmato dal dichiarante e il documento di identità dello stesso)", this.oFontNormal_10));
            // The bold heading shares this paragraph with the retention note, so it sits directly
            // above the italic notice paragraph.
            paraFirmaDichiarante.Add(new Chunk("\n\nInformativa sul trattamento dei dati personali", this.oFontBold_10));

            document.Add(paraFirmaDichiarante);

            Paragraph paraInformativa = new Paragraph();
            paraInformativa.Alignment = Element.ALIGN_JUSTIFIED;

            // The legal notice is one italic chunk in a justified paragraph. Its text is built by
            // concatenating the string literals.
            paraInformativa.Add(new Chunk("(Art. 13 del d.lgs. 30 Giugno 2003, n.196, recante \"Codice in materia di protezione dei dati personali\")\n" +
                "L’Landerio con sede in Roma, via Esempio, 1, in qualità di Titolare del trattamento, la informa che tutti i dati personali che la riguardano, compresi quelli sensibili e giudiziari, raccolti attraverso la compilazione del presente modulo, " +
                "saranno trattati in osservanza dei presupposti e dei limiti stabiliti dal Codice, nonché dalla legge e dai regolamenti, al fine di svolgere le funzioni istituzionali in materia previdenziale, fiscale, assicurativa, assistenziale e amministrativa su base sanitaria." +
                "Il trattamento dei dati avverrà, anche con l’utilizzo di strumenti elettronici, ad opera di dipendenti dell’Istituto opportunamente incaricati e istruiti, attraverso logiche strettamente correlate alle finalità per le quali sono raccolti; eccezionalmente potranno conoscere i suoi dati altri soggetti, che forniscono servizi o svolgono attività strumentali per conto dell’Landerio e operano in qualità di Responsabili designati dall’Istituto. I suoi dati personali potranno essere comunicati, se strettamente necessario per la definizione della pratica, ad altri soggetti pubblici o privati, tra cui Istituti di credito o Uffici Postali, altre Amministrazioni, Enti o Casse di previdenza obbligatoria. Il conferimento dei dati è obbligatorio e la mancata fornitura potrà comportare impossibilità o ritardi nella definizione dei procedimenti che la riguardano. L’Landerio la informa, infine, che è nelle sue facoltà esercitare il diritto di accesso previsto dall’art. 7 del Codice, rivolgendosi direttamente al direttore della struttura territorialmente competente.",this.oFontItalic_10));

            document.Add(paraInformativa);
        }

        /// <summary>
        /// Stores its arguments in the private properties, then adds a borderless full-width table.
        /// The logo goes in the left cell and three or four text lines go in the right cell.
        /// </summary>
        public void ScriviHeader(Stringone stringone, string TitoloTipoDichiarazione, string sede, string categoria, string certificato, ref iTextSharp.text.Document document)
        {
            // The path is built by plain concatenation, so Program.PercorsoImmagini must already
            // end with a directory separator. If the file cannot be loaded, Image.GetInstance
            // throws before anything is added to the document.
            PathLogo = Program.PercorsoImmagini + @"Logo_Landerio.bmp";
            Sede = sede;
            Categoria = categoria;
            Certificato = certificato;
            TitoloDichiarazione = TitoloTipoDichiarazione;
            Stringone = stringone;

            string strHeader = string.Empty;

            // The widths 50 and 50 are relative, giving two equal halves. The DefaultCell settings
            // affect only cells that the table builds itself; the cells below are built explicitly
            // and set their own border.
            PdfPTable testa = new PdfPTable(2); // 2 columns
            testa.WidthPercentage = 100; // set table width to 100%
            testa.DefaultCell.Border = 0; // no border on default cells
            testa.SetWidths(new int[] { 50, 50 }); // adjust columns widths
            testa.DefaultCell.Padding=0;
            
            // start cell
            PdfPCell cell1 = new PdfPCell();
            cell1.Border = 0; // set no border
            cell1.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            cell1.VerticalAlignment = PdfPCell.ALIGN_BOTTOM;

            Image logo = Image.GetInstance(PathLogo);
            // Scaling to 40 percent draws the logo at 40 percent of its natural size. For example,
            // an image 500 units wide is rendered 200 units wide.
            logo.ScalePercent(40.0f);

            cell1.AddElement(logo);
            testa.AddCell(cell1);

            PdfPCell cell2 = new PdfPCell();
            cell2.Border = 0; // set no border
            cell2.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            cell2.VerticalAlignment = PdfPCell.ALIGN_TOP;

            // The title is upper-cased, and the two trailing newlines leave blank space before the
            // "Stringa" label.
            strHeader = TitoloDichiarazione.ToUpper();

            strHeader += "\n\n";

            cell2.AddElement(new Phrase(strHeader, this.oFontBold_12Blue));

            strHeader = "Stringa";
            cell2.AddElement(new Phrase(strHeader, this.oFontNormal_10));

            // The value is read from the stringone argument directly, not from the Stringone
            // property just assigned; both hold the same object here.
            strHeader = stringone.StringoneIntero.ToUpper();

            cell2.AddElement(new Phrase(strHeader, this.oFontBold_12Blue));

            // "INVCIV n." is kept unless AssegnoSociale is 1 to 4: 2 or 4 selects "Assegno Sociale
            // n." and 1 or 3 selects "Pensione Sociale n.". A value of 0 or 5 therefore keeps
            // "INVCIV n.".
            strHeader = "\nINVCIV n.";
            if (stringone.AssegnoSociale == 2 || stringone.AssegnoSociale == 4)
            {
                strHeader = "\nAssegno Sociale n.";
            }
            else if (stringone.AssegnoSociale == 1 || stringone.AssegnoSociale == 3)
            {
                strHeader = "\nPensione Sociale n.";
            }
            // The certificate follows the label with no space. With certificate "123" and value 1,
            // the line reads "Pensione Sociale n.123 sede " followed by the sede.
            strHeader += Certificato + " sede " + Sede;

            cell2.AddElement(new Phrase(strHeader, this.oFontNormal_12));

            // With two columns, the two cells fill exactly one row, so the table is complete when
            // it is added.
            testa.AddCell(cell2);

            // The table is placed at the document's current position, so its place in the PDF
            // depends on when the caller invokes ScriviHeader.
            document.Add(testa);
        }
    }
}
