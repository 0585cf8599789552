namespace Dichiarazioni2014.Front_End
{
    partial class ucStrutturaDidattica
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
            this.panelTipoStruttura = new System.Windows.Forms.Panel();
            this.lblTipoStruttura = new System.Windows.Forms.Label();
            this.rbPubblica = new System.Windows.Forms.RadioButton();
            this.rbPrivataConvenzionata = new System.Windows.Forms.RadioButton();
            this.rbPrivata = new System.Windows.Forms.RadioButton();
            this.panelStruttura = new System.Windows.Forms.Panel();
            this.lblDenominazione = new System.Windows.Forms.Label();
            this.txtDenominazione = new System.Windows.Forms.TextBox();
            this.cmbCodFisPartitaIva = new System.Windows.Forms.ComboBox();
            this.txtCodFisIva = new System.Windows.Forms.TextBox();
            this.lblSedeLegale = new System.Windows.Forms.Label();
            this.txtSedeLegale = new System.Windows.Forms.TextBox();
            this.ucSede = new Dichiarazioni2014.Front_End.ucDatiResidenza();
            this.ucContattiStruttura = new Dichiarazioni2014.Front_End.ucContatti();
            this.panelTipoStruttura.SuspendLayout();
            this.panelStruttura.SuspendLayout();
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
            this.labelTitolo.Size = new System.Drawing.Size(213, 13);
            this.labelTitolo.TabIndex = 0;
            this.labelTitolo.Text = "Dati della struttura didattica";
            // 
            // panelTipoStruttura
            // 
            this.panelTipoStruttura.Controls.Add(this.lblTipoStruttura);
            this.panelTipoStruttura.Controls.Add(this.rbPubblica);
            this.panelTipoStruttura.Controls.Add(this.rbPrivataConvenzionata);
            this.panelTipoStruttura.Controls.Add(this.rbPrivata);
            this.panelTipoStruttura.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTipoStruttura.Location = new System.Drawing.Point(0, 13);
            this.panelTipoStruttura.Name = "panelTipoStruttura";
            this.panelTipoStruttura.Size = new System.Drawing.Size(1008, 24);
            this.panelTipoStruttura.TabIndex = 1;
            // 
            // lblTipoStruttura
            // 
            this.lblTipoStruttura.AutoSize = true;
            this.lblTipoStruttura.Location = new System.Drawing.Point(3, 5);
            this.lblTipoStruttura.Name = "lblTipoStruttura";
            this.lblTipoStruttura.Size = new System.Drawing.Size(91, 13);
            this.lblTipoStruttura.TabIndex = 0;
            this.lblTipoStruttura.Text = "Tipo struttura";
            // 
            // rbPubblica
            // 
            this.rbPubblica.AutoSize = true;
            this.rbPubblica.Checked = true;
            this.rbPubblica.Location = new System.Drawing.Point(110, 3);
            this.rbPubblica.Name = "rbPubblica";
            this.rbPubblica.Size = new System.Drawing.Size(72, 17);
            this.rbPubblica.TabIndex = 1;
            this.rbPubblica.TabStop = true;
            this.rbPubblica.Text = "Pubblica";
            this.rbPubblica.UseVisualStyleBackColor = true;
            // 
            // rbPrivataConvenzionata
            // 
            this.rbPrivataConvenzionata.AutoSize = true;
            this.rbPrivataConvenzionata.Location = new System.Drawing.Point(200, 3);
            this.rbPrivataConvenzionata.Name = "rbPrivataConvenzionata";
            this.rbPrivataConvenzionata.Size = new System.Drawing.Size(157, 17);
            this.rbPrivataConvenzionata.TabIndex = 2;
            this.rbPrivataConvenzionata.Text = "Privata convenzionata";
            this.rbPrivataConvenzionata.UseVisualStyleBackColor = true;
            // 
            // rbPrivata
            // 
            this.rbPrivata.AutoSize = true;
            this.rbPrivata.Location = new System.Drawing.Point(375, 3);
            this.rbPrivata.Name = "rbPrivata";
            this.rbPrivata.Size = new System.Drawing.Size(64, 17);
            this.rbPrivata.TabIndex = 3;
            this.rbPrivata.Text = "Privata";
            this.rbPrivata.UseVisualStyleBackColor = true;
            // 
            // panelStruttura
            // 
            this.panelStruttura.Controls.Add(this.lblDenominazione);
            this.panelStruttura.Controls.Add(this.txtDenominazione);
            this.panelStruttura.Controls.Add(this.cmbCodFisPartitaIva);
            this.panelStruttura.Controls.Add(this.txtCodFisIva);
            this.panelStruttura.Controls.Add(this.lblSedeLegale);
            this.panelStruttura.Controls.Add(this.txtSedeLegale);
            this.panelStruttura.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStruttura.Location = new System.Drawing.Point(0, 37);
            this.panelStruttura.Name = "panelStruttura";
            this.panelStruttura.Size = new System.Drawing.Size(1008, 57);
            this.panelStruttura.TabIndex = 2;
            // 
            // lblDenominazione
            // 
            this.lblDenominazione.AutoSize = true;
            this.lblDenominazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDenominazione.Location = new System.Drawing.Point(3, 6);
            this.lblDenominazione.Name = "lblDenominazione";
            this.lblDenominazione.Size = new System.Drawing.Size(94, 13);
            this.lblDenominazione.TabIndex = 0;
            this.lblDenominazione.Text = "Denominazione";
            // 
            // txtDenominazione
            // 
            this.txtDenominazione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDenominazione.Location = new System.Drawing.Point(110, 3);
            this.txtDenominazione.MaxLength = 100;
            this.txtDenominazione.Name = "txtDenominazione";
            this.txtDenominazione.Size = new System.Drawing.Size(420, 21);
            this.txtDenominazione.TabIndex = 1;
            // 
            // cmbCodFisPartitaIva
            // 
            this.cmbCodFisPartitaIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodFisPartitaIva.Items.AddRange(new object[] {
            "Codice Fiscale",
            "Partita Iva"});
            this.cmbCodFisPartitaIva.Location = new System.Drawing.Point(545, 3);
            this.cmbCodFisPartitaIva.Name = "cmbCodFisPartitaIva";
            this.cmbCodFisPartitaIva.Size = new System.Drawing.Size(120, 21);
            this.cmbCodFisPartitaIva.TabIndex = 2;
            this.cmbCodFisPartitaIva.SelectedIndexChanged += new System.EventHandler(this.cmbCodFisPartitaIva_SelectedIndexChanged);
            // 
            // txtCodFisIva
            // 
            this.txtCodFisIva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFisIva.Location = new System.Drawing.Point(675, 3);
            this.txtCodFisIva.MaxLength = 16;
            this.txtCodFisIva.Name = "txtCodFisIva";
            this.txtCodFisIva.Size = new System.Drawing.Size(150, 21);
            this.txtCodFisIva.TabIndex = 3;
            // 
            // lblSedeLegale
            // 
            this.lblSedeLegale.AutoSize = true;
            this.lblSedeLegale.Location = new System.Drawing.Point(3, 33);
            this.lblSedeLegale.Name = "lblSedeLegale";
            this.lblSedeLegale.Size = new System.Drawing.Size(74, 13);
            this.lblSedeLegale.TabIndex = 4;
            this.lblSedeLegale.Text = "Sede legale";
            // 
            // txtSedeLegale
            // 
            this.txtSedeLegale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSedeLegale.Location = new System.Drawing.Point(110, 30);
            this.txtSedeLegale.MaxLength = 100;
            this.txtSedeLegale.Name = "txtSedeLegale";
            this.txtSedeLegale.Size = new System.Drawing.Size(715, 21);
            this.txtSedeLegale.TabIndex = 5;
            // 
            // ucSede
            // 
            this.ucSede.AutoSize = true;
            this.ucSede.CodResidenzaDichiarante = 1;
            this.ucSede.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSede.FlagObbligatorietaCap = true;
            this.ucSede.FlagObbligatorietaComune = true;
            this.ucSede.FlagObbligatorietaIndirizzo = true;
            this.ucSede.FlagObbligatorietaProvincia = true;
            this.ucSede.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSede.Location = new System.Drawing.Point(0, 94);
            this.ucSede.MostraSceltaResidenza = true;
            this.ucSede.MostraTitolo = true;
            this.ucSede.Name = "ucSede";
            this.ucSede.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ucSede.Size = new System.Drawing.Size(1008, 97);
            this.ucSede.SottolineaturaCampiObbligatori = true;
            this.ucSede.TabIndex = 3;
            this.ucSede.Titolo = "Sede della struttura";
            // 
            // ucContattiStruttura
            // 
            this.ucContattiStruttura.AutoSize = true;
            this.ucContattiStruttura.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucContattiStruttura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucContattiStruttura.Location = new System.Drawing.Point(0, 191);
            this.ucContattiStruttura.MostraCellulare = false;
            this.ucContattiStruttura.MostraFax = true;
            this.ucContattiStruttura.MostraTitolo = true;
            this.ucContattiStruttura.Name = "ucContattiStruttura";
            this.ucContattiStruttura.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ucContattiStruttura.Size = new System.Drawing.Size(1008, 75);
            this.ucContattiStruttura.TabIndex = 4;
            this.ucContattiStruttura.Titolo = "Contatti";
            // 
            // ucStrutturaDidattica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucContattiStruttura);
            this.Controls.Add(this.ucSede);
            this.Controls.Add(this.panelStruttura);
            this.Controls.Add(this.panelTipoStruttura);
            this.Controls.Add(this.labelTitolo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucStrutturaDidattica";
            this.Size = new System.Drawing.Size(1008, 266);
            this.panelTipoStruttura.ResumeLayout(false);
            this.panelTipoStruttura.PerformLayout();
            this.panelStruttura.ResumeLayout(false);
            this.panelStruttura.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitolo;
        private System.Windows.Forms.Panel panelTipoStruttura;
        private System.Windows.Forms.Label lblTipoStruttura;
        private System.Windows.Forms.RadioButton rbPubblica;
        private System.Windows.Forms.RadioButton rbPrivataConvenzionata;
        private System.Windows.Forms.RadioButton rbPrivata;
        private System.Windows.Forms.Panel panelStruttura;
        private System.Windows.Forms.Label lblDenominazione;
        private System.Windows.Forms.TextBox txtDenominazione;
        private System.Windows.Forms.ComboBox cmbCodFisPartitaIva;
        private System.Windows.Forms.TextBox txtCodFisIva;
        private System.Windows.Forms.Label lblSedeLegale;
        private System.Windows.Forms.TextBox txtSedeLegale;
        private Dichiarazioni2014.Front_End.ucDatiResidenza ucSede;
        private Dichiarazioni2014.Front_End.ucContatti ucContattiStruttura;
    }
}
