using System;
using System.Collections.Generic;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.Front_End
{
    public class ucICLAV : System.Windows.Forms.UserControl, IUserControlDichiarazione
    {
        public const string INTESTAZIONE_MODELLO_ICLAV = "Dichiarazione di responsabilità ex articolo 1, comma 35, della legge 24 dicembre 2007, n.247.";
        private const int TAB_DATIANAGRAFICI = 0;
        private const int TAB_ATTIVITA_LAVORATIVA = 1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Collections.Hashtable _listaPeriodiGlobale = new System.Collections.Hashtable();
        public bool IsElencoPeriodiSovrapposti = false;
        public bool IsElencoPeriodiErrato = false;
        private int annoBaseEmissione = Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna);


        public ucICLAV()
        {
            InitializeComponent();
        }

        public ucICLAV(Stringone stringone)
            : this()
        {
            Categoria = stringone.Categoria;
            annoBaseEmissione = stringone.AnnoEmissione;
            AnnoEmissione = stringone.AnnoEmissione;
            AnnoPrecedente.FlagAnno = 1;
            AnnoCorrente.FlagAnno = 0;
            AnnoPrecedente.ControlloPadre = this;
            AnnoCorrente.ControlloPadre = this;
            if (DateTime.Now.Year == Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna))
            {
                AnnoCorrente.DataPeriodoAlAutonomo = DateTime.Now;
                AnnoCorrente.DataPeriodoAlDipendente = DateTime.Now;
                AnnoCorrente.DataPeriodoAlLegge = DateTime.Now;
            }
            else
            {
                AnnoCorrente.DataPeriodoAlAutonomo = new DateTime(Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna), 12, 31);
                AnnoCorrente.DataPeriodoAlDipendente = new DateTime(Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna), 12, 31);
                AnnoCorrente.DataPeriodoAlLegge = new DateTime(Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna), 12, 31);
            }
        }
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
            this.panCertificato = new System.Windows.Forms.Panel();
            this.txtInfoDicitura = new System.Windows.Forms.TextBox();
            this.txtIntestazione = new System.Windows.Forms.TextBox();
            this.chkCertificatoMedico = new System.Windows.Forms.CheckBox();
            this.lblDichiaraChe = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tab2013 = new System.Windows.Forms.TabPage();
            this.ucAnnoICLAVPrecedente = new Dichiarazioni2014.Front_End.ucAnnoICLAV();
            this.tab2014 = new System.Windows.Forms.TabPage();
            this.ucAnnoICLAVCorrente = new Dichiarazioni2014.Front_End.ucAnnoICLAV2014();
            this.panCertificato.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tab2013.SuspendLayout();
            this.tab2014.SuspendLayout();
            this.SuspendLayout();
            // 
            // panCertificato
            // 
            this.panCertificato.Controls.Add(this.txtInfoDicitura);
            this.panCertificato.Controls.Add(this.txtIntestazione);
            this.panCertificato.Controls.Add(this.chkCertificatoMedico);
            this.panCertificato.Controls.Add(this.lblDichiaraChe);
            this.panCertificato.Dock = System.Windows.Forms.DockStyle.Top;
            this.panCertificato.Location = new System.Drawing.Point(0, 0);
            this.panCertificato.Name = "panCertificato";
            this.panCertificato.Size = new System.Drawing.Size(1008, 100);
            this.panCertificato.TabIndex = 25;
            // 
            // txtInfoDicitura
            // 
            this.txtInfoDicitura.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfoDicitura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoDicitura.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInfoDicitura.Location = new System.Drawing.Point(0, 0);
            this.txtInfoDicitura.Multiline = true;
            this.txtInfoDicitura.Name = "txtInfoDicitura";
            this.txtInfoDicitura.ReadOnly = true;
            this.txtInfoDicitura.Size = new System.Drawing.Size(1008, 33);
            this.txtInfoDicitura.TabIndex = 102;
            this.txtInfoDicitura.TabStop = false;
            this.txtInfoDicitura.Text = "con riferimento al requisito del mancato svolgimento di attività lavorative previ" +
                "sto dall\'art.1, comma 35, della legge 24 dicembre 2007, n. 247";
            // 
            // txtIntestazione
            // 
            this.txtIntestazione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIntestazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntestazione.ForeColor = System.Drawing.Color.White;
            this.txtIntestazione.Location = new System.Drawing.Point(22, 32);
            this.txtIntestazione.Multiline = true;
            this.txtIntestazione.Name = "txtIntestazione";
            this.txtIntestazione.ReadOnly = true;
            this.txtIntestazione.Size = new System.Drawing.Size(880, 31);
            this.txtIntestazione.TabIndex = 101;
            this.txtIntestazione.TabStop = false;
            this.txtIntestazione.Text = "consegnato certificato medico attestante la disabilità intellettivo o minorazione" +
                " psichica, ai sensi dell\'art. 1, comma 254, della legge 23 dicembre 1996 n. 662. " +
                "\r\n ";
            // 
            // chkCertificatoMedico
            // 
            this.chkCertificatoMedico.AutoSize = true;
            this.chkCertificatoMedico.Location = new System.Drawing.Point(3, 35);
            this.chkCertificatoMedico.Name = "chkCertificatoMedico";
            this.chkCertificatoMedico.Size = new System.Drawing.Size(15, 14);
            this.chkCertificatoMedico.TabIndex = 5;
            this.chkCertificatoMedico.UseVisualStyleBackColor = true;
            this.chkCertificatoMedico.CheckedChanged += new System.EventHandler(this.chkCertificatoMedico_CheckedChanged);
            // 
            // lblDichiaraChe
            // 
            this.lblDichiaraChe.AutoSize = true;
            this.lblDichiaraChe.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDichiaraChe.Location = new System.Drawing.Point(398, 72);
            this.lblDichiaraChe.Name = "lblDichiaraChe";
            this.lblDichiaraChe.Size = new System.Drawing.Size(178, 23);
            this.lblDichiaraChe.TabIndex = 4;
            this.lblDichiaraChe.Text = "DICHIARA CHE ";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tab2013);
            this.tabControl.Controls.Add(this.tab2014);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 100);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1008, 1094);
            this.tabControl.TabIndex = 104;
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            // 
            // tab2013
            // 
            this.tab2013.Controls.Add(this.ucAnnoICLAVPrecedente);
            this.tab2013.Location = new System.Drawing.Point(4, 22);
            this.tab2013.Name = "tab2013";
            this.tab2013.Padding = new System.Windows.Forms.Padding(3);
            this.tab2013.Size = new System.Drawing.Size(1000, 1068);
            this.tab2013.TabIndex = 0;
            this.tab2013.Text = "Anno 2012";
            this.tab2013.UseVisualStyleBackColor = true;
            // 
            // ucAnnoICLAVPrecedente
            // 
            this.ucAnnoICLAVPrecedente.Anno = 0;
            this.ucAnnoICLAVPrecedente.DicituraIntestazioneAnno = "● Anno 2012";
            this.ucAnnoICLAVPrecedente.DicituraLavoroAutonomo = "Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:";
            this.ucAnnoICLAVPrecedente.DicituraLavoroDipendente = "Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:";
            this.ucAnnoICLAVPrecedente.DicituraNessunaAttivita = "Non ha prestato alcuna attività lavorativa";
            this.ucAnnoICLAVPrecedente.DicituraOccupazione = "E\' stato occupato ai sensi della Legge 12 Marzo 1999, n. 68 e del Decreto legislat" +
                "ivo 10 Settembre 2003, n. 276";
            this.ucAnnoICLAVPrecedente.DicituraOccupazione1 = "(Cooperative sociali e convenzioni - quadro ) con un reddito imponibile pari a:";
            this.ucAnnoICLAVPrecedente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnnoICLAVPrecedente.FlagAnno = 0;
            this.ucAnnoICLAVPrecedente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnnoICLAVPrecedente.HasLavoroAutonomo = false;
            this.ucAnnoICLAVPrecedente.HasLavoroDipendente = false;
            this.ucAnnoICLAVPrecedente.HasLavoroInCooperativeSociali = false;
            this.ucAnnoICLAVPrecedente.IsNessunaAttivitaLavorativa = false;
            this.ucAnnoICLAVPrecedente.Location = new System.Drawing.Point(3, 3);
            this.ucAnnoICLAVPrecedente.Name = "ucAnnoICLAVPrecedente";
            this.ucAnnoICLAVPrecedente.Size = new System.Drawing.Size(994, 1062);
            this.ucAnnoICLAVPrecedente.TabIndex = 28;
            // 
            // tab2014
            // 
            this.tab2014.AutoScroll = true;
            this.tab2014.BackColor = System.Drawing.Color.Transparent;
            this.tab2014.Controls.Add(this.ucAnnoICLAVCorrente);
            this.tab2014.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab2014.Location = new System.Drawing.Point(4, 22);
            this.tab2014.Name = "tab2014";
            this.tab2014.Padding = new System.Windows.Forms.Padding(3);
            this.tab2014.Size = new System.Drawing.Size(1000, 1068);
            this.tab2014.TabIndex = 1;
            this.tab2014.Text = "Anno 2013";
            this.tab2014.ToolTipText = "Opzione per l\' anno 2013 non disponibile";
            // 
            // ucAnnoICLAVCorrente
            // 
            this.ucAnnoICLAVCorrente.Anno = 0;
            this.ucAnnoICLAVCorrente.AutoScroll = true;
            this.ucAnnoICLAVCorrente.BackColor = System.Drawing.Color.Transparent;
            this.ucAnnoICLAVCorrente.DataPeriodoAlAutonomo = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoAlDipendente = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoAlLegge = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoDalAutonomo = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoDalDipendente = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DataPeriodoDalLegge = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICLAVCorrente.DicituraIntestazioneAnno = "● Anno in corso (2013)";
            this.ucAnnoICLAVCorrente.DicituraLavoroAutonomo = "Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:";
            this.ucAnnoICLAVCorrente.DicituraLavoroDipendente = "Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:";
            this.ucAnnoICLAVCorrente.DicituraNessunaAttivita = "Non presta alcuna attività lavorativa";
            this.ucAnnoICLAVCorrente.DicituraOccupazione = "E\' stato occupato ai sensi della Legge 12 Marzo 1999, n. 68 e del Decreto legislat" +
                "ivo 10 Settembre 2003, n. 276";
            this.ucAnnoICLAVCorrente.DicituraOccupazione1 = "(Cooperative sociali e convenzioni - quadro ) con un reddito imponibile pari a:";
            this.ucAnnoICLAVCorrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnnoICLAVCorrente.FlagAnno = 0;
            this.ucAnnoICLAVCorrente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnnoICLAVCorrente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucAnnoICLAVCorrente.HasLavoroAutonomo = false;
            this.ucAnnoICLAVCorrente.HasLavoroDipendente = false;
            this.ucAnnoICLAVCorrente.HasLavoroInCooperativeSociali = false;
            this.ucAnnoICLAVCorrente.ImponibileCooperativeSociali = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucAnnoICLAVCorrente.ImponibileLavoroAutonomo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucAnnoICLAVCorrente.ImponibileLavoroDipendente = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucAnnoICLAVCorrente.IsLavoroAutonomo = false;
            this.ucAnnoICLAVCorrente.IsLavoroDipendente = false;
            this.ucAnnoICLAVCorrente.IsLavoroInCooperativeSociali = false;
            this.ucAnnoICLAVCorrente.IsNessunaAttivitaLavorativa = true;
            this.ucAnnoICLAVCorrente.Location = new System.Drawing.Point(3, 3);
            this.ucAnnoICLAVCorrente.Name = "ucAnnoICLAVCorrente";
            this.ucAnnoICLAVCorrente.Size = new System.Drawing.Size(994, 1062);
            this.ucAnnoICLAVCorrente.TabIndex = 29;
            // 
            // ucICLAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panCertificato);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucICLAV";
            this.Size = new System.Drawing.Size(1008, 1194);
            this.Load += new System.EventHandler(this.ucICLAV_Load);
            this.Resize += new System.EventHandler(this.ucICLAV_Resize);
            this.panCertificato.ResumeLayout(false);
            this.panCertificato.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tab2013.ResumeLayout(false);
            this.tab2014.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variabili

        private System.Windows.Forms.Panel panCertificato;
        private System.Windows.Forms.Label lblDichiaraChe;
        private System.Windows.Forms.CheckBox chkCertificatoMedico;
        private System.Windows.Forms.TextBox txtIntestazione;
        private System.Windows.Forms.TextBox txtInfoDicitura;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tab2013;
        private System.Windows.Forms.TabPage tab2014;
        private ucAnnoICLAV ucAnnoICLAVPrecedente;
        private ucAnnoICLAV2014 ucAnnoICLAVCorrente;
        public int SezioneWizard;
        /// <summary>
        /// 2012/09/24
        /// Constante di comparazione per data di nascita entro la quale, se un tiolare di dichiarazione
        /// nasce nell'anno indicato, non è obbligato a compilare i campi iclav 2013
        /// </summary>
        private const int CONST_DATA_NASCITA_ESCLUSA = 1946;

        private DateTime dtDataNascitaTitolare;
        public bool IsPresenzaDiCertificatoMedico
        {
            get { return chkCertificatoMedico.Checked; }
            set { chkCertificatoMedico.Checked = value; }
        }
        public bool MostraSelezioneCertificatoMedico
        {
            get { return chkCertificatoMedico.Visible; }
            set
            {

                bool MostravaCertificatoMedico = chkCertificatoMedico.Visible;
                chkCertificatoMedico.Visible = value;
                if (!value)
                    chkCertificatoMedico.Checked = false;

                txtIntestazione.Visible = value;

                if ((MostravaCertificatoMedico && chkCertificatoMedico.Visible) || 
                    (!MostravaCertificatoMedico && !chkCertificatoMedico.Visible))
                { }
                else
                {
                     if (!chkCertificatoMedico.Visible)
                    {
                        this.Height = this.Height - chkCertificatoMedico.Height - txtIntestazione.Height;
                    }
                }

            }

        }
        /// <summary>
        /// Data di nascita del titolare per poter sintetizzare se la dichiarazione 
        /// deve avere anche i dati del 2013
        /// </summary>
        public DateTime DataNascitaTitolare
        {
            get { return dtDataNascitaTitolare; }
            set 
            { 
                dtDataNascitaTitolare = value;
                AggiornaFlagCompilazioneAnnoCorrente();
            }
        }

        
        private DateTime dtDataPresentazioneDichiarazione;
        /// <summary>
        /// Data presentazione della dichiarazione per il sistema (variabile per recupero da dettaglio per verifica inserimento anno 2013);
        /// </summary>
        public DateTime DataPresentazioneDichiarazione
        {
            get { return dtDataPresentazioneDichiarazione; }
            set 
            { 
                dtDataPresentazioneDichiarazione = value;
                AggiornaFlagCompilazioneAnnoCorrente();
            }
        }
        /// <summary>
        /// Flag per compilazione dati anno corrente da calcolare nelle proprietà DataNascitaTitolare e 
        /// DataPresentazioneDichiarazione
        /// </summary>
        private bool flagCompilazioneAnnoCorrente;
        public bool FlagCompilazioneAnnoCorrente
        {
            get { return flagCompilazioneAnnoCorrente; }
            set { flagCompilazioneAnnoCorrente = value; }
        }

        private void AggiornaFlagCompilazioneAnnoCorrente()
        {
            // se per il 2013 hanno già compiuto 65 anni non devono compilare il 2013
            if (!(DataNascitaTitolare.Year + 65 == (annoBaseEmissione - 1)))
            {
                FlagCompilazioneAnnoCorrente = true;
                if (tabControl.TabPages.Count == 1)
                {
                    tabControl.TabPages.Add(tab2014);
                }
            }
            else
            {
                FlagCompilazioneAnnoCorrente = false;
                if (tabControl.TabPages.Count == 2)
                {
                    tabControl.TabPages.Remove(tab2014);
                }
            }
        }
        #endregion
        public void Disabilita()
        {
            ucAnnoICLAVPrecedente.Enabled = false;
            ucAnnoICLAVCorrente.Enabled = false;
            panCertificato.Enabled = false;

        }
        public void Abilita()
        {
            ucAnnoICLAVPrecedente.Enabled = true;
            ucAnnoICLAVCorrente.Enabled = true;
            panCertificato.Enabled = true;
        }
        /// <summary>
        /// Proprietà di appoggio per calcolo dichiarazione in un determinato
        /// anno
        /// </summary>
        private string certificato;
        public string Certificato
        {
            get { return certificato; }
            set { certificato = value; }
        }
        /// <summary>
        /// Proprietà di appoggio per calcolo dichiarazione in un determinato
        /// anno
        /// </summary>
        private string sede;
        public string Sede
        {
            get { return sede; }
            set { sede = value; }
        }
        /// <summary>
        /// Proprietà di appoggio per calcolo dichiarazione in un determinato
        /// anno
        /// </summary>
        private string categoria;
        public string Categoria
        {
            get { return categoria; }
            private set { categoria = value; }
        }
        #region Proprietà del controllo
        public ucAnnoICLAV AnnoPrecedente
        {
            get { return ucAnnoICLAVPrecedente; }
        }
        public ucAnnoICLAV2014 AnnoCorrente
        {
            get { return ucAnnoICLAVCorrente; }
        }
        /// <summary>
        /// Proprietà di appoggio per calcolo dichiarazione in un determinato
        /// anno
        /// </summary>
        private int annoEmissione;
        public int AnnoEmissione
        {
            get { return annoEmissione; }
            set { annoEmissione = value; }
        }
        #endregion
        #region Eventi
        private void ucICLAV_Load(object sender, EventArgs e)
        {
            ImpostaVariabiliAnnoDichiarazione();

        }
        /// <summary>
        /// Centra il controllo di dichiarazione agli anni di campagna
        /// </summary>
        private void ImpostaVariabiliAnnoDichiarazione()
        {
            ucAnnoICLAVPrecedente.Anno = annoBaseEmissione - 1;

            ucAnnoICLAVPrecedente.Attivita2011Dipendente.FlagAnno = 1;
            ucAnnoICLAVPrecedente.Attivita2011Autonomo.FlagAnno = 1;
            ucAnnoICLAVPrecedente.Attivita2011Legge.FlagAnno = 1;
            ucAnnoICLAVPrecedente.FlagAnno = 1;

            ucAnnoICLAVCorrente.Anno = annoBaseEmissione;

            ucAnnoICLAVCorrente.Attivita2012Dipendente.FlagAnno = 0;
            ucAnnoICLAVCorrente.Attivita2012Autonomo.FlagAnno = 0;
            ucAnnoICLAVCorrente.Attivita2012Legge.FlagAnno = 0;
            ucAnnoICLAVCorrente.FlagAnno = 0;

        }
        private void CentraDicituraIniziale()
        {
            lblDichiaraChe.Left = this.Width / 2 - lblDichiaraChe.Width / 2;

        }
        private void ucICLAV_Resize(object sender, EventArgs e)
        {
            CentraDicituraIniziale();
        }
        private void chkCertificatoMedico_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCertificatoMedico.Checked)
            {
                ucAnnoICLAVCorrente.Enabled = false;
                ucAnnoICLAVPrecedente.Enabled = false;
                this.tabControl.Enabled = false;
            }
            else
            {
                ucAnnoICLAVCorrente.Enabled = true;
                ucAnnoICLAVPrecedente.Enabled = true;
                this.tabControl.Enabled = true;
            }
        }
        #endregion

        public bool ControllaDati(ucAnagrafica anagrafica, ref System.Collections.Hashtable elencoErrori, ref System.Collections.Hashtable elencoAnomalie)
        {
            switch (SezioneWizard)
            {
                case 0:
                    anagrafica.ControllaDati(null, ref elencoErrori, ref elencoAnomalie);
                    break;
                case 1:
                    int indice = 131;
                    if (!chkCertificatoMedico.Checked)
                    {
                        ControllaAnnoIclav(ucAnnoICLAVPrecedente, ref indice, ref elencoErrori);
                        if (ucAnnoICLAVCorrente.Visible && ucAnnoICLAVCorrente.Enabled)
                            ControllaAnnoCorrenteIclav(ucAnnoICLAVCorrente, ref indice, ref elencoErrori, anagrafica.DataNascita);
                    }
                    break;
            }
            return elencoErrori.Count == 0;
        }

        private void ControllaAnnoIclav(ucAnnoICLAV annoIclav, ref int indice, ref System.Collections.Hashtable elencoErrori)
        {
            int i = 0;
            _listaPeriodiGlobale.Clear();
            bool i3esito;
            object i3key;
            if (IsElencoPeriodiErrato)
                elencoErrori.Add(indice++, "Presenza di periodi non validi per l'anno " + annoIclav.Anno);
            if (annoIclav.HasLavoroAutonomo)
            {
                i3esito = false;
                if (annoIclav.Attivita2011Autonomo.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                    i3esito = true;
                }
                else
                {
                    if (annoIclav.Attivita2011Autonomo.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        i3esito = true;
                    }
                }
                if (!i3esito)
                {
                    foreach (object i3box in annoIclav.Attivita2011Autonomo.ListaImponibiliPeriodi.Keys)
                    {
                        i3key = i3box;
                        _listaPeriodiGlobale.Add(i, (ucAttLavICLAV2014)annoIclav.Attivita2011Autonomo.ListaImponibiliPeriodi[i3key]);
                        i++;
                    }
                }
            }
            if (annoIclav.HasLavoroDipendente)
            {
                i3esito = false;
                if (annoIclav.Attivita2011Dipendente.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                }
                else
                {
                    if (annoIclav.Attivita2011Dipendente.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        i3esito = true;
                    }
                }
                if (!i3esito)
                {
                    foreach (object i3box in annoIclav.Attivita2011Dipendente.ListaImponibiliPeriodi.Keys)
                    {
                        i3key = i3box;
                        _listaPeriodiGlobale.Add(i, (ucAttLavICLAV2014)annoIclav.Attivita2011Dipendente.ListaImponibiliPeriodi[i3key]);
                        i++;
                    }
                }
            }
            if (annoIclav.HasLavoroInCooperativeSociali)
            {
                i3esito = false;
                if (annoIclav.Attivita2011Legge.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  .... ' anno " + annoIclav.Anno + ".");
                    i3esito = true;
                }
                else
                {
                    if (annoIclav.Attivita2011Legge.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  .... ' anno " + annoIclav.Anno);
                        i3esito = true;
                    }
                }
                if (!i3esito)
                {
                    foreach (object i3box in annoIclav.Attivita2011Legge.ListaImponibiliPeriodi.Keys)
                    {
                        i3key = i3box;
                        _listaPeriodiGlobale.Add(i, (ucAttLavICLAV2014)annoIclav.Attivita2011Legge.ListaImponibiliPeriodi[i3key]);
                        i++;
                    }
                }
            }

            if (!annoIclav.HasLavoroAutonomo && !annoIclav.HasLavoroDipendente && !annoIclav.HasLavoroInCooperativeSociali && !annoIclav.IsNessunaAttivitaLavorativa)
                elencoErrori.Add(indice++, "Nessuna opzione scelta per l'anno " + annoIclav.Anno + ".");
        }

        public bool ControllaImporto(decimal importo)
        {
            if (importo == 0)
                return false;
            else
                return true;

        }

        public void CheckSovrapposizionePeriodi()
        {
            IsElencoPeriodiErrato = false;
            ucAttLavICLAV2014 key;
            ucAttLavICLAV2014 key1;
            foreach (System.Collections.DictionaryEntry elemento in _listaPeriodiGlobale)
            {
                key = (ucAttLavICLAV2014)elemento.Value;
                foreach (System.Collections.DictionaryEntry elemento1 in _listaPeriodiGlobale)
                {
                    key1 = (ucAttLavICLAV2014)elemento1.Value;
                    if (key.Name == key1.Name)
                    { }
                    else if (key.DataDal.Value.Year > AnnoEmissione - 1 && key.DataAl.Value.Year > AnnoEmissione - 1)
                    {
                        key.BackColor = System.Drawing.Color.RosyBrown;
                        IsElencoPeriodiErrato = true;
                    }
                    else if (key.DataDal.Value >= key1.DataDal.Value && key.DataAl.Value <= key1.DataAl.Value)
                    {
                        key.BackColor = System.Drawing.Color.RosyBrown;
                        key1.BackColor = System.Drawing.Color.RosyBrown;
                        IsElencoPeriodiErrato = true;
                    }
                    else if (key.DataAl.Value >= key1.DataDal.Value && key.DataAl.Value <= key1.DataAl.Value)
                    {
                        key.BackColor = System.Drawing.Color.RosyBrown;
                        key1.BackColor = System.Drawing.Color.RosyBrown;
                        IsElencoPeriodiErrato = true;
                    }
                }
            }

        }

        public void CheckSovrapposizionePeriodi2012()
        {
            IsElencoPeriodiErrato = false;
            IsElencoPeriodiSovrapposti = false;
            ucAttLavICLAV2014 key;
            ucAttLavICLAV2014 key1;
            foreach (System.Collections.DictionaryEntry elemento in _listaPeriodiGlobale)
            {
                key = (ucAttLavICLAV2014)elemento.Value;
                // segnalo errore di intervallo invertito
                if (!key.IntervalloValido)
                {
                    IsElencoPeriodiErrato = true;
                    return;
                }

                key.BackColor = System.Drawing.Color.Gainsboro;
                foreach (System.Collections.DictionaryEntry elemento1 in _listaPeriodiGlobale)
                {
                    key1 = (ucAttLavICLAV2014)elemento1.Value;
                    if (key.Name == key1.Name)
                    { }
                    else if (key.DataDal.Value >= key1.DataDal.Value && key.DataAl.Value <= key1.DataAl.Value)
                    {
                        key.BackColor = System.Drawing.Color.RosyBrown;
                        IsElencoPeriodiSovrapposti = true;
                    }
                    else
                    {
                        if (key.DataAl.Value >= key1.DataDal.Value && key.DataAl.Value <= key1.DataAl.Value)
                        {
                            key.BackColor = System.Drawing.Color.RosyBrown;
                            IsElencoPeriodiSovrapposti = true;
                        }
                    }
                }
            }

        }

        private void ControllaAnnoCorrenteIclav(ucAnnoICLAV2014 annoIclav, ref int indice, ref System.Collections.Hashtable elencoErrori, DateTime datanascita)
        {
            int i = 0;
            _listaPeriodiGlobale.Clear();
            bool i3esito;
            object i3key;

            if (annoIclav.HasLavoroAutonomo)
            {
                i3esito = false;
                if (annoIclav.Attivita2012Autonomo.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                    i3esito = true;
                }
                else
                {
                    if (annoIclav.Attivita2012Autonomo.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa autonoma con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        i3esito = true;
                    }
                }
                if (!i3esito)
                {
                    foreach (object i3box in annoIclav.Attivita2012Autonomo.ListaImponibiliPeriodi.Keys)
                    {
                        i3key = i3box;
                        _listaPeriodiGlobale.Add(i, (ucAttLavICLAV2014)annoIclav.Attivita2012Autonomo.ListaImponibiliPeriodi[i3key]);
                        i++;
                    }
                }
            }
            if (annoIclav.HasLavoroDipendente)
            {
                i3esito = false;
                if (annoIclav.Attivita2012Dipendente.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno + ".");
                    i3esito = true;
                }
                else
                {
                    if (annoIclav.Attivita2012Dipendente.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'Ha prestato attività lavorativa dipendente con un reddito imponibile pari a:' anno " + annoIclav.Anno);
                        i3esito = true;
                    }
                }
                if (!i3esito)
                {
                    foreach (object i3box in annoIclav.Attivita2012Dipendente.ListaImponibiliPeriodi.Keys)
                    {
                        i3key = i3box;
                        _listaPeriodiGlobale.Add(i, (ucAttLavICLAV2014)annoIclav.Attivita2012Dipendente.ListaImponibiliPeriodi[i3key]);
                        i++;
                    }
                }
            }
            if (annoIclav.HasLavoroInCooperativeSociali)
            {
                i3esito = false;
                if (annoIclav.Attivita2012Legge.ListaImponibiliPeriodi.Count == 0)
                {
                    elencoErrori.Add(indice++, "Nessun periodo dichiarato per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  ....' anno " + annoIclav.Anno + ".");
                    i3esito = true;
                }
                else
                {
                    if (annoIclav.Attivita2012Legge.IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indice++, "Presenza di periodi non validi per l'opzione 'E' stato occupato ai sensi della legge 12 Marzo 1999, N.68 e decreto legislativo 10 Settembre 2003  ....' anno " + annoIclav.Anno);
                        i3esito = true;
                    }
                }
                if (!i3esito)
                {
                    foreach (object i3box in annoIclav.Attivita2012Legge.ListaImponibiliPeriodi.Keys)
                    {
                        i3key = i3box;
                        _listaPeriodiGlobale.Add(i, (ucAttLavICLAV2014)annoIclav.Attivita2012Legge.ListaImponibiliPeriodi[i3key]);
                        i++;
                    }
                }
            }

            //aggiunta del 18 08 2012

            int checkDate;

            //28/08/2012 controllo quale periodo è da aggiungere

            if (annoIclav.IsLavoroAutonomo)
            {
                checkDate = 1;
                if (DateTime.Now.Year == 2013)
                {
                    checkDate = DateTime.Compare(annoIclav.DataPeriodoDalAutonomo, DateTime.Now);
                }
                else
                {
                    checkDate = DateTime.Compare(annoIclav.DataPeriodoDalAutonomo, new DateTime(2013, 1, 1));
                }

                if (checkDate > 0)
                {
                    elencoErrori.Add(indice++, "Verificare data per il lavoro autonomo anno " + annoIclav.Anno + ".");
                }
                else
                {
                    ucAttLavICLAV2014 key = new ucAttLavICLAV2014();
                    key.DataDal.Value = annoIclav.DataPeriodoDalAutonomo;
                    key.DataAl.Value = annoIclav.DataPeriodoAlAutonomo;
                    _listaPeriodiGlobale.Add(i, key);
                    i++;
                }
            }

            if (annoIclav.IsLavoroDipendente)
            {
                checkDate = 1;
                if (DateTime.Now.Year == 2013)
                {
                    checkDate = DateTime.Compare(annoIclav.DataPeriodoDalDipendente, DateTime.Now);
                }
                else
                {
                    checkDate = DateTime.Compare(annoIclav.DataPeriodoDalDipendente, new DateTime(2013, 1, 1));
                }

                if (checkDate > 0)
                {
                    elencoErrori.Add(indice++, "Verificare data per il lavoro dipendente anno " + annoIclav.Anno + ".");
                }
                else
                {
                    ucAttLavICLAV2014 key = new ucAttLavICLAV2014();
                    key.DataDal.Value = annoIclav.DataPeriodoDalDipendente;
                    key.DataAl.Value = annoIclav.DataPeriodoAlDipendente;
                    _listaPeriodiGlobale.Add(i, key);
                    i++;
                }
            }

            if (annoIclav.IsLavoroInCooperativeSociali)
            {
                checkDate = 1;
                if (DateTime.Now.Year == 2013)
                {
                    checkDate = DateTime.Compare(annoIclav.DataPeriodoDalLegge, DateTime.Now);
                }
                else
                {
                    checkDate = DateTime.Compare(annoIclav.DataPeriodoDalLegge, new DateTime(Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna), 1, 1));
                }

                if (checkDate > 0)
                {
                    elencoErrori.Add(indice++, "Verificare data per il lavoro in cooperative sociali anno " + annoIclav.Anno + ".");
                }
                else
                {
                    ucAttLavICLAV2014 key = new ucAttLavICLAV2014();
                    key.DataDal.Value = annoIclav.DataPeriodoDalLegge;
                    key.DataAl.Value = annoIclav.DataPeriodoAlLegge;
                    _listaPeriodiGlobale.Add(i, key);
                    i++;
                }
            }


            //segnalo errore nel caso in cui i periodi superino la data odierna
            DateTime dtMaxDate;
            dtMaxDate = GetMaxDateInElenco(_listaPeriodiGlobale);

            // comparo la data massima tra le date "Al" con la data massima odierna 
            if (System.DateTime.Now.Year == Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna))
            {

                if (dtMaxDate > DateTime.Now)
                {
                    elencoErrori.Add(indice++, "Attenzione, le date dei periodi non possono essere maggiori della data odierna, anno " + annoIclav.Anno + ".");
                }

            }
            else
            {
                if (dtMaxDate > new DateTime(Convert.ToInt32(Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna), 12, 31))
                {
                    elencoErrori.Add(indice++, "Attenzione, le date dei periodi non possono essere maggiori del 31/12/2013, anno " + annoIclav.Anno + ".");
                }
            }

            if (!annoIclav.HasLavoroAutonomo && !annoIclav.HasLavoroDipendente && !annoIclav.HasLavoroInCooperativeSociali
                && !annoIclav.IsLavoroAutonomo && !annoIclav.IsLavoroDipendente && !annoIclav.IsLavoroInCooperativeSociali
                && !annoIclav.IsNessunaAttivitaLavorativa)
            {
                //2012/09/24 se il titolare è nato nell'anno escluso
                //la data passata come parametro viene convertita in year per
                //fare il controllo
                if (!(datanascita.Year == CONST_DATA_NASCITA_ESCLUSA))
                {
                    elencoErrori.Add(indice++, "Nessuna opzione scelta per l'anno " + annoIclav.Anno + ".");
                }
            }
        }

        public DateTime GetMaxDateInElenco(System.Collections.Hashtable ListaPeriodi)
        {

            DateTime dtLocale = DateTime.MinValue;

            foreach (System.Collections.DictionaryEntry outerKey in ListaPeriodi)
                {

                    DateTime outerMaxValue = DateTime.MinValue;

                    ucAttLavICLAV2014  outerPeriodo = (ucAttLavICLAV2014)outerKey.Value;

                    outerMaxValue = outerPeriodo.DataAl.Value;
                    foreach (System.Collections.DictionaryEntry isideKey in ListaPeriodi)
                    {

                        DateTime innerMaxValue = DateTime.MinValue;

                        ucAttLavICLAV2014 innerPeriodo = (ucAttLavICLAV2014)isideKey.Value;

                        innerMaxValue = outerPeriodo.DataAl.Value;
                        if (innerMaxValue >= outerMaxValue)
                        {
                            if (innerMaxValue >= dtLocale)
                                dtLocale = innerMaxValue;
                        }

                    }

                }

            return dtLocale;
            
        }


        public void SetControl(Stringone stringone)
        {
            Categoria = stringone.Categoria;
            ImpostaVariabiliAnnoDichiarazione();
            AnnoPrecedente.FlagAnno = 1;
            AnnoCorrente.FlagAnno = 0;

            int anni = int.Parse(stringone.CodiceFiscale.Substring(6, 2));

            AnnoEmissione = stringone.AnnoEmissione;
        }

        private void tabControl_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if (e.TabPageIndex == 1)
            {
                tabControl.SelectedIndex = 0;
                System.Windows.Forms.MessageBox.Show("I dati per l' anno in corso 2013 non vanno dichiarati.", "Attenzione");
            }
        }

    }
}
