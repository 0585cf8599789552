/*
 * Declares an empty class and a holder for two static string-to-int lookup tables shared
 * process-wide.
 */
using System.Collections.Generic;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    internal class SingletonDecodificaFlaRicovero
    {
        public SingletonDecodificaFlaRicovero()
        {
        }
    }
}

internal class DecodificheCondivise
{
    internal static Dictionary<string, int> DecodificaPrimaria;
    /// <summary>
    /// Both tables start null, so readers must check before lookup.
    /// </summary>
    internal static Dictionary<string, int> DecodificaSecondaria;
}
