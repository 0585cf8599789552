using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.Front_End;



namespace Dichiarazioni2014
{
    public class frmSbloccaPacchetti : Form
    {
        private const string TEMP = "temp";

        private IContainer components = null; /// Required designer variable.

        private Panel panRicercaPacchetto;
        private Panel panOpzioni;
        private Panel panInfoMessaggi;
        private Panel panElencoDichiarazioni;
        private Button btnApri;
        private TextBox txtPathPacchetto;
        private Label lblApriPacchetto;
        private ListBox lstListaDichiarazioni;
        private Button btnApriPacchetto;
        private Button btnSbloccaPacchetto;
        private Panel panInformazioniTestata;
        private Label lblInfoNumeroDichiarazioni;
        private Label lblNumeroDichiarazioni;
        private ProgressBar pgbSbloccaPacchetti;

        private Hashtable listaMatricole = new Hashtable();
        private string root = Program.Global_DefaultPACCHETTI;

        public frmSbloccaPacchetti()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panRicercaPacchetto = new Panel();
            this.btnApriPacchetto = new Button();
            this.btnApri = new Button();
            this.txtPathPacchetto = new TextBox();
            this.lblApriPacchetto = new Label();
            this.panOpzioni = new Panel();
            this.pgbSbloccaPacchetti = new ProgressBar();
            this.btnSbloccaPacchetto = new Button();
            this.panInfoMessaggi = new Panel();
            this.panInformazioniTestata = new Panel();
            this.lblInfoNumeroDichiarazioni = new Label();
            this.lblNumeroDichiarazioni = new Label();
            this.panElencoDichiarazioni = new Panel();
            this.lstListaDichiarazioni = new ListBox();
            this.panRicercaPacchetto.SuspendLayout();
            this.panOpzioni.SuspendLayout();
            this.panInfoMessaggi.SuspendLayout();
            this.panInformazioniTestata.SuspendLayout();
            this.panElencoDichiarazioni.SuspendLayout();
            this.SuspendLayout();
            // 
            // panRicercaPacchetto
            // 
            this.panRicercaPacchetto.Controls.Add(this.btnApriPacchetto);
            this.panRicercaPacchetto.Controls.Add(this.btnApri);
            this.panRicercaPacchetto.Controls.Add(this.txtPathPacchetto);
            this.panRicercaPacchetto.Controls.Add(this.lblApriPacchetto);
            this.panRicercaPacchetto.Dock = DockStyle.Top;
            this.panRicercaPacchetto.Location = new Point(0, 0);
            this.panRicercaPacchetto.Name = "panRicercaPacchetto";
            this.panRicercaPacchetto.Size = new Size(854, 39);
            this.panRicercaPacchetto.TabIndex = 0;
            // 
            // btnApriPacchetto
            // 
            this.btnApriPacchetto.Enabled = false;
            this.btnApriPacchetto.Location = new Point(670, 6);
            this.btnApriPacchetto.Name = "btnApriPacchetto";
            this.btnApriPacchetto.Size = new Size(83, 23);
            this.btnApriPacchetto.TabIndex = 3;
            this.btnApriPacchetto.Text = "Apri";
            this.btnApriPacchetto.UseVisualStyleBackColor = true;
            this.btnApriPacchetto.Click += new EventHandler(this.btnApriPacchetto_Click);
            // 
            // btnApri
            // 
            this.btnApri.Location = new Point(634, 6);
            this.btnApri.Name = "btnApri";
            this.btnApri.Size = new Size(30, 23);
            this.btnApri.TabIndex = 2;
            this.btnApri.Text = "...";
            this.btnApri.UseVisualStyleBackColor = true;
            this.btnApri.Click += new EventHandler(this.btnApri_Click);
            // 
            // txtPathPacchetto
            // 
            this.txtPathPacchetto.Location = new Point(94, 8);
            this.txtPathPacchetto.Name = "txtPathPacchetto";
            this.txtPathPacchetto.ReadOnly = true;
            this.txtPathPacchetto.Size = new Size(534, 20);
            this.txtPathPacchetto.TabIndex = 1;
            // 
            // lblApriPacchetto
            // 
            this.lblApriPacchetto.AutoSize = true;
            this.lblApriPacchetto.Location = new Point(12, 11);
            this.lblApriPacchetto.Name = "lblApriPacchetto";
            this.lblApriPacchetto.Size = new Size(76, 13);
            this.lblApriPacchetto.TabIndex = 0;
            this.lblApriPacchetto.Text = "Apri pacchetto";
            // 
            // panOpzioni
            // 
            this.panOpzioni.Controls.Add(this.pgbSbloccaPacchetti);
            this.panOpzioni.Controls.Add(this.btnSbloccaPacchetto);
            this.panOpzioni.Dock = DockStyle.Bottom;
            this.panOpzioni.Location = new Point(0, 364);
            this.panOpzioni.Name = "panOpzioni";
            this.panOpzioni.Size = new Size(854, 42);
            this.panOpzioni.TabIndex = 1;
            // 
            // pgbSbloccaPacchetti
            // 
            this.pgbSbloccaPacchetti.Dock = DockStyle.Fill;
            this.pgbSbloccaPacchetti.Location = new Point(0, 0);
            this.pgbSbloccaPacchetti.Name = "pgbSbloccaPacchetti";
            this.pgbSbloccaPacchetti.Size = new Size(854, 42);
            this.pgbSbloccaPacchetti.TabIndex = 1;
            this.pgbSbloccaPacchetti.Visible = false;
            this.pgbSbloccaPacchetti.Click += new EventHandler(this.pgbSbloccaPacchetti_Click);
            // 
            // btnSbloccaPacchetto
            // 
            this.btnSbloccaPacchetto.Dock = DockStyle.Fill;
            this.btnSbloccaPacchetto.Enabled = false;
            this.btnSbloccaPacchetto.Font = new Font("Verdana", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSbloccaPacchetto.Location = new Point(0, 0);
            this.btnSbloccaPacchetto.Name = "btnSbloccaPacchetto";
            this.btnSbloccaPacchetto.Size = new Size(854, 42);
            this.btnSbloccaPacchetto.TabIndex = 0;
            this.btnSbloccaPacchetto.Text = "SBLOCCA PACCHETTO";
            this.btnSbloccaPacchetto.UseVisualStyleBackColor = true;
            this.btnSbloccaPacchetto.Click += new EventHandler(this.btnSbloccaPacchetto_Click);
            // 
            // panInfoMessaggi
            // 
            this.panInfoMessaggi.Controls.Add(this.panInformazioniTestata);
            this.panInfoMessaggi.Dock = DockStyle.Top;
            this.panInfoMessaggi.Location = new Point(0, 39);
            this.panInfoMessaggi.Name = "panInfoMessaggi";
            this.panInfoMessaggi.Size = new Size(854, 38);
            this.panInfoMessaggi.TabIndex = 3;
            // 
            // panInformazioniTestata
            // 
            this.panInformazioniTestata.BackColor = Color.LightSteelBlue;
            this.panInformazioniTestata.BorderStyle = BorderStyle.FixedSingle;
            this.panInformazioniTestata.Controls.Add(this.lblInfoNumeroDichiarazioni);
            this.panInformazioniTestata.Controls.Add(this.lblNumeroDichiarazioni);
            this.panInformazioniTestata.Dock = DockStyle.Fill;
            this.panInformazioniTestata.Location = new Point(0, 0);
            this.panInformazioniTestata.Name = "panInformazioniTestata";
            this.panInformazioniTestata.Size = new Size(854, 38);
            this.panInformazioniTestata.TabIndex = 0;
            this.panInformazioniTestata.Visible = false;
            // 
            // lblInfoNumeroDichiarazioni
            // 
            this.lblInfoNumeroDichiarazioni.AutoSize = true;
            this.lblInfoNumeroDichiarazioni.Location = new Point(168, 4);
            this.lblInfoNumeroDichiarazioni.Name = "lblInfoNumeroDichiarazioni";
            this.lblInfoNumeroDichiarazioni.Size = new Size(132, 13);
            this.lblInfoNumeroDichiarazioni.TabIndex = 7;
            this.lblInfoNumeroDichiarazioni.Text = "lblInfoNumeroDichiarazioni";
            // 
            // lblNumeroDichiarazioni
            // 
            this.lblNumeroDichiarazioni.AutoSize = true;
            this.lblNumeroDichiarazioni.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroDichiarazioni.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblNumeroDichiarazioni.Location = new Point(3, 4);
            this.lblNumeroDichiarazioni.Name = "lblNumeroDichiarazioni";
            this.lblNumeroDichiarazioni.Size = new Size(133, 13);
            this.lblNumeroDichiarazioni.TabIndex = 6;
            this.lblNumeroDichiarazioni.Text = "Numero dichiarazioni :";
            // 
            // panElencoDichiarazioni
            // 
            this.panElencoDichiarazioni.Controls.Add(this.lstListaDichiarazioni);
            this.panElencoDichiarazioni.Dock = DockStyle.Fill;
            this.panElencoDichiarazioni.Location = new Point(0, 77);
            this.panElencoDichiarazioni.Name = "panElencoDichiarazioni";
            this.panElencoDichiarazioni.Size = new Size(854, 287);
            this.panElencoDichiarazioni.TabIndex = 4;
            // 
            // lstListaDichiarazioni
            // 
            this.lstListaDichiarazioni.Dock = DockStyle.Fill;
            this.lstListaDichiarazioni.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstListaDichiarazioni.FormattingEnabled = true;
            this.lstListaDichiarazioni.HorizontalScrollbar = true;
            this.lstListaDichiarazioni.Location = new Point(0, 0);
            this.lstListaDichiarazioni.Name = "lstListaDichiarazioni";
            this.lstListaDichiarazioni.ScrollAlwaysVisible = true;
            this.lstListaDichiarazioni.Size = new Size(854, 277);
            this.lstListaDichiarazioni.TabIndex = 0;
            // 
            // frmSbloccaPacchetti
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(854, 406);
            this.Controls.Add(this.panElencoDichiarazioni);
            this.Controls.Add(this.panInfoMessaggi);
            this.Controls.Add(this.panOpzioni);
            this.Controls.Add(this.panRicercaPacchetto);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmSbloccaPacchetti";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sblocca pacchetti";
            this.Load += new EventHandler(this.frmSbloccaPacchetti_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmSbloccaPacchetti_FormClosed);
            this.panRicercaPacchetto.ResumeLayout(false);
            this.panRicercaPacchetto.PerformLayout();
            this.panOpzioni.ResumeLayout(false);
            this.panInfoMessaggi.ResumeLayout(false);
            this.panInformazioniTestata.ResumeLayout(false);
            this.panInformazioniTestata.PerformLayout();
            this.panElencoDichiarazioni.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmSbloccaPacchetti_Load(object sender, EventArgs e)
        {
            // The box starts with the packages root folder, not a file. Opening stays disabled
            // until a file is picked.
            txtPathPacchetto.Text = root;
        }

        private void btnApriPacchetto_Click(object sender, EventArgs e)
        {
            if(File.Exists(txtPathPacchetto.Text))
            {           
                leggiPacchetto(txtPathPacchetto.Text);
                // Unlocking is enabled only when at least one key was found. Opening is disabled
                // so the same file is not read again.
                if(listaMatricole.Count > 0)
                {
                    btnSbloccaPacchetto.Enabled = true;
                    btnApriPacchetto.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("Selezionare un file valido");
            }
        }

        private void decomprimiPacchetto(string nomePacchetto)
        {
            // Clearing first makes the count and the unlock loop reflect only the package read
            // last.
            listaMatricole.Clear();

            if(!Directory.Exists(Path.Combine(root, TEMP)))
            {
                Directory.CreateDirectory(Path.Combine(root, TEMP));
            }

            // Both temporary names carry only today's date, so every package opened on the same
            // day reuses the same two paths. They are deleted after reading.
            string tmpPath = Path.Combine(root, TEMP, "File_" + System.DateTime.Now.ToString("ddMMyyyy") + ".cmp");
            string f = Path.Combine(root, TEMP, "File_" + System.DateTime.Now.ToString("ddMMyyyy") + ".inps");    // Decompressed destination file path.

            FileInfo nomeFileInfo = new FileInfo(nomePacchetto);

            // Only .M3C packages have the header and tail stripped and are then GZip-decompressed.
            // Any other file is read as it is.
            if(nomeFileInfo.Extension.ToUpper() == ".M3C")
            {
                Dichiarazioni2014.BusinesLogicLayer.headerAndTail.RemoveHeaderTailFileStream(nomePacchetto, tmpPath, "<###>", "<#+#>");
                Dichiarazioni2014.BusinesLogicLayer.GZipCompressor.Decompress(tmpPath, f);
            }
            else
            {
                // Here f points at the user's own file. The deletion below must stay under the
                // same extension test, or the source package would be removed.
                f = nomePacchetto;
            }

            StreamReader sr = null;

            try
            {
                panInformazioniTestata.Visible = true;

                sr = new StreamReader(f, Encoding.UTF8);

                string linea = string.Empty;

                lstListaDichiarazioni.Items.Clear();

                while (!sr.EndOfStream)
                {
                    linea = sr.ReadLine();

                    if(linea != null && linea.Contains("Stringa"))
                    {
                        string matricola = string.Empty;
                        // Adding 9, the length of "<Stringa>", makes the substring start right
                        // after the opening tag. For "  <Stringa>ABC</Stringa>" the start is 2 + 9
                        // = 11, the end is 14, and the value is "ABC".
                        int posizioneInizio = linea.IndexOf("<Stringa>") + 9;
                        int posizioneFine = linea.IndexOf("</Stringa>");
                        matricola = linea.Substring(posizioneInizio, posizioneFine - posizioneInizio);

                        string key = matricola.Trim();

                        // Keys are stored trimmed. The list shows the whole trimmed line once for
                        // each new key, so the count label matches the number of entries.
                        if (!listaMatricole.Contains(key))
                        {
                            listaMatricole.Add(key, "");
                            lstListaDichiarazioni.Items.Add(linea.Trim());
                        }
                    }
                }

                lblInfoNumeroDichiarazioni.Text = listaMatricole.Count.ToString();
            }
            catch(Exception e)
            {
                string taccia = e.StackTrace;
                // A package read only in part is not unlocked.
                listaMatricole.Clear();
                MessageBox.Show("Si è verificato il seguente errore: " + e.Message, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
            
            /* Elimino i file temporanei */
            if(nomeFileInfo.Extension.ToUpper() == ".M3C")
            {
                File.Delete(tmpPath);
                File.Delete(f);
            }

            // Ensures the destination folder exists before an unlocked package is moved into it.
            if (!Directory.Exists(Program.PercorsoPacchettiSbloccati))
            {
                Directory.CreateDirectory(Program.PercorsoPacchettiSbloccati);
            }
        }

        private void leggiPacchetto(string nomePacchetto)
        {
            decomprimiPacchetto(nomePacchetto);
        }

        private void btnApri_Click(object sender, EventArgs e)
        {
            panInformazioniTestata.Visible = false;
            lstListaDichiarazioni.Items.Clear();
            // Reset so an earlier package's results cannot be unlocked against a newly chosen
            // path.
            btnApriPacchetto.Enabled = false;
            btnSbloccaPacchetto.Enabled = false;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "M3C file (*.M3C;*.inps)|*.M3C;*.inps|All files (*.*)|*.*";
            ofd.InitialDirectory = Program.PercorsoPacchettiCreati;
            ofd.Title = "Seleziona il pacchetto";
            if(ofd.ShowDialog() == DialogResult.OK)
            {
                txtPathPacchetto.Text = ofd.FileName;
                btnApriPacchetto.Enabled = true;
            }
        }

        private void btnSbloccaPacchetto_Click(object sender, EventArgs e)
        {
            pgbSbloccaPacchetti.Minimum = 0;
            // Maximum equals the key count, so one PerformStep per key fills the bar.
            pgbSbloccaPacchetti.Maximum = listaMatricole.Count;
            pgbSbloccaPacchetti.Value = 0;
            pgbSbloccaPacchetti.Step = 1;
            pgbSbloccaPacchetti.Visible = true;

            using (SqlCeConnection cn = new SqlCeConnection("Data source = " + Program.PercorsoDB))
            {
                SqlCeTransaction transaction = null;

                try
                {
                    int count = 0;
                    cn.Open();
                    transaction = cn.BeginTransaction();
                    
                    using (SqlCeCommand cmd = new SqlCeCommand())
                    {
                        cmd.Connection = cn;
                        cmd.Transaction = transaction;

                        FileInfo pathFilePacchetto = new FileInfo(txtPathPacchetto.Text);
                        // The package name without its extension must match the PACCHETTO column.
                        // For example, "P01.M3C" becomes "P01". Replace removes every occurrence
                        // of the extension text in the name.
                        string nomeFilePacchetto = pathFilePacchetto.Name.Replace(pathFilePacchetto.Extension, "");

                        foreach (DictionaryEntry de in listaMatricole)
                        {
                            cmd.CommandType = CommandType.Text;

                            // Stringone builds the match fields from the stored key.
                            Stringone l = new Stringone(de.Key.ToString());

                            // The PACCHETTO condition limits the update to declarations still
                            // assigned to this package. The same key assigned to another package
                            // stays locked.
                            cmd.CommandText = "UPDATE DICHIARAZIONE SET PACCHETTO = NULL, DATAPACCHETTO = NULL " +
                                                "WHERE CODICEFISCALE = @codiceFiscale" +
                                                " AND ANNO = @anno" +
                                                " AND FLAGMODELLO = @flagModello" +
                                                " AND FLAGASSEGNO = @flagAssegno" +
                                                " AND CONTROCODICE = @controcodice" + 
                                                " AND PACCHETTO = @pacchetto";

                            // The command object is reused, so parameters from the previous key
                            // must be removed first.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@codiceFiscale", l.CodiceFiscale);
                            cmd.Parameters.AddWithValue("@anno", l.AnnoEmissione);
                            cmd.Parameters.AddWithValue("@flagModello", l.FlagModello);
                            cmd.Parameters.AddWithValue("@flagAssegno", l.AssegnoSociale);
                            cmd.Parameters.AddWithValue("@controcodice", l.Controcodice);
                            cmd.Parameters.AddWithValue("@pacchetto", nomeFilePacchetto);

                            // count sums the affected rows. Zero means no declaration in the
                            // database matched.
                            count = count + cmd.ExecuteNonQuery();

                            pgbSbloccaPacchetti.PerformStep();
                        }
                    }

                    // All updates become visible together. A SqlCeException before this point
                    // rolls every one of them back.
                    transaction.Commit();

                    btnSbloccaPacchetto.Enabled = false;
                    btnApriPacchetto.Enabled = false;
                    pgbSbloccaPacchetti.Visible = false;

                    if(count == 0)
                    {
                        MessageBox.Show("Nessuna dichiarazione sbloccata.");
                    }
                    else
                    {
                        FileInfo nomeFileInfo = new FileInfo(txtPathPacchetto.Text);
                        MessageBox.Show("Pacchetto sbloccato con successo.");
                        if (nomeFileInfo.Extension.ToUpper() == ".M3C")
                        {
                            // The move happens only after commit and only when rows changed. Plain
                            // files stay where they are.
                            File.Move(txtPathPacchetto.Text, Path.Combine(Program.PercorsoPacchettiSbloccati, nomeFileInfo.Name));
                        }

                    }

                
                }
                catch (SqlCeException SCEExcp)
                {
                    // Handle exception.
                    string erroreSqlServerCe;
                    erroreSqlServerCe = SCEExcp.Message;
                    if (transaction != null)
                    {
                        transaction.Rollback();    // Rollback the transaction.
                    }
                    MessageBox.Show("Si è verificato il seguente errore: " + erroreSqlServerCe, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    cn.Close();
                    pgbSbloccaPacchetti.Visible = false;
                }
            }            
        }

        private void frmSbloccaPacchetti_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reattaches to the main MDI form so its menu can be re-enabled when this form closes.
            this.MdiParent = Main.MDIform;
            ((Main)this.MdiParent).AbilitaDisabilitaMenu(true);
            this.Dispose();
        }

        private void pgbSbloccaPacchetti_Click(object sender, EventArgs e)
        {

        }
    }
}
