/*
 * Exercises ValidatoreDichiarazioni end to end. Each test writes a package named pacchetto.xml
 * into a fresh temporary folder and runs a validation. It then checks the returned status string,
 * the outcome text under Controllo\Esito, and where the validator left the input file: Elab,
 * ElabConErrori, or a .M3C under Trasm. Faulty packages are built from the valid
 * PacchettiDiProva.Iclav template by passing it old/new text pairs, as the theory's vecchio and
 * nuovo parameters show.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using ValidazioneDichiarazioneResponsabilita;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// Il validatore tiene lo stato in campi statici: i test che lo usano vanno nella collection "Validatore".
    /// Le cartelle Controllo\... del validatore richiedono MONO_IOMAP=all sotto Mono.
    /// </summary>
    [Collection("Validatore")]
    public class ValidatoreTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format yields 32 hex digits with no hyphens. xUnit creates a new
        /// instance for every test, so each test gets its own folder.
        /// </summary>
        private readonly string cartella = Path.Combine(Path.GetTempPath(), "validatore_" + Guid.NewGuid().ToString("N"));

        public ValidatoreTests() { Directory.CreateDirectory(cartella); }
        /// <summary>
        /// The recursive delete also removes the Controllo subfolders the validator creates; a
        /// non-recursive Delete would throw on a non-empty directory.
        /// </summary>
        public void Dispose() { Directory.Delete(cartella, true); }

        /// <summary>
        /// The name is always pacchetto.xml, which is why the helpers below look for pacchetto.txt,
        /// pacchetto.xml and pacchetto.M3C.
        /// </summary>
        private string Scrivi(string xml) { string f = Path.Combine(cartella, "pacchetto.xml"); File.WriteAllText(f, xml); return f; }
        private string Percorso(string sottocartella, string file) { return Path.Combine(cartella, "Controllo", sottocartella, file); }
        /// <summary>
        /// File.ReadAllText throws if the validator wrote no outcome file, so an assertion on Esito
        /// also fails when no outcome was written.
        /// </summary>
        private string Esito() { return File.ReadAllText(Percorso("Esito", "pacchetto.txt")); }

        [Fact]
        public void Valida_PacchettoValido_GeneraM3CSpostaIlFileEScriveLEsito()
        {
            Scrivi(PacchettiDiProva.Iclav());

            // Valida takes no file argument and works on the folder passed to the constructor.
            new ValidatoreDichiarazioni(cartella).Valida();

            Assert.Contains("00 | Esito Corretto", Esito());
            // A valid package leaves the root folder. The bytes extracted from the M3C by
            // ContenutoM3C must equal the XML copied to Elab exactly.
            Assert.False(File.Exists(Path.Combine(cartella, "pacchetto.xml")));
            Assert.Equal(File.ReadAllBytes(Percorso("Elab", "pacchetto.xml")), PacchettiDiProva.ContenutoM3C(Percorso("Trasm", "pacchetto.M3C")));
        }

        [Fact]
        public void ValidaSingoloFile_IcricPresentataDalTitolareSenzaCertificato_Valido()
        {
            // The pairs turn the ICLAV sample into an ICRIC one: the Stringa suffix,
            // FlagIndennita, the element and year tag names, and the AttLavorativa block replaced
            // by Ricovero_Gratuito.
            string f = Scrivi(PacchettiDiProva.Iclav(
                "RSSMRA50A01H501O31200T", "RSTSUP69R25Y336E09616L",
                "<FlagIndennita>0</FlagIndennita>", "<FlagIndennita>1</FlagIndennita>",
                "<ICLAV>", "<ICRIC>", "</ICLAV>", "</ICRIC>", "Anno_ICLAV>", "Anno_ICRIC>",
                "<AttLavorativa><FlagAttLav>0</FlagAttLav></AttLavorativa>", "<Ricovero_Gratuito><FlagRicovero_ICRIC>1</FlagRicovero_ICRIC></Ricovero_Gratuito>"));

            Assert.Equal("Valido", new ValidatoreDichiarazioni(cartella).ValidaSingoloFile(f));
        }

        [Fact]
        public void ValidaSingoloFile_TitolareNatoNel2015_Valido()
        {
            // The holder's fiscal code, the Stringa suffix and the birth date are changed together
            // so they stay consistent with each other.
            string f = Scrivi(PacchettiDiProva.Iclav("RSSMRA50A01H501O", "RSTMCU22L91C106H", "G31200T", "G31200V", "19500101", "20150101"));

            Assert.Equal("Valido", new ValidatoreDichiarazioni(cartella).ValidaSingoloFile(f));
        }

        /// <summary>
        /// Each row changes one fragment. The expected code is matched as a substring of the
        /// outcome, so "A46" also matches the longer A46 message.
        /// </summary>
        [Theory]
        [InlineData("<Categoria>044</Categoria>", "<Categoria>077</Categoria>", "M70")]                                   // semantica
        [InlineData("<DataNascita>19500101</DataNascita>", "<DataNascita>195001011</DataNascita>", "A46  | Data Nascita del Titolare formalmente non valida")] // solo il pattern dello schema (la semantica legge 8 cifre)
        [InlineData("<DataNascita>19500101</DataNascita>", "<DataNascita>1950-01-01</DataNascita><Altro/>", "A46")]         // pattern e poi elemento inatteso
        [InlineData("</Dichiarazioni>", "</Dichiarazioni>\n" + PacchettiDiProva.DichiarazioneIclav, "A30")]                 // Stringa duplicata
        [InlineData("<Stringa>RSSMRA50A01H501O31200T", "<Stringa>RSSMRA50A01H501O31200A", "A31")]                         // lettera di controllo
        [InlineData("<CF_rientrato>RSSMRA50A01H501O", "<CF_rientrato>RSSMRA50A01H501X", "A34")]                           // codice fiscale
        [InlineData("<Cognome>ROSSI</Cognome>", "<Cognome>VERDI</Cognome>", "A35")]
        [InlineData("<Nome>MARIO</Nome>", "<Nome>LUCA</Nome>", "A36")]
        [InlineData("<DataNascita>19500101</DataNascita>", "<DataNascita>19500102</DataNascita>", "A37")]
        [InlineData("<Email>caf@example.it</Email>", "", "M90")]                                                          // contatti del fornitore
        [InlineData("<Contatto><Email>caf@example.it</Email><Telefono>0612345678</Telefono></Contatto>", "<Fax>0612345679</Fax>", "M90")] // solo il fax
        [InlineData("<AttLavorativa><FlagAttLav>0</FlagAttLav></AttLavorativa>", "<AttLavorativa><FlagAttLav>0</FlagAttLav><Periodi_ICLAV><DataInizio_ICLAV>20130101</DataInizio_ICLAV><DataFine_ICLAV>20130131</DataFine_ICLAV></Periodi_ICLAV><Periodi_ICLAV><DataInizio_ICLAV>20130201</DataInizio_ICLAV><DataFine_ICLAV>20130228</DataFine_ICLAV></Periodi_ICLAV></AttLavorativa>", "M31")]
        [InlineData("<FlagAttLav>0</FlagAttLav>", "<FlagAttLav>0</FlagAttLav><Periodi_ICLAV><DataInizio_ICLAV>20130101</DataInizio_ICLAV><DataFine_ICLAV/></Periodi_ICLAV>", "X31")] // data vuota: il codice dell'ultima fine elemento
        public void ValidaSingoloFile_ErroreBloccante_RiportatoColSuoCodice(string vecchio, string nuovo, string codice)
        {
            string f = Scrivi(PacchettiDiProva.Iclav(vecchio, nuovo));

            // Besides the code, the test requires that no unexpected-error or non-validatable text
            // appears. The XML must go to ElabConErrori, and no M3C may be produced.
            Assert.Equal("ErroriBloccanti", new ValidatoreDichiarazioni(cartella).ValidaSingoloFile(f));
            Assert.Contains(codice, Esito());
            Assert.DoesNotContain("imprevisti", Esito());
            Assert.DoesNotContain("non validabile", Esito());
            Assert.True(File.Exists(Percorso("ElabConErrori", "pacchetto.xml")));
            Assert.False(File.Exists(Percorso("Trasm", "pacchetto.M3C")));
        }

        [Fact]
        public void ValidaSingoloFile_PacchettoNonScrivibile_NonRisultaValidoEIlFileResta()
        {
            string f = Scrivi(PacchettiDiProva.Iclav());
            // A directory with the M3C's own name makes writing the output file fail.
            Directory.CreateDirectory(Percorso("Trasm", "pacchetto.M3C"));

            // The failed write must be reported as blocking, leave the source XML in place and
            // write no success line.
            Assert.Equal("ErroriBloccanti", new ValidatoreDichiarazioni(cartella).ValidaSingoloFile(f));
            Assert.True(File.Exists(f));
            Assert.DoesNotContain("Esito Corretto", Esito());
        }

        [Fact]
        public void ValidaXMLStream_DataVuotaPoiPacchettoValido_OgniChiamataDaCapo()
        {
            // With the parameterless constructor, ValidaXMLStream receives the XML text directly
            // and returns a bool.
            ValidatoreDichiarazioni validatore = new ValidatoreDichiarazioni();

            // The empty start date makes the first call fail. The second call on the same instance
            // must then succeed, so no error state may carry over between calls.
            Assert.False(validatore.ValidaXMLStream(PacchettiDiProva.Iclav("<FlagAttLav>0</FlagAttLav>", "<FlagAttLav>0</FlagAttLav><Periodi_ICLAV><DataInizio_ICLAV/><DataFine_ICLAV>20130131</DataFine_ICLAV></Periodi_ICLAV>")));
            Assert.True(validatore.ValidaXMLStream(PacchettiDiProva.Iclav()));
        }

        [Fact]
        public void ValidaSingoloFile_SoloWarning_GeneraIlPacchettoEUnEsitoSenzaRipetizioni()
        {
            // A different presenter name with type D produces only warnings, so the package is
            // still generated.
            string f = Scrivi(PacchettiDiProva.Iclav("<NomeSoggPresentazione>MARIO", "<NomeSoggPresentazione>LUCA", "<TipoSoggPresentazione>T", "<TipoSoggPresentazione>D"));

            Assert.Equal("ErroriNonBloccanti", new ValidatoreDichiarazioni(cartella).ValidaSingoloFile(f));
            Assert.True(File.Exists(Percorso("Trasm", "pacchetto.M3C")));
            // Regex.Matches with Assert.Single checks that the section header and the warning line
            // are each written once.
            Assert.Single(Regex.Matches(Esito(), "Dichiarazioni di responsabilità"));
            Assert.Single(Regex.Matches(Esito(), "Warning - "));
        }

        [Fact]
        public void ValidaSingoloFile_XmlMalformato_ErroriBloccanti()
        {
            // Dropping the closing '>' makes the XML malformed, which must be reported as an XML
            // structure error.
            string f = Scrivi(PacchettiDiProva.Iclav("<Categoria>044</Categoria>", "<Categoria>044</Categoria"));

            Assert.Equal("ErroriBloccanti", new ValidatoreDichiarazioni(cartella).ValidaSingoloFile(f));
            Assert.Contains("errori nella struttura Xml", Esito());
        }
    }
}
