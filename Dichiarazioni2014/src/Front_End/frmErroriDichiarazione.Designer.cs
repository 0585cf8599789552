using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using Dichiarazioni2014.BusinesLogicLayer;
namespace Dichiarazioni2014.Front_End
{
    public class frmErroriDichiarazione : Form
    {
        TipiErrore tipologiaErrori;
        private ucIntestazioneForm ucIntestazioneForm1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listViewErrori;
        private System.Windows.Forms.ColumnHeader chMain;
        private System.Windows.Forms.Button btnEsci;
        public Hashtable ElencoMessaggi = null;
        /// <summary>
        /// Variabile di designer necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Dichiarazioni2014.BusinesEntityLayer.Stringone Stringone
        {
            get
            {
                return cx;
            }
            set
            {
                cx = value;
            }
        }

        public string HeaderRappresentanteLegale
        {
            get
            {
                return this.listViewErrori.Groups[1].Header;
            }
            set
            {
                this.listViewErrori.Groups[1].Header = value;
            }
        }

        private Dichiarazioni2014.BusinesEntityLayer.Stringone cx;
        public frmErroriDichiarazione()
        {
            InitializeComponent();
            tipologiaErrori = BusinesLogicLayer.TipiErrore.Bloccanti;
        }

        public BusinesLogicLayer.TipiErrore TipologiaErrori
        {
            get
            {
                return tipologiaErrori;
            }
            set
            {
                tipologiaErrori = value;
                if (tipologiaErrori == TipiErrore.Bloccanti)
                    this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.Remove_icon;
                else
                    this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.warning;
            }
        }

        public string GetTitoloGruppo(int i)
        {
            return GetViewGroup(i).Header;
        }
        
        public ListViewGroup GetViewGroup(int i)
        {
            if (i >= 0 && i <= 20)
            {
                return listViewErrori.Groups[0];
            }
            else if (i >= 21 && i <= 30)
            {
                return listViewErrori.Groups[1];
            }
            else if (i >= 31 && i <= 40)
            {
                return listViewErrori.Groups[2];
            }
            else if (i >= 41 && i <= 50)
            {
                return listViewErrori.Groups[3];
            }
            else if (i >= 51 && i <= 60)
            {
                return listViewErrori.Groups[4];
            }
            else if (i >= 61 && i <= 70)
            {
                return listViewErrori.Groups[5];
            }
            //ATTENZIONE IL GRUPPO 71 è IL 6!!!CONTINUARE DI 10 in 10 
            else if (i >= 71 && i <= 80)
            {
                return listViewErrori.Groups[6];
            }
            else if (i >= 81 && i <= 90)
            {
                return listViewErrori.Groups[7];
            }
            else if (i >= 91 && i <= 100)
            {
                return listViewErrori.Groups[8];
            }
            else if (i >= 101 && i <= 110)
            {
                return listViewErrori.Groups[9];
            }
            else if (i >= 111 && i <= 120)
            {
                return listViewErrori.Groups[10];
            }
            else if (i >= 121 && i <= 130)
            {
                return listViewErrori.Groups[11];
            }
            else if (i >= 131 && i <= 170)
            {
                return listViewErrori.Groups[12];
            }

            else if (i >= 171 && i <= 210)
            {
                return listViewErrori.Groups[13];
            }
            else if (i >= 211 && i <= 250)
            {
                return listViewErrori.Groups[14];
            }
            else if (i >= 301 && i <= 350)
            {
                return listViewErrori.Groups[15];
            }
            else if (i >= 351 && i <= 10000)
            {
                return listViewErrori.Groups[16];
            }
            else
                return listViewErrori.Groups[17];
        }

        private void frmErroriDichiarazione_Load(object sender, EventArgs e)
        {
            for (int i = 0; i <= 351; i++)
            {
                if (ElencoMessaggi.Contains(i))
                {
                    ListViewGroup lwg = GetViewGroup(i);
                    ListViewItem lwi = new ListViewItem();
                    lwi.Name = "lstViewItem" + i.ToString();
                    if (lwg.Name == "lgValidazioneXSD")
                    {
                        for (int ii = 0; ii <= 1000; ii++)
                        {
                            if (ElencoMessaggi.Contains(351 + ii))
                            {
                                lwi = new ListViewItem();
                                lwi.Text = ElencoMessaggi[351 + ii].ToString();
                                lwi.Group = lwg;
                                listViewErrori.Items.Add(lwi);
                            }
                            else
                                return;
                        }

                    }
                    else
                    {
                        lwi.Text = ElencoMessaggi[i].ToString();
                        lwi.Group = lwg;
                        listViewErrori.Items.Add(lwi);
                    }
                }
            }
        }

        private void frmErroriDichiarazione_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void frmErroriDichiarazione_Resize(object sender, EventArgs e)
        {
            this.chMain.Width = listViewErrori.Width - 10;
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region codice designer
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
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Anagrafica", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Dati rappresentante legale", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Dati residenza rappresentante legale", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Contatti rappresentante legale", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Dati documento di riconoscimento rappresentante legale", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("Dati altro genitore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup7 = new System.Windows.Forms.ListViewGroup("Dati residenza altro genitore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup8 = new System.Windows.Forms.ListViewGroup("Contatti altro genitore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup9 = new System.Windows.Forms.ListViewGroup("Dati documento di riconoscimento altro genitore", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup10 = new System.Windows.Forms.ListViewGroup("Decreto nomina", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup11 = new System.Windows.Forms.ListViewGroup("Residenza dichiarante", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup12 = new System.Windows.Forms.ListViewGroup("Contatti dichiarante", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup13 = new System.Windows.Forms.ListViewGroup("Modello ICLAV", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup14 = new System.Windows.Forms.ListViewGroup("Modello ICRIC", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup15 = new System.Windows.Forms.ListViewGroup("Dati frequenza", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup16 = new System.Windows.Forms.ListViewGroup("Modello ACC AS/PS", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup17 = new System.Windows.Forms.ListViewGroup("Validazione XML", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup18 = new System.Windows.Forms.ListViewGroup("Altro", System.Windows.Forms.HorizontalAlignment.Left);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEsci = new System.Windows.Forms.Button();
            this.listViewErrori = new System.Windows.Forms.ListView();
            this.chMain = new System.Windows.Forms.ColumnHeader();
            this.ucIntestazioneForm1 = new Dichiarazioni2014.Front_End.ucIntestazioneForm();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEsci);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 533);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1175, 65);
            this.panel1.TabIndex = 2;
            // 
            // btnEsci
            // 
            this.btnEsci.Anchor = System.Windows.Forms.AnchorStyles.None;            
            this.btnEsci.Image = global::Dichiarazioni2014.Properties.Resources.Undo_icon;
            this.btnEsci.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEsci.Location = new System.Drawing.Point(537, 11);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new System.Drawing.Size(147, 43);
            this.btnEsci.TabIndex = 4;
            this.btnEsci.Text = "Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // listViewErrori
            // 
            this.listViewErrori.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMain});
            this.listViewErrori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewErrori.GridLines = true;
            listViewGroup1.Header = "Anagrafica";
            listViewGroup1.Name = "lgAnagrafica";
            listViewGroup1.Tag = "ANA";
            listViewGroup2.Header = "Dati rappresentante legale";
            listViewGroup2.Name = "lgRapLegale";
            listViewGroup3.Header = "Dati residenza rappresentante legale";
            listViewGroup3.Name = "lgDatiResidenzaRL";
            listViewGroup4.Header = "Contatti rappresentante legale";
            listViewGroup4.Name = "lgContattiRL";
            listViewGroup5.Header = "Dati documento di riconoscimento rappresentante legale";
            listViewGroup5.Name = "lgDocumentoRL";
            listViewGroup6.Header = "Dati altro genitore";
            listViewGroup6.Name = "lgSecondoGenitore";
            listViewGroup7.Header = "Dati residenza altro genitore";
            listViewGroup7.Name = "lgDatiResidenzaSG";
            listViewGroup8.Header = "Contatti altro genitore";
            listViewGroup8.Name = "lgContattiSG";
            listViewGroup9.Header = "Dati documento di riconoscimento altro genitore";
            listViewGroup9.Name = "lgDocumentoSG";
            listViewGroup10.Header = "Decreto nomina";
            listViewGroup10.Name = "lgDecretoNomina";
            listViewGroup11.Header = "Residenza dichiarante";
            listViewGroup11.Name = "lgResidenzaDichiarante";
            listViewGroup12.Header = "Contatti dichiarante";
            listViewGroup12.Name = "lgContattiDichiarante";
            listViewGroup13.Header = "Modello ICLAV";
            listViewGroup13.Name = "lgModIclav";
            listViewGroup14.Header = "Modello ICRIC";
            listViewGroup14.Name = "lgModIcric";
            listViewGroup15.Header = "Dati frequenza";
            listViewGroup15.Name = "lgDatiFrequenza";
            listViewGroup16.Header = "Modello ACC AS/PS";
            listViewGroup16.Name = "lgModelloAcc";
            listViewGroup17.Header = "Validazione XML";
            listViewGroup17.Name = "lgValidazioneXSD";
            listViewGroup18.Header = "Altro";
            listViewGroup18.Name = "lgAltro";
            this.listViewErrori.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3,
            listViewGroup4,
            listViewGroup5,
            listViewGroup6,
            listViewGroup7,
            listViewGroup8,
            listViewGroup9,
            listViewGroup10,
            listViewGroup11,
            listViewGroup12,
            listViewGroup13,
            listViewGroup14,
            listViewGroup15,
            listViewGroup16,
            listViewGroup17,
            listViewGroup18});
            this.listViewErrori.Location = new System.Drawing.Point(0, 40);
            this.listViewErrori.Name = "listViewErrori";
            this.listViewErrori.Size = new System.Drawing.Size(1175, 493);
            this.listViewErrori.TabIndex = 3;
            this.listViewErrori.UseCompatibleStateImageBehavior = false;
            this.listViewErrori.View = System.Windows.Forms.View.Details;
            // 
            // chMain
            // 
            this.chMain.Text = "";
            this.chMain.Width = 989;
            // 
            // ucIntestazioneForm1
            // 
            this.ucIntestazioneForm1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucIntestazioneForm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntestazioneForm1.ImaggineTitolo = global::Dichiarazioni2014.Properties.Resources.Remove_icon;
            this.ucIntestazioneForm1.Intestazione = "Lista errori";
            this.ucIntestazioneForm1.IsHelpVisibile = false;
            this.ucIntestazioneForm1.Location = new System.Drawing.Point(0, 0);
            this.ucIntestazioneForm1.Name = "ucIntestazioneForm1";
            this.ucIntestazioneForm1.Size = new System.Drawing.Size(1175, 40);
            this.ucIntestazioneForm1.TabIndex = 0;
            // 
            // frmErroriDichiarazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 598);
            this.Controls.Add(this.listViewErrori);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucIntestazioneForm1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmErroriDichiarazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmErroriDichiarazione_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmErroriDichiarazione_FormClosed);
            this.Resize += new System.EventHandler(this.frmErroriDichiarazione_Resize);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
