/*
 * Passes caller-supplied SQL to inherited GetDati under "Ricerca", returning its DataTable.
 */
using System.Data;

namespace Dichiarazioni2014.DataAccessLayer
{
    public class RicercaModello: DataCE
    {
        public DataTable RicercaModelli(string sql)
        {
            return this.GetDati("Ricerca", sql);
        }
    }
}
