namespace Dichiarazioni2014.Front_End
{
    partial class ucDicituraAnagraficaICLAV
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtInfoDicitura;

        /// <summary> 
        /// Liberare le risorse in uso.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDicituraAnagraficaICLAV));
            this.txtInfoDicitura = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtInfoDicitura
            // 
            this.txtInfoDicitura.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfoDicitura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoDicitura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoDicitura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoDicitura.Location = new System.Drawing.Point(0, 0);
            this.txtInfoDicitura.Multiline = true;
            this.txtInfoDicitura.Name = "txtInfoDicitura";
            this.txtInfoDicitura.ReadOnly = true;
            this.txtInfoDicitura.Size = new System.Drawing.Size(676, 32);
            this.txtInfoDicitura.TabIndex = 0;
            this.txtInfoDicitura.TabStop = false;
            this.txtInfoDicitura.Text = resources.GetString("txtInfoDicitura.Text");
            // 
            // ucDicituraAnagraficaICLAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtInfoDicitura);
            this.Name = "ucDicituraAnagraficaICLAV";
            this.Size = new System.Drawing.Size(676, 32);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
