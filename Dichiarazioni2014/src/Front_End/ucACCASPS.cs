/*
 * A WinForms user control that collects and validates, for two years, the stays in Italy or abroad
 * for the "Pensione sociale" tab and the institute admissions for the "Assegno sociale" tab. The
 * two years are the campaign year from settings and the year before it. The Stringone constructor
 * builds the designer tabs, detaches the allowance page so a host can reach it through
 * TabAssegnoSociale, picks TipoAcc and presets each year control. A host sets SezioneWizard and
 * calls ControllaDati, which runs the per-year checks for that section and writes messages into
 * the caller's Hashtable under one running key passed by ref. Each year check clears the shared
 * _listaPeriodiGlobale and copies that year's period controls into it. It then calls
 * CheckSovrapposizionePeriodi, which sets the two public flags and colours clashing periods, and
 * GetMaxDateInElenco for the date bound, so the checks must run one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Microsoft.Win32;
using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.Properties;

namespace Dichiarazioni2014.Front_End
{
    #region Class Declaration

    public partial class ucACCASPS : UserControl,IUserControlDichiarazione
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ucACCASPS()
        {
            // The campaign year from the application settings becomes annoCorrente, and
            // annoPrecedente is one less, so a setting of 2013 gives 2013 and 2012; the Stringone
            // constructor chains here before it reads either field.
            annoCorrente = Convert.ToInt32(global::Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna);
            annoPrecedente = Convert.ToInt32(global::Dichiarazioni2014.Properties.Settings.Default.AnnoCampagna) - 1;
        }

        /// <summary>
        /// Only this constructor calls InitializeComponent, so the designer fields, and the
        /// properties that return them, exist only when the control is built through it.
        /// </summary>
        public ucACCASPS(Stringone stringone)
            : this()
        {
            // VALORI POSSIBILI AssegnoSociale: 0 Non bisogna inserire 1 Pensione Sociale 2 Assegno Sociale 3 anni precedenti 4 anno corrente		
            InitializeComponent();
            // Categoria has a private setter and is assigned nowhere else in the class;
            // _annoEmissione replaces the settings value it was initialised with.
            Categoria = stringone.Categoria;
            _annoEmissione = stringone.AnnoEmissione;

            // The allowance page is detached from tabAccasPs whatever the input, leaving the
            // pension page as its only tab; the detached page stays reachable through
            // TabAssegnoSociale.
            tabAccasPs.TabPages.Remove(tabAssegnoSociale);
            // AssegnoSociale 2 or 4 selects ASSEGNOSOCIALE and 1 selects PENSIONESOCIALE; 0, 3 or
            // any other value leaves TipoAcc at its default, which is PENSIONESOCIALE because that
            // member is 0. ControllaDati runs the admission checks only for ASSEGNOSOCIALE.
            if (stringone.AssegnoSociale == 2 || stringone.AssegnoSociale == 4) {
                TipoAcc = TIPO_ACC.ASSEGNOSOCIALE;
                // After the removal above the pension page is at index TAB_DATIANAGRAFICI (0), so
                // this caption replaces its designer text.
                tabAccasPs.TabPages[TAB_DATIANAGRAFICI].Text = "Soggiorno/ Residenza";
            } else if (stringone.AssegnoSociale == 1) {
                TipoAcc = TIPO_ACC.PENSIONESOCIALE;
            }

            // Each year control and its list are repointed to the years read from settings,
            // replacing the designer values 2012 and 2013; the tab captions set in the designer
            // are not changed here.
            AnnoPSPrecedente.ElencoStatiSoggiorno.TipoVisualizzazione = ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.STATO;
            AnnoPSPrecedente.ElencoStatiSoggiorno.RettaACaricoDelServizioNazionale = true;
            AnnoPSPrecedente.ElencoStatiSoggiorno.Anno = annoPrecedente;
            AnnoPSPrecedente.Anno = annoPrecedente;

            AnnoPSCorrente.ElencoStatiSoggiorno.TipoVisualizzazione = ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.STATO;
            // For the state lists the previous year gets true and the current year false; for the
            // institute lists below the value follows the charge type instead, true for the SSN
            // list and false for the own-charge list, in both years.
            AnnoPSCorrente.ElencoStatiSoggiorno.RettaACaricoDelServizioNazionale = false;
            AnnoPSCorrente.ElencoStatiSoggiorno.Anno = annoCorrente;
            AnnoPSCorrente.Anno = annoCorrente;

            // The institute lists of both allowance years use the ISTITUTO display mode, while the
            // two pension lists above use STATO.
            AnnoASCorrente.ElencoIstitutiRettaStatale.TipoVisualizzazione = ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            AnnoASCorrente.ElencoIstitutiRettaStatale.RettaACaricoDelServizioNazionale = true;
            AnnoASCorrente.ElencoIstitutiRettaStatale.Anno = annoCorrente;
            AnnoASCorrente.Anno = annoCorrente;

            AnnoASCorrente.ElencoIstitutiRettaACarico.TipoVisualizzazione = ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            AnnoASCorrente.ElencoIstitutiRettaACarico.RettaACaricoDelServizioNazionale = false;
            AnnoASCorrente.ElencoIstitutiRettaACarico.Anno = annoCorrente;

            // The allowance year controls are given this control as ControlloPadre; the pension
            // year controls are not given one here.
            AnnoASCorrente.ControlloPadre = this;

            AnnoASPrecedente.ElencoIstitutiRettaStatale.TipoVisualizzazione = ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            AnnoASPrecedente.ElencoIstitutiRettaStatale.RettaACaricoDelServizioNazionale = true;
            AnnoASPrecedente.ElencoIstitutiRettaStatale.Anno = annoPrecedente;
            AnnoASPrecedente.Anno = annoPrecedente;

            AnnoASPrecedente.ElencoIstitutiRettaACarico.TipoVisualizzazione = ucIstitutoStatoPeriodi.TIPO_VISUALIZZAZIONE.ISTITUTO;
            AnnoASPrecedente.ElencoIstitutiRettaACarico.RettaACaricoDelServizioNazionale = false;
            AnnoASPrecedente.ElencoIstitutiRettaACarico.Anno = annoPrecedente;

            AnnoASPrecedente.ControlloPadre = this;

            // Both current-year admission options start on 1 January of the campaign year,
            // replacing the designer defaults.
            AnnoASCorrente.RettaStatalePeriodoDal = new DateTime(annoCorrente, 1, 1);
            // The end default is today while the calendar year equals the campaign year, and 31
            // December of that year once it has passed; with campaign 2013 and a run in 2014 it
            // becomes 31/12/2013. The value is fixed when the control is built.
            if (DateTime.Now.Year == annoCorrente)
                AnnoASCorrente.RettaStatalePeriodoAl = DateTime.Now;
            else
                AnnoASCorrente.RettaStatalePeriodoAl = new DateTime(annoCorrente, 12, 31);

            // The own-charge admission gets the same start and end defaults as the SSN one.
            AnnoASCorrente.RettaACaricoPeriodoDal = new DateTime(annoCorrente, 1, 1);
            if (DateTime.Now.Year == annoCorrente)
                AnnoASCorrente.RettaACaricoPeriodoAl = DateTime.Now;
            else
                AnnoASCorrente.RettaACaricoPeriodoAl = new DateTime(annoCorrente, 12, 31);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Select ASSEGNO SOCIALE Tab
        /// </summary>
        public void SelectTab()
        {
            // Index 1 of tabPS is the current-year pension page; on the allowance side Select is
            // called on tabASPSCorrente instead of changing tabAS.SelectedIndex.
            tabPS.SelectedIndex = 1;
            if (tabAS != null)
                tabASPSCorrente.Select();
        }

        /// <summary>
        /// Effettua controlli sul PS del singolo anno
        /// </summary>
        /// <param name="ucAnnoPS"></param>
        private void ControllaAnnoPS(ucAnnoACCPS ucAnnoPS, ref Hashtable elencoErrori, ref int indiceInizioaccasps)
        {
            // The shared period table is emptied first so that the overlap and date checks below
            // see only the periods of this year.
            _listaPeriodiGlobale.Clear();
            // soggiorno in italia
            if (ucAnnoPS.IsDimoratoSoggiornatoInItalia)
            {
                // The Italy fields are checked only when that option is ticked; each helper gets a
                // label naming the field and year, and receives the counter and error table by
                // reference.
                Controlli.ControllaIndirizzoSenzaApici(ref indiceInizioaccasps, ref elencoErrori, "'Indirizzo' in italia per l'anno " + ucAnnoPS.Anno, ucAnnoPS.IndirizzoDimoraSoggiornoInItalia, 0);
                Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, "'Comune' in italia per l'anno " + ucAnnoPS.Anno, ucAnnoPS.ComuneDimoraSoggiornoInItalia, 0);
                Controlli.ControllaStringaCAPSenzaApici(ref indiceInizioaccasps, ref elencoErrori, "'Cap' in italia per l'anno " + ucAnnoPS.Anno, ucAnnoPS.CapDimoraSoggiornoInItalia, 9);
                Controlli.ControllaStringaPRSenzaApici(ref indiceInizioaccasps, ref elencoErrori, "'Provincia' in italia per l'anno " + ucAnnoPS.Anno, ucAnnoPS.ProvinciaDimoraSoggiornoInItalia, 0);
            }
            // soggiorno all'ostero
            if (ucAnnoPS.IsDimoratoSoggiornatoEstero)
            {
                // Period keys start at 0 for each call and grow by one per copied period, across
                // all states of the year, so periods of different states share one table.
                int indexListaGlobale = 0;
                
                // The empty-list message needs a non-null list; a null list falls to the else
                // branch, where foreach over null throws NullReferenceException and ControllaDati
                // returns false.
                if (ucAnnoPS.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi != null && ucAnnoPS.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi.Count < 1) //i.e. lista vuota
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Nessun Dimoro/Soggiorno all'estero dichiarato, anno " + ucAnnoPS.Anno + ".");
                }
                else
                {
                    foreach (DictionaryEntry d in ucAnnoPS.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi)
                    {
                        ucIstitutoStatoPeriodi ucIstitutoStatoPeriodi = (ucIstitutoStatoPeriodi)d.Value;

                        // A blank state adds a message but, as blank is not "ITALIA", still
                        // reaches the field checks in the else branch, while the test further down
                        // keeps its periods out. Example: SiglaStato "  " gives the blank message
                        // and the four field checks, and copies no periods.
                        if (ucIstitutoStatoPeriodi.SiglaStato.Trim() == "")
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Inserire un valore valido per lo stato n°" + ucIstitutoStatoPeriodi.NumeroStato + ", anno " + ucAnnoPS.Anno + ".");
                        }
                        // The test ignores case and surrounding spaces, so " italia " matches;
                        // such an entry gets one message and none of its fields or periods are
                        // checked or collected.
                        if (ucIstitutoStatoPeriodi.SiglaStato.ToUpper().Trim() == "ITALIA")
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Per lo stato estero il valore 'Italia' non è valido per lo stato n°" + ucIstitutoStatoPeriodi.NumeroStato + ", anno " + ucAnnoPS.Anno + ".");
                        }
                        else
                        {
                            Controlli.ControllaIndirizzoSenzaApici(ref indiceInizioaccasps, ref elencoErrori, "'indirizzo estero' per lo stato n°" + (ucIstitutoStatoPeriodi.NumeroStato + ", anno " + ucAnnoPS.Anno), ucIstitutoStatoPeriodi.Indirizzo, 0);
                            Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, "'città estera' per lo stato n°" + (ucIstitutoStatoPeriodi.NumeroStato + ", anno " + ucAnnoPS.Anno), ucIstitutoStatoPeriodi.Citta, 0);
                            Controlli.ControllaStringaCAPSenzaApici(ref indiceInizioaccasps, ref elencoErrori, "'cap estero' per lo stato n°" + (ucIstitutoStatoPeriodi.NumeroStato + ", anno " + ucAnnoPS.Anno), ucIstitutoStatoPeriodi.Cap, 9);
                            Controlli.ControllaStringaPRSenzaApici(ref indiceInizioaccasps, ref elencoErrori, "'provincia estera' per lo stato n°" + (ucIstitutoStatoPeriodi.NumeroStato + ", anno " + ucAnnoPS.Anno), ucIstitutoStatoPeriodi.Provincia, 0);

                            if (!ucIstitutoStatoPeriodi.SiglaStato.Trim().Equals(String.Empty))
                            {
                                // A named state with no periods adds a message and contributes
                                // nothing to the pooled table.
                                if (ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi.Count == 0)
                                {
                                    elencoErrori.Add(indiceInizioaccasps++, "Nessuna periodo dichiarato per lo stato n°" + ucIstitutoStatoPeriodi.NumeroStato + ", anno " + ucAnnoPS.Anno + ".");
                                }
                                else
                                {
                                    // Positions 0 to 99 of ListaPeriodi are read by index and only
                                    // non-null entries are copied, under keys that continue across
                                    // states; any exception thrown here ends the whole check in
                                    // ControllaDati's catch.
                                    for (int jj = 0; jj < 100; jj++)
                                    {

                                        ucPeriodo ucPeriodo = (ucPeriodo)ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi[jj];
                                        if (ucPeriodo != null)
                                        {

                                            _listaPeriodiGlobale.Add(indexListaGlobale, ucPeriodo);
                                            indexListaGlobale++;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }

                // check periodi
                if (ucAnnoPS.IsDimoratoSoggiornatoEstero)
                {
                    // The overlap check reads the periods pooled from all states of the year, so
                    // clashes between different states are found; with no periods collected both
                    // flags end up false.
                    CheckSovrapposizionePeriodi();
                    if (IsElencoPeriodiErrato)
                    {
                        elencoErrori.Add(indiceInizioaccasps++, "Presenza di periodi non validi fra stati per l'anno " + ucAnnoPS.Anno + ".");
                    }
                    if (IsElencoPeriodiSovrapposti)
                    {
                        elencoErrori.Add(indiceInizioaccasps++, "Sovrapposizione dei periodi fra stati per l'anno " + ucAnnoPS.Anno + ".");
                    }

                    // The upper date bound applies only to controls whose FlagAnno is 0, which the
                    // designer sets for both pension years.
                    if (ucAnnoPS.FlagAnno == 0)
                    {
                        // The bound comes from annoCorrente even for the previous-year control: no
                        // period may end after now while the campaign year is running, nor after
                        // 31 December of it afterwards. Example: campaign 2013 checked in 2014, a
                        // period ending 10/01/2014 adds a message. An empty table yields
                        // DateTime.MinValue and no message.
                        DateTime maxDataElenco = GetMaxDateInElenco(_listaPeriodiGlobale);
                        if (DateTime.Now.Year == annoCorrente)
                        {
                            if (maxDataElenco > DateTime.Now)
                            {
                                elencoErrori.Add(indiceInizioaccasps++, "Attenzione, le date dei periodi non possono essere maggiori della data odierna, anno " + ucAnnoPS.Anno + ".");
                            }
                        }
                        else
                        {
                            if (maxDataElenco > new DateTime(annoCorrente, 12, 31))
                            {
                                elencoErrori.Add(indiceInizioaccasps++, "Attenzione, le date dei periodi non possono essere maggiori del 31/12/" + annoCorrente + ".");
                            }
                        }
                    }
                }
            }

            // nessuna voce selezionata
            if (!ucAnnoPS.IsDimoratoSoggiornatoEstero && !ucAnnoPS.IsDimoratoSoggiornatoInItalia)
            {
                // Ticking neither Italy nor abroad adds this message; ticking both runs both sets
                // of checks.
                elencoErrori.Add(indiceInizioaccasps++, "Nessuna voce selezionata per i soggiorni anno " + ucAnnoPS.Anno + ".");
            }
        }

        /// <summary>
        /// Effettua controlli sul AS Precedente
        /// </summary>
        /// <param name="AnnoASprecedente"></param>
        private void ControllaAnnoASPrecedente(ucAnnoACCASPrecedente AnnoASprecedente, ref Hashtable elencoErrori, ref int indiceInizioaccasps, int indexListaGlobale)
        {
            // Emptied again because the table still holds the pension periods or those of an
            // earlier call.
            _listaPeriodiGlobale.Clear();
            // Periods of SSN-charged and own-charge institutes go into one table under continuing
            // keys, so the overlap check below also compares periods across the two groups.
            if (AnnoASprecedente.IsRicoveratoRettaStatale)
            {
                // As with the state list, only a non-null empty list produces this message.
                if (AnnoASprecedente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi != null && AnnoASprecedente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi.Count < 1) //i.e. lista vuota
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Nessun istituto dichiarato per retta a carico del SSN, anno " + AnnoASprecedente.Anno + ".");
                }
                else
                {
                    foreach (DictionaryEntry d in AnnoASprecedente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi)
                    {
                        ucIstitutoStatoPeriodi ucIstitutoStatoPeriodi = (ucIstitutoStatoPeriodi)d.Value;

                        Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, "'istituto n°" + ucIstitutoStatoPeriodi.NumeroIstituto + "', retta a carico del SSN, anno " + AnnoASprecedente.Anno, ucIstitutoStatoPeriodi.Istituto, 0);

                        if (ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi.Count == 0)
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Nessun periodo dichiarato per l'istituto n°" + ucIstitutoStatoPeriodi.NumeroIstituto +
                                ", retta a carico del SSN, anno " + AnnoASprecedente.Anno + ".");
                        }

                        // There is no else here, so this loop also runs after the "no period"
                        // message and copies whatever non-null entries positions 0 to 99 hold.
                        for (int jj = 0; jj < 100; jj++)
                        {
                            ucPeriodo ucPeriodo = (ucPeriodo)ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi[jj];
                            if (ucPeriodo != null)
                            {
                                // indexListaGlobale is a by-value parameter, so these increments
                                // stay inside this call; the own-charge loop below continues from
                                // where this one stopped.
                                _listaPeriodiGlobale.Add(indexListaGlobale, ucPeriodo);
                                indexListaGlobale++;
                            }
                        }
                    }
                }
            }

            if (AnnoASprecedente.IsRicoveroRettaACarico)
            {
                if (AnnoASprecedente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi != null && AnnoASprecedente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi.Count < 1) //i.e. lista vuota
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Nessun istituto dichiarato per retta a carico proprio, anno " + AnnoASprecedente.Anno + ".");
                }
                else
                {
                    // retta a carico proprio
                    foreach (DictionaryEntry d in AnnoASprecedente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi)
                    {
                        ucIstitutoStatoPeriodi ucIstitutoStatoPeriodi = (ucIstitutoStatoPeriodi)d.Value;

                        Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, "'istituto n°" + ucIstitutoStatoPeriodi.NumeroIstituto + "', retta a carico proprio, anno " + AnnoASprecedente.Anno, ucIstitutoStatoPeriodi.Istituto, 0);

                        if (ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi.Count == 0)
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Nessun periodo dichiarato per l'istituto n°" + ucIstitutoStatoPeriodi.NumeroIstituto +
                                ", retta a carico proprio, anno " + AnnoASprecedente.Anno + ".");
                        }

                        // A zero fee for an own-charge institute adds a message; the SSN list has
                        // no fee check.
                        if (ucIstitutoStatoPeriodi.Retta == 0) // decimal
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Nessuna retta per l'istituto n°" + ucIstitutoStatoPeriodi.NumeroIstituto +
                                ", retta a carico proprio, anno " + AnnoASprecedente.Anno + ".");
                        }

                        for (int jj = 0; jj < 100; jj++)
                        {
                            ucPeriodo ucPeriodo = (ucPeriodo)ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi[jj];
                            if (ucPeriodo != null)
                            {
                                _listaPeriodiGlobale.Add(indexListaGlobale, ucPeriodo);
                                indexListaGlobale++;
                            }
                        }
                    }
                }
            }

            // check periodi
            if (_listaPeriodiGlobale.Count > 0)
            {
                // Overlap is checked only when at least one period was collected; the date bound
                // below runs regardless, and on an empty table it compares DateTime.MinValue,
                // which never exceeds the bound.
                CheckSovrapposizionePeriodi();
                if (IsElencoPeriodiErrato)
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Presenza di periodi non validi fra Istituti per l'anno " + AnnoASprecedente.Anno + ".");
                }
                if (IsElencoPeriodiSovrapposti)
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Sovrapposizione dei periodi fra stati per l'anno " + AnnoASprecedente.Anno + ".");
                }
            }

            // The same bound as for the pension years: today while the campaign year runs, 31
            // December of it afterwards, taken from annoCorrente although this is the
            // previous-year control.
            DateTime maxDataElenco = GetMaxDateInElenco(_listaPeriodiGlobale);
            if (DateTime.Now.Year == annoCorrente)
            {
                if (maxDataElenco > DateTime.Now)
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Attenzione, le date dei periodi non possono essere maggiori della data odierna, anno " + AnnoASprecedente.Anno + ".");
                }
            }
            else
            {
                if (maxDataElenco > new DateTime(annoCorrente, 12, 31))
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Attenzione, le date dei periodi non possono essere maggiori del 31/12/" + annoCorrente + ".");
                }
            }

            // Only three flags are tested here, so ticking any of them, IsNoRicovero included,
            // avoids this message.
            if (!AnnoASprecedente.IsRicoveroRettaACarico && !AnnoASprecedente.IsRicoveratoRettaStatale && !AnnoASprecedente.IsNoRicovero)
            {
                elencoErrori.Add(indiceInizioaccasps++, "Nessuna opzione di ricovero selezionata per l'anno " + AnnoASprecedente.Anno + ".");
            }
        }

        /// <summary>
        /// Effettua controlli sul AS Corrente
        /// </summary>
        /// <param name="AnnoASCorrente"></param>
        private void ControllaAnnoASCorrente(ucAnnoACCASCorrente AnnoASCorrente, ref Hashtable elencoErrori, ref int indiceInizioaccasps, int indexListaGlobale)
        {
            // These four dates stay at DateTime.MinValue unless the matching option is ticked or
            // an institute has periods, which keeps the cross-option checks below silent for
            // options without data.
            DateTime dataInizioRettaStatale = DateTime.MinValue;
            DateTime dataInizioRettaACarico = DateTime.MinValue;
            DateTime dataFineRettaStatale = DateTime.MinValue;
            DateTime dataFineRettaACarico = DateTime.MinValue;
            // Emptied so that only the current year's institute periods are compared.
            this._listaPeriodiGlobale.Clear();
            // i numbers institutes in the Hashtable's enumeration order for some messages and is
            // reset before each list, while the "no period" messages use NumeroIstituto instead.
            int i = 0;
            // The IsRicovero options describe one institute through the control's own address and
            // start-date fields rather than through a list.
            if (AnnoASCorrente.IsRicoveroRettaStatale)
            {
                // The label embeds the entered address itself, so the message text changes with
                // the input.
                Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, " 'istituto " + AnnoASCorrente.IndirizzoRettaStatale + "', retta a carico del SSN, anno " + AnnoASCorrente.Anno, AnnoASCorrente.IndirizzoRettaStatale, 0);
                dataInizioRettaStatale = AnnoASCorrente.RettaStatalePeriodoDal;
            }

            if (AnnoASCorrente.IsRicoveroRettaACarico)
            {
                Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, " 'istituto " + AnnoASCorrente.IndirizzoRettaACarico + "', retta a carico proprio, anno " + AnnoASCorrente.Anno, AnnoASCorrente.IndirizzoRettaACarico, 0);
                dataInizioRettaACarico = AnnoASCorrente.RettaACaricoPeriodoDal;

                // An own-charge admission with a zero fee adds a message; its start date is still
                // recorded above, so the cross-option checks run for it too.
                if (AnnoASCorrente.RettaACarico == 0) // decimal
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Nessuna retta a carico per il ricovero anno " + AnnoASCorrente.Anno + ".");
                }
            }

            i = 0;
            // The IsRicoverato options are handled like the previous-year lists, and in addition
            // keep the latest end date per charge type for the cross-option checks.
            if (AnnoASCorrente.IsRicoveratoRettaStatale)
            {
                if (AnnoASCorrente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi != null && AnnoASCorrente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi.Count < 1) //i.e. lista vuota
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Nessun istituto dichiarato per retta a carico del SSN, anno " + AnnoASCorrente.Anno + ".");
                }
                else
                {
                    foreach (DictionaryEntry d in AnnoASCorrente.ElencoIstitutiRettaStatale.ListaIstitutiStatiPeriodi)
                    {
                        i++;
                        ucIstitutoStatoPeriodi ucIstitutoStatoPeriodi = (ucIstitutoStatoPeriodi)d.Value;

                        Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, "'istituto n°" + Convert.ToString(i) +
                            "', retta a carico del SSN, anno " + AnnoASCorrente.Anno,
                            ucIstitutoStatoPeriodi.Istituto, 0);

                        // An institute with no periods adds a message and leaves
                        // dataFineRettaStatale unchanged.
                        if (ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi.Count == 0)
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Nessun periodo dichiarato per l'istituto n°" + ucIstitutoStatoPeriodi.NumeroIstituto +
                                ", retta a carico del SSN, anno " + AnnoASCorrente.Anno + ".");
                        }
                        else
                        {
                            // Each institute with periods raises this value when later. It ends
                            // up holding the latest date of all institutes that have periods.
                            dataFineRettaStatale = new DateTime(Math.Max(dataFineRettaStatale.Ticks, ucIstitutoStatoPeriodi.ElencoPeriodi.GetMaxDateInElenco().Ticks));
                        }

                        for (int jj = 0; jj < 100; jj++)
                        {
                            ucPeriodo ucPeriodo = (ucPeriodo)ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi[jj];
                            if (ucPeriodo != null)
                            {
                                _listaPeriodiGlobale.Add(indexListaGlobale, ucPeriodo);
                                indexListaGlobale++;
                            }
                        }
                    }
                }
            }

            i = 0;
            if (AnnoASCorrente.IsRicoveratoRettaACarico)
            {
                if (AnnoASCorrente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi != null && AnnoASCorrente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi.Count < 1) //i.e. lista vuota
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Nessun istituto dichiarato per retta a carico proprio, anno " + AnnoASCorrente.Anno + ".");
                }
                else
                {
                    // retta a carico proprio
                    foreach (DictionaryEntry d in AnnoASCorrente.ElencoIstitutiRettaACarico.ListaIstitutiStatiPeriodi)
                    {
                        i++;
                        ucIstitutoStatoPeriodi ucIstitutoStatoPeriodi = (ucIstitutoStatoPeriodi)d.Value;

                        Controlli.ControllaStringaSenzaApice(ref indiceInizioaccasps, ref elencoErrori, "'istituto n°" + Convert.ToString(i) + 
                            "', retta a carico proprio , anno " + AnnoASCorrente.Anno,
                            ucIstitutoStatoPeriodi.Istituto, 0);

                        if (ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi.Count == 0)
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Nessun periodo dichiarato per l'istituto n°" + (ucIstitutoStatoPeriodi.NumeroIstituto +
                                ", retta a carico proprio, anno " + AnnoASCorrente.Anno + "."));
                        }
                        else
                        {
                            // The same running maximum as for the SSN list: the latest end date
                            // among own-charge institutes that have periods, or MinValue when none
                            // do.
                            dataFineRettaACarico = new DateTime(Math.Max(dataFineRettaACarico.Ticks, ucIstitutoStatoPeriodi.ElencoPeriodi.GetMaxDateInElenco().Ticks));
                        }

                        // The fee message numbers the institute by i, while the period message
                        // just above uses NumeroIstituto.
                        if (ucIstitutoStatoPeriodi.Retta == 0)
                        {
                            elencoErrori.Add(indiceInizioaccasps++, "Nessuna retta per l'istituto n°" + Convert.ToString(i) +
                                ", retta a carico proprio, anno " + AnnoASCorrente.Anno + ".");
                        }

                        for (int jj = 0; jj < 100; jj++)
                        {
                            ucPeriodo ucPeriodo = (ucPeriodo)ucIstitutoStatoPeriodi.ElencoPeriodi.ListaPeriodi[jj];
                            if (ucPeriodo != null)
                            {
                                _listaPeriodiGlobale.Add(indexListaGlobale, ucPeriodo);
                                indexListaGlobale++;
                            }
                        }
                    }
                }
            }

            // check periodi
            if (_listaPeriodiGlobale.Count > 0 && elencoErrori.Count == 0)
            {
                // Reached only when periods were collected and elencoErrori is still empty; that
                // count includes messages from the previous-year check and any the caller passed
                // in, so one earlier message of any kind skips this overlap check.
                CheckSovrapposizionePeriodi();
                if (IsElencoPeriodiErrato)
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Presenza di periodi non validi fra Istituti per l'anno " + AnnoASCorrente.Anno + ".");
                }
                if (IsElencoPeriodiSovrapposti)
                {
                    elencoErrori.Add(indiceInizioaccasps++, "Sovrapposizione dei periodi fra stati per l'anno " + AnnoASCorrente.Anno + ".");
                }
            }

            // date incompatibili opzioni
            if (AnnoASCorrente.IsRicoveroRettaStatale && AnnoASCorrente.IsRicoveratoRettaStatale)
            {
                // Each of these four checks pairs a current admission (its start date) with a past
                // list (its latest end date) and reports when the past stay ends after the current
                // one begins. Example: SSN admission from 01/03/2013 and a past SSN period ending
                // 15/03/2013 adds a message; an end of 01/03/2013 does not, as the test is strict.
                if (dataFineRettaStatale > dataInizioRettaStatale)
                {
                    // From here on the counter is raised before each Add, so the key the counter
                    // held on arrival is left unused and every later message takes the following
                    // key.
                    indiceInizioaccasps++;
                    elencoErrori.Add(indiceInizioaccasps, "Sovrapposizione date fra l'opzione 'E' stato ricoverato in istituto con retta a totale carico del SSN' e la data di inizio " +
                        "per l'opzione 'E' Ricoverato in istituto con retta a totale carico del SSN', anno " + AnnoASCorrente.Anno + ".");
                }
            }

            if (AnnoASCorrente.IsRicoveroRettaStatale && AnnoASCorrente.IsRicoveratoRettaACarico)
            {
                if (dataFineRettaACarico > dataInizioRettaStatale)
                {
                    indiceInizioaccasps++;
                    elencoErrori.Add(indiceInizioaccasps, "Sovrapposizione date fra l'opzione 'E' stato ricoverato in istituto con retta a carico proprio' e la data di inizio " +
                        "per l'opzione 'E' Ricoverato in istituto con retta a totale carico del SSN', anno " + AnnoASCorrente.Anno + ".");
                }
            }

            if (AnnoASCorrente.IsRicoveroRettaACarico && AnnoASCorrente.IsRicoveratoRettaStatale)
            {
                if (dataFineRettaStatale > dataInizioRettaACarico)
                {
                    indiceInizioaccasps++;
                    elencoErrori.Add(indiceInizioaccasps, "Sovrapposizione date fra l'opzione 'E' stato ricoverato in istituto con retta a totale carico del SSN' e la data di inizio " +
                        "per l'opzione 'E' Ricoverato in istituto con retta a carico proprio', anno " + AnnoASCorrente.Anno + ".");
                }
            }

            if (AnnoASCorrente.IsRicoveroRettaACarico && AnnoASCorrente.IsRicoveratoRettaACarico)
            {
                if (dataFineRettaACarico > dataInizioRettaACarico)
                {
                    indiceInizioaccasps++;
                    elencoErrori.Add(indiceInizioaccasps, "Sovrapposizione date fra l'opzione 'E' stato ricoverato in istituto con retta a carico proprio' e la data di inizio " +
                        "per l'opzione 'E' Ricoverato in istituto con retta a carico proprio', anno " + AnnoASCorrente.Anno + ".");
                }
            }

            // With IsNoRicovero ticked, the latest end date of each ticked past list is held
            // against today or 31 December of the campaign year; with neither past list ticked
            // nothing is checked here.
            if (AnnoASCorrente.IsNoRicovero)
            {
                if (AnnoASCorrente.IsRicoveratoRettaStatale)
                {
                    // The bound switches on whether the calendar year still equals the campaign
                    // year, as in the other date checks.
                    if (DateTime.Now.Year == annoCorrente)
                    {
                        if (dataFineRettaStatale > DateTime.Now)
                        {
                            indiceInizioaccasps++;
                            elencoErrori.Add(indiceInizioaccasps, "Uno dei periodi dell'opzione 'E' stato ricoverato in istituto con retta a totale carico del SSN' contiene una data " +
                                "maggiore di quella odierna, anno " + AnnoASCorrente.Anno + ".");
                        }
                    }
                    else
                    {
                        if (dataFineRettaStatale > new DateTime(annoCorrente, 12, 31))
                        {
                            indiceInizioaccasps++;
                            elencoErrori.Add(indiceInizioaccasps, "Uno dei periodi dell'opzione 'E' stato ricoverato in istituto con retta a totale carico del " +
                                "SSN' contiene una data maggiore del 31/12/" + annoCorrente + ".");
                        }
                    }
                }
                if (AnnoASCorrente.IsRicoveratoRettaACarico)
                {
                    if (DateTime.Now.Year == annoCorrente)
                    {
                        if (dataFineRettaACarico > DateTime.Now)
                        {
                            indiceInizioaccasps++;
                            elencoErrori.Add(indiceInizioaccasps, "Uno dei periodi dell'opzione 'E' stato ricoverato in istituto con retta a carico proprio' " +
                                "contiene una data maggiore di quella odierna, anno " + AnnoASCorrente.Anno + ".");
                        }
                    }
                    else
                    {
                        if (dataFineRettaACarico > new DateTime(annoCorrente, 12, 31))
                        {
                            indiceInizioaccasps++;
                            elencoErrori.Add(indiceInizioaccasps, "Uno dei periodi dell'opzione 'E' stato ricoverato in istituto con retta a carico proprio' " +
                                "contiene una data maggiore del 31/12/" + annoCorrente + ".");
                        }
                    }
                }
            }

            // This bound covers all pooled periods whatever options are ticked, so with
            // IsNoRicovero set a late past period gets one message from the block above and
            // another from this one.
            DateTime maxDataElenco = GetMaxDateInElenco(_listaPeriodiGlobale);
            if (DateTime.Now.Year == annoCorrente)
            {
                if (maxDataElenco > DateTime.Now)
                {
                    indiceInizioaccasps++;
                    elencoErrori.Add(indiceInizioaccasps, "Attenzione, le date dei periodi non possono essere maggiori della data odierna, anno " + AnnoASCorrente.Anno + ".");
                }
            }
            else
            {
                if (maxDataElenco > new DateTime(annoCorrente, 12, 31))
                {
                    indiceInizioaccasps++;
                    elencoErrori.Add(indiceInizioaccasps, "Attenzione, le date dei periodi non possono essere maggiori del 31/12/" + annoCorrente + ".");
                }
            }

            // All five option flags are tested; ticking any one of them avoids this message.
            if (!AnnoASCorrente.IsRicoveroRettaACarico && !AnnoASCorrente.IsRicoveratoRettaStatale && !AnnoASCorrente.IsNoRicovero && !AnnoASCorrente.IsRicoveroRettaStatale && !AnnoASCorrente.IsRicoveratoRettaACarico)
            {
                indiceInizioaccasps++;
                elencoErrori.Add(indiceInizioaccasps, "Nessuna opzione di ricovero selezionata per l'anno " + AnnoASCorrente.Anno + ".");
            }
        }

        /// <summary>
        /// Retrieve MAX date
        /// </summary>
        /// <param name="ListaPeriodi"></param>
        /// <returns></returns>
        public DateTime GetMaxDateInElenco(Hashtable ListaPeriodi)
        {
            // Returns the latest DataAl among the periods in the table, or DateTime.MinValue when
            // it is empty; start dates play no part.
            DateTime maxData = DateTime.MinValue;
            foreach (DictionaryEntry d in ListaPeriodi)
            {
                DateTime maxDataLoop = DateTime.MinValue; // data max globale per confronto

                ucPeriodo ucPeriodoParam = (ucPeriodo)d.Value;
                // Every value is cast to ucPeriodo, so the table must hold only period controls.
                DateTime maxDataInterno = ucPeriodoParam.DataAl.Value;

                foreach (DictionaryEntry dlocale in ListaPeriodi)
                {
                    DateTime maxDataLoop2 = DateTime.MinValue;
                    ucPeriodo ucPeriodoLocale = (ucPeriodo)dlocale.Value;

                    // The value compared in the inner loop is the outer period's own DataAl, which
                    // equals maxDataInterno, so each pass only raises maxData to that date and the
                    // result matches a single pass. Example: periods ending 31/03 and 30/06 give
                    // 30/06.
                    maxDataLoop2 = ucPeriodoParam.DataAl.Value;
                    if (maxDataLoop2 >= maxDataInterno)
                    {
                        if (maxDataLoop2 >= maxData)
                            maxData = maxDataLoop2;
                    }
                }
            }

            return maxData;
        }
        #endregion

        #region IUserControlDichiarazione Members

        /// <summary>
        /// Runs the checks for the section named by SezioneWizard and returns true only if
        /// elencoErrori is empty afterwards, which also counts entries present on entry.
        /// elencoAnomalie goes only to the personal-data check; a SezioneWizard other than 0, 1 or
        /// 2 runs no check.
        /// </summary>
        public bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie)
        {
            // Message keys for this control start at 301 and pass by ref through every year check
            // of one call, rising by one per message.
            int indiceInizioaccasps = 301;

            switch (SezioneWizard)
            {
                // The personal-data section delegates to the ucAnagrafica passed in, with null as
                // its first argument.
                case TAB_DATIANAGRAFICI:
                    anagrafica.ControllaDati(null, ref elencoErrori, ref elencoAnomalie);
                    break;

                // Both pension years are checked in order with the same counter; an exception in
                // either returns false at once, keeping messages already added and skipping the
                // current year when the previous one throws.
                case TAB_SOGGIORNI:  // PS
                    try
                    {
                        // anno precedente
                        ControllaAnnoPS(ucPSPrecedente, ref elencoErrori, ref indiceInizioaccasps);
                        // anno corrente 
                        ControllaAnnoPS(ucPSCorrente, ref elencoErrori, ref indiceInizioaccasps); ;
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                    break;

                case TAB_RICOVERI:   // AS
                    // Passed by value, so each year check starts its period keys at 0; the reset
                    // after the first call leaves the value at 0.
                    int indexListaGlobale = 0;
                    try
                    {
                        // For the pension type this section runs nothing, and the result rests on
                        // what elencoErrori already held.
                        if (TipoAcc == TIPO_ACC.ASSEGNOSOCIALE)
                        {
                            // anno precedente
                            ControllaAnnoASPrecedente(ucAnnoASSPrecedente, ref elencoErrori, ref indiceInizioaccasps, indexListaGlobale);
                            indexListaGlobale = 0;
                            // anno corrente
                            ControllaAnnoASCorrente(ucASAnnoCorrente, ref elencoErrori, ref indiceInizioaccasps, indexListaGlobale);
                        }
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                    break;
            }
            return (elencoErrori.Count == 0);            
        }

        /// <summary>
        /// Disables the four year controls; the tab controls themselves are not touched.
        /// </summary>
        public void Disabilita()
        {
            this.AnnoPSPrecedente.Enabled = false;
            this.AnnoPSCorrente.Enabled = false;
            this.AnnoASPrecedente.Enabled = false;
            this.AnnoASCorrente.Enabled = false;
        }

        /// <summary>
        /// Reverses Disabilita for the same four controls.
        /// </summary>
        public void Abilita()
        {
            this.AnnoPSPrecedente.Enabled = true;
            this.AnnoPSCorrente.Enabled = true;
            this.AnnoASPrecedente.Enabled = true;
            this.AnnoASCorrente.Enabled = true;
        }

        /// <summary>
        /// Only the two pension year controls receive the ucAnagrafica; the allowance controls are
        /// not given it here.
        /// </summary>
        public void SetAnagrafica(ucAnagrafica Anagrafica)
        {
            this.AnnoPSPrecedente.Anagrafica = Anagrafica;
            this.AnnoPSCorrente.Anagrafica = Anagrafica;
        }

        /// <summary>
        /// Returns the allowance page that the Stringone constructor removes from tabAccasPs, which
        /// a host can add to its own tab control.
        /// </summary>
        public TabPage TabAssegnoSociale
        {
            get { return this.tabAssegnoSociale; }
        }

        /// <summary>
        /// Set by the Stringone constructor from AssegnoSociale; the public setter lets a host
        /// change it, and ControllaDati reads it to decide whether the admission checks run.
        /// </summary>
        public TIPO_ACC TipoAcc { get; set; }



        #endregion

        #region Class Variable
        // COSTANTI
        const int TAB_DATIANAGRAFICI = 0;
        /// <summary>
        /// Values of SezioneWizard recognised by ControllaDati; TAB_DATIANAGRAFICI also indexes the
        /// remaining page of tabAccasPs in the constructor.
        /// </summary>
        const int TAB_SOGGIORNI = 1; // [ PS ]
        const int TAB_RICOVERI = 2; // [ AS ]
        const int CONST_DATA_NASCITA_ESCLUSA = 1946;

        public static String INTESTAZIONE_MODELLO_ACCASPS = "DICHIARAZIONE SULLA SUSSISTENZA DEI REQUISITI PER LA PENSIONE " +
                                                     "SOCIALE/ ASSEGNO SOCIALE (Legge 153/ 69 e articolo 3 comma 6 legge 335/ 1995).";

        int _indicePeriodo = -1;

        /// <summary>
        /// Scratch table shared by the year checks: each clears and refills it, then
        /// CheckSovrapposizionePeriodi and GetMaxDateInElenco read it, so the checks run one at a
        /// time and in that order.
        /// </summary>
        Hashtable _listaPeriodiGlobale = new Hashtable();

        /// <summary>
        /// Chooses which section ControllaDati validates; it is a plain public field, so the host
        /// must set it before each call.
        /// </summary>
        public int SezioneWizard = 0; // 0 dati anagrafici 1 PS - SOGGIORNI 2 AS - RICOVERI

        /// <summary>
        /// Outputs of CheckSovrapposizionePeriodi, reset at the start of each run and read right
        /// after it by the year checks.
        /// </summary>
        public bool IsElencoPeriodiErrato = false;
        public bool IsElencoPeriodiSovrapposti = false;

        /// <summary>
        /// Starts from the settings year and is replaced by the Stringone value in the constructor.
        /// </summary>
        int _annoEmissione = Convert.ToInt32(Settings.Default.AnnoCampagna);
        private int annoCorrente;
        private int annoPrecedente;

        /// <summary>
        /// Anno di emissione.
        /// </summary>
        public int AnnoEmissione
        {
            get { return _annoEmissione; }
            set { _annoEmissione = value; }
        }

        /// <summary>
        /// PENSIONESOCIALE is 0, which is also the value TipoAcc keeps when the constructor leaves
        /// it unset.
        /// </summary>
        public enum TIPO_ACC
        {
            PENSIONESOCIALE = 0,
            ASSEGNOSOCIALE = 1
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read-only access to the designer year controls; these return null unless the Stringone
        /// constructor ran InitializeComponent.
        /// </summary>
        public ucAnnoACCPS AnnoPSPrecedente
        {
            get { return ucPSPrecedente; }
        }

        public ucAnnoACCPS AnnoPSCorrente
        {
            get { return ucPSCorrente; }
        }

        public ucAnnoACCASPrecedente AnnoASPrecedente
        {
            get { return ucAnnoASSPrecedente; }
        }

        public ucAnnoACCASCorrente AnnoASCorrente
        {
            get { return ucASAnnoCorrente; }
        }

        public String Certificato { get; set; }
        public String Sede { get; set; }
        public String Categoria { get; private set; }

        #endregion

        #region CheckSovrapposizionePeriodi
        /// <summary>
        /// Sets IsElencoPeriodiErrato when a pooled period has an invalid interval and
        /// IsElencoPeriodiSovrapposti when periods overlap, painting each checked period Gainsboro
        /// or RosyBrown.
        /// </summary>
        private void CheckSovrapposizionePeriodi()
        {
            // Both flags are reset here, so a run reflects only the current contents of
            // _listaPeriodiGlobale.
            IsElencoPeriodiErrato = false;
            IsElencoPeriodiSovrapposti = false;

            // Each pooled period is taken in turn as the current one and compared with all the
            // others, so the work grows with the square of the count.
            foreach (DictionaryEntry d in _listaPeriodiGlobale)
            {
                ucPeriodo elementoCorrente = (ucPeriodo)d.Value;

                // An invalid interval stops the whole scan: the error flag is set, periods not yet
                // reached keep their old colours, and any overlap already found stays flagged.
                if (!elementoCorrente.IntervalloValido)
                {
                    IsElencoPeriodiErrato = true;
                    return;
                }

                // Painted neutral first; a clash found below turns it RosyBrown.
                elementoCorrente.BackColor = Color.Gainsboro;
                foreach (DictionaryEntry dlocale in _listaPeriodiGlobale)
                {
                    ucPeriodo elementoLocale = (ucPeriodo)dlocale.Value;
                    // Periods are told apart by control Name, so an entry is not compared with
                    // itself, nor with another entry sharing its Name.
                    if (elementoCorrente.Name == elementoLocale.Name)
                        continue;

                    // An invalid interval on the compared side also ends the scan at once.
                    if (!elementoLocale.IntervalloValido)
                    {
                        IsElencoPeriodiErrato = true;
                        return;
                    }

                    // Each pair is tested from both sides in turn; this first test catches the
                    // current period lying inside the other.
                    if (elementoCorrente.DataDal.Value >= elementoLocale.DataDal.Value && elementoCorrente.DataAl.Value <= elementoLocale.DataAl.Value)
                    {
                        // A clashing period is painted RosyBrown and the flag is set. A later
                        // comparison without a clash leaves the colour as it is.
                        elementoCorrente.BackColor = Color.RosyBrown;
                        IsElencoPeriodiSovrapposti = true;
                    }
                    else
                    {
                        // The second catches the current period ending strictly inside the other.
                        // Example: A 01/02–28/02 and B 15/02–31/03: A ends inside B and turns
                        // RosyBrown, while from B's side neither test holds. Periods where one
                        // ends on the day the other starts are not flagged unless one lies inside
                        // the other.
                        if (elementoCorrente.DataAl.Value > elementoLocale.DataDal.Value && elementoCorrente.DataAl.Value < elementoLocale.DataAl.Value)
                        {
                            elementoCorrente.BackColor = Color.RosyBrown;
                            IsElencoPeriodiSovrapposti = true;
                        }
                    }
                }
            }
        }
        #endregion
    }

    #endregion
}
