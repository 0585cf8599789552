/*
 * Loads the activity-flag decode table once, through the data-access class, into a public static
 * DataTable. The first getInstance call fills it, so callers must call getInstance before reading
 * TabDecFlagAttivita.
 */
using Dichiarazioni2014.DataAccessLayer;
using System.Data;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    public class SingletonDecodificaFlaAttivitaLavorativa
    {
        /// <summary>
        /// Stays null until the private constructor runs on the first getInstance call.
        /// </summary>
        public static DataTable TabDecFlagAttivita = null;

        private SingletonDecodificaFlaAttivitaLavorativa()
        {
            TabDecodificaFlagAttivitaLavorativa objTabDecodificaFlagAttivitaLavorativa = new TabDecodificaFlagAttivitaLavorativa();
            TabDecFlagAttivita = objTabDecodificaFlagAttivitaLavorativa.GetDatiFlagAttivita();
        }

        private static SingletonDecodificaFlaAttivitaLavorativa INSTANCE = null;

        public static SingletonDecodificaFlaAttivitaLavorativa getInstance()
        {
            // Only the first call builds the instance and queries the data. Later calls return the
            // same instance without reloading the table.
            if (INSTANCE == null)
            {
                INSTANCE = new SingletonDecodificaFlaAttivitaLavorativa();
            }
            return INSTANCE;
        }
    }
}
