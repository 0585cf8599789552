/*
 * Stores and reads the active row of SOGGETTOPRESENTAZIONE. Each instance keeps one connection and
 * one command bound to it, and every execute method opens that connection, sets the command text,
 * runs it and closes it in finally, so calls on one instance must not overlap. Saving never
 * removes rows: Salva marks all rows ELIMINATO = 1 and inserts the new one with ELIMINATO = 0, the
 * only kind GetSoggettoPresentazione reads. The read methods go through the base GetDati with
 * their own connection and return an empty entity when nothing is found or an error occurs.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;

using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;

namespace Dichiarazioni2014.DataAccessLayer
{
    class TabSoggettoPresentazione : DataCE
    {
        /// <summary>
        /// Shared by all execute methods and left closed between calls.
        /// </summary>
        private SqlCeConnection Connection;
        private SqlCeCommand Command;

        public TabSoggettoPresentazione()
        {
            Connection = new SqlCeConnection(ConnectionString);
            Command = new SqlCeCommand();
            Command.Connection = Connection;
        }

        #region InsertSoggettoPresentazione

        /// <summary>
        /// Builds the INSERT used by Salva. The ID and the access time are written into the SQL
        /// text, while the five text fields are left as @ parameters that Salva must add before
        /// executing.
        /// </summary>
        private string GetSqlInsertSoggettoPresentazione(SoggettoPresentazione soggetto)
        {
            string strSql = "INSERT INTO SOGGETTOPRESENTAZIONE ( ";
            strSql += "ID, ";
            strSql += "CODICEFISCALE, ";
            strSql += "COGNOME,  ";
            strSql += "NOME,  ";
            strSql += "TIPO,";
            strSql += "DESCRIZIONETIPO, ";
            strSql += "ELIMINATO, ";
            strSql += "DATAACCESSO ";
            strSql += ") ";
            strSql += "VALUES (";
            // The value returned by the entity's GetNewProgressivo is placed between quotes as a
            // literal.
            strSql += "'" + soggetto.GetNewProgressivo() + "',";
            strSql += "@CodiceFiscale,";
            strSql += "@Cognome,";
            strSql += "@Nome,";
            strSql += "@Tipo,";
            strSql += "@DescrizioneTipo,";
            strSql += "0,";
            // The current local time is formatted as text and converted with style 120; quoting
            // ':' keeps the separators fixed whatever the current culture.
            strSql += "CONVERT(nvarchar,'" + DateTime.Now.ToString("yyyyMMdd HH':'mm':'ss") + "', 120) ";
            strSql += ")";

            return strSql;
        }

        private string GetSqlDeleteAllLogically()
        {
            // Marks every row deleted, not only the current one; the reads filter on ELIMINATO =
            // 0.
            return "UPDATE SOGGETTOPRESENTAZIONE SET ELIMINATO = 1";
        }

        private string GetSqlDeleteAll()
        {
            return "DELETE FROM SOGGETTOPRESENTAZIONE";
        }

        private string GetSqlMaxProgressivo()
        {
            return "SELECT MAX(ID) FROM SOGGETTOPRESENTAZIONE";
        }

        #region get

        /// <summary>
        /// Returns every non-deleted row; callers use only the first.
        /// </summary>
        private string GetSqlSoggettoPresentazione()
        {
            return "SELECT " +
                        "CODICEFISCALE, " +
                        "COGNOME, " +
                        "NOME, " +
                        "TIPO, " +
                        "DESCRIZIONETIPO " +
                    " FROM SOGGETTOPRESENTAZIONE " +
                    " WHERE ELIMINATO = 0";
        }

        private string GetSqlSoggettoPresentazioneByProgDich(long progDich)
        {
            // progDich is a long, so it enters the SQL as plain digits; the CODICEFISCALE value
            // goes through @CodiceFiscale.
            return "SELECT IDDICHIARAZIONE, CODICEFISCALE, COGNOME, NOME, TIPO, DESCRIZIONETIPO " +
                    " FROM SOGGETTOPRESENTAZIONE " +
                    " WHERE IDDICHIARAZIONE = " + progDich + " " + 
                    " AND CODICEFISCALE = @CodiceFiscale";
        }

        #endregion get

        #endregion InsertSoggettoPresentazione

        #region execute

        /// <summary>
        /// Soft-deletes all rows outside any transaction. Returns an empty string on success or the
        /// exception message on failure; the connection is closed in both cases.
        /// </summary>
        public string DeleteAllLogically()
        {
            try
            {
                Connection.Open();
                Command.CommandText = GetSqlDeleteAllLogically();
                Command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                Connection.Close();
            }

            return string.Empty;
        }

        /// <summary>
        /// Physically removes every row, soft-deleted ones included, with the same return
        /// convention as DeleteAllLogically.
        /// </summary>
        public string DeleteAll()
        {
            try
            {
                Connection.Open();
                Command.CommandText = GetSqlDeleteAll();
                Command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                Connection.Close();
            }

            return string.Empty;
        }

        /// <summary>
        /// Soft-deletes all existing rows and then inserts the new one, giving back an empty string
        /// on success or the error message. The two steps run in one transaction, so an insert
        /// that fails leaves the earlier rows as they were.
        /// </summary>
        public string Salva(SoggettoPresentazione soggPres)
        {
            string result = string.Empty;
            if (result == string.Empty)
            {
                SqlCeTransaction transaction = null;
                try
                {
                    // Reattached each time because the command is shared with the other methods.
                    Command.Connection = Connection;
                    string sqlInsert = GetSqlInsertSoggettoPresentazione(soggPres);
                    // Cleared first so parameters left on the shared command cannot collide with
                    // the ones added below.
                    Command.Parameters.Clear();

                    Connection.Open();
                    // Set on the shared command before both statements run, so they commit or roll
                    // back together.
                    transaction = Connection.BeginTransaction();
                    Command.Transaction = transaction;
                    Command.CommandText = GetSqlDeleteAllLogically();
                    Command.ExecuteNonQuery();

                    Command.CommandText = sqlInsert;
                    // Null fields are stored as empty strings, so later reads return "" rather
                    // than null for them.
                    Command.Parameters.AddWithValue("@CodiceFiscale", soggPres.CodiceFiscale ?? string.Empty);
                    Command.Parameters.AddWithValue("@Cognome", soggPres.Cognome ?? string.Empty);
                    Command.Parameters.AddWithValue("@Nome", soggPres.Nome ?? string.Empty);
                    Command.Parameters.AddWithValue("@Tipo", soggPres.Tipo ?? string.Empty);
                    Command.Parameters.AddWithValue("@DescrizioneTipo", soggPres.DescrizioneTipo ?? string.Empty);

                    Command.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // transaction stays null if Open or BeginTransaction failed, and then there is
                    // nothing to roll back.
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    return e.Message;
                }
                finally
                {
                    // Detaching the transaction and clearing the parameters keeps this call's
                    // state out of later uses of the same command.
                    Command.Transaction = null;
                    Command.Parameters.Clear();
                    Connection.Close();
                }

                return string.Empty;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Returns the first row with ELIMINATO = 0 as an entity, or a new empty entity if there is
        /// none or the query throws, since the exception is swallowed.
        /// </summary>
        public SoggettoPresentazione GetSoggettoPresentazione()
        {
            SoggettoPresentazione soggetto = new SoggettoPresentazione();
            try
            {
                DataTable soggTable = GetDati("SOGGETTOPRESENTAZIONE", GetSqlSoggettoPresentazione());
                if (soggTable != null && soggTable.Rows.Count > 0)
                {
                    // The row indexer finds columns regardless of case, so these lowercase names
                    // match the uppercase ones in the SELECT.
                    soggetto.CodiceFiscale = soggTable.Rows[0]["codicefiscale"].ToString();
                    soggetto.Cognome = soggTable.Rows[0]["cognome"].ToString();
                    soggetto.Nome = soggTable.Rows[0]["nome"].ToString();
                    soggetto.Tipo = soggTable.Rows[0]["tipo"].ToString();
                    soggetto.DescrizioneTipo = soggTable.Rows[0]["descrizioneTipo"].ToString();
                }
            }
            catch (Exception)
            { }
            finally
            {
                Connection.Close();
            }

            return soggetto;
        }

        /// <summary>
        /// Looks up the row for declaration progDich with CODICEFISCALE equal to cf; a null cf is
        /// searched as an empty string. On no match or on error the returned entity is empty.
        /// </summary>
        public SoggettoPresentazione GetSoggettoPresentazioneByProgDich(long progDich, string cf)
        {
            SoggettoPresentazione soggetto = new SoggettoPresentazione();
            try
            {
                DataTable soggTable = GetDati("SOGGETTOPRESENTAZIONE", GetSqlSoggettoPresentazioneByProgDich(progDich),
                    new SqlCeParameter("@CodiceFiscale", cf ?? string.Empty));
                if (soggTable != null && soggTable.Rows.Count > 0)
                {
                    soggetto.CodiceFiscale = soggTable.Rows[0]["codicefiscale"].ToString();
                    soggetto.Cognome = soggTable.Rows[0]["cognome"].ToString();
                    soggetto.Nome = soggTable.Rows[0]["nome"].ToString();
                    soggetto.Tipo = soggTable.Rows[0]["tipo"].ToString();
                    soggetto.DescrizioneTipo = soggTable.Rows[0]["descrizioneTipo"].ToString();
                }
            }
            catch (Exception)
            { }
            finally
            {
                Connection.Close();
            }

            return soggetto;
        }

        /// <summary>
        /// Returns the next ID as the current maximum plus one; for example MAX(ID) = 7 gives 8.
        /// </summary>
        public int GetNewProgressivo()
        {
            int maxId;

            try
            {
                Connection.Open();
                Command.CommandText = GetSqlMaxProgressivo();

                try
                {
                    // On an empty table MAX returns DBNull, which Convert.ToInt32 cannot convert,
                    // so the inner catch starts numbering at 1.
                    maxId = (Convert.ToInt32(Command.ExecuteScalar()) + 1);
                }
                catch
                {
                    maxId = 1;
                }
            }
            catch (Exception)
            {
                // -1 signals that the connection could not be opened or the command set up, and no
                // valid ID has that value.
                return -1;
            }
            finally
            {
                Connection.Close();
            }

            return maxId;
        }

        #endregion execute
    }
}
