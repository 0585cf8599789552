/*
 * Supplies test input for the validator: a fixed ICLAV declaration fragment, a full package built
 * around it that tests can alter through ordered text substitutions, and a reader that turns an
 * .M3C file back into its raw bytes. Iclav wraps the fragment in a Pacchetto root with a supplier
 * header and applies each old/new pair in turn, so later pairs see the text left by earlier ones.
 * ContenutoM3C checks the UTF-16 header and trailer, then gunzips only the bytes between them.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Dichiarazioni2014.Tests
{
    /// <summary>Pacchetti XML di prova per il validatore e i suoi lettori.</summary>
    public static class PacchettiDiProva
    {
        /// <summary>Una dichiarazione ICLAV valida presentata dal titolare (ROSSI MARIO, 01/01/1950).</summary>
        public const string DichiarazioneIclav =
@"  <Dichiarazioni>
    <Anagrafica>
      <Stringa>RSSMRA50A01H501O31200T</Stringa>
      <DatiAnagrafici_Tit>
        <CF_rientrato>RSSMRA50A01H501O</CF_rientrato>
        <Cognome>ROSSI</Cognome>
        <Nome>MARIO</Nome>
        <DataNascita>19500101</DataNascita>
      </DatiAnagrafici_Tit>
      <TipoDichiarante>T</TipoDichiarante>
      <Categoria>044</Categoria>
      <FlagIndennita>0</FlagIndennita>
      <FlagCertMedico>0</FlagCertMedico>
      <FlagIstruzioneObbligatoria></FlagIstruzioneObbligatoria>
      <DataPresentazione>20130520</DataPresentazione>
      <PresentataDa>RSSMRA50A01H501O</PresentataDa>
      <NomeSoggPresentazione>MARIO</NomeSoggPresentazione>
      <CognomeSoggPresentazione>ROSSI</CognomeSoggPresentazione>
      <TipoSoggPresentazione>T</TipoSoggPresentazione>
    </Anagrafica>
    <Modello>
      <ICLAV>
        <Anno_ICLAV>
          <FlagAnno_ICLAV>0</FlagAnno_ICLAV>
          <AttLavorativa><FlagAttLav>0</FlagAttLav></AttLavorativa>
        </Anno_ICLAV>
      </ICLAV>
    </Modello>
  </Dichiarazioni>
";

        /// <summary>Il pacchetto ICLAV valido; ogni coppia (vecchio, nuovo) di sostituzioni viene applicata in ordine.</summary>
        public static string Iclav(params string[] sostituzioni)
        {
            string xml =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<Pacchetto AnnoCampagna=""2013"" TipoCampagna=""2"" Versione=""4"">
  <Fornitore>
    <CodiceFornitore>12345678901</CodiceFornitore>
    <CodiceUfficioFornitore>000</CodiceUfficioFornitore>
    <TipoFornitore>CAF</TipoFornitore>
    <Domiciliazione>1</Domiciliazione>
    <Contatti>
      <Contatto><Email>caf@example.it</Email><Telefono>0612345678</Telefono></Contatto>
    </Contatti>
  </Fornitore>
" + DichiarazioneIclav + @"</Pacchetto>
";
            // Pairs are read two at a time; with an odd count the last unpaired argument is
            // ignored, e.g. three arguments apply only the first pair.
            for (int i = 0; i + 1 < sostituzioni.Length; i += 2)
            {
                // A missing old text throws, so a mistyped substitution fails the test rather than
                // leaving the package unchanged.
                if (!xml.Contains(sostituzioni[i])) throw new ArgumentException("Testo non trovato: " + sostituzioni[i]);
                // Replace changes every occurrence, e.g. the holder's tax code appears inside
                // Stringa, CF_rientrato and PresentataDa, so replacing it alters all three.
                xml = xml.Replace(sostituzioni[i], sostituzioni[i + 1]);
            }
            return xml;
        }

        /// <summary>Riporta un .M3C (testa UTF-16 "&lt;###&gt;" + gzip + coda "&lt;#+#&gt;") ai byte originali.</summary>
        public static byte[] ContenutoM3C(string percorsoM3C)
        {
            // Encoding.Unicode is UTF-16 little-endian, so each five-character marker is 10 bytes.
            byte[] testa = Encoding.Unicode.GetBytes("<###>"), coda = Encoding.Unicode.GetBytes("<#+#>");
            byte[] m3c = File.ReadAllBytes(percorsoM3C);
            if (!m3c.Take(testa.Length).SequenceEqual(testa) || !m3c.Skip(m3c.Length - coda.Length).SequenceEqual(coda))
                throw new InvalidDataException("Testa o coda del pacchetto errate");
            // The stream window skips the 10-byte header and excludes the 10-byte trailer, e.g. a
            // 100-byte file gives gzip 80 bytes starting at offset 10.
            using (var gz = new GZipStream(new MemoryStream(m3c, testa.Length, m3c.Length - testa.Length - coda.Length), CompressionMode.Decompress))
            using (var ms = new MemoryStream())
            {
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
