namespace Dichiarazioni2014.Front_End
{
    partial class ucContatti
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
            this.panelContatti = new System.Windows.Forms.Panel();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblCellulare = new System.Windows.Forms.Label();
            this.txtCellulare = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblPec = new System.Windows.Forms.Label();
            this.txtPec = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.panelContatti.SuspendLayout();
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
            this.labelTitolo.Size = new System.Drawing.Size(66, 13);
            this.labelTitolo.TabIndex = 0;
            this.labelTitolo.Text = "Contatti";
            // 
            // panelContatti
            // 
            this.panelContatti.Controls.Add(this.lblTelefono);
            this.panelContatti.Controls.Add(this.txtTelefono);
            this.panelContatti.Controls.Add(this.lblCellulare);
            this.panelContatti.Controls.Add(this.txtCellulare);
            this.panelContatti.Controls.Add(this.lblFax);
            this.panelContatti.Controls.Add(this.txtFax);
            this.panelContatti.Controls.Add(this.lblEmail);
            this.panelContatti.Controls.Add(this.txtEmail);
            this.panelContatti.Controls.Add(this.lblPec);
            this.panelContatti.Controls.Add(this.txtPec);
            this.panelContatti.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelContatti.Location = new System.Drawing.Point(0, 13);
            this.panelContatti.Name = "panelContatti";
            this.panelContatti.Size = new System.Drawing.Size(1008, 57);
            this.panelContatti.TabIndex = 1;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(3, 6);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(56, 13);
            this.lblTelefono.TabIndex = 0;
            this.lblTelefono.Text = "Telefono";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(90, 3);
            this.txtTelefono.MaxLength = 15;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(170, 21);
            this.txtTelefono.TabIndex = 1;
            this.txtTelefono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // lblCellulare
            // 
            this.lblCellulare.AutoSize = true;
            this.lblCellulare.Location = new System.Drawing.Point(275, 6);
            this.lblCellulare.Name = "lblCellulare";
            this.lblCellulare.Size = new System.Drawing.Size(59, 13);
            this.lblCellulare.TabIndex = 2;
            this.lblCellulare.Text = "Cellulare";
            // 
            // txtCellulare
            // 
            this.txtCellulare.Location = new System.Drawing.Point(345, 3);
            this.txtCellulare.MaxLength = 15;
            this.txtCellulare.Name = "txtCellulare";
            this.txtCellulare.Size = new System.Drawing.Size(170, 21);
            this.txtCellulare.TabIndex = 3;
            this.txtCellulare.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(530, 6);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(26, 13);
            this.lblFax.TabIndex = 4;
            this.lblFax.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(575, 3);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(170, 21);
            this.txtFax.TabIndex = 5;
            this.txtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(3, 33);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(44, 13);
            this.lblEmail.TabIndex = 6;
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(90, 30);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 21);
            this.txtEmail.TabIndex = 7;
            // 
            // lblPec
            // 
            this.lblPec.AutoSize = true;
            this.lblPec.Location = new System.Drawing.Point(405, 33);
            this.lblPec.Name = "lblPec";
            this.lblPec.Size = new System.Drawing.Size(27, 13);
            this.lblPec.TabIndex = 8;
            this.lblPec.Text = "Pec";
            // 
            // txtPec
            // 
            this.txtPec.Location = new System.Drawing.Point(445, 30);
            this.txtPec.MaxLength = 100;
            this.txtPec.Name = "txtPec";
            this.txtPec.Size = new System.Drawing.Size(300, 21);
            this.txtPec.TabIndex = 9;
            // 
            // lblNote
            // 
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblNote.Location = new System.Drawing.Point(0, 70);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.lblNote.Size = new System.Drawing.Size(1008, 36);
            this.lblNote.TabIndex = 2;
            this.lblNote.Visible = false;
            // 
            // ucContatti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.panelContatti);
            this.Controls.Add(this.labelTitolo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucContatti";
            this.Size = new System.Drawing.Size(1008, 94);
            this.panelContatti.ResumeLayout(false);
            this.panelContatti.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitolo;
        private System.Windows.Forms.Panel panelContatti;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblCellulare;
        private System.Windows.Forms.TextBox txtCellulare;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblPec;
        private System.Windows.Forms.TextBox txtPec;
        private System.Windows.Forms.Label lblNote;
    }
}
