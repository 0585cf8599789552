/*
 * Builds a one-page ICLAV responsibility declaration as a PDF from the pensioner's data, the
 * registry control and the ICLAV control, then saves it to the temporary PDF folder and opens it.
 * The whole document is built in memory by the constructor's single call: page events for header
 * and page-numbered footer are attached before the document is opened, then the body is written
 * paragraph by paragraph. The declarant's personal data and the presenting operator come first,
 * then either the medical-certificate sentence or the prior year's list of work periods, then the
 * closing footer. The in-memory PDF is written to disk and opened in a finally block, so a file is
 * produced even when building the body throws.
 */
using System;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.BusinesEntityLayer;
using System.Diagnostics;
namespace Dichiarazioni2014.Report
{
    /// <summary>
    /// Inherits from basePdf the fonts (oFontNormal_10, oFontBold_12Blue and the others) and the
    /// ScriviHeader, ScriviRappresentanteLegale and ScriviFooter helpers used below.
    /// </summary>
    public class StampaModelloICLAV:basePdf
    {
        private const float INDENT_OPZIONI = 20f;

        /// <summary>
        /// Constructing the object does all the work: it builds the PDF, writes it to disk and
        /// opens it, so creating an instance has those side effects.
        /// </summary>
        public StampaModelloICLAV(Stringone Stringone, ucAnagrafica Anagrafica, ucICLAV ModelloIclav)
        {
            CreaPdfModelloICLAV(Stringone, Anagrafica, ModelloIclav);
        }

        /// <summary>
        /// Genera il pdf della stampa del modello ICLAV
        /// </summary>
        /// <param name="Stringone">stringone del pensionato</param>
        /// <param name="Anagrafica">user control dell'anagraficas</param>
        /// <param name="ModelloIclav">User control del modello ICLAV</param>
        public void CreaPdfModelloICLAV(Stringone Stringone,ucAnagrafica Anagrafica, ucICLAV ModelloIclav)
        {
            // The whole PDF is held in memory and copied to a file only after the document is
            // closed in the finally block.
            MemoryStream _msPdf = new MemoryStream();

            //creo il documento
            Document document = new Document(PageSize.A4);
            //setto i margini del documento
            document.SetMargins(50f, 50f, 30f, 30f);

            //Aggiungo i dati per il documento:Creator,Author,Titolo e Data di creazione
            document.AddCreator("LANDERIO");
            document.AddAuthor("LANDERIO");
            document.AddTitle("Stampa Modello ICLAV");
            document.AddCreationDate();

            //creo il PdfWriter della libreria iTextSharp
            PdfWriter _pw = null;
            // GetInstance binds the writer to both the document and the memory stream, and must
            // run before document.Open so that the page events and content go to that stream.
            _pw = PdfWriter.GetInstance(document, _msPdf); 
            //creo l'header e il footer comune a tutto il documento(in questo caso poichè ci aspettiamo
            //che il documento sia costituito da un'unica pagina va bene l'header e il footer dichiarante
            //che viene usato una sola volta per tutto il documento(se dovesse esserci da parte dell'utente
            //la necessità di stamapre due o più dichiarazioni, ad esempio per scindere i contributi, dovrà
            //essere cambiato ovviamente)
            HeaderPdfPageEventHandler Header = new HeaderPdfPageEventHandler(
                Stringone,
                "Dichiarazione di responsabilità ex articolo 1, comma 35, della legge 24 dicembre 2007, n.247.",
                Anagrafica.Sede,
                Stringone.Categoria,
                Anagrafica.Certificato);
            // Registering the header as a page event lets it run on each page the writer emits.
            _pw.PageEvent = Header;

            //CAF-PATRONATO
            TipoFornitore Fornitore = new TipoFornitore();

            //aggiunge footer con i numeri di pagina
            int iFlagStampa = 2;
            FooterPdfPageNumberEventHandler events = new FooterPdfPageNumberEventHandler(iFlagStampa, 0);
            // In iTextSharp, assigning PageEvent a second time combines the handlers rather than
            // replacing the first, so both the header and this footer stay active.
            _pw.PageEvent = events;
            try
            {
                //Si apre il documento
                document.Open();
                // Besides the page-event header, the same heading text, office, category and
                // certificate are also written into the body through the base class helper.
                ScriviHeader(Stringone, "Dichiarazione di responsabilità ex articolo 1, comma 35, della legge 24 dicembre 2007, n.247.",
                    Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato, ref document);
                //CAF-PATRONATO
                string soggettoPresentazione = "";
                // The presenting subject comes from application settings: for a non-CAF user type
                // it is the trimmed first name and surname, for a CAF it is the trimmed
                // Denominazione.
                if (!Fornitore.IsCaf(Dichiarazioni2014.Properties.Settings.Default.TipoUtente))
                    soggettoPresentazione = Dichiarazioni2014.Properties.Settings.Default.Nome.Trim() + " " + Dichiarazioni2014.Properties.Settings.Default.Cognome.Trim();
                else
                    soggettoPresentazione = Dichiarazioni2014.Properties.Settings.Default.Denominazione.Trim();
                // LetteraRA supplies the gender ending of "interessat", so the default gives
                // "interessato" and a female declarant gives "interessata".
                string LetteraRA = "o";//genere del rappresentante autorizzato maschile di default

                string sMaleFemale = "il pensionato sotto indicato";
                // The comparison is made on the upper-cased value, so both "f" and "F" select the
                // female wording.
                if (Anagrafica.Sesso.ToUpper() == "F")
                {
                    LetteraRA = "a";//genere del rappresentante autorizzato femminile di default
                    sMaleFemale = "la pensionata sotto indicata";
                }
                // The opening sentence joins the supplier type text, the presenting subject and
                // the gender-dependent phrases into one left-aligned paragraph.
                string sIntestazione = "\n" + Fornitore.GetTipoFornitore(Dichiarazioni2014.Properties.Settings.Default.TipoUtente) + " " + soggettoPresentazione;
                sIntestazione += " certifica che " + sMaleFemale + " ha dichiarato quanto è sotto riportato e si impegna a";
                sIntestazione += " trasmettere questi dati all'LANDERIO, esonerando l'interessat" + LetteraRA + " da ogni ulteriore incombenza.";
               
                document.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                //Aggiunta del titolo
                document.Add(Funzioni.AddParagrafo("\nDichiarazione di responsabilità", oFontBold_12Blue, false, Funzioni.ALIGNEMENT.CENTER));

              
                string word = "Il sottoscritto";
                string nato = "nato";
                if (Anagrafica.Sesso == "F")
                {
                    word = "La sottoscritta";
                    nato = "nata";
                }
                //creo delle chunkblock per avere un paragrafo con delle parti di testo della stessa classe e prima che iniziano una nuova riga senza che
                //facciano invio e continue a scrivere normale
                Paragraph pDichiarazione = Funzioni.AddParagrafo("", oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
                // sIntestazione is reused here for the declarant's line: name, birth date in
                // dd/MM/yyyy form and the upper-cased fiscal code.
                sIntestazione = "\n" + word + " " + Anagrafica.Cognome + " " + Anagrafica.Nome + " " + nato + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy") + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper();
               
                // Residence and contact details are added only when there is no legal
                // representative; otherwise only the identity line is printed, and the
                // representative's data follow from ScriviRappresentanteLegale.
                if (Anagrafica.FlagRappresentanteLegale == false)
                {
                    // Residence is printed only when FlagAssenzaDatiResidenzaDichiarante is 0; any
                    // other value leaves it out entirely.
                    if (Anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
                    {
                        // A residence code of 1 selects the Comune, Provincia and CAP fields; any
                        // other value selects CittaEstero, SiglaStato and CAPEstero.
                        if (Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(1))
                        {
                            sIntestazione += " residente in " + Anagrafica.ResidenzaDichiarante.Comune + " (" +
                                   Anagrafica.ResidenzaDichiarante.Provincia + "), CAP " + Anagrafica.ResidenzaDichiarante.CAP;
                            // The address part is appended only when the address string is
                            // non-empty.
                            if (!Anagrafica.ResidenzaDichiarante.Indirizzo.Equals(""))
                                sIntestazione += ", indirizzo " + Anagrafica.ResidenzaDichiarante.Indirizzo;
                        }
                        else
                        {
                            sIntestazione += " residente in " + Anagrafica.ResidenzaDichiarante.CittaEstero + " (" +
                                   Anagrafica.ResidenzaDichiarante.SiglaStato + "), CAP " + Anagrafica.ResidenzaDichiarante.CAPEstero;
                            if (!Anagrafica.ResidenzaDichiarante.IndirizzoEstero.Equals(""))
                                sIntestazione += ", indirizzo " + Anagrafica.ResidenzaDichiarante.IndirizzoEstero;
                        }
                    }
                    // Each contact is appended with a leading ", " only when its field is
                    // non-empty, so absent contacts leave no stray separators.
                    pDichiarazione.Add(sIntestazione);
                    if (Anagrafica.ContattiDichiarante.Telefono != "")
                    {
                        pDichiarazione.Add(", ");
                        pDichiarazione.Add(new ChunkBlock("telefono " + Anagrafica.ContattiDichiarante.Telefono));
                    }

                    if (Anagrafica.ContattiDichiarante.Cellulare != "")
                    {
                        pDichiarazione.Add(", ");
                        pDichiarazione.Add(new ChunkBlock("cellulare " + Anagrafica.ContattiDichiarante.Cellulare));
                    }

                    if (Anagrafica.ContattiDichiarante.Email != "")
                    {
                        pDichiarazione.Add(", ");
                        pDichiarazione.Add(new ChunkBlock("e-mail " + Anagrafica.ContattiDichiarante.Email));
                    }

                    if (Anagrafica.ContattiDichiarante.Pec != "")
                    {
                        pDichiarazione.Add(", ");
                        pDichiarazione.Add(new ChunkBlock("p.e.c. " + Anagrafica.ContattiDichiarante.Pec));
                    }
                }
                else
                {
                    pDichiarazione.Add(sIntestazione);
                }

                document.Add(pDichiarazione);

                //Scrivi dati rappresentante legale nel pdf.
                ScriviRappresentanteLegale(Anagrafica, ref document);

                sIntestazione = "\ncon riferimento al requisito del mancato svolgimento di attività lavorativa previsto dall'art. 1, ";
                sIntestazione += "comma 35, della legge 24 dicembre 2007, n. 247.";
                document.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                sIntestazione = "\nha consegnato certificato medico attestante la disabilità intellettivo o minorazione psichica, ai sensi dell'art. 1, comma 254, della legge 23 dicembre 1996 n. 662.";
                // When a medical certificate is recorded, only the certificate sentence is printed
                // and the prior-year work section is skipped altogether.
                if (ModelloIclav.IsPresenzaDiCertificatoMedico)
                {
                    document.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }
                else
                {
                    document.Add(Funzioni.AddParagrafo("\nDICHIARA CHE", oFontBold_10, false, Funzioni.ALIGNEMENT.CENTER));

                    // The year heading is built from AnnoPrecedente.Anno, so the printed year
                    // follows whatever the ICLAV control holds.
                    document.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(ModelloIclav.AnnoPrecedente.Anno), oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));

                    // Each work type is printed only when its flag is set, and more than one type
                    // can appear for the same year.
                    if (ModelloIclav.AnnoPrecedente.HasLavoroAutonomo)
                    {
                        sIntestazione = "\nHa prestato attivita' lavorativa autonoma con un reddito imponibile pari a:";
                        document.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                        // Periods are listed in the key order the collection enumerates; keys
                        // whose stored control is null are skipped.
                        foreach (int iPeriodo in ModelloIclav.AnnoPrecedente.Attivita2011Autonomo.ListaImponibiliPeriodi.Keys)
                        {
                            ucAttLavICLAV2014 ctlPeriodo = (ucAttLavICLAV2014)ModelloIclav.AnnoPrecedente.Attivita2011Autonomo.ListaImponibiliPeriodi[iPeriodo];
                            if (ctlPeriodo == null)
                                continue;

                            // The amount uses the "n" format of the current culture with two
                            // decimals, so 1234.5 prints as "1.234,50" under Italian settings;
                            // each period line is indented by 40 points.
                            document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctlPeriodo.Importo) + " dal " + ctlPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctlPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40f));
                        }
                    }

                    if (ModelloIclav.AnnoPrecedente.HasLavoroDipendente)
                    {
                        sIntestazione = "\nHa prestato attivita' lavorativa dipendente con un reddito imponibile pari a:";
                        document.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                        foreach (int iPeriodo in ModelloIclav.AnnoPrecedente.Attivita2011Dipendente.ListaImponibiliPeriodi.Keys)
                        {
                            ucAttLavICLAV2014 ctlPeriodo = (ucAttLavICLAV2014)ModelloIclav.AnnoPrecedente.Attivita2011Dipendente.ListaImponibiliPeriodi[iPeriodo];
                            if (ctlPeriodo == null)
                                continue;

                            // Same line layout as the self-employed periods, read from the
                            // employee-work collection.
                            document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctlPeriodo.Importo) + " dal " + ctlPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctlPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40f));
                        }
                    }

                    if (ModelloIclav.AnnoPrecedente.HasLavoroInCooperativeSociali)
                    {
                        sIntestazione = "\nE' stato occupato ai sensi della legge 12 marzo 1999, n. 68 e del decreto legislativo 10 settembre 2003, n. 276 (cooperative sociali e convenzioni-quadro) con un reddito imponibile pari a:";
                        document.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                        foreach (int iPeriodo in ModelloIclav.AnnoPrecedente.Attivita2011Legge.ListaImponibiliPeriodi.Keys)
                        {
                            ucAttLavICLAV2014 ctlPeriodo = (ucAttLavICLAV2014)ModelloIclav.AnnoPrecedente.Attivita2011Legge.ListaImponibiliPeriodi[iPeriodo];
                            if (ctlPeriodo == null)
                                continue;

                            // Same line layout, read from the collection for the cooperative and
                            // framework-agreement employment.
                            document.Add(Funzioni.AddParagrafo("€ " + string.Format("{0:n}", ctlPeriodo.Importo) + " dal " + ctlPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + ctlPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40f));
                        }
                    }

                    sIntestazione = "\nNon ha prestato alcuna attivita' lavorativa";
                    // This flag is checked on its own, independently of the three work flags
                    // above.
                    if (ModelloIclav.AnnoPrecedente.IsNessunaAttivitaLavorativa)
                    {
                        document.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }
                }
               
                // The closing footer receives the same supplier and subject text as the opening
                // sentence, together with the presentation date and the legal-representative data.
                ScriviFooter(Fornitore.GetTipoFornitore(Dichiarazioni2014.Properties.Settings.Default.TipoUtente) + " " + soggettoPresentazione, Anagrafica.DataPresentazione, Anagrafica.FlagRappresentanteLegale, Anagrafica.SoggettoPresentazione, ref document);
            }
            catch (Exception ex)
            {
                // Errors are only reported to the user; execution continues into finally, so a
                // partial PDF is still saved and opened.
                MessageBox.Show("Errore durante la generazione della stampa del modello ICLAV:\n" + ex.Message + "\nIl documento potrebbe essere incompleto.", "Stampa Modello ICLAV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Close finalises the PDF into the memory stream; ToArray below still works on a
                // MemoryStream after it has been closed.
                document.Close();
               
                //creo il nome del file
                string sFile = "pdf_" + System.DateTime.Now.ToString("yyyyMMdd-hh_mm_ss") + ".pdf";
                // FileMode.Create replaces any existing file with the same name in the temporary
                // PDF folder.
                FileStream fsPdf = new FileStream(Program.PercorsoTempPdf + sFile, FileMode.Create);
                byte[] bufferPdf = _msPdf.ToArray();
                fsPdf.Write(bufferPdf, 0, bufferPdf.Length);
                fsPdf.Close();

                // The PDF opens in whatever viewer the desktop has registered for that extension.
                Program.ApriConProgrammaPredefinito(Program.PercorsoTempPdf + sFile);

                // The memory stream is released only after its bytes have been copied to disk and
                // the viewer has been launched.
                _msPdf.Close();
            }
        }
    }
}
