namespace Dichiarazioni2014.Front_End
{
    partial class Main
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraDatiUtenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraBaseDatiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraPacchettiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dichiarazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acquisisciNuovaDichiarazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ricercaDichiarazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pacchettiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visualizzaElencoPacchettiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.creaPacchettoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaPacchettoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbloccaPacchettoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsLogOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsConfiguraUtente = new System.Windows.Forms.ToolStripButton();
            this.tsConfiguraDatabase = new System.Windows.Forms.ToolStripButton();
            this.tsConfiguraCartellaPacchetti = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsNuovaAcquisizione = new System.Windows.Forms.ToolStripButton();
            this.tsRicercaSbloccaPacchetto = new System.Windows.Forms.ToolStripButton();
            this.tsStatistiche = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsElencoPacchetti = new System.Windows.Forms.ToolStripButton();
            this.tsCreaPacchetto = new System.Windows.Forms.ToolStripButton();
            this.tsImportaPacchetto = new System.Windows.Forms.ToolStripButton();
            this.tsSbloccaPacchetto = new System.Windows.Forms.ToolStripButton();
            this.tsControllaPacchetti = new System.Windows.Forms.ToolStripButton();
            this.controllaPacchettoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.configuraToolStripMenuItem,
            this.dichiarazioniToolStripMenuItem,
            this.pacchettiToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(1141, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.esciToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.Log_Out_icon;
            this.esciToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(110, 38);
            this.esciToolStripMenuItem.Text = "Esci";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // configuraToolStripMenuItem
            // 
            this.configuraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configuraDatiUtenteToolStripMenuItem,
            this.configuraBaseDatiToolStripMenuItem,
            this.configuraPacchettiToolStripMenuItem});
            this.configuraToolStripMenuItem.Name = "configuraToolStripMenuItem";
            this.configuraToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.configuraToolStripMenuItem.Text = "Configurazione";
            // 
            // configuraDatiUtenteToolStripMenuItem
            // 
            this.configuraDatiUtenteToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.User_icon;
            this.configuraDatiUtenteToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.configuraDatiUtenteToolStripMenuItem.Name = "configuraDatiUtenteToolStripMenuItem";
            this.configuraDatiUtenteToolStripMenuItem.Size = new System.Drawing.Size(264, 38);
            this.configuraDatiUtenteToolStripMenuItem.Text = "Configurazione dati utente";
            this.configuraDatiUtenteToolStripMenuItem.Click += new System.EventHandler(this.configuraDatiUtenteToolStripMenuItem_Click);
            // 
            // configuraBaseDatiToolStripMenuItem
            // 
            this.configuraBaseDatiToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.database_process_icon;
            this.configuraBaseDatiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.configuraBaseDatiToolStripMenuItem.Name = "configuraBaseDatiToolStripMenuItem";
            this.configuraBaseDatiToolStripMenuItem.Size = new System.Drawing.Size(264, 38);
            this.configuraBaseDatiToolStripMenuItem.Text = "Configurazione base dati";
            this.configuraBaseDatiToolStripMenuItem.Click += new System.EventHandler(this.configuraBaseDatiToolStripMenuItem_Click);
            // 
            // configuraPacchettiToolStripMenuItem
            // 
            this.configuraPacchettiToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.folder_process_icon;
            this.configuraPacchettiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.configuraPacchettiToolStripMenuItem.Name = "configuraPacchettiToolStripMenuItem";
            this.configuraPacchettiToolStripMenuItem.Size = new System.Drawing.Size(264, 38);
            this.configuraPacchettiToolStripMenuItem.Text = "Configurazione cartella pacchetti";
            this.configuraPacchettiToolStripMenuItem.Click += new System.EventHandler(this.configuraPacchettiToolStripMenuItem_Click);
            // 
            // dichiarazioniToolStripMenuItem
            // 
            this.dichiarazioniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acquisisciNuovaDichiarazioneToolStripMenuItem,
            this.ricercaDichiarazioneToolStripMenuItem,
            this.statisticheToolStripMenuItem});
            this.dichiarazioniToolStripMenuItem.Name = "dichiarazioniToolStripMenuItem";
            this.dichiarazioniToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.dichiarazioniToolStripMenuItem.Text = "Dichiarazioni";
            // 
            // acquisisciNuovaDichiarazioneToolStripMenuItem
            // 
            this.acquisisciNuovaDichiarazioneToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.New_icon;
            this.acquisisciNuovaDichiarazioneToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.acquisisciNuovaDichiarazioneToolStripMenuItem.Name = "acquisisciNuovaDichiarazioneToolStripMenuItem";
            this.acquisisciNuovaDichiarazioneToolStripMenuItem.Size = new System.Drawing.Size(266, 38);
            this.acquisisciNuovaDichiarazioneToolStripMenuItem.Text = "Acquisizione nuova dichiarazione";
            this.acquisisciNuovaDichiarazioneToolStripMenuItem.Click += new System.EventHandler(this.acquisisciNuovaDichiarazioneToolStripMenuItem_Click);
            // 
            // ricercaDichiarazioneToolStripMenuItem
            // 
            this.ricercaDichiarazioneToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.Search_icon;
            this.ricercaDichiarazioneToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ricercaDichiarazioneToolStripMenuItem.Name = "ricercaDichiarazioneToolStripMenuItem";
            this.ricercaDichiarazioneToolStripMenuItem.Size = new System.Drawing.Size(266, 38);
            this.ricercaDichiarazioneToolStripMenuItem.Text = "Ricerca/Sblocca dichiarazione";
            this.ricercaDichiarazioneToolStripMenuItem.Click += new System.EventHandler(this.ricercaDichiarazioneToolStripMenuItem_Click);
            // 
            // statisticheToolStripMenuItem
            // 
            this.statisticheToolStripMenuItem.Enabled = false;
            this.statisticheToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.chart_icon;
            this.statisticheToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.statisticheToolStripMenuItem.Name = "statisticheToolStripMenuItem";
            this.statisticheToolStripMenuItem.Size = new System.Drawing.Size(266, 38);
            this.statisticheToolStripMenuItem.Text = "Statistiche";
            this.statisticheToolStripMenuItem.Click += new System.EventHandler(this.statisticheToolStripMenuItem_Click);
            // 
            // pacchettiToolStripMenuItem
            // 
            this.pacchettiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visualizzaElencoPacchettiToolStripMenuItem,
            this.creaPacchettoToolStripMenuItem,
            this.importaPacchettoToolStripMenuItem,
            this.sbloccaPacchettoToolStripMenuItem,
            this.controllaPacchettoToolStripMenuItem});
            this.pacchettiToolStripMenuItem.Name = "pacchettiToolStripMenuItem";
            this.pacchettiToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.pacchettiToolStripMenuItem.Text = "Pacchetti";
            // 
            // visualizzaElencoPacchettiToolStripMenuItem
            // 
            this.visualizzaElencoPacchettiToolStripMenuItem.Enabled = false;
            this.visualizzaElencoPacchettiToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.application_icon;
            this.visualizzaElencoPacchettiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.visualizzaElencoPacchettiToolStripMenuItem.Name = "visualizzaElencoPacchettiToolStripMenuItem";
            this.visualizzaElencoPacchettiToolStripMenuItem.Size = new System.Drawing.Size(258, 38);
            this.visualizzaElencoPacchettiToolStripMenuItem.Text = "Visualizzazione elenco pacchetti";
            this.visualizzaElencoPacchettiToolStripMenuItem.Click += new System.EventHandler(this.visualizzaElencoPacchettiToolStripMenuItem_Click);
            // 
            // creaPacchettoToolStripMenuItem
            // 
            this.creaPacchettoToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.Archive_icon;
            this.creaPacchettoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.creaPacchettoToolStripMenuItem.Name = "creaPacchettoToolStripMenuItem";
            this.creaPacchettoToolStripMenuItem.Size = new System.Drawing.Size(258, 38);
            this.creaPacchettoToolStripMenuItem.Text = "Creazione pacchetto";
            this.creaPacchettoToolStripMenuItem.Click += new System.EventHandler(this.creaPacchettoToolStripMenuItem_Click);
            // 
            // importaPacchettoToolStripMenuItem
            // 
            this.importaPacchettoToolStripMenuItem.Enabled = false;
            this.importaPacchettoToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.database_previous_icon;
            this.importaPacchettoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.importaPacchettoToolStripMenuItem.Name = "importaPacchettoToolStripMenuItem";
            this.importaPacchettoToolStripMenuItem.Size = new System.Drawing.Size(258, 38);
            this.importaPacchettoToolStripMenuItem.Text = "Importazione pacchetto";
            // 
            // sbloccaPacchettoToolStripMenuItem
            // 
            this.sbloccaPacchettoToolStripMenuItem.Image = global::Dichiarazioni2014.Properties.Resources.self_extraction_icon;
            this.sbloccaPacchettoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sbloccaPacchettoToolStripMenuItem.Name = "sbloccaPacchettoToolStripMenuItem";
            this.sbloccaPacchettoToolStripMenuItem.Size = new System.Drawing.Size(258, 38);
            this.sbloccaPacchettoToolStripMenuItem.Text = "Sblocca pacchetto";
            this.sbloccaPacchettoToolStripMenuItem.Click += new System.EventHandler(this.sbloccaPacchettoToolStripMenuItem_Click);
            // 
            // imageList
            // 
            this.imageList.Images.AddRange(new System.Drawing.Image[] { global::Dichiarazioni2014.Properties.Resources.Archive_icon, global::Dichiarazioni2014.Properties.Resources.Check_icon, global::Dichiarazioni2014.Properties.Resources.Folder_icon1, global::Dichiarazioni2014.Properties.Resources.Information_icon, global::Dichiarazioni2014.Properties.Resources.Log_Out_icon, global::Dichiarazioni2014.Properties.Resources.Remove_icon, global::Dichiarazioni2014.Properties.Resources.Settings_icon, global::Dichiarazioni2014.Properties.Resources.User_icon, global::Dichiarazioni2014.Properties.Resources.archive_icon_ });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Archive-icon.png");
            this.imageList.Images.SetKeyName(1, "Check-icon.png");
            this.imageList.Images.SetKeyName(2, "Folder-icon.png");
            this.imageList.Images.SetKeyName(3, "Information-icon.png");
            this.imageList.Images.SetKeyName(4, "Log-Out-icon.png");
            this.imageList.Images.SetKeyName(5, "Remove-icon.png");
            this.imageList.Images.SetKeyName(6, "Settings-icon.png");
            this.imageList.Images.SetKeyName(7, "User-icon.png");
            this.imageList.Images.SetKeyName(8, "archive-icon_.png");
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLogOut,
            this.toolStripSeparator1,
            this.tsConfiguraUtente,
            this.tsConfiguraDatabase,
            this.tsConfiguraCartellaPacchetti,
            this.toolStripSeparator2,
            this.tsNuovaAcquisizione,
            this.tsRicercaSbloccaPacchetto,
            this.tsStatistiche,
            this.toolStripSeparator3,
            this.tsElencoPacchetti,
            this.tsCreaPacchetto,
            this.tsImportaPacchetto,
            this.tsSbloccaPacchetto,
            this.tsControllaPacchetti});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1141, 39);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsLogOut
            // 
            this.tsLogOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLogOut.Image = ((System.Drawing.Image)(resources.GetObject("tsLogOut.Image")));
            this.tsLogOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLogOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLogOut.Name = "tsLogOut";
            this.tsLogOut.Size = new System.Drawing.Size(36, 36);
            this.tsLogOut.Text = "Esci";
            this.tsLogOut.Click += new System.EventHandler(this.tsLogOut_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsConfiguraUtente
            // 
            this.tsConfiguraUtente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsConfiguraUtente.Image = ((System.Drawing.Image)(resources.GetObject("tsConfiguraUtente.Image")));
            this.tsConfiguraUtente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsConfiguraUtente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsConfiguraUtente.Name = "tsConfiguraUtente";
            this.tsConfiguraUtente.Size = new System.Drawing.Size(36, 36);
            this.tsConfiguraUtente.Text = "Configurazione dati utente";
            this.tsConfiguraUtente.Click += new System.EventHandler(this.tsConfiguraUtente_Click);
            // 
            // tsConfiguraDatabase
            // 
            this.tsConfiguraDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsConfiguraDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tsConfiguraDatabase.Image")));
            this.tsConfiguraDatabase.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsConfiguraDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsConfiguraDatabase.Name = "tsConfiguraDatabase";
            this.tsConfiguraDatabase.Size = new System.Drawing.Size(36, 36);
            this.tsConfiguraDatabase.Text = "Configurazione base dati";
            this.tsConfiguraDatabase.Click += new System.EventHandler(this.tsConfiguraDatabase_Click);
            // 
            // tsConfiguraCartellaPacchetti
            // 
            this.tsConfiguraCartellaPacchetti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsConfiguraCartellaPacchetti.Image = ((System.Drawing.Image)(resources.GetObject("tsConfiguraCartellaPacchetti.Image")));
            this.tsConfiguraCartellaPacchetti.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsConfiguraCartellaPacchetti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsConfiguraCartellaPacchetti.Name = "tsConfiguraCartellaPacchetti";
            this.tsConfiguraCartellaPacchetti.Size = new System.Drawing.Size(36, 36);
            this.tsConfiguraCartellaPacchetti.Text = "Configurazione cartella pacchetti";
            this.tsConfiguraCartellaPacchetti.Click += new System.EventHandler(this.tsConfiguraCartellaPacchetti_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsNuovaAcquisizione
            // 
            this.tsNuovaAcquisizione.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNuovaAcquisizione.Image = ((System.Drawing.Image)(resources.GetObject("tsNuovaAcquisizione.Image")));
            this.tsNuovaAcquisizione.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsNuovaAcquisizione.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuovaAcquisizione.Name = "tsNuovaAcquisizione";
            this.tsNuovaAcquisizione.Size = new System.Drawing.Size(36, 36);
            this.tsNuovaAcquisizione.Text = "Acquisizione nuova dichiarazione";
            this.tsNuovaAcquisizione.Click += new System.EventHandler(this.tsNuovaAcquisizione_Click);
            // 
            // tsRicercaSbloccaPacchetto
            // 
            this.tsRicercaSbloccaPacchetto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRicercaSbloccaPacchetto.Image = ((System.Drawing.Image)(resources.GetObject("tsRicercaSbloccaPacchetto.Image")));
            this.tsRicercaSbloccaPacchetto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRicercaSbloccaPacchetto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRicercaSbloccaPacchetto.Name = "tsRicercaSbloccaPacchetto";
            this.tsRicercaSbloccaPacchetto.Size = new System.Drawing.Size(36, 36);
            this.tsRicercaSbloccaPacchetto.Text = "Ricerca/Sblocca dichiarazione";
            this.tsRicercaSbloccaPacchetto.Click += new System.EventHandler(this.tsRicercaSbloccaPacchetto_Click);
            // 
            // tsStatistiche
            // 
            this.tsStatistiche.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStatistiche.Enabled = false;
            this.tsStatistiche.Image = ((System.Drawing.Image)(resources.GetObject("tsStatistiche.Image")));
            this.tsStatistiche.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsStatistiche.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStatistiche.Name = "tsStatistiche";
            this.tsStatistiche.Size = new System.Drawing.Size(36, 36);
            this.tsStatistiche.Text = "Statistiche";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsElencoPacchetti
            // 
            this.tsElencoPacchetti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsElencoPacchetti.Enabled = false;
            this.tsElencoPacchetti.Image = ((System.Drawing.Image)(resources.GetObject("tsElencoPacchetti.Image")));
            this.tsElencoPacchetti.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsElencoPacchetti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsElencoPacchetti.Name = "tsElencoPacchetti";
            this.tsElencoPacchetti.Size = new System.Drawing.Size(36, 36);
            this.tsElencoPacchetti.Text = "Elenco pacchetti";
            // 
            // tsCreaPacchetto
            // 
            this.tsCreaPacchetto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCreaPacchetto.Image = ((System.Drawing.Image)(resources.GetObject("tsCreaPacchetto.Image")));
            this.tsCreaPacchetto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCreaPacchetto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCreaPacchetto.Name = "tsCreaPacchetto";
            this.tsCreaPacchetto.Size = new System.Drawing.Size(36, 36);
            this.tsCreaPacchetto.Text = "Creazione pacchetto";
            this.tsCreaPacchetto.Click += new System.EventHandler(this.tsCreaPacchetto_Click);
            // 
            // tsImportaPacchetto
            // 
            this.tsImportaPacchetto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsImportaPacchetto.Enabled = false;
            this.tsImportaPacchetto.Image = ((System.Drawing.Image)(resources.GetObject("tsImportaPacchetto.Image")));
            this.tsImportaPacchetto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsImportaPacchetto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsImportaPacchetto.Name = "tsImportaPacchetto";
            this.tsImportaPacchetto.Size = new System.Drawing.Size(36, 36);
            this.tsImportaPacchetto.Text = "Importazione pacchetto";
            // 
            // tsSbloccaPacchetto
            // 
            this.tsSbloccaPacchetto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSbloccaPacchetto.Image = ((System.Drawing.Image)(resources.GetObject("tsSbloccaPacchetto.Image")));
            this.tsSbloccaPacchetto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsSbloccaPacchetto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSbloccaPacchetto.Name = "tsSbloccaPacchetto";
            this.tsSbloccaPacchetto.Size = new System.Drawing.Size(36, 36);
            this.tsSbloccaPacchetto.Text = "Sblocca pacchetto";
            this.tsSbloccaPacchetto.Click += new System.EventHandler(this.tsSbloccaPacchetto_Click);
            // 
            // tsControllaPacchetti
            // 
            this.tsControllaPacchetti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsControllaPacchetti.Image = ((System.Drawing.Image)(resources.GetObject("tsControllaPacchetti.Image")));
            this.tsControllaPacchetti.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsControllaPacchetti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsControllaPacchetti.Name = "tsControllaPacchetti";
            this.tsControllaPacchetti.Size = new System.Drawing.Size(36, 36);
            this.tsControllaPacchetti.Text = "Controlla Pacchetti";
            this.tsControllaPacchetti.Click += new System.EventHandler(this.tsControllaPacchetti_Click);
            // 
            // controllaPacchettoToolStripMenuItem
            // 
            this.controllaPacchettoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("controllaPacchettoToolStripMenuItem.Image")));
            this.controllaPacchettoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.controllaPacchettoToolStripMenuItem.Name = "controllaPacchettoToolStripMenuItem";
            this.controllaPacchettoToolStripMenuItem.Size = new System.Drawing.Size(258, 38);
            this.controllaPacchettoToolStripMenuItem.Text = "Controllo pacchetti";
            this.controllaPacchettoToolStripMenuItem.Click += new System.EventHandler(this.controllaPacchettoToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 593);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dichiarazioni";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraDatiUtenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dichiarazioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acquisisciNuovaDichiarazioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ricercaDichiarazioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statisticheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pacchettiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creaPacchettoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaPacchettoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sbloccaPacchettoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzaElencoPacchettiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraBaseDatiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraPacchettiToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsLogOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsConfiguraUtente;
        private System.Windows.Forms.ToolStripButton tsConfiguraDatabase;
        private System.Windows.Forms.ToolStripButton tsConfiguraCartellaPacchetti;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsNuovaAcquisizione;
        private System.Windows.Forms.ToolStripButton tsRicercaSbloccaPacchetto;
        private System.Windows.Forms.ToolStripButton tsStatistiche;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsElencoPacchetti;
        private System.Windows.Forms.ToolStripButton tsCreaPacchetto;
        private System.Windows.Forms.ToolStripButton tsImportaPacchetto;
        private System.Windows.Forms.ToolStripButton tsSbloccaPacchetto;
        private System.Windows.Forms.ToolStripButton tsControllaPacchetti;
        private System.Windows.Forms.ToolStripMenuItem controllaPacchettoToolStripMenuItem;
    }
}
