/*
 * Builds SQL text for the ANAGRAFICA table and for the province, state and comune lookup tables,
 * and runs queries through GetDati inherited from DataCE. TabAnagrafica.GetSqlInsertAnagrafica
 * turns a ucAnagrafica control's values into an INSERT string without executing it.
 * GetDatiAnagrafica does the reverse: it selects rows by fiscal code and copies each row's columns
 * back into the control passed by ref. Two sets of control properties share the same residence
 * columns, chosen by CodResidenzaDichiarante, so the insert and the load must apply the same test.
 * StatiComuniProvincie returns trimmed DataTables for filling lists.
 */
using System;
using System.Data;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.BusinesEntityLayer;
namespace Dichiarazioni2014.DataAccessLayer
{
    public class TabAnagrafica : DataCE
    {
        /// <summary>
        /// Returns the INSERT text only; the caller runs it. Each text value goes through
        /// Controlli.TogliApici and is wrapped in single quotes, while PROGRESSIVO, the two flags
        /// and CODRESIDENZA are written bare as numbers. The 23 column names and the 23 values must
        /// stay in the same order, so a column added to one list needs its value at the same
        /// position in the other.
        /// </summary>
        public string GetSqlInsertAnagrafica(Dichiarazioni2014.Front_End.ucAnagrafica AnagraficaDichiarazione, long Progressivo)
        {
            string SQL = "INSERT INTO ANAGRAFICA ( ";
            SQL += "CODICEFISCALE, ";
            SQL += "PROGRESSIVO,  ";
            SQL += "COGNOME,  ";
            SQL += "NOME,  ";
            SQL += "DATANASCITA,  ";
            SQL += "ALTROCODFIS, ";
            SQL += "COMUNE, ";
            SQL += "CAP, ";
            SQL += "PROVINCIA, ";
            SQL += "INDIRIZZO,";
            SQL += "FlagAssenzaDatiResidenzaDichiarante,";
            SQL += "FLAGRAPLEGALE,";
            SQL += "CODFISRL,";
            SQL += "ALTROCODFISRL,";
            SQL += "COGNOMERL,  ";
            SQL += "NOMERL,  ";
            SQL += "DATANASCITARL,  ";
            SQL += "CODRESIDENZA, ";
            SQL += "CELLULARE, ";
            SQL += "TELEFONO, ";
            SQL += "EMAIL, ";
            SQL += "PEC, ";
            SQL += "DATAPRESENTAZIONE ";
            SQL += ")";
            SQL += "VALUES (";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.CodiceFiscaleStringa) + "',";
            SQL += Progressivo + ",";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.Cognome) + "',";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.Nome) + "',";
            // Dates are sent as compact yyyyMMdd text inside CONVERT, so only the date part is
            // kept; for example, 17 May 1980 becomes '19800517'.
            SQL += " CONVERT(nvarchar,'" + AnagraficaDichiarazione.DataNascita.ToString("yyyyMMdd") + "',120),";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.CodiceFiscaleRientrato) + "',";
            // Code 1 writes Comune, CAP, Provincia and Indirizzo; any other code writes
            // CittaEstero, CAPEstero, SiglaStato and IndirizzoEstero into those same four columns.
            // The code itself is stored in CODRESIDENZA so GetDatiAnagrafica can split them back
            // with the same test.
            if (AnagraficaDichiarazione.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(1))
            {
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.Comune) + "',";
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.CAP) + "',";
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.Provincia) + "',";
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.Indirizzo) + "',";
            }
            else
            {
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.CittaEstero) + "',";
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.CAPEstero) + "',";
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.SiglaStato) + "',";
                SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ResidenzaDichiarante.IndirizzoEstero) + "',";
            }
            SQL += AnagraficaDichiarazione.FlagAssenzaDatiResidenzaDichiarante.ToString() + ",";
            // The bool becomes 1 or 0 for the numeric column; the legal representative fields
            // below are written whatever the flag says.
            if (AnagraficaDichiarazione.FlagRappresentanteLegale)
                SQL += "1,";
            else
                SQL += "0,";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.RappLegale.CodiceFiscale) + "',";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.RappLegale.AltroCodiceFiscale) + "',";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.RappLegale.Cognome) + "',";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.RappLegale.Nome) + "',";
            SQL += " CONVERT(nvarchar,'" + AnagraficaDichiarazione.RappLegale.DataNascita.ToString("yyyyMMdd") + "',120),";
            SQL += AnagraficaDichiarazione.ResidenzaDichiarante.CodResidenzaDichiarante + ",";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ContattiDichiarante.Cellulare) + "',";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ContattiDichiarante.Telefono) + "',";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ContattiDichiarante.Email) + "',";
            SQL += "'" + Controlli.TogliApici(AnagraficaDichiarazione.ContattiDichiarante.Pec) + "',";
            // Unlike the birth dates, this keeps the time. The quoted colons are literal, so the
            // separator does not depend on the current culture, e.g. '20140312 09:05:00'.
            SQL += "CONVERT(nvarchar,'" + AnagraficaDichiarazione.DataPresentazione.ToString("yyyyMMdd HH':'mm':'ss") + "', 120)";
            SQL += ")";
            return SQL;
        }


        /// <summary>
        /// procedura per ottetenre le ultime informazioni dei datidi anagrafica del dichiarante
        /// </summary>
        public void GetUltimiDatiAnagrafica(Stringone stringone, ref Dichiarazioni2014.Front_End.ucAnagrafica Anagrafica, string Sede, string Certificato)
        {
            // Passing -1 drops the PROGRESSIVO filter, so every row for the fiscal code is read in
            // ascending order and each overwrites the control. Values assigned on every row end up
            // from the highest PROGRESSIVO, and DataPresentazione is not loaded because it needs a
            // positive progressivo.
            GetDatiAnagrafica(-1, stringone, ref Anagrafica, Sede, Certificato);
        }

        /// <summary>
        /// progressivo chooses both the filter and how much is copied. Below 0 there is no filter.
        /// At 0 the query filters on PROGRESSIVO = 0 but only the two fiscal code fields are set.
        /// Above 0 it filters on that value and also loads DataPresentazione. With no matching row
        /// the control keeps its previous values, apart from SoggettoAcquisitore, which is replaced
        /// before the query.
        /// </summary>
        public void GetDatiAnagrafica(long progressivo, Stringone stringone, ref Dichiarazioni2014.Front_End.ucAnagrafica Anagrafica, string Sede, string Certificato)
        {
            #region AGGIORNAMENTO  SQL PER RECUPERO DATI ANAGRAFICI

            string SQL = "SELECT Codicefiscale, AltroCodFis , Progressivo, Cognome, Nome, CONVERT(nvarchar(10), Datanascita, 120) AS DataNascita,  Comune, CAP, Provincia, Indirizzo, ";
            SQL += " FlagAssenzaDatiResidenzaDichiarante, flagRapLegale, CodFisRL, CognomeRL, NomeRL, CONVERT(nvarchar(10), DataNascitaRL, 120) AS DataNascitaRl,  ";
            SQL += " AltroCodFisRl,CODRESIDENZA, CELLULARE, TELEFONO, EMAIL, PEC, DATAPRESENTAZIONE  ";
            SQL += " FROM ANAGRAFICA ";
            SQL += " WHERE CODICEFISCALE='" + Controlli.TogliApici(stringone.CodiceFiscale) + "'";
            if (progressivo >= 0)
                SQL += " AND PROGRESSIVO = " + progressivo;
            SQL += " ORDER BY PROGRESSIVO";
            #endregion
            // The active acquirer is set first; the per-row lookup further down replaces it only
            // while its CodiceFiscale is empty.
            Anagrafica.SoggettoAcquisitore = new TabSoggettoAcquisitore().GetSoggettoAcquisitoreAttivo();
            System.Data.DataTable TabellaAnagrafica = GetDati("Anagrafica", SQL);
            Anagrafica.CaricaProvincieTitolare();
            foreach (DataRow Riga in TabellaAnagrafica.Rows)
            {
                Anagrafica.CodiceFiscaleStringa = Riga["codicefiscale"].ToString();
                Anagrafica.CodiceFiscaleRientrato = Riga["altrocodfis"].ToString();
                if (progressivo != 0)
                {
                    Anagrafica.Sede = Sede;
                    Anagrafica.Certificato = Certificato;
                    Anagrafica.Cognome = Riga["Cognome"].ToString();
                    Anagrafica.Nome = Riga["Nome"].ToString();
                    // The SELECT converts the date with style 120 into yyyy-mm-dd text, so
                    // splitting on '-' gives year, month and day, e.g. '1980-05-17' gives 1980, 5,
                    // 17. A NULL date yields a single empty part, and int.Parse throws.
                    string[] Data = Riga["Datanascita"].ToString().Split('-');
                    System.DateTime CampoDataNascita = new System.DateTime(int.Parse(Data[0]), int.Parse(Data[1]), int.Parse(Data[2]));
                    Anagrafica.DataNascita = CampoDataNascita;
                    if (progressivo > 0 && Riga["DataPresentazione"].ToString() != "")
                        Anagrafica.DataPresentazione = (DateTime)Riga["DataPresentazione"];

                    // inserita attenzione suquesta riga perchè usando il datatable sqlcompact il tipo
                    // di datq specifico era datetyme mentre in sqlserver o era
                    // direttamente string e non aveva bisogno di re-interpretazione

                    Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante = TabICRIC.IntTryParse(Riga["CODRESIDENZA"].ToString());
                    // This is the same test as in the insert: code 1 fills Provincia, Comune, CAP
                    // and Indirizzo, and any other code fills SiglaStato, CittaEstero,
                    // IndirizzoEstero and CAPEstero from the same columns.
                    if (Anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante.Equals(1))
                    {
                        Anagrafica.ResidenzaDichiarante.Provincia = Riga["Provincia"].ToString();
                        Anagrafica.ResidenzaDichiarante.Comune = Riga["comune"].ToString();
                        Anagrafica.ResidenzaDichiarante.CAP = Riga["cap"].ToString();
                        Anagrafica.ResidenzaDichiarante.Indirizzo = Riga["Indirizzo"].ToString();
                    }
                    else
                    {
                        Anagrafica.ResidenzaDichiarante.SiglaStato = Riga["Provincia"].ToString();
                        Anagrafica.ResidenzaDichiarante.CittaEstero = Riga["comune"].ToString();
                        Anagrafica.ResidenzaDichiarante.IndirizzoEstero = Riga["Indirizzo"].ToString();
                        Anagrafica.ResidenzaDichiarante.CAPEstero = Riga["cap"].ToString();
                    }
                    int i = 0;
                    // A value that is not a valid integer, including the empty text from NULL,
                    // falls back to 0.
                    if (int.TryParse(Riga["FlagAssenzaDatiResidenzaDichiarante"].ToString(), out i))
                        Anagrafica.FlagAssenzaDatiResidenzaDichiarante = i;
                    else
                        Anagrafica.FlagAssenzaDatiResidenzaDichiarante = 0;
                    Anagrafica.ContattiDichiarante.Cellulare = Riga["CELLULARE"].ToString();
                    Anagrafica.ContattiDichiarante.Telefono = Riga["TELEFONO"].ToString();
                    Anagrafica.ContattiDichiarante.Email = Riga["EMAIL"].ToString();
                    Anagrafica.ContattiDichiarante.Pec = Riga["PEC"].ToString();
                    // The direct cast throws unless the column holds a boolean. Legal
                    // representative fields are copied only when it is true, so with several rows
                    // a later false row leaves an earlier row's values in place.
                    if ((bool)Riga["flagraplegale"])
                    {
                        Anagrafica.FlagRappresentanteLegale = true;
                        // A 16-character CodFisRl selects combo index 0, and any other length
                        // selects index 1.
                        if (Riga["CodFisRl"].ToString().Length == 16)
                            Anagrafica.RappLegale.IndiceComboCodFisPartitaIva = 0;
                        else
                            Anagrafica.RappLegale.IndiceComboCodFisPartitaIva = 1;
                        Anagrafica.RappLegale.CodiceFiscale = Riga["CodFisRl"].ToString();
                        Anagrafica.RappLegale.AltroCodiceFiscale = Riga["AltroCodFisRl"].ToString();
                        Anagrafica.RappLegale.Cognome = Riga["CognomeRl"].ToString();
                        Anagrafica.RappLegale.Nome = Riga["NomeRl"].ToString();
                        string[] Data1 = Riga["DatanascitaRl"].ToString().Split('-');
                        System.DateTime CampoDataNascita1 = new System.DateTime(int.Parse(Data1[0]), int.Parse(Data1[1]), int.Parse(Data1[2]));
                        Anagrafica.RappLegale.DataNascita = CampoDataNascita1;
                    }
                    #region AGGIORNAMENTO PER RECUPERO DATI SOGGETTO PRESENTAZIONE E ACQUISIZIONE
                    TabDichiarazione Dichiarazione = new TabDichiarazione();
                    // Each returned row replaces SoggettoPresentazione, so the last one wins; with
                    // no rows the previous value stays.
                    System.Data.DataTable Soggetto = Dichiarazione.getSoggettoPresentazione(Convert.ToInt64(Riga["Progressivo"].ToString()), stringone);
                    foreach (DataRow rigaSoggetto in Soggetto.Rows)
                    {
                        Anagrafica.SoggettoPresentazione = new SoggettoPresentazione(rigaSoggetto["SoggPresCodiceFiscale"].ToString(), rigaSoggetto["SoggPresCognome"].ToString(), rigaSoggetto["SoggPresNome"].ToString(),
                            rigaSoggetto["SoggPresTipo"].ToString(), rigaSoggetto["SoggPresDescrizioneTipo"].ToString());
                    }
                    // This lookup uses the current row's PROGRESSIVO; once a non-empty
                    // CodiceFiscale is set, later rows skip it.
                    if (string.IsNullOrEmpty(Anagrafica.SoggettoAcquisitore.CodiceFiscale))
                    {
                        TabDichiarazione Dichiarazione1 = new TabDichiarazione();
                        System.Data.DataTable Acquisitore = Dichiarazione1.getSoggettoAcquisizione(Convert.ToInt64(Riga["Progressivo"].ToString()), stringone);
                        foreach (DataRow rigaAcquisitore in Acquisitore.Rows)
                        {
                            Anagrafica.SoggettoAcquisitore = new SoggettoAcquisitore(rigaAcquisitore["CodiceFiscale"].ToString());
                        }

                    }
                    #endregion AGGIORNAMENTO PER RECUPERO DATI SOGGETTO PRESENTAZIONE E ACQUISIZIONE
                }
            }
        }
    }


    public class StatiComuniProvincie : DataCE
    {
        public System.Data.DataTable GetElencoProvincie()
        {
            // Trims ID and DESCRIZIONE and leaves out the row whose ID is 'EE'.
            return GetDati("Provincie", "SELECT LTRIM(RTRIM(ID)) AS ID, LTRIM(RTRIM(DESCRIZIONE)) AS DESCRIZIONE FROM  PROVINCIE where ID  != 'EE' ORDER BY ID");
        }

        public System.Data.DataTable GetElencoStati()
        {
            return GetElencoStati(false);
        }
        /// <summary>
        /// Sorts on DESCSTATO, the untrimmed DESCRIZIONE. When escludiItalia is true the row with
        /// ID 'I' is left out; the parameterless overload keeps every row.
        /// </summary>
        public System.Data.DataTable GetElencoStati(bool escludiItalia)
        {
            string SQL = "SELECT LTRIM(RTRIM(ID)) AS ID, LTRIM(RTRIM(DESCRIZIONE)) AS DESCRIZIONE, DESCRIZIONE AS DESCSTATO FROM  ELENCOSTATI";
            if (escludiItalia)
                SQL += " WHERE ID != 'I' ";
            SQL += " ORDER BY DESCSTATO";
            return GetDati("Stati", SQL);
        }

        public System.Data.DataTable GetElencoComuni(string provincia)
        {
            // Lists the comuni of one province. provincia is trimmed before the comparison, and a
            // null provincia throws NullReferenceException at Trim.
            return GetDati("Comuni", "SELECT LTRIM(RTRIM(COMUNE)) AS COMUNE, COMUNEFISCALE FROM  COMUNI WHERE PROVINCIA = '" + Controlli.TogliApici(provincia.Trim()) + "'");
        }

        /// <summary>
        /// restituisce i campi provincia e descrizione partendo da un comune fiscale
        /// </summary>
        public System.Data.DataTable GetComune(string comuneFiscale)
        {
            return GetDati("Comuni", "SELECT LTRIM(RTRIM(PROVINCIA)) AS PROVINCIA, LTRIM(RTRIM(COMUNE)) AS COMUNE, COMUNEFISCALE FROM COMUNI WHERE COMUNEFISCALE = '" + Controlli.TogliApici(comuneFiscale.Trim()) + "'");
        }
        /// <summary>
        /// Same COMUNEFISCALE lookup as GetComune, but it returns only COMUNE and PROVINCIA.
        /// </summary>
        public System.Data.DataTable GetElencoComuniInBaseFiscale(string comunefiscale)
        {
            return GetDati("Comuni", "SELECT LTRIM(RTRIM(COMUNE)) AS COMUNE, LTRIM(RTRIM(PROVINCIA)) AS PROVINCIA FROM  COMUNI WHERE COMUNEFISCALE = '" + Controlli.TogliApici(comunefiscale.Trim()) + "'");
        }
    }
}
