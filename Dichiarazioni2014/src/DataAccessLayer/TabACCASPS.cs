/*
 * Builds SQL INSERT text for the ModelloACCPS and ModelloACCAS tables from a declaration control,
 * and rebuilds that control from the same tables plus the STATI, ISTITUTI and Periodi tables.
 * GetSqlInsertModelloACCASPS picks which rows to produce from TipoAcc and delegates each row to
 * GetSqlInsertPS or GetSqlInsertAS; the statements are returned as strings, not run here.
 * GetDatiModello goes the other way, querying through the inherited GetDati and writing flags,
 * addresses, dates and nested country or institute lists back into the control. Both directions
 * share the FLAGANNO convention of the two constants, and the reload only works if the rows were
 * written with the column layout the insert builders produce.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.Properties;

namespace Dichiarazioni2014.DataAccessLayer
{
    /// <summary>
    /// Extends DataCE only for its GetDati(tableName, sql) helper, which every read in
    /// GetDatiModello goes through; the insert side needs nothing from the base.
    /// </summary>
    public class TabACCASPS : DataCE
    {
        /// <summary>
        /// FLAGANNO value for the previous year's row. Besides the model tables, it also filters
        /// the STATI, ISTITUTI and Periodi rows on reload.
        /// </summary>
        const int ANNO_PRECEDENTE = 1;
        /// <summary>
        /// FLAGANNO value for the current year's row; previous and current rows differ only in this
        /// column plus the shared STRINGONE/PROGRESSIVO key.
        /// </summary>
        const int ANNO_INCORSO = 0;

        /// <summary>
        /// Returns up to four INSERT statements indexed by year and table. The codStato values end
        /// up in CODSTATO of the PS rows, and the codIstituto pairs end up in the CODISTITUTO
        /// columns of the AS rows. Reload later uses those codes to find the linked STATI and
        /// ISTITUTI rows.
        /// </summary>
        public String[] GetSqlInsertModelloACCASPS(Stringone stringone, ucACCASPS DichiarazioneAccasps, ucAnagrafica AnagraficaModelloACC, long Progressivo, long codStatoAnnoPSPrecedente, long codStatoAnnoPSCorrente, long codIstitutoRettaSSNAnnoASPrecedente, long codIstitutoRettaAnnoASPrecedente, long codIstitutoRettaSSNAnnoASCorrente, long codIstitutoRettaAnnoASCorrente)
        {

            // Slot layout: 0 = PS previous year, 1 = PS current year, 2 = AS previous year, 3 = AS
            // current year. For PENSIONESOCIALE only slots 0 and 1 are filled; for any other type
            // besides the two tested, all four stay null, so whoever runs the array meets null
            // entries.
            String[] sqlInsert = new String[4];

            // ASSEGNOSOCIALE also gets the two PS rows, which is why GetDatiModello reads
            // ModelloACCPS for both types.
            if (DichiarazioneAccasps.TipoAcc == ucACCASPS.TIPO_ACC.PENSIONESOCIALE || DichiarazioneAccasps.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE)
            {

                sqlInsert[0] = GetSqlInsertPS(stringone, DichiarazioneAccasps, DichiarazioneAccasps.AnnoPSPrecedente, AnagraficaModelloACC, Progressivo, codStatoAnnoPSPrecedente, ANNO_PRECEDENTE);
                sqlInsert[1] = GetSqlInsertPS(stringone, DichiarazioneAccasps, DichiarazioneAccasps.AnnoPSCorrente, AnagraficaModelloACC, Progressivo, codStatoAnnoPSCorrente, ANNO_INCORSO);

            }

            if (DichiarazioneAccasps.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE)
            {
                // Both year controls are passed to each AS call; the FlagAnno argument alone
                // decides which one GetSqlInsertAS reads, while the institute code pair differs
                // between the two calls.
                sqlInsert[2] = GetSqlInsertAS(stringone, DichiarazioneAccasps, DichiarazioneAccasps.AnnoASPrecedente, DichiarazioneAccasps.AnnoASCorrente, AnagraficaModelloACC, Progressivo, codIstitutoRettaSSNAnnoASPrecedente, codIstitutoRettaAnnoASPrecedente, ANNO_PRECEDENTE);
                sqlInsert[3] = GetSqlInsertAS(stringone, DichiarazioneAccasps, DichiarazioneAccasps.AnnoASPrecedente, DichiarazioneAccasps.AnnoASCorrente, AnagraficaModelloACC, Progressivo, codIstitutoRettaSSNAnnoASCorrente, codIstitutoRettaAnnoASCorrente, ANNO_INCORSO);
            }

            return sqlInsert;

        }

        /// <summary>
        /// Produces one ModelloACCPS INSERT for the given year control. Text values are passed
        /// through Controlli.TogliApici and wrapped in single quotes; numeric and flag values are
        /// concatenated as they are. The anagrafica argument is not read.
        /// </summary>
        private String GetSqlInsertPS(Stringone stringone, ucACCASPS Accasps, ucAnnoACCPS AnnoAccasps, ucAnagrafica anagrafica, long progressivo, long codPeriodoDimoraSogiornoestero, int FlagAnno)
        {


            // Fourteen columns; the VALUES part below must add exactly fourteen items in this
            // order, so any column added here needs a matching value in every branch.
            String sql = "INSERT INTO ModelloACCPS ( ";

            sql += "STRINGONE,";
            sql += "PROGRESSIVO,";
            sql += "FLAGANNO,";
            sql += "FLAGDIMSOGITALIA,";
            sql += "INDIRIZZO,";
            sql += "STATO,";
            sql += "COMUNE,";
            sql += "CAP,";
            sql += "PROVINCIA,";
            sql += "FLAGDIMSOGESTERO,";
            sql += "CODSTATO,";
            sql += "SEDE,";
            sql += "CATEGORIA,";
            sql += "CERTIFICATO)";

            sql += "VALUES (";

            // STRINGONE plus PROGRESSIVO plus FLAGANNO form the key that GetDatiModello filters on
            // to find this row again.
            sql += "'" + Controlli.TogliApici(stringone.StringoneIntero) + "'" + ",";
            sql += progressivo + ",";
            sql += FlagAnno + ",";

            // The Italian-residence block always emits five values after the flag, either the real
            // address with a fixed 'ITALIA' for STATO or five NULLs, keeping the count at fourteen
            // in both branches.
            if (AnnoAccasps.IsDimoratoSoggiornatoInItalia)
            {

                sql += 1 + ",";
                sql += "'" + Controlli.TogliApici(AnnoAccasps.IndirizzoDimoraSoggiornoInItalia) + "'" + ",";
                sql += "'ITALIA'" + ",";
                sql += "'" + Controlli.TogliApici(AnnoAccasps.ComuneDimoraSoggiornoInItalia) + "'" + ",";
                sql += "'" + Controlli.TogliApici(AnnoAccasps.CapDimoraSoggiornoInItalia) + "'" + ",";
                sql += "'" + Controlli.TogliApici(AnnoAccasps.ProvinciaDimoraSoggiornoInItalia) + "'" + ",";
            }
            else
            {
                // Flag 0 with NULL address parts; on reload the flag comes back false and the
                // NULLs come back as empty strings through ToString.
                sql += 0 + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
            }

            // CODSTATO is written only when the foreign-stay flag is 1. Reload parses CODSTATO
            // only under the same flag, so the NULL written here is never parsed.
            if (AnnoAccasps.IsDimoratoSoggiornatoEstero)
            {
                sql += 1 + ",";
                sql += codPeriodoDimoraSogiornoestero + ",";
            }
            else
            {
                sql += 0 + ",";
                sql += "NULL" + ",";
            }

            // The last three values are common to both branches: SEDE and CERTIFICATO come from
            // the declaration control and CATEGORIA from the stringone.
            sql += "'" + Controlli.TogliApici(Accasps.Sede) + "'" + ",";
            sql += "'" + Controlli.TogliApici(stringone.Categoria) + "'" + ",";
            sql += "'" + Controlli.TogliApici(Accasps.Certificato) + "')";

            return sql;

        }

        /// <summary>
        /// Produces one ModelloACCAS INSERT with twenty columns. The values are 3 key values, 14
        /// year-specific values and 3 closing values. The caller passes only ANNO_PRECEDENTE or
        /// ANNO_INCORSO, and each branch below adds exactly 14 values.
        /// </summary>
        private String GetSqlInsertAS(Stringone stringone, ucACCASPS Accasps, ucAnnoACCASPrecedente AnnoAccASPrecedente, ucAnnoACCASCorrente AnnoAccASCorrente, ucAnagrafica anagrafica, long progressivo, long codIstitutoRettaStatale, long codIstitutoRettaACarico, int FlagAnno)
        {

            // The first five data columns after FLAGANNO (no-hospitalisation flag and the two
            // flag/code pairs) are used for both years. The next nine (address, from/to dates,
            // amount) are filled only for the current year.
            String sql = "INSERT INTO ModelloACCAS( ";

            sql += "STRINGONE,";
            sql += "PROGRESSIVO,";
            sql += "FLAGANNO,";
            sql += "FLAGNORICOVERATO,";
            sql += "FLAGRICOVERATORETTASTATALE,";
            sql += "CODISTITUTORETTASTATALE,";
            sql += "FLAGRICOVERATORETTAACARICO,";
            sql += "CODISTITUTORETTAACARICO,";
            sql += "FLAGRICOVERORETTASTATALE,";
            sql += "ISTITUTORETTASTATALE,";
            sql += "DATARETTASTATALEDAL,";
            sql += "DATARETTASTATALEAL,";
            sql += "FLAGRICOVERORETTAACARICO,";
            sql += "ISTITUTORETTAACARICO,";
            sql += "DATARETTAACARICODAL,";
            sql += "DATARETTAACARICOAL,";
            sql += "RETTAACARICO,";
            sql += "SEDE,";
            sql += "CATEGORIA,";
            sql += "CERTIFICATO)";


            sql += "VALUES (";

            sql += "'" + Controlli.TogliApici(stringone.StringoneIntero) + "'" + ",";
            sql += progressivo + ",";
            sql += FlagAnno + ",";

            // Previous-year branch: 5 values from the flags, then 9 fixed placeholders, giving the
            // 14 year-specific items.
            if (FlagAnno == ANNO_PRECEDENTE)
            {


                // With no hospitalisation, both institute flags are forced to 0 with NULL codes,
                // whatever the other flags on the control say.
                if (AnnoAccASPrecedente.IsNoRicovero)
                {
                    sql += 1 + ",";
                    sql += 0 + ",";
                    sql += "NULL" + ",";
                    sql += 0 + ",";
                    sql += "NULL" + ",";

                }
                else
                {
                    sql += 0 + ",";

                    // Each flag that is set writes its institute code, which reload later uses as
                    // CODISTITUTO to fetch the ISTITUTI rows; an unset flag writes 0 and NULL.
                    if (AnnoAccASPrecedente.IsRicoveratoRettaStatale)
                    {
                        sql += 1 + ",";
                        sql += codIstitutoRettaStatale + ",";
                    }
                    else
                    {
                        sql += 0 + ",";
                        sql += "NULL" + ",";
                    }

                    // This previous-year flag is read from IsRicoveroRettaACarico and written to
                    // FLAGRICOVERATORETTAACARICO; GetDatiModello reads that column back into the
                    // same property, so write and read stay paired.
                    if (AnnoAccASPrecedente.IsRicoveroRettaACarico)
                    {
                        sql += 1 + ",";
                        sql += codIstitutoRettaACarico + ",";
                    }
                    else
                    {
                        sql += 0 + ",";
                        sql += "NULL" + ",";
                    }


                }


                // Nine placeholders for FLAGRICOVERORETTASTATALE through RETTAACARICO: two flags
                // as 0 and the rest NULL, matching the column list order.
                sql += 0 + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
                sql += 0 + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
                sql += "NULL" + ",";
            }

            // Current-year branch: 1 + 2 + 2 + 4 + 5 = 14 values. Unlike the previous year, the
            // no-hospitalisation flag does not suppress the institute flags here.
            if (FlagAnno == ANNO_INCORSO)
            {

                if (AnnoAccASCorrente.IsNoRicovero)
                {
                    sql += 1 + ",";
                }
                else
                {
                    sql += 0 + ",";
                }

                // Current-year statal-fee flag and code, read back at reload through
                // FLAGRICOVERATORETTASTATALE and CODISTITUTORETTASTATALE.
                if (AnnoAccASCorrente.IsRicoveratoRettaStatale)
                {
                    sql += 1 + ",";
                    sql += codIstitutoRettaStatale + ",";
                }
                else
                {
                    sql += 0 + ",";
                    sql += "NULL" + ",";
                }


                // Current-year flag for the fee-paid institute uses IsRicoveratoRettaACarico, a
                // different property from the one the previous-year branch uses for the same
                // column.
                if (AnnoAccASCorrente.IsRicoveratoRettaACarico)
                {
                    sql += 1 + ",";
                    sql += codIstitutoRettaACarico + ",";

                }
                else
                {
                    sql += 0 + ",";
                    sql += "NULL" + ",";
                }

                // Address-and-dates block: flag, address text, and the from and to dates. Each
                // date is written as yyyyMMdd inside CONVERT, for example 5 March 2013 becomes
                // '20130305'.
                if (AnnoAccASCorrente.IsRicoveroRettaStatale)
                {
                    sql += 1 + ",";
                    sql += "'" + Controlli.TogliApici(AnnoAccASCorrente.IndirizzoRettaStatale) + "'" + ",";
                    // Reload reads these columns back with style 120 as yyyy-mm-dd and splits them
                    // on '-', so the date columns must keep a date-convertible type.
                    sql += " CONVERT(nvarchar,'" + AnnoAccASCorrente.RettaStatalePeriodoDal.ToString("yyyyMMdd") + "',120)" + ",";
                    // The end-date column is filled from RettaStatalePeriodoAl, which the reload
                    // reads this column back into.
                    sql += " CONVERT(nvarchar,'" + AnnoAccASCorrente.RettaStatalePeriodoAl.ToString("yyyyMMdd") + "',120)" + ",";
                }
                else
                {
                    sql += 0 + ",";
                    sql += "NULL" + ",";
                    sql += "NULL" + ",";
                    sql += "NULL" + ",";
                }

                // Same layout as the block above, plus a fifth value for the RETTAACARICO amount;
                // the else branch therefore emits one more NULL than the statal one.
                if (AnnoAccASCorrente.IsRicoveroRettaACarico)
                {
                    sql += 1 + ",";
                    sql += "'" + Controlli.TogliApici(AnnoAccASCorrente.IndirizzoRettaACarico) + "'" + ",";
                    sql += " CONVERT(nvarchar,'" + AnnoAccASCorrente.RettaACaricoPeriodoDal.ToString("yyyyMMdd") + "',120)" + ",";
                    sql += " CONVERT(nvarchar,'" + AnnoAccASCorrente.RettaACaricoPeriodoAl.ToString("yyyyMMdd") + "',120)" + ",";
                    // The decimal is printed with the current culture and any comma is swapped for
                    // a dot so SQL reads it as a number, for example 1234,50 becomes '1234.50'.
                    sql += " CONVERT(money,'" + AnnoAccASCorrente.RettaACarico.ToString().Replace(",", ".") + "')" + ",";
                }
                else
                {
                    sql += 0 + ",";
                    sql += "NULL" + ",";
                    sql += "NULL" + ",";
                    sql += "NULL" + ",";
                    sql += "NULL" + ",";
                }
            }

            // Closing three values, shared by both year branches, matching the last three columns
            // of the list.
            sql += "'" + Controlli.TogliApici(Accasps.Sede) + "'" + ",";
            sql += "'" + Controlli.TogliApici(stringone.Categoria) + "'" + ",";
            sql += "'" + Controlli.TogliApici(Accasps.Certificato) + "')";

            return sql;

        }

        /// <summary>
        /// Fills ModelloAccas from the stored rows of one declaration, keyed by STRINGONE and
        /// progressivoDichiarazione. TipoAcc must already be set, because it alone decides which
        /// tables are read. Values are assigned onto the existing control and its nested year
        /// controls, and nested lists are appended to.
        /// </summary>
        public void GetDatiModello(long progressivoDichiarazione, Stringone stringone, ref ucACCASPS ModelloAccas)
        {

            // The PS part runs for both types, mirroring the insert side, which writes PS rows for
            // both.
            if (ModelloAccas.TipoAcc == ucACCASPS.TIPO_ACC.PENSIONESOCIALE || ModelloAccas.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE)
            {
                #region DICHIARAZIONE PENSIONE


                #region ANNO PRECEDENTE 

                // Previous-year PS row; the text key goes through the same TogliApici call used
                // when the row was inserted, so the stored and queried values match.
                String sql = "SELECT * FROM MODELLOACCPS WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGRESSIVO = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE;
                DataTable dtDichiarazioneAnnoPrecedente = GetDati("ACCPSPrecedente", sql);

                // Reads Rows[0] directly, so at least one previous-year PS row must exist; an
                // empty result throws IndexOutOfRangeException here. The current-year AS part, by
                // contrast, checks Count first.
                ModelloAccas.Sede = dtDichiarazioneAnnoPrecedente.Rows[0]["sede"].ToString();
                ModelloAccas.Certificato = dtDichiarazioneAnnoPrecedente.Rows[0]["certificato"].ToString();

                // Normally one row per year. Each iteration overwrites the year control, so with
                // duplicates the last row wins.
                foreach (DataRow rowPS in dtDichiarazioneAnnoPrecedente.Rows)
                {

                    // Only the text "1" counts as true; 0, a NULL column (empty string) or any
                    // other value gives false.
                    ModelloAccas.AnnoPSPrecedente.IsDimoratoSoggiornatoInItalia = rowPS["FLAGDIMSOGITALIA"].ToString() == "1" ? true : false;
                    // Provinces are loaded after the residence flag is set and before the
                    // province, town and CAP are assigned; this order is kept for both years.
                    ModelloAccas.AnnoPSPrecedente.CaricaProvincie();

                    ModelloAccas.AnnoPSPrecedente.IndirizzoDimoraSoggiornoInItalia = rowPS["INDIRIZZO"].ToString();
                    ModelloAccas.AnnoPSPrecedente.ProvinciaDimoraSoggiornoInItalia = rowPS["PROVINCIA"].ToString();
                    ModelloAccas.AnnoPSPrecedente.ComuneDimoraSoggiornoInItalia = rowPS["COMUNE"].ToString();
                    ModelloAccas.AnnoPSPrecedente.CapDimoraSoggiornoInItalia = rowPS["CAP"].ToString();

                    ModelloAccas.AnnoPSPrecedente.IsDimoratoSoggiornatoEstero = rowPS["FLAGDIMSOGESTERO"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoPSPrecedente.IsDimoratoSoggiornatoEstero)
                    {
                        // CODSTATO links to STATI rows of the same declaration and year. For
                        // example, code 7 selects STATI rows with CODSTATO = 7 and FLAGANNO = 1.
                        long codStato = long.Parse(rowPS["CODSTATO"].ToString());

                        sql = "SELECT * FROM STATI WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE + " AND CODSTATO = " + codStato;

                        DataTable dtStati = GetDati("STATI", sql);

                        foreach (DataRow rowStati in dtStati.Rows)
                        {

                            // Campaign year from settings, parsed from text; for example "2014"
                            // gives 2014 here, while the current-year section passes 2013.
                            ucIstitutoStatoPeriodi istitutoStato = new ucIstitutoStatoPeriodi(int.Parse(Settings.Default.AnnoCampagna));
                            // SoloStatiEsteri is copied from the year's list before
                            // CaricaElencoStati runs, and the state fields are assigned only after
                            // the list is loaded.
                            istitutoStato.SoloStatiEsteri = ModelloAccas.AnnoPSPrecedente.ElencoStatiSoggiorno.SoloStatiEsteri;
                            istitutoStato.CaricaElencoStati();

                            istitutoStato.SiglaStato = Controlli.ControllaNull(rowStati["STATO"].ToString());
                            istitutoStato.Provincia = Controlli.ControllaNull(rowStati["PROVINCIA"].ToString());
                            istitutoStato.Cap = Controlli.ControllaNull(rowStati["CAP"].ToString());
                            istitutoStato.Citta = Controlli.ControllaNull(rowStati["COMUNE"].ToString());
                            istitutoStato.Indirizzo = Controlli.ControllaNull(rowStati["INDIRIZZO"].ToString());

                            ModelloAccas.AnnoPSPrecedente.ElencoStatiSoggiorno.AddIstitutoStato(istitutoStato);

                            // Each STATI row carries its own CODPERIODO, which selects the date
                            // ranges in Periodi for that country entry.
                            long codPeriodo = long.Parse(rowStati["CODPERIODO"].ToString());

                            // Dates come back as text with style 120, yyyy-mm-dd, and are parsed
                            // manually below instead of being read as DateTime values.
                            string sqlPeriodo = "SELECT Stringone, ProgDichiarazione, FlagAnno, CodPeriodo, NPeriodo, CONVERT(nvarchar(10), DataDal, 120) AS datadal, CONVERT(nvarchar(10), DataAl, 120) AS dataal FROM Periodi";
                            sql = sqlPeriodo + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE + " AND CODPERIODO = " + codPeriodo + " ORDER BY CODPERIODO ASC";

                            DataTable dtPeriodi = GetDati("PERIODI", sql);

                            foreach (DataRow rorPeriodi in dtPeriodi.Rows)
                            {

                                // The alias is lowercase datadal but lookup by "DataDal" still
                                // finds it, because DataRow column names match case-insensitively.
                                // For example "2013-07-01" splits into 2013, 07 and 01, giving 1
                                // July 2013. A NULL date gives an empty string, which int.Parse
                                // rejects.
                                String[] startTime = rorPeriodi["DataDal"].ToString().Split(new Char[] { '-' });
                                DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                                String[] endTime = rorPeriodi["DataAl"].ToString().Split(new Char[] { '-' });
                                DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                                istitutoStato.ElencoPeriodi.AddPeriodo(dataDal, dataAl);
                            }

                        }
                    }

                    // Sede and Certificato were already set from Rows[0] above and are set again
                    // from each row; the current-year loop overwrites them once more, so the final
                    // values come from the last current-year row if one exists.
                    ModelloAccas.Sede = rowPS["SEDE"].ToString();
                    ModelloAccas.Certificato = rowPS["CERTIFICATO"].ToString();
                }

                #endregion

                #region ANNO CORRENTE 

                // Current year is read with the same shape as the previous year, but a missing row
                // is tolerated here: the loop simply does not run.
                sql = "SELECT * FROM MODELLOACCPS WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGRESSIVO = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO;
                DataTable dtDichiarazioneAnnoCorrente = GetDati("ACCPSPrecedente", sql);

                foreach (DataRow rowPS in dtDichiarazioneAnnoCorrente.Rows)
                {

                    ModelloAccas.AnnoPSCorrente.IsDimoratoSoggiornatoInItalia = rowPS["FLAGDIMSOGITALIA"].ToString() == "1" ? true : false;
                    ModelloAccas.AnnoPSCorrente.CaricaProvincie();

                    ModelloAccas.AnnoPSCorrente.IndirizzoDimoraSoggiornoInItalia = rowPS["INDIRIZZO"].ToString();
                    ModelloAccas.AnnoPSCorrente.ProvinciaDimoraSoggiornoInItalia = rowPS["PROVINCIA"].ToString();
                    ModelloAccas.AnnoPSCorrente.ComuneDimoraSoggiornoInItalia = rowPS["COMUNE"].ToString();
                    ModelloAccas.AnnoPSCorrente.CapDimoraSoggiornoInItalia = rowPS["CAP"].ToString();

                    ModelloAccas.AnnoPSCorrente.IsDimoratoSoggiornatoEstero = rowPS["FLAGDIMSOGESTERO"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoPSCorrente.IsDimoratoSoggiornatoEstero)
                    {
                        long codStato = long.Parse(rowPS["CODSTATO"].ToString());

                        sql = "SELECT * FROM STATI WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO + " AND CODSTATO = " + codStato;

                        DataTable dtStati = GetDati("STATI", sql);

                        foreach (DataRow rowStati in dtStati.Rows)
                        {

                            ucIstitutoStatoPeriodi istitutoStato = new ucIstitutoStatoPeriodi(int.Parse(Settings.Default.AnnoCampagna) - 1);//essendo l'anno corrente a partire da gennaio devo comunque visualizzare l'elenco i periodi dell'anno precedente
                            istitutoStato.SoloStatiEsteri = ModelloAccas.AnnoPSCorrente.ElencoStatiSoggiorno.SoloStatiEsteri;
                            istitutoStato.CaricaElencoStati();

                            istitutoStato.SiglaStato = Controlli.ControllaNull(rowStati["STATO"].ToString());
                            istitutoStato.Provincia = Controlli.ControllaNull(rowStati["PROVINCIA"].ToString());
                            istitutoStato.Cap = Controlli.ControllaNull(rowStati["CAP"].ToString());
                            istitutoStato.Citta = Controlli.ControllaNull(rowStati["COMUNE"].ToString());
                            istitutoStato.Indirizzo = Controlli.ControllaNull(rowStati["INDIRIZZO"].ToString());

                            long codPeriodo = long.Parse(rowStati["CODPERIODO"].ToString());

                            string sqlPeriodo = "SELECT Stringone, ProgDichiarazione, FlagAnno, CodPeriodo, NPeriodo, CONVERT(nvarchar(10), DataDal, 120) AS datadal, CONVERT(nvarchar(10), DataAl, 120) AS dataal FROM Periodi";
                            // Here periods are ordered by NPERIODO, so AddPeriodo receives them in
                            // their stored sequence.
                            sql = sqlPeriodo + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO + " AND CODPERIODO = " + codPeriodo + " ORDER BY NPERIODO ASC";

                            DataTable dtPeriodi = GetDati("PERIODI", sql);

                            // In this section the entry is added to the list after the Periodi
                            // query but before its periods are added, while the previous-year
                            // section adds it before querying; both then fill ElencoPeriodi on the
                            // same istitutoStato variable.
                            ModelloAccas.AnnoPSCorrente.ElencoStatiSoggiorno.AddIstitutoStato(istitutoStato);

                            foreach (DataRow rorPeriodi in dtPeriodi.Rows)
                            {

                                String[] startTime = rorPeriodi["DataDal"].ToString().Split(new Char[] { '-' });
                                DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                                String[] endTime = rorPeriodi["DataAl"].ToString().Split(new Char[] { '-' });
                                DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                                istitutoStato.ElencoPeriodi.AddPeriodo(dataDal, dataAl);
                            }

                        }
                    }

                    // SEDE and CERTIFICATO are taken from the current-year row, replacing the
                    // values read from the previous year.
                    ModelloAccas.Sede = rowPS["SEDE"].ToString();
                    ModelloAccas.Certificato = rowPS["CERTIFICATO"].ToString();
                }
                #endregion

                #endregion
            }
        
            // The AS tables are read only for ASSEGNOSOCIALE, matching the insert side, which
            // writes AS rows only for that type.
            if (ModelloAccas.TipoAcc == ucACCASPS.TIPO_ACC.ASSEGNOSOCIALE)
            {

                // Every date column is converted to yyyy-mm-dd text and given an alias
                // (DataSSNDal, dataSSNAl, DataACDal, DataACAl); the reads below use those aliases,
                // not the stored column names.
                String sqlSelect = "SELECT Stringone, Progressivo, FlagAnno, FlagNoRicoverato, FlagRicoveratoRettaStatale, CodIstitutoRettaStatale, FlagRicoveratoRettaACarico, CodIstitutoRettaACarico, ";
                sqlSelect += "FlagRicoveroRettaStatale, IstitutoRettaStatale, CONVERT(nvarchar(10), DataRettaStataleDal, 120) AS DataSSNDal, CONVERT(nvarchar(10), DataRettaStataleAl, 120) ";
                sqlSelect +="AS dataSSNAl, IstitutoRettaACarico, CONVERT(nvarchar(10), DataRettaACaricoDal, 120) as DataACDal,  CONVERT(nvarchar(10),DataRettaACaricoAl,120) as DataACAl, Sede, Categoria, certificato, FlagRicoveroRettaACarico, RettaACarico ";
                sqlSelect += "FROM ModelloACCAS ";
 
                #region ANNO PRECEDENTE

                String sql = sqlSelect + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGRESSIVO = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE;
                DataTable dtModelloAccasAnnoPrecedente = GetDati("ACCASPrecedente", sql);

                // A missing AS row for the previous year leaves AnnoASPrecedente untouched instead
                // of throwing.
                if (dtModelloAccasAnnoPrecedente.Rows.Count > 0)
                {
                    // Only the five flag and code columns are read for the previous year, because
                    // the insert writes only placeholders into the remaining nine.
                    ModelloAccas.AnnoASPrecedente.IsNoRicovero = dtModelloAccasAnnoPrecedente.Rows[0]["FLAGNORICOVERATO"].ToString() == "1" ? true : false;

                    ModelloAccas.AnnoASPrecedente.IsRicoveratoRettaStatale = dtModelloAccasAnnoPrecedente.Rows[0]["FLAGRICOVERATORETTASTATALE"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoASPrecedente.IsRicoveratoRettaStatale)
                    {

                        // The code is parsed only when the flag is 1; the insert writes NULL for
                        // the code otherwise, and long.Parse would reject an empty string.
                        long codIstituto = long.Parse(dtModelloAccasAnnoPrecedente.Rows[0]["CODISTITUTORETTASTATALE"].ToString());

                        // Institutes are ordered by NISTITUTO, so the list is filled in their
                        // stored sequence; each institute row brings its name, fee amount and a
                        // CODPERIODO.
                        sql = "SELECT * FROM ISTITUTI WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE + " AND CODISTITUTO = " + codIstituto + " ORDER BY NISTITUTO ASC";

                        DataTable dtIstituti = GetDati("ISTITUTI", sql);

                        foreach (DataRow rowIstituti in dtIstituti.Rows)
                        {

                            // The previous-year statal list uses the campaign year, while the
                            // previous-year fee-paid list below uses the campaign year minus one.
                            ucIstitutoStatoPeriodi istitutoPeriodi = new ucIstitutoStatoPeriodi(int.Parse(Settings.Default.AnnoCampagna));

                            istitutoPeriodi.Istituto = Controlli.ControllaNull(rowIstituti["ISTITUTO"].ToString());
                            // RETTA is parsed from its text form with the current culture, so the
                            // stored amount must format the way decimal.Parse expects.
                            istitutoPeriodi.Retta = decimal.Parse(rowIstituti["RETTA"].ToString());

                            ModelloAccas.AnnoASPrecedente.ElencoIstitutiRettaStatale.AddIstitutoStato(istitutoPeriodi);

                            long codPeriodo = long.Parse(rowIstituti["CODPERIODO"].ToString());

                            string sqlPeriodo = "SELECT Stringone, ProgDichiarazione, FlagAnno, CodPeriodo, NPeriodo, CONVERT(nvarchar(10), DataDal, 120) AS datadal, CONVERT(nvarchar(10), DataAl, 120) AS dataal FROM Periodi";
                            sql = sqlPeriodo + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE + " AND CODPERIODO = " + codPeriodo + " ORDER BY CODPERIODO ASC";

                            DataTable dtPeriodi = GetDati("PERIODI", sql);

                            foreach (DataRow rorPeriodi in dtPeriodi.Rows)
                            {

                                String[] startTime = rorPeriodi["DataDal"].ToString().Split(new Char[] { '-' });
                                DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                                String[] endTime = rorPeriodi["DataAl"].ToString().Split(new Char[] { '-' });
                                DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                                istitutoPeriodi.ElencoPeriodi.AddPeriodo(dataDal, dataAl);
                            }
                        }
                    }

                    // Read back into IsRicoveroRettaACarico, the same property the previous-year
                    // insert took this flag from.
                    ModelloAccas.AnnoASPrecedente.IsRicoveroRettaACarico = dtModelloAccasAnnoPrecedente.Rows[0]["FLAGRICOVERATORETTAACARICO"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoASPrecedente.IsRicoveroRettaACarico)
                    {

                        long codIstituto = long.Parse(dtModelloAccasAnnoPrecedente.Rows[0]["CODISTITUTORETTAACARICO"].ToString());

                        sql = "SELECT * FROM ISTITUTI WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE + " AND CODISTITUTO = " + codIstituto + " ORDER BY NISTITUTO ASC";

                        DataTable dtIstituti = GetDati("ISTITUTI", sql);

                        foreach (DataRow rowIstituti in dtIstituti.Rows)
                        {

                            // Campaign year minus one; for example "2014" gives 2013.
                            ucIstitutoStatoPeriodi istitutoPeriodi = new ucIstitutoStatoPeriodi(int.Parse(Settings.Default.AnnoCampagna) - 1);

                            istitutoPeriodi.Istituto = Controlli.ControllaNull(rowIstituti["ISTITUTO"].ToString());
                            istitutoPeriodi.Retta = decimal.Parse(rowIstituti["RETTA"].ToString());

                            ModelloAccas.AnnoASPrecedente.ElencoIstitutiRettaACarico.AddIstitutoStato(istitutoPeriodi);

                            long codPeriodo = long.Parse(rowIstituti["CODPERIODO"].ToString());

                            string sqlPeriodo = "SELECT Stringone, ProgDichiarazione, FlagAnno, CodPeriodo, NPeriodo, CONVERT(nvarchar(10), DataDal, 120) AS datadal, CONVERT(nvarchar(10), DataAl, 120) AS dataal FROM Periodi";
                            sql = sqlPeriodo + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_PRECEDENTE + " AND CODPERIODO = " + codPeriodo + " ORDER BY CODPERIODO ASC";

                            DataTable dtPeriodi = GetDati("PERIODI", sql);

                            foreach (DataRow rorPeriodi in dtPeriodi.Rows)
                            {


                                String[] startTime = rorPeriodi["DataDal"].ToString().Split(new Char[] { '-' });
                                DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                                String[] endTime = rorPeriodi["DataAl"].ToString().Split(new Char[] { '-' });
                                DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                                istitutoPeriodi.ElencoPeriodi.AddPeriodo(dataDal, dataAl);
                            }
                        }
                    }
                }
                #endregion

                #region ANNO CORRENTE

                // Current-year AS row; like the previous year, no row means no change to
                // AnnoASCorrente.
                sql = sqlSelect + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGRESSIVO = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO;
                DataTable dtModelloAccasAnnoCorrente = GetDati("ACCASCorrente", sql);

                if (dtModelloAccasAnnoCorrente.Rows.Count > 0)
                {

                    ModelloAccas.AnnoASCorrente.IsNoRicovero = dtModelloAccasAnnoCorrente.Rows[0]["FLAGNORICOVERATO"].ToString() == "1" ? true : false;

                    // FLAGRICOVERORETTASTATALE controls the address-and-dates block, separately
                    // from FLAGRICOVERATORETTASTATALE, which controls the institute list below.
                    ModelloAccas.AnnoASCorrente.IsRicoveroRettaStatale = dtModelloAccasAnnoCorrente.Rows[0]["FLAGRICOVERORETTASTATALE"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoASCorrente.IsRicoveroRettaStatale)
                    {

                        // ISTITUTORETTASTATALE holds the address text that the insert took from
                        // IndirizzoRettaStatale.
                        ModelloAccas.AnnoASCorrente.IndirizzoRettaStatale = dtModelloAccasAnnoCorrente.Rows[0]["ISTITUTORETTASTATALE"].ToString();

                        // Same yyyy-mm-dd split as for Periodi. For example "2013-01-15" gives 15
                        // January 2013, stored into RettaStatalePeriodoDal.
                        String[] startTime = dtModelloAccasAnnoCorrente.Rows[0]["DataSSNDal"].ToString().Split(new Char[] { '-' });
                        DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                        String[] endTime = dtModelloAccasAnnoCorrente.Rows[0]["DataSSNAl"].ToString().Split(new Char[] { '-' });
                        DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                        ModelloAccas.AnnoASCorrente.RettaStatalePeriodoDal = dataDal;
                        ModelloAccas.AnnoASCorrente.RettaStatalePeriodoAl = dataAl;
                    }


                    ModelloAccas.AnnoASCorrente.IsRicoveroRettaACarico = dtModelloAccasAnnoCorrente.Rows[0]["FLAGRICOVERORETTAACARICO"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoASCorrente.IsRicoveroRettaACarico)
                    {

                        // The fee-paid block restores address, both dates and the RETTAACARICO
                        // amount; that amount was written with a dot decimal separator and is
                        // parsed here with the current culture.
                        ModelloAccas.AnnoASCorrente.IndirizzoRettaACarico = dtModelloAccasAnnoCorrente.Rows[0]["ISTITUTORETTAACARICO"].ToString();

                        String[] startTime = dtModelloAccasAnnoCorrente.Rows[0]["DataACDal"].ToString().Split(new Char[] { '-' });
                        DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                        String[] endTime = dtModelloAccasAnnoCorrente.Rows[0]["DataACAl"].ToString().Split(new Char[] { '-' });
                        DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                        ModelloAccas.AnnoASCorrente.RettaACaricoPeriodoDal = dataDal;
                        ModelloAccas.AnnoASCorrente.RettaACaricoPeriodoAl = dataAl;
                        ModelloAccas.AnnoASCorrente.RettaACarico = decimal.Parse(dtModelloAccasAnnoCorrente.Rows[0]["RETTAACARICO"].ToString());
                    }


                    // The institute list is restored after the address-and-dates block; each flag
                    // only decides whether its own list is loaded.
                    ModelloAccas.AnnoASCorrente.IsRicoveratoRettaStatale = dtModelloAccasAnnoCorrente.Rows[0]["FLAGRICOVERATORETTASTATALE"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoASCorrente.IsRicoveratoRettaStatale)
                    {

                        // CODISTITUTORETTASTATALE holds the code the insert took from
                        // codIstitutoRettaSSNAnnoASCorrente, and it selects the current-year
                        // ISTITUTI rows.
                        long codIstituto = long.Parse(dtModelloAccasAnnoCorrente.Rows[0]["CODISTITUTORETTASTATALE"].ToString());

                        sql = "SELECT * FROM ISTITUTI WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO + " AND CODISTITUTO = " + codIstituto + " ORDER BY NISTITUTO ASC";

                        DataTable dtIstituti = GetDati("ISTITUTI", sql);

                        foreach (DataRow rowIstituti in dtIstituti.Rows)
                        {

                            ucIstitutoStatoPeriodi istitutoPeriodi = new ucIstitutoStatoPeriodi(int.Parse(Settings.Default.AnnoCampagna) - 1);//essendo l'anno corrente a partire da gennaio devo comunque visualizzare l'elenco i periodi dell'anno precedente

                            istitutoPeriodi.Istituto = Controlli.ControllaNull(rowIstituti["ISTITUTO"].ToString());
                            istitutoPeriodi.Retta = decimal.Parse(rowIstituti["RETTA"].ToString());

                            ModelloAccas.AnnoASCorrente.ElencoIstitutiRettaStatale.AddIstitutoStato(istitutoPeriodi);

                            long codPeriodo = long.Parse(rowIstituti["CODPERIODO"].ToString());

                            string sqlPeriodo = "SELECT Stringone, ProgDichiarazione, FlagAnno, CodPeriodo, NPeriodo, CONVERT(nvarchar(10), DataDal, 120) AS datadal, CONVERT(nvarchar(10), DataAl, 120) AS dataal FROM Periodi";
                            // Periods of each institute are filtered by the institute row's
                            // CODPERIODO and by the current-year flag, so previous-year periods
                            // with the same code are not mixed in.
                            sql = sqlPeriodo + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO + " AND CODPERIODO = " + codPeriodo + " ORDER BY CODPERIODO ASC";

                            DataTable dtPeriodi = GetDati("PERIODI", sql);

                            foreach (DataRow rorPeriodi in dtPeriodi.Rows)
                            {


                                String[] startTime = rorPeriodi["DataDal"].ToString().Split(new Char[] { '-' });
                                DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                                String[] endTime = rorPeriodi["DataAl"].ToString().Split(new Char[] { '-' });
                                DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                                istitutoPeriodi.ElencoPeriodi.AddPeriodo(dataDal, dataAl);
                            }
                        }
                    }

                    // Read into IsRicoveratoRettaACarico, the same property the current-year
                    // insert took this flag from.
                    ModelloAccas.AnnoASCorrente.IsRicoveratoRettaACarico = dtModelloAccasAnnoCorrente.Rows[0]["FLAGRICOVERATORETTAACARICO"].ToString() == "1" ? true : false;

                    if (ModelloAccas.AnnoASCorrente.IsRicoveratoRettaACarico)
                    {

                        // Parsed only under the flag; the insert writes NULL otherwise.
                        long codIstituto = long.Parse(dtModelloAccasAnnoCorrente.Rows[0]["CODISTITUTORETTAACARICO"].ToString());

                        sql = "SELECT * FROM ISTITUTI WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO + " AND CODISTITUTO = " + codIstituto + " ORDER BY NISTITUTO ASC";

                        DataTable dtIstituti = GetDati("ISTITUTI", sql);

                        foreach (DataRow rowIstituti in dtIstituti.Rows)
                        {

                            // Fee-paid institutes of the current year also use campaign year minus
                            // one, like the statal list above.
                            ucIstitutoStatoPeriodi istitutoPeriodi = new ucIstitutoStatoPeriodi(int.Parse(Settings.Default.AnnoCampagna) - 1);

                            istitutoPeriodi.Istituto = Controlli.ControllaNull(rowIstituti["ISTITUTO"].ToString());
                            istitutoPeriodi.Retta = decimal.Parse(rowIstituti["RETTA"].ToString());

                            ModelloAccas.AnnoASCorrente.ElencoIstitutiRettaACarico.AddIstitutoStato(istitutoPeriodi);

                            long codPeriodo = long.Parse(rowIstituti["CODPERIODO"].ToString());

                            string sqlPeriodo = "SELECT Stringone, ProgDichiarazione, FlagAnno, CodPeriodo, NPeriodo, CONVERT(nvarchar(10), DataDal, 120) AS datadal, CONVERT(nvarchar(10), DataAl, 120) AS dataal FROM Periodi";
                            sql = sqlPeriodo + " WHERE STRINGONE = '" + Controlli.TogliApici(stringone.StringoneIntero) + "'  AND PROGDICHIARAZIONE = " + progressivoDichiarazione + " AND FLAGANNO = " + ANNO_INCORSO + " AND CODPERIODO = " + codPeriodo + " ORDER BY CODPERIODO ASC";

                            DataTable dtPeriodi = GetDati("PERIODI", sql);

                            foreach (DataRow rorPeriodi in dtPeriodi.Rows)
                            {
                                
                                // Each Periodi row adds one from/to range to this institute's
                                // ElencoPeriodi, in the order the query returns them.
                                String[] startTime = rorPeriodi["DataDal"].ToString().Split(new Char[] { '-' });
                                DateTime dataDal = new DateTime(int.Parse(startTime[0]), int.Parse(startTime[1]), int.Parse(startTime[2]));

                                String[] endTime = rorPeriodi["DataAl"].ToString().Split(new Char[] { '-' });
                                DateTime dataAl = new DateTime(int.Parse(endTime[0]), int.Parse(endTime[1]), int.Parse(endTime[2]));

                                istitutoPeriodi.ElencoPeriodi.AddPeriodo(dataDal, dataAl);
                            }
                        }
                    }
                }

                #endregion
            
               
            }
        }
        
    
    }
}
