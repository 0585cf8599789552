namespace Dichiarazioni2014.Front_End.Acquisizione
{
    partial class frmConfigurazioneSoggettoAcquisizione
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
            this.panDati = new System.Windows.Forms.Panel();
            this.ucIntestazioneForm1 = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.lblCodiceFiscale = new System.Windows.Forms.Label();
            this.txtCodiceFiscale = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblDataNascita = new System.Windows.Forms.Label();
            this.dtpDataNascita = new System.Windows.Forms.DateTimePicker();
            this.panFunzioni = new System.Windows.Forms.Panel();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnConferma = new System.Windows.Forms.Button();
            this.panDati.SuspendLayout();
            this.panFunzioni.SuspendLayout();
            this.SuspendLayout();
            // 
            // panDati
            // 
            this.panDati.Controls.Add(this.ucIntestazioneForm1);
            this.panDati.Controls.Add(this.lblCodiceFiscale);
            this.panDati.Controls.Add(this.txtCodiceFiscale);
            this.panDati.Controls.Add(this.lblCognome);
            this.panDati.Controls.Add(this.txtCognome);
            this.panDati.Controls.Add(this.lblNome);
            this.panDati.Controls.Add(this.txtNome);
            this.panDati.Controls.Add(this.lblDataNascita);
            this.panDati.Controls.Add(this.dtpDataNascita);
            this.panDati.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDati.Location = new System.Drawing.Point(0, 0);
            this.panDati.Name = "panDati";
            this.panDati.Size = new System.Drawing.Size(500, 160);
            this.panDati.TabIndex = 0;
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.User_icon;
            this.ucIntestazioneForm1.Intestazione = "Configurazione soggetto acquisizione";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(500, 40);
            this.ucIntestazioneForm1.TabIndex = 0;
            // 
            // lblCodiceFiscale
            // 
            this.lblCodiceFiscale.AutoSize = true;
            this.lblCodiceFiscale.Location = new System.Drawing.Point(12, 57);
            this.lblCodiceFiscale.Name = "lblCodiceFiscale";
            this.lblCodiceFiscale.Size = new System.Drawing.Size(91, 13);
            this.lblCodiceFiscale.TabIndex = 10;
            this.lblCodiceFiscale.Text = "Codice fiscale";
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceFiscale.Location = new System.Drawing.Point(140, 54);
            this.txtCodiceFiscale.MaxLength = 16;
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Size = new System.Drawing.Size(195, 21);
            this.txtCodiceFiscale.TabIndex = 1;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(12, 84);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(62, 13);
            this.lblCognome.TabIndex = 11;
            this.lblCognome.Text = "Cognome";
            // 
            // txtCognome
            // 
            this.txtCognome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCognome.Location = new System.Drawing.Point(140, 81);
            this.txtCognome.MaxLength = 50;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(345, 21);
            this.txtCognome.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 111);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(40, 13);
            this.lblNome.TabIndex = 12;
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Location = new System.Drawing.Point(140, 108);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(345, 21);
            this.txtNome.TabIndex = 3;
            // 
            // lblDataNascita
            // 
            this.lblDataNascita.AutoSize = true;
            this.lblDataNascita.Location = new System.Drawing.Point(12, 138);
            this.lblDataNascita.Name = "lblDataNascita";
            this.lblDataNascita.Size = new System.Drawing.Size(96, 13);
            this.lblDataNascita.TabIndex = 13;
            this.lblDataNascita.Text = "Data di nascita";
            // 
            // dtpDataNascita
            // 
            this.dtpDataNascita.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascita.Location = new System.Drawing.Point(140, 135);
            this.dtpDataNascita.Name = "dtpDataNascita";
            this.dtpDataNascita.Size = new System.Drawing.Size(110, 21);
            this.dtpDataNascita.TabIndex = 4;
            // 
            // panFunzioni
            // 
            this.panFunzioni.Controls.Add(this.btnAnnulla);
            this.panFunzioni.Controls.Add(this.btnConferma);
            this.panFunzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFunzioni.Location = new System.Drawing.Point(0, 160);
            this.panFunzioni.Name = "panFunzioni";
            this.panFunzioni.Size = new System.Drawing.Size(500, 58);
            this.panFunzioni.TabIndex = 1;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnAnnulla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnulla.Location = new System.Drawing.Point(339, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(147, 45);
            this.btnAnnulla.TabIndex = 6;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConferma.Image = global::Dichiarazioni2014.Properties.Resources.Check_icon;
            this.btnConferma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferma.Location = new System.Drawing.Point(180, 6);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(153, 45);
            this.btnConferma.TabIndex = 5;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // frmConfigurazioneSoggettoAcquisizione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 218);
            this.Controls.Add(this.panFunzioni);
            this.Controls.Add(this.panDati);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmConfigurazioneSoggettoAcquisizione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmConfigurazioneSoggettoAcquisizione_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfigurazioneSoggettoAcquisizione_FormClosed);
            this.panDati.ResumeLayout(false);
            this.panDati.PerformLayout();
            this.panFunzioni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panDati;
        private System.Windows.Forms.Panel panFunzioni;
        private Dichiarazioni2014.Front_End.ucIntestazioneForm ucIntestazioneForm1;
        private System.Windows.Forms.Label lblCodiceFiscale;
        private System.Windows.Forms.TextBox txtCodiceFiscale;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox txtCognome;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblDataNascita;
        private System.Windows.Forms.DateTimePicker dtpDataNascita;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnConferma;
    }
}
