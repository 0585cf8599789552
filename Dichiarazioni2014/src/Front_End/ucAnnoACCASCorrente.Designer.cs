using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoACCASCorrente
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.chkRicoveroRettaStatale = new System.Windows.Forms.CheckBox();
            this.panRicoveroRettaStatale = new System.Windows.Forms.Panel();
            this.lblIstitutoRettaStatale = new System.Windows.Forms.Label();
            this.txtIstitutoRettaStatale = new System.Windows.Forms.TextBox();
            this.lblRettaStataleDal = new System.Windows.Forms.Label();
            this.dtpRettaStataleDal = new System.Windows.Forms.DateTimePicker();
            this.lblRettaStataleAl = new System.Windows.Forms.Label();
            this.dtpRettaStataleAl = new System.Windows.Forms.DateTimePicker();
            this.chkRicoveroRettaACarico = new System.Windows.Forms.CheckBox();
            this.panRicoveroRettaACarico = new System.Windows.Forms.Panel();
            this.lblIstitutoRettaACarico = new System.Windows.Forms.Label();
            this.txtIstitutoRettaACarico = new System.Windows.Forms.TextBox();
            this.lblRettaACaricoDal = new System.Windows.Forms.Label();
            this.dtpRettaACaricoDal = new System.Windows.Forms.DateTimePicker();
            this.lblRettaACaricoAl = new System.Windows.Forms.Label();
            this.dtpRettaACaricoAl = new System.Windows.Forms.DateTimePicker();
            this.lblRettaACarico = new System.Windows.Forms.Label();
            this.ucTextBoxRettaACarico = new Dichiarazioni2014.Front_End.ucTextBoxDecimali();
            this.chkRicoveratoRettaStatale = new System.Windows.Forms.CheckBox();
            this.ucElencoIstitutiRettaStatale = new Dichiarazioni2014.Front_End.ucElencoIstitutiStati();
            this.chkRicoveratoRettaACarico = new System.Windows.Forms.CheckBox();
            this.ucElencoIstitutiRettaACarico = new Dichiarazioni2014.Front_End.ucElencoIstitutiStati();
            this.rdbNoRicovero = new System.Windows.Forms.RadioButton();
            this.panRicoveroRettaStatale.SuspendLayout();
            this.panRicoveroRettaACarico.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkRicoveroRettaStatale
            // 
            this.chkRicoveroRettaStatale.AutoSize = true;
            this.chkRicoveroRettaStatale.Location = new System.Drawing.Point(3, 8);
            this.chkRicoveroRettaStatale.Name = "chkRicoveroRettaStatale";
            this.chkRicoveroRettaStatale.Size = new System.Drawing.Size(560, 17);
            this.chkRicoveroRettaStatale.TabIndex = 0;
            this.chkRicoveroRettaStatale.Text = "E\' ricoverato in istituto con retta totale a carico del servizio sanitario locale";
            this.chkRicoveroRettaStatale.UseVisualStyleBackColor = true;
            this.chkRicoveroRettaStatale.CheckedChanged += new System.EventHandler(this.chkRicoveroRettaStatale_CheckedChanged);
            // 
            // panRicoveroRettaStatale
            // 
            this.panRicoveroRettaStatale.Controls.Add(this.txtIstitutoRettaStatale);
            this.panRicoveroRettaStatale.Controls.Add(this.lblIstitutoRettaStatale);
            this.panRicoveroRettaStatale.Controls.Add(this.dtpRettaStataleDal);
            this.panRicoveroRettaStatale.Controls.Add(this.lblRettaStataleDal);
            this.panRicoveroRettaStatale.Controls.Add(this.dtpRettaStataleAl);
            this.panRicoveroRettaStatale.Controls.Add(this.lblRettaStataleAl);
            this.panRicoveroRettaStatale.Enabled = false;
            this.panRicoveroRettaStatale.Location = new System.Drawing.Point(33, 28);
            this.panRicoveroRettaStatale.Name = "panRicoveroRettaStatale";
            this.panRicoveroRettaStatale.Size = new System.Drawing.Size(930, 28);
            this.panRicoveroRettaStatale.TabIndex = 1;
            // 
            // lblIstitutoRettaStatale
            // 
            this.lblIstitutoRettaStatale.AutoSize = true;
            this.lblIstitutoRettaStatale.Location = new System.Drawing.Point(0, 7);
            this.lblIstitutoRettaStatale.Name = "lblIstitutoRettaStatale";
            this.lblIstitutoRettaStatale.Size = new System.Drawing.Size(50, 13);
            this.lblIstitutoRettaStatale.TabIndex = 0;
            this.lblIstitutoRettaStatale.Text = "Istituto";
            // 
            // txtIstitutoRettaStatale
            // 
            this.txtIstitutoRettaStatale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIstitutoRettaStatale.Location = new System.Drawing.Point(60, 3);
            this.txtIstitutoRettaStatale.Name = "txtIstitutoRettaStatale";
            this.txtIstitutoRettaStatale.Size = new System.Drawing.Size(400, 21);
            this.txtIstitutoRettaStatale.TabIndex = 1;
            // 
            // lblRettaStataleDal
            // 
            this.lblRettaStataleDal.AutoSize = true;
            this.lblRettaStataleDal.Location = new System.Drawing.Point(470, 7);
            this.lblRettaStataleDal.Name = "lblRettaStataleDal";
            this.lblRettaStataleDal.Size = new System.Drawing.Size(24, 13);
            this.lblRettaStataleDal.TabIndex = 2;
            this.lblRettaStataleDal.Text = "dal";
            // 
            // dtpRettaStataleDal
            // 
            this.dtpRettaStataleDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRettaStataleDal.Location = new System.Drawing.Point(500, 3);
            this.dtpRettaStataleDal.Name = "dtpRettaStataleDal";
            this.dtpRettaStataleDal.Size = new System.Drawing.Size(110, 21);
            this.dtpRettaStataleDal.TabIndex = 3;
            // 
            // lblRettaStataleAl
            // 
            this.lblRettaStataleAl.AutoSize = true;
            this.lblRettaStataleAl.Location = new System.Drawing.Point(618, 7);
            this.lblRettaStataleAl.Name = "lblRettaStataleAl";
            this.lblRettaStataleAl.Size = new System.Drawing.Size(17, 13);
            this.lblRettaStataleAl.TabIndex = 4;
            this.lblRettaStataleAl.Text = "al";
            // 
            // dtpRettaStataleAl
            // 
            this.dtpRettaStataleAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRettaStataleAl.Location = new System.Drawing.Point(640, 3);
            this.dtpRettaStataleAl.Name = "dtpRettaStataleAl";
            this.dtpRettaStataleAl.Size = new System.Drawing.Size(110, 21);
            this.dtpRettaStataleAl.TabIndex = 5;
            // 
            // chkRicoveroRettaACarico
            // 
            this.chkRicoveroRettaACarico.AutoSize = true;
            this.chkRicoveroRettaACarico.Location = new System.Drawing.Point(3, 62);
            this.chkRicoveroRettaACarico.Name = "chkRicoveroRettaACarico";
            this.chkRicoveroRettaACarico.Size = new System.Drawing.Size(520, 17);
            this.chkRicoveroRettaACarico.TabIndex = 2;
            this.chkRicoveroRettaACarico.Text = "E\' ricoverato in istituto con retta totale a carico proprio o dei familiari";
            this.chkRicoveroRettaACarico.UseVisualStyleBackColor = true;
            this.chkRicoveroRettaACarico.CheckedChanged += new System.EventHandler(this.chkRicoveroRettaACarico_CheckedChanged);
            // 
            // panRicoveroRettaACarico
            // 
            this.panRicoveroRettaACarico.Controls.Add(this.txtIstitutoRettaACarico);
            this.panRicoveroRettaACarico.Controls.Add(this.lblIstitutoRettaACarico);
            this.panRicoveroRettaACarico.Controls.Add(this.dtpRettaACaricoDal);
            this.panRicoveroRettaACarico.Controls.Add(this.lblRettaACaricoDal);
            this.panRicoveroRettaACarico.Controls.Add(this.dtpRettaACaricoAl);
            this.panRicoveroRettaACarico.Controls.Add(this.lblRettaACaricoAl);
            this.panRicoveroRettaACarico.Controls.Add(this.ucTextBoxRettaACarico);
            this.panRicoveroRettaACarico.Controls.Add(this.lblRettaACarico);
            this.panRicoveroRettaACarico.Enabled = false;
            this.panRicoveroRettaACarico.Location = new System.Drawing.Point(33, 82);
            this.panRicoveroRettaACarico.Name = "panRicoveroRettaACarico";
            this.panRicoveroRettaACarico.Size = new System.Drawing.Size(930, 28);
            this.panRicoveroRettaACarico.TabIndex = 3;
            // 
            // lblIstitutoRettaACarico
            // 
            this.lblIstitutoRettaACarico.AutoSize = true;
            this.lblIstitutoRettaACarico.Location = new System.Drawing.Point(0, 7);
            this.lblIstitutoRettaACarico.Name = "lblIstitutoRettaACarico";
            this.lblIstitutoRettaACarico.Size = new System.Drawing.Size(50, 13);
            this.lblIstitutoRettaACarico.TabIndex = 0;
            this.lblIstitutoRettaACarico.Text = "Istituto";
            // 
            // txtIstitutoRettaACarico
            // 
            this.txtIstitutoRettaACarico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIstitutoRettaACarico.Location = new System.Drawing.Point(60, 3);
            this.txtIstitutoRettaACarico.Name = "txtIstitutoRettaACarico";
            this.txtIstitutoRettaACarico.Size = new System.Drawing.Size(400, 21);
            this.txtIstitutoRettaACarico.TabIndex = 1;
            // 
            // lblRettaACaricoDal
            // 
            this.lblRettaACaricoDal.AutoSize = true;
            this.lblRettaACaricoDal.Location = new System.Drawing.Point(470, 7);
            this.lblRettaACaricoDal.Name = "lblRettaACaricoDal";
            this.lblRettaACaricoDal.Size = new System.Drawing.Size(24, 13);
            this.lblRettaACaricoDal.TabIndex = 2;
            this.lblRettaACaricoDal.Text = "dal";
            // 
            // dtpRettaACaricoDal
            // 
            this.dtpRettaACaricoDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRettaACaricoDal.Location = new System.Drawing.Point(500, 3);
            this.dtpRettaACaricoDal.Name = "dtpRettaACaricoDal";
            this.dtpRettaACaricoDal.Size = new System.Drawing.Size(110, 21);
            this.dtpRettaACaricoDal.TabIndex = 3;
            // 
            // lblRettaACaricoAl
            // 
            this.lblRettaACaricoAl.AutoSize = true;
            this.lblRettaACaricoAl.Location = new System.Drawing.Point(618, 7);
            this.lblRettaACaricoAl.Name = "lblRettaACaricoAl";
            this.lblRettaACaricoAl.Size = new System.Drawing.Size(17, 13);
            this.lblRettaACaricoAl.TabIndex = 4;
            this.lblRettaACaricoAl.Text = "al";
            // 
            // dtpRettaACaricoAl
            // 
            this.dtpRettaACaricoAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRettaACaricoAl.Location = new System.Drawing.Point(640, 3);
            this.dtpRettaACaricoAl.Name = "dtpRettaACaricoAl";
            this.dtpRettaACaricoAl.Size = new System.Drawing.Size(110, 21);
            this.dtpRettaACaricoAl.TabIndex = 5;
            // 
            // lblRettaACarico
            // 
            this.lblRettaACarico.AutoSize = true;
            this.lblRettaACarico.Location = new System.Drawing.Point(760, 7);
            this.lblRettaACarico.Name = "lblRettaACarico";
            this.lblRettaACarico.Size = new System.Drawing.Size(52, 13);
            this.lblRettaACarico.TabIndex = 6;
            this.lblRettaACarico.Text = "Retta €";
            // 
            // ucTextBoxRettaACarico
            // 
            this.ucTextBoxRettaACarico.Location = new System.Drawing.Point(818, 3);
            this.ucTextBoxRettaACarico.Name = "ucTextBoxRettaACarico";
            this.ucTextBoxRettaACarico.Size = new System.Drawing.Size(107, 21);
            this.ucTextBoxRettaACarico.TabIndex = 7;
            // 
            // chkRicoveratoRettaStatale
            // 
            this.chkRicoveratoRettaStatale.AutoSize = true;
            this.chkRicoveratoRettaStatale.Location = new System.Drawing.Point(3, 120);
            this.chkRicoveratoRettaStatale.Name = "chkRicoveratoRettaStatale";
            this.chkRicoveratoRettaStatale.Size = new System.Drawing.Size(560, 17);
            this.chkRicoveratoRettaStatale.TabIndex = 4;
            this.chkRicoveratoRettaStatale.Text = "E\' stato ricoverato in istituto con retta totale a carico del servizio sanitario locale";
            this.chkRicoveratoRettaStatale.UseVisualStyleBackColor = true;
            this.chkRicoveratoRettaStatale.CheckedChanged += new System.EventHandler(this.chkRicoveratoRettaStatale_CheckedChanged);
            // 
            // ucElencoIstitutiRettaStatale
            // 
            this.ucElencoIstitutiRettaStatale.Enabled = false;
            this.ucElencoIstitutiRettaStatale.Location = new System.Drawing.Point(33, 142);
            this.ucElencoIstitutiRettaStatale.Name = "ucElencoIstitutiRettaStatale";
            this.ucElencoIstitutiRettaStatale.RettaACaricoDelServizioNazionale = true;
            this.ucElencoIstitutiRettaStatale.Size = new System.Drawing.Size(930, 250);
            this.ucElencoIstitutiRettaStatale.TabIndex = 5;
            this.ucElencoIstitutiRettaStatale.TipoVisualizzazione = Dichiarazioni2014.Front_End.ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            // 
            // chkRicoveratoRettaACarico
            // 
            this.chkRicoveratoRettaACarico.AutoSize = true;
            this.chkRicoveratoRettaACarico.Location = new System.Drawing.Point(3, 400);
            this.chkRicoveratoRettaACarico.Name = "chkRicoveratoRettaACarico";
            this.chkRicoveratoRettaACarico.Size = new System.Drawing.Size(520, 17);
            this.chkRicoveratoRettaACarico.TabIndex = 6;
            this.chkRicoveratoRettaACarico.Text = "E\' stato ricoverato in istituto con retta totale a carico proprio o dei familiari";
            this.chkRicoveratoRettaACarico.UseVisualStyleBackColor = true;
            this.chkRicoveratoRettaACarico.CheckedChanged += new System.EventHandler(this.chkRicoveratoRettaACarico_CheckedChanged);
            // 
            // ucElencoIstitutiRettaACarico
            // 
            this.ucElencoIstitutiRettaACarico.Enabled = false;
            this.ucElencoIstitutiRettaACarico.Location = new System.Drawing.Point(33, 422);
            this.ucElencoIstitutiRettaACarico.Name = "ucElencoIstitutiRettaACarico";
            this.ucElencoIstitutiRettaACarico.RettaACaricoDelServizioNazionale = false;
            this.ucElencoIstitutiRettaACarico.Size = new System.Drawing.Size(930, 250);
            this.ucElencoIstitutiRettaACarico.TabIndex = 7;
            this.ucElencoIstitutiRettaACarico.TipoVisualizzazione = Dichiarazioni2014.Front_End.ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            // 
            // rdbNoRicovero
            // 
            this.rdbNoRicovero.AutoSize = true;
            this.rdbNoRicovero.Location = new System.Drawing.Point(3, 684);
            this.rdbNoRicovero.Name = "rdbNoRicovero";
            this.rdbNoRicovero.Size = new System.Drawing.Size(150, 17);
            this.rdbNoRicovero.TabIndex = 8;
            this.rdbNoRicovero.TabStop = true;
            this.rdbNoRicovero.Text = "Non è ricoverato";
            this.rdbNoRicovero.UseVisualStyleBackColor = true;
            this.rdbNoRicovero.CheckedChanged += new System.EventHandler(this.rdbNoRicovero_CheckedChanged);
            // 
            // ucAnnoACCASCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.rdbNoRicovero);
            this.Controls.Add(this.ucElencoIstitutiRettaACarico);
            this.Controls.Add(this.chkRicoveratoRettaACarico);
            this.Controls.Add(this.ucElencoIstitutiRettaStatale);
            this.Controls.Add(this.chkRicoveratoRettaStatale);
            this.Controls.Add(this.panRicoveroRettaACarico);
            this.Controls.Add(this.chkRicoveroRettaACarico);
            this.Controls.Add(this.panRicoveroRettaStatale);
            this.Controls.Add(this.chkRicoveroRettaStatale);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoACCASCorrente";
            this.Size = new System.Drawing.Size(980, 747);
            this.panRicoveroRettaStatale.ResumeLayout(false);
            this.panRicoveroRettaStatale.PerformLayout();
            this.panRicoveroRettaACarico.ResumeLayout(false);
            this.panRicoveroRettaACarico.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CheckBox chkRicoveroRettaStatale;
        private Panel panRicoveroRettaStatale;
        private Label lblIstitutoRettaStatale;
        private TextBox txtIstitutoRettaStatale;
        private Label lblRettaStataleDal;
        private DateTimePicker dtpRettaStataleDal;
        private Label lblRettaStataleAl;
        private DateTimePicker dtpRettaStataleAl;
        private CheckBox chkRicoveroRettaACarico;
        private Panel panRicoveroRettaACarico;
        private Label lblIstitutoRettaACarico;
        private TextBox txtIstitutoRettaACarico;
        private Label lblRettaACaricoDal;
        private DateTimePicker dtpRettaACaricoDal;
        private Label lblRettaACaricoAl;
        private DateTimePicker dtpRettaACaricoAl;
        private Label lblRettaACarico;
        private ucTextBoxDecimali ucTextBoxRettaACarico;
        private CheckBox chkRicoveratoRettaStatale;
        private ucElencoIstitutiStati ucElencoIstitutiRettaStatale;
        private CheckBox chkRicoveratoRettaACarico;
        private ucElencoIstitutiStati ucElencoIstitutiRettaACarico;
        private RadioButton rdbNoRicovero;
    }
}
