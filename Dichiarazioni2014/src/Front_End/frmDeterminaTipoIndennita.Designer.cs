using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dichiarazioni2014.Properties;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.Front_End
{
    public class frmDeterminaTipoIndennita : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public int tipoIndennita = 0;

        public Stringone Stringone = null;

        public frmDeterminaTipoIndennita(){
            InitializeComponent();
            cmbTipoIndennita.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing){
            if (disposing && (components != null)){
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
            this.panTipoIndennita = new System.Windows.Forms.Panel();
            this.lblTipoIndennita = new System.Windows.Forms.Label();
            this.cmbTipoIndennita = new System.Windows.Forms.ComboBox();
            this.panFunzioni = new System.Windows.Forms.Panel();
            this.btnConferma = new System.Windows.Forms.Button();
            this.ucIntestazioneForm1 = new ucIntestazioneForm();
            this.panTipoIndennita.SuspendLayout();
            this.panFunzioni.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTipoIndennita
            // 
            this.panTipoIndennita.Controls.Add(this.lblTipoIndennita);
            this.panTipoIndennita.Controls.Add(this.cmbTipoIndennita);
            this.panTipoIndennita.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTipoIndennita.Location = new System.Drawing.Point(0, 40);
            this.panTipoIndennita.Name = "panTipoIndennita";
            this.panTipoIndennita.Size = new System.Drawing.Size(525, 52);
            this.panTipoIndennita.TabIndex = 1;
            // 
            // lblTipoIndennita
            // 
            this.lblTipoIndennita.AutoSize = true;
            this.lblTipoIndennita.Location = new System.Drawing.Point(14, 17);
            this.lblTipoIndennita.Name = "lblTipoIndennita";
            this.lblTipoIndennita.Size = new System.Drawing.Size(87, 13);
            this.lblTipoIndennita.TabIndex = 1;
            this.lblTipoIndennita.Text = "Tipo indennita";
            // 
            // cmbTipoIndennita
            // 
            this.cmbTipoIndennita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoIndennita.FormattingEnabled = true;
            this.cmbTipoIndennita.Items.AddRange(new object[] {
            "INDENNITA\' DI ACCOMPAGNAMENTO",
            "INDENNITA\' DI FREQUENZA"});
            this.cmbTipoIndennita.Location = new System.Drawing.Point(107, 14);
            this.cmbTipoIndennita.Name = "cmbTipoIndennita";
            this.cmbTipoIndennita.Size = new System.Drawing.Size(409, 21);
            this.cmbTipoIndennita.TabIndex = 0;
            // 
            // panFunzioni
            // 
            this.panFunzioni.Controls.Add(this.btnConferma);
            this.panFunzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panFunzioni.Location = new System.Drawing.Point(0, 92);
            this.panFunzioni.Name = "panFunzioni";
            this.panFunzioni.Size = new System.Drawing.Size(525, 59);
            this.panFunzioni.TabIndex = 6;
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConferma.Image = global::Dichiarazioni2014.Properties.Resources.Check_icon;
            this.btnConferma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferma.Location = new System.Drawing.Point(358, 6);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(153, 45);
            this.btnConferma.TabIndex = 0;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.New_icon;
            this.ucIntestazioneForm1.Intestazione = "Determina tipo indennita per modello ICRIC";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(525, 40);
            this.ucIntestazioneForm1.TabIndex = 0;
            // 
            // frmDeterminaTipoIndennita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 151);
            this.Controls.Add(this.panFunzioni);
            this.Controls.Add(this.panTipoIndennita);
            this.Controls.Add(this.ucIntestazioneForm1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmDeterminaTipoIndennita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panTipoIndennita.ResumeLayout(false);
            this.panTipoIndennita.PerformLayout();
            this.panFunzioni.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        private System.Windows.Forms.Panel panTipoIndennita;
        private System.Windows.Forms.Panel panFunzioni;
        private System.Windows.Forms.Button btnConferma;
        private ucIntestazioneForm ucIntestazioneForm1;
        private Label lblTipoIndennita;
        private ComboBox cmbTipoIndennita;
        #endregion

        private void btnAnnulla_Click(object sender, EventArgs e){
            this.Close();
        }

        private void btnConferma_Click(object sender, EventArgs e){
            this.tipoIndennita = cmbTipoIndennita.SelectedIndex + 1;
            this.Close();
        }
    }
}
