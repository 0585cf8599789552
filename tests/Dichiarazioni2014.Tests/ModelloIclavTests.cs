/*
 * Exercises the ICLAV declaration, using the shared DichiarazioniDiProva helpers for its
 * acquisition string, filling, checking and saving. The tests insert the declaration and reload it
 * into new controls, then compare fields, print it, validate the XML against the schema and save
 * it again as MODIFICA. Other tests check that malformed strings are rejected with their exact
 * messages, that a new acquisition is prefilled from the last stored declaration, and that
 * DeleteIclav empties every table of the model. Each test opens its own BaseDatiDiProva, and the
 * shared collection keeps these tests from running in parallel with others in it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dichiarazioni2014.BusinesEntityLayer;
using Dichiarazioni2014.BusinesLogicLayer;
using Dichiarazioni2014.DataAccessLayer;
using Dichiarazioni2014.Front_End;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    /// <summary>ICLAV (model 2): acquisition string, save, read back, print, XML and delete.</summary>
    [Collection(BaseDatiDiProva.Collezione)]
    public class ModelloIclavTests
    {
        /// <summary>
        /// Calls getInstance for its side effect first, then builds the Stringone from the shared
        /// ICLAV string.
        /// </summary>
        private static Stringone NuovoStringone()
        {
            ModelliDichiarazione.getInstance();
            return new Stringone(DichiarazioniDiProva.StringaIclav);
        }

        [Fact]
        public void Iclav_SalvataRilettaStampataEValidaAlloSchema()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = NuovoStringone();
                // The insert into an empty database must succeed with PROGRESSIVO 1.
                using (Form host = DichiarazioniDiProva.CompilaIclav(s, out ucAnagrafica anagrafica, out ucICLAV iclav))
                {
                    EsitoInserimentoDichiarazione esito = new TabDichiarazione().InserisciDichiarazioneICLAV(
                        GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.INSERIMENTO, s, anagrafica, iclav);
                    Assert.Equal(0, esito.Codice);
                    Assert.Equal(1L, esito.Progressivo);
                }

                // The reload controls are set up by hand. FlagModello 2 is set before
                // GetDatiDichiarazioneICLAV fills them.
                using (Form host = new Form())
                {
                    ucAnagrafica anagrafica = new ucAnagrafica();
                    ucICLAV iclav = new ucICLAV(s);
                    host.Controls.Add(anagrafica);
                    host.Controls.Add(iclav);
                    host.Show();
                    anagrafica.FlagModello = 2;
                    new GestioneTabDichiarazioni().GetDatiDichiarazioneICLAV(s, ref anagrafica, ref iclav, 1);

                    Assert.Equal(new[] { "12345678", "0100", "ROSSI", "MARIO", s.CodiceFiscale, "RM", "ROMA", "00100", "VIA ROMA 1", "061234567", "mario.rossi@prova.it" },
                        new[] { anagrafica.Certificato, anagrafica.Sede, anagrafica.Cognome, anagrafica.Nome, anagrafica.CodiceFiscaleRientrato,
                                anagrafica.ResidenzaDichiarante.Provincia, anagrafica.ResidenzaDichiarante.Comune, anagrafica.ResidenzaDichiarante.CAP,
                                anagrafica.ResidenzaDichiarante.Indirizzo, anagrafica.ContattiDichiarante.Telefono, anagrafica.ContattiDichiarante.Email });
                    Assert.Equal("T", anagrafica.SoggettoPresentazione.Tipo);
                    Assert.True(iclav.AnnoPrecedente.HasLavoroDipendente);
                    Assert.False(iclav.AnnoPrecedente.HasLavoroAutonomo || iclav.AnnoPrecedente.IsNessunaAttivitaLavorativa);
                    // The stored year is the issue year minus one. It holds a single employee
                    // period from 1 February to 30 June with an amount of 1234.50.
                    Assert.Equal(s.AnnoEmissione - 1, iclav.AnnoPrecedente.Anno);
                    Assert.Single(iclav.AnnoPrecedente.Attivita2011Dipendente.ListaImponibiliPeriodi);
                    ucAttLavICLAV2014 periodo = (ucAttLavICLAV2014)iclav.AnnoPrecedente.Attivita2011Dipendente.ListaImponibiliPeriodi[0];
                    Assert.Equal(1234.50m, periodo.Importo);
                    Assert.Equal(new DateTime(s.AnnoEmissione - 1, 2, 1), periodo.DataDal.Value.Date);
                    Assert.Equal(new DateTime(s.AnnoEmissione - 1, 6, 30), periodo.DataAl.Value.Date);
                    // The reloaded declaration must pass the shared wizard checks again.
                    DichiarazioniDiProva.Controlla(anagrafica, iclav);

                    new Report.StampaModelloICLAV(s, anagrafica, iclav);
                    Assert.NotEmpty(Directory.GetFiles(Path.Combine(db.Cartella, "PDF"), "pdf_*.pdf"));

                    string xml = new frmCreaPacchetto().GetXmlDichiarazione(s.FlagModello, anagrafica, s, iclav);
                    Assert.True(ValidatoreXsd.ValidaXmlDichiarazione(xml), ValidatoreXsd.ErrorMessage);
                    // An invalid document lists its errors for frmErroriDichiarazione.
                    Assert.False(ValidatoreXsd.ValidaXmlDichiarazione(xml.Replace("<Anagrafica>", "<Anagrafica><Ignoto />")));
                    // A failed validation must leave entries in ErrorLog.
                    Assert.NotEmpty(ValidatoreXsd.ErrorLog);

                    // Saved again in MODIFICA: same PROGRESSIVO, its rows replaced.
                    periodo.Importo = 99m;
                    EsitoInserimentoDichiarazione modifica = new TabDichiarazione().InserisciDichiarazioneICLAV(
                        GestioneTabDichiarazioni.TIPO_ACCESSO_MODELLO.MODIFICA, s, anagrafica, iclav);
                    Assert.Equal(1L, modifica.Progressivo);
                    // The row's IMPORTO reads back as the text "99" after the amount is changed to
                    // 99m.
                    Assert.Equal("99", db.Leggi("SELECT IMPORTO FROM AttLav").Rows[0][0].ToString());
                    // After the modification there is still 1 declaration and 1 period, and
                    // MODELLOICLAV holds 2 rows. The expected array is compared to the sequence
                    // element by element.
                    Assert.Equal(new[] { 1, 2, 1 }, new[] { "DICHIARAZIONE", "MODELLOICLAV", "PERIODI" }.Select(t => db.Leggi("SELECT * FROM " + t).Rows.Count));
                }
            }
        }

        /// <summary>
        /// Each string must be rejected by VerificaStringone with a non-zero code and exactly the
        /// message given.
        /// </summary>
        [Theory]
        [InlineData("RSSMRA50A01H501O31200A", "Controcodice errato.")]
        [InlineData("RSSMRA50A01H501O41200T", "Anno dichiarazione non valido.")]
        [InlineData("RSSMRA50A01H501O31210T", "Flag indennità non valido per il tipo di modello.")]
        public void Stringone_RifiutaConIlSuoMessaggio(string stringa, string messaggio)
        {
            ModelliDichiarazione.getInstance();
            Esito esito = new Stringone(stringa).VerificaStringone();
            Assert.NotEqual(0, esito.Codice);
            Assert.Equal(messaggio, esito.Descrizione);
        }

        [Fact]
        public void NuovaAcquisizione_PrecompilaDallUltimaDichiarazioneMaNonLaDataDiPresentazione()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = NuovoStringone();
                DichiarazioniDiProva.SalvaIclav(s);
                // A past presentation date is written into the stored personal data, so the
                // prefill below could bring it in.
                db.Esegui("UPDATE ANAGRAFICA SET DATAPRESENTAZIONE = '2020-05-04 00:00:00'");
                using (Form host = new Form())
                {
                    ucAnagrafica anagrafica = new ucAnagrafica();
                    host.Controls.Add(anagrafica);
                    host.Show();
                    anagrafica.DataPresentazione = DateTime.Now;
                    // The prefill must copy the name, address, phone and presenting subject, but
                    // leave the presentation date set just before it. The check expects the value
                    // set from DateTime.Now to read back as DateTime.Today.
                    new TabAnagrafica().GetUltimiDatiAnagrafica(s, ref anagrafica, "", "");
                    Assert.Equal(new[] { "ROSSI", "MARIO", "ROMA", "VIA ROMA 1", "061234567", "ROSSI" },
                        new[] { anagrafica.Cognome, anagrafica.Nome, anagrafica.ResidenzaDichiarante.Comune, anagrafica.ResidenzaDichiarante.Indirizzo,
                                anagrafica.ContattiDichiarante.Telefono, anagrafica.SoggettoPresentazione.Cognome });
                    Assert.Equal(DateTime.Today, anagrafica.DataPresentazione);
                }
            }
        }

        [Fact]
        public void DeleteIclav_TogliTutteLeRigheDelModello()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                Stringone s = NuovoStringone();
                DichiarazioniDiProva.SalvaIclav(s);
                string[] tabelle = { "DICHIARAZIONE", "ANAGRAFICA", "MODELLOICLAV", "AttLav", "PERIODI" };
                // Every table must have rows before the delete, so the empty check that follows
                // proves something.
                Assert.All(tabelle, t => Assert.NotEqual(0, db.Leggi("SELECT * FROM " + t).Rows.Count));

                // The delete is called directly, without the form, and must return code 0.
                Assert.Equal(0, new TabDichiarazione().DeleteIclav(s).Codice);
                Assert.All(tabelle, t => Assert.Equal(0, db.Leggi("SELECT * FROM " + t).Rows.Count));
            }
        }
    }
}
