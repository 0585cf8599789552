namespace Dichiarazioni2014.Front_End
{
	partial class frmDichiarazioneICRIC
	{
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Liberare le risorse in uso.
		/// </summary>
		/// <param name="disposing">true se è necessario eliminare le risorse gestite; in caso contrario, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDichiarazioneICRIC));
			this.tabControlDich = new System.Windows.Forms.TabControl();
			this.tabDatiAnagrafici = new System.Windows.Forms.TabPage();
			this.panDatiAnagrafici = new System.Windows.Forms.Panel();
			this.ucAnagraficaDichiarazione = new ucAnagrafica();
			this.tabRicoveri = new System.Windows.Forms.TabPage();
			this.panRicoveri = new System.Windows.Forms.Panel();
			this.ucICRICDichiarazione = new ucICRIC();
			this.panDichiarazione = new System.Windows.Forms.Panel();
			this.buttonValidaXML = new System.Windows.Forms.Button();
			this.panComandi = new System.Windows.Forms.Panel();
			this.btnAvanti = new System.Windows.Forms.Button();
			this.btnIndietro = new System.Windows.Forms.Button();
			this.btnElimina = new System.Windows.Forms.Button();
			this.btnRistampa = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.btnConferma = new System.Windows.Forms.Button();
			this.panAnagrafica = new System.Windows.Forms.Panel();
			this.panIntestazione = new System.Windows.Forms.Panel();
			this.ucIntestazioneDich = new ucIntestazioneForm();
			this.lblInfoPacchetto = new System.Windows.Forms.Label();
			this.tabControlDich.SuspendLayout();
			this.tabDatiAnagrafici.SuspendLayout();
			this.panDatiAnagrafici.SuspendLayout();
			this.tabRicoveri.SuspendLayout();
			this.panRicoveri.SuspendLayout();
			this.panComandi.SuspendLayout();
			this.panIntestazione.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlDich
			// 
			this.tabControlDich.Controls.Add(this.tabDatiAnagrafici);
			this.tabControlDich.Controls.Add(this.tabRicoveri);
			this.tabControlDich.Location = new System.Drawing.Point(3, 60);
			this.tabControlDich.Name = "tabControlDich";
			this.tabControlDich.SelectedIndex = 0;
			this.tabControlDich.Size = new System.Drawing.Size(1138, 546);
			this.tabControlDich.TabIndex = 10;
			this.tabControlDich.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlDich_Selected);
			// 
			// tabDatiAnagrafici
			// 
			this.tabDatiAnagrafici.Controls.Add(this.panDatiAnagrafici);
			this.tabDatiAnagrafici.Location = new System.Drawing.Point(4, 22);
			this.tabDatiAnagrafici.Name = "tabDatiAnagrafici";
			this.tabDatiAnagrafici.Padding = new System.Windows.Forms.Padding(3);
			this.tabDatiAnagrafici.Size = new System.Drawing.Size(1130, 520);
			this.tabDatiAnagrafici.TabIndex = 0;
			this.tabDatiAnagrafici.Text = "Dati Anagrafici";
			this.tabDatiAnagrafici.UseVisualStyleBackColor = true;
			// 
			// panDatiAnagrafici
			// 
			this.panDatiAnagrafici.AutoScroll = true;
			this.panDatiAnagrafici.Controls.Add(this.ucAnagraficaDichiarazione);
			this.panDatiAnagrafici.Location = new System.Drawing.Point(3, 3);
			this.panDatiAnagrafici.Name = "panDatiAnagrafici";
			this.panDatiAnagrafici.Size = new System.Drawing.Size(1121, 511);
			this.panDatiAnagrafici.TabIndex = 0;
			// 
			// ucAnagraficaDichiarazione
			// 
			this.ucAnagraficaDichiarazione.AutoSize = true;
			this.ucAnagraficaDichiarazione.Certificato = "";
			this.ucAnagraficaDichiarazione.CodiceFiscaleRientrato = "";
			this.ucAnagraficaDichiarazione.CodiceFiscaleStringa = null;
			this.ucAnagraficaDichiarazione.Cognome = "";
			this.ucAnagraficaDichiarazione.DataNascita = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
			this.ucAnagraficaDichiarazione.DataPresentazione = new System.DateTime(2013, 11, 26, 0, 0, 0, 0);
			this.ucAnagraficaDichiarazione.DecodificaTipoPensione = "";
			this.ucAnagraficaDichiarazione.FlagAssenzaDatiResidenzaDichiarante = 0;
			this.ucAnagraficaDichiarazione.FlagRappresentanteLegale = false;
			this.ucAnagraficaDichiarazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucAnagraficaDichiarazione.InfoPrestazione = "Prestazione a favore di INVCIV";
			this.ucAnagraficaDichiarazione.IsICRICFrequenza = false;
			this.ucAnagraficaDichiarazione.IsMinore = false;
			this.ucAnagraficaDichiarazione.Location = new System.Drawing.Point(3, 12);
			this.ucAnagraficaDichiarazione.Name = "ucAnagraficaDichiarazione";
			this.ucAnagraficaDichiarazione.Nome = "";
			this.ucAnagraficaDichiarazione.Sede = "";
			this.ucAnagraficaDichiarazione.Size = new System.Drawing.Size(1090, 463);
			this.ucAnagraficaDichiarazione.TabIndex = 0;
			this.ucAnagraficaDichiarazione.TitoloDatiAnagrafici = "Dati anagrafici del titolare";
			// 
			// tabRicoveri
			// 
			this.tabRicoveri.Controls.Add(this.panRicoveri);
			this.tabRicoveri.Location = new System.Drawing.Point(4, 22);
			this.tabRicoveri.Name = "tabRicoveri";
			this.tabRicoveri.Size = new System.Drawing.Size(1130, 520);
			this.tabRicoveri.TabIndex = 1;
			this.tabRicoveri.Text = "Ricoveri";
			this.tabRicoveri.UseVisualStyleBackColor = true;
			// 
			// panRicoveri
			// 
			this.panRicoveri.AutoScroll = true;
			this.panRicoveri.AutoSize = true;
			this.panRicoveri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panRicoveri.Controls.Add(this.ucICRICDichiarazione);
			this.panRicoveri.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRicoveri.Location = new System.Drawing.Point(0, 0);
			this.panRicoveri.Name = "panRicoveri";
			this.panRicoveri.Size = new System.Drawing.Size(1130, 520);
			this.panRicoveri.TabIndex = 6;
			// 
			// ucICRICDichiarazione
			// 
			this.ucICRICDichiarazione.AnnoEmissione = 0;
			this.ucICRICDichiarazione.AutoSize = true;
			this.ucICRICDichiarazione.Certificato = null;
			this.ucICRICDichiarazione.DataNascitaTitolare = new System.DateTime(((long)(0)));
			this.ucICRICDichiarazione.FlagCompilazioneAnnoCorrente = false;
			this.ucICRICDichiarazione.FlagIndennita = 0;
			this.ucICRICDichiarazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucICRICDichiarazione.InfoTipoIndennita = null;
			this.ucICRICDichiarazione.IsPresenzaDiCertificatoMedico = false;
			this.ucICRICDichiarazione.Location = new System.Drawing.Point(4, 2);
			this.ucICRICDichiarazione.MostraAvvisoSanzioni = false;
			this.ucICRICDichiarazione.MostraSelezioneCertificatoMedico = false;
			this.ucICRICDichiarazione.MostraTitoloDatiRicovero = false;
			this.ucICRICDichiarazione.Name = "ucICRICDichiarazione";
			this.ucICRICDichiarazione.Sede = null;
			this.ucICRICDichiarazione.Size = new System.Drawing.Size(1084, 598);
			this.ucICRICDichiarazione.TabIndex = 0;
			// 
			// panDichiarazione
			// 
			this.panDichiarazione.Location = new System.Drawing.Point(838, 8);
			this.panDichiarazione.Name = "panDichiarazione";
			this.panDichiarazione.Size = new System.Drawing.Size(50, 38);
			this.panDichiarazione.TabIndex = 5;
			// 
			// buttonValidaXML
			// 
			this.buttonValidaXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonValidaXML.Enabled = false;
			this.buttonValidaXML.Location = new System.Drawing.Point(894, 4);
			this.buttonValidaXML.Name = "buttonValidaXML";
			this.buttonValidaXML.Size = new System.Drawing.Size(121, 42);
			this.buttonValidaXML.TabIndex = 7;
			this.buttonValidaXML.Text = "Valida XML";
			this.buttonValidaXML.UseVisualStyleBackColor = true;
			this.buttonValidaXML.Visible = false;
			this.buttonValidaXML.Click += new System.EventHandler(this.button1_Click);
			// 
			// panComandi
			// 
			this.panComandi.Controls.Add(this.btnAvanti);
			this.panComandi.Controls.Add(this.btnIndietro);
			this.panComandi.Controls.Add(this.panDichiarazione);
			this.panComandi.Controls.Add(this.buttonValidaXML);
			this.panComandi.Controls.Add(this.btnElimina);
			this.panComandi.Controls.Add(this.btnRistampa);
			this.panComandi.Controls.Add(this.btnAnnulla);
			this.panComandi.Controls.Add(this.btnConferma);
			this.panComandi.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panComandi.Location = new System.Drawing.Point(0, 633);
			this.panComandi.Name = "panComandi";
			this.panComandi.Size = new System.Drawing.Size(1176, 49);
			this.panComandi.TabIndex = 9;
			// 
			// btnAvanti
			// 
			this.btnAvanti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAvanti.Image = global::Dichiarazioni2014.Properties.Resources.Actions_arrow_right_icon;
			this.btnAvanti.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAvanti.Location = new System.Drawing.Point(594, 4);
			this.btnAvanti.Name = "btnAvanti";
			this.btnAvanti.Size = new System.Drawing.Size(143, 43);
			this.btnAvanti.TabIndex = 9;
			this.btnAvanti.Text = "Avanti";
			this.btnAvanti.UseVisualStyleBackColor = true;
			this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
			// 
			// btnIndietro
			// 
			this.btnIndietro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.btnIndietro.Image = global::Dichiarazioni2014.Properties.Resources.Actions_arrow_left_icon__1_;
			this.btnIndietro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIndietro.Location = new System.Drawing.Point(445, 3);
			this.btnIndietro.Name = "btnIndietro";
			this.btnIndietro.Size = new System.Drawing.Size(143, 43);
			this.btnIndietro.TabIndex = 8;
			this.btnIndietro.Text = "Indietro";
			this.btnIndietro.UseVisualStyleBackColor = true;
			this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
			// 
			// btnElimina
			// 
			this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.btnElimina.Image = global::Dichiarazioni2014.Properties.Resources.Remove_icon;
			this.btnElimina.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnElimina.Location = new System.Drawing.Point(296, 3);
			this.btnElimina.Name = "btnElimina";
			this.btnElimina.Size = new System.Drawing.Size(143, 43);
			this.btnElimina.TabIndex = 6;
			this.btnElimina.Text = "Elimina";
			this.btnElimina.UseVisualStyleBackColor = true;
			this.btnElimina.Visible = false;
			this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
			// 
			// btnRistampa
			// 
			this.btnRistampa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.btnRistampa.Image = global::Dichiarazioni2014.Properties.Resources.Print_icon;
			this.btnRistampa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRistampa.Location = new System.Drawing.Point(146, 3);
			this.btnRistampa.Name = "btnRistampa";
			this.btnRistampa.Size = new System.Drawing.Size(143, 43);
			this.btnRistampa.TabIndex = 4;
			this.btnRistampa.Text = "Ristampa";
			this.btnRistampa.UseVisualStyleBackColor = true;
			this.btnRistampa.Visible = false;
			this.btnRistampa.Click += new System.EventHandler(this.btnRistampa_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnnulla.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
			this.btnAnnulla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAnnulla.Location = new System.Drawing.Point(1022, 3);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(147, 43);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.Text = "Esci";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// btnConferma
			// 
			this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.btnConferma.Image = global::Dichiarazioni2014.Properties.Resources.Check_icon;
			this.btnConferma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnConferma.Location = new System.Drawing.Point(3, 3);
			this.btnConferma.Name = "btnConferma";
			this.btnConferma.Size = new System.Drawing.Size(135, 43);
			this.btnConferma.TabIndex = 2;
			this.btnConferma.Text = "Salva";
			this.btnConferma.UseVisualStyleBackColor = true;
			this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
			// 
			// panAnagrafica
			// 
			this.panAnagrafica.AutoSize = true;
			this.panAnagrafica.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panAnagrafica.Dock = System.Windows.Forms.DockStyle.Top;
			this.panAnagrafica.Location = new System.Drawing.Point(0, 56);
			this.panAnagrafica.Name = "panAnagrafica";
			this.panAnagrafica.Size = new System.Drawing.Size(1176, 0);
			this.panAnagrafica.TabIndex = 8;
			// 
			// panIntestazione
			// 
			this.panIntestazione.BackColor = System.Drawing.Color.LightSteelBlue;
			this.panIntestazione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panIntestazione.Controls.Add(this.lblInfoPacchetto);
			this.panIntestazione.Controls.Add(this.ucIntestazioneDich);
			this.panIntestazione.Dock = System.Windows.Forms.DockStyle.Top;
			this.panIntestazione.ForeColor = System.Drawing.Color.White;
			this.panIntestazione.Location = new System.Drawing.Point(0, 0);
			this.panIntestazione.Name = "panIntestazione";
			this.panIntestazione.Size = new System.Drawing.Size(1176, 56);
			this.panIntestazione.TabIndex = 7;
			// 
			// ucIntestazioneDich
			// 
			this.ucIntestazioneDich.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ucIntestazioneDich.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucIntestazioneDich.ImaggineTitolo = ((System.Drawing.Image)(resources.GetObject("ucIntestazioneDich.ImaggineTitolo")));
			this.ucIntestazioneDich.Intestazione = "";
			this.ucIntestazioneDich.IsHelpVisibile = true;
			this.ucIntestazioneDich.Location = new System.Drawing.Point(0, 0);
			this.ucIntestazioneDich.Name = "ucIntestazioneDich";
			this.ucIntestazioneDich.Size = new System.Drawing.Size(1174, 54);
			this.ucIntestazioneDich.TabIndex = 0;
			// 
			// lblInfoPacchetto
			// 
			this.lblInfoPacchetto.AutoSize = true;
			this.lblInfoPacchetto.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfoPacchetto.Location = new System.Drawing.Point(59, 35);
			this.lblInfoPacchetto.Name = "lblInfoPacchetto";
			this.lblInfoPacchetto.Size = new System.Drawing.Size(121, 17);
			this.lblInfoPacchetto.TabIndex = 6;
			this.lblInfoPacchetto.Text = "nome pacchetto";
			this.lblInfoPacchetto.Visible = false;
			// 
			// frmDichiarazioneICRIC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1176, 682);
			this.Controls.Add(this.tabControlDich);
			this.Controls.Add(this.panComandi);
			this.Controls.Add(this.panAnagrafica);
			this.Controls.Add(this.panIntestazione);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "frmDichiarazioneICRIC";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDichiarazioneICRIC_FormClosed);
			this.Load += new System.EventHandler(this.frmDichiarazioneICRIC_Load);
			this.tabControlDich.ResumeLayout(false);
			this.tabDatiAnagrafici.ResumeLayout(false);
			this.panDatiAnagrafici.ResumeLayout(false);
			this.panDatiAnagrafici.PerformLayout();
			this.tabRicoveri.ResumeLayout(false);
			this.tabRicoveri.PerformLayout();
			this.panRicoveri.ResumeLayout(false);
			this.panRicoveri.PerformLayout();
			this.panComandi.ResumeLayout(false);
			this.panIntestazione.ResumeLayout(false);
			this.panIntestazione.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TabControl tabControlDich;
		private System.Windows.Forms.TabPage tabDatiAnagrafici;
		private System.Windows.Forms.Panel panDatiAnagrafici;
		private System.Windows.Forms.TabPage tabRicoveri;
		private System.Windows.Forms.Panel panRicoveri;
		private System.Windows.Forms.Panel panDichiarazione;
		private System.Windows.Forms.Button buttonValidaXML;
		private System.Windows.Forms.Button btnElimina;
		private System.Windows.Forms.Button btnRistampa;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Panel panComandi;
		private System.Windows.Forms.Button btnConferma;
		private System.Windows.Forms.Panel panAnagrafica;
		private System.Windows.Forms.Panel panIntestazione;
		private ucIntestazioneForm ucIntestazioneDich;
		private ucAnagrafica ucAnagraficaDichiarazione;
		private System.Windows.Forms.Button btnAvanti;
		private System.Windows.Forms.Button btnIndietro;
		private System.Windows.Forms.Label lblInfoPacchetto;
	}
}
