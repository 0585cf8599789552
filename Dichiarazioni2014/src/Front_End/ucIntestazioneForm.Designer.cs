namespace Dichiarazioni2014.Front_End
{
    partial class ucIntestazioneForm
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.picImmagineTitolo = new System.Windows.Forms.PictureBox();
            this.lblIntestazione = new System.Windows.Forms.Label();
            this.picHelp = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picImmagineTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // picImmagineTitolo
            // 
            this.picImmagineTitolo.Dock = System.Windows.Forms.DockStyle.Left;
            this.picImmagineTitolo.Location = new System.Drawing.Point(0, 0);
            this.picImmagineTitolo.Name = "picImmagineTitolo";
            this.picImmagineTitolo.Padding = new System.Windows.Forms.Padding(4);
            this.picImmagineTitolo.Size = new System.Drawing.Size(48, 40);
            this.picImmagineTitolo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImmagineTitolo.TabIndex = 0;
            this.picImmagineTitolo.TabStop = false;
            // 
            // lblIntestazione
            // 
            this.lblIntestazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIntestazione.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntestazione.Location = new System.Drawing.Point(48, 0);
            this.lblIntestazione.Name = "lblIntestazione";
            this.lblIntestazione.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblIntestazione.Size = new System.Drawing.Size(704, 40);
            this.lblIntestazione.TabIndex = 1;
            this.lblIntestazione.Text = "Intestazione";
            this.lblIntestazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picHelp
            // 
            this.picHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.picHelp.Image = global::Dichiarazioni2014.Properties.Resources.Help_icon;
            this.picHelp.Location = new System.Drawing.Point(752, 0);
            this.picHelp.Name = "picHelp";
            this.picHelp.Padding = new System.Windows.Forms.Padding(4);
            this.picHelp.Size = new System.Drawing.Size(48, 40);
            this.picHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHelp.TabIndex = 2;
            this.picHelp.TabStop = false;
            this.picHelp.Visible = false;
            // 
            // ucIntestazioneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.lblIntestazione);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.picImmagineTitolo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucIntestazioneForm";
            this.Size = new System.Drawing.Size(800, 40);
            ((System.ComponentModel.ISupportInitialize)(this.picImmagineTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picImmagineTitolo;
        private System.Windows.Forms.Label lblIntestazione;
        private System.Windows.Forms.PictureBox picHelp;
    }
}
