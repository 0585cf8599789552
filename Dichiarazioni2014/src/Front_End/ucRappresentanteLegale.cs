/*
 * A WinForms user control collects the legal representative of a declaration: the declaring parent
 * or guardian, an optional second parent, and a court nomination decree. The role radio buttons
 * drive which panels are shown and the section titles. They also drive the numeric role codes that
 * the Qualifica and TipoSoggettoInvioComunicazione properties report. ControllaDati validates each
 * embedded sub-control into shared error and anomaly tables. It skips the second-parent or decree
 * sections by role, by the absence flag and by SezioneWizard.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dichiarazioni2014.Front_End;

namespace Dichiarazioni2014.Front_End {
  public class ucRappresentanteLegale : UserControl, IUserControlDichiarazione {
    private Panel panelDatiAnagrafici;
    private Panel panelRecapiti;
    private Panel panelAltriDati;
    private ucDatiResidenza ucDatiResidenza;
    private ucDocumentoRiconoscimento ucDocumentoRiconoscimento;
    private ucContatti ucContatti;
    private Panel panelTipiRuolo;
    private Label label3;
    private RadioButton rbCuratore;
    private RadioButton rbAmministratoreSostegno;
    private RadioButton rbTutore;
    private RadioButton rbGenitoreAffidatario;
    private RadioButton rbGenitoreUnico;
    private RadioButton rbPrimoGenitore;
    private Label labelTitoloDatiAnagrafici;
    private Label label1;
    private Panel panelDecretoNomina;
    private ucDatiDecreto ucDatiDecreto;
    private Panel panelSecondoGenitore;
    private Panel panelContattiSecondoGenitore;
    private ucDocumentoRiconoscimento ucDocumentoRiconoscimento2;
    private ucContatti ucContatti2;
    private Panel panelResidenzaSecondoGenitore;
    private ucDatiResidenza ucDatiResidenza2;
    private CheckBox chkIndirizzoComunicazioniRL2;
    private Panel panelDatiAnagraficiSecondoGenitore;
    private ucDatiAnagrafici ucDatiAnagrafici2;
    private CheckBox chkStessaResidenza;
    private Label label14;
    private Panel panelAssenzaDatiAnagraficiSecondoGenitore;
    private CheckBox chkAssenzaDatiAnagraficiSecondoGenitore;
    private ucDatiAnagrafici ucDatiAnagrafici;
    private Panel panDichiara;
    private Label lblDichiaraChe;
    private Label txtRiferimentoTitoloGratuito;
    private Label labelConsapevoleSanzioni;
    /// <summary>
    /// Starts at 0 in the constructor; ControllaDati validates the second parent only when the host
    /// sets this to 1.
    /// </summary>
    public int SezioneWizard;
    private IContainer components = null;

    public ucRappresentanteLegale() {
      this.InitializeComponent();
      this.SezioneWizard = 0;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Exposes the embedded first-representative controls so callers can read and fill them;
    /// ControllaDati validates whatever these getters return.
    /// </summary>
    public ucDatiAnagrafici DatiAnagraficiRL1 {
      set {
        this.ucDatiAnagrafici = value;
      }
      get {
        return this.ucDatiAnagrafici;
      }
    }

    public ucDatiResidenza DatiResidenzaRL1 {
      set {
        this.ucDatiResidenza = value;
      }
      get {
        return this.ucDatiResidenza;
      }
    }

    public ucContatti ContattiRL1 {
      set {
        this.ucContatti = value;
      }
      get {
        return this.ucContatti;
      }
    }

    public ucDocumentoRiconoscimento DocumentoRiconoscimentoRL1 {
      set {
        this.ucDocumentoRiconoscimento = value;
      }
      get {
        return this.ucDocumentoRiconoscimento;
      }
    }

    /// <summary>
    /// radioButtonRuolo_CheckedChanged also sets this panel's visibility from the absence checkbox,
    /// so whichever runs last decides.
    /// </summary>
    public void DisplayPannelloDichiara(bool flgVis) {
      this.panDichiara.Visible = flgVis;
    }

    /// <summary>
    /// Picks whose role code addresses communications. Any role other than declaring parent returns
    /// its own code. For the declaring parent, the second parent's code 2 is returned only when
    /// residence differs and the RL2 address box is ticked. Example: code 1, FlagStessaResidenzaRL2
    /// 0, FlagIndirizzoComunicazioniRL2 1 gives 2; code 3 gives 3.
    /// </summary>
    public int TipoSoggettoInvioComunicazione {
      get {
        if (this.QualificaRL1 > 1)
          return this.QualificaRL1;
        if (this.FlagStessaResidenzaRL2 == 1)
          return this.QualificaRL1;
        if (this.FlagIndirizzoComunicazioniRL2 == 1)
          return this.QualificaRL2;
        else
          return this.QualificaRL1;
      }
    }

    /// <summary>
    /// Maps the checked radio button to a code: 1 declaring parent, 3 sole parent, 6 support
    /// administrator, 7 curator, 5 tutor, and 4 for the custodial parent or when nothing else
    /// matches. The setter sends any unlisted value, including 2, to the custodial-parent button.
    /// </summary>
    public int QualificaRL1 {
      get {
        if (this.rbPrimoGenitore.Checked)
          return 1;
        if (this.rbGenitoreUnico.Checked)
          return 3;
        if (this.rbAmministratoreSostegno.Checked)
          return 6;
        if (this.rbCuratore.Checked)
          return 7;
        if (this.rbTutore.Checked)
          return 5;
        else
          return 4;
      }
      set {
        if (value == 1)
          this.rbPrimoGenitore.Checked = true;
        else if (value == 3)
          this.rbGenitoreUnico.Checked = true;
        else if (value == 6)
          this.rbAmministratoreSostegno.Checked = true;
        else if (value == 7)
          this.rbCuratore.Checked = true;
        else if (value == 5)
          this.rbTutore.Checked = true;
        else
          this.rbGenitoreAffidatario.Checked = true;
      }
    }

    public string DecodificaQualificaRL1 {
      get {
        if (this.rbPrimoGenitore.Checked)
          return "genitore dichiarante";
        if (this.rbGenitoreUnico.Checked)
          return "genitore unico";
        if (this.rbAmministratoreSostegno.Checked)
          return "amministratore di sostegno";
        if (this.rbCuratore.Checked)
          return "curatore";
        if (this.rbTutore.Checked)
          return "tutore";
        else
          return "genitore affidatario";
      }
    }

    /// <summary>
    /// Fixed code for the second parent, returned by TipoSoggettoInvioComunicazione when
    /// communications go to that parent's address.
    /// </summary>
    public int QualificaRL2 {
      get {
        return 2;
      }
    }

    public ucDatiDecreto DatiDecretoNomina {
      set {
        this.ucDatiDecreto = value;
      }
      get {
        return this.ucDatiDecreto;
      }
    }

    public ucDatiAnagrafici DatiAnagraficiRL2 {
      set {
        this.ucDatiAnagrafici2 = value;
      }
      get {
        return this.ucDatiAnagrafici2;
      }
    }

    public ucDatiResidenza DatiResidenzaRL2 {
      set {
        this.ucDatiResidenza2 = value;
      }
      get {
        return this.ucDatiResidenza2;
      }
    }

    public ucContatti ContattiRL2 {
      set {
        this.ucContatti2 = value;
      }
      get {
        return this.ucContatti2;
      }
    }

    /// <summary>
    /// Any value other than 1 unchecks the box; a change raises CheckedChanged, so
    /// checkBox1_CheckedChanged runs and toggles the second-parent residence panel.
    /// </summary>
    public int FlagStessaResidenzaRL2 {
      set {
        if (value == 1)
          this.chkStessaResidenza.Checked = true;
        else
          this.chkStessaResidenza.Checked = false;
      }
      get {
        if (this.chkStessaResidenza.Checked)
          return 1;
        else
          return 0;
      }
    }

    public int FlagIndirizzoComunicazioniRL2 {
      set {
        if (value == 1)
          this.chkIndirizzoComunicazioniRL2.Checked = true;
        else
          this.chkIndirizzoComunicazioniRL2.Checked = false;
      }
      get {
        if (this.chkIndirizzoComunicazioniRL2.Checked)
          return 1;
        else
          return 0;
      }
    }

    public ucDocumentoRiconoscimento DocumentoRiconoscimentoRL2 {
      set {
        this.ucDocumentoRiconoscimento2 = value;
      }
      get {
        return this.ucDocumentoRiconoscimento2;
      }
    }

    /// <summary>
    /// The host form's scroll position is saved before showing or hiding the residence panel, then
    /// restored, so the page does not jump. On any other form, or on none (package creation),
    /// only the panel changes.
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e) {
      frmDichiarazioneICRIC_Freq form = this.FindForm() as frmDichiarazioneICRIC_Freq;
      Panel p = null;
      int val = 0;
      if (form != null) {
        p = form.PanelDichiarazione;
        val = p.VerticalScroll.Value;
        form.SuspendLayout();
      }
      this.panelResidenzaSecondoGenitore.Visible = !this.chkStessaResidenza.Checked;
      if (form != null) {
        p.AutoScrollPosition = new Point(p.AutoScrollPosition.X, val);
        // Setting VerticalScroll.Value above Maximum throws, so the saved position is clamped
        // after the relayout that hiding the panel may shrink.
        if (val > p.VerticalScroll.Maximum)
          val = p.VerticalScroll.Maximum;
        p.VerticalScroll.Value = val;
        form.ResumeLayout(false);
      }
    }

    public int FlagAssenzaDatiSecondoGenitore {
      get {
        return this.chkAssenzaDatiAnagraficiSecondoGenitore.Checked ? 1 : 0;
      }
      set {
        // A change in Checked raises radioButtonRuolo_CheckedChanged, which is also wired to this
        // checkbox.
        this.chkAssenzaDatiAnagraficiSecondoGenitore.Checked = value == 1;
      }
    }

    /// <summary>
    /// Runs for every role radio button and the absence checkbox, so it fires for both the button
    /// being unchecked and the one being checked. The absence panel is shown only for the declaring
    /// parent. The decree panel is shown for the four appointed or custodial roles.
    /// </summary>
    private void radioButtonRuolo_CheckedChanged(object sender, EventArgs e) {
      this.FlagAssenzaDatiSecondoGenitore = Convert.ToInt32(this.chkAssenzaDatiAnagraficiSecondoGenitore.Checked);
      this.panDichiara.Visible = this.chkAssenzaDatiAnagraficiSecondoGenitore.Checked;
      this.panelAssenzaDatiAnagraficiSecondoGenitore.Visible = this.rbPrimoGenitore.Checked;
      this.panelDecretoNomina.Visible = this.rbAmministratoreSostegno.Checked | this.rbCuratore.Checked | this.rbTutore.Checked | this.rbGenitoreAffidatario.Checked;
      // Suffixes carry a leading space so "del" + " tutore" reads "del tutore". The administrator
      // suffix has none, giving "dell'amministratore di sostegno".
      string comp = "";
      if (this.rbPrimoGenitore.Checked)
        comp = " genitore dichiarante";
      else if (this.rbGenitoreUnico.Checked)
        comp = " genitore unico";
      else if (this.rbAmministratoreSostegno.Checked)
        comp = "l'amministratore di sostegno";
      else if (this.rbCuratore.Checked)
        comp = " curatore";
      else if (this.rbTutore.Checked)
        comp = " tutore";
      else if (this.rbGenitoreAffidatario.Checked)
        comp = " genitore affidatario";
      this.ucDatiAnagrafici.Titolo = "Dati anagrafici del" + comp;
      this.ucDatiResidenza.Titolo = "Residenza del" + comp;
      this.ucContatti.Titolo = "Contatti del" + comp;
      this.ucDocumentoRiconoscimento.Titolo = "Estremi del documento di riconoscimento del" + comp;
    }

    /// <summary>
    /// Returns true only when no error was added; anomalies are collected but do not affect the
    /// result.
    /// </summary>
    public bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie) {
      int firstcheck = elencoErrori.Count;
      // Each section starts its Hashtable keys at a distinct base: 21, 31, 41, and on to 101. The
      // counter is passed by ref so callees can advance it. Keys must stay unique because
      // Hashtable.Add throws on a duplicate.
      int riga = 21;
      this.DatiAnagraficiRL1.ControllaDati(ref riga, ref elencoErrori, ref elencoAnomalie);
      riga = 31;
      ucDatiResidenza res = this.DatiResidenzaRL1;
      res.ControllaDati("", ref riga, ref elencoErrori);
      string errore = string.Empty;
      riga = 41;
      ucContatti con = this.ContattiRL1;
      // With every contact field empty, one error goes in at key 41 and the sub-control's own
      // checks are skipped.
      if ((con.Telefono == "") && (con.Cellulare == "") && (con.Email == "") && (con.Pec == "")) {
        errore = "Almeno uno dei campi Telefono, Cellulare, E-mail e Pec deve essere valorizzato.";
        elencoErrori.Add(riga++, errore);
      } else
        con.ControllaDati("", ref riga, ref elencoErrori);
      riga = 51;
      // DateTime.MinValue is the designer default (DateTime(0L)), so the declaration's
      // presentation date is copied in before the document check runs.
      if (this.DocumentoRiconoscimentoRL1.DataPresentazioneDichiarazione == DateTime.MinValue)
        this.DocumentoRiconoscimentoRL1.DataPresentazioneDichiarazione = anagrafica.DataPresentazione;
      this.DocumentoRiconoscimentoRL1.ControllaDati(ref riga, ref elencoErrori, ref elencoAnomalie);

      // With the declaring parent and the absence box ticked, QualificaRL1 is 1, so neither the
      // second parent nor the decree is checked. The sole parent (code 3) also skips both
      // branches.
      if (this.rbPrimoGenitore.Checked && this.FlagAssenzaDatiSecondoGenitore == 0 && this.SezioneWizard == 1) {
        // Dati anagrafici
        riga = 61;
        this.DatiAnagraficiRL2.ControllaDati(ref riga, ref elencoErrori, ref elencoAnomalie);
        // Plain string equality; the error goes in at the key left after the second parent's
        // personal-data checks.
        if (this.DatiAnagraficiRL2.CodiceFiscale == this.DatiAnagraficiRL1.CodiceFiscale)
          elencoErrori.Add(riga++, "Il valore immesso per 'Codice Fiscale' non può essere uguale a quello immesso per il genitore dichiarante.");
        // Residenza
        if (this.FlagStessaResidenzaRL2 == 0) {
          riga = 71;
          res = this.DatiResidenzaRL2;
          res.ControllaDati("", ref riga, ref elencoErrori);
        }
        // Recapiti
        errore = string.Empty;
        riga = 81;
        con = this.ContattiRL2;
        if ((con.Telefono == "") && (con.Cellulare == "") && (con.Email == "") && (con.Pec == "")) {
          errore = "Almeno uno dei campi Telefono, Cellulare, E-mail e Pec deve essere valorizzato.";
          elencoErrori.Add(riga++, errore);
        } else
          con.ControllaDati("", ref riga, ref elencoErrori);
        // Documenti di riconoscimento
        riga = 91;
        if (this.DocumentoRiconoscimentoRL2.DataPresentazioneDichiarazione == DateTime.MinValue)
          this.DocumentoRiconoscimentoRL2.DataPresentazioneDichiarazione = anagrafica.DataPresentazione;
        this.DocumentoRiconoscimentoRL2.ControllaDati(ref riga, ref elencoErrori, ref elencoAnomalie);
      } else if (this.QualificaRL1 >= 4) {
        riga = 101;
        this.DatiDecretoNomina.ControllaDati(ref riga, ref elencoErrori);
      }

      return firstcheck == elencoErrori.Count;
    }

        /// <summary>
        /// Controls docked Top are laid out from the last added to the first. Because of that,
        /// panelDatiAnagrafici sits at the top and panDichiara at the bottom. Initial state:
        /// declaring parent selected, same residence and absence of second-parent data ticked,
        /// decree and second-parent panels hidden.
        /// </summary>
        private void InitializeComponent() {
            this.panelDatiAnagrafici = new System.Windows.Forms.Panel();
            this.labelTitoloDatiAnagrafici = new System.Windows.Forms.Label();
            this.panelRecapiti = new System.Windows.Forms.Panel();
            this.panelTipiRuolo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rbCuratore = new System.Windows.Forms.RadioButton();
            this.rbAmministratoreSostegno = new System.Windows.Forms.RadioButton();
            this.rbTutore = new System.Windows.Forms.RadioButton();
            this.rbGenitoreAffidatario = new System.Windows.Forms.RadioButton();
            this.rbGenitoreUnico = new System.Windows.Forms.RadioButton();
            this.rbPrimoGenitore = new System.Windows.Forms.RadioButton();
            this.panelAltriDati = new System.Windows.Forms.Panel();
            this.panelSecondoGenitore = new System.Windows.Forms.Panel();
            this.panelContattiSecondoGenitore = new System.Windows.Forms.Panel();
            this.ucDocumentoRiconoscimento2 = new ucDocumentoRiconoscimento();
            this.ucContatti2 = new ucContatti();
            this.panelResidenzaSecondoGenitore = new System.Windows.Forms.Panel();
            this.ucDatiResidenza2 = new ucDatiResidenza();
            this.chkIndirizzoComunicazioniRL2 = new System.Windows.Forms.CheckBox();
            this.panelDatiAnagraficiSecondoGenitore = new System.Windows.Forms.Panel();
            this.ucDatiAnagrafici2 = new ucDatiAnagrafici();
            this.chkStessaResidenza = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panelAssenzaDatiAnagraficiSecondoGenitore = new System.Windows.Forms.Panel();
            this.chkAssenzaDatiAnagraficiSecondoGenitore = new System.Windows.Forms.CheckBox();
            this.panelDecretoNomina = new System.Windows.Forms.Panel();
            this.panDichiara = new System.Windows.Forms.Panel();
            this.lblDichiaraChe = new System.Windows.Forms.Label();
            this.txtRiferimentoTitoloGratuito = new System.Windows.Forms.Label();
            this.labelConsapevoleSanzioni = new System.Windows.Forms.Label();
            this.ucDatiDecreto = new ucDatiDecreto();
            this.ucDocumentoRiconoscimento = new ucDocumentoRiconoscimento();
            this.ucContatti = new ucContatti();
            this.ucDatiResidenza = new ucDatiResidenza();
            this.ucDatiAnagrafici = new ucDatiAnagrafici();
            this.panelDatiAnagrafici.SuspendLayout();
            this.panelRecapiti.SuspendLayout();
            this.panelTipiRuolo.SuspendLayout();
            this.panelAltriDati.SuspendLayout();
            this.panelSecondoGenitore.SuspendLayout();
            this.panelContattiSecondoGenitore.SuspendLayout();
            this.panelResidenzaSecondoGenitore.SuspendLayout();
            this.panelDatiAnagraficiSecondoGenitore.SuspendLayout();
            this.panelAssenzaDatiAnagraficiSecondoGenitore.SuspendLayout();
            this.panelDecretoNomina.SuspendLayout();
            this.panDichiara.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDatiAnagrafici
            // 
            this.panelDatiAnagrafici.Controls.Add(this.ucDatiAnagrafici);
            this.panelDatiAnagrafici.Controls.Add(this.labelTitoloDatiAnagrafici);
            this.panelDatiAnagrafici.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDatiAnagrafici.Location = new System.Drawing.Point(0, 0);
            this.panelDatiAnagrafici.Name = "panelDatiAnagrafici";
            this.panelDatiAnagrafici.Size = new System.Drawing.Size(1008, 149);
            this.panelDatiAnagrafici.TabIndex = 46;
            // 
            // labelTitoloDatiAnagrafici
            // 
            this.labelTitoloDatiAnagrafici.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitoloDatiAnagrafici.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitoloDatiAnagrafici.Location = new System.Drawing.Point(0, 0);
            this.labelTitoloDatiAnagrafici.Name = "labelTitoloDatiAnagrafici";
            this.labelTitoloDatiAnagrafici.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelTitoloDatiAnagrafici.Size = new System.Drawing.Size(1008, 36);
            this.labelTitoloDatiAnagrafici.TabIndex = 119;
            this.labelTitoloDatiAnagrafici.Text = "Dati del/i genitore/i  o del/i rappresentante/i legale/i";
            this.labelTitoloDatiAnagrafici.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelRecapiti
            // 
            this.panelRecapiti.AutoSize = true;
            this.panelRecapiti.Controls.Add(this.panelTipiRuolo);
            this.panelRecapiti.Controls.Add(this.ucDocumentoRiconoscimento);
            this.panelRecapiti.Controls.Add(this.ucContatti);
            this.panelRecapiti.Controls.Add(this.ucDatiResidenza);
            this.panelRecapiti.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRecapiti.Location = new System.Drawing.Point(0, 149);
            this.panelRecapiti.Name = "panelRecapiti";
            this.panelRecapiti.Size = new System.Drawing.Size(1008, 327);
            this.panelRecapiti.TabIndex = 47;
            // 
            // panelTipiRuolo
            // 
            this.panelTipiRuolo.Controls.Add(this.label1);
            this.panelTipiRuolo.Controls.Add(this.label3);
            this.panelTipiRuolo.Controls.Add(this.rbCuratore);
            this.panelTipiRuolo.Controls.Add(this.rbAmministratoreSostegno);
            this.panelTipiRuolo.Controls.Add(this.rbTutore);
            this.panelTipiRuolo.Controls.Add(this.rbGenitoreAffidatario);
            this.panelTipiRuolo.Controls.Add(this.rbGenitoreUnico);
            this.panelTipiRuolo.Controls.Add(this.rbPrimoGenitore);
            this.panelTipiRuolo.Location = new System.Drawing.Point(0, 276);
            this.panelTipiRuolo.Name = "panelTipiRuolo";
            this.panelTipiRuolo.Size = new System.Drawing.Size(805, 48);
            this.panelTipiRuolo.TabIndex = 103;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(621, 13);
            this.label1.TabIndex = 106;
            this.label1.Text = "In caso di separazione/divorzio con affidamento esclusivo le dichiarazioni sono re" +
    "se dal genitore affidatario";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 105;
            this.label3.Text = "In qualità di";
            // 
            // rbCuratore
            // 
            this.rbCuratore.AutoSize = true;
            this.rbCuratore.Location = new System.Drawing.Point(715, 6);
            this.rbCuratore.Name = "rbCuratore";
            this.rbCuratore.Size = new System.Drawing.Size(76, 17);
            this.rbCuratore.TabIndex = 104;
            this.rbCuratore.Text = "Curatore";
            this.rbCuratore.UseVisualStyleBackColor = true;
            this.rbCuratore.CheckedChanged += new System.EventHandler(this.radioButtonRuolo_CheckedChanged);
            // 
            // rbAmministratoreSostegno
            // 
            this.rbAmministratoreSostegno.AutoSize = true;
            this.rbAmministratoreSostegno.Location = new System.Drawing.Point(535, 6);
            this.rbAmministratoreSostegno.Name = "rbAmministratoreSostegno";
            this.rbAmministratoreSostegno.Size = new System.Drawing.Size(182, 17);
            this.rbAmministratoreSostegno.TabIndex = 103;
            this.rbAmministratoreSostegno.Text = "Amministratore di sostegno";
            this.rbAmministratoreSostegno.UseVisualStyleBackColor = true;
            this.rbAmministratoreSostegno.CheckedChanged += new System.EventHandler(this.radioButtonRuolo_CheckedChanged);
            // 
            // rbTutore
            // 
            this.rbTutore.AutoSize = true;
            this.rbTutore.Location = new System.Drawing.Point(474, 6);
            this.rbTutore.Name = "rbTutore";
            this.rbTutore.Size = new System.Drawing.Size(61, 17);
            this.rbTutore.TabIndex = 102;
            this.rbTutore.Text = "Tutore";
            this.rbTutore.UseVisualStyleBackColor = true;
            this.rbTutore.CheckedChanged += new System.EventHandler(this.radioButtonRuolo_CheckedChanged);
            // 
            // rbGenitoreAffidatario
            // 
            this.rbGenitoreAffidatario.AutoSize = true;
            this.rbGenitoreAffidatario.Location = new System.Drawing.Point(340, 6);
            this.rbGenitoreAffidatario.Name = "rbGenitoreAffidatario";
            this.rbGenitoreAffidatario.Size = new System.Drawing.Size(137, 17);
            this.rbGenitoreAffidatario.TabIndex = 101;
            this.rbGenitoreAffidatario.Text = "Genitore Affidatario";
            this.rbGenitoreAffidatario.UseVisualStyleBackColor = true;
            this.rbGenitoreAffidatario.CheckedChanged += new System.EventHandler(this.radioButtonRuolo_CheckedChanged);
            // 
            // rbGenitoreUnico
            // 
            this.rbGenitoreUnico.AutoSize = true;
            this.rbGenitoreUnico.Location = new System.Drawing.Point(233, 6);
            this.rbGenitoreUnico.Name = "rbGenitoreUnico";
            this.rbGenitoreUnico.Size = new System.Drawing.Size(109, 17);
            this.rbGenitoreUnico.TabIndex = 100;
            this.rbGenitoreUnico.Text = "Genitore Unico";
            this.rbGenitoreUnico.UseVisualStyleBackColor = true;
            this.rbGenitoreUnico.CheckedChanged += new System.EventHandler(this.radioButtonRuolo_CheckedChanged);
            // 
            // rbPrimoGenitore
            // 
            this.rbPrimoGenitore.AutoSize = true;
            this.rbPrimoGenitore.Checked = true;
            this.rbPrimoGenitore.Location = new System.Drawing.Point(90, 6);
            this.rbPrimoGenitore.Name = "rbPrimoGenitore";
            this.rbPrimoGenitore.Size = new System.Drawing.Size(143, 17);
            this.rbPrimoGenitore.TabIndex = 99;
            this.rbPrimoGenitore.TabStop = true;
            this.rbPrimoGenitore.Text = "Genitore Dichiarante";
            this.rbPrimoGenitore.UseVisualStyleBackColor = true;
            this.rbPrimoGenitore.CheckedChanged += new System.EventHandler(this.radioButtonRuolo_CheckedChanged);
            // 
            // panelAltriDati
            // 
            this.panelAltriDati.AutoSize = true;
            this.panelAltriDati.Controls.Add(this.panelSecondoGenitore);
            this.panelAltriDati.Controls.Add(this.panelAssenzaDatiAnagraficiSecondoGenitore);
            this.panelAltriDati.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAltriDati.Location = new System.Drawing.Point(0, 476);
            this.panelAltriDati.Name = "panelAltriDati";
            this.panelAltriDati.Size = new System.Drawing.Size(1008, 458);
            this.panelAltriDati.TabIndex = 48;
            // 
            // panelSecondoGenitore
            // 
            this.panelSecondoGenitore.AutoSize = true;
            this.panelSecondoGenitore.BackColor = System.Drawing.Color.White;
            this.panelSecondoGenitore.Controls.Add(this.panelContattiSecondoGenitore);
            this.panelSecondoGenitore.Controls.Add(this.panelResidenzaSecondoGenitore);
            this.panelSecondoGenitore.Controls.Add(this.panelDatiAnagraficiSecondoGenitore);
            this.panelSecondoGenitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSecondoGenitore.Location = new System.Drawing.Point(0, 33);
            this.panelSecondoGenitore.Name = "panelSecondoGenitore";
            this.panelSecondoGenitore.Size = new System.Drawing.Size(1008, 425);
            this.panelSecondoGenitore.TabIndex = 5;
            this.panelSecondoGenitore.Visible = false;
            // 
            // panelContattiSecondoGenitore
            // 
            this.panelContattiSecondoGenitore.AutoSize = true;
            this.panelContattiSecondoGenitore.BackColor = System.Drawing.Color.White;
            this.panelContattiSecondoGenitore.Controls.Add(this.ucDocumentoRiconoscimento2);
            this.panelContattiSecondoGenitore.Controls.Add(this.ucContatti2);
            this.panelContattiSecondoGenitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelContattiSecondoGenitore.Location = new System.Drawing.Point(0, 254);
            this.panelContattiSecondoGenitore.Name = "panelContattiSecondoGenitore";
            this.panelContattiSecondoGenitore.Size = new System.Drawing.Size(1008, 171);
            this.panelContattiSecondoGenitore.TabIndex = 103;
            // 
            // ucDocumentoRiconoscimento2
            // 
            this.ucDocumentoRiconoscimento2.AutoSize = true;
            this.ucDocumentoRiconoscimento2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDocumentoRiconoscimento2.DataPresentazioneDichiarazione = new System.DateTime(0L);
            this.ucDocumentoRiconoscimento2.DataRilascio = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDocumentoRiconoscimento2.DataScadenza = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDocumentoRiconoscimento2.EnteRilascio = "";
            this.ucDocumentoRiconoscimento2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDocumentoRiconoscimento2.Location = new System.Drawing.Point(0, 95);
            this.ucDocumentoRiconoscimento2.MostraTitolo = true;
            this.ucDocumentoRiconoscimento2.Name = "ucDocumentoRiconoscimento2";
            this.ucDocumentoRiconoscimento2.NumeroDocumento = "";
            this.ucDocumentoRiconoscimento2.Size = new System.Drawing.Size(1008, 73);
            this.ucDocumentoRiconoscimento2.TabIndex = 10;
            this.ucDocumentoRiconoscimento2.TipoDocumento = 1;
            this.ucDocumentoRiconoscimento2.Titolo = "Estremi del documento di riconoscimento dell\'altro genitore";
            // 
            // ucContatti2
            // 
            this.ucContatti2.AutoSize = true;
            this.ucContatti2.Cellulare = "";
            this.ucContatti2.Email = "";
            this.ucContatti2.Fax = "";
            this.ucContatti2.FlagObbligatorietaCellulare = false;
            this.ucContatti2.FlagObbligatorietaEmail = false;
            this.ucContatti2.FlagObbligatorietaFax = false;
            this.ucContatti2.FlagObbligatorietaPec = false;
            this.ucContatti2.FlagObbligatorietaTelefono = false;
            this.ucContatti2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucContatti2.Location = new System.Drawing.Point(0, 3);
            this.ucContatti2.MostraCellulare = true;
            this.ucContatti2.MostraFax = false;
            this.ucContatti2.MostraTitolo = true;
            this.ucContatti2.Name = "ucContatti2";
            this.ucContatti2.Note = "";
            this.ucContatti2.Pec = "";
            this.ucContatti2.Size = new System.Drawing.Size(1008, 94);
            this.ucContatti2.TabIndex = 9;
            this.ucContatti2.Telefono = "";
            this.ucContatti2.Titolo = "Contatti dell\'altro genitore";
            // 
            // panelResidenzaSecondoGenitore
            // 
            this.panelResidenzaSecondoGenitore.AutoSize = true;
            this.panelResidenzaSecondoGenitore.Controls.Add(this.ucDatiResidenza2);
            this.panelResidenzaSecondoGenitore.Controls.Add(this.chkIndirizzoComunicazioniRL2);
            this.panelResidenzaSecondoGenitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelResidenzaSecondoGenitore.Location = new System.Drawing.Point(0, 140);
            this.panelResidenzaSecondoGenitore.Name = "panelResidenzaSecondoGenitore";
            this.panelResidenzaSecondoGenitore.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panelResidenzaSecondoGenitore.Size = new System.Drawing.Size(1008, 114);
            this.panelResidenzaSecondoGenitore.TabIndex = 102;
            this.panelResidenzaSecondoGenitore.Visible = false;
            // 
            // ucDatiResidenza2
            // 
            this.ucDatiResidenza2.AutoSize = true;
            this.ucDatiResidenza2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDatiResidenza2.CAP = "";
            this.ucDatiResidenza2.CAPEstero = "";
            this.ucDatiResidenza2.CittaEstero = "";
            this.ucDatiResidenza2.CodResidenzaDichiarante = 1;
            this.ucDatiResidenza2.Comune = "";
            this.ucDatiResidenza2.FlagObbligatorietaCap = true;
            this.ucDatiResidenza2.FlagObbligatorietaComune = true;
            this.ucDatiResidenza2.FlagObbligatorietaIndirizzo = true;
            this.ucDatiResidenza2.FlagObbligatorietaProvincia = true;
            this.ucDatiResidenza2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDatiResidenza2.Indirizzo = "";
            this.ucDatiResidenza2.IndirizzoEstero = "";
            this.ucDatiResidenza2.Location = new System.Drawing.Point(0, 2);
            this.ucDatiResidenza2.MostraSceltaResidenza = true;
            this.ucDatiResidenza2.MostraTitolo = false;
            this.ucDatiResidenza2.Name = "ucDatiResidenza2";
            this.ucDatiResidenza2.Provincia = "";
            this.ucDatiResidenza2.SiglaStato = "";
            this.ucDatiResidenza2.Size = new System.Drawing.Size(1008, 84);
            this.ucDatiResidenza2.SottolineaturaCampiObbligatori = true;
            this.ucDatiResidenza2.TabIndex = 7;
            this.ucDatiResidenza2.Titolo = "Residenza";
            // 
            // chkIndirizzoComunicazioniRL2
            // 
            this.chkIndirizzoComunicazioniRL2.AutoSize = true;
            this.chkIndirizzoComunicazioniRL2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkIndirizzoComunicazioniRL2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIndirizzoComunicazioniRL2.Location = new System.Drawing.Point(5, 89);
            this.chkIndirizzoComunicazioniRL2.Name = "chkIndirizzoComunicazioniRL2";
            this.chkIndirizzoComunicazioniRL2.Size = new System.Drawing.Size(721, 17);
            this.chkIndirizzoComunicazioniRL2.TabIndex = 8;
            this.chkIndirizzoComunicazioniRL2.Text = "Selezionare per richiedere la ricezione di eventuali comunicazioni cartacee all\'in" +
    "dirizzo dell\'altro genitore";
            this.chkIndirizzoComunicazioniRL2.UseVisualStyleBackColor = false;
            // 
            // panelDatiAnagraficiSecondoGenitore
            // 
            this.panelDatiAnagraficiSecondoGenitore.AutoSize = true;
            this.panelDatiAnagraficiSecondoGenitore.BackColor = System.Drawing.Color.White;
            this.panelDatiAnagraficiSecondoGenitore.Controls.Add(this.ucDatiAnagrafici2);
            this.panelDatiAnagraficiSecondoGenitore.Controls.Add(this.chkStessaResidenza);
            this.panelDatiAnagraficiSecondoGenitore.Controls.Add(this.label14);
            this.panelDatiAnagraficiSecondoGenitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDatiAnagraficiSecondoGenitore.Location = new System.Drawing.Point(0, 0);
            this.panelDatiAnagraficiSecondoGenitore.Name = "panelDatiAnagraficiSecondoGenitore";
            this.panelDatiAnagraficiSecondoGenitore.Size = new System.Drawing.Size(1008, 140);
            this.panelDatiAnagraficiSecondoGenitore.TabIndex = 100;
            // 
            // ucDatiAnagrafici2
            // 
            this.ucDatiAnagrafici2.AltroCodiceFiscale = "";
            this.ucDatiAnagrafici2.AutoSize = true;
            this.ucDatiAnagrafici2.CodiceFiscale = "";
            this.ucDatiAnagrafici2.Cognome = "";
            this.ucDatiAnagrafici2.DataNascita = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDatiAnagrafici2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucDatiAnagrafici2.FlagAccettaSoloPersoneFisiche = true;
            this.ucDatiAnagrafici2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDatiAnagrafici2.IndiceComboCodFisPartitaIva = 0;
            this.ucDatiAnagrafici2.IsMinore = false;
            this.ucDatiAnagrafici2.IsPartitaIva = false;
            this.ucDatiAnagrafici2.Location = new System.Drawing.Point(0, 0);
            this.ucDatiAnagrafici2.LuogoNascita = "";
            this.ucDatiAnagrafici2.MostraDatiNascita = true;
            this.ucDatiAnagrafici2.Name = "ucDatiAnagrafici2";
            this.ucDatiAnagrafici2.Nome = "";
            this.ucDatiAnagrafici2.ProvinciaNascita = "";
            this.ucDatiAnagrafici2.Size = new System.Drawing.Size(1008, 110);
            this.ucDatiAnagrafici2.StatoNascita = "ITALIA";
            this.ucDatiAnagrafici2.TabIndex = 94;
            this.ucDatiAnagrafici2.Titolo = "Dati anagrafici dell\'altro genitore";
            // 
            // chkStessaResidenza
            // 
            this.chkStessaResidenza.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkStessaResidenza.Checked = true;
            this.chkStessaResidenza.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStessaResidenza.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStessaResidenza.Location = new System.Drawing.Point(5, 117);
            this.chkStessaResidenza.Name = "chkStessaResidenza";
            this.chkStessaResidenza.Size = new System.Drawing.Size(1008, 20);
            this.chkStessaResidenza.TabIndex = 6;
            this.chkStessaResidenza.Text = "Stessa residenza del genitore dichiarante";
            this.chkStessaResidenza.UseVisualStyleBackColor = false;
            this.chkStessaResidenza.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(3, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(195, 13);
            this.label14.TabIndex = 93;
            this.label14.Text = "Residenza dell\'altro genitore";
            // 
            // panelAssenzaDatiAnagraficiSecondoGenitore
            // 
            this.panelAssenzaDatiAnagraficiSecondoGenitore.Controls.Add(this.chkAssenzaDatiAnagraficiSecondoGenitore);
            this.panelAssenzaDatiAnagraficiSecondoGenitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAssenzaDatiAnagraficiSecondoGenitore.Location = new System.Drawing.Point(0, 0);
            this.panelAssenzaDatiAnagraficiSecondoGenitore.Name = "panelAssenzaDatiAnagraficiSecondoGenitore";
            this.panelAssenzaDatiAnagraficiSecondoGenitore.Size = new System.Drawing.Size(1008, 33);
            this.panelAssenzaDatiAnagraficiSecondoGenitore.TabIndex = 4;
            // 
            // chkAssenzaDatiAnagraficiSecondoGenitore
            // 
            this.chkAssenzaDatiAnagraficiSecondoGenitore.Checked = true;
            this.chkAssenzaDatiAnagraficiSecondoGenitore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAssenzaDatiAnagraficiSecondoGenitore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAssenzaDatiAnagraficiSecondoGenitore.Location = new System.Drawing.Point(6, 6);
            this.chkAssenzaDatiAnagraficiSecondoGenitore.Name = "chkAssenzaDatiAnagraficiSecondoGenitore";
            this.chkAssenzaDatiAnagraficiSecondoGenitore.Size = new System.Drawing.Size(1008, 20);
            this.chkAssenzaDatiAnagraficiSecondoGenitore.TabIndex = 7;
            this.chkAssenzaDatiAnagraficiSecondoGenitore.Text = "Non si dichiarano i dati dell\'altro genitore";
            this.chkAssenzaDatiAnagraficiSecondoGenitore.UseVisualStyleBackColor = false;
            this.chkAssenzaDatiAnagraficiSecondoGenitore.CheckedChanged += new System.EventHandler(this.radioButtonRuolo_CheckedChanged);
            // 
            // panelDecretoNomina
            // 
            this.panelDecretoNomina.AutoSize = true;
            this.panelDecretoNomina.Controls.Add(this.ucDatiDecreto);
            this.panelDecretoNomina.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDecretoNomina.Location = new System.Drawing.Point(0, 934);
            this.panelDecretoNomina.Name = "panelDecretoNomina";
            this.panelDecretoNomina.Size = new System.Drawing.Size(1008, 70);
            this.panelDecretoNomina.TabIndex = 49;
            this.panelDecretoNomina.Visible = false;
            // 
            // panDichiara
            // 
            this.panDichiara.Controls.Add(this.lblDichiaraChe);
            this.panDichiara.Controls.Add(this.txtRiferimentoTitoloGratuito);
            this.panDichiara.Controls.Add(this.labelConsapevoleSanzioni);
            this.panDichiara.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDichiara.Location = new System.Drawing.Point(0, 1004);
            this.panDichiara.Name = "panDichiara";
            this.panDichiara.Size = new System.Drawing.Size(1008, 100);
            this.panDichiara.TabIndex = 50;
            // 
            // lblDichiaraChe
            // 
            this.lblDichiaraChe.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblDichiaraChe.Location = new System.Drawing.Point(0, 54);
            this.lblDichiaraChe.Name = "lblDichiaraChe";
            this.lblDichiaraChe.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblDichiaraChe.Size = new System.Drawing.Size(998, 28);
            this.lblDichiaraChe.TabIndex = 114;
            this.lblDichiaraChe.Text = "DICHIARA CHE";
            this.lblDichiaraChe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRiferimentoTitoloGratuito
            // 
            this.txtRiferimentoTitoloGratuito.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRiferimentoTitoloGratuito.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRiferimentoTitoloGratuito.Location = new System.Drawing.Point(0, 29);
            this.txtRiferimentoTitoloGratuito.Name = "txtRiferimentoTitoloGratuito";
            this.txtRiferimentoTitoloGratuito.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.txtRiferimentoTitoloGratuito.Size = new System.Drawing.Size(766, 25);
            this.txtRiferimentoTitoloGratuito.TabIndex = 113;
            this.txtRiferimentoTitoloGratuito.Text = "Con riferimento alla permanenza o meno del requisito del non ricovero in Istituto, a qualsiasi titolo";
            this.txtRiferimentoTitoloGratuito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConsapevoleSanzioni
            // 
            this.labelConsapevoleSanzioni.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConsapevoleSanzioni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelConsapevoleSanzioni.Location = new System.Drawing.Point(0, 7);
            this.labelConsapevoleSanzioni.Name = "labelConsapevoleSanzioni";
            this.labelConsapevoleSanzioni.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.labelConsapevoleSanzioni.Size = new System.Drawing.Size(780, 22);
            this.labelConsapevoleSanzioni.TabIndex = 112;
            this.labelConsapevoleSanzioni.Text = "Consapevole delle sanzioni penali ex art 76 DPR 445/2000 previste per le ipotesi " +
    "di dichiarazioni false";
            this.labelConsapevoleSanzioni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucDatiDecreto
            // 
            this.ucDatiDecreto.AutoSize = true;
            this.ucDatiDecreto.DataDecorrenzaAl = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDatiDecreto.DataDecorrenzaDal = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDatiDecreto.DataDecreto = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDatiDecreto.DataPresentazioneDichiarazione = new System.DateTime(0L);
            this.ucDatiDecreto.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucDatiDecreto.FlagDataDecorrenzaAl = true;
            this.ucDatiDecreto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDatiDecreto.Location = new System.Drawing.Point(0, 0);
            this.ucDatiDecreto.LuogoDecreto = "";
            this.ucDatiDecreto.MostraTitolo = true;
            this.ucDatiDecreto.Name = "ucDatiDecreto";
            this.ucDatiDecreto.NumeroDecreto = "";
            this.ucDatiDecreto.SezioneDecreto = "";
            this.ucDatiDecreto.Size = new System.Drawing.Size(1008, 70);
            this.ucDatiDecreto.TabIndex = 11;
            this.ucDatiDecreto.Titolo = "Riferimenti del decreto di nomina del tribunale";
            // 
            // ucDocumentoRiconoscimento
            // 
            this.ucDocumentoRiconoscimento.AutoSize = true;
            this.ucDocumentoRiconoscimento.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDocumentoRiconoscimento.DataPresentazioneDichiarazione = new System.DateTime(0L);
            this.ucDocumentoRiconoscimento.DataRilascio = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDocumentoRiconoscimento.DataScadenza = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDocumentoRiconoscimento.EnteRilascio = "";
            this.ucDocumentoRiconoscimento.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDocumentoRiconoscimento.Location = new System.Drawing.Point(0, 198);
            this.ucDocumentoRiconoscimento.MostraTitolo = true;
            this.ucDocumentoRiconoscimento.Name = "ucDocumentoRiconoscimento";
            this.ucDocumentoRiconoscimento.NumeroDocumento = "";
            this.ucDocumentoRiconoscimento.Size = new System.Drawing.Size(1008, 76);
            this.ucDocumentoRiconoscimento.TabIndex = 4;
            this.ucDocumentoRiconoscimento.TipoDocumento = 1;
            this.ucDocumentoRiconoscimento.Titolo = "Estremi del documento di riconoscimento del genitore dichiarante";
            // 
            // ucContatti
            // 
            this.ucContatti.AutoSize = true;
            this.ucContatti.Cellulare = "";
            this.ucContatti.Email = "";
            this.ucContatti.Fax = "";
            this.ucContatti.FlagObbligatorietaCellulare = false;
            this.ucContatti.FlagObbligatorietaEmail = false;
            this.ucContatti.FlagObbligatorietaFax = false;
            this.ucContatti.FlagObbligatorietaPec = false;
            this.ucContatti.FlagObbligatorietaTelefono = false;
            this.ucContatti.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucContatti.Location = new System.Drawing.Point(0, 105);
            this.ucContatti.MostraCellulare = true;
            this.ucContatti.MostraFax = false;
            this.ucContatti.MostraTitolo = true;
            this.ucContatti.Name = "ucContatti";
            this.ucContatti.Note = "";
            this.ucContatti.Pec = "";
            this.ucContatti.Size = new System.Drawing.Size(1000, 94);
            this.ucContatti.TabIndex = 3;
            this.ucContatti.Telefono = "";
            this.ucContatti.Titolo = "Contatti del genitore dichiarante";
            // 
            // ucDatiResidenza
            // 
            this.ucDatiResidenza.AutoSize = true;
            this.ucDatiResidenza.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDatiResidenza.CAP = "";
            this.ucDatiResidenza.CAPEstero = "";
            this.ucDatiResidenza.CittaEstero = "";
            this.ucDatiResidenza.CodResidenzaDichiarante = 1;
            this.ucDatiResidenza.Comune = "";
            this.ucDatiResidenza.FlagObbligatorietaCap = true;
            this.ucDatiResidenza.FlagObbligatorietaComune = true;
            this.ucDatiResidenza.FlagObbligatorietaIndirizzo = true;
            this.ucDatiResidenza.FlagObbligatorietaProvincia = true;
            this.ucDatiResidenza.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDatiResidenza.Indirizzo = "";
            this.ucDatiResidenza.IndirizzoEstero = "";
            this.ucDatiResidenza.Location = new System.Drawing.Point(0, 2);
            this.ucDatiResidenza.MostraSceltaResidenza = true;
            this.ucDatiResidenza.MostraTitolo = true;
            this.ucDatiResidenza.Name = "ucDatiResidenza";
            this.ucDatiResidenza.Provincia = "";
            this.ucDatiResidenza.SiglaStato = "";
            this.ucDatiResidenza.Size = new System.Drawing.Size(1008, 102);
            this.ucDatiResidenza.SottolineaturaCampiObbligatori = true;
            this.ucDatiResidenza.TabIndex = 2;
            this.ucDatiResidenza.Titolo = "Residenza del genitore dichiarante";
            // 
            // ucDatiAnagrafici
            // 
            this.ucDatiAnagrafici.AltroCodiceFiscale = "";
            this.ucDatiAnagrafici.AutoSize = true;
            this.ucDatiAnagrafici.CodiceFiscale = "";
            this.ucDatiAnagrafici.Cognome = "";
            this.ucDatiAnagrafici.DataNascita = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.ucDatiAnagrafici.FlagAccettaSoloPersoneFisiche = true;
            this.ucDatiAnagrafici.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucDatiAnagrafici.IndiceComboCodFisPartitaIva = 0;
            this.ucDatiAnagrafici.IsMinore = false;
            this.ucDatiAnagrafici.IsPartitaIva = false;
            this.ucDatiAnagrafici.Location = new System.Drawing.Point(7, 29);
            this.ucDatiAnagrafici.LuogoNascita = "";
            this.ucDatiAnagrafici.MostraDatiNascita = true;
            this.ucDatiAnagrafici.Name = "ucDatiAnagrafici";
            this.ucDatiAnagrafici.Nome = "";
            this.ucDatiAnagrafici.ProvinciaNascita = "";
            this.ucDatiAnagrafici.Size = new System.Drawing.Size(993, 156);
            this.ucDatiAnagrafici.StatoNascita = "ITALIA";
            this.ucDatiAnagrafici.TabIndex = 120;
            this.ucDatiAnagrafici.Titolo = "Dati anagrafici";
            // 
            // ucRappresentanteLegale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panDichiara);
            this.Controls.Add(this.panelDecretoNomina);
            this.Controls.Add(this.panelAltriDati);
            this.Controls.Add(this.panelRecapiti);
            this.Controls.Add(this.panelDatiAnagrafici);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Name = "ucRappresentanteLegale";
            this.Size = new System.Drawing.Size(1008, 1104);
            this.panelDatiAnagrafici.ResumeLayout(false);
            this.panelDatiAnagrafici.PerformLayout();
            this.panelRecapiti.ResumeLayout(false);
            this.panelRecapiti.PerformLayout();
            this.panelTipiRuolo.ResumeLayout(false);
            this.panelTipiRuolo.PerformLayout();
            this.panelAltriDati.ResumeLayout(false);
            this.panelAltriDati.PerformLayout();
            this.panelSecondoGenitore.ResumeLayout(false);
            this.panelSecondoGenitore.PerformLayout();
            this.panelContattiSecondoGenitore.ResumeLayout(false);
            this.panelContattiSecondoGenitore.PerformLayout();
            this.panelResidenzaSecondoGenitore.ResumeLayout(false);
            this.panelResidenzaSecondoGenitore.PerformLayout();
            this.panelDatiAnagraficiSecondoGenitore.ResumeLayout(false);
            this.panelDatiAnagraficiSecondoGenitore.PerformLayout();
            this.panelAssenzaDatiAnagraficiSecondoGenitore.ResumeLayout(false);
            this.panelDecretoNomina.ResumeLayout(false);
            this.panelDecretoNomina.PerformLayout();
            this.panDichiara.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
