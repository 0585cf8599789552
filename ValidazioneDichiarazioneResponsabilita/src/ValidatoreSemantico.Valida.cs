/*
 * Runs the semantic checks on a loaded declarations package and returns one combined outcome.
 * Valida first checks the package header attributes, the declaration count, duplicate Stringa
 * values and the supplier block. It then walks every Dichiarazioni element and checks the holder
 * and representative data, fixed positions of the Stringa, the compiled model (ICLAV, ICRIC or
 * ACC_AS_PS) and its periods, stays and structures. Each failure is recorded with
 * Utility.AggiungiErrore and marks the running state and the instance flags. Helpers that take the
 * state by ref are followed by folding it into the flags, and the returned value is derived from
 * the two flags alone.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Linq;
using System.IO;
#endregion


namespace ValidazioneDichiarazioneResponsabilita
{
    internal partial class ValidatoreSemantico
    {
        /// <summary>
        /// Valida il contenuto semantico del file XML delle Dichiarazioni di Responsabilità
        /// </summary>
        public Utility.StatoValidazione Valida()
        {
            #region Dichiarazione delle variabili locali

            // Set to the current declaration's Stringa at the top of each iteration. It is the
            // first argument of every AggiungiErrore call made for that declaration, including the
            // call in the catch block at the end of the loop.
            string datoTxt = "";
            // Output buffer filled by ref by Verificatore.CodiceFiscaleCongruo and
            // Verificatore.LuogoNascitaCongruo when they return false. The text they leave here is
            // recorded as the error message. One variable is reused for the holder, the legal
            // representative and every school-attendance representative.
            string esitoVerifica = "";
            // Birth year of the holder, parsed from DataNascita. It is read later by the M62
            // check, where zero means no year has been parsed.
            int anno = 0;
            // Tells the Stringa-based checks further down whether the current declaration's
            // Stringa passed the formal check.
            bool stringaValida = true;
            // Holds the Italian or foreign place element chosen from a CodRecapito value, just
            // before a Utility.VerificaRecapito call. It is reassigned right before each use
            // (declarant residence, representative residence, class-structure seat,
            // course-structure seat), so the value left by an earlier use is never read.
            XElement luogoRiferimento1 = null;
            // Text of a school-attendance representative's birth place, taken from
            // LuogoNascitaItalia or LuogoNascitaEstero according to StatoNascita. It is passed to
            // Verificatore.LuogoNascitaCongruo together with the fiscal code, province and state.
            string luogoRiferimento = "";
            // Running outcome. Checks in this method set it to ErroriBloccanti, the birth-place
            // warning may set ErroriNonBloccanti, and helpers such as VerificaContatti,
            // VerificaRecapito and VerificaCorsi receive it by ref. At the end it is overwritten
            // from the two instance flags, so the flags, not this variable, decide what is
            // returned.
            Utility.StatoValidazione statoValidazione = Utility.StatoValidazione.Valido;

            #endregion

            // With no document loaded there is nothing to validate, so the package is rejected at
            // once as blocking.
            if (xmlDoc == null)
            {
                // The reference "File" and the path in the message identify the package rather
                // than a declaration. The trailing character and 0 passed here are the same in
                // every AggiungiErrore call of this method.
                Utility.AggiungiErrore("File", string.Concat("Impossibile caricare il file ", xmlPath), '\xA3', 0);
                // Returning here skips every later check and the flag-based computation at the
                // end, and it leaves the instance flags as they were.
                return Utility.StatoValidazione.ErroriBloccanti;
            }

            // Each header check loops over a possibly empty attribute set, so an absent attribute
            // raises no error here.
            foreach (System.Xml.Linq.XAttribute anno_campagna in xmlDoc.Elements("Pacchetto").Attributes("AnnoCampagna"))
            {
                // The campaign year is compared as text. "2013 " with a trailing space, or
                // "02013", is therefore rejected with P31 just like a different year.
                if (anno_campagna.Value != "2013")
                {
                    Utility.AggiungiErrore("Pacchetto", "P31  | Anno Campagna del Pacchetto non riferito alla campagna attuale", '\xA3', 0);
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }

            // Concatenation of two Stringa values, compared further down with the decoded
            // acquisition procedure. For example, with declarations whose Stringa values are A, B
            // and C in document order it becomes "AC". With a single declaration whose Stringa is
            // A it becomes "AA".
            string ragioneSociale = "";
            // Builds a reference value from the Stringa of the first and last declarations. With a
            // single declaration, that declaration's Stringa is used twice. If there are no
            // declarations, ElementAt(0) throws.
            if ((from d in xmlDoc.Root.Elements("Dichiarazioni")
                 select d).Count() > 1)
            {
                // Each ElementAt walks the sequence again from the start, and the Count inside the
                // index is computed again too. These Element chains are outside the
                // per-declaration try, so an absent Anagrafica or Stringa in the first or last
                // declaration makes the exception leave Valida.
                ragioneSociale = (from dich in xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni")
                                  select dich).ElementAt(0).Element("Anagrafica").Element("Stringa").Value +
                                  (from dich in xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni")
                                   select dich).ElementAt((from d in xmlDoc.Root.Elements("Dichiarazioni")
                                                           select d).Count() - 1).Element("Anagrafica").Element("Stringa").Value;
            }
            else
            {
                ragioneSociale = (from dich in xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni")
                                  select dich).ElementAt(0).Element("Anagrafica").Element("Stringa").Value +
                                  (from dich in xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni")
                                   select dich).ElementAt(0).Element("Anagrafica").Element("Stringa").Value;
            }

            string ProceduraAcquisizione = "";
            // If the attribute is present, its value is passed through Utility.DeCifra before the
            // comparison below.
            foreach (System.Xml.Linq.XAttribute proc_acq in xmlDoc.Elements("Pacchetto").Attributes("ProceduraAcquisizione"))
            {
                // This loop runs at most once. A document has a single root and an element has at
                // most one attribute with a given name, so no decoded value is overwritten. The
                // same holds for the AnnoCampagna, Versione and TipoCampagna loops.
                ProceduraAcquisizione = Utility.DeCifra(proc_acq.Value.ToString());
            }
            // An empty result skips the P32 check.
            if (ProceduraAcquisizione != "")
            {
                // P32 is raised only when the decoded acquisition procedure equals exactly the
                // concatenation built above.
                if (ProceduraAcquisizione == ragioneSociale)
                {
                    // Like the other package-level errors, this one is keyed by "Pacchetto" rather
                    // than by a Stringa, so it is not attached to any single declaration.
                    Utility.AggiungiErrore("Pacchetto", "P32  | La Procedura di Acquisizione del pacchetto risulta quella distribuita da INPS, la quale non richiede la validazione del pacchetto", '\xA3', 0);
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }
            
            // The version must be exactly the text "4". For example, "4.0" or " 4" gives P34.
            // Calling ToString on a string literal returns the same text, so it does not change
            // the comparison.
            foreach (System.Xml.Linq.XAttribute versione in xmlDoc.Elements("Pacchetto").Attributes("Versione"))
            {
                if (versione.Value != "4".ToString())
                {
                    Utility.AggiungiErrore("Pacchetto", "P34  | La Versione dell'XSD con cui è stato creato il pacchetto è diversa da quella utilizzata nel programma di validazione", '\xA3', 0);
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }

            // TipoCampagna must be exactly "2" as text. When the attribute is absent the loop has
            // nothing to visit, so this method never reports an absent campaign type.
            foreach (System.Xml.Linq.XAttribute tipo_campagna in xmlDoc.Elements("Pacchetto").Attributes("TipoCampagna"))
            {
                if (tipo_campagna.Value != "2".ToString())
                {
                    Utility.AggiungiErrore("Pacchetto", "P35  | Il Tipo Campagna del pacchetto non è coerente con quello atteso", '\xA3', 0);
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }

            // A package may hold at most 1000 declarations. Exactly 1000 is accepted.
            if ((from d in xmlDoc.Root.Elements("Dichiarazioni")
                 select d).Count() > 1000)
            {
                // Only direct Dichiarazioni children of the root are counted. For example, 1001
                // declarations give one P30, and the method does not stop there: every declaration
                // is still checked in the loop below.
                Utility.AggiungiErrore("Pacchetto", "P30  | Pacchetto con un numero di dichiarazioni maggiore a 1.000", '\xA3', 0);
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }

            // Groups declarations by their trimmed Stringa and keeps only the groups with more
            // than one member. Because of the trim, "ABC" and "ABC " count as duplicates.
            var duplicati = from d in this.xmlDoc.Root.Elements("Dichiarazioni")
                            group d by (d.Element("Anagrafica").Element("Stringa").Value.Trim()) into dg
                            where dg.Count<XElement>() > 1
                            select dg;

            if (duplicati != null && duplicati.Count<IGrouping<string, XElement>>() > 0)
            {
                // One A30 error is raised for each duplicated Stringa value, not for each extra
                // copy, and the duplicated value itself is the error reference.
                foreach (IGrouping<string, XElement> d in duplicati)
                {
                    // For example, three declarations with Stringa "X" and two with "Y" give two
                    // A30 errors, one keyed "X" and one keyed "Y". A unique Stringa produces
                    // nothing here.
                    Utility.AggiungiErrore(d.Key, "A30  | Duplicazione del campo stringa non ammessa", '\xA3', 0);
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                }
            }

            // Checks the supplier's code, office, type and domicile together. Any one inconsistent
            // field gives F30.
            if (!Verificatore.CodiceFiscalePartitaIvaValida(xmlDoc.Root.Element("Fornitore").Element("CodiceFornitore").Value, xmlDoc.Root.Element("Fornitore").Element("CodiceUfficioFornitore").Value, xmlDoc.Root.Element("Fornitore").Element("TipoFornitore").Value, xmlDoc.Root.Element("Fornitore").Element("Domiciliazione").Value))
            {
                // The four supplier values are read with Element(...).Value outside the
                // per-declaration try. If Fornitore or any of these four children is absent, the
                // exception leaves Valida before the declarations are examined.
                Utility.AggiungiErrore("Fornitore", "F30  | CF o Partita Iva fornitore formalmente non validi o incongruenza dati del fornitore", '\xA3', 0);
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }

            // A missing Contatti block, or one without Contatto, is reported with the same M90
            // text that VerificaContatti uses for incomplete contacts.
            if (xmlDoc.Root.Element("Fornitore").Element("Contatti") == null || xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Contatto") == null)
            {
                // The same M90 text is used whether the contacts block is absent or present but
                // incomplete, so a reader of the report sees one code in both situations.
                Utility.AggiungiErrore("Fornitore", "M90  | Dati dei Contatti del Fornitore mancanti od incompleti. E' obbligatorio indicare almeno un indirizzo email tra Email e Pec, ed almeno un contatto telefonico tra Cellulare, Fax e Telefono.", '\xA3', 0);
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                flagPresenzaErroriBloccanti = true;
            }
            else
            {
                // Fax is read directly under Contatti, while Email, PEC, Telefono and Cellulare
                // are read under Contatti/Contatto.
                Utility.VerificaContatti("Fornitore", "M90  | Dati dei Contatti del Fornitore mancanti od incompleti. E' obbligatorio indicare almeno un indirizzo email tra Email e Pec, ed almeno un contatto telefonico tra Cellulare, Fax e Telefono.", xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Contatto").Element("Email"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Contatto").Element("PEC"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Contatto").Element("Telefono"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Contatto").Element("Cellulare"), xmlDoc.Root.Element("Fornitore").Element("Contatti").Element("Fax"), true, true, true, ref statoValidazione);
                // VerificaContatti receives the state by ref, and this line copies a blocking
                // result into the instance flag. Every earlier blocking error already set the flag
                // itself, so this line adds information only when VerificaContatti marked the
                // state blocking.
                flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
            }

            // Zero-based index of the declaration being processed. It is appended to the message
            // when a declaration throws.
            int numeroDichiarazione = 0;
            // Each iteration checks one declaration. Besides the instance flags, it shares only
            // the variables declared above the loop with the other iterations. Errors raised
            // before an exception in an iteration remain recorded.
            foreach (XElement dichiarazione in xmlDoc.Elements("Pacchetto").Elements("Dichiarazioni"))
            {
                // Any exception inside one declaration, such as a missing mandatory element or an
                // unparsable number, is caught below. It is reported as "Dichiarazione non
                // validabile", and the loop continues with the next declaration.
                try
                {
                    // datoTxt is the Stringa of the current declaration and serves as the error
                    // reference for every message raised for it.
                    datoTxt = dichiarazione.Element("Anagrafica").Element("Stringa").Value;
                    // The formal check on the Stringa is redone for every declaration. This branch
                    // and its else always assign stringaValida, so one declaration's result never
                    // carries over into the next.
                    if (!Verificatore.StringaValida(datoTxt))
                    {
                        Utility.AggiungiErrore(datoTxt, "A31  | Stringa formalmente non valida", '\xA3', 0);
                        // Only the region guarded by stringaValida is skipped. The category check
                        // and the ICRIC and ACC_AS_PS checks still read Stringa positions 17, 19
                        // and 20 for this declaration.
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                        // Checks that read fixed character positions of the Stringa are skipped
                        // when the Stringa is formally invalid.
                        stringaValida = false;
                    }
                    else
                    {
                        stringaValida = true;
                    }


                    #region Anagrafica

                    #region DatiAnagrafici_Tit

                    // Holder data is mandatory. A missing DatiAnagrafici_Tit block or a missing
                    // CF_rientrato both give A42.
                    if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit") != null)
                    {
                        // CF_rientrato must exist before any name field is looked at. When it is
                        // absent, the name and birth-date checks below are skipped and only A42 is
                        // raised.
                        if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("CF_rientrato") != null)
                        {
                            // A malformed holder fiscal code gives A34 but does not stop the name
                            // and birth-date checks below. The consistency test can therefore
                            // still run and add its own message.
                            if (!Verificatore.CodiceFiscaleValido(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("CF_rientrato").Value))
                            {
                                Utility.AggiungiErrore(datoTxt, "A34  | Codice fiscale rientrato titolare formalmente non valido", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }

                            // Surname, name and birth date must all be present, then non-blank
                            // after trimming. Both cases give A42.
                            if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Cognome") == null || dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Nome") == null || dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita") == null)
                            {
                                Utility.AggiungiErrore(datoTxt, "A42  | Dati anagrafici del titolare mancanti od incompleti", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                            else
                            {
                                // Value is read only after the null test above, so reading it
                                // cannot throw here. The trims make a value of only spaces, such
                                // as Nome "   ", count as blank and give A42.
                                if (string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Nome").Value.Trim()) || string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim()))
                                {
                                    Utility.AggiungiErrore(datoTxt, "A42  | Dati anagrafici del titolare mancanti od incompleti", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // Gates the fiscal-code consistency check below. It starts
                                    // true, and only the catch clears it.
                                    bool dataNascitaValida = true;
                                    try
                                    {
                                        // The DateTime is built only to test the date. Text
                                        // shorter than 8 characters, non-digits or an impossible
                                        // date such as 20130230 all throw and give A46. The value
                                        // itself is discarded.
                                        DateTime valutaDataNas = new DateTime(int.Parse(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(0, 4)), int.Parse(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(4, 2)), int.Parse(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(6, 2)));
                                        // Holds on to the birth year for the M62 checks further
                                        // down. It is only assigned when the date above was valid.
                                        anno = int.Parse(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim().Substring(0, 4));
                                    }
                                    catch (Exception e)
                                    {
                                        // Any exception type ends up here. FormatException from
                                        // int.Parse, ArgumentOutOfRangeException from Substring on
                                        // a short value, and ArgumentOutOfRangeException from the
                                        // DateTime constructor all give the same A46.
                                        dataNascitaValida = false;
                                        Utility.AggiungiErrore(datoTxt, "A46  | Data Nascita del Titolare formalmente non valida", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    // The fiscal code is checked against name and birth date only
                                    // when the date parsed. Otherwise CodiceFiscaleCongruo would
                                    // receive an unusable date.
                                    if (dataNascitaValida)
                                    {
                                        // The "T" argument marks the holder. On failure,
                                        // esitoVerifica carries the message to record.
                                        if (!Verificatore.CodiceFiscaleCongruo(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("CF_rientrato").Value.Trim(),
                                            dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Cognome").Value.Trim(),
                                            dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("Nome").Value.Trim(),
                                            dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_Tit").Element("DataNascita").Value.Trim(),
                                            "T", ref esitoVerifica))
                                        {
                                            // The message is entirely the text that
                                            // CodiceFiscaleCongruo left in esitoVerifica. Its
                                            // wording is decided there, not in this method.
                                            Utility.AggiungiErrore(datoTxt, esitoVerifica, '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when DatiAnagrafici_Tit exists but has no CF_rientrato
                            // element.
                            Utility.AggiungiErrore(datoTxt, "A42  | Dati anagrafici del titolare mancanti od incompleti", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }
                    else
                    {
                        // Reached when the holder block DatiAnagrafici_Tit itself is absent from
                        // Anagrafica.
                        Utility.AggiungiErrore(datoTxt, "A42  | Dati anagrafici del titolare mancanti od incompleti", '\xA3', 0);
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }

                    #endregion DatiAnagrafici_Tit

                    #region DatiAnagrafici_RL

                    // Representative data is required when the declarant type is "R", or in the
                    // school-attendance case (FlagIndennita "2" with an ICRIC model).
                    if (dichiarazione.Element("Anagrafica").Element("TipoDichiarante").Value == "R" || (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "2" && dichiarazione.Element("Modello").Element("ICRIC") != null))
                    {
                        // Inside this branch a representative block is mandatory. An absent
                        // DatiAnagrafici_RL, or one without CF_rientrato, gives A43 in the two
                        // else branches at the end of this branch.
                        if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL") != null)
                        {
                            if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato") != null)
                            {
                                // A representative whose code is a VAT number is accepted in
                                // general and needs no birth date. It is refused only in the
                                // school-attendance case, with M104.
                                if (Verificatore.PartitaIvaValida(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato").Value))
                                {
                                    // This repeats the school-attendance test that opened the
                                    // branch. When the branch was entered only because
                                    // TipoDichiarante is "R", a VAT-number representative passes
                                    // this test.
                                    if (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "2" && dichiarazione.Element("Modello").Element("ICRIC") != null)
                                    {
                                        // M104 does not end the checks on this representative. The
                                        // surname and name tests below run regardless, so the same
                                        // declaration may also receive A43.
                                        Utility.AggiungiErrore(datoTxt, "M104 | Partita Iva non ammessa nel campo Codice Fiscale. Il Rappresentante Legale in caso di frequenza didattica deve essere una persona fisica", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }

                                    // For a VAT-number representative only surname and name are
                                    // required. The fiscal-code branch below also requires
                                    // DataNascita.
                                    if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome") == null || dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome") == null)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else if (string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome").Value.Trim()))
                                    {
                                        Utility.AggiungiErrore(datoTxt, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                                else
                                {
                                    // The VAT-number test comes first. A code that passes
                                    // PartitaIvaValida never reaches this fiscal-code test, and
                                    // only a code failing both tests ends in A38.
                                    if (Verificatore.CodiceFiscaleValido(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato").Value))
                                    {
                                        if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome") == null || dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome") == null || dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita") == null)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else if (string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome").Value.Trim()) || string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim()))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // The date test is the same as the holder's, but it
                                            // raises A47 and does not store the year. anno is only
                                            // ever assigned from the holder's DataNascita.
                                            bool dataNascitaValida = true;
                                            try
                                            {
                                                // The trimmed value is read by position as yyyyMMdd.
                                                // For example, "19800715" gives year 1980, month 7
                                                // and day 15, while "1980-07-15" fails int.Parse on
                                                // the month part and gives A47.
                                                DateTime valutaDataNas = new DateTime(int.Parse(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim().Substring(0, 4)), int.Parse(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim().Substring(4, 2)), int.Parse(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim().Substring(6, 2)));
                                            }
                                            catch (Exception e)
                                            {
                                                dataNascitaValida = false;
                                                Utility.AggiungiErrore(datoTxt, "A47  | Data Nascita del Rappresentante Legale formalmente non valida", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }

                                            if (dataNascitaValida)
                                            {
                                                // The "R" argument marks the legal representative in
                                                // the consistency check.
                                                if (!Verificatore.CodiceFiscaleCongruo(dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("CF_rientrato").Value.Trim(),
                                                    dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Cognome").Value.Trim(),
                                                    dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("Nome").Value.Trim(),
                                                    dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL").Element("DataNascita").Value.Trim(),
                                                    "R", ref esitoVerifica))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, esitoVerifica, '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A code that is neither a valid VAT number nor a valid
                                        // fiscal code gives A38.
                                        Utility.AggiungiErrore(datoTxt, "A38  | Codice fiscale rientrato rappresentante legale formalmente non valido", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                            }
                            else
                            {
                                // Reached when DatiAnagrafici_RL exists but has no CF_rientrato
                                // element.
                                Utility.AggiungiErrore(datoTxt, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }
                        else
                        {
                            // Reached when this branch requires a representative but
                            // DatiAnagrafici_RL is absent.
                            Utility.AggiungiErrore(datoTxt, "A43  | Dati anagrafici del rappresentante legale mancanti od incompleti", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }
                    else if (dichiarazione.Element("Anagrafica").Element("TipoDichiarante").Value == "T" && dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL") != null)
                    {
                        // A holder-only declarant "T" may not carry representative data. When the
                        // school-attendance condition above holds, the first branch runs instead,
                        // so this else-if is never reached for that case.
                        Utility.AggiungiErrore(datoTxt, "A44  | Dati anagrafici del rappresentante legale non ammessi per il tipo dichiarante comunicato", '\xA3', 0);
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }

                    #endregion DatiAnagrafici_RL

                    #region ResidenzaDichiarante

                    // Residence may be omitted, except in the school-attendance case.
                    if (dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante") == null)
                    {
                        if (dichiarazione.Element("Modello").Element("ICRIC") != null && dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "2")
                        {
                            // The A33 text is the same one passed to VerificaRecapito below, so an
                            // absent residence and an incomplete residence look the same in the
                            // report.
                            Utility.AggiungiErrore(datoTxt, "A33  | Dati di Residenza del Dichiarante in Anagrafica mancanti od incompleti", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }
                    else
                    {
                        // CodRecapito "1" selects the Italian place, and any other value selects
                        // the foreign one. The selected element may be null and is passed on as
                        // is.
                        if (dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante").Element("CodRecapito").Value.ToString() == "1")
                            luogoRiferimento1 = dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante").Element("LuogoItalia");
                        else
                            luogoRiferimento1 = dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante").Element("LuogoEstero");
                        // The last argument is false for the declarant residence and for the
                        // representative residence, and true for the structure seats further down.
                        // What it controls is decided inside VerificaRecapito.
                        Utility.VerificaRecapito(datoTxt, "A33  | Dati di Residenza del Dichiarante in Anagrafica mancanti od incompleti", dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante").Element("CodRecapito"), dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante").Element("Indirizzo"), luogoRiferimento1, dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante").Element("Provincia"), dichiarazione.Element("Anagrafica").Element("ResidenzaDichiarante").Element("CAP"), false, ref statoValidazione);
                        // Copies a blocking result from VerificaRecapito into the instance flag,
                        // which is what the final outcome reads.
                        flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                    }

                    #endregion ResidenzaDichiarante

                    #region Categoria

                    // IsNullOrEmpty already covers the empty string, so the comparison with "" in
                    // the else branch does not change the outcome.
                    if (string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("Categoria").Value))
                    {
                        Utility.AggiungiErrore(datoTxt, "M71  | Categoria non valorizzata", '\xA3', 0);
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
                    else
                    {
                        if (dichiarazione.Element("Anagrafica").Element("Categoria").Value == "")
                        {
                            Utility.AggiungiErrore(datoTxt, "M71  | Categoria non valorizzata", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                        else
                        {
                            // The character at index 17 of the Stringa must match the category:
                            // 044 with "1", 077 with "2", 078 with "3". Any other pair gives M70.
                            // A Stringa shorter than 18 characters throws, and the whole
                            // declaration becomes not validatable.
                            string TIPOPENS = dichiarazione.Element("Anagrafica").Element("Stringa").Value.Substring(17, 1);
                            // The empty then-branch marks the accepted pairs.
                            if ((dichiarazione.Element("Anagrafica").Element("Categoria").Value.Trim() == "044" && TIPOPENS == "1") || (dichiarazione.Element("Anagrafica").Element("Categoria").Value.Trim() == "077" && TIPOPENS == "2") ||
                                (dichiarazione.Element("Anagrafica").Element("Categoria").Value.Trim() == "078" && TIPOPENS == "3"))
                            {
                            }
                            else
                            {
                                // The category is trimmed before it is compared, but the Stringa
                                // character is not. For example, category " 044 " with "1" at
                                // index 17 passes, while "044" with "2" gives M70.
                                Utility.AggiungiErrore(datoTxt, "M70  | Incongruenza tra la Categoria della pensione ed il Tipo Pensione contenuto nella stringa", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }
                    }

                    #endregion Categoria

                    #region FlagIndennita

                    // This step only checks that FlagIndennita has a value. Its actual value is
                    // compared later against the Stringa and the ICRIC and representative rules.
                    if (string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value))
                    {
                        Utility.AggiungiErrore(datoTxt, "M74  | Flag Indennità non valorizzato", '\xA3', 0);
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
                    else
                    {
                        if (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "")
                        {
                            Utility.AggiungiErrore(datoTxt, "M74  | Flag Indennità non valorizzato", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }

                    #endregion FlagIndennita

                    #endregion Anagrafica

                    // Hands the presenting-subject checks to controllaSoggettoPresentazione, with
                    // the current reference and the running state by ref. It runs for every
                    // declaration, whether or not the Stringa passed its formal check.
                    controllaSoggettoPresentazione(dichiarazione, datoTxt, ref statoValidazione);
                    
                    // Everything in this region reads fixed positions of the Stringa, so it runs
                    // only when the Stringa passed the formal check.
                    if (stringaValida)
                    {
                        #region Stringa

                        // Index 18 of the Stringa is the model type. It is compared with "1" and
                        // ICRIC, "2" and ICLAV, "4" and ACC_AS_PS.
                        string TipoModello = dichiarazione.Element("Anagrafica").Element("Stringa").Value.Substring(18, 1);
                        // Model types "1" and "2" get the representative and certificate
                        // combinations below. Type "4" and any other character go straight to the
                        // model-match test.
                        if (TipoModello == "1" || TipoModello == "2")
                        {
                            // For model types "1" and "2", a representative together with
                            // FlagCertMedico "1" is not allowed (A52 - 1).
                            if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL") != null && dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "1")
                            {
                                Utility.AggiungiErrore(datoTxt, "A52  | Compilazione del modello non valida in base ai valori di certificato medico e rappresentante legale inseriti - 1", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                            else
                                if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL") == null && dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "0")
                            {
                                // Type "1" looks for Anno_ICRIC under ICRIC, and type "2" looks
                                // for Anno_ICLAV under ICLAV. If the chosen model element is
                                // absent, Element returns null and Elements throws, so the
                                // declaration becomes not validatable instead of receiving A52.
                                if (dichiarazione.Element("Modello").Element(TipoModello == "1" ? "ICRIC" : "ICLAV").Elements(TipoModello == "1" ? "Anno_ICRIC" : "Anno_ICLAV").Count() == 0)
                                {
                                    // For example, TipoModello "2", no DatiAnagrafici_RL,
                                    // FlagCertMedico "0" and an ICLAV without any Anno_ICLAV give
                                    // this second A52 variant.
                                    Utility.AggiungiErrore(datoTxt, "A52  | Compilazione del modello non valida in base ai valori di certificato medico e rappresentante legale inseriti - 2", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            }
                        }

                        // The empty branch means the compiled model matches the type in the
                        // Stringa. With FlagCertMedico "1", a mismatch is not reported.
                        if (dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value != "1" && ((dichiarazione.Element("Modello").Element("ICRIC") != null && TipoModello == "1") || (dichiarazione.Element("Modello").Element("ICLAV") != null && TipoModello == "2") ||
                          (dichiarazione.Element("Modello").Element("ACC_AS_PS") != null && TipoModello == "4")))
                        {

                        }
                        else
                        {
                            // The certificate test is repeated because the else is also reached
                            // when FlagCertMedico is "1", and nothing is reported in that case.
                            // For example, FlagCertMedico "0" with TipoModello "2" and only ICRIC
                            // present gives M50.
                            if (dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value != "1")
                            {
                                Utility.AggiungiErrore(datoTxt, "M50  | Incongruenza tra il tipo di modello nella stringa e il modello compilato", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }

                        // With model type "1" and FlagIndennita "2", ICRIC must exist and have at
                        // least one child.
                        if (((dichiarazione.Element("Modello").Element("ICRIC") == null) || (dichiarazione.Element("Modello").Element("ICRIC") != null && !(dichiarazione.Element("Modello").Element("ICRIC").Elements().Count() > 0))) && (TipoModello == "1" && dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "2"))
                        {
                            // For example, with TipoModello "1" and FlagIndennita "2", an empty
                            // <ICRIC/> or no ICRIC at all gives M75.
                            Utility.AggiungiErrore(datoTxt, "M75  | Dati della Frequenza Didattica mancanti od incompleti", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // In the school-attendance case (type "1", ICRIC, FlagIndennita "2"),
                        // FlagCertMedico "0" and "1" both give A48.
                        if ((dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "0" || dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "1") && (TipoModello == "1" && dichiarazione.Element("Modello").Element("ICRIC") != null && dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "2"))
                        {
                            // Only certificate values "0" and "1" are named. Another value, such
                            // as "2", passes this check in the school-attendance case.
                            Utility.AggiungiErrore(datoTxt, "A48  | Certificato medico incompatibile con il tipo di modello", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        #endregion Stringa

                    }

                    #region Modello

                    #region VRM_DICH_RESP_ACC_AS_PS_DATI_ANAG_PEN

                    // Only ICLAV and ICRIC are admitted. An ACC_AS_PS model is rejected with P37,
                    // yet its own checks further down still run and may add more errors.
                    if (dichiarazione.Element("Modello").Element("ACC_AS_PS") != null)
                    {
                        Utility.AggiungiErrore(datoTxt, "P37  | Il Tipo del Modello non è ammesso; sono ammessi soltanto modelli ICLAV e ICRIC (indennità di accompagnamento e di frequenza)", '\xA3', 0);
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }

                    #endregion

                    #region VRM_DICH_RESP_COMMON_DATI_PEN

                    // controlloPresenzaNodiModello decides whether any model data was supplied.
                    // False gives P36.
                    if (!controlloPresenzaNodiModello(dichiarazione))
                    {
                        Utility.AggiungiErrore(datoTxt, "P36  | Nessun dato inserito per il modello", '\xA3', 0);
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }

                    #endregion

                    #region VRM_DICH_RESP_ICLAV_DATI_PENSIONE

                    // When the medical certificate was delivered, a non-empty ICLAV with a
                    // representative gives A32. So does an ICRIC with FlagIndennita "1" that has
                    // RappresentanteLegale children.
                    if (dichiarazione.Element("Modello").Element("ICLAV") != null && dichiarazione.Element("Modello").Element("ICLAV").Elements().Count() > 0)
                    {
                        if (dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "1")
                        {
                            if (dichiarazione.Element("Anagrafica").Element("DatiAnagrafici_RL") != null)
                            {
                                Utility.AggiungiErrore(datoTxt, "A32  | Compilazione del modello non ammessa nel caso di certificato medico consegnato", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }
                    }
                    else
                    {
                        // The ICRIC path is tried only when ICLAV is absent or has no children. A
                        // declaration holding a non-empty ICLAV and an ICRIC is judged here by its
                        // ICLAV alone.
                        if (dichiarazione.Element("Modello").Element("ICRIC") != null)
                        {
                            if (dichiarazione.Element("Modello").Element("ICRIC").Elements().Count() > 0)
                            {
                                if (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "1")
                                {
                                    if (dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "1")
                                    {
                                        if (dichiarazione.Element("Modello").Element("ICRIC").Elements("RappresentanteLegale") != null && dichiarazione.Element("Modello").Element("ICRIC").Elements("RappresentanteLegale").Count() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "A32  | Compilazione del modello non ammessa nel caso di certificato medico consegnato", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region VRM_DICH_RESP_COMMON_CERT_MEDICO

                    if (dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value == "1")
                    {
                        // Certificate "1" excludes a non-empty ICLAV, and a non-empty ICRIC with
                        // FlagIndennita "1". This overlaps the block above, so the same
                        // declaration can receive A32 twice.
                        if ((dichiarazione.Element("Modello").Element("ICLAV") != null && dichiarazione.Element("Modello").Element("ICLAV").Elements().Count() > 0) ||
                            ((dichiarazione.Element("Modello").Element("ICRIC") != null && dichiarazione.Element("Modello").Element("ICRIC").Elements().Count() > 0 && dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "1")))
                        {
                            Utility.AggiungiErrore(datoTxt, "A32  | Compilazione del modello non ammessa nel caso di certificato medico consegnato", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }
                    else if (dichiarazione.Element("Modello").Element("ICRIC") != null && anno != 0 && dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "2")
                    {
                        // For a holder born in 1994, at least one Anno_ICRIC with FlagAnno_ICRIC
                        // "1" is required, otherwise M62.
                        if (anno == 1994 && (from f in (from d in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                        where d.Element("FlagAnno_ICRIC").Value == "1"
                                                        select d) select f).Count() == 0)
                        {
                            // For example, a holder born in 1994, FlagCertMedico other than "1",
                            // FlagIndennita "2" and two Anno_ICRIC both flagged "0" give M62. One
                            // Anno_ICRIC flagged "1" is enough to pass. Other birth years are not
                            // tested here.
                            Utility.AggiungiErrore(datoTxt, "M62  | Comunicazione di un numero di anni uguale a 0 non ammessa e/o anno dichiarato non valido", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }
                    else if (dichiarazione.Element("Modello").Element("ICLAV") != null && anno != 0)
                    {
                        // For a holder born in 1947, at least one Anno_ICLAV with FlagAnno_ICLAV
                        // "1" is required, otherwise M62.
                        if (anno == 1947 && (from f in (from d in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                                                        where d.Element("FlagAnno_ICLAV").Value == "1"
                                                        select d) select f).Count() == 0)
                        {
                            // An ICRIC declaration whose FlagIndennita is not "2" falls through
                            // the chain to this test when it also holds ICLAV. Its ICLAV years are
                            // then checked against the 1947 rule.
                            Utility.AggiungiErrore(datoTxt, "M62  | Comunicazione di un numero di anni uguale a 0 non ammessa e/o anno dichiarato non valido", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }
                    }

                    #endregion

                    #region VRM_DICH_RESP_COMMON_ISTRUZIONE

                    // The compulsory-education flag may be "0" or "1" only in an ICRIC declaration
                    // with FlagIndennita other than "1". With ICLAV or ACC_AS_PS, either value
                    // gives M113.
                    if ((dichiarazione.Element("Modello").Element("ICLAV") != null || dichiarazione.Element("Modello").Element("ACC_AS_PS") != null) && (dichiarazione.Element("Anagrafica").Element("FlagIstruzioneObbligatoria").Value == "0" || dichiarazione.Element("Anagrafica").Element("FlagIstruzioneObbligatoria").Value == "1"))
                    {
                        // When ICLAV or ACC_AS_PS is present and the flag is "0" or "1", M113 is
                        // raised and the ICRIC rules in the else are skipped, even if ICRIC is
                        // present too. Any other flag value, such as empty, passes for these
                        // models.
                        Utility.AggiungiErrore(datoTxt, "M113 | Flag Istruzione Obbligatoria non coerente rispetto al Modello", '\xA3', 0);
                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                        flagPresenzaErroriBloccanti = true;
                    }
                    else
                    {
                        // Reached when neither ICLAV nor ACC_AS_PS is present, or when one of them
                        // is present but the flag is neither "0" nor "1".
                        if (dichiarazione.Element("Modello").Element("ICRIC") != null)
                        {
                            // With FlagIndennita "1" the flag must lie outside "0" and "1". An
                            // empty flag passes, while "0" or "1" gives M113.
                            if (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "1")
                            {
                                if (dichiarazione.Element("Anagrafica").Element("FlagIstruzioneObbligatoria").Value == "0" || dichiarazione.Element("Anagrafica").Element("FlagIstruzioneObbligatoria").Value == "1")
                                {
                                    Utility.AggiungiErrore(datoTxt, "M113 | Flag Istruzione Obbligatoria non coerente rispetto al Modello", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            }
                            else
                            {
                                // In the school-attendance case the flag must be exactly "0" or
                                // "1".
                                if (dichiarazione.Element("Anagrafica").Element("FlagIstruzioneObbligatoria").Value != "0" && dichiarazione.Element("Anagrafica").Element("FlagIstruzioneObbligatoria").Value != "1")
                                {
                                    // For example, ICRIC with FlagIndennita "2" and an empty
                                    // FlagIstruzioneObbligatoria gives M113, and the
                                    // FrequenzaDidattica tests below are skipped.
                                    Utility.AggiungiErrore(datoTxt, "M113 | Flag Istruzione Obbligatoria non coerente rispetto al Modello", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // Flag "0" forbids a Classe under FrequenzaDidattica. Flag "1"
                                    // requires FrequenzaDidattica with a Classe.
                                    if (dichiarazione.Element("Anagrafica").Element("FlagIstruzioneObbligatoria").Value == "0")
                                    {
                                        // With flag "0", a FrequenzaDidattica without Classe
                                        // passes, and so does a declaration with no
                                        // FrequenzaDidattica at all.
                                        if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica") != null)
                                        {
                                            if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica").Element("Classe") != null)
                                            {
                                                // For example, flag "0" with a FrequenzaDidattica
                                                // that contains a Classe gives M113.
                                                Utility.AggiungiErrore(datoTxt, "M113 | Flag Istruzione Obbligatoria non coerente rispetto al Modello", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica") != null)
                                        {
                                            // Flag "1" needs a Classe. When FrequenzaDidattica is
                                            // absent altogether, the else at the end of this
                                            // branch raises M113 instead.
                                            if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica").Element("Classe") == null)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M113 | Flag Istruzione Obbligatoria non coerente rispetto al Modello", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            // Element returns the first match, so only the first
                                            // Corso, its first PeriodiStrutturaDidattica and the
                                            // Strutture under it are inspected for TipoStruttura.
                                            // Later courses and periods are not examined here.
                                            if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica").Element("Corso") != null)
                                            {
                                                // A first course without PeriodiStrutturaDidattica
                                                // passes this test with no M115.
                                                if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica").Element("Corso").Element("PeriodiStrutturaDidattica") != null)
                                                {
                                                    // If Strutture is absent this line throws, and the
                                                    // declaration becomes not validatable rather than
                                                    // receiving M115.
                                                    if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica").Element("Corso").Element("PeriodiStrutturaDidattica").Element("Strutture").Element("TipoStruttura") == null)
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M115 | Tipo struttura mancante", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Flag "1" with no FrequenzaDidattica at all gives
                                            // M113, because the Classe it requires cannot be
                                            // present.
                                            Utility.AggiungiErrore(datoTxt, "M113 | Flag Istruzione Obbligatoria non coerente rispetto al Modello", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #endregion VRM_DICH_RESP_COMMON_ISTRUZIONE


                    #region VRM_DICH_RESP_ICLAV_ATT_LAV_PEN
                    // Every period date is parsed with this exact format under the invariant
                    // culture. For example, "20130415" is 15 April 2013, while "2013-04-15"
                    // throws.
                    string dateFormat = "yyyyMMdd";

                    #region Anno_ICLAV

                    // The ICLAV rules run in a fixed order. First come duplicate year flags,
                    // duplicate activity flags inside a year, the no-activity conflict and the
                    // category. Then the periods of the first year flagged "1" and of the first
                    // year flagged "0" are checked in full.
                    if (dichiarazione.Element("Modello").Element("ICLAV") != null)
                    {
                        // Two Anno_ICLAV with the same trimmed FlagAnno_ICLAV give a single M34,
                        // however many groups are duplicated.
                        var flagAnnoICLAVduplicata = from d in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                                                     group d by (d.Element("FlagAnno_ICLAV").Value.Trim()) into dg
                                                     where dg.Count<XElement>() > 1
                                                     select dg;

                        // The grouping uses the trimmed flag, so Anno_ICLAV elements with flags
                        // "1" and " 1" count as the same year and give M34.
                        if (flagAnnoICLAVduplicata.Count<IGrouping<string, XElement>>() > 0)
                        {
                            Utility.AggiungiErrore(datoTxt, "M34  | Duplicazione dell'anno dichiarato non ammessa", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // Looks inside each year for repeated FlagAttLav values. One M38 covers
                        // all years.
                        var flagAttLavICLAVduplicata = from annoICLAV in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                                                       let g = (from attLav in annoICLAV.Elements("AttLavorativa")
                                                                group attLav by (attLav.Element("FlagAttLav").Value.Trim()) into dg
                                                                where dg.Count<XElement>() > 1
                                                                select dg)
                                                       where g.Count<IGrouping<string, XElement>>() > 0
                                                       select new
                                                       {
                                                           // Each result holds only the duplicated FlagAttLav
                                                           // groups of one year. The where clause above already
                                                           // drops years that have none.
                                                           flagAtt = g
                                                       };

                        // The predicate repeats what the query's where clause already guarantees.
                        // The test is therefore true exactly when at least one year has a repeated
                        // FlagAttLav.
                        if (flagAttLavICLAVduplicata.Count(f => f.flagAtt.Count<IGrouping<string, XElement>>() > 0) > 0)
                        {
                            Utility.AggiungiErrore(datoTxt, "M38  | Duplicazione Flag Attività lavorativa non ammessa", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // Keeps activities, across all ICLAV years, that have more than one
                        // Periodi_ICLAV and FlagAttLav "0". The query is evaluated lazily, at the
                        // Count inside the try below.
                        var AltroCheck3ICLAV = from o in (from d in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV").Elements("AttLavorativa")
                                                          where d.Elements("Periodi_ICLAV").Count<XElement>() > 1
                                                          select d)
                                               where o.Element("FlagAttLav").Value == "0"
                                               select o;
                        // Any exception raised while evaluating the query below is swallowed, so
                        // this check can never abort the declaration.
                        try
                        {
                            // An activity flagged "0" with exactly one period is not matched by
                            // this query. It is left to the M64 check in the per-year blocks
                            // below.
                            if (AltroCheck3ICLAV.Count<XElement>() > 0)
                            {
                                Utility.AggiungiErrore(datoTxt, "M31  | Incompatibilità tra l'opzione Nessuna attività lavorativa e le altre comunicate", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }
                        catch { }
                        // ICLAV is admitted only with category "044".
                        if (dichiarazione.Element("Anagrafica").Element("Categoria").Value.Trim() != "044")
                        {
                            // The category is trimmed, so " 044" is accepted. Any other value,
                            // including "077" and "078", gives M69 for an ICLAV model.
                            Utility.AggiungiErrore(datoTxt, "M69  | Incongruenza tra la Categoria della pensione ed il Modello compilato", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // FlagAnno_ICLAV "1" is checked against periods in 2012, and "0" against
                        // periods in 2013. Only the first year element with each flag is examined.
                        if ((from a in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                             where a.Element("FlagAnno_ICLAV").Value == "1"
                             select a).Count() > 0)
                        {
                            // First cannot fail, because the Count above found at least one match.
                            // A second Anno_ICLAV with flag "1" has already produced M34 and is
                            // not examined.
                            XElement Anno_ICLAV_convivente = (from a in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                                                              where a.Element("FlagAnno_ICLAV").Value == "1"
                                                              select a).First();
                            // Each activity of this year is handled on its own. Its flag decides
                            // whether periods are forbidden or required, then the maximum count,
                            // empty end dates, ordering, year and overlap are checked on that
                            // activity's periods.
                            foreach (XElement AttLavorativa in Anno_ICLAV_convivente.Elements("AttLavorativa"))
                            {
                                XElement AttLav = AttLavorativa;
                                // FlagAttLav "0" (no activity) must have no periods. Any other
                                // value must have at least one.
                                if (AttLav.Element("FlagAttLav").Value == "0")
                                {
                                    if (AttLav.Elements("Periodi_ICLAV").Count() > 0)
                                    {
                                        // For example, flag "0" with one period gives M64 here.
                                        // With two periods, the activity was also matched by the
                                        // M31 query above, so it receives both codes.
                                        Utility.AggiungiErrore(datoTxt, "M64  | Periodi non ammessi in caso di nessuna attività lavorativa", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                                else
                                {
                                    if (AttLav.Elements("Periodi_ICLAV").Count() == 0)
                                    {
                                        // For example, FlagAttLav "3" without any Periodi_ICLAV
                                        // gives M65, and no period list is built for that
                                        // activity.
                                        Utility.AggiungiErrore(datoTxt, "M65  | Assenza di periodi non ammessa in caso di attività lavorativa", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        // Flags "1" to "3" allow up to 6 periods, and flags "4" to
                                        // "6" allow exactly 1. Other values have no limit here.
                                        if (AttLav.Element("FlagAttLav").Value == "1" || AttLav.Element("FlagAttLav").Value == "2" || AttLav.Element("FlagAttLav").Value == "3")
                                        {
                                            // For example, flag "2" with seven periods gives M66,
                                            // while six periods pass this test.
                                            if (AttLav.Elements("Periodi_ICLAV").Count() > 6)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                        else
                                        {
                                            // For example, flag "5" with two periods gives M66,
                                            // while flag "7" with three periods passes.
                                            if ((AttLav.Element("FlagAttLav").Value == "4" || AttLav.Element("FlagAttLav").Value == "5" || AttLav.Element("FlagAttLav").Value == "6") && AttLav.Elements("Periodi_ICLAV").Count() > 1)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }

                                        // Reports each period whose DataFine_ICLAV is present but
                                        // empty. If the element is absent, reading .Value throws
                                        // already here.
                                        foreach (XElement periodo in AttLav.Elements("Periodi_ICLAV"))
                                        {
                                            XElement p = periodo;

                                            // A period whose DataFine is empty gives M67. The
                                            // ParseExact below then throws on the same element,
                                            // and the declaration becomes not validatable.
                                            if (string.IsNullOrEmpty(p.Element("DataFine_ICLAV").Value) || p.Element("DataFine_ICLAV").Value == "")
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }

                                        // Convert.ToDateTime on a DateTime returns it unchanged,
                                        // so these are just the parsed start and end dates.
                                        List<Utility.Periodo> ListaPeriodi = (from p in AttLav.Elements("Periodi_ICLAV")
                                                                              let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                              select t).ToList();

                                        // End must be strictly after start, so a one-day period
                                        // such as 20120301–20120301 is rejected with M49. The year
                                        // and overlap checks run only when every period passes.
                                        if (ListaPeriodi.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // Every period must lie in 2012 for the previous-year
                                            // flag "1". PresenzaAnnoDiverso reports a period that
                                            // does not.
                                            if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2012))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            // PeriodiSovrappostiInLista is used for ICLAV and
                                            // ICRIC. ACC_AS_PS uses the Strettamente variant.
                                            if (Utility.PeriodiSovrappostiInLista(ListaPeriodi))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Same rules as the 2012 block above, applied to FlagAnno_ICLAV "0" and
                        // the year 2013.
                        if ((from a in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                             where a.Element("FlagAnno_ICLAV").Value == "0"
                             select a).Count() > 0)
                        {
                            // As above, First picks only the first year element flagged "0". Any
                            // further one is covered by M34 alone.
                            XElement Anno_ICLAV_corrente = (from a in dichiarazione.Element("Modello").Element("ICLAV").Elements("Anno_ICLAV")
                                                            where a.Element("FlagAnno_ICLAV").Value == "0"
                                                            select a).First();
                            foreach (XElement AttLavorativa in Anno_ICLAV_corrente.Elements("AttLavorativa"))
                            {
                                XElement AttLav1 = AttLavorativa;
                                if (AttLav1.Element("FlagAttLav").Value == "0")
                                {
                                    if (AttLav1.Elements("Periodi_ICLAV").Count() > 0)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M64  | Periodi non ammessi in caso di nessuna attività lavorativa", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                }
                                else
                                {
                                    if (AttLav1.Elements("Periodi_ICLAV").Count() == 0)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M65  | Assenza di periodi non ammessa in caso di attività lavorativa", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        if (AttLav1.Element("FlagAttLav").Value == "1" || AttLav1.Element("FlagAttLav").Value == "2" || AttLav1.Element("FlagAttLav").Value == "3")
                                        {
                                            if (AttLav1.Elements("Periodi_ICLAV").Count() > 6)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                        else
                                        {
                                            if ((AttLav1.Element("FlagAttLav").Value == "4" || AttLav1.Element("FlagAttLav").Value == "5" || AttLav1.Element("FlagAttLav").Value == "6") && AttLav1.Elements("Periodi_ICLAV").Count() > 1)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M66  | Numero di periodi maggiore del numero massimo consentito per tipo di attività lavorativa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }

                                        foreach (XElement periodo in AttLav1.Elements("Periodi_ICLAV"))
                                        {
                                            XElement p = periodo;

                                            if (string.IsNullOrEmpty(p.Element("DataFine_ICLAV").Value) || p.Element("DataFine_ICLAV").Value == "")
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }

                                        // The list holds only this activity's periods. Periods of
                                        // two different activities in the same year are never
                                        // compared with each other for overlap.
                                        List<Utility.Periodo> ListaPeriodi = (from p in AttLav1.Elements("Periodi_ICLAV")
                                                                              let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICLAV").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                              select t).ToList();

                                        // The list cannot be empty here, because an activity
                                        // without periods took the M65 branch above.
                                        if (ListaPeriodi.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // The current-year flag "0" requires periods inside
                                            // 2013.
                                            if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2013))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            if (Utility.PeriodiSovrappostiInLista(ListaPeriodi))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }

                    #endregion Anno_ICLAV

                    #endregion VRM_DICH_RESP_ICLAV_ATT_LAV_PEN

                    #region VRM_DICH_RESP_ICRIC_RR_FREQDID_PEN

                    #region Anno_ICRIC

                    // This region runs whenever ICRIC exists, even when the Stringa failed its
                    // formal check. The Stringa is read at index 19 directly, so a Stringa shorter
                    // than 20 characters throws and the declaration becomes not validatable.
                    if (dichiarazione.Element("Modello").Element("ICRIC") != null)
                    {
                        // Index 19 of the Stringa must equal FlagIndennita (trimmed) whenever
                        // ICRIC is present, otherwise M73.
                        string FlagIndenn1 = dichiarazione.Element("Anagrafica").Element("Stringa").Value.Substring(19, 1);
                        // FlagIndennita is trimmed but the Stringa character is not. For example,
                        // FlagIndennita " 2" matches "2" at index 19.
                        if (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value.Trim() != FlagIndenn1)
                        {
                            Utility.AggiungiErrore(datoTxt, "M73  | Incongruenza tra il FlagIndennità del modello ed il Flag Indennità contenuto nella stringa", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // Without a delivered certificate, ICRIC requires FlagIndennita "1" or
                        // "2".
                        if (dichiarazione.Element("Anagrafica").Element("FlagCertMedico").Value != "1")
                        {
                            // With FlagCertMedico "1" this test is skipped, so any FlagIndennita
                            // value passes it. For example, FlagIndennita "0" with ICRIC and
                            // certificate "0" gives M32.
                            if (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value != "1" && dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value != "2")
                            {
                                Utility.AggiungiErrore(datoTxt, "M32  | Incongruenza tra Flag Indennità e tipo modello compilato", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }

                        // The year-duplication check runs only when exactly two Anno_ICRIC carry a
                        // FlagAnno_ICRIC.
                        if ((from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                             where a.Element("FlagAnno_ICRIC") != null
                             select a).Count() == 2)
                        {
                            // Because exactly two flagged years are required, a single year, or
                            // three or more, never gets M34 from this check. With exactly two,
                            // equal trimmed flags such as "0" and "0" give M34.
                            var flagAnnoICRICduplicata = from d in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                         group d by (d.Element("FlagAnno_ICRIC").Value.Trim()) into dg
                                                         where dg.Count<XElement>() > 1
                                                         select dg;

                            if (flagAnnoICRICduplicata.Count<IGrouping<string, XElement>>() > 0)
                            {
                                Utility.AggiungiErrore(datoTxt, "M34  | Duplicazione dell'anno dichiarato non ammessa", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }

                        // One M35 if any year repeats a FlagRicovero_ICRIC value.
                        var flagRicICRICduplicata = from annoICRIC in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                    let g = (from ricovero in annoICRIC.Elements("Ricovero_Gratuito")
                                                             group ricovero by (ricovero.Element("FlagRicovero_ICRIC").Value.Trim()) into dg
                                                             where dg.Count<XElement>() > 1
                                                             select dg)
                                                    where g.Count<IGrouping<string, XElement>>() > 0
                                                    select new
                                                    {
                                                        // Each result holds the repeated FlagRicovero_ICRIC
                                                        // groups of one year. Years with no repetition are
                                                        // already dropped by the where clause.
                                                        flagRicovero = g
                                                    };

                        // For example, one year with two Ricovero_Gratuito both flagged "3" gives
                        // M35. The same flag used in two different years does not.
                        if (flagRicICRICduplicata.Count(f => f.flagRicovero.Count<IGrouping<string, XElement>>() > 0) > 0)
                        {
                            Utility.AggiungiErrore(datoTxt, "M35  | Duplicazione Flag Ricovero non ammessa", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // ICRIC is admitted only with category "044".
                        if (dichiarazione.Element("Anagrafica").Element("Categoria").Value.Trim() != "044")
                        {
                            Utility.AggiungiErrore(datoTxt, "M69  | Incongruenza tra la Categoria della pensione ed il Modello compilato", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // Every ICRIC period must have a DataInizio_ICRIC element, otherwise M39.
                        if ((from p in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC").Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                             where p.Element("DataInizio_ICRIC") == null
                             select p).Count<XElement>() > 0)
                        {
                            // The query spans every year and every stay record, so one M39 is
                            // raised however many periods lack a start date. Such a period also
                            // makes the parse throw wherever a period list containing it is built
                            // below.
                            Utility.AggiungiErrore(datoTxt, "M39  | Periodo senza data di inizio non ammesso", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // FlagIndennita "1" uses ricovero codes 1/2/3, and every other value uses
                        // 0/4/5. The two branches below apply the same rules with these codes.
                        if (dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value == "1")
                        {
                            if ((from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                 where a.Element("FlagAnno_ICRIC").Value == "1"
                                 select a).Count() > 0)
                            {
                                // First cannot fail, because the Count above found at least one
                                // year flagged "1".
                                XElement Anno_ICRIC_convivente = (from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                                  where a.Element("FlagAnno_ICRIC").Value == "1"
                                                                  select a).First();

                                // The previous year allows at most one stay record, and its code
                                // must be "1" (none) or "3" (completed).
                                if (Anno_ICRIC_convivente.Elements("Ricovero_Gratuito").Count<XElement>() > 1)
                                {
                                    // For example, two Ricovero_Gratuito in the previous year give
                                    // M40. Their codes and periods are then not checked.
                                    Utility.AggiungiErrore(datoTxt, "M40  | Comunicazione di più di un ricovero non ammessa per l'anno precedente", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // If the year has no Ricovero_Gratuito this line throws, and
                                    // the declaration becomes not validatable.
                                    XElement Ricovero_Gratuito_Temp = Anno_ICRIC_convivente.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");
                                    // For example, code "2" in the previous year gives M41,
                                    // because only "1" and "3" are accepted there.
                                    if (Ricovero_Gratuito_Temp.Value != "1" && Ricovero_Gratuito_Temp.Value != "3")
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M41  | Opzione di ricovero comunicata non valida", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else if (Ricovero_Gratuito_Temp.Value == "1")
                                    {
                                        // Code "1" (no stay) forbids periods. Code "3" requires at
                                        // least one.
                                        if ((from d in Anno_ICRIC_convivente.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                             select d).Count<XElement>() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M42  | Periodi non ammessi in caso di nessun ricovero", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    else
                                    {
                                        if ((from d in Anno_ICRIC_convivente.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                             select d).Count<XElement>() == 0)
                                        {
                                            // For example, code "3" without any Periodi_ICRIC
                                            // gives M43, and the date checks are skipped.
                                            Utility.AggiungiErrore(datoTxt, "M43  | Assenza di periodi non ammessa in caso di ricovero", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // Element picks the single record. The count test
                                            // above ensured there is at most one, and the code
                                            // test ensured it exists.
                                            foreach (XElement periodo in Anno_ICRIC_convivente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                            {
                                                XElement p = periodo;

                                                // The end-date element is read directly, so an
                                                // absent DataFine_ICRIC throws here before any M67
                                                // can be recorded.
                                                if (string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value) || p.Element("DataFine_ICRIC").Value == "")
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                            // A missing or empty DataFine has already been
                                            // reported as M67. ParseExact then throws on it, so
                                            // the declaration ends up not validatable.
                                            List<Utility.Periodo> ListaPeriodi = (from p in Anno_ICRIC_convivente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                                                                  let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                                  select t).ToList();

                                            // Strict comparison: a stay that starts and ends on
                                            // the same day gives M49.
                                            if ((from p in ListaPeriodi
                                                 where p.DataFine <= p.DataInizio
                                                 select p).Count<Utility.Periodo>() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2012))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                if (Utility.PeriodiSovrappostiInLista(ListaPeriodi))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The current-year rules for FlagIndennita "1" form a chain. It checks
                            // too many records, then a "1" (no stay) record, then codes outside
                            // "2" and "3", and finally the one-record and two-record cases.
                            if ((from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                 where a.Element("FlagAnno_ICRIC").Value == "0"
                                 select a).Count() > 0)
                            {
                                XElement Anno_ICRIC_corrente = (from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                                where a.Element("FlagAnno_ICRIC").Value == "0"
                                                                select a).First();
                                // The current year allows at most two stay records.
                                if (Anno_ICRIC_corrente.Elements("Ricovero_Gratuito").Count() > 2)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M45  | Comunicazione di più di 2 ricoveri per l'anno in corso non ammessa", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // If any record is "1" (no stay), the others may only be "1"
                                    // or "3", and no "1" record may carry periods.
                                    if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                         where r.Element("FlagRicovero_ICRIC").Value == "1"
                                         select r).Count() > 0)
                                    {
                                        // For example, a "1" record next to a "2" record gives
                                        // M46. A "1" next to a "3" goes on to the period test.
                                        if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                             where r.Element("FlagRicovero_ICRIC").Value != "1" && r.Element("FlagRicovero_ICRIC").Value != "3"
                                             select r).Count() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M46  | Incompatibilità tra le opzioni di ricovero comunicate", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // Only "1" records are tested for periods in this
                                            // branch. A "3" record next to a "1" gets no period or
                                            // date check here.
                                            if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                                 where r.Element("FlagRicovero_ICRIC").Value == "1" && r.Elements("Periodi_ICRIC").Count() > 0
                                                 select r).Count() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M42  | Periodi non ammessi in caso di nessun ricovero", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                    else if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                              where r.Element("FlagRicovero_ICRIC").Value != "2" && r.Element("FlagRicovero_ICRIC").Value != "3"
                                              select r).Count() > 0)
                                    {
                                        // Without any "1" record, every record must be "2" or "3".
                                        // For example, codes "3" and "4" together give M41.
                                        Utility.AggiungiErrore(datoTxt, "M41  | Opzione di ricovero comunicata non valida", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else if (Anno_ICRIC_corrente.Elements("Ricovero_Gratuito").Count() == 1)
                                    {
                                        // Exactly one record remains here, and the tests above
                                        // ensure its code is "2" or "3".
                                        XElement Ricovero_Gratuito_Temp = Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");
                                        // A single in-progress stay must have exactly one period.
                                        // Its end date must equal the first 8 characters of
                                        // DataPresentazione, compared as text. For example,
                                        // DataPresentazione "20130520..." requires DataFine_ICRIC
                                        // "20130520".
                                        if (Ricovero_Gratuito_Temp.Value == "2")
                                        {
                                            // M47 is raised when the count is not 1, yet the loop
                                            // below still checks every period. For example, two
                                            // periods give M47 plus the date checks on both.
                                            if (Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() != 1)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }

                                            // A single in-progress period is checked for an empty
                                            // end, for the presentation date and for ordering. It
                                            // is not checked for year or overlap.
                                            foreach (XElement periodo in Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                            {
                                                XElement p = periodo;

                                                if (string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value) || p.Element("DataFine_ICRIC").Value == "")
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    // The comparison is textual, on the first 8
                                                    // characters of DataPresentazione. Substring throws
                                                    // when that value has fewer than 8 characters, and
                                                    // the declaration becomes not validatable.
                                                    if (p.Element("DataFine_ICRIC").Value != dichiarazione.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    // The in-progress period must also end strictly
                                                    // after it starts.
                                                    if (DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture) <= DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }
                                            }
                                        }
                                        else if (Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 0)
                                        {
                                            // Reached for a single "3" record with no periods. The
                                            // "2" case was handled by the branch above.
                                            Utility.AggiungiErrore(datoTxt, "M43  | Assenza di periodi non ammessa in caso di ricovero", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // For a single completed stay, every period gets the
                                            // empty-end test before the whole list is parsed.
                                            foreach (XElement periodo in Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                            {
                                                XElement p = periodo;

                                                if (string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value) || p.Element("DataFine_ICRIC").Value == "")
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                            List<Utility.Periodo> ListaPeriodi = (from p in Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                                                                  let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                                  select t).ToList();

                                            if ((from p in ListaPeriodi
                                                 where p.DataFine <= p.DataInizio
                                                 select p).Count<Utility.Periodo>() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2013))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                if (Utility.PeriodiSovrappostiInLista(ListaPeriodi))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                    }
                                    else if (Anno_ICRIC_corrente.Elements("Ricovero_Gratuito").Count() == 2)
                                    {
                                        // With two records, periods of "3" records go into the
                                        // first list and periods of "2" records into the second.
                                        // Two "3" records leave the second list empty, so M47 is
                                        // raised.
                                        IEnumerable<XElement> Listaint = (from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                                                          where r.Element("FlagRicovero_ICRIC").Value == "3"
                                                                          select r).Elements("Periodi_ICRIC");
                                        // Parsing happens before any count test, and this branch
                                        // has no M67 loop. An empty or malformed date here throws,
                                        // and the declaration becomes not validatable.
                                        List<Utility.Periodo> ListaPeriodi1 = (from p in Listaint
                                                                               let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                               select t).ToList();


                                        // The tests above ensured that only codes "2" and "3"
                                        // occur, so each period lands in exactly one of the two
                                        // lists.
                                        IEnumerable<XElement> Listaint2 = (from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                                                           where r.Element("FlagRicovero_ICRIC").Value == "2"
                                                                           select r).Elements("Periodi_ICRIC");
                                        List<Utility.Periodo> ListaPeriodi2 = (from p in Listaint2
                                                                               let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                               select t).ToList();

                                        // The in-progress record must have exactly one period, and
                                        // the completed records at least one.
                                        if (ListaPeriodi2.Count != 1)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else if (ListaPeriodi1.Count == 0)
                                        {
                                            // Reached when the in-progress record has exactly one
                                            // period and the completed record has none.
                                            Utility.AggiungiErrore(datoTxt, "M43  | Assenza di periodi non ammessa in caso di ricovero", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else if (ListaPeriodi1.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0 || ListaPeriodi2.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0)
                                        {
                                            // Both lists are checked for end strictly after start
                                            // before they are compared with each other.
                                            Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else if (ListaPeriodi2[0].DataInizio <= ListaPeriodi1.Max(p => p.DataFine))
                                        {
                                            // For example, a completed stay from 20130101 to
                                            // 20130310 and an in-progress stay starting 20130310
                                            // give M48. A start of 20130311 passes. Max is safe
                                            // because the completed list is not empty at this
                                            // point.
                                            Utility.AggiungiErrore(datoTxt, "M48  | Data fine ultimo ricovero completato antecedente alla data inizio ricovero in corso non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // Completed and in-progress periods are checked
                                            // together for the year and for overlaps.
                                            List<Utility.Periodo> ListaPeriodo = new List<Utility.Periodo>(ListaPeriodi1);
                                            // The two lists are joined only for the year and
                                            // overlap tests. Ordering and the M48 rule were
                                            // already applied to each list separately.
                                            ListaPeriodo.AddRange(ListaPeriodi2);

                                            if (Utility.PresenzaAnnoDiverso(ListaPeriodo, 2013))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            if (Utility.PeriodiSovrappostiInLista(ListaPeriodo))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // FlagIndennita other than "1": the same rules as above with codes "0"
                            // (none), "4" (completed) and "5" (in progress).
                            if ((from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                 where a.Element("FlagAnno_ICRIC").Value == "1"
                                 select a).Count() > 0)
                            {
                                XElement Anno_ICRIC_convivente = (from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                                  where a.Element("FlagAnno_ICRIC").Value == "1"
                                                                  select a).First();

                                if (Anno_ICRIC_convivente.Elements("Ricovero_Gratuito").Count<XElement>() > 1)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M40  | Comunicazione di più di un ricovero non ammessa per l'anno precedente", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // As in the FlagIndennita "1" branch, a year with no
                                    // Ricovero_Gratuito makes this line throw, and the declaration
                                    // becomes not validatable.
                                    XElement Ricovero_Gratuito_Temp = Anno_ICRIC_convivente.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");
                                    // For example, code "1" or "3", both valid when FlagIndennita
                                    // is "1", gives M41 in this branch.
                                    if (Ricovero_Gratuito_Temp.Value != "0" && Ricovero_Gratuito_Temp.Value != "4")
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M41  | Opzione di ricovero comunicata non valida", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        if (Ricovero_Gratuito_Temp.Value == "0")
                                        {
                                            if ((from d in Anno_ICRIC_convivente.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                                 select d).Count<XElement>() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M42  | Periodi non ammessi in caso di nessun ricovero", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                        else
                                        {
                                            if ((from d in Anno_ICRIC_convivente.Elements("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                                 select d).Count<XElement>() == 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M43  | Assenza di periodi non ammessa in caso di ricovero", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                foreach (XElement periodo in Anno_ICRIC_convivente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                                {
                                                    XElement p = periodo;

                                                    if (string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value) || p.Element("DataFine_ICRIC").Value == "")
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }
                                                List<Utility.Periodo> ListaPeriodi = (from p in Anno_ICRIC_convivente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                                                                      let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                                      select t).ToList();

                                                if ((from p in ListaPeriodi
                                                     where p.DataFine <= p.DataInizio
                                                     select p).Count<Utility.Periodo>() > 0)
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2012))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    if (Utility.PeriodiSovrappostiInLista(ListaPeriodi))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Same chain as the current-year rules for FlagIndennita "1", with "0"
                            // in place of "1", "4" in place of "3" and "5" in place of "2".
                            if ((from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                 where a.Element("FlagAnno_ICRIC").Value == "0"
                                 select a).Count() > 0)
                            {
                                XElement Anno_ICRIC_corrente = (from a in dichiarazione.Element("Modello").Element("ICRIC").Elements("Anno_ICRIC")
                                                                where a.Element("FlagAnno_ICRIC").Value == "0"
                                                                select a).First();

                                if (Anno_ICRIC_corrente.Elements("Ricovero_Gratuito").Count() > 2)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M45  | Comunicazione di più di 2 ricoveri per l'anno in corso non ammessa", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                         where r.Element("FlagRicovero_ICRIC").Value == "0"
                                         select r).Count() > 0)
                                    {
                                        // For example, a "0" record next to a "5" record gives
                                        // M46. A "0" next to a "4" goes on to the period test.
                                        if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                             where r.Element("FlagRicovero_ICRIC").Value != "0" && r.Element("FlagRicovero_ICRIC").Value != "4"
                                             select r).Count() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M46  | Incompatibilità tra le opzioni di ricovero comunicate", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // Only "0" records are tested for periods in this
                                            // branch. A "4" record next to a "0" gets no date
                                            // check here.
                                            if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                                 where r.Element("FlagRicovero_ICRIC").Value == "0" && r.Elements("Periodi_ICRIC").Count() > 0
                                                 select r).Count() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M42  | Periodi non ammessi in caso di nessun ricovero", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                    else if ((from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                              where r.Element("FlagRicovero_ICRIC").Value != "4" && r.Element("FlagRicovero_ICRIC").Value != "5"
                                              select r).Count() > 0)
                                    {
                                        // Without any "0" record, every record must be "4" or "5".
                                        // For example, a "2" record gives M41.
                                        Utility.AggiungiErrore(datoTxt, "M41  | Opzione di ricovero comunicata non valida", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else if (Anno_ICRIC_corrente.Elements("Ricovero_Gratuito").Count() == 1)
                                    {
                                        XElement Ricovero_Gratuito_Temp = Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Element("FlagRicovero_ICRIC");
                                        // A lone "5" record needs exactly one period, ending on
                                        // the presentation date and strictly after its start, as
                                        // for "2" in the other branch.
                                        if (Ricovero_Gratuito_Temp.Value == "5")
                                        {
                                            if (Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() != 1)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }

                                            foreach (XElement periodo in Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                            {
                                                XElement p = periodo;

                                                if (string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value) || p.Element("DataFine_ICRIC").Value == "")
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    // The in-progress "5" stay's end must match the
                                                    // declaration date, using its first 8 characters.
                                                    if (p.Element("DataFine_ICRIC").Value != dichiarazione.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    if (DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture) <= DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                }
                                            }
                                        }
                                        else if (Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC").Count() == 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M43  | Assenza di periodi non ammessa in caso di ricovero", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            foreach (XElement periodo in Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC"))
                                            {
                                                XElement p = periodo;

                                                if (string.IsNullOrEmpty(p.Element("DataFine_ICRIC").Value) || p.Element("DataFine_ICRIC").Value == "")
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                            List<Utility.Periodo> ListaPeriodi = (from p in Anno_ICRIC_corrente.Element("Ricovero_Gratuito").Elements("Periodi_ICRIC")
                                                                                  let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                                  select t).ToList();

                                            if ((from p in ListaPeriodi
                                                 where p.DataFine <= p.DataInizio
                                                 select p).Count<Utility.Periodo>() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2013))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                if (Utility.PeriodiSovrappostiInLista(ListaPeriodi))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                    }
                                    else if (Anno_ICRIC_corrente.Elements("Ricovero_Gratuito").Count() == 2)
                                    {
                                        // With two records, "4" is treated as completed and "5" as
                                        // in progress, matching "3" and "2" above.
                                        IEnumerable<XElement> Listaint = (from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                                                          where r.Element("FlagRicovero_ICRIC").Value == "4"
                                                                          select r).Elements("Periodi_ICRIC");
                                        List<Utility.Periodo> ListaPeriodi1 = (from p in Listaint
                                                                               let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                               select t).ToList();

                                        // Periods of the "5" record, the in-progress counterpart
                                        // of "2" in the FlagIndennita "1" branch.
                                        IEnumerable<XElement> Listaint2 = (from r in Anno_ICRIC_corrente.Elements("Ricovero_Gratuito")
                                                                           where r.Element("FlagRicovero_ICRIC").Value == "5"
                                                                           select r).Elements("Periodi_ICRIC");
                                        List<Utility.Periodo> ListaPeriodi2 = (from p in Listaint2
                                                                               let t = new Utility.Periodo(Convert.ToDateTime(DateTime.ParseExact(p.Element("DataInizio_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)), Convert.ToDateTime(DateTime.ParseExact(p.Element("DataFine_ICRIC").Value, dateFormat, CultureInfo.InvariantCulture)))
                                                                               select t).ToList();

                                        if (ListaPeriodi2.Count != 1)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M47  | Presenza di più periodi non ammessa in caso di ricovero in corso", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else if (ListaPeriodi1.Count == 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M43  | Assenza di periodi non ammessa in caso di ricovero", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else if (ListaPeriodi1.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0 || ListaPeriodi2.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else if (ListaPeriodi2[0].DataInizio <= ListaPeriodi1.Max(p => p.DataFine))
                                        {
                                            // Same strict rule as for codes "3" and "2". An
                                            // in-progress start equal to the latest completed end
                                            // gives M48.
                                            Utility.AggiungiErrore(datoTxt, "M48  | Data fine ultimo ricovero completato antecedente alla data inizio ricovero in corso non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // Joined list for the year and overlap tests, as in
                                            // the FlagIndennita "1" branch.
                                            List<Utility.Periodo> ListaPeriodo = new List<Utility.Periodo>(ListaPeriodi1);
                                            ListaPeriodo.AddRange(ListaPeriodi2);

                                            if (Utility.PresenzaAnnoDiverso(ListaPeriodo, 2013))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            if (Utility.PeriodiSovrappostiInLista(ListaPeriodo))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #endregion Anno_ICRIC

                    #region RappresentanteLegale

                    // Representatives under ICRIC are checked only when FlagIndennita is not "1".
                    // There must be at least one, otherwise M77.
                    if (dichiarazione.Element("Modello").Element("ICRIC") != null && dichiarazione.Element("Anagrafica").Element("FlagIndennita").Value != "1")
                    {
                        // Every RappresentanteLegale goes through four independent groups of
                        // checks: identity data, identity document, residence and the optional
                        // appointment decree. A failure in one group does not skip the others.
                        if (dichiarazione.Element("Modello").Element("ICRIC").Elements("RappresentanteLegale").Count() > 0)
                        {
                            // cl counts representatives. Only the first two fiscal codes are
                            // compared with each other.
                            int cl = 0;
                            string cfGen = "";

                            foreach (XElement rappresentanteLegale in dichiarazione.Element("Modello").Element("ICRIC").Elements("RappresentanteLegale"))
                            {
                                // cl is incremented before any check, so it counts every
                                // representative. A representative without DatiAnagrafici_IF is
                                // counted, but stores and compares no code.
                                cl++;

                                if (rappresentanteLegale.Element("DatiAnagrafici_IF") != null)
                                {
                                    if (rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato") == null)
                                    {
                                        // A DatiAnagrafici_IF without CF_rientrato gives M76. The
                                        // name, date and duplicate-code checks are then skipped
                                        // for this representative.
                                        Utility.AggiungiErrore(datoTxt, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        // A code of only spaces counts as blank and gives M76.
                                        if (string.IsNullOrEmpty(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim()))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            // A valid fiscal code leads to the name, place and
                                            // date checks. Any other code is classified as a VAT
                                            // number (M105) or as malformed (M78).
                                            if (Verificatore.CodiceFiscaleValido(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value))
                                            {
                                                // Birth place is checked on the RappresentanteLegale
                                                // element itself, not under DatiAnagrafici_IF.
                                                // Either the Italian or the foreign place is enough.
                                                // Because && binds tighter than ||, the place test
                                                // groups as (no Italian and no foreign place).
                                                if (rappresentanteLegale.Element("DatiAnagrafici_IF").Element("Cognome") == null || rappresentanteLegale.Element("DatiAnagrafici_IF").Element("Nome") == null || rappresentanteLegale.Element("DatiAnagrafici_IF").Element("DataNascita") == null || rappresentanteLegale.Element("LuogoNascitaItalia") == null && rappresentanteLegale.Element("LuogoNascitaEstero") == null || rappresentanteLegale.Element("StatoNascita") == null || rappresentanteLegale.Element("ProvinciaNascita") == null)
                                                {
                                                    // For example, a LuogoNascitaEstero without
                                                    // LuogoNascitaItalia passes the place test.
                                                    // StatoNascita and ProvinciaNascita are always
                                                    // required, whichever place is given.
                                                    Utility.AggiungiErrore(datoTxt, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                else
                                                {
                                                    // The same fields as the presence test above, now
                                                    // trimmed and tested for blank text. The place part
                                                    // still only checks that one of the two place
                                                    // elements exists.
                                                    if (string.IsNullOrEmpty(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("Cognome").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("Nome").Value.Trim()) || (string.IsNullOrEmpty(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim()) || rappresentanteLegale.Element("LuogoNascitaItalia") == null && rappresentanteLegale.Element("LuogoNascitaEstero") == null) || (string.IsNullOrEmpty(rappresentanteLegale.Element("StatoNascita").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("ProvinciaNascita").Value.Trim())))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                    }
                                                    else
                                                    {
                                                        bool dataNascitaValida = true;
                                                        try
                                                        {
                                                            // Built only to test the date. Bad text throws and
                                                            // gives M106.
                                                            DateTime valutaDataNas = new DateTime(int.Parse(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim().Substring(0, 4)), int.Parse(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim().Substring(4, 2)), int.Parse(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim().Substring(6, 2)));
                                                        }
                                                        catch (Exception e)
                                                        {
                                                            dataNascitaValida = false;
                                                            Utility.AggiungiErrore(datoTxt, "M106 | Data Nascita del Rappresentante Legale nella Frequenza Didattica formalmente non valida", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }

                                                        if (dataNascitaValida)
                                                        {
                                                            // The "F" argument marks a representative in the
                                                            // school-attendance case.
                                                            if (!Verificatore.CodiceFiscaleCongruo(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim(),
                                                                 rappresentanteLegale.Element("DatiAnagrafici_IF").Element("Cognome").Value.Trim(),
                                                                 rappresentanteLegale.Element("DatiAnagrafici_IF").Element("Nome").Value.Trim(),
                                                                 rappresentanteLegale.Element("DatiAnagrafici_IF").Element("DataNascita").Value.Trim(),
                                                                 "F", ref esitoVerifica))
                                                            {
                                                                Utility.AggiungiErrore(datoTxt, esitoVerifica, '\xA3', 0);
                                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }

                                                        // Compared case-insensitively after trimming.
                                                        // "ITALIA" picks the Italian place, and anything
                                                        // else the foreign one.
                                                        if (rappresentanteLegale.Element("StatoNascita").Value.Trim().ToUpper() == "ITALIA")
                                                            luogoRiferimento = rappresentanteLegale.Element("LuogoNascitaItalia").Value.Trim();
                                                        else
                                                            luogoRiferimento = rappresentanteLegale.Element("LuogoNascitaEstero").Value.Trim();

                                                        // A birth place inconsistent with the fiscal code is
                                                        // only a warning. It is stored with a "Warning - "
                                                        // prefix and does not make the declaration blocking.
                                                        if (!Verificatore.LuogoNascitaCongruo(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim(), luogoRiferimento, rappresentanteLegale.Element("ProvinciaNascita").Value.Trim(), rappresentanteLegale.Element("StatoNascita").Value.Trim(), ref xmlComuni, ref esitoVerifica))
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, string.Concat("Warning - ", esitoVerifica), '\xA3', 0);
                                                            // A warning never downgrades a state that is already
                                                            // blocking.
                                                            if (statoValidazione != Utility.StatoValidazione.ErroriBloccanti)
                                                            {
                                                                statoValidazione = Utility.StatoValidazione.ErroriNonBloccanti;
                                                                flagPresenzaErroriNonBloccanti = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Verificatore.PartitaIvaValida(rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim()))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M105 | Partita Iva non ammessa nel campo Codice Fiscale. Il Rappresentante Legale nella frequenza didattica deve essere una persona fisica", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                    
                                                }
                                                else
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M78  | Codice fiscale del rappresentante legale nella frequenza didattica formalmente non valido", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }

                                            // The first valid-or-not code is remembered, and the
                                            // second representative must carry a different one
                                            // (M115). A third or later one is not compared.
                                            if (cl == 1)
                                            {
                                                // Even a code that failed CodiceFiscaleValido is
                                                // stored. For example, two identical malformed
                                                // non-VAT codes give M78 twice and then M115.
                                                cfGen = rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim();
                                            }
                                            else if (cl == 2)
                                            {
                                                if (cfGen == rappresentanteLegale.Element("DatiAnagrafici_IF").Element("CF_rientrato").Value.Trim())
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M115  | In caso di due genitori i codici fiscali non possono essere coincidenti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without DatiAnagrafici_IF, the document, residence and
                                    // decree checks below still run for this representative.
                                    Utility.AggiungiErrore(datoTxt, "M76  | Dati anagrafici rappresentante legale nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }

                                if (rappresentanteLegale.Element("DocRiconoscimento") == null)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M82  | Documento di Riconoscimento del rappresentante legale nella frequenza didattica non valorizzato", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                    
                                }
                                else
                                {
                                    // All five document fields must exist before any Value is
                                    // read. After that, all five must be non-blank.
                                    if (rappresentanteLegale.Element("DocRiconoscimento").Element("Tipo") == null || rappresentanteLegale.Element("DocRiconoscimento").Element("Numero") == null || rappresentanteLegale.Element("DocRiconoscimento").Element("DataScadenza") == null || rappresentanteLegale.Element("DocRiconoscimento").Element("EnteRilascio") == null || rappresentanteLegale.Element("DocRiconoscimento").Element("DataRilascio") == null)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M83  | Dati informativi del documento di Riconoscimento del rappresentante legale nella frequenza didattica errati od incompleti", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                        
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(rappresentanteLegale.Element("DocRiconoscimento").Element("Tipo").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("DocRiconoscimento").Element("Numero").Value.Trim()) || (string.IsNullOrEmpty(rappresentanteLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("DocRiconoscimento").Element("EnteRilascio").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Trim())))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M83  | Dati informativi del documento di Riconoscimento del rappresentante legale nella frequenza didattica errati od incompleti", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // Any parse failure of the three dates gives M107. A
                                                // release after expiry, or an expiry before the
                                                // presentation date, gives M108. Expiry on the
                                                // presentation day is accepted.
                                                DateTime rilascio = new DateTime(int.Parse(rappresentanteLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Substring(0, 4)), int.Parse(rappresentanteLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Substring(4, 2)), int.Parse(rappresentanteLegale.Element("DocRiconoscimento").Element("DataRilascio").Value.Substring(6, 2)));
                                                DateTime scadenza = new DateTime(int.Parse(rappresentanteLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Substring(0, 4)), int.Parse(rappresentanteLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Substring(4, 2)), int.Parse(rappresentanteLegale.Element("DocRiconoscimento").Element("DataScadenza").Value.Substring(6, 2)));
                                                // The presentation date is parsed inside the same
                                                // try, so a malformed DataPresentazione is reported
                                                // as the document-date error M107.
                                                DateTime dataPresentazione = new DateTime(int.Parse(dichiarazione.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 4)), int.Parse(dichiarazione.Element("Anagrafica").Element("DataPresentazione").Value.Substring(4, 2)), int.Parse(dichiarazione.Element("Anagrafica").Element("DataPresentazione").Value.Substring(6, 2)));

                                                // For example, a document released 20100101 and
                                                // expiring 20130520 passes with presentation date
                                                // 20130520. With presentation date 20130521 it gives
                                                // M108.
                                                if (rilascio > scadenza || (scadenza < dataPresentazione))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M108 | Data Rilascio o Data Scadenza del Documento di Riconoscimento del rappresentante legale nella frequenza didattica non coerenti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                            catch
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M107 | Data Rilascio o Data Scadenza del Documento di Riconoscimento del rappresentante legale nella frequenza didattica non valide", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                }

                                // An absent Residenza_RL gives M84. A present one goes through the
                                // same VerificaRecapito check as the declarant residence, with the
                                // M84 text.
                                if (rappresentanteLegale.Element("Residenza_RL") == null)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M84  | Dati di Residenza del rappresentante legale nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                    
                                }
                                else
                                {
                                    // CodRecapito is read with .Value, so a residence or seat
                                    // without it throws before VerificaRecapito is called. The
                                    // same applies to the declarant residence and both structure
                                    // seats.
                                    if (rappresentanteLegale.Element("Residenza_RL").Element("CodRecapito").Value.ToString() == "1")
                                        luogoRiferimento1 = rappresentanteLegale.Element("Residenza_RL").Element("LuogoItalia");
                                    else
                                        luogoRiferimento1 = rappresentanteLegale.Element("Residenza_RL").Element("LuogoEstero");
                                    // Passes false, as for the declarant residence. The next line
                                    // folds a blocking result into the instance flag.
                                    Utility.VerificaRecapito(datoTxt, "M84  | Dati di Residenza del rappresentante legale nella frequenza didattica mancanti od incompleti", rappresentanteLegale.Element("Residenza_RL").Element("CodRecapito"), rappresentanteLegale.Element("Residenza_RL").Element("Indirizzo"), luogoRiferimento1, rappresentanteLegale.Element("Residenza_RL").Element("Provincia"), rappresentanteLegale.Element("Residenza_RL").Element("CAP"), false, ref statoValidazione);
                                    flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                }

                                // The appointment decree is optional. When present, all five
                                // fields are required and must be non-blank.
                                if (rappresentanteLegale.Element("DecretoNomina") != null)
                                {
                                    if (rappresentanteLegale.Element("DecretoNomina").Element("Luogo") == null || rappresentanteLegale.Element("DecretoNomina").Element("Sezione") == null || rappresentanteLegale.Element("DecretoNomina").Element("Numero") == null || rappresentanteLegale.Element("DecretoNomina").Element("DataDecreto") == null || rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaDal") == null)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M86  | Dati del Decreto di Nomina del rappresentante legale nella frequenza didattica errati od incompleti", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                        
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(rappresentanteLegale.Element("DecretoNomina").Element("Luogo").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("DecretoNomina").Element("Sezione").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("DecretoNomina").Element("Numero").Value.Trim()) || (string.IsNullOrEmpty(rappresentanteLegale.Element("DecretoNomina").Element("DataDecreto").Value.Trim()) || string.IsNullOrEmpty(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaDal").Value.Trim())))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M86  | Dati del Decreto di Nomina del rappresentante legale nella frequenza didattica errati od incompleti", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // DataDecreto and DataDecorrenzaDal are read by
                                                // position as yyyyMMdd. If either fails to parse,
                                                // the catch below gives M109.
                                                DateTime decreto = new DateTime(int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecreto").Value.Substring(0, 4)), int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecreto").Value.Substring(4, 2)), int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecreto").Value.Substring(6, 2)));
                                                DateTime decorrenzaDal = new DateTime(int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaDal").Value.Substring(0, 4)), int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaDal").Value.Substring(4, 2)), int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaDal").Value.Substring(6, 2)));

                                                // The decree date may not follow the start date. An
                                                // end date, when given, must be strictly after the
                                                // start. For example, Dal 20130101 with Al 20130101
                                                // gives M110.
                                                if (decreto > decorrenzaDal)
                                                {
                                                    // For example, a decree dated 20130201 with a start
                                                    // of 20130101 gives M110. A decree dated on the
                                                    // start day passes.
                                                    Utility.AggiungiErrore(datoTxt, "M110 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non coerenti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }

                                                // The end date is optional in two ways: an absent
                                                // element and an empty value both skip the end-date
                                                // test.
                                                if (rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaAl") != null)
                                                {
                                                    if (!string.IsNullOrEmpty(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value))
                                                    {
                                                        // A malformed end date throws here and is reported
                                                        // as M109 by the catch, even if an M110 for the
                                                        // start date was already recorded.
                                                        DateTime decorrenzaAl = new DateTime(int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value.Substring(0, 4)), int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value.Substring(4, 2)), int.Parse(rappresentanteLegale.Element("DecretoNomina").Element("DataDecorrenzaAl").Value.Substring(6, 2)));

                                                        if (decorrenzaDal >= decorrenzaAl)
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M110 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non coerenti", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M109 | Data Decreto o Date di Decorrenza del Decreto di Nomina del rappresentante legale nella frequenza didattica non valide", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            Utility.AggiungiErrore(datoTxt, "M77  | Rappresentante Legale nella frequenza didattica non valorizzato", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        #endregion RappresentanteLegale

                        #region FrequenzaDidattica

                        // Assumes ICRIC is present, because this region is inside the ICRIC block.
                        if (dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica") != null)
                        {
                            // This part runs only inside the block for ICRIC with FlagIndennita
                            // other than "1". It first checks classes and their structures, then
                            // every course with its periods and structures.
                            XElement FrequenzeDidattiche = dichiarazione.Element("Modello").Element("ICRIC").Element("FrequenzaDidattica");

                            #region Strutture

                            if (FrequenzeDidattiche.Elements("Classe") == null)
                            {
                                if (FrequenzeDidattiche.Elements("Corso") != null)
                                {
                                    if (FrequenzeDidattiche.Elements("Corso").Count() > 0)
                                    {
                                        Utility.VerificaCorsi(datoTxt, FrequenzeDidattiche.Elements("Corso"), ref statoValidazione);
                                        flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                    }
                                }
                            }
                            else
                            {
                                // With no Classe, any courses go straight to
                                // Utility.VerificaCorsi, and the running state is folded into the
                                // blocking flag afterwards.
                                if (FrequenzeDidattiche.Elements("Classe").Count<XElement>() == 0)
                                {
                                    if (FrequenzeDidattiche.Elements("Corso") != null)
                                    {
                                        if (FrequenzeDidattiche.Elements("Corso").Count() > 0)
                                        {
                                            Utility.VerificaCorsi(datoTxt, FrequenzeDidattiche.Elements("Corso"), ref statoValidazione);
                                            flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                        }
                                    }
                                }
                                else
                                {
                                    // Each Classe is checked separately. The course rules inside
                                    // are repeated for every class, so two classes can report M91
                                    // twice for the same courses.
                                    foreach (XElement classe in FrequenzeDidattiche.Elements("Classe"))
                                    {
                                        if (classe.Element("Tipo") == null)
                                        {
                                            // A Classe without Tipo gives M87, and none of the
                                            // other checks for this class run.
                                            Utility.AggiungiErrore(datoTxt, "M87  | Dati della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                            
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(classe.Element("Tipo").Value.Trim()))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M87  | Dati della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (FrequenzeDidattiche.Elements("Corso") != null)
                                                {
                                                    if (FrequenzeDidattiche.Elements("Corso").Count() > 0)
                                                    {
                                                        // With a Classe of type other than "0", the courses
                                                        // may be any number of "3", then optionally "0"
                                                        // types. A "3" after a "0" is an error, and so is
                                                        // any other type. For example, [3,0] passes and
                                                        // [0,3] fails.
                                                        if (classe.Element("Tipo").Value.Trim() != "0")
                                                        {
                                                            // normale records that a "0" course has been seen,
                                                            // and isErrat stops the loop at the first bad
                                                            // course. This gives at most one M91 per class.
                                                            bool isErrat = false;
                                                            bool normale = false;

                                                            foreach (var corso in FrequenzeDidattiche.Elements("Corso"))
                                                            {
                                                                XElement p = corso;

                                                                // Worked trace: for [3,3,0,0], the two "3" courses
                                                                // leave normale false, the first "0" sets it, and
                                                                // the second "0" is accepted, so the sequence
                                                                // passes. For [3,5], "5" sets isErrat and the loop
                                                                // stops.
                                                                if (p.Element("TipoCorso").Value.Trim() != "3")
                                                                {
                                                                    if (p.Element("TipoCorso").Value.Trim() == "0")
                                                                        normale = true;
                                                                    else
                                                                    {
                                                                        isErrat = true;
                                                                        break;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (normale)
                                                                    {
                                                                        isErrat = true;
                                                                        break;
                                                                    }
                                                                }
                                                            }

                                                            if (isErrat)
                                                            {
                                                                Utility.AggiungiErrore(datoTxt, "M91  | Numero e/o Tipo Corsi nella frequenza didattica non validi.", '\xA3', 0);
                                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A class of type "0" hands its courses to
                                                            // VerificaCorsi, the same helper used when there is
                                                            // no class.
                                                            Utility.VerificaCorsi(datoTxt, FrequenzeDidattiche.Elements("Corso"), ref statoValidazione);
                                                            flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                                        }
                                                    }
                                                }

                                                // A class of type "0" needs only Tipo. Other types
                                                // also need Numero and a Struttura with its data,
                                                // contacts and seat.
                                                if (classe.Element("Tipo").Value.Trim() != "0")
                                                {
                                                    if (classe.Element("Numero") == null)
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M87  | Dati della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                        
                                                    }
                                                    else
                                                    {
                                                        if (string.IsNullOrEmpty(classe.Element("Numero").Value.Trim()))
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M87  | Dati della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                            
                                                        }

                                                        // For a class of type "1", the class number may not
                                                        // be lower than ClasseInizio. Both are parsed as
                                                        // integers, so non-numeric text throws and the
                                                        // declaration becomes not validatable.
                                                        if (classe.Element("Tipo").Value.Trim() == "1")
                                                        {
                                                            if (dichiarazione.Element("Anagrafica").Element("ClasseInizio") != null)
                                                            {
                                                                if (!string.IsNullOrEmpty(dichiarazione.Element("Anagrafica").Element("ClasseInizio").Value.Trim()))
                                                                {
                                                                    // For example, Numero "2" with ClasseInizio "3"
                                                                    // gives M100, while "3" with "3" passes.
                                                                    if (int.Parse(classe.Element("Numero").Value) < int.Parse(dichiarazione.Element("Anagrafica").Element("ClasseInizio").Value))
                                                                    {
                                                                        Utility.AggiungiErrore(datoTxt, "M100 | Numero della Classe nella frequenza didattica non coerente rispetto alla Classe di Inizio", '\xA3', 0);
                                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                                        flagPresenzaErroriBloccanti = true;
                                                                        
                                                                    }
                                                                }
                                                            }

                                                        }
                                                    }

                                                    // Struttura is tested even when Numero was absent or
                                                    // blank, so one class can receive several M87
                                                    // errors.
                                                    if (classe.Element("Struttura") == null)
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M87  | Dati della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                        
                                                    }
                                                    else
                                                    {
                                                        XElement strutture = classe.Element("Struttura");

                                                        if (strutture.Element("Denominazione") == null || strutture.Element("SedeLegale") == null || strutture.Element("CF_PIVA") == null)
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M88  | Dati della Struttura della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                            
                                                        }
                                                        else
                                                        {
                                                            if (string.IsNullOrEmpty(strutture.Element("Denominazione").Value.Trim()) || string.IsNullOrEmpty(strutture.Element("SedeLegale").Value.Trim()) || string.IsNullOrEmpty(strutture.Element("CF_PIVA").Value.Trim()))
                                                            {
                                                                Utility.AggiungiErrore(datoTxt, "M88  | Dati della Struttura della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                                
                                                            }
                                                            else
                                                            {
                                                                // Verificatore is called here with the single
                                                                // CF_PIVA value, while the supplier check at the top
                                                                // passes four supplier fields.
                                                                if (!Verificatore.CodiceFiscalePartitaIvaValida(strutture.Element("CF_PIVA").Value.Trim()))
                                                                {
                                                                    Utility.AggiungiErrore(datoTxt, "M111 | Codice Fiscale/Partita Iva della Struttura della Classe nella frequenza didattica non valido", '\xA3', 0);
                                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                                    flagPresenzaErroriBloccanti = true;
                                                                }
                                                            }
                                                        }

                                                        if (strutture.Element("Contatti") == null)
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M89  | Dati dei Contatti della Struttura della Classe nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                            
                                                        }
                                                        else
                                                        {
                                                            if (strutture.Element("Contatti").Element("Contatto") == null)
                                                            {
                                                                Utility.AggiungiErrore(datoTxt, "M89  | Dati dei Contatti della Struttura della Classe nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.", '\xA3', 0);
                                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                                
                                                            }
                                                            else
                                                            {
                                                                // The structure contacts require only the first kind
                                                                // of contact (true, false, false), unlike the
                                                                // supplier check.
                                                                Utility.VerificaContatti(datoTxt, "M89  | Dati dei Contatti della Struttura della Classe nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.", strutture.Element("Contatti").Element("Contatto").Element("Email"), strutture.Element("Contatti").Element("Contatto").Element("PEC"), strutture.Element("Contatti").Element("Contatto").Element("Telefono"), strutture.Element("Contatti").Element("Contatto").Element("Cellulare"), strutture.Element("Contatti").Element("Fax"), true, false, false, ref statoValidazione);
                                                                flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                                                // Both flags are updated from the state here, so a
                                                                // non-blocking result from VerificaContatti reaches
                                                                // the final outcome.
                                                                flagPresenzaErroriNonBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriNonBloccanti;
                                                            }
                                                        }

                                                        if (strutture.Element("Sede") == null)
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M93  | Dati di Recapito della Struttura della Classe nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                            
                                                        }
                                                        else
                                                        {
                                                            if (strutture.Element("Sede").Element("CodRecapito").Value.ToString() == "1")
                                                                luogoRiferimento1 = strutture.Element("Sede").Element("LuogoItalia");
                                                            else
                                                                luogoRiferimento1 = strutture.Element("Sede").Element("LuogoEstero");

                                                            Utility.VerificaRecapito(datoTxt, "M93  | Dati di Recapito della Struttura della Classe nella frequenza didattica mancanti od incompleti", strutture.Element("Sede").Element("CodRecapito"), strutture.Element("Sede").Element("Indirizzo"), luogoRiferimento1, strutture.Element("Sede").Element("Provincia"), strutture.Element("Sede").Element("CAP"), true, ref statoValidazione);
                                                            flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion Strutture

                            #region Corsi

                            // Course checks run over every Corso, whatever happened in the class
                            // checks above. A course may therefore be examined both by
                            // VerificaCorsi and by this loop.
                            if (FrequenzeDidattiche.Elements("Corso") != null)
                            {
                                foreach (XElement corso in FrequenzeDidattiche.Elements("Corso"))
                                {
                                    XElement p = corso;

                                    if (p.Element("TipoCorso") == null)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M92  | Dati del Corso nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                        
                                    }
                                    else if (string.IsNullOrEmpty(p.Element("TipoCorso").Value.Trim()))
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M92  | Dati del Corso nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                        
                                    }
                                    else if (p.Element("TipoCorso").Value != "0")
                                    {
                                        // Courses of types "3" and "4" need a title, purpose,
                                        // attendance type and days.
                                        if (p.Element("TipoCorso").Value == "3" || p.Element("TipoCorso").Value == "4")
                                        {
                                            // Courses of type "0" skip all of this. Other types
                                            // reach the period loop below, and only types "3" and
                                            // "4" also need the descriptive fields.
                                            if (p.Element("Titolo") == null || p.Element("Scopo") == null || p.Element("TipoFrequenza") == null || p.Element("GiorniFrequenza") == null)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M92  | Dati del Corso nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                                
                                            }
                                            else
                                            {
                                                if (string.IsNullOrEmpty(p.Element("Titolo").Value.Trim()) || string.IsNullOrEmpty(p.Element("Scopo").Value.Trim()) || string.IsNullOrEmpty(p.Element("TipoFrequenza").Value.Trim()) || string.IsNullOrEmpty(p.Element("GiorniFrequenza").Value.ToString().Trim()))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M92  | Dati del Corso nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                    
                                                }
                                            }
                                        }

                                        if (p.Elements("PeriodiStrutturaDidattica") != null)
                                        {
                                            foreach (XElement periodo in p.Elements("PeriodiStrutturaDidattica"))
                                            {
                                                if (periodo.Element("DataInizio") == null || periodo.Element("DataFine") == null)
                                                {
                                                    // A period without DataInizio or DataFine gives M94
                                                    // and skips the date parse, but its Strutture is
                                                    // still checked below.
                                                    Utility.AggiungiErrore(datoTxt, "M94  | Dati del Periodo del Corso nella frequenza didattica errati od incompleti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                    
                                                }
                                                else
                                                {
                                                    // The values are not trimmed before this emptiness
                                                    // test. For example, "   " passes here, then fails
                                                    // in the parse below and gives M94.
                                                    if (string.IsNullOrEmpty(periodo.Element("DataInizio").Value) || string.IsNullOrEmpty(periodo.Element("DataFine").Value.ToString()))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M94  | Dati del Periodo del Corso nella frequenza didattica errati od incompleti", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                        
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            // Course periods must fall between 2012-01-01 and
                                                            // 2013-12-31 and may not end before they start. A
                                                            // one-day period is allowed here. Unparsable dates
                                                            // give M94 as well.
                                                            DateTime inizioCorsoStruttura = new DateTime(int.Parse(periodo.Element("DataInizio").Value.Substring(0, 4)), int.Parse(periodo.Element("DataInizio").Value.Substring(4, 2)), int.Parse(periodo.Element("DataInizio").Value.Substring(6, 2)));
                                                            DateTime fineCorsoStruttura = new DateTime(int.Parse(periodo.Element("DataFine").Value.Substring(0, 4)), int.Parse(periodo.Element("DataFine").Value.Substring(4, 2)), int.Parse(periodo.Element("DataFine").Value.Substring(6, 2)));

                                                            // Both ends of the window are inclusive. A period
                                                            // from 20120101 to 20131231 passes, while a start of
                                                            // 20111231 or an end of 20140101 gives M94.
                                                            DateTime dateLimitInf = new DateTime(2012,01,01);
                                                            DateTime dateLimitSup = new DateTime(2013, 12, 31);

                                                            if (inizioCorsoStruttura > fineCorsoStruttura || inizioCorsoStruttura < dateLimitInf || fineCorsoStruttura > dateLimitSup)
                                                            {
                                                                Utility.AggiungiErrore(datoTxt, "M94  | Dati del Periodo del Corso nella frequenza didattica errati od incompleti", '\xA3', 0);
                                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                                flagPresenzaErroriBloccanti = true;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            // Parse failures and range errors share the code
                                                            // M94, so the report does not tell them apart.
                                                            Utility.AggiungiErrore(datoTxt, "M94  | Dati del Periodo del Corso nella frequenza didattica errati od incompleti", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }

                                                // Every period needs a Strutture element. If it is
                                                // missing, the next line throws and the declaration
                                                // becomes not validatable.
                                                XElement struttura = periodo.Element("Strutture");

                                                if (struttura.Element("Denominazione") == null || struttura.Element("SedeLegale") == null || struttura.Element("CF_PIVA") == null)
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M95  | Dati della Struttura del Corso nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                    
                                                }
                                                else
                                                {
                                                    if (string.IsNullOrEmpty(struttura.Element("Denominazione").Value.Trim()) || string.IsNullOrEmpty(struttura.Element("SedeLegale").Value.Trim()) || string.IsNullOrEmpty(struttura.Element("CF_PIVA").Value.Trim()))
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M95  | Dati della Struttura del Corso nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                        
                                                    }
                                                    else
                                                    {
                                                        if (!Verificatore.CodiceFiscalePartitaIvaValida(struttura.Element("CF_PIVA").Value.Trim()))
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M112 | Codice Fiscale/Partita Iva della Struttura del Corso nella frequenza didattica non valido", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }

                                                // When Contatti is absent, the M89 text written for
                                                // class structures is used. A Contatti without
                                                // Contatto uses the course-structure text M96.
                                                if (struttura.Element("Contatti") == null)
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M89  | Dati dei Contatti della Struttura della Classe nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                    
                                                }
                                                else
                                                {
                                                    if (struttura.Element("Contatti").Element("Contatto") == null)
                                                    {
                                                        Utility.AggiungiErrore(datoTxt, "M96  | Dati dei Contatti della Struttura del Corso nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.", '\xA3', 0);
                                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriBloccanti = true;
                                                        
                                                    }
                                                    else
                                                    {
                                                        Utility.VerificaContatti(datoTxt, "M96  | Dati dei Contatti della Struttura del Corso nella frequenza didattica mancanti od incompleti. E' obbligatorio indicare almeno uno tra Email, Pec, Fax e Telefono.", struttura.Element("Contatti").Element("Contatto").Element("Email"), struttura.Element("Contatti").Element("Contatto").Element("PEC"), struttura.Element("Contatti").Element("Contatto").Element("Telefono"), struttura.Element("Contatti").Element("Contatto").Element("Cellulare"), struttura.Element("Contatti").Element("Fax"), true, false, false, ref statoValidazione);
                                                        flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                                        flagPresenzaErroriNonBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriNonBloccanti;
                                                    }
                                                }

                                                if (struttura.Element("Sede") == null)
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M97  | Dati di Recapito della Struttura del Corso nella frequenza didattica mancanti od incompleti", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                    
                                                }
                                                else
                                                {
                                                    if (struttura.Element("Sede").Element("CodRecapito").Value.ToString() == "1")
                                                        luogoRiferimento1 = struttura.Element("Sede").Element("LuogoItalia");
                                                    else
                                                        luogoRiferimento1 = struttura.Element("Sede").Element("LuogoEstero");

                                                    Utility.VerificaRecapito(datoTxt, "M97  | Dati di Recapito della Struttura del Corso nella frequenza didattica mancanti od incompleti", struttura.Element("Sede").Element("CodRecapito"), struttura.Element("Sede").Element("Indirizzo"), luogoRiferimento1, struttura.Element("Sede").Element("Provincia"), struttura.Element("Sede").Element("CAP"), true, ref statoValidazione);
                                                    flagPresenzaErroriBloccanti |= statoValidazione == Utility.StatoValidazione.ErroriBloccanti;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion Corsi
                        }

                        #endregion
                    }

                    #endregion VRM_DICH_RESP_ICRIC_RR_FREQDID_PEN

                    #region VRM_DICH_RESP_ACC_AS_PS_RR_SOG_RIC_RET_ANNO

                    // This region runs whenever ACC_AS_PS exists, even after the P37 above. It
                    // reads index 20 of the Stringa even when the Stringa failed its formal check.
                    if (dichiarazione.Element("Modello").Element("ACC_AS_PS") != null)
                    {   
                        // Index 20 of the Stringa decides FlagAS_PS: "1" or "3" require "0", and
                        // "2" or "4" require "1".
                        if (dichiarazione.Element("Anagrafica").Element("Stringa").Value.Substring(20, 1) == "1" || dichiarazione.Element("Anagrafica").Element("Stringa").Value.Substring(20, 1) == "3")
                        {
                            // For example, "3" at index 20 with FlagAS_PS "1" gives M72.
                            if (dichiarazione.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value != "0")
                            {
                                Utility.AggiungiErrore(datoTxt, "M72  | Incongruenza tra il FlagAS_PS del modello ed il Flag Tipologia AS contenuto nella stringa", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }
                        else
                        {
                            // A character other than "1" to "4" at index 20 leaves FlagAS_PS
                            // unchecked here.
                            if (dichiarazione.Element("Anagrafica").Element("Stringa").Value.Substring(20, 1) == "2" || dichiarazione.Element("Anagrafica").Element("Stringa").Value.Substring(20, 1) == "4")
                            {
                                if (dichiarazione.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value != "1")
                                {
                                    Utility.AggiungiErrore(datoTxt, "M72  | Incongruenza tra il FlagAS_PS del modello ed il Flag Tipologia AS contenuto nella stringa", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                            }
                        }

                        // FlagAS_PS "1" with category 077, or "0" with category 078, gives M69.
                        if (dichiarazione.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "1" && dichiarazione.Element("Anagrafica").Element("Categoria").Value.Trim() == "077" || dichiarazione.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "0" && dichiarazione.Element("Anagrafica").Element("Categoria").Value.Trim() == "078")
                        {
                            // Other combinations pass this test. For example, FlagAS_PS "1" with
                            // category "078" raises nothing here.
                            Utility.AggiungiErrore(datoTxt, "M69  | Incongruenza tra la Categoria della pensione ed il Modello compilato", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // A stay flagged "0" (Italy) must name ITALIA as the state, compared
                        // case-insensitively after trimming.
                        if (dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Elements("Soggiorno").Where(s => (s.Element("FlagSoggiorno").Value == "0" && s.Element("Stato_Soggiorno").Value.ToUpper().Trim() != "ITALIA")).Count() > 0)
                        {
                            // The Where spans all years and stays. A stay without FlagSoggiorno,
                            // or a stay flagged "0" without Stato_Soggiorno, makes Value throw,
                            // and the declaration becomes not validatable.
                            Utility.AggiungiErrore(datoTxt, "M30  | Incongruenza tra il campo Flag Soggiorno e il campo Stato Soggiorno", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        // The variable name is the one used in the ICLAV region, but here
                        // Anno_ACC_AS_PS elements are grouped by trimmed FlagAnno_ACC_AS_PS. Any
                        // repeated year flag gives one M34.
                        var flagAnnoICLAVduplicata = from d in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                                     group d by (d.Element("FlagAnno_ACC_AS_PS").Value.Trim()) into dg
                                                     where dg.Count<XElement>() > 1
                                                     select dg;

                        if (flagAnnoICLAVduplicata.Count<IGrouping<string, XElement>>() > 0)
                        {
                            Utility.AggiungiErrore(datoTxt, "M34  | Duplicazione dell'anno dichiarato non ammessa", '\xA3', 0);
                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                            flagPresenzaErroriBloccanti = true;
                        }

                        if ((from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                             where a.Element("FlagAnno_ACC_AS_PS").Value == "1"
                             select a).Count() > 0)
                        {
                            XElement Anno_ACC_AS_PS_convivente = (from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                                                  where a.Element("FlagAnno_ACC_AS_PS").Value == "1"
                                                                  select a).First();

                            // More than one distinct FlagSoggiorno value in the same year means
                            // Italy and abroad were both declared (M52).
                            var flagSoggiornoACCASPSduplicata = from d in Anno_ACC_AS_PS_convivente.Elements("Soggiorno")
                                                                group d by (d.Element("FlagSoggiorno").Value.Trim()) into dg
                                                                select dg;

                            // Distinct trimmed flags are counted, not repeats. For example, stays
                            // "1" and "1" form one group and pass, while "0" and "1" form two
                            // groups and give M52.
                            if (flagSoggiornoACCASPSduplicata.Count<IGrouping<string, XElement>>() > 1)
                            {
                                Utility.AggiungiErrore(datoTxt, "M52  | Incompatibilità tra il soggiorno in Italia e all'estero", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                            else
                            {
                                if ((from s in Anno_ACC_AS_PS_convivente.Elements("Soggiorno")
                                     where s.Element("FlagSoggiorno").Value == "0"
                                     select s).Elements("Periodi_Soggiorno").Count() > 0)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M53  | Periodi non ammessi in caso di soggiorno in Italia", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }

                                // A stay abroad ("1") needs periods. When it has them, all stay
                                // periods of the year are date-checked.
                                if ((from s in Anno_ACC_AS_PS_convivente.Elements("Soggiorno")
                                     where s.Element("FlagSoggiorno").Value == "1"
                                     select s).Count() > 0 && (from s in Anno_ACC_AS_PS_convivente.Elements("Soggiorno")
                                                                where s.Element("FlagSoggiorno").Value == "1"
                                                                select s).Elements("Periodi_Soggiorno").Count() == 0)
                                {
                                    // The else runs when there are no "1" stays, or when the "1"
                                    // stays have periods. It then checks every period of the year,
                                    // including any periods under "0" stays.
                                    Utility.AggiungiErrore(datoTxt, "M55  | Assenza di periodi non ammessa in caso di soggiorno all'estero", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    foreach (XElement periodoSoggiorno in Anno_ACC_AS_PS_convivente.Elements("Soggiorno").Elements("Periodi_Soggiorno"))
                                    {
                                        XElement p = periodoSoggiorno;

                                        if (string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value) || p.Element("DataFine_ACC_AS_PS").Value == "")
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    // Unlike the ICLAV and ICRIC lists, the ParseExact results are
                                    // used directly, without Convert.ToDateTime. The resulting
                                    // values are the same.
                                    List<Utility.Periodo> ListaPeriodi = (from p in Anno_ACC_AS_PS_convivente.Elements("Soggiorno").Elements("Periodi_Soggiorno")
                                                                          let t = new Utility.Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture))
                                                                          select t).ToList();

                                    if (ListaPeriodi.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2012))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }

                                        // Stays use the strict-overlap test, unlike the ICLAV and
                                        // ICRIC periods.
                                        if (Utility.PeriodiSovrappostiStrettamenteInLista(ListaPeriodi))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                }
                            }
                        }

                        if ((from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                             where a.Element("FlagAnno_ACC_AS_PS").Value == "0"
                             select a).Count() > 0)
                        {
                            // The current-year block mirrors the previous-year block above. Only
                            // the year passed to PresenzaAnnoDiverso differs.
                            XElement Anno_ACC_AS_PS_corrente = (from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                                                where a.Element("FlagAnno_ACC_AS_PS").Value == "0"
                                                                select a).First();

                            var flagSoggiornoACCASPSduplicata = from d in Anno_ACC_AS_PS_corrente.Elements("Soggiorno")
                                                                group d by (d.Element("FlagSoggiorno").Value.Trim()) into dg
                                                                select dg;

                            if (flagSoggiornoACCASPSduplicata.Count<IGrouping<string, XElement>>() > 1)
                            {
                                Utility.AggiungiErrore(datoTxt, "M52  | Incompatibilità tra il soggiorno in Italia e all'estero", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                            else
                            {
                                if ((from s in Anno_ACC_AS_PS_corrente.Elements("Soggiorno")
                                     where s.Element("FlagSoggiorno").Value == "0"
                                     select s).Elements("Periodi_Soggiorno").Count() > 0)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M53  | Periodi non ammessi in caso di soggiorno in Italia", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }

                                if ((from s in Anno_ACC_AS_PS_corrente.Elements("Soggiorno")
                                     where s.Element("FlagSoggiorno").Value == "1"
                                     select s).Count() > 0 && (from s in Anno_ACC_AS_PS_corrente.Elements("Soggiorno")
                                                                where s.Element("FlagSoggiorno").Value == "1"
                                                                select s).Elements("Periodi_Soggiorno").Count() == 0)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M55  | Assenza di periodi non ammessa in caso di soggiorno all'estero", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    foreach (XElement periodoSoggiorno in Anno_ACC_AS_PS_corrente.Elements("Soggiorno").Elements("Periodi_Soggiorno"))
                                    {
                                        XElement p = periodoSoggiorno;

                                        if (string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value) || p.Element("DataFine_ACC_AS_PS").Value == "")
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    List<Utility.Periodo> ListaPeriodi = (from p in Anno_ACC_AS_PS_corrente.Elements("Soggiorno").Elements("Periodi_Soggiorno")
                                                                          let t = new Utility.Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture))
                                                                          select t).ToList();

                                    if (ListaPeriodi.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2013))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        if (Utility.PeriodiSovrappostiStrettamenteInLista(ListaPeriodi))
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                }
                            }
                        }

                        // FlagAS_PS "0" forbids any Ricovero in either year.
                        if (dichiarazione.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "0")
                        {
                            // Elements is chained over all years and then over Ricovero, so one
                            // M54 covers any number of stay records.
                            if (dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS").Elements("Ricovero").Count() > 0)
                            {
                                Utility.AggiungiErrore(datoTxt, "M54  | Dichiarazione di ricoveri non ammessa in caso di pensione sociale", '\xA3', 0);
                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                flagPresenzaErroriBloccanti = true;
                            }
                        }

                        // For FlagAS_PS "1", each declared year needs at least one Ricovero. In
                        // the previous year, only codes "0", "2" and "4" are valid.
                        if (dichiarazione.Element("Modello").Element("ACC_AS_PS").Element("FlagAS_PS").Value == "1")
                        {
                            if ((from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                 where a.Element("FlagAnno_ACC_AS_PS").Value == "1"
                                 select a).Count() > 0)
                            {
                                XElement Anno_ACC_AS_PS_convivente = (from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                                                      where a.Element("FlagAnno_ACC_AS_PS").Value == "1"
                                                                      select a).First();

                                // For example, a year flagged "1" that has only Soggiorno elements
                                // and no Ricovero gives M63.
                                if (Anno_ACC_AS_PS_convivente.Elements("Ricovero").Count() == 0)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M63  | Dichiarazione di nessun ricovero o nessun soggiorno non ammessa in caso di assegno sociale", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // In the previous year, any code outside "0", "2" and "4"
                                    // gives M41 and ends the checks for that year. A "0" next to
                                    // another code then gives M56.
                                    if ((from r in Anno_ACC_AS_PS_convivente.Elements("Ricovero")
                                         where r.Element("FlagRicovero_ACC_AS_PS").Value != "0" && r.Element("FlagRicovero_ACC_AS_PS").Value != "2" && r.Element("FlagRicovero_ACC_AS_PS").Value != "4"
                                         select r).Count() > 0)
                                    {
                                        Utility.AggiungiErrore(datoTxt, "M41  | Opzione di ricovero comunicata non valida", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else if ((from r in Anno_ACC_AS_PS_convivente.Elements("Ricovero")
                                              where r.Element("FlagRicovero_ACC_AS_PS").Value == "0"
                                              select r).Count() > 0)
                                    {
                                        if ((from r in Anno_ACC_AS_PS_convivente.Elements("Ricovero")
                                             where r.Element("FlagRicovero_ACC_AS_PS").Value != "0"
                                             select r).Count() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M56  | Incompatibilità tra l'opzione Nessun ricovero e le altre comunicate", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }

                                        // The query checks every record, not only "0" records. For
                                        // example, a "0" next to a "2" that has periods gives both
                                        // M56 and M57.
                                        if ((from r in Anno_ACC_AS_PS_convivente.Elements("Ricovero")
                                             where r.Elements("Periodi_ACC_AS_PS").Count() > 0 || r.Elements("Istituto").Count() > 0 || r.Elements("Retta").Count() > 0
                                             select r).Count() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M57  | Periodi/Istituti/Rette non ammessi in caso di nessun ricovero", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                    }
                                    else
                                    {
                                        // Without any "0" record, the "2" and "4" records are
                                        // checked for their composition, and then all their
                                        // periods are checked by date.
                                        IEnumerable<XElement> ListaNodiRicoveroAnno = from r in Anno_ACC_AS_PS_convivente.Elements("Ricovero")
                                                                                      where r.Element("FlagRicovero_ACC_AS_PS") != null && r.Element("FlagRicovero_ACC_AS_PS").Value == "2"
                                                                                      select r;
                                        // Code "2" needs periods, exactly one institute and no
                                        // fee. Code "4" needs periods, one institute and one fee.
                                        IEnumerable<XElement> ListaNodiRicovero = from r in ListaNodiRicoveroAnno
                                                                                  where r.Elements("Periodi_ACC_AS_PS").Count() == 0 || r.Elements("Istituto").Count() != 1 || r.Elements("Retta").Count() != 0
                                                                                  select r;

                                        // For example, a "2" record with periods, one Istituto and
                                        // a Retta gives M58.
                                        if (ListaNodiRicoveroAnno.Count() > 0 && ListaNodiRicovero.Count() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M58  | Presenza di retta e/o di un numero di Istituti di ricovero diverso da 1 e/o assenza di periodi non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }

                                        // The same composition test is applied to "4" records,
                                        // which need exactly one Retta instead of none.
                                        IEnumerable<XElement> ListaNodiRicoveroIstituzionaleAnno = from r in Anno_ACC_AS_PS_convivente.Elements("Ricovero")
                                                                                                   where r.Element("FlagRicovero_ACC_AS_PS") != null && r.Element("FlagRicovero_ACC_AS_PS").Value == "4"
                                                                                                   select r;
                                        IEnumerable<XElement> ListaNodiRicoveroIstituzionale = from r in ListaNodiRicoveroIstituzionaleAnno
                                                                                               where r.Elements("Periodi_ACC_AS_PS").Count() == 0 || r.Elements("Istituto").Count() != 1 || r.Elements("Retta").Count() != 1
                                                                                               select r;

                                        // For example, a "4" record with two Istituto elements
                                        // gives M59.
                                        if (ListaNodiRicoveroIstituzionaleAnno.Count() > 0 && ListaNodiRicoveroIstituzionale.Count() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M59  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette diverso da 1 non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }

                                        foreach (XElement periodoRicovero in Anno_ACC_AS_PS_convivente.Elements("Ricovero").Elements("Periodi_ACC_AS_PS"))
                                        {
                                            XElement p = periodoRicovero;

                                            if (string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value) || p.Element("DataFine_ACC_AS_PS").Value == "")
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                        List<Utility.Periodo> ListaPeriodi = (from p in Anno_ACC_AS_PS_convivente.Elements("Ricovero").Elements("Periodi_ACC_AS_PS")
                                                                              let t = new Utility.Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture))
                                                                              select t).ToList();

                                        // Here the end may equal the start: only an end before the
                                        // start gives M49, unlike the other period lists.
                                        if (ListaPeriodi.Where(p => p.DataFine < p.DataInizio).Count<Utility.Periodo>() > 0)
                                        {
                                            Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                            flagPresenzaErroriBloccanti = true;
                                        }
                                        else
                                        {
                                            if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2012))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            if (Utility.PeriodiSovrappostiStrettamenteInLista(ListaPeriodi))
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                    }
                                }
                            }

                            // The current-year codes follow different rules from the previous
                            // year. Codes "0", "1" and "3" are mutually exclusive, while "2" and
                            // "4" may repeat.
                            if ((from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                 where a.Element("FlagAnno_ACC_AS_PS").Value == "0"
                                 select a).Count() > 0)
                            {
                                XElement Anno_ACC_AS_PS_corrente = (from a in dichiarazione.Element("Modello").Element("ACC_AS_PS").Elements("Anno_ACC_AS_PS")
                                                                    where a.Element("FlagAnno_ACC_AS_PS").Value == "0"
                                                                    select a).First();

                                if (Anno_ACC_AS_PS_corrente.Elements("Ricovero").Count() == 0)
                                {
                                    Utility.AggiungiErrore(datoTxt, "M63  | Dichiarazione di nessun ricovero o nessun soggiorno non ammessa in caso di assegno sociale", '\xA3', 0);
                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                    flagPresenzaErroriBloccanti = true;
                                }
                                else
                                {
                                    // In the current year, at most one record may carry code "0",
                                    // "1" or "3" in total.
                                    if ((from r in Anno_ACC_AS_PS_corrente.Elements("Ricovero")
                                         where r.Element("FlagRicovero_ACC_AS_PS").Value == "0" || r.Element("FlagRicovero_ACC_AS_PS").Value == "1" || r.Element("FlagRicovero_ACC_AS_PS").Value == "3"
                                         select r).Count() > 1)
                                    {
                                        // For example, a "1" record and a "3" record together give
                                        // M46. A "1" record with any number of "2" and "4" records
                                        // passes on to the code checks.
                                        Utility.AggiungiErrore(datoTxt, "M46  | Incompatibilità tra le opzioni di ricovero comunicate", '\xA3', 0);
                                        statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                        flagPresenzaErroriBloccanti = true;
                                    }
                                    else
                                    {
                                        // The variable l is reused for each code in turn. Counts
                                        // are taken over all records with that code together.
                                        IEnumerable<XElement> l = Anno_ACC_AS_PS_corrente.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "0").AsEnumerable();
                                        // When a "0" record is present, the other records and all
                                        // period checks are skipped, and only the empty-record
                                        // test runs.
                                        if (l.Count() > 0)
                                        {
                                            // The counts are taken over all "0" records together.
                                            // Since at most one record uses "0", "1" or "3" at
                                            // this point, that is a single record.
                                            if (l.Elements("Periodi_ACC_AS_PS").Count() > 0 || l.Elements("Istituto").Count() > 0 || l.Elements("Retta").Count() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M57  | Periodi/Istituti/Rette non ammessi in caso di nessun ricovero", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                        }
                                        else
                                        {
                                            // Without a "0" record, every period of every Ricovero
                                            // in the year is first date-checked as one list. Then
                                            // the records of each code are checked for their
                                            // composition.
                                            foreach (XElement periodoRicovero in Anno_ACC_AS_PS_corrente.Elements("Ricovero").Elements("Periodi_ACC_AS_PS"))
                                            {
                                                XElement p = periodoRicovero;

                                                if (string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value) || p.Element("DataFine_ACC_AS_PS").Value == "")
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M67  | Periodo senza data di fine non ammesso", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                            List<Utility.Periodo> ListaPeriodi = (from p in Anno_ACC_AS_PS_corrente.Elements("Ricovero").Elements("Periodi_ACC_AS_PS")
                                                                                  let t = new Utility.Periodo(DateTime.ParseExact(p.Element("DataInizio_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture), DateTime.ParseExact(p.Element("DataFine_ACC_AS_PS").Value, dateFormat, CultureInfo.InvariantCulture))
                                                                                  select t).ToList();

                                            // The strict comparison applies here, so a one-day
                                            // stay in the current year gives M49, unlike the
                                            // previous-year stays.
                                            if (ListaPeriodi.Where(p => p.DataFine <= p.DataInizio).Count<Utility.Periodo>() > 0)
                                            {
                                                Utility.AggiungiErrore(datoTxt, "M49  | Data fine periodo antecedente/coincidente alla/con la  data inizio periodo non ammessa", '\xA3', 0);
                                                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                flagPresenzaErroriBloccanti = true;
                                            }
                                            else
                                            {
                                                if (Utility.PresenzaAnnoDiverso(ListaPeriodi, 2013))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M44  | Incongruenza tra il Flag Anno e l'anno comunicato sui periodi", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                                if (Utility.PeriodiSovrappostiStrettamenteInLista(ListaPeriodi))
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M33  | Sovrapposizione di periodi non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }

                                            l = Anno_ACC_AS_PS_corrente.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "1");
                                            if (l.Count() > 0)
                                            {
                                                // For example, a "1" record with two periods gives
                                                // M60.
                                                if (l.Elements("Periodi_ACC_AS_PS").Count() != 1 || l.Elements("Istituto").Count() != 1 || l.Elements("Retta").Count() != 0)
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M60  | Presenza di retta e/o numero di Istituti/Periodi diverso da 1 non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }

                                                // The end-date check below runs on every "1" period,
                                                // even when M60 was raised.
                                                foreach (XElement periodoRicovero in l.Elements("Periodi_ACC_AS_PS"))
                                                {
                                                    XElement p = periodoRicovero;

                                                    // For "1" and "3" records, a non-empty end date must
                                                    // equal the declaration date (its first 8
                                                    // characters). An empty end date is accepted here.
                                                    if (!string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value) && !(p.Element("DataFine_ACC_AS_PS").Value == ""))
                                                    {
                                                        if (p.Element("DataFine_ACC_AS_PS").Value != dichiarazione.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                            }

                                            l = Anno_ACC_AS_PS_corrente.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "3");
                                            if (l.Count() > 0)
                                            {
                                                // For example, a "3" record with one period and one
                                                // Istituto but no Retta gives M61.
                                                if (l.Elements("Periodi_ACC_AS_PS").Count() != 1 || l.Elements("Istituto").Count() != 1 || l.Elements("Retta").Count() != 1)
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M61  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette e/o periodi diverso da 1 non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }

                                                foreach (XElement periodoRicovero in l.Elements("Periodi_ACC_AS_PS"))
                                                {
                                                    XElement p = periodoRicovero;

                                                    if (!string.IsNullOrEmpty(p.Element("DataFine_ACC_AS_PS").Value) && !(p.Element("DataFine_ACC_AS_PS").Value == ""))
                                                    {
                                                        if (p.Element("DataFine_ACC_AS_PS").Value != dichiarazione.Element("Anagrafica").Element("DataPresentazione").Value.Substring(0, 8))
                                                        {
                                                            Utility.AggiungiErrore(datoTxt, "M68  | La Data Fine di un ricovero ancora in corso deve coincidere con la data di rilascio della dichiarazione", '\xA3', 0);
                                                            statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                            flagPresenzaErroriBloccanti = true;
                                                        }
                                                    }
                                                }
                                            }

                                            l = Anno_ACC_AS_PS_corrente.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "2");
                                            if (l.Count() > 0)
                                            {
                                                // In the current year, "2" and "4" require at least
                                                // one period and one institute rather than exactly
                                                // one. "4" also needs at least one fee.
                                                if (l.Elements("Periodi_ACC_AS_PS").Count() <= 0 || l.Elements("Istituto").Count() <= 0 || l.Elements("Retta").Count() != 0)
                                                {
                                                    // For example, a "2" record with two Istituto
                                                    // elements passes in the current year, whereas the
                                                    // previous year requires exactly one.
                                                    Utility.AggiungiErrore(datoTxt, "M58  | Presenza di retta e/o di un numero di Istituti di ricovero diverso da 1 e/o assenza di periodi non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }

                                            l = Anno_ACC_AS_PS_corrente.Elements("Ricovero").Where(r => r.Element("FlagRicovero_ACC_AS_PS").Value == "4");
                                            if (l.Count() > 0)
                                            {
                                                // For example, a "4" record with two Retta passes in
                                                // the current year, while no Retta gives M59.
                                                if (l.Elements("Periodi_ACC_AS_PS").Count() <= 0 || l.Elements("Istituto").Count() <= 0 || l.Elements("Retta").Count() <= 0)
                                                {
                                                    Utility.AggiungiErrore(datoTxt, "M59  | Assenza di retta e/o Istituto e/o di periodo e/o presenza di un numero di istituti e/o rette diverso da 1 non ammessa", '\xA3', 0);
                                                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                                                    flagPresenzaErroriBloccanti = true;
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }

                    #endregion VRM_DICH_RESP_ACC_AS_PS_RR_SOG_RIC_RET_ANNO

                    #endregion Modello

                    // Incremented on both paths, so the number in an error message is the
                    // zero-based position of the failed declaration.
                    numeroDichiarazione++;
                }
                catch (Exception ex)
                {
                    // The exception text plus the declaration index becomes the error. The
                    // declaration counts as blocking.
                    string er = ex.Message + " " + numeroDichiarazione;
                    // The message joins the exception text and the index. For example, an
                    // exception on the third declaration ends with " 2". Errors recorded for this
                    // declaration before the exception are kept, since nothing in this method
                    // removes them.
                    Utility.AggiungiErrore(datoTxt, string.Concat("Dichiarazione non validabile: ", er), '\xA3', 0);
                    statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
                    flagPresenzaErroriBloccanti = true;
                    numeroDichiarazione++;
                }
            }

            // The returned state is rebuilt from the two flags, combining blocking errors and
            // warnings into one of four outcomes.
            if (flagPresenzaErroriBloccanti && !flagPresenzaErroriNonBloccanti)
                statoValidazione = Utility.StatoValidazione.ErroriBloccanti;
            else if (flagPresenzaErroriBloccanti && flagPresenzaErroriNonBloccanti)
                statoValidazione = Utility.StatoValidazione.ErroriBloccantiENonBloccanti;
            else if (!flagPresenzaErroriBloccanti && flagPresenzaErroriNonBloccanti)
                statoValidazione = Utility.StatoValidazione.ErroriNonBloccanti;
            else if (!flagPresenzaErroriBloccanti && !flagPresenzaErroriNonBloccanti)
                statoValidazione = Utility.StatoValidazione.Valido;

            // This method only ever sets the two flags to true, never to false. Whatever value
            // they hold when Valida starts therefore also feeds this result.
            return statoValidazione;
        }
    }
}
