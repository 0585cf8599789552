/*
 * Loads an ICRIC declaration and its ICRIC-F attendance extension from the database into the
 * front-end user controls, and builds the INSERT statements that save the base model. Every read
 * builds a SELECT string by concatenation, runs it through GetDati and copies the first or every
 * returned row into the control passed in. GetDatiModelloFrequenza drives the extended load: it
 * fills the base model, the legal representatives and the school attendance data, then five course
 * groups, where each course pulls its own periods and institute. Strings spliced into SQL go
 * through EscapeSql, and numeric text from rows goes through IntTryParse. The base model is kept
 * as two ModelloICRIC rows, one per FlagAnno value, both when read and when written.
 */
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Front_End;
using System;
using System.Data;

namespace Dichiarazioni2014.DataAccessLayer
{
    /// <summary>
    /// GetDati, used by every read, is not declared in this class and so is reached through DataCE;
    /// each call passes a label and a SQL string and works on the returned DataTable.
    /// </summary>
    public class TabICRIC : DataCE
    {
        #region "Costanti"

        /// <summary>
        /// FlagModello value written by GetSqlInsert and required by both SELECTs in
        /// GetDatiModello; the two uses must stay equal or saved rows are not found again.
        /// </summary>
        private const int VALORE_MODELLO_ICRIC = 1;
        /// <summary>
        /// FlagAnno of the previous-year row; GetSqlInsertModelloICRIC passes the literal 1 for the
        /// same row, so that literal and this constant must agree.
        /// </summary>
        private const int ANNO_PRECEDENTE = 1;
        /// <summary>
        /// FlagAnno of the current-year row, matched by the literal 0 in GetSqlInsertModelloICRIC
        /// and by the FlagAnno == 0 branch of GetSqlInsert.
        /// </summary>
        private const int ANNO_INCORSO = 0;


        #endregion

        /// <summary>
        /// Turns row text into an Int32 and yields 0 whenever parsing fails: null, empty,
        /// non-numeric or out-of-range text all give 0, so callers cannot tell a stored zero from a
        /// missing value. For example "2013" gives 2013 while "20l3" gives 0.
        /// </summary>
        public static Int32 IntTryParse(String Valore)
        {
            Int32 myInt = 0;
            // The boolean result is ignored because on failure TryParse sets myInt to 0 anyway.
            Int32.TryParse(Valore, out myInt);
            return myInt;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so D'Amico
        /// becomes D''Amico; callers still add the surrounding quotes. Null becomes an empty
        /// string, so a null field is stored as '' rather than NULL.
        /// </summary>
        private static String EscapeSql(Object Valore)
        {
            if (Valore == null) return String.Empty;
            return Valore.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Fills the base ICRIC control from the two ModelloICRIC rows of one declaration, joined
        /// to Dichiarazione on fiscal code, progressive, year and indemnity flag. The previous-year
        /// row is read first and also supplies the fields shared by both years; the current-year
        /// row then adds the admission dates. Each section reads its row at index 0 with no count
        /// check, so both rows must exist before this is called.
        /// </summary>
        public void GetDatiModello(Int64 progressivoDichiarazione, Stringone stringone, ucICRIC ModelloIcric)
        {
            // Shared by both sections; each periods query assigns it from the current row before
            // use, so the MinValue start is not sent to the database by the code below.
            Int64 CodPeridodoRicoverato = Int64.MinValue;


            #region "Anno Precedente"
            System.Text.StringBuilder strSQl = new System.Text.StringBuilder();
            strSQl.Append("SELECT ModelloICRIC.FlagModello, ModelloICRIC.CodiceFiscale, ModelloICRIC.AnnoEmissione, ModelloICRIC.Progressivo, ModelloICRIC.FlagAnno, ModelloICRIC.ValoreAnno, ");
            strSQl.Append("ModelloICRIC.FlagCertificatoMedico, ModelloICRIC.FlagRicovero, ModelloICRIC.FlagRicoverato, ModelloICRIC.CodPeriodoRicoverato, ModelloICRIC.FlagNonRicovero, ");
            strSQl.Append("ModelloICRIC.Sede, ModelloICRIC.Categoria, ModelloICRIC.Certificato, ModelloICRIC.DataRicoveroDal, ModelloICRIC.DataRicoveroAl, ");
            strSQl.Append("Dichiarazione.FlagIndennita ");
            strSQl.Append("FROM ModelloICRIC INNER JOIN ");
            strSQl.Append("Dichiarazione ON ModelloICRIC.CodiceFiscale = Dichiarazione.CodiceFiscale AND ModelloICRIC.Progressivo = Dichiarazione.Progressivo AND ");
            strSQl.Append("ModelloICRIC.AnnoEmissione = Dichiarazione.Anno AND ModelloICRIC.FlagIndennita = Dichiarazione.FlagIndennita ");
            // The fiscal code is escaped and quoted; year and indemnity flag are inserted as their
            // ToString text, so they must be numeric for the WHERE clause to parse.
            strSQl.Append(string.Format("WHERE (ModelloICRIC.FlagModello = {0}) AND (ModelloICRIC.CodiceFiscale = '{1}') AND (ModelloICRIC.AnnoEmissione = {2}) AND ", VALORE_MODELLO_ICRIC, EscapeSql(stringone.CodiceFiscale), stringone.AnnoEmissione));
            // Only FlagAnno differs from the current-year query below; here it picks the
            // previous-year row.
            strSQl.Append(string.Format("(ModelloICRIC.Progressivo = {0}) AND (ModelloICRIC.FlagAnno = {1}) AND (Dichiarazione.FlagIndennita = {2})", progressivoDichiarazione.ToString(), ANNO_PRECEDENTE, stringone.Flagindennita));

            DataTable datiTab = GetDati("ICRICannoprecedente", strSQl.ToString());

            // Sede, Certificato and the medical-certificate flag are taken only from the
            // previous-year row; GetSqlInsert writes the same values into both rows, so either row
            // holds them.
            ModelloIcric.Sede = datiTab.Rows[0]["sede"].ToString();
            ModelloIcric.Certificato = datiTab.Rows[0]["certificato"].ToString();
            // Trim makes padded flag text such as "1 " count as set.
            ModelloIcric.AbilitaFlagCertificato(datiTab.Rows[0]["FlagCertificatomedico"].ToString().Trim() == "1");

            ModelloIcric.AnnoPrecedente.FlagAnno = ANNO_PRECEDENTE;
            // A NULL or unparsable ValoreAnno becomes year 0 through IntTryParse.
            ModelloIcric.AnnoPrecedente.Anno = IntTryParse(datiTab.Rows[0]["valoreAnno"].ToString());
            ModelloIcric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente = datiTab.Rows[0]["FlagRicoverato"].ToString().Trim() == "1";
            ModelloIcric.AnnoPrecedente.IsNoRicovero = datiTab.Rows[0]["FlagNonRicovero"].ToString() == "1";
            //periodi ricovero anno precedente
            if (ModelloIcric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente)
            {
                // Int64.Parse, unlike IntTryParse, throws on empty or non-numeric text, so a row
                // flagged as ricoverato must carry a numeric CodPeriodoRicoverato.
                CodPeridodoRicoverato = Int64.Parse(datiTab.Rows[0]["CodPeriodoRicoverato"].ToString());
                // Periods are keyed by the full stringone text, the declaration progressive and
                // the period code stored on the ModelloICRIC row.
                String strsqlperiodi = "SELECT * FROM PERIODI WHERE STRINGONE='" + EscapeSql(stringone.StringoneIntero) + "' AND progdichiarazione= " + progressivoDichiarazione + " AND codperiodo = " + CodPeridodoRicoverato + " ORDER BY CODPERIODO ASC";
                DataTable dati = GetDati("PERIODIannoprecedente", strsqlperiodi);

                foreach (DataRow riga in dati.Rows)
                {
                    // Each row appends one period; the direct casts require DataDal and DataAl to
                    // be non-NULL date columns.
                    ModelloIcric.AnnoPrecedente.ElencoPeriodi.AddPeriodo((DateTime)riga["DataDal"], (DateTime)riga["DataAl"]);
                }
            }

            #endregion 

            #region "Anno Corrente"
            System.Text.StringBuilder strSQl2 = new System.Text.StringBuilder();
            strSQl2.Append("SELECT ModelloICRIC.FlagModello, ModelloICRIC.CodiceFiscale, ModelloICRIC.AnnoEmissione, ModelloICRIC.Progressivo, ModelloICRIC.FlagAnno, ModelloICRIC.ValoreAnno, ");
            strSQl2.Append("ModelloICRIC.FlagCertificatoMedico, ModelloICRIC.FlagRicovero, ModelloICRIC.FlagRicoverato, ModelloICRIC.CodPeriodoRicoverato, ModelloICRIC.FlagNonRicovero, ");
            strSQl2.Append("ModelloICRIC.Sede, ModelloICRIC.Categoria, ModelloICRIC.Certificato, ModelloICRIC.DataRicoveroDal, ModelloICRIC.DataRicoveroAl, ");
            strSQl2.Append("Dichiarazione.FlagIndennita ");
            strSQl2.Append("FROM ModelloICRIC INNER JOIN ");
            strSQl2.Append("Dichiarazione ON ModelloICRIC.CodiceFiscale = Dichiarazione.CodiceFiscale AND ModelloICRIC.Progressivo = Dichiarazione.Progressivo AND ");
            strSQl2.Append("ModelloICRIC.AnnoEmissione = Dichiarazione.Anno AND ModelloICRIC.FlagIndennita = Dichiarazione.FlagIndennita ");
            strSQl2.Append(string.Format("WHERE (ModelloICRIC.FlagModello = {0}) AND (ModelloICRIC.CodiceFiscale = '{1}') AND (ModelloICRIC.AnnoEmissione = {2}) AND ", VALORE_MODELLO_ICRIC, EscapeSql(stringone.CodiceFiscale), stringone.AnnoEmissione));
            strSQl2.Append(string.Format("(ModelloICRIC.Progressivo = {0}) AND (ModelloICRIC.FlagAnno = {1}) AND (Dichiarazione.FlagIndennita = {2})", progressivoDichiarazione.ToString(), ANNO_INCORSO , stringone.Flagindennita));

            // datiTab is reused, so from here on it holds only the current-year row.
            datiTab = GetDati("ICRICannocorrente", strSQl2.ToString());

            ModelloIcric.AnnoCorrente.Anno = IntTryParse(datiTab.Rows[0]["valoreAnno"].ToString());
            ModelloIcric.AnnoCorrente.FlagAnno = ANNO_INCORSO;
            // FlagRicovero controls the single admission range of the current year, separate from
            // the list of periods tied to FlagRicoverato below.
            ModelloIcric.AnnoCorrente.IsRicoveratoAnnoCorrente = datiTab.Rows[0]["FlagRicovero"].ToString().Trim() == "1";
            if (ModelloIcric.AnnoCorrente.IsRicoveratoAnnoCorrente)
            {
                // Convert.ToDateTime throws on DBNull, so a row with FlagRicovero set needs both
                // dates; DataRow falls back to a case-insensitive column match, so
                // "DataRicoveroal" resolves to DataRicoveroAl.
                ModelloIcric.AnnoCorrente.DataRicoveroAnnoCorrenteDataDal = Convert.ToDateTime(datiTab.Rows[0]["DataRicoveroDal"]);
                ModelloIcric.AnnoCorrente.DataRicoveroAnnoCorrenteDataAl = Convert.ToDateTime(datiTab.Rows[0]["DataRicoveroal"]);
            }

            ModelloIcric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente = datiTab.Rows[0]["FlagRicoverato"].ToString() == "1";
            ModelloIcric.AnnoCorrente.IsNoRicovero = datiTab.Rows[0]["FlagNonRicovero"].ToString().Trim() == "1";

            //periodi ricovero anno corrente
            if (ModelloIcric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente)
            {
                // Same period lookup as for the previous year, now with the code from the
                // current-year row.
                CodPeridodoRicoverato = Int64.Parse(datiTab.Rows[0]["CodPeriodoRicoverato"].ToString());
                String strsqlperiodi = "SELECT * FROM PERIODI WHERE STRINGONE='" + EscapeSql(stringone.StringoneIntero) + "' AND progdichiarazione= " + progressivoDichiarazione + " AND codperiodo = " + CodPeridodoRicoverato + " ORDER BY CODPERIODO ASC";
                DataTable dati = GetDati("PERIODIannocorrente", strsqlperiodi);
                foreach (DataRow riga in dati.Rows)
                {
                    ModelloIcric.AnnoCorrente.ElencoPeriodi.AddPeriodo((DateTime)riga["DataDal"], (DateTime)riga["DataAl"]);
                }
            }
            #endregion
        }

        /// <summary>
        /// Fills the extended attendance control: base model, legal representatives, school data,
        /// then five course groups. Each GetInfoCorso call must run before its control's
        /// FlagFrequenza is copied onto the model. Since GetInfoCorso sets FlagFrequenza only when
        /// rows exist, a group without rows keeps whatever flag its control already held.
        /// </summary>
        public void GetDatiModelloFrequenza(Int64 progressivoDichiarazione, Stringone stringone, ucICRICF ModelloIcric)
        {

            //Dati del modello base
            GetDatiModello(progressivoDichiarazione, stringone, ModelloIcric.DatiModelloBase);

            //Rappresentante legale
            GetDatiRappresentanteLegale(progressivoDichiarazione, stringone, ModelloIcric.DatiRappresentanteLegale);

            // Reads the compulsory-schooling fields and the institute of the class attended this
            // year.
            GetDatiFrequenzaDidattica(progressivoDichiarazione, stringone, ModelloIcric);

            //Dati del corso per asilo nido
            ucInfoCorso Corso = null;
            Corso = ModelloIcric.DatiCorsoAsilo;
            // GetInfoCorso filters Corsi by the Tipo already held by the control passed in; its
            // boolean result is not used, and the flag is read back from the control instead.
            GetInfoCorso(progressivoDichiarazione, stringone, Corso);
            ModelloIcric.FlagFrequenzaAsiloNido = Corso.FlagFrequenza;

          
            //Dati del corso per Centro di Formazione
            Corso = ModelloIcric.DatiCentroDiFormazione;
            GetInfoCorso(progressivoDichiarazione, stringone, Corso);
            ModelloIcric.FlagFrequenzaCentroDiFormazione = Corso.FlagFrequenza;
            

            //Dati del corso per Centro Ambulatoriale
            Corso = ModelloIcric.DatiCentroAmbulatoriale;
            GetInfoCorso(progressivoDichiarazione, stringone, Corso);
            ModelloIcric.FlagFrequenzaCentroAmbulatoriale = Corso.FlagFrequenza;
            

            //Dati del corso per Scuola di Infanzia
            Corso = ModelloIcric.DatiScuolaInfanzia;
            GetInfoCorso(progressivoDichiarazione, stringone, Corso);
            ModelloIcric.FlagFrequenzaScuolaInfanzia = Corso.FlagFrequenza;
            

            //Dati del corso per Scuola di Secondo Grado
            Corso = ModelloIcric.DatiScuolaSecondoGrado;
            // If this control's Tipo is 8 or more, GetInfoCorso loads every course of type 5, 6 or
            // 7 together.
            GetInfoCorso(progressivoDichiarazione, stringone, Corso);
            if (Corso.FlagFrequenza)
            {
                // At most one of the three grade flags is set, chosen by the control's own Tipo
                // and not by the TipoCorso of the rows read; a Tipo that matches none of the three
                // enum values sets no flag, and none is cleared here.
                if (Corso.Tipo == (Int32)CategoriaICRIC.ScuolaSecondoGrado1) ModelloIcric.FlagFrequenzaScuolaSecondoGrado1 = true;
                else if (Corso.Tipo == (Int32)CategoriaICRIC.ScuolaSecondoGrado2) ModelloIcric.FlagFrequenzaScuolaSecondoGrado2 = true;
                else if (Corso.Tipo == (Int32)CategoriaICRIC.ScuolaSecondoGrado3) ModelloIcric.FlagFrequenzaScuolaSecondoGrado3 = true;

            }
            

        }

        /// <summary>
        /// Copies the declaration's single RappresentantiLegali row into both representative
        /// sections, the decree and the second-parent flags. With no row it returns at once and
        /// leaves the control untouched; nullable dates are assigned only when present, so a NULL
        /// keeps the control's previous value.
        /// </summary>
        public void GetDatiRappresentanteLegale(Int64 progressivoDichiarazione, Stringone stringone, ucRappresentanteLegale r)
        {
            String strsql = "SELECT * FROM RappresentantiLegali WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;
            DataTable dati = GetDati("RappresentanteLegale", strsql);
            if (dati.Rows.Count == 0) return;
            DataRow riga = dati.Rows[0];

            // NULL text columns become empty strings, because DBNull.ToString returns an empty
            // string.
            r.DatiAnagraficiRL1.CodiceFiscale = riga["CodiceFiscaleRL1"].ToString();
            r.DatiAnagraficiRL1.Cognome = riga["CognomeRL1"].ToString();
            if (!riga.IsNull("DataNascitaRL1")) r.DatiAnagraficiRL1.DataNascita = (DateTime)riga["DataNascitaRL1"];
            r.DatiAnagraficiRL1.Nome = riga["NomeRL1"].ToString();
            r.DatiAnagraficiRL1.StatoNascita = riga["StatoNascitaRL1"].ToString();
            r.DatiAnagraficiRL1.ProvinciaNascita = riga["ProvinciaNascitaRL1"].ToString();
            r.DatiAnagraficiRL1.LuogoNascita = riga["LuogoNascitaRL1"].ToString();

            // TipoResidenza 1 selects the Italian address fields; any other value, including 0
            // from unparsable text, sends the same four columns to the foreign fields, with the
            // province column read as the state code and the municipality column as the foreign
            // city.
            r.DatiResidenzaRL1.CodResidenzaDichiarante = IntTryParse(riga["TipoResidenzaRL1"].ToString());
            if (r.DatiResidenzaRL1.CodResidenzaDichiarante.Equals(1))
            {
                r.DatiResidenzaRL1.Provincia = riga["ProvinciaResidenzaRL1"].ToString();
                r.DatiResidenzaRL1.Comune = riga["ComuneResidenzaRL1"].ToString();
                r.DatiResidenzaRL1.CAP = riga["CapResidenzaRL1"].ToString();
                r.DatiResidenzaRL1.Indirizzo = riga["IndirizzoResidenzaRL1"].ToString();
            }
            else
            {
                r.DatiResidenzaRL1.SiglaStato = riga["ProvinciaResidenzaRL1"].ToString();
                r.DatiResidenzaRL1.CittaEstero = riga["ComuneResidenzaRL1"].ToString();
                r.DatiResidenzaRL1.CAPEstero = riga["CapResidenzaRL1"].ToString();
                r.DatiResidenzaRL1.IndirizzoEstero = riga["IndirizzoResidenzaRL1"].ToString();
            }

            r.ContattiRL1.Telefono = riga["TelefonoRL1"].ToString();
            r.ContattiRL1.Cellulare = riga["CellulareRL1"].ToString();
            r.ContattiRL1.Email = riga["EmailRL1"].ToString();
            r.ContattiRL1.Pec = riga["PecRL1"].ToString();
            

            r.QualificaRL1 = IntTryParse(riga["QualificaRL1"].ToString());
            

            // Document type falls back to 0 when the column is NULL or not numeric.
            r.DocumentoRiconoscimentoRL1.TipoDocumento = IntTryParse(riga["TipoDocumentoRiconoscimentoRL1"].ToString());
            r.DocumentoRiconoscimentoRL1.NumeroDocumento = riga["NumeroDocumentoRiconoscimentoRL1"].ToString();
            r.DocumentoRiconoscimentoRL1.EnteRilascio = riga["EnteDocumentoRiconoscimentoRL1"].ToString();
            if (!riga.IsNull("DataScadenzaDocumentoRiconoscimentoRL1")) r.DocumentoRiconoscimentoRL1.DataScadenza = (DateTime)riga["DataScadenzaDocumentoRiconoscimentoRL1"];
            if (!riga.IsNull("DataRilascioDocumentoRiconoscimentoRL1")) r.DocumentoRiconoscimentoRL1.DataRilascio = (DateTime)riga["DataRilascioDocumentoRiconoscimentoRL1"];


            // Stored as an integer flag; IntTryParse turns NULL into 0.
            r.FlagAssenzaDatiSecondoGenitore = IntTryParse(riga["FlagAssenzaDatiSecondoGenitore"].ToString());
            

            r.DatiAnagraficiRL2.CodiceFiscale = riga["CodiceFiscaleRL2"].ToString();
            r.DatiAnagraficiRL2.Cognome = riga["CognomeRL2"].ToString();
            if (!riga.IsNull("DataNascitaRL2")) r.DatiAnagraficiRL2.DataNascita = (DateTime)riga["DataNascitaRL2"];
            r.DatiAnagraficiRL2.Nome = riga["NomeRL2"].ToString();
            r.DatiAnagraficiRL2.StatoNascita = riga["StatoNascitaRL2"].ToString();
            r.DatiAnagraficiRL2.ProvinciaNascita = riga["ProvinciaNascitaRL2"].ToString();
            r.DatiAnagraficiRL2.LuogoNascita = riga["LuogoNascitaRL2"].ToString();


            // Both flags default to 0 when the column is NULL or not numeric.
            r.FlagStessaResidenzaRL2 = IntTryParse(riga["FlagStessaResidenzaRL2"].ToString());
            r.FlagIndirizzoComunicazioniRL2 = IntTryParse(riga["FlagIndirizzoComunicazioniRL2"].ToString());
            

            // Same Italian-or-foreign split as for the first representative, keyed on
            // TipoResidenzaRL2.
            r.DatiResidenzaRL2.CodResidenzaDichiarante = IntTryParse(riga["TipoResidenzaRL2"].ToString());
            if (r.DatiResidenzaRL2.CodResidenzaDichiarante.Equals(1))
            {
                r.DatiResidenzaRL2.Comune = riga["ComuneResidenzaRL2"].ToString();
                r.DatiResidenzaRL2.CAP = riga["CapResidenzaRL2"].ToString();
                r.DatiResidenzaRL2.Provincia = riga["ProvinciaResidenzaRL2"].ToString();
                r.DatiResidenzaRL2.Indirizzo = riga["IndirizzoResidenzaRL2"].ToString();
            }
            else
            {
                r.DatiResidenzaRL2.CittaEstero = riga["ComuneResidenzaRL2"].ToString();
                r.DatiResidenzaRL2.CAPEstero = riga["CapResidenzaRL2"].ToString();
                r.DatiResidenzaRL2.SiglaStato = riga["ProvinciaResidenzaRL2"].ToString();
                r.DatiResidenzaRL2.IndirizzoEstero = riga["IndirizzoResidenzaRL2"].ToString();
            }
           

            r.ContattiRL2.Telefono = riga["TelefonoRL2"].ToString();
            r.ContattiRL2.Cellulare = riga["CellulareRL2"].ToString();
            r.ContattiRL2.Email = riga["EmailRL2"].ToString();
            r.ContattiRL2.Pec = riga["PecRL2"].ToString();
           

            r.DocumentoRiconoscimentoRL2.TipoDocumento = IntTryParse(riga["TipoDocumentoRiconoscimentoRL2"].ToString());
            r.DocumentoRiconoscimentoRL2.NumeroDocumento = riga["NumeroDocumentoRiconoscimentoRL2"].ToString();
            r.DocumentoRiconoscimentoRL2.EnteRilascio = riga["EnteDocumentoRiconoscimentoRL2"].ToString();
            if (!riga.IsNull("DataScadenzaDocumentoRiconoscimentoRL2")) r.DocumentoRiconoscimentoRL2.DataScadenza = (DateTime)riga["DataScadenzaDocumentoRiconoscimentoRL2"];
            if (!riga.IsNull("DataRilascioDocumentoRiconoscimentoRL2")) r.DocumentoRiconoscimentoRL2.DataRilascio = (DateTime)riga["DataRilascioDocumentoRiconoscimentoRL2"];


            r.DatiDecretoNomina.LuogoDecreto = riga["LuogoDecreto"].ToString();
            r.DatiDecretoNomina.NumeroDecreto = riga["NumeroDecreto"].ToString();
            r.DatiDecretoNomina.SezioneDecreto = riga["SezioneDecreto"].ToString();
            if (!riga.IsNull("DataDecreto")) r.DatiDecretoNomina.DataDecreto = (DateTime)riga["DataDecreto"];
            if (!riga.IsNull("DataDecorrenzaDecretoDal")) r.DatiDecretoNomina.DataDecorrenzaDal = (DateTime)riga["DataDecorrenzaDecretoDal"];
            // FlagDataDecorrenzaAl follows whether an end date is stored: NULL clears the flag and
            // leaves DataDecorrenzaAl as it was, while a value sets both.
            if (!riga.IsNull("DataDecorrenzaDecretoAl"))
            {
                r.DatiDecretoNomina.FlagDataDecorrenzaAl = true;
                r.DatiDecretoNomina.DataDecorrenzaAl = (DateTime)riga["DataDecorrenzaDecretoAl"];
            }
            else
            {
                r.DatiDecretoNomina.FlagDataDecorrenzaAl = false;
            }
        }

        /// <summary>
        /// Reads only the second representative's personal data from the same RappresentantiLegali
        /// row used by GetDatiRappresentanteLegale; each AltroGenitore method runs its own query,
        /// so filling all five sections costs five round trips. With no row the control is left
        /// unchanged.
        /// </summary>
        public void GetDatiAnagraficaAltroGenitore(Int64 progressivoDichiarazione, Stringone stringone, ucDatiAnagrafici r)
        {
            String strsql = "SELECT * FROM RappresentantiLegali WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;
            DataTable dati = GetDati("RappresentanteLegale", strsql);
            if (dati.Rows.Count == 0) return;
            DataRow riga = dati.Rows[0];

            r.CodiceFiscale = riga["CodiceFiscaleRL2"].ToString();
            r.Cognome = riga["CognomeRL2"].ToString();
            if (!riga.IsNull("DataNascitaRL2")) r.DataNascita = (DateTime)riga["DataNascitaRL2"];
            r.Nome = riga["NomeRL2"].ToString();
            r.StatoNascita = riga["StatoNascitaRL2"].ToString();
            r.ProvinciaNascita = riga["ProvinciaNascitaRL2"].ToString();
            r.LuogoNascita = riga["LuogoNascitaRL2"].ToString();
        }
        /// <summary>
        /// Second representative's address with the same split: type 1 fills the Italian fields and
        /// anything else the foreign ones.
        /// </summary>
        public void GetDatiResidenzaAltroGenitore(Int64 progressivoDichiarazione, Stringone stringone, ucDatiResidenza r)
        {
            String strsql = "SELECT * FROM RappresentantiLegali WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;
            DataTable dati = GetDati("RappresentanteLegale", strsql);
            if (dati.Rows.Count == 0) return;
            DataRow riga = dati.Rows[0];


            r.CodResidenzaDichiarante = IntTryParse(riga["TipoResidenzaRL2"].ToString());
            if (r.CodResidenzaDichiarante.Equals(1))
            {
                r.Comune = riga["ComuneResidenzaRL2"].ToString();
                r.CAP = riga["CapResidenzaRL2"].ToString();
                r.Provincia = riga["ProvinciaResidenzaRL2"].ToString();
                r.Indirizzo = riga["IndirizzoResidenzaRL2"].ToString();
            }
            else
            {
                r.CittaEstero = riga["ComuneResidenzaRL2"].ToString();
                r.CAPEstero = riga["CapResidenzaRL2"].ToString();
                r.SiglaStato = riga["ProvinciaResidenzaRL2"].ToString();
                r.IndirizzoEstero = riga["IndirizzoResidenzaRL2"].ToString();
            }
        }
        /// <summary>
        /// Copies the second representative's phone, mobile, email and PEC columns; an empty result
        /// leaves the control as it is.
        /// </summary>
        public void GetDatiContattiAltroGenitore(Int64 progressivoDichiarazione, Stringone stringone, ucContatti r)
        {
            String strsql = "SELECT * FROM RappresentantiLegali WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;
            DataTable dati = GetDati("RappresentanteLegale", strsql);
            if (dati.Rows.Count == 0) return;
            DataRow riga = dati.Rows[0];

            r.Telefono = riga["TelefonoRL2"].ToString();
            r.Cellulare = riga["CellulareRL2"].ToString();
            r.Email = riga["EmailRL2"].ToString();
            r.Pec = riga["PecRL2"].ToString();
        }
        /// <summary>
        /// Document data of the second representative; NULL issue and expiry dates leave the
        /// control's current dates in place.
        /// </summary>
        public void GetDatiDocumentoAltroGenitore(Int64 progressivoDichiarazione, Stringone stringone, ucDocumentoRiconoscimento r)
        {
            String strsql = "SELECT * FROM RappresentantiLegali WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;
            DataTable dati = GetDati("RappresentanteLegale", strsql);
            if (dati.Rows.Count == 0) return;
            DataRow riga = dati.Rows[0];

            r.TipoDocumento = IntTryParse(riga["TipoDocumentoRiconoscimentoRL2"].ToString());
            r.NumeroDocumento = riga["NumeroDocumentoRiconoscimentoRL2"].ToString();
            r.EnteRilascio = riga["EnteDocumentoRiconoscimentoRL2"].ToString();
            if (!riga.IsNull("DataScadenzaDocumentoRiconoscimentoRL2")) r.DataScadenza = (DateTime)riga["DataScadenzaDocumentoRiconoscimentoRL2"];
            if (!riga.IsNull("DataRilascioDocumentoRiconoscimentoRL2")) r.DataRilascio = (DateTime)riga["DataRilascioDocumentoRiconoscimentoRL2"];
        }
        /// <summary>
        /// Decree data from the shared row, with FlagDataDecorrenzaAl set exactly when an end date
        /// is stored.
        /// </summary>
        public void GetDatiDecretoAltroGenitore(Int64 progressivoDichiarazione, Stringone stringone, ucDatiDecreto r)
        {
            String strsql = "SELECT * FROM RappresentantiLegali WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;
            DataTable dati = GetDati("RappresentanteLegale", strsql);
            if (dati.Rows.Count == 0) return;
            DataRow riga = dati.Rows[0];

            r.LuogoDecreto = riga["LuogoDecreto"].ToString();
            r.NumeroDecreto = riga["NumeroDecreto"].ToString();
            r.SezioneDecreto = riga["SezioneDecreto"].ToString();
            if (!riga.IsNull("DataDecreto")) r.DataDecreto = (DateTime)riga["DataDecreto"];
            if (!riga.IsNull("DataDecorrenzaDecretoDal")) r.DataDecorrenzaDal = (DateTime)riga["DataDecorrenzaDecretoDal"];
            if (!riga.IsNull("DataDecorrenzaDecretoAl"))
            {
                r.FlagDataDecorrenzaAl = true;
                r.DataDecorrenzaAl = (DateTime)riga["DataDecorrenzaDecretoAl"];
            }
            else
            {
                r.FlagDataDecorrenzaAl = false;
            }
        }

        /// <summary>
        /// Loads the courses of one type into the course control and returns false without touching
        /// the control when none exist. The first row reuses ElencoCorsi[0], which must already
        /// exist, and each later row adds a course, so three rows give the existing entry plus two
        /// new ones. Every course then pulls its periods from PeriodiCorso and its institute
        /// through GetDatiIstituto.
        /// </summary>
        public Boolean GetInfoCorso(Int64 progressivoDichiarazione, Stringone stringone, ucInfoCorso infoCorso)
        {
            String strsql = "SELECT * FROM Corsi WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;
            // Types below 8 are matched exactly; any Tipo of 8 or more is replaced by the set 5,
            // 6, 7, so Tipo 9 queries TipoCorso IN (5,6,7).
            if (infoCorso.Tipo < 8)
            {
                strsql += " AND TipoCorso = " + infoCorso.Tipo;
            }
            else
            {
                strsql += " AND TipoCorso IN (5,6,7)";
            }

            DataTable dati = GetDati("DatiCorso", strsql);

            if (dati.Rows.Count == 0) return false;

            for (Int32 i = 0; i < dati.Rows.Count; i++)
            {
                DataRow riga = dati.Rows[i];

                // Set inside the loop, so it becomes true as soon as any row is found.
                infoCorso.FlagFrequenza = true;

                ucDatiCorso nuovoCorso = null;
                if (i == 0) nuovoCorso = infoCorso.ElencoCorsi[0];
                else nuovoCorso = infoCorso.AggiungiNuovoCorso();

                // Int64.Parse throws on NULL or non-numeric keys, so ProgCorso and ProgIstituto
                // must be filled on every course row.
                nuovoCorso.ProgressivoCorso = Int64.Parse(riga["ProgCorso"].ToString());
                nuovoCorso.ProgressivoIstituto = Int64.Parse(riga["ProgIstituto"].ToString());
                nuovoCorso.TitoloCorso = riga["TitoloCorso"].ToString();
                nuovoCorso.ScopoCorso = riga["ScopoCorso"].ToString();
                nuovoCorso.TipoFrequenza = IntTryParse(riga["TipoFrequenza"].ToString());
                nuovoCorso.GiorniFrequenza = IntTryParse(riga["GiorniFrequenza"].ToString());
                nuovoCorso.TipoCorso = IntTryParse(riga["TipoCorso"].ToString());

                // Periods are looked up by course progressive alone, without the stringone or
                // declaration filters.
                String strsqlP = "SELECT * FROM PeriodiCorso WHERE ProgCorso=" + nuovoCorso.ProgressivoCorso;
                DataTable datiP = GetDati("PeriodiCorso", strsqlP);

                foreach (DataRow rigaP in datiP.Rows)
                {
                    nuovoCorso.AggiungiPeriodo((DateTime)rigaP["DataDal"], (DateTime)rigaP["DataAl"]);
                }


                // Fills the course's structure control; if no institute row matches, that control
                // stays as it was.
                this.GetDatiIstituto(progressivoDichiarazione, stringone, nuovoCorso.ProgressivoIstituto, nuovoCorso.DatiStruttura);
            }

            return true;
        }

        /// <summary>
        /// Copies one institute row, chosen by declaration and ProgIstituto, into the structure
        /// control, and returns without changes when nothing matches. TipoRecapito 1 fills the
        /// Italian address fields, and any other value fills the foreign ones from the same
        /// columns.
        /// </summary>
        public void GetDatiIstituto(Int64 progressivoDichiarazione, Stringone stringone, Int64 progIstituto, ucStrutturaDidattica datiIstituto)
        {
            String strsql = "SELECT * FROM IstitutiFormazione WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione + " AND ProgIstituto = " + progIstituto;

            DataTable dati = GetDati("DatiIstituto", strsql);
            if (dati.Rows.Count == 0) return ;
            DataRow riga = dati.Rows[0];

            // The progressive comes from the argument, not from the row.
            datiIstituto.Progressivo = progIstituto;
            datiIstituto.Denominazione = riga["Denominazione"].ToString();
            datiIstituto.TipoStruttura = IntTryParse(riga["TipoStruttura"].ToString());
            // The stored FlagCF_PIVA number is used directly as the combo index.
            datiIstituto.IndiceComboCodFisPartitaIva = IntTryParse(riga["FlagCF_PIVA"].ToString());
            datiIstituto.CodiceFiscale = riga["CodiceFiscale"].ToString();
            datiIstituto.SedeLegale = riga["SedeLegale"].ToString();


            datiIstituto.DatiSede.CodResidenzaDichiarante = IntTryParse(riga["TipoRecapito"].ToString());
            if (datiIstituto.DatiSede.CodResidenzaDichiarante.Equals(1))
            {
                datiIstituto.DatiSede.Provincia = riga["Provincia"].ToString();
                datiIstituto.DatiSede.Comune = riga["Comune"].ToString();
                datiIstituto.DatiSede.CAP = riga["Cap"].ToString();
                datiIstituto.DatiSede.Indirizzo = riga["Indirizzo"].ToString();
            }
            else
            {
                datiIstituto.DatiSede.SiglaStato = riga["Provincia"].ToString();
                datiIstituto.DatiSede.CittaEstero = riga["Comune"].ToString();
                datiIstituto.DatiSede.CAPEstero = riga["Cap"].ToString();
                datiIstituto.DatiSede.IndirizzoEstero = riga["Indirizzo"].ToString();
            }

            // Contacts are copied the same way whatever the address type.
            datiIstituto.Contatti.Telefono = riga["Telefono"].ToString();
            datiIstituto.Contatti.Fax = riga["Fax"].ToString();
            datiIstituto.Contatti.Email = riga["Email"].ToString();
            datiIstituto.Contatti.Pec = riga["Pec"].ToString();            
        }

        /// <summary>
        /// Reads the declaration's FrequenzaDidattica row into the model, then loads the institute
        /// of the current class year; with no row it returns early and the institute lookup is
        /// skipped.
        /// </summary>
        public void GetDatiFrequenzaDidattica(Int64 progressivoDichiarazione, Stringone stringone, ucICRICF ModelloIcric)
        {
            String strsql = "SELECT * FROM FrequenzaDidattica WHERE Stringone='" + EscapeSql(stringone.StringoneIntero) + "' AND ProgDichiarazione = " + progressivoDichiarazione;

            DataTable dati = GetDati("FrequenzaDidattica", strsql);
            if (dati.Rows.Count == 0) return;
            DataRow riga = dati.Rows[0];

            ModelloIcric.FlagIstruzioneObbligatoria = IntTryParse(riga["FlagIstruzioneObbligatoria"].ToString());
            // Any integer is cast to StatoFrequenzaCorsi as it is; unparsable text gives the value
            // 0.
            ModelloIcric.FlagFrequenzaCorsi = (StatoFrequenzaCorsi)IntTryParse(riga["FlagFrequenzaCorsi"].ToString());
            ModelloIcric.AnnoInizioIstruzioneObbligatoria= IntTryParse(riga["AnnoInizioIstruzioneObbligatoria"].ToString());
            ModelloIcric.ClasseInizioIstruzioneObbligatoria = IntTryParse(riga["ClasseInizioIstruzioneObbligatoria"].ToString());
            ModelloIcric.ClasseAnnoInCorso = IntTryParse(riga["ClasseAnnoInCorso"].ToString());


            // Parsed through the Int32 helper and widened to Int64; a NULL column gives 0, and the
            // lookup with ProgIstituto 0 then leaves the institute control untouched unless a row
            // with that progressive exists.
            Int64 Progressivo = IntTryParse(riga["ProgIstitutoAnnoInCorso"].ToString());
            GetDatiIstituto(progressivoDichiarazione, stringone, Progressivo, ModelloIcric.IstitutoClasseAnnoInCorso);
        }



        /// <summary>
        /// Builds the two INSERT statements for the base model: previous year first with FlagAnno
        /// 1, current year second with FlagAnno 0, matching ANNO_PRECEDENTE and ANNO_INCORSO. Both
        /// period codes go to both calls, and GetSqlInsert uses only the one for its year.
        /// </summary>
        public string[] GetSqlInsertModelloICRIC(ucICRIC DichiarazioneIcric, ucAnagrafica AnagraficaModelloIclav, Int64 Progressivo, Int64 codPeriodoRicoverato, Int64 codPeriodoRicoveratoAnnoPrecedente)
        {
            
                return new string[]{
                        GetSqlInsert(DichiarazioneIcric, DichiarazioneIcric.AnnoPrecedente, AnagraficaModelloIclav, Progressivo, codPeriodoRicoverato, codPeriodoRicoveratoAnnoPrecedente,1),
                        GetSqlInsert(DichiarazioneIcric, DichiarazioneIcric.AnnoCorrente, AnagraficaModelloIclav, Progressivo, codPeriodoRicoverato, codPeriodoRicoveratoAnnoPrecedente,0)
                       };
                   
        }

        /// <summary>
        /// Builds one INSERT for a ModelloICRIC row by concatenating 17 values in the order of the
        /// column list; every branch must append the same number of values for the statement to
        /// stay valid. FlagAnno must be 0 or 1, since any other value skips both admission blocks
        /// and leaves the list five values short.
        /// </summary>
        private string GetSqlInsert(ucICRIC Icric, ucAnnoICRIC AnnoIcric, ucAnagrafica anagrafica, Int64 progressivo, Int64 codPeriodoRicoverato, Int64 codPeriodoRicoveratoAnnoPrecedente, int FlagAnno)
        {

            String istruzioneSQL = "INSERT INTO ModelloICRIC ( ";
            istruzioneSQL += "FLAGMODELLO,";
            istruzioneSQL += "CODICEFISCALE,";
            istruzioneSQL += "ANNOEMISSIONE,";
            istruzioneSQL += "PROGRESSIVO,";
            istruzioneSQL += "FLAGANNO,";
            istruzioneSQL += "FLAGINDENNITA,";
            istruzioneSQL += "VALOREANNO,";
            istruzioneSQL += "FLAGCERTIFICATOMEDICO,";
            istruzioneSQL += "FLAGRICOVERO,";
            istruzioneSQL += "DATARICOVERODAL,";
            istruzioneSQL += "DATARICOVEROAL,";
            istruzioneSQL += "FLAGRICOVERATO,";
            istruzioneSQL += "CODPERIODORICOVERATO,";
            istruzioneSQL += "FLAGNONRICOVERO,";
            istruzioneSQL += "SEDE,";
            istruzioneSQL += "CATEGORIA,";
            istruzioneSQL += "CERTIFICATO)";
            istruzioneSQL += "VALUES (";
            // Fixed fields: model flag, escaped fiscal code, year, progressive, the FlagAnno
            // argument, indemnity flag and the year value of the given section.
            istruzioneSQL += VALORE_MODELLO_ICRIC + ",";
            istruzioneSQL += "'" + EscapeSql(anagrafica.CodiceFiscaleStringa) + "',";
            istruzioneSQL += Icric.AnnoEmissione + ",";
            istruzioneSQL += progressivo + ",";
            istruzioneSQL += FlagAnno + ",";
            istruzioneSQL += Icric.FlagIndennita + ",";
            istruzioneSQL += AnnoIcric.Anno + ",";

            // The certificate flag comes from the whole model, so both rows get the same value.
            if (Icric.IsPresenzaDiCertificatoMedico) istruzioneSQL += 1 + ","; else istruzioneSQL += 0 + ",";

            // Current year: FLAGRICOVERO with its two dates, then FLAGRICOVERATO with the
            // current-year period code.
            if (FlagAnno == 0)//anno corrente
            {

                if (AnnoIcric.IsRicoveratoAnnoCorrente)
                {
                    istruzioneSQL += 1 + ",";
                    // Dates are written as eight-digit yyyyMMdd text wrapped in CONVERT, leaving
                    // SQL Server to turn that string into the date column's value.
                    istruzioneSQL += " CONVERT(nvarchar,'" + AnnoIcric.DataRicoveroAnnoCorrenteDataDal.ToString("yyyyMMdd") + "',120),";
                    istruzioneSQL += " CONVERT(nvarchar,'" + AnnoIcric.DataRicoveroAnnoCorrenteDataAl.ToString("yyyyMMdd") + "',120),";
                }
                else
                {
                    // No admission: flag 0 and both dates NULL, which keeps the value count equal
                    // to the admitted branch.
                    istruzioneSQL += 0 + ",";
                    istruzioneSQL += "NULL,";
                    istruzioneSQL += "NULL,";
                }

                if (AnnoIcric.IsStatoRicoveratoAnnoCorrente)
                {
                    istruzioneSQL += 1 + ",";
                    istruzioneSQL += codPeriodoRicoverato + ",";

                }
                else
                {
                    istruzioneSQL += 0 + ",";
                    istruzioneSQL += "NULL,";
                }

            }

            // The previous year never records an admission range: FLAGRICOVERO is 0 with NULL
            // dates, and only FLAGRICOVERATO and the previous-year period code vary.
            if (FlagAnno == 1)//anno precedente
            {
                istruzioneSQL += 0 + ",";
                istruzioneSQL += "NULL,";
                istruzioneSQL += "NULL,";

                if (AnnoIcric.IsStatoRicoveratoAnnoPrecedente)
                {
                    istruzioneSQL += 1 + ",";
                    istruzioneSQL += codPeriodoRicoveratoAnnoPrecedente + ",";
                }
                else
                {
                    istruzioneSQL += 0 + ",";
                    istruzioneSQL += "NULL,";
                }
            }

            // FLAGNONRICOVERO is written for both years from the section's own IsNoRicovero.
            if (AnnoIcric.IsNoRicovero)
            {
                istruzioneSQL += 1 + ",";
            }
            else
            {
                istruzioneSQL += 0 + ",";
            }

            // Shared text fields from the whole model, escaped and quoted; a null value is stored
            // as an empty string through EscapeSql.
            istruzioneSQL += "'" + EscapeSql(Icric.Sede) + "',";
            istruzioneSQL += "'" + EscapeSql(Icric.Categoria) + "',";
            istruzioneSQL += "'" + EscapeSql(Icric.Certificato) + "')";

            return istruzioneSQL;
        }



    }
}
