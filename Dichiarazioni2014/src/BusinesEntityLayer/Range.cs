/*
 * Groups integer index bounds into consecutive bands, each declared as a start constant and an end
 * constant; the class holds only these compile-time values and has no state or behaviour.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.Transactions;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    public class Range
    {
        /// <summary>
        /// Each start is one above the previous end, so, read as inclusive bounds, the bands from 0
        /// to 250 follow one another without overlapping.
        /// </summary>
        public const int INDICE_INIZIO_ANAGRAFICA = 0;
        public const int INDICE_FINE_ANAGRAFICA = 20;
        public const int INDICE_INIZIO_RAPPLEGALE = 21;
        public const int INDICE_FINE_RAPPLEGALE = 30;
        public const int INDICE_INIZIO_RESIDENZA_RL = 31;
        public const int INDICE_FINE_RESIDENZA_RL = 40;
        public const int INDICE_INIZIO_CONTATTI_RL = 41;
        public const int INDICE_FINE_CONTATTI_RL = 50;
        public const int INDICE_INIZIO_DOCUMENTO_RL = 51;
        public const int INDICE_FINE_DOCUMENTO_RL = 60;
        public const int INDICE_INIZIO_SECONDOGENITORE = 61;
        public const int INDICE_FINE_SECONDOGENITORE = 70;
        public const int INDICE_INIZIO_RESIDENZA_SG = 71;
        public const int INDICE_FINE_RESIDENZA_SG = 80;
        public const int INDICE_INIZIO_CONTATTI_SG = 81;
        public const int INDICE_FINE_CONTATTI_SG = 90;
        public const int INDICE_INIZIO_DOCUMENTO_SG = 91;
        public const int INDICE_FINE_DOCUMENTO_SG = 100;
        public const int INDICE_INIZIO_DECRETO_NOMINA = 101;
        public const int INDICE_FINE_DECRETO_NOMINA = 110;
        public const int INDICE_INIZIO_RESIDENZADICHIARANTE = 111;
        public const int INDICE_FINE_RESIDENZADICHIARANTE = 120;
        public const int INDICE_INIZIO_CONTATTIDICHIARANTE = 121;
        public const int INDICE_FINE_CONTATTIDICHIARANTE = 130;
        /// <summary>
        /// From here the three bands are forty indices wide: 131-170, 171-210 and 211-250.
        /// </summary>
        public const int INDICE_INIZIO_ICLAV = 131;
        public const int INDICE_FINE_ICLAV = 170;
        public const int INDICE_INIZIO_ICRIC = 171;
        public const int INDICE_FINE_ICRIC = 210;
        public const int INDICE_INIZIO_ICRIC_FREQUENZA = 211;
        public const int INDICE_FINE_ICRIC_FREQUENZA = 250;
        /// <summary>
        /// This band starts at 301, not 251, so indices 251 to 300 fall in no band declared here.
        /// </summary>
        public const int INDICE_INIZIO_ACCASPS = 301;
        public const int INDICE_FINE_ACCASPS = 350;
        /// <summary>
        /// The last band runs from 351 to 10000, far wider than any other band.
        /// </summary>
        public const int INDICE_VALIDAZIONE_XSD = 351;
        public const int INDICE_FINE_VALIDAZIONE_XSD = 10000;
    }
}
