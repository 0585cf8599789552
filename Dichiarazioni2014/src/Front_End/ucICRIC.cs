/*
 * Builds the declaration panel for the two years under review: a medical certificate checkbox and
 * one year sub-control each for the previous and the current year. SetControl (or the
 * parameterless constructor) derives both years from a base year, and CambiaIndennita then
 * rewrites the year captions and the reference text according to FlagIndennita. Checking the
 * certificate disables both year sub-controls and skips the year checks in ControllaDati.
 * ControllaDati picks its checks from FlagIndennita and SezioneWizard, adds messages to the
 * caller's error table under integer keys, and passes only when that table ends up empty.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Properties;


namespace Dichiarazioni2014.Front_End
{
    public partial class ucICRIC : UserControl, IUserControlDichiarazione
    {
        #region Attributi

        /// <summary>
        /// Base year that both year sub-controls are built from; it starts from the AnnoCampagna
        /// setting and SetControl replaces it with the Stringone year.
        /// </summary>
        private int _annoEmissioneBase = Convert.ToInt32(Settings.Default.AnnoCampagna);
        private string _infoTipoIndennita;
        private int _annoEmissione = 0;

        private string _certificato;
        private string _sede;
        private string _categoria;
        private int _flagIndennita;
        /// <summary>
        /// Stays false until DataNascitaTitolare or FlagVisualizzaAnnoCorrente assigns it.
        /// </summary>
        private bool _flagCompilazioneAnnoCorrente;
        private DateTime dtDataNascitaTitolare;


        /// <summary>
        /// Values of SezioneWizard that ControllaDati recognises; the frequency branch also handles
        /// a literal section 2.
        /// </summary>
        private const int TAB_DATIANAGRAFICI = 0;
        private const int TAB_RICOVERI = 1;

        /// <summary>
        /// Must be set by the caller before ControllaDati, because it decides which group of checks
        /// runs.
        /// </summary>
        public int SezioneWizard;

        #region Costanti
        public const string INTESTAZIONE_MODELLO_ICRIC = "Dichiarazione di responsabilità articolo 1, comma 248, legge 23 dicembre 1996, n.662, ai sensi delle legge n.15/1968 e n. 45/1986";
        /// <summary>
        /// The leading space matters: appending it to "E' stato ricoverato" gives "E' stato
        /// ricoverato a titolo gratuito", and Replace with "" restores the exact original caption.
        /// </summary>
        private const string DICITURA_INDENNITA_FREQUENZA = " a titolo gratuito";
        #endregion

        #endregion Attributi

        #region Costruttori
        public ucICRIC()
        {

            // The visibility properties below read and resize designer controls, so
            // InitializeComponent must run first.
            InitializeComponent();
            MostraSelezioneCertificatoMedico = true;
            MostraAvvisoSanzioni = false;
            MostraTitoloDatiRicovero = false;
            // Replaces the designer's hard-coded year captions with ones derived from the
            // AnnoCampagna setting.
            ImpostaVariabiliAnnoDichiarazione();
        }

        public ucICRIC(Stringone stringone)
        {
            InitializeComponent();
            // This path does not set the three Mostra properties, so the designer defaults apply:
            // checkbox shown, sanctions notice and section title hidden.
            SetControl(stringone);
        }
        #endregion


        #region Proprietà

        public int AnnoEmissioneBase
        {
            get
            {
                return (_annoEmissioneBase);
            }
        }

        public DateTime DataNascitaTitolare
        {
            get
            {
                return (dtDataNascitaTitolare);
            }
            set
            {
                // FlagIndennita must already be set when this runs, because the branch below
                // depends on it.
                dtDataNascitaTitolare = value;

                //Questo metodo è stato inserito, per nascondere
                //il secondo anno icric, quando si è minorenni , e
                //si sta facendo un icric frequenza
                if (FlagIndennita == 2)
                {
                    Boolean primaVisibilita = AnnoCorrente.Visible;
                    // Hides the current year when the holder turns 18 in the previous year.
                    // Example: base year 2014 and birth year 1995 gives 1995 + 18 = 2013 = 2014 -
                    // 1, so the current year is hidden.
                    AnnoCorrente.Visible = ((dtDataNascitaTitolare.Year + 18) != ( AnnoEmissioneBase -1) );
                    if ((primaVisibilita && AnnoCorrente.Visible) || (!primaVisibilita && !AnnoCorrente.Visible))
                    {
                        //La visibilità non è cambiata
                        //pertanto non ho nulla da modificare
                    }
                    else
                        //Flag Minorenne
                        if (!AnnoCorrente.Visible)
                        {
                            // Height shrinks only on a change from visible to hidden; a change
                            // back to visible leaves Height as it is.
                            this.Height -= AnnoCorrente.Height;
                        }
                    // The current year is marked for filling only while it is shown.
                    FlagCompilazioneAnnoCorrente = this.AnnoCorrente.Visible;
                }
                else
                {
                    // For any indemnity other than 2, the current year is always marked for
                    // filling, whatever the birth date.
                    FlagCompilazioneAnnoCorrente = true;

                }
            }
        }

        public Boolean MostraSelezioneCertificatoMedico
        {
            get
            {
                return (this.chkCertificatoMedico.Visible);
            }
            set
            {
                //Prendo il valore di chkCertificatoMedico
                Boolean primoValore = this.chkCertificatoMedico.Visible;
                //Mostro la visibilità
                this.chkCertificatoMedico.Visible = value;

                //+++++++++++++++++++++++++
                //prendo quello di label notecertificatomedico e lo ricopio sul campo
                //+++++++++++++++++++++++++
                this.noteCertificatoMedico.Visible = value;


                // Only a change from visible to hidden removes both rows' heights from the control
                // (43 + 13 = 56 with the designer sizes); setting the same value again does
                // nothing.
                if ((primoValore && chkCertificatoMedico.Visible) || (!primoValore && !chkCertificatoMedico.Visible))
                {
                    //La visibilità non è cambiata
                    //pertanto non ho nulla da modificare
                }
                else
                    if (!chkCertificatoMedico.Visible)
                    {
                        this.Height = this.Height -
                                                chkCertificatoMedico.Height -
                                                noteCertificatoMedico.Height;

                    }
            }
        }

        public Boolean MostraAvvisoSanzioni
        {
            get
            {
                return (this.labelConsapevoleSanzioni.Visible);
            }
            set
            {
                this.labelConsapevoleSanzioni.Visible = value;
            }
        }

        public Boolean MostraTitoloDatiRicovero
        {
            get
            {
                return (this.labelTitoloDatiRicovero.Visible);
            }
            set
            {
                this.labelTitoloDatiRicovero.Visible = value;
            }
        }

        public Boolean IsPresenzaDiCertificatoMedico
        {
            get
            {
                // A hidden checkbox counts as no certificate even if it is still checked.
                if (MostraSelezioneCertificatoMedico)
                    return (this.chkCertificatoMedico.Checked);
                else
                    return (false);
            }
            set
            {
                // When the checkbox is hidden, the assignment is ignored.
                if (MostraSelezioneCertificatoMedico)
                    this.chkCertificatoMedico.Checked = value;
            }
        }

        public void AbilitaFlagCertificato(bool flgCertificato)
        {
            // Sets Checked directly, so it applies even when the checkbox is hidden. Changing the
            // value raises CheckedChanged, which enables or disables both year sub-controls.
            this.chkCertificatoMedico.Checked = flgCertificato;
            IsPresenzaDiCertificatoMedico = flgCertificato;
        }

        public String InfoTipoIndennita
        {
            get
            {
                return _infoTipoIndennita;
            }

            set
            {
                _infoTipoIndennita = value;
            }
        }

        public void Disabilita()
        {
            // Disabling panCertificato also disables the checkbox and labels it contains.
            this.panCertificato.Enabled = false;
            this.ucAnnoICRICPrecedente.Enabled = false;
            this.ucAnnoICRICCorrente.Enabled = false;
            this.labelTitoloDatiRicovero.Enabled = false;
        }

        public void Abilita()
        {
            this.panCertificato.Enabled = true;
            // The year sub-controls come back only when no certificate is checked, the same rule
            // CheckedChanged applies.
            this.ucAnnoICRICPrecedente.Enabled = !this.chkCertificatoMedico.Checked;
            this.ucAnnoICRICCorrente.Enabled = !this.chkCertificatoMedico.Checked;
            this.labelTitoloDatiRicovero.Enabled = true;
        }

        /// <summary>
        /// Sets the year captions for the indemnity type. Value 2 strips the gratuitous suffix; any
        /// other value, including 0, is forced to 1 and gets the suffix. Each caption is stripped
        /// before the append, so repeated calls leave exactly one suffix.
        /// AnnoPrecedente.RicoveroATitoloGratuito is not touched.
        /// </summary>
        private void CambiaIndennita()
        {
            ucICRIC ucIcric;
            ucIcric = this;
            Int32 flagindennita = this.FlagIndennita;

            ucIcric.AnnoPrecedente.FlagAnno = (int)Enumeratori.FlagAnno.ANNO_PRECEDENTE;
            ucIcric.AnnoCorrente.FlagAnno = (int)Enumeratori.FlagAnno.ANNO_ATTUALE;
            //imposto in base alla dicitura di sessione
            if (flagindennita == 2)
            {//Allora devo resettarla
                // Reassigns the value it just read, so FlagIndennita stays 2.
                ucIcric.FlagIndennita = 2;
                ucIcric.InfoTipoIndennita = "Indennità di frequenza";

                ucIcric.AnnoPrecedente.RicoveratoATitoloGratuito =
                    ucIcric.AnnoPrecedente.RicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");
                ucIcric.AnnoPrecedente.NonRicoveratoATitoloGratuito =
                    ucIcric.AnnoPrecedente.NonRicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");

                ucIcric.AnnoCorrente.RicoveratoATitoloGratuito =
                    ucIcric.AnnoCorrente.RicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");
                ucIcric.AnnoCorrente.RicoveroATitoloGratuito =
                    ucIcric.AnnoCorrente.RicoveroATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");
                ucIcric.AnnoCorrente.NonRicoveratoATitoloGratuito =
                    ucIcric.AnnoCorrente.NonRicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");

                
                //Inserisco un testo a parte per la sezione di gratuito di frequenza
                this.txtRiferimentoTitoloGratuito.Text = 
                    "Con riferimento alla permanenza o meno del requisito del non ricovero a qualsiasi titolo";

            }
            else
            {//Altrimenti è perchè è accompagnamento

                // Every value other than 2 ends up as 1 here, which is the case ControllaDati
                // checks as case 1.
                ucIcric.FlagIndennita = 1;
                ucIcric.InfoTipoIndennita = "Indennità di accompagnamento";

                ucIcric.AnnoPrecedente.RicoveratoATitoloGratuito =
                    ucIcric.AnnoPrecedente.RicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");
                ucIcric.AnnoPrecedente.NonRicoveratoATitoloGratuito =
                    ucIcric.AnnoPrecedente.NonRicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");

                ucIcric.AnnoCorrente.RicoveratoATitoloGratuito =
                    ucIcric.AnnoCorrente.RicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");
                ucIcric.AnnoCorrente.RicoveroATitoloGratuito =
                    ucIcric.AnnoCorrente.RicoveroATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");
                ucIcric.AnnoCorrente.NonRicoveratoATitoloGratuito =
                    ucIcric.AnnoCorrente.NonRicoveratoATitoloGratuito.Replace(DICITURA_INDENNITA_FREQUENZA, "");


                // Appending after the strip above means "Non e' stato ricoverato" becomes "Non e'
                // stato ricoverato a titolo gratuito" however many times this runs.
                ucIcric.AnnoPrecedente.RicoveratoATitoloGratuito += DICITURA_INDENNITA_FREQUENZA;
                ucIcric.AnnoPrecedente.NonRicoveratoATitoloGratuito += DICITURA_INDENNITA_FREQUENZA;

                ucIcric.AnnoCorrente.RicoveratoATitoloGratuito += DICITURA_INDENNITA_FREQUENZA;
                ucIcric.AnnoCorrente.RicoveroATitoloGratuito += DICITURA_INDENNITA_FREQUENZA;
                ucIcric.AnnoCorrente.NonRicoveratoATitoloGratuito += DICITURA_INDENNITA_FREQUENZA;

                //Inserisco un testo a parte per la sezione di ricovero a titolo gratuito
                this.txtRiferimentoTitoloGratuito.Text =
                    "Con riferimento alla permanenza o meno del requisito del non ricovero in Istituto a titolo gratuito";
            }

        }

        public String Certificato
        {
            get
            {
                return (_certificato);
            }
            set
            {
                _certificato = value;
            }
        }


        public String Sede
        {
            get
            {
                return (_sede);
            }
            set
            {
                _sede = value;
            }
        }

        public String Categoria
        {
            get
            {
                return (_categoria);
            }
            // Only SetControl assigns this, from the Stringone.
            private set
            {
                _categoria = value;
            }
        }

        public Int32 FlagIndennita
        {
            get
            {
                return (_flagIndennita);
            }
            set
            {
                _flagIndennita = value;
            }
        }

        public Boolean FlagCompilazioneAnnoCorrente
        {
            get
            {
                return (_flagCompilazioneAnnoCorrente);
            }
            set
            {
                _flagCompilazioneAnnoCorrente = value;
            }
        }

        /// <summary>
        /// Returns the previous-year sub-control created by the designer and placed in
        /// panelDatiRicovero.
        /// </summary>
        public ucAnnoICRIC AnnoPrecedente
        {
            get
            {
                return ucAnnoICRICPrecedente;
            }

            set
            {
                ucAnnoICRICPrecedente = value;
            }
        }

        public ucAnnoICRIC AnnoCorrente
        {
            get
            {
                return ucAnnoICRICCorrente;
            }

            set
            {
                ucAnnoICRICCorrente = value;
            }
        }

        public Int32 AnnoEmissione
        {
            get
            {
                return _annoEmissione;
            }
            set
            {
                _annoEmissione = value;
            }
        }

        private void ImpostaVariabiliAnnoDichiarazione()
        {
            // Example: base year 2014 gives the previous year the caption "● Anno 2013" with Anno
            // and AnnoPeriodo 2013, and the current year "● Anno 2014" with 2014.
            this.ucAnnoICRICPrecedente.DicituraIntestazioneAnno = "● Anno " + Convert.ToString(_annoEmissioneBase - 1);
            this.ucAnnoICRICPrecedente.Anno = _annoEmissioneBase - 1;
            this.ucAnnoICRICPrecedente.FlagAnno = (int)(Enumeratori.FlagAnno.ANNO_PRECEDENTE);
            this.ucAnnoICRICPrecedente.AnnoPeriodo = ucAnnoICRICPrecedente.Anno;
            this.ucAnnoICRICCorrente.DicituraIntestazioneAnno = "● Anno " + Convert.ToString(_annoEmissioneBase);
            this.ucAnnoICRICCorrente.Anno = _annoEmissioneBase;
            this.ucAnnoICRICCorrente.FlagAnno = (int)(Enumeratori.FlagAnno.ANNO_ATTUALE);
            this.ucAnnoICRICCorrente.AnnoPeriodo = ucAnnoICRICCorrente.Anno;
        }
        #endregion


        #region Methods

        /// <summary>
        /// Error keys come from indice: the previous-year checks number their messages from 171
        /// upward. Hashtable.Add throws ArgumentException on a duplicate key, so the table must not
        /// already hold those keys. If FlagIndennita is neither 1 nor 2, or SezioneWizard matches
        /// no case, nothing is checked.
        /// </summary>
        public Boolean ControllaDati(Dichiarazioni2014.Front_End.ucAnagrafica anagrafica,
                                                  ref Hashtable elencoErrori,
                                                  ref Hashtable elencoAnomalie)
        {
            Int32 indice = 0;
            switch (FlagIndennita)
            {
                #region Indennità di accompagnamento
                case 1:
                    {
                        switch (SezioneWizard)
                        {
                            case TAB_DATIANAGRAFICI:
                                {//Richiamare tutti i metodi di controllo tranne le note
                                    indice = 0;

                                    // In the personal-data section of the accompaniment case, only
                                    // the personal data is checked; the year sub-controls are not
                                    // examined.
                                    anagrafica.ControllaDati(null, ref elencoErrori, ref elencoAnomalie);

                                    break;
                                }
                            case TAB_RICOVERI:
                                {
                                    indice = 171;


                                    //I controlli sulla certificazione
                                    //Controllo se non è spuntata la casella
                                    if (chkCertificatoMedico.Checked == false)
                                    {
                                        //Controllo Adesso i dati dell'anno precedente
                                        ControllaAnnoIcricPrecedente(ucAnnoICRICPrecedente,
                                                                    ref indice, ref elencoErrori);
                                    }
                                    //Se è stato spuntato il certificato non controlla niente
                                   

                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        break;
                    }
                #endregion

                #region Indennità di frequenza
                //Indennità di Frequenza
                case 2:
                    {

                        switch (SezioneWizard)
                        {
                            case TAB_DATIANAGRAFICI:
                                {//Richiamare tutti i metodi di controllo tranne le note
                                    indice = 0;
                                    // The frequency case uses the declaration-only personal-data
                                    // check in section 0; section 1 runs no check in this branch.
                                    anagrafica.ControllaDatiSoloDichiarazione( ref elencoErrori, ref elencoAnomalie);
                                    break;
                                }
                            case 2:
                                {
                                    indice = 0;
                                    // Section 2 runs the full personal-data check and then the
                                    // previous-year check, in that order, in a single call.
                                    anagrafica.ControllaDati(null, ref elencoErrori, ref elencoAnomalie);
                                    indice = 171;

                                    //Se è stato spuntato il certificato non controlla niente
                                    if (chkCertificatoMedico.Checked == false)
                                    {
                                        ControllaAnnoIcricPrecedente(ucAnnoICRICPrecedente,
                                                                    ref indice, ref elencoErrori);
                                    }

                                    break;
                                }
                        }

                        break;
                    }
                #endregion
            }

            // The result counts every entry in the table, including any the caller passed in, so a
            // table that is not empty on entry fails even when no new error is added.
            return ((elencoErrori.Count == 0) ? true : false);

        }

        #region Controlli anno ICRIC
        /// <summary>
        /// Runs three independent checks, and each error takes the next key and advances the
        /// caller's indice. Example: "stato ricoverato" selected with zero periods and an invalid
        /// list adds keys 171 and 172 and leaves indice at 173.
        /// </summary>
        private void ControllaAnnoIcricPrecedente(ucAnnoICRIC annoIcric, 
                                                        ref Int32 indice,
                                                        ref Hashtable elencoErrori)
        {
            //Dato non vuoto
            if (annoIcric.IsStatoRicoveratoAnnoPrecedente == true)
            {//Controllo esistenza del Periodo
                // A zero maximum period count on the period list means no period was entered for
                // the "E' stato ricoverato" option.
                if (annoIcric.ElencoPeriodi.GetMaxPeriodi() == 0)
                {
                    elencoErrori.Add(indice,
                                        "Nessun periodo dichiarato per l'opzione 'E' stato" +
                                        " ricoverato' per l'anno " +
                                        annoIcric.Anno + "."
                                        );
                    indice++;
                }
            }

            //Controllo dei periodi impostati
            if (annoIcric.IsElencoPeriodiErrato)
            {
                elencoErrori.Add(indice,
                                    "Presenza di periodi non validi per l'anno " +
                                    annoIcric.Anno + "."
                                    );
                indice++;
            }

            //Controllo che ci sia almeno un'opzione selezionata
            if (annoIcric.IsStatoRicoveratoAnnoPrecedente == false &&
                annoIcric.IsNoRicovero == false)
            {
                elencoErrori.Add(indice,
                                 "Nessuna opzione selezionata per l'anno " +
                                 annoIcric.Anno + "."
                                 );
                indice++;
            }
        }

        /// <summary>
        /// Like the previous-year check, but it adds a date-order test first and accepts a third
        /// option. Each error takes the next key and advances indice.
        /// </summary>
        private void ControllaAnnoIcricCorrente(ucAnnoICRIC annoIcric, 
                                                        ref Int32 indice, 
                                                        ref Hashtable elencoErrori)
        {
            //Controllo durata del periodo:
            //se è ricoverato l'ultimo periodo della lista non deve superare
            //la data di inizio del ricovero attuale
            if (annoIcric.IsRicoveratoAnnoCorrente == true &&
                annoIcric.IsStatoRicoveratoAnnoCorrente == true)
            {
                //Ha informazioni su entrambi  , quindi devo vedere se il primo supera di un giorno il secondo
                if (annoIcric.ElencoPeriodi.GetMaxDateInElenco() >
                            annoIcric.DataRicoveroAnnoCorrenteDataDal)
                {//Se il periodo supera il giorno ~inizio anno~ ERRORE.
                    elencoErrori.Add(indice,
                                    "L'ultimo periodo presente nell'opzione" +
                                    " 'E' stato ricoverato' supera la data" +
                                    " di inizio dell'opzione 'E' ricoverato'."
                                    );
                    indice++;
                }
            }

            if (annoIcric.IsStatoRicoveratoAnnoCorrente == true)
            {//Controllo esistenza periodi
                if (annoIcric.ElencoPeriodi.GetMaxPeriodi() == 0)
                {
                    elencoErrori.Add(indice,
                                     "Nessun periodo dichiarato per l'opzione 'E' stato" +
                                     " ricoverato' per l'anno " +
                                     annoIcric.Anno + "."
                                    );
                    indice++;
                }
            }

            //Controllo valori modificati
            if (annoIcric.IsElencoPeriodiErrato)
            {
                elencoErrori.Add(indice,
                                 "Presenza di periodi non validi per l'anno " +
                                 annoIcric.Anno + "."
                                 );
                indice++;
            }

            //Controllo che ci sia almeno un flag di selezionato
            if (annoIcric.IsStatoRicoveratoAnnoCorrente == false &&
                annoIcric.IsRicoveratoAnnoCorrente == false &&
                annoIcric.IsNoRicovero == false)
            {
                elencoErrori.Add(indice,
                                 "Nessuna opzione selezionata per l'anno " +
                                 annoIcric.Anno + ".");
                indice++;
            }
        }

        #endregion

        #region Controlli Attivi

        /// <summary>
        /// Matches the note under the checkbox: while a certificate is recorded, both year
        /// sub-controls are read-only.
        /// </summary>
        private void chkCertificatoMedico_CheckedChanged(object sender, EventArgs e)
        {
            ucAnnoICRICPrecedente.Enabled = !chkCertificatoMedico.Checked;
            ucAnnoICRICCorrente.Enabled = !chkCertificatoMedico.Checked;
        }

        private void txtIntestazione_TextChanged(object sender, EventArgs e)
        {

        }


        #endregion

        private void txtRiferimentoTitoloGratuito_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRiferimentoTitoloGratuito_Click(object sender, EventArgs e)
        {

        }

        private void labelConsapevoleSanzioni_Click(object sender, EventArgs e)
        {

        }

        public void SetControl(Stringone stringone)
        {
            // Categoria has a private setter, so this is the only place in the class that fills
            // it.
            this.Categoria = stringone.Categoria;
            // Replaces the setting-derived base year before the captions are rebuilt, so both
            // sub-controls show the Stringone year.
            _annoEmissioneBase = stringone.AnnoEmissione;
            ImpostaVariabiliAnnoDichiarazione();

            this.AnnoPrecedente.FlagAnno = (int)(Enumeratori.FlagAnno.ANNO_PRECEDENTE);
            this.AnnoCorrente.FlagAnno = (int)(Enumeratori.FlagAnno.ANNO_ATTUALE);
            //imposto in base alla dicitura di sessione
            FlagIndennita = stringone.Flagindennita;
            // The same Stringone year feeds both AnnoEmissione and the base year used for the
            // captions and for the age test in DataNascitaTitolare.
            AnnoEmissione = stringone.AnnoEmissione;
            //Se io voglio mettere accessibile la possibilità di scelta sono costretto a fare un metodo
            //e personalizzare direttamente in codice le proprietà di visibilità.
            AnnoCorrente.SetDicituraRicoveroAnnoCorrenteICRICFreq();

            // Runs last so that its strip-and-append works on the captions left by the steps
            // above.
            CambiaIndennita();
        }

        public Boolean FlagVisualizzaAnnoCorrente
        {
            get
            {
                return FlagCompilazioneAnnoCorrente;
            }
            set
            {
                // Enables the current year without looking at the certificate checkbox, so Abilita
                // or CheckedChanged can change the state again later.
                ucAnnoICRICCorrente.Enabled = value;
                FlagCompilazioneAnnoCorrente = value;
            }
        }
        #endregion Methods
    }
}
