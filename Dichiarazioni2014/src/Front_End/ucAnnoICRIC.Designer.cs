using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoICRIC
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
            this.gpbAnno = new System.Windows.Forms.GroupBox();
            this.rdbNoRicovero = new System.Windows.Forms.RadioButton();
            this.panRicovero = new System.Windows.Forms.Panel();
            this.dtpRicoveroAl = new System.Windows.Forms.DateTimePicker();
            this.lblRicoveroAl = new System.Windows.Forms.Label();
            this.dtpRicoveroDal = new System.Windows.Forms.DateTimePicker();
            this.lblRicoveroDal = new System.Windows.Forms.Label();
            this.chkRicovero = new System.Windows.Forms.CheckBox();
            this.ucElencoPeriodiRicovero = new Dichiarazioni2014.Front_End.ucElencoPeriodi();
            this.chkStatoRicoverato = new System.Windows.Forms.CheckBox();
            this.gpbAnno.SuspendLayout();
            this.panRicovero.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbAnno
            // 
            this.gpbAnno.Controls.Add(this.rdbNoRicovero);
            this.gpbAnno.Controls.Add(this.panRicovero);
            this.gpbAnno.Controls.Add(this.ucElencoPeriodiRicovero);
            this.gpbAnno.Controls.Add(this.chkStatoRicoverato);
            this.gpbAnno.Dock = System.Windows.Forms.DockStyle.Top; // not Fill: Mono sizes the AutoSize parent (ucICRIC sets it) from Top-docked children only
            this.gpbAnno.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbAnno.Location = new System.Drawing.Point(0, 0);
            this.gpbAnno.Name = "gpbAnno";
            this.gpbAnno.Size = new System.Drawing.Size(1008, 242);
            this.gpbAnno.TabIndex = 0;
            this.gpbAnno.TabStop = false;
            this.gpbAnno.Text = "● Anno";
            // 
            // rdbNoRicovero
            // 
            this.rdbNoRicovero.AutoSize = true;
            this.rdbNoRicovero.Location = new System.Drawing.Point(20, 214);
            this.rdbNoRicovero.Name = "rdbNoRicovero";
            this.rdbNoRicovero.Size = new System.Drawing.Size(167, 17);
            this.rdbNoRicovero.TabIndex = 3;
            this.rdbNoRicovero.TabStop = true;
            this.rdbNoRicovero.Text = "Non e\' stato ricoverato";
            this.rdbNoRicovero.UseVisualStyleBackColor = true;
            this.rdbNoRicovero.CheckedChanged += new System.EventHandler(this.rdbNoRicovero_CheckedChanged);
            // 
            // panRicovero
            // 
            this.panRicovero.Controls.Add(this.dtpRicoveroAl);
            this.panRicovero.Controls.Add(this.lblRicoveroAl);
            this.panRicovero.Controls.Add(this.dtpRicoveroDal);
            this.panRicovero.Controls.Add(this.lblRicoveroDal);
            this.panRicovero.Controls.Add(this.chkRicovero);
            this.panRicovero.Location = new System.Drawing.Point(16, 182);
            this.panRicovero.Name = "panRicovero";
            this.panRicovero.Size = new System.Drawing.Size(700, 28);
            this.panRicovero.TabIndex = 2;
            // 
            // dtpRicoveroAl
            // 
            this.dtpRicoveroAl.Enabled = false;
            this.dtpRicoveroAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRicoveroAl.Location = new System.Drawing.Point(480, 3);
            this.dtpRicoveroAl.Name = "dtpRicoveroAl";
            this.dtpRicoveroAl.Size = new System.Drawing.Size(110, 21);
            this.dtpRicoveroAl.TabIndex = 2;
            // 
            // lblRicoveroAl
            // 
            this.lblRicoveroAl.AutoSize = true;
            this.lblRicoveroAl.Location = new System.Drawing.Point(456, 7);
            this.lblRicoveroAl.Name = "lblRicoveroAl";
            this.lblRicoveroAl.Size = new System.Drawing.Size(17, 13);
            this.lblRicoveroAl.TabIndex = 4;
            this.lblRicoveroAl.Text = "al";
            // 
            // dtpRicoveroDal
            // 
            this.dtpRicoveroDal.Enabled = false;
            this.dtpRicoveroDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRicoveroDal.Location = new System.Drawing.Point(338, 3);
            this.dtpRicoveroDal.Name = "dtpRicoveroDal";
            this.dtpRicoveroDal.Size = new System.Drawing.Size(110, 21);
            this.dtpRicoveroDal.TabIndex = 1;
            // 
            // lblRicoveroDal
            // 
            this.lblRicoveroDal.AutoSize = true;
            this.lblRicoveroDal.Location = new System.Drawing.Point(308, 7);
            this.lblRicoveroDal.Name = "lblRicoveroDal";
            this.lblRicoveroDal.Size = new System.Drawing.Size(24, 13);
            this.lblRicoveroDal.TabIndex = 3;
            this.lblRicoveroDal.Text = "dal";
            // 
            // chkRicovero
            // 
            this.chkRicovero.AutoSize = true;
            this.chkRicovero.Location = new System.Drawing.Point(4, 5);
            this.chkRicovero.Name = "chkRicovero";
            this.chkRicovero.Size = new System.Drawing.Size(100, 17);
            this.chkRicovero.TabIndex = 0;
            this.chkRicovero.Text = "E\' ricoverato";
            this.chkRicovero.UseVisualStyleBackColor = true;
            this.chkRicovero.CheckedChanged += new System.EventHandler(this.chkRicovero_CheckedChanged);
            // 
            // ucElencoPeriodiRicovero
            // 
            this.ucElencoPeriodiRicovero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucElencoPeriodiRicovero.Enabled = false;
            this.ucElencoPeriodiRicovero.Location = new System.Drawing.Point(40, 44);
            this.ucElencoPeriodiRicovero.Name = "ucElencoPeriodiRicovero";
            this.ucElencoPeriodiRicovero.Size = new System.Drawing.Size(520, 134);
            this.ucElencoPeriodiRicovero.TabIndex = 1;
            // 
            // chkStatoRicoverato
            // 
            this.chkStatoRicoverato.AutoSize = true;
            this.chkStatoRicoverato.Location = new System.Drawing.Point(20, 22);
            this.chkStatoRicoverato.Name = "chkStatoRicoverato";
            this.chkStatoRicoverato.Size = new System.Drawing.Size(143, 17);
            this.chkStatoRicoverato.TabIndex = 0;
            this.chkStatoRicoverato.Text = "E\' stato ricoverato";
            this.chkStatoRicoverato.UseVisualStyleBackColor = true;
            this.chkStatoRicoverato.CheckedChanged += new System.EventHandler(this.chkStatoRicoverato_CheckedChanged);
            // 
            // ucAnnoICRIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbAnno);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoICRIC";
            this.Size = new System.Drawing.Size(1008, 242);
            this.gpbAnno.ResumeLayout(false);
            this.gpbAnno.PerformLayout();
            this.panRicovero.ResumeLayout(false);
            this.panRicovero.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox gpbAnno;
        private CheckBox chkStatoRicoverato;
        private ucElencoPeriodi ucElencoPeriodiRicovero;
        private Panel panRicovero;
        private CheckBox chkRicovero;
        private Label lblRicoveroDal;
        private DateTimePicker dtpRicoveroDal;
        private Label lblRicoveroAl;
        private DateTimePicker dtpRicoveroAl;
        private RadioButton rdbNoRicovero;
    }
}
