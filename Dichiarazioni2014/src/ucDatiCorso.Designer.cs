using System;
using System.Windows.Forms;
using Dichiarazioni2014.Front_End;
namespace Dichiarazioni2014.Front_End
{
    partial class ucDatiCorso
    {
        public delegate void ModificaElencoCorsi(object sender, EventArgs e);
        public event ModificaElencoCorsi AggiuntaNuovoCorso = null;
        public event ModificaElencoCorsi RimossoCorso = null;

        protected virtual void OnAggiungiCorso(EventArgs e)
        {
            if (AggiuntaNuovoCorso != null)
            {
                AggiuntaNuovoCorso(this, e);
            }
        }

        protected virtual void OnRimuoviCorso(EventArgs e)
        {
            if (RimossoCorso != null)
            {
                RimossoCorso(this, e);
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panelTop;
        private NumericUpDown txtGiorniFrequenza;
        private ComboBox cmbTipoFrequenza;
        private Label label1;
        private TextBox txtScopoCorso;
        private TextBox txttitoloCorso;
        private Label lblDenominazione;
        private Button btnRimuoviStruttura;
        private Panel panelBarraComandi;
        private Panel panel1;
        private Button btnAddStruttura;
        private ucElencoPeriodi ucPeriodiCorso;
        private Panel panelElencoPeriodi;
        private Label labelTitoloDatiAnagrafici;
        private ucStrutturaDidattica ucStrutturaCorso;
        private Label labelTitoloDatiCorso;
        private Panel panelDatiCorso;
        private Label labelScopoDelCorso;
        private Label label3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelDatiCorso = new System.Windows.Forms.Panel();
            this.labelScopoDelCorso = new System.Windows.Forms.Label();
            this.lblDenominazione = new System.Windows.Forms.Label();
            this.txttitoloCorso = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGiorniFrequenza = new System.Windows.Forms.NumericUpDown();
            this.txtScopoCorso = new System.Windows.Forms.TextBox();
            this.cmbTipoFrequenza = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTitoloDatiCorso = new System.Windows.Forms.Label();
            this.btnRimuoviStruttura = new System.Windows.Forms.Button();
            this.panelBarraComandi = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddStruttura = new System.Windows.Forms.Button();
            this.panelElencoPeriodi = new System.Windows.Forms.Panel();
            this.ucPeriodiCorso = new Dichiarazioni2014.Front_End.ucElencoPeriodi();
            this.labelTitoloDatiAnagrafici = new System.Windows.Forms.Label();
            this.ucStrutturaCorso = new Dichiarazioni2014.Front_End.ucStrutturaDidattica();
            this.panelTop.SuspendLayout();
            this.panelDatiCorso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiorniFrequenza)).BeginInit();
            this.panelBarraComandi.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelElencoPeriodi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.AutoSize = true;
            this.panelTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelTop.Controls.Add(this.panelDatiCorso);
            this.panelTop.Controls.Add(this.labelTitoloDatiCorso);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1008, 114);
            this.panelTop.TabIndex = 15;
            // 
            // panelDatiCorso
            // 
            this.panelDatiCorso.Controls.Add(this.labelScopoDelCorso);
            this.panelDatiCorso.Controls.Add(this.lblDenominazione);
            this.panelDatiCorso.Controls.Add(this.txttitoloCorso);
            this.panelDatiCorso.Controls.Add(this.label3);
            this.panelDatiCorso.Controls.Add(this.txtGiorniFrequenza);
            this.panelDatiCorso.Controls.Add(this.txtScopoCorso);
            this.panelDatiCorso.Controls.Add(this.cmbTipoFrequenza);
            this.panelDatiCorso.Controls.Add(this.label1);
            this.panelDatiCorso.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDatiCorso.Location = new System.Drawing.Point(0, 20);
            this.panelDatiCorso.Name = "panelDatiCorso";
            this.panelDatiCorso.Size = new System.Drawing.Size(1008, 94);
            this.panelDatiCorso.TabIndex = 165;
            // 
            // labelScopoDelCorso
            // 
            this.labelScopoDelCorso.AutoSize = true;
            this.labelScopoDelCorso.BackColor = System.Drawing.Color.Transparent;
            this.labelScopoDelCorso.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScopoDelCorso.Location = new System.Drawing.Point(3, 31);
            this.labelScopoDelCorso.Name = "labelScopoDelCorso";
            this.labelScopoDelCorso.Size = new System.Drawing.Size(98, 13);
            this.labelScopoDelCorso.TabIndex = 164;
            this.labelScopoDelCorso.Text = "Scopo del corso";
            // 
            // lblDenominazione
            // 
            this.lblDenominazione.AutoSize = true;
            this.lblDenominazione.BackColor = System.Drawing.Color.Transparent;
            this.lblDenominazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDenominazione.Location = new System.Drawing.Point(3, 7);
            this.lblDenominazione.Name = "lblDenominazione";
            this.lblDenominazione.Size = new System.Drawing.Size(94, 13);
            this.lblDenominazione.TabIndex = 17;
            this.lblDenominazione.Text = "Titolo del corso";
            // 
            // txttitoloCorso
            // 
            this.txttitoloCorso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttitoloCorso.Location = new System.Drawing.Point(107, 5);
            this.txttitoloCorso.MaxLength = 100;
            this.txttitoloCorso.Name = "txttitoloCorso";
            this.txttitoloCorso.Size = new System.Drawing.Size(566, 20);
            this.txttitoloCorso.TabIndex = 1;
            this.txttitoloCorso.Tag = "Cognome";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(332, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 163;
            this.label3.Text = "Giorni frequenza";
            // 
            // txtGiorniFrequenza
            // 
            this.txtGiorniFrequenza.Location = new System.Drawing.Point(440, 67);
            this.txtGiorniFrequenza.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.txtGiorniFrequenza.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtGiorniFrequenza.Name = "txtGiorniFrequenza";
            this.txtGiorniFrequenza.Size = new System.Drawing.Size(59, 20);
            this.txtGiorniFrequenza.TabIndex = 4;
            this.txtGiorniFrequenza.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // txtScopoCorso
            // 
            this.txtScopoCorso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtScopoCorso.Location = new System.Drawing.Point(107, 28);
            this.txtScopoCorso.MaxLength = 200;
            this.txtScopoCorso.Multiline = true;
            this.txtScopoCorso.Name = "txtScopoCorso";
            this.txtScopoCorso.Size = new System.Drawing.Size(566, 35);
            this.txtScopoCorso.TabIndex = 2;
            this.txtScopoCorso.Tag = "Cognome";
            // 
            // cmbTipoFrequenza
            // 
            this.cmbTipoFrequenza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoFrequenza.FormattingEnabled = true;
            this.cmbTipoFrequenza.Items.AddRange(new object[] {
            "Settimanale",
            "Mensile",
            "Trimestrale",
            "Semestrale",
            "Annuale"});
            this.cmbTipoFrequenza.Location = new System.Drawing.Point(107, 67);
            this.cmbTipoFrequenza.Name = "cmbTipoFrequenza";
            this.cmbTipoFrequenza.Size = new System.Drawing.Size(219, 21);
            this.cmbTipoFrequenza.TabIndex = 3;
            this.cmbTipoFrequenza.SelectedIndexChanged += new System.EventHandler(this.cmbTipoFrequenza_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Tipo frequenza";
            // 
            // labelTitoloDatiCorso
            // 
            this.labelTitoloDatiCorso.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelTitoloDatiCorso.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitoloDatiCorso.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitoloDatiCorso.Location = new System.Drawing.Point(0, 0);
            this.labelTitoloDatiCorso.Name = "labelTitoloDatiCorso";
            this.labelTitoloDatiCorso.Padding = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.labelTitoloDatiCorso.Size = new System.Drawing.Size(1008, 20);
            this.labelTitoloDatiCorso.TabIndex = 164;
            this.labelTitoloDatiCorso.Text = "Dati corso";
            // 
            // btnRimuoviStruttura
            // 
            this.btnRimuoviStruttura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRimuoviStruttura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRimuoviStruttura.Image = global::Dichiarazioni2014.Properties.Resources.Delete_icon_16;
            this.btnRimuoviStruttura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRimuoviStruttura.Location = new System.Drawing.Point(823, 3);
            this.btnRimuoviStruttura.Name = "btnRimuoviStruttura";
            this.btnRimuoviStruttura.Size = new System.Drawing.Size(182, 26);
            this.btnRimuoviStruttura.TabIndex = 3;
            this.btnRimuoviStruttura.Text = "Rimuovi corso";
            this.btnRimuoviStruttura.UseVisualStyleBackColor = true;
            this.btnRimuoviStruttura.Visible = false;
            this.btnRimuoviStruttura.Click += new System.EventHandler(this.btnRimuoviCorso_Click);
            // 
            // panelBarraComandi
            // 
            this.panelBarraComandi.AutoSize = true;
            this.panelBarraComandi.BackColor = System.Drawing.Color.White;
            this.panelBarraComandi.Controls.Add(this.panel1);
            this.panelBarraComandi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBarraComandi.Location = new System.Drawing.Point(0, 521);
            this.panelBarraComandi.Name = "panelBarraComandi";
            this.panelBarraComandi.Size = new System.Drawing.Size(1008, 33);
            this.panelBarraComandi.TabIndex = 18;
            this.panelBarraComandi.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnRimuoviStruttura);
            this.panel1.Controls.Add(this.btnAddStruttura);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 33);
            this.panel1.TabIndex = 4;
            // 
            // btnAddStruttura
            // 
            this.btnAddStruttura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddStruttura.Image = global::Dichiarazioni2014.Properties.Resources.Add_icon_16;
            this.btnAddStruttura.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddStruttura.Location = new System.Drawing.Point(3, 4);
            this.btnAddStruttura.Name = "btnAddStruttura";
            this.btnAddStruttura.Size = new System.Drawing.Size(254, 26);
            this.btnAddStruttura.TabIndex = 2;
            this.btnAddStruttura.Text = "Aggiungi corso";
            this.btnAddStruttura.UseVisualStyleBackColor = true;
            this.btnAddStruttura.Click += new System.EventHandler(this.btnAddCorso_Click);
            // 
            // panelElencoPeriodi
            // 
            this.panelElencoPeriodi.Controls.Add(this.ucPeriodiCorso);
            this.panelElencoPeriodi.Controls.Add(this.labelTitoloDatiAnagrafici);
            this.panelElencoPeriodi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelElencoPeriodi.Location = new System.Drawing.Point(0, 370);
            this.panelElencoPeriodi.Name = "panelElencoPeriodi";
            this.panelElencoPeriodi.Size = new System.Drawing.Size(1008, 151);
            this.panelElencoPeriodi.TabIndex = 17;
            // 
            // ucPeriodiCorso
            // 
            this.ucPeriodiCorso.Anno = 2013;
            this.ucPeriodiCorso.BackColor = System.Drawing.Color.Snow;
            this.ucPeriodiCorso.ConsentiSovrapposizioneDataInizioFine = true;
            this.ucPeriodiCorso.DataLimiteInferiore = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.ucPeriodiCorso.DataLimiteSuperiore = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucPeriodiCorso.IsElencoPeriodiErrato = false;
            this.ucPeriodiCorso.Location = new System.Drawing.Point(0, 20);
            this.ucPeriodiCorso.Name = "ucPeriodiCorso";
            this.ucPeriodiCorso.PeriodoConIstituzione = false;
            this.ucPeriodiCorso.Size = new System.Drawing.Size(1008, 131);
            this.ucPeriodiCorso.TabIndex = 13;
            this.ucPeriodiCorso.TipoDataLimite = Dichiarazioni2014.Front_End.ucElencoPeriodi.TipiDateLimite.ValorePreciso;
            // 
            // labelTitoloDatiAnagrafici
            // 
            this.labelTitoloDatiAnagrafici.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelTitoloDatiAnagrafici.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitoloDatiAnagrafici.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitoloDatiAnagrafici.Location = new System.Drawing.Point(0, 0);
            this.labelTitoloDatiAnagrafici.Name = "labelTitoloDatiAnagrafici";
            this.labelTitoloDatiAnagrafici.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelTitoloDatiAnagrafici.Size = new System.Drawing.Size(1008, 20);
            this.labelTitoloDatiAnagrafici.TabIndex = 12;
            this.labelTitoloDatiAnagrafici.Text = "Elenco periodi frequenza";
            // 
            // ucStrutturaCorso
            // 
            this.ucStrutturaCorso.AutoSize = true;
            this.ucStrutturaCorso.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucStrutturaCorso.CodiceFiscale = "";
            this.ucStrutturaCorso.Denominazione = "";
            this.ucStrutturaCorso.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucStrutturaCorso.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucStrutturaCorso.IndiceComboCodFisPartitaIva = 0;
            this.ucStrutturaCorso.LabelContatti = "Contatti";
            this.ucStrutturaCorso.LabelDenominazione = "Denominazione";
            this.ucStrutturaCorso.LabelUbicazione = "Indirizzo della struttura didattica";
            this.ucStrutturaCorso.Location = new System.Drawing.Point(0, 114);
            this.ucStrutturaCorso.MostraTipoStruttura = true;
            this.ucStrutturaCorso.Name = "ucStrutturaCorso";
            this.ucStrutturaCorso.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ucStrutturaCorso.SedeLegale = "";
            this.ucStrutturaCorso.Size = new System.Drawing.Size(1008, 256);
            this.ucStrutturaCorso.TabIndex = 16;
            this.ucStrutturaCorso.TipoStruttura = 1;
            this.ucStrutturaCorso.Titolo = "Dati della struttura didattica";
            // 
            // ucDatiCorso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelBarraComandi);
            this.Controls.Add(this.panelElencoPeriodi);
            this.Controls.Add(this.ucStrutturaCorso);
            this.Controls.Add(this.panelTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucDatiCorso";
            this.Size = new System.Drawing.Size(1008, 762);
            this.panelTop.ResumeLayout(false);
            this.panelDatiCorso.ResumeLayout(false);
            this.panelDatiCorso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiorniFrequenza)).EndInit();
            this.panelBarraComandi.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelElencoPeriodi.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
