/*
 * Base data-access class for a SQL Server Compact database whose file path comes from the PathDB
 * application setting. Subclasses run read queries through GetDati, which fills a DataTable
 * through a data adapter on a connection that lives only for that call. ApplicaAggiornamentiDB
 * adds each of two smallint columns only when isValidField reports it absent, then sets that
 * column to 0 on every existing row, so running it again leaves the schema unchanged.
 * CheckConnessioneDb tests the path it is given rather than the configured one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Data;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dichiarazioni2014.DataAccessLayer
{
    public class DataCE
    {
        /// <summary>
        /// Built once per instance from the PathDB setting; subclasses reuse it to open their own
        /// connections.
        /// </summary>
        protected string ConnectionString = "Data source = " + Properties.Settings.Default.PathDB;

        #region aggiornamento db nuovi campi

        public void ApplicaAggiornamentiDB()
        {
            using (SqlCeConnection cn = new SqlCeConnection(ConnectionString))
            {
                using (SqlCeCommand objCmd = new SqlCeCommand())
                {
                    try
                    {
                        cn.Open();
                        // Each schema step is guarded by a column check, so the upgrade can run at
                        // every start: a second run finds the columns and skips both the ALTER and
                        // the UPDATE.
                        if (!isValidField(cn, "RAPPRESENTANTILEGALI", "FlagAssenzaDatiSecondoGenitore"))
                        {
                            objCmd.Connection = cn;
                            objCmd.CommandType = CommandType.Text;
                            objCmd.CommandText = "ALTER TABLE RAPPRESENTANTILEGALI ADD COLUMN FlagAssenzaDatiSecondoGenitore smallint";
                            objCmd.ExecuteNonQuery();

                            objCmd.CommandType = CommandType.Text;
                            // Rows that existed before the ALTER hold NULL in the new column; this
                            // gives them 0 so the flag always reads as a number.
                            objCmd.CommandText = "UPDATE RAPPRESENTANTILEGALI SET FlagAssenzaDatiSecondoGenitore = 0";
                            objCmd.ExecuteNonQuery();
                        }
                        if (!isValidField(cn, "ANAGRAFICA", "FlagAssenzaDatiResidenzaDichiarante"))
                        {
                            objCmd.Connection = cn;
                            objCmd.CommandType = CommandType.Text;
                            objCmd.CommandText = "ALTER TABLE ANAGRAFICA ADD COLUMN FlagAssenzaDatiResidenzaDichiarante smallint";
                            objCmd.ExecuteNonQuery();

                            objCmd.CommandType = CommandType.Text;
                            objCmd.CommandText = "UPDATE ANAGRAFICA SET FlagAssenzaDatiResidenzaDichiarante = 0";
                            objCmd.ExecuteNonQuery();
                        }
                    }
                    finally
                    {
                        if (cn != null)
                        {
                            if (cn.State == ConnectionState.Open)
                            {
                                cn.Close();
                            }
                            cn.Dispose();
                        }
                        if (objCmd != null) objCmd.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether tableName has a column named columnName by loading only the table's
        /// schema, never its rows.
        /// </summary>
        private bool isValidField(SqlCeConnection objOleDbConnection, string tableName, string columnName)
        {
            // The always-false WHERE returns no rows, so Fill builds the columns of WorkTable
            // without loading data. The table name is concatenated into the SQL, so it must be a
            // plain table identifier.
            String pSQL = "SELECT * FROM " + tableName + " WHERE 1=0";

            DataTable WorkTable = new DataTable(tableName);
            WorkTable.Locale = CultureInfo.InvariantCulture;

            using (SqlCeCommand objOleDbCommand = new SqlCeCommand(pSQL, objOleDbConnection))
            {
                using (SqlCeDataAdapter objOleDbDataAdapter = new SqlCeDataAdapter())
                {
                    objOleDbDataAdapter.SelectCommand = objOleDbCommand;
                    // A missing table makes Fill throw here, outside the try below, so that error
                    // reaches the caller instead of becoming false.
                    objOleDbDataAdapter.Fill(WorkTable);
                }
            }

            try
            {
                // The Columns indexer returns null for an unknown name, and the resulting
                // NullReferenceException is caught below to mean absent; comparing in lowercase
                // keeps a match that differs only in case as true.
                return columnName.ToLower().Equals(WorkTable.Columns[columnName].ColumnName.ToLower());
            }
            catch
            {
                return false;
            }
        }
        #endregion aggiornamento db nuovi campi

        /// <summary>
        /// Runs querySql and returns its rows in a DataTable named nomeTabella. Fill opens the
        /// closed connection itself and closes it afterwards, so callers never manage it.
        /// </summary>
        protected DataTable GetDati(string nomeTabella, string querySql)
        {
            DataTable dati = new DataTable(nomeTabella);
            dati.Locale = CultureInfo.InvariantCulture;

            using (SqlCeConnection cn = new SqlCeConnection(ConnectionString))
            {
                using (SqlCeCommand objCmd = new SqlCeCommand(querySql, cn))
                {
                    using (SqlCeDataAdapter da = new SqlCeDataAdapter())
                    {
                        da.SelectCommand = objCmd;
                        da.Fill(dati);
                    }
                }
            }
            return dati;
        }

        /// <summary>
        /// Same as the overload above, but binds the given parameters to the command first; a null
        /// array adds none.
        /// </summary>
        protected DataTable GetDati(string nomeTabella, string querySql, params SqlCeParameter[] parametri)
        {
            DataTable dati = new DataTable(nomeTabella);
            dati.Locale = CultureInfo.InvariantCulture;

            using (SqlCeConnection cn = new SqlCeConnection(ConnectionString))
            {
                using (SqlCeCommand objCmd = new SqlCeCommand(querySql, cn))
                {
                    if (parametri != null)
                    {
                        objCmd.Parameters.AddRange(parametri);
                    }
                    using (SqlCeDataAdapter da = new SqlCeDataAdapter())
                    {
                        da.SelectCommand = objCmd;
                        da.Fill(dati);
                    }
                }
            }
            return dati;
        }

        /// <summary>
        /// Returns true only if a database at path can be opened; any failure, such as a missing
        /// file or malformed path, gives false. The connection is closed again before returning.
        /// </summary>
        public bool CheckConnessioneDb(string path)
        {
            string connectionString = "Data Source = " + path;
            using (SqlCeConnection conn = new SqlCeConnection(connectionString))
            {
                try
                {
                    conn.Open();
                    return true;
                }
                catch
                {
                    return false;
                }
                finally
                {
                    if (conn != null)
                    {
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }
    }
}
