namespace Dichiarazioni2014.Front_End
{
    partial class ucACCASPS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.tabAccasPs = new System.Windows.Forms.TabControl();
            this.tabPensioneSociale = new System.Windows.Forms.TabPage();
            this.tabPS = new System.Windows.Forms.TabControl();
            this.tabPagePSPrecedente = new System.Windows.Forms.TabPage();
            this.tabPagePSCorrente = new System.Windows.Forms.TabPage();
            this.tabAssegnoSociale = new System.Windows.Forms.TabPage();
            this.tabAS = new System.Windows.Forms.TabControl();
            this.tabASPSPrecedente = new System.Windows.Forms.TabPage();
            this.tabASPSCorrente = new System.Windows.Forms.TabPage();
            this.ucPSPrecedente = new Dichiarazioni2014.Front_End.ucAnnoACCPS();
            this.ucPSCorrente = new Dichiarazioni2014.Front_End.ucAnnoACCPS();
            this.ucAnnoASSPrecedente = new Dichiarazioni2014.Front_End.ucAnnoACCASPrecedente();
            this.ucASAnnoCorrente = new Dichiarazioni2014.Front_End.ucAnnoACCASCorrente();
            this.tabAccasPs.SuspendLayout();
            this.tabPensioneSociale.SuspendLayout();
            this.tabPS.SuspendLayout();
            this.tabPagePSPrecedente.SuspendLayout();
            this.tabPagePSCorrente.SuspendLayout();
            this.tabAssegnoSociale.SuspendLayout();
            this.tabAS.SuspendLayout();
            this.tabASPSPrecedente.SuspendLayout();
            this.tabASPSCorrente.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAccasPs
            // 
            this.tabAccasPs.Controls.Add(this.tabPensioneSociale);
            this.tabAccasPs.Controls.Add(this.tabAssegnoSociale);
            this.tabAccasPs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAccasPs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAccasPs.Location = new System.Drawing.Point(0, 0);
            this.tabAccasPs.Name = "tabAccasPs";
            this.tabAccasPs.SelectedIndex = 0;
            this.tabAccasPs.Size = new System.Drawing.Size(1008, 811);
            this.tabAccasPs.TabIndex = 4;
            // 
            // tabPensioneSociale
            // 
            this.tabPensioneSociale.Controls.Add(this.tabPS);
            this.tabPensioneSociale.Location = new System.Drawing.Point(4, 22);
            this.tabPensioneSociale.Name = "tabPensioneSociale";
            this.tabPensioneSociale.Padding = new System.Windows.Forms.Padding(3);
            this.tabPensioneSociale.Size = new System.Drawing.Size(1000, 785);
            this.tabPensioneSociale.TabIndex = 0;
            this.tabPensioneSociale.Text = "Invalidità civile / Pensione sociale";
            this.tabPensioneSociale.UseVisualStyleBackColor = true;
            // 
            // tabPS
            // 
            this.tabPS.Controls.Add(this.tabPagePSPrecedente);
            this.tabPS.Controls.Add(this.tabPagePSCorrente);
            this.tabPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPS.Location = new System.Drawing.Point(3, 3);
            this.tabPS.Name = "tabPS";
            this.tabPS.SelectedIndex = 0;
            this.tabPS.Size = new System.Drawing.Size(994, 779);
            this.tabPS.TabIndex = 0;
            // 
            // tabPagePSPrecedente
            // 
            this.tabPagePSPrecedente.Controls.Add(this.ucPSPrecedente);
            this.tabPagePSPrecedente.Location = new System.Drawing.Point(4, 22);
            this.tabPagePSPrecedente.Name = "tabPagePSPrecedente";
            this.tabPagePSPrecedente.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePSPrecedente.Size = new System.Drawing.Size(986, 753);
            this.tabPagePSPrecedente.TabIndex = 0;
            this.tabPagePSPrecedente.Text = "● Anno 2012";
            this.tabPagePSPrecedente.UseVisualStyleBackColor = true;
            // 
            // tabPagePSCorrente
            // 
            this.tabPagePSCorrente.Controls.Add(this.ucPSCorrente);
            this.tabPagePSCorrente.Location = new System.Drawing.Point(4, 22);
            this.tabPagePSCorrente.Name = "tabPagePSCorrente";
            this.tabPagePSCorrente.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePSCorrente.Size = new System.Drawing.Size(986, 753);
            this.tabPagePSCorrente.TabIndex = 1;
            this.tabPagePSCorrente.Text = "● Anno in corso (2013)";
            this.tabPagePSCorrente.UseVisualStyleBackColor = true;
            // 
            // tabAssegnoSociale
            // 
            this.tabAssegnoSociale.Controls.Add(this.tabAS);
            this.tabAssegnoSociale.Location = new System.Drawing.Point(4, 22);
            this.tabAssegnoSociale.Name = "tabAssegnoSociale";
            this.tabAssegnoSociale.Padding = new System.Windows.Forms.Padding(3);
            this.tabAssegnoSociale.Size = new System.Drawing.Size(1000, 785);
            this.tabAssegnoSociale.TabIndex = 1;
            this.tabAssegnoSociale.Text = "Assegno sociale";
            this.tabAssegnoSociale.UseVisualStyleBackColor = true;
            // 
            // tabAS
            // 
            this.tabAS.Controls.Add(this.tabASPSPrecedente);
            this.tabAS.Controls.Add(this.tabASPSCorrente);
            this.tabAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAS.Location = new System.Drawing.Point(3, 3);
            this.tabAS.Name = "tabAS";
            this.tabAS.SelectedIndex = 0;
            this.tabAS.Size = new System.Drawing.Size(994, 779);
            this.tabAS.TabIndex = 1;
            // 
            // tabASPSPrecedente
            // 
            this.tabASPSPrecedente.Controls.Add(this.ucAnnoASSPrecedente);
            this.tabASPSPrecedente.Location = new System.Drawing.Point(4, 22);
            this.tabASPSPrecedente.Name = "tabASPSPrecedente";
            this.tabASPSPrecedente.Padding = new System.Windows.Forms.Padding(3);
            this.tabASPSPrecedente.Size = new System.Drawing.Size(986, 753);
            this.tabASPSPrecedente.TabIndex = 0;
            this.tabASPSPrecedente.Text = "● Anno 2012";
            this.tabASPSPrecedente.UseVisualStyleBackColor = true;
            // 
            // tabASPSCorrente
            // 
            this.tabASPSCorrente.Controls.Add(this.ucASAnnoCorrente);
            this.tabASPSCorrente.Location = new System.Drawing.Point(4, 22);
            this.tabASPSCorrente.Name = "tabASPSCorrente";
            this.tabASPSCorrente.Padding = new System.Windows.Forms.Padding(3);
            this.tabASPSCorrente.Size = new System.Drawing.Size(986, 753);
            this.tabASPSCorrente.TabIndex = 1;
            this.tabASPSCorrente.Text = "● Anno in corso (2013)";
            this.tabASPSCorrente.UseVisualStyleBackColor = true;
            // 
            // ucPSPrecedente
            // 
            this.ucPSPrecedente.Anno = 2012;
            this.ucPSPrecedente.CapDimoraSoggiornoInItalia = "";
            this.ucPSPrecedente.ComuneDimoraSoggiornoInItalia = "";
            this.ucPSPrecedente.DicituraDimoraSoggiornoEstero = "Ha dimorato/soggiornato all'estero nei periodi";
            this.ucPSPrecedente.DicituraDimoraSoggiornoInItalia = "Ha dimorato/soggiornato per tutto l'anno in modo stabile ed effettivo in Italia in";
            this.ucPSPrecedente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPSPrecedente.FlagAnno = 0;
            this.ucPSPrecedente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucPSPrecedente.IndirizzoDimoraSoggiornoInItalia = "";
            this.ucPSPrecedente.IsDimoratoSoggiornatoEstero = false;
            this.ucPSPrecedente.IsDimoratoSoggiornatoInItalia = true;
            this.ucPSPrecedente.Location = new System.Drawing.Point(3, 3);
            this.ucPSPrecedente.Name = "ucPSPrecedente";
            this.ucPSPrecedente.ProvinciaDimoraSoggiornoInItalia = "";
            this.ucPSPrecedente.Size = new System.Drawing.Size(980, 747);
            this.ucPSPrecedente.TabIndex = 0;
            // 
            // ucPSCorrente
            // 
            this.ucPSCorrente.Anno = 2013;
            this.ucPSCorrente.CapDimoraSoggiornoInItalia = "";
            this.ucPSCorrente.ComuneDimoraSoggiornoInItalia = "";
            this.ucPSCorrente.DicituraDimoraSoggiornoEstero = "Ha dimorato/soggiornato all'estero nei periodi";
            this.ucPSCorrente.DicituraDimoraSoggiornoInItalia = "Dimora/soggiorna attualmente in modo stabile ed effettivo in Italia in";
            this.ucPSCorrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPSCorrente.FlagAnno = 0;
            this.ucPSCorrente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucPSCorrente.IndirizzoDimoraSoggiornoInItalia = "";
            this.ucPSCorrente.IsDimoratoSoggiornatoEstero = false;
            this.ucPSCorrente.IsDimoratoSoggiornatoInItalia = false;
            this.ucPSCorrente.Location = new System.Drawing.Point(3, 3);
            this.ucPSCorrente.Name = "ucPSCorrente";
            this.ucPSCorrente.ProvinciaDimoraSoggiornoInItalia = "";
            this.ucPSCorrente.Size = new System.Drawing.Size(980, 747);
            this.ucPSCorrente.TabIndex = 0;
            // 
            // ucAnnoASSPrecedente
            // 
            this.ucAnnoASSPrecedente.Anno = 2012;
            this.ucAnnoASSPrecedente.DicituraRicoveratoRettaACArico = "E' stato ricoverato in istituto con retta a carico proprio o dei suoi familiari";
            this.ucAnnoASSPrecedente.DicituraRicoveroRettaStatale = "E' stato ricoverato in istituto con retta totale a carico del servizio sanitario locale";
            this.ucAnnoASSPrecedente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnnoASSPrecedente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnnoASSPrecedente.IsNoRicovero = true;
            this.ucAnnoASSPrecedente.IsRicoveratoRettaStatale = false;
            this.ucAnnoASSPrecedente.IsRicoveroRettaACarico = false;
            this.ucAnnoASSPrecedente.Location = new System.Drawing.Point(3, 3);
            this.ucAnnoASSPrecedente.Name = "ucAnnoASSPrecedente";
            this.ucAnnoASSPrecedente.Size = new System.Drawing.Size(980, 747);
            this.ucAnnoASSPrecedente.TabIndex = 0;
            // 
            // ucASAnnoCorrente
            // 
            this.ucASAnnoCorrente.Anno = 2013;
            this.ucASAnnoCorrente.ComuneRettaStatale = "";
            this.ucASAnnoCorrente.DicituraRicoveratoRettaACArico = "E' stato ricoverato in istituto con retta totale a carico proprio o dei familiari";
            this.ucASAnnoCorrente.DicituraRicoveratoRettaStatale = "E' stato ricoverato in istituto con retta totale a carico del servizio sanitario locale";
            this.ucASAnnoCorrente.DicituraRicoveroRettaACArico = "E' ricoverato in istituto con retta totale a carico proprio o dei familiari";
            this.ucASAnnoCorrente.DicituraRicoveroRettaStatale = "E' ricoverato in istituto con retta totale a carico del servizio sanitario locale";
            this.ucASAnnoCorrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucASAnnoCorrente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucASAnnoCorrente.IndirizzoRettaACarico = "";
            this.ucASAnnoCorrente.IndirizzoRettaStatale = "";
            this.ucASAnnoCorrente.IsNoRicovero = false;
            this.ucASAnnoCorrente.IsRicoveratoRettaACarico = false;
            this.ucASAnnoCorrente.IsRicoveratoRettaStatale = false;
            this.ucASAnnoCorrente.IsRicoveroRettaACarico = false;
            this.ucASAnnoCorrente.IsRicoveroRettaStatale = false;
            this.ucASAnnoCorrente.Location = new System.Drawing.Point(3, 3);
            this.ucASAnnoCorrente.Name = "ucASAnnoCorrente";
            this.ucASAnnoCorrente.RettaACarico = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucASAnnoCorrente.RettaACaricoPeriodoAl = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucASAnnoCorrente.RettaACaricoPeriodoDal = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucASAnnoCorrente.RettaStatalePeriodoAl = new System.DateTime(2013, 2, 8, 0, 0, 0, 0);
            this.ucASAnnoCorrente.RettaStatalePeriodoDal = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucASAnnoCorrente.Size = new System.Drawing.Size(980, 747);
            this.ucASAnnoCorrente.TabIndex = 0;
            // 
            // ucACCASPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabAccasPs);
            this.Name = "ucACCASPS";
            this.Size = new System.Drawing.Size(1008, 811);
            this.tabAccasPs.ResumeLayout(false);
            this.tabPensioneSociale.ResumeLayout(false);
            this.tabPS.ResumeLayout(false);
            this.tabPagePSPrecedente.ResumeLayout(false);
            this.tabPagePSCorrente.ResumeLayout(false);
            this.tabAssegnoSociale.ResumeLayout(false);
            this.tabAS.ResumeLayout(false);
            this.tabASPSPrecedente.ResumeLayout(false);
            this.tabASPSCorrente.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabAccasPs;
        private System.Windows.Forms.TabPage tabPensioneSociale;
        private System.Windows.Forms.TabControl tabPS;
        private System.Windows.Forms.TabPage tabPagePSPrecedente;
        private ucAnnoACCPS ucPSPrecedente;
        private System.Windows.Forms.TabPage tabPagePSCorrente;
        private ucAnnoACCPS ucPSCorrente;
        private System.Windows.Forms.TabPage tabAssegnoSociale;
        private System.Windows.Forms.TabControl tabAS;
        private System.Windows.Forms.TabPage tabASPSPrecedente;
        private ucAnnoACCASPrecedente ucAnnoASSPrecedente;
        private System.Windows.Forms.TabPage tabASPSCorrente;
        private ucAnnoACCASCorrente ucASAnnoCorrente;
    }
}
