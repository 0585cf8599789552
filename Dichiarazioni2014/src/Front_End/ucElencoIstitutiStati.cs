using System;
using System.Collections;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// List of countries or institutes, each with its periods. ListaIstitutiStatiPeriodi keeps
    /// them under the keys 0..Count-1 in display order: TabDichiarazione reads every key in that
    /// range without a null check.
    /// </summary>
    public partial class ucElencoIstitutiStati : UserControl, IElencoIstituti
    {
        #region Variabili Private
        private Hashtable listaIstitutiStatiPeriodi = new Hashtable();
        private ArrayList istitutiSelezionati = new ArrayList();
        private ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE tipoVisualizzazione = ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.STATO;
        #endregion

        #region Costruttori
        public ucElencoIstitutiStati()
        {
            InitializeComponent();
        }
        #endregion

        #region Esposizione Proprietà
        /// <summary>
        /// Year of the periods; given to every entry added afterwards.
        /// </summary>
        public int Anno { get; set; }

        /// <summary>
        /// True when the stays are paid by the national health service, so no fee is asked.
        /// </summary>
        public bool RettaACaricoDelServizioNazionale { get; set; }

        public bool SoloStatiEsteri { get; set; }

        public ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE TipoVisualizzazione
        {
            get { return tipoVisualizzazione; }
            set
            {
                tipoVisualizzazione = value;
                btnAggiungiIstitutoStato.Text = value == ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.STATO ? "Aggiungi stato" : "Aggiungi istituto";
            }
        }

        public Hashtable ListaIstitutiStatiPeriodi
        {
            get { return listaIstitutiStatiPeriodi; }
        }
        #endregion

        #region Metodi Pubblici
        /// <summary>
        /// Gives the entry the settings of this list (display type, fee, year) and appends it
        /// with the next key and number. The country list of the entry is not reloaded, so a
        /// SiglaStato already set stays selected.
        /// </summary>
        public void AddIstitutoStato(ucIstitutoStatoPeriodi istitutoStato)
        {
            istitutoStato.ElencoIstitutiContenitore = this;
            istitutoStato.TipoVisualizzazione = TipoVisualizzazione;
            istitutoStato.RettaACaricoDelServizioNazionale = RettaACaricoDelServizioNazionale;
            istitutoStato.SoloStatiEsteri = SoloStatiEsteri;
            istitutoStato.ElencoPeriodi.Anno = Anno;
            istitutoStato.NumeroStato = listaIstitutiStatiPeriodi.Count + 1;
            listaIstitutiStatiPeriodi.Add(listaIstitutiStatiPeriodi.Count, istitutoStato);
            flpIstitutiStati.Controls.Add(istitutoStato);
        }

        /// <summary>
        /// Checks the periods of every entry; each entry checks its own list only.
        /// </summary>
        public void CheckSovrapposizionePeriodi()
        {
            foreach (ucIstitutoStatoPeriodi istitutoStato in listaIstitutiStatiPeriodi.Values)
                istitutoStato.ElencoPeriodi.CheckSovrapposizionePeriodi();
        }

        public void SelezionaPeriodo(ucIstitutoStatoPeriodi periodo)
        {
            istitutiSelezionati.Add(periodo);
            btnRimuoviIstitutiStati.Enabled = true;
        }

        public void DeselezionaPeriodo(ucIstitutoStatoPeriodi periodo)
        {
            istitutiSelezionati.Remove(periodo);
            btnRimuoviIstitutiStati.Enabled = istitutiSelezionati.Count > 0;
        }
        #endregion

        #region Eventi
        private void btnAggiungiIstitutoStato_Click(object sender, EventArgs e)
        {
            ucIstitutoStatoPeriodi istitutoStato = new ucIstitutoStatoPeriodi(Anno);
            if (TipoVisualizzazione == ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.STATO)
                istitutoStato.CaricaElencoStati();
            AddIstitutoStato(istitutoStato);
        }

        /// <summary>
        /// Removes the ticked entries, then renumbers the others from 1 in display order.
        /// </summary>
        private void btnRimuoviIstitutiStati_Click(object sender, EventArgs e)
        {
            ucElencoPeriodi.RimuoviSelezionati(istitutiSelezionati, flpIstitutiStati, listaIstitutiStatiPeriodi);
            btnRimuoviIstitutiStati.Enabled = false;
            foreach (DictionaryEntry voce in listaIstitutiStatiPeriodi)
                ((ucIstitutoStatoPeriodi)voce.Value).NumeroStato = (int)voce.Key + 1;
        }
        #endregion
    }
}
