/*
 * Stores, replaces, removes and looks up declarations in a SQL Server Compact database by building
 * SQL text from the form objects and a Stringone key. Each Inserisci method deletes every row for
 * the declaration's progressive and writes them again, so adding a new declaration and editing an
 * existing one follow the same path. The declaration's progressive comes either from the maximum
 * stored one plus one (INSERIMENTO) or from the unpackaged row already present (MODIFICA). Period,
 * state and institute codes are drawn from the current maximum in their tables plus one, so rows
 * must be written in the order shown for the codes to advance. Everything runs inside one
 * transaction per operation, and any SqlCeException is logged to a daily text file and returned as
 * Codice -1.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlServerCe;
using System.Transactions;


using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.Front_End;
using System.IO;

using System.Collections;


namespace Dichiarazioni2014.DataAccessLayer
{
    /// <summary>
    /// Data-access class for the DICHIARAZIONE table and its child tables; ConnectionString and
    /// GetDati come from the DataCE base class, and the SQL statements are built as plain strings
    /// rather than parameters, except in SbloccaDichiarazione.
    /// </summary>
    public class TabDichiarazione : DataCE
    {
        #region metodi publici

        #region get progressivo

        //Progressivo DICHIARAZIONE
        public long getMaxProgressivo(Stringone stringone, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // The maximum is taken over every row with this key, whether packaged or not, so the
            // new progressive is above all existing ones; if MAX is 3 the method returns 4.
            string strSql = "SELECT MAX(PROGRESSIVO) FROM DICHIARAZIONE WHERE ";
            strSql = strSql + " CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "' AND ";
            strSql = strSql + " ANNO = " + stringone.AnnoEmissione + " AND ";
            strSql = strSql + " FLAGMODELLO = " + stringone.FlagModello + " AND ";
            strSql = strSql + " FLAGASSEGNO = " + stringone.AssegnoSociale + " AND ";
            strSql = strSql + " CONTROCODICE = '" + TestoSql(stringone.Controcodice) + "'";

            cmd.CommandText = strSql;
            // MAX over no rows still returns one row holding NULL, which reaches .NET as DBNull,
            // so the first declaration for a key gets progressive 1; the unboxing cast in the
            // other branch expects a 64-bit integer column.
            if (cmd.ExecuteScalar() is System.DBNull)
                return 1;
            else
                return (long)(cmd.ExecuteScalar()) + 1;

        }

        //Progressivo ISTITUTO FORMAZIONE
        public long getMaxProgressivoIstitutoFormazione(Stringone stringone, long ProgDichiarazione, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // The count is kept per Stringone and per declaration progressive, so each declaration
            // numbers its institutes from 1 on its own.
            string strSql = "SELECT MAX(PROGRESSIVO) FROM IstitutiFormazione WHERE ";
            strSql = strSql + " Stringone = '" + TestoSql(stringone.StringoneIntero) + "' AND ";
            strSql = strSql + " ProgDichiarazione = " + ProgDichiarazione.ToString();

            // The result is DBNull when no row matches, which gives 1; otherwise the stored
            // maximum plus one is returned through an unboxing cast that expects a 64-bit value.
            cmd.CommandText = strSql;
            if (cmd.ExecuteScalar() is System.DBNull)
                return 1;
            else
                return (long)(cmd.ExecuteScalar()) + 1;
        }

        // Progressivo PERIODO (RIFERITO ALLA TABELLA Dati e non alle tabelle)
        public long getMaxPeriodo(Stringone stringone, long progIdDichiarazione, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // CODPERIODO is scoped to one Stringone and declaration progressive, and every caller
            // asks for it again before each group of PERIODI rows; since each group inserts rows
            // with the code it received, the next call returns that code plus one, for example 5
            // and then 6.
            string strSql = "SELECT MAX(CODPERIODO) FROM PERIODI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' AND PROGDICHIARAZIONE = " + progIdDichiarazione;
            cmd.CommandText = strSql;
            // int.Parse on the text form accepts whatever integral type the column has, as long as
            // the value fits in an int.
            if (cmd.ExecuteScalar() is System.DBNull)
                return 1;
            else
                return int.Parse(cmd.ExecuteScalar().ToString()) + 1;
        }

        // PROGSTATO (RIFERITO ALLA TABELLA Dati e non alle tabelle)
        public long getMaxProgStato(Stringone stringone, long progIdDichiarazione, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // Gives the next CODSTATO for one declaration from the STATI table, or 1 when that
            // declaration has no states yet.
            string strSql = "SELECT MAX(CODSTATO) FROM STATI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' AND PROGDICHIARAZIONE = " + progIdDichiarazione;
            cmd.CommandText = strSql;
            if (cmd.ExecuteScalar() is System.DBNull)
                return 1;
            else
                return int.Parse(cmd.ExecuteScalar().ToString()) + 1;
        }

        //PROGISTITUTO (RIFERITO ALLA TABELLA Dati e non alle tabelle)
        public long getMaxProgIstituto(SqlCeConnection conn, SqlCeCommand cmd)
        {
            // No WHERE clause, so ProgIstituto is counted across the whole IstitutiFormazione
            // table and each new institute row gets a code not used by any declaration; callers
            // insert the row before asking again, so successive calls give 7, 8, 9 and so on.
            string strSql = "SELECT MAX(ProgIstituto) FROM IstitutiFormazione ";
            cmd.CommandText = strSql;
            if (cmd.ExecuteScalar() is System.DBNull)
                return 1;
            else
                return int.Parse(cmd.ExecuteScalar().ToString()) + 1;
        }

        //PROGCORSO (RIFERITO ALLA TABELLA Dati e non alle tabelle)
        public long getMaxProgCorso(SqlCeConnection conn, SqlCeCommand cmd)
        {
            // Like getMaxProgIstituto, ProgCorso is a table-wide counter over Corsi, and the
            // caller has to insert the course row before the next call or two courses would get
            // the same code.
            string strSql = "SELECT MAX(ProgCorso) FROM Corsi ";
            cmd.CommandText = strSql;
            if (cmd.ExecuteScalar() is System.DBNull)
                return 1;
            else
                return int.Parse(cmd.ExecuteScalar().ToString()) + 1;
        }

        //ProgIstituto
        public long getProgIstituto(Stringone stringone, long progIdDichiarazione, int flagAnno, bool SSN, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // Reads the CODISTITUTO of the first matching ISTITUTI row for the declaration and
            // year flag rather than a maximum, and returns it plus one.
            string strSql = "SELECT CODISTITUTO FROM ISTITUTI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' AND PROGDICHIARAZIONE = " + progIdDichiarazione +
                " AND FLAGANNO = " + flagAnno;
            // SSN selects the institutes stored without a fee (RETTA IS NULL); otherwise only rows
            // that have a fee are considered.
            if (SSN)
            {
                strSql += " AND RETTA IS NULL";
            }
            else
            {
                strSql += " AND RETTA IS NOT NULL";
            }
            cmd.CommandText = strSql;
            // With no matching row ExecuteScalar returns null rather than DBNull, so this check
            // gives 1 in that case.
            if (cmd.ExecuteScalar() == null) return 1;
            return int.Parse(cmd.ExecuteScalar().ToString()) + 1;
        }

        //ProgStato
        public long getProgStato(Stringone stringone, long progIdDichiarazione, int flagAnno, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // Same pattern as getProgIstituto for STATI: the first matching CODSTATO for the
            // declaration and year flag plus one, or 1 when no row matches.
            string strSql = "SELECT CODSTATO FROM STATI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' AND PROGDICHIARAZIONE = " + progIdDichiarazione +
                " AND FLAGANNO = " + flagAnno;
            cmd.CommandText = strSql;
            if (cmd.ExecuteScalar() == null) return 1;
            return int.Parse(cmd.ExecuteScalar().ToString()) + 1;
        }

        // PROGPERIODO 
        public long getPeriodo(Stringone stringone, long progIdDichiarazione, int flagAnno, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // Returns the stored CODPERIODO itself, not plus one; the unboxing cast requires a
            // matching row whose value is a 64-bit integer.
            string strSql = "SELECT CODPERIODO FROM PERIODI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' AND PROGDICHIARAZIONE = " + progIdDichiarazione +
                 " AND FLAGANNO = " + flagAnno;
            cmd.CommandText = strSql;
            return (long)cmd.ExecuteScalar();
        }

        //PROGRESSIVO DICHIARAZIONE
        public long getProgressivo(Stringone stringone, SqlCeConnection conn, SqlCeCommand cmd)
        {
            // Lettura Progressivo Dichiarazione
            string strSql = "SELECT PROGRESSIVO FROM DICHIARAZIONE WHERE ";
            strSql = strSql + " CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "' AND ";
            strSql = strSql + " ANNO = " + stringone.AnnoEmissione + " AND ";
            strSql = strSql + " FLAGMODELLO = " + stringone.FlagModello + " AND ";
            strSql = strSql + " FLAGASSEGNO = " + stringone.AssegnoSociale + " AND ";
            strSql = strSql + " CONTROCODICE = '" + TestoSql(stringone.Controcodice) + "' AND";
            // Only a declaration not yet put in a package is found, so packaged declarations are
            // out of reach for MODIFICA and for the Delete methods.
            strSql += " PACCHETTO IS NULL";

            cmd.CommandText = strSql;

            // ExecuteScalar gives the first column of the first row; when no unpackaged row exists
            // it returns null and the unboxing cast throws, an exception that is not a
            // SqlCeException.
            return (long)cmd.ExecuteScalar();
        }

        /// <summary>
        /// Counts declarations left for this tax code and progressive across all years and models;
        /// the Delete methods call it after removing their own row and delete the ANAGRAFICA row
        /// only when the count is 0.
        /// </summary>
        public int GetDichiarazioniCountForCodiceFiscale(Stringone stringone, long progressivoDichiarazione, SqlCeConnection conn, SqlCeCommand cmd)
        {
            string strSql = "SELECT COUNT(*) FROM DICHIARAZIONE WHERE ";
            strSql = strSql + " CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "'";
            strSql = strSql + " AND PROGRESSIVO = " + progressivoDichiarazione;

            cmd.CommandText = strSql;
            // COUNT(*) returns a number even when nothing matches, so the usual result is 0 and
            // comes from int.Parse.
            if (cmd.ExecuteScalar() is DBNull)
                return 1;
            else
                return int.Parse(cmd.ExecuteScalar().ToString());
        }

        #endregion


        #region InserisciDichiarazioneICLAV

        /// <summary>
        /// Builds the INSERT for the main DICHIARAZIONE row from the key fields of Stringone, the
        /// progressive, and the declarant and presenter data of the anagrafica form; PACCHETTO is
        /// not set, so the new row counts as not yet packaged.
        /// </summary>
        private string GetSqlInsertDichiarazione(Stringone Stringone, ucAnagrafica AnagraficaModello, long Progressivo)
        {
            string sqlInsert = "INSERT INTO DICHIARAZIONE";
            sqlInsert = sqlInsert + "(" +
                                    " CODICEFISCALE ," +
                                    " ANNO ," +
                                    " TIPOPENSIONE ," +
                                    " FLAGMODELLO ," +
                                    " FLAGINDENNITA ," +
                                    " FLAGASSEGNO ," +
                                    " CONTROCODICE ," +
                                    " PROGRESSIVO ," +
                                    " TIPODICHIARANTE," +
                                    " SOGGPRESCODICEFISCALE, " +
                                    " SOGGPRESCOGNOME, " +
                                    " SOGGPRESNOME, " +
                                    " SOGGPRESTIPO, " +
                                    " SOGGPRESDESCRIZIONETIPO, " +
                                    " SOGGACQCODICEFISCALE " +
                                    " )";

            sqlInsert = sqlInsert + " VALUES (";
            sqlInsert = sqlInsert + "'" + TestoSql(Stringone.CodiceFiscale) + "'," +
            Stringone.AnnoEmissione + "," +
            Stringone.TipoPensione + "," +
            Stringone.FlagModello + "," +
            Stringone.Flagindennita + "," +
            Stringone.AssegnoSociale + "," +
             "'" + TestoSql(Stringone.Controcodice) + "'," +
             Progressivo + "," +
             "'" + TestoSql(AnagraficaModello.TipoDichiarante) + "'" + "," +
             "'" + TestoSql(AnagraficaModello.SoggettoPresentazione.CodiceFiscale) + "', " +
             "'" + Controlli.TogliApici(AnagraficaModello.SoggettoPresentazione.Cognome) + "', " +
             "'" + Controlli.TogliApici(AnagraficaModello.SoggettoPresentazione.Nome) + "', " +
             "'" + TestoSql(AnagraficaModello.SoggettoPresentazione.Tipo) + "', " +
             "'" + TestoSql(AnagraficaModello.SoggettoPresentazione.DescrizioneTipo) + "', ";

            // With no acquirer tax code an empty string literal is stored instead of NULL, which
            // keeps the column list and the VALUES list the same length.
            if (!string.IsNullOrEmpty(AnagraficaModello.SoggettoAcquisitore.CodiceFiscale))
                sqlInsert = sqlInsert + "'" + TestoSql(AnagraficaModello.SoggettoAcquisitore.CodiceFiscale) + "' ";
            else
                sqlInsert += "'' ";

            sqlInsert += " )";
            return sqlInsert;
        }

        /// <summary>
        /// Writes an ICLAV declaration: it works out the progressive, clears every table that may
        /// hold rows for it, then inserts anagrafica, the model rows, the work activities with
        /// their periods for both years, and finally the DICHIARAZIONE row. It returns the
        /// progressive in the result, with Codice -1 and the message when a SqlCeException occurs.
        /// </summary>
        public EsitoInserimentoDichiarazione InserisciDichiarazioneICLAV(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO Tipoaccesso, Stringone Stringone, ucAnagrafica AnagraficaModelloIclav, ucICLAV ModelloIclav)
        {

            EsitoInserimentoDichiarazione esitoIns = new EsitoInserimentoDichiarazione();

            TransactionOptions transactionOptions = new TransactionOptions();
            // RepeatableRead and RequiresNew give the MAX readings and the writes one transaction
            // of their own, separate from any transaction the caller has.
            transactionOptions.IsolationLevel = System.Transactions.IsolationLevel.RepeatableRead;
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, transactionOptions))
            {
                SqlCeConnection conn = new SqlCeConnection(ConnectionString);
                SqlCeCommand cmd = new SqlCeCommand()
                  {
                      Connection = conn
                  };
                conn.Open();

                // The progressive stays at long.MinValue if Tipoaccesso is neither INSERIMENTO nor
                // MODIFICA, and the statements then run with that value.
                long progressivo = long.MinValue;

                // These lookups are outside the try, so a failure here leaves the method as an
                // exception instead of being turned into Codice -1.
                if (Tipoaccesso == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO)
                {
                    progressivo = getMaxProgressivo(Stringone, conn, cmd);
                }
                if (Tipoaccesso == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA)
                {
                    progressivo = (long)getProgressivo(Stringone, conn, cmd);
                }

                // The progressive goes into the result before any write, so the caller gets it
                // even when a later statement fails.
                esitoIns.Progressivo = progressivo;

                TabAnagrafica sqlAnag = new TabAnagrafica();
                TabICLAV sqlIclav = new TabICLAV();

                try
                {

                    // Deleting first turns MODIFICA into a full rewrite; for INSERIMENTO the new
                    // progressive has no rows yet and the deletes change nothing.
                    cmd.CommandText = GetSqlDeleteDichiarazione(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteAnagrafica(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteICLAV(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteAttivitaICLAV(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeletePERIODI(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteStati(Stringone, progressivo);
                    cmd.ExecuteNonQuery();



                    // Inserts start only after every delete, so rows written now cannot be removed
                    // by a delete of the same progressive.
                    cmd.CommandText = sqlAnag.GetSqlInsertAnagrafica(AnagraficaModelloIclav, progressivo);
                    cmd.ExecuteNonQuery();

                    // The ICLAV builder returns two statements, and both run here in order.
                    string[] sqlIclavInsert = sqlIclav.GetSqlInsertModelloICLAV(ModelloIclav, AnagraficaModelloIclav, progressivo);

                    cmd.CommandText = sqlIclavInsert[0];
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = sqlIclavInsert[1];
                    cmd.ExecuteNonQuery();

                    // The previous year uses the older form type with FLAG_ANNO_PRECEDENTE (1) and
                    // the current year uses the 2014 form with FLAG_ANNO_CORRENTE (0); both draw
                    // their CODPERIODO codes from the same PERIODI counter, so the current year's
                    // codes follow the previous year's.
                    InserisciAttivitaIclavPeriodi(Stringone, progressivo, FLAG_ANNO_PRECEDENTE, ModelloIclav.AnnoPrecedente, ref conn, ref cmd);
                    InserisciAttivitaIclavPeriodi2012(Stringone, progressivo, FLAG_ANNO_CORRENTE, ModelloIclav.AnnoCorrente, ref conn, ref cmd);

                    // The DICHIARAZIONE row is written last, after all of its child rows are in
                    // place.
                    cmd.CommandText = GetSqlInsertDichiarazione(Stringone, AnagraficaModelloIclav, progressivo);
                    cmd.ExecuteNonQuery();

                    // Complete is reached only when every statement has succeeded; leaving the
                    // using block without it rolls back everything written above.
                    transactionScope.Complete();

                }
                catch (SqlCeException ex)
                {
                    // Disposing the scope without Complete discards the transaction; the using
                    // block disposes it again on exit.
                    transactionScope.Dispose();
                    esitoIns.Codice = -1;
                    esitoIns.Descrizione = ex.Message;
                    ScriviLogErrore(Stringone, ex);
                }

            }

            return esitoIns;


        }

        /// <summary>
        /// Removes the unpackaged ICLAV declaration that matches the Stringone together with its
        /// model, activity, period and state rows; the anagrafica row is kept while another
        /// declaration still uses the same tax code and progressive.
        /// </summary>
        public Esito DeleteIclav(Stringone Stringone)
        {
            Esito esito = new Esito();
            TransactionOptions transactionOptions = new TransactionOptions();
            transactionOptions.IsolationLevel = System.Transactions.IsolationLevel.RepeatableRead;
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, transactionOptions))
            {
                SqlCeConnection Connection = new SqlCeConnection(ConnectionString);
                SqlCeCommand cmd = new SqlCeCommand()
                {
                    Connection = Connection
                };
                Connection.Open();
                long progressivo = long.MinValue;

                try
                {
                    // The progressive is looked up inside the try, but a missing row makes
                    // getProgressivo throw an exception that is not a SqlCeException, and this
                    // catch does not handle it.
                    progressivo = getProgressivo(Stringone, Connection, cmd);

                    // The DICHIARAZIONE row has to go before the count, otherwise the count would
                    // include it and the anagrafica would never be deleted.
                    cmd.CommandText = GetSqlDeleteDichiarazione(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    // The count covers every year and model with this tax code and progressive, so
                    // one anagrafica row can serve several declarations.
                    int dichiarazioni = GetDichiarazioniCountForCodiceFiscale(Stringone, progressivo, Connection, cmd);

                    if (dichiarazioni == 0)
                    {
                        cmd.CommandText = GetSqlDeleteAnagrafica(Stringone, progressivo);
                        cmd.ExecuteNonQuery();
                    }

                    cmd.CommandText = GetSqlDeleteICLAV(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteAttivitaICLAV(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeletePERIODI(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteStati(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    transactionScope.Complete();

                }
                catch (SqlCeException ex)
                {
                    transactionScope.Dispose();
                    esito.Codice = -1;
                    esito.Descrizione = ex.Message;
                    ScriviLogErrore(Stringone, ex);
                }

            }

            return esito;


        }

        #endregion


        #region InserisciDichiarazioneICRIC

        /// <summary>
        /// Runs the ICRIC write on its own connection and SqlCeTransaction; the overload that takes
        /// the connection does the work, and this wrapper commits or rolls back depending on the
        /// Codice it gets back.
        /// </summary>
        public EsitoInserimentoDichiarazione InserisciDichiarazioneICRIC(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO Tipoaccesso, Stringone Stringone, ucAnagrafica AnagraficaModello, ucICRIC ModelloIcric)
        {
            EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();

            try
            {
                using (SqlCeConnection Connection = new SqlCeConnection(ConnectionString))
                {

                    Connection.Open();

                    // An explicit SqlCeTransaction is used here instead of a TransactionScope, and
                    // it is passed down so that every command in the overload joins it.
                    SqlCeTransaction ts = Connection.BeginTransaction();

                    long progressivo = 0;

                    // progressivo is passed by reference so the caller also gets the declaration
                    // number the overload chose; this wrapper does not use it further.
                    esito = InserisciDichiarazioneICRIC(Connection, ts, Tipoaccesso, Stringone, ref progressivo, AnagraficaModello, ModelloIcric);

                   
                    // The overload catches SqlCeException itself and reports it only through
                    // Codice -1, so this check is the only way a failed write gets rolled back.
                    if (esito.Codice != -1)
                        ts.Commit();
                    else
                        ts.Rollback();
                }
            }
            catch (SqlCeException ex)
            {
                // Reached by SqlCeExceptions thrown outside the overload's own try, such as when
                // opening the connection or committing.
                esito.Codice = -1;
                esito.Descrizione = ex.Message;
                ScriviLogErrore(Stringone, ex);
            }
            return esito;
        }

        /// <summary>
        /// Writes an ICRICF declaration: it first stores the base ICRIC part through the shared
        /// overload, then in the same transaction replaces the legal representatives, the institute
        /// for the current school year, the attendance data and the five course groups, and commits
        /// only when all of them succeed.
        /// </summary>
        public EsitoInserimentoDichiarazione InserisciDichiarazioneICRICF(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO Tipoaccesso, Stringone Stringone, ucAnagrafica AnagraficaModello, ucICRICF ModelloIcric)
        {
            EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();

            try
            {
                using (SqlCeConnection Connection = new SqlCeConnection(ConnectionString))
                {

                    Connection.Open();

                    SqlCeTransaction ts = Connection.BeginTransaction();

                    long progressivo = 0;

                    try
                    {

                        // The base part gets only DatiModelloBase; the progressive it sets by
                        // reference keys every ICRICF table below.
                        esito = InserisciDichiarazioneICRIC(Connection, ts, Tipoaccesso, Stringone, ref progressivo, AnagraficaModello, ModelloIcric.DatiModelloBase);

                        // When the base part reports -1 none of the ICRICF rows are written and
                        // the transaction is neither committed nor rolled back here.
                        if (esito.Codice != -1)
                        {
                            SqlCeCommand Command = new SqlCeCommand()
                            {
                                Connection = Connection,
                                Transaction = ts
                            };

                            // These tables are cleared for the progressive before any insert,
                            // following the same delete-then-rewrite rule as the base part; STATI
                            // is cleared again here after the base part has already done so.
                            Command.CommandText = GetSqlDeleteRappresentantiLegali(Stringone, progressivo);
                            Command.ExecuteNonQuery();

                            Command.CommandText = GetSqlDeleteFrequenzaDidattica(Stringone, progressivo);
                            Command.ExecuteNonQuery();

                            Command.CommandText = GetSqlDeleteIstitutiFormazione(Stringone, progressivo);
                            Command.ExecuteNonQuery();

                            Command.CommandText = GetSqlDeleteCorsi(Stringone, progressivo);
                            Command.ExecuteNonQuery();

                            Command.CommandText = GetSqlDeletePeriodiCorsi(Stringone, progressivo);
                            Command.ExecuteNonQuery();

                            Command.CommandText = GetSqlDeleteStati(Stringone, progressivo);
                            Command.ExecuteNonQuery();


                            // The representatives row is written before the institutes because it
                            // depends only on the progressive.
                            Command.CommandText = GetSqlInsertRappresentantiLegali(Stringone, progressivo, ModelloIcric.DatiRappresentanteLegale);
                            Command.ExecuteNonQuery();

                            Command.Parameters.Clear();

                            // The institute code is a table-wide counter, taken after the deletes
                            // above and before the institute row is inserted.
                            long ProgIstituto = getMaxProgIstituto(Connection, Command);

                            Command.CommandText = GetSqlInsertIstitutoFormazione(Stringone, progressivo, ProgIstituto, ModelloIcric.IstitutoClasseAnnoInCorso);
                            Command.ExecuteNonQuery();

                            // The chosen code is written back into the form object because
                            // GetSqlInsertFrequenzaDidattica reads it from there; changing this
                            // order would store a stale institute code in FrequenzaDidattica.
                            ModelloIcric.IstitutoClasseAnnoInCorso.Progressivo = ProgIstituto;

                            // Attendance is inserted after the current-year institute row so that
                            // its ProgIstitutoAnnoInCorso points to an existing institute.
                            Command.CommandText = GetSqlInsertFrequenzaDidattica(Stringone, progressivo, ModelloIcric);
                            Command.ExecuteNonQuery();

                            // Each group is skipped inside InserisciCorsoICRIC when its attendance
                            // flag is off; all five share Command, so they run in the same
                            // transaction.
                            InserisciCorsoICRIC(Command, Stringone, progressivo, ModelloIcric.DatiCorsoAsilo);

                            InserisciCorsoICRIC(Command, Stringone, progressivo, ModelloIcric.DatiCentroAmbulatoriale);

                            InserisciCorsoICRIC(Command, Stringone, progressivo, ModelloIcric.DatiCentroDiFormazione);

                            InserisciCorsoICRIC(Command, Stringone, progressivo, ModelloIcric.DatiScuolaSecondoGrado);

                            InserisciCorsoICRIC(Command, Stringone, progressivo, ModelloIcric.DatiScuolaInfanzia);

                            // The commit covers both the base part and the ICRICF rows, which are
                            // therefore saved together or not at all.
                            ts.Commit();
                        }

                    }
                    catch (SqlCeException ex)
                    {
                        esito.Codice = -1;
                        esito.Descrizione = ex.Message;
                        ScriviLogErrore(Stringone, ex);
                        // A rollback that fails is swallowed so that the error already logged
                        // stays the one reported.
                        try
                        {
                            ts.Rollback();
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches any other exception, including a failure to open the connection or a
                // missing row in getProgressivo, and reports it as -1 with its message.
                esito.Codice = -1;
                esito.Descrizione = ex.Message;
                ScriviLogErrore(Stringone, ex);
            }
            return esito;
        }

        /// <summary>
        /// For one course group, inserts each course as a new institute row, a new course row
        /// pointing to that institute, and one PeriodiCorso row for every attendance period; it
        /// uses the caller's Command, so it joins the caller's transaction.
        /// </summary>
        public void InserisciCorsoICRIC(SqlCeCommand Command, Stringone Stringone, long progressivoDichiarazione, ucInfoCorso infoCorso)
        {
            // A group whose attendance flag is off writes nothing.
            if (!infoCorso.FlagFrequenza)
                return;
            

            // Empty slots in ElencoCorsi are skipped, so the list may have holes.
            foreach (Object o in infoCorso.ElencoCorsi)
            {
                if (o == null)
                    continue;

                ucDatiCorso datiCorso = (ucDatiCorso)o;

                // Each course gets its own institute code even when two courses name the same
                // structure; the code is stored in the form object and used by the course and
                // period rows below.
                datiCorso.ProgressivoIstituto = getMaxProgIstituto(Command.Connection, Command);
                Command.CommandText = GetSqlInsertIstitutoFormazione(Stringone, progressivoDichiarazione, datiCorso.ProgressivoIstituto, datiCorso.DatiStruttura);
                Command.ExecuteNonQuery();

                // Drawn after the institute insert and before the course insert, so every course
                // in every group gets a different ProgCorso.
                datiCorso.ProgressivoCorso = getMaxProgCorso(Command.Connection, Command);
                Command.CommandText = GetSqlInsertCorso(Stringone, progressivoDichiarazione, datiCorso);
                Command.ExecuteNonQuery();
                
                // Entries with a null value are skipped; each period needs both DataDal and DataAl
                // set, because .Value on an empty nullable date throws.
                foreach (DictionaryEntry DE in datiCorso.PeriodiFrequenza)
                {
                    if (DE.Equals(null))
                        continue;
                    if (DE.Value == null)
                        continue;

                    // Every period row carries both the course code and the institute code, which
                    // links it to the rows inserted just above.
                    ucPeriodo periodo = (ucPeriodo)DE.Value;
                    Command.CommandText = GetSqlInsertPeriodoCorso(Stringone, progressivoDichiarazione, datiCorso.ProgressivoCorso, datiCorso.ProgressivoIstituto,
                        periodo.DataDal.Value, periodo.DataAl.Value);
                    Command.ExecuteNonQuery();
                }
            }
            
        }

        /// <summary>
        /// The delete builders for the ICRICF tables all key on the full Stringone text and the
        /// declaration progressive, filled into the placeholders by string replacement.
        /// </summary>
        public string GetSqlDeleteRappresentantiLegali(Stringone Stringone, long ProgDichiarazione)
        {
            string result = @"DELETE FROM RappresentantiLegali 
                    WHERE Stringone='@Stringone' AND ProgDichiarazione=@ProgDichiarazione";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            return result;
        }

        public string GetSqlDeleteFrequenzaDidattica(Stringone Stringone, long ProgDichiarazione)
        {
            string result = @"DELETE FROM FrequenzaDidattica 
                    WHERE Stringone='@Stringone' AND ProgDichiarazione=@ProgDichiarazione";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            return result;
        }

        public string GetSqlDeleteIstitutiFormazione(Stringone Stringone, long ProgDichiarazione)
        {
            string result = @"DELETE FROM IstitutiFormazione 
                    WHERE Stringone='@Stringone' AND ProgDichiarazione=@ProgDichiarazione";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            return result;
        }

        public string GetSqlDeleteCorsi(Stringone Stringone, long ProgDichiarazione)
        {
            string result = @"DELETE FROM Corsi 
                    WHERE Stringone='@Stringone' AND ProgDichiarazione=@ProgDichiarazione";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            return result;
        }

        public string GetSqlDeletePeriodiCorsi(Stringone Stringone, long ProgDichiarazione)
        {
            string result = @"DELETE FROM PeriodiCorso 
                    WHERE Stringone='@Stringone' AND ProgDichiarazione=@ProgDichiarazione";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            return result;
        }

        /// <summary>
        /// Builds the Corsi INSERT by replacing named placeholders in a text template; quoted
        /// placeholders hold text and unquoted ones numbers, so a new column has to follow the same
        /// quoting in the template.
        /// </summary>
        public string GetSqlInsertCorso(Stringone Stringone, long ProgDichiarazione, ucDatiCorso datiCorso)
        {
            string result = @"INSERT INTO Corsi (
	            Stringone, 
	            ProgDichiarazione,
              ProgCorso,
              ProgIstituto,
              TipoCorso,
              TitoloCorso,
              ScopoCorso,
              TipoFrequenza,
              GiorniFrequenza     
              ) VALUES (
	            '@Stringone', 
	            @ProgDichiarazione,
              @ProgCorso,
              @ProgIstituto,
              @TipoCorso,
              '@TitoloCorso',
              '@ScopoCorso',
              @TipoFrequenza,
              @GiorniFrequenza    
              )
          ";
            // Replace changes every occurrence of a name, so a new placeholder must not contain an
            // existing one (for example @ProgCorso inside @ProgCorsoX), or the shorter one would
            // damage it.
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            result = result.Replace("@ProgCorso", datiCorso.ProgressivoCorso.ToString());
            result = result.Replace("@ProgIstituto", datiCorso.ProgressivoIstituto.ToString());
            result = result.Replace("@TipoCorso", datiCorso.TipoCorso.ToString());
            result = result.Replace("@TitoloCorso", Controlli.TogliApici(datiCorso.TitoloCorso.ToString()));
            result = result.Replace("@ScopoCorso", Controlli.TogliApici(datiCorso.ScopoCorso.ToString()));
            result = result.Replace("@TipoFrequenza", datiCorso.TipoFrequenza.ToString());
            result = result.Replace("@GiorniFrequenza", datiCorso.GiorniFrequenza.ToString());
            return result;
        }

        /// <summary>
        /// Builds one PeriodiCorso row; both dates are written as yyyyMMdd text converted with
        /// style 120, so a period from 5 March to 30 June of a given year becomes '20xx0305' and
        /// '20xx0630'.
        /// </summary>
        public string GetSqlInsertPeriodoCorso(Stringone Stringone, long ProgDichiarazione, long ProgCorso, long ProgIstituto, DateTime DataDal, DateTime DataAl)
        {
            string result = @"INSERT INTO PeriodiCorso (
	            Stringone, 
	            ProgDichiarazione,
              ProgCorso,
              ProgIstituto,
              DataDal,
              DataAl       
              ) VALUES (
	            '@Stringone', 
	            @ProgDichiarazione,
              @ProgCorso,
              @ProgIstituto,
 	            CONVERT(nvarchar,'@DataDal', 120),
	            CONVERT(nvarchar,'@DataAl', 120)
              )
          ";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            result = result.Replace("@ProgCorso", ProgCorso.ToString());
            result = result.Replace("@ProgIstituto", ProgIstituto.ToString());
            // The yyyyMMdd format has no separators, so the text is the same under any culture
            // setting.
            result = result.Replace("@DataDal", DataDal.ToString("yyyyMMdd"));
            result = result.Replace("@DataAl", DataAl.ToString("yyyyMMdd"));

            return result;
        }

        /// <summary>
        /// Builds the FrequenzaDidattica row from the ICRICF form: school-attendance flags, the
        /// year and class when compulsory schooling started, and the institute and class for the
        /// current year.
        /// </summary>
        public string GetSqlInsertFrequenzaDidattica(Stringone Stringone, long ProgDichiarazione, ucICRICF r)
        {
            string result = @"INSERT INTO FrequenzaDidattica (
	            Stringone, 
	            ProgDichiarazione,
              FlagIstruzioneObbligatoria,
              FlagFrequenzaCorsi,
              AnnoInizioIstruzioneObbligatoria,
              ClasseInizioIstruzioneObbligatoria,
              ProgIstitutoAnnoInCorso,
              ClasseAnnoInCorso,
              AllegatoCertificatoInterruzione        
              ) VALUES (
	            '@Stringone', 
	            @ProgDichiarazione,
              @FlagIstruzioneObbligatoria,
              @FlagFrequenzaCorsi,
              @AnnoInizioIstruzioneObbligatoria,
              @ClasseInizioIstruzioneObbligatoria,
              @ProgIstitutoAnnoInCorso,
              @ClasseAnnoInCorso,
              '@AllegatoCertificatoInterruzione'    
              )
          ";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            result = result.Replace("@FlagIstruzioneObbligatoria", r.FlagIstruzioneObbligatoria.ToString());
            // FlagFrequenzaCorsi is cast to int so its number is stored rather than its name.
            result = result.Replace("@FlagFrequenzaCorsi", ((int)r.FlagFrequenzaCorsi).ToString());
            result = result.Replace("@AnnoInizioIstruzioneObbligatoria", r.AnnoInizioIstruzioneObbligatoria.ToString());
            result = result.Replace("@ClasseInizioIstruzioneObbligatoria", r.ClasseInizioIstruzioneObbligatoria.ToString());
            // Reads the code that InserisciDichiarazioneICRICF stores in the form just before
            // building this statement; before that the property holds whatever the form had.
            result = result.Replace("@ProgIstitutoAnnoInCorso", r.IstitutoClasseAnnoInCorso.Progressivo.ToString());
            result = result.Replace("@ClasseAnnoInCorso", r.ClasseAnnoInCorso.ToString());
            // The attachment column always gets an empty string literal.
            result = result.Replace("@AllegatoCertificatoInterruzione", "");
            
            return result;
        }

        /// <summary>
        /// Builds an IstitutiFormazione row for one school or training structure: name, type, tax
        /// code, legal seat, address and contacts, keyed by Stringone, declaration progressive and
        /// the table-wide ProgIstituto.
        /// </summary>
        public string GetSqlInsertIstitutoFormazione(Stringone Stringone, long ProgDichiarazione, long ProgIstituto, ucStrutturaDidattica s)
        {
            string result = @"INSERT INTO IstitutiFormazione (
                Stringone, 
                ProgDichiarazione,
                ProgIstituto,				
                Denominazione,
                TipoStruttura,
                FlagCF_PIVA,
                CodiceFiscale,
                SedeLegale,
                Provincia,
                Comune,
                Indirizzo,
                Cap,
                TipoRecapito,
                Telefono,
                Fax,
                Email,
                Pec				
              ) VALUES (
                '@Stringone', 
                @ProgDichiarazione,
                @ProgIstituto,
                '@Denominazione',
                @TipoStruttura,
                @FlagCF_PIVA,
                '@CodiceFiscale',
                '@SedeLegale',
                '@Provincia',
                '@Comune',
                '@Indirizzo',
                '@Cap',
                @TipoRecapito,
                '@Telefono',
                '@Fax',
                '@Email',
                '@Pec'				  
              )
          ";
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", ProgDichiarazione.ToString());
            result = result.Replace("@ProgIstituto", ProgIstituto.ToString());
            result = result.Replace("@Denominazione", Controlli.TogliApici(s.Denominazione));
            result = result.Replace("@TipoStruttura", s.TipoStruttura.ToString());
            result = result.Replace("@FlagCF_PIVA", s.IndiceComboCodFisPartitaIva.ToString());
            result = result.Replace("@CodiceFiscale", TestoSql(s.CodiceFiscale));
            result = result.Replace("@SedeLegale", Controlli.TogliApici(s.SedeLegale));
            // Address code 1 stores the domestic province, town, street and postcode; any other
            // code puts the foreign country code, city, street and postcode into the same four
            // columns.
            if (s.DatiSede.CodResidenzaDichiarante.Equals(1))
            {
                result = result.Replace("@Provincia", Controlli.TogliApici(s.DatiSede.Provincia));
                result = result.Replace("@Comune", Controlli.TogliApici(s.DatiSede.Comune));
                result = result.Replace("@Indirizzo", Controlli.TogliApici(s.DatiSede.Indirizzo));
                result = result.Replace("@Cap", TestoSql(s.DatiSede.CAP));
            }
            else
            {
                result = result.Replace("@Provincia", Controlli.TogliApici(s.DatiSede.SiglaStato));
                result = result.Replace("@Comune", Controlli.TogliApici(s.DatiSede.CittaEstero));
                result = result.Replace("@Indirizzo", Controlli.TogliApici(s.DatiSede.IndirizzoEstero));
                result = result.Replace("@Cap", TestoSql(s.DatiSede.CAPEstero));
            }
            // TipoRecapito keeps the address code, and readers need it to know which of the two
            // address sets those four columns hold.
            result = result.Replace("@TipoRecapito", s.DatiSede.CodResidenzaDichiarante.ToString());
            result = result.Replace("@Telefono", TestoSql(s.Contatti.Telefono));
            result = result.Replace("@Pec", TestoSql(s.Contatti.Pec));
            result = result.Replace("@Email", TestoSql(s.Contatti.Email));
            result = result.Replace("@Fax", TestoSql(s.Contatti.Fax));
            return result;
        }

        /// <summary>
        /// Builds the RappresentantiLegali row for the first and second legal representative and
        /// for the appointment decree; text goes through TogliApici or TestoSql, and every date is
        /// sent as yyyyMMdd text with style 120.
        /// </summary>
        public string GetSqlInsertRappresentantiLegali(Stringone Stringone, long Progressivo, ucRappresentanteLegale r)
        {
            string result = @"INSERT INTO RappresentantiLegali (
	            Stringone, 
	            ProgDichiarazione,
	            CodiceFiscaleRL1, 
	            CognomeRL1, 
	            DataNascitaRL1, 
	            NomeRL1, 
	            LuogoNascitaRL1, 
	            ProvinciaNascitaRL1, 
	            StatoNascitaRL1, 
	            TipoResidenzaRL1, 
	            ProvinciaResidenzaRL1,
	            ComuneResidenzaRL1, 
	            IndirizzoResidenzaRL1, 
	            CapResidenzaRL1, 
	            TelefonoRL1, 
	            CellulareRL1, 
	            EmailRL1, 
	            PecRL1, 
	            QualificaRL1, 
	            TipoDocumentoRiconoscimentoRL1, 
	            NumeroDocumentoRiconoscimentoRL1, 
	            EnteDocumentoRiconoscimentoRL1, 
	            DataScadenzaDocumentoRiconoscimentoRL1, 
	            DataRilascioDocumentoRiconoscimentoRL1,
              FlagAssenzaDatiSecondoGenitore,
              CodiceFiscaleRL2, 
	            CognomeRL2, 
	            DataNascitaRL2, 
	            NomeRL2, 
	            LuogoNascitaRL2, 
	            ProvinciaNascitaRL2, 
	            StatoNascitaRL2, 
	            TipoResidenzaRL2, 
	            ProvinciaResidenzaRL2,
	            ComuneResidenzaRL2, 
	            IndirizzoResidenzaRL2, 
	            CapResidenzaRL2, 
	            TelefonoRL2, 
	            CellulareRL2, 
	            EmailRL2, 
	            PecRL2, 
	            TipoDocumentoRiconoscimentoRL2, 
	            NumeroDocumentoRiconoscimentoRL2, 
	            EnteDocumentoRiconoscimentoRL2, 
	            DataScadenzaDocumentoRiconoscimentoRL2, 
	            DataRilascioDocumentoRiconoscimentoRL2,
              FlagStessaResidenzaRL2, FlagIndirizzoComunicazioniRL2,
              LuogoDecreto, NumeroDecreto, SezioneDecreto, DataDecreto, DataDecorrenzaDecretoDal, DataDecorrenzaDecretoAl,
              AllegatoDRRL1,
              AllegatoDRRL2
             ) VALUES (
	            '@Stringone', 
	            @ProgDichiarazione,
	            '@CodiceFiscaleRL1',
	            '@CognomeRL1',
	            CONVERT(nvarchar,'@DataNascitaRL1', 120),
	            '@NomeRL1',
	            '@LuogoNascitaRL1',
	            '@ProvinciaNascitaRL1',
	            '@StatoNascitaRL1',
	            @TipoResidenzaRL1,
	            '@ProvinciaResidenzaRL1',
	            '@ComuneResidenzaRL1',
	            '@IndirizzoResidenzaRL1',
	            '@CapResidenzaRL1',
	            '@TelefonoRL1',
	            '@CellulareRL1',
	            '@EmailRL1',
	            '@PecRL1',
	            @QualificaRL1,
	            @TipoDocumentoRiconoscimentoRL1,
	            '@NumeroDocumentoRiconoscimentoRL1',
	            '@EnteDocumentoRiconoscimentoRL1',
	            CONVERT(nvarchar,'@DataScadenzaDocumentoRiconoscimentoRL1', 120),
	            CONVERT(nvarchar,'@DataRilascioDocumentoRiconoscimentoRL1', 120),
              '@FlagAssenzaDatiSecondoGenitore',
	            '@CodiceFiscaleRL2',
	            '@CognomeRL2',
	            CONVERT(nvarchar,'@DataNascitaRL2', 120),
	            '@NomeRL2',
	            '@LuogoNascitaRL2',
	            '@ProvinciaNascitaRL2',
	            '@StatoNascitaRL2',
	            @TipoResidenzaRL2,
	            '@ProvinciaResidenzaRL2',
	            '@ComuneResidenzaRL2',
	            '@IndirizzoResidenzaRL2',
	            '@CapResidenzaRL2',
	            '@TelefonoRL2',
	            '@CellulareRL2',
	            '@EmailRL2',
	            '@PecRL2',
	            @TipoDocumentoRiconoscimentoRL2,
	            '@NumeroDocumentoRiconoscimentoRL2',
	            '@EnteDocumentoRiconoscimentoRL2',
	            CONVERT(nvarchar,'@DataScadenzaDocumentoRiconoscimentoRL2', 120),
	            CONVERT(nvarchar,'@DataRilascioDocumentoRiconoscimentoRL2', 120),
               @FlagStessaResidenzaRL2, 
               @FlagIndirizzoComunicazioniRL2, 
              '@LuogoDecreto',
              '@NumeroDecreto', 
              '@SezioneDecreto', 
              CONVERT(nvarchar,'@DataDecreto', 120),
              CONVERT(nvarchar,'@DataDecorrenzaDecretoDal', 120),
              @DataDecorrenzaDecretoAl,
              '@AllegatoDRRL1',
              '@AllegatoDRRL2'
            )";
            // Each Replace runs on the text produced by the previous one, so a value filled in
            // earlier that happened to contain a later placeholder name would be changed as well.
            result = result.Replace("@Stringone", Controlli.TogliApici(Stringone.StringoneIntero));
            result = result.Replace("@ProgDichiarazione", Progressivo.ToString());

            result = result.Replace("@CodiceFiscaleRL1", TestoSql(r.DatiAnagraficiRL1.CodiceFiscale));
            result = result.Replace("@CognomeRL1", Controlli.TogliApici(r.DatiAnagraficiRL1.Cognome));
            // DataNascita is used with ToString(format) directly, so a date is expected to be
            // present here, unlike the nullable period dates elsewhere.
            result = result.Replace("@DataNascitaRL1",r.DatiAnagraficiRL1.DataNascita.ToString("yyyyMMdd"));
            result = result.Replace("@NomeRL1", Controlli.TogliApici(r.DatiAnagraficiRL1.Nome));
            result = result.Replace("@LuogoNascitaRL1", Controlli.TogliApici(r.DatiAnagraficiRL1.LuogoNascita));
            result = result.Replace("@ProvinciaNascitaRL1", Controlli.TogliApici(r.DatiAnagraficiRL1.ProvinciaNascita));
            result = result.Replace("@StatoNascitaRL1", Controlli.TogliApici(r.DatiAnagraficiRL1.StatoNascita));
            // As for institutes, the code decides whether the domestic or the foreign address
            // fields fill the four residence columns, and it is stored so the choice can be read
            // back; representative 2 follows the same rule below.
            result = result.Replace("@TipoResidenzaRL1", r.DatiResidenzaRL1.CodResidenzaDichiarante.ToString());
            if (r.DatiResidenzaRL1.CodResidenzaDichiarante.Equals(1))
            {
                result = result.Replace("@ComuneResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.Comune));
                result = result.Replace("@CapResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.CAP));
                result = result.Replace("@ProvinciaResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.Provincia));
                result = result.Replace("@IndirizzoResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.Indirizzo));
            }
            else
            {
                result = result.Replace("@ComuneResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.CittaEstero));
                result = result.Replace("@CapResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.CAPEstero));
                result = result.Replace("@ProvinciaResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.SiglaStato));
                result = result.Replace("@IndirizzoResidenzaRL1", Controlli.TogliApici(r.DatiResidenzaRL1.IndirizzoEstero));
            }
            result = result.Replace("@TelefonoRL1", Controlli.TogliApici(r.ContattiRL1.Telefono));
            result = result.Replace("@CellulareRL1", Controlli.TogliApici(r.ContattiRL1.Cellulare));
            result = result.Replace("@EmailRL1", Controlli.TogliApici(r.ContattiRL1.Email));
            result = result.Replace("@PecRL1", Controlli.TogliApici(r.ContattiRL1.Pec));
            result = result.Replace("@QualificaRL1", r.QualificaRL1.ToString());
            result = result.Replace("@TipoDocumentoRiconoscimentoRL1", r.DocumentoRiconoscimentoRL1.TipoDocumento.ToString());
            result = result.Replace("@NumeroDocumentoRiconoscimentoRL1", Controlli.TogliApici(r.DocumentoRiconoscimentoRL1.NumeroDocumento));
            result = result.Replace("@EnteDocumentoRiconoscimentoRL1", Controlli.TogliApici(r.DocumentoRiconoscimentoRL1.EnteRilascio));
            result = result.Replace("@DataScadenzaDocumentoRiconoscimentoRL1", r.DocumentoRiconoscimentoRL1.DataScadenza.ToString("yyyyMMdd"));
            result = result.Replace("@DataRilascioDocumentoRiconoscimentoRL1",r.DocumentoRiconoscimentoRL1.DataRilascio.ToString("yyyyMMdd"));
          result = result.Replace("@FlagAssenzaDatiSecondoGenitore", r.FlagAssenzaDatiSecondoGenitore.ToString());
          result = result.Replace("@CodiceFiscaleRL2", TestoSql(r.DatiAnagraficiRL2.CodiceFiscale));
          result = result.Replace("@CognomeRL2", Controlli.TogliApici(r.DatiAnagraficiRL2.Cognome));
            result = result.Replace("@DataNascitaRL2", r.DatiAnagraficiRL2.DataNascita.ToString("yyyyMMdd"));
            result = result.Replace("@NomeRL2", Controlli.TogliApici(r.DatiAnagraficiRL2.Nome));
            result = result.Replace("@LuogoNascitaRL2", Controlli.TogliApici(r.DatiAnagraficiRL2.LuogoNascita));
            result = result.Replace("@ProvinciaNascitaRL2", Controlli.TogliApici(r.DatiAnagraficiRL2.ProvinciaNascita));
            result = result.Replace("@StatoNascitaRL2", Controlli.TogliApici(r.DatiAnagraficiRL2.StatoNascita));
            result = result.Replace("@TipoResidenzaRL2", r.DatiResidenzaRL2.CodResidenzaDichiarante.ToString());
            if (r.DatiResidenzaRL2.CodResidenzaDichiarante.Equals(1))
            {
                result = result.Replace("@ComuneResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.Comune));
                result = result.Replace("@CapResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.CAP));
                result = result.Replace("@ProvinciaResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.Provincia));
                result = result.Replace("@IndirizzoResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.Indirizzo));
            }
            else
            {
                result = result.Replace("@ComuneResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.CittaEstero));
                result = result.Replace("@CapResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.CAPEstero));
                result = result.Replace("@ProvinciaResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.SiglaStato));
                result = result.Replace("@IndirizzoResidenzaRL2", Controlli.TogliApici(r.DatiResidenzaRL2.IndirizzoEstero));
            }
            result = result.Replace("@TelefonoRL2", Controlli.TogliApici(r.ContattiRL2.Telefono));
            result = result.Replace("@CellulareRL2", Controlli.TogliApici(r.ContattiRL2.Cellulare));
            result = result.Replace("@EmailRL2", Controlli.TogliApici(r.ContattiRL2.Email));
            result = result.Replace("@PecRL2", Controlli.TogliApici(r.ContattiRL2.Pec));
            result = result.Replace("@TipoDocumentoRiconoscimentoRL2", r.DocumentoRiconoscimentoRL2.TipoDocumento.ToString());
            result = result.Replace("@NumeroDocumentoRiconoscimentoRL2", Controlli.TogliApici(r.DocumentoRiconoscimentoRL2.NumeroDocumento));
            result = result.Replace("@EnteDocumentoRiconoscimentoRL2", Controlli.TogliApici(r.DocumentoRiconoscimentoRL2.EnteRilascio));
            result = result.Replace("@DataScadenzaDocumentoRiconoscimentoRL2", r.DocumentoRiconoscimentoRL2.DataScadenza.ToString("yyyyMMdd"));
            result = result.Replace("@DataRilascioDocumentoRiconoscimentoRL2",r.DocumentoRiconoscimentoRL2.DataRilascio.ToString("yyyyMMdd"));
            result = result.Replace("@FlagStessaResidenzaRL2", r.FlagStessaResidenzaRL2.ToString());
            result = result.Replace("@FlagIndirizzoComunicazioniRL2", r.FlagIndirizzoComunicazioniRL2.ToString());
            result = result.Replace("@LuogoDecreto", Controlli.TogliApici(r.DatiDecretoNomina.LuogoDecreto.ToString()));
            result = result.Replace("@NumeroDecreto", Controlli.TogliApici(r.DatiDecretoNomina.NumeroDecreto.ToString()));
            result = result.Replace("@SezioneDecreto", Controlli.TogliApici(r.DatiDecretoNomina.SezioneDecreto.ToString()));
            result = result.Replace("@DataDecreto", r.DatiDecretoNomina.DataDecreto.ToString("yyyyMMdd"));
            result = result.Replace("@DataDecorrenzaDecretoDal", r.DatiDecretoNomina.DataDecorrenzaDal.ToString("yyyyMMdd"));
            // The end date of the decree is optional: its placeholder is unquoted in the template,
            // so the code can put either a full CONVERT expression or a bare NULL there.
            if (r.DatiDecretoNomina.FlagDataDecorrenzaAl)
            {
                result = result.Replace("@DataDecorrenzaDecretoAl", "CONVERT(nvarchar,'" + r.DatiDecretoNomina.DataDecorrenzaAl.ToString("yyyyMMdd") + "', 120)");
            }
            else
            {
                // Without an end date the column gets SQL NULL, not an empty string.
                result = result.Replace("@DataDecorrenzaDecretoAl", "NULL");
            }
            // Both attachment columns always get empty string literals.
            result = result.Replace("@AllegatoDRRL1", "");
            result = result.Replace("@AllegatoDRRL2", "");
            return result;
        }

        /// <summary>
        /// Stores the previous year's ICLAV activities for up to three kinds of work; each activity
        /// writes an AttLav row with its amount and kind (TIPOVOCE 1 self-employed, 2 employed, 3
        /// social cooperatives) and a PERIODI row with its dates, both under a fresh CODPERIODO.
        /// </summary>
        private void InserisciAttivitaIclavPeriodi(Stringone stringone, long progDichiarazione, int flagAnno, ucAnnoICLAV AnnoIclav, ref SqlCeConnection Connection, ref SqlCeCommand Command)
        {
            if (AnnoIclav.HasLavoroAutonomo)
            {
                // The list holds DictionaryEntry items whose Value is the activity; empty values
                // are skipped.
                foreach (Object o in AnnoIclav.Attivita2011Autonomo.ListaImponibiliPeriodi)
                {
                    DictionaryEntry DE = (DictionaryEntry)o;
                    // nPeriodo starts at 0 again for every activity, and each activity has its own
                    // CODPERIODO, so its single PERIODI row has NPERIODO 0.
                    int nPeriodo = 0;
                    ucAttLavICLAV2014 attivita = (ucAttLavICLAV2014)DE.Value;
                    if (attivita == null)
                        continue;

                    // The code is the PERIODI maximum plus one; because the PERIODI insert below
                    // uses it, the next activity gets the next code, so the two inserts must stay
                    // in this order.
                    long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                    string strSqlImponibile = "INSERT INTO AttLav ";
                    strSqlImponibile += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,IMPORTO,TIPOVOCE)";
                    strSqlImponibile += " VALUES (";
                    strSqlImponibile += "'" + TestoSql(stringone.StringoneIntero) + "',";
                    strSqlImponibile += progDichiarazione + ",";
                    strSqlImponibile += flagAnno + ",";
                    strSqlImponibile += codPer + ",";
                    // The amount is sent as text converted to money; a value rendered as 1234,56
                    // becomes '1234.56', so a comma decimal separator does not break the SQL.
                    strSqlImponibile += " CONVERT(money," + "'" + attivita.Importo.ToString().Replace(',', '.') + "'),";
                    // 1 marks the self-employed kind; the other two blocks write 2 and 3.
                    strSqlImponibile += "1)";
                    Command.CommandText = strSqlImponibile;
                    Command.ExecuteNonQuery();

                    //PERIODI

                    Command.CommandText = GetInsertSqlPeriodoICLAV(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, attivita);

                    // This PERIODI row is what raises the maximum, so without it the next activity
                    // would reuse the same CODPERIODO.
                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
            }
            // Same steps for employed work, with TIPOVOCE 2.
            if (AnnoIclav.HasLavoroDipendente)
            {
                foreach (Object o in AnnoIclav.Attivita2011Dipendente.ListaImponibiliPeriodi)
                {
                    DictionaryEntry DE = (DictionaryEntry)o;
                    int nPeriodo = 0;
                    ucAttLavICLAV2014 attivita = (ucAttLavICLAV2014)DE.Value;
                    if (attivita == null)
                        continue;

                    long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                    string strSqlImponibile = "INSERT INTO AttLav ";
                    strSqlImponibile += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,IMPORTO,TIPOVOCE)";
                    strSqlImponibile += " VALUES (";
                    strSqlImponibile += "'" + TestoSql(stringone.StringoneIntero) + "',";
                    strSqlImponibile += progDichiarazione + ",";
                    strSqlImponibile += flagAnno + ",";
                    strSqlImponibile += codPer + ",";
                    strSqlImponibile += " CONVERT(money," + "'" + attivita.Importo.ToString().Replace(',', '.') + "'),";
                    strSqlImponibile += "2)";
                    Command.CommandText = strSqlImponibile;
                    Command.ExecuteNonQuery();

                    //PERIODI

                    Command.CommandText = GetInsertSqlPeriodoICLAV(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, attivita);
                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
            }
            // Same steps for work in social cooperatives, with TIPOVOCE 3.
            if (AnnoIclav.HasLavoroInCooperativeSociali)
            {
                foreach (Object o in AnnoIclav.Attivita2011Legge.ListaImponibiliPeriodi)
                {
                    DictionaryEntry DE = (DictionaryEntry)o;
                    int nPeriodo = 0;
                    ucAttLavICLAV2014 attivita = (ucAttLavICLAV2014)DE.Value;
                    if (attivita == null)
                        continue;

                    long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                    string strSqlImponibile = "INSERT INTO AttLav ";
                    strSqlImponibile += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,IMPORTO,TIPOVOCE)";
                    strSqlImponibile += " VALUES (";
                    strSqlImponibile += "'" + TestoSql(stringone.StringoneIntero) + "',";
                    strSqlImponibile += progDichiarazione + ",";
                    strSqlImponibile += flagAnno + ",";
                    strSqlImponibile += codPer + ",";
                    strSqlImponibile += " CONVERT(money," + "'" + attivita.Importo.ToString().Replace(',', '.') + "'),";
                    strSqlImponibile += "3)";
                    Command.CommandText = strSqlImponibile;
                    Command.ExecuteNonQuery();

                    //PERIODI

                    Command.CommandText = GetInsertSqlPeriodoICLAV(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, attivita);
                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
            }
        }

        /// <summary>
        /// Current-year version of InserisciAttivitaIclavPeriodi for the 2014 form type: the same
        /// three blocks, amounts, TIPOVOCE codes and code sequencing, reading the Attivita2012
        /// lists.
        /// </summary>
        private void InserisciAttivitaIclavPeriodi2012(Stringone stringone, long progDichiarazione, int flagAnno, ucAnnoICLAV2014 AnnoIclav, ref SqlCeConnection Connection, ref SqlCeCommand Command)
        {
            if (AnnoIclav.HasLavoroAutonomo)
            {
                foreach (Object o in AnnoIclav.Attivita2012Autonomo.ListaImponibiliPeriodi)
                {
                    DictionaryEntry DE = (DictionaryEntry)o;
                    int nPeriodo = 0;
                    ucAttLavICLAV2014 attivita = (ucAttLavICLAV2014)DE.Value;
                    if (attivita == null)
                        continue;

                    // The counter is shared with the previous-year rows already written in this
                    // transaction, so current-year codes continue after them.
                    long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                    string strSqlImponibile = "INSERT INTO AttLav ";
                    strSqlImponibile += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,IMPORTO,TIPOVOCE)";
                    strSqlImponibile += " VALUES (";
                    strSqlImponibile += "'" + TestoSql(stringone.StringoneIntero) + "',";
                    strSqlImponibile += progDichiarazione + ",";
                    strSqlImponibile += flagAnno + ",";
                    strSqlImponibile += codPer + ",";
                    strSqlImponibile += " CONVERT(money," + "'" + attivita.Importo.ToString().Replace(',', '.') + "'),";
                    strSqlImponibile += "1)";
                    Command.CommandText = strSqlImponibile;
                    Command.ExecuteNonQuery();

                    //PERIODI

                    Command.CommandText = GetInsertSqlPeriodoICLAV(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, attivita);

                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
            }
            if (AnnoIclav.HasLavoroDipendente)
            {
                foreach (Object o in AnnoIclav.Attivita2012Dipendente.ListaImponibiliPeriodi)
                {
                    DictionaryEntry DE = (DictionaryEntry)o;
                    int nPeriodo = 0;
                    ucAttLavICLAV2014 attivita = (ucAttLavICLAV2014)DE.Value;
                    if (attivita == null)
                        continue;

                    long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                    string strSqlImponibile = "INSERT INTO AttLav ";
                    strSqlImponibile += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,IMPORTO,TIPOVOCE)";
                    strSqlImponibile += " VALUES (";
                    strSqlImponibile += "'" + TestoSql(stringone.StringoneIntero) + "',";
                    strSqlImponibile += progDichiarazione + ",";
                    strSqlImponibile += flagAnno + ",";
                    strSqlImponibile += codPer + ",";
                    strSqlImponibile += " CONVERT(money," + "'" + attivita.Importo.ToString().Replace(',', '.') + "'),";
                    strSqlImponibile += "2)";
                    Command.CommandText = strSqlImponibile;
                    Command.ExecuteNonQuery();

                    //PERIODI

                    Command.CommandText = GetInsertSqlPeriodoICLAV(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, attivita);
                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
            }
            if (AnnoIclav.HasLavoroInCooperativeSociali)
            {
                foreach (Object o in AnnoIclav.Attivita2012Legge.ListaImponibiliPeriodi)
                {
                    DictionaryEntry DE = (DictionaryEntry)o;
                    int nPeriodo = 0;
                    ucAttLavICLAV2014 attivita = (ucAttLavICLAV2014)DE.Value;
                    if (attivita == null)
                        continue;

                    long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                    string strSqlImponibile = "INSERT INTO AttLav ";
                    strSqlImponibile += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,IMPORTO,TIPOVOCE)";
                    strSqlImponibile += " VALUES (";
                    strSqlImponibile += "'" + TestoSql(stringone.StringoneIntero) + "',";
                    strSqlImponibile += progDichiarazione + ",";
                    strSqlImponibile += flagAnno + ",";
                    strSqlImponibile += codPer + ",";
                    strSqlImponibile += " CONVERT(money," + "'" + attivita.Importo.ToString().Replace(',', '.') + "'),";
                    strSqlImponibile += "3)";
                    Command.CommandText = strSqlImponibile;
                    Command.ExecuteNonQuery();

                    //PERIODI

                    Command.CommandText = GetInsertSqlPeriodoICLAV(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, attivita);
                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
            }
        }

        /// <summary>
        /// Builds the single PERIODI row for an ICLAV activity from its nullable DataDal and
        /// DataAl, which must both have a value.
        /// </summary>
        private string GetInsertSqlPeriodoICLAV(Stringone stringone, long progDichiarazione, int flagAnno, long progIdPeriodo, int NPeriodo, ucAttLavICLAV2014 attivita)
        {
            string strSql = "INSERT INTO PERIODI ";
            strSql += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,NPERIODO,DATADAL,DATAAL)";
            strSql += " VALUES (";
            strSql += "'" + TestoSql(stringone.StringoneIntero) + "',";
            strSql += progDichiarazione + ",";
            strSql += flagAnno + ",";
            strSql += progIdPeriodo + ",";
            strSql += NPeriodo + ",";
            // Dates go in as yyyyMMdd text converted with style 120, the same format used by the
            // other period builders.
            strSql += " CONVERT(nvarchar,'" + attivita.DataDal.Value.ToString("yyyyMMdd") + "',120),";
            strSql += " CONVERT(nvarchar,'" + attivita.DataAl.Value.ToString("yyyyMMdd") + "',120))";

            return strSql;
        }

        /// <summary>
        /// Writes the states of stay for one year: one STATI row per state, all sharing the
        /// CODSTATO passed in and told apart by NSTATO, followed by PERIODI rows for that state
        /// under a CODPERIODO of its own.
        /// </summary>
        private void InserisciStatoPeriodi(Stringone stringone, long progDichiarazione, int flagAnno, ucAnnoACCPS AnnoAccPS, long progStato, ref SqlCeConnection Connection, ref SqlCeCommand Command)
        {
            // nStato rises only for states actually written, so skipped empty slots leave no gaps:
            // filled slots 0 and 2 get NSTATO 0 and 1.
            int nStato = 0;

            // The bound Count - 1 with <= covers the whole list, and an empty list writes nothing.
            for (int istato = 0; istato <= AnnoAccPS.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi.Count - 1; istato++)
            {
                ucIstitutoStatoPeriodi istituto = (ucIstitutoStatoPeriodi)AnnoAccPS.ElencoStatiSoggiorno.ListaIstitutiStatiPeriodi[istato];
                if (istituto == null)
                    continue;

                // The state's CODPERIODO is taken before its periods are written; the state's
                // PERIODI rows then raise the maximum for the next state, and a state with no
                // periods leaves the maximum unchanged.
                long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                //INFO ISTITUTO
                string strSqlStato = "INSERT INTO STATI ";
                strSqlStato += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODSTATO,NSTATO,CODPERIODO,STATO,COMUNE,CAP,PROVINCIA,INDIRIZZO)";
                strSqlStato += " VALUES (";
                strSqlStato += "'" + TestoSql(stringone.StringoneIntero) + "',";
                strSqlStato += progDichiarazione + ",";
                strSqlStato += flagAnno + ",";
                // progStato is the same for every state of the year, so callers give the two years
                // different codes.
                strSqlStato += progStato + ",";
                strSqlStato += nStato + ",";
                strSqlStato += codPer + ",";
                strSqlStato += "'" + Controlli.TogliApici(istituto.SiglaStato) + "',";
                strSqlStato += "'" + Controlli.TogliApici(istituto.Citta) + "',";
                strSqlStato += "'" + Controlli.TogliApici(istituto.Cap) + "',";
                strSqlStato += "'" + Controlli.TogliApici(istituto.Provincia) + "',";
                strSqlStato += "'" + Controlli.TogliApici(istituto.Indirizzo) + "')";
                Command.CommandText = strSqlStato;
                Command.ExecuteNonQuery();



                //PERIODI
                int nPeriodo = 0;

                // Expects ListaPeriodi to accept indexes 0 through 99, and skips null slots.
                for (int periodo = 0; periodo <= 99; periodo++)
                {
                    ucPeriodo ElemPer = (ucPeriodo)istituto.ElencoPeriodi.ListaPeriodi[periodo];
                    if (ElemPer == null)
                        continue;

                    Command.CommandText = GetInsertSqlPeriodo(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, ElemPer);

                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
                // Incremented only after the state row and its periods are written, and not
                // reached for null entries because of the continue above.
                nStato++;
            }

        }

        /// <summary>
        /// Writes one list of institutes for one year: every ISTITUTI row shares the CODISTITUTO
        /// passed in and is told apart by NISTITUTO, and each institute gets its own CODPERIODO for
        /// its PERIODI rows.
        /// </summary>
        private void InserisciIstitutiPeriodi(Stringone stringone, long progDichiarazione, int flagAnno, long progIdIstituto, ucElencoIstitutiStati ElencoIstituti, ref SqlCeConnection Connection, ref SqlCeCommand Command)
        {
            int nIstituto = 0;

            for (int i = 0; i < ElencoIstituti.ListaIstitutiStatiPeriodi.Count; i++)
            {
                ucIstitutoStatoPeriodi istituto = (ucIstitutoStatoPeriodi)ElencoIstituti.ListaIstitutiStatiPeriodi[i];

                // As for states, each institute's code is the PERIODI maximum plus one, and it
                // advances only when that institute writes at least one period.
                long codPer = getMaxPeriodo(stringone, progDichiarazione, Connection, Command);

                //INFO ISTITUTO
                string strSqlIstituto = GetInsertSqlIstituto(stringone, progDichiarazione, flagAnno, progIdIstituto, nIstituto, codPer, istituto);
                // Entries are not checked for null here, unlike in InserisciStatoPeriodi, so the
                // list is expected to have no empty slots.
                Command.CommandText = strSqlIstituto;
                Command.ExecuteNonQuery();

                //PERIODI
                int nPeriodo = 0;

                // The same fixed 100 slots as for states; NPERIODO counts only the filled ones,
                // from 0.
                for (int p = 0; p < 100; p++)
                {
                    ucPeriodo ElemPer = (ucPeriodo)istituto.ElencoPeriodi.ListaPeriodi[p];
                    if (ElemPer == null)
                        continue;

                    Command.CommandText = GetInsertSqlPeriodo(stringone, progDichiarazione, flagAnno, codPer, nPeriodo, ElemPer);
                    Command.ExecuteNonQuery();
                    nPeriodo++;
                }
                nIstituto++;
            }
        }

        /// <summary>
        /// Builds one ISTITUTI row; the fee is always written through CONVERT(money), with a comma
        /// decimal separator turned into a point as for activity amounts.
        /// </summary>
        private string GetInsertSqlIstituto(Stringone stringone, long progDichiarazione, int flagAnno, long codIstituto, int nIstituto, long codPeriodo, ucIstitutoStatoPeriodi Istituto)
        {
            string strSql = "INSERT INTO ISTITUTI ";
            strSql += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODISTITUTO,NISTITUTO,CODPERIODO,ISTITUTO, RETTA)";
            strSql += " VALUES (";
            strSql += "'" + TestoSql(stringone.StringoneIntero) + "',";
            strSql += progDichiarazione + ",";
            strSql += flagAnno + ",";
            strSql += codIstituto + ",";
            strSql += nIstituto + ",";
            strSql += codPeriodo + ",";
            strSql += "'" + Controlli.TogliApici(Istituto.Istituto) + "',";
            // Since a fee value is always written here, RETTA is filled for every row this builder
            // inserts.
            strSql += "CONVERT(money,'" + Istituto.Retta.ToString().Replace(',', '.') + "'))";

            return strSql;

        }

        /// <summary>
        /// Builds one PERIODI row from a ucPeriodo; both nullable dates must be set, and they are
        /// written as yyyyMMdd text with style 120.
        /// </summary>
        private string GetInsertSqlPeriodo(Stringone stringone, long progDichiarazione, int flagAnno, long progIdPeriodo, int NPeriodo, ucPeriodo periodo)
        {
            string strSql = "INSERT INTO PERIODI ";
            strSql += "(STRINGONE, PROGDICHIARAZIONE,FLAGANNO,CODPERIODO,NPERIODO,DATADAL,DATAAL)";
            strSql += " VALUES (";
            strSql += "'" + TestoSql(stringone.StringoneIntero) + "',";
            strSql += progDichiarazione + ",";
            strSql += flagAnno + ",";
            strSql += progIdPeriodo + ",";
            strSql += NPeriodo + ",";
            strSql += " CONVERT(nvarchar,'" + periodo.DataDal.Value.ToString("yyyyMMdd") + "',120),";
            strSql += " CONVERT(nvarchar,'" + periodo.DataAl.Value.ToString("yyyyMMdd") + "',120))";

            return strSql;
        }

        /// <summary>
        /// Does the ICRIC write on a connection and transaction owned by the caller: it works out
        /// the progressive and two period codes, clears the declaration's rows, then inserts
        /// anagrafica, the hospital-stay periods for both years, the two model statements and the
        /// DICHIARAZIONE row; the chosen progressive is handed back through the ref argument.
        /// </summary>
        public EsitoInserimentoDichiarazione InserisciDichiarazioneICRIC(SqlCeConnection Connection, SqlCeTransaction ts, GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO Tipoaccesso, Stringone Stringone, ref long progressivoDichiarazione, ucAnagrafica AnagraficaModello, ucICRIC ModelloIcric)
        {

            EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();

            // The ref argument is overwritten at once, so the value the caller passes in is not
            // used.
            progressivoDichiarazione = long.MinValue;

            long progStato = long.MinValue;
            long codPer = long.MinValue;

            SqlCeCommand Command = new SqlCeCommand()
            {
                Connection = Connection,
                Transaction = ts
            };

            // All of this runs outside the try, so an exception from these lookups reaches the
            // caller instead of becoming Codice -1.
            if (Tipoaccesso == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO)
            {
                progressivoDichiarazione = getMaxProgressivo(Stringone, Connection, Command);
                codPer = getMaxPeriodo(Stringone, progressivoDichiarazione, Connection, Command);
                // Both codes come from the same PERIODI maximum, so they are consecutive: with a
                // maximum of 4, codPer is 5 and progStato is 6; in MODIFICA the maximum still
                // includes the rows deleted below.
                progStato = (getMaxPeriodo(Stringone, progressivoDichiarazione, Connection, Command)) + 1;
            }
            if (Tipoaccesso == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA)
            {
                progressivoDichiarazione = (long)getProgressivo(Stringone, Connection, Command);
                codPer = getMaxPeriodo(Stringone, progressivoDichiarazione, Connection, Command);
                progStato = (getMaxPeriodo(Stringone, progressivoDichiarazione, Connection, Command)) + 1;
            }

            // Stored before any write, as in the ICLAV method, so the caller gets the progressive
            // even on failure.
            esito.Progressivo = progressivoDichiarazione;

            TabAnagrafica sqlAnag = new TabAnagrafica();
            TabICRIC sqlIcric = new TabICRIC();

            try
            {
                // The deletes here do not cover the ICRICF tables; InserisciDichiarazioneICRICF
                // clears those itself after this method returns.
                Command.CommandText = GetSqlDeleteDichiarazione(Stringone, progressivoDichiarazione);
                Command.ExecuteNonQuery();

                Command.CommandText = GetSqlDeleteAnagrafica(Stringone, progressivoDichiarazione);
                Command.ExecuteNonQuery();

                Command.CommandText = GetSqlDeleteICRIC(Stringone, progressivoDichiarazione);
                Command.ExecuteNonQuery();

                Command.CommandText = GetSqlDeletePERIODI(Stringone, progressivoDichiarazione);
                Command.ExecuteNonQuery();

                Command.CommandText = GetSqlDeleteStati(Stringone, progressivoDichiarazione);
                Command.ExecuteNonQuery();





                // Inserts start only after all the deletes for the progressive.
                Command.CommandText = sqlAnag.GetSqlInsertAnagrafica(AnagraficaModello, progressivoDichiarazione);
                Command.ExecuteNonQuery();

                // nPeriodo counts only filled slots, so filled slots 0 and 3 are written with
                // NPERIODO 0 and 1.
                int nPeriodo = 0;
                if (ModelloIcric.AnnoPrecedente.IsStatoRicoveratoAnnoPrecedente)
                {
                    for (int periodo = 0; periodo < 100; periodo++)
                    {
                        // Previous-year periods all share codPer and are written with
                        // FLAG_ANNO_PRECEDENTE (1).
                        ucPeriodo ElemPer = (ucPeriodo)ModelloIcric.AnnoPrecedente.ElencoPeriodi.ListaPeriodi[periodo];
                        if (ElemPer == null)
                            continue;


                        //PERIODI
                        Command.CommandText = GetInsertSqlPeriodo(Stringone, progressivoDichiarazione, FLAG_ANNO_PRECEDENTE, codPer, nPeriodo, ElemPer);
                        Command.ExecuteNonQuery();
                        nPeriodo++;
                    }
                }
                // Reset so the current-year periods again number from 0.
                nPeriodo = 0;
                if (ModelloIcric.AnnoCorrente.IsStatoRicoveratoAnnoCorrente)
                {
                    // Current-year periods all share progStato as their CODPERIODO and use
                    // FLAG_ANNO_CORRENTE (0), so the two years' periods stay apart.
                    for (int periodo = 0; periodo < 100; periodo++)
                    {
                        ucPeriodo ElemPer = (ucPeriodo)ModelloIcric.AnnoCorrente.ElencoPeriodi.ListaPeriodi[periodo];
                        if (ElemPer == null)
                            continue;


                        //PERIODI
                        Command.CommandText = GetInsertSqlPeriodo(Stringone, progressivoDichiarazione, FLAG_ANNO_CORRENTE, progStato, nPeriodo, ElemPer);
                        Command.ExecuteNonQuery();
                        nPeriodo++;
                    }
                }
                // Both codes are passed to the model builder so its rows can point to the two
                // groups of periods just written.
                string[] sqlIcricInsert = sqlIcric.GetSqlInsertModelloICRIC(ModelloIcric, AnagraficaModello, progressivoDichiarazione, progStato, codPer);

                Command.CommandText = sqlIcricInsert[0];
                Command.ExecuteNonQuery();

                Command.CommandText = sqlIcricInsert[1];
                Command.ExecuteNonQuery();

                // The DICHIARAZIONE row goes in last; a SqlCeException anywhere above skips it and
                // sets Codice -1, which makes the caller roll back.
                Command.CommandText = GetSqlInsertDichiarazione(Stringone, AnagraficaModello, progressivoDichiarazione);
                Command.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                // The exception is logged here and not thrown again, so the caller sees the
                // failure only through Codice.
                esito.Codice = -1;
                esito.Descrizione = ex.Message;
                ScriviLogErrore(Stringone, ex);
            }

            return esito;
        }


        /// <summary>
        /// Removes the unpackaged ICRIC declaration with all ICRIC and ICRICF rows, so a
        /// declaration stored through either ICRIC path is fully cleared; anagrafica goes only when
        /// no declaration with the same tax code and progressive remains.
        /// </summary>
        public Esito DeleteIcric(Stringone Stringone)
        {
            Esito esito = new Esito();
            TransactionOptions transactionOptions = new TransactionOptions();
            transactionOptions.IsolationLevel = System.Transactions.IsolationLevel.RepeatableRead;
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, transactionOptions))
            {
                SqlCeConnection Connection = new SqlCeConnection(ConnectionString);
                SqlCeCommand cmd = new SqlCeCommand()
                {
                    Connection = Connection
                };
                Connection.Open();
                long progressivo = long.MinValue;

                try
                {
                    // getProgressivo throws an exception that is not a SqlCeException when no
                    // unpackaged row exists, and this catch does not handle it.
                    progressivo = getProgressivo(Stringone, Connection, cmd);

                    cmd.CommandText = GetSqlDeleteDichiarazione(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    // Called after the DICHIARAZIONE delete so the count leaves out the
                    // declaration being removed.
                    int dichiarazioni = GetDichiarazioniCountForCodiceFiscale(Stringone, progressivo, Connection, cmd);

                    if (dichiarazioni == 0)
                    {
                        cmd.CommandText = GetSqlDeleteAnagrafica(Stringone, progressivo);
                        cmd.ExecuteNonQuery();
                    }

                    cmd.CommandText = GetSqlDeleteICRIC(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeletePERIODI(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    // The ICRICF tables are cleared unconditionally; for a plain ICRIC declaration
                    // these deletes match no rows.
                    cmd.CommandText = GetSqlDeleteRappresentantiLegali(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteFrequenzaDidattica(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteIstitutiFormazione(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteCorsi(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeletePeriodiCorsi(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteStati(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    transactionScope.Complete();
                }
                catch (SqlCeException ex)
                {
                    transactionScope.Dispose();
                    esito.Codice = -1;
                    esito.Descrizione = ex.Message;
                    ScriviLogErrore(Stringone, ex);
                }

            }

            return esito;


        }

        #endregion

        #region InserisciDichiarazioneACCASPS

        /// <summary>
        /// Writes an ACC declaration with its AS and PS parts: progressive and a block of six
        /// consecutive codes, a full delete of the declaration's rows, then anagrafica, the model
        /// statements, the states of stay for both years, four institute lists and finally the
        /// DICHIARAZIONE row, all in one TransactionScope.
        /// </summary>
        public EsitoInserimentoDichiarazione InserisciDichiarazioneACCASPS(GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO Tipoaccesso, Stringone Stringone, ucAnagrafica AnagraficaModelloACCAS, ucACCASPS ModelloAccas)
        {
            EsitoInserimentoDichiarazione esito = new EsitoInserimentoDichiarazione();

            TransactionOptions transactionOptions = new TransactionOptions();
            transactionOptions.IsolationLevel = System.Transactions.IsolationLevel.RepeatableRead;
            // As in the ICLAV method, the scope is completed only after the last insert, and a
            // SqlCeException discards everything.
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, transactionOptions))
            {
                SqlCeConnection conn = new SqlCeConnection(ConnectionString);
                SqlCeCommand cmd = new SqlCeCommand()
                {
                    Connection = conn
                };
                conn.Open();

                long progressivo = long.MinValue;

                long codPeriodoPrec = long.MinValue;
                long codPeriodoCorr = long.MinValue;
                long progressivoASRettaStatalePrecedente = long.MinValue;
                long progressivoASRettaConferitaPrecedente = long.MinValue;
                long progressivoASRettaStatalCorrente = long.MinValue;
                long progressivoASRettaConferitaCorrente = long.MinValue;

                if (Tipoaccesso == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO)
                {
                    progressivo = getMaxProgressivo(Stringone, conn, cmd);
                    // All six codes come from one reading of the STATI maximum taken before the
                    // deletes; with a maximum of 4 the codes are 5 and 6 for the two years' states
                    // and 7, 8, 9 and 10 for state-school and paid-fee institutes of the previous
                    // and current year.
                    codPeriodoPrec = getMaxProgStato(Stringone, progressivo, conn, cmd);
                    codPeriodoCorr = codPeriodoPrec + 1;

                    // The four institute lists each get their own CODISTITUTO, so state-school and
                    // paid-fee institutes of the same year are stored under different codes.
                    progressivoASRettaStatalePrecedente = codPeriodoPrec + 2;
                    progressivoASRettaConferitaPrecedente = codPeriodoPrec + 3;
                    progressivoASRettaStatalCorrente = codPeriodoPrec + 4;
                    progressivoASRettaConferitaCorrente = codPeriodoPrec + 5;
                }
                if (Tipoaccesso == GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA)
                {
                    // MODIFICA reuses the existing unpackaged progressive but builds the codes the
                    // same way from the current STATI maximum, so after rewriting they may differ
                    // from the ones stored before.
                    progressivo = (long)getProgressivo(Stringone, conn, cmd);
                    // Codes as in INSERIMENTO: getProgIstituto gave both lists of a year the same code.
                    codPeriodoPrec = getMaxProgStato(Stringone, progressivo, conn, cmd);
                    codPeriodoCorr = codPeriodoPrec + 1;

                    progressivoASRettaStatalePrecedente = codPeriodoPrec + 2;
                    progressivoASRettaConferitaPrecedente = codPeriodoPrec + 3;
                    progressivoASRettaStatalCorrente = codPeriodoPrec + 4;
                    progressivoASRettaConferitaCorrente = codPeriodoPrec + 5;
                }
                esito.Progressivo = progressivo;

                TabAnagrafica sqlAnag = new TabAnagrafica();
                TabACCASPS sqlAccas = new TabACCASPS();

                try
                {

                    // Clears both model tables, the institutes, the states and the periods, so
                    // nothing from an earlier version of this declaration remains.
                    cmd.CommandText = GetSqlDeleteDichiarazione(Stringone, progressivo);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = GetSqlDeleteAnagrafica(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteACCAS(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteACCPS(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteIstituti(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteStati(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeletePERIODI(Stringone, progressivo);
                    cmd.ExecuteNonQuery();



                    cmd.CommandText = sqlAnag.GetSqlInsertAnagrafica(AnagraficaModelloACCAS, progressivo);
                    cmd.ExecuteNonQuery();

                    // All six codes are passed to the model builder so the AS and PS rows point to
                    // the state and institute groups written below.
                    string[] sqlAccasInsert = sqlAccas.GetSqlInsertModelloACCASPS(Stringone, ModelloAccas, AnagraficaModelloACCAS, progressivo,
                                                                                    codPeriodoPrec, codPeriodoCorr,
                                                                                    progressivoASRettaStatalePrecedente, progressivoASRettaConferitaPrecedente,
                                                                                    progressivoASRettaStatalCorrente, progressivoASRettaConferitaCorrente);

                    cmd.CommandText = sqlAccasInsert[0];
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = sqlAccasInsert[1];
                    cmd.ExecuteNonQuery();

                    // The third and fourth statements are optional and run together: a non-null
                    // third entry is taken to mean the fourth is present too. After them the
                    // states of stay and the four institute lists are written in a fixed order,
                    // because each draws its CODPERIODO values from the same PERIODI counter.
                    if (sqlAccasInsert[2] != null)
                    {
                        cmd.CommandText = sqlAccasInsert[2];
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = sqlAccasInsert[3];
                        cmd.ExecuteNonQuery();
                    }
                    //---------------------------------
                    //---------------------------------
                    //INSERIMENTO PERIODI STATI SOGGIORNO E ISTITUTI 
                    //PERIODI STATI SOGGIORNO
                    //--------- Info Stato ANNO PRECEDENTE

                    InserisciStatoPeriodi(Stringone, progressivo, FLAG_ANNO_PRECEDENTE, ModelloAccas.AnnoPSPrecedente, codPeriodoPrec, ref conn, ref cmd);

                    //--------- Info Stato ANNO CORRENTE

                    InserisciStatoPeriodi(Stringone, progressivo, FLAG_ANNO_CORRENTE, ModelloAccas.AnnoPSCorrente, codPeriodoCorr, ref conn, ref cmd);

                    //--------- Istituti + Periodi ANNO PRECEDENTE
                    //SEZIONE SCUOLE STATALI

                    InserisciIstitutiPeriodi(Stringone, progressivo, FLAG_ANNO_PRECEDENTE, progressivoASRettaStatalePrecedente, ModelloAccas.AnnoASPrecedente.ElencoIstitutiRettaStatale, ref conn, ref cmd);

                    //SEZIONE RETTA A CARICO

                    InserisciIstitutiPeriodi(Stringone, progressivo, FLAG_ANNO_PRECEDENTE, progressivoASRettaConferitaPrecedente, ModelloAccas.AnnoASPrecedente.ElencoIstitutiRettaACarico, ref conn, ref cmd);

                    //--------- Istituti + Periodi ANNO CORRENTE
                    //SEZIONE SCUOLE STATALI

                    InserisciIstitutiPeriodi(Stringone, progressivo, FLAG_ANNO_CORRENTE, progressivoASRettaStatalCorrente, ModelloAccas.AnnoASCorrente.ElencoIstitutiRettaStatale, ref conn, ref cmd);

                    //SEZIONE RETTA A CARICO

                    InserisciIstitutiPeriodi(Stringone, progressivo, FLAG_ANNO_CORRENTE, progressivoASRettaConferitaCorrente, ModelloAccas.AnnoASCorrente.ElencoIstitutiRettaACarico, ref conn, ref cmd);


                    //---------------------------------
                    //---------------------------------

                    cmd.CommandText = GetSqlInsertDichiarazione(Stringone, AnagraficaModelloACCAS, progressivo);
                    // The DICHIARAZIONE row is written only after every child row.
                    cmd.ExecuteNonQuery();


                    // Reached only when every statement above has succeeded.
                    transactionScope.Complete();
                }
                catch (SqlCeException ex)
                {
                    transactionScope.Dispose();
                    esito.Codice = -1;
                    esito.Descrizione = ex.Message;
                    ScriviLogErrore(Stringone, ex);
                }
            }

            return esito;
        }




        /// <summary>
        /// Removes the unpackaged ACC declaration with its AS and PS rows, institutes, states and
        /// periods, keeping anagrafica while another declaration with the same tax code and
        /// progressive remains.
        /// </summary>
        public Esito DeleteAccAsPs(Stringone Stringone)
        {
            Esito esito = new Esito();
            TransactionOptions transactionOptions = new TransactionOptions();
            transactionOptions.IsolationLevel = System.Transactions.IsolationLevel.RepeatableRead;
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, transactionOptions))
            {

                try
                {
                    // Here the connection is created and opened inside the try, so a
                    // SqlCeException when opening is also turned into Codice -1.
                    SqlCeConnection Connection = new SqlCeConnection(ConnectionString);
                    SqlCeCommand cmd = new SqlCeCommand()
                    {
                        Connection = Connection
                    };
                    Connection.Open();
                    long progressivo = long.MinValue;



                    // A missing unpackaged row makes this throw an exception that is not a
                    // SqlCeException, which leaves the method instead of setting Codice.
                    progressivo = getProgressivo(Stringone, Connection, cmd);

                    cmd.CommandText = GetSqlDeleteDichiarazione(Stringone, progressivo);
                    cmd.ExecuteNonQuery();
                  
                    int dichiarazioni = GetDichiarazioniCountForCodiceFiscale(Stringone, progressivo, Connection, cmd);

                    if (dichiarazioni == 0)
                    {
                        cmd.CommandText = GetSqlDeleteAnagrafica(Stringone, progressivo);
                        cmd.ExecuteNonQuery();
                    }

                    cmd.CommandText = GetSqlDeleteACCAS(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteACCPS(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteIstituti(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeleteStati(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = GetSqlDeletePERIODI(Stringone, progressivo);
                    cmd.ExecuteNonQuery();

                    transactionScope.Complete();
                }
                catch (SqlCeException ex)
                {
                    transactionScope.Dispose();
                    esito.Codice = -1;
                    esito.Descrizione = ex.Message;
                    ScriviLogErrore(Stringone, ex);
                }

            }

            return esito;
        }

        #endregion

        /// <summary>
        /// Appends the exception's source, message, inner exception and stack trace to a text file
        /// named after the model and today's date; every catch block in this class calls it before
        /// returning Codice -1.
        /// </summary>
        public void ScriviLogErrore(Stringone Stringone, Exception ex)
        {
            string tipoModello = string.Empty;
            // Flags 2, 1 and 4 name the ICLAV, ICRIC and ACC logs; any other flag, or a null
            // Stringone, leaves the prefix empty, so the name starts with the hyphen.
            if (Stringone != null)
            {
                switch (Stringone.FlagModello)
                {
                    case 2:

                        tipoModello = "Dichiarazione ICLAV";
                        break;

                    case 1:

                        tipoModello = "Dichiarazione ICRIC";
                        break;

                    case 4:

                        tipoModello = "Dichiarazione ACC";
                        break;

                }
            }

            // One file per model and day, named like "Dichiarazione ICRIC-dd-MM-yyyy.txt", so
            // errors from the same day are appended to the same file.
            string nomefile = tipoModello + "-" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt";


            StreamWriter log = null;

            try
            {
                // The folder and the name are joined by plain concatenation, so PercorsoLogErrori
                // must end with a path separator; AppendText creates the file when it does not
                // exist, and an I/O failure here escapes to the catch block that called this
                // method.
                log = File.AppendText(Program.PercorsoLogErrori + nomefile);
                log.WriteLine(nomefile);
                log.WriteLine(DateTime.Now);               
                log.WriteLine("Source :" + ex.Source);
                log.WriteLine("Message :" + ex.Message);
                log.WriteLine("Inner exception :" + ex.InnerException);
                log.WriteLine("Stack trace : " + ex.StackTrace);
                log.WriteLine();
            }
            finally
            {
                // The writer is closed in finally so a failed WriteLine does not leave the file
                // open.
                if (log != null)
                    log.Close();
            }
    
        }

        /// <summary>
        /// Returns the package columns of the declarations with this key that have no package yet;
        /// an empty table means none exists.
        /// </summary>
        public DataTable ControllaSeDichiarazionePresenteNonInviata(Stringone stringone)
        {
            string strSql = "SELECT PACCHETTO,DATAPACCHETTO FROM DICHIARAZIONE WHERE ";
            strSql = strSql + " CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "'";
            strSql = strSql + " AND ANNO = " + stringone.AnnoEmissione;
            strSql = strSql + " AND FLAGMODELLO = " + stringone.FlagModello;
            strSql = strSql + " AND FLAGASSEGNO = " + stringone.AssegnoSociale;
            strSql = strSql + " AND CONTROCODICE = '" + TestoSql(stringone.Controcodice) + "'";
            // PACCHETTO IS NULL is the same test getProgressivo uses, so a row found here is the
            // one that MODIFICA and the Delete methods work on.
            strSql += " AND PACCHETTO IS NULL";

            return GetDati("tabDichiarazione", strSql);
        }

        /// <summary>
        /// Counterpart of ControllaSeDichiarazionePresenteNonInviata that returns only rows which
        /// already have a package.
        /// </summary>
        public DataTable ControllaSeDichiarazionePresenteInviata(Stringone stringone)
        {
            string strSql = "SELECT PACCHETTO,DATAPACCHETTO FROM DICHIARAZIONE WHERE ";
            strSql = strSql + " CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "'";
            strSql = strSql + " AND ANNO = " + stringone.AnnoEmissione;
            strSql = strSql + " AND FLAGMODELLO = " + stringone.FlagModello;
            strSql = strSql + " AND FLAGASSEGNO = " + stringone.AssegnoSociale;
            strSql = strSql + " AND CONTROCODICE = '" + TestoSql(stringone.Controcodice) + "'";
            strSql += " AND PACCHETTO IS NOT NULL";

            return GetDati("tabDichiarazione", strSql);
        }

        /// <summary>
        /// Takes one declaration out of its package: the same UPDATE as frmSbloccaPacchetti, for
        /// the single row with this progressive.
        /// </summary>
        public Esito SbloccaDichiarazione(Stringone stringone, long progressivo)
        {
            Esito esito = new Esito();
            using (SqlCeConnection conn = new SqlCeConnection(ConnectionString))
            {
                using (SqlCeCommand cmd = new SqlCeCommand())
                {
                    cmd.Connection = conn;
                    // Clearing PACCHETTO makes the row match PACCHETTO IS NULL again, so
                    // getProgressivo, MODIFICA and the Delete methods can reach it once more.
                    cmd.CommandText = "UPDATE DICHIARAZIONE SET PACCHETTO = NULL, DATAPACCHETTO = NULL " +
                                      "WHERE CODICEFISCALE = @codiceFiscale" +
                                      " AND ANNO = @anno" +
                                      " AND FLAGMODELLO = @flagModello" +
                                      " AND FLAGASSEGNO = @flagAssegno" +
                                      " AND CONTROCODICE = @controcodice" +
                                      " AND PROGRESSIVO = @progressivo";
                    // Unlike the rest of the class, values are passed as command parameters, so
                    // they need no quoting or TestoSql.
                    cmd.Parameters.AddWithValue("@codiceFiscale", stringone.CodiceFiscale);
                    cmd.Parameters.AddWithValue("@anno", stringone.AnnoEmissione);
                    cmd.Parameters.AddWithValue("@flagModello", stringone.FlagModello);
                    cmd.Parameters.AddWithValue("@flagAssegno", stringone.AssegnoSociale);
                    cmd.Parameters.AddWithValue("@controcodice", stringone.Controcodice);
                    cmd.Parameters.AddWithValue("@progressivo", progressivo);
                    try
                    {
                        // An update that matches no row is not reported; only a SqlCeException
                        // sets Codice -1.
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException ex)
                    {
                        esito.Codice = -1;
                        esito.Descrizione = ex.Message;
                        ScriviLogErrore(stringone, ex);
                    }
                }
            }
            return esito;
        }

        /// <summary>
        /// Targets the ICLAV model row by the fixed model flag 2, tax code, emission year and
        /// progressive, without the other Stringone fields.
        /// </summary>
        private string GetSqlDeleteICLAV(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM MODELLOICLAV " +
            "WHERE FLAGMODELLO = 2 " +
            "AND CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "' " +
            "AND ANNOEMISSIONE = " + stringone.AnnoEmissione + " AND PROGRESSIVO = " + progressivo;

            return strSqlDel;
        }

        /// <summary>
        /// AttLav rows are keyed by the full Stringone text and declaration progressive, like the
        /// PERIODI rows written with them.
        /// </summary>
        private string GetSqlDeleteAttivitaICLAV(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM AttLav WHERE Stringone = '" + TestoSql(stringone.StringoneIntero) +
                               "' AND ProgDichiarazione  = " + progressivo;
            return strSqlDel;
        }

        /// <summary>
        /// The ICRIC model row is matched on model and allowance flags as well as tax code, year
        /// and progressive.
        /// </summary>
        private string GetSqlDeleteICRIC(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM MODELLOICRIC " +
            "WHERE CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "' " +
            "AND ANNOEMISSIONE = " + stringone.AnnoEmissione +
            " AND FLAGMODELLO = " + stringone.FlagModello +
            " AND FLAGINDENNITA = " + stringone.Flagindennita +
            " AND  PROGRESSIVO = " + progressivo;

            return strSqlDel;
        }

        /// <summary>
        /// Clears every PERIODI row of the declaration, of any year and code, which is what lets
        /// the Inserisci methods renumber periods from the current maximum.
        /// </summary>
        private string GetSqlDeletePERIODI(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM PERIODI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' " +
                               "AND PROGDICHIARAZIONE = " + progressivo;

            return strSqlDel;
        }

        /// <summary>
        /// ANAGRAFICA is keyed only by tax code and progressive, which is why the Delete methods
        /// count the remaining declarations before calling this.
        /// </summary>
        private string GetSqlDeleteAnagrafica(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM ANAGRAFICA WHERE CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "' " +
                               "AND PROGRESSIVO = " + progressivo;

            return strSqlDel;
        }

        /// <summary>
        /// Matches on every key field of Stringone, including FLAGINDENNITA, plus the progressive,
        /// so only this one declaration row is removed.
        /// </summary>
        private string GetSqlDeleteDichiarazione(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM DICHIARAZIONE " +
            "WHERE CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "' " +
            "AND ANNO = " + stringone.AnnoEmissione +
            " AND FLAGMODELLO = " + stringone.FlagModello +
            "  AND FLAGASSEGNO = " + stringone.AssegnoSociale +
            " AND CONTROCODICE = '" + TestoSql(stringone.Controcodice) + "' " +
            " AND FLAGINDENNITA = " + stringone.Flagindennita +
            " AND  PROGRESSIVO = " + progressivo;

            return strSqlDel;
        }

        /// <summary>
        /// The AS and PS model tables are keyed by the full Stringone text and the progressive.
        /// </summary>
        private string GetSqlDeleteACCAS(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM MODELLOACCAS WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' " +
                               "AND PROGRESSIVO = " + progressivo;

            return strSqlDel;
        }

        private string GetSqlDeleteACCPS(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM MODELLOACCPS WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' " +
                               "AND PROGRESSIVO = " + progressivo;

            return strSqlDel;
        }

        /// <summary>
        /// Clears all institutes of the declaration, in every list and year.
        /// </summary>
        private string GetSqlDeleteIstituti(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM ISTITUTI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' " +
                              "AND PROGDICHIARAZIONE = " + progressivo;

            return strSqlDel;
        }

        /// <summary>
        /// Clears all states of the declaration for both years; the ICRICF path also uses it.
        /// </summary>
        private string GetSqlDeleteStati(Stringone stringone, long progressivo)
        {
            string strSqlDel = "DELETE FROM STATI WHERE STRINGONE = '" + TestoSql(stringone.StringoneIntero) + "' " +
                              "AND PROGDICHIARAZIONE = " + progressivo;

            return strSqlDel;
        }
        #endregion


        #region metodi privati


        #region get progressivo



        #endregion


        /// <summary>
        /// Reads the presenter's tax code, name, type and type description from the DICHIARAZIONE
        /// row written by GetSqlInsertDichiarazione.
        /// </summary>
        public DataTable getSoggettoPresentazione(long progressivoDich, Stringone stringone)
        {
            string strComando = "SELECT SOGGPRESCODICEFISCALE, SOGGPRESCOGNOME, SOGGPRESNOME, SOGGPRESTIPO, SOGGPRESDESCRIZIONETIPO FROM DICHIARAZIONE WHERE CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) +
                              "' AND PROGRESSIVO = " + progressivoDich +
                              " AND ANNO = " + stringone.AnnoEmissione +
                              " AND FLAGMODELLO = " + stringone.FlagModello +
                              " AND FLAGINDENNITA = " + stringone.Flagindennita +
                              " AND CONTROCODICE = '" + TestoSql(stringone.Controcodice) + "'";
            DataTable dt = GetDati("DICHIARAZIONI", strComando);
            return dt;
        }

        /// <summary>
        /// Joins the acquirer table on the tax code stored in the declaration; with an inner join,
        /// a declaration whose stored code has no matching acquirer returns an empty table.
        /// </summary>
        public DataTable getSoggettoAcquisizione(long progressivoDich, Stringone stringone)
        {
            string strComando = "SELECT A.CODICEFISCALE, A.COGNOME, A.NOME, A.DATANASCITA FROM " +
                                "SOGGETTOACQUISITORE A INNER JOIN DICHIARAZIONE D " +
                                " ON A.CODICEFISCALE = D.SOGGACQCODICEFISCALE" +
                                " WHERE D.CODICEFISCALE = '" + TestoSql(stringone.CodiceFiscale) + "' AND D.PROGRESSIVO = " + progressivoDich +
                              " AND D.ANNO = " + stringone.AnnoEmissione +
                              " AND D.FLAGMODELLO = " + stringone.FlagModello +
                              " AND D.FLAGINDENNITA = " + stringone.Flagindennita +
                              " AND D.CONTROCODICE = '" + TestoSql(stringone.Controcodice) + "'";

            DataTable dt = GetDati("DICHIARAZIONI", strComando);
            return dt;
        }

        #endregion

        /// <summary>
        /// Turns a value into text for SQL literals: null becomes an empty string, anything else
        /// goes through ToString and then Controlli.TogliApici.
        /// </summary>
        private static string TestoSql(object valore)
        {
            if (valore == null)
                return string.Empty;
            return Controlli.TogliApici(valore.ToString());
        }

        /// <summary>
        /// Values written to the FLAGANNO columns: 1 for the previous year and 0 for the current
        /// year.
        /// </summary>
        private int FLAG_ANNO_PRECEDENTE = 1;
        private int FLAG_ANNO_CORRENTE = 0;
        private const string TD_TITOLARE = "T";
        private const string TD_RAPPRESENTANTELEGALE = "R";
    }
}
