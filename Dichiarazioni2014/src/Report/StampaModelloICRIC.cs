/*
 * Builds the printable ICRIC declaration on a pensioner's hospitalisation status as an A4 PDF in
 * memory, then saves it in the temporary PDF folder and opens it with the desktop's default
 * viewer. Constructing StampaModelloICRIC runs the whole process, so callers need no further call.
 * The text comes from the Stringone object, the ucAnagrafica personal-data control, the ucICRIC
 * form control and the provider identity held in application settings. Sections are added in a
 * fixed order: provider preamble, declarant identity and contacts, legal representative block,
 * allowance-specific wording, then either the medical-certificate statement or the previous-year
 * declaration, and finally the footer.
 */
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Diagnostics;
using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.BusinesEntityLayer;
using System.Windows.Forms;

namespace Dichiarazioni2014.Report
{
    public class StampaModelloICRIC : basePdf
    {

        private const float INDENT_OPZIONI = 20;

        //.....costruttore
        public StampaModelloICRIC(Stringone Stringone, ucAnagrafica Anagrafica, ucICRIC ModelloIcric)
        {
            // Creating the object is enough to produce, save and open the PDF, so every instance
            // yields one new file.
            CreaPdfModelloICRIC(Stringone, Anagrafica, ModelloIcric);
        }

        //......creazione del file pdf
        public void CreaPdfModelloICRIC(Stringone Stringone, ucAnagrafica Anagrafica, ucICRIC ModelloIcric)
        {

            // The PDF is built in this buffer and copied to disk only in the finally block, so a
            // file is written even when generation stops part way.
            MemoryStream ms = new MemoryStream();
            //Document 
            Document doc = new Document(PageSize.A4);
            doc.SetMargins(50, 50, 30, 30);
            doc.AddCreator("INPS");
            doc.AddAuthor("INPS");
            doc.AddTitle("Stampa Modello ICRIC");
            doc.AddCreationDate();
            PdfWriter writer = null;

            // new writer
            writer = PdfWriter.GetInstance(doc, ms);

            // add souce events
            HeaderPdfPageEventHandler HeaderPdfPageEventHandler = new HeaderPdfPageEventHandler(Stringone, ModelloIcric.InfoTipoIndennita, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato);
            writer.PageEvent = HeaderPdfPageEventHandler;

            TipoFornitore Tipo = new TipoFornitore();


            FooterPdfPageNumberEventHandler FooterPdfPageNumberEventHandler = new FooterPdfPageNumberEventHandler(1, 0);
            // When PageEvent is assigned a second time, iTextSharp's PdfWriter wraps both handlers
            // in a forwarder instead of replacing the first, so the header and footer handlers
            // both receive page events.
            writer.PageEvent = FooterPdfPageNumberEventHandler;

            string StatoDi_Ricovero = "è ricoverato";
            string StatoDi_Ricovero_Passato = "è stato ricoverato";



            // Errors are not rethrown: the catch shows a warning, and the finally block still
            // saves and opens whatever content was added before the failure.
            try
            {
                //apertura del documento
                doc.Open();

                //intestazione
                ScriviHeader(Stringone, ModelloIcric.InfoTipoIndennita, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato, ref doc);

                //parte generica
                string strIlSottoscritto = "Il sottoscritto";
                string strIlPensionato = "il pensionato sotto indicato ";
                string strNato = "nato";
                string strOA = "o";
                // Only the exact value "F" switches to the feminine forms. Any other value,
                // including null or a lowercase "f", keeps the masculine ones, for example "nato"
                // rather than "nata" and "interessato" rather than "interessata".
                if (Anagrafica.Sesso == "F") //F=femminile
                {
                    strIlSottoscritto = "La sottoscritta";
                    strIlPensionato = "la pensionata sotto indicata ";
                    strNato = "nata";
                    StatoDi_Ricovero = "è ricoverata";
                    StatoDi_Ricovero_Passato = "è stata ricoverata";
                    strOA = "a";


                }


                //dati fornitore
                string FornitoreDati = "";
                // Non-CAF users are named by first and last name, and CAF users by the
                // Denominazione setting.
                if (!Tipo.IsCaf(Properties.Settings.Default.TipoUtente))
                {
                    FornitoreDati = Properties.Settings.Default.Nome.Trim() + " " + Properties.Settings.Default.Cognome.Trim();
                }
                else
                {
                    FornitoreDati = Properties.Settings.Default.Denominazione.Trim();
                }
                // The fallback fires only when the result is exactly empty, which in practice
                // means a CAF with an empty Denominazione. In the name branch the joining space
                // keeps the string non-empty even when both parts are blank.
                if (FornitoreDati.Equals(string.Empty)) FornitoreDati = Properties.Settings.Default.Nome.Trim() + " " + Properties.Settings.Default.Cognome.Trim();

                // The preamble reads as the provider-type label, the provider name, then
                // "certifica che" with the gendered pensioner wording and the o/a ending chosen
                // above.
                string PreambPersonaFisGiurNonRic = "\n" + Tipo.GetTipoFornitore(Properties.Settings.Default.TipoUtente) + " " + FornitoreDati;

                PreambPersonaFisGiurNonRic = PreambPersonaFisGiurNonRic + @" certifica che " + strIlPensionato + " ha dichiarato quanto è sotto riportato e si impegna a";
                PreambPersonaFisGiurNonRic = PreambPersonaFisGiurNonRic + " trasmettere questi dati all'INPS, esonerando l'interessat" + strOA + " da ogni ulteriore incombenza.";

                doc.Add(Funzioni.AddParagrafo(PreambPersonaFisGiurNonRic, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                doc.Add(Funzioni.AddParagrafo("\nDichiarazione sullo stato di ricovero", oFontBold_12Blue, false, Funzioni.ALIGNEMENT.CENTER));


                // This empty paragraph collects the identity sentence and the contact chunks, so
                // they flow as one block of text.
                Paragraph PreambPARAGRAFO = Funzioni.AddParagrafo("", oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);

                PreambPersonaFisGiurNonRic = "\n" + strIlSottoscritto + " " + Anagrafica.Cognome + " " + Anagrafica.Nome + " " + strNato + ""

                    + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy")

                    + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper();

                // Residence and contacts are printed only when there is no legal representative.
                // Otherwise the paragraph holds just the name, birth date and tax code.
                if (!Anagrafica.FlagRappresentanteLegale)
                {

                    // Residence is skipped when FlagAssenzaDatiResidenzaDichiarante is nonzero. A
                    // CodResidenzaDichiarante of 1 uses the Italian comune, province and CAP, and
                    // any other code uses the foreign city, state code and CAP.
                    if (Anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0)
                    {
                        if (Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(1))
                        {


                            PreambPersonaFisGiurNonRic = PreambPersonaFisGiurNonRic + " residente in " + Anagrafica.ResidenzaDichiarante.Comune + " ("
                                + Anagrafica.ResidenzaDichiarante.Provincia + "), CAP " + Anagrafica.ResidenzaDichiarante.CAP;

                            // The street address is appended only when it is not the empty string.
                            if (Anagrafica.ResidenzaDichiarante.Indirizzo != "")
                                PreambPersonaFisGiurNonRic = PreambPersonaFisGiurNonRic + ", indirizzo " + Anagrafica.ResidenzaDichiarante.Indirizzo;

                        }
                        else
                        {

                            PreambPersonaFisGiurNonRic = PreambPersonaFisGiurNonRic + " residente in " + Anagrafica.ResidenzaDichiarante.CittaEstero +

                                " (" + Anagrafica.ResidenzaDichiarante.SiglaStato + "), CAP " + Anagrafica.ResidenzaDichiarante.CAPEstero;

                            if (Anagrafica.ResidenzaDichiarante.IndirizzoEstero != "") PreambPersonaFisGiurNonRic =
                                PreambPersonaFisGiurNonRic + ", indirizzo " + Anagrafica.ResidenzaDichiarante.IndirizzoEstero;


                        }
                    }
                    PreambPARAGRAFO.Add(PreambPersonaFisGiurNonRic);
                    // Each contact is added as ", " followed by a labelled chunk, and only when it
                    // is non-empty. With only phone and e-mail filled in, the paragraph ends "...,
                    // telefono X, e-mail Y".
                    if (Anagrafica.ContattiDichiarante.Telefono != "")
                    {
                        PreambPARAGRAFO.Add(", ");
                        PreambPARAGRAFO.Add(new ChunkBlock("telefono " + Anagrafica.ContattiDichiarante.Telefono));
                    }
                    if (Anagrafica.ContattiDichiarante.Cellulare != "")
                    {
                        PreambPARAGRAFO.Add(", ");
                        PreambPARAGRAFO.Add(new ChunkBlock("cellulare " + Anagrafica.ContattiDichiarante.Cellulare));
                    }
                    if (Anagrafica.ContattiDichiarante.Email != "")
                    {
                        PreambPARAGRAFO.Add(", ");
                        PreambPARAGRAFO.Add(new ChunkBlock("e-mail " + Anagrafica.ContattiDichiarante.Email));
                    }
                    if (Anagrafica.ContattiDichiarante.Pec != "")
                    {
                        PreambPARAGRAFO.Add(", ");
                        PreambPARAGRAFO.Add(new ChunkBlock("p.e.c. " + Anagrafica.ContattiDichiarante.Pec));
                    }
                }
                else PreambPARAGRAFO.Add(PreambPersonaFisGiurNonRic);
                //parte generica
                doc.Add(PreambPARAGRAFO);

                // This runs for both branches, right after the identity paragraph.
                ScriviRappresentanteLegale(Anagrafica, ref doc);


                // FlagIndennita chooses the requirement wording: 1 means no free stay in an
                // institution, and 2 means no stay of any kind. Any other value adds no sentence
                // here.
                if (ModelloIcric.FlagIndennita == 1)
                {
                    PreambPersonaFisGiurNonRic = "\ncon riferimento alla permanenza o meno del requisito del non ricovero in Istituto a titolo gratuito";
                    doc.Add(Funzioni.AddParagrafo(PreambPersonaFisGiurNonRic, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }
                if (ModelloIcric.FlagIndennita == 2)
                {
                    PreambPersonaFisGiurNonRic = "\ncon riferimento alla permanenza o meno del requisito del non ricovero a qualsiasi titolo";
                    doc.Add(Funzioni.AddParagrafo(PreambPersonaFisGiurNonRic, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }
                
                PreambPersonaFisGiurNonRic = "\nha consegnato certificato medico attestante la disabilità intellettivo o minorazione psichica, ai sensi dell'art. 1, comma 254, della legge 23 dicembre 1996 n. 662.";


                // When a medical certificate is present, only that sentence is printed and the
                // whole previous-year declaration is skipped.
                if (ModelloIcric.IsPresenzaDiCertificatoMedico)
                {
                    doc.Add(Funzioni.AddParagrafo(PreambPersonaFisGiurNonRic, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                }
                else
                {
                    doc.Add(Funzioni.AddParagrafo("\nAi sensi dell'articolo 1, comma 248, legge 23 dicembre 1996, n.662 e delle leggi n. 15/1968 e n. 45/1986", oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
                    doc.Add(Funzioni.AddParagrafo("\nDICHIARA CHE", oFontBold_10, false, Funzioni.ALIGNEMENT.CENTER));

                    doc.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(ModelloIcric.AnnoPrecedente.Anno), oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));

                    string strTitoloGratuito = " a titolo gratuito";

                    // For FlagIndennita 2 the "a titolo gratuito" qualifier is dropped, which
                    // matches the "a qualsiasi titolo" wording printed earlier.
                    if (ModelloIcric.FlagIndennita == 2)
                        strTitoloGratuito = string.Empty;

                    PreambPersonaFisGiurNonRic = "\n" + StatoDi_Ricovero_Passato + " " + strTitoloGratuito;

                    // The hospitalised and not-hospitalised flags are checked separately, so both
                    // paragraphs, one of them or neither may appear.
                    if (ModelloIcric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente)
                    {


                        doc.Add(Funzioni.AddParagrafo(PreambPersonaFisGiurNonRic, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                        // Reads slots 0 to 99 of ListaPeriodi and prints one "dal ... al ..." line
                        // for each non-null slot, in list order.
                        for (int i = 0; i < 100; i++)
                        {
                            ucPeriodo PeriodoCorrente = (ucPeriodo)ModelloIcric.AnnoPrecedente.ElencoPeriodi.ListaPeriodi[i];

                            if (PeriodoCorrente != null)
                                doc.Add(Funzioni.AddParagrafo(" dal " + PeriodoCorrente.DataDal.Value.ToString("dd/MM/yyyy") + " al " + PeriodoCorrente.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));

                        }


                    }

                    PreambPersonaFisGiurNonRic = "\nnon " + StatoDi_Ricovero_Passato + " " + strTitoloGratuito;
                    if (ModelloIcric.AnnoPrecedente.IsNoRicovero)
                    {
                        doc.Add(Funzioni.AddParagrafo(PreambPersonaFisGiurNonRic, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }



                }


                // The footer gets the same provider label and name as the opening preamble, plus
                // the presentation date and the presenting party.
                ScriviFooter(Tipo.GetTipoFornitore(Properties.Settings.Default.TipoUtente) + " " + FornitoreDati, Anagrafica.DataPresentazione, Anagrafica.FlagRappresentanteLegale
                    , Anagrafica.SoggettoPresentazione, ref doc);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante la generazione della stampa del modello ICRIC:\n" + ex.Message + "\nIl documento potrebbe essere incompleto.", "Stampa Modello ICRIC", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // close the Document
                doc.Close();

                // create a file stream and write the PDF content
                string fileName = @"pdf_" + DateTime.Now.ToString("yyyyMMdd-hh_mm_ss") + ".pdf";
                // The name is built from local time down to the second. Two prints within the same
                // second get the same name, and FileMode.Create overwrites the existing file.
                FileStream file = new FileStream(Program.PercorsoTempPdf + fileName, FileMode.Create);
                file.Write(ms.GetBuffer(), 0, ms.GetBuffer().Length);
                file.Close();

                // The PDF opens with whatever program the desktop associates with .pdf files.
                Program.ApriConProgrammaPredefinito(Program.PercorsoTempPdf + fileName);


                // The memory stream is released last, after its buffer has been copied to disk.
                ms.Close();
            }
        }


    }
}
