namespace Dichiarazioni2014.Front_End
{
    partial class ucICRIC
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelDatiRicovero = new System.Windows.Forms.Panel();
            this.labelTitoloDatiRicovero = new System.Windows.Forms.Label();
            this.panCertificato = new System.Windows.Forms.Panel();
            this.lblDichiaraChe = new System.Windows.Forms.Label();
            this.noteCertificatoMedico = new System.Windows.Forms.Label();
            this.chkCertificatoMedico = new System.Windows.Forms.CheckBox();
            this.txtRiferimentoTitoloGratuito = new System.Windows.Forms.Label();
            this.labelConsapevoleSanzioni = new System.Windows.Forms.Label();
            this.ucAnnoICRICCorrente = new Dichiarazioni2014.Front_End.ucAnnoICRIC();
            this.ucAnnoICRICPrecedente = new Dichiarazioni2014.Front_End.ucAnnoICRIC();
            this.panel1.SuspendLayout();
            this.panelDatiRicovero.SuspendLayout();
            this.panCertificato.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.panelDatiRicovero);
            this.panel1.Controls.Add(this.panCertificato);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 638);
            this.panel1.TabIndex = 31;
            // 
            // panelDatiRicovero
            // 
            this.panelDatiRicovero.AutoSize = true;
            this.panelDatiRicovero.Controls.Add(this.ucAnnoICRICCorrente);
            this.panelDatiRicovero.Controls.Add(this.ucAnnoICRICPrecedente);
            this.panelDatiRicovero.Controls.Add(this.labelTitoloDatiRicovero);
            this.panelDatiRicovero.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDatiRicovero.Location = new System.Drawing.Point(0, 130);
            this.panelDatiRicovero.Name = "panelDatiRicovero";
            this.panelDatiRicovero.Size = new System.Drawing.Size(1008, 508);
            this.panelDatiRicovero.TabIndex = 35;
            // 
            // labelTitoloDatiRicovero
            // 
            this.labelTitoloDatiRicovero.BackColor = System.Drawing.Color.White;
            this.labelTitoloDatiRicovero.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitoloDatiRicovero.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitoloDatiRicovero.Location = new System.Drawing.Point(0, 0);
            this.labelTitoloDatiRicovero.Name = "labelTitoloDatiRicovero";
            this.labelTitoloDatiRicovero.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelTitoloDatiRicovero.Size = new System.Drawing.Size(1008, 24);
            this.labelTitoloDatiRicovero.TabIndex = 117;
            this.labelTitoloDatiRicovero.Text = "Dati ricovero";
            this.labelTitoloDatiRicovero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTitoloDatiRicovero.Visible = false;
            // 
            // panCertificato
            // 
            this.panCertificato.AutoSize = true;
            this.panCertificato.BackColor = System.Drawing.Color.White;
            this.panCertificato.Controls.Add(this.lblDichiaraChe);
            this.panCertificato.Controls.Add(this.noteCertificatoMedico);
            this.panCertificato.Controls.Add(this.chkCertificatoMedico);
            this.panCertificato.Controls.Add(this.txtRiferimentoTitoloGratuito);
            this.panCertificato.Controls.Add(this.labelConsapevoleSanzioni);
            this.panCertificato.Dock = System.Windows.Forms.DockStyle.Top;
            this.panCertificato.Location = new System.Drawing.Point(0, 0);
            this.panCertificato.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.panCertificato.Name = "panCertificato";
            this.panCertificato.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.panCertificato.Size = new System.Drawing.Size(1008, 130);
            this.panCertificato.TabIndex = 34;
            // 
            // lblDichiaraChe
            // 
            this.lblDichiaraChe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDichiaraChe.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblDichiaraChe.Location = new System.Drawing.Point(0, 93);
            this.lblDichiaraChe.Name = "lblDichiaraChe";
            this.lblDichiaraChe.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblDichiaraChe.Size = new System.Drawing.Size(1008, 32);
            this.lblDichiaraChe.TabIndex = 111;
            this.lblDichiaraChe.Text = "DICHIARA CHE";
            this.lblDichiaraChe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // noteCertificatoMedico
            // 
            this.noteCertificatoMedico.Dock = System.Windows.Forms.DockStyle.Top;
            this.noteCertificatoMedico.ForeColor = System.Drawing.SystemColors.ControlText;
            this.noteCertificatoMedico.Location = new System.Drawing.Point(0, 80);
            this.noteCertificatoMedico.Name = "noteCertificatoMedico";
            this.noteCertificatoMedico.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.noteCertificatoMedico.Size = new System.Drawing.Size(1008, 13);
            this.noteCertificatoMedico.TabIndex = 110;
            this.noteCertificatoMedico.Text = "(biffando questa casella il certificato è conservato agli atti del caf ed i campi successivi della dichiarazione vengono disabilitati)";
            this.noteCertificatoMedico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCertificatoMedico
            // 
            this.chkCertificatoMedico.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCertificatoMedico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCertificatoMedico.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCertificatoMedico.Location = new System.Drawing.Point(0, 37);
            this.chkCertificatoMedico.Name = "chkCertificatoMedico";
            this.chkCertificatoMedico.Padding = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.chkCertificatoMedico.Size = new System.Drawing.Size(1008, 43);
            this.chkCertificatoMedico.TabIndex = 109;
            this.chkCertificatoMedico.Text = "Consegnato certificato medico attestante la disabilità intellettivo o minorazione psichica, ai sensi dell'art. 1, comma 254, della legge 23 dicembre 1996 n. 662.";
            this.chkCertificatoMedico.CheckedChanged += new System.EventHandler(this.chkCertificatoMedico_CheckedChanged);
            // 
            // txtRiferimentoTitoloGratuito
            // 
            this.txtRiferimentoTitoloGratuito.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRiferimentoTitoloGratuito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRiferimentoTitoloGratuito.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRiferimentoTitoloGratuito.Location = new System.Drawing.Point(0, 21);
            this.txtRiferimentoTitoloGratuito.Name = "txtRiferimentoTitoloGratuito";
            this.txtRiferimentoTitoloGratuito.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.txtRiferimentoTitoloGratuito.Size = new System.Drawing.Size(1008, 16);
            this.txtRiferimentoTitoloGratuito.TabIndex = 108;
            this.txtRiferimentoTitoloGratuito.Text = "Con riferimento alla permanenza o meno del requisito del non ricovero in Istituto, a qualsiasi titolo";
            this.txtRiferimentoTitoloGratuito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRiferimentoTitoloGratuito.Click += new System.EventHandler(this.txtRiferimentoTitoloGratuito_Click);
            // 
            // labelConsapevoleSanzioni
            // 
            this.labelConsapevoleSanzioni.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConsapevoleSanzioni.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConsapevoleSanzioni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelConsapevoleSanzioni.Location = new System.Drawing.Point(0, 5);
            this.labelConsapevoleSanzioni.Name = "labelConsapevoleSanzioni";
            this.labelConsapevoleSanzioni.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.labelConsapevoleSanzioni.Size = new System.Drawing.Size(1008, 16);
            this.labelConsapevoleSanzioni.TabIndex = 107;
            this.labelConsapevoleSanzioni.Text = "Consapevole delle sanzioni penali ex art 76 DPR 445/2000 previste per le ipotesi di dichiarazioni false";
            this.labelConsapevoleSanzioni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelConsapevoleSanzioni.Visible = false;
            this.labelConsapevoleSanzioni.Click += new System.EventHandler(this.labelConsapevoleSanzioni_Click);
            // 
            // ucAnnoICRICCorrente
            // 
            this.ucAnnoICRICCorrente.Anno = 0;
            this.ucAnnoICRICCorrente.AnnoPeriodo = 0;
            this.ucAnnoICRICCorrente.AutoSize = true;
            this.ucAnnoICRICCorrente.DataRicoveroAnnoCorrenteDataAl = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucAnnoICRICCorrente.DataRicoveroAnnoCorrenteDataDal = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICRICCorrente.DicituraIntestazioneAnno = "● Anno 2013";
            this.ucAnnoICRICCorrente.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAnnoICRICCorrente.FlagAnno = 0;
            this.ucAnnoICRICCorrente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnnoICRICCorrente.IsNoRicovero = false;
            this.ucAnnoICRICCorrente.IsRicoveratoAnnoCorrente = false;
            this.ucAnnoICRICCorrente.IsStatoRicoveratoAnnoCorrente = false;
            this.ucAnnoICRICCorrente.IsStatoRicoveratoAnnoPrecedente = false;
            this.ucAnnoICRICCorrente.Location = new System.Drawing.Point(0, 266);
            this.ucAnnoICRICCorrente.Name = "ucAnnoICRICCorrente";
            this.ucAnnoICRICCorrente.NonRicoveratoATitoloGratuito = "Non e' ricoverato";
            this.ucAnnoICRICCorrente.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ucAnnoICRICCorrente.RicoveratoATitoloGratuito = "E' stato ricoverato";
            this.ucAnnoICRICCorrente.RicoveroATitoloGratuito = "E' ricoverato";
            this.ucAnnoICRICCorrente.Size = new System.Drawing.Size(1008, 242);
            this.ucAnnoICRICCorrente.SwitchAnno = 0;
            this.ucAnnoICRICCorrente.TabIndex = 119;
            // 
            // ucAnnoICRICPrecedente
            // 
            this.ucAnnoICRICPrecedente.Anno = 0;
            this.ucAnnoICRICPrecedente.AnnoPeriodo = 0;
            this.ucAnnoICRICPrecedente.AutoSize = true;
            this.ucAnnoICRICPrecedente.DataRicoveroAnnoCorrenteDataAl = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucAnnoICRICPrecedente.DataRicoveroAnnoCorrenteDataDal = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.ucAnnoICRICPrecedente.DicituraIntestazioneAnno = "● Anno 2013";
            this.ucAnnoICRICPrecedente.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAnnoICRICPrecedente.FlagAnno = 1;
            this.ucAnnoICRICPrecedente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAnnoICRICPrecedente.IsNoRicovero = false;
            this.ucAnnoICRICPrecedente.IsRicoveratoAnnoCorrente = false;
            this.ucAnnoICRICPrecedente.IsStatoRicoveratoAnnoCorrente = false;
            this.ucAnnoICRICPrecedente.IsStatoRicoveratoAnnoPrecedente = false;
            this.ucAnnoICRICPrecedente.Location = new System.Drawing.Point(0, 24);
            this.ucAnnoICRICPrecedente.Name = "ucAnnoICRICPrecedente";
            this.ucAnnoICRICPrecedente.NonRicoveratoATitoloGratuito = "Non e' stato ricoverato";
            this.ucAnnoICRICPrecedente.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ucAnnoICRICPrecedente.RicoveratoATitoloGratuito = "E' stato ricoverato";
            this.ucAnnoICRICPrecedente.RicoveroATitoloGratuito = "Ricoverato";
            this.ucAnnoICRICPrecedente.Size = new System.Drawing.Size(1008, 242);
            this.ucAnnoICRICPrecedente.SwitchAnno = 1;
            this.ucAnnoICRICPrecedente.TabIndex = 118;
            // 
            // ucICRIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucICRIC";
            this.Size = new System.Drawing.Size(1008, 724);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelDatiRicovero.ResumeLayout(false);
            this.panelDatiRicovero.PerformLayout();
            this.panCertificato.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelDatiRicovero;
        private System.Windows.Forms.Panel panCertificato;
        private System.Windows.Forms.Label lblDichiaraChe;
        private System.Windows.Forms.Label noteCertificatoMedico;
        private System.Windows.Forms.CheckBox chkCertificatoMedico;
        private System.Windows.Forms.Label txtRiferimentoTitoloGratuito;
        private System.Windows.Forms.Label labelConsapevoleSanzioni;
        private ucAnnoICRIC ucAnnoICRICCorrente;
        private ucAnnoICRIC ucAnnoICRICPrecedente;
        private System.Windows.Forms.Label labelTitoloDatiRicovero;
    }
}
