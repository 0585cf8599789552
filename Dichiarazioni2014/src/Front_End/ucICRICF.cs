using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using Dichiarazioni2014.BusinesEntityLayer;
using System.Drawing;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// The fields ucModelloBase and ucRL stay null unless the Stringone constructor ran, so
    /// DataNascitaTitolare, ControllaDati, Disabilita and Abilita all depend on that constructor.
    /// </summary>
    public class ucICRICF : UserControl, IUserControlDichiarazione
    {
        /// <summary>
        /// The setter only swaps the reference; the control the constructor placed in panelUcICRIC
        /// stays on screen, while later calls such as ControllaDati use the new one.
        /// </summary>
        public ucICRIC DatiModelloBase
        {
            get { return ucModelloBase; }
            set { ucModelloBase = value; }
        }

        /// <summary>
        /// ControllaDati reads the representative control through this property and pushes
        /// SezioneWizard into it before validating.
        /// </summary>
        public ucRappresentanteLegale DatiRappresentanteLegale
        {
            get { return ucRL; }
            set { ucRL = value; }
        }

        /// <summary>
        /// Returns a fixed caption and has no setter.
        /// </summary>
        public string InfoTipoIndennita
        {
            get { return "Indennità di frequenza"; }
        }

        /// <summary>
        /// The getter and setter both go through DatiModelloBase, so either one throws on a control
        /// built with the parameterless constructor.
        /// </summary>
        public DateTime DataNascitaTitolare
        {
            get { return DatiModelloBase.DataNascitaTitolare; }
            set
            {
                DatiModelloBase.DataNascitaTitolare = value;
                // The holder's birth year is compared with the year before AnnoEmissioneBase. For
                // example, with AnnoEmissioneBase = A, a holder born in A - 19 makes 18 + (A - 19)
                // equal A - 1, so all five course controls get the earlier fixed upper limit; a
                // holder born in A - 18 gets the later one. Reading the Dati* properties here also
                // refreshes each control's FlagFrequenza and Tipo.
                if (DatiModelloBase.DataNascitaTitolare.Year + 18 == DatiModelloBase.AnnoEmissioneBase - 1)
                {
                    DatiCorsoAsilo.DataLimiteSuperiore = new System.DateTime(2013, 12, 31);
                    DatiScuolaInfanzia.DataLimiteSuperiore = new System.DateTime(2013, 12, 31);
                    DatiScuolaSecondoGrado.DataLimiteSuperiore = new System.DateTime(2013, 12, 31);
                    DatiCentroDiFormazione.DataLimiteSuperiore = new System.DateTime(2013, 12, 31);
                    DatiCentroAmbulatoriale.DataLimiteSuperiore = new System.DateTime(2013, 12, 31);
                }
                else
                {
                    DatiCorsoAsilo.DataLimiteSuperiore = new System.DateTime(2014, 12, 31);
                    DatiScuolaInfanzia.DataLimiteSuperiore = new System.DateTime(2014, 12, 31);
                    DatiScuolaSecondoGrado.DataLimiteSuperiore = new System.DateTime(2014, 12, 31);
                    DatiCentroDiFormazione.DataLimiteSuperiore = new System.DateTime(2014, 12, 31);
                    DatiCentroAmbulatoriale.DataLimiteSuperiore = new System.DateTime(2014, 12, 31);
                }
            }
        }

        /// <summary>
        /// Code 1 means attends compulsory school, 2 means does not attend, and 0 means neither box
        /// is checked. If both were checked the getter would favour 1, but the two CheckedChanged
        /// handlers keep them exclusive.
        /// </summary>
        public int FlagIstruzioneObbligatoria
        {
            get
            {
                if (chkFrequenzaClasse.Checked)
                    return 1;
                else if (chkNonFrequenzaScuolaObbligo.Checked)
                    return 2;
                else
                    return 0;
            }
            // Values other than 0, 1 and 2 change nothing. Setting 1 checks chkFrequenzaClasse,
            // which fires its handler, so the combination rule can show a message box and undo the
            // selection.
            set
            {
                if (value == 0)
                {
                    chkFrequenzaClasse.Checked = false;
                    chkNonFrequenzaScuolaObbligo.Checked = false;
                }
                else if (value == 1)
                {
                    chkFrequenzaClasse.Checked = true;
                    chkNonFrequenzaScuolaObbligo.Checked = false;
                }
                else if (value == 2)
                {
                    chkFrequenzaClasse.Checked = false;
                    chkNonFrequenzaScuolaObbligo.Checked = true;
                }
            }
        }

        /// <summary>
        /// The getter checks chkFrequenzaClassi first, so Frequenta wins whenever that box is
        /// checked.
        /// </summary>
        public StatoFrequenzaCorsi FlagFrequenzaCorsi
        {
            get
            {
                if (chkFrequenzaClassi.Checked)
                    return StatoFrequenzaCorsi.Frequenta;
                else if (chkNonFrequenzaClassi.Checked)
                    return StatoFrequenzaCorsi.NonFrequenta;
                else
                    return StatoFrequenzaCorsi.NonSpecificato;
            }
            // Each assignment fires chkFrequenzaClassi_CheckedChanged only when the box's state
            // actually changes. Going from Frequenta to NonFrequenta or NonSpecificato therefore
            // hides panelInfoCorsi and clears every course checkbox.
            set
            {
                if (value == StatoFrequenzaCorsi.Frequenta)
                {
                    chkFrequenzaClassi.Checked = true;
                    chkNonFrequenzaClassi.Checked = false;
                }
                else if (value == StatoFrequenzaCorsi.NonFrequenta)
                {
                    chkFrequenzaClassi.Checked = false;
                    chkNonFrequenzaClassi.Checked = true;
                }
                else if (value == StatoFrequenzaCorsi.NonSpecificato)
                {
                    chkFrequenzaClassi.Checked = false;
                    chkNonFrequenzaClassi.Checked = false;
                }
            }
        }

        /// <summary>
        /// Returns 0 for an empty combo. Otherwise the text is parsed, and the DropDownList style
        /// limits that text to the fixed list of years loaded in InitializeComponent.
        /// </summary>
        public int AnnoInizioIstruzioneObbligatoria
        {
            get
            {
                if (cbAnnoInizioIstruzioneObbligatoria.Text == "")
                    return 0;
                else
                    return int.Parse(cbAnnoInizioIstruzioneObbligatoria.Text);
            }
            set
            {
                cbAnnoInizioIstruzioneObbligatoria.Text = value.ToString();
            }
        }

        /// <summary>
        /// Returns the number of the checked starting-class radio button from 1 to 5, or 0 when
        /// none is checked.
        /// </summary>
        public int ClasseInizioIstruzioneObbligatoria
        {
            get
            {
                if (rbClasse1.Checked) return 1;
                else if (rbClasse2.Checked) return 2;
                else if (rbClasse3.Checked) return 3;
                else if (rbClasse4.Checked) return 4;
                else if (rbClasse5.Checked) return 5;
                else return 0;
            }
            // Values outside 1 to 5, including 0, leave the current choice unchanged instead of
            // clearing it. The five buttons share panel3, so checking one unchecks the others, and
            // each change runs abilitaScelteClassiInCorso.
            set
            {
                switch (value)
                {
                    case 1:
                        rbClasse1.Checked = true;
                        break;
                    case 2:
                        rbClasse2.Checked = true;
                        break;
                    case 3:
                        rbClasse3.Checked = true;
                        break;
                    case 4:
                        rbClasse4.Checked = true;
                        break;
                    case 5:
                        rbClasse5.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Returns 2 to 10 for the matching button, but returns 1 both for rbClasseInCorso1 and
        /// when no button is checked. It never yields 0, so NumeroClasseAnnoInCorso is what detects
        /// a missing choice.
        /// </summary>
        public int ClasseAnnoInCorso
        {
            get
            {
                if (rbClasseInCorso2.Checked) return 2;
                else if (rbClasseInCorso3.Checked) return 3;
                else if (rbClasseInCorso4.Checked) return 4;
                else if (rbClasseInCorso5.Checked) return 5;
                else if (rbClasseInCorso6.Checked) return 6;
                else if (rbClasseInCorso7.Checked) return 7;
                else if (rbClasseInCorso8.Checked) return 8;
                else if (rbClasseInCorso9.Checked) return 9;
                else if (rbClasseInCorso10.Checked) return 10;
                else return 1;
            }
            // Values outside 1 to 10 change nothing. The ten buttons sit directly in
            // panelInfoClasse, so checking one unchecks any other there.
            set
            {
                switch (value)
                {
                    case 1:
                        rbClasseInCorso1.Checked = true;
                        break;
                    case 2:
                        rbClasseInCorso2.Checked = true;
                        break;
                    case 3:
                        rbClasseInCorso3.Checked = true;
                        break;
                    case 4:
                        rbClasseInCorso4.Checked = true;
                        break;
                    case 5:
                        rbClasseInCorso5.Checked = true;
                        break;
                    case 6:
                        rbClasseInCorso6.Checked = true;
                        break;
                    case 7:
                        rbClasseInCorso7.Checked = true;
                        break;
                    case 8:
                        rbClasseInCorso8.Checked = true;
                        break;
                    case 9:
                        rbClasseInCorso9.Checked = true;
                        break;
                    case 10:
                        rbClasseInCorso10.Checked = true;
                        break;

                }
            }

        }

        /// <summary>
        /// Groups the ten current-class buttons by school cycle, matching the labels beside them:
        /// buttons 1 to 5 give 1 (primary), 6 to 8 give 2 (lower secondary), and 9 to 10 give 3
        /// (upper secondary). It returns 0 when none is checked. For example, rbClasseInCorso7
        /// gives 2.
        /// </summary>
        public int TipoClasseAnnoInCorso
        {
            get
            {
                if (rbClasseInCorso1.Checked) return 1;
                else if (rbClasseInCorso2.Checked) return 1;
                else if (rbClasseInCorso3.Checked) return 1;
                else if (rbClasseInCorso4.Checked) return 1;
                else if (rbClasseInCorso5.Checked) return 1;
                else if (rbClasseInCorso6.Checked) return 2;
                else if (rbClasseInCorso7.Checked) return 2;
                else if (rbClasseInCorso8.Checked) return 2;
                else if (rbClasseInCorso9.Checked) return 3;
                else if (rbClasseInCorso10.Checked) return 3;
                else return 0;

            }
        }

        /// <summary>
        /// Gives the class number within its cycle: buttons 1 to 5 map to 1 to 5, buttons 6 to 8 to
        /// 1 to 3, and buttons 9 to 10 to 1 to 2. For example, rbClasseInCorso7 gives 2, so
        /// together with TipoClasseAnnoInCorso it means the second year of lower secondary. It
        /// returns 0 when none is checked, and ControllaDatiFrequenza reports that as an error.
        /// </summary>
        public int NumeroClasseAnnoInCorso
        {
            get
            {
                if (rbClasseInCorso1.Checked) return 1;
                else if (rbClasseInCorso2.Checked) return 2;
                else if (rbClasseInCorso3.Checked) return 3;
                else if (rbClasseInCorso4.Checked) return 4;
                else if (rbClasseInCorso5.Checked) return 5;
                else if (rbClasseInCorso6.Checked) return 1;
                else if (rbClasseInCorso7.Checked) return 2;
                else if (rbClasseInCorso8.Checked) return 3;
                else if (rbClasseInCorso9.Checked) return 1;
                else if (rbClasseInCorso10.Checked) return 2;
                else return 0;

            }
        }

        /// <summary>
        /// The school details used for compulsory attendance; ControllaDatiFrequenza validates them
        /// whenever chkFrequenzaClasse is checked.
        /// </summary>
        public ucStrutturaDidattica IstitutoClasseAnnoInCorso
        {
            get { return ucClasse; }
            set { ucClasse = value; }
        }

        /// <summary>
        /// Each of these getters has side effects: it copies its checkbox into FlagFrequenza and
        /// stamps a fixed Tipo code before returning the control. The codes are 1 for asilo nido, 2
        /// for infanzia, 3 for the outpatient centre, 4 for the training centre and 5 to 8 for
        /// upper secondary. Reading the property is therefore what keeps those two values in step
        /// with the checkboxes.
        /// </summary>
        public ucInfoCorso DatiCorsoAsilo
        {
            get
            {
                ucAsiloNido.FlagFrequenza = chkAsiloNido.Checked;
                ucAsiloNido.Tipo = 1;
                return ucAsiloNido;
            }
            // Each of these setters only replaces the field. The designer-created control stays in
            // its panel and keeps its CheckedChanged wiring.
            set
            {
                ucAsiloNido = value;
            }
        }

        public ucInfoCorso DatiCentroAmbulatoriale
        {
            get
            {
                ucCentroAmbulatoriale.FlagFrequenza = chkCentroAmbulatoriale.Checked;
                ucCentroAmbulatoriale.Tipo = 3;
                return ucCentroAmbulatoriale;
            }
            set
            {
                ucCentroAmbulatoriale = value;
            }
        }

        public ucInfoCorso DatiCentroDiFormazione
        {
            get
            {
                ucCentroDiFormazione.FlagFrequenza = chkCentroDiFormazione.Checked;
                ucCentroDiFormazione.Tipo = 4;
                return ucCentroDiFormazione;
            }
            set
            {
                ucCentroDiFormazione = value;
            }
        }

        /// <summary>
        /// FlagFrequenza is true if any of the three boxes is checked. Tipo follows the first
        /// checked box in order 1, 2, 3, giving 5, 6 or 7, and is 8 when none is checked. For
        /// example, with only box 3 checked it gives FlagFrequenza true and Tipo 7.
        /// </summary>
        public ucInfoCorso DatiScuolaSecondoGrado
        {
            get
            {
                ucScuolaSecondoGrado.FlagFrequenza = chkScuolaSecondoGrado1.Checked | chkScuolaSecondoGrado2.Checked | chkScuolaSecondoGrado3.Checked;
                if (chkScuolaSecondoGrado1.Checked)
                    ucScuolaSecondoGrado.Tipo = 5;
                else if (chkScuolaSecondoGrado2.Checked)
                    ucScuolaSecondoGrado.Tipo = 6;
                else if (chkScuolaSecondoGrado3.Checked)
                    ucScuolaSecondoGrado.Tipo = 7;
                else
                    ucScuolaSecondoGrado.Tipo = 8;
                return ucScuolaSecondoGrado;
            }
            set
            {
                ucScuolaSecondoGrado = value;
            }
        }

        public ucInfoCorso DatiScuolaInfanzia
        {
            get
            {
                ucScuolaInfanzia.FlagFrequenza = chkScuolaInfanzia.Checked;
                ucScuolaInfanzia.Tipo = 2;
                return ucScuolaInfanzia;
            }
            set
            {
                ucScuolaInfanzia = value;
            }
        }
        #region variabili
        /// <summary>
        /// Stays null unless created by the Stringone constructor.
        /// </summary>
        private ucICRIC ucModelloBase = null;
        /// <summary>
        /// Re-entrancy guard for HandlerSelezioneFrequenza. That handler unchecks boxes itself, and
        /// each change raises CheckedChanged again; while the flag is set, the nested calls return
        /// at once.
        /// </summary>
        private bool lockEventCheckedChanged = false;
        private const string KeyCodeCancella = "\b";
        private ucRappresentanteLegale ucRL = null;
        /// <summary>
        /// ControllaDati and ControllaDatiFrequenza compare SezioneWizard against the values 3 and
        /// 4 to decide which frequency rules apply.
        /// </summary>
        private const int CONST_TAB_SCHEDA_GEN_DICH = 1;
        private const int CONST_TAB_SCHEDA_ALTRO_GEN = 2;
        private const int CONST_TAB_ISTR_OBBL = 3;
        private const int CONST_TAB_ISTR_NON_OBBL = 4;
        /// <summary>
        /// Set by the host before validation. Values other than 3 and 4, such as the 0 assigned by
        /// the constructor, skip the frequency checks entirely.
        /// </summary>
        public int SezioneWizard = 0;
        /// <summary>
        /// Mirrors chkFrequenzaClasse and is updated in that box's handler before
        /// HandlerSelezioneFrequenza runs. The handler treats it as meaning compulsory school is
        /// selected, which blocks course selections.
        /// </summary>
        public bool IsSelezionataScuolaObbligo = false;
        #endregion
        private Panel panelUcICRICF;
        private CheckBox chkFrequenzaClasse;
        private Panel panelBottom;
        private Panel panelUcRappresentanteLegale;
        private Panel panelUcICRIC;
        private Label labelTitoloDatiRicovero;
        private OpenFileDialog openFileDialog;
        private Panel panelSelezioneFrequenzaScuola;
        private Label label9;
        private Panel panelInfoClasse;
        private Panel panelAllegatoInterruzione;
        private Label label8;
        private Button btnRemoveFile;
        private LinkLabel linkFileCertInt;
        private Button buttonAllegaCertInt;
        private ComboBox cbAnnoInizioIstruzioneObbligatoria;
        private RadioButton rbClasseInCorso10;
        private RadioButton rbClasseInCorso9;
        private RadioButton rbClasseInCorso8;
        private RadioButton rbClasseInCorso7;
        private RadioButton rbClasseInCorso6;
        private Label label5;
        private RadioButton rbClasseInCorso5;
        private RadioButton rbClasseInCorso4;
        private RadioButton rbClasseInCorso3;
        private RadioButton rbClasseInCorso2;
        private RadioButton rbClasseInCorso1;
        private Panel panel3;
        private RadioButton rbClasse5;
        private RadioButton rbClasse4;
        private RadioButton rbClasse3;
        private RadioButton rbClasse2;
        private RadioButton rbClasse1;
        private Label label3;
        private Label label2;
        private ucStrutturaDidattica ucClasse;
        private Label label7;
        private Label label6;
        private Label label4;
        private Label label1;
        private CheckBox chkNonFrequenzaScuolaObbligo;
        private Panel panelSelezioneNonFrequenzaCorsi;
        private Label label11;
        private CheckBox chkNonFrequenzaClassi;
        private Panel panelInfoCorsi;
        private Panel panelCentroAmbulatoriale;
        private ucInfoCorso ucCentroAmbulatoriale;
        private CheckBox chkCentroAmbulatoriale;
        private Panel panelCentroDiFormazione;
        private ucInfoCorso ucCentroDiFormazione;
        private CheckBox chkCentroDiFormazione;
        private Panel panel4;
        private Panel panelScuolaSecondoGrado;
        private ucInfoCorso ucScuolaSecondoGrado;
        private Panel panelChkScuolaSecondoGrado;
        private CheckBox chkScuolaSecondoGrado1;
        private CheckBox chkScuolaSecondoGrado2;
        private CheckBox chkScuolaSecondoGrado3;
        private Panel panel1;
        private Panel panelScuolaInfanzia;
        private ucInfoCorso ucScuolaInfanzia;
        private CheckBox chkScuolaInfanzia;
        private Panel panelAsiloNido;
        private ucInfoCorso ucAsiloNido;
        private Panel panelSceltaAsiloNido;
        private CheckBox chkAsiloNido;
        private IContainer components = null;
        private CheckBox chkFrequenzaClassi;

        /// <summary>
        /// Builds the layout, makes the panels grow with their content, and hides the five course
        /// detail controls until their checkbox is accepted.
        /// </summary>
        public ucICRICF()
        {
            InitializeComponent();
            panelUcRappresentanteLegale.AutoSize = true;
            panelUcICRIC.AutoSize = true;
            panelUcICRICF.AutoSize = true;

            ucAsiloNido.AutoSize = true;
            ucAsiloNido.Visible = false;
            panelAsiloNido.AutoSize = true;

            ucScuolaInfanzia.AutoSize = true;
            ucScuolaInfanzia.Visible = false;
            panelScuolaInfanzia.AutoSize = true;

            ucScuolaSecondoGrado.AutoSize = true;
            ucScuolaSecondoGrado.Visible = false;
            panelScuolaSecondoGrado.AutoSize = true;

            ucCentroDiFormazione.AutoSize = true;
            ucCentroDiFormazione.Visible = false;
            panelCentroDiFormazione.AutoSize = true;

            ucCentroAmbulatoriale.AutoSize = true;
            ucCentroAmbulatoriale.Visible = false;
            panelCentroAmbulatoriale.AutoSize = true;

            btnRemoveFile.Enabled = (linkFileCertInt.Text != "");
            // Both course-attendance boxes are already unchecked after InitializeComponent, so
            // this raises no CheckedChanged event.
            FlagFrequenzaCorsi = StatoFrequenzaCorsi.NonSpecificato;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then creates and docks the representative
        /// control and the base declaration control, which the other methods expect to be present.
        /// </summary>
        public ucICRICF(Stringone stringone) : this()
        {
            ucRL = new ucRappresentanteLegale();
            ucRL.Dock = DockStyle.Fill;
            panelUcRappresentanteLegale.Controls.Add(ucRL);


            // The base control receives the Stringone and is configured here to show the penalties
            // notice and the section title but not the medical-certificate choice.
            ucModelloBase = new ucICRIC(stringone);
            ucModelloBase.AutoSize = true;
            ucModelloBase.BackColor = Color.WhiteSmoke;

            //Gestione Visibilità/Abilitazione campi
            ucModelloBase.MostraSelezioneCertificatoMedico = false;
            ucModelloBase.MostraAvvisoSanzioni = true;
            ucModelloBase.MostraTitoloDatiRicovero = true;
            panelUcICRIC.Controls.Add(ucModelloBase);
            SezioneWizard = 0;
        }


        /// <summary>
        /// Returns true only when the base control, the representative control and the frequency
        /// checks all succeed. Errors and anomalies go into the caller's Hashtables, which the
        /// sub-controls add to directly.
        /// </summary>
        public bool ControllaDati(
            ucAnagrafica anagrafica,
            ref Hashtable elencoErrori,
            ref Hashtable elencoAnomalie)
        {
            bool controllo = false;
            bool isOkRappresentanteLegale = false;
            bool isOkFrequenza = false;
            // Copied before validation so the representative control applies the rules of the
            // current wizard step.
            DatiRappresentanteLegale.SezioneWizard = SezioneWizard;
            //Controllo campi facenti parte del modello base
            controllo = ucModelloBase.ControllaDati(anagrafica, ref elencoErrori, ref elencoAnomalie);
            // Each check runs in its own statement, so all three always run and the caller gets
            // every error at once, not just the first failure.
            isOkRappresentanteLegale = DatiRappresentanteLegale.ControllaDati(anagrafica, ref elencoErrori, ref elencoAnomalie);
            // Frequency is checked only in sections 3 and 4; any other section counts as passed.
            if ((SezioneWizard == CONST_TAB_ISTR_OBBL) || (SezioneWizard == CONST_TAB_ISTR_NON_OBBL))
                isOkFrequenza = ControllaDatiFrequenza(ref elencoErrori);
            else isOkFrequenza = true;
            return (controllo && isOkRappresentanteLegale && isOkFrequenza);
        }

        /// <summary>
        /// These setters write to the checkboxes, so HandlerSelezioneFrequenza runs and may show a
        /// message box and revert a value that breaks the combination rules.
        /// </summary>
        public bool FlagFrequenzaAsiloNido
        {
            get { return chkAsiloNido.Checked; }
            set { chkAsiloNido.Checked = value; }
        }

        public bool FlagFrequenzaScuolaInfanzia
        {
            get { return chkScuolaInfanzia.Checked; }
            set { chkScuolaInfanzia.Checked = value; }
        }

        public bool FlagFrequenzaCentroDiFormazione
        {
            get { return chkCentroDiFormazione.Checked; }
            set { chkCentroDiFormazione.Checked = value; }
        }

        public bool FlagFrequenzaScuolaSecondoGrado1
        {
            get { return chkScuolaSecondoGrado1.Checked; }
            set { chkScuolaSecondoGrado1.Checked = value; }
        }

        public bool FlagFrequenzaScuolaSecondoGrado2
        {
            get { return chkScuolaSecondoGrado2.Checked; }
            set { chkScuolaSecondoGrado2.Checked = value; }
        }

        public bool FlagFrequenzaScuolaSecondoGrado3
        {
            get { return chkScuolaSecondoGrado3.Checked; }
            set { chkScuolaSecondoGrado3.Checked = value; }
        }

        public bool FlagFrequenzaCentroAmbulatoriale

        {
            get { return chkCentroAmbulatoriale.Checked; }
            set { chkCentroAmbulatoriale.Checked = value; }
        }

        /// <summary>
        /// Applies the combination rules whenever an attendance box changes. Unchecking is handled
        /// in the first branch. When a box becomes checked, the first other checked course is
        /// looked up, and the request is rejected with a message box and the box unchecked, or
        /// accepted and its detail control shown. Asilo nido and infanzia may coexist, the three
        /// upper-secondary boxes may coexist, compulsory school excludes the ordinary courses, and
        /// the outpatient centre is blocked only when compulsory school is also selected together
        /// with another course.
        /// </summary>
        private void HandlerSelezioneFrequenza(CheckBox chkFrequenza, Control datiFrequenza)
        {
            bool isChiamataPerImpostazioneCheckFrequenzaClasse = false;
            try
            {
                // Ignores the CheckedChanged events raised by this method's own Checked
                // assignments; the finally block resets the flag, including after the early
                // returns.
                if (lockEventCheckedChanged == true)
                    return;
                lockEventCheckedChanged = true;
                CheckBox cheackerFrequenza = null;
                if (chkFrequenza.Checked == false)
                {
                    // Unchecking is always accepted and only hides the matching panel. The shared
                    // upper-secondary panel stays visible while another of its boxes is checked.
                    if (datiFrequenza != ucScuolaSecondoGrado || !(chkScuolaSecondoGrado1.Checked || chkScuolaSecondoGrado2.Checked || chkScuolaSecondoGrado3.Checked))
                        ModificaVisibilitaPannello(datiFrequenza, false);
                }
                else
                {
                    // Lookup order is asilo nido, infanzia, training centre, then upper-secondary
                    // 1, 2 and 3, and the first match wins. The outpatient centre and
                    // chkFrequenzaClasse are never chosen as the conflicting box. Boxes are
                    // compared by Name, not by reference.
                    if (chkFrequenza.Name != chkAsiloNido.Name && chkAsiloNido.Checked == true)
                    {
                        cheackerFrequenza = chkAsiloNido;
                    }
                    else if (chkFrequenza.Name != chkScuolaInfanzia.Name && chkScuolaInfanzia.Checked == true)
                    {
                        cheackerFrequenza = chkScuolaInfanzia;
                    }
                    else if (chkFrequenza.Name != chkCentroDiFormazione.Name && chkCentroDiFormazione.Checked == true)
                    {
                        cheackerFrequenza = chkCentroDiFormazione;
                    }
                    else if (chkFrequenza.Name != chkScuolaSecondoGrado1.Name && chkScuolaSecondoGrado1.Checked == true)
                    {
                        cheackerFrequenza = chkScuolaSecondoGrado1;
                    }
                    else if (chkFrequenza.Name != chkScuolaSecondoGrado2.Name && chkScuolaSecondoGrado2.Checked == true)
                    {
                        cheackerFrequenza = chkScuolaSecondoGrado2;
                    }
                    else if (chkFrequenza.Name != chkScuolaSecondoGrado3.Name && chkScuolaSecondoGrado3.Checked == true)
                    {
                        cheackerFrequenza = chkScuolaSecondoGrado3;
                    }
                    // Compulsory school counts as selected when its box is checked or when
                    // IsSelezionataScuolaObbligo says so.
                    if (chkFrequenza.Name != chkFrequenzaClasse.Name && chkFrequenzaClasse.Checked == true)
                        isChiamataPerImpostazioneCheckFrequenzaClasse = true;
                    if (IsSelezionataScuolaObbligo)
                        isChiamataPerImpostazioneCheckFrequenzaClasse = true;
                    // Compulsory school is refused if any of the six courses in the lookup is
                    // already checked. For example, with infanzia checked, checking compulsory
                    // school shows the message and unchecks it again.
                    if (chkFrequenza.Name == chkFrequenzaClasse.Name)
                    {
                        if (cheackerFrequenza != null)
                        {
                            MessageBox.Show("Per selezionare la frequenza della scuola dell'obbligo è necessario \n togliere la selezione della frequenza al corso '" + cheackerFrequenza.Text + "'.",
                                            "Selezione frequenza",
                                            MessageBoxButtons.OK);
                            // This re-raises chkFrequenzaClasse_CheckedChanged, which resets
                            // IsSelezionataScuolaObbligo to false before the locked handler
                            // returns.
                            chkFrequenzaClasse.Checked = false;
                        }
                        else
                            ModificaVisibilitaPannello(datiFrequenza, true);
                    }
                    else if (chkFrequenza.Name == chkCentroAmbulatoriale.Name)
                    {
                        // The outpatient centre is refused only when another course is checked and
                        // compulsory school is selected at the same time; otherwise it is shown.
                        if ((cheackerFrequenza != null) && (isChiamataPerImpostazioneCheckFrequenzaClasse))
                        {
                            MessageBox.Show("Per selezionare la frequenza al corso '" + chkFrequenza.Text + "' è necessario \n togliere la selezione della frequenza al corso '" + cheackerFrequenza.Text + "'.",
                                            "Selezione frequenza",
                                            MessageBoxButtons.OK);
                            chkCentroAmbulatoriale.Checked = false;
                        }
                        else
                            ModificaVisibilitaPannello(datiFrequenza, true);
                    }
                    else
                    {
                        if (cheackerFrequenza != null)
                        {
                            // Checking one upper-secondary box while a sibling is already checked
                            // changes nothing, because the shared detail control is already
                            // visible.
                            if ((chkFrequenza.Name == chkScuolaSecondoGrado1.Name) && ((cheackerFrequenza.Name == chkScuolaSecondoGrado2.Name) || (cheackerFrequenza.Name == chkScuolaSecondoGrado3.Name)))
                                return;
                            if ((chkFrequenza.Name == chkScuolaSecondoGrado2.Name) && ((cheackerFrequenza.Name == chkScuolaSecondoGrado1.Name) || (cheackerFrequenza.Name == chkScuolaSecondoGrado3.Name)))
                                return;
                            if ((chkFrequenza.Name == chkScuolaSecondoGrado3.Name) && ((cheackerFrequenza.Name == chkScuolaSecondoGrado1.Name) || (cheackerFrequenza.Name == chkScuolaSecondoGrado2.Name)))
                                return;
                            // With asilo nido checked, only infanzia is accepted; with infanzia
                            // checked, only asilo nido is accepted. For example, asilo nido
                            // checked plus a new training-centre tick gives a refusal naming asilo
                            // nido.
                            if (cheackerFrequenza.Name == chkAsiloNido.Name)
                            {
                                if (chkFrequenza.Name != chkScuolaInfanzia.Name)
                                {
                                    MessageBox.Show("Per selezionare la frequenza al corso '" + chkFrequenza.Text + "' è necessario \n togliere la selezione della frequenza al corso '" + cheackerFrequenza.Text + "'.",
                                                    "Selezione frequenza",
                                                    MessageBoxButtons.OK);
                                    // The nested CheckedChanged event returns at the lock, so no
                                    // hide step runs; the detail control was never shown for this
                                    // box.
                                    chkFrequenza.Checked = false;
                                }
                                else
                                    ModificaVisibilitaPannello(datiFrequenza, true);
                            }
                            else if (cheackerFrequenza.Name == chkScuolaInfanzia.Name)
                            {
                                if (chkFrequenza.Name != chkAsiloNido.Name)
                                {
                                    MessageBox.Show("Per selezionare la frequenza al corso '" + chkFrequenza.Text + "' è necessario \n togliere la selezione della frequenza al corso '" + cheackerFrequenza.Text + "'.",
                                                    "Selezione frequenza",
                                                    MessageBoxButtons.OK);
                                    chkFrequenza.Checked = false;
                                }
                                else
                                    ModificaVisibilitaPannello(datiFrequenza, true);
                            }
                            else
                            {
                                MessageBox.Show("Per selezionare la frequenza al corso '" + chkFrequenza.Text + "' è necessario \n togliere la selezione della frequenza al corso '" + cheackerFrequenza.Text + "'.",
                                                "Selezione frequenza",
                                                MessageBoxButtons.OK);
                                chkFrequenza.Checked = false;
                            }

                        }
                        else if (isChiamataPerImpostazioneCheckFrequenzaClasse)
                        {
                            // Reached when no other course is checked but compulsory school is
                            // selected, so the course is refused.
                            MessageBox.Show("Per selezionare la frequenza al corso '" + chkFrequenza.Text + "' è necessario \n togliere la selezione della frequenza alla scuola dell'obbligo.",
                                            "Selezione frequenza",
                                            MessageBoxButtons.OK);
                            chkFrequenza.Checked = false;
                        }
                        else
                        {
                            ModificaVisibilitaPannello(datiFrequenza, true);
                        }
                    }
                }
            }
            finally
            {
                lockEventCheckedChanged = false;
            }
        }

        /// <summary>
        /// Shows or hides a detail panel without letting the page jump. The AutoSize parents resize
        /// when visibility changes, so the scroll position of the host form is saved first and
        /// restored afterwards. When the control is not hosted in that form (none, or the package
        /// form), only the visibility changes.
        /// </summary>
        private void ModificaVisibilitaPannello(Control datiFrequenza, bool visible)
        {
            // Only frmDichiarazioneICRIC_Freq exposes PanelDichiarazione; with any other host the
            // cast gives null and only the visibility changes.
            frmDichiarazioneICRIC_Freq pannelloDIchiarazioneICRIC = this.FindForm() as frmDichiarazioneICRIC_Freq;
            Panel panelDichiarazione = null;
            int posizioneAttualeScroll = 0;
            if (pannelloDIchiarazioneICRIC != null)
            {
                panelDichiarazione = pannelloDIchiarazioneICRIC.PanelDichiarazione;
                posizioneAttualeScroll = panelDichiarazione.VerticalScroll.Value;
                pannelloDIchiarazioneICRIC.SuspendLayout();
            }
            if (visible)
            {
                datiFrequenza.Visible = true;
            }
            else
            {
                datiFrequenza.Visible = false;
            }
            if (pannelloDIchiarazioneICRIC != null)
            {
                // The saved offset is passed as a positive Y, which AutoScrollPosition accepts,
                // and VerticalScroll.Value is then set explicitly as well.
                panelDichiarazione.AutoScrollPosition = new Point(panelDichiarazione.AutoScrollPosition.X, posizioneAttualeScroll);
                // After hiding a control the content can be shorter, so the saved value is capped
                // at the new Maximum before being assigned to VerticalScroll.Value.
                if (posizioneAttualeScroll > panelDichiarazione.VerticalScroll.Maximum)
                    posizioneAttualeScroll = panelDichiarazione.VerticalScroll.Maximum;
                panelDichiarazione.VerticalScroll.Value = posizioneAttualeScroll;
                // Passing false resumes layout without forcing an immediate layout pass.
                pannelloDIchiarazioneICRIC.ResumeLayout(false);
            }
            if (FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.Frequenta))
                chkFrequenzaClassi.Checked = true;
        }

        /// <summary>
        /// Makes the two compulsory-school boxes mutually exclusive while still allowing both to be
        /// unchecked. Unchecking the other box fires its handler, which does nothing on an uncheck.
        /// </summary>
        private void chkFrequenzaClasse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFrequenzaClasse.Checked)
                chkNonFrequenzaScuolaObbligo.Checked = false;
            // Updated before the shared handler runs, so on a rejected tick the re-raised event
            // resets it to false.
            IsSelezionataScuolaObbligo = chkFrequenzaClasse.Checked;

            HandlerSelezioneFrequenza(chkFrequenzaClasse, panelInfoClasse);
        }

        private void chkNonFrequenzaScuolaObbligo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNonFrequenzaScuolaObbligo.Checked)
                chkFrequenzaClasse.Checked = false;

        }

        /// <summary>
        /// Each course box hands over its own ucInfoCorso as the control to show or hide.
        /// </summary>
        private void chkAsiloNido_CheckedChanged(object sender, EventArgs e)
        {
            HandlerSelezioneFrequenza(chkAsiloNido, ucAsiloNido);
        }

        private void chkScuolaInfanzia_CheckedChanged(object sender, EventArgs e)
        {
            HandlerSelezioneFrequenza(chkScuolaInfanzia, ucScuolaInfanzia);
        }

        private void chkCentroDiFormazione_CheckedChanged(object sender, EventArgs e)
        {
            HandlerSelezioneFrequenza(chkCentroDiFormazione, ucCentroDiFormazione);
        }

        /// <summary>
        /// All three upper-secondary boxes share ucScuolaSecondoGrado, which the unchecking branch
        /// keeps visible while a sibling is still checked.
        /// </summary>
        private void chkScuolaSecondoGrado1_CheckedChanged(object sender, EventArgs e)
        {
            HandlerSelezioneFrequenza(chkScuolaSecondoGrado1, ucScuolaSecondoGrado);
        }

        private void chkScuolaSecondoGrado2_CheckedChanged(object sender, EventArgs e)
        {
            HandlerSelezioneFrequenza(chkScuolaSecondoGrado2, ucScuolaSecondoGrado);
        }

        private void chkScuolaSecondoGrado3_CheckedChanged(object sender, EventArgs e)
        {
            HandlerSelezioneFrequenza(chkScuolaSecondoGrado3, ucScuolaSecondoGrado);
        }


        private void chkCentroAmbulatoriale_CheckedChanged(object sender, EventArgs e)
        {
            HandlerSelezioneFrequenza(chkCentroAmbulatoriale, ucCentroAmbulatoriale);
        }

        /// <summary>
        /// Locks the whole section for read-only display; it uses ucRL and ucModelloBase, so it
        /// needs the Stringone constructor.
        /// </summary>
        public void Disabilita()
        {
            ucRL.Enabled = false;
            chkFrequenzaClassi.Enabled = false;
            panelInfoClasse.Enabled = false;
            chkFrequenzaClasse.Enabled = false;
            ucModelloBase.Disabilita();
            labelTitoloDatiRicovero.Enabled = false;
            panelInfoCorsi.Enabled = false;
            buttonAllegaCertInt.Enabled = false;
            btnRemoveFile.Enabled = false;
            panelSelezioneFrequenzaScuola.Enabled = false;
            panelSelezioneNonFrequenzaCorsi.Enabled = false;
        }

        /// <summary>
        /// Undoes Disabilita, except that the remove-attachment button is enabled only when a file
        /// path is shown.
        /// </summary>
        public void Abilita()
        {
            ucRL.Enabled = true;
            chkFrequenzaClassi.Enabled = true;
            chkFrequenzaClasse.Enabled = true;
            panelInfoClasse.Enabled = true;
            ucModelloBase.Abilita();
            labelTitoloDatiRicovero.Enabled = true;
            panelInfoCorsi.Enabled = true;
            buttonAllegaCertInt.Enabled = true;
            btnRemoveFile.Enabled = (linkFileCertInt.Text != "");
            panelSelezioneFrequenzaScuola.Enabled = true;
            panelSelezioneNonFrequenzaCorsi.Enabled = true;
        }

        /// <summary>
        /// The attached certificate is stored only as the file path shown in the link label; an
        /// empty string means no attachment.
        /// </summary>
        public string AllegatoCertInt
        {
            get
            {
                return linkFileCertInt.Text;
            }
            set
            {
                linkFileCertInt.Text = value;
            }
        }

        /// <summary>
        /// Does nothing when the path is null or the file no longer exists; otherwise it starts a
        /// process with the path as the file name.
        /// </summary>
        private void linkFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AllegatoCertInt == null) return;
            System.IO.FileInfo file = new System.IO.FileInfo(AllegatoCertInt);
            if (!file.Exists) return;
            ProcessStartInfo info = new ProcessStartInfo(AllegatoCertInt);
            Process process = new Process();
            process.StartInfo = info;
            process.Start();
        }

        /// <summary>
        /// Keeps the remove button enabled only while a path is shown.
        /// </summary>
        private void linkFileCertInt_TextChanged(object sender, EventArgs e)
        {
            btnRemoveFile.Enabled = (linkFileCertInt.Text != "");
        }

        #region Controlli
        /// <summary>
        /// Appends numbered messages to elencoErrori and returns true only if this call added none,
        /// judged by comparing the count before and after. Hashtable.Add throws on a duplicate key,
        /// so the table must not already hold the numbers used here.
        /// </summary>
        public bool ControllaDatiFrequenza(ref Hashtable elencoErrori)
        {
            int contaErrori = elencoErrori.Count;
            string errore = string.Empty;
            int id = 0;
            // Error keys start at 211 and increase by one per message. The counter goes by ref
            // into the sub-controls, which continue the same sequence.
            id = 211;
            // Section 3 is the compulsory-school step; the course boxes are not checked here.
            if (SezioneWizard == CONST_TAB_ISTR_OBBL)
            {
                if (chkFrequenzaClasse.Checked == false && chkNonFrequenzaScuolaObbligo.Checked == false)
                {
                    errore = "Specificare la frequenza/non frequenza di una classe della scuola dell'obbligo.";
                    elencoErrori.Add(id++, errore);
                    // With neither choice made, the detail checks are skipped because there is
                    // nothing to validate.
                    return false;
                }
                if (chkFrequenzaClasse.Checked)
                {

                    if (AnnoInizioIstruzioneObbligatoria == 0)
                    {
                        errore = "L'anno di inizio della scuola dell'obbligo deve essere valorizzato.";
                        elencoErrori.Add(id++, errore);
                    }
                    // The current class is checked only after a starting class has been chosen, so
                    // a missing start yields one error, not two.
                    if (ClasseInizioIstruzioneObbligatoria == 0)
                    {
                        errore = "La classe di inizio della scuola dell'obbligo deve essere valorizzata.";
                        elencoErrori.Add(id++, errore);
                    }
                    else
                    {
                        if (NumeroClasseAnnoInCorso == 0)
                        {
                            errore = "La classe frequenta nell'anno scolastico 2013/2014 deve essere valorizzata.";
                            elencoErrori.Add(id++, errore);
                        }
                    }
                    // The school data is checked whenever attendance is declared, whatever the
                    // year and class results were.
                    IstitutoClasseAnnoInCorso.ControllaDati("Istituto scuola dell'obbligo: ", ref id, ref elencoErrori);
                }
            }
            else if (SezioneWizard == CONST_TAB_ISTR_NON_OBBL)
            {
                // Section 4 is the course step; it mirrors section 3 with the two
                // course-attendance boxes.
                if (chkFrequenzaClassi.Checked == false && chkNonFrequenzaClassi.Checked == false)
                {
                    errore = "Specificare la frequenza/non frequenza per quanto riguarda i corsi elencati.";
                    elencoErrori.Add(id++, errore);
                    return false;
                }
                // Attending is declared, but no course is ticked, which is refused before any
                // detail check.
                if (chkFrequenzaClassi.Checked &&
                    (FlagFrequenzaAsiloNido == false) &&
                    (FlagFrequenzaScuolaInfanzia == false) &&
                    (FlagFrequenzaScuolaSecondoGrado1 == false) &&
                    (FlagFrequenzaScuolaSecondoGrado2 == false) &&
                    (FlagFrequenzaScuolaSecondoGrado3 == false) &&
                    (FlagFrequenzaCentroDiFormazione == false) &&
                    (FlagFrequenzaCentroAmbulatoriale == false))
                {
                    errore = "Nel caso di frequenza è necessario selezionare almeno uno dei corsi elencati.";
                    elencoErrori.Add(id++, errore);
                    return false;
                }
                if (chkFrequenzaClassi.Checked)
                {
                    if (FlagFrequenzaCorsi.Equals(StatoFrequenzaCorsi.Frequenta))
                    {
                        // Reading each Dati* property refreshes the control's FlagFrequenza and
                        // Tipo before its own ControllaDati runs; the prefix labels that control's
                        // messages.
                        if (FlagFrequenzaAsiloNido)
                            DatiCorsoAsilo.ControllaDati("Asilo nido: ", ref id, ref elencoErrori);
                        if (FlagFrequenzaScuolaInfanzia)
                            DatiScuolaInfanzia.ControllaDati("Scuola dell'infanzia: ", ref id, ref elencoErrori);
                        // The three upper-secondary boxes share one detail control, so it is
                        // validated once when any of them is checked.
                        if (FlagFrequenzaScuolaSecondoGrado1 || FlagFrequenzaScuolaSecondoGrado2 || FlagFrequenzaScuolaSecondoGrado3)
                            DatiScuolaSecondoGrado.ControllaDati("Scuola di secondo grado: ", ref id, ref elencoErrori);
                        if (FlagFrequenzaCentroDiFormazione)
                            DatiCentroDiFormazione.ControllaDati("Centro di formazione: ", ref id, ref elencoErrori);
                        if (FlagFrequenzaCentroAmbulatoriale)
                            DatiCentroAmbulatoriale.ControllaDati("Centro ambulatoriale: ", ref id, ref elencoErrori);

                    }
                    else
                    {
                        errore = "Inserire almeno una frequenza a un corso";
                        elencoErrori.Add(id++, errore);
                    }
                }
            }
            // Returns true in any section other than 3 or 4, because nothing was added.
            return contaErrori == elencoErrori.Count;
        }
        #endregion

        /// <summary>
        /// Keeps the two course-attendance boxes exclusive and shows the course list only while
        /// attendance is ticked. The scroll position is preserved as in ModificaVisibilitaPannello,
        /// and the nested hide calls save and restore it while layout is suspended here.
        /// </summary>
        private void chkFrequenzaClassi_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFrequenzaClassi.Checked)
                chkNonFrequenzaClassi.Checked = false;

            frmDichiarazioneICRIC_Freq pannelloDIchiarazioneICRIC = this.FindForm() as frmDichiarazioneICRIC_Freq;
            Panel panelDichiarazione = null;
            int posizioneAttualeScroll = 0;
            if (pannelloDIchiarazioneICRIC != null)
            {
                panelDichiarazione = pannelloDIchiarazioneICRIC.PanelDichiarazione;
                posizioneAttualeScroll = panelDichiarazione.VerticalScroll.Value;
                pannelloDIchiarazioneICRIC.SuspendLayout();
            }
            panelInfoCorsi.Visible = chkFrequenzaClassi.Checked;
            // Clearing each course box fires HandlerSelezioneFrequenza's unchecking branch, so
            // every detail control is hidden as well.
            if (!chkFrequenzaClassi.Checked)
            {
                chkAsiloNido.Checked = false;
                chkScuolaInfanzia.Checked = false;
                chkCentroDiFormazione.Checked = false;
                chkScuolaSecondoGrado1.Checked = false;
                chkScuolaSecondoGrado2.Checked = false;
                chkScuolaSecondoGrado3.Checked = false;
                chkCentroAmbulatoriale.Checked = false;
            }
            if (pannelloDIchiarazioneICRIC != null)
            {
                panelDichiarazione.AutoScrollPosition = new Point(panelDichiarazione.AutoScrollPosition.X, posizioneAttualeScroll);
                if (posizioneAttualeScroll > panelDichiarazione.VerticalScroll.Maximum)
                    posizioneAttualeScroll = panelDichiarazione.VerticalScroll.Maximum;
                panelDichiarazione.VerticalScroll.Value = posizioneAttualeScroll;
                pannelloDIchiarazioneICRIC.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Checking non-attendance unchecks attendance, which in turn clears all the course boxes.
        /// </summary>
        private void chkNonFrequenzaClassi_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNonFrequenzaClassi.Checked)
                chkFrequenzaClassi.Checked = false;
        }

        /// <summary>
        /// Only a confirmed dialog changes the attachment; cancelling keeps the previous path.
        /// </summary>
        private void buttonAllegaCertInt_Click_1(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                AllegatoCertInt = openFileDialog.FileName;
                btnRemoveFile.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing the path removes the attachment, because AllegatoCertInt simply returns the
        /// label text.
        /// </summary>
        private void btnRemoveFile_Click(object sender, EventArgs e)
        {
            linkFileCertInt.Text = "";
            btnRemoveFile.Enabled = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each starting-class button re-evaluates the current-class choices. It fires for both the
        /// button losing and the button gaining the check, and the last call sees the final state.
        /// </summary>
        private void rbClasse1_CheckedChanged(object sender, EventArgs e)
        {
            abilitaScelteClassiInCorso();
        }

        private void rbClasse2_CheckedChanged(object sender, EventArgs e)
        {
            abilitaScelteClassiInCorso();
        }

        private void rbClasse3_CheckedChanged(object sender, EventArgs e)
        {
            abilitaScelteClassiInCorso();
        }

        private void rbClasse4_CheckedChanged(object sender, EventArgs e)
        {
            abilitaScelteClassiInCorso();
        }

        private void rbClasse5_CheckedChanged(object sender, EventArgs e)
        {
            abilitaScelteClassiInCorso();
        }

        /// <summary>
        /// A current primary class lower than the starting class cannot be chosen, so primary
        /// buttons below the start are disabled. For example, starting class 3 disables buttons 1
        /// and 2 and leaves 3 to 5 enabled, and 0 (no start chosen) enables all five. Buttons 6 to
        /// 10 are never touched, and a disabled button keeps its checked state.
        /// </summary>
        private void abilitaScelteClassiInCorso()
        {
            int valore = ClasseInizioIstruzioneObbligatoria;
            rbClasseInCorso1.Enabled = valore <= 1;
            rbClasseInCorso2.Enabled = valore <= 2;
            rbClasseInCorso3.Enabled = valore <= 3;
            rbClasseInCorso4.Enabled = valore <= 4;
            rbClasseInCorso5.Enabled = valore <= 5;
        }

        /// <summary>
        /// Layout for the hospitalisation use: it hides the representative panel, the whole
        /// attendance area and the compulsory-school boxes.
        /// </summary>
        public void setUcForRicoveri()
        {
            panelUcRappresentanteLegale.Visible = false;
            panelBottom.Visible = false;
            label9.Visible = false;
            chkNonFrequenzaScuolaObbligo.Visible = false;
            chkFrequenzaClasse.Visible = false;
        }

        /// <summary>
        /// Layout for section 3: shows the compulsory-school question and hides the
        /// course-attendance question. The course list itself stays governed by chkFrequenzaClassi.
        /// </summary>
        public void setUcForIstrObbligatoria()
        {
            panelUcRappresentanteLegale.Visible = false;
            panelBottom.Visible = true;
            label9.Visible = true;
            chkNonFrequenzaScuolaObbligo.Visible = true;
            chkFrequenzaClasse.Visible = true;
            label11.Visible = false;
            chkNonFrequenzaClassi.Visible = false;
            chkFrequenzaClassi.Visible = false;
        }

        /// <summary>
        /// Layout for section 4: shows the course-attendance question and hides the
        /// compulsory-school question together with its detail panel.
        /// </summary>
        public void setUcForIstrNonObbligatoria()
        {
            panelUcRappresentanteLegale.Visible = false;
            panelBottom.Visible = true;
            label11.Visible = true;
            chkNonFrequenzaClassi.Visible = true;
            chkFrequenzaClassi.Visible = true;
            label9.Visible = false;
            chkNonFrequenzaScuolaObbligo.Visible = false;
            chkFrequenzaClasse.Visible = false;
            panelInfoClasse.Visible = false;
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Panels docked Top stack in reverse order of addition, so the
        /// one added last sits at the top. For example, panelSelezioneFrequenzaScuola is added last
        /// to panelUcICRICF and sits at Y 0. Each course detail control starts with fixed lower and
        /// upper date limits, and the DataNascitaTitolare setter later replaces the upper one.
        /// CheckedChanged handlers are wired here for the attendance checkboxes and the five
        /// starting-class buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucICRICF));
            this.panelUcICRICF = new System.Windows.Forms.Panel();
            this.panelInfoCorsi = new System.Windows.Forms.Panel();
            this.panelCentroAmbulatoriale = new System.Windows.Forms.Panel();
            this.ucCentroAmbulatoriale = new Dichiarazioni2014.Front_End.ucInfoCorso();
            this.chkCentroAmbulatoriale = new System.Windows.Forms.CheckBox();
            this.panelCentroDiFormazione = new System.Windows.Forms.Panel();
            this.ucCentroDiFormazione = new Dichiarazioni2014.Front_End.ucInfoCorso();
            this.chkCentroDiFormazione = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelScuolaSecondoGrado = new System.Windows.Forms.Panel();
            this.ucScuolaSecondoGrado = new Dichiarazioni2014.Front_End.ucInfoCorso();
            this.panelChkScuolaSecondoGrado = new System.Windows.Forms.Panel();
            this.chkScuolaSecondoGrado1 = new System.Windows.Forms.CheckBox();
            this.chkScuolaSecondoGrado2 = new System.Windows.Forms.CheckBox();
            this.chkScuolaSecondoGrado3 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelScuolaInfanzia = new System.Windows.Forms.Panel();
            this.ucScuolaInfanzia = new Dichiarazioni2014.Front_End.ucInfoCorso();
            this.chkScuolaInfanzia = new System.Windows.Forms.CheckBox();
            this.panelAsiloNido = new System.Windows.Forms.Panel();
            this.ucAsiloNido = new Dichiarazioni2014.Front_End.ucInfoCorso();
            this.panelSceltaAsiloNido = new System.Windows.Forms.Panel();
            this.chkAsiloNido = new System.Windows.Forms.CheckBox();
            this.panelSelezioneNonFrequenzaCorsi = new System.Windows.Forms.Panel();
            this.chkFrequenzaClassi = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkNonFrequenzaClassi = new System.Windows.Forms.CheckBox();
            this.panelInfoClasse = new System.Windows.Forms.Panel();
            this.panelAllegatoInterruzione = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnRemoveFile = new System.Windows.Forms.Button();
            this.linkFileCertInt = new System.Windows.Forms.LinkLabel();
            this.buttonAllegaCertInt = new System.Windows.Forms.Button();
            this.cbAnnoInizioIstruzioneObbligatoria = new System.Windows.Forms.ComboBox();
            this.rbClasseInCorso10 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso9 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso8 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso7 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso6 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rbClasseInCorso5 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso4 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso3 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso2 = new System.Windows.Forms.RadioButton();
            this.rbClasseInCorso1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbClasse5 = new System.Windows.Forms.RadioButton();
            this.rbClasse4 = new System.Windows.Forms.RadioButton();
            this.rbClasse3 = new System.Windows.Forms.RadioButton();
            this.rbClasse2 = new System.Windows.Forms.RadioButton();
            this.rbClasse1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucClasse = new Dichiarazioni2014.Front_End.ucStrutturaDidattica();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelSelezioneFrequenzaScuola = new System.Windows.Forms.Panel();
            this.chkNonFrequenzaScuolaObbligo = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkFrequenzaClasse = new System.Windows.Forms.CheckBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelTitoloDatiRicovero = new System.Windows.Forms.Label();
            this.panelUcRappresentanteLegale = new System.Windows.Forms.Panel();
            this.panelUcICRIC = new System.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panelUcICRICF.SuspendLayout();
            this.panelInfoCorsi.SuspendLayout();
            this.panelCentroAmbulatoriale.SuspendLayout();
            this.panelCentroDiFormazione.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelScuolaSecondoGrado.SuspendLayout();
            this.panelChkScuolaSecondoGrado.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelScuolaInfanzia.SuspendLayout();
            this.panelAsiloNido.SuspendLayout();
            this.panelSceltaAsiloNido.SuspendLayout();
            this.panelSelezioneNonFrequenzaCorsi.SuspendLayout();
            this.panelInfoClasse.SuspendLayout();
            this.panelAllegatoInterruzione.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelSelezioneFrequenzaScuola.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUcICRICF
            // 
            this.panelUcICRICF.AutoSize = true;
            this.panelUcICRICF.BackColor = System.Drawing.Color.White;
            this.panelUcICRICF.Controls.Add(this.panelInfoCorsi);
            this.panelUcICRICF.Controls.Add(this.panelSelezioneNonFrequenzaCorsi);
            this.panelUcICRICF.Controls.Add(this.panelInfoClasse);
            this.panelUcICRICF.Controls.Add(this.panelSelezioneFrequenzaScuola);
            this.panelUcICRICF.Location = new System.Drawing.Point(2, 33);
            this.panelUcICRICF.Name = "panelUcICRICF";
            this.panelUcICRICF.Size = new System.Drawing.Size(1036, 1380);
            this.panelUcICRICF.TabIndex = 79;
            // 
            // panelInfoCorsi
            // 
            this.panelInfoCorsi.AutoSize = true;
            this.panelInfoCorsi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelInfoCorsi.Controls.Add(this.panelCentroAmbulatoriale);
            this.panelInfoCorsi.Controls.Add(this.panelCentroDiFormazione);
            this.panelInfoCorsi.Controls.Add(this.panel4);
            this.panelInfoCorsi.Controls.Add(this.panel1);
            this.panelInfoCorsi.Controls.Add(this.panelAsiloNido);
            this.panelInfoCorsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfoCorsi.Location = new System.Drawing.Point(0, 593);
            this.panelInfoCorsi.Name = "panelInfoCorsi";
            this.panelInfoCorsi.Size = new System.Drawing.Size(1036, 538);
            this.panelInfoCorsi.TabIndex = 127;
            this.panelInfoCorsi.Visible = false;
            // 
            // panelCentroAmbulatoriale
            // 
            this.panelCentroAmbulatoriale.Controls.Add(this.ucCentroAmbulatoriale);
            this.panelCentroAmbulatoriale.Controls.Add(this.chkCentroAmbulatoriale);
            this.panelCentroAmbulatoriale.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCentroAmbulatoriale.Location = new System.Drawing.Point(0, 438);
            this.panelCentroAmbulatoriale.Name = "panelCentroAmbulatoriale";
            this.panelCentroAmbulatoriale.Size = new System.Drawing.Size(1036, 100);
            this.panelCentroAmbulatoriale.TabIndex = 7;
            // 
            // ucCentroAmbulatoriale
            // 
            this.ucCentroAmbulatoriale.AutoSize = true;
            this.ucCentroAmbulatoriale.DataLimiteInferiore = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.ucCentroAmbulatoriale.DataLimiteSuperiore = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucCentroAmbulatoriale.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucCentroAmbulatoriale.FlagFrequenza = false;
            this.ucCentroAmbulatoriale.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucCentroAmbulatoriale.LabelButtonNuovaStruttura = "Aggiungi centro ambulatoriale";
            this.ucCentroAmbulatoriale.LabelButtonRimuoviStruttura = "Elimina struttura";
            this.ucCentroAmbulatoriale.Location = new System.Drawing.Point(0, 28);
            this.ucCentroAmbulatoriale.MostraInfoCorso = true;
            this.ucCentroAmbulatoriale.MostraTipoStruttura = true;
            this.ucCentroAmbulatoriale.Name = "ucCentroAmbulatoriale";
            this.ucCentroAmbulatoriale.Size = new System.Drawing.Size(1036, 556);
            this.ucCentroAmbulatoriale.TabIndex = 8;
            this.ucCentroAmbulatoriale.Tipo = 0;
            // 
            // chkCentroAmbulatoriale
            // 
            this.chkCentroAmbulatoriale.BackColor = System.Drawing.Color.White;
            this.chkCentroAmbulatoriale.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCentroAmbulatoriale.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCentroAmbulatoriale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCentroAmbulatoriale.Location = new System.Drawing.Point(0, 0);
            this.chkCentroAmbulatoriale.Name = "chkCentroAmbulatoriale";
            this.chkCentroAmbulatoriale.Padding = new System.Windows.Forms.Padding(8, 5, 0, 0);
            this.chkCentroAmbulatoriale.Size = new System.Drawing.Size(1036, 28);
            this.chkCentroAmbulatoriale.TabIndex = 5;
            this.chkCentroAmbulatoriale.Text = "Centro ambulatoriale o centro diurno";
            this.chkCentroAmbulatoriale.UseVisualStyleBackColor = false;
            this.chkCentroAmbulatoriale.CheckedChanged += new System.EventHandler(this.chkCentroAmbulatoriale_CheckedChanged);
            // 
            // panelCentroDiFormazione
            // 
            this.panelCentroDiFormazione.Controls.Add(this.ucCentroDiFormazione);
            this.panelCentroDiFormazione.Controls.Add(this.chkCentroDiFormazione);
            this.panelCentroDiFormazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCentroDiFormazione.Location = new System.Drawing.Point(0, 328);
            this.panelCentroDiFormazione.Name = "panelCentroDiFormazione";
            this.panelCentroDiFormazione.Size = new System.Drawing.Size(1036, 110);
            this.panelCentroDiFormazione.TabIndex = 6;
            // 
            // ucCentroDiFormazione
            // 
            this.ucCentroDiFormazione.AutoSize = true;
            this.ucCentroDiFormazione.DataLimiteInferiore = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.ucCentroDiFormazione.DataLimiteSuperiore = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucCentroDiFormazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucCentroDiFormazione.FlagFrequenza = false;
            this.ucCentroDiFormazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucCentroDiFormazione.LabelButtonNuovaStruttura = "Aggiungi centro di formazione";
            this.ucCentroDiFormazione.LabelButtonRimuoviStruttura = "Elimina struttura";
            this.ucCentroDiFormazione.Location = new System.Drawing.Point(0, 28);
            this.ucCentroDiFormazione.MostraInfoCorso = true;
            this.ucCentroDiFormazione.MostraTipoStruttura = true;
            this.ucCentroDiFormazione.Name = "ucCentroDiFormazione";
            this.ucCentroDiFormazione.Size = new System.Drawing.Size(1036, 556);
            this.ucCentroDiFormazione.TabIndex = 7;
            this.ucCentroDiFormazione.Tipo = 0;
            // 
            // chkCentroDiFormazione
            // 
            this.chkCentroDiFormazione.BackColor = System.Drawing.Color.White;
            this.chkCentroDiFormazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCentroDiFormazione.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCentroDiFormazione.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCentroDiFormazione.Location = new System.Drawing.Point(0, 0);
            this.chkCentroDiFormazione.Name = "chkCentroDiFormazione";
            this.chkCentroDiFormazione.Padding = new System.Windows.Forms.Padding(8, 5, 0, 0);
            this.chkCentroDiFormazione.Size = new System.Drawing.Size(1036, 28);
            this.chkCentroDiFormazione.TabIndex = 4;
            this.chkCentroDiFormazione.Text = "Centro di Formazione o di Addestramento Professionale finalizzato al reinserimento" +
    " " +
    "sociale";
            this.chkCentroDiFormazione.UseVisualStyleBackColor = false;
            this.chkCentroDiFormazione.CheckedChanged += new System.EventHandler(this.chkCentroDiFormazione_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.Controls.Add(this.panelScuolaSecondoGrado);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 211);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1036, 117);
            this.panel4.TabIndex = 3;
            // 
            // panelScuolaSecondoGrado
            // 
            this.panelScuolaSecondoGrado.Controls.Add(this.ucScuolaSecondoGrado);
            this.panelScuolaSecondoGrado.Controls.Add(this.panelChkScuolaSecondoGrado);
            this.panelScuolaSecondoGrado.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelScuolaSecondoGrado.Location = new System.Drawing.Point(0, 0);
            this.panelScuolaSecondoGrado.Name = "panelScuolaSecondoGrado";
            this.panelScuolaSecondoGrado.Size = new System.Drawing.Size(1036, 117);
            this.panelScuolaSecondoGrado.TabIndex = 3;
            // 
            // ucScuolaSecondoGrado
            // 
            this.ucScuolaSecondoGrado.AutoSize = true;
            this.ucScuolaSecondoGrado.DataLimiteInferiore = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.ucScuolaSecondoGrado.DataLimiteSuperiore = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucScuolaSecondoGrado.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucScuolaSecondoGrado.FlagFrequenza = false;
            this.ucScuolaSecondoGrado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucScuolaSecondoGrado.LabelButtonNuovaStruttura = "Aggiungi scuola secondaria di II grado";
            this.ucScuolaSecondoGrado.LabelButtonRimuoviStruttura = "Elimina struttura";
            this.ucScuolaSecondoGrado.Location = new System.Drawing.Point(0, 31);
            this.ucScuolaSecondoGrado.MostraInfoCorso = false;
            this.ucScuolaSecondoGrado.MostraTipoStruttura = true;
            this.ucScuolaSecondoGrado.Name = "ucScuolaSecondoGrado";
            this.ucScuolaSecondoGrado.Size = new System.Drawing.Size(1036, 442);
            this.ucScuolaSecondoGrado.TabIndex = 6;
            this.ucScuolaSecondoGrado.Tipo = 0;
            // 
            // panelChkScuolaSecondoGrado
            // 
            this.panelChkScuolaSecondoGrado.BackColor = System.Drawing.Color.White;
            this.panelChkScuolaSecondoGrado.Controls.Add(this.chkScuolaSecondoGrado1);
            this.panelChkScuolaSecondoGrado.Controls.Add(this.chkScuolaSecondoGrado2);
            this.panelChkScuolaSecondoGrado.Controls.Add(this.chkScuolaSecondoGrado3);
            this.panelChkScuolaSecondoGrado.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChkScuolaSecondoGrado.Location = new System.Drawing.Point(0, 0);
            this.panelChkScuolaSecondoGrado.Name = "panelChkScuolaSecondoGrado";
            this.panelChkScuolaSecondoGrado.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelChkScuolaSecondoGrado.Size = new System.Drawing.Size(1036, 31);
            this.panelChkScuolaSecondoGrado.TabIndex = 0;
            // 
            // chkScuolaSecondoGrado1
            // 
            this.chkScuolaSecondoGrado1.AutoSize = true;
            this.chkScuolaSecondoGrado1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkScuolaSecondoGrado1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkScuolaSecondoGrado1.Location = new System.Drawing.Point(0, 8);
            this.chkScuolaSecondoGrado1.Name = "chkScuolaSecondoGrado1";
            this.chkScuolaSecondoGrado1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkScuolaSecondoGrado1.Size = new System.Drawing.Size(52, 17);
            this.chkScuolaSecondoGrado1.TabIndex = 7;
            this.chkScuolaSecondoGrado1.Text = "III";
            this.chkScuolaSecondoGrado1.UseVisualStyleBackColor = false;
            this.chkScuolaSecondoGrado1.CheckedChanged += new System.EventHandler(this.chkScuolaSecondoGrado1_CheckedChanged);
            // 
            // chkScuolaSecondoGrado2
            // 
            this.chkScuolaSecondoGrado2.AutoSize = true;
            this.chkScuolaSecondoGrado2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkScuolaSecondoGrado2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkScuolaSecondoGrado2.Location = new System.Drawing.Point(52, 8);
            this.chkScuolaSecondoGrado2.Name = "chkScuolaSecondoGrado2";
            this.chkScuolaSecondoGrado2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkScuolaSecondoGrado2.Size = new System.Drawing.Size(48, 17);
            this.chkScuolaSecondoGrado2.TabIndex = 8;
            this.chkScuolaSecondoGrado2.Text = "IV";
            this.chkScuolaSecondoGrado2.UseVisualStyleBackColor = false;
            this.chkScuolaSecondoGrado2.CheckedChanged += new System.EventHandler(this.chkScuolaSecondoGrado2_CheckedChanged);
            // 
            // chkScuolaSecondoGrado3
            // 
            this.chkScuolaSecondoGrado3.AutoSize = true;
            this.chkScuolaSecondoGrado3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkScuolaSecondoGrado3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkScuolaSecondoGrado3.Location = new System.Drawing.Point(97, 8);
            this.chkScuolaSecondoGrado3.Name = "chkScuolaSecondoGrado3";
            this.chkScuolaSecondoGrado3.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkScuolaSecondoGrado3.Size = new System.Drawing.Size(278, 17);
            this.chkScuolaSecondoGrado3.TabIndex = 9;
            this.chkScuolaSecondoGrado3.Text = "V della scuola secondaria di II grado ";
            this.chkScuolaSecondoGrado3.UseVisualStyleBackColor = false;
            this.chkScuolaSecondoGrado3.CheckedChanged += new System.EventHandler(this.chkScuolaSecondoGrado3_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.panelScuolaInfanzia);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 111);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1036, 100);
            this.panel1.TabIndex = 2;
            // 
            // panelScuolaInfanzia
            // 
            this.panelScuolaInfanzia.Controls.Add(this.ucScuolaInfanzia);
            this.panelScuolaInfanzia.Controls.Add(this.chkScuolaInfanzia);
            this.panelScuolaInfanzia.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelScuolaInfanzia.Location = new System.Drawing.Point(0, 0);
            this.panelScuolaInfanzia.Name = "panelScuolaInfanzia";
            this.panelScuolaInfanzia.Size = new System.Drawing.Size(1036, 100);
            this.panelScuolaInfanzia.TabIndex = 3;
            // 
            // ucScuolaInfanzia
            // 
            this.ucScuolaInfanzia.AutoSize = true;
            this.ucScuolaInfanzia.DataLimiteInferiore = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.ucScuolaInfanzia.DataLimiteSuperiore = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucScuolaInfanzia.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucScuolaInfanzia.FlagFrequenza = false;
            this.ucScuolaInfanzia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucScuolaInfanzia.LabelButtonNuovaStruttura = "Aggiungi scuola dell\'infanzia";
            this.ucScuolaInfanzia.LabelButtonRimuoviStruttura = "Elimina struttura";
            this.ucScuolaInfanzia.Location = new System.Drawing.Point(0, 28);
            this.ucScuolaInfanzia.MostraInfoCorso = false;
            this.ucScuolaInfanzia.MostraTipoStruttura = true;
            this.ucScuolaInfanzia.Name = "ucScuolaInfanzia";
            this.ucScuolaInfanzia.Size = new System.Drawing.Size(1036, 442);
            this.ucScuolaInfanzia.TabIndex = 5;
            this.ucScuolaInfanzia.Tipo = 0;
            // 
            // chkScuolaInfanzia
            // 
            this.chkScuolaInfanzia.BackColor = System.Drawing.Color.White;
            this.chkScuolaInfanzia.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkScuolaInfanzia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkScuolaInfanzia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkScuolaInfanzia.Location = new System.Drawing.Point(0, 0);
            this.chkScuolaInfanzia.Name = "chkScuolaInfanzia";
            this.chkScuolaInfanzia.Padding = new System.Windows.Forms.Padding(8, 5, 0, 0);
            this.chkScuolaInfanzia.Size = new System.Drawing.Size(1036, 28);
            this.chkScuolaInfanzia.TabIndex = 4;
            this.chkScuolaInfanzia.Text = "Scuola dell\'infanzia";
            this.chkScuolaInfanzia.UseVisualStyleBackColor = false;
            this.chkScuolaInfanzia.CheckedChanged += new System.EventHandler(this.chkScuolaInfanzia_CheckedChanged);
            // 
            // panelAsiloNido
            // 
            this.panelAsiloNido.Controls.Add(this.ucAsiloNido);
            this.panelAsiloNido.Controls.Add(this.panelSceltaAsiloNido);
            this.panelAsiloNido.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAsiloNido.Location = new System.Drawing.Point(0, 0);
            this.panelAsiloNido.Name = "panelAsiloNido";
            this.panelAsiloNido.Size = new System.Drawing.Size(1036, 111);
            this.panelAsiloNido.TabIndex = 1;
            // 
            // ucAsiloNido
            // 
            this.ucAsiloNido.AutoSize = true;
            this.ucAsiloNido.DataLimiteInferiore = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.ucAsiloNido.DataLimiteSuperiore = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            this.ucAsiloNido.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucAsiloNido.FlagFrequenza = false;
            this.ucAsiloNido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucAsiloNido.LabelButtonNuovaStruttura = "Aggiungi asilo nido";
            this.ucAsiloNido.LabelButtonRimuoviStruttura = "Elimina struttura";
            this.ucAsiloNido.Location = new System.Drawing.Point(0, 28);
            this.ucAsiloNido.MostraInfoCorso = false;
            this.ucAsiloNido.MostraTipoStruttura = true;
            this.ucAsiloNido.Name = "ucAsiloNido";
            this.ucAsiloNido.Size = new System.Drawing.Size(1036, 442);
            this.ucAsiloNido.TabIndex = 4;
            this.ucAsiloNido.Tipo = 0;
            // 
            // panelSceltaAsiloNido
            // 
            this.panelSceltaAsiloNido.AutoSize = true;
            this.panelSceltaAsiloNido.Controls.Add(this.chkAsiloNido);
            this.panelSceltaAsiloNido.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSceltaAsiloNido.Location = new System.Drawing.Point(0, 0);
            this.panelSceltaAsiloNido.Name = "panelSceltaAsiloNido";
            this.panelSceltaAsiloNido.Size = new System.Drawing.Size(1036, 28);
            this.panelSceltaAsiloNido.TabIndex = 3;
            // 
            // chkAsiloNido
            // 
            this.chkAsiloNido.BackColor = System.Drawing.Color.White;
            this.chkAsiloNido.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAsiloNido.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAsiloNido.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAsiloNido.Location = new System.Drawing.Point(0, 0);
            this.chkAsiloNido.Name = "chkAsiloNido";
            this.chkAsiloNido.Padding = new System.Windows.Forms.Padding(8, 5, 0, 0);
            this.chkAsiloNido.Size = new System.Drawing.Size(1036, 28);
            this.chkAsiloNido.TabIndex = 4;
            this.chkAsiloNido.Text = "Asilo Nido";
            this.chkAsiloNido.UseVisualStyleBackColor = false;
            this.chkAsiloNido.CheckedChanged += new System.EventHandler(this.chkAsiloNido_CheckedChanged);
            // 
            // panelSelezioneNonFrequenzaCorsi
            // 
            this.panelSelezioneNonFrequenzaCorsi.Controls.Add(this.chkFrequenzaClassi);
            this.panelSelezioneNonFrequenzaCorsi.Controls.Add(this.label11);
            this.panelSelezioneNonFrequenzaCorsi.Controls.Add(this.chkNonFrequenzaClassi);
            this.panelSelezioneNonFrequenzaCorsi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelezioneNonFrequenzaCorsi.Location = new System.Drawing.Point(0, 475);
            this.panelSelezioneNonFrequenzaCorsi.Name = "panelSelezioneNonFrequenzaCorsi";
            this.panelSelezioneNonFrequenzaCorsi.Size = new System.Drawing.Size(1036, 118);
            this.panelSelezioneNonFrequenzaCorsi.TabIndex = 124;
            // 
            // chkFrequenzaClassi
            // 
            this.chkFrequenzaClassi.BackColor = System.Drawing.Color.White;
            this.chkFrequenzaClassi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFrequenzaClassi.Location = new System.Drawing.Point(0, 92);
            this.chkFrequenzaClassi.Name = "chkFrequenzaClassi";
            this.chkFrequenzaClassi.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkFrequenzaClassi.Size = new System.Drawing.Size(977, 20);
            this.chkFrequenzaClassi.TabIndex = 83;
            this.chkFrequenzaClassi.Text = "Il minore frequenta regolarmente";
            this.chkFrequenzaClassi.UseVisualStyleBackColor = false;
            this.chkFrequenzaClassi.CheckedChanged += new System.EventHandler(this.chkFrequenzaClassi_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1036, 46);
            this.label11.TabIndex = 84;
            this.label11.Text = resources.GetString("label11.Text");
            // 
            // chkNonFrequenzaClassi
            // 
            this.chkNonFrequenzaClassi.BackColor = System.Drawing.Color.White;
            this.chkNonFrequenzaClassi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNonFrequenzaClassi.Location = new System.Drawing.Point(0, 48);
            this.chkNonFrequenzaClassi.Name = "chkNonFrequenzaClassi";
            this.chkNonFrequenzaClassi.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkNonFrequenzaClassi.Size = new System.Drawing.Size(977, 43);
            this.chkNonFrequenzaClassi.TabIndex = 83;
            this.chkNonFrequenzaClassi.Text = resources.GetString("chkNonFrequenzaClassi.Text");
            this.chkNonFrequenzaClassi.UseVisualStyleBackColor = false;
            this.chkNonFrequenzaClassi.CheckedChanged += new System.EventHandler(this.chkNonFrequenzaClassi_CheckedChanged);
            // 
            // panelInfoClasse
            // 
            this.panelInfoClasse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelInfoClasse.Controls.Add(this.panelAllegatoInterruzione);
            this.panelInfoClasse.Controls.Add(this.cbAnnoInizioIstruzioneObbligatoria);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso10);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso9);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso8);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso7);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso6);
            this.panelInfoClasse.Controls.Add(this.label5);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso5);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso4);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso3);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso2);
            this.panelInfoClasse.Controls.Add(this.rbClasseInCorso1);
            this.panelInfoClasse.Controls.Add(this.panel3);
            this.panelInfoClasse.Controls.Add(this.label3);
            this.panelInfoClasse.Controls.Add(this.label2);
            this.panelInfoClasse.Controls.Add(this.ucClasse);
            this.panelInfoClasse.Controls.Add(this.label7);
            this.panelInfoClasse.Controls.Add(this.label6);
            this.panelInfoClasse.Controls.Add(this.label4);
            this.panelInfoClasse.Controls.Add(this.label1);
            this.panelInfoClasse.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfoClasse.Location = new System.Drawing.Point(0, 88);
            this.panelInfoClasse.Name = "panelInfoClasse";
            this.panelInfoClasse.Size = new System.Drawing.Size(1036, 387);
            this.panelInfoClasse.TabIndex = 120;
            this.panelInfoClasse.Visible = false;
            // 
            // panelAllegatoInterruzione
            // 
            this.panelAllegatoInterruzione.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAllegatoInterruzione.Controls.Add(this.label8);
            this.panelAllegatoInterruzione.Controls.Add(this.btnRemoveFile);
            this.panelAllegatoInterruzione.Controls.Add(this.linkFileCertInt);
            this.panelAllegatoInterruzione.Controls.Add(this.buttonAllegaCertInt);
            this.panelAllegatoInterruzione.Location = new System.Drawing.Point(-1, 384);
            this.panelAllegatoInterruzione.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.panelAllegatoInterruzione.Name = "panelAllegatoInterruzione";
            this.panelAllegatoInterruzione.Size = new System.Drawing.Size(1008, 71);
            this.panelAllegatoInterruzione.TabIndex = 166;
            this.panelAllegatoInterruzione.Visible = false;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.label8.Size = new System.Drawing.Size(1008, 35);
            this.label8.TabIndex = 136;
            this.label8.Text = resources.GetString("label8.Text");
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRemoveFile
            //
            this.btnRemoveFile.Enabled = false;
            this.btnRemoveFile.Image = global::Dichiarazioni2014.Properties.Resources.Delete_icon_16;
            this.btnRemoveFile.Location = new System.Drawing.Point(941, 34);
            this.btnRemoveFile.Name = "btnRemoveFile";
            this.btnRemoveFile.Size = new System.Drawing.Size(27, 31);
            this.btnRemoveFile.TabIndex = 134;
            this.btnRemoveFile.UseVisualStyleBackColor = true;
            // 
            // linkFileCertInt
            // 
            this.linkFileCertInt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.linkFileCertInt.Location = new System.Drawing.Point(307, 36);
            this.linkFileCertInt.Name = "linkFileCertInt";
            this.linkFileCertInt.Size = new System.Drawing.Size(629, 28);
            this.linkFileCertInt.TabIndex = 133;
            // 
            // buttonAllegaCertInt
            // 
            this.buttonAllegaCertInt.Location = new System.Drawing.Point(7, 36);
            this.buttonAllegaCertInt.Name = "buttonAllegaCertInt";
            this.buttonAllegaCertInt.Size = new System.Drawing.Size(296, 28);
            this.buttonAllegaCertInt.TabIndex = 132;
            this.buttonAllegaCertInt.Text = "Allega certificato di interruzione";
            this.buttonAllegaCertInt.UseVisualStyleBackColor = true;
            // 
            // cbAnnoInizioIstruzioneObbligatoria
            // 
            this.cbAnnoInizioIstruzioneObbligatoria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbAnnoInizioIstruzioneObbligatoria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAnnoInizioIstruzioneObbligatoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnnoInizioIstruzioneObbligatoria.FormattingEnabled = true;
            this.cbAnnoInizioIstruzioneObbligatoria.Items.AddRange(new object[] {
            "1995",
            "1996",
            "1997",
            "1998",
            "1999",
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013"});
            this.cbAnnoInizioIstruzioneObbligatoria.Location = new System.Drawing.Point(239, 5);
            this.cbAnnoInizioIstruzioneObbligatoria.Name = "cbAnnoInizioIstruzioneObbligatoria";
            this.cbAnnoInizioIstruzioneObbligatoria.Size = new System.Drawing.Size(91, 21);
            this.cbAnnoInizioIstruzioneObbligatoria.TabIndex = 163;
            // 
            // rbClasseInCorso10
            // 
            this.rbClasseInCorso10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso10.Location = new System.Drawing.Point(45, 105);
            this.rbClasseInCorso10.Name = "rbClasseInCorso10";
            this.rbClasseInCorso10.Size = new System.Drawing.Size(41, 20);
            this.rbClasseInCorso10.TabIndex = 160;
            this.rbClasseInCorso10.TabStop = true;
            this.rbClasseInCorso10.Text = "II";
            this.rbClasseInCorso10.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso9
            // 
            this.rbClasseInCorso9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso9.Location = new System.Drawing.Point(14, 105);
            this.rbClasseInCorso9.Name = "rbClasseInCorso9";
            this.rbClasseInCorso9.Size = new System.Drawing.Size(37, 20);
            this.rbClasseInCorso9.TabIndex = 159;
            this.rbClasseInCorso9.TabStop = true;
            this.rbClasseInCorso9.Text = "I";
            this.rbClasseInCorso9.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso8
            // 
            this.rbClasseInCorso8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso8.Location = new System.Drawing.Point(82, 87);
            this.rbClasseInCorso8.Name = "rbClasseInCorso8";
            this.rbClasseInCorso8.Size = new System.Drawing.Size(45, 20);
            this.rbClasseInCorso8.TabIndex = 158;
            this.rbClasseInCorso8.TabStop = true;
            this.rbClasseInCorso8.Text = "III";
            this.rbClasseInCorso8.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso7
            // 
            this.rbClasseInCorso7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso7.Location = new System.Drawing.Point(45, 87);
            this.rbClasseInCorso7.Name = "rbClasseInCorso7";
            this.rbClasseInCorso7.Size = new System.Drawing.Size(41, 20);
            this.rbClasseInCorso7.TabIndex = 157;
            this.rbClasseInCorso7.TabStop = true;
            this.rbClasseInCorso7.Text = "II";
            this.rbClasseInCorso7.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso6
            // 
            this.rbClasseInCorso6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso6.Location = new System.Drawing.Point(14, 87);
            this.rbClasseInCorso6.Name = "rbClasseInCorso6";
            this.rbClasseInCorso6.Size = new System.Drawing.Size(37, 20);
            this.rbClasseInCorso6.TabIndex = 156;
            this.rbClasseInCorso6.TabStop = true;
            this.rbClasseInCorso6.Text = "I";
            this.rbClasseInCorso6.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(202, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(441, 18);
            this.label5.TabIndex = 14;
            this.label5.Text = "della scuola primaria dell\'obbligo";
            // 
            // rbClasseInCorso5
            // 
            this.rbClasseInCorso5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso5.Location = new System.Drawing.Point(166, 68);
            this.rbClasseInCorso5.Name = "rbClasseInCorso5";
            this.rbClasseInCorso5.Size = new System.Drawing.Size(43, 20);
            this.rbClasseInCorso5.TabIndex = 155;
            this.rbClasseInCorso5.TabStop = true;
            this.rbClasseInCorso5.Text = "V";
            this.rbClasseInCorso5.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso4
            // 
            this.rbClasseInCorso4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso4.Location = new System.Drawing.Point(124, 68);
            this.rbClasseInCorso4.Name = "rbClasseInCorso4";
            this.rbClasseInCorso4.Size = new System.Drawing.Size(43, 20);
            this.rbClasseInCorso4.TabIndex = 154;
            this.rbClasseInCorso4.TabStop = true;
            this.rbClasseInCorso4.Text = "IV";
            this.rbClasseInCorso4.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso3
            // 
            this.rbClasseInCorso3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso3.Location = new System.Drawing.Point(82, 68);
            this.rbClasseInCorso3.Name = "rbClasseInCorso3";
            this.rbClasseInCorso3.Size = new System.Drawing.Size(45, 20);
            this.rbClasseInCorso3.TabIndex = 153;
            this.rbClasseInCorso3.TabStop = true;
            this.rbClasseInCorso3.Text = "III";
            this.rbClasseInCorso3.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso2
            // 
            this.rbClasseInCorso2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso2.Location = new System.Drawing.Point(45, 68);
            this.rbClasseInCorso2.Name = "rbClasseInCorso2";
            this.rbClasseInCorso2.Size = new System.Drawing.Size(41, 20);
            this.rbClasseInCorso2.TabIndex = 152;
            this.rbClasseInCorso2.TabStop = true;
            this.rbClasseInCorso2.Text = "II";
            this.rbClasseInCorso2.UseVisualStyleBackColor = true;
            // 
            // rbClasseInCorso1
            // 
            this.rbClasseInCorso1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasseInCorso1.Location = new System.Drawing.Point(14, 68);
            this.rbClasseInCorso1.Name = "rbClasseInCorso1";
            this.rbClasseInCorso1.Size = new System.Drawing.Size(37, 20);
            this.rbClasseInCorso1.TabIndex = 151;
            this.rbClasseInCorso1.TabStop = true;
            this.rbClasseInCorso1.Text = "I";
            this.rbClasseInCorso1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbClasse5);
            this.panel3.Controls.Add(this.rbClasse4);
            this.panel3.Controls.Add(this.rbClasse3);
            this.panel3.Controls.Add(this.rbClasse2);
            this.panel3.Controls.Add(this.rbClasse1);
            this.panel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(77, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(189, 24);
            this.panel3.TabIndex = 145;
            // 
            // rbClasse5
            // 
            this.rbClasse5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasse5.Location = new System.Drawing.Point(155, 2);
            this.rbClasse5.Name = "rbClasse5";
            this.rbClasse5.Size = new System.Drawing.Size(43, 20);
            this.rbClasse5.TabIndex = 4;
            this.rbClasse5.TabStop = true;
            this.rbClasse5.Text = "V";
            this.rbClasse5.UseVisualStyleBackColor = true;
            this.rbClasse5.CheckedChanged += new System.EventHandler(this.rbClasse5_CheckedChanged);
            // 
            // rbClasse4
            // 
            this.rbClasse4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasse4.Location = new System.Drawing.Point(113, 2);
            this.rbClasse4.Name = "rbClasse4";
            this.rbClasse4.Size = new System.Drawing.Size(43, 20);
            this.rbClasse4.TabIndex = 3;
            this.rbClasse4.TabStop = true;
            this.rbClasse4.Text = "IV";
            this.rbClasse4.UseVisualStyleBackColor = true;
            this.rbClasse4.CheckedChanged += new System.EventHandler(this.rbClasse4_CheckedChanged);
            // 
            // rbClasse3
            // 
            this.rbClasse3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasse3.Location = new System.Drawing.Point(71, 2);
            this.rbClasse3.Name = "rbClasse3";
            this.rbClasse3.Size = new System.Drawing.Size(45, 20);
            this.rbClasse3.TabIndex = 2;
            this.rbClasse3.TabStop = true;
            this.rbClasse3.Text = "III";
            this.rbClasse3.UseVisualStyleBackColor = true;
            this.rbClasse3.CheckedChanged += new System.EventHandler(this.rbClasse3_CheckedChanged);
            // 
            // rbClasse2
            // 
            this.rbClasse2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasse2.Location = new System.Drawing.Point(35, 2);
            this.rbClasse2.Name = "rbClasse2";
            this.rbClasse2.Size = new System.Drawing.Size(41, 20);
            this.rbClasse2.TabIndex = 1;
            this.rbClasse2.TabStop = true;
            this.rbClasse2.Text = "II";
            this.rbClasse2.UseVisualStyleBackColor = true;
            this.rbClasse2.CheckedChanged += new System.EventHandler(this.rbClasse2_CheckedChanged);
            // 
            // rbClasse1
            // 
            this.rbClasse1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClasse1.Location = new System.Drawing.Point(3, 2);
            this.rbClasse1.Name = "rbClasse1";
            this.rbClasse1.Size = new System.Drawing.Size(37, 20);
            this.rbClasse1.TabIndex = 0;
            this.rbClasse1.TabStop = true;
            this.rbClasse1.Text = "I";
            this.rbClasse1.UseVisualStyleBackColor = true;
            this.rbClasse1.CheckedChanged += new System.EventHandler(this.rbClasse1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(272, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 18);
            this.label3.TabIndex = 144;
            this.label3.Text = "della scuola primaria dell\'obbligo ";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 18);
            this.label2.TabIndex = 143;
            this.label2.Text = "alla classe";
            // 
            // ucClasse
            // 
            this.ucClasse.AutoSize = true;
            this.ucClasse.CodiceFiscale = "";
            this.ucClasse.Denominazione = "";
            this.ucClasse.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucClasse.IndiceComboCodFisPartitaIva = 0;
            this.ucClasse.LabelContatti = "Contatti";
            this.ucClasse.LabelDenominazione = "Denominazione";
            this.ucClasse.LabelUbicazione = "Sede della struttura";
            this.ucClasse.Location = new System.Drawing.Point(2, 128);
            this.ucClasse.MostraTipoStruttura = false;
            this.ucClasse.Name = "ucClasse";
            this.ucClasse.SedeLegale = "";
            this.ucClasse.Size = new System.Drawing.Size(882, 253);
            this.ucClasse.TabIndex = 141;
            this.ucClasse.TipoStruttura = 1;
            this.ucClasse.Titolo = "Dati della struttura scolastica";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(83, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(441, 18);
            this.label7.TabIndex = 14;
            this.label7.Text = "della scuola secondaria di II grado";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(125, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(441, 18);
            this.label6.TabIndex = 14;
            this.label6.Text = "della scuola secondaria di I grado";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(441, 18);
            this.label4.TabIndex = 14;
            this.label4.Text = "è iscritto nell\'anno scolastico 2012/2013 e frequenta regolarmente la classe: ";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(484, 18);
            this.label1.TabIndex = 14;
            this.label1.Text = "Ha iniziato la frequenza nell\'anno  ";
            // 
            // panelSelezioneFrequenzaScuola
            // 
            this.panelSelezioneFrequenzaScuola.Controls.Add(this.chkNonFrequenzaScuolaObbligo);
            this.panelSelezioneFrequenzaScuola.Controls.Add(this.label9);
            this.panelSelezioneFrequenzaScuola.Controls.Add(this.chkFrequenzaClasse);
            this.panelSelezioneFrequenzaScuola.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelezioneFrequenzaScuola.Location = new System.Drawing.Point(0, 0);
            this.panelSelezioneFrequenzaScuola.Name = "panelSelezioneFrequenzaScuola";
            this.panelSelezioneFrequenzaScuola.Size = new System.Drawing.Size(1036, 88);
            this.panelSelezioneFrequenzaScuola.TabIndex = 87;
            // 
            // chkNonFrequenzaScuolaObbligo
            // 
            this.chkNonFrequenzaScuolaObbligo.BackColor = System.Drawing.Color.White;
            this.chkNonFrequenzaScuolaObbligo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNonFrequenzaScuolaObbligo.Location = new System.Drawing.Point(0, 42);
            this.chkNonFrequenzaScuolaObbligo.Name = "chkNonFrequenzaScuolaObbligo";
            this.chkNonFrequenzaScuolaObbligo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkNonFrequenzaScuolaObbligo.Size = new System.Drawing.Size(957, 23);
            this.chkNonFrequenzaScuolaObbligo.TabIndex = 82;
            this.chkNonFrequenzaScuolaObbligo.Text = "non frequenta la scuola dell’obbligo/ha interrotto la frequenza scolastica";
            this.chkNonFrequenzaScuolaObbligo.UseVisualStyleBackColor = false;
            this.chkNonFrequenzaScuolaObbligo.CheckedChanged += new System.EventHandler(this.chkNonFrequenzaScuolaObbligo_CheckedChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(0, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1036, 36);
            this.label9.TabIndex = 82;
            this.label9.Text = "●  Presenza di minori di eta\' compresa tra i 5-6 anni e i 15-16 anni che frequen" +
    "tano/non frequentano scuole pubbliche o private che impartiscono l\'istruzione obb" +
    "ligatoria.";
            // 
            // chkFrequenzaClasse
            // 
            this.chkFrequenzaClasse.BackColor = System.Drawing.Color.White;
            this.chkFrequenzaClasse.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFrequenzaClasse.Location = new System.Drawing.Point(0, 64);
            this.chkFrequenzaClasse.Name = "chkFrequenzaClasse";
            this.chkFrequenzaClasse.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkFrequenzaClasse.Size = new System.Drawing.Size(957, 22);
            this.chkFrequenzaClasse.TabIndex = 81;
            this.chkFrequenzaClasse.Text = "frequenta regolarmente la scuola dell\'obbligo";
            this.chkFrequenzaClasse.UseVisualStyleBackColor = false;
            this.chkFrequenzaClasse.CheckedChanged += new System.EventHandler(this.chkFrequenzaClasse_CheckedChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.AutoSize = true;
            this.panelBottom.BackColor = System.Drawing.Color.White;
            this.panelBottom.Controls.Add(this.labelTitoloDatiRicovero);
            this.panelBottom.Controls.Add(this.panelUcICRICF);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBottom.Location = new System.Drawing.Point(0, 42);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1008, 1416);
            this.panelBottom.TabIndex = 80;
            // 
            // labelTitoloDatiRicovero
            // 
            this.labelTitoloDatiRicovero.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitoloDatiRicovero.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitoloDatiRicovero.Location = new System.Drawing.Point(0, 0);
            this.labelTitoloDatiRicovero.Name = "labelTitoloDatiRicovero";
            this.labelTitoloDatiRicovero.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelTitoloDatiRicovero.Size = new System.Drawing.Size(1008, 36);
            this.labelTitoloDatiRicovero.TabIndex = 118;
            this.labelTitoloDatiRicovero.Text = "Dati frequenza";
            this.labelTitoloDatiRicovero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelUcRappresentanteLegale
            // 
            this.panelUcRappresentanteLegale.BackColor = System.Drawing.Color.White;
            this.panelUcRappresentanteLegale.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUcRappresentanteLegale.Location = new System.Drawing.Point(0, 0);
            this.panelUcRappresentanteLegale.Name = "panelUcRappresentanteLegale";
            this.panelUcRappresentanteLegale.Size = new System.Drawing.Size(1008, 20);
            this.panelUcRappresentanteLegale.TabIndex = 77;
            // 
            // panelUcICRIC
            // 
            this.panelUcICRIC.BackColor = System.Drawing.Color.White;
            this.panelUcICRIC.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUcICRIC.Location = new System.Drawing.Point(0, 20);
            this.panelUcICRIC.Name = "panelUcICRIC";
            this.panelUcICRIC.Size = new System.Drawing.Size(1008, 22);
            this.panelUcICRIC.TabIndex = 78;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "File PDF|*.pdf|File JPEG|*.jpeg|File JPG|*.jpg|File PNG|*.png|File GIF|*.gif|File" +
    " BMP|*.bmp|File TIFF|*.tiff|File DOC|*.doc";
            this.openFileDialog.Title = "Selezione dell\'immagine del documento di riconoscimento";
            // 
            // ucICRICF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelUcICRIC);
            this.Controls.Add(this.panelUcRappresentanteLegale);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucICRICF";
            this.Size = new System.Drawing.Size(1008, 1458);
            this.panelUcICRICF.ResumeLayout(false);
            this.panelUcICRICF.PerformLayout();
            this.panelInfoCorsi.ResumeLayout(false);
            this.panelInfoCorsi.PerformLayout();
            this.panelCentroAmbulatoriale.ResumeLayout(false);
            this.panelCentroAmbulatoriale.PerformLayout();
            this.panelCentroDiFormazione.ResumeLayout(false);
            this.panelCentroDiFormazione.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panelScuolaSecondoGrado.ResumeLayout(false);
            this.panelScuolaSecondoGrado.PerformLayout();
            this.panelChkScuolaSecondoGrado.ResumeLayout(false);
            this.panelChkScuolaSecondoGrado.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelScuolaInfanzia.ResumeLayout(false);
            this.panelScuolaInfanzia.PerformLayout();
            this.panelAsiloNido.ResumeLayout(false);
            this.panelAsiloNido.PerformLayout();
            this.panelSceltaAsiloNido.ResumeLayout(false);
            this.panelSelezioneNonFrequenzaCorsi.ResumeLayout(false);
            this.panelInfoClasse.ResumeLayout(false);
            this.panelInfoClasse.PerformLayout();
            this.panelAllegatoInterruzione.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelSelezioneFrequenzaScuola.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
