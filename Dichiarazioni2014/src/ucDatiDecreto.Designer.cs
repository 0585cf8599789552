namespace Dichiarazioni2014.Front_End
{
    partial class ucDatiDecreto
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelTitolo;
        private System.Windows.Forms.Panel panelDatiDecreto;
        private System.Windows.Forms.DateTimePicker dtpDataDecorrenzaAl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dtpDataDecorrenzaDal;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textLuogoDecreto;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpDataDecreto;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textSezioneDecreto;
        private System.Windows.Forms.Label labelNumero;
        private System.Windows.Forms.TextBox textNumero;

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
            this.labelTitolo = new System.Windows.Forms.Label();
            this.panelDatiDecreto = new System.Windows.Forms.Panel();
            this.labelNumero = new System.Windows.Forms.Label();
            this.textNumero = new System.Windows.Forms.TextBox();
            this.dtpDataDecorrenzaAl = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.dtpDataDecorrenzaDal = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.textLuogoDecreto = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpDataDecreto = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textSezioneDecreto = new System.Windows.Forms.TextBox();
            this.panelDatiDecreto.SuspendLayout();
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
            this.labelTitolo.Size = new System.Drawing.Size(91, 13);
            this.labelTitolo.TabIndex = 88;
            this.labelTitolo.Text = "Dati Decreto";
            // 
            // panelDatiDecreto
            // 
            this.panelDatiDecreto.Controls.Add(this.labelNumero);
            this.panelDatiDecreto.Controls.Add(this.textNumero);
            this.panelDatiDecreto.Controls.Add(this.dtpDataDecorrenzaAl);
            this.panelDatiDecreto.Controls.Add(this.label20);
            this.panelDatiDecreto.Controls.Add(this.dtpDataDecorrenzaDal);
            this.panelDatiDecreto.Controls.Add(this.label19);
            this.panelDatiDecreto.Controls.Add(this.textLuogoDecreto);
            this.panelDatiDecreto.Controls.Add(this.label16);
            this.panelDatiDecreto.Controls.Add(this.dtpDataDecreto);
            this.panelDatiDecreto.Controls.Add(this.label17);
            this.panelDatiDecreto.Controls.Add(this.label18);
            this.panelDatiDecreto.Controls.Add(this.textSezioneDecreto);
            this.panelDatiDecreto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDatiDecreto.Location = new System.Drawing.Point(0, 13);
            this.panelDatiDecreto.Name = "panelDatiDecreto";
            this.panelDatiDecreto.Size = new System.Drawing.Size(1176, 57);
            this.panelDatiDecreto.TabIndex = 89;
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumero.Location = new System.Drawing.Point(697, 6);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(52, 13);
            this.labelNumero.TabIndex = 121;
            this.labelNumero.Text = "Numero";
            // 
            // textNumero
            // 
            this.textNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textNumero.Location = new System.Drawing.Point(752, 3);
            this.textNumero.MaxLength = 10;
            this.textNumero.Name = "textNumero";
            this.textNumero.Size = new System.Drawing.Size(119, 21);
            this.textNumero.TabIndex = 120;
            this.textNumero.Tag = "Numero";
            // 
            // dtpDataDecorrenzaAl
            // 
            this.dtpDataDecorrenzaAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDecorrenzaAl.Location = new System.Drawing.Point(453, 30);
            this.dtpDataDecorrenzaAl.Name = "dtpDataDecorrenzaAl";
            this.dtpDataDecorrenzaAl.ShowCheckBox = true;
            this.dtpDataDecorrenzaAl.Size = new System.Drawing.Size(119, 21);
            this.dtpDataDecorrenzaAl.TabIndex = 119;
            this.dtpDataDecorrenzaAl.Value = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(434, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 13);
            this.label20.TabIndex = 118;
            this.label20.Text = "al";
            // 
            // dtpDataDecorrenzaDal
            // 
            this.dtpDataDecorrenzaDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDecorrenzaDal.Location = new System.Drawing.Point(311, 30);
            this.dtpDataDecorrenzaDal.Name = "dtpDataDecorrenzaDal";
            this.dtpDataDecorrenzaDal.Size = new System.Drawing.Size(119, 21);
            this.dtpDataDecorrenzaDal.TabIndex = 117;
            this.dtpDataDecorrenzaDal.Value = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(217, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 13);
            this.label19.TabIndex = 116;
            this.label19.Text = "decorrenza dal";
            // 
            // textLuogoDecreto
            // 
            this.textLuogoDecreto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textLuogoDecreto.Location = new System.Drawing.Point(90, 3);
            this.textLuogoDecreto.MaxLength = 50;
            this.textLuogoDecreto.Name = "textLuogoDecreto";
            this.textLuogoDecreto.Size = new System.Drawing.Size(268, 21);
            this.textLuogoDecreto.TabIndex = 110;
            this.textLuogoDecreto.Tag = "Luogo";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(5, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 113;
            this.label16.Text = "Luogo";
            // 
            // dtpDataDecreto
            // 
            this.dtpDataDecreto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDecreto.Location = new System.Drawing.Point(90, 30);
            this.dtpDataDecreto.Name = "dtpDataDecreto";
            this.dtpDataDecreto.Size = new System.Drawing.Size(119, 21);
            this.dtpDataDecreto.TabIndex = 112;
            this.dtpDataDecreto.Value = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 13);
            this.label17.TabIndex = 115;
            this.label17.Text = "Data Decreto";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(368, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 114;
            this.label18.Text = "Sezione";
            // 
            // textSezioneDecreto
            // 
            this.textSezioneDecreto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSezioneDecreto.Location = new System.Drawing.Point(425, 3);
            this.textSezioneDecreto.MaxLength = 50;
            this.textSezioneDecreto.Name = "textSezioneDecreto";
            this.textSezioneDecreto.Size = new System.Drawing.Size(268, 21);
            this.textSezioneDecreto.TabIndex = 111;
            this.textSezioneDecreto.Tag = "Sezione";
            // 
            // ucDatiDecreto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panelDatiDecreto);
            this.Controls.Add(this.labelTitolo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucDatiDecreto";
            this.Size = new System.Drawing.Size(1176, 76);
            this.panelDatiDecreto.ResumeLayout(false);
            this.panelDatiDecreto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
