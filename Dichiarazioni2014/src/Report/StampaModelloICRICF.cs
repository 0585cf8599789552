/*
 * Builds the PDF of the ICRIC declaration with its attendance section for a minor, from the
 * objects passed in, then saves it to a file and opens it with the desktop's default program. The
 * constructor runs CreaPdfModelloICRICF, which lays out an A4 document in a memory stream in this
 * order: header, the certifying provider's statement, the declarant block from
 * ScriviDatiDichiarante, the previous year's hospitalisation answers and periods, ScriviFrequenza
 * (which may call ScriviSecondoGenitore and ScriviFrequenzaCorso), and the footer.
 * ScriviDatiDichiarante, ScriviSecondoGenitore, ScriviFrequenza and ScriviFrequenzaCorso all
 * append paragraphs to the same Document passed by ref, so they only work between document.Open
 * and document.Close. The child's grammatical gender comes from Anagrafica.Sesso, and each adult's
 * from their own fiscal code. Whatever was added, even after an error, is copied to a timestamped
 * file in the temp PDF folder.
 */
using System;
using System.Linq;

using iTextSharp.text;
using iTextSharp.text.pdf;

using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.Properties;

namespace Dichiarazioni2014.Report
{
    /// <summary>
    /// The PDF is produced as a side effect of construction; no member returns it, and the result
    /// is the file written to Program.PercorsoTempPdf and opened for the user.
    /// </summary>
    public class StampaModelloICRICF : basePdf
    {
        private const float INDENT_OPZIONI = 20f;

        /// <summary>
        /// Verb phrases for the hospitalisation statements; they start in the masculine, and
        /// CreaPdfModelloICRICF switches both to the feminine when the child's Sesso is F, before
        /// they are used for the previous-year lines.
        /// </summary>
        private string dicituraRicoveroAttuale = "è ricoverato";
        private string dicituraRicoveroCompletato = "è stato ricoverato";

        /// <summary>
        /// All the work happens here: constructing the object immediately generates, saves and
        /// opens the PDF.
        /// </summary>
        public StampaModelloICRICF(Stringone Stringone, ucAnagrafica Anagrafica, ucICRICF ModelloIcric)
        {
            CreaPdfModelloICRICF(Stringone, Anagrafica, ModelloIcric);
        }

        public void CreaPdfModelloICRICF(Stringone Stringone, ucAnagrafica Anagrafica, ucICRICF ModelloIcric)
        {
            // DatiModelloBase supplies the indemnity type, FlagIndennita and the previous-year
            // hospitalisation answers; the legal representative and attendance data are read from
            // ModelloIcric itself.
            ucICRIC DatiModello = ModelloIcric.DatiModelloBase;

            // The PDF is assembled in memory and copied to disk only in the finally block, so a
            // file is produced even when the layout fails part way through.
            System.IO.MemoryStream mstream = new System.IO.MemoryStream();

            // step 1: creation of a document-object
            iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            // margins
            document.SetMargins(50.0f, 50.0f, 30.0f, 30.0f);

            document.AddCreator("LANDERIO");
            document.AddAuthor("LANDERIO");
            document.AddTitle("Stampa Modello ICRIC");
            document.AddCreationDate();

            // step 2:
            // we create a writer that listens to the document and directs a PDF-stream to a file
            iTextSharp.text.pdf.PdfWriter writer = null;
            // The writer has to be bound to the document before document.Open, otherwise content
            // added later does not reach the memory stream.
            writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, mstream);

            // aggiunta dell'intestazione nelle pagine
            HeaderPdfPageEventHandler hend = new HeaderPdfPageEventHandler(Stringone,
                DatiModello.InfoTipoIndennita, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato);

            writer.PageEvent = hend;

            // recupero il tipo fornitore
            TipoFornitore tesF = new TipoFornitore();

            // aggiunta del footer nelle pagine
            FooterPdfPageNumberEventHandler fend = new FooterPdfPageNumberEventHandler(1, 1);
            // iTextSharp chains a second PageEvent assignment with the first instead of replacing
            // it, so the header handler set above and this page-number footer both fire on every
            // page.
            writer.PageEvent = fend;

            // Any exception raised while laying out the content is caught and shown to the user;
            // the finally block still closes the document and saves whatever was already added.
            try
            {
                // step 3:
                // we open the document
                document.Open();

                // HEADER
                ScriviHeader(Stringone, DatiModello.InfoTipoIndennita, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato, ref document);

                // *****
                // ***** IL PRIMO CAPITOLO
                // *****

                /*
                 *
                 * GESTIONE DEL GENERE MASCHILE E FEMMINILE PRESENTE NELL'HEADER
                 * 
                */
                string genere = "nato";
                string pensionato = "il pensionato";
                string articolo = "il";
                // Only the exact value F selects the feminine words; any other value, including an
                // empty one, keeps the masculine defaults. The two instance fields are changed
                // here as well, so the hospitalisation lines built later in this method read the
                // feminine forms.
                if (Anagrafica.Sesso == "F")
                {
                    genere = "nata";
                    pensionato = "la pensionata";
                    articolo = "la";
                    dicituraRicoveroAttuale = "è ricoverata";
                    dicituraRicoveroCompletato = "è stata ricoverata";
                }

                string rilasciatore = "";

                // When IsCaf accepts the configured user type, the issuer is the organisation's
                // Denominazione; otherwise it is the operator's first and last name from the
                // application settings, each trimmed.
                if (!tesF.IsCaf(Settings.Default.TipoUtente))
                    rilasciatore = Settings.Default.Nome.Trim() + " " + Settings.Default.Cognome.Trim();
                else
                    rilasciatore = Settings.Default.Denominazione.Trim();

                // The opening sentence is the provider-type description followed by the issuer,
                // with the certification text appended below; the leading newline pushes it below
                // the header.
                string Section1 = "\n" + tesF.GetTipoFornitore(Settings.Default.TipoUtente) + " " + rilasciatore;

                Section1 += " certifica che " + pensionato + " sotto indicato ha dichiarato quanto è sotto riportato e si impegna a";
                Section1 += " trasmettere questi dati all'LANDERIO, esonerando l'interessato da ogni ulteriore incombenza.";

                iTextSharp.text.Paragraph paragrafoIniezale = Funzioni.AddParagrafo(Section1, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
                document.Add(paragrafoIniezale);

                // riferimenti anagrafici del genitore o del rappresentante legale e documento di riconoscimento
                paragrafoIniezale = Funzioni.AddParagrafo("\nDICHIARAZIONE DI RESPONSABILITA'", oFontBold_12Blue, false, Funzioni.ALIGNEMENT.CENTER);
                document.Add(paragrafoIniezale);

                // Writes the first legal representative's identity, residence, contacts, identity
                // document and role before the liability statement.
                ScriviDatiDichiarante(ModelloIcric.DatiRappresentanteLegale, ref document);

                // vuoto
                iTextSharp.text.Paragraph paragrafoVuoto = new iTextSharp.text.Paragraph();
                // A chunk holding a single space acts as a blank line between the declarant block
                // and the liability statement.
                paragrafoVuoto.Add(new Chunk(" ", oFontNormal_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                // Alignment 3 is iTextSharp's justified alignment; 1 further down centres the text
                // and 0 left-aligns it.
                paragrafoVuoto.Alignment = 3;
                Section1 = "consapevole delle sanzioni penali ex art 76 DPR 445/2000 previste per le ipotesi di dichiarazioni false, ";
                Section1 = Section1 + "che " + articolo + " minore titolare della prestazione ";
                paragrafoVuoto.Add(new Chunk(Section1, oFontNormalUnderline_10));
                document.Add(paragrafoVuoto);

                // 1 ) RICOVERO per tutti i tipi di indennita
                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("\n1) Ricovero", oFontBold_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                Section1 = "con riferimento alla permanenza o meno del requisito del non ricovero a qualsiasi titolo,";
                paragrafoVuoto.Add(new Chunk(Section1, oFontNormal_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Alignment = 1;
                paragrafoVuoto.Add(new Chunk("\nDICHIARA\n", oFontBold_12));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Alignment = 0;
                paragrafoVuoto.Add(new Chunk("\nche " + articolo + " minore ", oFontBold_10));
                // The child is described from Anagrafica: the fiscal code from
                // CodiceFiscaleRientrato in upper case and the birth date as dd/MM/yyyy.
                paragrafoVuoto.Add(new Chunk(Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + genere
                    + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy"), oFontNormal_10));
                document.Add(paragrafoVuoto);

                // Heading for the previous year whose hospitalisation answers follow.
                document.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(DatiModello.AnnoPrecedente.Anno), oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));

                string A_titolo_gratuito = " a titolo gratuito";
                // For FlagIndennita 2 the qualifier about free of charge is dropped, so the
                // statements only say whether the child was hospitalised; for any other value the
                // phrase a titolo gratuito is appended.
                if (DatiModello.FlagIndennita == 2)
                    A_titolo_gratuito = string.Empty;

                string dicituraLocale = "non " + dicituraRicoveroCompletato + " " + A_titolo_gratuito;

                // IsNoRicovero and IsStatoRicoveratoAnnoPrecedente are checked independently: if
                // both are set both sentences print, and if neither is set the year heading stands
                // alone.
                if (DatiModello.AnnoPrecedente.IsNoRicovero)
                {
                    document.Add(Funzioni.AddParagrafo(dicituraLocale, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }

                // The same text without the leading non, used for the positive statement.
                dicituraLocale = dicituraRicoveroCompletato + " " + A_titolo_gratuito;

                if (DatiModello.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente)
                {
                    document.Add(Funzioni.AddParagrafo(dicituraLocale, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                    // Walks a fixed 100 slots of ListaPeriodi and skips the empty ones.
                    for (int i = 0; i < 100; i++)
                    {
                        // Every non-null slot is cast to ucPeriodo and needs both DataDal and
                        // DataAl set, because their .Value is read without a check.
                        Dichiarazioni2014.Front_End.ucPeriodo periodo = (ucPeriodo)DatiModello.AnnoPrecedente.ElencoPeriodi.ListaPeriodi[i];

                        if (periodo == null)
                            continue;

                        document.Add(Funzioni.AddParagrafo(" dal " + periodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + periodo.DataAl.Value.ToString("dd/MM/yyyy"),
                            oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                    }
                }

                // *****
                // ***** IL SECONDO CAPITOLO
                // *****

                // 2) FREQUENZA su codice 1, 2 3 o se il dichiarante è un genitore

                ScriviFrequenza(Anagrafica, ModelloIcric, ref document);

                // The role text of the first representative is passed to ScriviFooter with its
                // first letter upper-cased, e.g. tutore becomes Tutore; index 0 is read, so the
                // text has to be non-empty.
                string QualificaRappresentanteLegale = ModelloIcric.DatiRappresentanteLegale.DecodificaQualificaRL1;

                // faccio la maiuscola alla prima lettera
                QualificaRappresentanteLegale = char.ToUpper(QualificaRappresentanteLegale[0]) + QualificaRappresentanteLegale.Substring(1, QualificaRappresentanteLegale.Length - 1);

                // The footer repeats the provider type and issuer used in the opening sentence,
                // together with the presentation date, the capitalised role and the presenting
                // subject.
                ScriviFooter(tesF.GetTipoFornitore(Settings.Default.TipoUtente) + " " + rilasciatore,
                    Anagrafica.DataPresentazione,
                    QualificaRappresentanteLegale,
                    Anagrafica.SoggettoPresentazione,
                    ref document);
            }
            catch (Exception ex)
            {
                // The message warns that the document may be incomplete because the finally block
                // still closes, saves and opens it.
                System.Windows.Forms.MessageBox.Show("Errore durante la generazione della stampa del modello ICRIC/frequenza:\n" + ex.Message + "\nIl documento potrebbe essere incompleto.", "Stampa Modello ICRIC/frequenza", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                // step 5: close the document
                document.Close();

                // The file name carries the current time down to the second; FileMode.Create
                // replaces any file that already exists at that path.
                string NomefilePdf = "pdf_" + DateTime.Now.ToString("yyyyMMdd-hh_mm_ss") + ".pdf";

                System.IO.FileStream outStreams = new System.IO.FileStream(Program.PercorsoTempPdf + NomefilePdf, System.IO.FileMode.Create);

                // MemoryStream.ToArray returns the bytes whether or not the stream was already
                // closed together with the document and its writer.
                byte[] contenutoPdf = mstream.ToArray();
                outStreams.Write(contenutoPdf, 0, contenutoPdf.Length);
                outStreams.Close();

                // The PDF opens through the desktop's default association for that extension.
                Program.ApriConProgrammaPredefinito(Program.PercorsoTempPdf + NomefilePdf);

                // The memory stream is released only after its bytes have been copied to the file.
                mstream.Close();
            }
        }

        /// <summary>
        /// Adds three paragraphs for the first legal representative: a caption, one long paragraph
        /// with name, fiscal code, birth, residence, non-empty contacts and identity document, and
        /// a role paragraph that for QualificaRL1 of 4 or higher also cites the court appointment
        /// decree.
        /// </summary>
        public void ScriviDatiDichiarante(ucRappresentanteLegale rl, ref iTextSharp.text.Document document)
        {
            string Testo = string.Empty;

            // DATI DEL/DEI RAPPRESENTANTE/I LEGALE/I
            ucDatiAnagrafici DatiRappresentanteLegale = rl.DatiAnagraficiRL1;
            ucDatiResidenza residenza = rl.DatiResidenzaRL1;
            ucContatti contattiRappresentanteLegale = rl.ContattiRL1;
            ucDocumentoRiconoscimento documentoRiconoscimento = rl.DocumentoRiconoscimentoRL1;
            ucDatiDecreto datiDecreto = rl.DatiDecretoNomina;

            string Sesso = string.Empty;
            // The representative's sex comes from their own fiscal code, not from the child's
            // Sesso; it is filled through the ref argument, and only F switches to the feminine
            // wording.
            BusinesLogicLayer.Controlli.SessoDaCodiceFiscale(DatiRappresentanteLegale.CodiceFiscale, ref Sesso);

            iTextSharp.text.Paragraph paragrafoEmpty = new iTextSharp.text.Paragraph();

            Testo = "\n(dati del/i rappresentante/i legale/i)";

            paragrafoEmpty.Add(new Chunk(Testo, oFontNormal_10));

            document.Add(paragrafoEmpty);

            // Starts from an empty paragraph so that the differently styled chunks added below
            // flow as one block of text.
            paragrafoEmpty = Funzioni.AddParagrafo("", oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);

            if (Sesso == "F")
            {
                Testo = "La sottoscritta ";
                paragrafoEmpty.Add(new Chunk(Testo, oFontBold_10));
                Testo = DatiRappresentanteLegale.Nome + " " + DatiRappresentanteLegale.Cognome + "\n\n codice fiscale " + DatiRappresentanteLegale.CodiceFiscale.ToUpper()
                    + " nata il " + DatiRappresentanteLegale.DataNascita.ToString("dd/MM/yyyy");
            }
            else
            {
                Testo = "Il sottoscritto ";
                paragrafoEmpty.Add(new Chunk(Testo, oFontBold_10));
                Testo = DatiRappresentanteLegale.Nome + " " + DatiRappresentanteLegale.Cognome + "\n\n codice fiscale " + DatiRappresentanteLegale.CodiceFiscale.ToUpper()
                    + " nato il " + DatiRappresentanteLegale.DataNascita.ToString("dd/MM/yyyy");
            }

            // Birth place, province and state follow the name in the normal font, after the bold
            // Il sottoscritto or La sottoscritta chunk.
            Testo = Testo + " a " + DatiRappresentanteLegale.LuogoNascita + " prov. " + DatiRappresentanteLegale.ProvinciaNascita + " stato " + DatiRappresentanteLegale.StatoNascita;

            paragrafoEmpty.Add(new Chunk(Testo, oFontNormal_10));

            // CodResidenzaDichiarante 1 selects the Italian address fields (comune, provincia,
            // CAP); any other value prints the foreign city, state code, address and postal code
            // instead.
            if (residenza.CodResidenzaDichiarante.Equals(1))
            {
                paragrafoEmpty.Add(" residente a " + residenza.Comune + " prov. " + residenza.Provincia + " via/piazza " + residenza.Indirizzo + " cap " + residenza.CAP);
            }
            else
            {
                paragrafoEmpty.Add(" residente a " + residenza.CittaEstero + " stato " + residenza.SiglaStato + " via/piazza " + residenza.IndirizzoEstero + " cap " + residenza.CAPEstero);
            }
            // Each contact is added only when it differs from the empty string, preceded by a
            // space so that it does not run into the previous text.
            if (contattiRappresentanteLegale.Telefono != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("telefono " + contattiRappresentanteLegale.Telefono));
            }
            if (contattiRappresentanteLegale.Cellulare != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("cellulare " + contattiRappresentanteLegale.Cellulare));
            }
            if (contattiRappresentanteLegale.Email != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("e-mail " + contattiRappresentanteLegale.Email));
            }
            if (contattiRappresentanteLegale.Pec != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("p.e.c. " + contattiRappresentanteLegale.Pec));
            }

            // The identity document line is always printed: the document type is upper-cased,
            // EnteRilascio trimmed, and both dates written as dd/MM/yyyy.
            paragrafoEmpty.Add(new Chunk(" con documento di riconoscimento " + documentoRiconoscimento.DecodificaTipoDocumento.ToUpper() + " numero " + documentoRiconoscimento.NumeroDocumento.ToString()
                    + " rilasciato da " + documentoRiconoscimento.EnteRilascio.Trim() + " il " + documentoRiconoscimento.DataRilascio.ToString("dd/MM/yyyy")
                    + " con scadenza il " + documentoRiconoscimento.DataScadenza.ToString("dd/MM/yyyy"), oFontNormal_10));

            document.Add(paragrafoEmpty);

            paragrafoEmpty = Funzioni.AddParagrafo("", oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
            paragrafoEmpty.Add(new Chunk("\nin qualità di " + rl.DecodificaQualificaRL1, oFontBold_10));

            // Roles coded 4 and above are followed by the tribunal, section and number of the
            // appointment decree, its date and the start of its validity; the end date appears
            // only when FlagDataDecorrenzaAl is set.
            if (rl.QualificaRL1 >= 4)
            {
                paragrafoEmpty.Add(new Chunk(" con decreto di nomina del tribunale di " + datiDecreto.LuogoDecreto + " sezione " + datiDecreto.SezioneDecreto + " n. " + datiDecreto.NumeroDecreto.ToString(), oFontNormal_10));
                paragrafoEmpty.Add(new ChunkBlock(" del " + datiDecreto.DataDecreto.ToString("dd/MM/yyyy")));
                paragrafoEmpty.Add(new Chunk(" con decorrenza dal " + datiDecreto.DataDecorrenzaDal.ToString("dd/MM/yyyy")));

                if (datiDecreto.FlagDataDecorrenzaAl)
                    paragrafoEmpty.Add(new Chunk(" al " + datiDecreto.DataDecorrenzaAl.ToString("dd/MM/yyyy")));
            }

            document.Add(paragrafoEmpty);
        }

        /// <summary>
        /// Writes item a) of the attendance section: the other parent's name, fiscal code, birth,
        /// residence, non-empty contacts and identity document, all read from the RL2 fields.
        /// </summary>
        public void ScriviSecondoGenitore(ucRappresentanteLegale rl, ref iTextSharp.text.Document document)
        {
            string Testo = string.Empty;

            // DATI DELL'ALTRO GENITORE SE PRESENTE
            ucDatiAnagrafici DatiAltroGenitore = rl.DatiAnagraficiRL2;
            ucDatiResidenza residenza = rl.DatiResidenzaRL2;
            // When FlagStessaResidenzaRL2 is 1 the other parent shares the first representative's
            // residence, so the RL1 address is printed in place of the RL2 one.
            if (rl.FlagStessaResidenzaRL2 == 1)
            {
                residenza = rl.DatiResidenzaRL1;
            }
            ucContatti contattiAltroGenitore = rl.ContattiRL2;
            ucDocumentoRiconoscimento documentoRiconoscimento = rl.DocumentoRiconoscimentoRL2;

            iTextSharp.text.Paragraph paragrafoEmpty = new iTextSharp.text.Paragraph();
            paragrafoEmpty.Alignment = 0;
            paragrafoEmpty.Add(new Chunk("\na) ", oFontBold_10));
            paragrafoEmpty.Add(new Chunk("i dati dell'altro genitore " + DatiAltroGenitore.Nome.Trim() + " " + DatiAltroGenitore.Cognome.Trim(), oFontNormal_10));
            document.Add(paragrafoEmpty);

            // Begins with a newline so that the fiscal code and the details after it start on a
            // new line under item a).
            paragrafoEmpty = Funzioni.AddParagrafo("\n", oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);

            paragrafoEmpty.Add("codice fiscale " + DatiAltroGenitore.CodiceFiscale);

            // In an Italian fiscal code the characters at positions 10 and 11 hold the day of
            // birth, with 40 added for women, so a value above 31 selects nata; e.g. 45 is day 5
            // of a woman. Both characters must be digits for int.Parse to succeed.
            if (int.Parse(DatiAltroGenitore.CodiceFiscale.ToString().Substring(9, 2)) > 31)
            {
                paragrafoEmpty.Add(" nata il " + DatiAltroGenitore.DataNascita.ToString("dd/MM/yyyy"));
            }
            else
            {
                paragrafoEmpty.Add(" nato il " + DatiAltroGenitore.DataNascita.ToString("dd/MM/yyyy"));
            }
            paragrafoEmpty.Add(" a " + DatiAltroGenitore.LuogoNascita + " prov. " + DatiAltroGenitore.ProvinciaNascita + " stato " + DatiAltroGenitore.StatoNascita);
            if (residenza.CodResidenzaDichiarante.Equals(1))
            {
                paragrafoEmpty.Add(" residente a " + residenza.Comune + " prov. " + residenza.Provincia + " via/piazza " + residenza.Indirizzo + " cap " + residenza.CAP);
            }
            else
            {
                paragrafoEmpty.Add(" residente a " + residenza.CittaEstero + " stato " + residenza.SiglaStato + " via/piazza " + residenza.IndirizzoEstero + " cap " + residenza.CAPEstero);
            }

            if (contattiAltroGenitore.Telefono != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("telefono " + contattiAltroGenitore.Telefono));
            }
            if (contattiAltroGenitore.Cellulare != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("cellulare " + contattiAltroGenitore.Cellulare));
            }
            if (contattiAltroGenitore.Email != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("e-mail " + contattiAltroGenitore.Email));
            }
            if (contattiAltroGenitore.Pec != "")
            {
                paragrafoEmpty.Add(" ");
                paragrafoEmpty.Add(new ChunkBlock("p.e.c. " + contattiAltroGenitore.Pec));
            }

            paragrafoEmpty.Add(new Chunk(" con documento di riconoscimento " + documentoRiconoscimento.DecodificaTipoDocumento.ToUpper() + " numero " + documentoRiconoscimento.NumeroDocumento.ToString()
                            + " rilasciato da " + documentoRiconoscimento.EnteRilascio.Trim() + " il " + documentoRiconoscimento.DataRilascio.ToString("dd/MM/yyyy")
                            + " con scadenza il " + documentoRiconoscimento.DataScadenza.ToString("dd/MM/yyyy"), oFontNormal_10));

            document.Add(paragrafoEmpty);
        }

        /// <summary>
        /// Writes section 2 on attendance: a heading and, for parents, the other parent and the
        /// mailing address; then part c1 on compulsory schooling, chosen by
        /// FlagIstruzioneObbligatoria, and part c2 on other courses, chosen by FlagFrequenzaCorsi.
        /// </summary>
        public void ScriviFrequenza(ucAnagrafica Anagrafica, ucICRICF datiFrequenza, ref iTextSharp.text.Document document)
        {
            Dichiarazioni2014.Front_End.ucStrutturaDidattica datiStrutturaDidattica = null;
            Dichiarazioni2014.Front_End.ucContatti datiContatti = null;

            iTextSharp.text.Paragraph paragrafoVuoto = null;

            string Section1 = "";

            string iscritto = "iscritto";
            string nato = "nato";
            string il = "il";

            // The child's gendered words come from Anagrafica.Sesso, as in CreaPdfModelloICRICF.
            if (Anagrafica.Sesso == "F")
            {
                iscritto = "iscritta";
                nato = "nata";
                il = "la";
            }

            // The heading is printed when compulsory schooling is 1 or 2, when a course answer
            // other than NonSpecificato was given, or when the first representative's role is 1;
            // Section1 is still empty here, so the title reads 2) Frequenza.
            if (datiFrequenza.FlagIstruzioneObbligatoria == 1 ||
               datiFrequenza.FlagIstruzioneObbligatoria == 2 ||
               !datiFrequenza.FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.NonSpecificato) ||
               datiFrequenza.DatiRappresentanteLegale.QualificaRL1 == 1)
            {
                document.Add(Funzioni.AddParagrafo("\n2" + Section1 + ") Frequenza", oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
            
                // The other parent's details and the mailing-address sentence appear only for role
                // 1 and only when FlagAssenzaDatiSecondoGenitore is 0.
                if (datiFrequenza.DatiRappresentanteLegale.QualificaRL1 == 1 &&
                    datiFrequenza.DatiRappresentanteLegale.FlagAssenzaDatiSecondoGenitore == 0)
                {
                    ScriviSecondoGenitore(datiFrequenza.DatiRappresentanteLegale, ref document);
                    
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("\nb) ", oFontBold_10));
                    paragrafoVuoto.Add(new Chunk("l'indirizzo di residenza per la ricezione di eventuali comunicazioni cartacee è quello ", oFontNormal_10));
                    // FlagIndirizzoComunicazioniRL2 0 names the first representative through the
                    // decoded role text; any other value names the other parent.
                    if (datiFrequenza.DatiRappresentanteLegale.FlagIndirizzoComunicazioniRL2 == 0)
                    {
                        // primo genitore 
                        if (datiFrequenza.DatiRappresentanteLegale.QualificaRL1 == 6)
                        {
                            paragrafoVuoto.Add(new Chunk("dell' " + datiFrequenza.DatiRappresentanteLegale.DecodificaQualificaRL1, oFontNormal_10));
                        }
                        else
                        {
                            paragrafoVuoto.Add(new Chunk("del " + datiFrequenza.DatiRappresentanteLegale.DecodificaQualificaRL1, oFontNormal_10));
                        }
                    }
                    else
                    {
                         // secondo genitore
                        paragrafoVuoto.Add(new Chunk("dell'altro genitore", oFontNormal_10));
                    }
                    document.Add(paragrafoVuoto);
                }
            }

            // DATI FREQUENZA
            if (datiFrequenza.FlagIstruzioneObbligatoria == 1)
            {
                paragrafoVuoto = new iTextSharp.text.Paragraph();

                Section1 = "\nc1) che " + il + " minore ";

                paragrafoVuoto.Add(new Chunk(Section1, oFontBold_10));
                Section1 = Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + nato + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy");

                paragrafoVuoto.Add(new Chunk(Section1, oFontNormal_10));

                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("\n1) ", oFontBold_10));
                paragrafoVuoto.Add(new Chunk("ha iniziato la frequenza della scuola dell'obbligo nell'anno " + datiFrequenza.AnnoInizioIstruzioneObbligatoria.ToString() + " alla classe "
                    + intToNumeroRomano(datiFrequenza.ClasseInizioIstruzioneObbligatoria) + "° della scuola primaria dell'obbligo\n", oFontNormal_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("\n2) ", oFontBold_10));

                paragrafoVuoto.Add(new Chunk("è " + iscritto + " nell'anno scolastico 2013/2014 e frequenta regolarmente la classe " + intToNumeroRomano(datiFrequenza.NumeroClasseAnnoInCorso) + "° della scuola ", oFontNormal_10));
                // TipoClasseAnnoInCorso 1, 2 and 3 pick primary, lower secondary and upper
                // secondary; any other value leaves the school type out and the sentence goes
                // straight on to the institute.
                if (datiFrequenza.TipoClasseAnnoInCorso == 1)
                    paragrafoVuoto.Add(new Chunk("primaria dell'obbligo", oFontNormal_10));
                else if (datiFrequenza.TipoClasseAnnoInCorso == 2)
                    paragrafoVuoto.Add(new Chunk("secondaria di I grado", oFontNormal_10));
                else if (datiFrequenza.TipoClasseAnnoInCorso == 3)
                    paragrafoVuoto.Add(new Chunk("secondaria di II grado", oFontNormal_10));
                paragrafoVuoto.Add(new Chunk(" presso l'istituto (dati relativi all'istituto)", oFontNormal_10));

                document.Add(paragrafoVuoto);

                // The institute's data are read from IstitutoClasseAnnoInCorso; the
                // registered-office line is printed only when SedeLegale is non-empty, the
                // CF/P.iva line always.
                datiStrutturaDidattica = datiFrequenza.IstitutoClasseAnnoInCorso;

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("denominazione struttura: " + datiStrutturaDidattica.Denominazione, oFontNormal_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("via: " + datiStrutturaDidattica.DatiSede.Indirizzo + " cap:  " + datiStrutturaDidattica.DatiSede.CAP +
                    " comune: " + datiStrutturaDidattica.DatiSede.Comune + " prov.: " + datiStrutturaDidattica.DatiSede.Provincia, oFontNormal_10));
                document.Add(paragrafoVuoto);

                datiContatti = datiStrutturaDidattica.Contatti;

                string Telefono = datiContatti.Telefono;
                string Fax = datiContatti.Fax;
                string Email = datiContatti.Email;
                string Pec = datiContatti.Pec;

                // Telephone and fax share one line, and e-mail and PEC the next; each part is
                // included only if non-empty, and a line whose parts are all empty is skipped,
                // e.g. Telefono 0123 with an empty Fax gives telefono: 0123 followed by a space.
                string ContattiStruttura = (Telefono != "" ? "telefono: " + Telefono + " " : "") +
                    (Fax != "" ? "fax: " + Fax + " " : "");

                if (ContattiStruttura != "")
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk(ContattiStruttura, oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                ContattiStruttura = (Email != "" ? "e-mail: " + Email + " " : "") +
                    (Pec != "" ? "p.e.c.: " + Pec + " " : "");

                if (ContattiStruttura != "")
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk(ContattiStruttura, oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                if (datiStrutturaDidattica.SedeLegale != "")
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("sede legale: " + datiStrutturaDidattica.SedeLegale, oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("CF/P.iva: " + datiStrutturaDidattica.CodiceFiscale, oFontNormal_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Alignment = 3;

                // Justified closing note for value 1: no yearly renewal is needed for the whole
                // period of compulsory schooling, but an interruption or a change of institute has
                // to be reported.
                Section1 = "\nPer tutta la durata dell'obbligo formativo scolastico non deve essere più presentata";
                Section1 += " alcuna istanza di rinnovo annuale. E' obbligatorio comunicare l'eventuale";
                Section1 += " interruzione della frequenza ai suddetti corsi scolastici nonchè eventuali variazioni di Istituto.";
                paragrafoVuoto.Add(new Chunk(Section1, oFontNormal_10));
                document.Add(paragrafoVuoto);
            }
            else if (datiFrequenza.FlagIstruzioneObbligatoria == 2)
            {
                paragrafoVuoto = new iTextSharp.text.Paragraph();

                Section1 = "\nc1) che " + il + " minore ";

                paragrafoVuoto.Add(new Chunk(Section1, oFontBold_10));
                Section1 = Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + nato + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy");
                paragrafoVuoto.Add(new Chunk(Section1, oFontNormal_10));

                // IsSelezionataScuolaObbligo chooses between the attending and the not attending
                // sentence, both kept in the same paragraph as the child's details.
                if (datiFrequenza.IsSelezionataScuolaObbligo)
                    Section1 = "\nFrequenta la scuola dell’obbligo.";
                else
                    Section1 = "\nnon frequenta la scuola dell’obbligo/ha interrotto la frequenza scolastica";

                paragrafoVuoto.Add(new Chunk(Section1, oFontNormal_10));

                document.Add(paragrafoVuoto);
            }

            // Any answer other than NonSpecificato prints c2 with the child's details; Frequenta
            // then lists each selected course type, and every other answer prints the single not
            // attending sentence.
            if (!datiFrequenza.FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.NonSpecificato))
            {
                iTextSharp.text.Paragraph paragrafo2C2 = new iTextSharp.text.Paragraph();
                paragrafo2C2.Add(new Chunk("\nc2) che " + il + " minore ", oFontBold_10));
                Section1 = Anagrafica.Nome + " " + Anagrafica.Cognome + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper() + " " + nato + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy");
                paragrafo2C2.Add(new Chunk(Section1, oFontNormal_10));
                document.Add(paragrafo2C2);

                if (datiFrequenza.FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.Frequenta))
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("frequenta regolarmente", oFontNormal_10));
                    document.Add(paragrafoVuoto);

                    // Each flag that is set appends that course type's list through
                    // ScriviFrequenzaCorso, in this fixed order: nursery, infant school, the three
                    // upper-secondary classes, training centre, outpatient or day centre.
                    if (datiFrequenza.FlagFrequenzaAsiloNido)
                        ScriviFrequenzaCorso(datiFrequenza.DatiCorsoAsilo, "Asilo Nido", ref document);

                    if (datiFrequenza.FlagFrequenzaScuolaInfanzia)
                        ScriviFrequenzaCorso(datiFrequenza.DatiScuolaInfanzia, "Scuola dell'infanzia", ref document);

                    // The three upper-secondary flags all read DatiScuolaSecondoGrado, so when
                    // several are set the same course list is printed under each class label.
                    if (datiFrequenza.FlagFrequenzaScuolaSecondoGrado1)
                        ScriviFrequenzaCorso(datiFrequenza.DatiScuolaSecondoGrado, "III classe della scuola secondaria di II grado", ref document);

                    if (datiFrequenza.FlagFrequenzaScuolaSecondoGrado2)
                        ScriviFrequenzaCorso(datiFrequenza.DatiScuolaSecondoGrado, "IV classe della scuola secondaria di II grado", ref document);

                    if (datiFrequenza.FlagFrequenzaScuolaSecondoGrado3)
                        ScriviFrequenzaCorso(datiFrequenza.DatiScuolaSecondoGrado, "V classe della scuola secondaria di II grado", ref document);

                    if (datiFrequenza.FlagFrequenzaCentroDiFormazione)
                        ScriviFrequenzaCorso(datiFrequenza.DatiCentroDiFormazione, "Centro di Formazione o di Addestramento Professionale finalizzato al reinserimento sociale", ref document);

                    if (datiFrequenza.FlagFrequenzaCentroAmbulatoriale)
                        ScriviFrequenzaCorso(datiFrequenza.DatiCentroAmbulatoriale, "Centro ambulatoriale o centro diurno", ref document);
                }
                else
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    Section1 = "non frequenta asilo nido, scuola materna, scuola secondaria di II° grado oltre il periodo di obbligo formativo, centro di formazione o addestramento finalizzato al reinserimento, centro specializzato nel trattamento terapeutico o di riabilitazione pubblico o privato in regime convenzionale";
                    paragrafoVuoto.Add(new Chunk(Section1, oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }
            }
        }

        private string intToNumeroRomano(int value)
        {
            string numero = "";

            switch (value)
            {
                case 1:
                    numero = "I";
                    break;
                case 2:
                    numero = "II";
                    break;
                case 3:
                    numero = "III";
                    break;
                case 4:
                    numero = "IV";
                    break;
                case 5:
                    numero = "V";
                    break;
            }

            return numero;
        }

        /// <summary>
        /// For each course in infoCorso.ElencoCorsi prints the nomeCorso heading, the optional
        /// title, purpose and frequency, the attendance periods, and then the facility's type,
        /// name, address, contacts, registered office and tax code; an empty ElencoCorsi adds
        /// nothing.
        /// </summary>
        public void ScriviFrequenzaCorso(ucInfoCorso infoCorso, string nomeCorso, ref iTextSharp.text.Document document)
        {
            Dichiarazioni2014.Front_End.ucStrutturaDidattica datiStrutturaDidattica = null;
            Dichiarazioni2014.Front_End.ucContatti datiContatti = null;

            iTextSharp.text.Paragraph paragrafoVuoto = null;

            foreach(ucDatiCorso d in infoCorso.ElencoCorsi)
            {
                datiStrutturaDidattica = null;
                datiContatti = null;
                paragrafoVuoto = new iTextSharp.text.Paragraph();

                paragrafoVuoto.Add(new Chunk("\n" + nomeCorso, oFontBold_10));
                document.Add(paragrafoVuoto);

                // Title, purpose and frequency appear only when MostraInfoCorso is true; the
                // periods and the facility data follow in every case.
                if (d.MostraInfoCorso)
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("titolo del corso: " + d.TitoloCorso + "\n", oFontNormal_10));
                    document.Add(paragrafoVuoto);

                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("finalità del corso: " + d.ScopoCorso + "\n", oFontNormal_10));
                    document.Add(paragrafoVuoto);

                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("frequenza al corso: " + d.GiorniFrequenza.ToString() + " volte con modalità " + d.DescrizioneTipoFrequenza.ToString().ToLower() + "\n", oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("periodi di frequenza:", oFontNormal_10));
                document.Add(paragrafoVuoto);

                int periodo = 0;
                // PeriodiFrequenza is walked as dictionary entries; each non-null Value must be a
                // ucPeriodo with both dates set, since .Value is read without a check.
                foreach (System.Collections.DictionaryEntry dict in d.PeriodiFrequenza)
                {
                    periodo += 1;

                    // DictionaryEntry is a struct, so comparing it to null is always false; a null
                    // Value is skipped.
                    if (dict.Equals(null))
                        continue;

                    if (dict.Value == null)
                        continue;

                    ucPeriodo per = (ucPeriodo)dict.Value;

                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("   dal  " + per.DataDal.Value.ToString("dd/MM/yyyy") + " al " + per.DataAl.Value.ToString("dd/MM/yyyy") + "\n", oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                datiStrutturaDidattica = d.DatiStruttura;

                string TipoStruttura = string.Empty;

                // TipoStruttura 1 prints pubblica, 2 privata convenzionato, and any other value
                // privata; value 3 also gets the N.B. paragraph at the end.
                switch (datiStrutturaDidattica.TipoStruttura)
                {
                    case 1:
                        TipoStruttura = "pubblica";
                        break;
                    case 2:
                        TipoStruttura = "privata convenzionato";
                        break;
                    default:
                        TipoStruttura = "privata";
                        break;
                }

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                // The type is upper-cased, e.g. type 2 prints presso la struttura: PRIVATA
                // CONVENZIONATO.
                paragrafoVuoto.Add(new Chunk("presso la struttura: " + TipoStruttura.ToUpper(), oFontNormal_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("denominazione struttura: " + datiStrutturaDidattica.Denominazione, oFontNormal_10));
                document.Add(paragrafoVuoto);

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("via: " + datiStrutturaDidattica.DatiSede.Indirizzo + " cap:  " + datiStrutturaDidattica.DatiSede.CAP +
                    " comune: " + datiStrutturaDidattica.DatiSede.Comune + " prov.: " + datiStrutturaDidattica.DatiSede.Provincia, oFontNormal_10));
                document.Add(paragrafoVuoto);

                datiContatti = datiStrutturaDidattica.Contatti;

                string Telefono = datiContatti.Telefono;
                string Fax = datiContatti.Fax;
                string Email = datiContatti.Email;
                string Pec = datiContatti.Pec;

                // Built the same way as in ScriviFrequenza: up to two contact lines, each left out
                // when both of its parts are empty.
                string ContattiStruttura = ( Telefono != "" ? "telefono: " + Telefono + " " : "" ) + 
                    ( Fax != "" ? "fax: " + Fax + " " : "" );

                if (ContattiStruttura != "")
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk(ContattiStruttura, oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                ContattiStruttura = ( Email != "" ? "e-mail: " + Email + " " : "" ) +
                    ( Pec != "" ? "p.e.c.: " + Pec + " " : "" );

                if (ContattiStruttura != "")
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk(ContattiStruttura, oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                if (datiStrutturaDidattica.SedeLegale != "")
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("sede legale: " + datiStrutturaDidattica.SedeLegale, oFontNormal_10));
                    document.Add(paragrafoVuoto);
                }

                paragrafoVuoto = new iTextSharp.text.Paragraph();
                paragrafoVuoto.Add(new Chunk("CF/P.iva: " + datiStrutturaDidattica.CodiceFiscale, oFontNormal_10));
                document.Add(paragrafoVuoto);

                // Only type 3 gets the note that the institute may ask for the original
                // certificate of attendance; SetAlignment with Justify gives that paragraph
                // justified alignment.
                if (datiStrutturaDidattica.TipoStruttura == 3)
                {
                    paragrafoVuoto = new iTextSharp.text.Paragraph();
                    paragrafoVuoto.Add(new Chunk("N.B. ", oFontBold_10));
                    string Section2 = "L'istituto si riserva di chiedere la certificazione originale che attesti la frequenza.";
                    paragrafoVuoto.Add(new Chunk(Section2, oFontNormal_10));
                    paragrafoVuoto.SetAlignment("Justify");
                    document.Add(paragrafoVuoto);
                }
            }
        }
    }
}
