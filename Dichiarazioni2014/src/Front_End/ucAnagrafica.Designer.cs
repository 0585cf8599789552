namespace Dichiarazioni2014.Front_End
{
    partial class ucAnagrafica
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelAnagrafica = new System.Windows.Forms.Panel();
            this.panSoggPresentazione = new System.Windows.Forms.Panel();
            this.txtDescrizioneSoggPres = new System.Windows.Forms.TextBox();
            this.lblSoggPresDescrizioneSoggetto = new System.Windows.Forms.Label();
            this.cboTipoSoggPres = new System.Windows.Forms.ComboBox();
            this.lblSoggPresTipoSoggetto = new System.Windows.Forms.Label();
            this.txtCodiceFiscaleSoggPres = new System.Windows.Forms.TextBox();
            this.lblSoggPresCodiceFiscale = new System.Windows.Forms.Label();
            this.txtNomeSoggPres = new System.Windows.Forms.TextBox();
            this.lblSoggPresNome = new System.Windows.Forms.Label();
            this.txtCognomeSoggPres = new System.Windows.Forms.TextBox();
            this.lblSoggPresCognome = new System.Windows.Forms.Label();
            this.lblSoggPres = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCategoria = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.labelTitoloDatiAnagrafici = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbSede = new System.Windows.Forms.ComboBox();
            this.dtpDataPresentazione = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.lblInfodata = new System.Windows.Forms.Label();
            this.dtpDatanascita = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCertificato = new System.Windows.Forms.TextBox();
            this.lblInfoPrestazione = new System.Windows.Forms.Label();
            this.txtCodFisRientrato = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNato = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.panelUserControl = new System.Windows.Forms.Panel();
            this.panelResidenzaContatti = new System.Windows.Forms.Panel();
            this.ucContattiDichiarante = new ucContatti();
            this.ucDatiResidenzaDichiarante = new ucDatiResidenza();
            this.panelAssenzaDatiResidenza = new System.Windows.Forms.Panel();
            this.chkAssenzaDatiResidenza = new System.Windows.Forms.CheckBox();
            this.panelRappresentanteLegale = new System.Windows.Forms.Panel();
            this.RappresentanteLegale = new ucDatiAnagrafici();
            this.chkPresenzaRappLegale = new System.Windows.Forms.CheckBox();
            this.panelAnagrafica.SuspendLayout();
            this.panSoggPresentazione.SuspendLayout();
            this.panelUserControl.SuspendLayout();
            this.panelResidenzaContatti.SuspendLayout();
            this.panelAssenzaDatiResidenza.SuspendLayout();
            this.panelRappresentanteLegale.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAnagrafica
            // 
            this.panelAnagrafica.BackColor = System.Drawing.SystemColors.Control;
            this.panelAnagrafica.Controls.Add(this.panSoggPresentazione);
            this.panelAnagrafica.Controls.Add(this.label8);
            this.panelAnagrafica.Controls.Add(this.txtCategoria);
            this.panelAnagrafica.Controls.Add(this.label7);
            this.panelAnagrafica.Controls.Add(this.labelTitoloDatiAnagrafici);
            this.panelAnagrafica.Controls.Add(this.label6);
            this.panelAnagrafica.Controls.Add(this.cbSede);
            this.panelAnagrafica.Controls.Add(this.dtpDataPresentazione);
            this.panelAnagrafica.Controls.Add(this.label5);
            this.panelAnagrafica.Controls.Add(this.lblInfodata);
            this.panelAnagrafica.Controls.Add(this.dtpDatanascita);
            this.panelAnagrafica.Controls.Add(this.label4);
            this.panelAnagrafica.Controls.Add(this.label3);
            this.panelAnagrafica.Controls.Add(this.txtCertificato);
            this.panelAnagrafica.Controls.Add(this.lblInfoPrestazione);
            this.panelAnagrafica.Controls.Add(this.txtCodFisRientrato);
            this.panelAnagrafica.Controls.Add(this.label2);
            this.panelAnagrafica.Controls.Add(this.txtNome);
            this.panelAnagrafica.Controls.Add(this.label1);
            this.panelAnagrafica.Controls.Add(this.lblNato);
            this.panelAnagrafica.Controls.Add(this.txtCognome);
            this.panelAnagrafica.Controls.Add(this.lblCognome);
            this.panelAnagrafica.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAnagrafica.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelAnagrafica.Location = new System.Drawing.Point(0, 0);
            this.panelAnagrafica.Name = "panelAnagrafica";
            this.panelAnagrafica.Size = new System.Drawing.Size(1008, 292);
            this.panelAnagrafica.TabIndex = 9;
            // 
            // panSoggPresentazione
            // 
            this.panSoggPresentazione.Controls.Add(this.txtDescrizioneSoggPres);
            this.panSoggPresentazione.Controls.Add(this.lblSoggPresDescrizioneSoggetto);
            this.panSoggPresentazione.Controls.Add(this.cboTipoSoggPres);
            this.panSoggPresentazione.Controls.Add(this.lblSoggPresTipoSoggetto);
            this.panSoggPresentazione.Controls.Add(this.txtCodiceFiscaleSoggPres);
            this.panSoggPresentazione.Controls.Add(this.lblSoggPresCodiceFiscale);
            this.panSoggPresentazione.Controls.Add(this.txtNomeSoggPres);
            this.panSoggPresentazione.Controls.Add(this.lblSoggPresNome);
            this.panSoggPresentazione.Controls.Add(this.txtCognomeSoggPres);
            this.panSoggPresentazione.Controls.Add(this.lblSoggPresCognome);
            this.panSoggPresentazione.Controls.Add(this.lblSoggPres);
            this.panSoggPresentazione.Location = new System.Drawing.Point(9, 194);
            this.panSoggPresentazione.Name = "panSoggPresentazione";
            this.panSoggPresentazione.Size = new System.Drawing.Size(986, 84);
            this.panSoggPresentazione.TabIndex = 45;
            // 
            // txtDescrizioneSoggPres
            // 
            this.txtDescrizioneSoggPres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescrizioneSoggPres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDescrizioneSoggPres.Location = new System.Drawing.Point(558, 23);
            this.txtDescrizioneSoggPres.MaxLength = 50;
            this.txtDescrizioneSoggPres.Name = "txtDescrizioneSoggPres";
            this.txtDescrizioneSoggPres.Size = new System.Drawing.Size(308, 21);
            this.txtDescrizioneSoggPres.TabIndex = 9;
            this.txtDescrizioneSoggPres.Tag = "Cognome Soggetto Presentazione";
            this.txtDescrizioneSoggPres.Visible = false;
            // 
            // lblSoggPresDescrizioneSoggetto
            // 
            this.lblSoggPresDescrizioneSoggetto.AutoSize = true;
            this.lblSoggPresDescrizioneSoggetto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSoggPresDescrizioneSoggetto.ForeColor = System.Drawing.Color.Black;
            this.lblSoggPresDescrizioneSoggetto.Location = new System.Drawing.Point(426, 30);
            this.lblSoggPresDescrizioneSoggetto.Name = "lblSoggPresDescrizioneSoggetto";
            this.lblSoggPresDescrizioneSoggetto.Size = new System.Drawing.Size(126, 13);
            this.lblSoggPresDescrizioneSoggetto.TabIndex = 64;
            this.lblSoggPresDescrizioneSoggetto.Text = "Descrizione soggetto";
            this.lblSoggPresDescrizioneSoggetto.Visible = false;
            // 
            // cboTipoSoggPres
            // 
            this.cboTipoSoggPres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboTipoSoggPres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipoSoggPres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoSoggPres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboTipoSoggPres.Items.AddRange(new object[] {
            "Titolare",
            "Rappresentante legale/tutore",
            "Coniuge",
            "Familiare",
            "Legittimato a dichiarare per soggetto deceduto",
            "Altro"});
            this.cboTipoSoggPres.Location = new System.Drawing.Point(91, 22);
            this.cboTipoSoggPres.MaxLength = 4;
            this.cboTipoSoggPres.Name = "cboTipoSoggPres";
            this.cboTipoSoggPres.Size = new System.Drawing.Size(329, 21);
            this.cboTipoSoggPres.TabIndex = 8;
            this.cboTipoSoggPres.SelectedIndexChanged += new System.EventHandler(this.cboTipoSoggPres_SelectedIndexChanged);
            // 
            // lblSoggPresTipoSoggetto
            // 
            this.lblSoggPresTipoSoggetto.AutoSize = true;
            this.lblSoggPresTipoSoggetto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSoggPresTipoSoggetto.ForeColor = System.Drawing.Color.Black;
            this.lblSoggPresTipoSoggetto.Location = new System.Drawing.Point(5, 28);
            this.lblSoggPresTipoSoggetto.Name = "lblSoggPresTipoSoggetto";
            this.lblSoggPresTipoSoggetto.Size = new System.Drawing.Size(84, 13);
            this.lblSoggPresTipoSoggetto.TabIndex = 63;
            this.lblSoggPresTipoSoggetto.Text = "Tipo soggetto";
            // 
            // txtCodiceFiscaleSoggPres
            // 
            this.txtCodiceFiscaleSoggPres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodiceFiscaleSoggPres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCodiceFiscaleSoggPres.Location = new System.Drawing.Point(720, 52);
            this.txtCodiceFiscaleSoggPres.MaxLength = 16;
            this.txtCodiceFiscaleSoggPres.Name = "txtCodiceFiscaleSoggPres";
            this.txtCodiceFiscaleSoggPres.Size = new System.Drawing.Size(146, 21);
            this.txtCodiceFiscaleSoggPres.TabIndex = 12;
            this.txtCodiceFiscaleSoggPres.Tag = "Codice fiscale Soggetto Presentazione";
            // 
            // lblSoggPresCodiceFiscale
            // 
            this.lblSoggPresCodiceFiscale.AutoSize = true;
            this.lblSoggPresCodiceFiscale.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSoggPresCodiceFiscale.Location = new System.Drawing.Point(630, 55);
            this.lblSoggPresCodiceFiscale.Name = "lblSoggPresCodiceFiscale";
            this.lblSoggPresCodiceFiscale.Size = new System.Drawing.Size(86, 13);
            this.lblSoggPresCodiceFiscale.TabIndex = 62;
            this.lblSoggPresCodiceFiscale.Text = "Codice fiscale";
            // 
            // txtNomeSoggPres
            // 
            this.txtNomeSoggPres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeSoggPres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNomeSoggPres.Location = new System.Drawing.Point(91, 52);
            this.txtNomeSoggPres.MaxLength = 50;
            this.txtNomeSoggPres.Name = "txtNomeSoggPres";
            this.txtNomeSoggPres.Size = new System.Drawing.Size(231, 21);
            this.txtNomeSoggPres.TabIndex = 10;
            this.txtNomeSoggPres.Tag = "Nome Soggetto Presentazione";
            // 
            // lblSoggPresNome
            // 
            this.lblSoggPresNome.AutoSize = true;
            this.lblSoggPresNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSoggPresNome.ForeColor = System.Drawing.Color.Black;
            this.lblSoggPresNome.Location = new System.Drawing.Point(7, 53);
            this.lblSoggPresNome.Name = "lblSoggPresNome";
            this.lblSoggPresNome.Size = new System.Drawing.Size(40, 13);
            this.lblSoggPresNome.TabIndex = 61;
            this.lblSoggPresNome.Text = "Nome";
            // 
            // txtCognomeSoggPres
            // 
            this.txtCognomeSoggPres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCognomeSoggPres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCognomeSoggPres.Location = new System.Drawing.Point(392, 52);
            this.txtCognomeSoggPres.MaxLength = 50;
            this.txtCognomeSoggPres.Name = "txtCognomeSoggPres";
            this.txtCognomeSoggPres.Size = new System.Drawing.Size(233, 21);
            this.txtCognomeSoggPres.TabIndex = 11;
            this.txtCognomeSoggPres.Tag = "Cognome Soggetto Presentazione";
            // 
            // lblSoggPresCognome
            // 
            this.lblSoggPresCognome.AutoSize = true;
            this.lblSoggPresCognome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSoggPresCognome.ForeColor = System.Drawing.Color.Black;
            this.lblSoggPresCognome.Location = new System.Drawing.Point(325, 55);
            this.lblSoggPresCognome.Name = "lblSoggPresCognome";
            this.lblSoggPresCognome.Size = new System.Drawing.Size(62, 13);
            this.lblSoggPresCognome.TabIndex = 60;
            this.lblSoggPresCognome.Text = "Cognome";
            // 
            // lblSoggPres
            // 
            this.lblSoggPres.AutoSize = true;
            this.lblSoggPres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSoggPres.Location = new System.Drawing.Point(3, 4);
            this.lblSoggPres.Name = "lblSoggPres";
            this.lblSoggPres.Size = new System.Drawing.Size(385, 13);
            this.lblSoggPres.TabIndex = 59;
            this.lblSoggPres.Text = "Dati anagrafici del soggetto che presenta la dichiarazione";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(6, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "Categoria";
            // 
            // txtCategoria
            // 
            this.txtCategoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategoria.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCategoria.Location = new System.Drawing.Point(77, 81);
            this.txtCategoria.MaxLength = 8;
            this.txtCategoria.Name = "txtCategoria";
            this.txtCategoria.ReadOnly = true;
            this.txtCategoria.Size = new System.Drawing.Size(81, 21);
            this.txtCategoria.TabIndex = 42;
            this.txtCategoria.Tag = "Certificato";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(6, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(156, 13);
            this.label7.TabIndex = 41;
            this.label7.Text = "Estremi della pensione";
            // 
            // labelTitoloDatiAnagrafici
            // 
            this.labelTitoloDatiAnagrafici.AutoSize = true;
            this.labelTitoloDatiAnagrafici.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelTitoloDatiAnagrafici.Location = new System.Drawing.Point(6, 114);
            this.labelTitoloDatiAnagrafici.Name = "labelTitoloDatiAnagrafici";
            this.labelTitoloDatiAnagrafici.Size = new System.Drawing.Size(179, 13);
            this.labelTitoloDatiAnagrafici.TabIndex = 40;
            this.labelTitoloDatiAnagrafici.Text = "Dati anagrafici del titolare";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(651, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(329, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Tutti i campi sottolineati sono da considerarsi obbligatori";
            // 
            // cbSede
            // 
            this.cbSede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbSede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSede.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cbSede.Items.AddRange(new object[] {
            "0100", "0101", "0190", "0191", "0192", "0200", "0290", "0291", "0292", "0293",
            "0300", "0390", "0391", "0392", "0393", "0400", "0490", "0500", "0591", "0592",
            "0600", "0690", "0691", "0692", "0700", "0790", "0800", "0890", "0891", "0900",
            "0901", "0970", "0971", "0990", "0991", "0992", "0993", "0994", "0995", "0996",
            "0997", "0998", "0999", "1000", "1090", "1091", "1092", "1100", "1190", "1200",
            "1290", "1291", "1292", "1293", "1294", "1295", "1300", "1301", "1390", "1391",
            "1392", "1393", "1394", "1395", "1400", "1490", "1491", "1492", "1493", "1500",
            "1590", "1591", "1592", "1593", "1594", "1595", "1596", "1597", "1600", "1690",
            "1691", "1700", "1701", "1770", "1790", "1791", "1792", "1793", "1794", "1795",
            "1796", "1797", "1800", "1890", "1900", "1990", "2000", "2001", "2090", "2092",
            "2100", "2190", "2191", "2192", "2193", "2194", "2196", "2200", "2201", "2202",
            "2203", "2290", "2291", "2293", "2294", "2300", "2390", "2391", "2400", "2401",
            "2490", "2491", "2493", "2500", "2501", "2590", "2591", "2592", "2593", "2594",
            "2596", "2597", "2600", "2690", "2691", "2700", "2790", "2791", "2792", "2793",
            "2794", "2800", "2890", "2900", "2990", "3000", "3001", "3090", "3091", "3092",
            "3093", "3094", "3095", "3097", "3100", "3190", "3191", "3192", "3193", "3194",
            "3200", "3201", "3290", "3291", "3292", "3300", "3301", "3390", "3391", "3400",
            "3401", "3402", "3470", "3473", "3474", "3490", "3500", "3590", "3600", "3691",
            "3700", "3790", "3791", "3800", "3801", "3802", "3900", "3990", "4000", "4090",
            "4091", "4100", "4101", "4190", "4191", "4192", "4193", "4194", "4195", "4200",
            "4201", "4290", "4300", "4390", "4391", "4393", "4400", "4490", "4491", "4492",
            "4500", "4590", "4591", "4592", "4600", "4690", "4691", "4700", "4790", "4800",
            "4890", "4891", "4892", "4893", "4894", "4900", "4901", "4902", "4903", "4904",
            "4905", "4908", "4909", "4927", "4945", "4946", "4947", "4948", "4950", "4951",
            "4952", "4953", "4955", "4971", "4973", "4975", "4976", "4977", "4978", "4979",
            "4991", "4992", "4995", "4996", "4997", "4999", "5000", "5090", "5091", "5092",
            "5093", "5094", "5100", "5101", "5102", "5103", "5104", "5105", "5106", "5172",
            "5173", "5175", "5176", "5190", "5191", "5195", "5196", "5197", "5199", "5200",
            "5290", "5291", "5300", "5390", "5391", "5392", "5393", "5394", "5395", "5400",
            "5490", "5491", "5492", "5493", "5500", "5502", "5590", "5591", "5592", "5593",
            "5594", "5596", "5600", "5691", "5700", "5790", "5791", "5792", "5800", "5801",
            "5890", "5891", "5892", "5893", "5894", "5900", "5990", "5991", "5992", "5993",
            "6000", "6090", "6091", "6100", "6190", "6191", "6200", "6290", "6300", "6390",
            "6400", "6490", "6491", "6492", "6500", "6590", "6591", "6600", "6690", "6691",
            "6700", "6790", "6791", "6792", "6793", "6794", "6795", "6800", "6891", "6892",
            "6900", "6990", "7000", "7001", "7002", "7003", "7004", "7005", "7006", "7009",
            "7010", "7012", "7013", "7014", "7015", "7070", "7074", "7090", "7091", "7092",
            "7093", "7094", "7095", "7096", "7097", "7099", "7100", "7190", "7191", "7200",
            "7201", "7202", "7290", "7291", "7293", "7294", "7295", "7298", "7300", "7390",
            "7391", "7392", "7393", "7394", "7400", "7490", "7491", "7492", "7500", "7591",
            "7592", "7600", "7601", "7690", "7691", "7700", "7800", "7890", "7891", "7892",
            "7893", "7900", "7990", "7991", "7992", "8000", "8090", "8091", "8092", "8100",
            "8101", "8102", "8103", "8104", "8105", "8106", "8110", "8172", "8174", "8177",
            "8190", "8191", "8192", "8193", "8194", "8195", "8196", "8197", "8200", "8290",
            "8291", "8292", "8293", "8300", "8390", "8391", "8392", "8393", "8394", "8400",
            "8490", "8491", "8492", "8493", "8494", "8500", "8600", "8690", "8691", "8692",
            "8693", "8694", "8700", "8790", "8791", "8792", "8795", "8800", "8801", "8890",
            "8891", "8892", "8893", "8894", "8895", "8900", "8901", "8990", "9000", "9090",
            "9091", "9092", "9093", "9100", "9190", "9191", "9192", "9193", "9194", "9200",
            "9292", "9300", "9390", "9400", "9490", "9500", "9590"});
            this.cbSede.Location = new System.Drawing.Point(395, 81);
            this.cbSede.MaxLength = 4;
            this.cbSede.Name = "cbSede";
            this.cbSede.Size = new System.Drawing.Size(79, 21);
            this.cbSede.TabIndex = 3;
            this.cbSede.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSede_KeyPress);
            // 
            // dtpDataPresentazione
            // 
            this.dtpDataPresentazione.Checked = false;
            this.dtpDataPresentazione.CustomFormat = "dd/MM/yyyy";
            this.dtpDataPresentazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDataPresentazione.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataPresentazione.Location = new System.Drawing.Point(143, 32);
            this.dtpDataPresentazione.Name = "dtpDataPresentazione";
            this.dtpDataPresentazione.Size = new System.Drawing.Size(112, 21);
            this.dtpDataPresentazione.TabIndex = 1;
            this.dtpDataPresentazione.ValueChanged += new System.EventHandler(this.dtpDataPresentazione_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(132, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "Data di presentazione";
            // 
            // lblInfodata
            // 
            this.lblInfodata.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfodata.Location = new System.Drawing.Point(215, 161);
            this.lblInfodata.Name = "lblInfodata";
            this.lblInfodata.Size = new System.Drawing.Size(413, 18);
            this.lblInfodata.TabIndex = 35;
            this.lblInfodata.Text = "(usare i tasti freccia per passare da Giorno a Mese a Anno)";
            // 
            // dtpDatanascita
            // 
            this.dtpDatanascita.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpDatanascita.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDatanascita.Location = new System.Drawing.Point(90, 158);
            this.dtpDatanascita.Name = "dtpDatanascita";
            this.dtpDatanascita.Size = new System.Drawing.Size(115, 21);
            this.dtpDatanascita.TabIndex = 7;
            this.dtpDatanascita.Value = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.dtpDatanascita.ValueChanged += new System.EventHandler(this.dtpDatanascita_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(357, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Sede";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(164, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Certificato";
            // 
            // txtCertificato
            // 
            this.txtCertificato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCertificato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCertificato.Location = new System.Drawing.Point(235, 81);
            this.txtCertificato.MaxLength = 8;
            this.txtCertificato.Name = "txtCertificato";
            this.txtCertificato.Size = new System.Drawing.Size(115, 21);
            this.txtCertificato.TabIndex = 2;
            this.txtCertificato.Tag = "Certificato";
            // 
            // lblInfoPrestazione
            // 
            this.lblInfoPrestazione.AutoSize = true;
            this.lblInfoPrestazione.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoPrestazione.Location = new System.Drawing.Point(1, 5);
            this.lblInfoPrestazione.Name = "lblInfoPrestazione";
            this.lblInfoPrestazione.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblInfoPrestazione.Size = new System.Drawing.Size(286, 18);
            this.lblInfoPrestazione.TabIndex = 25;
            this.lblInfoPrestazione.Text = "Prestazione a favore di INVCIV";
            this.lblInfoPrestazione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCodFisRientrato
            // 
            this.txtCodFisRientrato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFisRientrato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCodFisRientrato.Location = new System.Drawing.Point(723, 133);
            this.txtCodFisRientrato.MaxLength = 16;
            this.txtCodFisRientrato.Name = "txtCodFisRientrato";
            this.txtCodFisRientrato.Size = new System.Drawing.Size(146, 21);
            this.txtCodFisRientrato.TabIndex = 6;
            this.txtCodFisRientrato.Tag = "Codice fiscale";
            this.txtCodFisRientrato.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAltroCodFis_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(631, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Codice fiscale";
            // 
            // txtNome
            // 
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNome.Location = new System.Drawing.Point(90, 133);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(235, 21);
            this.txtNome.TabIndex = 4;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNome_KeyPress);
            this.txtNome.Leave += new System.EventHandler(this.txtNome_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Nome";
            // 
            // lblNato
            // 
            this.lblNato.AutoSize = true;
            this.lblNato.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNato.ForeColor = System.Drawing.Color.Black;
            this.lblNato.Location = new System.Drawing.Point(4, 161);
            this.lblNato.Name = "lblNato";
            this.lblNato.Size = new System.Drawing.Size(78, 13);
            this.lblNato.TabIndex = 11;
            this.lblNato.Text = "Data nascita";
            // 
            // txtCognome
            // 
            this.txtCognome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCognome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCognome.Location = new System.Drawing.Point(395, 133);
            this.txtCognome.MaxLength = 50;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(234, 21);
            this.txtCognome.TabIndex = 5;
            this.txtCognome.Tag = "Cognome";
            this.txtCognome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCognome_KeyPress);
            this.txtCognome.Leave += new System.EventHandler(this.txtCognome_Leave);
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCognome.ForeColor = System.Drawing.Color.Black;
            this.lblCognome.Location = new System.Drawing.Point(327, 136);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(62, 13);
            this.lblCognome.TabIndex = 9;
            this.lblCognome.Text = "Cognome";
            // 
            // panelUserControl
            // 
            this.panelUserControl.AutoSize = true;
            this.panelUserControl.Controls.Add(this.panelResidenzaContatti);
            this.panelUserControl.Controls.Add(this.panelRappresentanteLegale);
            this.panelUserControl.Controls.Add(this.panelAnagrafica);
            this.panelUserControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUserControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelUserControl.Location = new System.Drawing.Point(0, 0);
            this.panelUserControl.Name = "panelUserControl";
            this.panelUserControl.Size = new System.Drawing.Size(1008, 615);
            this.panelUserControl.TabIndex = 18;
            // 
            // panelResidenzaContatti
            // 
            this.panelResidenzaContatti.AutoSize = true;
            this.panelResidenzaContatti.Controls.Add(this.ucContattiDichiarante);
            this.panelResidenzaContatti.Controls.Add(this.ucDatiResidenzaDichiarante);
            this.panelResidenzaContatti.Controls.Add(this.panelAssenzaDatiResidenza);
            this.panelResidenzaContatti.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelResidenzaContatti.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelResidenzaContatti.Location = new System.Drawing.Point(0, 393);
            this.panelResidenzaContatti.Name = "panelResidenzaContatti";
            this.panelResidenzaContatti.Size = new System.Drawing.Size(1008, 222);
            this.panelResidenzaContatti.TabIndex = 76;
            // 
            // ucContattiDichiarante
            // 
            this.ucContattiDichiarante.AutoSize = true;
            this.ucContattiDichiarante.Cellulare = "";
            this.ucContattiDichiarante.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucContattiDichiarante.Email = "";
            this.ucContattiDichiarante.Fax = "";
            this.ucContattiDichiarante.FlagObbligatorietaCellulare = false;
            this.ucContattiDichiarante.FlagObbligatorietaEmail = false;
            this.ucContattiDichiarante.FlagObbligatorietaFax = false;
            this.ucContattiDichiarante.FlagObbligatorietaPec = false;
            this.ucContattiDichiarante.FlagObbligatorietaTelefono = false;
            this.ucContattiDichiarante.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ucContattiDichiarante.Location = new System.Drawing.Point(0, 123);
            this.ucContattiDichiarante.MostraCellulare = true;
            this.ucContattiDichiarante.MostraFax = false;
            this.ucContattiDichiarante.MostraTitolo = true;
            this.ucContattiDichiarante.Name = "ucContattiDichiarante";
            this.ucContattiDichiarante.Note = "";
            this.ucContattiDichiarante.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ucContattiDichiarante.Pec = "";
            this.ucContattiDichiarante.Size = new System.Drawing.Size(1008, 99);
            this.ucContattiDichiarante.TabIndex = 16;
            this.ucContattiDichiarante.Telefono = "";
            this.ucContattiDichiarante.Titolo = "Contatti dichiarante";
            // 
            // ucDatiResidenzaDichiarante
            // 
            this.ucDatiResidenzaDichiarante.AutoSize = true;
            this.ucDatiResidenzaDichiarante.CAP = "";
            this.ucDatiResidenzaDichiarante.CAPEstero = "";
            this.ucDatiResidenzaDichiarante.CittaEstero = "";
            this.ucDatiResidenzaDichiarante.CodResidenzaDichiarante = 1;
            this.ucDatiResidenzaDichiarante.Comune = "";
            this.ucDatiResidenzaDichiarante.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucDatiResidenzaDichiarante.FlagObbligatorietaCap = true;
            this.ucDatiResidenzaDichiarante.FlagObbligatorietaComune = true;
            this.ucDatiResidenzaDichiarante.FlagObbligatorietaIndirizzo = true;
            this.ucDatiResidenzaDichiarante.FlagObbligatorietaProvincia = true;
            this.ucDatiResidenzaDichiarante.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ucDatiResidenzaDichiarante.Indirizzo = "";
            this.ucDatiResidenzaDichiarante.IndirizzoEstero = "";
            this.ucDatiResidenzaDichiarante.Location = new System.Drawing.Point(0, 19);
            this.ucDatiResidenzaDichiarante.MostraSceltaResidenza = true;
            this.ucDatiResidenzaDichiarante.MostraTitolo = true;
            this.ucDatiResidenzaDichiarante.Name = "ucDatiResidenzaDichiarante";
            this.ucDatiResidenzaDichiarante.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ucDatiResidenzaDichiarante.Provincia = "";
            this.ucDatiResidenzaDichiarante.SiglaStato = "";
            this.ucDatiResidenzaDichiarante.Size = new System.Drawing.Size(1008, 104);
            this.ucDatiResidenzaDichiarante.SottolineaturaCampiObbligatori = true;
            this.ucDatiResidenzaDichiarante.TabIndex = 15;
            this.ucDatiResidenzaDichiarante.Titolo = "Residenza dichiarante";
            // 
            // panelAssenzaDatiResidenza
            // 
            this.panelAssenzaDatiResidenza.Controls.Add(this.chkAssenzaDatiResidenza);
            this.panelAssenzaDatiResidenza.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAssenzaDatiResidenza.Location = new System.Drawing.Point(0, 0);
            this.panelAssenzaDatiResidenza.Name = "panelAssenzaDatiResidenza";
            this.panelAssenzaDatiResidenza.Size = new System.Drawing.Size(1008, 19);
            this.panelAssenzaDatiResidenza.TabIndex = 13;
            // 
            // chkAssenzaDatiResidenza
            // 
            this.chkAssenzaDatiResidenza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAssenzaDatiResidenza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkAssenzaDatiResidenza.Location = new System.Drawing.Point(0, 0);
            this.chkAssenzaDatiResidenza.Name = "chkAssenzaDatiResidenza";
            this.chkAssenzaDatiResidenza.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.chkAssenzaDatiResidenza.Size = new System.Drawing.Size(1008, 19);
            this.chkAssenzaDatiResidenza.TabIndex = 15;
            this.chkAssenzaDatiResidenza.Text = "Non si dichiarano i dati di residenza del dichiarante";
            this.chkAssenzaDatiResidenza.UseVisualStyleBackColor = false;
            this.chkAssenzaDatiResidenza.CheckedChanged += new System.EventHandler(this.chkAssenzaDatiResidenza_CheckedChanged);
            // 
            // panelRappresentanteLegale
            // 
            this.panelRappresentanteLegale.AutoSize = true;
            this.panelRappresentanteLegale.Controls.Add(this.RappresentanteLegale);
            this.panelRappresentanteLegale.Controls.Add(this.chkPresenzaRappLegale);
            this.panelRappresentanteLegale.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRappresentanteLegale.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.panelRappresentanteLegale.Location = new System.Drawing.Point(0, 292);
            this.panelRappresentanteLegale.Name = "panelRappresentanteLegale";
            this.panelRappresentanteLegale.Size = new System.Drawing.Size(1008, 101);
            this.panelRappresentanteLegale.TabIndex = 11;
            // 
            // RappresentanteLegale
            // 
            this.RappresentanteLegale.AltroCodiceFiscale = "";
            this.RappresentanteLegale.AutoSize = true;
            this.RappresentanteLegale.CodiceFiscale = "";
            this.RappresentanteLegale.Cognome = "";
            this.RappresentanteLegale.DataNascita = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.RappresentanteLegale.Dock = System.Windows.Forms.DockStyle.Top;
            this.RappresentanteLegale.FlagAccettaSoloPersoneFisiche = false;
            this.RappresentanteLegale.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.RappresentanteLegale.IndiceComboCodFisPartitaIva = 0;
            this.RappresentanteLegale.IsMinore = false;
            this.RappresentanteLegale.IsPartitaIva = false;
            this.RappresentanteLegale.Location = new System.Drawing.Point(0, 22);
            this.RappresentanteLegale.LuogoNascita = "";
            this.RappresentanteLegale.MostraDatiNascita = false;
            this.RappresentanteLegale.Name = "RappresentanteLegale";
            this.RappresentanteLegale.Nome = "";
            this.RappresentanteLegale.ProvinciaNascita = "";
            this.RappresentanteLegale.Size = new System.Drawing.Size(1008, 79);
            this.RappresentanteLegale.StatoNascita = "ITALIA";
            this.RappresentanteLegale.TabIndex = 14;
            this.RappresentanteLegale.Titolo = "Dati anagrafici del rappresentante legale";
            this.RappresentanteLegale.Visible = false;
            // 
            // chkPresenzaRappLegale
            // 
            this.chkPresenzaRappLegale.AutoSize = true;
            this.chkPresenzaRappLegale.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPresenzaRappLegale.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkPresenzaRappLegale.Location = new System.Drawing.Point(0, 0);
            this.chkPresenzaRappLegale.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.chkPresenzaRappLegale.Name = "chkPresenzaRappLegale";
            this.chkPresenzaRappLegale.Padding = new System.Windows.Forms.Padding(6, 5, 0, 0);
            this.chkPresenzaRappLegale.Size = new System.Drawing.Size(1008, 22);
            this.chkPresenzaRappLegale.TabIndex = 13;
            this.chkPresenzaRappLegale.Text = "Presenza rappresentante legale";
            this.chkPresenzaRappLegale.UseVisualStyleBackColor = true;
            this.chkPresenzaRappLegale.CheckedChanged += new System.EventHandler(this.chkPresenzaRappLegale_CheckedChanged);
            // 
            // ucAnagrafica
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.panelUserControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ucAnagrafica";
            this.Size = new System.Drawing.Size(1008, 615);
            this.panelAnagrafica.ResumeLayout(false);
            this.panelAnagrafica.PerformLayout();
            this.panSoggPresentazione.ResumeLayout(false);
            this.panSoggPresentazione.PerformLayout();
            this.panelUserControl.ResumeLayout(false);
            this.panelUserControl.PerformLayout();
            this.panelResidenzaContatti.ResumeLayout(false);
            this.panelResidenzaContatti.PerformLayout();
            this.panelAssenzaDatiResidenza.ResumeLayout(false);
            this.panelRappresentanteLegale.ResumeLayout(false);
            this.panelRappresentanteLegale.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
