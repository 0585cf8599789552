/*
 * Saves and reloads the ICLAV work-activity model of a declaration in the SQL Server CE database.
 * GetSqlInsertModelloICLAV only builds two INSERT texts, one per year, which another class runs.
 * GetDatiModello reads the two rows back by FLAGANNO, fills the ICLAV control, then loads each
 * year's activities joined with their periods. The FLAGANNO values 1 and 0 link the two paths: the
 * insert writes both rows and the read requires both. Reads pass their values as SqlCe parameters,
 * while the insert puts them into the text, with text fields first passed through
 * Controlli.TogliApici.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.Front_End;

namespace Dichiarazioni2014.DataAccessLayer
{
    /// <summary>
    /// Derives from DataCE for GetDati. It holds only constants, so a new instance per call, as
    /// GestioneTabDichiarazioni creates, works the same as a shared one.
    /// </summary>
    public class TabICLAV : DataCE
    {
        #region "Costanti"

        /// <summary>
        /// Equals Dichiarazione.FlagMod.ICLAV. It is written to FLAGMODELLO and also filters every
        /// read of ModelloICLAV, so rows with another model code are not read here.
        /// </summary>
        private const int VALORE_MODELLO_ICLAV = 2;
        /// <summary>
        /// Same values as Enumeratori.FlagAnno.ANNO_PRECEDENTE and ANNO_ATTUALE, the codes stored
        /// in FLAGANNO.
        /// </summary>
        private const int ANNO_PRECEDENTE = 1;
        private const int ANNO_INCORSO = 0;

        // TIPOVOCE of the AttLav rows, as written by TabDichiarazione.InserisciAttivitaIclavPeriodi.
        private const int VOCE_LAVORO_AUTONOMO = 1;
        private const int VOCE_LAVORO_DIPENDENTE = 2;
        private const int VOCE_COOPERATIVE_SOCIALI = 3;

        #endregion

        /// <summary>
        /// Builds the two ModelloICLAV INSERT statements, previous year first and current year
        /// second. It only builds text: TabDichiarazione runs the statements on its own
        /// connection, inside its transaction.
        /// </summary>
        public string[] GetSqlInsertModelloICLAV(ucICLAV ModelloIclav, ucAnagrafica AnagraficaModelloIclav, long Progressivo)
        {
            // The two years come from controls of different types, so each field is read and
            // passed by name.
            ucAnnoICLAV precedente = ModelloIclav.AnnoPrecedente;
            ucAnnoICLAV2014 corrente = ModelloIclav.AnnoCorrente;

            // Both rows carry the same certificate flag, Sede, Categoria and Certificato. Only
            // FLAGANNO, VALOREANNO and the four activity flags differ between them.
            return new string[]{
                GetSqlInsert(ModelloIclav, AnagraficaModelloIclav, Progressivo, ANNO_PRECEDENTE, precedente.Anno, precedente.IsNessunaAttivitaLavorativa,
                             precedente.HasLavoroAutonomo, precedente.HasLavoroDipendente, precedente.HasLavoroInCooperativeSociali),
                GetSqlInsert(ModelloIclav, AnagraficaModelloIclav, Progressivo, ANNO_INCORSO, corrente.Anno, corrente.IsNessunaAttivitaLavorativa,
                             corrente.HasLavoroAutonomo, corrente.HasLavoroDipendente, corrente.HasLavoroInCooperativeSociali)
            };
        }

        /// <summary>
        /// Builds one ModelloICLAV row. The values follow the column list in the same order.
        /// </summary>
        private string GetSqlInsert(ucICLAV Iclav, ucAnagrafica anagrafica, long progressivo, int FlagAnno, int ValoreAnno, bool NessunaAttivita,
                                    bool LavoroAutonomo, bool LavoroDipendente, bool LavoroCooperative)
        {
            String istruzioneSQL = "INSERT INTO ModelloICLAV ( ";
            istruzioneSQL += "FLAGMODELLO,";
            istruzioneSQL += "CODICEFISCALE,";
            istruzioneSQL += "ANNOEMISSIONE,";
            istruzioneSQL += "PROGRESSIVO,";
            istruzioneSQL += "FLAGANNO,";
            istruzioneSQL += "VALOREANNO,";
            istruzioneSQL += "FLAGCERTIFICATOMEDICO,";
            istruzioneSQL += "FLAGNESSUNAATTIVITA,";
            istruzioneSQL += "FLAGLAVOROAUTONOMO,";
            istruzioneSQL += "FLAGLAVORODIPENDENTE,";
            istruzioneSQL += "FLAGLAVOROCOOPERATIVE,";
            istruzioneSQL += "SEDE,";
            istruzioneSQL += "CATEGORIA,";
            istruzioneSQL += "CERTIFICATO)";
            istruzioneSQL += "VALUES (";
            istruzioneSQL += VALORE_MODELLO_ICLAV + ",";
            // Text values are quoted and numbers are written bare, so the statement looks like
            // "VALUES (2,'<codice fiscale>',<anno>,<progressivo>,1,<anno precedente>,0,...".
            istruzioneSQL += "'" + Controlli.TogliApici(anagrafica.CodiceFiscaleStringa) + "',";
            // The read filters on the Stringone's CodiceFiscale and AnnoEmissione, so these values
            // must match the Stringone later used to load the declaration.
            istruzioneSQL += Iclav.AnnoEmissione + ",";
            istruzioneSQL += progressivo + ",";
            istruzioneSQL += FlagAnno + ",";
            istruzioneSQL += ValoreAnno + ",";
            // Booleans are stored as 1 or 0. GetDatiModello reads them back by comparing the
            // column text with "1", so any other stored value reads as false.
            istruzioneSQL += (Iclav.IsPresenzaDiCertificatoMedico ? 1 : 0) + ",";
            istruzioneSQL += (NessunaAttivita ? 1 : 0) + ",";
            istruzioneSQL += (LavoroAutonomo ? 1 : 0) + ",";
            istruzioneSQL += (LavoroDipendente ? 1 : 0) + ",";
            istruzioneSQL += (LavoroCooperative ? 1 : 0) + ",";
            istruzioneSQL += "'" + Controlli.TogliApici(Iclav.Sede) + "',";
            istruzioneSQL += "'" + Controlli.TogliApici(Iclav.Categoria) + "',";
            istruzioneSQL += "'" + Controlli.TogliApici(Iclav.Certificato) + "')";

            return istruzioneSQL;
        }

        /// <summary>
        /// Fills the ICLAV control from the two ModelloICLAV rows of the declaration (FlagAnno 1
        /// and 0) and from its AttLav rows, each with the PERIODI row of the same CODPERIODO.
        /// Both model rows must exist, as the insert always writes them.
        /// </summary>
        public void GetDatiModello(long progressivoDichiarazione, Stringone stringone, ref ucICLAV ModelloIclav)
        {
            #region "Anno Precedente"
            // GetRigaModello throws if the row is missing, so a declaration with only one of its
            // two rows cannot be loaded.
            DataRow riga = GetRigaModello(progressivoDichiarazione, stringone, ANNO_PRECEDENTE);

            // Sede, Certificato and the medical-certificate flag are read only from the
            // previous-year row. This works because the insert writes the same values into both
            // rows.
            ModelloIclav.Sede = riga["SEDE"].ToString();
            ModelloIclav.Certificato = riga["CERTIFICATO"].ToString();
            ModelloIclav.IsPresenzaDiCertificatoMedico = riga["FLAGCERTIFICATOMEDICO"].ToString() == "1";

            ModelloIclav.AnnoPrecedente.FlagAnno = ANNO_PRECEDENTE;
            ModelloIclav.AnnoPrecedente.Anno = TabICRIC.IntTryParse(riga["VALOREANNO"].ToString());
            // The work types are set before "no activity": ticking a type clears the radio, and
            // the radio, when set, clears the types.
            ModelloIclav.AnnoPrecedente.HasLavoroAutonomo = riga["FLAGLAVOROAUTONOMO"].ToString() == "1";
            ModelloIclav.AnnoPrecedente.HasLavoroDipendente = riga["FLAGLAVORODIPENDENTE"].ToString() == "1";
            ModelloIclav.AnnoPrecedente.HasLavoroInCooperativeSociali = riga["FLAGLAVOROCOOPERATIVE"].ToString() == "1";
            ModelloIclav.AnnoPrecedente.IsNessunaAttivitaLavorativa = riga["FLAGNESSUNAATTIVITA"].ToString() == "1";

            // The previous year fills the Attivita2011 lists and the current year fills the
            // Attivita2012 lists. The Legge list receives the cooperative rows (TIPOVOCE 3).
            CaricaAttivita(progressivoDichiarazione, stringone, ANNO_PRECEDENTE, ModelloIclav.AnnoPrecedente.Attivita2011Autonomo,
                           ModelloIclav.AnnoPrecedente.Attivita2011Dipendente, ModelloIclav.AnnoPrecedente.Attivita2011Legge);
            #endregion

            #region "Anno Corrente"
            riga = GetRigaModello(progressivoDichiarazione, stringone, ANNO_INCORSO);

            // FlagAnno is set from the constant because the row is selected by it, not read from
            // it.
            ModelloIclav.AnnoCorrente.FlagAnno = ANNO_INCORSO;
            ModelloIclav.AnnoCorrente.Anno = TabICRIC.IntTryParse(riga["VALOREANNO"].ToString());
            ModelloIclav.AnnoCorrente.HasLavoroAutonomo = riga["FLAGLAVOROAUTONOMO"].ToString() == "1";
            ModelloIclav.AnnoCorrente.HasLavoroDipendente = riga["FLAGLAVORODIPENDENTE"].ToString() == "1";
            ModelloIclav.AnnoCorrente.HasLavoroInCooperativeSociali = riga["FLAGLAVOROCOOPERATIVE"].ToString() == "1";
            ModelloIclav.AnnoCorrente.IsNessunaAttivitaLavorativa = riga["FLAGNESSUNAATTIVITA"].ToString() == "1";

            CaricaAttivita(progressivoDichiarazione, stringone, ANNO_INCORSO, ModelloIclav.AnnoCorrente.Attivita2012Autonomo,
                           ModelloIclav.AnnoCorrente.Attivita2012Dipendente, ModelloIclav.AnnoCorrente.Attivita2012Legge);
            #endregion
        }

        /// <summary>
        /// The ModelloICLAV row of one year. Rows[0] throws when the row is missing.
        /// </summary>
        private DataRow GetRigaModello(long progressivoDichiarazione, Stringone stringone, int flagAnno)
        {
            // The filter combines model code, tax code, issue year, progressivo and year. If more
            // than one row matches, Rows[0] takes the first one returned.
            string strSql = "SELECT * FROM ModelloICLAV WHERE FLAGMODELLO = @flagModello AND CODICEFISCALE = @codiceFiscale" +
                            " AND ANNOEMISSIONE = @annoEmissione AND PROGRESSIVO = @progressivo AND FLAGANNO = @flagAnno";

            DataTable dati = GetDati("ICLAV", strSql,
                new SqlCeParameter("@flagModello", VALORE_MODELLO_ICLAV),
                new SqlCeParameter("@codiceFiscale", stringone.CodiceFiscale),
                new SqlCeParameter("@annoEmissione", stringone.AnnoEmissione),
                new SqlCeParameter("@progressivo", progressivoDichiarazione),
                new SqlCeParameter("@flagAnno", flagAnno));

            return dati.Rows[0];
        }

        /// <summary>
        /// Adds the activities of one year, each with the dates of its period and in the order
        /// they were saved, to the list of its TIPOVOCE.
        /// </summary>
        private void CaricaAttivita(long progressivoDichiarazione, Stringone stringone, int flagAnno, ucElencoAttLavICLAV Autonomo,
                                    ucElencoAttLavICLAV Dipendente, ucElencoAttLavICLAV Legge)
        {
            // The join on STRINGONE, PROGDICHIARAZIONE and CODPERIODO gives each activity the
            // dates of its own period. The inner join leaves out any activity that has no matching
            // PERIODI row.
            string strSql = "SELECT AttLav.TIPOVOCE, AttLav.IMPORTO, PERIODI.DATADAL, PERIODI.DATAAL FROM AttLav INNER JOIN " +
                            "PERIODI ON AttLav.STRINGONE = PERIODI.STRINGONE AND AttLav.PROGDICHIARAZIONE = PERIODI.PROGDICHIARAZIONE AND " +
                            "AttLav.CODPERIODO = PERIODI.CODPERIODO " +
                            "WHERE AttLav.STRINGONE = @stringone AND AttLav.PROGDICHIARAZIONE = @progressivo AND AttLav.FLAGANNO = @flagAnno " +
                            "ORDER BY AttLav.CODPERIODO";

            DataTable dati = GetDati("AttLav", strSql,
                new SqlCeParameter("@stringone", stringone.StringoneIntero),
                new SqlCeParameter("@progressivo", progressivoDichiarazione),
                new SqlCeParameter("@flagAnno", flagAnno));

            foreach (DataRow attivita in dati.Rows)
            {
                ucElencoAttLavICLAV elenco = null;
                // For example, TIPOVOCE "2" parses to 2 and sends the row to the Dipendente list.
                switch (TabICRIC.IntTryParse(attivita["TIPOVOCE"].ToString()))
                {
                    case VOCE_LAVORO_AUTONOMO: elenco = Autonomo; break;
                    case VOCE_LAVORO_DIPENDENTE: elenco = Dipendente; break;
                    case VOCE_COOPERATIVE_SOCIALI: elenco = Legge; break;
                }
                // IMPORTO is parsed with decimal.Parse under the current culture. DATADAL and
                // DATAAL are cast straight to DateTime, so a NULL date throws here.
                elenco.AddPeriodo(decimal.Parse(attivita["IMPORTO"].ToString()), (DateTime)attivita["DATADAL"], (DateTime)attivita["DATAAL"]);
            }
        }
    }
}
