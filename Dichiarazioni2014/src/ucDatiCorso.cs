/*
 * Collects the details of one course: title, purpose, frequency type, days of attendance, a nested
 * teaching-facility control and a list of attendance periods. Most public properties read and
 * write the child controls directly, so the screen itself holds the data. The add and remove
 * buttons only raise the AggiuntaNuovoCorso and RimossoCorso events, leaving the handling to the
 * host. ControllaDati appends numbered messages to an error table shared with the caller and the
 * nested control. Changing the frequency type rescales the allowed range of the days spinner.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.Front_End;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucDatiCorso : UserControl
    {
        #region Vars Private


        /// <summary>
        /// These three values are only stored and returned through their properties; no logic in
        /// this control reads them.
        /// </summary>
        private int tipoCorso = 0;
        private Int64 progressivoCorso = 0;
        private Int64 progressivoIstituto = 0;



        #endregion
        #region Vars Public
        /// <summary>
        /// Passes straight through to ucPeriodiCorso, so the period list enforces the limit and no
        /// copy is kept here.
        /// </summary>
        public DateTime DataLimiteSuperiore
        {
            get { return ucPeriodiCorso.DataLimiteSuperiore; }
            set { ucPeriodiCorso.DataLimiteSuperiore = value; }
        }
        
        public DateTime DataLimiteInferiore
        {
            get { return ucPeriodiCorso.DataLimiteInferiore; }
            set { ucPeriodiCorso.DataLimiteInferiore = value; }
        }

        /// <summary>
        /// Specifica se mostrare o meno il tipo di struttura
        /// </summary>
        public bool MostraTipoStruttura
        {
            get { return ucStrutturaCorso.MostraTipoStruttura; }
            set { ucStrutturaCorso.MostraTipoStruttura = value;}
        }

        /// <summary>
        /// Recupera o imposta il testo del pannello dei dati del corso
        /// </summary>
        public String TitoloPannelloDatiCorso
        {
            get { return labelTitoloDatiCorso.Text; }
            set { labelTitoloDatiCorso.Text = value; }
        }
         /// <summary>
        /// Recupera o imposta il testo dell'intestazione pannello struttura
        /// </summary>
        public String TitoloPannelloStruttura
        {
            get { return ucStrutturaCorso.Titolo; }
            set { ucStrutturaCorso.Titolo = value; }
        }

        /// <summary>
        /// Specifica se visualizzare o meno i pannelli relativi ai dati del corso
        /// </summary>
        public bool MostraInfoCorso
        {
            // Control.Visible reports false while any parent is hidden, so this getter can return
            // false even after being set to true. ControllaDati relies on it, and would then skip
            // the title and purpose checks.
            get { return panelDatiCorso.Visible; }
            set
            {
                panelDatiCorso.Visible = value;
                labelTitoloDatiCorso.Visible = value;
            }
        }

         /// <summary>
        /// Recupera o imposta l'etichetta sul bottone per la nuova struttura
        /// </summary>
        public String LabelButtonNuovaStruttura
        {
            // The getter trims but the setter stores the text unchanged, so reading back a value
            // with padding returns a shorter string.
            get { return btnAddStruttura.Text.Trim(); }
            set { btnAddStruttura.Text = value; }
        }

        /// <summary>
        /// Recupera o imposta l'etichetta sul bottone rimozione struttura 
        /// </summary>
        public String LabelButtonRimuoviStruttura
        {
            get { return btnRimuoviStruttura.Text.Trim(); }
            set { btnRimuoviStruttura.Text = value; }
        }

        /// <summary>
        /// Specifica se visualizzare o meno i comandi associati all'utente corrente
        /// </summary>
        public bool MostraBarraComandi
        {
            get
            {
                return panelBarraComandi.Visible;
            }
            set
            {
                panelBarraComandi.Visible = value;

            }
        }


        


        /// <summary>
        /// The remove button sits inside panelBarraComandi, so it appears only when
        /// MostraBarraComandi is also true. Both start hidden.
        /// </summary>
        public bool MostraComandoElimina
        {
            get
            {
                return btnRimuoviStruttura.Visible;
            }
            set
            {
                btnRimuoviStruttura.Visible = value;
            }
        }

        public int TipoCorso
        {
            get
            {
                return tipoCorso;
            }
            set
            {
                tipoCorso = value;
            }
        }

        public long ProgressivoCorso
        {
            get
            {
                return progressivoCorso;
            }
            set
            {
                progressivoCorso = value;
            }
        }


        public long ProgressivoIstituto
        {
            get
            {
                return progressivoIstituto;
            }
            set
            {
                progressivoIstituto = value;
            }
        }



        /// <summary>
        /// Recupera il titolo associato al pannello dati corso
        /// </summary>
        public String TitoloCorso
        {
            get
            {
                return txttitoloCorso.Text.Trim();
            }
            set
            {
                txttitoloCorso.Text = value;
            }
        }

        /// <summary>
        /// Recupera lo scopo del corso
        /// </summary>
        public String ScopoCorso
        {
            get
            {
                return txtScopoCorso.Text.Trim();
            }
            set
            {
                txtScopoCorso.Text = value;
            }
        }


        /// <summary>
        /// recupera tipo frequenza sel corso
        /// </summary>
        public int TipoFrequenza
        {
            // The index follows the list order Settimanale, Mensile, Trimestrale, Semestrale,
            // Annuale, giving 0 to 4. Setting a value other than -1 to 4 throws
            // ArgumentOutOfRangeException. A valid value raises SelectedIndexChanged, which resets
            // the day limit.
            get
            {
                return cmbTipoFrequenza.SelectedIndex;
            }
            set
            {
                cmbTipoFrequenza.SelectedIndex = value;
            }
        }

        /// <summary>
        /// recupera la descrizione del tipo frequenza
        /// </summary>
        public String DescrizioneTipoFrequenza
        {
            get
            {
                return cmbTipoFrequenza.Text;
            }
        }

        public int GiorniFrequenza
        {
            get
            {
                // The spinner shows no decimals, so the cast loses nothing. The setter throws if
                // the value is outside Minimum or Maximum. Set TipoFrequenza first: for example,
                // 60 days needs Trimestrale (limit 93), because the Settimanale default caps the
                // spinner at 7.
                return (int)txtGiorniFrequenza.Value;
            }
            set
            {
                txtGiorniFrequenza.Value = (decimal)value;
            }
        }

        public ucStrutturaDidattica DatiStruttura
        {
            get
            {
                return ucStrutturaCorso;
            }
        }

        #endregion

        /// <summary>
        /// Returns the period control's own table, not a snapshot.
        /// </summary>
        public Hashtable PeriodiFrequenza
        {
            get { return ucPeriodiCorso.ListaPeriodi; }
        }

        #region Metodi Contructor
        public ucDatiCorso()
        {
            InitializeComponent();
            // Selecting index 0 fires cmbTipoFrequenza_SelectedIndexChanged. That lowers the
            // designer maximum of 31 to 7, so a new control starts as weekly with the default
            // value of 2 days.
            cmbTipoFrequenza.SelectedIndex = 0;
        }
        #endregion

        #region Metodi Pubblici
        public void AggiungiPeriodo(DateTime DataDal, DateTime DataAl)
        {
            // AddPeriodo applies the period control's own checks, including the lower and upper
            // date limits set above.
            ucPeriodiCorso.AddPeriodo(DataDal, DataAl);
            
        }
        #endregion

        #region Eventi controlli
        //Aggiunta corso
        private void btnAddCorso_Click(object sender, EventArgs e)
        {
            // OnAggiungiCorso does nothing when no handler is attached, so a click with no
            // subscriber is harmless.
            OnAggiungiCorso(new EventArgs());
        }

        //Rimuovi corso
        private void btnRimuoviCorso_Click(object sender, EventArgs e)
        {
            OnRimuoviCorso(new EventArgs());
        }

        #endregion

        #region Gestione Controlli
        /// <summary>
        /// Esegue il controllo dei dati
        /// </summary>
        /// <param name="infoContesto"></param>
        /// <param name="progElencoErrori"></param>
        /// <param name="elencoErrori"></param>
        /// <returns></returns>
        public bool ControllaDati(String infoContesto, ref int progElencoErrori, ref Hashtable elencoErrori)
        {
            // The error count is captured before any check runs. The method returns true only when
            // neither this control nor the facility control added an entry.
            int totalErrori = elencoErrori.Count;
            string messaggioErrore = String.Empty;
            int progressivoErrore;

            //Titolo e scopo
            if (MostraInfoCorso)
            {
                if (TitoloCorso.Trim() == "")
                {
                    messaggioErrore = "Il campo 'Titolo' deve essere valorizzato.";
                    // Each error is keyed by the shared counter, post-incremented. For example, a
                    // counter of 5 stores key 5 and leaves 6. Hashtable.Add throws on a duplicate
                    // key, so every writer to this table must use the same counter.
                    elencoErrori.Add(progressivoErrore = progElencoErrori++, infoContesto + messaggioErrore);
                }
                if (ScopoCorso.Trim() == "")
                {
                    messaggioErrore = "Il campo 'Scopo' deve essere valorizzato.";
                    elencoErrori.Add(progressivoErrore = progElencoErrori++, infoContesto + messaggioErrore);
                }
            }
            //Struttura didattica
            DatiStruttura.ControllaDati(infoContesto, ref progElencoErrori, ref elencoErrori);
            
            //Periodi
            if (ucPeriodiCorso.ListaPeriodi.Count > 0)
            {
                if (ucPeriodiCorso.IsElencoPeriodiErrato)
                {
                    messaggioErrore = "Elenco dei periodi non valido.";
                    elencoErrori.Add(progressivoErrore = progElencoErrori++, infoContesto + messaggioErrore);
                }
            }
            else
            {
                messaggioErrore = "Elenco dei periodi non può essere vuoto.";
                elencoErrori.Add(progressivoErrore = progElencoErrori++, infoContesto + messaggioErrore);
            }

            return totalErrori == elencoErrori.Count;

        }

        #endregion

        private void cmbTipoFrequenza_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each case lowers the current value before shrinking Maximum, so the value stays
                // within the range. For example, moving from Annuale with 200 days to Mensile
                // gives 31. Raising the limit leaves the value unchanged. Index -1 matches no case
                // and keeps the previous limit.
                switch (cmbTipoFrequenza.SelectedIndex)
                {
                    case 0: // Settimanale
                        if (txtGiorniFrequenza.Value > 7) txtGiorniFrequenza.Value = 7;
                        txtGiorniFrequenza.Maximum = 7;
                        break;
                    case 1: // Mensile
                        if (txtGiorniFrequenza.Value > 31) txtGiorniFrequenza.Value = 31;
                        txtGiorniFrequenza.Maximum = 31;
                        break;
                    case 2: // Trimestrale
                        if (txtGiorniFrequenza.Value > 93) txtGiorniFrequenza.Value = 93;
                        txtGiorniFrequenza.Maximum = 93;
                        break;
                    case 3: // Semestrale
                        if (txtGiorniFrequenza.Value > 186) txtGiorniFrequenza.Value = 186;
                        txtGiorniFrequenza.Maximum = 186;
                        break;
                    case 4: // Annuale
                        if (txtGiorniFrequenza.Value > 365) txtGiorniFrequenza.Value = 365;
                        txtGiorniFrequenza.Maximum = 365;
                        break;
                }
            }
            catch { }
        }
        
    }
}
