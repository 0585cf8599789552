namespace Dichiarazioni2014.BusinesEntityLayer
{
    public static class Dichiarazione
    {
        /// <summary>
        /// Model codes, as in Stringone.FlagModello and the FLAGMODELLO columns. They are int
        /// constants so they compare directly with FlagModello.
        /// </summary>
        public static class FlagMod
        {
            public const int ICRIC = 1;
            public const int ICLAV = 2;
        }
    }
}
