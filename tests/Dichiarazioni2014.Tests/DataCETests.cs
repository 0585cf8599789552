/*
 * Checks DataCE against a fresh test database. ApplicaAggiornamentiDB adds the two flag columns
 * the schema lacks, sets existing rows to 0, and leaves a column that already exists and its
 * values untouched. CheckConnessioneDb reports whether a file opens, without creating a missing
 * one.
 */
using System.IO;
using Dichiarazioni2014.DataAccessLayer;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    [Collection(BaseDatiDiProva.Collezione)]
    public class DataCETests
    {
        private const string InsertAnagrafica =
            "INSERT INTO ANAGRAFICA (CODICEFISCALE, PROGRESSIVO, COGNOME, NOME, FLAGRAPLEGALE) VALUES ('RSSMRA80A01H501U', 1, 'ROSSI', 'MARIO', 0)";

        private static bool HaColonna(BaseDatiDiProva db, string tabella, string colonna)
        {
            // WHERE 1=0 returns no rows, but the filled table still receives every column, so only
            // the schema is inspected.
            return db.Leggi("SELECT * FROM " + tabella + " WHERE 1=0").Columns.Contains(colonna);
        }

        [Fact]
        public void ApplicaAggiornamentiDB_SulloSchemaAggiungeLeDueColonneAZero()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                db.Esegui(InsertAnagrafica);
                Assert.False(HaColonna(db, "RAPPRESENTANTILEGALI", "FlagAssenzaDatiSecondoGenitore"));
                Assert.False(HaColonna(db, "ANAGRAFICA", "FlagAssenzaDatiResidenzaDichiarante"));

                new DataCE().ApplicaAggiornamentiDB();

                Assert.True(HaColonna(db, "RAPPRESENTANTILEGALI", "FlagAssenzaDatiSecondoGenitore"));
                // The row inserted before the update reads back 0 in the added column.
                Assert.Equal("0", db.Leggi("SELECT FlagAssenzaDatiResidenzaDichiarante FROM ANAGRAFICA").Rows[0][0].ToString());
            }
        }

        [Fact]
        public void ApplicaAggiornamentiDB_AggiungeSoloLeColonneMancantiELasciaIlResto()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                db.Esegui("ALTER TABLE ANAGRAFICA ADD COLUMN FlagAssenzaDatiResidenzaDichiarante smallint");
                // The replacements add the column to the list and the value 1 at the end: the
                // values end in "0)", which becomes "0, 1)".
                db.Esegui(InsertAnagrafica.Replace("FLAGRAPLEGALE)", "FLAGRAPLEGALE, FlagAssenzaDatiResidenzaDichiarante)").Replace("0)", "0, 1)"));

                new DataCE().ApplicaAggiornamentiDB();
                Assert.True(HaColonna(db, "RAPPRESENTANTILEGALI", "FlagAssenzaDatiSecondoGenitore"));
                Assert.Equal("1", db.Leggi("SELECT FlagAssenzaDatiResidenzaDichiarante FROM ANAGRAFICA").Rows[0][0].ToString());

                // A database that already has both columns stays as it is.
                new DataCE().ApplicaAggiornamentiDB();
                Assert.Equal("1", db.Leggi("SELECT FlagAssenzaDatiResidenzaDichiarante FROM ANAGRAFICA").Rows[0][0].ToString());
            }
        }

        [Fact]
        public void CheckConnessioneDb_VeroSulDatabaseFalsoSuUnFileMancante()
        {
            using (BaseDatiDiProva db = new BaseDatiDiProva())
            {
                string mancante = Path.Combine(db.Cartella, "Mancante.sdf");

                Assert.True(new DataCE().CheckConnessioneDb(db.Percorso));
                // The same file given with backslash separators must also open.
                Assert.True(new DataCE().CheckConnessioneDb(db.Percorso.Replace('/', '\\')));
                Assert.False(new DataCE().CheckConnessioneDb(mancante));
                // A failed check must not leave an empty database file behind.
                Assert.False(File.Exists(mancante));
            }
        }
    }
}
