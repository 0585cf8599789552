using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucIstitutoStatoPeriodi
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
            this.panSeleziona = new System.Windows.Forms.Panel();
            this.chkSeleziona = new System.Windows.Forms.CheckBox();
            this.panDati = new System.Windows.Forms.Panel();
            this.ucElencoPeriodiIstituto = new Dichiarazioni2014.Front_End.ucElencoPeriodi();
            this.panIstituto = new System.Windows.Forms.Panel();
            this.ucTextBoxRetta = new Dichiarazioni2014.Front_End.ucTextBoxDecimali();
            this.lblRetta = new System.Windows.Forms.Label();
            this.txtIstituto = new System.Windows.Forms.TextBox();
            this.lblIstituto = new System.Windows.Forms.Label();
            this.panStato = new System.Windows.Forms.Panel();
            this.txtProvincia = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.ucIndirizzoEsteroStato = new Dichiarazioni2014.Front_End.ucIndirizzoEstero();
            this.lblNumero = new System.Windows.Forms.Label();
            this.panSeleziona.SuspendLayout();
            this.panDati.SuspendLayout();
            this.panIstituto.SuspendLayout();
            this.panStato.SuspendLayout();
            this.SuspendLayout();
            // 
            // panSeleziona
            // 
            this.panSeleziona.Controls.Add(this.chkSeleziona);
            this.panSeleziona.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSeleziona.Location = new System.Drawing.Point(0, 0);
            this.panSeleziona.Name = "panSeleziona";
            this.panSeleziona.Size = new System.Drawing.Size(22, 238);
            this.panSeleziona.TabIndex = 0;
            // 
            // chkSeleziona
            // 
            this.chkSeleziona.AutoSize = true;
            this.chkSeleziona.Location = new System.Drawing.Point(4, 4);
            this.chkSeleziona.Name = "chkSeleziona";
            this.chkSeleziona.Size = new System.Drawing.Size(15, 14);
            this.chkSeleziona.TabIndex = 0;
            this.chkSeleziona.UseVisualStyleBackColor = true;
            this.chkSeleziona.CheckedChanged += new System.EventHandler(this.chkSeleziona_CheckedChanged);
            // 
            // panDati
            // 
            this.panDati.BackColor = System.Drawing.SystemColors.Control;
            this.panDati.Controls.Add(this.ucElencoPeriodiIstituto);
            this.panDati.Controls.Add(this.panIstituto);
            this.panDati.Controls.Add(this.panStato);
            this.panDati.Controls.Add(this.lblNumero);
            this.panDati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDati.Location = new System.Drawing.Point(22, 0);
            this.panDati.Name = "panDati";
            this.panDati.Size = new System.Drawing.Size(976, 238);
            this.panDati.TabIndex = 1;
            // 
            // ucElencoPeriodiIstituto
            // 
            this.ucElencoPeriodiIstituto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucElencoPeriodiIstituto.Location = new System.Drawing.Point(0, 132);
            this.ucElencoPeriodiIstituto.Name = "ucElencoPeriodiIstituto";
            this.ucElencoPeriodiIstituto.Size = new System.Drawing.Size(976, 106);
            this.ucElencoPeriodiIstituto.TabIndex = 3;
            // 
            // panIstituto
            // 
            this.panIstituto.Controls.Add(this.ucTextBoxRetta);
            this.panIstituto.Controls.Add(this.lblRetta);
            this.panIstituto.Controls.Add(this.txtIstituto);
            this.panIstituto.Controls.Add(this.lblIstituto);
            this.panIstituto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panIstituto.Location = new System.Drawing.Point(0, 102);
            this.panIstituto.Name = "panIstituto";
            this.panIstituto.Size = new System.Drawing.Size(976, 30);
            this.panIstituto.TabIndex = 2;
            // 
            // ucTextBoxRetta
            // 
            this.ucTextBoxRetta.Location = new System.Drawing.Point(670, 3);
            this.ucTextBoxRetta.Name = "ucTextBoxRetta";
            this.ucTextBoxRetta.Size = new System.Drawing.Size(107, 21);
            this.ucTextBoxRetta.TabIndex = 1;
            // 
            // lblRetta
            // 
            this.lblRetta.AutoSize = true;
            this.lblRetta.Location = new System.Drawing.Point(610, 7);
            this.lblRetta.Name = "lblRetta";
            this.lblRetta.Size = new System.Drawing.Size(52, 13);
            this.lblRetta.TabIndex = 2;
            this.lblRetta.Text = "Retta €";
            // 
            // txtIstituto
            // 
            this.txtIstituto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIstituto.Location = new System.Drawing.Point(90, 3);
            this.txtIstituto.Name = "txtIstituto";
            this.txtIstituto.Size = new System.Drawing.Size(500, 21);
            this.txtIstituto.TabIndex = 0;
            // 
            // lblIstituto
            // 
            this.lblIstituto.AutoSize = true;
            this.lblIstituto.Location = new System.Drawing.Point(3, 7);
            this.lblIstituto.Name = "lblIstituto";
            this.lblIstituto.Size = new System.Drawing.Size(50, 13);
            this.lblIstituto.TabIndex = 3;
            this.lblIstituto.Text = "Istituto";
            // 
            // panStato
            // 
            this.panStato.Controls.Add(this.txtProvincia);
            this.panStato.Controls.Add(this.lblProvincia);
            this.panStato.Controls.Add(this.ucIndirizzoEsteroStato);
            this.panStato.Dock = System.Windows.Forms.DockStyle.Top;
            this.panStato.Location = new System.Drawing.Point(0, 20);
            this.panStato.Name = "panStato";
            this.panStato.Size = new System.Drawing.Size(976, 82);
            this.panStato.TabIndex = 1;
            // 
            // txtProvincia
            // 
            this.txtProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProvincia.Location = new System.Drawing.Point(90, 56);
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(150, 21);
            this.txtProvincia.TabIndex = 1;
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(3, 59);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(62, 13);
            this.lblProvincia.TabIndex = 2;
            this.lblProvincia.Text = "Provincia";
            // 
            // ucIndirizzoEsteroStato
            // 
            this.ucIndirizzoEsteroStato.Location = new System.Drawing.Point(0, 0);
            this.ucIndirizzoEsteroStato.Name = "ucIndirizzoEsteroStato";
            this.ucIndirizzoEsteroStato.Size = new System.Drawing.Size(976, 55);
            this.ucIndirizzoEsteroStato.TabIndex = 0;
            // 
            // lblNumero
            // 
            this.lblNumero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(0, 0);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Padding = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.lblNumero.Size = new System.Drawing.Size(976, 20);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Stato n° 1";
            // 
            // ucIstitutoStatoPeriodi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panDati);
            this.Controls.Add(this.panSeleziona);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.Name = "ucIstitutoStatoPeriodi";
            this.Size = new System.Drawing.Size(1000, 240);
            this.panSeleziona.ResumeLayout(false);
            this.panSeleziona.PerformLayout();
            this.panDati.ResumeLayout(false);
            this.panIstituto.ResumeLayout(false);
            this.panIstituto.PerformLayout();
            this.panStato.ResumeLayout(false);
            this.panStato.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panSeleziona;
        private CheckBox chkSeleziona;
        private Panel panDati;
        private Label lblNumero;
        private Panel panStato;
        private ucIndirizzoEstero ucIndirizzoEsteroStato;
        private Label lblProvincia;
        private TextBox txtProvincia;
        private Panel panIstituto;
        private Label lblIstituto;
        private TextBox txtIstituto;
        private Label lblRetta;
        private ucTextBoxDecimali ucTextBoxRetta;
        private ucElencoPeriodi ucElencoPeriodiIstituto;
    }
}
