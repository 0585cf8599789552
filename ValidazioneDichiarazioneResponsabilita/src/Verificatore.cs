using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections;
using System.Xml.Linq;

namespace ValidazioneDichiarazioneResponsabilita
{
    class Verificatore
    {
        public static bool CodiceFiscaleValido(string codiceFiscale)
        {
            string cf = codiceFiscale;
            string workingSet = cf.ToLower();

            if (cf.Trim() == String.Empty)
                return false;

            if (!(workingSet.Length == 16))
                return false;
            
            try
            {
                // Lowercase letters that may replace digits in a tax code. A letter's index in
                // this array is the digit it stands for, so 'l' becomes 0 and 'v' becomes 9.
                char[] numberex = {'l','m','n','p','q','r','s','t','u','v'};

                // Only digit positions 6-7, 9-10 and 12-14 are normalised. Index 8 holds the month
                // letter and index 11 the birthplace letter, so they are skipped and keep their
                // letters.
                for (int i=6;i<15;i++)
                {
                    if (i == 8 || i == 11)
                        continue;

                    for (int j=0;j<10;j++)
                    {
                        if (workingSet[i] == numberex[j])
                            workingSet = workingSet.Substring(0, i) + j + workingSet.Substring(i + 1, workingSet.Length-i-1);
                    }
                }

                // Letter positions: surname 0-2, name 3-5, month 8, birthplace 11 and check 15.
                // Index 14 is in neither group, so after normalisation it is not checked for kind.
                string tmpStrA = workingSet.Substring(0, 6) + workingSet.Substring(8, 1) + workingSet.Substring(11, 1) + workingSet.Substring(15);
                // Digit positions after normalisation: year 6-7, day 9-10, and the first two
                // birthplace digits 12-13.
                string tmpStrB = workingSet.Substring(6, 2) + workingSet.Substring(9, 2) + workingSet.Substring(12, 2);
               
                for (int i=0;i<tmpStrA.Length; i++)
                {
                    // 97..122 is 'a'..'z' in the lowercased working copy.
                    if (tmpStrA[i] < 97 || tmpStrA[i] > 122)
                        return false;    
                }

                for (int i = 0; i < tmpStrB.Length; i++)
                {
                    // 48..57 is '0'..'9'.
                    if (tmpStrB[i] < 48 || tmpStrB[i] > 57)
                        return false;
                }

                int res = 0;
                // Weights for characters at odd (1-based) positions, indexed by the value computed
                // below. A digit and the letter at the same index share a weight, e.g. '0' and 'A'
                // both give 1.
                int[] dispari = {1,0,5,7,9,13,15,17,19,21,2,4,18,20,
                                 11,3,6,8,12,14,16,10,22,25,24,23};

                int valore = 0;

                // The checksum runs on the original, uppercased code, not on the normalised
                // working copy. Substitution letters therefore take part with their letter values.
                cf = cf.ToUpper();

                // Indexes 0,2,...,14 are the odd 1-based positions. Below 65 ('A') the character
                // is a digit and '0' becomes 0; otherwise 'A' becomes 0. A character outside both
                // ranges gives an index outside the array, which lands in the catch and returns
                // false.
                for (int i = 0; i < 15; i += 2)
                {
                    valore = cf[i];

                    if (valore < 65)
                        valore -= 48;
                    else
                        valore -= 65;

                    res += dispari[valore];
                }

                // Indexes 1, 3 and 5 are surname and name letters; each adds its alphabet
                // position, 'A' = 0.
                for (int i = 1; i < 6; i += 2)
                {
                    res = res + cf[i] - 65;
                }

                // Indexes 7 and 9 are read as digits. A substitution letter there makes int.Parse
                // throw, and the catch returns false.
                res += int.Parse(new string(cf[7], 1));
                res += int.Parse(new string(cf[9], 1));

                // Index 11 is always a letter here, checked above, and adds its alphabet position.
                res = res + cf[11] - 65;

                // Index 13 may be a digit or a substitution letter. A letter adds its alphabet
                // position and a digit adds its face value.
                if (cf[13] >= 65) 
                    res = res + cf[13] - 65;
                else
                    res += int.Parse(new string(cf[13], 1));

                // The remainder 0..25 picks the expected check letter. For example, a sum of 203
                // gives 203 % 26 = 21, so the code must end in 'V'.
                res = res % 26;

                // cf was uppercased above, so the check letter is compared as 'A' = 0.
                if (res == cf[15] - 65)
                    return true;
                

                return false;
            }
            catch
            {
                // Any exception, for example a failed parse or an out-of-range index, counts as an
                // invalid code instead of reaching the caller.
                return false;
            }
        }
   
        public static bool CodiceFiscalePartitaIvaValida(string codiceFiscalePartitaIva,string codUffForn, string tipoForn, string domiciliazione)
        {
            string regx = "[0-9]{3}";

            Regex re = new Regex(regx);

            // The first three characters decide the kind: all digits means a VAT number, anything
            // else a personal tax code. Substring throws on input shorter than three characters.
            if (re.IsMatch(codiceFiscalePartitaIva.Substring(0, 3)))
                return PartitaIvaValida(codiceFiscalePartitaIva) && UtentePerifericoValido(codUffForn, true, tipoForn, domiciliazione);
            else
                return CodiceFiscaleValido(codiceFiscalePartitaIva) &&  UtentePerifericoValido(codUffForn, false, tipoForn, domiciliazione);
        }
        public static bool CodiceFiscalePartitaIvaValida2(string codiceFiscalePartitaIva, string utentePeriferico)
        {
            string regx = "[0-9]{3}";

            Regex re = new Regex(regx);

            // Same classification as the overload above, but the office code is checked on its own
            // with UtentePerifericoValido2.
            if (re.IsMatch(codiceFiscalePartitaIva.Substring(0, 3)))
                return PartitaIvaValida(codiceFiscalePartitaIva) && UtentePerifericoValido2(utentePeriferico);
            else
                return CodiceFiscaleValido(codiceFiscalePartitaIva) && UtentePerifericoValido2(utentePeriferico);
        }


        public static bool CodiceFiscalePartitaIvaValida(string codiceFiscalePartitaIva)
        {
            string regx = "[0-9]{3}";

            Regex re = new Regex(regx);

            // Same classification with no office check.
            if (re.IsMatch(codiceFiscalePartitaIva.Substring(0, 3)))
                return PartitaIvaValida(codiceFiscalePartitaIva);
            else
                return CodiceFiscaleValido(codiceFiscalePartitaIva);
        }
       
        /// <summary>
        /// Only length (11 after trimming) and parse as a long are checked; no check-digit
        /// arithmetic is done.
        /// </summary>
        public static bool PartitaIvaValida(string partitaIva)
        {
            long res;

            if ((partitaIva.Trim().Length != 11) || (!long.TryParse(partitaIva.Trim(), out res )) )
                return false;
            return true;
        }

        /// <summary>
        /// Allowed combinations: CAF needs three digits in codUffForn and domiciliazione "1" or
        /// "2". LPR needs a digit 1-8 and domiciliazione "1".
        /// </summary>
        public static  bool UtentePerifericoValido(string codUffForn, bool isPiva, string tipoForn, string domiciliazione) {
            if (tipoForn.ToUpper().Trim() != "CAF" && tipoForn.ToUpper().Trim() != "LPR") return false;
            if (domiciliazione != "1" && domiciliazione != "2") return false;
            // The switch uses ToUpper without Trim, so a padded "CAF " passes the guard above but
            // matches no case and returns true.
            switch (tipoForn.ToUpper()) {
                case "CAF":
                    // The pattern is not anchored, so any string containing three consecutive
                    // digits matches.
                    string regx = "[0-9]{3}";
                    Regex re = new Regex(regx);
                    if (!re.IsMatch(codUffForn)) return false;
                   
                    // For a VAT number, domiciliazione "1" requires office "000" and "2" forbids
                    // it. For a tax code the guard above already restricts domiciliazione to "1"
                    // or "2", so any "2" also requires "000".
                    if (isPiva) {
                        if (domiciliazione == "1" && codUffForn != "000" ) return false;
                        else if (domiciliazione == "2" && codUffForn == "000" ) return false;
                    } else {
                        if (domiciliazione != "1" && codUffForn != "000") return false;
                    }
                   
                    break;
                case "LPR":
                    // Not anchored: any string containing one digit from 1 to 8 matches.
                    string regx1 = "[1-8]{1}";
                    Regex re1 = new Regex(regx1);
                    if (!re1.IsMatch(codUffForn)) return false;
                    else if (domiciliazione != "1") return false;
                    break;
            }
            return true;
        }

        public static bool UtentePerifericoValido_old(string utentePeriferico, bool lpr)
        {
            if (!lpr)
            {
                long res;

                if ((utentePeriferico.Trim().Length != 3) || (!long.TryParse(utentePeriferico.Trim(), out res)))
                {
                    return false;
                }
            }
            else
            {
                if (utentePeriferico.Trim().ToUpper() != "LPR")
                {
                    return false;
                }
            }

            return true;

        }


        public static bool UtentePerifericoValido2(string utentePeriferico)
        {

                // Exactly three characters, either the literal LPR (any case) or a number.
                if (utentePeriferico.Trim().Length != 3)
                {
                    return false;
                }
                long res;
                if (utentePeriferico.Trim().ToUpper() != "LPR" && (!long.TryParse(utentePeriferico.Trim(), out res)))
                {
                    return false;
                }
            
            return true;

        }


        /// <summary>
        /// Layout of the 22-character string: 0-15 tax code, 16 a digit that must be 3, 17 a digit
        /// 1-3, 18 a key of lstResponsabilita (1, 2 or 4), 19 a digit 0-2, 20 a digit 0-4, 21 the
        /// check letter. Every field is checked even after a failure, and ret only goes from true
        /// to false.
        /// </summary>
        public static bool StringaValida(string stringa)
        {
            bool ret = true;

            int cnt = 0;

            string utentePeriferico = String.Empty;
            string cf = String.Empty;
            string responsabilita = String.Empty;
            string eredita = String.Empty;
            string ordinamento = String.Empty;
            string controllo = String.Empty;
            string tmp = String.Empty;

            int tstint;

            // Accepted values for the character at index 18. Only the keys are consulted.
            Hashtable lstResponsabilita = new Hashtable();
            lstResponsabilita.Add(1, "ICRIC");
            lstResponsabilita.Add(2 ,"ICLAV");
            lstResponsabilita.Add(4, "ACCAPS");

            Hashtable lstControllo = new Hashtable();
            Hashtable lstCharToPos = new Hashtable();

            lstControllo.Add(0, "A");lstControllo.Add(1, "B");lstControllo.Add(2, "C");
            lstControllo.Add(3, "D");lstControllo.Add(4, "E");lstControllo.Add(5, "F");
            lstControllo.Add(6, "G");lstControllo.Add(7, "H");lstControllo.Add(8, "I");
            lstControllo.Add(9, "J");lstControllo.Add(10, "K");lstControllo.Add(11, "L");
            lstControllo.Add(12, "M");lstControllo.Add(13, "N");lstControllo.Add(14, "O");
            lstControllo.Add(15, "P");lstControllo.Add(16, "Q");lstControllo.Add(17, "R");
            lstControllo.Add(18, "S");lstControllo.Add(19, "T");lstControllo.Add(20, "U");
            lstControllo.Add(21, "V");lstControllo.Add(22, "W");lstControllo.Add(23, "X");
            lstControllo.Add(24, "Y");lstControllo.Add(25, "Z");

            lstCharToPos.Add('A', 0);lstCharToPos.Add('B', 1);lstCharToPos.Add('C', 2);
            lstCharToPos.Add('D', 3);lstCharToPos.Add('E', 4);lstCharToPos.Add('F', 5);
            lstCharToPos.Add('G', 6);lstCharToPos.Add('H', 7);lstCharToPos.Add('I', 8);
            lstCharToPos.Add('J', 9);lstCharToPos.Add('K', 10);lstCharToPos.Add('L', 11);
            lstCharToPos.Add('M', 12);lstCharToPos.Add('N', 13);lstCharToPos.Add('O', 14);
            lstCharToPos.Add('P', 15);lstCharToPos.Add('Q', 16);lstCharToPos.Add('R', 17);
            lstCharToPos.Add('S', 18);lstCharToPos.Add('T', 19);lstCharToPos.Add('U', 20);
            lstCharToPos.Add('V', 21);lstCharToPos.Add('W', 22);lstCharToPos.Add('X', 23);
            lstCharToPos.Add('Y', 24);lstCharToPos.Add('Z', 25);

            // The length test comes before any Substring so the fixed offsets below stay in range.
            if (stringa.Length != 22) return false;

            cf = stringa.Substring(cnt, 16);

            if (!CodiceFiscaleValido(cf))
                ret = false;

            cnt += 16;

            utentePeriferico = stringa.Substring(cnt, 1);

            // TryParse filters out non-digits before the repeated Parse calls, so those calls
            // cannot throw.
            if (!(int.TryParse(utentePeriferico, out tstint) && (int.Parse(utentePeriferico) == 3)))
                ret = false;

            cnt++;

            responsabilita = stringa.Substring(cnt, 1);

            if (!(int.TryParse(responsabilita, out tstint) && (int.Parse(responsabilita) >= 1 && int.Parse(responsabilita) <= 3)))
                ret = false;

            cnt++;

            eredita = stringa.Substring(cnt, 1);

            if (!(int.TryParse(eredita, out tstint) && (lstResponsabilita.Contains(int.Parse(eredita)))))
                ret = false;

            cnt++;

            ordinamento = stringa.Substring(cnt, 1);

            if (!(int.TryParse(ordinamento, out tstint) && (int.Parse(ordinamento) >= 0 && int.Parse(ordinamento) <= 2)))
                ret = false;

            cnt++;

            tmp = stringa.Substring(cnt, 1);

            if (!(int.TryParse(tmp, out tstint) && (int.Parse(tmp) >= 0 && int.Parse(tmp) <= 4)))
                ret = false;

            cnt++;

            // The check letter covers indexes 15-20: index 15, the tax code's own check letter, is
            // weighted 16, and indexes 16-20 are weighted 17-21. For example, 'B' followed by
            // 3,1,4,0,2 gives 16+51+18+76+0+42 = 203, and 203 % 26 = 21 = 'V'.
            try
            {
                // A non-letter at index 15, or a lowercase letter, is not a key, so the lookup
                // returns null and ToString throws. The catch turns that into false, as it does
                // for a non-digit at 16-20.
                int cod1 = int.Parse(lstCharToPos[stringa[15]].ToString());
                int cod2 = int.Parse(stringa[16].ToString());
                int cod3 = int.Parse(stringa[17].ToString());
                int cod4 = int.Parse(stringa[18].ToString());
                int cod5 = int.Parse(stringa[19].ToString());
                int cod6 = int.Parse(stringa[20].ToString());

                cod1 = cod1 * 16;
                cod2 = cod2 * 17;
                cod3 = cod3 * 18;
                cod4 = cod4 * 19;
                cod5 = cod5 * 20;
                cod6 = cod6 * 21;

                int cod7 = (cod1 + cod2 + cod3 + cod4 + cod5 + cod6) % 26;
                string chr = lstControllo[cod7].ToString();

                // cnt is 21 here, the last character.
                controllo = (stringa.Substring(cnt, 1));
                if (controllo != chr) ret = false;

            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Checks in order surname, name and birth date, stopping at the first mismatch. coderrore
        /// is set only on a mismatch and is chosen by tipodichiarante: T, R, P, or anything else.
        /// An empty tax code, surname or name returns false without setting coderrore. datanascita
        /// must be yyyyMMdd.
        /// </summary>
        public static bool CodiceFiscaleCongruo(string codicefiscale, string cognome, string nome, string datanascita, string tipodichiarante, ref string coderrore)
        {

            // Reused for surname and then name; CalcolaNumeroConsonanti clears both before
            // filling.
            Hashtable elencoCons = new Hashtable();
            Hashtable elencoVoc = new Hashtable();

            try
            {
                //Codice fiscale obbligatorio
                if (codicefiscale.Trim() == String.Empty)
                    return false;

                //Cognome obbligatorio
                if (cognome.Trim() == String.Empty)
                    return false;

                //Nome obbligatorio
                if (nome.Trim() == String.Empty)
                    return false;
                //Prima e quarta riga del Codice Fiscale
                string codicefiscale1riga = codicefiscale.Substring(0, 3);
                // Substring throws on a tax code shorter than 15 characters. The exception is
                // rethrown to the caller, not turned into false.
                string codicefiscale4riga = codicefiscale.Substring(3, 3);
                string codicefiscaledataNascita = codicefiscale.Substring(6, 2);
                string codicefiscaleMeseNascita = codicefiscale.Substring(8, 1);
                string codicefiscaleGiornoNascita = codicefiscale.Substring(9, 2);
                string codicefiscaleCodiceBelfiore = codicefiscale.Substring(11, 4);
                //Prima riga del Codice Fiscale generato
                string codicefiscale1rigaGen = String.Empty;
                //Quarta riga del Codice Fiscale generato
                string codicefiscale4rigaGen = String.Empty;
                //Data di nascita nel formato Date
                DateTime datanascitaToDate = DateTime.MinValue;
                //Array contenente le due possibili date di nascita, una per ciascuno dei due secoli possibili
                DateTime[] datanascitaPerSex = {DateTime.MinValue,DateTime.MinValue};
                //Sesso del rappresentante legale virtuale
                string sessoRapprLegVirtuale = "";
                //Campi su cui verificare i consonanti, quando ci sono 
                cognome = cognome.Replace(" ", "");
                // Spaces and apostrophes are removed before counting; any other non-vowel
                // character, such as a hyphen or digit, counts as a consonant.
                cognome = cognome.Replace("'", "");
                //calcolo il numero di consonanti in ciascun campo
                int numconsCognome = CalcolaNumeroConsonanti(cognome,ref elencoCons, ref elencoVoc);
                switch (numconsCognome)
                {
                        //CASO0 //esempio per CARLO
                    case 3://generiamo codice fiscale con le prime tre consonanti (prima,seconda,terza consonante)
                        // Example: ROSSI has consonants R, S, S and gives RSS.
                        codicefiscale1rigaGen = elencoCons[0].ToString()+ elencoCons[1].ToString()+ elencoCons[2].ToString();
                        break;
                    case 2:
                        //prima parte del codice fiscale generato a partire dalla prima consonante trovata nel campo cognome
                        codicefiscale1rigaGen = elencoCons[0].ToString() + elencoCons[1].ToString();
                        // Two consonants are followed by the first vowel, or X if there is none.
                        if (elencoVoc.Count > 0)
                        {
                            codicefiscale1rigaGen += elencoVoc[0].ToString();
                        }
                        else
                        {
                            codicefiscale1rigaGen += "X";
                        }
                        break;
                    case 1:
                        switch (elencoVoc.Count)
                        {
                                //prima parte del codice fiscale generato a partire dalla sola consonante trovata nel campo cognome
                            case 0:
                                codicefiscale1rigaGen = elencoCons[0].ToString() + "XX";
                                break;
                                //prima parte del codice fiscale generato a partire dalla consonante e dalla prima vocale trovata nel campo cognome
                            case 1:
                                codicefiscale1rigaGen = elencoCons[0].ToString() + elencoVoc[0].ToString() + "X";
                                break;
                                //prima parte del codice fiscale generato a partire dalla consonante e delle prime due vocali trovate nel campo cognome
                            case 2:
                                codicefiscale1rigaGen = elencoCons[0].ToString() + elencoVoc[0].ToString() + elencoVoc[1].ToString();
                                break;
                                //prima parte del codice fiscale generato a partire dalla consonante e delle prime due vocali trovate nel campo cognome
                            default:
                                codicefiscale1rigaGen = elencoCons[0].ToString() + elencoVoc[0].ToString() + elencoVoc[1].ToString();
                                break;
                        }
                        break;
                    case 0:
                        switch ((int)elencoVoc.Count)
                        {
                            //prima parte del codice fiscale generato valorizzato con XXX in caso non avessimo a disposizione ne' consonanti ne' vocali
                            case 0:
                                codicefiscale1rigaGen = "XXX";
                                break;
                            //prima parte del codice fiscale generato a partire dalla prima vocale trovata nel campo cognome
                            case 1:
                                codicefiscale1rigaGen = elencoVoc[0].ToString() + "XX";
                                break;
                            //prima parte del codice fiscale generato a partire dalla prima e seconda vocale trovata nel campo cognome
                            case 2:
                                codicefiscale1rigaGen = elencoVoc[0].ToString() + elencoVoc[1].ToString() + "X";
                                break;
                            //prima parte del codice fiscale generato a partire dalla prima, seconda e terza vocale trovata nel campo cognome
                            case 3:
                                codicefiscale1rigaGen = elencoVoc[0].ToString() + elencoVoc[1].ToString() + elencoVoc[2].ToString();
                                break;
                            //prima parte del codice fiscale generato a partire dalla prima, seconda e terza vocale trovata nel campo cognome
                            default:
                                codicefiscale1rigaGen = elencoVoc[0].ToString() + elencoVoc[1].ToString() + elencoVoc[2].ToString();
                                break;
                        }
                        break;
                    //CASO DEFAULT
                    default:
                        // Four or more consonants: the surname still uses the first three, unlike
                        // the name.
                        codicefiscale1rigaGen = elencoCons[0].ToString() + elencoCons[1].ToString() + elencoCons[2].ToString();
                        break;
                }
                //confrontiamo la prime tre lettere del codice fiscale con le prime tre lettere del cognome 
                if (codicefiscale1riga.Replace("'", "") != codicefiscale1rigaGen) 
                {
                    if (tipodichiarante == "T")
                    {
                        coderrore = "A35  | Codice fiscale rientrato titolare non coerente rispetto a cognome"; 
                    }
                    else
                    {
                        if (tipodichiarante == "R")
                        {
                            coderrore = "A39  | Codice fiscale rientrato rappresentante legale non coerente rispetto a cognome"; 
                        }
                        else if (tipodichiarante == "P")
                        {
                            coderrore = "A51  | Codice fiscale del soggetto che presenta la dichiarazione non coerente rispetto ai dati anagrafici dello stesso"; 
                        }
                        else
                        {
                            coderrore = "M79  | Codice fiscale del rappresentante legale nella frequenza didattica non coerente rispetto a cognome"; 
                        }
                    }
                    return false;
                }
                //ripetiamo gli stessi passaggi per il nome
                nome = nome.Replace(" ", "");
                nome = nome.Replace("'", "");
                int numconsNome = CalcolaNumeroConsonanti(nome,ref elencoCons,ref elencoVoc);
                switch (numconsNome)
                {
                    case 4://generiamo codice fiscale secondo le specifiche
                        // A name with four or more consonants uses the first, third and fourth.
                        // For example, GIANFRANCO has G, N, F, R, N, C and gives GFR.
                        codicefiscale4rigaGen = elencoCons[0].ToString() + elencoCons[2].ToString() + elencoCons[3].ToString();
                        break;
                    case 3:
                        //quarta riga del Codice Fiscale generato a partire dalle prime tre consonanti di nome
                        codicefiscale4rigaGen = elencoCons[0].ToString() + elencoCons[1].ToString() + elencoCons[2].ToString();
                        break;
                    case 2:
                        //quarta riga del Codice Fiscale generato a partire dalle due consonanti nel campo nome
                        codicefiscale4rigaGen = elencoCons[0].ToString() + elencoCons[1].ToString();
                        if (elencoVoc.Count > 0)
                        {
                            //quarta riga del Codice Fiscale generato a partire dalla prima vocale nel campo nome
                            codicefiscale4rigaGen += elencoVoc[0].ToString();
                        }
                        else
                        {
                            codicefiscale4rigaGen += "X";
                        }
                        break;
                    case 1:
                        switch (elencoVoc.Count)
                        {
                            //quarta riga del Codice Fiscale generato a partire dalla sola consonante nel campo nome
                            case 0:
                                codicefiscale4rigaGen = elencoCons[0].ToString() + "XX";
                                break;
                            //quarta riga del Codice Fiscale generato a partire dalla prima vocale e dalla prima consonante nel campo nome
                            case 1:
                                codicefiscale4rigaGen = elencoCons[0].ToString() + elencoVoc[0].ToString() + "X";
                                break;
                            //quarta riga del Codice Fiscale generato a partire dalla consonante e prime due vocali nel campo nome
                            case 2:
                                codicefiscale4rigaGen = elencoCons[0].ToString() + elencoVoc[0].ToString() + elencoVoc[1].ToString();
                                break;
                            //quarta riga del Codice Fiscale generato a partire dalla consonante e prime due vocali nel campo nome
                            default:
                                codicefiscale4rigaGen = elencoCons[0].ToString() + elencoVoc[0].ToString() + elencoVoc[1].ToString();
                                break;
                        }
                        break;
                    case 0:
                        switch (elencoVoc.Count)
                        {
                            //quarta riga del Codice Fiscale valorizzata con XXX senza consonanti ne' vocali
                            case 0:
                                codicefiscale4rigaGen = "XXX";
                                break;
                            //quarta riga del Codice Fiscale generato a partire dalla prima vocale
                            case 1:
                                codicefiscale4rigaGen = elencoVoc[0].ToString() + "XX";
                                break;
                            //quarta riga del Codice Fiscale generato a partire dalla prima e seconda vocale
                            case 2:
                                codicefiscale4rigaGen = elencoVoc[0].ToString() + elencoVoc[1].ToString() + "X";
                                break;
                            //quarta riga del Codice Fiscale generato a partire dalla prima, seconda e terza vocale
                            case 3:
                                codicefiscale4rigaGen = elencoVoc[0].ToString() + elencoVoc[1].ToString() + elencoVoc[2].ToString();
                                break;
                            //quarta riga del Codice Fiscale generato a partire dalla prima, seconda e terza vocale
                            default:
                                codicefiscale4rigaGen = elencoVoc[0].ToString() + elencoVoc[1].ToString() + elencoVoc[2].ToString();
                                break;
                        }
                        break;
                    //CASO DEFAULT
                    default:
                        // Five or more consonants follow the same first-third-fourth rule as
                        // exactly four.
                        codicefiscale4rigaGen = elencoCons[0].ToString() + elencoCons[2].ToString() + elencoCons[3].ToString();
                        break;
                }
                if (codicefiscale4riga != codicefiscale4rigaGen)
                {
                    if (tipodichiarante == "T")
                    {
                        coderrore = "A36  | Codice fiscale rientrato titolare non coerente rispetto a nome"; 
                    }
                    else
                    {
                        if (tipodichiarante == "R")
                        {
                            coderrore = "A40  | Codice fiscale rientrato rappresentante legale non coerente rispetto a nome";
                        }
                        else if (tipodichiarante == "P")
                        {
                            coderrore = "A51  | Codice fiscale del soggetto che presenta la dichiarazione non coerente rispetto ai dati anagrafici dello stesso";
                        }
                        else
                        {
                            coderrore = "M80  | Codice fiscale del rappresentante legale nella frequenza didattica non coerente rispetto a nome";
                        }
                    }
                    return false;
                }
                //creiamo un array di lunghezza 2 contenente le due possibili date di nascita, nella variabile sesso salviamo il sesso del rappresentante 
                DataNascitaSessoDaCodiceFiscale(codicefiscale,ref datanascitaPerSex,ref sessoRapprLegVirtuale);
                //data di nascita rappresentante legale virtuale passata in input al controllo di congruenza
                datanascitaToDate = new DateTime(int.Parse(datanascita.Substring(0,4)), int.Parse(datanascita.Substring(4,2)), int.Parse(datanascita.Substring(6,2)));
                //se la data di nascita del rappresentante legale virtuale non corrisponde a nessuna delle due dterminate dal codice fiscale, va in errore
                if (datanascitaToDate != datanascitaPerSex[0] && datanascitaToDate!=datanascitaPerSex[1])
                {
                    if (tipodichiarante == "T")
                    {
                        coderrore = "A37  | Codice fiscale rientrato titolare non coerente rispetto a data di nascita"; 
                    }
                    else
                    {
                        if (tipodichiarante == "R")
                        {
                            coderrore = "A41  | Codice fiscale rientrato rappresentante legale non coerente rispetto a data di nascita";
                        }
                        else if (tipodichiarante == "P")
                        {
                            coderrore = "A51  | Codice fiscale del soggetto che presenta la dichiarazione non coerente rispetto ai dati anagrafici dello stesso";
                        }
                        else
                        {
                            coderrore = "M81  | Codice fiscale del rappresentante legale nella frequenza didattica non coerente rispetto a data di nascita";
                        }
                    }
                    return false;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return true;
        }
        //algoritmo per calcolare il numero di consonanti delle stringhe cognome e nome
        private static int CalcolaNumeroConsonanti( string stringa, ref Hashtable elencoConsonanti, ref Hashtable elencoVocali)
        {
            // Only A, E, I, O, U are vowels. Accented letters and every other character are
            // counted as consonants.
            Hashtable lstVocali = new Hashtable();

            elencoConsonanti.Clear();
            elencoVocali.Clear();

            lstVocali.Add('A', "A");
            lstVocali.Add('E', "E");
            lstVocali.Add('I', "I");
            lstVocali.Add('O', "O");
            lstVocali.Add('U', "U");
            int cntCons = 0;
            int cntVoc = 0;
            stringa = stringa.ToUpper();
            for (int cntChr = 0; cntChr < stringa.Length; cntChr++)
            {
                if (!lstVocali.Contains(stringa[cntChr]))
                {
                    elencoConsonanti.Add(cntCons, Convert.ToString(stringa[cntChr]));
                    cntCons++;
                }
                else
                {
                    elencoVocali.Add(cntVoc, Convert.ToString(stringa[cntChr]));
                    cntVoc++;
                }
            }
            // The counted characters are stored under keys 0, 1, 2… in order of appearance, which
            // the callers index directly.
            return cntCons;
        }

        //algoritmo per ricavare la data di nascita dal codice fiscale
        public static void DataNascitaSessoDaCodiceFiscale(string codicefiscale, ref DateTime[] datanascita, ref string sesso)
        {
            
            //portiamo in maiuscolo il codice fiscale, perchè meglio confrontarsi con caratteri maiuscoli
            codicefiscale = codicefiscale.ToUpper();
            //tre prime lettere del cognome
            string codicefiscale1riga = codicefiscale.Substring(0, 3);
            //tre prime lettere del nome
            string codicefiscale4riga = codicefiscale.Substring(3, 3);
            //dataNascita nel primo secolo possibile
            DateTime dattemp1 = DateTime.MinValue;
            //dataNascita nel secondo secolo possibile
            DateTime dattemp2 = DateTime.MinValue;
            //ultimi due numeri del codice fiscale corrispondenti agli ultimi due numeri dell'anno
            int date = int.Parse(codicefiscale.Substring(6, 2));
            string anno1 = string.Empty;
            string anno2 = string.Empty;
            //se la data non supera le ultime due cifre dell'anno corrente l'anno può essere nel 1900 o nel 2000.
            if (date >= 0 && date <= DateTime.Now.Year % 100)
            {
                //vengono prese per l'anno le ultime due cifre del codice fiscale precedute da 19 o da 20
                anno1 = "19" + codicefiscale.Substring(6, 2);
                anno2 = "20" + codicefiscale.Substring(6, 2);
            }
            else
            {
                //vengono prese per l'anno le ultime due cifre del codice fiscale precedute da 18 o da 19
                anno1 = "18" + codicefiscale.Substring(6, 2);
                anno2 = "19" + codicefiscale.Substring(6, 2);
            }
            string mese = codicefiscale.Substring(8, 1);
            string giorno = codicefiscale.Substring(9, 2);
            string BelCode = codicefiscale.Substring(11, 4);

            //algoritmo per il mese di nascita
            if (mese == "A") mese = "1";
            if (mese == "B") mese = "2";
            if (mese == "C") mese = "3";
            if (mese == "D") mese = "4";
            if (mese == "E") mese = "5";
            if (mese == "H") mese = "6";
            if (mese == "L") mese = "7";
            if (mese == "M") mese = "8";
            if (mese == "P") mese = "9";
            if (mese == "R") mese = "10";
            if (mese == "S") mese = "11";
            if (mese == "T") mese = "12";

            sesso = "M";

            //se il giorno è maggiore di 40, si tratta di una dichiarazione con sesso femminile
            if (int.Parse(giorno) > 40)
            {
                 sesso = "F";
                 try
                 {
                     // If the date is invalid in one century, such as 29 February in a non-leap
                     // year, the other century is used. Both slots then hold the same date, and if
                     // both fail the exception escapes.
                     dattemp1 = new DateTime(int.Parse(anno1), int.Parse(mese), int.Parse(giorno) - 40);
                 }
                 catch
                 {
                     dattemp1 = new DateTime(int.Parse(anno2), int.Parse(mese), int.Parse(giorno) - 40);
                 }
                 try
                 {
                     dattemp2 = new DateTime(int.Parse(anno2), int.Parse(mese), int.Parse(giorno) - 40);
                 }
                 catch
                 {
                     dattemp2 = new DateTime(int.Parse(anno1), int.Parse(mese), int.Parse(giorno) - 40);
                 }
            }//si tratta di una dichiarazione con sesso maschile
            else
            {
                try
                {
                    dattemp1 = new DateTime(int.Parse(anno1), int.Parse(mese), int.Parse(giorno));
                }
                catch
                {
                    dattemp1 = new DateTime(int.Parse(anno2), int.Parse(mese), int.Parse(giorno));
                }
                try
                {
                    dattemp2 = new DateTime(int.Parse(anno2), int.Parse(mese), int.Parse(giorno));
                }
                catch
                {
                    dattemp2 = new DateTime(int.Parse(anno1), int.Parse(mese), int.Parse(giorno));
               
                }
            }
            //data di Nascita nel primo secolo possibile
            datanascita[0] = dattemp1;
            //data di Nascita nel secondo secolo possibile
            datanascita[1] = dattemp2;
        }

        //controlla la congruenza del codice fiscale,comune e provincia di nascita con il codice fiscale
        public static bool LuogoNascitaCongruo(string codicefiscale, string comunenascitaBelf, string provincianascita, string statonascita, ref XDocument xmlComuni, ref string coderrore)
        {
            string BelCode = "";
            //controllo sulla nascita in Italia
            try
            {
                // Births outside Italy are not checked and always pass.
                if (statonascita.Trim().ToUpper() != "ITALIA")
                {
                    return true;
                }
                //prendiamo l'ultimo campo del codice che indica il codice belfiore del comune di nascita
                BelCode = codicefiscale.Substring(11, 4).ToUpper();

                // Only the first municipality whose code matches is checked. A code found nowhere
                // in the list passes.
                foreach (XElement comune in xmlComuni.Element("COMUNI").Elements("COMUNE"))
                {
                    if (comune.Element("CODCOMUNE").Value.Trim().ToUpper() == BelCode) 
                    {
                        // Comune first, then province. Only the first mismatch is reported, with a
                        // WARNING code.
                        if (comunenascitaBelf.Trim().ToUpper() != comune.Element("CODCOMUNE").Value.Trim().ToUpper())
                        {
                            coderrore = "M102 | WARNING - Comune di Nascita del rappresentante legale non coerente rispetto al Codice Fiscale";
                            return false;
                        }
                        if (provincianascita.Trim().ToUpper() != comune.Element("CODPROVINCIA").Value.Trim().ToUpper())
                        {
                            coderrore = "M103 | WARNING - Provincia di Nascita del rappresentante legale non coerente rispetto al Codice Fiscale";
                            return false;
                        }
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }
    }
}
