/*
 * Holds the state of one package to be checked: a selection flag, its name, its validation status,
 * the result file and its full path. The default constructor sets the flag to false and every
 * string to empty, so an empty StatoValidazione marks a package not yet validated. The three set
 * methods then record an outcome as one of three fixed status strings, together with name and
 * result file. They leave the selection flag and the path untouched.
 */
using System;

namespace Dichiarazioni2014.BusinesEntityLayer
{
    internal class PacchettoDaControllare
    {
        private bool isSelected;
        private string nomePacchetto;
        private string statoValidazione;
        private string fileEsito;
        private string pathCompleto;

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        public string NomePacchetto
        {
            get { return nomePacchetto; }
            set { nomePacchetto = value; }
        }

        public string StatoValidazione
        {
            get { return statoValidazione; }
            set { statoValidazione = value; }
        }

        public string FileEsito
        {
            get { return fileEsito; }
            set { fileEsito = value; }
        }

        public string PathCompleto
        {
            get { return pathCompleto; }
            set { pathCompleto = value; }
        }

        public PacchettoDaControllare()
        {
            //istanzio le considerando la validazione non effettuata
            isSelected = false;
            nomePacchetto = String.Empty;
            FileEsito = String.Empty;
            statoValidazione = String.Empty;
            pathCompleto = String.Empty;
        }

        public PacchettoDaControllare(bool isSelez, string nomePacchetto, string fileEsito,
            string statoValidaz, string path)
        {
            isSelected = isSelez;
            this.nomePacchetto = nomePacchetto;
            FileEsito = fileEsito;
            statoValidazione = statoValidaz;
            pathCompleto = path;
        }

        /// <summary>
        /// All three set methods overwrite name and result file along with the status, so callers
        /// must pass both again even when only the outcome changes.
        /// </summary>
        public void setPacchettoValido(string valueNome, string valueFile)
        {
            nomePacchetto = valueNome;
            FileEsito = valueFile;
            statoValidazione = "Valido";
        }

        /// <summary>
        /// The status strings are literals repeated here, so any code comparing StatoValidazione
        /// must use exactly the same text.
        /// </summary>
        public void setPacchettoNonValido(string valueNome, string valueFile)
        {
            nomePacchetto = valueNome;
            FileEsito = valueFile;
            statoValidazione = "ErroriBloccanti";
        }

        public void setPacchettoConWarning(string valueNome, string valueFile)
        {
            nomePacchetto = valueNome;
            FileEsito = valueFile;
            statoValidazione = "ErroriNonBloccanti";
        }
    }
}
