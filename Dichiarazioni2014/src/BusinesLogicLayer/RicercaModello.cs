/*
 * Holds CompilaModello, which receives a progressivo, a Stringone record and three controls by
 * ref, and tests the record's FlagModello against the ICLAV and ICRIC values of
 * Dichiarazione.FlagMod.
 */
using Dichiarazioni2014.Front_End;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.BusinesEntityLayer;

namespace Dichiarazioni2014.BusinesLogicLayer
{
    public class RicercaModello
    {
        public RicercaModello()
        {
        }

        public void CompilaModello(long Progressivo, Stringone stringone, ref ucAnagrafica Anagrafica,
                                ref ucICLAV  ModelloIclav, ref ucICRIC ModelloIcric)
        {
            if (stringone.FlagModello == Dichiarazione.FlagMod.ICLAV)
            {
            }

            if (stringone.FlagModello == Dichiarazione.FlagMod.ICRIC)
            {
            }
        }


    }
}
