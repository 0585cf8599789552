using System;
using System.Data.SqlServerCe;
using System.Data;

using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.DataAccessLayer
{
    /// <summary>
    /// Table SOGGETTOACQUISITORE: the operator who acquires the declarations. Sibling of
    /// TabSoggettoPresentazione: one shared connection and command, ELIMINATO as soft delete
    /// (0 = the active acquirer), ID from MAX(ID)+1, and "" or the error message as the result.
    /// Earlier acquirers stay as rows with ELIMINATO = 1, because DICHIARAZIONE.SOGGACQCODICEFISCALE
    /// refers to them (TabDichiarazione.getSoggettoAcquisizione).
    /// </summary>
    class TabSoggettoAcquisitore : DataCE
    {
        private SqlCeConnection Connection;
        private SqlCeCommand Command;

        public TabSoggettoAcquisitore()
        {
            Connection = new SqlCeConnection(ConnectionString);
            Command = new SqlCeCommand();
            Command.Connection = Connection;
        }

        #region sql

        private string GetSqlInsertSoggettoAcquisitore()
        {
            return "INSERT INTO SOGGETTOACQUISITORE (ID, CODICEFISCALE, COGNOME, NOME, DATANASCITA, ELIMINATO) " +
                   "VALUES (@ID, @CodiceFiscale, @Cognome, @Nome, @DataNascita, 0)";
        }

        private string GetSqlSelectSoggettoAcquisitore()
        {
            return "SELECT ID, CODICEFISCALE, COGNOME, NOME, DATANASCITA, ELIMINATO FROM SOGGETTOACQUISITORE";
        }

        #endregion sql

        #region execute

        /// <summary>
        /// Inserts the acquirer as a new active row; the caller deactivates the previous one first
        /// (SoggettoAcquisitore.DisattivaSoggettoAcquisitore).
        /// </summary>
        public string Salva(SoggettoAcquisitore soggetto)
        {
            int id = soggetto.GetNewProgressivo();
            try
            {
                Command.CommandText = GetSqlInsertSoggettoAcquisitore();
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@ID", id);
                Command.Parameters.AddWithValue("@CodiceFiscale", soggetto.CodiceFiscale ?? string.Empty);
                Command.Parameters.AddWithValue("@Cognome", soggetto.Cognome ?? string.Empty);
                Command.Parameters.AddWithValue("@Nome", soggetto.Nome ?? string.Empty);
                Command.Parameters.AddWithValue("@DataNascita", soggetto.DataNascita.Date);

                Connection.Open();
                Command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                Command.Parameters.Clear();
                Connection.Close();
            }

            return string.Empty;
        }

        public string DeleteAll()
        {
            try
            {
                Connection.Open();
                Command.CommandText = "DELETE FROM SOGGETTOACQUISITORE";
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
        /// Marks as deleted the rows of the given tax code, or every row when cf is null.
        /// </summary>
        public string DisattivaSoggettoAcquisitore(string cf)
        {
            try
            {
                Command.CommandText = "UPDATE SOGGETTOACQUISITORE SET ELIMINATO = 1";
                Command.Parameters.Clear();
                if (cf != null)
                {
                    Command.CommandText += " WHERE CODICEFISCALE = @CodiceFiscale";
                    Command.Parameters.AddWithValue("@CodiceFiscale", cf);
                }

                Connection.Open();
                Command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                Command.Parameters.Clear();
                Connection.Close();
            }

            return string.Empty;
        }

        /// <summary>
        /// The active acquirer (ELIMINATO = 0), or an entity with an empty CodiceFiscale when
        /// there is none or the read fails.
        /// </summary>
        public SoggettoAcquisitore GetSoggettoAcquisitoreAttivo()
        {
            return GetSoggettoAcquisitore(GetSqlSelectSoggettoAcquisitore() + " WHERE ELIMINATO = 0 ORDER BY ID DESC");
        }

        /// <summary>
        /// The newest row of the tax code, or an entity with an empty CodiceFiscale when not found.
        /// </summary>
        public SoggettoAcquisitore GetSoggettoAcquisitoreByCodiceFiscale(string cf)
        {
            return GetSoggettoAcquisitore(GetSqlSelectSoggettoAcquisitore() + " WHERE CODICEFISCALE = @CodiceFiscale ORDER BY ID DESC",
                new SqlCeParameter("@CodiceFiscale", cf ?? string.Empty));
        }

        private SoggettoAcquisitore GetSoggettoAcquisitore(string sql, params SqlCeParameter[] parametri)
        {
            SoggettoAcquisitore soggetto = new SoggettoAcquisitore();
            try
            {
                DataTable soggTable = GetDati("SOGGETTOACQUISITORE", sql, parametri);
                if (soggTable != null && soggTable.Rows.Count > 0)
                {
                    DataRow riga = soggTable.Rows[0];
                    soggetto.ID = Convert.ToInt32(riga["ID"]);
                    soggetto.CodiceFiscale = riga["CODICEFISCALE"].ToString();
                    soggetto.Cognome = riga["COGNOME"].ToString();
                    soggetto.Nome = riga["NOME"].ToString();
                    soggetto.DataNascita = Convert.ToDateTime(riga["DATANASCITA"]);
                    soggetto.Eliminato = Convert.ToBoolean(riga["ELIMINATO"]);
                }
            }
            catch (Exception)
            { }

            return soggetto;
        }

        /// <summary>
        /// MAX(ID)+1, 1 on an empty table, -1 when the connection cannot be opened.
        /// </summary>
        public int GetNewProgressivo()
        {
            int maxId;

            try
            {
                Connection.Open();
                Command.CommandText = "SELECT MAX(ID) FROM SOGGETTOACQUISITORE";

                try
                {
                    maxId = (Convert.ToInt32(Command.ExecuteScalar()) + 1);
                }
                catch
                {
                    maxId = 1;
                }
            }
            catch (Exception)
            {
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
