using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoICLAV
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

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.gpbAnno = new System.Windows.Forms.GroupBox();
            this.ucElencoAttLavLegge = new Dichiarazioni2014.Front_End.ucElencoAttLavICLAV();
            this.ucElencoAttLavDipendente = new Dichiarazioni2014.Front_End.ucElencoAttLavICLAV();
            this.ucElencoAttLavAutonoma = new Dichiarazioni2014.Front_End.ucElencoAttLavICLAV();
            this.chkLavoroDipendente = new System.Windows.Forms.CheckBox();
            this.chkOccupazione = new System.Windows.Forms.CheckBox();
            this.chkLavoroAutonomo = new System.Windows.Forms.CheckBox();
            this.rdbNessunaAttivitaLavorativa = new System.Windows.Forms.RadioButton();
            this.lblOccupazione = new System.Windows.Forms.Label();
            this.gpbAnno.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbAnno
            // 
            this.gpbAnno.AutoSize = true;
            this.gpbAnno.Controls.Add(this.ucElencoAttLavLegge);
            this.gpbAnno.Controls.Add(this.ucElencoAttLavDipendente);
            this.gpbAnno.Controls.Add(this.ucElencoAttLavAutonoma);
            this.gpbAnno.Controls.Add(this.chkLavoroDipendente);
            this.gpbAnno.Controls.Add(this.chkOccupazione);
            this.gpbAnno.Controls.Add(this.chkLavoroAutonomo);
            this.gpbAnno.Controls.Add(this.rdbNessunaAttivitaLavorativa);
            this.gpbAnno.Controls.Add(this.lblOccupazione);
            this.gpbAnno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbAnno.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbAnno.Location = new System.Drawing.Point(0, 0);
            this.gpbAnno.Name = "gpbAnno";
            this.gpbAnno.Size = new System.Drawing.Size(1008, 835);
            this.gpbAnno.TabIndex = 22;
            this.gpbAnno.TabStop = false;
            this.gpbAnno.Text = "● Anno 2012";
            // 
            // ucElencoAttLavLegge
            // 
            this.ucElencoAttLavLegge.FlagAnno = 1;
            this.ucElencoAttLavLegge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucElencoAttLavLegge.Enabled = false;
            this.ucElencoAttLavLegge.IsElencoPeriodiErrato = false;
            this.ucElencoAttLavLegge.Location = new System.Drawing.Point(51, 584);
            this.ucElencoAttLavLegge.Name = "ucElencoAttLavLegge";
            this.ucElencoAttLavLegge.PeriodoConIstituzione = false;
            this.ucElencoAttLavLegge.Size = new System.Drawing.Size(883, 216);
            this.ucElencoAttLavLegge.TabIndex = 22;
            // 
            // ucElencoAttLavDipendente
            // 
            this.ucElencoAttLavDipendente.FlagAnno = 1;
            this.ucElencoAttLavDipendente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucElencoAttLavDipendente.Enabled = false;
            this.ucElencoAttLavDipendente.IsElencoPeriodiErrato = false;
            this.ucElencoAttLavDipendente.Location = new System.Drawing.Point(51, 301);
            this.ucElencoAttLavDipendente.Name = "ucElencoAttLavDipendente";
            this.ucElencoAttLavDipendente.PeriodoConIstituzione = false;
            this.ucElencoAttLavDipendente.Size = new System.Drawing.Size(883, 216);
            this.ucElencoAttLavDipendente.TabIndex = 21;
            // 
            // ucElencoAttLavAutonoma
            // 
            this.ucElencoAttLavAutonoma.FlagAnno = 1;
            this.ucElencoAttLavAutonoma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucElencoAttLavAutonoma.Enabled = false;
            this.ucElencoAttLavAutonoma.IsElencoPeriodiErrato = false;
            this.ucElencoAttLavAutonoma.Location = new System.Drawing.Point(51, 42);
            this.ucElencoAttLavAutonoma.Name = "ucElencoAttLavAutonoma";
            this.ucElencoAttLavAutonoma.PeriodoConIstituzione = false;
            this.ucElencoAttLavAutonoma.Size = new System.Drawing.Size(883, 216);
            this.ucElencoAttLavAutonoma.TabIndex = 20;
            // 
            // chkLavoroDipendente
            // 
            this.chkLavoroDipendente.AutoSize = true;
            this.chkLavoroDipendente.Location = new System.Drawing.Point(24, 277);
            this.chkLavoroDipendente.Name = "chkLavoroDipendente";
            this.chkLavoroDipendente.Size = new System.Drawing.Size(457, 17);
            this.chkLavoroDipendente.TabIndex = 10;
            this.chkLavoroDipendente.Text = "Ha prestato attività lavorativa dipendente con un reddito imponibile pari a :";
            this.chkLavoroDipendente.UseVisualStyleBackColor = true;
            this.chkLavoroDipendente.CheckedChanged += new System.EventHandler(this.chkLavoroDipendente_CheckedChanged);
            // 
            // chkOccupazione
            // 
            this.chkOccupazione.AutoSize = true;
            this.chkOccupazione.Location = new System.Drawing.Point(24, 537);
            this.chkOccupazione.Name = "chkOccupazione";
            this.chkOccupazione.Size = new System.Drawing.Size(664, 17);
            this.chkOccupazione.TabIndex = 12;
            this.chkOccupazione.Text = "E\' stato occupato ai sensi della Legge 12 Marzo 1999, n. 68 e del Decreto legislati" +
    "vo 10 Settembre 2003, n. 276";
            this.chkOccupazione.UseVisualStyleBackColor = true;
            this.chkOccupazione.CheckedChanged += new System.EventHandler(this.chkOccupazione_CheckedChanged);
            // 
            // chkLavoroAutonomo
            // 
            this.chkLavoroAutonomo.AutoSize = true;
            this.chkLavoroAutonomo.Location = new System.Drawing.Point(24, 19);
            this.chkLavoroAutonomo.Name = "chkLavoroAutonomo";
            this.chkLavoroAutonomo.Size = new System.Drawing.Size(451, 17);
            this.chkLavoroAutonomo.TabIndex = 9;
            this.chkLavoroAutonomo.Text = "Ha prestato attività lavorativa autonoma con un reddito imponibile pari a :";
            this.chkLavoroAutonomo.UseVisualStyleBackColor = true;
            this.chkLavoroAutonomo.CheckedChanged += new System.EventHandler(this.chkLavoroAutonomo_CheckedChanged);
            // 
            // rdbNessunaAttivitaLavorativa
            // 
            this.rdbNessunaAttivitaLavorativa.AutoSize = true;
            this.rdbNessunaAttivitaLavorativa.Location = new System.Drawing.Point(20, 812);
            this.rdbNessunaAttivitaLavorativa.Name = "rdbNessunaAttivitaLavorativa";
            this.rdbNessunaAttivitaLavorativa.Size = new System.Drawing.Size(261, 17);
            this.rdbNessunaAttivitaLavorativa.TabIndex = 9;
            this.rdbNessunaAttivitaLavorativa.TabStop = true;
            this.rdbNessunaAttivitaLavorativa.Text = "Non ha prestato alcuna attività lavorativa";
            this.rdbNessunaAttivitaLavorativa.UseVisualStyleBackColor = true;
            this.rdbNessunaAttivitaLavorativa.CheckedChanged += new System.EventHandler(this.rdbNessunaAttivitaLavorativa_CheckedChanged);
            // 
            // lblOccupazione
            // 
            this.lblOccupazione.AutoSize = true;
            this.lblOccupazione.Location = new System.Drawing.Point(38, 557);
            this.lblOccupazione.Name = "lblOccupazione";
            this.lblOccupazione.Size = new System.Drawing.Size(455, 13);
            this.lblOccupazione.TabIndex = 8;
            this.lblOccupazione.Text = "(Cooperative sociali e convenzioni - quadro ) con un reddito imponibile pari a:";
            // 
            // ucAnnoICLAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbAnno);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoICLAV";
            this.Size = new System.Drawing.Size(1008, 835);
            this.gpbAnno.ResumeLayout(false);
            this.gpbAnno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox gpbAnno;
        private RadioButton rdbNessunaAttivitaLavorativa;
        private CheckBox chkLavoroDipendente;
        private CheckBox chkLavoroAutonomo;
        private Label lblOccupazione;
        private CheckBox chkOccupazione;
        private ucElencoAttLavICLAV ucElencoAttLavAutonoma;
        private ucElencoAttLavICLAV ucElencoAttLavDipendente;
        private ucElencoAttLavICLAV ucElencoAttLavLegge;
    }
}
