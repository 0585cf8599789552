/*
 * Shows one period row in a list: an amount in euros, a start date and an end date, a selection
 * checkbox, and a status icon with a message. The row depends on the ucElencoAttLavICLAV list held
 * in ElencoPeriodiContenitore. That list decides whether start and end may fall on the same day,
 * and it is told when the row is selected or deselected. Changing either date runs
 * ControllaIntervallo, which marks the row valid or invalid, asks the list to check every row for
 * overlaps, and flags the list as wrong when this row's own interval is invalid.
 */
namespace Dichiarazioni2014.Front_End
{
    using Dichiarazioni2014.DataAccessLayer;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ucAttLavICLAV2014 : UserControl
    {
        private DateTimePicker dtpPeriodoDa;
        private DateTimePicker dtpPeriodoA;
        private Label lblPeriodoDa;
        private Label lblPeriodoA;
        private PictureBox pcbInfoDataOk;
        private CheckBox chkSeleziona;
        private IContainer components = null;
        /// <summary>
        /// The owning list must set this before the user toggles the checkbox, because the checkbox
        /// handler calls it with no null check.
        /// </summary>
        public ucElencoAttLavICLAV ElencoPeriodiContenitore = null;
        private ImageList imageList;
        private Label lblDicitura;
        private Panel panSelezionaTutto;
        private Panel panPeriodo;
        private Label labeleuro;
        private ucTextBoxDecimali ucTextBoxImporto;
        private int index;
        private bool selected;
        private bool escluso;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAttLavICLAV2014));
            this.dtpPeriodoDa = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodoA = new System.Windows.Forms.DateTimePicker();
            this.lblPeriodoDa = new System.Windows.Forms.Label();
            this.lblPeriodoA = new System.Windows.Forms.Label();
            this.chkSeleziona = new System.Windows.Forms.CheckBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lblDicitura = new System.Windows.Forms.Label();
            this.pcbInfoDataOk = new System.Windows.Forms.PictureBox();
            this.panSelezionaTutto = new System.Windows.Forms.Panel();
            this.panPeriodo = new System.Windows.Forms.Panel();
            this.ucTextBoxImporto = new Dichiarazioni2014.Front_End.ucTextBoxDecimali();
            this.labeleuro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbInfoDataOk)).BeginInit();
            this.panSelezionaTutto.SuspendLayout();
            this.panPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpPeriodoDa
            // 
            this.dtpPeriodoDa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoDa.Location = new System.Drawing.Point(196, 2);
            this.dtpPeriodoDa.Name = "dtpPeriodoDa";
            this.dtpPeriodoDa.Size = new System.Drawing.Size(128, 21);
            this.dtpPeriodoDa.TabIndex = 0;
            this.dtpPeriodoDa.ValueChanged += new System.EventHandler(this.dtpPeriodoDa_ValueChanged);
            // 
            // dtpPeriodoA
            // 
            this.dtpPeriodoA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoA.Location = new System.Drawing.Point(357, 2);
            this.dtpPeriodoA.Name = "dtpPeriodoA";
            this.dtpPeriodoA.Size = new System.Drawing.Size(128, 21);
            this.dtpPeriodoA.TabIndex = 1;
            this.dtpPeriodoA.ValueChanged += new System.EventHandler(this.dtpPeriodoA_ValueChanged);
            // 
            // lblPeriodoDa
            // 
            this.lblPeriodoDa.AutoSize = true;
            this.lblPeriodoDa.Location = new System.Drawing.Point(161, 6);
            this.lblPeriodoDa.Name = "lblPeriodoDa";
            this.lblPeriodoDa.Size = new System.Drawing.Size(24, 13);
            this.lblPeriodoDa.TabIndex = 2;
            this.lblPeriodoDa.Text = "dal";
            // 
            // lblPeriodoA
            // 
            this.lblPeriodoA.AutoSize = true;
            this.lblPeriodoA.Location = new System.Drawing.Point(331, 6);
            this.lblPeriodoA.Name = "lblPeriodoA";
            this.lblPeriodoA.Size = new System.Drawing.Size(17, 13);
            this.lblPeriodoA.TabIndex = 3;
            this.lblPeriodoA.Text = "al";
            // 
            // chkSeleziona
            // 
            this.chkSeleziona.AutoSize = true;
            this.chkSeleziona.Location = new System.Drawing.Point(5, 6);
            this.chkSeleziona.Name = "chkSeleziona";
            this.chkSeleziona.Size = new System.Drawing.Size(15, 14);
            this.chkSeleziona.TabIndex = 11;
            this.chkSeleziona.UseVisualStyleBackColor = true;
            this.chkSeleziona.CheckedChanged += new System.EventHandler(this.chkSeleziona_CheckedChanged);
            // 
            // imageList
            // 
            this.imageList.Images.AddRange(new System.Drawing.Image[] { global::Dichiarazioni2014.Properties.Resources.Alarm_Tick_icon, global::Dichiarazioni2014.Properties.Resources.Alarm_Error_icon });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Alarm-Tick-icon.png");
            this.imageList.Images.SetKeyName(1, "Alarm-Error-icon.png");
            // 
            // lblDicitura
            // 
            this.lblDicitura.AutoSize = true;
            this.lblDicitura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDicitura.ForeColor = System.Drawing.Color.Red;
            this.lblDicitura.Location = new System.Drawing.Point(510, 6);
            this.lblDicitura.Name = "lblDicitura";
            this.lblDicitura.Size = new System.Drawing.Size(43, 13);
            this.lblDicitura.TabIndex = 12;
            this.lblDicitura.Text = "Errore";
            this.lblDicitura.Visible = false;
            // 
            // pcbInfoDataOk
            // 
            this.pcbInfoDataOk.ErrorImage = null;
            this.pcbInfoDataOk.Image = global::Dichiarazioni2014.Properties.Resources.Alarm_Tick_icon;
            this.pcbInfoDataOk.InitialImage = null;
            this.pcbInfoDataOk.Location = new System.Drawing.Point(490, 4);
            this.pcbInfoDataOk.Name = "pcbInfoDataOk";
            this.pcbInfoDataOk.Size = new System.Drawing.Size(16, 16);
            this.pcbInfoDataOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pcbInfoDataOk.TabIndex = 10;
            this.pcbInfoDataOk.TabStop = false;
            this.pcbInfoDataOk.Visible = false;
            // 
            // panSelezionaTutto
            // 
            this.panSelezionaTutto.Controls.Add(this.chkSeleziona);
            this.panSelezionaTutto.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSelezionaTutto.Location = new System.Drawing.Point(0, 0);
            this.panSelezionaTutto.Name = "panSelezionaTutto";
            this.panSelezionaTutto.Size = new System.Drawing.Size(26, 25);
            this.panSelezionaTutto.TabIndex = 13;
            // 
            // panPeriodo
            // 
            this.panPeriodo.BackColor = System.Drawing.SystemColors.Control;
            this.panPeriodo.Controls.Add(this.ucTextBoxImporto);
            this.panPeriodo.Controls.Add(this.labeleuro);
            this.panPeriodo.Controls.Add(this.dtpPeriodoDa);
            this.panPeriodo.Controls.Add(this.dtpPeriodoA);
            this.panPeriodo.Controls.Add(this.lblPeriodoA);
            this.panPeriodo.Controls.Add(this.lblDicitura);
            this.panPeriodo.Controls.Add(this.pcbInfoDataOk);
            this.panPeriodo.Controls.Add(this.lblPeriodoDa);
            this.panPeriodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPeriodo.Location = new System.Drawing.Point(26, 0);
            this.panPeriodo.Name = "panPeriodo";
            this.panPeriodo.Size = new System.Drawing.Size(982, 25);
            this.panPeriodo.TabIndex = 15;
            // 
            // ucTextBoxImporto
            // 
            this.ucTextBoxImporto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTextBoxImporto.Imponibile = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.ucTextBoxImporto.Location = new System.Drawing.Point(38, 2);
            this.ucTextBoxImporto.Name = "ucTextBoxImporto";
            this.ucTextBoxImporto.Size = new System.Drawing.Size(107, 21);
            this.ucTextBoxImporto.TabIndex = 15;
            // 
            // labeleuro
            // 
            this.labeleuro.AutoSize = true;
            this.labeleuro.Location = new System.Drawing.Point(16, 6);
            this.labeleuro.Name = "labeleuro";
            this.labeleuro.Size = new System.Drawing.Size(14, 13);
            this.labeleuro.TabIndex = 14;
            this.labeleuro.Text = "€";
            // 
            // ucAttLavICLAV2014
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panPeriodo);
            this.Controls.Add(this.panSelezionaTutto);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucAttLavICLAV2012";
            this.Size = new System.Drawing.Size(1008, 25);
            ((System.ComponentModel.ISupportInitialize)(this.pcbInfoDataOk)).EndInit();
            this.panSelezionaTutto.ResumeLayout(false);
            this.panSelezionaTutto.PerformLayout();
            this.panPeriodo.ResumeLayout(false);
            this.panPeriodo.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Only InitializeComponent runs here, so ElencoPeriodiContenitore is still null after
        /// construction.
        /// </summary>
        public ucAttLavICLAV2014()
        {
            this.InitializeComponent();
        }

        public bool ConsentiSovrapposizioneDataInizioFine
        {
            get
            {
                // Throws NullReferenceException while ElencoPeriodiContenitore is unassigned.
                return ElencoPeriodiContenitore.ConsentiSovrapposizioneDataInizioFine;
            }
        }
        /// <summary>
        /// Holds no value of its own; reads and writes go straight to the decimal text box.
        /// </summary>
        public decimal Importo
        {
            get { return this.ucTextBoxImporto.Imponibile; }
            set { this.ucTextBoxImporto.Imponibile = value; }
        }

        /// <summary>
        /// Only stored here; nothing in this control reads Index or Escluso.
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        /// <summary>
        /// chkSeleziona_CheckedChanged keeps this in step with the checkbox. Setting it directly
        /// does not tick the box, change the colour or notify the list.
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                this.selected = value;
            }
        }

        public bool Escluso
        {
            get
            {
                return this.escluso;
            }
            set
            {
                this.escluso = value;
            }
        }

        /// <summary>
        /// The setter swaps only the field. The picker placed in panPeriodo and wired to
        /// dtpPeriodoDa_ValueChanged stays the one on screen, while IntervalloValido would then
        /// read the new picker.
        /// </summary>
        public DateTimePicker DataDal
        {
            get
            {
                return this.dtpPeriodoDa;
            }
            set
            {
                this.dtpPeriodoDa = value;
            }
        }
        public DateTimePicker DataAl
        {
            get
            {
                return this.dtpPeriodoA;
            }
            set
            {
                this.dtpPeriodoA = value;
            }
        }

        /// <summary>
        /// Index 0 of imageList is the tick icon and index 1 the error icon, in the order
        /// InitializeComponent loads them. This method and SetDataErr reuse the same picture box
        /// and label, differing only in image and text colour.
        /// </summary>
        public void SetDataOk(string dicitura)
        {
            this.pcbInfoDataOk.Image = this.imageList.Images[0];
            this.pcbInfoDataOk.Visible = true;
            this.lblDicitura.Text = dicitura;
            this.lblDicitura.Visible = true;

            this.lblDicitura.ForeColor = Color.Green;
        }
        public void SetDataErr(string dicitura)
        {
            this.pcbInfoDataOk.Image = this.imageList.Images[1];
            this.pcbInfoDataOk.Visible = true;
            this.lblDicitura.Text = dicitura;
            this.lblDicitura.Visible = true;

            this.lblDicitura.ForeColor = Color.Red;

        }

        /// <summary>
        /// Colours the whole row and reports it to the list, so the list can track which rows are
        /// selected.
        /// </summary>
        private void chkSeleziona_CheckedChanged(object sender, EventArgs e)
        {
            Selected = chkSeleziona.Checked;
            if (chkSeleziona.Checked)
            {
                this.BackColor = Color.RosyBrown;
                ElencoPeriodiContenitore.SelezionaPeriodo(this);
            }
            else
            {
                this.BackColor = Color.Gainsboro;
                ElencoPeriodiContenitore.DeselezionaPeriodo(this);
            }
        }

        public bool IntervalloValido
        {
            get
            {
                // With overlap allowed, a period may start and end on the same day; otherwise the
                // start must be strictly before the end. Example: 1 March to 1 March is valid only
                // when overlap is allowed. Only the date parts are compared, as the pickers also
                // keep a time of day.
                if ((ConsentiSovrapposizioneDataInizioFine && DataDal.Value.Date > DataAl.Value.Date)
                    || (!ConsentiSovrapposizioneDataInizioFine && DataDal.Value.Date >= DataAl.Value.Date))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public void ControllaIntervallo()
        {
            // Controlla Validità Data, se valida scrive dicitura e oggetto di conferma sulla user control
            // rianutilizza dicitura e stesso oggetto per errore sulla data

            try
            {
                // Any exception is swallowed, for example the one from
                // ConsentiSovrapposizioneDataInizioFine when no list is assigned. The icon and
                // message then stay as last set.
                bool fErroreElencoPeriodi = false;
                if (!IntervalloValido)
                {
                    SetDataErr("Intervallo non valido");
                    fErroreElencoPeriodi = true;


                }
                else
                {
                    SetDataOk("Intervallo valido");

                }
                // The list runs its check across all rows only after this row's own status has
                // been shown.
                ElencoPeriodiContenitore.CheckSovrapposizionePeriodi();
                // This is set after the overlap check, so the list ends up flagged whenever this
                // row is invalid, whatever the check left in the flag. A valid row never clears
                // the flag here.
                if (fErroreElencoPeriodi)
                   ElencoPeriodiContenitore.IsElencoPeriodiErrato = true;

            }
            catch
            { }
        }
        /// <summary>
        /// Both pickers run the same check, so changing either end revalidates this row and the
        /// overlaps in the list.
        /// </summary>
        private void dtpPeriodoDa_ValueChanged(object sender, EventArgs e)
        {
            ControllaIntervallo();
        }

        private void dtpPeriodoA_ValueChanged(object sender, EventArgs e)
        {
            ControllaIntervallo();
        }
    }
}
