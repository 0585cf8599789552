/*
 * Tests the ICRIC frequenza declaration end to end through the real user controls and business
 * layer. Crea builds the controls on a shown host form, Compila fills one valid declaration, and
 * Controlla runs the per-tab checks, merging every error and anomaly into one table. The main test
 * saves, reads back into fresh controls, checks again, prints, builds and validates the XML, runs
 * the external validator on altered packages, and finally deletes. The remaining tests reopen the
 * stored declaration in the real form by reflection, and pin the error key bands that
 * ucRappresentanteLegale uses for e-mails and residence.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    /// <summary>ICRIC frequenza (model 1, indennità 2): fill, check, save, read back, print, XML.</summary>
    [Collection(BaseDatiDiProva.Collezione)]
    public class ModelloIcricFrequenzaTests
    {
        /// <summary>
        /// Every test builds its Stringone from this one string, so the save, the reload, the
        /// reopened form and the delete all address the same stored declaration.
        /// </summary>
        private const string Stringa = "RSSLCU05C10H501D31120U";

        /// <summary>
        /// The ModelliDichiarazione singleton is created before the Stringone is built; its return
        /// value is discarded, so only the side effect of creating it matters.
        /// </summary>
        private static Stringone NuovoStringone()
        {
            ModelliDichiarazione.getInstance();
            return new Stringone(Stringa);
        }

        /// <summary>The controls as frmDichiarazioneICRIC_Freq builds them (initObjects), on a shown host form.</summary>
        private static Form Crea(Stringone s, out ucAnagrafica anagrafica, out ucICRICF modello)
        {
            Form host = new Form();
            anagrafica = new ucAnagrafica();
            modello = new ucICRICF(s);
            host.Controls.Add(anagrafica);
            host.Controls.Add(modello);
            // Showing the host first gives the controls created handles before the flags and
            // SetControl below run; the caller owns the host, and disposing it also disposes both
            // controls.
            host.Show();
            anagrafica.FlagIndennita = s.Flagindennita;
            anagrafica.FlagModello = s.FlagModello;
            anagrafica.IsMinore = true;
            anagrafica.DecodificaTipoPensione = s.Categoria;
            anagrafica.IsICRICFrequenza = true;
            modello.DatiModelloBase.SetControl(s);
            return host;
        }

        /// <summary>
        /// MostraDatiNascita is set before the values, so the birth fields are active when
        /// DataNascita is assigned.
        /// </summary>
        private static void Persona(ucDatiAnagrafici p, string cognome, string nome, string cf, DateTime nascita)
        {
            p.MostraDatiNascita = true;
            p.Cognome = cognome;
            p.Nome = nome;
            p.CodiceFiscale = cf;
            p.DataNascita = nascita;
        }

        /// <summary>
        /// The school and the course structure get identical seat data and differ only in
        /// Denominazione, which is how the read-back tells them apart.
        /// </summary>
        private static void Struttura(ucStrutturaDidattica st, string nome)
        {
            st.Denominazione = nome;
            st.IndiceComboCodFisPartitaIva = 1;
            st.CodiceFiscale = "01234567890";
            st.SedeLegale = "ROMA";
            st.TipoStruttura = 1;
            st.DatiSede.CodResidenzaDichiarante = 1;
            st.DatiSede.Provincia = "RM";
            st.DatiSede.Comune = "ROMA";
            st.DatiSede.CAP = "00100";
            st.DatiSede.Indirizzo = "VIA SCUOLA 2";
            st.Contatti.Telefono = "0698765432";
        }

        /// <summary>One valid declaration: declaring parent with the other parent at the same residence,
        /// no hospital stay, class III of primary school, and an outpatient course.</summary>
        private static void Compila(Stringone s, ucAnagrafica a, ucICRICF m)
        {
            a.DataPresentazione = DateTime.Today;
            a.Certificato = "12345678";
            a.Sede = "0100";
            a.Cognome = "ROSSI";
            a.Nome = "LUCA";
            // Both fiscal code fields take the Stringone's value; the read-back compares
            // CodiceFiscaleRientrato against s.CodiceFiscale.
            a.CodiceFiscaleStringa = a.CodiceFiscaleRientrato = s.CodiceFiscale;
            a.DataNascita = new DateTime(2005, 3, 10);
            a.SoggettoPresentazione = new SoggettoPresentazione("BNCGNN75D12F205L", "BIANCHI", "GIOVANNI", "R", "");
            ucRappresentanteLegale rl = m.DatiRappresentanteLegale;
            rl.QualificaRL1 = 1;
            // A 0 here keeps the second parent's data in play, so the RL2 person, contacts and
            // document below are filled and later checked.
            rl.FlagAssenzaDatiSecondoGenitore = 0;
            Persona(rl.DatiAnagraficiRL1, "BIANCHI", "GIOVANNI", "BNCGNN75D12F205L", new DateTime(1975, 4, 12));
            rl.DatiResidenzaRL1.CodResidenzaDichiarante = 1;
            rl.DatiResidenzaRL1.Provincia = "RM";
            rl.DatiResidenzaRL1.Comune = "ROMA";
            rl.DatiResidenzaRL1.CAP = "00100";
            rl.DatiResidenzaRL1.Indirizzo = "VIA ROMA 1";
            rl.ContattiRL1.Telefono = "061234567";
            // Both parents get the same document, which expires five years after today, so it is
            // still valid on the presentation date.
            foreach (ucDocumentoRiconoscimento d in new[] { rl.DocumentoRiconoscimentoRL1, rl.DocumentoRiconoscimentoRL2 })
            {
                d.TipoDocumento = 1;
                d.NumeroDocumento = "AB1234567";
                d.EnteRilascio = "COMUNE DI ROMA";
                d.DataRilascio = new DateTime(2010, 1, 1);
                d.DataScadenza = DateTime.Today.AddYears(5);
                // The document's validity is measured against the same date as the declaration.
                d.DataPresentazioneDichiarazione = a.DataPresentazione;
            }
            Persona(rl.DatiAnagraficiRL2, "VERDI", "ANNA", "VRDNNA76E60H501W", new DateTime(1976, 5, 20));
            // With the same residence flagged, the RL2 residence stays empty;
            // StessaResidenza_DecideIlControlloDellaResidenzaDelSecondoGenitore shows that with 0
            // this empty residence raises errors in keys 71..80.
            rl.FlagStessaResidenzaRL2 = 1;
            rl.ContattiRL2.Email = "anna.verdi@prova.it";
            m.DatiModelloBase.AnnoPrecedente.IsNoRicovero = true;
            m.FlagIstruzioneObbligatoria = 1;
            m.AnnoInizioIstruzioneObbligatoria = 2011;
            m.ClasseInizioIstruzioneObbligatoria = 1;
            m.ClasseAnnoInCorso = 3;
            Struttura(m.IstitutoClasseAnnoInCorso, "SCUOLA PRIMARIA");
            m.FlagFrequenzaCorsi = StatoFrequenzaCorsi.Frequenta;
            m.FlagFrequenzaCentroAmbulatoriale = true;
            // The first course control must already exist in ElencoCorsi; the read-back expects
            // exactly one course with exactly one period.
            ucDatiCorso corso = m.DatiCentroAmbulatoriale.ElencoCorsi[0];
            corso.TitoloCorso = "LOGOPEDIA";
            corso.ScopoCorso = "RIABILITAZIONE";
            corso.GiorniFrequenza = 2;
            corso.AggiungiPeriodo(new DateTime(2013, 1, 7), new DateTime(2013, 6, 28));
            Struttura(corso.DatiStruttura, "CENTRO VOCE");
        }

        /// <summary>Every wizard step as the form checks it (ControllaDatiScheda, then SalvaDichiarazione's
        /// setup), each with its own table; returns the messages keyed tab * 1000 + key (anomalies from 100000).</summary>
        private static Hashtable Controlla(ucAnagrafica a, ucICRICF m, params int[] schede)
        {
            Hashtable tutti = new Hashtable();
            // These copies reproduce what the form does before checking: model base and anagrafica
            // must share sede, certificate, birth date and the declaring parent's residence and
            // contacts.
            m.DatiModelloBase.Sede = a.Sede;
            m.DatiModelloBase.Certificato = a.Certificato;
            m.DatiModelloBase.DataNascitaTitolare = a.DataNascita;
            a.RappLegale = m.DatiRappresentanteLegale.DatiAnagraficiRL1;
            a.FlagRappresentanteLegale = true;
            a.ResidenzaDichiarante.AssegnaValori(m.DatiRappresentanteLegale.DatiResidenzaRL1);
            a.ContattiDichiarante.AssegnaValori(m.DatiRappresentanteLegale.ContattiRL1);
            foreach (int scheda in schede)
            {
                Hashtable errori = new Hashtable(), anomalie = new Hashtable();
                // All three controls get the same section, so each one checks the same tab.
                m.SezioneWizard = m.DatiModelloBase.SezioneWizard = a.SezioneWizard = scheda;
                m.ControllaDati(a, ref errori, ref anomalie);
                // Keys become tab * 1000 + key, e.g. key 81 on tab 1 becomes 1081 and an anomaly
                // key 5 on tab 0 becomes 100005. Hashtable.Add throws on a duplicate, so per-tab
                // keys must stay below 1000 and the anomaly band must not overlap the error band.
                foreach (DictionaryEntry e in errori) tutti.Add(scheda * 1000 + (int)e.Key, e.Value);
                foreach (DictionaryEntry e in anomalie) tutti.Add(100000 + scheda * 1000 + (int)e.Key, "anomalia: " + e.Value);
            }
            return tutti;
        }

        private static string Messaggi(Hashtable errori)
        {
            // The messages are sorted by key and joined as "1081: text | ...", so a failed
            // assertion lists every message in order.
            return string.Join(" | ", errori.Keys.Cast<int>().OrderBy(k => k).Select(k => k + ": " + errori[k]));
        }

        /// <summary>
        /// Salva fills, checks all five tabs (0 to 4), then inserts. Progressivo 1 is asserted
        /// because every later load, reopen and delete in these tests refers to declaration 1.
        /// </summary>
        private static void Salva(Stringone s)
        {
            using (Form host = Crea(s, out ucAnagrafica a, out ucICRICF m))
            {
                Compila(s, a, m);
                Hashtable errori = Controlla(a, m, 0, 1, 2, 3, 4);
                Assert.True(errori.Count == 0, Messaggi(errori));
                EsitoInserimentoDichiarazione esito = new TabDichiarazione().InserisciDichiarazioneICRICF(
                    GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, a, m);
                Assert.True(esito.Codice == 0, esito.Descrizione);
                Assert.Equal(1L, esito.Progressivo);
            }
        }

        [Fact]
        public void IcricFrequenza_SalvataRilettaStampataEValidaAlloSchema()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                new DataCE().ApplicaAggiornamentiDB(); // as Main does at start
                Stringone s = NuovoStringone();
                // Salva uses and disposes its own host, so the read-back below starts from fresh,
                // empty controls.
                Salva(s);

                using (Form host = Crea(s, out ucAnagrafica a, out ucICRICF m))
                {
                    // GetDatiDichiarazioneICRICF loads the declaration; the other parent's
                    // anagrafica, contacts and document are then read by separate TabICRIC calls.
                    new GestioneTabDichiarazioni().GetDatiDichiarazioneICRICF(s, a, m, 1);
                    TabICRIC tb = new TabICRIC();
                    ucRappresentanteLegale rl = m.DatiRappresentanteLegale;
                    tb.GetDatiAnagraficaAltroGenitore(1, s, rl.DatiAnagraficiRL2);
                    tb.GetDatiContattiAltroGenitore(1, s, rl.ContattiRL2);
                    tb.GetDatiDocumentoAltroGenitore(1, s, rl.DocumentoRiconoscimentoRL2);
                    Assert.Equal(new[] { "12345678", "0100", "ROSSI", "LUCA", s.CodiceFiscale, "R" },
                        new[] { a.Certificato, a.Sede, a.Cognome, a.Nome, a.CodiceFiscaleRientrato, a.SoggettoPresentazione.Tipo });
                    // Compila never sets the birth province, so its expected value is one that the
                    // save or the reload produces.
                    Assert.Equal(new[] { "BIANCHI", "GIOVANNI", "BNCGNN75D12F205L", "MI", "RM", "VIA ROMA 1", "061234567", "AB1234567", "VERDI", "VRDNNA76E60H501W", "anna.verdi@prova.it" },
                        new[] { rl.DatiAnagraficiRL1.Cognome, rl.DatiAnagraficiRL1.Nome, rl.DatiAnagraficiRL1.CodiceFiscale, rl.DatiAnagraficiRL1.ProvinciaNascita,
                                rl.DatiResidenzaRL1.Provincia, rl.DatiResidenzaRL1.Indirizzo, rl.ContattiRL1.Telefono, rl.DocumentoRiconoscimentoRL1.NumeroDocumento,
                                rl.DatiAnagraficiRL2.Cognome, rl.DatiAnagraficiRL2.CodiceFiscale, rl.ContattiRL2.Email });
                    Assert.Equal(new[] { 1, 0, 1, 1, 2011, 1, 3 }, new[] { rl.QualificaRL1, rl.FlagAssenzaDatiSecondoGenitore, rl.FlagStessaResidenzaRL2,
                        m.FlagIstruzioneObbligatoria, m.AnnoInizioIstruzioneObbligatoria, m.ClasseInizioIstruzioneObbligatoria, m.ClasseAnnoInCorso });
                    Assert.True(m.DatiModelloBase.AnnoPrecedente.IsNoRicovero);
                    Assert.Equal("SCUOLA PRIMARIA", m.IstitutoClasseAnnoInCorso.Denominazione);
                    Assert.Equal(StatoFrequenzaCorsi.Frequenta, m.FlagFrequenzaCorsi);
                    Assert.True(m.FlagFrequenzaCentroAmbulatoriale);
                    ucDatiCorso corso = m.DatiCentroAmbulatoriale.ElencoCorsi.Single();
                    Assert.Equal(new[] { "LOGOPEDIA", "RIABILITAZIONE", "CENTRO VOCE" }, new[] { corso.TitoloCorso, corso.ScopoCorso, corso.DatiStruttura.Denominazione });
                    // PeriodiFrequenza holds exactly one period, the one added in Compila; only
                    // its end date is compared, by day.
                    ucPeriodo periodo = (ucPeriodo)corso.PeriodiFrequenza.Values.Cast<object>().Single();
                    Assert.Equal(new DateTime(2013, 6, 28), periodo.DataAl.Value.Date);
                    // The reloaded controls must pass the same five tab checks as the freshly
                    // filled ones.
                    Hashtable errori = Controlla(a, m, 0, 1, 2, 3, 4);
                    Assert.True(errori.Count == 0, Messaggi(errori));

                    // The constructor alone produces the print; the test only requires that at
                    // least one PDF exists in the database folder's PDF directory.
                    new Report.StampaModelloICRICF(s, a, m);
                    Assert.NotEmpty(Directory.GetFiles(Path.Combine(db.Cartella, "PDF"), "*.pdf"));

                    string xml = new frmCreaPacchetto().GetXmlDichiarazione(s.FlagModello, a, s, m);
                    Assert.True(ValidatoreXsd.ValidaXmlDichiarazione(xml), ValidatoreXsd.ErrorMessage + "\n" + xml);

                    // The validator checks each address with its own place: the parent's residence (M84),
                    // the class's structure (M93) and the course's (M97); the package written here has all three.
                    string cartella = Path.Combine(db.Cartella, "controllo"), f = Path.Combine(cartella, "pacchetto.xml");
                    Directory.CreateDirectory(cartella);
                    foreach (string[] caso in new[] { new[] { "", "M84|M93|M97" }, new[] { "Residenza_RL", "M84" }, new[] { "Struttura", "M93" }, new[] { "Strutture", "M97" } })
                    {
                        // The XML is parsed again for each case, so each altered package lacks
                        // only one place. In the first case nothing is removed and none of the
                        // three codes may appear.
                        XDocument doc = XDocument.Parse(xml);
                        if (caso[0] != "") doc.Descendants(caso[0]).First().Descendants("LuogoItalia").First().Remove();
                        doc.Save(f);
                        // The validator writes its report to Controllo/Esito/pacchetto.txt under
                        // the folder it was given.
                        new ValidazioneDichiarazioneResponsabilita.ValidatoreDichiarazioni(cartella).ValidaSingoloFile(f);
                        string esito = File.ReadAllText(Path.Combine(cartella, "Controllo", "Esito", "pacchetto.txt"));
                        // The match must be true exactly when a place was removed: with nothing
                        // removed, no code may match; otherwise the report must contain the code
                        // for that place.
                        Assert.True(System.Text.RegularExpressions.Regex.IsMatch(esito, caso[1]) == (caso[0] != ""), caso[0] + ": " + esito);
                    }
                }

                // "Elimina" of the form.
                Assert.Equal(0, new TabDichiarazione().DeleteIcric(s).Codice);
                // After the delete, all seven tables used by the declaration must be empty.
                foreach (string t in new[] { "DICHIARAZIONE", "MODELLOICRIC", "RAPPRESENTANTILEGALI", "FREQUENZADIDATTICA", "CORSI", "PERIODICORSO", "ISTITUTIFORMAZIONE" })
                    Assert.True(db.Leggi("SELECT * FROM " + t).Rows.Count == 0, t);
            }
        }
    

        /// <summary>
        /// Reads a private instance field by name; if the field is renamed, GetField returns null
        /// and the call throws NullReferenceException.
        /// </summary>
        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private handler as a click would, with a null sender; any exception comes back
        /// wrapped in TargetInvocationException.
        /// </summary>
        private static void Premi(frmDichiarazioneICRIC_Freq f, string gestore)
        {
            typeof(frmDichiarazioneICRIC_Freq).GetMethod(gestore, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Job 5 as frmRicercaDichiarazione opens a stored declaration (MODIFICA): the other parent's
        /// "stessa residenza" box shows the stored flag, and after "Modifica" the first Avanti checks tab 0.</summary>
        [Fact]
        public void IcricFrequenza_RiapertaInModifica_StessaResidenzaEPrimoControllo()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                new DataCE().ApplicaAggiornamentiDB();
                Stringone s = NuovoStringone();
                Salva(s);
                // The form needs an MDI parent; the static Main.MDIform is reset in finally so
                // later tests start without one.
                Form main = Main.MDIform = new Main();
                frmDichiarazioneICRIC_Freq f = new frmDichiarazioneICRIC_Freq { stringone = s, Progressivo = 1, MdiParent = main,
                    TIPO_ACCESSO_MODELLO = GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA };
                try
                {
                    f.Show(); // under a hidden Main the MDI child stays hidden and Load does not run: run it as Show would
                    Premi(f, "frmDichiarazioneICRIC_Freq_Load");
                    Assert.True(Campo<CheckBox>(f, "chkStessaResidenzaAltroGenitore").Checked);
                    Assert.Equal("VERDI", Campo<ucDatiAnagrafici>(f, "ucDatiAnagraficiAltroGenitore").Cognome);
                    Premi(f, "btnConferma_Click"); // "Modifica"
                    // Emptying the certificate after "Modifica" guarantees that the first Avanti
                    // finds an error on tab 0.
                    Campo<ucAnagrafica>(f, "ucAnagraficaDichiarazione").Certificato = "";
                    Hashtable mostrati = null;
                    // The timer ticks only while btnAvanti_Click pumps messages, as a modal error
                    // window does. The tick takes ElencoMessaggi and closes the window, so Premi
                    // can return.
                    Timer t = new Timer { Interval = 200 };
                    t.Tick += (o, e) =>
                    {
                        frmErroriDichiarazione fe = Application.OpenForms.OfType<frmErroriDichiarazione>().FirstOrDefault();
                        if (fe == null) return;
                        t.Stop();
                        mostrati = fe.ElencoMessaggi;
                        fe.Close();
                    };
                    t.Start();
                    Premi(f, "btnAvanti_Click");
                    // Stops the timer also when no error window appeared; in that case mostrati
                    // stays null and the next assertion fails.
                    t.Stop();
                    Assert.NotNull(mostrati);
                    Assert.Contains("Il campo 'Certificato' non può avere valore nullo.", mostrati.Values.Cast<string>());
                }
                finally
                {
                    f.Close();
                    main.Dispose();
                    Main.MDIform = null;
                }
            }
        }

        /// <summary>ucRappresentanteLegale.ControllaDati: a bad e-mail of either parent is reported once, in its own
        /// band (41 declaring parent, 81 other parent on tab 1).</summary>
        [Theory]
        [InlineData(0, 41)]
        [InlineData(1, 81)]
        public void ContattiErrati_UnErroreSoloPerGenitore(int scheda, int chiave)
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            using (Form host = Crea(NuovoStringone(), out ucAnagrafica a, out ucICRICF m))
            {
                // Compila gets a second Stringone built from the same string as the one Crea
                // received.
                Compila(NuovoStringone(), a, m);
                ucRappresentanteLegale rl = m.DatiRappresentanteLegale;
                (scheda == 0 ? rl.ContattiRL1 : rl.ContattiRL2).Email = "non-valida";
                Hashtable errori = new Hashtable(), anomalie = new Hashtable();
                // rl.ControllaDati is called directly instead of Controlla, so the keys are the
                // control's own (41 or 81), not shifted by tab * 1000.
                rl.SezioneWizard = scheda;
                Assert.False(rl.ControllaDati(a, ref errori, ref anomalie));
                // The bad e-mail yields exactly one error key and nothing else on that tab.
                Assert.Equal(new[] { chiave }, errori.Keys.Cast<int>().ToArray());
            }
        }

        /// <summary>With "stessa residenza" the other parent's (empty) residence is not checked; without it, it is (keys 71..).</summary>
        [Theory]
        [InlineData(1, false)]
        [InlineData(0, true)]
        public void StessaResidenza_DecideIlControlloDellaResidenzaDelSecondoGenitore(int stessa, bool errori71)
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            using (Form host = Crea(NuovoStringone(), out ucAnagrafica a, out ucICRICF m))
            {
                Compila(NuovoStringone(), a, m);
                ucRappresentanteLegale rl = m.DatiRappresentanteLegale;
                rl.FlagStessaResidenzaRL2 = stessa;
                // A residence code is set on the RL2 residence while every other field stays
                // empty.
                rl.DatiResidenzaRL2.CodResidenzaDichiarante = 1;
                Hashtable errori = new Hashtable(), anomalie = new Hashtable();
                rl.SezioneWizard = 1;
                rl.ControllaDati(a, ref errori, ref anomalie);
                // With errori71 false this expression is false even if errors outside 71..80
                // exist, so the next line also requires that no error at all is raised.
                Assert.Equal(errori71, errori.Count > 0 && errori.Keys.Cast<int>().All(k => k >= 71 && k <= 80));
                Assert.Equal(errori71, errori.Count > 0);
            }
        }
    }
}
