using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.Front_End
{
    /// <summary>
    /// School or training institution: type, name, tax code or VAT number, registered office, the
    /// seat (DatiSede) and the contacts (Contatti).
    /// </summary>
    public partial class ucStrutturaDidattica : UserControl
    {
        private const int CODICEFISCALE = 0;
        private const int PARTITAIVA = 1;

        public ucStrutturaDidattica()
        {
            InitializeComponent();
            cmbCodFisPartitaIva.SelectedIndex = CODICEFISCALE;
        }

        /// <summary>
        /// Progressivo dell'istituto nella base dati (ProgIstituto)
        /// </summary>
        public long Progressivo { get; set; }

        public string Titolo
        {
            get { return this.labelTitolo.Text.Trim(); }
            set { this.labelTitolo.Text = value; }
        }

        public string LabelDenominazione
        {
            get { return this.lblDenominazione.Text; }
            set { this.lblDenominazione.Text = value; }
        }

        /// <summary>
        /// Titolo del blocco della sede
        /// </summary>
        public string LabelUbicazione
        {
            get { return ucSede.Titolo; }
            set { ucSede.Titolo = value; }
        }

        /// <summary>
        /// Titolo del blocco dei contatti
        /// </summary>
        public string LabelContatti
        {
            get { return ucContattiStruttura.Titolo; }
            set { ucContattiStruttura.Titolo = value; }
        }

        public bool MostraTipoStruttura
        {
            get { return this.panelTipoStruttura.Visible; }
            set { this.panelTipoStruttura.Visible = value; }
        }

        /// <summary>
        /// 1 pubblica, 2 privata convenzionata, 3 privata
        /// </summary>
        public int TipoStruttura
        {
            get
            {
                if (rbPubblica.Checked)
                    return 1;
                if (rbPrivataConvenzionata.Checked)
                    return 2;
                return 3;
            }
            set
            {
                rbPubblica.Checked = (value == 1);
                rbPrivataConvenzionata.Checked = (value == 2);
                rbPrivata.Checked = (value != 1 && value != 2);
            }
        }

        public string Denominazione
        {
            get { return txtDenominazione.Text.Trim(); }
            set { txtDenominazione.Text = value; }
        }

        /// <summary>
        /// 0 = codice fiscale, 1 = partita Iva
        /// </summary>
        public int IndiceComboCodFisPartitaIva
        {
            get { return cmbCodFisPartitaIva.SelectedIndex; }
            set { cmbCodFisPartitaIva.SelectedIndex = value; }
        }

        /// <summary>
        /// Codice fiscale o partita Iva, secondo IndiceComboCodFisPartitaIva
        /// </summary>
        public string CodiceFiscale
        {
            get { return txtCodFisIva.Text.Trim(); }
            set { txtCodFisIva.Text = value; }
        }

        public string SedeLegale
        {
            get { return txtSedeLegale.Text.Trim(); }
            set { txtSedeLegale.Text = value; }
        }

        public ucDatiResidenza DatiSede
        {
            get { return ucSede; }
        }

        public ucContatti Contatti
        {
            get { return ucContattiStruttura; }
        }

        /// <summary>
        /// A tax code holds 16 characters and a VAT number 11.
        /// </summary>
        private void cmbCodFisPartitaIva_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCodFisIva.MaxLength = (cmbCodFisPartitaIva.SelectedIndex == PARTITAIVA) ? 11 : 16;
        }

        /// <summary>
        /// Name and tax code or VAT number are required, then the seat is checked, and at least
        /// one of telephone, fax, e-mail and Pec must be given before the contacts are checked.
        /// Every message is keyed from prog, which is advanced. Returns true when nothing was added.
        /// </summary>
        public bool ControllaDati(string infoContesto, ref int prog, ref Hashtable elencoErrori)
        {
            int numeroErrori = elencoErrori.Count;

            if (Denominazione == string.Empty)
                elencoErrori.Add(prog++, infoContesto + "Il campo 'Denominazione' non può avere valore nullo.");

            if (IndiceComboCodFisPartitaIva == PARTITAIVA)
            {
                // Eleven digits.
                if (CodiceFiscale.Length != 11 || !Controlli.ControllaSeNumerico(CodiceFiscale))
                    elencoErrori.Add(prog++, infoContesto + "Il valore immesso per 'Partita Iva' non è valido.");
            }
            else if (!Controlli.ControllaCodiceFiscale(CodiceFiscale))
            {
                elencoErrori.Add(prog++, infoContesto + "Il valore immesso per 'Codice Fiscale' non è valido.");
            }

            DatiSede.ControllaDati(infoContesto, ref prog, ref elencoErrori);

            if (Contatti.Telefono == string.Empty && Contatti.Fax == string.Empty && Contatti.Email == string.Empty && Contatti.Pec == string.Empty)
                elencoErrori.Add(prog++, infoContesto + "Almeno uno dei campi Telefono, Fax, E-mail e Pec deve essere valorizzato.");
            else
                Contatti.ControllaDati(infoContesto, ref prog, ref elencoErrori);

            return (elencoErrori.Count == numeroErrori);
        }
    }
}
