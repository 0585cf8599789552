/*
 * Lets the user pick a declaration model type, search the DICHIARAZIONE table by an optional
 * tax-code prefix, and then open or unlock the selected declaration. Load disables the main MDI
 * menu and fills the combo, and choosing a type enables the search. RicercaPosizione builds a
 * per-type SQL string and binds the result to the grid. SelectionChanged copies the selected row
 * into the shared stringone, progressivo and package fields, which the Mostra and Sblocca handlers
 * read. The Mostra handler opens the matching detail form as an MDI child, in LETTURA mode when a
 * package name is present and otherwise in MODIFICA, then closes this form.
 */
namespace Dichiarazioni2014.Front_End
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Dichiarazioni2014.BusinesEntityLayer;
    using Dichiarazioni2014.DataAccessLayer;
    using Dichiarazioni2014.Properties;
    using Dichiarazioni2014.BusinesLogicLayer;

    public class frmRicercaDichiarazione : Form
    {
        /// <summary>
        /// Positions of the entries that caricaTipiModello adds to cmbTipoModello, in the same
        /// order as the cases of the switch in RicercaPosizione.
        /// </summary>
        private const int ICLAV = 0;
        private const int ICRIC_INDENNITA_FREQUENZA = 1;
        private const int ICRIC_INDENNITA_DI_ACCOMPAGNAMENTO = 2;
        private const int ACCPS = 3;
        private const int ACCAS = 4;
        private ucIntestazioneForm ucIntestazioneForm1;
        private Panel panFiltra;
        private Label lblTipoModello;
        private ComboBox cmbTipoModello;
        private Label lblCodiceFiscale;
        private TextBox txtCodiceFiscale;
        private Panel panFunzioni;
        private Button btnEsci;
        private DataGridView dgvRicercaDichiarazioni;
        private Button btnRicerca;
        private Button btnMostraDichiarazione;
        private Button btnSbloccaDichiarazione;
        private Panel panel1;
        private Panel panel2;
        private IContainer components = null;
        /// <summary>
        /// Set by SelectionChanged when the selected row has a package name, and decides whether
        /// detail forms open in LETTURA or MODIFICA mode.
        /// </summary>
        private bool IsPresenzaPacchetto = false;
        /// <summary>
        /// Cleared by the Mostra handler, which re-enables the main menu itself, so FormClosed does
        /// not do it a second time.
        /// </summary>
        private bool IsAbilitaMainMenu = true;
        private string nomePacchetto = string.Empty;
        /// <summary>
        /// Shared selection record: SelectionChanged overwrites its fields for each new row, and
        /// the same instance is handed to the detail form and to SbloccaPacchetto.
        /// </summary>
        private Stringone stringone = new Stringone();
        /// <summary>
        /// Progressivo of the selected row, holding -2147483648 until a row has been selected.
        /// </summary>
        private long progressivo = -2147483648L;

        /// <summary>
        /// Set to ASPS by CellFormatting when a model-4 cell is formatted.
        /// </summary>
        private string modello = string.Empty;

        public frmRicercaDichiarazione()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panFiltra = new Panel();
            this.panel2 = new Panel();
            this.btnRicerca = new Button();
            this.lblCodiceFiscale = new Label();
            this.cmbTipoModello = new ComboBox();
            this.txtCodiceFiscale = new TextBox();
            this.lblTipoModello = new Label();
            this.panel1 = new Panel();
            this.btnSbloccaDichiarazione = new Button();
            this.btnMostraDichiarazione = new Button();
            this.panFunzioni = new Panel();
            this.btnEsci = new Button();
            this.dgvRicercaDichiarazioni = new DataGridView();
            this.ucIntestazioneForm1 = new ucIntestazioneForm();
            this.panFiltra.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panFunzioni.SuspendLayout();
            ((ISupportInitialize)this.dgvRicercaDichiarazioni).BeginInit();
            base.SuspendLayout();
            // 
            // panFiltra
            // 
            this.panFiltra.Controls.Add(this.panel2);
            this.panFiltra.Controls.Add(this.panel1);
            this.panFiltra.Dock = DockStyle.Top;
            this.panFiltra.Location = new Point(0, 40);
            this.panFiltra.Name = "panFiltra";
            this.panFiltra.Size = new Size(1181, 74);
            this.panFiltra.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRicerca);
            this.panel2.Controls.Add(this.lblCodiceFiscale);
            this.panel2.Controls.Add(this.cmbTipoModello);
            this.panel2.Controls.Add(this.txtCodiceFiscale);
            this.panel2.Controls.Add(this.lblTipoModello);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1181, 43);
            this.panel2.TabIndex = 7;
            // 
            // btnRicerca
            // 
            this.btnRicerca.Enabled = false;
            this.btnRicerca.Image = Resources.Search_icon_16;
            this.btnRicerca.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRicerca.Location = new Point(737, 6);
            this.btnRicerca.Name = "btnRicerca";
            this.btnRicerca.Size = new Size(153, 25);
            this.btnRicerca.TabIndex = 5;
            this.btnRicerca.Text = "Ricerca";
            this.btnRicerca.UseVisualStyleBackColor = true;
            this.btnRicerca.Click += new EventHandler(this.btnRicerca_Click);
            // 
            // lblCodiceFiscale
            // 
            this.lblCodiceFiscale.AutoSize = true;
            this.lblCodiceFiscale.Location = new Point(426, 12);
            this.lblCodiceFiscale.Name = "lblCodiceFiscale";
            this.lblCodiceFiscale.Size = new Size(86, 13);
            this.lblCodiceFiscale.TabIndex = 3;
            this.lblCodiceFiscale.Text = "Codice fiscale";
            // 
            // cmbTipoModello
            // 
            this.cmbTipoModello.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoModello.FormattingEnabled = true;
            this.cmbTipoModello.Location = new Point(100, 9);
            this.cmbTipoModello.Name = "cmbTipoModello";
            this.cmbTipoModello.Size = new Size(318, 21);
            this.cmbTipoModello.TabIndex = 0;
            this.cmbTipoModello.SelectedIndexChanged += new EventHandler(this.cmbTipoModello_SelectedIndexChanged);
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.CharacterCasing = CharacterCasing.Upper;
            this.txtCodiceFiscale.Enabled = false;
            this.txtCodiceFiscale.Location = new Point(518, 9);
            this.txtCodiceFiscale.MaxLength = 16;
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Size = new Size(212, 21);
            this.txtCodiceFiscale.TabIndex = 2;
            // 
            // lblTipoModello
            // 
            this.lblTipoModello.AutoSize = true;
            this.lblTipoModello.Location = new Point(15, 12);
            this.lblTipoModello.Name = "lblTipoModello";
            this.lblTipoModello.Size = new Size(80, 13);
            this.lblTipoModello.TabIndex = 1;
            this.lblTipoModello.Text = "Tipo modello";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.LightSteelBlue;
            this.panel1.Controls.Add(this.btnSbloccaDichiarazione);
            this.panel1.Controls.Add(this.btnMostraDichiarazione);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1181, 31);
            this.panel1.TabIndex = 6;
            // 
            // btnSbloccaDichiarazione
            // 
            this.btnSbloccaDichiarazione.Enabled = false;
            this.btnSbloccaDichiarazione.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSbloccaDichiarazione.Location = new Point(240, 5);
            this.btnSbloccaDichiarazione.Name = "btnSbloccaDichiarazione";
            this.btnSbloccaDichiarazione.Size = new Size(216, 23);
            this.btnSbloccaDichiarazione.TabIndex = 7;
            this.btnSbloccaDichiarazione.Text = "Sblocca dichiarazione";
            this.btnSbloccaDichiarazione.UseVisualStyleBackColor = true;
            this.btnSbloccaDichiarazione.Click += new EventHandler(this.btnSbloccaDichiarazione_Click);
            // 
            // btnMostraDichiarazione
            // 
            this.btnMostraDichiarazione.Enabled = false;
            this.btnMostraDichiarazione.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMostraDichiarazione.Location = new Point(3, 5);
            this.btnMostraDichiarazione.Name = "btnMostraDichiarazione";
            this.btnMostraDichiarazione.Size = new Size(230, 23);
            this.btnMostraDichiarazione.TabIndex = 6;
            this.btnMostraDichiarazione.Text = "Mostra dichiarazione";
            this.btnMostraDichiarazione.UseVisualStyleBackColor = true;
            this.btnMostraDichiarazione.Click += new EventHandler(this.btnMostraDichiarazione_Click);
            // 
            // panFunzioni
            // 
            this.panFunzioni.Controls.Add(this.btnEsci);
            this.panFunzioni.Dock = DockStyle.Bottom;
            this.panFunzioni.Location = new Point(0, 543);
            this.panFunzioni.Name = "panFunzioni";
            this.panFunzioni.Size = new Size(1181, 58);
            this.panFunzioni.TabIndex = 2;
            // 
            // btnEsci
            // 
            this.btnEsci.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEsci.Image = Resources.Undo_icon;
            this.btnEsci.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEsci.Location = new Point(1020, 6);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new Size(147, 45);
            this.btnEsci.TabIndex = 5;
            this.btnEsci.Text = "Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new EventHandler(this.btnEsci_Click);
            // 
            // dgvRicercaDichiarazioni
            // 
            this.dgvRicercaDichiarazioni.AllowUserToAddRows = false;
            this.dgvRicercaDichiarazioni.AllowUserToDeleteRows = false;
            this.dgvRicercaDichiarazioni.AllowUserToOrderColumns = true;
            this.dgvRicercaDichiarazioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRicercaDichiarazioni.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            this.dgvRicercaDichiarazioni.BackgroundColor = Color.Gainsboro;
            this.dgvRicercaDichiarazioni.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRicercaDichiarazioni.Dock = DockStyle.Fill;
            this.dgvRicercaDichiarazioni.Location = new Point(0, 114);
            this.dgvRicercaDichiarazioni.Name = "dgvRicercaDichiarazioni";
            this.dgvRicercaDichiarazioni.ReadOnly = true;
            this.dgvRicercaDichiarazioni.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRicercaDichiarazioni.ShowEditingIcon = false;
            this.dgvRicercaDichiarazioni.Size = new Size(1181, 429);
            this.dgvRicercaDichiarazioni.TabIndex = 3;
            this.dgvRicercaDichiarazioni.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRicercaDichiarazioni_CellFormatting);
            this.dgvRicercaDichiarazioni.SelectionChanged += new EventHandler(this.dgvRicercaDichiarazioni_SelectionChanged);
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = Resources.Search_icon;
            this.ucIntestazioneForm1.Intestazione = "Ricerca dichiarazione";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new Size(1181, 40);
            this.ucIntestazioneForm1.TabIndex = 0;
            // 
            // frmRicercaDichiarazione
            // 
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1181, 601);
            base.Controls.Add(this.dgvRicercaDichiarazioni);
            base.Controls.Add(this.panFunzioni);
            base.Controls.Add(this.panFiltra);
            base.Controls.Add(this.ucIntestazioneForm1);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRicercaDichiarazione";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.FormClosed += new FormClosedEventHandler(this.frmRicercaDichiarazione_FormClosed);
            base.Load += new EventHandler(this.frmRicercaDichiarazione_Load);
            this.panFiltra.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panFunzioni.ResumeLayout(false);
            ((ISupportInitialize)this.dgvRicercaDichiarazioni).EndInit();
            base.ResumeLayout(false);
        }

        private void btnRicerca_Click(object sender, EventArgs e)
        {
            this.RicercaPosizione();
        }

        private void RicercaPosizione()
        {
            string selectCmd = string.Empty;
            // Single quotes are doubled so the value stays inside the SQL string literal it is
            // concatenated into, so O'R becomes O''R. The trailing % added in each case makes this
            // a prefix match, so RSS matches every code starting with RSS.
            string codiceFiscale = this.txtCodiceFiscale.Text.Replace("'", "''");
            // SelectedIndex is at least 0 here, because btnRicerca is enabled only after an item
            // is chosen in the drop-down list.
            switch (this.cmbTipoModello.SelectedIndex)
            {
                case 0:
                    // Index 0 (ICLAV) keeps rows with FlagModello 2.
                    selectCmd = "SELECT CodiceFiscale AS [Codice Fiscale], Anno as [Anno Emissione], FlagModello as [Modello], FlagAssegno as [Assegno Sociale],TipoPensione as [Tipo Pensione] ,FlagIndennita as [Indennita'] , Controcodice, Progressivo, Pacchetto as [Nome Pacchetto], Datacreazione as [Data Creazione], Datapacchetto as [Data creazione pacchetto], TipoDichiarante as [Dichiarante] FROM DICHIARAZIONE";
                    selectCmd = selectCmd + " WHERE FLAGMODELLO=2 ";
                    // The filter is added only when the box holds something other than blanks, so
                    // an empty box lists every row of the model type.
                    if (!this.txtCodiceFiscale.Text.Trim().Equals(string.Empty))
                    {
                        selectCmd = selectCmd + "AND CodiceFiscale like '" + codiceFiscale + "%' ";
                    }
                    break;

                case 1:
                    // Index 1 (frequency allowance) joins ModelloICRIC on tax code, progressivo
                    // and year and keeps FlagIndennita 2 with FlagModello 1. Distinct collapses
                    // the duplicates the join produces when several ModelloICRIC rows match one
                    // declaration.
                    selectCmd = "SELECT distinct A.CodiceFiscale AS [Codice Fiscale], A.Anno as [Anno Emissione], A.FlagModello as [Modello], A.FlagAssegno as [Assegno Sociale],A.TipoPensione as [Tipo Pensione] ,A.FlagIndennita as [Indennita'] , A.Controcodice, A.Progressivo, A.Pacchetto as [Nome Pacchetto], A.Datacreazione as [Data Creazione], A.Datapacchetto as [Data creazione pacchetto], A.TipoDichiarante as [Dichiarante] ";
                    selectCmd = selectCmd + "FROM Dichiarazione AS A INNER JOIN ";
                    selectCmd = selectCmd + " ModelloICRIC AS B ON A.CodiceFiscale = B.CodiceFiscale AND A.Progressivo = B.Progressivo AND A.Anno = B.AnnoEmissione ";
                    selectCmd = selectCmd + " WHERE (A.FlagIndennita = 2) AND (A.FlagModello = '1')";
                    if (!this.txtCodiceFiscale.Text.Trim().Equals(string.Empty))
                    {
                        selectCmd = selectCmd + "AND A.CodiceFiscale like '" + codiceFiscale + "%' ";
                    }
                    break;

                case 2:
                    // Index 2 uses the same join as index 1 but keeps FlagIndennita 1.
                    selectCmd = "SELECT distinct A.CodiceFiscale AS [Codice Fiscale], A.Anno as [Anno Emissione], A.FlagModello as [Modello], A.FlagAssegno as [Assegno Sociale],A.TipoPensione as [Tipo Pensione] ,A.FlagIndennita as [Indennita'],  A.Controcodice, A.Progressivo, A.Pacchetto as [Nome Pacchetto], A.Datacreazione as [Data Creazione], A.Datapacchetto as [Data creazione pacchetto], A.TipoDichiarante as [Dichiarante] ";
                    selectCmd = selectCmd + "FROM Dichiarazione AS A INNER JOIN ";
                    selectCmd = selectCmd + " ModelloICRIC AS B ON A.CodiceFiscale = B.CodiceFiscale AND A.Progressivo = B.Progressivo AND A.Anno = B.AnnoEmissione ";
                    selectCmd = selectCmd + " WHERE (A.FlagIndennita = 1) AND (A.FlagModello = '1')";
                    if (!this.txtCodiceFiscale.Text.Trim().Equals(string.Empty))
                    {
                        selectCmd = selectCmd + "AND A.CodiceFiscale like '" + codiceFiscale + "%' ";
                    }
                    break;

                case 3:
                    // Indexes 3 and 4 both take FlagModello 4 and split on FlagAssegno: 1 or 3
                    // here, 2 or 4 in the next case.
                    selectCmd = "SELECT CodiceFiscale AS [Codice Fiscale], Anno as [Anno Emissione], FlagModello as [Modello], FlagAssegno as [Assegno Sociale], TipoPensione as [Tipo Pensione] ,FlagIndennita as [Indennita'], Controcodice, Progressivo, Pacchetto as [Nome Pacchetto], Datacreazione as [Data Creazione], Datapacchetto as [Data creazione pacchetto], TipoDichiarante as [Dichiarante] FROM DICHIARAZIONE ";
                    selectCmd = selectCmd + " WHERE FlagModello=4 AND FLAGASSEGNO IN (1,3) ";
                    if (!this.txtCodiceFiscale.Text.Trim().Equals(string.Empty))
                    {
                        selectCmd = selectCmd + "AND CodiceFiscale like '" + codiceFiscale + "%' ";
                    }
                    break;

                case 4:
                    // This alias has no apostrophe, unlike the other cases. SelectionChanged reads
                    // cells by position, so only the header text differs.
                    selectCmd = "SELECT CodiceFiscale AS [Codice Fiscale], Anno as [Anno Emissione], FlagModello as [Modello], FlagAssegno as [Assegno Sociale],TipoPensione as [Tipo Pensione] ,FlagIndennita as [Indennita] ,Controcodice, Progressivo, Pacchetto as [Nome Pacchetto], Datacreazione as [Data Creazione], Datapacchetto as [Data creazione pacchetto], TipoDichiarante as [Dichiarante] FROM DICHIARAZIONE ";
                    selectCmd = selectCmd + " WHERE FlagModello=4 AND FlagAssegno IN (2,4)";
                    if (!this.txtCodiceFiscale.Text.Trim().Equals(string.Empty))
                    {
                        selectCmd = selectCmd + "AND CodiceFiscale like '" + codiceFiscale + "%' ";
                    }
                    break;
            }
            // By position (CodiceFiscale, Anno, FlagModello, FlagAssegno, TipoPensione, FlagIndennita, Controcodice): the bare names are ambiguous over the ICRIC join.
            selectCmd = selectCmd + " ORDER BY 1, 2, 3, 4, 5, 6, 7";
            DataAccessLayer.RicercaModello modello = new DataAccessLayer.RicercaModello();
            // Rebinding replaces the previous result set. Every query must keep the same column
            // order, because SelectionChanged reads cells 0 to 8 by index.
            this.dgvRicercaDichiarazioni.DataSource = modello.RicercaModelli(selectCmd);
            // Mostra is enabled only when the query returned at least one row.
            this.btnMostraDichiarazione.Enabled = this.dgvRicercaDichiarazioni.RowCount > 0;
        }

        private void cmbTipoModello_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Search and the tax-code box stay disabled until a model type is chosen.
            this.btnRicerca.Enabled = this.cmbTipoModello.SelectedIndex >= 0;
            this.txtCodiceFiscale.Enabled = this.cmbTipoModello.SelectedIndex >= 0;
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void dgvRicercaDichiarazioni_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rows = this.dgvRicercaDichiarazioni.SelectedRows;
            // Nothing is updated when the selection is empty, so the previous row's values stay in
            // stringone.
            if (rows.Count > 0)
            {
                this.IsPresenzaPacchetto = false;
                this.stringone.CodiceFiscale = rows[0].Cells[0].Value.ToString();
                // These cells must hold integer text. A DBNull cell gives an empty string, and
                // int.Parse then throws FormatException.
                this.stringone.AnnoEmissione = int.Parse(rows[0].Cells[1].Value.ToString());
                this.stringone.FlagModello = int.Parse(rows[0].Cells[2].Value.ToString());
                this.stringone.AssegnoSociale = int.Parse(rows[0].Cells[3].Value.ToString());
                this.stringone.TipoPensione = int.Parse(rows[0].Cells[4].Value.ToString());
                this.stringone.Flagindennita = int.Parse(rows[0].Cells[5].Value.ToString());
                this.stringone.Controcodice = rows[0].Cells[6].Value.ToString();
                this.progressivo = long.Parse(rows[0].Cells[7].Value.ToString());
                // The unlock button and package name are reset first, so a row without a package
                // does not inherit the previous row's state.
                this.btnSbloccaDichiarazione.Enabled = false;
                this.nomePacchetto = string.Empty;
                // A non-null Nome Pacchetto marks the declaration as packaged: the unlock button
                // is enabled and detail forms open in LETTURA mode.
                if (rows[0].Cells[8].Value != DBNull.Value)
                {
                    this.IsPresenzaPacchetto = true;
                    this.nomePacchetto = rows[0].Cells[8].Value.ToString();
                    this.btnSbloccaDichiarazione.Enabled = true;
                }
            }
        }

        private void btnMostraDichiarazione_Click(object sender, EventArgs e)
        {
            // Re-enables the main menu before the detail form opens, undoing the disable done in
            // Load.
            this.MdiParent = Main.MDIform;
            ((Main)this.MdiParent).AbilitaDisabilitaMenu(true);
            // Lets pending UI messages, such as the menu repaint, run before the detail form is
            // built.
            Application.DoEvents();
            // FlagModello 1 opens frmDichiarazioneICRIC when Flagindennita is 1 and the frequency
            // form for any other value. FlagModello 2 opens ICLAV and 4 opens ACCAS/PS, while
            // other values open nothing, yet this form still closes below.
            switch (this.stringone.FlagModello)
            {
                case 1:
                    if (this.stringone.Flagindennita == 1)
                    {
                        frmDichiarazioneICRIC form = new frmDichiarazioneICRIC();
                        form.stringone = this.stringone;
                        form.Progressivo = this.progressivo;
                        // Packaged declarations open in LETTURA mode and others in MODIFICA. The
                        // same choice is repeated for each form type.
                        if (!this.IsPresenzaPacchetto)
                            form.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
                        else
                            form.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA;
                        form.NomePacchetto = this.nomePacchetto;
                        form.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                        form.Show();
                    }
                    else
                    {
                        frmDichiarazioneICRIC_Freq f = new frmDichiarazioneICRIC_Freq();
                        f.stringone = this.stringone;
                        f.Progressivo = this.progressivo;
                        if (!this.IsPresenzaPacchetto)
                            f.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
                        else
                            f.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA;
                        f.NomePacchetto = this.nomePacchetto;
                        f.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                        f.Show();
                    }
                    break;

                case 2:
                    frmDichiarazioneICLAV form2 = new frmDichiarazioneICLAV();
                    form2.stringone = this.stringone;
                    form2.Progressivo = this.progressivo;
                    if (!this.IsPresenzaPacchetto)
                        form2.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
                    else
                        form2.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA;
                    form2.NomePacchetto = this.nomePacchetto;
                    form2.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                    form2.Show();
                    break;

                case 4:
                    frmDichiarazioneACCASPS formASPS = new frmDichiarazioneACCASPS();
                    formASPS.stringone = this.stringone;
                    formASPS.Progressivo = this.progressivo;
                    if (!this.IsPresenzaPacchetto)
                        formASPS.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA;
                    else
                        formASPS.TIPO_ACCESSO_MODELLO = BusinesLogicLayer.GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.LETTURA;
                    formASPS.NomePacchetto = this.nomePacchetto;
                    formASPS.MdiParent = Main.MDIform; // before Show: Mono's tool window cannot become an MDI child in Load
                    formASPS.Show();
                    break;
            }
            // The menu was already re-enabled above, so FormClosed must skip that step.
            this.IsAbilitaMainMenu = false;
            base.Close();
        }

        private void frmRicercaDichiarazione_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing through Esci or the window box leaves the flag true, so the menu disabled in
            // Load is re-enabled here.
            if (this.IsAbilitaMainMenu)
            {
                this.MdiParent = Main.MDIform;
                ((Main)this.MdiParent).AbilitaDisabilitaMenu(true);
            }
            base.Dispose();
        }

        private void frmRicercaDichiarazione_Load(object sender, EventArgs e)
        {
            // The main menu stays disabled while this form is open.
            this.MdiParent = Main.MDIform;
            ((Main)this.MdiParent).AbilitaDisabilitaMenu(false);
            base.WindowState = FormWindowState.Maximized;
            this.caricaTipiModello();
        }

        private void dgvRicercaDichiarazioni_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column names match the aliases in the SELECT. The comparisons trim and upper-case
            // the value, so T and R (including " t") become readable labels, and other values are
            // shown as they are.
            if (this.dgvRicercaDichiarazioni.Columns[e.ColumnIndex].Name == "Dichiarante")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().Trim().ToUpper() == "T")
                        e.Value = "Titolare";
                    if (e.Value.ToString().Trim().ToUpper() == "R")
                        e.Value = "Rappresentante legale";
                }
            }

            if (this.dgvRicercaDichiarazioni.Columns[e.ColumnIndex].Name == "Modello")
            {
                if (e.Value != null)
                {
                    // FlagModello 1, 2 and 4 become ICRIC, ICLAV and ACCAS/PS. Only the displayed
                    // value changes, and the bound cell keeps the number that SelectionChanged
                    // parses.
                    if (e.Value.ToString().Trim().ToUpper() == "1")
                        e.Value = "ICRIC";

                    if (e.Value.ToString().Trim().ToUpper() == "2")
                        e.Value = "ICLAV";

                    if (e.Value.ToString().Trim().ToUpper() == "4")
                    {
                        e.Value = "ACCAS/PS";
                        this.modello = "ASPS";
                    }
                }
            }
        }

        private void btnSbloccaDichiarazione_Click(object sender, EventArgs e)
        {
            // Only OK proceeds, and Cancel leaves the package untouched.
            if (MessageBox.Show(this, "Si è sicuri di voler sbloccare la dichiarazione selezionata?", "ATTENZIONE!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                GestioneTabDichiarazioni gestione = new GestioneTabDichiarazioni();
                // Uses the stringone and progressivo of the row selected last.
                gestione.SbloccaPacchetto(this.stringone, this.progressivo);
                // The same query runs again, so the grid shows the updated package column.
                RicercaPosizione();
            }
        }

        private void caricaTipiModello()
        {
            // Clearing first keeps the list at five entries if Load runs again. Their order must
            // match the case numbers in RicercaPosizione and the constants at the top of the
            // class.
            this.cmbTipoModello.Items.Clear();
            this.cmbTipoModello.Items.Add("ICLAV");
            this.cmbTipoModello.Items.Add("ICRIC - INDENNITA' DI FREQUENZA");
            this.cmbTipoModello.Items.Add("ICRIC - INDENNITA' DI ACCOMPAGNAMENTO");
            this.cmbTipoModello.Items.Add("ACC - PENSIONE SOCIALE");
            this.cmbTipoModello.Items.Add("ACC - ASSEGNO SOCIALE");
        }
    }
}
