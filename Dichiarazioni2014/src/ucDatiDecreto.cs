/*
 * User control that exposes a decree's place, section, number, date and validity period as
 * properties over its designer-built text boxes and date pickers, and that validates them. The
 * text getters return trimmed text. ControllaDati adds each failed check to an error table
 * supplied by the caller, keyed by a running counter passed by ref, so that several controls can
 * be validated in turn into one list. The end of the validity period is optional and is checked
 * only when its picker's checkbox is ticked.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucDatiDecreto : UserControl
    {
        public ucDatiDecreto()
        {
            InitializeComponent();
        }

        public DateTime DataPresentazioneDichiarazione { get; set; }

        public string Titolo
        {
            get { return this.labelTitolo.Text.Trim(); }
            set { this.labelTitolo.Text = value; }
        }

        public bool MostraTitolo
        {
            get { return this.labelTitolo.Visible; }
            set { this.labelTitolo.Visible = value; }
        }

        public DateTime DataDecreto
        {
            get { return dtpDataDecreto.Value; }
            set { dtpDataDecreto.Value = value; }
        }

        public DateTime DataDecorrenzaDal
        {
            get { return dtpDataDecorrenzaDal.Value; }
            set { dtpDataDecorrenzaDal.Value = value; }
        }
        /// <summary>
        /// This is the checkbox on the end-date picker. When it is false, DataDecorrenzaAl still
        /// returns the picker's Value, so callers should test this flag first.
        /// </summary>
        public bool FlagDataDecorrenzaAl
        {
            get { return dtpDataDecorrenzaAl.Checked; }
            set { dtpDataDecorrenzaAl.Checked = value; }
        }

        public DateTime DataDecorrenzaAl
        {
            get { return dtpDataDecorrenzaAl.Value; }
            set { dtpDataDecorrenzaAl.Value = value; }
        }

        public string LuogoDecreto
        {
            get { return textLuogoDecreto.Text.Trim(); }
            set { textLuogoDecreto.Text = value; }
        }

        public string SezioneDecreto
        {
            get { return textSezioneDecreto.Text.Trim(); }
            set { textSezioneDecreto.Text = value; }
        }

        public string NumeroDecreto
        {
            get { return textNumero.Text.Trim(); }
            set { textNumero.Text = value; }
        }

        /// <summary>
        /// Returns true only when this call added no entry, found by comparing the table's count
        /// before and after. Hashtable.Add throws ArgumentException on an existing key, so
        /// progElenco must start above every key already in elencoErrori. Example: progElenco is 3,
        /// Luogo and Numero are empty and the dates are valid; keys 3 and 4 are added, progElenco
        /// ends at 5, and the result is false.
        /// </summary>
        public bool ControllaDati(ref int progElenco, ref Hashtable elencoErrori)
        {
            int progElencoIniziale = progElenco;
            string messaggioErrore = string.Empty;
            int numeroErrori = elencoErrori.Count;

            if (LuogoDecreto.Trim() == string.Empty)
            {
                messaggioErrore = "Il campo 'Luogo' non può avere valore nullo.";
                elencoErrori.Add(progElenco++, messaggioErrore);
            }
            if (SezioneDecreto.Trim() == string.Empty)
            {
                messaggioErrore = "Il campo 'Sezione' non può avere valore nullo.";
                elencoErrori.Add(progElenco++, messaggioErrore);
            }
            if (NumeroDecreto.Trim() == string.Empty)
            {
                messaggioErrore = "Il campo 'Numero' non può avere valore nullo.";
                elencoErrori.Add(progElenco++, messaggioErrore);
            }
            // Equal dates pass; only a decree date strictly later than the start date counts as an
            // error.
            if (DataDecreto > DataDecorrenzaDal)
            {                
                messaggioErrore = "La data del decreto non può essere successiva alla data di inizio decorrenza.";
                elencoErrori.Add(progElenco++, messaggioErrore);
            }
            if (FlagDataDecorrenzaAl)
            {
                // Here equal values also fail: a start and an end both set to the same date add an
                // error.
                if (DataDecorrenzaDal >= DataDecorrenzaAl )
                {
                    messaggioErrore = "La data di inizio decorrenza non può essere successiva alla data di fine decorrenza.";
                    elencoErrori.Add(progElenco++, messaggioErrore);
                }
            }

            return (elencoErrori.Count == numeroErrori);
        }
    }
}
