using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    partial class ucAnnoACCASPrecedente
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
            this.chkRicoveratoRettaStatale = new System.Windows.Forms.CheckBox();
            this.ucElencoIstitutiRettaStatale = new Dichiarazioni2014.Front_End.ucElencoIstitutiStati();
            this.chkRicoveratoRettaACarico = new System.Windows.Forms.CheckBox();
            this.ucElencoIstitutiRettaACarico = new Dichiarazioni2014.Front_End.ucElencoIstitutiStati();
            this.rdbNoRicovero = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // chkRicoveratoRettaStatale
            // 
            this.chkRicoveratoRettaStatale.AutoSize = true;
            this.chkRicoveratoRettaStatale.Location = new System.Drawing.Point(3, 8);
            this.chkRicoveratoRettaStatale.Name = "chkRicoveratoRettaStatale";
            this.chkRicoveratoRettaStatale.Size = new System.Drawing.Size(560, 17);
            this.chkRicoveratoRettaStatale.TabIndex = 0;
            this.chkRicoveratoRettaStatale.Text = "E\' stato ricoverato in istituto con retta totale a carico del servizio sanitario locale";
            this.chkRicoveratoRettaStatale.UseVisualStyleBackColor = true;
            this.chkRicoveratoRettaStatale.CheckedChanged += new System.EventHandler(this.chkRicoveratoRettaStatale_CheckedChanged);
            // 
            // ucElencoIstitutiRettaStatale
            // 
            this.ucElencoIstitutiRettaStatale.Enabled = false;
            this.ucElencoIstitutiRettaStatale.Location = new System.Drawing.Point(33, 31);
            this.ucElencoIstitutiRettaStatale.Name = "ucElencoIstitutiRettaStatale";
            this.ucElencoIstitutiRettaStatale.RettaACaricoDelServizioNazionale = true;
            this.ucElencoIstitutiRettaStatale.Size = new System.Drawing.Size(930, 310);
            this.ucElencoIstitutiRettaStatale.TabIndex = 1;
            this.ucElencoIstitutiRettaStatale.TipoVisualizzazione = Dichiarazioni2014.Front_End.ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            // 
            // chkRicoveratoRettaACarico
            // 
            this.chkRicoveratoRettaACarico.AutoSize = true;
            this.chkRicoveratoRettaACarico.Location = new System.Drawing.Point(3, 352);
            this.chkRicoveratoRettaACarico.Name = "chkRicoveratoRettaACarico";
            this.chkRicoveratoRettaACarico.Size = new System.Drawing.Size(520, 17);
            this.chkRicoveratoRettaACarico.TabIndex = 2;
            this.chkRicoveratoRettaACarico.Text = "E\' stato ricoverato in istituto con retta a carico proprio o dei suoi familiari";
            this.chkRicoveratoRettaACarico.UseVisualStyleBackColor = true;
            this.chkRicoveratoRettaACarico.CheckedChanged += new System.EventHandler(this.chkRicoveratoRettaACarico_CheckedChanged);
            // 
            // ucElencoIstitutiRettaACarico
            // 
            this.ucElencoIstitutiRettaACarico.Enabled = false;
            this.ucElencoIstitutiRettaACarico.Location = new System.Drawing.Point(33, 375);
            this.ucElencoIstitutiRettaACarico.Name = "ucElencoIstitutiRettaACarico";
            this.ucElencoIstitutiRettaACarico.RettaACaricoDelServizioNazionale = false;
            this.ucElencoIstitutiRettaACarico.Size = new System.Drawing.Size(930, 310);
            this.ucElencoIstitutiRettaACarico.TabIndex = 3;
            this.ucElencoIstitutiRettaACarico.TipoVisualizzazione = Dichiarazioni2014.Front_End.ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            // 
            // rdbNoRicovero
            // 
            this.rdbNoRicovero.AutoSize = true;
            this.rdbNoRicovero.Location = new System.Drawing.Point(3, 697);
            this.rdbNoRicovero.Name = "rdbNoRicovero";
            this.rdbNoRicovero.Size = new System.Drawing.Size(180, 17);
            this.rdbNoRicovero.TabIndex = 4;
            this.rdbNoRicovero.TabStop = true;
            this.rdbNoRicovero.Text = "Non è stato ricoverato";
            this.rdbNoRicovero.UseVisualStyleBackColor = true;
            this.rdbNoRicovero.CheckedChanged += new System.EventHandler(this.rdbNoRicovero_CheckedChanged);
            // 
            // ucAnnoACCASPrecedente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.rdbNoRicovero);
            this.Controls.Add(this.ucElencoIstitutiRettaACarico);
            this.Controls.Add(this.chkRicoveratoRettaACarico);
            this.Controls.Add(this.ucElencoIstitutiRettaStatale);
            this.Controls.Add(this.chkRicoveratoRettaStatale);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAnnoACCASPrecedente";
            this.Size = new System.Drawing.Size(980, 747);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CheckBox chkRicoveratoRettaStatale;
        private ucElencoIstitutiStati ucElencoIstitutiRettaStatale;
        private CheckBox chkRicoveratoRettaACarico;
        private ucElencoIstitutiStati ucElencoIstitutiRettaACarico;
        private RadioButton rdbNoRicovero;
    }
}
