namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoACCPS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.rdbDimSogEstero = new System.Windows.Forms.RadioButton();
            this.rdbDimSogInItalia = new System.Windows.Forms.RadioButton();
            this.ucElencoStati = new Dichiarazioni2014.Front_End.ucElencoIstitutiStati();
            this.ucIndirizzoAccasps = new Dichiarazioni2014.Front_End.ucIndirizzo();
            this.SuspendLayout();
            // 
            // rdbDimSogEstero
            // 
            this.rdbDimSogEstero.AutoSize = true;
            this.rdbDimSogEstero.Location = new System.Drawing.Point(3, 104);
            this.rdbDimSogEstero.Name = "rdbDimSogEstero";
            this.rdbDimSogEstero.Size = new System.Drawing.Size(287, 17);
            this.rdbDimSogEstero.TabIndex = 2;
            this.rdbDimSogEstero.TabStop = true;
            this.rdbDimSogEstero.Text = "Ha dimorato/soggiornato all'estero nei periodi";
            this.rdbDimSogEstero.UseVisualStyleBackColor = true;
            this.rdbDimSogEstero.CheckedChanged += new System.EventHandler(this.rdbDimSogEstero_CheckedChanged);
            // 
            // rdbDimSogInItalia
            // 
            this.rdbDimSogInItalia.AutoSize = true;
            this.rdbDimSogInItalia.Location = new System.Drawing.Point(3, 3);
            this.rdbDimSogInItalia.Name = "rdbDimSogInItalia";
            this.rdbDimSogInItalia.Size = new System.Drawing.Size(479, 17);
            this.rdbDimSogInItalia.TabIndex = 0;
            this.rdbDimSogInItalia.TabStop = true;
            this.rdbDimSogInItalia.Text = "Ha dimorato/soggiornato per tutto l'anno in modo stabile ed effettivo in Italia in";
            this.rdbDimSogInItalia.UseVisualStyleBackColor = true;
            this.rdbDimSogInItalia.CheckedChanged += new System.EventHandler(this.rdbDimSogInItalia_CheckedChanged);
            // 
            // ucElencoStati
            // 
            this.ucElencoStati.Anno = 0;
            this.ucElencoStati.Enabled = false;
            this.ucElencoStati.Location = new System.Drawing.Point(33, 127);
            this.ucElencoStati.Name = "ucElencoStati";
            this.ucElencoStati.RettaACaricoDelServizioNazionale = true;
            this.ucElencoStati.Size = new System.Drawing.Size(902, 416);
            this.ucElencoStati.SoloStatiEsteri = true;
            this.ucElencoStati.TabIndex = 3;
            this.ucElencoStati.TipoVisualizzazione = Dichiarazioni2014.Front_End.ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.STATO;
            // 
            // ucIndirizzoAccasps
            // 
            this.ucIndirizzoAccasps.Cap = "";
            this.ucIndirizzoAccasps.Comune = "";
            this.ucIndirizzoAccasps.Enabled = false;
            this.ucIndirizzoAccasps.FlagObbligatorietaCap = false;
            this.ucIndirizzoAccasps.FlagObbligatorietaComune = false;
            this.ucIndirizzoAccasps.FlagObbligatorietaIndirizzo = false;
            this.ucIndirizzoAccasps.FlagObbligatorietaProvincia = false;
            this.ucIndirizzoAccasps.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucIndirizzoAccasps.Indirizzo = "";
            this.ucIndirizzoAccasps.Location = new System.Drawing.Point(33, 26);
            this.ucIndirizzoAccasps.Name = "ucIndirizzoAccasps";
            this.ucIndirizzoAccasps.Provincia = "";
            this.ucIndirizzoAccasps.Size = new System.Drawing.Size(816, 72);
            this.ucIndirizzoAccasps.SottolineaturaCampiObbligatori = true;
            this.ucIndirizzoAccasps.TabIndex = 4;
            // 
            // ucAnnoACCPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucIndirizzoAccasps);
            this.Controls.Add(this.ucElencoStati);
            this.Controls.Add(this.rdbDimSogEstero);
            this.Controls.Add(this.rdbDimSogInItalia);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoACCPS";
            this.Size = new System.Drawing.Size(1008, 551);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdbDimSogInItalia;
        private System.Windows.Forms.RadioButton rdbDimSogEstero;
        private ucElencoIstitutiStati ucElencoStati;
        private ucIndirizzo ucIndirizzoAccasps;
    }
}
