using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Xunit;

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// A fresh database made from 001_Dichiarazioni2014/Database/Dichiarazioni2014.sql in a temporary
    /// folder; Settings.Default.PathDB points to it while it lives. Tests that use it belong to the
    /// collection <see cref="Collezione"/>, so they do not change PathDB under each other.
    /// </summary>
    internal sealed class BaseDatiDiProva : IDisposable
    {
        public const string Collezione = "BaseDati";

        public string Cartella { get; }
        public string Percorso { get; }

        public BaseDatiDiProva()
        {
            Cartella = Path.Combine(Path.GetTempPath(), "Dich2014_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Cartella);
            Percorso = Path.Combine(Cartella, "Dichiarazioni2014.sdf");
            // SQLite takes an empty file as an empty database; the stand-in opens only files that exist.
            File.WriteAllBytes(Percorso, new byte[0]);
            Esegui(File.ReadAllText(PercorsoSchema()));
            Properties.Settings.Default.PathDB = Percorso;
        }

        /// <summary>The schema file, found from the test output folder upwards.</summary>
        public static string PercorsoSchema()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string f = Path.Combine(d.FullName, "001_Dichiarazioni2014", "Database", "Dichiarazioni2014.sql");
                if (File.Exists(f)) return f;
            }
            throw new FileNotFoundException("Dichiarazioni2014.sql non trovato");
        }

        public int Esegui(string sql)
        {
            using (SqlCeConnection cn = new SqlCeConnection("Data Source = " + Percorso))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public DataTable Leggi(string sql)
        {
            DataTable dati = new DataTable();
            using (SqlCeConnection cn = new SqlCeConnection("Data Source = " + Percorso))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, cn))
            using (SqlCeDataAdapter da = new SqlCeDataAdapter())
            {
                da.SelectCommand = cmd;
                da.Fill(dati);
            }
            return dati;
        }

        public void Dispose()
        {
            try { Directory.Delete(Cartella, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition(BaseDatiDiProva.Collezione, DisableParallelization = true)]
    public class CollezioneBaseDati { }
}
