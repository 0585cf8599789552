/*
 * Builds and opens the ACCASPS declaration PDF from the data held in the registry and model
 * controls. Construction does all the work: the document is composed in a memory stream, with a
 * header page handler and the page-number footer handler registered before opening. Then come the
 * provider's certification text, the declarant's identity, residence and contacts, any legal
 * representative, and the stay in Italy or abroad for the previous and current year. For the
 * assegno sociale type it also prints hospitalisation blocks. Whatever was added, even after an
 * error, is saved to a timestamped temp file and opened with the desktop's default program.
 */
using System;
using System.IO;

using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;

using Dichiarazioni2014;
using Dichiarazioni2014.Properties;

using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace Dichiarazioni2014.Report
{
    public class StampaModelloACCASPS : basePdf

    {

        private const float INDENT_OPZIONI = 20F;
        
        /// <summary>
        /// Creating an instance immediately builds, saves and opens the PDF; nothing else needs to
        /// be called.
        /// </summary>
        public StampaModelloACCASPS(Stringone Stringone, ucAnagrafica Anagrafica, ucACCASPS ModelloAccasps)
        {
            CreaPdfModelloACCASPS(Stringone, Anagrafica, ModelloAccasps);
        }
        

        public void CreaPdfModelloACCASPS(Stringone Stringone, ucAnagrafica Anagrafica, ucACCASPS ModelloAccasps)
        {
            System.IO.MemoryStream ms = new MemoryStream();
            iTextSharp.text.Document oDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            // Margins in points: 50 left and right, 30 top and bottom.
            oDoc.SetMargins(50, 50, 30, 30);

            oDoc.AddCreator("LANDERIO");
            oDoc.AddAuthor("LANDERIO");
            oDoc.AddTitle("Stampa Modello ACCASPS");
            oDoc.AddCreationDate();

            iTextSharp.text.pdf.PdfWriter oWrite = null;
            // The writer binds the document to the memory stream; nothing reaches disk until the
            // finally block copies the buffer to a file.
            oWrite = PdfWriter.GetInstance(oDoc, ms);

            HeaderPdfPageEventHandler PageEventHandler = null;
            // Built with the same arguments later passed to ScriviHeader.
            PageEventHandler = new HeaderPdfPageEventHandler(Stringone, ucACCASPS.INTESTAZIONE_MODELLO_ACCASPS, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato);
            oWrite.PageEvent = PageEventHandler;

            // Used both to choose between person name and company name and to prefix the provider
            // type in the certification and footer lines.
            TipoFornitore tipo = new TipoFornitore();

            // Model code 4 selects the "Mod. ACCASPS" caption; for this code the footer ignores
            // the second argument.
            FooterPdfPageNumberEventHandler PageFooterHandler = new FooterPdfPageNumberEventHandler(4, 0);
            // Registered before Open so its OnOpenDocument runs and creates the font and template
            // that its OnEndPage needs on every page.
            oWrite.PageEvent = PageFooterHandler;
                    
            // Default masculine wording; the block below swaps in feminine forms.
            string strRigaTesto0 = "Il sottoscritto";
            string strRigaTesto1 = "nato";
            string strRigaTesto2 = "stato ricoverato";
            string strRigaTesto3 = "è ricoverato";
            string strRigaTesto4 = "il pensionato sotto indicato";
            string strRigaTesto5 = "o";

            // The comparison is case-insensitive, so "f" also counts; for example strRigaTesto5
            // becomes "a" and the text reads "interessata".
            if (Anagrafica.Sesso.ToUpper() == "F")
            {
                strRigaTesto0 = "La sottoscritta";
                strRigaTesto1 = "nata";
                strRigaTesto2 = "stata ricoverata";
                strRigaTesto3 = "è ricoverata";
                strRigaTesto4 = "la pensionata sotto indicata";
                strRigaTesto5 = "a";
            }

            try
            {
                // Open must come before any Add, and it fires OnOpenDocument on the registered
                // handlers.
                oDoc.Open();

                //AGGIUNGO L'HEADER
                ScriviHeader(Stringone, ucACCASPS.INTESTAZIONE_MODELLO_ACCASPS, Anagrafica.Sede, Stringone.Categoria, Anagrafica.Certificato, ref oDoc);
                oWrite.PageEvent = PageEventHandler;

                //RIGA INTESTAZIONE
                string nomeCompleto = "";

                // Users who are not a CAF are named by first and last name, while CAF users are
                // named by their denominazione.
                if (!tipo.IsCaf(Settings.Default.TipoUtente))
                {
                    nomeCompleto = Settings.Default.Nome.Trim()
                        + " " + Settings.Default.Cognome.Trim();
                }
                else
                {
                    nomeCompleto = Settings.Default.Denominazione.Trim();
                }

                
                // The leading "\n" adds an empty line before the paragraph; the same pattern
                // separates most sections below.
                string sIntestazione = "\n" + tipo.GetTipoFornitore(Settings.Default.TipoUtente) + " " + nomeCompleto;
                sIntestazione = sIntestazione + " certifica che " + strRigaTesto4 + " ha dichiarato quanto è sotto riportato e si impegna a";
                sIntestazione = sIntestazione + " trasmettere questi dati all'LANDERIO, esonerando l'interessat" + strRigaTesto5 + " da ogni ulteriore incombenza.";

                oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                //TITOLO
                oDoc.Add(Funzioni.AddParagrafo("\n" + "Dichiarazione di sussistenza", oFontBold_12Blue, false, Funzioni.ALIGNEMENT.CENTER));
                
                //DATI DEL RICHIEDENTE
                if (Anagrafica.Sesso == "F")
                {
                    strRigaTesto0 = "La sottoscritta";
                    strRigaTesto1 = "nata";
                    strRigaTesto2 = "stata ricoverata";
                    strRigaTesto3 = "è ricoverata";
                }
                // Starts empty so the identity text and each contact can be appended as separate
                // pieces.
                Paragraph oPrgRichiedente = Funzioni.AddParagrafo("", oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT);
                // The birth date is printed as dd/MM/yyyy and the fiscal code is upper-cased.
                sIntestazione = "\n" + strRigaTesto0 + " " + Anagrafica.Cognome + " " + Anagrafica.Nome + " " + strRigaTesto1 + " il " + Anagrafica.DataNascita.ToString("dd/MM/yyyy") + " codice fiscale " + Anagrafica.CodiceFiscaleRientrato.ToUpper();
                // Residence and contacts are printed only when there is no legal representative;
                // otherwise only the identity line is added, and ScriviRappresentanteLegale adds
                // the representative's data.
                if (!Anagrafica.FlagRappresentanteLegale)
                {
                    //Ricerca residenza dichiarante
                    if (Anagrafica.FlagAssenzaDatiResidenzaDichiarante == 0) // se i flag ha valore diverso da 0 vuol dire che sono assenti i dati di residenza.
                    {
                        // Code 1 prints comune, provincia and CAP; any other code prints the
                        // Estero fields with the state's abbreviation.
                        if (Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(1))
                        {
                            sIntestazione = sIntestazione + " residente in " + Anagrafica.ResidenzaDichiarante.Comune + " (" + Anagrafica.ResidenzaDichiarante.Provincia + ")"
                                                    + ", CAP " + Anagrafica.ResidenzaDichiarante.CAP;

                            // The address is appended only when it is not the empty string.
                            if (Anagrafica.ResidenzaDichiarante.Indirizzo != "")
                                sIntestazione = sIntestazione + ", indirizzo " + Anagrafica.ResidenzaDichiarante.Indirizzo;
                        }
                        else
                        {
                            sIntestazione = sIntestazione + " residente in " + Anagrafica.ResidenzaDichiarante.CittaEstero + " (" + Anagrafica.ResidenzaDichiarante.SiglaStato + ")"
                                                    + ", CAP " + Anagrafica.ResidenzaDichiarante.CAPEstero;

                            if (Anagrafica.ResidenzaDichiarante.IndirizzoEstero != "")
                                sIntestazione = sIntestazione + ", indirizzo " + Anagrafica.ResidenzaDichiarante.IndirizzoEstero;
                        }
                       
                    }
                    
                    oPrgRichiedente.Add(sIntestazione);
                    // Each non-empty contact is appended with a ", " separator in a fixed order:
                    // phone, mobile, e-mail, p.e.c. With only phone and e-mail set the line ends
                    // ", telefono …, e-mail …".
                    if (Anagrafica.ContattiDichiarante.Telefono != "")
                    {
                        oPrgRichiedente.Add(", ");
                        oPrgRichiedente.Add(new ChunkBlock("telefono " + Anagrafica.ContattiDichiarante.Telefono));
                    }
                    if (Anagrafica.ContattiDichiarante.Cellulare != "")
                    {
                        oPrgRichiedente.Add(", ");
                        oPrgRichiedente.Add(new ChunkBlock("cellulare " + Anagrafica.ContattiDichiarante.Cellulare));
                    }
                    if (Anagrafica.ContattiDichiarante.Email != "")
                    {
                        oPrgRichiedente.Add(", ");
                        oPrgRichiedente.Add(new ChunkBlock("e-mail " + Anagrafica.ContattiDichiarante.Email));
                    }

                    //Ricerca pec dichiarante
                    if (Anagrafica.ContattiDichiarante.Pec != "")
                    {
                        oPrgRichiedente.Add(", ");
                        oPrgRichiedente.Add(new ChunkBlock("p.e.c. " + Anagrafica.ContattiDichiarante.Pec));
                    }

                }
                else
                { 
                    oPrgRichiedente.Add(sIntestazione); 
                }

                oDoc.Add(oPrgRichiedente);

                //RAPPRESENTANTE LEGALE
                ScriviRappresentanteLegale(Anagrafica, ref oDoc); 

                
                sIntestazione = "\n" + "ai fini del diritto al pagamento della prestazione";
                oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontBold_10, false, Funzioni.ALIGNEMENT.LEFT));
                
                //DICHIARANTI
                oDoc.Add(Funzioni.AddParagrafo("\n" + "DICHIARA CHE", oFontBold_10, false, Funzioni.ALIGNEMENT.CENTER));

                //ANNO PRECEDENTE
                oDoc.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(ModelloAccasps.AnnoPSPrecedente.Anno), oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));
                // The Italy and abroad flags are tested separately, so both blocks can print for
                // the same year.
                if (ModelloAccasps.AnnoPSPrecedente.IsDimoratoSoggiornatoInItalia)
                {
                    sIntestazione = "\n" + "ha dimorato/soggiornato per tutto l'anno in modo stabile ed effettivo in Italia";
                    oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT)); 

                    sIntestazione = "indirizzo: " + ModelloAccasps.AnnoPSPrecedente.ComuneDimoraSoggiornoInItalia + " (" + ModelloAccasps.AnnoPSPrecedente.ProvinciaDimoraSoggiornoInItalia + "), " +
                                    "CAP " + ModelloAccasps.AnnoPSPrecedente.CapDimoraSoggiornoInItalia + ", " +
                                    ModelloAccasps.AnnoPSPrecedente.IndirizzoDimoraSoggiornoInItalia;
                    oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));
                }
                if (ModelloAccasps.AnnoPSPrecedente.IsDimoratoSoggiornatoEstero)
                {
                    sIntestazione = "\n" + "ha dimorato/soggiornato all'estero :";
                    oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                    // Slots 0 to 49 are read by index, so the list must offer at least 50 slots.
                    // Null slots are skipped, so filled entries need not be contiguous.
                    for (int j = 0; j < 50; j++)
                    {
                        ucIstitutoStatoPeriodi objIstitutoStatoPeriodi = (ucIstitutoStatoPeriodi)ModelloAccasps.AnnoPSPrecedente.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi[j];

                        if (objIstitutoStatoPeriodi == null)
                        {
                            continue;
                        }

                        // The state's full name comes from its abbreviation, with the abbreviation
                        // repeated in brackets.
                        sIntestazione = "indirizzo: " + objIstitutoStatoPeriodi.GetNomeStato(objIstitutoStatoPeriodi.SiglaStato) + " (" + objIstitutoStatoPeriodi.SiglaStato + "), " +
                                        objIstitutoStatoPeriodi.Citta + " (" + objIstitutoStatoPeriodi.Provincia + "), " +
                                        " CAP " + objIstitutoStatoPeriodi.Cap + ", " +
                                        objIstitutoStatoPeriodi.Indirizzo;
                        oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));

                        // Periods use the same 50-slot scheme. Each non-null period must carry
                        // both dates, because .Value is read on each.
                        for (int k = 0; k < 50; k++)
                        {
                            ucPeriodo objPeriodo = (ucPeriodo)objIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi[k];

                            if (objPeriodo == null)
                            {
                                continue;
                            }

                            oDoc.Add(Funzioni.AddParagrafo(" dal " + objPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + objPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                        }
                    }                
                }

                //ANNO CORRENTE
                oDoc.Add(Funzioni.AddParagrafo("\n•  Anno in corso (" + Convert.ToString(ModelloAccasps.AnnoPSCorrente.Anno) + ")", oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));
                if (ModelloAccasps.AnnoPSCorrente.IsDimoratoSoggiornatoInItalia)
                {
                    sIntestazione = "\n" + "ha dimorato/soggiornato per tutto l'anno in modo stabile ed effettivo in Italia";
                    oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                    sIntestazione = "indirizzo: " + ModelloAccasps.AnnoPSCorrente.ComuneDimoraSoggiornoInItalia + " (" + ModelloAccasps.AnnoPSCorrente.ProvinciaDimoraSoggiornoInItalia + "), " +
                                    " CAP " + ModelloAccasps.AnnoPSCorrente.CapDimoraSoggiornoInItalia + ", " +
                                    ModelloAccasps.AnnoPSCorrente.IndirizzoDimoraSoggiornoInItalia;
                    oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT)); 
                }
                if (ModelloAccasps.AnnoPSCorrente.IsDimoratoSoggiornatoEstero)
                {
                    sIntestazione = "\n" + "ha dimorato/soggiornato all'estero :";
                    oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                    for (int j = 0; j < 50; j++)
                    {
                        ucIstitutoStatoPeriodi objIstitutoStatoPeriodi = (ucIstitutoStatoPeriodi)ModelloAccasps.AnnoPSCorrente.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi[j];

                        if (objIstitutoStatoPeriodi == null)
                        {
                            continue;
                        }

                        sIntestazione = "indirizzo: " + objIstitutoStatoPeriodi.GetNomeStato(objIstitutoStatoPeriodi.SiglaStato) + " (" + objIstitutoStatoPeriodi.SiglaStato + "), " +
                                        objIstitutoStatoPeriodi.Citta + " (" + objIstitutoStatoPeriodi.Provincia + "), " +
                                        " CAP " + objIstitutoStatoPeriodi.Cap + ", " +
                                        objIstitutoStatoPeriodi.Indirizzo;
                        oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, true, Funzioni.ALIGNEMENT.LEFT));


                        for (int k = 0; k < 50; k++)
                        {
                            ucPeriodo objPeriodo = (ucPeriodo)objIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi[k];

                            if (objPeriodo == null)
                            {
                                continue;
                            }

                            oDoc.Add(Funzioni.AddParagrafo(" dal " + objPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + objPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                        }
                    }
                }

                //ASSEGNO SOCIALE: RICOVERI
                if (ModelloAccasps.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE)
                {
                    oDoc.Add(Funzioni.AddParagrafo("\n" + "DICHIARA INOLTRE CHE", oFontBold_10, false, Funzioni.ALIGNEMENT.CENTER));

                    //ANNO PRECEDENTE
                    oDoc.Add(Funzioni.AddParagrafo("\n•  Anno " + Convert.ToString(ModelloAccasps.AnnoASPrecedente.Anno), oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));
                    // These flags are checked one by one, not as alternatives, so each flag that
                    // is set prints its own block.
                    if (ModelloAccasps.AnnoASPrecedente.IsNoRicovero)
                    {
                        oDoc.Add(Funzioni.AddParagrafo("\n" + "Non è " + strRigaTesto2, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }
                    if (ModelloAccasps.AnnoASPrecedente.IsRicoveratoRettaStatale)
                    {
                        for (int j = 0; j < 50; j++)
                        {
                            ucIstitutoStatoPeriodi objIstituto = (ucIstitutoStatoPeriodi)ModelloAccasps.AnnoASPrecedente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi[j];

                            if (objIstituto == null)
                            {
                                continue;
                            }

                            sIntestazione = "\n" + "E' " + strRigaTesto2 + " IN ISTITUTO: " + objIstituto.Istituto + " con retta a totale carico del Servizio Sanitario Nazionale.";
                            oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                            for (int k = 0; k < 50; k++)
                            {
                                ucPeriodo objPeriodo = (ucPeriodo)objIstituto.ElencoPeriodi.ListaPeriodi[k];

                                if (objPeriodo == null)
                                {
                                    continue;
                                }

                                oDoc.Add(Funzioni.AddParagrafo(" dal " + objPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + objPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                            }
                        }
                    }
                    if (ModelloAccasps.AnnoASPrecedente.IsRicoveroRettaACarico)
                    {
                        for (int j = 0; j < 50; j++)
                        {
                            ucIstitutoStatoPeriodi objIstituto = (ucIstitutoStatoPeriodi)ModelloAccasps.AnnoASPrecedente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi[j];

                            if (objIstituto == null)
                            {
                                continue;
                            }

                            // "{0:n}" formats the fee with group separators and two decimals in
                            // the current culture, e.g. 1234.5 gives "1.234,50" under an Italian
                            // culture.
                            sIntestazione = "\n" + "E' " + strRigaTesto2 + " IN ISTITUTO: " + objIstituto.Istituto + " con retta a carico proprio o dei suoi familiari pari a € " + string.Format("{0:n}", objIstituto.Retta);
                            oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                            for (int k = 0; k < 50; k++)
                            {
                                ucPeriodo objPeriodo = (ucPeriodo)objIstituto.ElencoPeriodi.ListaPeriodi[k];

                                if (objPeriodo == null)
                                {
                                    continue;
                                }

                                oDoc.Add(Funzioni.AddParagrafo(" dal " + objPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + objPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                            }
                        }
                    }

                    //ANNO CORRENTE
                    oDoc.Add(Funzioni.AddParagrafo("\n•  Anno in corso (" + Convert.ToString(ModelloAccasps.AnnoASCorrente.Anno) + ")", oFontBold_10, true, Funzioni.ALIGNEMENT.LEFT));
                    if (ModelloAccasps.AnnoASCorrente.IsNoRicovero)
                    {
                        oDoc.Add(Funzioni.AddParagrafo("\n" + "non " + strRigaTesto3, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                    }
                    // The current year has two kinds of block. This one is a single ongoing stay
                    // from a start date "alla data odierna". The IsRicoverato blocks below list
                    // institutes with closed periods.
                    if (ModelloAccasps.AnnoASCorrente.IsRicoveroRettaStatale)
                    {
                        sIntestazione = "\n" + strRigaTesto3 + " in Istituto: " + ModelloAccasps.AnnoASCorrente.IndirizzoRettaStatale + " con retta a totale carico del Servizio Sanitario Nazionale";
                        oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                        // The start date is formatted directly, with no .Value, unlike the period
                        // dates in the lists.
                        oDoc.Add(Funzioni.AddParagrafo(" dal " + ModelloAccasps.AnnoASCorrente.RettaStatalePeriodoDal.ToString("dd/MM/yyyy") + " alla data odierna", oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                    }
                    if (ModelloAccasps.AnnoASCorrente.IsRicoveroRettaACarico)
                    {
                        sIntestazione = "\n" + strRigaTesto3 + " in Istituto: " + ModelloAccasps.AnnoASCorrente.IndirizzoRettaACarico + " con retta a carico proprio o dei suoi familiari con retta pari a € " + string.Format("{0:n}", ModelloAccasps.AnnoASCorrente.RettaACarico);
                        oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));
                        oDoc.Add(Funzioni.AddParagrafo(" dal " + ModelloAccasps.AnnoASCorrente.RettaACaricoPeriodoDal.ToString("dd/MM/yyyy") + " alla data odierna", oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                    }
                    // Same 50-slot scheme over institutes and their periods as in the previous
                    // year, with lower-case wording.
                    if (ModelloAccasps.AnnoASCorrente.IsRicoveratoRettaStatale)
                    {
                        for (int j = 0; j < 50; j++)
                        {
                            ucIstitutoStatoPeriodi objIstituto = (ucIstitutoStatoPeriodi)ModelloAccasps.AnnoASCorrente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi[j];

                            if (objIstituto == null)
                            {
                                continue;
                            }

                            sIntestazione = "\n" + "E' " + strRigaTesto2 + " in Istituto: " + objIstituto.Istituto + " con retta a totale carico del Servizio Sanitario Nazionale.";
                            oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                            for (int k = 0; k < 50; k++)
                            {
                                ucPeriodo objPeriodo = (ucPeriodo)objIstituto.ElencoPeriodi.ListaPeriodi[k];

                                if (objPeriodo == null)
                                {
                                    continue;
                                }

                                oDoc.Add(Funzioni.AddParagrafo(" dal " + objPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + objPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                            }
                        }
                    }
                    if (ModelloAccasps.AnnoASCorrente.IsRicoveratoRettaACarico)
                    {
                        for (int j = 0; j < 50; j++)
                        {
                            ucIstitutoStatoPeriodi objIstituto = (ucIstitutoStatoPeriodi)ModelloAccasps.AnnoASCorrente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi[j];

                            if (objIstituto == null)
                            {
                                continue;
                            }

                            sIntestazione = "\n" + "E' " + strRigaTesto2 + " in Istituto: " + objIstituto.Istituto + " con retta a carico proprio o dei suoi familiari pari a € " + string.Format("{0:n}", objIstituto.Retta);
                            oDoc.Add(Funzioni.AddParagrafo(sIntestazione, oFontNormal_10, false, Funzioni.ALIGNEMENT.LEFT));

                            for (int k = 0; k < 50; k++)
                            {
                                ucPeriodo objPeriodo = (ucPeriodo)objIstituto.ElencoPeriodi.ListaPeriodi[k];

                                if (objPeriodo == null)
                                {
                                    continue;
                                }

                                oDoc.Add(Funzioni.AddParagrafo(" dal " + objPeriodo.DataDal.Value.ToString("dd/MM/yyyy") + " al " + objPeriodo.DataAl.Value.ToString("dd/MM/yyyy"), oFontNormal_9, true, Funzioni.ALIGNEMENT.LEFT, 40));
                            }
                        }
                    }
                }

                //IMPOSTA IL PIEDE DI PAGINA CON I DATI DEL RICHIEDENTE/SOGGETTO DI RIFERIMENTO
                ScriviFooter(tipo.GetTipoFornitore(Settings.Default.TipoUtente) + " " + nomeCompleto, Anagrafica.DataPresentazione, Anagrafica.FlagRappresentanteLegale, Anagrafica.SoggettoPresentazione, ref oDoc);
                
            }
            catch (Exception ex)
            {
                // Only a warning is shown; the finally block still closes, saves and opens the PDF
                // with whatever was added before the failure.
                MessageBox.Show("Errore durante la generazione della stampa del modello ACCASPS:\n" + ex.Message + "\nIl documento potrebbe essere incompleto.", "Stampa Modello ACCASPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Close finishes the PDF and fires OnCloseDocument, which writes the page total
                // into the footer template. It has to run before the buffer is read.
                oDoc.Close();


                // The name is built from the time to the second with a 12-hour "hh", so two prints
                // in the same second, or twelve hours apart, give the same name.
                string strTempFileName = "pdf_" + DateTime.Now.ToString("yyyyMMdd-hh_mm_ss") + ".pdf";

                FileStream flStream;
                // The folder path is joined by plain concatenation, so PercorsoTempPdf must end
                // with a path separator. FileMode.Create overwrites a file with the same name.
                flStream = new FileStream(Program.PercorsoTempPdf + strTempFileName, FileMode.Create);
                flStream.Write(ms.GetBuffer(), 0, ms.GetBuffer().Length);
                flStream.Close();

                // The PDF opens in the viewer registered with the desktop.
                Program.ApriConProgrammaPredefinito(Program.PercorsoTempPdf + strTempFileName);

                // The memory stream is closed only after the file has been written and handed to
                // the viewer.
                ms.Close();
            }
        }
    }
}
