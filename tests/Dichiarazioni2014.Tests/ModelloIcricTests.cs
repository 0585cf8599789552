/*
 * Exercises the ICRIC declaration. Crea builds the controls as the form's Load does. Assegna
 * copies the values the form copies before a check or a save. Errori runs one wizard step and
 * returns its messages. Compila fills a valid declaration, and Salva runs step 1's Assegna before
 * inserting. The tests cover opening the form from the acquisition dialog under the MDI main form,
 * the save, reload, print and XML round trip, modification and delete, required-field and
 * hospital-stay messages, the under-18 rule, and two indennità for one holder sharing a
 * PROGRESSIVO. Each test opens its own BaseDatiDiProva.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.Front_End.AcquisizioneEImportazione;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    /// <summary>ICRIC accompagnamento (model 1, indennità 1): acquire, fill, check, save, read back, print, XML, modify, delete.</summary>
    [Collection(BaseDatiDiProva.Collezione)]
    public class ModelloIcricTests
    {
        /// <summary>
        /// The accompagnamento string. The tests expect its previous year to be 2012.
        /// </summary>
        private const string Stringa = "RSSMRA50A01H501O31110U";
        /// <summary>The same holder with the indennità di frequenza (Stringa[19] = 2).</summary>
        private const string StringaFrequenza = "RSSMRA50A01H501O31120O";

        /// <summary>
        /// Calls getInstance for its side effect before building the Stringone.
        /// </summary>
        private static Stringone S(string stringa)
        {
            ModelliDichiarazione.getInstance();
            return new Stringone(stringa);
        }

        /// <summary>The controls as frmDichiarazioneICRIC has them (designer ucAnagrafica and ucICRIC, set up as in its Load), on a shown host form.</summary>
        private static Form Crea(Stringone s, out ucAnagrafica a, out ucICRIC m)
        {
            new DataCE().ApplicaAggiornamentiDB(); // as Main_Load does at startup
            Form host = new Form();
            a = new ucAnagrafica();
            m = new ucICRIC();
            host.Controls.Add(a);
            host.Controls.Add(m);
            host.Show();
            a.FlagModello = 1;
            a.FlagIndennita = s.Flagindennita;
            a.DecodificaTipoPensione = s.Categoria;
            // The current year is hidden together with its hospital data, so only the previous
            // year is filled and checked.
            m.FlagVisualizzaAnnoCorrente = false;
            m.AnnoCorrente.VisualizzaDatiRicoveroAnnoCorrente = false;
            return host;
        }

        /// <summary>As assignICRICValues and ControllaDatiScheda do before each check, save, print and validation.</summary>
        private static void Assegna(Stringone s, ucAnagrafica a, ucICRIC m, int scheda)
        {
            // SetControl runs on every call, including after Compila has filled the controls, and
            // the tests rely on the filled values surviving it.
            m.SetControl(s);
            m.SezioneWizard = scheda;
            m.DataNascitaTitolare = a.DataNascita;
            // The holder is a minor while the eighteenth birthday is after today. Someone born one
            // day after today's date 18 years ago reaches 18 tomorrow, so IsMinore is true.
            a.IsMinore = a.DataNascita.Date.AddYears(18) > DateTime.Today;
            m.Sede = a.Sede;
            m.Certificato = a.Certificato;
        }

        /// <summary>The messages of one wizard step, "" when it passes.</summary>
        private static string Errori(Stringone s, ucAnagrafica a, ucICRIC m, int scheda)
        {
            Assegna(s, a, m, scheda);
            // New tables on each call keep the messages to this step alone. ControllaDati's return
            // value is ignored. An empty join means the step passed, and several messages are
            // joined by " | " in the Hashtable's order.
            Hashtable errori = new Hashtable(), anomalie = new Hashtable();
            m.ControllaDati(a, ref errori, ref anomalie);
            return string.Join(" | ", errori.Values.Cast<object>());
        }

        /// <summary>One valid declaration: ROSSI MARIO with his legal representative BIANCHI GIOVANNI, who
        /// presents it; in the previous year he stayed in hospital free of charge from 1 March to 31 May.</summary>
        private static void Compila(Stringone s, ucAnagrafica a, ucICRIC m, bool periodo = true)
        {
            a.DataPresentazione = DateTime.Today;
            // Both the string code and the returned code are the holder's.
            a.CodiceFiscaleStringa = a.CodiceFiscaleRientrato = s.CodiceFiscale;
            // Prefills from the last stored declaration. Every assignment below overrides what it
            // loaded.
            new TabAnagrafica().GetUltimiDatiAnagrafica(s, ref a, "", "");
            a.Certificato = "12345678";
            a.Sede = "0100";
            a.Cognome = "ROSSI";
            a.Nome = "MARIO";
            // The presenting subject is the legal representative (type "R"), with the same tax
            // code as RappLegale.
            a.SoggettoPresentazione = new SoggettoPresentazione("BNCGNN75D12F205L", "BIANCHI", "GIOVANNI", "R", "");
            a.FlagRappresentanteLegale = true;
            a.RappLegale.Cognome = "BIANCHI";
            a.RappLegale.Nome = "GIOVANNI";
            a.RappLegale.CodiceFiscale = "BNCGNN75D12F205L";
            a.RappLegale.DataNascita = new DateTime(1975, 4, 12);
            a.ResidenzaDichiarante.CodResidenzaDichiarante = 1;
            a.ResidenzaDichiarante.Provincia = "RM";
            a.ResidenzaDichiarante.Comune = "ROMA";
            a.ResidenzaDichiarante.CAP = "00100";
            a.ResidenzaDichiarante.Indirizzo = "VIA ROMA 1";
            a.ContattiDichiarante.Telefono = "061234567";
            Assegna(s, a, m, 0);
            m.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente = true;
            // With periodo false the hospital option is left without a period, as the Ricoveri
            // theory needs. Otherwise one stay runs from 1/3 to 31/5 of the year before issue,
            // which gives "20120301-20120531".
            if (periodo)
                m.AnnoPrecedente.ElencoPeriodi.AddPeriodo(new DateTime(s.AnnoEmissione - 1, 3, 1), new DateTime(s.AnnoEmissione - 1, 5, 31));
        }

        private static EsitoInserimentoDichiarazione Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO tipo, Stringone s, ucAnagrafica a, ucICRIC m)
        {
            // The step-1 values are assigned before the insert. The outcome is returned unchecked,
            // so callers assert on it.
            Assegna(s, a, m, 1);
            return new TabDichiarazione().InserisciDichiarazioneICRIC(tipo, s, a, m);
        }

        private static string[] Periodi(ucAnnoICRIC anno)
        {
            // Each period is rendered as "yyyyMMdd-yyyyMMdd" and the list is sorted, so
            // comparisons do not depend on the list's internal order.
            return anno.ElencoPeriodi.ListaPeriodi.Values.Cast<ucPeriodo>()
                .Select(p => p.DataDal.Value.ToString("yyyyMMdd") + "-" + p.DataAl.Value.ToString("yyyyMMdd")).OrderBy(x => x).ToArray();
        }

        private static T Campo<T>(object o, string nome)
        {
            // Reads a private instance field of a form by name through reflection.
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void Acquisizione_ApreLaFormIcricConIDatiDelTitolare()
        {
            using (new BaseDatiDiProva())
            using (Main main = new Main())
            {
                // The static MDIform is what the acquisition dialog uses to place the new form as
                // a child of main.
                Main.MDIform = main; // as Main_Load does
                // Shown without Main_Load's supplier and acquirer dialogs.
                EventHandlerList eventi = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                eventi[typeof(Form).GetField("LoadEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)] = null;
                main.Show();
                try
                {
                    Stringone s = S(Stringa);
                    frmAcquisizioneStringone acquisizione = new frmAcquisizioneStringone();
                    // The string is typed into the dialog's private text box, then its confirm
                    // handler runs as a click would.
                    Campo<TextBox>(acquisizione, "txtStringone").Text = Stringa;
                    typeof(frmAcquisizioneStringone).GetMethod("btnConferma_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(acquisizione, new object[] { null, EventArgs.Empty });

                    // Confirming must open exactly one MDI child, an ICRIC form in INSERIMENTO
                    // mode.
                    frmDichiarazioneICRIC form = Assert.IsType<frmDichiarazioneICRIC>(Assert.Single(main.MdiChildren));
                    ucAnagrafica a = Campo<ucAnagrafica>(form, "ucAnagraficaDichiarazione");
                    Assert.Equal(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, form.TIPO_ACCESSO_MODELLO);
                    Assert.Equal(new[] { s.CodiceFiscale, "044", "Indennità di accompagnamento" }, new[] { a.CodiceFiscaleRientrato, a.DecodificaTipoPensione, a.InfoPrestazione });
                    Assert.Equal(new DateTime(1950, 1, 1), a.DataNascita);
                    form.Close();
                }
                finally
                {
                    // The static reference is reset even on failure, so later tests never see this
                    // disposed main form.
                    Main.MDIform = null;
                }
            }
        }

        [Fact]
        public void Accompagnamento_SalvataRilettaStampataEValidaAlloSchema()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = S(Stringa);
                using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                {
                    Compila(s, a, m);
                    // The year block shows its options below the list of periods (it used to collapse to its padding).
                    Assert.True(m.AnnoPrecedente.Height > m.AnnoPrecedente.ElencoPeriodi.Bottom, "riquadro anno alto " + m.AnnoPrecedente.Height);
                    // Both steps are concatenated, so either step's messages fail the assertion.
                    Assert.Equal("", Errori(s, a, m, 0) + Errori(s, a, m, 1));
                    EsitoInserimentoDichiarazione esito = Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, a, m);
                    Assert.Equal(0, esito.Codice);
                    Assert.Equal(1L, esito.Progressivo);
                }

                // A new set of controls is used, so the values below come from the database.
                using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                {
                    new GestioneTabDichiarazioni().GetDatiDichiarazioneICRIC(s, a, m, 1);

                    Assert.Equal(new[] { "12345678", "0100", "ROSSI", "MARIO", s.CodiceFiscale, "BIANCHI", "GIOVANNI", "BNCGNN75D12F205L", "RM", "ROMA", "00100", "VIA ROMA 1", "061234567" },
                        new[] { a.Certificato, a.Sede, a.Cognome, a.Nome, a.CodiceFiscaleRientrato, a.RappLegale.Cognome, a.RappLegale.Nome, a.RappLegale.CodiceFiscale,
                                a.ResidenzaDichiarante.Provincia, a.ResidenzaDichiarante.Comune, a.ResidenzaDichiarante.CAP, a.ResidenzaDichiarante.Indirizzo, a.ContattiDichiarante.Telefono });
                    Assert.True(a.FlagRappresentanteLegale);
                    Assert.Equal(new[] { "R", "BNCGNN75D12F205L" }, new[] { a.SoggettoPresentazione.Tipo, a.SoggettoPresentazione.CodiceFiscale });
                    Assert.True(m.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente);
                    // The other previous-year option and both current-year options must stay
                    // unset.
                    Assert.False(m.AnnoPrecedente.IsNoRicovero || m.AnnoCorrente.IsStatoRicoveratoAnnoCorrente || m.AnnoCorrente.IsNoRicovero);
                    Assert.Equal(new[] { "20120301-20120531" }, Periodi(m.AnnoPrecedente));
                    Assert.Equal("", Errori(s, a, m, 0) + Errori(s, a, m, 1));

                    new Report.StampaModelloICRIC(s, a, m);
                    Assert.NotEmpty(Directory.GetFiles(Path.Combine(db.Cartella, "PDF"), "pdf_*.pdf"));

                    string xml = new frmCreaPacchetto().GetXmlDichiarazione(s.FlagModello, a, s, m);
                    Assert.True(ValidatoreXsd.ValidaXmlDichiarazione(xml), ValidatoreXsd.ErrorMessage);
                    // With the "stato ricoverato" option, the XML must carry FlagRicovero_ICRIC 3
                    // and the period start as yyyyMMdd.
                    Assert.Contains("<FlagRicovero_ICRIC>3</FlagRicovero_ICRIC>", xml);
                    Assert.Contains("<DataInizio_ICRIC>20120301</DataInizio_ICRIC>", xml);
                }
            }
        }

        [Fact]
        public void Modifica_RiscriveUnSoloInsiemeDiRighe_EliminaLeToglieTutte()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = S(Stringa);
                using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                {
                    Compila(s, a, m);
                    Assert.Equal(0, Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, a, m).Codice);
                    // A second period is added after the insert, then saved as MODIFICA, which
                    // must keep PROGRESSIVO 1.
                    m.AnnoPrecedente.ElencoPeriodi.AddPeriodo(new DateTime(2012, 9, 1), new DateTime(2012, 9, 30));
                    EsitoInserimentoDichiarazione esito = Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA, s, a, m);
                    Assert.Equal(0, esito.Codice);
                    Assert.Equal(1L, esito.Progressivo);
                }
                // SQLite's || operator joins the four counts into one text, such as "1/2/2/1".
                string conta = "SELECT (SELECT COUNT(*) FROM DICHIARAZIONE) || '/' || (SELECT COUNT(*) FROM MODELLOICRIC) || '/' || (SELECT COUNT(*) FROM PERIODI) || '/' || (SELECT COUNT(*) FROM ANAGRAFICA)";
                // One declaration, two MODELLOICRIC rows, the two periods from March–May and
                // September, and one personal-data row.
                Assert.Equal("1/2/2/1", db.Leggi(conta).Rows[0][0].ToString());

                using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                {
                    new GestioneTabDichiarazioni().GetDatiDichiarazioneICRIC(s, a, m, 1);
                    Assert.Equal(new[] { "20120301-20120531", "20120901-20120930" }, Periodi(m.AnnoPrecedente));
                }

                Assert.Equal(0, new TabDichiarazione().DeleteIcric(s).Codice);
                // The delete must empty all four tables.
                Assert.Equal("0/0/0/0", db.Leggi(conta).Rows[0][0].ToString());
            }
        }

        /// <summary>Tab 0 ("Dati anagrafici"), as the form checks it through ucICRIC: one required field left empty.</summary>
        [Theory]
        [InlineData("Certificato", "Il campo 'Certificato' non può avere valore nullo.")]
        [InlineData("Cognome", "Il campo 'Cognome' non può avere valore nullo.")]
        [InlineData("CognomeRappresentante", "Il campo 'Cognome' non può avere valore nullo.")]
        [InlineData("Indirizzo", "Il campo Indirizzo non può avere valore nullo.")]
        [InlineData("Telefono", "Almeno uno dei campi Telefono, Cellulare, E-mail e Pec deve essere valorizzato.")]
        public void DatiAnagrafici_CampoObbligatorioVuoto_Rifiutato(string campo, string messaggio)
        {
            using (new BaseDatiDiProva())
            {
                Stringone s = S(Stringa);
                using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                {
                    Compila(s, a, m);
                    // The filled declaration passes first, so the message checked below comes only
                    // from the field cleared by the switch.
                    Assert.Equal("", Errori(s, a, m, 0));
                    switch (campo)
                    {
                        case "Certificato": a.Certificato = ""; break;
                        case "Cognome": a.Cognome = ""; break;
                        case "CognomeRappresentante": a.RappLegale.Cognome = ""; break;
                        case "Indirizzo": a.ResidenzaDichiarante.Indirizzo = ""; break;
                        case "Telefono": a.ContattiDichiarante.Telefono = ""; break;
                    }
                    // The whole text must equal one message, so any extra error fails the test.
                    // The representative's surname gives the same text as the holder's.
                    Assert.Equal(messaggio, Errori(s, a, m, 0));
                }
            }
        }

        /// <summary>A holder who turns 18 later this year is still a minor when tab 0 is checked.</summary>
        [Fact]
        public void DatiAnagrafici_DiciottoAnniNonAncoraCompiuti_Minore()
        {
            using (new BaseDatiDiProva())
            {
                Stringone s = S(Stringa);
                using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                {
                    Compila(s, a, m);
                    // Born one day after today's date 18 years ago, so the eighteenth birthday is
                    // tomorrow.
                    a.DataNascita = DateTime.Today.AddYears(-18).AddDays(1);
                    // Errori is called only so that Assegna recomputes IsMinore; its messages are
                    // ignored.
                    Errori(s, a, m, 0);
                    Assert.True(a.IsMinore);
                }
            }
        }

        /// <summary>Tab 1 ("Ricoveri"): the previous year needs an option, and "E' stato ricoverato" needs a period.</summary>
        [Theory]
        [InlineData(false, "Nessuna opzione selezionata per l'anno 2012.")]
        [InlineData(true, "Nessun periodo dichiarato per l'opzione 'E' stato ricoverato' per l'anno 2012.")]
        public void Ricoveri_AnnoPrecedenteIncompleto_Rifiutato(bool ricoverato, string messaggio)
        {
            using (new BaseDatiDiProva())
            {
                Stringone s = S(Stringa);
                using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                {
                    // Filled without a period. With ricoverato false no option is set, and with
                    // true the option has no period; both messages name 2012.
                    Compila(s, a, m, false);
                    m.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente = ricoverato;
                    Assert.Equal(messaggio, Errori(s, a, m, 1));
                }
            }
        }

        /// <summary>The same holder with both kinds of ICRIC at the same PROGRESSIVO: each reload gets its own rows.</summary>
        [Fact]
        public void Rilettura_ConAccompagnamentoEFrequenza_PrendeLeRigheDellaPropriaIndennita()
        {
            using (new BaseDatiDiProva())
            {
                // Both strings belong to the same holder, with the accompagnamento and frequenza
                // indennità.
                Stringone acc = S(Stringa), freq = S(StringaFrequenza);
                using (Form host = Crea(acc, out ucAnagrafica a, out ucICRIC m))
                {
                    Compila(acc, a, m);
                    Assert.Equal(1L, Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, acc, a, m).Progressivo);
                }
                using (Form host = Crea(freq, out ucAnagrafica a, out ucICRIC m))
                {
                    Compila(freq, a, m);
                    // The frequenza declaration also sets "no stay". On reload it must show that
                    // option alone and no period.
                    m.AnnoPrecedente.IsNoRicovero = true;
                    // The second insert also gets PROGRESSIVO 1, so each indennità is numbered on
                    // its own.
                    Assert.Equal(1L, Salva(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, freq, a, m).Progressivo);
                }

                foreach (Stringone s in new[] { freq, acc })
                    using (Form host = Crea(s, out ucAnagrafica a, out ucICRIC m))
                    {
                        // The model rows are read directly for PROGRESSIVO 1. Frequenza is read
                        // first, so a reload taking the wrong indennità's rows would show the stay
                        // and period.
                        new TabICRIC().GetDatiModello(1, s, m);
                        bool accompagnamento = s.Flagindennita == 1;
                        Assert.Equal(accompagnamento, m.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente);
                        Assert.Equal(!accompagnamento, m.AnnoPrecedente.IsNoRicovero);
                        // The accompagnamento reload has one period, and the frequenza reload has
                        // none.
                        Assert.Equal(accompagnamento ? 1 : 0, m.AnnoPrecedente.ElencoPeriodi.GetMaxPeriodi());
                    }
            }
        }
    }
}
