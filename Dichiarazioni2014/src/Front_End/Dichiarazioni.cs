/*
 * Declares the contracts that form controls implement: redrawing into a panel at a given size, and
 * selecting, deselecting and overlap-checking periods in two kinds of period list. A data check
 * gathers errors and anomalies, and an enum records course attendance in three states.
 */
namespace Dichiarazioni2014.Front_End
{
    using System.Collections;
    using System.Windows.Forms;

    public interface IDichiarazione
    {
        void Ridisegna(Panel panello, int dimensione);
    }

    public interface IElencoIstituti
    {
        void CheckSovrapposizionePeriodi();
        void DeselezionaPeriodo(ucIstitutoStatoPeriodi periodo);
        void SelezionaPeriodo(ucIstitutoStatoPeriodi periodo);
    }

    public interface IElencoperiodi
    {
        void CheckSovrapposizionePeriodi();
        void DeselezionaPeriodo(ucPeriodo periodo);
        void SelezionaPeriodo(ucPeriodo periodo);
    }

    internal interface IUserControlDichiarazione
    {
        /// <summary>
        /// The two tables are passed by ref, so an implementation may add entries or replace them
        /// outright.
        /// </summary>
        bool ControllaDati(ucAnagrafica anagrafica, ref Hashtable elencoErrori, ref Hashtable elencoAnomalie);
    }

    public enum StatoFrequenzaCorsi
    {
        /// <summary>
        /// Unspecified is -1, so the default value 0 means NonFrequenta, not unknown.
        /// </summary>
        NonSpecificato = -1,
        NonFrequenta = 0,
        Frequenta = 1
    }
}
