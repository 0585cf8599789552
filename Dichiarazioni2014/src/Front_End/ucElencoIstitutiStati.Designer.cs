using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucElencoIstitutiStati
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
            this.btnRimuoviIstitutiStati = new System.Windows.Forms.Button();
            this.btnAggiungiIstitutoStato = new System.Windows.Forms.Button();
            this.flpIstitutiStati = new System.Windows.Forms.FlowLayoutPanel();
            this.panComandi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panComandi
            // 
            this.panComandi.Controls.Add(this.btnRimuoviIstitutiStati);
            this.panComandi.Controls.Add(this.btnAggiungiIstitutoStato);
            this.panComandi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panComandi.Location = new System.Drawing.Point(0, 0);
            this.panComandi.Name = "panComandi";
            this.panComandi.Size = new System.Drawing.Size(902, 30);
            this.panComandi.TabIndex = 0;
            // 
            // btnRimuoviIstitutiStati
            // 
            this.btnRimuoviIstitutiStati.Enabled = false;
            this.btnRimuoviIstitutiStati.Image = global::Dichiarazioni2014.Properties.Resources.Delete_icon_16;
            this.btnRimuoviIstitutiStati.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRimuoviIstitutiStati.Location = new System.Drawing.Point(178, 2);
            this.btnRimuoviIstitutiStati.Name = "btnRimuoviIstitutiStati";
            this.btnRimuoviIstitutiStati.Size = new System.Drawing.Size(200, 26);
            this.btnRimuoviIstitutiStati.TabIndex = 1;
            this.btnRimuoviIstitutiStati.Text = "Rimuovi selezionati";
            this.btnRimuoviIstitutiStati.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRimuoviIstitutiStati.UseVisualStyleBackColor = true;
            this.btnRimuoviIstitutiStati.Click += new System.EventHandler(this.btnRimuoviIstitutiStati_Click);
            // 
            // btnAggiungiIstitutoStato
            // 
            this.btnAggiungiIstitutoStato.Image = global::Dichiarazioni2014.Properties.Resources.Add_icon_16;
            this.btnAggiungiIstitutoStato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAggiungiIstitutoStato.Location = new System.Drawing.Point(3, 2);
            this.btnAggiungiIstitutoStato.Name = "btnAggiungiIstitutoStato";
            this.btnAggiungiIstitutoStato.Size = new System.Drawing.Size(170, 26);
            this.btnAggiungiIstitutoStato.TabIndex = 0;
            this.btnAggiungiIstitutoStato.Text = "Aggiungi stato";
            this.btnAggiungiIstitutoStato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAggiungiIstitutoStato.UseVisualStyleBackColor = true;
            this.btnAggiungiIstitutoStato.Click += new System.EventHandler(this.btnAggiungiIstitutoStato_Click);
            // 
            // flpIstitutiStati
            // 
            this.flpIstitutiStati.AutoScroll = true;
            this.flpIstitutiStati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpIstitutiStati.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpIstitutiStati.Location = new System.Drawing.Point(0, 30);
            this.flpIstitutiStati.Name = "flpIstitutiStati";
            this.flpIstitutiStati.Size = new System.Drawing.Size(902, 386);
            this.flpIstitutiStati.TabIndex = 1;
            this.flpIstitutiStati.WrapContents = false;
            // 
            // ucElencoPeriodi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpIstitutiStati);
            this.Controls.Add(this.panComandi);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucElencoIstitutiStati";
            this.Size = new System.Drawing.Size(902, 416);
            this.panComandi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panComandi;
        private Button btnAggiungiIstitutoStato;
        private Button btnRimuoviIstitutiStati;
        private FlowLayoutPanel flpIstitutiStati;
    }
}
