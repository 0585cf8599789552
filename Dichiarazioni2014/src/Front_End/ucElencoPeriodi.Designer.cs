using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucElencoPeriodi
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
            this.panComandi = new System.Windows.Forms.Panel();
            this.btnRimuoviPeriodi = new System.Windows.Forms.Button();
            this.btnAggiungiPeriodo = new System.Windows.Forms.Button();
            this.flpPeriodi = new System.Windows.Forms.FlowLayoutPanel();
            this.panComandi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panComandi
            // 
            this.panComandi.Controls.Add(this.btnRimuoviPeriodi);
            this.panComandi.Controls.Add(this.btnAggiungiPeriodo);
            this.panComandi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panComandi.Location = new System.Drawing.Point(0, 0);
            this.panComandi.Name = "panComandi";
            this.panComandi.Size = new System.Drawing.Size(460, 30);
            this.panComandi.TabIndex = 0;
            // 
            // btnRimuoviPeriodi
            // 
            this.btnRimuoviPeriodi.Enabled = false;
            this.btnRimuoviPeriodi.Image = global::Dichiarazioni2014.Properties.Resources.Delete_icon_16;
            this.btnRimuoviPeriodi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRimuoviPeriodi.Location = new System.Drawing.Point(178, 2);
            this.btnRimuoviPeriodi.Name = "btnRimuoviPeriodi";
            this.btnRimuoviPeriodi.Size = new System.Drawing.Size(200, 26);
            this.btnRimuoviPeriodi.TabIndex = 1;
            this.btnRimuoviPeriodi.Text = "Rimuovi periodi selezionati";
            this.btnRimuoviPeriodi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRimuoviPeriodi.UseVisualStyleBackColor = true;
            this.btnRimuoviPeriodi.Click += new System.EventHandler(this.btnRimuoviPeriodi_Click);
            // 
            // btnAggiungiPeriodo
            // 
            this.btnAggiungiPeriodo.Image = global::Dichiarazioni2014.Properties.Resources.Add_icon_16;
            this.btnAggiungiPeriodo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAggiungiPeriodo.Location = new System.Drawing.Point(3, 2);
            this.btnAggiungiPeriodo.Name = "btnAggiungiPeriodo";
            this.btnAggiungiPeriodo.Size = new System.Drawing.Size(170, 26);
            this.btnAggiungiPeriodo.TabIndex = 0;
            this.btnAggiungiPeriodo.Text = "Aggiungi periodo";
            this.btnAggiungiPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAggiungiPeriodo.UseVisualStyleBackColor = true;
            this.btnAggiungiPeriodo.Click += new System.EventHandler(this.btnAggiungiPeriodo_Click);
            // 
            // flpPeriodi
            // 
            this.flpPeriodi.AutoScroll = true;
            this.flpPeriodi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPeriodi.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPeriodi.Location = new System.Drawing.Point(0, 30);
            this.flpPeriodi.Name = "flpPeriodi";
            this.flpPeriodi.Size = new System.Drawing.Size(460, 100);
            this.flpPeriodi.TabIndex = 1;
            this.flpPeriodi.WrapContents = false;
            // 
            // ucElencoPeriodi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpPeriodi);
            this.Controls.Add(this.panComandi);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucElencoPeriodi";
            this.Size = new System.Drawing.Size(460, 130);
            this.panComandi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panComandi;
        private Button btnAggiungiPeriodo;
        private Button btnRimuoviPeriodi;
        private FlowLayoutPanel flpPeriodi;
    }
}
