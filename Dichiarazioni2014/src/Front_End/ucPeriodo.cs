/*
 * A user control for one date range in a list owned by a ucElencoPeriodi container. Changing
 * either picker re-validates the range, shows a tick or error icon with a green or red caption,
 * and then asks the container to check overlaps across all periods. Ticking the checkbox marks the
 * period selected, recolours the row and notifies the container. ElencoPeriodiContenitore must be
 * assigned before the pickers or checkbox change, since the validation and selection paths read
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucPeriodo : UserControl
    {
        public ucPeriodo()
        {
            InitializeComponent();
        }

        // DATI PER SISTEMA/INTERSISTEMA
        public string Istituto { get; set; }
        public string Stato { get; set; }
        public string Comune { get; set; }
        public string CAP { get; set; }
        public string Provincia { get; set; }
        public string Indirizzo { get; set; }

        // DATI PER GENERICO
        public int Index { get; set; }
        public bool Selected { get; set; }
        public bool Escluso { get; set; }

        /// <summary>
        /// Exposes the picker control itself rather than a date, so callers read or set the date
        /// through .Value.
        /// </summary>
        public System.Windows.Forms.DateTimePicker DataDal
        {
            get { return this.dtpPeriodoDa; }
            set { this.dtpPeriodoDa = value; }
        }

        public System.Windows.Forms.DateTimePicker DataAl
        {
            get { return this.dtpPeriodoA; }
            set { this.dtpPeriodoA = value; }
        }

        /// <summary>
        /// Read from the container on every access, so changing the container's flag affects later
        /// validations of every period.
        /// </summary>
        public bool ConsentiSovrapposizioneDataInizioFine
        {
            get { return ElencoPeriodiContenitore.ConsentiSovrapposizioneDataInizioFine; }
        }

        /// <summary>
        /// Set by the owning list; the overlap flag, selection notices and error reporting all go
        /// through it.
        /// </summary>
        public ucElencoPeriodi ElencoPeriodiContenitore = null;

        public void SetDataOk( string dicitura )
        {
            // Index 0 is the tick icon and index 1 the error icon, in the order
            // InitializeComponent adds them to imageList.
            this.pcbInfoDataOk.Image = this.imageList.Images[0];
            this.pcbInfoDataOk.Visible = true;
            this.lblDicitura.Text = dicitura;
            this.lblDicitura.Visible = true;
            this.lblDicitura.ForeColor = Color.Green;
        }

        public void SetDataErr( string dicitura )
        {
            this.pcbInfoDataOk.Image = this.imageList.Images[1];
            this.pcbInfoDataOk.Visible = true;
            this.lblDicitura.Text = dicitura;
            this.lblDicitura.Visible = true;
            this.lblDicitura.ForeColor = Color.Red;
        }

        private void chkSeleziona_CheckedChanged( object sender, EventArgs e )
        {
            // Selected is updated before the container is notified, so the container sees the new
            // state when it handles the call.
            this.Selected = this.chkSeleziona.Checked;

          if(this.chkSeleziona.Checked)
          {
            this.BackColor = Color.RosyBrown;
            ElencoPeriodiContenitore.SelezionaPeriodo( this );
          }
          else
          {
            this.BackColor = Color.Gainsboro;
            ElencoPeriodiContenitore.DeselezionaPeriodo( this );
          }
        }

        public bool IntervalloValido
        {
            get
            {
                // When the container allows start and end to coincide, a one-day range (DataDal ==
                // DataAl) is valid; otherwise the start must be strictly earlier.
                // DateTimePicker.Value carries the time of day too, so only the date parts are
                // compared.
                if (ConsentiSovrapposizioneDataInizioFine && this.DataDal.Value.Date > this.DataAl.Value.Date || !ConsentiSovrapposizioneDataInizioFine && this.DataDal.Value.Date >= this.DataAl.Value.Date)
                {
                    // For example, 10 March to 9 March is rejected whatever the container's flag
                    // says.
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public void ControllaPeriodo()
        {
            // Any exception from validation or from the container's overlap check is swallowed
            // here, so a failure leaves the caption and icon as last set.
            try
            {
                    bool errore = false;
                    if (!this.IntervalloValido)
                    {
                        this.SetDataErr("Intervallo non valido");
                        errore = true;
                    }
                    else
                    {
                        this.SetDataOk("Intervallo valido");
                    }
                    // The overlap check runs even when this range is invalid, so the container
                    // re-evaluates the whole list after any edit.
                    this.ElencoPeriodiContenitore.CheckSovrapposizionePeriodi();

                    // This only ever sets the container's error flag to true; this method never
                    // resets it to false.
                    if (errore == true)
                        this.ElencoPeriodiContenitore.IsElencoPeriodiErrato = true;
            }
            catch { }
        }

        private void dtpPeriodoDa_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers call the same check, so editing either end re-validates the whole
            // range.
            this.ControllaPeriodo();
        }

        private void dtpPeriodoA_ValueChanged(object sender, EventArgs e)
        {
            this.ControllaPeriodo();
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // components owns imageList, so disposing it also releases the icon list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPeriodo));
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
            ((System.ComponentModel.ISupportInitialize)(this.pcbInfoDataOk)).BeginInit();
            this.panSelezionaTutto.SuspendLayout();
            this.panPeriodo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpPeriodoDa
            // 
            this.dtpPeriodoDa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoDa.Location = new System.Drawing.Point(36, 2);
            this.dtpPeriodoDa.Name = "dtpPeriodoDa";
            this.dtpPeriodoDa.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoDa.TabIndex = 0;
            this.dtpPeriodoDa.ValueChanged += new System.EventHandler(this.dtpPeriodoDa_ValueChanged);
            // 
            // dtpPeriodoA
            // 
            this.dtpPeriodoA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodoA.Location = new System.Drawing.Point(174, 2);
            this.dtpPeriodoA.Name = "dtpPeriodoA";
            this.dtpPeriodoA.Size = new System.Drawing.Size(110, 20);
            this.dtpPeriodoA.TabIndex = 1;
            this.dtpPeriodoA.ValueChanged += new System.EventHandler(this.dtpPeriodoA_ValueChanged);
            // 
            // lblPeriodoDa
            // 
            this.lblPeriodoDa.AutoSize = true;
            this.lblPeriodoDa.Location = new System.Drawing.Point(6, 6);
            this.lblPeriodoDa.Name = "lblPeriodoDa";
            this.lblPeriodoDa.Size = new System.Drawing.Size(28, 13);
            this.lblPeriodoDa.TabIndex = 2;
            this.lblPeriodoDa.Text = "DAL";
            // 
            // lblPeriodoA
            // 
            this.lblPeriodoA.AutoSize = true;
            this.lblPeriodoA.Location = new System.Drawing.Point(152, 6);
            this.lblPeriodoA.Name = "lblPeriodoA";
            this.lblPeriodoA.Size = new System.Drawing.Size(20, 13);
            this.lblPeriodoA.TabIndex = 3;
            this.lblPeriodoA.Text = "AL";
            // 
            // chkSeleziona
            // 
            this.chkSeleziona.AutoSize = true;
            this.chkSeleziona.Location = new System.Drawing.Point(4, 6);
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
            this.imageList.Images.SetKeyName( 0, "Alarm-Tick-icon.png" );
            this.imageList.Images.SetKeyName( 1, "Alarm-Error-icon.png" );
            // 
            // lblDicitura
            // 
            this.lblDicitura.AutoSize = true;
            this.lblDicitura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDicitura.ForeColor = System.Drawing.Color.Red;
            this.lblDicitura.Location = new System.Drawing.Point(305, 6);
            this.lblDicitura.Name = "lblDicitura";
            this.lblDicitura.Size = new System.Drawing.Size(35, 13);
            this.lblDicitura.TabIndex = 12;
            this.lblDicitura.Text = "Errore";
            this.lblDicitura.Visible = false;
            // 
            // pcbInfoDataOk
            // 
            this.pcbInfoDataOk.ErrorImage = null;
            this.pcbInfoDataOk.Image = global::Dichiarazioni2014.Properties.Resources.Alarm_Tick_icon;
            this.pcbInfoDataOk.InitialImage = null;
            this.pcbInfoDataOk.Location = new System.Drawing.Point(288, 4);
            this.pcbInfoDataOk.Name = "pcbInfoDataOk";
            this.pcbInfoDataOk.Size = new System.Drawing.Size(16, 16);
            this.pcbInfoDataOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pcbInfoDataOk.TabIndex = 10;
            this.pcbInfoDataOk.TabStop = false;
            this.pcbInfoDataOk.Visible = false;
            // 
            // panSelezionaTutto
            // 
            this.panSelezionaTutto.Controls.Add( this.chkSeleziona );
            this.panSelezionaTutto.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSelezionaTutto.Location = new System.Drawing.Point(0, 0);
            this.panSelezionaTutto.Name = "panSelezionaTutto";
            this.panSelezionaTutto.Size = new System.Drawing.Size(22, 27);
            this.panSelezionaTutto.TabIndex = 13;
            // 
            // panPeriodo
            // 
            this.panPeriodo.BackColor = System.Drawing.SystemColors.Control;
            this.panPeriodo.Controls.Add( this.dtpPeriodoDa );
            this.panPeriodo.Controls.Add( this.dtpPeriodoA );
            this.panPeriodo.Controls.Add( this.lblPeriodoA );
            this.panPeriodo.Controls.Add( this.lblDicitura );
            this.panPeriodo.Controls.Add( this.pcbInfoDataOk );
            this.panPeriodo.Controls.Add( this.lblPeriodoDa );
            this.panPeriodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPeriodo.Location = new System.Drawing.Point(22, 0);
            this.panPeriodo.Name = "panPeriodo";
            this.panPeriodo.Size = new System.Drawing.Size(418, 27);
            this.panPeriodo.TabIndex = 15;
            // 
            // ucPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add( this.panPeriodo );
            this.Controls.Add( this.panSelezionaTutto );
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.Name = "ucPeriodo";
            this.Size = new System.Drawing.Size(440, 27);
            ((System.ComponentModel.ISupportInitialize)(this.pcbInfoDataOk)).EndInit();
            this.panSelezionaTutto.ResumeLayout(false);
            this.panSelezionaTutto.PerformLayout();
            this.panPeriodo.ResumeLayout(false);
            this.panPeriodo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created and wired to their event handlers in InitializeComponent; DataDal and DataAl
        /// expose the two pickers.
        /// </summary>
        private DateTimePicker dtpPeriodoDa;
        private DateTimePicker dtpPeriodoA;
        private Label lblPeriodoDa;
        private Label lblPeriodoA;
        private PictureBox pcbInfoDataOk;
        private CheckBox chkSeleziona;
        private ImageList imageList;
        private Label lblDicitura;
        private Panel panSelezionaTutto;
        private Panel panPeriodo;
    }
}
