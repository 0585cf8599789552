/*
 * Static validation helpers for form input and for the 16-character codice fiscale. Single-field
 * checks return string.Empty when a value is acceptable and an Italian message otherwise. The
 * ref-based checks instead add messages to a caller's Hashtable, keyed by a shared counter that
 * each addition increments, so one table and counter can be passed through a series of checks to
 * collect numbered errors. The codice fiscale routines validate the check letter, decode birth
 * date and sex (reading the campaign year from Settings), and rebuild the surname and name
 * letters. CheckCongruitaCodiceFiscale runs the checksum first, then CalcolaNumeroConsonanti once
 * for the surname and once for the name, reusing the same two tables.
 */
using System;
using System.Collections;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using System.Windows.Forms;
using Dichiarazioni2014.Properties;


namespace Dichiarazioni2014.BusinesLogicLayer
{
    /// <summary>
    /// The class has no fields and every method is static, so no check depends on another having
    /// been called first.
    /// </summary>
    public class Controlli
    {

        /// <summary>
        /// controlla se il codice fiscale è valido
        /// </summary>
        /// <param name="CodiceFiscale"></param>
        /// <returns></returns>
        public static bool ControllaCodiceFiscale(string CodiceFiscale)
        {
            
            // Null, or any length other than exactly 16, returns false before any character is
            // read; only 16-character input reaches the checksum.
            bool c = false;
            if (CodiceFiscale == null) return c;
            else if (CodiceFiscale.Length < 16)  return  false;  
            else if (CodiceFiscale.Length != 16) return c;

            // codicefuscale 16 caratteri 
            int[] dispari = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9,
                                                10, 11, 12, 13, 14, 15, 16, 17, 18, 19,
                                                20, 21, 22, 23, 24, 25 };
            // Both tables are indexed by a letter's position in the alphabet (A is 0, Z is 25) and
            // give the weight that letter adds to the sum; which table applies depends on the
            // character's position.
            int[] pari = new int[] { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21,
                                               2, 4, 18, 20, 11, 3, 6, 8, 12, 14,
                                               16, 10, 22, 25, 24, 23 };

            // converto in maiuscolo ed in carattere al posto di stringa
            CodiceFiscale = CodiceFiscale.ToUpper();
            char[] app = CodiceFiscale.ToCharArray();
            int k = 6;
            int i;

            while (k < 15)
            {
                if (k == 8 || k == 11)
                {
                }
                else
                {
                    i = "LMNPQRSTUV".IndexOf(app[k]);
                    if (i != -1) app[k] = i.ToString().ToCharArray()[0];
                }
                k = k + 1;
            }

            c = true;
            if (c)
            {
                // Only the first 15 characters are weighted; the 16th is the check letter the sum
                // must produce.
                int somma = 0;
                int num = 0;
                app = CodiceFiscale.ToCharArray();
                for (int j = 0; j < 15; j++)
                {
                    char ch = app[j];
                    // A digit is replaced by the letter with the same index ('0' becomes A, '5'
                    // becomes F), so digits and letters share one weight lookup.
                    i = "0123456789".IndexOf(ch);
                    if (i != -1)
                        ch = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(i, 1).ToCharArray()[0];

                    // Any other character (for example a symbol) gives -1 here, and the code is
                    // rejected.
                    i = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".IndexOf(ch);
                    // Any character that is neither a digit nor A to Z makes the whole code
                    // invalid at once.
                    if (i == -1) return false;

                    // j is zero-based, so (j + 1) odd means the first, third, fifth… character;
                    // those take their weight from pari, and the second, fourth… take it from
                    // dispari.
                    if (((j + 1) % 2) != 0)
                        i = pari[i];
                    else
                        i = dispari[i];

                    somma = somma + i;
                }

                // The remainder of the sum divided by 26 selects the expected letter: a sum of 53
                // gives 53 % 26 = 1, so the 16th character must be B. The comparison uses the
                // upper-cased copy, so a lower-case check letter also matches.
                c = ("ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(somma % 26, 1) == CodiceFiscale.Substring(15, 1));

            }

            return c;
        }

        /// <summary>
        /// controlla se il valore inserito corrisponde ad un numero
        /// </summary>
        /// <param name="numero"></param>
        /// <returns></returns>
        public static bool ControllaSeNumerico(string numero)
        {
            try
            {
                // Int64.Parse accepts surrounding white space and a leading sign, so " -42 "
                // counts as numeric. Null, empty text, decimals such as "1.5", and values outside
                // the long range all throw and return false.
                long i = Int64.Parse(numero);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// controlla se si è connessi con il db
        /// </summary>
        /// <returns></returns>
        public static bool VerificaConnessione(string percorsoDb)
        {
            // A new DataCE is created for each call, and its CheckConnessioneDb result for the
            // given path is returned unchanged.
            DataCE dce = new DataCE();

            return dce.CheckConnessioneDb(percorsoDb);
        }

      

        /// <summary>
        /// stabilisce se il cognome è corretto in una dichiarazione dati
        /// </summary>
        /// <param name="cognome"></param>
        /// <returns></returns>
        public static string ControllaCognome(string cognome)
        {
            // A value made only of spaces counts as empty. A null argument throws, because Trim is
            // called on it.
            if (cognome.Trim() == string.Empty)
            {
                return "Il campo cognome non può avere valore nullo.";
            }
            return string.Empty;
        }

        /// <summary>
        /// stabilisce se il cognome è corretto in anagrafica
        /// </summary>
        /// <param name="cognome"></param>
        /// <returns></returns>
        public static string ControllaCognomeAnagrafica(string cognome)
        {
            // This is the same test as ControllaCognome; only the message differs, with the field
            // name in quotes.
            if (cognome.Trim() == string.Empty)
            {
                return "Il campo 'Cognome' non può avere valore nullo.";
            }
            return string.Empty;
        }

        /// <summary>
        /// stabilisce se il nome è corretto
        /// </summary>
        /// <param name="nome"></param>
        /// <returns></returns>
        public static string ControllaNome(string nome)
        { 
            // Any non-blank text passes, whatever its length or content.
            if (nome.Trim()==string.Empty )
            {
                return "Il campo nome non può avere valore nullo.";
            }
            return string.Empty;
        }

        /// <summary>
        /// stabilsice se il nome è corretto in anagrafica
        /// </summary>
        /// <param name="nome"></param>
        /// <returns></returns>
        public static string ControllaNomeAnagrafica(string nome)
        {
            if (nome.Trim() == string.Empty)
            {
                return "Il campo 'Nome' non può avere valore nullo.";
            }
          
            return string.Empty;
        }

        /// <summary>
        /// controlla che il campo denominazione fornitore non sia nullo in anagrafica
        /// </summary>
        /// <param name="denominazioneFornitore"></param>
        /// <returns></returns>
        public static string ControllaDenominazioneFornitore(string denominazioneFornitore)
        {
            // Blank or whitespace-only values get the message; any other text passes regardless of
            // length.
            if (denominazioneFornitore.Trim()==string.Empty)
            {
                return "Il campo denominazione non può avere valore nullo.";
            }
            return string.Empty;
        }

        /// <summary>
        /// controlla se il comune di residenza è corretto
        /// </summary>
        /// <param name="comuneResidenza"></param>
        /// <returns></returns>
        public static string ControllaComuneResidenza(string comuneResidenza)
        {
            // Both tests use the trimmed value: "  " fails as empty, " A " fails as too short, and
            // "AB" passes.
            if (comuneResidenza.Trim()==string.Empty)
            {
                return "Il campo Comune non può avere valore nullo.";
            }
            else if (comuneResidenza.Trim().Length < 2)
                return "Il Comune deve contenere almeno due caratteri.";
            return string.Empty;
        }

        /// <summary>
        /// controlla se la provincia di residenza è corretta
        /// </summary>
        /// <param name="provinciaResidenza"></param>
        /// <returns></returns>
        public static string ControllaProvinciaResidenza(string provinciaResidenza)
        {
            // The length test uses the untrimmed value, so "A" fails but " A" (length 2) passes;
            // there is no upper limit.
            if (provinciaResidenza.Trim()==string.Empty)
            {
                return "Il campo Provincia non può avere valore nullo.";
            }
            else if (provinciaResidenza.Length == 1)
            {
                return ("Provincia non valida.");
            }
            return string.Empty;
        }

        /// <summary>
        /// controlla se l'indirizzo è corretto
        /// </summary>
        /// <param name="indirizzo"></param>
        /// <returns></returns>
        public static string ControllaIndirizzo(string indirizzo)
        {
            if (indirizzo.Trim() == string.Empty)
            {
                return "Il campo Indirizzo non può avere valore nullo.";
            }
            return string.Empty;
        }

        /// <summary>
        /// metodo usato per i campi che non devono avere ' all'interno del valore
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="elencoErrori"></param>
        /// <param name="nomeCampo"></param>
        /// <param name="valore"></param>
        /// <param name="maxLenght"></param>
        public static void ControllaIndirizzoSenzaApici(ref int indice, ref Hashtable elencoErrori, string nomeCampo, string valore, int maxLenght)
        {
            // The message is stored under the current indice, which is then incremented, so checks
            // sharing one counter and table produce keys 0, 1, 2… in order. Hashtable.Add would
            // throw if a key were repeated. A non-blank value adds nothing.
            if (valore.Trim().Equals(string.Empty))
            {
                elencoErrori.Add(indice++, "Il campo " + nomeCampo + " non può avere valore nullo.");
            }
        }
      

        /// <summary>
        /// controlla il cap
        /// </summary>
        /// <param name="cap"></param>
        /// <returns></returns>
        public static string ControllaCap(string cap)
        {
           // Without the flag, the overload below always returns string.Empty, so this form
           // accepts any value.
           return ControllaCap(cap, false);
        }

        /// <summary>
        /// controlla il cap
        /// </summary>
        /// <param name="cap"></param>
        /// <returns></returns>
        public static string ControllaCap(string cap, bool controllaObbligatorieta)
        {
            // Only the exact empty string is rejected, and only when the flag is set; null or "
            // " still returns string.Empty.
            if (controllaObbligatorieta)
            {
                if (cap == "")
                    return "Il campo 'Cap'  non può avere valore nullo.";
            }

            return string.Empty;
        }
        

        /// <summary>
        /// controlla se il campo inserito ha valore o se ha una lunghezza diversa da quella richiesta
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="elencoErrori"></param>
        /// <param name="nomeCampo"></param>
        /// <param name="valore"></param>
        /// <param name="maxLenght"></param>
        public static void ControllaStringa(ref int indice,ref Hashtable elencoErrori,string nomeCampo,string valore,int maxLenght)
        {
            // At most one message is added per call. Emptiness is checked first; then, only when
            // maxLenght is greater than zero, the trimmed length must equal it exactly. With
            // maxLenght 5, "1234 " trims to 4 characters and is reported. Zero or a negative value
            // turns the length test off.
            if (valore.Trim().Equals(string.Empty))
            {
                elencoErrori.Add(indice++,"Il campo '"+ nomeCampo + "' non può avere valore nullo.");
            }
            else if (maxLenght > 0)
            {
                int appo = valore.Trim().Length;
                if (!appo.Equals(maxLenght))
                {
                    elencoErrori.Add(indice++, "Il valore immesso per il campo '" + nomeCampo + "' ha una lunghezza non valida. La lunghezza del campo deve essere di: " + maxLenght.ToString() + ".");
                }
            }
        }

        /// <summary>
        /// metodo usato per i campi che non devono avere ' all'interno del valore
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="elencoErrori"></param>
        /// <param name="nomeCampo"></param>
        /// <param name="valore"></param>
        /// <param name="maxLenght"></param>
        public static void ControllaStringaSenzaApice(ref int indice, ref Hashtable elencoErrori, string nomeCampo, string valore, int maxLenght)
        {
            // The logic is identical to ControllaStringa; only the messages differ, leaving the
            // field name without quotes.
            if (valore.Trim().Equals(string.Empty))
            {
                elencoErrori.Add(indice++, "Il campo " + nomeCampo + " non può avere valore nullo.");
            }
            else if (maxLenght > 0)
            {
                int appo = valore.Trim().Length;
                if (!appo.Equals(maxLenght))
                {
                    elencoErrori.Add(indice++, "Il valore immesso per il campo " + nomeCampo + " ha una lunghezza non valida. La lunghezza del campo deve essere di: " + maxLenght.ToString() + ".");
                }
            }
        }

        /// <summary>
        /// controlla se il campo inserito ha solo caratteri numerici
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="elencoErrori"></param>
        /// <param name="nomeCampo"></param>
        /// <param name="valore"></param>
        /// <param name="maxLenght"></param>
        public static void ControllaStringaNumerico(ref int indice, ref Hashtable elencoErrori, string nomeCampo, string valore, int maxLenght)
        {
            int app;
            if (valore.Trim().Equals(string.Empty))
            {
                elencoErrori.Add(indice++, "Il campo '" + nomeCampo + "' non può avere valore nullo.");
            }
            else
            {
                // Convert.ToInt64 performs the numeric test. On failure the message is added and
                // the method returns, so a non-numeric value never also gets a length error.
                try
                {
                    // A leading sign is accepted, so "-123" passes here, and its length of 4
                    // includes the sign.
                    Convert.ToInt64(valore.Trim());
                }
                catch 
                {
                    elencoErrori.Add(indice++, "Il valore immesso per '" + nomeCampo + "' non è valido. Il campo accetta solo numeri.");

                    return;
                }
                // The length check runs only after parsing succeeds, and only for maxLenght above
                // zero.
                if (maxLenght > 0)
                {
                    app = valore.Trim().Length;
                    if (!app.Equals(maxLenght))
                    {
                        elencoErrori.Add(indice++, "Il valore immesso per il campo '" + nomeCampo + "' ha una lunghezza non valida. La lunghezza del campo deve essere di: " + maxLenght.ToString() + ".");
                    }
                }
            }

        }

        /// <summary>
        /// metodo utilizzato per controllare il CAP, che deve avere una lunghezza tra 5 e 9 caratteri
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="elencoErrori"></param>
        /// <param name="nomeCampo"></param>
        /// <param name="valore"></param>
        /// <param name="maxLenght"></param>
        public static void ControllaStringaCAPSenzaApici(ref int indice, ref Hashtable elencoErrori, string nomeCampo, string valore, int maxLenght)
        {
            // The bounds are fixed at 5 to 9 trimmed characters inclusive: "0012" fails and
            // "00123" passes.
            if (valore.Trim().Equals(string.Empty))
            {
                elencoErrori.Add(indice++, "Il campo " + nomeCampo + " non può avere valore nullo.");
            }
            else if (valore.Trim().Length > 9 || valore.Trim().Length < 5)
            {
                elencoErrori.Add(indice++, "Il valore immesso per il campo " + nomeCampo + " ha una lunghezza non valida.");
            }
        }

        /// <summary>
        /// metodo utilizzato per controllare la lunghezza della provincia
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="elencoErrori"></param>
        /// <param name="nomeCampo"></param>
        /// <param name="valore"></param>
        /// <param name="maxLenght"></param>
        public static void ControllaStringaPRSenzaApici(ref int indice, ref Hashtable elencoErrori, string nomeCampo, string valore, int maxLenght)
        {
            if (valore.Trim().Equals(string.Empty))
            {
                elencoErrori.Add(indice++, "Il campo " + nomeCampo + " non può avere valore nullo.");
            }
            else if (maxLenght > 0)
            {
                // This runs only when maxLenght is above zero. The trimmed value must then be 2 or
                // 3 characters long, whatever maxLenght itself is.
                if (valore.Trim().Length > 3 || valore.Trim().Length < 2)
                {
                    elencoErrori.Add(indice++, "Il valore immesso per il campo " + nomeCampo + " ha una lunghezza non valida.");
                }
            }
        }

        /// <summary>
        /// metodo utilizzato per controllare la lunghezza della sigla dello stato
        /// </summary>
        /// <param name="indice"></param>
        /// <param name="elencoErrori"></param>
        /// <param name="nomeCampo"></param>
        /// <param name="valore"></param>
        /// <param name="maxLenght"></param>
        public static void ControllaStringaSiglaStato(ref int indice, ref Hashtable elencoErrori, string nomeCampo, string valore, int maxLenght)
        {
            // The rules match the province check, but every message names 'Sigla Stato' instead of
            // nomeCampo, and an empty value is reported as invalid rather than null.
            if (valore.Trim().Equals(string.Empty))
            {
                elencoErrori.Add(indice++, "Il valore del campo 'Sigla Stato' non è valido.");
            }
            else if (maxLenght > 0)
            {
                if (valore.Trim().Length > 3 || valore.Trim().Length < 2)
                {
                    elencoErrori.Add(indice++, "Il valore immesso per il campo 'Sigla Stato' ha una lunghezza non valida.");
                }
                
            }
        }

        /// <summary>
        /// metodo per togliere gli apici
        /// </summary>
        /// <param name="Valore"></param>
        /// <returns></returns>
        public static string TogliApici(string Valore)
        {
            // Null becomes an empty string. Otherwise each single quote is doubled, the escaping
            // used inside single-quoted SQL literals: "L'ARCO" becomes "L''ARCO".
            if (Valore == null) return string.Empty;
            return Valore.Replace("'", "''");
        }



        /// <summary>
        /// controlla la congruità tra la data di nascita e il codice fiscale
        /// </summary>
        /// <returns></returns>
        public static bool CongruitaDataNascitaCodiceFiscale(DateTime dataNascita,string codicefiscale)
        {
             string sesso = string.Empty;
            DateTime[] datanascita = null;

            // The decoder returns two candidate dates, one for each possible century. DateTime
            // equality also compares the time of day, so dataNascita must be at midnight to match.
            // A malformed code throws from the decoder, and the exception is not caught here.
            Controlli.DataNascitaSessoDaCodiceFiscale(codicefiscale, ref datanascita,ref sesso);

            return (dataNascita == datanascita[0] || dataNascita == datanascita[1]);
        }

        /// <summary>
        /// seleziona il sesso a partire dal codice fiscale 
        /// </summary>
        /// <param name="codicefiscale"></param>
        /// <param name="sesso"></param>
        public static void SessoDaCodiceFiscale(string codicefiscale, ref string sesso)
        {
            // Characters 9 and 10 hold the birth day, with 40 added for females: "45" gives F and
            // "05" gives M. Non-digit characters make Int32.Parse throw.
            string app1 = codicefiscale.Substring(9, 2);
           
            sesso = "M";

            if (Int32.Parse(app1) > 40)
            {
                sesso = "F";
            }
        }

        /// <summary>
        /// restituisce la data di nascita e il sesso a partire dal codice fiscale
        /// </summary>
        /// <param name="codicefiscale"></param>
        /// <param name="datanascita"></param>
        /// <param name="sesso"></param>
        public static void DataNascitaSessoDaCodiceFiscale(string codicefiscale, ref DateTime[] datanascita, ref string sesso)
        {
            // The code is upper-cased so that the month letter tests below match lower-case input
            // too.
            codicefiscale = codicefiscale.ToUpper();
            string app1 = codicefiscale.Substring(0, 3);
            string app2 = codicefiscale.Substring(3, 3);
            // The two-digit year must be numeric, or Int32.Parse throws.
            int app3_anno = Int32.Parse(codicefiscale.Substring(6, 2));
            string app_anno_ot_ = string.Empty;
            string app_anno_xx_=string.Empty;

            // anno is the two-digit campaign year: an AnnoCampagna of 2014 gives 14. Birth years
            // up to it are read as 19yy or 20yy, and later ones as 18yy or 19yy. So "05" yields
            // 1905 and 2005, and "85" yields 1885 and 1985.
            int anno = Convert.ToInt32(Settings.Default.AnnoCampagna)-2000 ;
            
            
            if (app3_anno >= 0 && app3_anno <= anno)
            {
                app_anno_ot_ = "19" + codicefiscale.Substring(6, 2);
                app_anno_xx_ = "20" + codicefiscale.Substring(6, 2);
            }
            else
            {
                app_anno_ot_ = "18" + codicefiscale.Substring(6, 2);
                app_anno_xx_ = "19" + codicefiscale.Substring(6, 2);
            }
            string app5 = codicefiscale.Substring(8, 1);
            string app6 = codicefiscale.Substring(9, 2);
            string app7 = codicefiscale.Substring(11, 4);

            // These lines map the month letter at position 8 to its month number. Any other
            // character is left as is and later makes Int32.Parse or the DateTime constructor
            // throw.
            if (app5 == "A") app5 = "1";
            if (app5 == "B") app5 = "2";
            if (app5 == "C") app5 = "3";
            if (app5 == "D") app5 = "4";
            if (app5 == "E") app5 = "5";
            if (app5 == "H") app5 = "6";
            if (app5 == "L") app5 = "7";
            if (app5 == "M") app5 = "8";
            if (app5 == "P") app5 = "9";
            if (app5 == "R") app5 = "10";
            if (app5 == "S") app5 = "11";
            if (app5 == "T") app5 = "12";

            sesso = "M";
            // A new two-element array always replaces the caller's. Index 0 starts from the
            // earlier century and index 1 from the later one.
            datanascita = new DateTime[2];

            // A day value above 40 marks a female and has 40 subtracted: "52" means day 12.
            if (Int32.Parse(app6) > 40)//FEMMINA
            {
                sesso = "F";
                // If a date is invalid in one century, the other century is tried. For 29 February
                // with "00", 1900 is not a leap year, so index 0 falls back to 2000 and both
                // entries hold 2000-02-29. If both centuries fail, the exception from the catch
                // block propagates.
                try
                {
                    datanascita[0] = new DateTime(Int32.Parse(app_anno_ot_), Int32.Parse(app5), Int32.Parse(app6) - 40);
                }
                catch
                {
                    datanascita[0] = new DateTime(Int32.Parse(app_anno_xx_), Int32.Parse(app5), Int32.Parse(app6) - 40);
                }
                try
                {
                    datanascita[1] = new DateTime(Int32.Parse(app_anno_xx_), Int32.Parse(app5), Int32.Parse(app6) - 40);
                }
                catch
                {
                    datanascita[1] = new DateTime(Int32.Parse(app_anno_ot_), Int32.Parse(app5), Int32.Parse(app6) - 40);
                }
            }
            else
            {
                // The same two-century fallback applies to the day value as written.
                try
                {
                    datanascita[0] = new DateTime(Int32.Parse(app_anno_ot_), Int32.Parse(app5), Int32.Parse(app6));

                }
                catch
                {
                    datanascita[0] = new DateTime(Int32.Parse(app_anno_xx_), Int32.Parse(app5), Int32.Parse(app6));

                }
                try
                {
                    datanascita[1] = new DateTime(Int32.Parse(app_anno_xx_), Int32.Parse(app5), Int32.Parse(app6));

                }
                catch
                {
                    datanascita[1] = new DateTime(Int32.Parse(app_anno_ot_), Int32.Parse(app5), Int32.Parse(app6));

                }

            }
        }

        /// <summary>
        /// controlla se il codice fiscale corrisponde con il cognome e con il nome
        /// </summary>
        /// <param name="codicefiscale"></param>
        /// <param name="cognome"></param>
        /// <param name="nome"></param>
        /// <returns></returns>
        public static bool CheckCongruitaCodiceFiscale(string codicefiscale, string cognome, string nome, ref string messaggio)
        {
            Hashtable elencoConsonanti = new Hashtable();
            Hashtable elencoVocali = new Hashtable();
            // The generic message is set before the blank-input checks, so any blank argument
            // returns false with it. After those checks the message is cleared, so a code that
            // fails the checksum returns false with an empty message.
            messaggio = "Incongruenza dati anagrafici";
            if (codicefiscale.Trim() == string.Empty) return false;
            if (cognome.Trim() == string.Empty) return false;
            if (nome.Trim() == string.Empty) return false;

            messaggio = string.Empty;
            if (!Controlli.ControllaCodiceFiscale(codicefiscale))
                return false;


            // The first three characters encode the surname and the next three the name; those six
            // characters are all that is compared below.
            string app_cognome_cf = codicefiscale.Substring(0, 3);
            string app_nome_cf = codicefiscale.Substring(3, 3);
            string app3 = codicefiscale.Substring(6, 2);
            string app4 = codicefiscale.Substring(8, 1);
            string app5 = codicefiscale.Substring(9, 2);
            string app6 = codicefiscale.Substring(11, 4);

            string app_cognome = string.Empty;
            string app_nome = string.Empty;

            try
            {
                //calcolo il cognome

                //qui tolgo eventuali " " e "'"
                cognome = cognome.Replace(" ", "");
                // Spaces and apostrophes are removed before counting; any other non-vowel
                // character, such as a hyphen, counts as a consonant.
                cognome = cognome.Replace("'", "");
                int numerocosonanti = Controlli.CalcolaNumeroConsonanti(cognome, ref elencoConsonanti, ref elencoVocali);
                // Surname letters are the first three consonants when there are at least three.
                // Otherwise the consonants come first, then vowels in order, padded with X to
                // three characters. "ROSSI" gives RSS, "ARA" (one consonant, two vowels) gives
                // RAA, and an empty result gives XXX.
                switch (numerocosonanti)
                {
                    case 3:
                        app_cognome = elencoConsonanti[0].ToString() + elencoConsonanti[1].ToString() + elencoConsonanti[2].ToString();
                        break;
                    case 2:
                        app_cognome = elencoConsonanti[0].ToString() + elencoConsonanti[1].ToString();
                        if (elencoVocali.Count > 0)
                        {
                            app_cognome = app_cognome + elencoVocali[0].ToString();
                        }
                        else
                        {
                            app_cognome += "X";
                        }
                        break;
                    case 1:
                        switch (elencoVocali.Count)
                        {
                            case 0:
                                app_cognome = elencoConsonanti[0].ToString() + "XX";
                                break;
                            case 1:
                                app_cognome = elencoConsonanti[0].ToString() + elencoVocali[0].ToString() + "X";
                                break;
                            case 2:
                                app_cognome = elencoConsonanti[0].ToString() + elencoVocali[0].ToString() + elencoVocali[1].ToString();
                                break;
                            default:
                                app_cognome = elencoConsonanti[0].ToString() + elencoVocali[0].ToString() + elencoVocali[1].ToString();
                                break;
                        }
                        break;
                    case 0:
                        switch (elencoVocali.Count)
                        {
                            case 0:
                                app_cognome = "XXX";
                                break;
                            case 1:
                                app_cognome = elencoVocali[0].ToString() + "XX";
                                break;
                            case 2:
                                app_cognome = elencoVocali[0].ToString() + elencoVocali[1].ToString() + "X";
                                break;
                            case 3:
                                app_cognome = elencoVocali[0].ToString() + elencoVocali[1].ToString() + elencoVocali[2].ToString();
                                break;
                            default:
                                app_cognome = elencoVocali[0].ToString() + elencoVocali[1].ToString() + elencoVocali[2].ToString();
                                break;
                        }
                        break;
                    default:
                        app_cognome = elencoConsonanti[0].ToString() + elencoConsonanti[1].ToString() + elencoConsonanti[2].ToString();
                        break;
                }
                //una volta che ho calcolato il cognome, calcolo il nome
                nome = nome.Replace(" ", "");
                nome = nome.Replace("'", "");

                // The same two tables are cleared and refilled by this call, so the surname's
                // letters are gone once it returns.
                int numerocosonantinome = Controlli.CalcolaNumeroConsonanti(nome, ref elencoConsonanti, ref elencoVocali);

                // Name letters differ from surname letters only when there are four or more
                // consonants: then the first, third and fourth are taken, so "FRANCESCO" (F R N C
                // S C) gives FNC. With exactly three consonants, all three are used.
                switch (numerocosonantinome)
                {
                    case 4:
                        app_nome = elencoConsonanti[0].ToString() + elencoConsonanti[2].ToString() + elencoConsonanti[3].ToString();
                        break;
                    case 3:
                        app_nome = elencoConsonanti[0].ToString() + elencoConsonanti[1].ToString() + elencoConsonanti[2].ToString();
                        break;
                    case 2:
                        app_nome = elencoConsonanti[0].ToString() + elencoConsonanti[1].ToString();
                        if (elencoVocali.Count > 0)
                        {
                            app_nome = app_nome + elencoVocali[0].ToString();
                        }
                        else
                        {
                            app_nome = app_nome + "X";
                        }
                        break;
                    case 1:
                        switch (elencoVocali.Count)
                        {
                            case 0:
                                app_nome = elencoConsonanti[0].ToString() + "XX";
                                break;
                            case 1:
                                app_nome = elencoConsonanti[0].ToString() + elencoVocali[0].ToString() + "X";
                                break;
                            case 2:
                                app_nome = elencoConsonanti[0].ToString() + elencoVocali[0].ToString() + elencoVocali[1].ToString();
                                break;
                            default:
                                app_nome = elencoConsonanti[0].ToString() + elencoVocali[0].ToString() + elencoVocali[1].ToString();
                                break;
                        }
                        break;
                    case 0:
                        switch (elencoVocali.Count)
                        {
                            case 0:
                                app_nome = "XXX";
                                break;
                            case 1:
                                app_nome = elencoVocali[0].ToString() + "XX";
                                break;
                            case 2:
                                app_nome = elencoVocali[0].ToString() + elencoVocali[1].ToString() + "X";
                                break;
                            case 3:
                                app_nome = elencoVocali[0].ToString() + elencoVocali[1].ToString() + elencoVocali[2].ToString();
                                break;
                            default:
                                app_nome = elencoVocali[0].ToString() + elencoVocali[1].ToString() + elencoVocali[2].ToString();
                                break;
                        }
                        break;
                    default:
                        app_nome = elencoConsonanti[0].ToString() + elencoConsonanti[2].ToString() + elencoConsonanti[3].ToString();
                        break;
                }


                // The surname is compared first, so a code wrong in both parts reports only the
                // surname message.
                if (app_cognome_cf.Replace("'", "") != app_cognome)
                {
                    messaggio = "Incongruenza dati anagrafici: cognome non valido.";
                    return false;
                }
                if (app_nome_cf != app_nome)
                {
                    messaggio = "Incongruenza dati anagrafici: nome non valido.";
                    return false;
                }
            }
            catch (Exception e)
            { 
                // Any exception from building the letters reaches the caller instead of becoming a
                // false result.
                throw e; 
            }
            return true;
        }

        /// <summary>
        /// stabilisce se il valore immesso è nullo
        /// </summary>
        /// <param name="valore">valore immesso dall'utente</param>
        /// <returns></returns>
        public static string ControllaNull(string valore)
        {
            // Only null is replaced; empty or whitespace text is returned unchanged.
            if (valore == null)
            {
                return string.Empty;
            }
            else
            {
                return valore;
            }
        }

        /// <summary>
        /// funzione che restituisce la lettera del mese del codice fiscale a partire dal mese in formato numerico
        /// </summary>
        /// <param name="mese"></param>
        /// <returns></returns>
        private static string DecodificaMeseCodiceFiscale(string mese)
        {
            int m;
            // int.Parse throws for non-numeric input, and numbers outside 1 to 12 return
            // string.Empty. The mapping is the reverse of the month decoding above: 6 gives H and
            // 10 gives R.
            m=int.Parse(mese);
            switch (m)
            {
                case 1:
                    return "A";
                case 2:
                    return "B";
                case 3:
                    return "C";
                case 4:
                    return "D";
                case 5:
                    return "E";
                case 6:
                    return "H";
                case 7:
                    return "L";
                case 8:
                    return "M";
                case 9:
                    return "P";
                case 10:
                    return "R";
                case 11:
                    return "S";
                case 12:
                    return "T";
                default:
                    return string.Empty;
            }

       

        }


        /// <summary>
        /// metodo per calcolare il numero di consonanti in un valore e si salva gli indici 
        /// </summary>
        /// <param name="stringa"></param>
        /// <param name="elencoConsonanti"></param>
        /// <param name="elencoVocali"></param>
        /// <returns></returns>
        private static int CalcolaNumeroConsonanti(string stringa, ref Hashtable elencoConsonanti, ref Hashtable elencoVocali)
        {
            // Each character is classified after upper-casing. Only A, E, I, O and U count as
            // vowels, so everything else, including digits, hyphens and accented letters, goes
            // into the consonant table.
            Hashtable controllo = new Hashtable();
            // Both tables are cleared first because the caller reuses them, first for the surname
            // and then for the name.
            elencoConsonanti.Clear();
            elencoVocali.Clear();
            controllo.Add('A', "A");
            controllo.Add('E', "E");
            controllo.Add('I', "I");
            controllo.Add('O', "O");
            controllo.Add('U', "U");
            int numcons = 0;
            int numvoc = 0;
            stringa = stringa.ToUpper();
            for (int i=0;i<stringa.Length;i++)
            {
                if (!controllo.Contains(stringa[i]))
                {
                    // Keys are consecutive integers from 0 in reading order, so
                    // elencoConsonanti[0] is the first consonant, and the returned count equals
                    // elencoConsonanti.Count.
                    elencoConsonanti.Add(numcons, Convert.ToString(stringa[i]));
                    numcons = numcons + 1;            
                }
                else
                {
                    elencoVocali.Add(numvoc, Convert.ToString(stringa[i]));
                    numvoc = numvoc + 1;            
                }
            }
            return numcons;
        }
    }
}
