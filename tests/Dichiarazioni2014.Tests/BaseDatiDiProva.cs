using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using Xunit;

// The program and the validator keep their state in static fields (settings, paths, logs).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dichiarazioni2014.Tests
{
    /// <summary>
    /// A fresh database made from Dichiarazioni2014/Database/Dichiarazioni2014.sql in a temporary
    /// folder; Settings.Default.PathDB and Program.PercorsoDB point to it while it lives, and the
    /// program's other folders (PDF, Icone with the logos, LogErrori, packages) are made under it. Tests that use it belong to the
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
            Program.PercorsoDB = Percorso;
            Program.PercorsoTempPdf = Cartella + "\\PDF\\";
            Program.PercorsoImmagini = Cartella + "\\Icone\\";
            Program.PercorsoLogErrori = Cartella + "\\LogErrori\\";
            Program.PercorsoPacchettiCreati = Cartella + "\\PACCHETTI\\CREATI";
            Program.PercorsoPacchettiSbloccati = Cartella + "\\PACCHETTI\\SBLOCCATI";
            Program.PercorsoPacchettiImportati = Cartella + "\\PACCHETTI\\IMPORTATI";
            foreach (string d in new[] { "PDF", "Icone", "LogErrori", "PACCHETTI/CREATI", "PACCHETTI/SBLOCCATI", "PACCHETTI/IMPORTATI" })
                Directory.CreateDirectory(Path.Combine(Cartella, d));
            foreach (string logo in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(PercorsoSchema())), "Icone")))
                File.Copy(logo, Path.Combine(Cartella, "Icone", Path.GetFileName(logo)));
        }

        /// <summary>The schema file, found from the test output folder upwards.</summary>
        public static string PercorsoSchema()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string f = Path.Combine(d.FullName, "Dichiarazioni2014", "Database", "Dichiarazioni2014.sql");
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
