namespace Dichiarazioni2014.Front_End
{
    partial class frmConfiguraCartellaPacchetti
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguraCartellaPacchetti));
            this.panFunzioni = new System.Windows.Forms.Panel();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnConferma = new System.Windows.Forms.Button();
            this.panDati = new System.Windows.Forms.Panel();
            this.btnOpenPathAllegati = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPathAllegati = new System.Windows.Forms.TextBox();
            this.ucIntestazioneForm1 = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.btnOpenPathImportati = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPacchettiImportati = new System.Windows.Forms.TextBox();
            this.btnOpenPathSbloccati = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPacchettiSbloccati = new System.Windows.Forms.TextBox();
            this.btnOpenPathCreati = new System.Windows.Forms.Button();
            this.lblPathPacchetti = new System.Windows.Forms.Label();
            this.txtPacchettiCreati = new System.Windows.Forms.TextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.ofdConfigurazione = new System.Windows.Forms.OpenFileDialog();
            this.toolTipAllegati = new System.Windows.Forms.ToolTip(this.components);
            this.panFunzioni.SuspendLayout();
            this.panDati.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFunzioni
            // 
            this.panFunzioni.Controls.Add(this.btnAnnulla);
            this.panFunzioni.Controls.Add(this.btnConferma);
            this.panFunzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFunzioni.Location = new System.Drawing.Point(0, 147);
            this.panFunzioni.Name = "panFunzioni";
            this.panFunzioni.Size = new System.Drawing.Size(647, 58);
            this.panFunzioni.TabIndex = 3;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnAnnulla.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnAnnulla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnulla.Location = new System.Drawing.Point(491, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(147, 44);
            this.btnAnnulla.TabIndex = 1;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnConferma.Image = global::Dichiarazioni2014.Properties.Resources.Check_icon;
            this.btnConferma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferma.Location = new System.Drawing.Point(331, 6);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(153, 44);
            this.btnConferma.TabIndex = 0;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // panDati
            // 
            this.panDati.Controls.Add(this.btnOpenPathAllegati);
            this.panDati.Controls.Add(this.label3);
            this.panDati.Controls.Add(this.txtPathAllegati);
            this.panDati.Controls.Add(this.ucIntestazioneForm1);
            this.panDati.Controls.Add(this.btnOpenPathImportati);
            this.panDati.Controls.Add(this.label2);
            this.panDati.Controls.Add(this.txtPacchettiImportati);
            this.panDati.Controls.Add(this.btnOpenPathSbloccati);
            this.panDati.Controls.Add(this.label1);
            this.panDati.Controls.Add(this.txtPacchettiSbloccati);
            this.panDati.Controls.Add(this.btnOpenPathCreati);
            this.panDati.Controls.Add(this.lblPathPacchetti);
            this.panDati.Controls.Add(this.txtPacchettiCreati);
            this.panDati.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDati.Location = new System.Drawing.Point(0, 0);
            this.panDati.Name = "panDati";
            this.panDati.Size = new System.Drawing.Size(647, 147);
            this.panDati.TabIndex = 2;
            // 
            // btnOpenPathAllegati
            // 
            this.btnOpenPathAllegati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPathAllegati.Image = global::Dichiarazioni2014.Properties.Resources.Open_icon_16;
            this.btnOpenPathAllegati.Location = new System.Drawing.Point(586, 143);
            this.btnOpenPathAllegati.Name = "btnOpenPathAllegati";
            this.btnOpenPathAllegati.Size = new System.Drawing.Size(33, 27);
            this.btnOpenPathAllegati.TabIndex = 14;
            this.toolTipAllegati.SetToolTip(this.btnOpenPathAllegati, "La cartella Allegati contiene i certificati di interruzione");
            this.btnOpenPathAllegati.UseVisualStyleBackColor = true;
            this.btnOpenPathAllegati.Visible = false;
            this.btnOpenPathAllegati.Click += new System.EventHandler(this.btnOpenPathAllegati_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Allegati";
            this.toolTipAllegati.SetToolTip(this.label3, "La cartella Allegati contiene i certificati di interruzione");
            this.label3.Visible = false;
            // 
            // txtPathAllegati
            // 
            this.txtPathAllegati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPathAllegati.Location = new System.Drawing.Point(131, 147);
            this.txtPathAllegati.Name = "txtPathAllegati";
            this.txtPathAllegati.ReadOnly = true;
            this.txtPathAllegati.Size = new System.Drawing.Size(447, 21);
            this.txtPathAllegati.TabIndex = 12;
            this.toolTipAllegati.SetToolTip(this.txtPathAllegati, "La cartella Allegati contiene i certificati di interruzione");
            this.txtPathAllegati.Visible = false;
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.folder_process_icon;
            this.ucIntestazioneForm1.Intestazione = "Configurazione cartelle pacchetti";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(647, 40);
            this.ucIntestazioneForm1.TabIndex = 11;
            // 
            // btnOpenPathImportati
            // 
            this.btnOpenPathImportati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPathImportati.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPathImportati.Image")));
            this.btnOpenPathImportati.Location = new System.Drawing.Point(586, 115);
            this.btnOpenPathImportati.Name = "btnOpenPathImportati";
            this.btnOpenPathImportati.Size = new System.Drawing.Size(33, 27);
            this.btnOpenPathImportati.TabIndex = 10;
            this.btnOpenPathImportati.UseVisualStyleBackColor = true;
            this.btnOpenPathImportati.Click += new System.EventHandler(this.btnOpenPathImportati_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Pacchetti importati";
            // 
            // txtPacchettiImportati
            // 
            this.txtPacchettiImportati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPacchettiImportati.Location = new System.Drawing.Point(131, 119);
            this.txtPacchettiImportati.Name = "txtPacchettiImportati";
            this.txtPacchettiImportati.ReadOnly = true;
            this.txtPacchettiImportati.Size = new System.Drawing.Size(447, 21);
            this.txtPacchettiImportati.TabIndex = 8;
            // 
            // btnOpenPathSbloccati
            // 
            this.btnOpenPathSbloccati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPathSbloccati.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPathSbloccati.Image")));
            this.btnOpenPathSbloccati.Location = new System.Drawing.Point(586, 83);
            this.btnOpenPathSbloccati.Name = "btnOpenPathSbloccati";
            this.btnOpenPathSbloccati.Size = new System.Drawing.Size(33, 31);
            this.btnOpenPathSbloccati.TabIndex = 7;
            this.btnOpenPathSbloccati.UseVisualStyleBackColor = true;
            this.btnOpenPathSbloccati.Click += new System.EventHandler(this.btnOpenPathSbloccati_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Pacchetti sbloccati";
            // 
            // txtPacchettiSbloccati
            // 
            this.txtPacchettiSbloccati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPacchettiSbloccati.Location = new System.Drawing.Point(131, 89);
            this.txtPacchettiSbloccati.Name = "txtPacchettiSbloccati";
            this.txtPacchettiSbloccati.ReadOnly = true;
            this.txtPacchettiSbloccati.Size = new System.Drawing.Size(447, 21);
            this.txtPacchettiSbloccati.TabIndex = 5;
            // 
            // btnOpenPathCreati
            // 
            this.btnOpenPathCreati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPathCreati.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPathCreati.Image")));
            this.btnOpenPathCreati.Location = new System.Drawing.Point(586, 55);
            this.btnOpenPathCreati.Name = "btnOpenPathCreati";
            this.btnOpenPathCreati.Size = new System.Drawing.Size(33, 27);
            this.btnOpenPathCreati.TabIndex = 3;
            this.btnOpenPathCreati.UseVisualStyleBackColor = true;
            this.btnOpenPathCreati.Click += new System.EventHandler(this.btnOpenPathCreati_Click);
            // 
            // lblPathPacchetti
            // 
            this.lblPathPacchetti.AutoSize = true;
            this.lblPathPacchetti.Location = new System.Drawing.Point(14, 62);
            this.lblPathPacchetti.Name = "lblPathPacchetti";
            this.lblPathPacchetti.Size = new System.Drawing.Size(117, 13);
            this.lblPathPacchetti.TabIndex = 2;
            this.lblPathPacchetti.Text = "Pacchetti da creare";
            // 
            // txtPacchettiCreati
            // 
            this.txtPacchettiCreati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPacchettiCreati.Location = new System.Drawing.Point(131, 59);
            this.txtPacchettiCreati.Name = "txtPacchettiCreati";
            this.txtPacchettiCreati.ReadOnly = true;
            this.txtPacchettiCreati.Size = new System.Drawing.Size(447, 21);
            this.txtPacchettiCreati.TabIndex = 1;
            // 
            // imageList
            // 
            this.imageList.Images.AddRange(new System.Drawing.Image[] { global::Dichiarazioni2014.Properties.Resources.Check_icon });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Check-icon.png");
            // 
            // ofdConfigurazione
            // 
            this.ofdConfigurazione.FileName = "openFileDialog1";
            // 
            // frmConfiguraCartellaPacchetti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 205);
            this.Controls.Add(this.panFunzioni);
            this.Controls.Add(this.panDati);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmConfiguraCartellaPacchetti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmConfiguraCartellaPacchetti_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfiguraCartellaPacchetti_FormClosed);
            this.panFunzioni.ResumeLayout(false);
            this.panDati.ResumeLayout(false);
            this.panDati.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panFunzioni;
        private System.Windows.Forms.Panel panDati;
        private System.Windows.Forms.Button btnOpenPathCreati;
        private System.Windows.Forms.Label lblPathPacchetti;
        private System.Windows.Forms.TextBox txtPacchettiCreati;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnConferma;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button btnOpenPathImportati;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPacchettiImportati;
        private System.Windows.Forms.Button btnOpenPathSbloccati;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPacchettiSbloccati;
        private System.Windows.Forms.OpenFileDialog ofdConfigurazione;
        private ucIntestazioneForm ucIntestazioneForm1;
        private System.Windows.Forms.Button btnOpenPathAllegati;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPathAllegati;
        private System.Windows.Forms.ToolTip toolTipAllegati;
        #endregion
    }
}
