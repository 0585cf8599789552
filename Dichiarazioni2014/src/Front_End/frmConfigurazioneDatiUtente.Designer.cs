using System;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
   partial class frmConfigurazioneDatiUtente
   {
       private System.Windows.Forms.Panel panDati;
       private System.Windows.Forms.Panel panFunzioni;
       private System.Windows.Forms.TextBox txtCodUtentePerif;
       private System.Windows.Forms.ComboBox cmbTipoUtente;
       private System.Windows.Forms.TextBox txtNome;
       private System.Windows.Forms.TextBox txtCognome;
       private System.Windows.Forms.TextBox txtDenominazione;
       private System.Windows.Forms.TextBox txtCodFisIVA;
       private System.Windows.Forms.Label lblNome;
       private System.Windows.Forms.Label lblCognome;
       private System.Windows.Forms.Label lblDenominazione;
       private System.Windows.Forms.Label lblTipoUtente;
       
       private System.Windows.Forms.Button btnAnnulla;
       private System.Windows.Forms.Button btnConferma;
       private System.Windows.Forms.Label lblTipoCodice;
       private System.Windows.Forms.ComboBox cmbCodFisPartitaIva;
       private ucIntestazioneForm ucIntestazioneForm1;
       private System.Windows.Forms.Label lblUtentePerif;
       private System.Windows.Forms.Label lblDomiciliazione;
       private System.Windows.Forms.ComboBox cmbDomiciliazione;
       private System.Windows.Forms.TabControl tabControl1;
       private System.Windows.Forms.TabPage tabRecapito;
       private ucDatiResidenza ucDatiResidenza;
       private System.Windows.Forms.TabPage tabContatti;
       private ucContatti ucContatti;

        private void InitializeComponent()
        {
            this.panDati = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRecapito = new System.Windows.Forms.TabPage();
            this.ucDatiResidenza = new ucDatiResidenza();
            this.tabContatti = new System.Windows.Forms.TabPage();
            this.ucContatti = new ucContatti();
            this.lblDomiciliazione = new System.Windows.Forms.Label();
            this.cmbDomiciliazione = new System.Windows.Forms.ComboBox();
            this.lblUtentePerif = new System.Windows.Forms.Label();
            this.ucIntestazioneForm1 = new ucIntestazioneForm();
            this.lblTipoCodice = new System.Windows.Forms.Label();
            this.cmbCodFisPartitaIva = new System.Windows.Forms.ComboBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.lblCognome = new System.Windows.Forms.Label();
            this.lblDenominazione = new System.Windows.Forms.Label();
            this.lblTipoUtente = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.txtDenominazione = new System.Windows.Forms.TextBox();
            this.txtCodFisIVA = new System.Windows.Forms.TextBox();
            this.txtCodUtentePerif = new System.Windows.Forms.TextBox();
            this.cmbTipoUtente = new System.Windows.Forms.ComboBox();
            this.panFunzioni = new System.Windows.Forms.Panel();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnConferma = new System.Windows.Forms.Button();
            this.panDati.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRecapito.SuspendLayout();
            this.tabContatti.SuspendLayout();
            this.panFunzioni.SuspendLayout();
            this.SuspendLayout();
            // 
            // panDati
            // 
            this.panDati.Controls.Add(this.tabControl1);
            this.panDati.Controls.Add(this.lblDomiciliazione);
            this.panDati.Controls.Add(this.cmbDomiciliazione);
            this.panDati.Controls.Add(this.lblUtentePerif);
            this.panDati.Controls.Add(this.ucIntestazioneForm1);
            this.panDati.Controls.Add(this.lblTipoCodice);
            this.panDati.Controls.Add(this.cmbCodFisPartitaIva);
            this.panDati.Controls.Add(this.lblNome);
            this.panDati.Controls.Add(this.lblCognome);
            this.panDati.Controls.Add(this.lblDenominazione);
            this.panDati.Controls.Add(this.lblTipoUtente);
            this.panDati.Controls.Add(this.txtNome);
            this.panDati.Controls.Add(this.txtCognome);
            this.panDati.Controls.Add(this.txtDenominazione);
            this.panDati.Controls.Add(this.txtCodFisIVA);
            this.panDati.Controls.Add(this.txtCodUtentePerif);
            this.panDati.Controls.Add(this.cmbTipoUtente);
            this.panDati.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDati.Location = new System.Drawing.Point(0, 0);
            this.panDati.Name = "panDati";
            this.panDati.Size = new System.Drawing.Size(818, 390);
            this.panDati.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRecapito);
            this.tabControl1.Controls.Add(this.tabContatti);
            this.tabControl1.Location = new System.Drawing.Point(3, 216);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(812, 174);
            this.tabControl1.TabIndex = 42;
            // 
            // tabRecapito
            // 
            this.tabRecapito.Controls.Add(this.ucDatiResidenza);
            this.tabRecapito.Location = new System.Drawing.Point(4, 22);
            this.tabRecapito.Name = "tabRecapito";
            this.tabRecapito.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecapito.Size = new System.Drawing.Size(804, 148);
            this.tabRecapito.TabIndex = 0;
            this.tabRecapito.Text = "Sede";
            this.tabRecapito.UseVisualStyleBackColor = true;
            // 
            // ucDatiResidenza
            // 
            this.ucDatiResidenza.AutoSize = true;
            this.ucDatiResidenza.CAP = "";
            this.ucDatiResidenza.CAPEstero = "";
            this.ucDatiResidenza.CittaEstero = "";
            this.ucDatiResidenza.CodResidenzaDichiarante = 1;
            this.ucDatiResidenza.Comune = "";
            this.ucDatiResidenza.FlagObbligatorietaCap = true;
            this.ucDatiResidenza.FlagObbligatorietaComune = true;
            this.ucDatiResidenza.FlagObbligatorietaIndirizzo = true;
            this.ucDatiResidenza.FlagObbligatorietaProvincia = true;
            this.ucDatiResidenza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDatiResidenza.Indirizzo = "";
            this.ucDatiResidenza.IndirizzoEstero = "";
            this.ucDatiResidenza.Location = new System.Drawing.Point(0, 8);
            this.ucDatiResidenza.MostraSceltaResidenza = false;
            this.ucDatiResidenza.MostraTitolo = false;
            this.ucDatiResidenza.Name = "ucDatiResidenza";
            this.ucDatiResidenza.Size = new System.Drawing.Size(899, 114);
            this.ucDatiResidenza.SottolineaturaCampiObbligatori = false;
            this.ucDatiResidenza.TabIndex = 0;
            this.ucDatiResidenza.Titolo = "Residenza";
            this.ucDatiResidenza.Provincia = "";
            this.ucDatiResidenza.SiglaStato = "";
            // 
            // tabContatti
            // 
            this.tabContatti.Controls.Add(this.ucContatti);
            this.tabContatti.Location = new System.Drawing.Point(4, 22);
            this.tabContatti.Name = "tabContatti";
            this.tabContatti.Padding = new System.Windows.Forms.Padding(3);
            this.tabContatti.Size = new System.Drawing.Size(804, 148);
            this.tabContatti.TabIndex = 1;
            this.tabContatti.Text = "Contatti";
            this.tabContatti.UseVisualStyleBackColor = true;
            // 
            // ucContatti
            // 
            this.ucContatti.AutoSize = true;
            this.ucContatti.Cellulare = "";
            this.ucContatti.Email = "";
            this.ucContatti.Fax = "";
            this.ucContatti.FlagObbligatorietaCellulare = false;
            this.ucContatti.FlagObbligatorietaEmail = false;
            this.ucContatti.FlagObbligatorietaFax = false;
            this.ucContatti.FlagObbligatorietaPec = false;
            this.ucContatti.FlagObbligatorietaTelefono = false;
            this.ucContatti.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucContatti.Location = new System.Drawing.Point(0, 8);
            this.ucContatti.MostraCellulare = true;
            this.ucContatti.MostraFax = true;
            this.ucContatti.MostraTitolo = false;
            this.ucContatti.Name = "ucContatti";
            this.ucContatti.Note = "E’ necessario che venga fornito almeno un indirizzo e-mail (o pec) e almeno un con" +
                "tatto telefonico (tra telefono, cellulare e fax).";
            this.ucContatti.Pec = "";
            this.ucContatti.Size = new System.Drawing.Size(803, 136);
            this.ucContatti.TabIndex = 0;
            this.ucContatti.Telefono = "";
            this.ucContatti.Titolo = "Contatti";
            // 
            // lblDomiciliazione
            // 
            this.lblDomiciliazione.AutoSize = true;
            this.lblDomiciliazione.Location = new System.Drawing.Point(12, 86);
            this.lblDomiciliazione.Name = "lblDomiciliazione";
            this.lblDomiciliazione.Size = new System.Drawing.Size(89, 13);
            this.lblDomiciliazione.TabIndex = 41;
            this.lblDomiciliazione.Text = "Domiciliazione";
            // 
            // cmbDomiciliazione
            // 
            this.cmbDomiciliazione.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDomiciliazione.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDomiciliazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDomiciliazione.FormattingEnabled = true;
            this.cmbDomiciliazione.Items.AddRange(new object[] {
            "Centrale",
            "Periferica"});
            this.cmbDomiciliazione.Location = new System.Drawing.Point(183, 83);
            this.cmbDomiciliazione.Name = "cmbDomiciliazione";
            this.cmbDomiciliazione.Size = new System.Drawing.Size(195, 21);
            this.cmbDomiciliazione.TabIndex = 40;
            this.cmbDomiciliazione.SelectedIndexChanged += new System.EventHandler(this.cmbDomiciliazione_SelectedIndexChanged);
            // 
            // lblUtentePerif
            // 
            this.lblUtentePerif.AutoSize = true;
            this.lblUtentePerif.Location = new System.Drawing.Point(495, 59);
            this.lblUtentePerif.Name = "lblUtentePerif";
            this.lblUtentePerif.Size = new System.Drawing.Size(102, 13);
            this.lblUtentePerif.TabIndex = 39;
            this.lblUtentePerif.Text = "Utente periferico";
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.User_icon;
            this.ucIntestazioneForm1.Intestazione = "Configurazione dati utente";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(818, 40);
            this.ucIntestazioneForm1.TabIndex = 38;
            // 
            // lblTipoCodice
            // 
            this.lblTipoCodice.AutoSize = true;
            this.lblTipoCodice.Location = new System.Drawing.Point(12, 112);
            this.lblTipoCodice.Name = "lblTipoCodice";
            this.lblTipoCodice.Size = new System.Drawing.Size(141, 13);
            this.lblTipoCodice.TabIndex = 37;
            this.lblTipoCodice.Text = "Cod. Fiscale/Partita Iva";
            // 
            // cmbCodFisPartitaIva
            // 
            this.cmbCodFisPartitaIva.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCodFisPartitaIva.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCodFisPartitaIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodFisPartitaIva.FormattingEnabled = true;
            this.cmbCodFisPartitaIva.Items.AddRange(new object[] {
            "Codice fiscale",
            "Partita iva"});
            this.cmbCodFisPartitaIva.Location = new System.Drawing.Point(183, 109);
            this.cmbCodFisPartitaIva.Name = "cmbCodFisPartitaIva";
            this.cmbCodFisPartitaIva.Size = new System.Drawing.Size(195, 21);
            this.cmbCodFisPartitaIva.TabIndex = 36;
            this.cmbCodFisPartitaIva.SelectedIndexChanged += new System.EventHandler(this.cmbCodFisPartitaIva_SelectedIndexChanged);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 186);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(40, 13);
            this.lblNome.TabIndex = 31;
            this.lblNome.Text = "Nome";
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(12, 163);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(62, 13);
            this.lblCognome.TabIndex = 30;
            this.lblCognome.Text = "Cognome";
            // 
            // lblDenominazione
            // 
            this.lblDenominazione.AutoSize = true;
            this.lblDenominazione.Location = new System.Drawing.Point(12, 139);
            this.lblDenominazione.Name = "lblDenominazione";
            this.lblDenominazione.Size = new System.Drawing.Size(95, 13);
            this.lblDenominazione.TabIndex = 28;
            this.lblDenominazione.Text = "Denominazione";
            // 
            // lblTipoUtente
            // 
            this.lblTipoUtente.AutoSize = true;
            this.lblTipoUtente.Location = new System.Drawing.Point(12, 59);
            this.lblTipoUtente.Name = "lblTipoUtente";
            this.lblTipoUtente.Size = new System.Drawing.Size(71, 13);
            this.lblTipoUtente.TabIndex = 26;
            this.lblTipoUtente.Text = "Tipo utente";
            // 
            // txtNome
            // 
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Location = new System.Drawing.Point(183, 183);
            this.txtNome.MaxLength = 32;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(293, 21);
            this.txtNome.TabIndex = 21;
            // 
            // txtCognome
            // 
            this.txtCognome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCognome.Location = new System.Drawing.Point(183, 160);
            this.txtCognome.MaxLength = 32;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(293, 21);
            this.txtCognome.TabIndex = 20;
            // 
            // txtDenominazione
            // 
            this.txtDenominazione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDenominazione.Location = new System.Drawing.Point(183, 136);
            this.txtDenominazione.MaxLength = 36;
            this.txtDenominazione.Name = "txtDenominazione";
            this.txtDenominazione.Size = new System.Drawing.Size(490, 21);
            this.txtDenominazione.TabIndex = 18;
            // 
            // txtCodFisIVA
            // 
            this.txtCodFisIVA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFisIVA.Location = new System.Drawing.Point(386, 110);
            this.txtCodFisIVA.MaxLength = 16;
            this.txtCodFisIVA.Name = "txtCodFisIVA";
            this.txtCodFisIVA.Size = new System.Drawing.Size(287, 21);
            this.txtCodFisIVA.TabIndex = 17;
            // 
            // txtCodUtentePerif
            // 
            this.txtCodUtentePerif.Location = new System.Drawing.Point(608, 56);
            this.txtCodUtentePerif.MaxLength = 3;
            this.txtCodUtentePerif.Name = "txtCodUtentePerif";
            this.txtCodUtentePerif.Size = new System.Drawing.Size(66, 21);
            this.txtCodUtentePerif.TabIndex = 16;
            this.txtCodUtentePerif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodUtentePerif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodUtentePerif_KeyPress);
            // 
            // cmbTipoUtente
            // 
            this.cmbTipoUtente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbTipoUtente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipoUtente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoUtente.FormattingEnabled = true;
            this.cmbTipoUtente.Items.AddRange(new object[] {
            "CAF",
            "Consulente tributarista",
            "Ragioniere commercialista",
            "Consulente del lavoro",
            "Dottore commercialista",
            "Revisore dei conti",
            "Studio associato",
            "Società fatturate in sede",
            "Società fatturate in DC competente"});
            this.cmbTipoUtente.Location = new System.Drawing.Point(183, 56);
            this.cmbTipoUtente.Name = "cmbTipoUtente";
            this.cmbTipoUtente.Size = new System.Drawing.Size(293, 21);
            this.cmbTipoUtente.TabIndex = 15;
            this.cmbTipoUtente.SelectedIndexChanged += new System.EventHandler(this.cmbTipoUtente_SelectedIndexChanged);
            // 
            // panFunzioni
            // 
            this.panFunzioni.Controls.Add(this.btnAnnulla);
            this.panFunzioni.Controls.Add(this.btnConferma);
            this.panFunzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFunzioni.Location = new System.Drawing.Point(0, 390);
            this.panFunzioni.Name = "panFunzioni";
            this.panFunzioni.Size = new System.Drawing.Size(818, 59);
            this.panFunzioni.TabIndex = 1;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnAnnulla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnulla.Location = new System.Drawing.Point(657, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(147, 46);
            this.btnAnnulla.TabIndex = 62;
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
            this.btnConferma.Location = new System.Drawing.Point(497, 6);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(153, 46);
            this.btnConferma.TabIndex = 61;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // frmConfigurazioneDatiUtente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 449);
            this.Controls.Add(this.panFunzioni);
            this.Controls.Add(this.panDati);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigurazioneDatiUtente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfigurazioneDatiUtente_FormClosed);
            this.Load += new System.EventHandler(this.frmConfigurazioneDatiUtente_Load);
            this.panDati.ResumeLayout(false);
            this.panDati.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabRecapito.ResumeLayout(false);
            this.tabRecapito.PerformLayout();
            this.tabContatti.ResumeLayout(false);
            this.tabContatti.PerformLayout();
            this.panFunzioni.ResumeLayout(false);
            this.ResumeLayout(false);
        }
   }
}
