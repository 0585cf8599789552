using System;
using System.Collections;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// Declarations filled in the program's own controls and saved through TabDichiarazione, for
    /// tests that need a stored declaration. Needs a display (xvfb-run) and a live BaseDatiDiProva.
    /// <para><c>long SalvaIclav(Stringone s)</c>: one valid ICLAV declaration of <c>s</c> (a model 2
    /// stringone whose codice fiscale belongs to ROSSI MARIO, e.g. <see cref="StringaIclav"/>),
    /// saved in INSERIMENTO; returns its PROGRESSIVO.</para>
    /// <para><c>Form CompilaIclav(Stringone s, out ucAnagrafica, out ucICLAV)</c>: the same data in
    /// controls shown on a host form (dispose the form), not saved.</para>
    /// </summary>
    internal static class DichiarazioniDiProva
    {
        public const string StringaIclav = "RSSMRA50A01H501O31200T";

        public static long SalvaIclav(Stringone s)
        {
            using (Form host = CompilaIclav(s, out ucAnagrafica anagrafica, out ucICLAV iclav))
            {
                EsitoInserimentoDichiarazione esito = new TabDichiarazione().InserisciDichiarazioneICLAV(
                    GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, anagrafica, iclav);
                if (esito.Codice != 0) throw new InvalidOperationException(esito.Descrizione);
                return esito.Progressivo;
            }
        }

        /// <summary>As frmDichiarazioneICLAV builds and fills them: tab 0 data, then one employee period of the previous year.</summary>
        public static Form CompilaIclav(Stringone s, out ucAnagrafica anagrafica, out ucICLAV iclav)
        {
            new DataCE().ApplicaAggiornamentiDB(); // as Main_Load does at startup
            Form host = new Form();
            anagrafica = new ucAnagrafica();
            iclav = new ucICLAV(s);
            host.Controls.Add(anagrafica);
            host.Controls.Add(iclav);
            host.Show();
            anagrafica.FlagModello = 2;
            anagrafica.FlagIndennita = s.Flagindennita;
            anagrafica.DecodificaTipoPensione = s.Categoria;
            anagrafica.DataPresentazione = DateTime.Now;
            anagrafica.CodiceFiscaleStringa = s.CodiceFiscale;
            anagrafica.CodiceFiscaleRientrato = s.CodiceFiscale;
            new TabAnagrafica().GetUltimiDatiAnagrafica(s, ref anagrafica, "", "");
            anagrafica.Certificato = "12345678";
            anagrafica.Sede = "0100";
            anagrafica.Cognome = "ROSSI";
            anagrafica.Nome = "MARIO";
            anagrafica.SoggettoPresentazione = new SoggettoPresentazione(s.CodiceFiscale, "ROSSI", "MARIO", "T", "");
            anagrafica.ResidenzaDichiarante.CodResidenzaDichiarante = 1;
            anagrafica.ResidenzaDichiarante.Provincia = "RM";
            anagrafica.ResidenzaDichiarante.Comune = "ROMA";
            anagrafica.ResidenzaDichiarante.CAP = "00100";
            anagrafica.ResidenzaDichiarante.Indirizzo = "VIA ROMA 1";
            anagrafica.ContattiDichiarante.Telefono = "061234567";
            anagrafica.ContattiDichiarante.Email = "mario.rossi@prova.it";
            int anno = s.AnnoEmissione - 1;
            iclav.AnnoPrecedente.HasLavoroDipendente = true;
            iclav.AnnoPrecedente.Attivita2011Dipendente.AddPeriodo(1234.50m, new DateTime(anno, 2, 1), new DateTime(anno, 6, 30));
            Controlla(anagrafica, iclav);
            return host;
        }

        /// <summary>Both wizard steps as the form checks them; throws with the messages on any error.</summary>
        public static void Controlla(ucAnagrafica anagrafica, ucICLAV iclav)
        {
            iclav.DataNascitaTitolare = anagrafica.DataNascita;
            iclav.Sede = anagrafica.Sede;
            iclav.Certificato = anagrafica.Certificato;
            Hashtable errori = new Hashtable(), anomalie = new Hashtable();
            for (iclav.SezioneWizard = 0; iclav.SezioneWizard <= 1; iclav.SezioneWizard++)
                iclav.ControllaDati(anagrafica, ref errori, ref anomalie);
            if (errori.Count > 0)
                throw new InvalidOperationException(string.Join(" | ", new ArrayList(errori.Values).ToArray()));
        }
    }
}
