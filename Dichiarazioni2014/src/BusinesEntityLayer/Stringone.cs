/*
 * Parses and checks a 22-character declaration code, and holds the program's entry point and
 * folder paths. Stringone's constructor upper-cases the input, fills two letter/number lookup
 * tables and runs VerificaStringone. VerificaStringone reads the fields left to right, checks each
 * one alone and against the fields before it, and stores each in a property as it goes. The last
 * character must equal a check letter computed from positions 15 to 20. StringoneIntero rebuilds
 * the code from those properties. Program.Main either passes its first argument to
 * ValidatoreDichiarazioni in console mode, or works out the folder and database paths from the
 * settings and starts the main form; ReloadConfiguration repeats that path setup.
 */
namespace Dichiarazioni2014.BusinesEntityLayer 
{
    using System;
    using System.Globalization;
    using System.Collections;
    using System.Windows.Forms;

    using ValidazioneDichiarazioneResponsabilita;

    /// <summary>
    /// Di seguito vengono elencati tutti i campi contenuti nella stringa della dichiarazione
    /// - codice fiscale
    /// - anno di competenza
    /// - tipologia di pensione
    /// - tipologia modello dichiarazione
    /// - flag indennità
    /// - assegno sociale (da 0 a 4)
    /// - controcodice
    /// </summary>
    public class Stringone
    {
        /// <summary>
        /// Read from the application settings when the class is first used. The year digit in the
        /// code is an offset from this value, so VerificaStringone and StringoneIntero both rely on
        /// it staying the same between parsing and rebuilding.
        /// </summary>
        public static int AnnoDiPartenza = Dichiarazioni2014.Properties.Settings.Default.AnnoPartenza;

        //costante che controlla qual è l'anno di validità della dichiarazione. Le stringoni di anni diversi da quello in essa contenuti vengono scartate.
        public static int AnnoValiditaDichiarazione = 2013;

        #region Variabili

        /// <summary>
        /// 16 characters of codice fiscale, plus one character each for year digit, pension type,
        /// model flag, indennità flag, AS flag and check letter: 16 + 6 = 22.
        /// </summary>
        private const int LEN_STRINGONE = 22;

        // Contiene la stringona unica
        private string _stringoneIntero = string.Empty;

        /// <summary>
        /// VerificaStringone stores the raw digit from position 16 here, which equals AnnoEmissione
        /// minus AnnoDiPartenza.
        /// </summary>
        private int flagAnnoEmissione; // Campo che specifica se la stringona è stata creata per un anno pari o dispari.
        private string codiceFiscale; // Il codice fiscale della pratica
        private string controcodice; // E' il controcodice di sicurezza nella stringa
        /// <summary>
        /// Full year: the digit at position 16 plus AnnoDiPartenza.
        /// </summary>
        private int annoEmissione; // Lanno pensione
        private int flagModello; // Il flag del modello di pensione
        private int tipoPensione; // Il tipo di pensione
        private int flagIndennita; // Lindennità di accompagnamento
        private int assegnoSociale; // L"assegno sociale

        /// <summary>
        /// Number-to-letter table, 0 to A through 25 to Z. It turns the check sum modulo 26 into
        /// the expected check letter and is filled only by the string constructor.
        /// </summary>
        Hashtable listaDecodificaInteriACaratteri = new Hashtable();
        /// <summary>
        /// Reverse table keyed by char, so lookups must use a char and not a one-letter string. It
        /// gives the value of the last codice fiscale character in the check sum.
        /// </summary>
        Hashtable listaDecodificaCaratteriAInteri = new Hashtable();

        /// <summary>
        /// Upper-cased copy of the input that VerificaStringone reads. Lowercase input is therefore
        /// accepted, and the letter lookups, keyed by uppercase chars, can match.
        /// </summary>
        private string stringaDichiarazione = string.Empty;

        #endregion

        #region Costruttori 

        /// <summary>
        /// Leaves every field at its default and both lookup tables empty. Calling
        /// VerificaStringone on such an instance fails the length check, because
        /// stringaDichiarazione stays empty.
        /// </summary>
        public Stringone()
        {
        }

        /// <summary>
        /// Parses and checks the code at once. The Esito returned by VerificaStringone is not kept,
        /// so a caller that needs the outcome calls VerificaStringone again; for the same input and
        /// settings it goes through the same checks.
        /// </summary>
        public Stringone(string stringaDichiarazione)
        {
            StringoneIntero = stringaDichiarazione;
            // ToUpper throws on null, so a null argument fails here, even though the
            // StringoneIntero setter just above accepts it.
            this.stringaDichiarazione = stringaDichiarazione.ToUpper();

            listaDecodificaInteriACaratteri.Clear();
            listaDecodificaCaratteriAInteri.Clear();

            // Both tables must be complete before VerificaStringone runs, because its check-letter
            // step looks values up in them.
            this.listaDecodificaInteriACaratteri.Add(0, "A");
            this.listaDecodificaInteriACaratteri.Add(1, "B");
            this.listaDecodificaInteriACaratteri.Add(2, "C");
            this.listaDecodificaInteriACaratteri.Add(3, "D");
            this.listaDecodificaInteriACaratteri.Add(4, "E");
            this.listaDecodificaInteriACaratteri.Add(5, "F");
            this.listaDecodificaInteriACaratteri.Add(6, "G");
            this.listaDecodificaInteriACaratteri.Add(7, "H");
            this.listaDecodificaInteriACaratteri.Add(8, "I");
            this.listaDecodificaInteriACaratteri.Add(9, "J");
            this.listaDecodificaInteriACaratteri.Add(10, "K");
            this.listaDecodificaInteriACaratteri.Add(11, "L");
            this.listaDecodificaInteriACaratteri.Add(12, "M");
            this.listaDecodificaInteriACaratteri.Add(13, "N");
            this.listaDecodificaInteriACaratteri.Add(14, "O");
            this.listaDecodificaInteriACaratteri.Add(15, "P");
            this.listaDecodificaInteriACaratteri.Add(16, "Q");
            this.listaDecodificaInteriACaratteri.Add(17, "R");
            this.listaDecodificaInteriACaratteri.Add(18, "S");
            this.listaDecodificaInteriACaratteri.Add(19, "T");
            this.listaDecodificaInteriACaratteri.Add(20, "U");
            this.listaDecodificaInteriACaratteri.Add(21, "V");
            this.listaDecodificaInteriACaratteri.Add(22, "W");
            this.listaDecodificaInteriACaratteri.Add(23, "X");
            this.listaDecodificaInteriACaratteri.Add(24, "Y");
            this.listaDecodificaInteriACaratteri.Add(25, "Z");

            // Keys are char literals because VerificaStringone indexes with
            // stringaDichiarazione[15], which is a char. In a Hashtable a boxed char never equals
            // a boxed string.
            this.listaDecodificaCaratteriAInteri.Add('A', 0);
            this.listaDecodificaCaratteriAInteri.Add('B', 1);
            this.listaDecodificaCaratteriAInteri.Add('C', 2);
            this.listaDecodificaCaratteriAInteri.Add('D', 3);
            this.listaDecodificaCaratteriAInteri.Add('E', 4);
            this.listaDecodificaCaratteriAInteri.Add('F', 5);
            this.listaDecodificaCaratteriAInteri.Add('G', 6);
            this.listaDecodificaCaratteriAInteri.Add('H', 7);
            this.listaDecodificaCaratteriAInteri.Add('I', 8);
            this.listaDecodificaCaratteriAInteri.Add('J', 9);
            this.listaDecodificaCaratteriAInteri.Add('K', 10);
            this.listaDecodificaCaratteriAInteri.Add('L', 11);
            this.listaDecodificaCaratteriAInteri.Add('M', 12);
            this.listaDecodificaCaratteriAInteri.Add('N', 13);
            this.listaDecodificaCaratteriAInteri.Add('O', 14);
            this.listaDecodificaCaratteriAInteri.Add('P', 15);
            this.listaDecodificaCaratteriAInteri.Add('Q', 16);
            this.listaDecodificaCaratteriAInteri.Add('R', 17);
            this.listaDecodificaCaratteriAInteri.Add('S', 18);
            this.listaDecodificaCaratteriAInteri.Add('T', 19);
            this.listaDecodificaCaratteriAInteri.Add('U', 20);
            this.listaDecodificaCaratteriAInteri.Add('V', 21);
            this.listaDecodificaCaratteriAInteri.Add('W', 22);
            this.listaDecodificaCaratteriAInteri.Add('X', 23);
            this.listaDecodificaCaratteriAInteri.Add('Y', 24);
            this.listaDecodificaCaratteriAInteri.Add('Z', 25);

            VerificaStringone();
        }

        #endregion

        /// <summary>
        /// Campo che specifica se la stringona è stata creata per un anno pari o dispari.
        /// </summary>
        public int FlagAnnoEmissione
        {
            get { return flagAnnoEmissione; }
            set { flagAnnoEmissione = value; }
        }

        #region Proprietà

        /// <summary>
        /// Stringa intera
        /// </summary>
        public string StringoneIntero
        {
            get
            {
                // Rebuilds the code from the properties instead of returning the stored input. Int
                // parts are appended as decimal text, so the result has 22 characters only when
                // each int field is one digit and the year offset is 0 to 9, as after a successful
                // VerificaStringone. Example: a codice fiscale ending in C, AnnoEmissione =
                // AnnoDiPartenza + 3, type 1, model 2, indennità 0, AS 0 and check letter J give
                // the codice fiscale followed by "31200J".
                return CodiceFiscale + (AnnoEmissione - AnnoDiPartenza).ToString() + TipoPensione + FlagModello + Flagindennita + AssegnoSociale + Controcodice;
            }
            set
            {
                _stringoneIntero = value;
            }
        }
        /// <summary>
        /// VerificaStringone sets this only after the 16 characters pass ControllaCodiceFiscale;
        /// otherwise it keeps its previous value, which is null on a new instance.
        /// </summary>
        public string CodiceFiscale
        {
            get { return codiceFiscale; }
            set { codiceFiscale = value; }
        }

        /// <summary>
        /// Holds the check letter computed from positions 15 to 20, not the character read from the
        /// input.
        /// </summary>
        public string Controcodice
        {
            get { return controcodice; }
            set { controcodice = value; }
        }

        public int AnnoEmissione
        {
            get { return annoEmissione; }
            set { annoEmissione = value; }
        }

        /// <summary>
        /// Values must be in ModelliDichiarazione.Modelli. VerificaStringone also allows only 1 or
        /// 2 together with TipoPensione 1, or 4 with any type.
        /// </summary>
        public int FlagModello
        {
            get { return flagModello; }
            set { flagModello = value; }
        }

        public int TipoPensione
        {
            get { return tipoPensione; }
            set { tipoPensione = value; }
        }

        /// <summary>
        /// Indexes ModelliDichiarazione.ElencoTipoPensione with TipoPensione. This is the same
        /// collection VerificaStringone checks a parsed type against; on an instance never
        /// verified, the index is 0.
        /// </summary>
        public string DecodificaTipoPensione
        {
            get { return ModelliDichiarazione.ElencoTipoPensione[TipoPensione].ToString(); }
        }

        public string Categoria
        {
            get
            {
                // Maps pension types 1, 2 and 3 to the fixed codes "044", "077" and "078". Any
                // other value, including the default 0, gives an empty string.
                if (TipoPensione == 1)
                    return "044";
                else if (TipoPensione == 2)
                    return "077";
                else
                    if (TipoPensione == 3)
                        return "078";
                    else
                        return "";
            }
        }

        /// <summary>
        /// Set from the digit before the model-dependent check, so if that check fails, this still
        /// holds the rejected digit.
        /// </summary>
        public int Flagindennita
        {
            get { return flagIndennita; }
            set { flagIndennita = value; }
        }

        /// <summary>
        /// Also set before its cross-check. It is valid only as 0 when FlagModello is not 4; with
        /// model 4, values 1 or 3 need TipoPensione 1 or 2, and values 2 or 4 need TipoPensione 1
        /// or 3.
        /// </summary>
        public int AssegnoSociale
        {
            get { return assegnoSociale; }
            set { assegnoSociale = value; }
        }
        #endregion

        #region Public Function

        /// <summary>
        /// Verifica la correttezza del tracciato inserito
        /// </summary>
        /// <returns></returns>
        public Esito VerificaStringone()
        {
            // Walks the code left to right. posizioneCorrente advances by the width of each field
            // just read, so each check can use the fields stored before it. The first failing
            // check returns with Codice -1 and leaves the properties set so far in place.
            int posizioneCorrente = 0;
            string stringaCodiceFiscale = String.Empty;
            string stringaAnnoPensione = String.Empty;
            string stringaTipoPensione = String.Empty;
            string stringaFlagModello = String.Empty;
            string stringaFlagInden = String.Empty;
            string stringaControCodice = String.Empty;
            string stringaAS = String.Empty;
            // On success this Esito is returned as constructed; only the failure branches set
            // Codice and Descrizione.
            Esito esito = new Esito();

            // Verifica la lunghezza della stringona
            if (stringaDichiarazione.Length != LEN_STRINGONE)
            {
                esito.Codice = -1;
                esito.Descrizione = "La lunghezza della stringa inserita non è valida.";
                return esito;
            }

            // Verifica del codice fiscale
            stringaCodiceFiscale = stringaDichiarazione.Substring(posizioneCorrente, 16);
            // Positions 0 to 15; the actual codice fiscale rules are in Controlli.
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaCodiceFiscale(stringaCodiceFiscale) == false)
            {
                esito.Codice = -1;
                esito.Descrizione = "Codice fiscale errato.";
                return esito;
            }
            CodiceFiscale = stringaCodiceFiscale;

            posizioneCorrente += 16;
            stringaAnnoPensione = stringaDichiarazione.Substring(posizioneCorrente, 1);
            // The single digit is added to AnnoDiPartenza and must give exactly
            // AnnoValiditaDichiarazione, so at most one digit value passes. Because ||
            // short-circuits, Int32.Parse runs only after ControllaSeNumerico has returned true.
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaSeNumerico(stringaAnnoPensione) == false || Int32.Parse(stringaAnnoPensione) + AnnoDiPartenza != AnnoValiditaDichiarazione)
            {
                esito.Codice = -1;
                esito.Descrizione = "Anno dichiarazione non valido.";
                return esito;
            }
            AnnoEmissione = Int32.Parse(stringaAnnoPensione) + AnnoDiPartenza;
            // Keeps the raw digit too, which equals AnnoEmissione minus AnnoDiPartenza.
            FlagAnnoEmissione = Int32.Parse(stringaAnnoPensione);

            posizioneCorrente += 1;
            stringaTipoPensione = stringaDichiarazione.Substring(posizioneCorrente, 1);
            // Position 17; the digit must be found in ModelliDichiarazione.ElencoTipoPensione.
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaSeNumerico(stringaTipoPensione) == false ||
                !ModelliDichiarazione.ElencoTipoPensione.Contains(Int32.Parse(stringaTipoPensione)))
            {
                esito.Codice = -1;
                esito.Descrizione = "Tipo pensione non valido.";
                return esito;
            }
            TipoPensione = Int32.Parse(stringaTipoPensione);

            posizioneCorrente += 1;
            stringaFlagModello = stringaDichiarazione.Substring(posizioneCorrente, 1);
            // Position 18; the digit must be found in ModelliDichiarazione.Modelli.
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaSeNumerico(stringaFlagModello) == false ||
                !ModelliDichiarazione.Modelli.Contains(Int32.Parse(stringaFlagModello)))
            {
                esito.Codice = -1;
                esito.Descrizione = "Flag modello non valido.";
                return esito;
            }
            FlagModello = Int32.Parse(stringaFlagModello);

            // Cross-check with the type: models 1 and 2 are accepted only with TipoPensione 1, and
            // model 4 with any type that passed the earlier check. Any other model fails here even
            // if Modelli contains it. Example: model 2 with type 3 fails, while model 4 with type
            // 3 passes.
            if ((FlagModello == 1 || FlagModello == 2) && TipoPensione == 1)
            { }
            else if (FlagModello == 4)
            { }
            else
            {
                esito.Codice = -1;
                esito.Descrizione = "Tipo pensione non valido rispetto al tipo di modello.";
                return esito;
            }

            posizioneCorrente += 1;
            // Position 19. Any digit passes this check; the allowed range depends on the model and
            // is checked below.
            stringaFlagInden = stringaDichiarazione.Substring(posizioneCorrente, 1);
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaSeNumerico(stringaFlagInden) == false)
            {
                esito.Codice = -1;
                esito.Descrizione = "Flag indennità errato.";
                return esito;
            }
            Flagindennita = Int32.Parse(stringaFlagInden);

            // Model 1 requires indennità 1 or 2, and every other model requires 0. Example: model
            // 4 with indennità 1 fails.
            if (FlagModello == 1)
            {
                if (Int32.Parse(stringaFlagInden) >= 1 && Int32.Parse(stringaFlagInden) <= 2)
                {
                }
                else
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Flag indennità non valido per il tipo di modello.";
                    return esito;
                }
            }
            else
            {
                if (Int32.Parse(stringaFlagInden) == 0)
                {
                }
                else
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Flag indennità non valido per il tipo di modello.";
                    return esito;
                }
            }

            posizioneCorrente += 1;
            stringaAS = stringaDichiarazione.Substring(posizioneCorrente, 1);
            // Position 20; only digits 0 to 4 are accepted.
            if (Dichiarazioni2014.BusinesLogicLayer.Controlli.ControllaSeNumerico(stringaAS) == false
                || Int32.Parse(stringaAS) < 0
                || Int32.Parse(stringaAS) > 4)
            {
                esito.Codice = -1;
                esito.Descrizione = "Flag tipologia AS errato.";
                return esito;
            }
            AssegnoSociale = Int32.Parse(stringaAS);

            // Models other than 4 require AS 0. Model 4 requires a nonzero AS that matches the
            // type, so type 1 accepts 1 to 4, type 2 only 1 and 3, and type 3 only 2 and 4.
            if (FlagModello != 4)
            {
                if (AssegnoSociale == 0)
                {
                }
                else
                {
                    esito.Codice = -1;
                    esito.Descrizione = "Flag tipologia AS non valido rispetto al tipo di pensione.";
                    return esito;
                }
            }
            else
            {
                if ((AssegnoSociale == 1 || AssegnoSociale == 3) && (TipoPensione == 2 || TipoPensione == 1))
                {
                }
                else
                {
                    if ((AssegnoSociale == 2 || AssegnoSociale == 4) && (TipoPensione == 3 || TipoPensione == 1))
                    {
                    }
                    else
                    {
                        esito.Codice = -1;
                        esito.Descrizione = "Flag tipologia AS non valido rispetto al tipo di pensione.";
                        return esito;
                    }
                }
            }

            // Now 21: the position of the check letter, the last character.
            posizioneCorrente += 1;
            // Verifica della stringona di controllo

            int tmpControCodice = 0;

            // Check sum: the value of the last codice fiscale character (A = 0 through Z = 25),
            // plus the five digits at positions 16 to 20. Each is multiplied by its position plus
            // one, from 16 up to 21. This character is looked up rather than parsed, so it must be
            // an uppercase letter present in the table.
            tmpControCodice = Int32.Parse(listaDecodificaCaratteriAInteri[stringaDichiarazione[15]].ToString());
            // Each of these digits was already parsed successfully in the field checks above.
            int posizioneAnnoFine = Int32.Parse(stringaDichiarazione[16].ToString());
            int posizioneTipoPensione = Int32.Parse(stringaDichiarazione[17].ToString());
            int posizioneFlagModello = Int32.Parse(stringaDichiarazione[18].ToString());
            int posizionForFlagIndennita = Int32.Parse(stringaDichiarazione[19].ToString());
            int posizionFlagAssegno = Int32.Parse(stringaDichiarazione[20].ToString());

            tmpControCodice *= 16;
            posizioneAnnoFine *= 17;
            posizioneTipoPensione *= 18;
            posizioneFlagModello *= 19;
            posizionForFlagIndennita *= 20;
            posizionFlagAssegno *= 21;

            // Modulo 26 keeps the value in 0 to 25, which are exactly the keys of the
            // number-to-letter table. Example: last codice fiscale letter C (2) gives 32, and
            // digits 3, 1, 2, 0, 0 give 51 + 18 + 38 + 0 + 0 = 107. Then 139 % 26 = 9, the letter
            // J, so the code must end in J.
            int _valoreControcodice = (tmpControCodice + posizioneAnnoFine + posizioneTipoPensione + posizioneFlagModello + posizionForFlagIndennita + posizionFlagAssegno) % 26;
            // Stored before the comparison, so after a failed check Controcodice holds the
            // expected letter, not the one read from the input.
            Controcodice = listaDecodificaInteriACaratteri[_valoreControcodice].ToString();

            stringaControCodice = stringaDichiarazione.Substring(posizioneCorrente, 1);
            // Compared with the upper-cased input, so a lowercase check letter also passes.
            if (stringaControCodice != Controcodice)
            {
                esito.Codice = -1;
                esito.Descrizione = "Controcodice errato.";
                return esito;
            }
            return esito;
        }
        #endregion
    }
}
namespace Dichiarazioni2014 
{
	using System.Reflection;
    using System.Windows.Forms;
    using System.IO;
    using System;
    using System.Globalization;

    using Dichiarazioni2014.Front_End;
    using Dichiarazioni2014.BusinesLogicLayer;
    using Dichiarazioni2014.BusinesEntityLayer;
    using ValidazioneDichiarazioneResponsabilita;

    /// <summary>
    /// Holds the culture and the resolved folder paths as public static fields, filled by Main in
    /// window mode or by ReloadConfiguration.
    /// </summary>
    static class Program
    {

        //variabile che imposta la cultura "italiana".
        public static CultureInfo Culture = new CultureInfo("it-IT");
        //Radice delle immagini
        public static string PercorsoImmagini = String.Empty;

        /// <summary>
        /// E' il percoso del file di log degli errori
        /// </summary>
        public static string PercorsoLogErrori = String.Empty;
        /// <summary>
        /// E' il percorso dove verranno scritti i pdf
        /// </summary>
        public static string PercorsoTempPdf = String.Empty;
        /// <summary>
        /// E' il percorso dove verrano cercati i pacchetti da caricare
        /// </summary>
        public static string PercorsoPacchettiCreati = String.Empty;
        /// <summary>
        /// in questo percorso verranno inseriti i pacchetti senza lock
        /// </summary>
        public static string PercorsoPacchettiSbloccati = String.Empty;
        /// <summary>
        /// In questo percorso verrano inseriti i pacchetti importati
        /// </summary>
        public static string PercorsoPacchettiImportati = String.Empty;
        /// <summary>
        /// Percorso del database dell'applicativo
        /// </summary>
        public static string PercorsoDB = String.Empty;
        /// <summary>
        /// In questo percorso verranno cercati i pacchetti da caricare
        /// </summary>
        public static string Global_DefaultPACCHETTI = String.Empty;
        /// <summary>
        /// Percorso degli allegati
        /// </summary>
        public static string PathAllegati = String.Empty;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // A non-empty first argument selects console mode. The argument goes to
            // ValidatoreDichiarazioni, none of the path fields below are set, and the thread
            // culture is not changed.
            if (args.Length > 0 && !String.IsNullOrEmpty(args[0]))
            {                
                try
                {
                    Console.WriteLine("Elaborazione in corso...");
                    ValidatoreDichiarazioni validatore = new ValidatoreDichiarazioni(args[0]);
                    validatore.Valida();
                    Console.WriteLine("Elaborazione terminata.");
                    // Blocks until the console delivers input. The catch branch prints the message
                    // and returns without waiting.
                    Console.Read();                    
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message.ToString());

                }
            }
            else
            {
                //Settings
                if (Properties.Settings.Default.IsDefaultDb)
                {
                    // Window mode: each folder is either the configured value as it is or, when
                    // its IsDefault flag is set, that value appended to GetAppPath(). The default
                    // database uses a fixed name under the application folder.
                    PercorsoDB = GetAppPath() + "Database\\Dichiarazioni2014.sdf";
                }
                else
                    PercorsoDB = Properties.Settings.Default.PathDB;


                //Configuro la cartella cortenente i pacchetto
                Global_DefaultPACCHETTI = GetAppPath() + "PACCHETTI";

                if (Properties.Settings.Default.IsDefaultPacchettiCreati)
                {
                    // GetAppPath keeps its trailing separator, so the setting is joined to it
                    // without adding one.
                    PercorsoPacchettiCreati = GetAppPath() + Properties.Settings.Default.PathPacchettiCreati;
                }
                else
                {
                    PercorsoPacchettiCreati = Properties.Settings.Default.PathPacchettiCreati;
                }


                if (Properties.Settings.Default.IsDefaultPacchettiSbloccati)
                {
                    PercorsoPacchettiSbloccati = GetAppPath() + Properties.Settings.Default.PathPacchettiSbloccati;
                }
                else
                {
                    PercorsoPacchettiSbloccati = Properties.Settings.Default.PathPacchettiSbloccati;
                }

                if (Properties.Settings.Default.IsDefaultPacchettiImportati)
                {
                    PercorsoPacchettiImportati = GetAppPath() + Properties.Settings.Default.PathPacchettiImportati;
                }
                else
                {
                    PercorsoPacchettiImportati = Properties.Settings.Default.PathPacchettiImportati;
                }

                if (Properties.Settings.Default.IsDefaultPathAllegati)
                {
                    PathAllegati = GetAppPath() + Properties.Settings.Default.PathAllegati
                    ;
                }
                else
                {
                    PathAllegati = Properties.Settings.Default.PathAllegati
                    ;
                }

                // The log, PDF and icon folders are always built on GetAppPath(), and no flag
                // replaces that base.
                PercorsoLogErrori = GetAppPath() + Properties.Settings.Default.PathLogErrori;
                PercorsoTempPdf = GetAppPath() + "PDF\\";
                PercorsoImmagini = GetAppPath() + "Icone\\";


                // Writes the computed default back to PathDB and saves it, so the stored setting
                // names the database path actually used.
                if (Properties.Settings.Default.IsDefaultDb)
                {
                    Properties.Settings.Default.PathDB = PercorsoDB;
                    Properties.Settings.Default.Save();
                }


                // Set before the form is created, so from the start the UI thread formats numbers
                // and dates with Italian conventions.
                System.Threading.Thread.CurrentThread.CurrentCulture = Culture;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks until the main form is closed.
                Application.Run(new Main());
            }
           

        }


        /// <summary>
        /// Returns the executable folder cut off at the first "BIN" (in any case), keeping the
        /// trailing separator. Example: C:\APP\BIN\DEBUG gives C:\APP\. If the path has no "BIN",
        /// Substring throws, a message box is shown and an empty string is returned. Every path
        /// built from it then becomes relative.
        /// </summary>
        public static string GetAppPath()
        {
            try
            {
                // Upper-casing only the searched copy makes the "BIN" search case-insensitive and
                // keeps the path as it is.
                string app_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                int n1 = app_path.ToUpper().IndexOf(@"BIN", 0);
                app_path = app_path.Substring(0, n1);
                return app_path;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Opens a file or a folder with the desktop's default program: on Linux through xdg-open
        /// (with the backslashes of the program's paths turned into separators), elsewhere through
        /// the shell association.
        /// </summary>
        public static void ApriConProgrammaPredefinito(string percorso)
        {
            // The quotes keep a path that contains spaces as one argument to xdg-open.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + percorso.Replace('\\', Path.DirectorySeparatorChar) + "\"");
            else
                System.Diagnostics.Process.Start(percorso);
        }

        /// <summary>
        /// Recomputes the same paths as window-mode Main from the current settings, including
        /// saving PathDB when the default database is in use. Global_DefaultPACCHETTI and the
        /// thread culture are left as they are.
        /// </summary>
        public static void ReloadConfiguration()
        {
            //Settings
            if (Properties.Settings.Default.IsDefaultDb)
            {
                PercorsoDB = GetAppPath() + "Database\\Dichiarazioni2014.sdf";
            }
            else
                PercorsoDB = Properties.Settings.Default.PathDB;

            if (Properties.Settings.Default.IsDefaultPacchettiCreati)
            {
                PercorsoPacchettiCreati = GetAppPath() + Properties.Settings.Default.PathPacchettiCreati;
            }
            else
            {
                PercorsoPacchettiCreati = Properties.Settings.Default.PathPacchettiCreati;
            }


            if (Properties.Settings.Default.IsDefaultPacchettiSbloccati)
            {
                PercorsoPacchettiSbloccati = GetAppPath() + Properties.Settings.Default.PathPacchettiSbloccati;
            }
            else
            {
                PercorsoPacchettiSbloccati = Properties.Settings.Default.PathPacchettiSbloccati;
            }

            if (Properties.Settings.Default.IsDefaultPacchettiImportati)
            {
                PercorsoPacchettiImportati = GetAppPath() + Properties.Settings.Default.PathPacchettiImportati;
            }
            else
            {
                PercorsoPacchettiImportati = Properties.Settings.Default.PathPacchettiImportati;
            }

            if (Properties.Settings.Default.IsDefaultPathAllegati)
            {
                PathAllegati = GetAppPath() + Properties.Settings.Default.PathAllegati;
            }
            else
            {
                PathAllegati = Properties.Settings.Default.PathAllegati;
            }

            PercorsoLogErrori = GetAppPath() + Properties.Settings.Default.PathLogErrori;
            PercorsoTempPdf = GetAppPath() + "PDF\\";
            PercorsoImmagini = GetAppPath() + "Icone\\";


            if (Properties.Settings.Default.IsDefaultDb)
            {
                Properties.Settings.Default.PathDB = PercorsoDB;
                Properties.Settings.Default.Save();
            }
        }
    }
}
