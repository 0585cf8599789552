namespace Dichiarazioni2014.Front_End.AcquisizioneEImportazione
{
    partial class frmAcquisizioneStringone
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.panDati = new System.Windows.Forms.Panel();
            this.ucIntestazioneForm1 = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.lblStringone = new System.Windows.Forms.Label();
            this.txtStringone = new System.Windows.Forms.TextBox();
            this.panFunzioni = new System.Windows.Forms.Panel();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnConferma = new System.Windows.Forms.Button();
            this.panDati.SuspendLayout();
            this.panFunzioni.SuspendLayout();
            this.SuspendLayout();
            // 
            // panDati
            // 
            this.panDati.Controls.Add(this.ucIntestazioneForm1);
            this.panDati.Controls.Add(this.lblStringone);
            this.panDati.Controls.Add(this.txtStringone);
            this.panDati.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDati.Location = new System.Drawing.Point(0, 0);
            this.panDati.Name = "panDati";
            this.panDati.Size = new System.Drawing.Size(525, 92);
            this.panDati.TabIndex = 0;
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.New_icon;
            this.ucIntestazioneForm1.Intestazione = "Acquisizione nuova dichiarazione";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(525, 40);
            this.ucIntestazioneForm1.TabIndex = 0;
            // 
            // lblStringone
            // 
            this.lblStringone.AutoSize = true;
            this.lblStringone.Location = new System.Drawing.Point(14, 57);
            this.lblStringone.Name = "lblStringone";
            this.lblStringone.Size = new System.Drawing.Size(135, 13);
            this.lblStringone.TabIndex = 2;
            this.lblStringone.Text = "Stringa dichiarazione";
            // 
            // txtStringone
            // 
            this.txtStringone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStringone.Location = new System.Drawing.Point(160, 54);
            this.txtStringone.MaxLength = 22;
            this.txtStringone.Name = "txtStringone";
            this.txtStringone.Size = new System.Drawing.Size(250, 21);
            this.txtStringone.TabIndex = 1;
            // 
            // panFunzioni
            // 
            this.panFunzioni.Controls.Add(this.btnAnnulla);
            this.panFunzioni.Controls.Add(this.btnConferma);
            this.panFunzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFunzioni.Location = new System.Drawing.Point(0, 92);
            this.panFunzioni.Name = "panFunzioni";
            this.panFunzioni.Size = new System.Drawing.Size(525, 58);
            this.panFunzioni.TabIndex = 1;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnAnnulla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnulla.Location = new System.Drawing.Point(364, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(147, 45);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConferma.Image = global::Dichiarazioni2014.Properties.Resources.Check_icon;
            this.btnConferma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferma.Location = new System.Drawing.Point(205, 6);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(153, 45);
            this.btnConferma.TabIndex = 2;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // frmAcquisizioneStringone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 150);
            this.Controls.Add(this.panFunzioni);
            this.Controls.Add(this.panDati);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmAcquisizioneStringone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAcquisizioneStringone_FormClosed);
            this.panDati.ResumeLayout(false);
            this.panDati.PerformLayout();
            this.panFunzioni.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panDati;
        private System.Windows.Forms.Panel panFunzioni;
        private Dichiarazioni2014.Front_End.ucIntestazioneForm ucIntestazioneForm1;
        private System.Windows.Forms.Label lblStringone;
        private System.Windows.Forms.TextBox txtStringone;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnConferma;
    }
}
