namespace Dichiarazioni2014.BusinesEntityLayer
{
    public static class Enumeratori
    {
        /// <summary>
        /// Year of a declaration block, with the values stored in the FLAGANNO columns.
        /// </summary>
        public enum FlagAnno
        {
            ANNO_ATTUALE = 0,
            ANNO_PRECEDENTE = 1
        }
    }
}
