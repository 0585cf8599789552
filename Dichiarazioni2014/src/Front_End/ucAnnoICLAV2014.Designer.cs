using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoICLAV2014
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
            this.gpbAttivitaInCorso = new System.Windows.Forms.GroupBox();
            this.chkAutonomoInCorso = new System.Windows.Forms.CheckBox();
            this.panAutonomoInCorso = new System.Windows.Forms.Panel();
            this.lblDalAutonomo = new System.Windows.Forms.Label();
            this.dtpDataDalAutonomo = new System.Windows.Forms.DateTimePicker();
            this.lblAlAutonomo = new System.Windows.Forms.Label();
            this.dtpDataAlAutonomo = new System.Windows.Forms.DateTimePicker();
            this.lblEuroAutonomo = new System.Windows.Forms.Label();
            this.ucTextBoxImponibileAutonomo = new Dichiarazioni2014.Front_End.ucTextBoxDecimali();
            this.chkDipendenteInCorso = new System.Windows.Forms.CheckBox();
            this.panDipendenteInCorso = new System.Windows.Forms.Panel();
            this.lblDalDipendente = new System.Windows.Forms.Label();
            this.dtpDataDalDipendente = new System.Windows.Forms.DateTimePicker();
            this.lblAlDipendente = new System.Windows.Forms.Label();
            this.dtpDataAlDipendente = new System.Windows.Forms.DateTimePicker();
            this.lblEuroDipendente = new System.Windows.Forms.Label();
            this.ucTextBoxImponibileDipendente = new Dichiarazioni2014.Front_End.ucTextBoxDecimali();
            this.chkLeggeInCorso = new System.Windows.Forms.CheckBox();
            this.panLeggeInCorso = new System.Windows.Forms.Panel();
            this.lblDalLegge = new System.Windows.Forms.Label();
            this.dtpDataDalLegge = new System.Windows.Forms.DateTimePicker();
            this.lblAlLegge = new System.Windows.Forms.Label();
            this.dtpDataAlLegge = new System.Windows.Forms.DateTimePicker();
            this.lblEuroLegge = new System.Windows.Forms.Label();
            this.ucTextBoxImponibileLegge = new Dichiarazioni2014.Front_End.ucTextBoxDecimali();
            this.gpbAttivitaInCorso.SuspendLayout();
            this.panAutonomoInCorso.SuspendLayout();
            this.panDipendenteInCorso.SuspendLayout();
            this.panLeggeInCorso.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbAttivitaInCorso
            // 
            this.gpbAttivitaInCorso.Controls.Add(this.panAutonomoInCorso);
            this.gpbAttivitaInCorso.Controls.Add(this.chkAutonomoInCorso);
            this.gpbAttivitaInCorso.Controls.Add(this.panDipendenteInCorso);
            this.gpbAttivitaInCorso.Controls.Add(this.chkDipendenteInCorso);
            this.gpbAttivitaInCorso.Controls.Add(this.panLeggeInCorso);
            this.gpbAttivitaInCorso.Controls.Add(this.chkLeggeInCorso);
            this.gpbAttivitaInCorso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpbAttivitaInCorso.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbAttivitaInCorso.Location = new System.Drawing.Point(0, 932);
            this.gpbAttivitaInCorso.Name = "gpbAttivitaInCorso";
            this.gpbAttivitaInCorso.Size = new System.Drawing.Size(1008, 130);
            this.gpbAttivitaInCorso.TabIndex = 23;
            this.gpbAttivitaInCorso.TabStop = false;
            this.gpbAttivitaInCorso.Text = "● Attività lavorativa in corso";
            // 
            // chkAutonomoInCorso
            // 
            this.chkAutonomoInCorso.AutoSize = true;
            this.chkAutonomoInCorso.Location = new System.Drawing.Point(24, 26);
            this.chkAutonomoInCorso.Name = "chkAutonomoInCorso";
            this.chkAutonomoInCorso.Size = new System.Drawing.Size(250, 17);
            this.chkAutonomoInCorso.TabIndex = 0;
            this.chkAutonomoInCorso.Text = "Presta attività lavorativa autonoma";
            this.chkAutonomoInCorso.UseVisualStyleBackColor = true;
            this.chkAutonomoInCorso.CheckedChanged += new System.EventHandler(this.chkAutonomoInCorso_CheckedChanged);
            // 
            // panAutonomoInCorso
            // 
            this.panAutonomoInCorso.Controls.Add(this.ucTextBoxImponibileAutonomo);
            this.panAutonomoInCorso.Controls.Add(this.lblEuroAutonomo);
            this.panAutonomoInCorso.Controls.Add(this.dtpDataAlAutonomo);
            this.panAutonomoInCorso.Controls.Add(this.lblAlAutonomo);
            this.panAutonomoInCorso.Controls.Add(this.dtpDataDalAutonomo);
            this.panAutonomoInCorso.Controls.Add(this.lblDalAutonomo);
            this.panAutonomoInCorso.Enabled = false;
            this.panAutonomoInCorso.Location = new System.Drawing.Point(520, 22);
            this.panAutonomoInCorso.Name = "panAutonomoInCorso";
            this.panAutonomoInCorso.Size = new System.Drawing.Size(420, 28);
            this.panAutonomoInCorso.TabIndex = 1;
            // 
            // lblDalAutonomo
            // 
            this.lblDalAutonomo.AutoSize = true;
            this.lblDalAutonomo.Location = new System.Drawing.Point(0, 7);
            this.lblDalAutonomo.Name = "lblDalAutonomo";
            this.lblDalAutonomo.Size = new System.Drawing.Size(24, 13);
            this.lblDalAutonomo.TabIndex = 3;
            this.lblDalAutonomo.Text = "dal";
            // 
            // dtpDataDalAutonomo
            // 
            this.dtpDataDalAutonomo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDalAutonomo.Location = new System.Drawing.Point(28, 3);
            this.dtpDataDalAutonomo.Name = "dtpDataDalAutonomo";
            this.dtpDataDalAutonomo.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDalAutonomo.TabIndex = 0;
            // 
            // lblAlAutonomo
            // 
            this.lblAlAutonomo.AutoSize = true;
            this.lblAlAutonomo.Location = new System.Drawing.Point(144, 7);
            this.lblAlAutonomo.Name = "lblAlAutonomo";
            this.lblAlAutonomo.Size = new System.Drawing.Size(17, 13);
            this.lblAlAutonomo.TabIndex = 4;
            this.lblAlAutonomo.Text = "al";
            // 
            // dtpDataAlAutonomo
            // 
            this.dtpDataAlAutonomo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataAlAutonomo.Location = new System.Drawing.Point(166, 3);
            this.dtpDataAlAutonomo.Name = "dtpDataAlAutonomo";
            this.dtpDataAlAutonomo.Size = new System.Drawing.Size(110, 21);
            this.dtpDataAlAutonomo.TabIndex = 1;
            // 
            // lblEuroAutonomo
            // 
            this.lblEuroAutonomo.AutoSize = true;
            this.lblEuroAutonomo.Location = new System.Drawing.Point(288, 7);
            this.lblEuroAutonomo.Name = "lblEuroAutonomo";
            this.lblEuroAutonomo.Size = new System.Drawing.Size(14, 13);
            this.lblEuroAutonomo.TabIndex = 5;
            this.lblEuroAutonomo.Text = "€";
            // 
            // ucTextBoxImponibileAutonomo
            // 
            this.ucTextBoxImponibileAutonomo.Location = new System.Drawing.Point(306, 3);
            this.ucTextBoxImponibileAutonomo.Name = "ucTextBoxImponibileAutonomo";
            this.ucTextBoxImponibileAutonomo.Size = new System.Drawing.Size(107, 21);
            this.ucTextBoxImponibileAutonomo.TabIndex = 2;
            // 
            // chkDipendenteInCorso
            // 
            this.chkDipendenteInCorso.AutoSize = true;
            this.chkDipendenteInCorso.Location = new System.Drawing.Point(24, 58);
            this.chkDipendenteInCorso.Name = "chkDipendenteInCorso";
            this.chkDipendenteInCorso.Size = new System.Drawing.Size(250, 17);
            this.chkDipendenteInCorso.TabIndex = 2;
            this.chkDipendenteInCorso.Text = "Presta attività lavorativa dipendente";
            this.chkDipendenteInCorso.UseVisualStyleBackColor = true;
            this.chkDipendenteInCorso.CheckedChanged += new System.EventHandler(this.chkDipendenteInCorso_CheckedChanged);
            // 
            // panDipendenteInCorso
            // 
            this.panDipendenteInCorso.Controls.Add(this.ucTextBoxImponibileDipendente);
            this.panDipendenteInCorso.Controls.Add(this.lblEuroDipendente);
            this.panDipendenteInCorso.Controls.Add(this.dtpDataAlDipendente);
            this.panDipendenteInCorso.Controls.Add(this.lblAlDipendente);
            this.panDipendenteInCorso.Controls.Add(this.dtpDataDalDipendente);
            this.panDipendenteInCorso.Controls.Add(this.lblDalDipendente);
            this.panDipendenteInCorso.Enabled = false;
            this.panDipendenteInCorso.Location = new System.Drawing.Point(520, 54);
            this.panDipendenteInCorso.Name = "panDipendenteInCorso";
            this.panDipendenteInCorso.Size = new System.Drawing.Size(420, 28);
            this.panDipendenteInCorso.TabIndex = 3;
            // 
            // lblDalDipendente
            // 
            this.lblDalDipendente.AutoSize = true;
            this.lblDalDipendente.Location = new System.Drawing.Point(0, 7);
            this.lblDalDipendente.Name = "lblDalDipendente";
            this.lblDalDipendente.Size = new System.Drawing.Size(24, 13);
            this.lblDalDipendente.TabIndex = 3;
            this.lblDalDipendente.Text = "dal";
            // 
            // dtpDataDalDipendente
            // 
            this.dtpDataDalDipendente.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDalDipendente.Location = new System.Drawing.Point(28, 3);
            this.dtpDataDalDipendente.Name = "dtpDataDalDipendente";
            this.dtpDataDalDipendente.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDalDipendente.TabIndex = 0;
            // 
            // lblAlDipendente
            // 
            this.lblAlDipendente.AutoSize = true;
            this.lblAlDipendente.Location = new System.Drawing.Point(144, 7);
            this.lblAlDipendente.Name = "lblAlDipendente";
            this.lblAlDipendente.Size = new System.Drawing.Size(17, 13);
            this.lblAlDipendente.TabIndex = 4;
            this.lblAlDipendente.Text = "al";
            // 
            // dtpDataAlDipendente
            // 
            this.dtpDataAlDipendente.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataAlDipendente.Location = new System.Drawing.Point(166, 3);
            this.dtpDataAlDipendente.Name = "dtpDataAlDipendente";
            this.dtpDataAlDipendente.Size = new System.Drawing.Size(110, 21);
            this.dtpDataAlDipendente.TabIndex = 1;
            // 
            // lblEuroDipendente
            // 
            this.lblEuroDipendente.AutoSize = true;
            this.lblEuroDipendente.Location = new System.Drawing.Point(288, 7);
            this.lblEuroDipendente.Name = "lblEuroDipendente";
            this.lblEuroDipendente.Size = new System.Drawing.Size(14, 13);
            this.lblEuroDipendente.TabIndex = 5;
            this.lblEuroDipendente.Text = "€";
            // 
            // ucTextBoxImponibileDipendente
            // 
            this.ucTextBoxImponibileDipendente.Location = new System.Drawing.Point(306, 3);
            this.ucTextBoxImponibileDipendente.Name = "ucTextBoxImponibileDipendente";
            this.ucTextBoxImponibileDipendente.Size = new System.Drawing.Size(107, 21);
            this.ucTextBoxImponibileDipendente.TabIndex = 2;
            // 
            // chkLeggeInCorso
            // 
            this.chkLeggeInCorso.AutoSize = true;
            this.chkLeggeInCorso.Location = new System.Drawing.Point(24, 90);
            this.chkLeggeInCorso.Name = "chkLeggeInCorso";
            this.chkLeggeInCorso.Size = new System.Drawing.Size(250, 17);
            this.chkLeggeInCorso.TabIndex = 4;
            this.chkLeggeInCorso.Text = "E\' occupato ai sensi della Legge n. 68/1999 e del D.Lgs. n. 276/2003";
            this.chkLeggeInCorso.UseVisualStyleBackColor = true;
            this.chkLeggeInCorso.CheckedChanged += new System.EventHandler(this.chkLeggeInCorso_CheckedChanged);
            // 
            // panLeggeInCorso
            // 
            this.panLeggeInCorso.Controls.Add(this.ucTextBoxImponibileLegge);
            this.panLeggeInCorso.Controls.Add(this.lblEuroLegge);
            this.panLeggeInCorso.Controls.Add(this.dtpDataAlLegge);
            this.panLeggeInCorso.Controls.Add(this.lblAlLegge);
            this.panLeggeInCorso.Controls.Add(this.dtpDataDalLegge);
            this.panLeggeInCorso.Controls.Add(this.lblDalLegge);
            this.panLeggeInCorso.Enabled = false;
            this.panLeggeInCorso.Location = new System.Drawing.Point(520, 86);
            this.panLeggeInCorso.Name = "panLeggeInCorso";
            this.panLeggeInCorso.Size = new System.Drawing.Size(420, 28);
            this.panLeggeInCorso.TabIndex = 5;
            // 
            // lblDalLegge
            // 
            this.lblDalLegge.AutoSize = true;
            this.lblDalLegge.Location = new System.Drawing.Point(0, 7);
            this.lblDalLegge.Name = "lblDalLegge";
            this.lblDalLegge.Size = new System.Drawing.Size(24, 13);
            this.lblDalLegge.TabIndex = 3;
            this.lblDalLegge.Text = "dal";
            // 
            // dtpDataDalLegge
            // 
            this.dtpDataDalLegge.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDalLegge.Location = new System.Drawing.Point(28, 3);
            this.dtpDataDalLegge.Name = "dtpDataDalLegge";
            this.dtpDataDalLegge.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDalLegge.TabIndex = 0;
            // 
            // lblAlLegge
            // 
            this.lblAlLegge.AutoSize = true;
            this.lblAlLegge.Location = new System.Drawing.Point(144, 7);
            this.lblAlLegge.Name = "lblAlLegge";
            this.lblAlLegge.Size = new System.Drawing.Size(17, 13);
            this.lblAlLegge.TabIndex = 4;
            this.lblAlLegge.Text = "al";
            // 
            // dtpDataAlLegge
            // 
            this.dtpDataAlLegge.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataAlLegge.Location = new System.Drawing.Point(166, 3);
            this.dtpDataAlLegge.Name = "dtpDataAlLegge";
            this.dtpDataAlLegge.Size = new System.Drawing.Size(110, 21);
            this.dtpDataAlLegge.TabIndex = 1;
            // 
            // lblEuroLegge
            // 
            this.lblEuroLegge.AutoSize = true;
            this.lblEuroLegge.Location = new System.Drawing.Point(288, 7);
            this.lblEuroLegge.Name = "lblEuroLegge";
            this.lblEuroLegge.Size = new System.Drawing.Size(14, 13);
            this.lblEuroLegge.TabIndex = 5;
            this.lblEuroLegge.Text = "€";
            // 
            // ucTextBoxImponibileLegge
            // 
            this.ucTextBoxImponibileLegge.Location = new System.Drawing.Point(306, 3);
            this.ucTextBoxImponibileLegge.Name = "ucTextBoxImponibileLegge";
            this.ucTextBoxImponibileLegge.Size = new System.Drawing.Size(107, 21);
            this.ucTextBoxImponibileLegge.TabIndex = 2;
            // 
            // ucAnnoICLAV2014
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbAttivitaInCorso);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoICLAV2014";
            this.Size = new System.Drawing.Size(1008, 1062);
            this.panAutonomoInCorso.ResumeLayout(false);
            this.panAutonomoInCorso.PerformLayout();
            this.panDipendenteInCorso.ResumeLayout(false);
            this.panDipendenteInCorso.PerformLayout();
            this.panLeggeInCorso.ResumeLayout(false);
            this.panLeggeInCorso.PerformLayout();
            this.gpbAttivitaInCorso.ResumeLayout(false);
            this.gpbAttivitaInCorso.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox gpbAttivitaInCorso;
        private CheckBox chkAutonomoInCorso;
        private Panel panAutonomoInCorso;
        private Label lblDalAutonomo;
        private DateTimePicker dtpDataDalAutonomo;
        private Label lblAlAutonomo;
        private DateTimePicker dtpDataAlAutonomo;
        private Label lblEuroAutonomo;
        private ucTextBoxDecimali ucTextBoxImponibileAutonomo;
        private CheckBox chkDipendenteInCorso;
        private Panel panDipendenteInCorso;
        private Label lblDalDipendente;
        private DateTimePicker dtpDataDalDipendente;
        private Label lblAlDipendente;
        private DateTimePicker dtpDataAlDipendente;
        private Label lblEuroDipendente;
        private ucTextBoxDecimali ucTextBoxImponibileDipendente;
        private CheckBox chkLeggeInCorso;
        private Panel panLeggeInCorso;
        private Label lblDalLegge;
        private DateTimePicker dtpDataDalLegge;
        private Label lblAlLegge;
        private DateTimePicker dtpDataAlLegge;
        private Label lblEuroLegge;
        private ucTextBoxDecimali ucTextBoxImponibileLegge;
    }
}
