namespace Dichiarazioni2014.Front_End
{
    partial class ucInfoCorso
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelElencoCorsi = new System.Windows.Forms.TableLayoutPanel();
            this.ucDatiCorso = new Dichiarazioni2014.Front_End.ucDatiCorso();
            this.SuspendLayout();
            // 
            // panelElencoCorsi
            // 
            this.panelElencoCorsi.AutoSize = true;
            this.panelElencoCorsi.ColumnCount = 1;
            this.panelElencoCorsi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelElencoCorsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelElencoCorsi.Location = new System.Drawing.Point(0, 534);
            this.panelElencoCorsi.Name = "panelElencoCorsi";
            this.panelElencoCorsi.RowCount = 1;
            this.panelElencoCorsi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelElencoCorsi.Size = new System.Drawing.Size(1008, 0);
            this.panelElencoCorsi.TabIndex = 16;
            // 
            // ucDatiCorso
            // 
            this.ucDatiCorso.AutoSize = true;
            this.ucDatiCorso.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDatiCorso.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucDatiCorso.GiorniFrequenza = 2;
            this.ucDatiCorso.LabelButtonNuovaStruttura = "Aggiungi corso";
            this.ucDatiCorso.LabelButtonRimuoviStruttura = "Elimina struttura";
            this.ucDatiCorso.Location = new System.Drawing.Point(0, 0);
            this.ucDatiCorso.Margin = new System.Windows.Forms.Padding(0);
            this.ucDatiCorso.MostraBarraComandi = true;
            this.ucDatiCorso.MostraComandoElimina = false;
            this.ucDatiCorso.MostraInfoCorso = true;
            this.ucDatiCorso.MostraTipoStruttura = true;
            this.ucDatiCorso.Name = "ucDatiCorso";
            this.ucDatiCorso.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ucDatiCorso.ProgressivoCorso = ((long)(0));
            this.ucDatiCorso.ProgressivoIstituto = ((long)(0));
            this.ucDatiCorso.ScopoCorso = "";
            this.ucDatiCorso.Size = new System.Drawing.Size(1008, 534);
            this.ucDatiCorso.TabIndex = 5;
            this.ucDatiCorso.TipoCorso = 0;
            this.ucDatiCorso.TipoFrequenza = 0;
            this.ucDatiCorso.TitoloCorso = "";
            this.ucDatiCorso.TitoloPannelloStruttura = "Dati della struttura didattica";
            this.ucDatiCorso.Load += new System.EventHandler(this.ucPeriodiStruttura_Load);
            // 
            // ucInfoCorso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelElencoCorsi);
            this.Controls.Add(this.ucDatiCorso);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucInfoCorso";
            this.Size = new System.Drawing.Size(1008, 763);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ucDatiCorso ucDatiCorso;
        private System.Windows.Forms.TableLayoutPanel panelElencoCorsi;
    }
}
