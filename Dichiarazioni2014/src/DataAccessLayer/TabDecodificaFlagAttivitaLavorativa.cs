/*
 * Fetches the idFlag, descrizione and flaglavoro columns of decodifcaflagricovero through the
 * inherited GetDati, passing the table name and the query, and returns the resulting DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.Transactions;
using System.Data;

namespace Dichiarazioni2014.DataAccessLayer
{
    public class TabDecodificaFlagAttivitaLavorativa : DataCE
    {
        public TabDecodificaFlagAttivitaLavorativa()
        {

        }

        public DataTable GetDatiFlagAttivita()
        {
            DataTable dtFlag = GetDati("decodifcaflagricovero", "Select idFlag,descrizione,flaglavoro  from decodifcaflagricovero");
            return dtFlag;

        }
    }
}
