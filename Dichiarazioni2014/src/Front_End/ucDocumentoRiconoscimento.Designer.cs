namespace Dichiarazioni2014.Front_End
{
    partial class ucDocumentoRiconoscimento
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitolo = new System.Windows.Forms.Label();
            this.panelDocumento = new System.Windows.Forms.Panel();
            this.lblTipoDocumento = new System.Windows.Forms.Label();
            this.cmbTipoDocumento = new System.Windows.Forms.ComboBox();
            this.lblNumeroDocumento = new System.Windows.Forms.Label();
            this.txtNumeroDocumento = new System.Windows.Forms.TextBox();
            this.lblEnteRilascio = new System.Windows.Forms.Label();
            this.txtEnteRilascio = new System.Windows.Forms.TextBox();
            this.lblDataRilascio = new System.Windows.Forms.Label();
            this.dtpDataRilascio = new System.Windows.Forms.DateTimePicker();
            this.lblDataScadenza = new System.Windows.Forms.Label();
            this.dtpDataScadenza = new System.Windows.Forms.DateTimePicker();
            this.panelDocumento.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitolo
            // 
            this.labelTitolo.AutoSize = true;
            this.labelTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitolo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitolo.Location = new System.Drawing.Point(0, 0);
            this.labelTitolo.Name = "labelTitolo";
            this.labelTitolo.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelTitolo.Size = new System.Drawing.Size(233, 13);
            this.labelTitolo.TabIndex = 0;
            this.labelTitolo.Text = "Documento di riconoscimento";
            // 
            // panelDocumento
            // 
            this.panelDocumento.Controls.Add(this.lblTipoDocumento);
            this.panelDocumento.Controls.Add(this.cmbTipoDocumento);
            this.panelDocumento.Controls.Add(this.lblNumeroDocumento);
            this.panelDocumento.Controls.Add(this.txtNumeroDocumento);
            this.panelDocumento.Controls.Add(this.lblEnteRilascio);
            this.panelDocumento.Controls.Add(this.txtEnteRilascio);
            this.panelDocumento.Controls.Add(this.lblDataRilascio);
            this.panelDocumento.Controls.Add(this.dtpDataRilascio);
            this.panelDocumento.Controls.Add(this.lblDataScadenza);
            this.panelDocumento.Controls.Add(this.dtpDataScadenza);
            this.panelDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDocumento.Location = new System.Drawing.Point(0, 13);
            this.panelDocumento.Name = "panelDocumento";
            this.panelDocumento.Size = new System.Drawing.Size(1008, 57);
            this.panelDocumento.TabIndex = 1;
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.AutoSize = true;
            this.lblTipoDocumento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumento.Location = new System.Drawing.Point(3, 6);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(99, 13);
            this.lblTipoDocumento.TabIndex = 0;
            this.lblTipoDocumento.Text = "Tipo documento";
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDocumento.Items.AddRange(new object[] {
            "Carta d\'identità",
            "Passaporto",
            "Patente di guida"});
            this.cmbTipoDocumento.Location = new System.Drawing.Point(110, 3);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new System.Drawing.Size(180, 21);
            this.cmbTipoDocumento.TabIndex = 1;
            // 
            // lblNumeroDocumento
            // 
            this.lblNumeroDocumento.AutoSize = true;
            this.lblNumeroDocumento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroDocumento.Location = new System.Drawing.Point(305, 6);
            this.lblNumeroDocumento.Name = "lblNumeroDocumento";
            this.lblNumeroDocumento.Size = new System.Drawing.Size(52, 13);
            this.lblNumeroDocumento.TabIndex = 2;
            this.lblNumeroDocumento.Text = "Numero";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(370, 3);
            this.txtNumeroDocumento.MaxLength = 20;
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(160, 21);
            this.txtNumeroDocumento.TabIndex = 3;
            // 
            // lblEnteRilascio
            // 
            this.lblEnteRilascio.AutoSize = true;
            this.lblEnteRilascio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnteRilascio.Location = new System.Drawing.Point(545, 6);
            this.lblEnteRilascio.Name = "lblEnteRilascio";
            this.lblEnteRilascio.Size = new System.Drawing.Size(85, 13);
            this.lblEnteRilascio.TabIndex = 4;
            this.lblEnteRilascio.Text = "Rilasciato da";
            // 
            // txtEnteRilascio
            // 
            this.txtEnteRilascio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnteRilascio.Location = new System.Drawing.Point(640, 3);
            this.txtEnteRilascio.MaxLength = 50;
            this.txtEnteRilascio.Name = "txtEnteRilascio";
            this.txtEnteRilascio.Size = new System.Drawing.Size(300, 21);
            this.txtEnteRilascio.TabIndex = 5;
            // 
            // lblDataRilascio
            // 
            this.lblDataRilascio.AutoSize = true;
            this.lblDataRilascio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataRilascio.Location = new System.Drawing.Point(3, 34);
            this.lblDataRilascio.Name = "lblDataRilascio";
            this.lblDataRilascio.Size = new System.Drawing.Size(84, 13);
            this.lblDataRilascio.TabIndex = 6;
            this.lblDataRilascio.Text = "Data rilascio";
            // 
            // dtpDataRilascio
            // 
            this.dtpDataRilascio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataRilascio.Location = new System.Drawing.Point(110, 30);
            this.dtpDataRilascio.Name = "dtpDataRilascio";
            this.dtpDataRilascio.Size = new System.Drawing.Size(119, 21);
            this.dtpDataRilascio.TabIndex = 7;
            this.dtpDataRilascio.Value = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            // 
            // lblDataScadenza
            // 
            this.lblDataScadenza.AutoSize = true;
            this.lblDataScadenza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataScadenza.Location = new System.Drawing.Point(305, 34);
            this.lblDataScadenza.Name = "lblDataScadenza";
            this.lblDataScadenza.Size = new System.Drawing.Size(91, 13);
            this.lblDataScadenza.TabIndex = 8;
            this.lblDataScadenza.Text = "Data scadenza";
            // 
            // dtpDataScadenza
            // 
            this.dtpDataScadenza.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataScadenza.Location = new System.Drawing.Point(410, 30);
            this.dtpDataScadenza.Name = "dtpDataScadenza";
            this.dtpDataScadenza.Size = new System.Drawing.Size(119, 21);
            this.dtpDataScadenza.TabIndex = 9;
            this.dtpDataScadenza.Value = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            // 
            // ucDocumentoRiconoscimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDocumento);
            this.Controls.Add(this.labelTitolo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucDocumentoRiconoscimento";
            this.Size = new System.Drawing.Size(1008, 73);
            this.panelDocumento.ResumeLayout(false);
            this.panelDocumento.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitolo;
        private System.Windows.Forms.Panel panelDocumento;
        private System.Windows.Forms.Label lblTipoDocumento;
        private System.Windows.Forms.ComboBox cmbTipoDocumento;
        private System.Windows.Forms.Label lblNumeroDocumento;
        private System.Windows.Forms.TextBox txtNumeroDocumento;
        private System.Windows.Forms.Label lblEnteRilascio;
        private System.Windows.Forms.TextBox txtEnteRilascio;
        private System.Windows.Forms.Label lblDataRilascio;
        private System.Windows.Forms.DateTimePicker dtpDataRilascio;
        private System.Windows.Forms.Label lblDataScadenza;
        private System.Windows.Forms.DateTimePicker dtpDataScadenza;
    }
}
