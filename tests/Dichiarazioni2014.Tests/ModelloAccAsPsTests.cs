/*
 * Drives the ACC AS/PS declaration end to end against a fresh test database. Compila builds the
 * controls the form uses on a shown host form, fills the personal data, a previous year in Italy
 * and a current year abroad, adds hospital stays only for the assegno sociale case, and passes
 * every wizard step through Controlla. Salva stores the result through TabDichiarazione. The tests
 * then reload it into new controls and compare fields, print it, build and schema-check the XML,
 * save it again as MODIFICA, or delete it through the form's private click handler. Righe counts
 * rows per table after each step. The xUnit collection keeps these tests from running in parallel
 * with others in the same collection.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    /// <summary>ACC AS/PS (model 4): save, read back, print, XML, modify and delete.</summary>
    [Collection(BaseDatiDiProva.Collezione)]
    public class ModelloAccAsPsTests
    {
        // ROSSI MARIO; year digit 3 (2013), model 4, indennità 0. AS: pension type 3, assegno 2. PS: type 1, assegno 1.
        private const string StringaAS = "RSSMRA80A01H501U33402X";
        /// <summary>
        /// The second test string. Elimina runs with it to cover a declaration that stores no AS
        /// rows.
        /// </summary>
        private const string StringaPS = "RSSMRA80A01H501U31401S";
        /// <summary>
        /// Tables whose row counts Elimina checks. The order must match the expected arrays {2,
        /// righeAS, righeAS, 1, 1 + righeAS}, so reordering this list breaks those assertions.
        /// </summary>
        private static readonly string[] Tabelle = { "MODELLOACCPS", "MODELLOACCAS", "ISTITUTI", "STATI", "PERIODI" };

        /// <summary>
        /// Calls getInstance only for its side effect, and does so before the Stringone is
        /// constructed from the string.
        /// </summary>
        private static Stringone NuovoStringone(string stringa)
        {
            ModelliDichiarazione.getInstance();
            return new Stringone(stringa);
        }

        /// <summary>The controls as frmDichiarazioneACCASPS builds them, on a shown host form (dispose it).</summary>
        private static Form Controlli(Stringone s, out ucAnagrafica anagrafica, out ucACCASPS acc)
        {
            // The host is shown before any property is set, so the controls are live when they are
            // configured. FlagModello, the indennità and the category are taken from the string
            // before SetAnagrafica links acc to this anagrafica. The caller owns the returned form
            // and must dispose it.
            Form host = new Form();
            anagrafica = new ucAnagrafica();
            acc = new ucACCASPS(s);
            host.Controls.Add(anagrafica);
            host.Controls.Add(acc);
            host.Show();
            anagrafica.FlagModello = 4;
            anagrafica.FlagIndennita = s.Flagindennita;
            anagrafica.DecodificaTipoPensione = s.Categoria;
            acc.SetAnagrafica(anagrafica);
            anagrafica.DataPresentazione = DateTime.Now;
            return host;
        }

        /// <summary>
        /// The row is created for the list's own year and added to the list first. Only then are
        /// its name, fee and single period set.
        /// </summary>
        private static ucIstitutoStatoPeriodi Aggiungi(ucElencoIstitutiStati elenco, string nome, decimal retta, DateTime dal, DateTime al)
        {
            ucIstitutoStatoPeriodi istituto = new ucIstitutoStatoPeriodi(elenco.Anno);
            elenco.AddIstitutoStato(istituto);
            istituto.Istituto = nome;
            istituto.Retta = retta;
            istituto.ElencoPeriodi.AddPeriodo(dal, al);
            return istituto;
        }

        /// <summary>
        /// One valid declaration: previous year in Italy, current year abroad (Albania) and, for
        /// assegno sociale, a past stay with the fee paid by the SSN (Jan–Mar) and one paid by the
        /// person (Apr–Jun) in the current year. Every wizard step is checked as the form does.
        /// </summary>
        private static Form Compila(Stringone s, out ucAnagrafica anagrafica, out ucACCASPS acc)
        {
            // Applies the database updates to the test database before any control reads from it.
            new DataCE().ApplicaAggiornamentiDB();
            Form host = Controlli(s, out anagrafica, out acc);
            anagrafica.CodiceFiscaleStringa = s.CodiceFiscale;
            anagrafica.CodiceFiscaleRientrato = s.CodiceFiscale;
            // Prefills from the holder's last declaration. Every assignment after this call
            // overrides whatever it loaded.
            new TabAnagrafica().GetUltimiDatiAnagrafica(s, ref anagrafica, "", "");
            anagrafica.Certificato = "12345678";
            anagrafica.Sede = "0100";
            anagrafica.Cognome = "ROSSI";
            anagrafica.Nome = "MARIO";
            anagrafica.SoggettoPresentazione = new SoggettoPresentazione(s.CodiceFiscale, "ROSSI", "MARIO", "T", "");
            anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante = 1;
            anagrafica.ResidenzaDichiarante.Provincia = "RM";
            anagrafica.ResidenzaDichiarante.Comune = "ROMA";
            anagrafica.ResidenzaDichiarante.CAP = "00100";
            anagrafica.ResidenzaDichiarante.Indirizzo = "VIA ROMA 1";
            anagrafica.ContattiDichiarante.Telefono = "061234567";

            ucAnnoACCPS precedente = acc.AnnoPSPrecedente;
            precedente.IsDimoratoSoggiornatoInItalia = true;
            // The province list is loaded before the province is assigned. The state below follows
            // the same order, with CaricaElencoStati called before SiglaStato.
            precedente.CaricaProvincie();
            precedente.ProvinciaDimoraSoggiornoInItalia = "RM";
            precedente.ComuneDimoraSoggiornoInItalia = "ROMA";
            precedente.CapDimoraSoggiornoInItalia = "00100";
            precedente.IndirizzoDimoraSoggiornoInItalia = "VIA ROMA 1";

            // The year comes from the current-year control. With this string it is 2013, as the
            // reload test's check of 31/12/2013 confirms.
            int anno = acc.AnnoPSCorrente.Anno;
            acc.AnnoPSCorrente.IsDimoratoSoggiornatoEstero = true;
            // The new row copies SoloStatiEsteri from the list before its states are loaded, so
            // its choices match the list it joins.
            ucIstitutoStatoPeriodi stato = new ucIstitutoStatoPeriodi(anno);
            stato.SoloStatiEsteri = acc.AnnoPSCorrente.ElencoStatiSoggiorno.SoloStatiEsteri;
            stato.CaricaElencoStati();
            acc.AnnoPSCorrente.ElencoStatiSoggiorno.AddIstitutoStato(stato);
            stato.SiglaStato = "AL";
            stato.Citta = "TIRANA";
            stato.Cap = "10001";
            stato.Provincia = "TI";
            stato.Indirizzo = "RRUGA KAVAJES 1";
            // One period covering the whole year, from 1 January to 31 December.
            stato.ElencoPeriodi.AddPeriodo(new DateTime(anno, 1, 1), new DateTime(anno, 12, 31));

            // Only the assegno sociale case gets hospital stays. For StringaPS this is skipped,
            // which is why Elimina expects 0 AS, institute and extra period rows in that case.
            if (acc.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE)
                Ricoveri(acc);
            // Any step that fails throws here, before the form is returned to the test.
            Controlla(anagrafica, acc);
            return host;
        }

        /// <summary>
        /// Past stays in the current year: fee paid by the SSN (Jan–Mar) and by the person (Apr–Jun);
        /// then a stay paid by the SSN from 1/7 to 30/9 and one paid by the person from 1/10 to 30/11.
        /// </summary>
        private static void Ricoveri(ucACCASPS acc)
        {
            // Both kinds of stay are flagged for the current year, with one institute in each
            // list. The previous year is marked as having no stay.
            ucAnnoACCASCorrente corrente = acc.AnnoASCorrente;
            acc.AnnoASPrecedente.IsNoRicovero = true;
            corrente.IsRicoveratoRettaStatale = corrente.IsRicoveratoRettaACarico = true;
            // The fee is 0 for the SSN-paid list and 1200.50 for the person-paid list. Nomi later
            // renders them as "ISTITUTO SAN LUCA/0.00" and "CASA SERENA/1200.50".
            Aggiungi(corrente.ElencoIstitutiRettaStatale, "ISTITUTO SAN LUCA", 0m, new DateTime(corrente.Anno, 1, 1), new DateTime(corrente.Anno, 3, 31));
            Aggiungi(corrente.ElencoIstitutiRettaACarico, "CASA SERENA", 1200.50m, new DateTime(corrente.Anno, 4, 1), new DateTime(corrente.Anno, 6, 30));
            // A second set of flags and fields holds the later stays: 1/7–30/9 paid by the SSN,
            // and 1/10–30/11 paid by the person at a fee of 900.
            corrente.IsRicoveroRettaStatale = corrente.IsRicoveroRettaACarico = true;
            corrente.IndirizzoRettaStatale = "ISTITUTO SAN LUCA";
            corrente.RettaStatalePeriodoDal = new DateTime(corrente.Anno, 7, 1);
            corrente.RettaStatalePeriodoAl = new DateTime(corrente.Anno, 9, 30);
            corrente.IndirizzoRettaACarico = "CASA SERENA";
            corrente.RettaACaricoPeriodoDal = new DateTime(corrente.Anno, 10, 1);
            corrente.RettaACaricoPeriodoAl = new DateTime(corrente.Anno, 11, 30);
            corrente.RettaACarico = 900m;
        }

        /// <summary>The three wizard steps as the form checks them; throws with the messages on any error.</summary>
        private static void Controlla(ucAnagrafica anagrafica, ucACCASPS acc)
        {
            // Sede and Certificato are copied from the anagrafica before the checks, as the form
            // does.
            acc.Sede = anagrafica.Sede;
            acc.Certificato = anagrafica.Certificato;
            // The same two tables serve all three steps, so a failure message joins every error
            // collected up to that step.
            Hashtable errori = new Hashtable(), anomalie = new Hashtable();
            // Steps 0, 1 and 2 are selected in turn through SezioneWizard, and ControllaDati must
            // return true for each one.
            for (acc.SezioneWizard = 0; acc.SezioneWizard <= 2; acc.SezioneWizard++)
                Assert.True(acc.ControllaDati(anagrafica, ref errori, ref anomalie), string.Join(" | ", new ArrayList(errori.Values).ToArray()));
        }

        private static EsitoInserimentoDichiarazione Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO tipo, Stringone s, ucAnagrafica anagrafica, ucACCASPS acc)
        {
            // A non-zero Codice fails the test with the Descrizione as the message. The outcome is
            // returned so callers can read Progressivo.
            EsitoInserimentoDichiarazione esito = new TabDichiarazione().InserisciDichiarazioneACCASPS(tipo, s, anagrafica, acc);
            Assert.True(esito.Codice == 0, esito.Descrizione);
            return esito;
        }

        private static string[] Nomi(ucElencoIstitutiStati elenco)
        {
            // Each entry is rendered as name, a slash and the fee with two decimals in the
            // invariant culture, so 1200.50m gives "CASA SERENA/1200.50" whatever the machine's
            // culture.
            return elenco.ListaIstitutiStatiPeriodi.Values.Cast<ucIstitutoStatoPeriodi>().Select(i => i.Istituto + "/" + i.Retta.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }

        private static int Righe(BaseDatiDiProva db, string tabella)
        {
            // The table name is concatenated into the query; callers pass only the constant names
            // listed in this class. COUNT(*) is converted with Convert.ToInt32 so the column's
            // numeric type does not matter.
            return Convert.ToInt32(db.Leggi("SELECT COUNT(*) FROM " + tabella).Rows[0][0]);
        }

        [Fact]
        public void AssegnoSociale_SalvatoRilettoStampatoEValidoAlloSchema()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = NuovoStringone(StringaAS);
                // The first insert into an empty database gets PROGRESSIVO 1. The host form is
                // disposed before the reload.
                using (Compila(s, out ucAnagrafica anagrafica, out ucACCASPS acc))
                    Assert.Equal(1L, Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, anagrafica, acc).Progressivo);

                // The reload uses controls built by Controlli, not Compila, so every value checked
                // below comes from the database.
                using (Controlli(s, out ucAnagrafica anagrafica, out ucACCASPS acc))
                {
                    new GestioneTabDichiarazioni().GetDatiDichiarazioneACCASPS(s, ref anagrafica, ref acc, 1);

                    Assert.Equal(new[] { "12345678", "0100", "ROSSI", "MARIO", "RM", "ROMA", "00100", "VIA ROMA 1", "061234567" },
                        new[] { anagrafica.Certificato, anagrafica.Sede, anagrafica.Cognome, anagrafica.Nome, anagrafica.ResidenzaDichiarante.Provincia,
                                anagrafica.ResidenzaDichiarante.Comune, anagrafica.ResidenzaDichiarante.CAP, anagrafica.ResidenzaDichiarante.Indirizzo,
                                anagrafica.ContattiDichiarante.Telefono });
                    ucAnnoACCPS precedente = acc.AnnoPSPrecedente;
                    Assert.True(precedente.IsDimoratoSoggiornatoInItalia && !precedente.IsDimoratoSoggiornatoEstero);
                    Assert.Equal(new[] { "RM", "ROMA", "00100", "VIA ROMA 1" }, new[] { precedente.ProvinciaDimoraSoggiornoInItalia,
                        precedente.ComuneDimoraSoggiornoInItalia, precedente.CapDimoraSoggiornoInItalia, precedente.IndirizzoDimoraSoggiornoInItalia });
                    Assert.True(acc.AnnoPSCorrente.IsDimoratoSoggiornatoEstero && !acc.AnnoPSCorrente.IsDimoratoSoggiornatoInItalia);
                    // Exactly one foreign state must come back.
                    ucIstitutoStatoPeriodi stato = (ucIstitutoStatoPeriodi)Assert.Single(acc.AnnoPSCorrente.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi.Values.Cast<object>());
                    Assert.Equal(new[] { "AL", "TIRANA", "10001", "TI", "RRUGA KAVAJES 1" }, new[] { stato.SiglaStato, stato.Citta, stato.Cap, stato.Provincia, stato.Indirizzo });
                    ucPeriodo periodo = (ucPeriodo)stato.ElencoPeriodi.ListaPeriodi[0];
                    Assert.Equal(new DateTime(2013, 12, 31), periodo.DataAl.Value.Date);
                    // The previous year keeps "no stay", and the current year does not take that
                    // option.
                    Assert.True(acc.AnnoASPrecedente.IsNoRicovero && !acc.AnnoASCorrente.IsNoRicovero);
                    Assert.True(acc.AnnoASCorrente.IsRicoveratoRettaStatale && acc.AnnoASCorrente.IsRicoveratoRettaACarico);
                    // The four dates set by Ricoveri must survive the round trip, compared without
                    // their time part.
                    Assert.Equal(new[] { new DateTime(2013, 7, 1), new DateTime(2013, 9, 30), new DateTime(2013, 10, 1), new DateTime(2013, 11, 30) },
                        new[] { acc.AnnoASCorrente.RettaStatalePeriodoDal.Date, acc.AnnoASCorrente.RettaStatalePeriodoAl.Date,
                                acc.AnnoASCorrente.RettaACaricoPeriodoDal.Date, acc.AnnoASCorrente.RettaACaricoPeriodoAl.Date });
                    Assert.Equal(new[] { "ISTITUTO SAN LUCA/0.00" }, Nomi(acc.AnnoASCorrente.ElencoIstitutiRettaStatale));
                    Assert.Equal(new[] { "CASA SERENA/1200.50" }, Nomi(acc.AnnoASCorrente.ElencoIstitutiRettaACarico));
                    // The reloaded declaration must pass all three steps again.
                    Controlla(anagrafica, acc);

                    // Building the report writes the PDF. The check only requires some pdf_*.pdf
                    // file in the database folder's PDF subfolder.
                    new Report.StampaModelloACCASPS(s, anagrafica, acc);
                    Assert.NotEmpty(Directory.GetFiles(Path.Combine(db.Cartella, "PDF"), "pdf_*.pdf"));

                    // The XML is built for the model flag of the string, validated against the
                    // schema, and must name the person-paid institute.
                    string xml = new frmCreaPacchetto().GetXmlDichiarazione(s.FlagModello, anagrafica, s, acc);
                    Assert.True(ValidatoreXsd.ValidaXmlDichiarazione(xml), ValidatoreXsd.ErrorMessage);
                    Assert.Contains("<Istituto>CASA SERENA</Istituto>", xml);
                }
            }
        }

        /// <summary>Saving again (MODIFICA) replaces the row set and keeps each institute in its own list.</summary>
        [Fact]
        public void Modifica_UnSoloInsiemeDiRigheEIstitutiNelleLoroListe()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = NuovoStringone(StringaAS);
                using (Compila(s, out ucAnagrafica anagrafica, out ucACCASPS acc))
                    Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, anagrafica, acc);

                // Two reload-and-save rounds in MODIFICA on top of one insert.
                for (int volta = 0; volta < 2; volta++)
                    using (Controlli(s, out ucAnagrafica anagrafica, out ucACCASPS acc))
                    {
                        new GestioneTabDichiarazioni().GetDatiDichiarazioneACCASPS(s, ref anagrafica, ref acc, 1);
                        Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA, s, anagrafica, acc);
                    }

                // After the insert and two modifications the counts are 1 declaration, 2 PS rows,
                // 2 AS rows, 2 institutes and 1 state. These are the same counts Elimina sees
                // after a single insert, so no modification added rows.
                Assert.Equal(new[] { 1, 2, 2, 2, 1 }, new[] { "DICHIARAZIONE", "MODELLOACCPS", "MODELLOACCAS", "ISTITUTI", "STATI" }.Select(t => Righe(db, t)).ToArray());
                // A last reload checks that no institute moved to the other list across the saves.
                using (Controlli(s, out ucAnagrafica anagrafica, out ucACCASPS acc))
                {
                    new GestioneTabDichiarazioni().GetDatiDichiarazioneACCASPS(s, ref anagrafica, ref acc, 1);
                    Assert.Equal(new[] { "ISTITUTO SAN LUCA/0.00" }, Nomi(acc.AnnoASCorrente.ElencoIstitutiRettaStatale));
                    Assert.Equal(new[] { "CASA SERENA/1200.50" }, Nomi(acc.AnnoASCorrente.ElencoIstitutiRettaACarico));
                }
            }
        }

        /// <summary>The form's Elimina (answered OK) removes the declaration and every row of the model.</summary>
        [Theory]
        [InlineData(StringaAS, 2)]
        [InlineData(StringaPS, 0)]
        public void Elimina_RimuoveOgniRigaDelModello(string stringa, int righeAS)
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = NuovoStringone(stringa);
                using (Compila(s, out ucAnagrafica anagrafica, out ucACCASPS acc))
                    Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, anagrafica, acc);
                // Worked for the AS case: {2, 2, 2, 1, 3} for PS, AS, institutes, states and
                // periods. For PS it is {2, 0, 0, 1, 1}.
                Assert.Equal(new[] { 2, righeAS, righeAS, 1, 1 + righeAS }, Tabelle.Select(t => Righe(db, t)).ToArray());

                // The form is never shown. The handler only needs its stringone.
                using (frmDichiarazioneACCASPS form = new frmDichiarazioneACCASPS { stringone = s })
                using (Timer conferma = new Timer { Interval = 200 })
                {
                    // Answers OK to the confirmation and to the outcome message box.
                    conferma.Tick += (o, e) =>
                    {
                        // A copy is enumerated because setting DialogResult on a modal form closes
                        // it, which changes OpenForms. The tick fires on the UI thread while the
                        // dialog's modal loop runs.
                        foreach (Form aperta in Application.OpenForms.Cast<Form>().ToArray())
                            if (aperta.Modal) aperta.DialogResult = DialogResult.OK;
                    };
                    // Started before the invoke, because the handler blocks in its modal dialogs
                    // until the timer answers them.
                    conferma.Start();
                    // The private handler is invoked by reflection with a null sender.
                    typeof(frmDichiarazioneACCASPS).GetMethod("btnElimina_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, EventArgs.Empty });
                    // Closing the never-shown form leaves a quit message that would end the next modal loop at once.
                    Application.DoEvents();
                }

                // The declaration, the personal data and all five model tables must be empty.
                Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0 },
                    new[] { "DICHIARAZIONE", "ANAGRAFICA" }.Concat(Tabelle).Select(t => Righe(db, t)).ToArray());
            }
        }
    }
}
