namespace Dichiarazioni2014.Front_End
{
    partial class ucIndirizzo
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
            this.cmbProvincia = new System.Windows.Forms.ComboBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.lblComune = new System.Windows.Forms.Label();
            this.cmbComune = new System.Windows.Forms.ComboBox();
            this.txtInfoProvincia = new System.Windows.Forms.TextBox();
            this.txtIndirizzo = new System.Windows.Forms.TextBox();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtCap = new System.Windows.Forms.TextBox();
            this.lblCap = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbProvincia
            // 
            this.cmbProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbProvincia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbProvincia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProvincia.Location = new System.Drawing.Point(90, 1);
            this.cmbProvincia.MaxLength = 2;
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Size = new System.Drawing.Size(69, 21);
            this.cmbProvincia.TabIndex = 1;
            this.cmbProvincia.SelectedIndexChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            this.cmbProvincia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbProvincia_KeyPress);
            this.cmbProvincia.TextUpdate += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            this.cmbProvincia.TextChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            // 
            // lblProvincia
            // 
            this.lblProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(3, 4);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(59, 13);
            this.lblProvincia.TabIndex = 1;
            this.lblProvincia.Text = "Provincia";
            // 
            // lblComune
            // 
            this.lblComune.AutoSize = true;
            this.lblComune.Location = new System.Drawing.Point(388, 4);
            this.lblComune.Name = "lblComune";
            this.lblComune.Size = new System.Drawing.Size(55, 13);
            this.lblComune.TabIndex = 4;
            this.lblComune.Text = "Comune";
            // 
            // cmbComune
            // 
            this.cmbComune.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbComune.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbComune.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbComune.Location = new System.Drawing.Point(449, 2);
            this.cmbComune.MaxLength = 36;
            this.cmbComune.Name = "cmbComune";
            this.cmbComune.Size = new System.Drawing.Size(294, 21);
            this.cmbComune.TabIndex = 3;
            this.cmbComune.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbComune_KeyPress);
            // 
            // txtInfoProvincia
            // 
            this.txtInfoProvincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInfoProvincia.BackColor = System.Drawing.Color.White;
            this.txtInfoProvincia.Location = new System.Drawing.Point(167, 2);
            this.txtInfoProvincia.Name = "txtInfoProvincia";
            this.txtInfoProvincia.ReadOnly = true;
            this.txtInfoProvincia.Size = new System.Drawing.Size(217, 21);
            this.txtInfoProvincia.TabIndex = 2;
            this.txtInfoProvincia.TabStop = false;
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtIndirizzo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIndirizzo.Location = new System.Drawing.Point(90, 27);
            this.txtIndirizzo.MaxLength = 52;
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new System.Drawing.Size(518, 21);
            this.txtIndirizzo.TabIndex = 4;
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(3, 30);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(56, 13);
            this.lblIndirizzo.TabIndex = 7;
            this.lblIndirizzo.Text = "Indirizzo";
            // 
            // txtCap
            // 
            this.txtCap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCap.Location = new System.Drawing.Point(653, 27);
            this.txtCap.MaxLength = 5;
            this.txtCap.Name = "txtCap";
            this.txtCap.Size = new System.Drawing.Size(90, 21);
            this.txtCap.TabIndex = 5;
            this.txtCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCap_KeyPress);
            // 
            // lblCap
            // 
            this.lblCap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCap.AutoSize = true;
            this.lblCap.Location = new System.Drawing.Point(611, 30);
            this.lblCap.Name = "lblCap";
            this.lblCap.Size = new System.Drawing.Size(30, 13);
            this.lblCap.TabIndex = 9;
            this.lblCap.Text = "Cap";
            // 
            // ucIndirizzo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCap);
            this.Controls.Add(this.txtCap);
            this.Controls.Add(this.lblIndirizzo);
            this.Controls.Add(this.txtIndirizzo);
            this.Controls.Add(this.txtInfoProvincia);
            this.Controls.Add(this.lblComune);
            this.Controls.Add(this.cmbComune);
            this.Controls.Add(this.lblProvincia);
            this.Controls.Add(this.cmbProvincia);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucIndirizzo";
            this.Size = new System.Drawing.Size(1176, 52);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbProvincia;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.Label lblComune;
        private System.Windows.Forms.ComboBox cmbComune;
        private System.Windows.Forms.TextBox txtInfoProvincia;
        private System.Windows.Forms.TextBox txtIndirizzo;
        private System.Windows.Forms.Label lblIndirizzo;
        private System.Windows.Forms.TextBox txtCap;
        private System.Windows.Forms.Label lblCap;
    }
}
