/*
 * Drives the program's startup, batch mode and configuration forms, reaching their private
 * controls and methods by reflection, then checks what they wrote to the user settings, to
 * Program's static paths and to the test database. Forms are shown without blocking and the
 * message queue is pumped by hand, so Load handlers and button clicks have run before each
 * assertion. Dialogs opened during startup are closed by WinForms timers that tick inside that
 * pumping. The class shares the BaseDatiDiProva collection, so its tests never run alongside other
 * tests that repoint PathDB, and Dispose resets the settings after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.Front_End.Acquisizione;
using Xunit;
using Impostazioni = Dichiarazioni2014.Properties.Settings;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// Avvio (modalità batch e finestra), configurazione di fornitore, acquisitore, base dati e cartelle, uscita.
    /// Le form girano sotto Xvfb; le impostazioni salvate vengono riportate ai valori predefiniti alla fine.
    /// </summary>
    [Collection(BaseDatiDiProva.Collezione)]
    public class AvvioEConfigurazioneTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so every test
        /// starts from the default settings whatever the previous one saved.
        /// </summary>
        public void Dispose() { Impostazioni.Default.Reset(); }

        /// <summary>
        /// Reads a private instance field by name, such as a designer control; a misspelt or
        /// renamed name makes GetField return null and the call throw at once.
        /// </summary>
        private static T Campo<T>(object o, string nome) { return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        /// <summary>
        /// Invokes a parameterless private instance method and returns its boxed result; an
        /// exception thrown inside arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Chiama(object o, string metodo) { return o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null); }
        /// <summary>
        /// Show is non-modal and DoEvents runs the queued Load and layout messages, so the controls
        /// hold their loaded values when the helper returns the same form.
        /// </summary>
        private static T Apri<T>(T form) where T : Form { form.Show(); Application.DoEvents(); return form; }

        /// <summary>
        /// With a folder as its argument, Main validates every package in it, writes an outcome
        /// under Controllo/Esito and a transmission file under Trasm, and moves each source to Elab
        /// or ElabConErrori.
        /// </summary>
        [Fact]
        public void ModalitaBatch_ValidaOgniPacchettoDellaCartella()
        {
            // A GUID in "N" format gives a fresh folder name on every run, so leftovers from an
            // earlier run cannot be mistaken for output.
            string cartella = Path.Combine(Path.GetTempPath(), "batch_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            // The original console streams are kept so that finally can restore them even when an
            // assertion fails.
            TextReader inPrima = Console.In; TextWriter outPrima = Console.Out; var uscita = new StringWriter();
            try
            {
                File.WriteAllText(Path.Combine(cartella, "buono.xml"), PacchettiDiProva.Iclav());
                // The category is changed from 044 to 077 to make this package fail with M70; its
                // upper-case extension checks that the batch also picks up .XML files.
                File.WriteAllText(Path.Combine(cartella, "cattivo.XML"), PacchettiDiProva.Iclav("<Categoria>044</Categoria>", "<Categoria>077</Categoria>"));
                // An empty input makes any console read return at once instead of waiting for a
                // key.
                Console.SetIn(new StringReader("")); Console.SetOut(uscita);
                // Main is private and static; the string array is wrapped in an object array so
                // that it arrives as the single args parameter rather than being spread.
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { cartella } });

                string controllo = Path.Combine(cartella, "Controllo");
                Assert.Contains("Elaborazione terminata.", uscita.ToString());
                Assert.Contains("00 | Esito Corretto", File.ReadAllText(Path.Combine(controllo, "Esito", "buono.txt")));
                Assert.Contains("M70", File.ReadAllText(Path.Combine(controllo, "Esito", "cattivo.txt")));
                Assert.True(File.Exists(Path.Combine(controllo, "Trasm", "buono.M3C")));
                Assert.True(File.Exists(Path.Combine(controllo, "Elab", "buono.xml")));
                Assert.True(File.Exists(Path.Combine(controllo, "ElabConErrori", "cattivo.XML")));
                // Both sources must have been moved, leaving no file at the top level of the
                // folder.
                Assert.Empty(Directory.GetFiles(cartella));
            }
            finally
            {
                Console.SetIn(inPrima); Console.SetOut(outPrima);
                Directory.Delete(cartella, true);
            }
        }

        [Fact]
        public void GetAppPath_TieneLeMaiuscoleETaglia_A_Bin()
        {
            string eseguibile = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            // The expected value cuts the executable folder just after the separator before the
            // last "bin" segment and keeps that separator: "/w/Dich/bin/Debug" gives "/w/Dich/".
            string atteso = eseguibile.Substring(0, eseguibile.LastIndexOf(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar) + 1);

            Assert.Equal(atteso, Program.GetAppPath());
        }

        [Fact]
        public void ReloadConfiguration_CostruisceIPercorsiDalleImpostazioni()
        {
            Impostazioni s = Impostazioni.Default;
            // When the IsDefault flags are false, ReloadConfiguration copies the stored paths as
            // they are.
            s.IsDefaultDb = false; s.PathDB = "/altrove/db.sdf";
            s.IsDefaultPacchettiSbloccati = false; s.PathPacchettiSbloccati = "/altrove/sbloccati";

            Program.ReloadConfiguration();

            Assert.Equal("/altrove/db.sdf", Program.PercorsoDB);
            // Default folders are the application path plus a relative path with Windows
            // separators, joined as text even on Unix.
            Assert.Equal(Program.GetAppPath() + "PACCHETTI\\CREATI", Program.PercorsoPacchettiCreati);
            Assert.Equal("/altrove/sbloccati", Program.PercorsoPacchettiSbloccati);
            Assert.Equal(Program.GetAppPath() + "LogErrori\\", Program.PercorsoLogErrori);

            // Switching the flag back on makes the database path derive from the application
            // folder, and the derived value is written back into PathDB.
            s.IsDefaultDb = true;
            Program.ReloadConfiguration();
            Assert.Equal(Program.GetAppPath() + "Database\\Dichiarazioni2014.sdf", Program.PercorsoDB);
            Assert.Equal(Program.PercorsoDB, s.PathDB);
        }

        [Fact]
        public void Impostazioni_SalvateERilette_TengonoAncheIValoriPredefiniti()
        {
            // Mono non salva le impostazioni dell'utente che il .config dell'eseguibile elenca.
            Assert.DoesNotContain("<userSettings>", File.ReadAllText(typeof(Program).Assembly.Location + ".config"));
            // Senza il file dell'utente (<dati>/<società>/<assembly>_.../user.config) ogni impostazione vale il predefinito, come al primo avvio.
            string dati = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Two levels are scanned because user settings sit under a company folder and then an
            // assembly folder.
            foreach (string d in Directory.GetDirectories(dati).SelectMany(Directory.GetDirectories).Where(d => Path.GetFileName(d).StartsWith(GetType().Assembly.GetName().Name + "_")))
                Directory.Delete(d, true);
            Impostazioni s = Impostazioni.Default;
            // Reload drops any value that earlier tests left cached in Default, so the first read
            // sees the defaults.
            s.Reload();
            Assert.Equal("PACCHETTI\\CREATI", s.PathPacchettiCreati);
            s.Cognome = "ROSSI";
            s.Save();
            // Save followed by Reload round-trips through user.config; the later assertions check
            // that saving one value keeps the untouched ones at their defaults.
            s.Reload();

            Assert.Equal("ROSSI", s.Cognome);
            Assert.Equal("PACCHETTI\\CREATI", s.PathPacchettiCreati);
            Assert.Equal("000", s.UtentePerif);
            Assert.Equal("1", s.CodRecapito);
            Assert.True(s.IsDefaultDb);
        }

        [Fact]
        public void Avvio_AprelAcquisitoreELaFinestra_EsciETastoEsciLaChiudono()
        {
            using (var db = new BaseDatiDiProva())
            {
                // The same startup runs twice, once for the menu item and once for the toolbar
                // button, and each must dispose the main window.
                foreach (string comando in new[] { "esciToolStripMenuItem", "tsLogOut" })
                {
                    // Marks the supplier as configured before each startup; the test then expects
                    // the acquirer form to appear during startup.
                    Impostazioni.Default.IsFornittoreNonImpostato = false;
                    bool acquisitoreAperto = false;
                    // A WinForms timer ticks on the UI thread during the message pumping of Show
                    // and DoEvents, so it can close the acquirer form that startup opens and
                    // record that it appeared.
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (o, e) =>
                    {
                        // ToList copies OpenForms first, because closing a form changes the
                        // collection while it is being enumerated.
                        foreach (Form f in Application.OpenForms.OfType<frmConfigurazioneSoggettoAcquisizione>().ToList()) { acquisitoreAperto = true; f.Close(); }
                    };
                    timer.Start();
                    Main main = Apri(new Main());
                    // The timer is disposed once the window is up, so it cannot close forms that
                    // later steps open.
                    timer.Dispose();

                    Assert.True(acquisitoreAperto);
                    // MDIform is the static reference to the current main window, and it must be
                    // this instance.
                    Assert.Same(main, Main.MDIform);
                    Assert.True(main.Visible);
                    ((ToolStripItem)Campo<object>(main, comando)).PerformClick();
                    Application.DoEvents();
                    Assert.True(main.IsDisposed);
                }

                // Con una base dati che non si apre: il messaggio, poi la finestra si chiude senza eccezioni.
                Impostazioni.Default.PathDB = Path.Combine(db.Cartella, "manca.sdf");
                // Every open form other than Main is closed and its title recorded; the warning
                // box about the missing database must be among them.
                string titolo = null;
                var chiudi = new Timer { Interval = 50 };
                chiudi.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is Main)).ToList()) { titolo = f.Text; f.Close(); }
                };
                chiudi.Start();
                Main fallita = Apri(new Main());
                chiudi.Dispose();

                Assert.Equal("ATTENZIONE!", titolo);
                Assert.True(fallita.IsDisposed);
            }
        }

        /// <summary>
        /// Fills the supplier form with the given type, code, office and domiciliation, plus fixed
        /// valid names, address and contacts, so each case changes only the fields under test;
        /// nothing is saved until the caller clicks.
        /// </summary>
        private static frmConfigurazioneDatiUtente Fornitore(int tipoUtente, int tipoCodice, string codice, string ufficio, int domiciliazione)
        {
            var f = Apri(new frmConfigurazioneDatiUtente());
            Campo<ComboBox>(f, "cmbTipoUtente").SelectedIndex = tipoUtente;
            Campo<ComboBox>(f, "cmbCodFisPartitaIva").SelectedIndex = tipoCodice;
            Campo<TextBox>(f, "txtCodFisIVA").Text = codice;
            Campo<TextBox>(f, "txtCodUtentePerif").Text = ufficio;
            Campo<ComboBox>(f, "cmbDomiciliazione").SelectedIndex = domiciliazione;
            Campo<TextBox>(f, "txtDenominazione").Text = "CAF PROVA";
            Campo<TextBox>(f, "txtCognome").Text = "ROSSI";
            Campo<TextBox>(f, "txtNome").Text = "MARIO";
            var sede = Campo<ucDatiResidenza>(f, "ucDatiResidenza");
            sede.Indirizzo = "VIA ROMA 1"; sede.CAP = "00100";
            var contatti = Campo<ucContatti>(f, "ucContatti");
            contatti.Email = "caf@example.it"; contatti.Telefono = "0612345678";
            return f;
        }

        [Theory]
        [InlineData(0, 0, "RSSMRA50A01H501O", "000", 0)] // CAF con codice fiscale
        [InlineData(0, 1, "12345678901", "005", 1)]      // CAF con partita iva, ufficio periferico
        [InlineData(3, 1, "12345678901", "3", 0)]        // consulente del lavoro
        public void Fornitore_SalvatoERiaperto(int tipoUtente, int tipoCodice, string codice, string ufficio, int domiciliazione)
        {
            using (new BaseDatiDiProva())
            {
                var f = Fornitore(tipoUtente, tipoCodice, codice, ufficio, domiciliazione);
                Campo<Button>(f, "btnConferma").PerformClick();
                Application.DoEvents();

                Impostazioni s = Impostazioni.Default;
                Assert.True(f.IsDisposed);
                Assert.False(s.IsFornittoreNonImpostato);
                // Only type indices 0 and 3 occur here: 0 is stored as "CAF" and 3 as "LPR".
                Assert.Equal(tipoUtente == 0 ? "CAF" : "LPR", s.TipoFornitore);
                Assert.Equal(codice, s.CodiceFornitore);
                Assert.Equal(ufficio, s.UtentePerif);
                // The stored domiciliation is the combo index plus one, so index 1 is saved as 2.
                Assert.Equal(domiciliazione + 1, s.Domiciliazione);
                Assert.Equal("VIA ROMA 1", s.Indirizzo);

                // A new form instance loads from the saved settings, which proves the values
                // round-trip.
                var g = Apri(new frmConfigurazioneDatiUtente());
                Assert.Equal(tipoUtente, Campo<ComboBox>(g, "cmbTipoUtente").SelectedIndex);
                Assert.Equal(codice, Campo<TextBox>(g, "txtCodFisIVA").Text);
                Assert.Equal(ufficio, Campo<TextBox>(g, "txtCodUtentePerif").Text);
                Assert.Equal(domiciliazione, Campo<ComboBox>(g, "cmbDomiciliazione").SelectedIndex);
                Assert.Equal("caf@example.it", Campo<ucContatti>(g, "ucContatti").Email);
                g.Close();
            }
        }

        /// <summary>
        /// Each case breaks one rule starting from valid data: a wrong check character, a 10-digit
        /// VAT number, office "000" with a non-central domiciliation, office "005" with a central
        /// one, a two-digit office code, or a missing e-mail or phone.
        /// </summary>
        [Theory]
        [InlineData(0, 0, "RSSMRA50A01H501X", "000", 0, "", "Codice fiscale immesso non valido.")]
        [InlineData(0, 1, "1234567890", "000", 0, "", "Partita iva immessa non valida.")]
        [InlineData(0, 1, "12345678901", "000", 1, "", "domiciliazione deve essere centrale")]
        [InlineData(0, 1, "12345678901", "005", 0, "", "non può essere centrale")]
        [InlineData(0, 1, "12345678901", "05", 1, "", "Valore del codice ufficio periferico non valido.")]
        [InlineData(0, 0, "RSSMRA50A01H501O", "000", 0, "email", "Almeno uno dei campi E-mail e Pec")]
        [InlineData(0, 0, "RSSMRA50A01H501O", "000", 0, "telefono", "Uno dei campi Telefono, Cellulare e Fax")]
        public void Fornitore_Rifiutato(int tipoUtente, int tipoCodice, string codice, string ufficio, int domiciliazione, string vuoto, string messaggio)
        {
            using (new BaseDatiDiProva())
            {
                var f = Fornitore(tipoUtente, tipoCodice, codice, ufficio, domiciliazione);
                if (vuoto == "email") Campo<ucContatti>(f, "ucContatti").Email = "";
                if (vuoto == "telefono") Campo<ucContatti>(f, "ucContatti").Telefono = "";

                // The check is called directly, without the button, so nothing is saved; a
                // rejection has Codice -1 and its text in Descrizione.
                Esito esito = (Esito)Chiama(f, "ControllaValoriImmessi");
                f.Close();

                Assert.Equal(-1, esito.Codice);
                Assert.Contains(messaggio, esito.Descrizione);
            }
        }

        /// <summary>
        /// Fills the acquirer form without confirming it; the caller decides whether to click or to
        /// call the check.
        /// </summary>
        private static frmConfigurazioneSoggettoAcquisizione Acquisitore(string cf, string cognome, string nome, DateTime nascita)
        {
            var f = Apri(new frmConfigurazioneSoggettoAcquisizione());
            Campo<TextBox>(f, "txtCodiceFiscale").Text = cf;
            Campo<TextBox>(f, "txtCognome").Text = cognome;
            Campo<TextBox>(f, "txtNome").Text = nome;
            Campo<DateTimePicker>(f, "dtpDataNascita").Value = nascita;
            return f;
        }

        [Fact]
        public void Acquisitore_SalvatoEAttivo_RiapertoEScrittoNellaDichiarazione()
        {
            using (var db = new BaseDatiDiProva())
            {
                // Two acquirers are confirmed in turn. The second becomes active, and the first
                // stays in the table marked ELIMINATO, whose bit value reads back as "True".
                Campo<Button>(Acquisitore("VRDLGU60B02F205T", "VERDI", "LUIGI", new DateTime(1960, 2, 2)), "btnConferma").PerformClick();
                Campo<Button>(Acquisitore("RSSMRA50A01H501O", "ROSSI", "MARIO", new DateTime(1950, 1, 1)), "btnConferma").PerformClick();
                Application.DoEvents();

                SoggettoAcquisitore attivo = new TabSoggettoAcquisitore().GetSoggettoAcquisitoreAttivo();
                Assert.Equal("RSSMRA50A01H501O", attivo.CodiceFiscale);
                Assert.Equal(new DateTime(1950, 1, 1), attivo.DataNascita);
                Assert.Equal("True", db.Leggi("SELECT ELIMINATO FROM SOGGETTOACQUISITORE WHERE CODICEFISCALE = 'VRDLGU60B02F205T'").Rows[0][0].ToString());

                var g = Apri(new frmConfigurazioneSoggettoAcquisizione());
                Assert.Equal("RSSMRA50A01H501O", Campo<TextBox>(g, "txtCodiceFiscale").Text);
                Assert.Equal("MARIO", Campo<TextBox>(g, "txtNome").Text);
                g.Close();

                // La dichiarazione salvata dopo porta il codice fiscale dell'acquisitore attivo.
                new DataCE().ApplicaAggiornamentiDB(); // come all'avvio
                // The schema update and the models instance are set up as at startup before a
                // declaration is built.
                ModelliDichiarazione.getInstance();
                var stringone = new Stringone("RSSMRA50A01H501O31200T");
                var anagrafica = new ucAnagrafica();
                new TabAnagrafica().GetUltimiDatiAnagrafica(stringone, ref anagrafica, "", "");
                // GetSqlInsertDichiarazione is private and only returns SQL, so the test runs that
                // SQL itself with progressive 1 and reads back the acquirer column it filled.
                string insert = (string)typeof(TabDichiarazione).GetMethod("GetSqlInsertDichiarazione", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(new TabDichiarazione(), new object[] { stringone, anagrafica, 1L });
                db.Esegui(insert);
                Assert.Equal("RSSMRA50A01H501O", db.Leggi("SELECT SOGGACQCODICEFISCALE FROM DICHIARAZIONE").Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// The rejected cases are a wrong check character, a non-alphanumeric character, a blank
        /// surname, a surname that does not match the code's letters, and a birth day that does not
        /// match the 01 in the code.
        /// </summary>
        [Theory]
        [InlineData("RSSMRA50A01H501X", "ROSSI", "MARIO", 1, "Il valore immesso per 'Codice fiscale' non è valido.")]
        [InlineData("RSSMRA50A01H5-1O", "ROSSI", "MARIO", 1, "Il valore immesso per 'Codice fiscale' non è valido.")]
        [InlineData("RSSMRA50A01H501O", " ", "MARIO", 1, "Il campo cognome non può avere valore nullo.")]
        [InlineData("RSSMRA50A01H501O", "VERDI", "MARIO", 1, "cognome non valido")]
        [InlineData("RSSMRA50A01H501O", "ROSSI", "MARIO", 2, "data di nascita non valida")]
        public void Acquisitore_Rifiutato(string cf, string cognome, string nome, int giorno, string messaggio)
        {
            using (new BaseDatiDiProva())
            {
                var f = Acquisitore(cf, cognome, nome, new DateTime(1950, 1, giorno));
                // Unlike the supplier form, this check returns its message as a plain string.
                string esito = (string)Chiama(f, "ControllaValoriImmessi");
                f.Close();

                Assert.Contains(messaggio, esito);
                // With no acquirer saved, the active one comes back with an empty codice fiscale
                // rather than null.
                Assert.Equal("", new TabSoggettoAcquisitore().GetSoggettoAcquisitoreAttivo().CodiceFiscale);
            }
        }

        [Fact]
        public void BaseDati_SalvataEUsataDaTuttiIPercorsi()
        {
            using (var primo = new BaseDatiDiProva())
            using (var secondo = new BaseDatiDiProva())
            {
                // The second BaseDatiDiProva constructor pointed both values at itself, so they
                // are set back to the first before the form reads them.
                Impostazioni.Default.PathDB = primo.Percorso; Program.PercorsoDB = primo.Percorso;
                // The row exists only in the second database, so finding it after the switch
                // proves that later queries use the new path.
                secondo.Esegui("INSERT INTO SOGGETTOACQUISITORE (ID, CODICEFISCALE, COGNOME, NOME, DATANASCITA, ELIMINATO) VALUES (1, 'RSSMRA50A01H501O', 'ROSSI', 'MARIO', '1950-01-01', 0)");
                var f = Apri(new frmConfiguraBaseDati());
                Assert.Equal(primo.Percorso, Campo<TextBox>(f, "txtPercorsoDb").Text);

                Campo<TextBox>(f, "txtPercorsoDb").Text = secondo.Percorso;
                Campo<Button>(f, "btnConferma").PerformClick();
                Application.DoEvents();

                Assert.True(f.IsDisposed);
                Assert.False(Impostazioni.Default.IsDefaultDb);
                Assert.Equal(secondo.Percorso, Impostazioni.Default.PathDB);
                Assert.Equal(secondo.Percorso, Program.PercorsoDB);
                Assert.Equal("RSSMRA50A01H501O", new TabSoggettoAcquisitore().GetSoggettoAcquisitoreAttivo().CodiceFiscale);
            }
        }

        [Fact]
        public void CartellePacchetti_SalvaSoloQuelleCambiate()
        {
            Impostazioni s = Impostazioni.Default;
            // Rebuilds Program's paths from the settings, replacing the temporary folders that
            // BaseDatiDiProva set in earlier tests.
            Program.ReloadConfiguration();
            var f = Apri(new frmConfiguraCartellaPacchetti());
            Assert.Equal(Program.GetAppPath() + "PACCHETTI\\CREATI", Campo<TextBox>(f, "txtPacchettiCreati").Text);

            Campo<TextBox>(f, "txtPacchettiImportati").Text = "/altrove/importati";
            Campo<Button>(f, "btnConferma").PerformClick();
            Application.DoEvents();

            Assert.True(f.IsDisposed);
            Assert.False(s.IsDefaultPacchettiImportati);
            Assert.Equal("/altrove/importati", Program.PercorsoPacchettiImportati);
            // Only the edited folder loses its default flag; the others keep their relative stored
            // values while Program resolves them against the application path.
            Assert.True(s.IsDefaultPacchettiCreati && s.IsDefaultPacchettiSbloccati && s.IsDefaultPathAllegati);
            Assert.Equal("PACCHETTI\\CREATI", s.PathPacchettiCreati);
            Assert.Equal(Program.GetAppPath() + "PACCHETTI\\SBLOCCATI", Program.PercorsoPacchettiSbloccati);
        }
    }
}
