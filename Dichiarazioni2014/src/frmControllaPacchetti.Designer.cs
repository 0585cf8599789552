namespace Dichiarazioni2014
{
    partial class frmControllaPacchetti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControllaPacchetti));
            this.gbElencoPacchetti = new System.Windows.Forms.GroupBox();
            this.btnAggiornaElenco = new System.Windows.Forms.Button();
            this.dgvElencoPacchetti = new System.Windows.Forms.DataGridView();
            this.btnFilesGenerati = new System.Windows.Forms.Button();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.chkSelezionePacchetti = new System.Windows.Forms.CheckBox();
            this.btnControlla = new System.Windows.Forms.Button();
            this.gbEsitoControllo = new System.Windows.Forms.GroupBox();
            this.lblPacchettiValidi = new System.Windows.Forms.Label();
            this.lblPacchettiNonValidi = new System.Windows.Forms.Label();
            this.lblPacchettiControllati = new System.Windows.Forms.Label();
            this.panIntestazione = new System.Windows.Forms.Panel();
            this.lblDefaultPath = new System.Windows.Forms.Label();
            this.progrBar = new System.Windows.Forms.ProgressBar();
            this.btnDefaultFolder = new System.Windows.Forms.Button();
            this.btnFolder = new System.Windows.Forms.Button();
            this.btnOpenPathEsiti = new System.Windows.Forms.Button();
            this.lblTit = new System.Windows.Forms.Label();
            this.btnOpenPacchettiNonValidi = new System.Windows.Forms.Button();
            this.btnOpenPacchettiValidi = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gbElencoPacchetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElencoPacchetti)).BeginInit();
            this.gbEsitoControllo.SuspendLayout();
            this.panIntestazione.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbElencoPacchetti
            // 
            this.gbElencoPacchetti.Controls.Add(this.btnAggiornaElenco);
            this.gbElencoPacchetti.Controls.Add(this.btnControlla);
            this.gbElencoPacchetti.Controls.Add(this.dgvElencoPacchetti);
            this.gbElencoPacchetti.Controls.Add(this.btnFilesGenerati);
            this.gbElencoPacchetti.Controls.Add(this.lblDescrizione);
            this.gbElencoPacchetti.Controls.Add(this.chkSelezionePacchetti);
            this.gbElencoPacchetti.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbElencoPacchetti.ForeColor = System.Drawing.Color.Blue;
            this.gbElencoPacchetti.Location = new System.Drawing.Point(12, 49);
            this.gbElencoPacchetti.Name = "gbElencoPacchetti";
            this.gbElencoPacchetti.Size = new System.Drawing.Size(1110, 360);
            this.gbElencoPacchetti.TabIndex = 2;
            this.gbElencoPacchetti.TabStop = false;
            this.gbElencoPacchetti.Text = "Elenco pacchetti importati";
            // 
            // btnAggiornaElenco
            // 
            this.btnAggiornaElenco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAggiornaElenco.ForeColor = System.Drawing.Color.Black;
            this.btnAggiornaElenco.Location = new System.Drawing.Point(837, 300);
            this.btnAggiornaElenco.Name = "btnAggiornaElenco";
            this.btnAggiornaElenco.Size = new System.Drawing.Size(125, 32);
            this.btnAggiornaElenco.TabIndex = 6;
            this.btnAggiornaElenco.Text = "Aggiorna elenco";
            this.btnAggiornaElenco.UseVisualStyleBackColor = true;
            this.btnAggiornaElenco.Click += new System.EventHandler(this.btnAggiornaElenco_Click);
            // 
            // dgvElencoPacchetti
            // 
            this.dgvElencoPacchetti.AllowUserToAddRows = false;
            this.dgvElencoPacchetti.AllowUserToDeleteRows = false;
            this.dgvElencoPacchetti.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvElencoPacchetti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvElencoPacchetti.Location = new System.Drawing.Point(13, 48);
            this.dgvElencoPacchetti.Name = "dgvElencoPacchetti";
            this.dgvElencoPacchetti.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvElencoPacchetti.Size = new System.Drawing.Size(1079, 237);
            this.dgvElencoPacchetti.TabIndex = 5;
            this.dgvElencoPacchetti.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvElencoPacchetti_CellContentClick);
            this.dgvElencoPacchetti.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvElencoPacchetti_CellMouseMove);
            // 
            // btnFilesGenerati
            // 
            this.btnFilesGenerati.Enabled = false;
            this.btnFilesGenerati.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilesGenerati.ForeColor = System.Drawing.Color.Black;
            this.btnFilesGenerati.Location = new System.Drawing.Point(706, 300);
            this.btnFilesGenerati.Name = "btnFilesGenerati";
            this.btnFilesGenerati.Size = new System.Drawing.Size(125, 32);
            this.btnFilesGenerati.TabIndex = 4;
            this.btnFilesGenerati.Text = "File generati";
            this.btnFilesGenerati.UseVisualStyleBackColor = true;
            this.btnFilesGenerati.Visible = false;
            this.btnFilesGenerati.Click += new System.EventHandler(this.btnFilesGenerati_Click);
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.ForeColor = System.Drawing.Color.Gray;
            this.lblDescrizione.Location = new System.Drawing.Point(10, 22);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(1082, 20);
            this.lblDescrizione.TabIndex = 2;
            this.lblDescrizione.Text = "Funzionalità di controllo dichiarazioni ICRIC e creazione dei pacchetti da inviare" +
                " all\' Istituto";
            // 
            // chkSelezionePacchetti
            // 
            this.chkSelezionePacchetti.AutoSize = true;
            this.chkSelezionePacchetti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelezionePacchetti.ForeColor = System.Drawing.Color.Black;
            this.chkSelezionePacchetti.Location = new System.Drawing.Point(13, 315);
            this.chkSelezionePacchetti.Name = "chkSelezionePacchetti";
            this.chkSelezionePacchetti.Size = new System.Drawing.Size(171, 17);
            this.chkSelezionePacchetti.TabIndex = 1;
            this.chkSelezionePacchetti.Text = "Seleziona tutti i pacchetti";
            this.chkSelezionePacchetti.UseVisualStyleBackColor = true;
            this.chkSelezionePacchetti.CheckedChanged += new System.EventHandler(this.chkSelezionePacchetti_CheckedChanged);
            // 
            // btnControlla
            // 
            this.btnControlla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnControlla.ForeColor = System.Drawing.Color.Black;
            this.btnControlla.Location = new System.Drawing.Point(968, 300);
            this.btnControlla.Name = "btnControlla";
            this.btnControlla.Size = new System.Drawing.Size(125, 32);
            this.btnControlla.TabIndex = 0;
            this.btnControlla.Text = "Controlla";
            this.btnControlla.UseVisualStyleBackColor = true;
            this.btnControlla.Click += new System.EventHandler(this.btnControlla_Click);
            // 
            // gbEsitoControllo
            // 
            this.gbEsitoControllo.Controls.Add(this.btnOpenPacchettiValidi);
            this.gbEsitoControllo.Controls.Add(this.btnOpenPacchettiNonValidi);
            this.gbEsitoControllo.Controls.Add(this.btnOpenPathEsiti);
            this.gbEsitoControllo.Controls.Add(this.lblPacchettiValidi);
            this.gbEsitoControllo.Controls.Add(this.lblPacchettiNonValidi);
            this.gbEsitoControllo.Controls.Add(this.lblPacchettiControllati);
            this.gbEsitoControllo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbEsitoControllo.ForeColor = System.Drawing.Color.Blue;
            this.gbEsitoControllo.Location = new System.Drawing.Point(12, 415);
            this.gbEsitoControllo.Name = "gbEsitoControllo";
            this.gbEsitoControllo.Size = new System.Drawing.Size(1110, 61);
            this.gbEsitoControllo.TabIndex = 3;
            this.gbEsitoControllo.TabStop = false;
            this.gbEsitoControllo.Text = "Esito Controllo";
            this.gbEsitoControllo.Visible = false;
            // 
            // lblPacchettiValidi
            // 
            this.lblPacchettiValidi.AutoSize = true;
            this.lblPacchettiValidi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacchettiValidi.ForeColor = System.Drawing.Color.Black;
            this.lblPacchettiValidi.Location = new System.Drawing.Point(750, 30);
            this.lblPacchettiValidi.Name = "lblPacchettiValidi";
            this.lblPacchettiValidi.Size = new System.Drawing.Size(119, 17);
            this.lblPacchettiValidi.TabIndex = 2;
            this.lblPacchettiValidi.Text = "N. pacchetti validi";
            // 
            // lblPacchettiNonValidi
            // 
            this.lblPacchettiNonValidi.AutoSize = true;
            this.lblPacchettiNonValidi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacchettiNonValidi.ForeColor = System.Drawing.Color.Black;
            this.lblPacchettiNonValidi.Location = new System.Drawing.Point(449, 30);
            this.lblPacchettiNonValidi.Name = "lblPacchettiNonValidi";
            this.lblPacchettiNonValidi.Size = new System.Drawing.Size(147, 17);
            this.lblPacchettiNonValidi.TabIndex = 1;
            this.lblPacchettiNonValidi.Text = "N. pacchetti non validi";
            // 
            // lblPacchettiControllati
            // 
            this.lblPacchettiControllati.AutoSize = true;
            this.lblPacchettiControllati.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacchettiControllati.ForeColor = System.Drawing.Color.Black;
            this.lblPacchettiControllati.Location = new System.Drawing.Point(169, 30);
            this.lblPacchettiControllati.Name = "lblPacchettiControllati";
            this.lblPacchettiControllati.Size = new System.Drawing.Size(148, 17);
            this.lblPacchettiControllati.TabIndex = 0;
            this.lblPacchettiControllati.Text = "N. pacchetti controllati";
            // 
            // panIntestazione
            // 
            this.panIntestazione.Controls.Add(this.lblTit);
            this.panIntestazione.Controls.Add(this.btnDefaultFolder);
            this.panIntestazione.Controls.Add(this.btnFolder);
            this.panIntestazione.Controls.Add(this.lblDefaultPath);
            this.panIntestazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.panIntestazione.Location = new System.Drawing.Point(0, 0);
            this.panIntestazione.Name = "panIntestazione";
            this.panIntestazione.Size = new System.Drawing.Size(1181, 43);
            this.panIntestazione.TabIndex = 6;
            // 
            // lblDefaultPath
            // 
            this.lblDefaultPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultPath.ForeColor = System.Drawing.Color.Black;
            this.lblDefaultPath.Location = new System.Drawing.Point(141, 9);
            this.lblDefaultPath.Name = "lblDefaultPath";
            this.lblDefaultPath.Size = new System.Drawing.Size(586, 25);
            this.lblDefaultPath.TabIndex = 1;
            this.lblDefaultPath.Text = "percorso";
            this.lblDefaultPath.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // progrBar
            // 
            this.progrBar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.progrBar.Location = new System.Drawing.Point(12, 484);
            this.progrBar.Name = "progrBar";
            this.progrBar.Size = new System.Drawing.Size(1110, 26);
            this.progrBar.TabIndex = 7;
            // 
            // btnDefaultFolder
            // 
            this.btnDefaultFolder.BackColor = System.Drawing.SystemColors.Control;
            this.btnDefaultFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultFolder.ForeColor = System.Drawing.Color.Black;
            this.btnDefaultFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnDefaultFolder.Image")));
            this.btnDefaultFolder.Location = new System.Drawing.Point(1071, 11);
            this.btnDefaultFolder.Name = "btnDefaultFolder";
            this.btnDefaultFolder.Size = new System.Drawing.Size(28, 28);
            this.btnDefaultFolder.TabIndex = 7;
            this.btnDefaultFolder.Tag = "Ripristina cartella originale";
            this.btnDefaultFolder.UseVisualStyleBackColor = false;
            this.btnDefaultFolder.Click += new System.EventHandler(this.btnDefaultFolder_Click);
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = System.Drawing.SystemColors.Control;
            this.btnFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolder.ForeColor = System.Drawing.Color.Black;
            this.btnFolder.Image = global::Dichiarazioni2014.Properties.Resources.Open_icon_16;
            this.btnFolder.Location = new System.Drawing.Point(1033, 11);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(28, 28);
            this.btnFolder.TabIndex = 6;
            this.btnFolder.Tag = "Cambia cartella di origine";
            this.btnFolder.UseVisualStyleBackColor = false;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // btnOpenPathEsiti
            // 
            this.btnOpenPathEsiti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenPathEsiti.ForeColor = System.Drawing.Color.Black;
            this.btnOpenPathEsiti.Image = global::Dichiarazioni2014.Properties.Resources.Open_icon_16;
            this.btnOpenPathEsiti.Location = new System.Drawing.Point(340, 22);
            this.btnOpenPathEsiti.Name = "btnOpenPathEsiti";
            this.btnOpenPathEsiti.Size = new System.Drawing.Size(28, 28);
            this.btnOpenPathEsiti.TabIndex = 5;
            this.btnOpenPathEsiti.UseVisualStyleBackColor = true;
            this.btnOpenPathEsiti.Click += new System.EventHandler(this.btnOpenPathEsiti_Click);
            // 
            // lblTit
            // 
            this.lblTit.AutoSize = true;
            this.lblTit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTit.ForeColor = System.Drawing.Color.Black;
            this.lblTit.Location = new System.Drawing.Point(22, 21);
            this.lblTit.Name = "lblTit";
            this.lblTit.Size = new System.Drawing.Size(113, 13);
            this.lblTit.TabIndex = 8;
            this.lblTit.Text = "Pacchetti importati";
            // 
            // btnOpenPacchettiNonValidi
            // 
            this.btnOpenPacchettiNonValidi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenPacchettiNonValidi.ForeColor = System.Drawing.Color.Black;
            this.btnOpenPacchettiNonValidi.Image = global::Dichiarazioni2014.Properties.Resources.Open_icon_16;
            this.btnOpenPacchettiNonValidi.Location = new System.Drawing.Point(618, 22);
            this.btnOpenPacchettiNonValidi.Name = "btnOpenPacchettiNonValidi";
            this.btnOpenPacchettiNonValidi.Size = new System.Drawing.Size(28, 28);
            this.btnOpenPacchettiNonValidi.TabIndex = 6;
            this.btnOpenPacchettiNonValidi.UseVisualStyleBackColor = true;
            this.btnOpenPacchettiNonValidi.Click += new System.EventHandler(this.btnOpenPacchettiNonValidi_Click);
            // 
            // btnOpenPacchettiValidi
            // 
            this.btnOpenPacchettiValidi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenPacchettiValidi.ForeColor = System.Drawing.Color.Black;
            this.btnOpenPacchettiValidi.Image = global::Dichiarazioni2014.Properties.Resources.Open_icon_16;
            this.btnOpenPacchettiValidi.Location = new System.Drawing.Point(888, 22);
            this.btnOpenPacchettiValidi.Name = "btnOpenPacchettiValidi";
            this.btnOpenPacchettiValidi.Size = new System.Drawing.Size(28, 28);
            this.btnOpenPacchettiValidi.TabIndex = 7;
            this.btnOpenPacchettiValidi.UseVisualStyleBackColor = true;
            this.btnOpenPacchettiValidi.Click += new System.EventHandler(this.btnOpenPacchettiValidi_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(980, 557);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 32);
            this.button1.TabIndex = 8;
            this.button1.Text = "Esci";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmControllaPacchetti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 601);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.progrBar);
            this.Controls.Add(this.panIntestazione);
            this.Controls.Add(this.gbEsitoControllo);
            this.Controls.Add(this.gbElencoPacchetti);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmControllaPacchetti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controllo pacchetti";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmControllaPacchetti_FormClosed);
            this.Load += new System.EventHandler(this.frmControllaPacchetti_Load);
            this.gbElencoPacchetti.ResumeLayout(false);
            this.gbElencoPacchetti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElencoPacchetti)).EndInit();
            this.gbEsitoControllo.ResumeLayout(false);
            this.gbEsitoControllo.PerformLayout();
            this.panIntestazione.ResumeLayout(false);
            this.panIntestazione.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbElencoPacchetti;
        private System.Windows.Forms.GroupBox gbEsitoControllo;
        private System.Windows.Forms.Label lblPacchettiValidi;
        private System.Windows.Forms.Label lblPacchettiNonValidi;
        private System.Windows.Forms.Label lblPacchettiControllati;
        private System.Windows.Forms.Button btnControlla;
        private System.Windows.Forms.CheckBox chkSelezionePacchetti;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Panel panIntestazione;
        private System.Windows.Forms.Label lblDefaultPath;
        private System.Windows.Forms.Button btnFilesGenerati;
        private System.Windows.Forms.Button btnOpenPathEsiti;
        private System.Windows.Forms.Button btnFolder;
        private System.Windows.Forms.DataGridView dgvElencoPacchetti;
        private System.Windows.Forms.Button btnDefaultFolder;
        private System.Windows.Forms.Button btnAggiornaElenco;
        private System.Windows.Forms.ProgressBar progrBar;
        private System.Windows.Forms.Label lblTit;
        private System.Windows.Forms.Button btnOpenPacchettiNonValidi;
        private System.Windows.Forms.Button btnOpenPacchettiValidi;
        private System.Windows.Forms.Button button1;
    }
}
