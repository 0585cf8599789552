/*
 * Tests the package workflow through the program's own forms: searching and unlocking a
 * declaration, creating an M3C package, unlocking a package from a file, adding and removing the
 * head and tail, and checking imported packages. Apri opens each form as an MDI child of a hidden
 * Main and runs its Load by reflection; Campo reads private controls and Chiama invokes private
 * handlers. Messaggi wraps any action so that the message boxes it opens are read and confirmed by
 * a timer, and their texts are returned. Database rows are inserted as SQL built by Riga.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.Front_End;
using ValidazioneDichiarazioneResponsabilita;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// Ricerca/sblocco di una dichiarazione, creazione, sblocco e controllo dei pacchetti, attraverso
    /// le form del programma (xvfb-run, MONO_IOMAP=all).
    /// </summary>
    [Collection(BaseDatiDiProva.Collezione)]
    public class PacchettiTests
    {
        /// <summary>
        /// Fiscal code for most inserted rows; the search in the first test uses one of its
        /// prefixes.
        /// </summary>
        private const string CF = "RSSMRA50A01H501O";
        private const string StringaIclav2 = "RSSMRA60A01H501Q31200Z"; // ROSSI MARIO nato nel 1960

        // ---- Ricerca / Sblocca dichiarazione ----

        [Fact]
        public void Ricerca_TrovaOgniTipoDiModelloPerCodiceFiscale_ESbloccaQuellaImpacchettata()
        {
            using (var db = new BaseDatiDiProva())
            {
                // The saved ICLAV row has controcodice 'T', the first letter expected from the
                // search.
                long prog = DichiarazioniDiProva.SalvaIclav(Stringone(DichiarazioniDiProva.StringaIclav));
                // ICRIC frequenza e accompagnamento (con la riga del modello della join), ACC pensione e assegno sociale, un altro codice fiscale.
                db.Esegui(Riga(CF, 1, 2, 0, "A", 1) + Riga(CF, 1, 1, 0, "B", 1) + Riga(CF, 4, 0, 1, "C", 1) + Riga(CF, 4, 0, 2, "D", 1) + Riga("VRDLCU70A01H501X", 2, 0, 0, "E", 1)
                    + "INSERT INTO MODELLOICRIC (FLAGMODELLO, CODICEFISCALE, ANNOEMISSIONE, PROGRESSIVO, FLAGANNO, FLAGINDENNITA) VALUES (1, '" + CF + "', 2013, 1, 0, 2), (1, '" + CF + "', 2013, 1, 0, 1);");
                // Every row, including the one for the other fiscal code, is marked as packaged in
                // P1 with a date.
                db.Esegui("UPDATE DICHIARAZIONE SET PACCHETTO = 'P1', DATAPACCHETTO = '2013-05-20'");

                using (var f = Apri(new frmRicercaDichiarazione()))
                {
                    var combo = Campo<ComboBox>(f, "cmbTipoModello");
                    Campo<TextBox>(f, "txtCodiceFiscale").Text = "RSSMRA";
                    string[] trovati = new string[combo.Items.Count];
                    for (int i = 0; i < combo.Items.Count; i++)
                    {
                        combo.SelectedIndex = i;
                        Chiama(f, "btnRicerca_Click", null, EventArgs.Empty);
                        // Cell 6 is read as the controcodice, so each search yields the letters of
                        // the rows it found. One letter per combo item proves that each model type
                        // finds only its own row, and that row E, with the other fiscal code, is
                        // never found.
                        trovati[i] = string.Join(",", Campo<DataGridView>(f, "dgvRicercaDichiarazioni").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value));
                    }
                    Assert.Equal(new[] { "T", "A", "B", "C", "D" }, trovati);
                    // Searching again on the first type (ICLAV) and showing it opens
                    // frmDichiarazioneICLAV in read-only mode, because the declaration is
                    // packaged.
                    combo.SelectedIndex = 0;
                    Chiama(f, "btnRicerca_Click", null, EventArgs.Empty);
                    Chiama(f, "btnMostraDichiarazione_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new object[] { GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA, "P1", prog }, MostrataEChiusa());

                // Sblocco (confermato) della sola ICLAV: la ricerca la rimostra senza pacchetto e si apre in modifica.
                using (var f = Apri(new frmRicercaDichiarazione()))
                {
                    Campo<ComboBox>(f, "cmbTipoModello").SelectedIndex = 0;
                    Chiama(f, "btnRicerca_Click", null, EventArgs.Empty);
                    Assert.True(Campo<Button>(f, "btnSbloccaDichiarazione").Enabled);
                    // Exactly one message box appears during the unlock, and Messaggi answers it
                    // with OK.
                    Assert.Single(Messaggi(() => Chiama(f, "btnSbloccaDichiarazione_Click", null, EventArgs.Empty)));
                    // Cell 8 now holds DBNull, and the unlock button is disabled for the unlocked
                    // row.
                    Assert.Equal(DBNull.Value, Campo<DataGridView>(f, "dgvRicercaDichiarazioni").Rows[0].Cells[8].Value);
                    Assert.False(Campo<Button>(f, "btnSbloccaDichiarazione").Enabled);
                    // Only row 'T' loses package and date; the other five of the six packaged rows
                    // keep P1.
                    Assert.Equal(1, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE CONTROCODICE = 'T' AND PACCHETTO IS NULL AND DATAPACCHETTO IS NULL").Rows.Count);
                    Assert.Equal(5, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO = 'P1'").Rows.Count);
                    Chiama(f, "btnMostraDichiarazione_Click", null, EventArgs.Empty);
                }
                // Once unlocked, the same declaration opens for editing, with an empty package
                // name.
                Assert.Equal(new object[] { GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA, "", prog }, MostrataEChiusa());
            }
        }

        /// <summary>La form ICLAV che la ricerca ha aperto: accesso, pacchetto e progressivo; poi la chiude.</summary>
        private static object[] MostrataEChiusa()
        {
            // Exactly one ICLAV child must be open; disposing it also closes it.
            using (var iclav = Main.MDIform.MdiChildren.OfType<frmDichiarazioneICLAV>().Single())
                return new object[] { iclav.TIPO_ACCESSO_MODELLO, iclav.NomePacchetto, iclav.Progressivo };
        }

        // ---- Creazione e sblocco del pacchetto ----

        [Fact]
        public void CreaPacchetto_DueDichiarazioni_M3CValidoESegnato_PoiLoSbloccoLeLiberaESpostaIlFile()
        {
            using (var db = new BaseDatiDiProva())
            {
                // The supplier settings are filled before the package is created.
                Fornitore();
                DichiarazioniDiProva.SalvaIclav(Stringone(DichiarazioniDiProva.StringaIclav));
                DichiarazioniDiProva.SalvaIclav(Stringone(StringaIclav2));

                string m3c;
                using (var f = Apri(new frmCreaPacchetto()))
                {
                    var griglia = Campo<DataGridView>(f, "dgvElencoDichiarazioni");
                    var seleziona = Campo<CheckBox>(f, "chkSelezionaDichiarazioni");
                    Func<string> conteggio = () => Campo<Label>(f, "lblDichiarazioniSelezionate").Text;
                    // Selecting all gives ": 2" for the two saved declarations; clearing gives ":
                    // 0".
                    seleziona.Checked = true;
                    Assert.EndsWith(": 2", conteggio());
                    seleziona.Checked = false;
                    Assert.EndsWith(": 0", conteggio());
                    // Il click sulle caselle, una dopo l'altra: il conteggio segue ogni click.
                    for (int riga = 0; riga < 2; riga++)
                    {
                        // CurrentCell is set before the protected OnCellContentClick is invoked on
                        // the grid, as a real click would do; the count goes to 1, then 2.
                        griglia.CurrentCell = griglia.Rows[riga].Cells[0];
                        Chiama(griglia, "OnCellContentClick", new DataGridViewCellEventArgs(0, riga));
                        Assert.EndsWith(": " + (riga + 1), conteggio());
                    }
                    // Exactly one message, which announces the creation; afterwards the list is
                    // empty because packaged declarations are no longer listed.
                    List<string> messaggi = Messaggi(() => Chiama(f, "btnCreaPacchetto_Click", null, EventArgs.Empty));
                    Assert.Contains("Pacchetto creato", Assert.Single(messaggi));
                    Assert.Equal(0, Campo<DataTable>(f, "elencoDichiarazioni").Rows.Count);
                }
                // One file only in CREATI, with extension .M3C; its name without extension is the
                // package name stored on both rows.
                m3c = Assert.Single(Directory.GetFiles(Path.Combine(db.Cartella, "PACCHETTI", "CREATI")));
                string nome = Path.GetFileNameWithoutExtension(m3c);
                Assert.Equal(".M3C", Path.GetExtension(m3c));
                Assert.Equal(2, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO = '" + nome + "' AND DATAPACCHETTO IS NOT NULL").Rows.Count);

                string xml = new StreamReader(new MemoryStream(PacchettiDiProva.ContenutoM3C(m3c))).ReadToEnd();
                Assert.True(ValidatoreXsd.ValidaXmlDichiarazione(xml), string.Join(" | ", ValidatoreXsd.ErrorLog.Values.Cast<string>()));
                // The lines holding the Stringa tags are sorted before comparing, so the order of
                // the declarations in the package does not matter.
                string[] righe = xml.Split('\n').Where(r => r.Contains("Stringa")).Select(r => r.Trim()).ToArray();
                Assert.Equal(new[] { "<Stringa>" + DichiarazioniDiProva.StringaIclav + "</Stringa>", "<Stringa>" + StringaIclav2 + "</Stringa>" }, righe.OrderBy(r => r));
                // Il validatore riconosce il pacchetto fatto da questa procedura (P32).
                string cartella = Path.Combine(db.Cartella, "controllo");
                Directory.CreateDirectory(cartella);
                File.WriteAllText(Path.Combine(cartella, "pacchetto.xml"), xml);
                new ValidatoreDichiarazioni(cartella).ValidaSingoloFile(Path.Combine(cartella, "pacchetto.xml"));
                Assert.Contains("P32", File.ReadAllText(Path.Combine(cartella, "Controllo", "Esito", "pacchetto.txt")));

                // Unlocking clears package and date on every row, and moves the file from CREATI
                // to SBLOCCATI under the same name.
                List<string> esito = Sblocca(m3c);
                Assert.Equal(new[] { "Pacchetto sbloccato con successo." }, esito);
                Assert.Equal(0, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO IS NOT NULL OR DATAPACCHETTO IS NOT NULL").Rows.Count);
                Assert.False(File.Exists(m3c));
                Assert.True(File.Exists(Path.Combine(db.Cartella, "PACCHETTI", "SBLOCCATI", nome + ".M3C")));
            }
        }

        /// <summary>
        /// With 0 rows nothing can be selected; with 1001 the selection goes over the 1000 limit.
        /// Either way no package is created.
        /// </summary>
        [Theory]
        [InlineData(0, "Nessuna dichiarazione selezionata.")]
        [InlineData(1001, "al massimo 1000")]
        public void CreaPacchetto_SelezioneVuotaOTroppoGrande_RifiutataSenzaPacchetto(int righe, string messaggio)
        {
            using (var db = new BaseDatiDiProva())
            {
                if (righe > 0)
                    db.Esegui("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < " + righe + ") INSERT INTO DICHIARAZIONE (CODICEFISCALE, ANNO, TIPOPENSIONE, FLAGMODELLO, FLAGINDENNITA, FLAGASSEGNO, CONTROCODICE, PROGRESSIVO) SELECT '" + CF + "', 2013, 1, 2, 0, 0, 'T', i FROM n");
                // Row 'Z' is already in package P, so it is not listed; the listed count therefore
                // equals righe, and 'Z' stays the only row with a package.
                db.Esegui(Riga(CF, 2, 0, 0, "Z", 1) + "UPDATE DICHIARAZIONE SET PACCHETTO = 'P' WHERE CONTROCODICE = 'Z';");
                using (var f = Apri(new frmCreaPacchetto()))
                {
                    Assert.Equal(righe, Campo<DataTable>(f, "elencoDichiarazioni").Rows.Count); // le dichiarazioni già in un pacchetto non si elencano
                    // Select-all is ticked only when rows exist; with 0 rows nothing is selected.
                    Campo<CheckBox>(f, "chkSelezionaDichiarazioni").Checked = righe > 0;
                    Assert.Contains(messaggio, Assert.Single(Messaggi(() => Chiama(f, "btnCreaPacchetto_Click", null, EventArgs.Empty))));
                }
                Assert.Empty(Directory.GetFiles(Path.Combine(db.Cartella, "PACCHETTI", "CREATI")));
                Assert.Equal(1, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO IS NOT NULL").Rows.Count);
            }
        }

        [Theory]
        [InlineData("P1.M3C", "ALTRO", "Nessuna dichiarazione sbloccata.", false)] // il nome del file non è quello della dichiarazione
        [InlineData("P1.xml", "P1", "Pacchetto sbloccato con successo.", true)]    // un XML si legge così com'è e non si sposta
        public void SbloccaPacchetto_NomeDiversoOFileNonCompresso_RestaAlSuoPosto(string file, string pacchetto, string messaggio, bool sbloccata)
        {
            using (var db = new BaseDatiDiProva())
            {
                // Row 'T' is placed in package 'ALTRO' or 'P1', to test a package name that
                // matches the file name and one that does not.
                db.Esegui(Riga(CF, 2, 0, 0, "T", 1) + "UPDATE DICHIARAZIONE SET PACCHETTO = '" + pacchetto + "';");
                string percorso = Path.Combine(db.Cartella, "PACCHETTI", "CREATI", file);
                // An .M3C file is written compressed with head and tail, like a real package; the
                // .xml file is written as plain text.
                if (file.EndsWith(".M3C")) ScriviM3C(percorso, PacchettiDiProva.Iclav());
                else File.WriteAllText(percorso, PacchettiDiProva.Iclav());

                Assert.Equal(new[] { messaggio }, Sblocca(percorso));
                // In both cases the file stays in CREATI.
                Assert.True(File.Exists(percorso));
                Assert.Equal(sbloccata, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO IS NULL").Rows.Count == 1);
            }
        }

        /// <summary>Una chiave ripetuta con spazi nel tag si elenca una volta e la lettura prosegue fino all'ultima.</summary>
        [Fact]
        public void SbloccaPacchetto_ChiaveRipetutaConSpazi_SbloccaTutteLeDichiarazioni()
        {
            using (var db = new BaseDatiDiProva())
            {
                // Two rows in P1: 'T' with the first string and 'Z' with the second.
                db.Esegui(Riga(CF, 2, 0, 0, "T", 1) + Riga("RSSMRA60A01H501Q", 2, 0, 0, "Z", 1) + "UPDATE DICHIARAZIONE SET PACCHETTO = 'P1';");
                string stringa = "<Stringa>" + DichiarazioniDiProva.StringaIclav + "</Stringa>", spaziata = "<Stringa> " + DichiarazioniDiProva.StringaIclav + " </Stringa>";
                string percorso = Path.Combine(db.Cartella, "PACCHETTI", "CREATI", "P1.xml");
                // The package text has the first key written with spaces and repeated, followed by
                // a declaration for StringaIclav2; two unlocked rows prove that reading went past
                // the repeat to the last key.
                File.WriteAllText(percorso, PacchettiDiProva.Iclav(stringa, spaziata, "</Pacchetto>",
                    PacchettiDiProva.DichiarazioneIclav.Replace(stringa, spaziata) + PacchettiDiProva.DichiarazioneIclav.Replace(DichiarazioniDiProva.StringaIclav, StringaIclav2) + "</Pacchetto>"));

                Assert.Equal(new[] { "Pacchetto sbloccato con successo." }, Sblocca(percorso));
                Assert.Equal(2, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO IS NULL").Rows.Count);
            }
        }

        /// <summary>Un altro file scelto con "..." e non ancora aperto non si sblocca con le chiavi del pacchetto letto prima.</summary>
        [Fact]
        public void SbloccaPacchetto_AltroFileScelto_SbloccoDisattivatoFinoAllApertura()
        {
            using (var db = new BaseDatiDiProva())
            {
                string creati = Path.Combine(db.Cartella, "PACCHETTI", "CREATI"), p1 = Path.Combine(creati, "P1.xml"), p2 = Path.Combine(creati, "P2.xml");
                File.WriteAllText(p1, PacchettiDiProva.Iclav());
                File.WriteAllText(p2, PacchettiDiProva.Iclav());
                // PACCHETTI, the parent of CREATI, is set as the default folder for the form.
                Program.Global_DefaultPACCHETTI = Path.GetDirectoryName(creati);
                using (var f = Apri(new frmSbloccaPacchetti()))
                using (var t = new Timer { Interval = 100 })
                {
                    Campo<TextBox>(f, "txtPathPacchetto").Text = p1;
                    Chiama(f, "btnApriPacchetto_Click", null, EventArgs.Empty);
                    // Opening P1 enables the unlock button.
                    Assert.True(Campo<Button>(f, "btnSbloccaPacchetto").Enabled);
                    // La finestra di scelta del file (quella di Mono): il nome di P2, poi "Apri".
                    t.Tick += (s, e) =>
                    {
                        // The timer ticks while btnApri_Click shows Mono's modal file dialog,
                        // whose window type is "DialogForm". Its private owner field holds the
                        // FileDialog; the tick enters P2's path in that dialog's file name box and
                        // clicks its open button.
                        Form scelta = Application.OpenForms.Cast<Form>().FirstOrDefault(m => m.GetType().Name == "DialogForm");
                        if (scelta == null) return;
                        t.Stop();
                        object dialogo = scelta.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scelta);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo)).Text = p2;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo)).PerformClick();
                    };
                    t.Start();
                    Chiama(f, "btnApri_Click", null, EventArgs.Empty);

                    Assert.Equal(p2, Campo<TextBox>(f, "txtPathPacchetto").Text);
                    // The path now shows P2, but the unlock stays disabled because P2 has not been
                    // opened yet.
                    Assert.False(Campo<Button>(f, "btnSbloccaPacchetto").Enabled);
                }
            }
        }

        /// <summary>Una chiave che non si legge (tag su due righe) interrompe la lettura: l'errore si mostra e le chiavi lette prima non si sbloccano.</summary>
        [Fact]
        public void SbloccaPacchetto_ChiaveIlleggibile_SegnalataENienteSbloccato()
        {
            using (var db = new BaseDatiDiProva())
            {
                db.Esegui(Riga(CF, 2, 0, 0, "T", 1) + Riga("RSSMRA60A01H501Q", 2, 0, 0, "Z", 1) + "UPDATE DICHIARAZIONE SET PACCHETTO = 'P1';");
                string percorso = Path.Combine(db.Cartella, "PACCHETTI", "CREATI", "P1.xml");
                // A newline between the tag and the second key makes that key unreadable, while
                // the first declaration stays intact.
                File.WriteAllText(percorso, PacchettiDiProva.Iclav("</Pacchetto>",
                    PacchettiDiProva.DichiarazioneIclav.Replace("<Stringa>" + DichiarazioniDiProva.StringaIclav, "<Stringa>\n" + StringaIclav2) + "</Pacchetto>"));

                // The first message reports the error, and no row is unlocked, not even the one
                // whose key was read first.
                Assert.StartsWith("Si è verificato il seguente errore", Sblocca(percorso)[0]);
                Assert.Equal(0, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO IS NULL").Rows.Count);
            }
        }

        [Fact]
        public void SbloccaPacchetto_ErroreDellaBaseDati_SegnalatoENienteSbloccato()
        {
            using (var db = new BaseDatiDiProva())
            {
                // Renaming the date column makes the unlock update fail; exactly one error message
                // appears and the row keeps P1.
                db.Esegui(Riga(CF, 2, 0, 0, "T", 1) + "UPDATE DICHIARAZIONE SET PACCHETTO = 'P1'; ALTER TABLE DICHIARAZIONE RENAME COLUMN DATAPACCHETTO TO DATAINVIO;");
                string percorso = Path.Combine(db.Cartella, "PACCHETTI", "CREATI", "P1.xml");
                File.WriteAllText(percorso, PacchettiDiProva.Iclav());

                Assert.StartsWith("Si è verificato il seguente errore", Assert.Single(Sblocca(percorso)));
                Assert.Equal(1, db.Leggi("SELECT 1 FROM DICHIARAZIONE WHERE PACCHETTO = 'P1'").Rows.Count);
            }
        }

        /// <summary>Testa e coda del pacchetto: si aggiungono e si tolgono intere; un file senza di esse o un errore di scrittura non passano in silenzio.</summary>
        [Fact]
        public void TestaECoda_AggiunteETolte_ErroriSegnalati()
        {
            // A unique temporary folder, removed in finally even when an assertion fails.
            string cartella = Path.Combine(Path.GetTempPath(), "testacoda_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            try
            {
                string testo = Path.Combine(cartella, "testo.xml"), conTestaECoda = Path.Combine(cartella, "testo.inps"), riletto = Path.Combine(cartella, "riletto.xml");
                // The non-ASCII letter checks that the text survives adding and removing head and
                // tail unchanged.
                File.WriteAllText(testo, "<Cognome>NICOLÒ</Cognome>");
                BusinesLogicLayer.headerAndTail.AddHeadTail(testo, conTestaECoda, "<###>", "<#+#>");
                // Head and tail are joined directly to the text, with no separators.
                Assert.Equal("<###><Cognome>NICOLÒ</Cognome><#+#>", File.ReadAllText(conTestaECoda));
                BusinesLogicLayer.headerAndTail.RemoveHeadTail(conTestaECoda, riletto, "<###>", "<#+#>");
                Assert.Equal("<Cognome>NICOLÒ</Cognome>", File.ReadAllText(riletto));

                // A file without head and tail is refused with InvalidDataException, and no output
                // file is left behind.
                Assert.Throws<InvalidDataException>(() => BusinesLogicLayer.headerAndTail.RemoveHeaderTailFileStream(testo, Path.Combine(cartella, "senza.cmp"), "<###>", "<#+#>"));
                Assert.False(File.Exists(Path.Combine(cartella, "senza.cmp")));
                // A destination folder that does not exist raises DirectoryNotFoundException
                // instead of failing silently.
                Assert.Throws<DirectoryNotFoundException>(() => BusinesLogicLayer.headerAndTail.AddHeaderTailFileStream(testo, Path.Combine(cartella, "manca", "p.M3C"), "<###>", "<#+#>"));
            }
            finally
            {
                Directory.Delete(cartella, true);
            }
        }

        // ---- Controllo pacchetti ----

        [Fact]
        public void ControllaPacchetti_ValidoEConErrori_EsitiEReport()
        {
            using (var db = new BaseDatiDiProva())
            {
                string importati = Path.Combine(db.Cartella, "PACCHETTI", "IMPORTATI");
                File.WriteAllText(Path.Combine(importati, "buono.xml"), PacchettiDiProva.Iclav());
                // Only the category value is changed; the report of that package must contain M70.
                File.WriteAllText(Path.Combine(importati, "errato.xml"), PacchettiDiProva.Iclav("<Categoria>044</Categoria>", "<Categoria>077</Categoria>"));
                using (var f = Apri(new frmControllaPacchetti()))
                {
                    Campo<CheckBox>(f, "chkSelezionePacchetti").Checked = true;
                    // The check runs without showing any message box.
                    Assert.Empty(Messaggi(() => Chiama(f, "btnControlla_Click", null, EventArgs.Empty)));
                    var esiti = Campo<DataGridView>(f, "dgvElencoPacchetti").Rows.Cast<DataGridViewRow>()
                        .ToDictionary(r => r.Cells["NomePacchetto"].Value.ToString(), r => new[] { r.Cells["StatoValidazione"].Value.ToString(), r.Cells["FileEsito"].Value.ToString() });
                    Assert.Equal("Valido", esiti["buono.xml"][0]);
                    Assert.Equal("ErroriBloccanti", esiti["errato.xml"][0]);
                    Assert.Contains("Esito Corretto", File.ReadAllText(esiti["buono.xml"][1]));
                    Assert.Contains("M70", File.ReadAllText(esiti["errato.xml"][1]));
                    Assert.Equal("N. pacchetti validi: 1", Campo<Label>(f, "lblPacchettiValidi").Text);
                    Assert.Equal("N. pacchetti non validi: 1", Campo<Label>(f, "lblPacchettiNonValidi").Text);
                    // The valid package is copied as buono.M3C into Controllo/Trasm under the
                    // imported folder.
                    Assert.True(File.Exists(Path.Combine(importati, "Controllo", "Trasm", "buono.M3C")));
                }
            }
        }

        // ---- Strumenti ----

        private static Stringone Stringone(string stringa)
        {
            ModelliDichiarazione.getInstance();
            return new Stringone(stringa);
        }

        /// <summary>
        /// Builds one INSERT with fixed ANNO 2013, TIPOPENSIONE 1 and TIPODICHIARANTE 'T'. For
        /// example, Riga(CF, 4, 0, 1, "C", 1) gives the values (CF, 2013, 1, 4, 0, 1, 'C', 1, 'T').
        /// The statement ends in a semicolon, so several can be concatenated into one Esegui.
        /// </summary>
        private static string Riga(string cf, int modello, int indennita, int assegno, string controcodice, long progressivo)
        {
            return "INSERT INTO DICHIARAZIONE (CODICEFISCALE, ANNO, TIPOPENSIONE, FLAGMODELLO, FLAGINDENNITA, FLAGASSEGNO, CONTROCODICE, PROGRESSIVO, TIPODICHIARANTE) VALUES ('"
                + cf + "', 2013, 1, " + modello + ", " + indennita + ", " + assegno + ", '" + controcodice + "', " + progressivo + ", 'T');";
        }

        /// <summary>Il fornitore come lo salva la configurazione dei dati utente (CAF centrale).</summary>
        private static void Fornitore()
        {
            var s = Properties.Settings.Default;
            s.CodiceFornitore = "12345678901"; s.UtentePerif = "000"; s.TipoFornitore = "CAF"; s.Domiciliazione = 1;
            s.Email = "caf@example.it"; s.Telefono = "0612345678";
        }

        /// <summary>La form figlia MDI di una Main non mostrata, come la apre il menu, e il suo Load.</summary>
        private static T Apri<T>(T form) where T : Form
        {
            // A Main is created only when MDIform does not already hold one; otherwise the
            // existing one is reused.
            if (!(Main.MDIform is Main)) Main.MDIform = new Main();
            ModelliDichiarazione.getInstance(); // come Main_Load
            form.MdiParent = Main.MDIform;
            // CreateControl creates the handle without showing the form. Load is then found by the
            // name TypeName_Load; a handler with another name makes GetMethod return null and
            // Chiama throws NullReferenceException.
            form.CreateControl();
            Chiama(form, typeof(T).Name + "_Load", null, EventArgs.Empty);
            return form;
        }

        private static List<string> Sblocca(string m3c)
        {
            // The default folder is the file's grandparent, e.g. PACCHETTI for a file in
            // PACCHETTI/CREATI.
            Program.Global_DefaultPACCHETTI = Path.GetDirectoryName(Path.GetDirectoryName(m3c));
            using (var f = Apri(new frmSbloccaPacchetti()))
            {
                Campo<TextBox>(f, "txtPathPacchetto").Text = m3c;
                // The messages from opening and from unlocking are returned in that order.
                List<string> testi = Messaggi(() => Chiama(f, "btnApriPacchetto_Click", null, EventArgs.Empty));
                testi.AddRange(Messaggi(() => Chiama(f, "btnSbloccaPacchetto_Click", null, EventArgs.Empty)));
                return testi;
            }
        }

        private static void ScriviM3C(string m3c, string xml)
        {
            // XML, then gzip, then head and tail: the same layers a created package has. Both
            // intermediate files are deleted afterwards.
            string tmp = m3c + ".xml", cmp = m3c + ".cmp";
            File.WriteAllText(tmp, xml, Encoding.UTF8);
            BusinesLogicLayer.GZipCompressor.Compress(tmp, cmp);
            BusinesLogicLayer.headerAndTail.AddHeaderTailFileStream(cmp, m3c, "<###>", "<#+#>");
            File.Delete(tmp); File.Delete(cmp);
        }

        /// <summary>Esegue l'azione confermando (OK) le finestre di messaggio che apre; ne restituisce i testi.</summary>
        private static List<string> Messaggi(Action azione)
        {
            var testi = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                // The timer ticks only while azione pumps messages, as a modal message box does.
                // Each tick takes every open Mono MessageBoxForm; the list is copied first because
                // closing a box changes OpenForms.
                t.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.GetType().Name == "MessageBoxForm").ToList())
                    {
                        FieldInfo testo = m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // The private msgbox_text holds the message body; if the field is missing,
                        // the window caption is taken instead.
                        testi.Add(testo != null ? (string)testo.GetValue(m) : m.Text);
                        m.DialogResult = DialogResult.OK; // conferma e chiude
                    }
                };
                t.Start();
                azione();
            }
            return testi;
        }

        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Chiama(object o, string nome, params object[] argomenti)
        {
            // The TargetInvocationException is unwrapped and its inner exception rethrown with its
            // original stack, so Assert.Throws and failure messages see the real exception.
            try { o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argomenti); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }
}
