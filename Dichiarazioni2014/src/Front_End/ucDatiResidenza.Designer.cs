namespace Dichiarazioni2014.Front_End
{
    partial class ucDatiResidenza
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
            this.labelTitolo = new System.Windows.Forms.Label();
            this.panelSceltaResidenza = new System.Windows.Forms.Panel();
            this.rbResidenzaItalia = new System.Windows.Forms.RadioButton();
            this.rbResidenzaEstero = new System.Windows.Forms.RadioButton();
            this.ucResidenzaItalia = new Dichiarazioni2014.Front_End.ucIndirizzo();
            this.ucResidenzaEstero = new Dichiarazioni2014.Front_End.ucIndirizzoEstero();
            this.panelSceltaResidenza.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitolo
            // 
            this.labelTitolo.AutoSize = true;
            this.labelTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitolo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitolo.Location = new System.Drawing.Point(0, 0);
            this.labelTitolo.Name = "labelTitolo";
            this.labelTitolo.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelTitolo.Size = new System.Drawing.Size(76, 13);
            this.labelTitolo.TabIndex = 0;
            this.labelTitolo.Text = "Residenza";
            // 
            // panelSceltaResidenza
            // 
            this.panelSceltaResidenza.Controls.Add(this.rbResidenzaItalia);
            this.panelSceltaResidenza.Controls.Add(this.rbResidenzaEstero);
            this.panelSceltaResidenza.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSceltaResidenza.Location = new System.Drawing.Point(0, 13);
            this.panelSceltaResidenza.Name = "panelSceltaResidenza";
            this.panelSceltaResidenza.Size = new System.Drawing.Size(1008, 24);
            this.panelSceltaResidenza.TabIndex = 1;
            // 
            // rbResidenzaItalia
            // 
            this.rbResidenzaItalia.AutoSize = true;
            this.rbResidenzaItalia.Checked = true;
            this.rbResidenzaItalia.Location = new System.Drawing.Point(6, 3);
            this.rbResidenzaItalia.Name = "rbResidenzaItalia";
            this.rbResidenzaItalia.Size = new System.Drawing.Size(55, 17);
            this.rbResidenzaItalia.TabIndex = 0;
            this.rbResidenzaItalia.TabStop = true;
            this.rbResidenzaItalia.Text = "Italia";
            this.rbResidenzaItalia.UseVisualStyleBackColor = true;
            this.rbResidenzaItalia.CheckedChanged += new System.EventHandler(this.rbResidenza_CheckedChanged);
            // 
            // rbResidenzaEstero
            // 
            this.rbResidenzaEstero.AutoSize = true;
            this.rbResidenzaEstero.Location = new System.Drawing.Point(90, 3);
            this.rbResidenzaEstero.Name = "rbResidenzaEstero";
            this.rbResidenzaEstero.Size = new System.Drawing.Size(63, 17);
            this.rbResidenzaEstero.TabIndex = 1;
            this.rbResidenzaEstero.Text = "Estero";
            this.rbResidenzaEstero.UseVisualStyleBackColor = true;
            // 
            // ucResidenzaItalia
            // 
            this.ucResidenzaItalia.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucResidenzaItalia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucResidenzaItalia.Location = new System.Drawing.Point(0, 37);
            this.ucResidenzaItalia.Name = "ucResidenzaItalia";
            this.ucResidenzaItalia.Size = new System.Drawing.Size(1008, 52);
            this.ucResidenzaItalia.TabIndex = 2;
            // 
            // ucResidenzaEstero
            // 
            this.ucResidenzaEstero.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucResidenzaEstero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucResidenzaEstero.Location = new System.Drawing.Point(0, 89);
            this.ucResidenzaEstero.Name = "ucResidenzaEstero";
            this.ucResidenzaEstero.Size = new System.Drawing.Size(1008, 55);
            this.ucResidenzaEstero.TabIndex = 3;
            this.ucResidenzaEstero.Visible = false;
            // 
            // ucDatiResidenza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucResidenzaEstero);
            this.Controls.Add(this.ucResidenzaItalia);
            this.Controls.Add(this.panelSceltaResidenza);
            this.Controls.Add(this.labelTitolo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucDatiResidenza";
            this.Size = new System.Drawing.Size(1008, 92);
            this.panelSceltaResidenza.ResumeLayout(false);
            this.panelSceltaResidenza.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitolo;
        private System.Windows.Forms.Panel panelSceltaResidenza;
        private System.Windows.Forms.RadioButton rbResidenzaItalia;
        private System.Windows.Forms.RadioButton rbResidenzaEstero;
        private Dichiarazioni2014.Front_End.ucIndirizzo ucResidenzaItalia;
        private Dichiarazioni2014.Front_End.ucIndirizzoEstero ucResidenzaEstero;
    }
}
