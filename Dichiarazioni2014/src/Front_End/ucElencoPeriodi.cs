using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// List of DAL/AL periods (rows are ucPeriodo). ListaPeriodi keeps the rows under the keys
    /// 0..n-1 in display order: consumers read keys 0..99 and skip the missing ones.
    /// </summary>
    public partial class ucElencoPeriodi : UserControl, IElencoperiodi
    {
        #region Variabili Private
        /// <summary>
        /// Shared by every list, so each row gets a Name unique across lists: ucACCASPS merges the
        /// rows of several institutes and skips pairs with the same Name.
        /// </summary>
        private static int contatoreRighe = 0;
        private Hashtable listaPeriodi = new Hashtable();
        private ArrayList periodiSelezionati = new ArrayList();
        private DateTime dataLimiteInferiore = DateTimePicker.MinimumDateTime;
        private DateTime dataLimiteSuperiore = DateTimePicker.MaximumDateTime;
        #endregion

        public enum TipiDateLimite
        {
            /// <summary>
            /// The rows' pickers are limited exactly to DataLimiteInferiore..DataLimiteSuperiore.
            /// </summary>
            ValorePreciso
        }

        #region Costruttori
        public ucElencoPeriodi()
        {
            InitializeComponent();
        }
        #endregion

        #region Esposizione Proprietà
        /// <summary>
        /// Year proposed for the new rows (1/1 - 31/12). Changing it leaves the existing rows as
        /// they are, since ucICRIC sets it again after the data has been loaded.
        /// </summary>
        public int Anno { get; set; }

        public bool ConsentiSovrapposizioneDataInizioFine { get; set; }

        /// <summary>
        /// Applied to the rows added after the change.
        /// </summary>
        public DateTime DataLimiteInferiore
        {
            get { return dataLimiteInferiore; }
            set { dataLimiteInferiore = value; }
        }

        public DateTime DataLimiteSuperiore
        {
            get { return dataLimiteSuperiore; }
            set { dataLimiteSuperiore = value; }
        }

        public TipiDateLimite TipoDataLimite { get; set; }

        /// <summary>
        /// Result of the last CheckSovrapposizionePeriodi; the rows also raise it.
        /// </summary>
        public bool IsElencoPeriodiErrato { get; set; }

        public bool PeriodoConIstituzione { get; set; }

        public Hashtable ListaPeriodi
        {
            get { return listaPeriodi; }
        }
        #endregion

        #region Metodi Pubblici
        public void AddPeriodo(DateTime dal, DateTime al)
        {
            ucPeriodo periodo = new ucPeriodo();
            periodo.Name = NuovoNomeRiga("ucPeriodo");
            // The container must be set before the dates change: the pickers' ValueChanged
            // reaches it through ControllaPeriodo.
            periodo.ElencoPeriodiContenitore = this;
            listaPeriodi.Add(listaPeriodi.Count, periodo);
            flpPeriodi.Controls.Add(periodo);
            periodo.DataDal.Value = dal;
            periodo.DataAl.Value = al;
            // The limits come after the values, so a date outside them is brought to the limit.
            periodo.DataDal.MinDate = periodo.DataAl.MinDate = DataLimiteInferiore;
            periodo.DataDal.MaxDate = periodo.DataAl.MaxDate = DataLimiteSuperiore;
            periodo.ControllaPeriodo();
        }

        public int GetMaxPeriodi()
        {
            return listaPeriodi.Count;
        }

        /// <summary>
        /// Latest AL date of the list, DateTime.MinValue when the list is empty.
        /// </summary>
        public DateTime GetMaxDateInElenco()
        {
            DateTime maxData = DateTime.MinValue;
            foreach (ucPeriodo periodo in listaPeriodi.Values)
            {
                if (periodo.DataAl.Value > maxData)
                    maxData = periodo.DataAl.Value;
            }
            return maxData;
        }

        /// <summary>
        /// Marks each row invalid, overlapping or valid and sets IsElencoPeriodiErrato.
        /// </summary>
        public void CheckSovrapposizionePeriodi()
        {
            ucPeriodo[] periodi = flpPeriodi.Controls.Cast<ucPeriodo>().ToArray();
            string[] esiti = ControllaPeriodi(periodi.Select(p => p.DataDal).ToArray(), periodi.Select(p => p.DataAl).ToArray(),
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
        }

        public void SelezionaPeriodo(ucPeriodo periodo)
        {
            periodiSelezionati.Add(periodo);
            btnRimuoviPeriodi.Enabled = true;
        }

        public void DeselezionaPeriodo(ucPeriodo periodo)
        {
            periodiSelezionati.Remove(periodo);
            btnRimuoviPeriodi.Enabled = periodiSelezionati.Count > 0;
        }
        #endregion

        #region Metodi Interni
        /// <summary>
        /// Shared with ucElencoAttLavICLAV, whose rows have the same DAL/AL pickers. Returns for
        /// each row the error to show, or null when the row is valid. When start and end may
        /// coincide, two periods that only touch (one ends the day the other starts) are allowed.
        /// </summary>
        internal static string[] ControllaPeriodi(DateTimePicker[] dal, DateTimePicker[] al, bool[] intervalliValidi, bool consentiSovrapposizioneDataInizioFine)
        {
            string[] esiti = new string[dal.Length];
            for (int i = 0; i < dal.Length; i++)
            {
                if (!intervalliValidi[i])
                {
                    esiti[i] = "Intervallo non valido";
                    continue;
                }
                for (int j = 0; j < dal.Length; j++)
                {
                    if (i == j || !intervalliValidi[j])
                        continue;
                    bool sovrapposti = consentiSovrapposizioneDataInizioFine
                        ? dal[i].Value.Date < al[j].Value.Date && dal[j].Value.Date < al[i].Value.Date
                        : dal[i].Value.Date <= al[j].Value.Date && dal[j].Value.Date <= al[i].Value.Date;
                    if (sovrapposti)
                    {
                        esiti[i] = "Periodo sovrapposto";
                        break;
                    }
                }
            }
            return esiti;
        }

        internal static string NuovoNomeRiga(string prefisso)
        {
            return prefisso + "_" + (++contatoreRighe);
        }

        /// <summary>
        /// Removes the ticked rows from the panel and gives the others the keys 0..n-1 again, in
        /// display order.
        /// </summary>
        internal static void RimuoviSelezionati(ArrayList selezionati, FlowLayoutPanel pannello, Hashtable lista)
        {
            foreach (Control riga in selezionati)
            {
                pannello.Controls.Remove(riga);
                riga.Dispose();
            }
            selezionati.Clear();
            lista.Clear();
            foreach (Control riga in pannello.Controls)
                lista.Add(lista.Count, riga);
        }

        /// <summary>
        /// New rows cover the year Anno, or today when no year has been set yet.
        /// </summary>
        internal static DateTime[] PeriodoAnno(int anno)
        {
            if (anno > 0)
                return new DateTime[] { new DateTime(anno, 1, 1), new DateTime(anno, 12, 31) };
            return new DateTime[] { DateTime.Today, DateTime.Today };
        }
        #endregion

        #region Eventi
        private void btnAggiungiPeriodo_Click(object sender, EventArgs e)
        {
            DateTime[] periodo = PeriodoAnno(Anno);
            AddPeriodo(periodo[0], periodo[1]);
        }

        private void btnRimuoviPeriodi_Click(object sender, EventArgs e)
        {
            RimuoviSelezionati(periodiSelezionati, flpPeriodi, listaPeriodi);
            btnRimuoviPeriodi.Enabled = false;
            CheckSovrapposizionePeriodi();
        }
        #endregion
    }
}
