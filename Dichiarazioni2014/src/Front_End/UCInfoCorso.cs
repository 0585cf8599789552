/*
 * Edits a list of courses: one fixed editor created in InitializeComponent, followed by editors
 * added at runtime into panelElencoCorsi. Most properties read and write the fixed editor, and
 * each new editor copies some of its display settings and Tipo when it is created. The add and
 * remove events of every editor go to the private handlers. These change the list while keeping
 * the host form's scroll position, then renumber all titles. ElencoCorsi returns the fixed editor
 * first and then the added ones, and ControllaDati validates them in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dichiarazioni2014.Front_End
{
    public partial class ucInfoCorso : UserControl
    {
        private bool _FlagFrequenza;

        public ucInfoCorso()
        {
            InitializeComponent();

            // Wires the fixed editor so that its add button appends a new editor to
            // panelElencoCorsi.
            ucDatiCorso.AggiuntaNuovoCorso += delegate(Object sender2, System.EventArgs e2)
            {
                this.AggiungiNuovoCorso(sender2, e2);
            };
            this.ucDatiCorso.RimossoCorso += delegate(Object sender2, System.EventArgs e2)
            {
                this.RimuoviCorso(sender2, e2);
            };
        }

        public bool FlagFrequenza
        {
            set { _FlagFrequenza = value; }
            get { return _FlagFrequenza; }
        }

        /// <summary>
        /// The date bounds are kept only on the fixed editor; AggiungiNuovoCorso does not copy them
        /// to added editors.
        /// </summary>
        public DateTime DataLimiteSuperiore
        {
            set
            {
                ucDatiCorso.DataLimiteSuperiore = value;
            }
            get
            {
                return ucDatiCorso.DataLimiteSuperiore;
            }
        }
        public DateTime DataLimiteInferiore
        {
            set
            {
                ucDatiCorso.DataLimiteInferiore = value;
            }
            get
            {
                return ucDatiCorso.DataLimiteInferiore;
            }
        }

        // AGGIUNGI NUOVO CORSO
        public ucDatiCorso AggiungiNuovoCorso()
        {
            ucDatiCorso ucCorso = new ucDatiCorso();
            ucCorso.Dock = DockStyle.Top;
            ucCorso.MostraBarraComandi = true;
            ucCorso.MostraComandoElimina = true;
            // These settings are copied once, at creation, so changing MostraInfoCorso or
            // LabelButtonNuovaStruttura later does not update editors that already exist.
            ucCorso.MostraInfoCorso = this.MostraInfoCorso;
            ucCorso.TipoCorso = this.Tipo;
            ucCorso.LabelButtonNuovaStruttura = this.LabelButtonNuovaStruttura;
            // ElencoCorsi and the numbering follow the order of panelElencoCorsi.Controls, so each
            // new editor appears last.
            panelElencoCorsi.Controls.Add(ucCorso, 0, panelElencoCorsi.Controls.Count + 1);
            // Every added editor uses the same handlers. Adding from any editor appends at the
            // end, not after the clicked one, and removing deletes the sender.
            ucCorso.AggiuntaNuovoCorso += delegate(Object sender2, System.EventArgs e2)
            {
                this.AggiungiNuovoCorso(sender2, e2);
            };
            ucCorso.RimossoCorso += delegate(Object sender2, System.EventArgs e2)
            {
                this.RimuoviCorso(sender2, e2);
            };
            this.RinumeraElencoCorsi();
            return ucCorso;
        }

        /// <summary>
        /// Example: with the panel scrolled to 300 and a new editor 534 high, the target offset
        /// becomes 834, then it is clamped to VerticalScroll.Maximum. The cast throws if the host
        /// form is of another type; with no form, only the editor is added.
        /// </summary>
        private void AggiungiNuovoCorso(Object sender, System.EventArgs e)
        {
            frmDichiarazioneICRIC_Freq form = (frmDichiarazioneICRIC_Freq)this.FindForm();
            Panel pnl = null;
            int vsPos = 0;
            if (form != null)
            {
                pnl = form.PanelDichiarazione;                
                vsPos = pnl.VerticalScroll.Value;
                form.SuspendLayout();
            }
            ucDatiCorso ucCorso = this.AggiungiNuovoCorso();
            vsPos += ucCorso.Height;
            if (form != null)
            {
                // Value is clamped before it is assigned because ScrollProperties.Value throws
                // when it is above Maximum.
                pnl.AutoScrollPosition = new Point(pnl.AutoScrollPosition.X, vsPos);
                if (vsPos > pnl.VerticalScroll.Maximum)
                    vsPos = pnl.VerticalScroll.Maximum;
                pnl.VerticalScroll.Value = vsPos;
                // Passing false resumes layout without forcing an immediate layout pass.
                form.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Nothing changes unless the user answers Yes. The sender is cast to ucDatiCorso and
        /// removed from panelElencoCorsi.
        /// </summary>
        private void RimuoviCorso(Object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Sei sicuro di voler eliminare i dati inseriti?", "Elimina Corso", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                //Form per la reimpostazione della posizione della dialog
                frmDichiarazioneICRIC_Freq form = (frmDichiarazioneICRIC_Freq)this.FindForm();
                Panel pnl = null;
                int vsPos = 0;
                if (form != null)
                {
                    pnl = form.PanelDichiarazione;
                    vsPos = pnl.VerticalScroll.Value;
                    form.SuspendLayout();
                }

                //Salva la posizione selezionata
                int PosSel = panelElencoCorsi.Controls.IndexOf((ucDatiCorso)sender);

                //Rimuove il corso
                panelElencoCorsi.Controls.Remove((ucDatiCorso)sender);

                //Rinumera i corsi
                this.RinumeraElencoCorsi();

                // Restores the earlier scroll offset, clamped because removing an editor can lower
                // the maximum.
                if (form != null)
                {
                    pnl.AutoScrollPosition = new Point(pnl.AutoScrollPosition.X, vsPos);
                    if (vsPos > pnl.VerticalScroll.Maximum)
                        vsPos = pnl.VerticalScroll.Maximum;
                    pnl.VerticalScroll.Value = vsPos;
                    form.ResumeLayout(false);
                }
            }
        }

        /// <summary>
        /// Numbering starts at 1 with the fixed editor. For example, the first added editor becomes
        /// "2) Dati corso" with "Rimuovi corso n. 2".
        /// </summary>
        private void RinumeraElencoCorsi()
        {
            int p = 0;
            foreach (ucDatiCorso c in ElencoCorsi)
            {
                p++;
                c.TitoloPannelloDatiCorso = p + ") Dati corso";
                c.LabelButtonRimuoviStruttura = "Rimuovi corso n. " + p;
            }
        }

        public bool MostraInfoCorso
        {
            set
            {
                ucDatiCorso.MostraInfoCorso = value;
            }
            get
            {
                return ucDatiCorso.MostraInfoCorso;
            }
        }

        public bool MostraTipoStruttura
        {
            set
            {
                ucDatiCorso.MostraTipoStruttura = value;
            }
            get
            {
                return ucDatiCorso.MostraTipoStruttura;
            }
        }

        /// <summary>
        /// Tipo is the fixed editor's TipoCorso. Reading ElencoCorsi copies it again to every added
        /// editor, so added editors follow later changes.
        /// </summary>
        public int Tipo
        {
            get
            {
                return ucDatiCorso.TipoCorso;
            }
            set
            {
                ucDatiCorso.TipoCorso = value;
            }
        }

        public string LabelButtonNuovaStruttura
        {
            get
            {
                return ucDatiCorso.LabelButtonNuovaStruttura;
            }
            set
            {
                ucDatiCorso.LabelButtonNuovaStruttura = value;
            }
        }

        public string LabelButtonRimuoviStruttura
        {
            get
            {
                return this.ucDatiCorso.LabelButtonRimuoviStruttura;
            }
            set
            {
                this.ucDatiCorso.LabelButtonRimuoviStruttura = value;
            }
        }

        /// <summary>
        /// Builds a new list on each call, so callers get a snapshot. Reading it also writes
        /// TipoCorso on every added editor, and the cast throws if the panel holds any other
        /// control type.
        /// </summary>
        public List<ucDatiCorso> ElencoCorsi
        {
            get
            {
                List<ucDatiCorso> list = new List<ucDatiCorso>();
                list.Add(this.ucDatiCorso);
                for (int p = 0; p <= panelElencoCorsi.Controls.Count - 1; p++)
                {
                    ucDatiCorso c = (ucDatiCorso)panelElencoCorsi.Controls[p];
                    // Aggiorno nel caso in cui l'utente abbia cambiato.
                    c.TipoCorso = this.Tipo;
                    list.Add(c);
                }
                return list;
            }

        }


        /// <summary>
        /// Returns true only when no editor added entries to elencoErrori. For example, 3 entries
        /// before and 5 after gives false. progElencoErrori is passed to each editor by reference,
        /// so numbering continues across courses.
        /// </summary>
        public Boolean ControllaDati(String infoContesto, ref Int32 progElencoErrori, ref Hashtable elencoErrori)
        {
            Int32 errNP = elencoErrori.Count;
            String tag = String.Empty;
            foreach (ucDatiCorso corso in ElencoCorsi)
            {
                // Controllo Corso
                corso.ControllaDati(infoContesto, ref progElencoErrori, ref elencoErrori);
            }
            return (errNP == elencoErrori.Count);
        }

        private void ucPeriodiStruttura_Load(object sender, EventArgs e)
        {

        }
    }
}
