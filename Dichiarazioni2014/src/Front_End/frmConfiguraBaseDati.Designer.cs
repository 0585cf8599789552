namespace Dichiarazioni2014.Front_End
{
    partial class frmConfiguraBaseDati
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panFunzioni = new System.Windows.Forms.Panel();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnConferma = new System.Windows.Forms.Button();
            this.panDati = new System.Windows.Forms.Panel();
            this.ucIntestazioneForm1 = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.lblPercorsoDb = new System.Windows.Forms.Label();
            this.btnOpenDb = new System.Windows.Forms.Button();
            this.txtPercorsoDb = new System.Windows.Forms.TextBox();
            this.ofdConfigurazione = new System.Windows.Forms.OpenFileDialog();
            this.panFunzioni.SuspendLayout();
            this.panDati.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFunzioni
            // 
            this.panFunzioni.Controls.Add(this.btnAnnulla);
            this.panFunzioni.Controls.Add(this.btnConferma);
            this.panFunzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFunzioni.Location = new System.Drawing.Point(0, 113);
            this.panFunzioni.Name = "panFunzioni";
            this.panFunzioni.Size = new System.Drawing.Size(640, 58);
            this.panFunzioni.TabIndex = 5;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnAnnulla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnulla.Location = new System.Drawing.Point(479, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(147, 45);
            this.btnAnnulla.TabIndex = 5;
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
            this.btnConferma.Location = new System.Drawing.Point(320, 6);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(153, 45);
            this.btnConferma.TabIndex = 4;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // panDati
            // 
            this.panDati.Controls.Add(this.ucIntestazioneForm1);
            this.panDati.Controls.Add(this.lblPercorsoDb);
            this.panDati.Controls.Add(this.btnOpenDb);
            this.panDati.Controls.Add(this.txtPercorsoDb);
            this.panDati.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDati.Location = new System.Drawing.Point(0, 0);
            this.panDati.Name = "panDati";
            this.panDati.Size = new System.Drawing.Size(640, 113);
            this.panDati.TabIndex = 4;
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.database_process_icon;
            this.ucIntestazioneForm1.Intestazione = "Configurazione base dati";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(640, 40);
            this.ucIntestazioneForm1.TabIndex = 6;
            // 
            // lblPercorsoDb
            // 
            this.lblPercorsoDb.AutoSize = true;
            this.lblPercorsoDb.Location = new System.Drawing.Point(14, 57);
            this.lblPercorsoDb.Name = "lblPercorsoDb";
            this.lblPercorsoDb.Size = new System.Drawing.Size(113, 13);
            this.lblPercorsoDb.TabIndex = 5;
            this.lblPercorsoDb.Text = "Percorso database";
            // 
            // btnOpenDb
            // 
            this.btnOpenDb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenDb.Image = global::Dichiarazioni2014.Properties.Resources.Open_icon_16;
            this.btnOpenDb.Location = new System.Drawing.Point(594, 50);
            this.btnOpenDb.Name = "btnOpenDb";
            this.btnOpenDb.Size = new System.Drawing.Size(33, 26);
            this.btnOpenDb.TabIndex = 4;
            this.btnOpenDb.UseVisualStyleBackColor = true;
            this.btnOpenDb.Click += new System.EventHandler(this.btnOpenDb_Click);
            // 
            // txtPercorsoDb
            // 
            this.txtPercorsoDb.Location = new System.Drawing.Point(133, 54);
            this.txtPercorsoDb.Name = "txtPercorsoDb";
            this.txtPercorsoDb.ReadOnly = true;
            this.txtPercorsoDb.Size = new System.Drawing.Size(453, 21);
            this.txtPercorsoDb.TabIndex = 1;
            // 
            // ofdConfigurazione
            // 
            this.ofdConfigurazione.FileName = "openFileDialog1";
            // 
            // frmConfiguraBaseDati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 171);
            this.Controls.Add(this.panFunzioni);
            this.Controls.Add(this.panDati);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmConfiguraBaseDati";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmConfiguraBaseDati_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfiguraBaseDati_FormClosed);
            this.panFunzioni.ResumeLayout(false);
            this.panDati.ResumeLayout(false);
            this.panDati.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panFunzioni;
        private System.Windows.Forms.Panel panDati;
        private System.Windows.Forms.TextBox txtPercorsoDb;
        private System.Windows.Forms.Label lblPercorsoDb;
        private System.Windows.Forms.Button btnOpenDb;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnConferma;
        private System.Windows.Forms.OpenFileDialog ofdConfigurazione;
        private ucIntestazioneForm ucIntestazioneForm1;

    }
}
