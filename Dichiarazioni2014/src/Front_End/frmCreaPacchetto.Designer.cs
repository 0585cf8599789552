namespace Dichiarazioni2014.Front_End
{
    partial class frmCreaPacchetto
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
            this.gbElencoDichiarazioni = new System.Windows.Forms.GroupBox();
            this.btnAggiornaElenco = new System.Windows.Forms.Button();
            this.btnCreaPacchetto = new System.Windows.Forms.Button();
            this.dgvElencoDichiarazioni = new System.Windows.Forms.DataGridView();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.chkSelezionaDichiarazioni = new System.Windows.Forms.CheckBox();
            this.lblDichiarazioniSelezionate = new System.Windows.Forms.Label();
            this.progrBar = new System.Windows.Forms.ProgressBar();
            this.panDichiarazione = new System.Windows.Forms.Panel();
            this.gbElencoDichiarazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElencoDichiarazioni)).BeginInit();
            this.SuspendLayout();
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.Archive_icon;
            this.ucIntestazioneForm1.Intestazione = "Creazione pacchetto";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(1181, 40);
            this.ucIntestazioneForm1.TabIndex = 0;
            // 
            // gbElencoDichiarazioni
            // 
            this.gbElencoDichiarazioni.Controls.Add(this.btnAggiornaElenco);
            this.gbElencoDichiarazioni.Controls.Add(this.btnCreaPacchetto);
            this.gbElencoDichiarazioni.Controls.Add(this.dgvElencoDichiarazioni);
            this.gbElencoDichiarazioni.Controls.Add(this.lblDescrizione);
            this.gbElencoDichiarazioni.Controls.Add(this.chkSelezionaDichiarazioni);
            this.gbElencoDichiarazioni.Controls.Add(this.lblDichiarazioniSelezionate);
            this.gbElencoDichiarazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbElencoDichiarazioni.ForeColor = System.Drawing.Color.Blue;
            this.gbElencoDichiarazioni.Location = new System.Drawing.Point(12, 49);
            this.gbElencoDichiarazioni.Name = "gbElencoDichiarazioni";
            this.gbElencoDichiarazioni.Size = new System.Drawing.Size(1110, 360);
            this.gbElencoDichiarazioni.TabIndex = 1;
            this.gbElencoDichiarazioni.TabStop = false;
            this.gbElencoDichiarazioni.Text = "Elenco dichiarazioni non ancora inserite in un pacchetto";
            // 
            // btnAggiornaElenco
            // 
            this.btnAggiornaElenco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAggiornaElenco.ForeColor = System.Drawing.Color.Black;
            this.btnAggiornaElenco.Location = new System.Drawing.Point(837, 300);
            this.btnAggiornaElenco.Name = "btnAggiornaElenco";
            this.btnAggiornaElenco.Size = new System.Drawing.Size(125, 32);
            this.btnAggiornaElenco.TabIndex = 4;
            this.btnAggiornaElenco.Text = "Aggiorna elenco";
            this.btnAggiornaElenco.UseVisualStyleBackColor = true;
            this.btnAggiornaElenco.Click += new System.EventHandler(this.btnAggiornaElenco_Click);
            // 
            // btnCreaPacchetto
            // 
            this.btnCreaPacchetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreaPacchetto.ForeColor = System.Drawing.Color.Black;
            this.btnCreaPacchetto.Location = new System.Drawing.Point(968, 300);
            this.btnCreaPacchetto.Name = "btnCreaPacchetto";
            this.btnCreaPacchetto.Size = new System.Drawing.Size(125, 32);
            this.btnCreaPacchetto.TabIndex = 5;
            this.btnCreaPacchetto.Text = "Crea pacchetto";
            this.btnCreaPacchetto.UseVisualStyleBackColor = true;
            this.btnCreaPacchetto.Click += new System.EventHandler(this.btnCreaPacchetto_Click);
            // 
            // dgvElencoDichiarazioni
            // 
            this.dgvElencoDichiarazioni.AllowUserToAddRows = false;
            this.dgvElencoDichiarazioni.AllowUserToDeleteRows = false;
            this.dgvElencoDichiarazioni.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvElencoDichiarazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvElencoDichiarazioni.Location = new System.Drawing.Point(13, 48);
            this.dgvElencoDichiarazioni.Name = "dgvElencoDichiarazioni";
            this.dgvElencoDichiarazioni.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvElencoDichiarazioni.Size = new System.Drawing.Size(1079, 237);
            this.dgvElencoDichiarazioni.TabIndex = 1;
            this.dgvElencoDichiarazioni.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvElencoDichiarazioni_CurrentCellDirtyStateChanged);
            this.dgvElencoDichiarazioni.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvElencoDichiarazioni_CellContentClick);
            this.dgvElencoDichiarazioni.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvElencoDichiarazioni_CellValueChanged);
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.ForeColor = System.Drawing.Color.Gray;
            this.lblDescrizione.Location = new System.Drawing.Point(10, 22);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(1082, 20);
            this.lblDescrizione.TabIndex = 0;
            this.lblDescrizione.Text = "Selezionare le dichiarazioni da inserire nel pacchetto da inviare all\' Istituto (massimo 1000 dichiarazioni per pacchetto)";
            // 
            // chkSelezionaDichiarazioni
            // 
            this.chkSelezionaDichiarazioni.AutoSize = true;
            this.chkSelezionaDichiarazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelezionaDichiarazioni.ForeColor = System.Drawing.Color.Black;
            this.chkSelezionaDichiarazioni.Location = new System.Drawing.Point(13, 315);
            this.chkSelezionaDichiarazioni.Name = "chkSelezionaDichiarazioni";
            this.chkSelezionaDichiarazioni.Size = new System.Drawing.Size(199, 17);
            this.chkSelezionaDichiarazioni.TabIndex = 2;
            this.chkSelezionaDichiarazioni.Text = "Seleziona tutte le dichiarazioni";
            this.chkSelezionaDichiarazioni.UseVisualStyleBackColor = true;
            this.chkSelezionaDichiarazioni.CheckedChanged += new System.EventHandler(this.chkSelezionaDichiarazioni_CheckedChanged);
            // 
            // lblDichiarazioniSelezionate
            // 
            this.lblDichiarazioniSelezionate.AutoSize = true;
            this.lblDichiarazioniSelezionate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDichiarazioniSelezionate.ForeColor = System.Drawing.Color.Black;
            this.lblDichiarazioniSelezionate.Location = new System.Drawing.Point(260, 315);
            this.lblDichiarazioniSelezionate.Name = "lblDichiarazioniSelezionate";
            this.lblDichiarazioniSelezionate.Size = new System.Drawing.Size(180, 17);
            this.lblDichiarazioniSelezionate.TabIndex = 3;
            this.lblDichiarazioniSelezionate.Text = "N. dichiarazioni selezionate";
            // 
            // progrBar
            // 
            this.progrBar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.progrBar.Location = new System.Drawing.Point(12, 415);
            this.progrBar.Name = "progrBar";
            this.progrBar.Size = new System.Drawing.Size(1110, 26);
            this.progrBar.TabIndex = 2;
            // 
            // panDichiarazione
            // 
            this.panDichiarazione.Location = new System.Drawing.Point(12, 450);
            this.panDichiarazione.Name = "panDichiarazione";
            this.panDichiarazione.Size = new System.Drawing.Size(10, 10);
            this.panDichiarazione.TabIndex = 3;
            this.panDichiarazione.Visible = false;
            // 
            // frmCreaPacchetto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 460);
            this.Controls.Add(this.panDichiarazione);
            this.Controls.Add(this.progrBar);
            this.Controls.Add(this.gbElencoDichiarazioni);
            this.Controls.Add(this.ucIntestazioneForm1);
            this.Name = "frmCreaPacchetto";
            this.Text = "Creazione pacchetto";
            this.Load += new System.EventHandler(this.frmCreaPacchetto_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCreaPacchetto_FormClosed);
            this.gbElencoDichiarazioni.ResumeLayout(false);
            this.gbElencoDichiarazioni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElencoDichiarazioni)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dichiarazioni2014.Front_End.ucIntestazioneForm ucIntestazioneForm1;
        private System.Windows.Forms.GroupBox gbElencoDichiarazioni;
        private System.Windows.Forms.Button btnAggiornaElenco;
        private System.Windows.Forms.Button btnCreaPacchetto;
        private System.Windows.Forms.DataGridView dgvElencoDichiarazioni;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.CheckBox chkSelezionaDichiarazioni;
        private System.Windows.Forms.Label lblDichiarazioniSelezionate;
        private System.Windows.Forms.ProgressBar progrBar;
        private System.Windows.Forms.Panel panDichiarazione;
    }
}
