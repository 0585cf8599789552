/*
 * Checks whether any row exists in the Fornitore table.
 */
namespace Dichiarazioni2014.DataAccessLayer
{
    using System.Data;

    public class Fornitore : DataCE
    {
        public bool ControllaPresenzaFornitore()
        {
            DataTable fornitoreTable = this.GetDati("FORNITORE", "Select CodFornitore from Fornitore");
            // Only the row count matters; the selected CodFornitore values go unread.
            return (fornitoreTable.Rows.Count > 0);
        }
    }
}
