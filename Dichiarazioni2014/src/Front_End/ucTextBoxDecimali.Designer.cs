namespace Dichiarazioni2014.Front_End
{
    partial class ucTextBoxDecimali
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
            this.SuspendLayout();
            // 
            // ucTextBoxDecimali
            // 
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxLength = 15;
            this.Size = new System.Drawing.Size(107, 21);
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ucTextBoxDecimali_KeyPress);
            this.Leave += new System.EventHandler(this.ucTextBoxDecimali_Leave);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
