namespace Dichiarazioni2014.Front_End
{
    partial class frmSbloccaDichiarazione
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucIntestazioneForm1 = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.panFiltra = new System.Windows.Forms.Panel();
            this.btnRicerca = new System.Windows.Forms.Button();
            this.lblCodiceFiscale = new System.Windows.Forms.Label();
            this.txtCodiceFiscale = new System.Windows.Forms.TextBox();
            this.lblTipoModello = new System.Windows.Forms.Label();
            this.cmbTipoModello = new System.Windows.Forms.ComboBox();
            this.dgvRicercaDichiarazioni = new System.Windows.Forms.DataGridView();
            this.panFiltra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRicercaDichiarazioni)).BeginInit();
            this.SuspendLayout();
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.self_extraction_icon;
            this.ucIntestazioneForm1.Intestazione = "Sblocca dichiarazione";
            this.ucIntestazioneForm1.IsHelpVisibile = true;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(1081, 40);
            this.ucIntestazioneForm1.TabIndex = 0;
            // 
            // panFiltra
            // 
            this.panFiltra.Controls.Add(this.btnRicerca);
            this.panFiltra.Controls.Add(this.lblCodiceFiscale);
            this.panFiltra.Controls.Add(this.txtCodiceFiscale);
            this.panFiltra.Controls.Add(this.lblTipoModello);
            this.panFiltra.Controls.Add(this.cmbTipoModello);
            this.panFiltra.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltra.Location = new System.Drawing.Point(0, 40);
            this.panFiltra.Name = "panFiltra";
            this.panFiltra.Size = new System.Drawing.Size(1081, 33);
            this.panFiltra.TabIndex = 2;
            // 
            // btnRicerca
            // 
            this.btnRicerca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRicerca.Enabled = false;
            this.btnRicerca.Image = global::Dichiarazioni2014.Properties.Resources.Search_icon_16;
            this.btnRicerca.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRicerca.Location = new System.Drawing.Point(692, 3);
            this.btnRicerca.Name = "btnRicerca";
            this.btnRicerca.Size = new System.Drawing.Size(153, 24);
            this.btnRicerca.TabIndex = 5;
            this.btnRicerca.Text = "Ricerca";
            this.btnRicerca.UseVisualStyleBackColor = true;
            // 
            // lblCodiceFiscale
            // 
            this.lblCodiceFiscale.AutoSize = true;
            this.lblCodiceFiscale.Location = new System.Drawing.Point(380, 9);
            this.lblCodiceFiscale.Name = "lblCodiceFiscale";
            this.lblCodiceFiscale.Size = new System.Drawing.Size(86, 13);
            this.lblCodiceFiscale.TabIndex = 3;
            this.lblCodiceFiscale.Text = "Codice fiscale";
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceFiscale.Enabled = false;
            this.txtCodiceFiscale.Location = new System.Drawing.Point(472, 6);
            this.txtCodiceFiscale.MaxLength = 16;
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Size = new System.Drawing.Size(212, 21);
            this.txtCodiceFiscale.TabIndex = 2;
            // 
            // lblTipoModello
            // 
            this.lblTipoModello.AutoSize = true;
            this.lblTipoModello.Location = new System.Drawing.Point(14, 9);
            this.lblTipoModello.Name = "lblTipoModello";
            this.lblTipoModello.Size = new System.Drawing.Size(80, 13);
            this.lblTipoModello.TabIndex = 1;
            this.lblTipoModello.Text = "Tipo modello";
            // 
            // cmbTipoModello
            // 
            this.cmbTipoModello.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoModello.FormattingEnabled = true;
            this.cmbTipoModello.Items.AddRange(new object[] {
            "ICLAV",
            "ICRIC - INDENNITA\' DI FREQUENZA",
            "ICRIC - INDENNITA\' DI ACCOMPAGNAMENTO",
            "ACC - PENSIONE SOCIALE",
            "ACC - ASSEGNO SOCIALE"});
            this.cmbTipoModello.Location = new System.Drawing.Point(99, 6);
            this.cmbTipoModello.Name = "cmbTipoModello";
            this.cmbTipoModello.Size = new System.Drawing.Size(261, 21);
            this.cmbTipoModello.TabIndex = 0;
            // 
            // dgvRicercaDichiarazioni
            // 
            this.dgvRicercaDichiarazioni.AllowUserToAddRows = false;
            this.dgvRicercaDichiarazioni.AllowUserToDeleteRows = false;
            this.dgvRicercaDichiarazioni.AllowUserToOrderColumns = true;
            this.dgvRicercaDichiarazioni.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvRicercaDichiarazioni.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            this.dgvRicercaDichiarazioni.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvRicercaDichiarazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRicercaDichiarazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRicercaDichiarazioni.Location = new System.Drawing.Point(0, 73);
            this.dgvRicercaDichiarazioni.Name = "dgvRicercaDichiarazioni";
            this.dgvRicercaDichiarazioni.ReadOnly = true;
            this.dgvRicercaDichiarazioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRicercaDichiarazioni.ShowEditingIcon = false;
            this.dgvRicercaDichiarazioni.Size = new System.Drawing.Size(1081, 450);
            this.dgvRicercaDichiarazioni.TabIndex = 4;
            // 
            // frmSbloccaDichiarazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 523);
            this.Controls.Add(this.dgvRicercaDichiarazioni);
            this.Controls.Add(this.panFiltra);
            this.Controls.Add(this.ucIntestazioneForm1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmSbloccaDichiarazione";
            this.panFiltra.ResumeLayout(false);
            this.panFiltra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRicercaDichiarazioni)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ucIntestazioneForm ucIntestazioneForm1;
        private System.Windows.Forms.Panel panFiltra;
        private System.Windows.Forms.Button btnRicerca;
        private System.Windows.Forms.Label lblCodiceFiscale;
        private System.Windows.Forms.TextBox txtCodiceFiscale;
        private System.Windows.Forms.Label lblTipoModello;
        private System.Windows.Forms.ComboBox cmbTipoModello;
        private System.Windows.Forms.DataGridView dgvRicercaDichiarazioni;
    }
}
