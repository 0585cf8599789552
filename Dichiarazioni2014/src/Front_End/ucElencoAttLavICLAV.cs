using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// List of ICLAV work periods with their taxable amount (rows are ucAttLavICLAV2014), kept in
    /// ListaImponibiliPeriodi under the keys 0..n-1 in display order.
    /// </summary>
    public partial class ucElencoAttLavICLAV : UserControl
    {
        #region Variabili Private
        private Hashtable listaImponibiliPeriodi = new Hashtable();
        private ArrayList periodiSelezionati = new ArrayList();
        /// <summary>
        /// May stay null: ucAnnoICLAV hands it over before its own ControlloPadre is set.
        /// </summary>
        public ucICLAV ControlloPadre = null;
        #endregion

        #region Costruttori
        public ucElencoAttLavICLAV()
        {
            InitializeComponent();
        }
        #endregion

        #region Esposizione Proprietà
        /// <summary>
        /// 1 for the previous year, 0 for the current one: new rows cover the campaign year minus
        /// FlagAnno.
        /// </summary>
        public int FlagAnno { get; set; }

        public bool IsElencoPeriodiErrato { get; set; }

        public bool PeriodoConIstituzione { get; set; }

        /// <summary>
        /// A work period must end after the day it starts, and two periods may not share a day.
        /// </summary>
        public bool ConsentiSovrapposizioneDataInizioFine
        {
            get { return false; }
        }

        public Hashtable ListaImponibiliPeriodi
        {
            get { return listaImponibiliPeriodi; }
        }
        #endregion

        #region Metodi Pubblici
        public void AddPeriodo(decimal importo, DateTime dal, DateTime al)
        {
            ucAttLavICLAV2014 periodo = new ucAttLavICLAV2014();
            periodo.Name = ucElencoPeriodi.NuovoNomeRiga("ucAttLavICLAV2014");
            // Set before the dates change, as the pickers' ValueChanged reaches the container.
            periodo.ElencoPeriodiContenitore = this;
            listaImponibiliPeriodi.Add(listaImponibiliPeriodi.Count, periodo);
            flpPeriodi.Controls.Add(periodo);
            periodo.Importo = importo;
            periodo.DataDal.Value = dal;
            periodo.DataAl.Value = al;
            periodo.ControllaIntervallo();
        }

        /// <summary>
        /// Marks each row invalid, overlapping or valid and sets IsElencoPeriodiErrato, then lets
        /// the ICLAV control check the periods of all its lists.
        /// </summary>
        public void CheckSovrapposizionePeriodi()
        {
            ucAttLavICLAV2014[] periodi = flpPeriodi.Controls.Cast<ucAttLavICLAV2014>().ToArray();
            string[] esiti = ucElencoPeriodi.ControllaPeriodi(periodi.Select(p => p.DataDal).ToArray(), periodi.Select(p => p.DataAl).ToArray(),
                periodi.Select(p => p.IntervalloValido).ToArray(), ConsentiSovrapposizioneDataInizioFine);
            IsElencoPeriodiErrato = false;
            for (int i = 0; i < periodi.Length; i++)
            {
                if (esiti[i] == null)
                    periodi[i].SetDataOk("Intervallo valido");
                else
                {
                    periodi[i].SetDataErr(esiti[i]);
                    IsElencoPeriodiErrato = true;
                }
            }
            if (ControlloPadre != null)
                ControlloPadre.CheckSovrapposizionePeriodi();
        }

        public void SelezionaPeriodo(ucAttLavICLAV2014 periodo)
        {
            periodiSelezionati.Add(periodo);
            btnRimuoviPeriodi.Enabled = true;
        }

        public void DeselezionaPeriodo(ucAttLavICLAV2014 periodo)
        {
            periodiSelezionati.Remove(periodo);
            btnRimuoviPeriodi.Enabled = periodiSelezionati.Count > 0;
        }
        #endregion

        #region Eventi
        private void btnAggiungiPeriodo_Click(object sender, EventArgs e)
        {
            DateTime[] periodo = ucElencoPeriodi.PeriodoAnno(Convert.ToInt32(global::Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna) - FlagAnno);
            AddPeriodo(0, periodo[0], periodo[1]);
        }

        private void btnRimuoviPeriodi_Click(object sender, EventArgs e)
        {
            ucElencoPeriodi.RimuoviSelezionati(periodiSelezionati, flpPeriodi, listaImponibiliPeriodi);
            btnRimuoviPeriodi.Enabled = false;
            CheckSovrapposizionePeriodi();
        }
        #endregion
    }
}
