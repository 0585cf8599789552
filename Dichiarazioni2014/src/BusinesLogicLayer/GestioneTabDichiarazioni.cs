using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;

namespace Dichiarazioni2014.BusinesLogicLayer
{
    /// <summary>
    /// Loads a saved declaration into the controls of its form, and unlocks a declaration that
    /// was put in a package.
    /// </summary>
    public class GestioneTabDichiarazioni
    {
        /// <summary>
        /// How a declaration form is opened. INSERIMENTO is 0, so a form whose mode was never set
        /// opens for a new declaration.
        /// </summary>
        public enum TIPO_ACCESSO_MODELLO
        {
            INSERIMENTO = 0,
            MODIFICA,
            LETTURA
        }

        // Each loader reads the model first: GetDatiAnagrafica copies the Sede and Certificato it
        // is given into the personal-data control, and they are stored with the model.

        public void GetDatiDichiarazioneICLAV(Stringone stringone, ref ucAnagrafica Anagrafica, ref ucICLAV ModelloIclav, long progressivo)
        {
            new TabICLAV().GetDatiModello(progressivo, stringone, ref ModelloIclav);
            new TabAnagrafica().GetDatiAnagrafica(progressivo, stringone, ref Anagrafica, ModelloIclav.Sede, ModelloIclav.Certificato);
        }

        public void GetDatiDichiarazioneICRIC(Stringone stringone, ucAnagrafica Anagrafica, ucICRIC ModelloIcric, long progressivo)
        {
            new TabICRIC().GetDatiModello(progressivo, stringone, ModelloIcric);
            new TabAnagrafica().GetDatiAnagrafica(progressivo, stringone, ref Anagrafica, ModelloIcric.Sede, ModelloIcric.Certificato);
        }

        public void GetDatiDichiarazioneICRICF(Stringone stringone, ucAnagrafica Anagrafica, ucICRICF ModelloIcric, long progressivo)
        {
            new TabICRIC().GetDatiModelloFrequenza(progressivo, stringone, ModelloIcric);
            new TabAnagrafica().GetDatiAnagrafica(progressivo, stringone, ref Anagrafica, ModelloIcric.DatiModelloBase.Sede, ModelloIcric.DatiModelloBase.Certificato);
        }

        public void GetDatiDichiarazioneACCASPS(Stringone stringone, ref ucAnagrafica Anagrafica, ref ucACCASPS ModelloAccas, long progressivo)
        {
            new TabACCASPS().GetDatiModello(progressivo, stringone, ref ModelloAccas);
            new TabAnagrafica().GetDatiAnagrafica(progressivo, stringone, ref Anagrafica, ModelloAccas.Sede, ModelloAccas.Certificato);
        }

        /// <summary>
        /// Takes the declaration out of its package (PACCHETTO and DATAPACCHETTO back to NULL), so
        /// it counts as not sent again and can be changed and packed once more.
        /// </summary>
        public Esito SbloccaPacchetto(Stringone stringone, long progressivo)
        {
            return new TabDichiarazione().SbloccaDichiarazione(stringone, progressivo);
        }
    }
}
