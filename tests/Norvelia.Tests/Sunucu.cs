/*
 * Starts the test database server as a child process, once for every test class in the "Sunucu"
 * collection. It waits for the server to report its port and then points the program's connection
 * settings at it before any test runs. Parallel test runs are turned off for the whole assembly,
 * so tests that share the program's static settings run one at a time. Dispose stops the process
 * and deletes its data folder and the copied ini files.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norvelia.Tests
{
    /// <summary>
    /// Testler için SQL Server stand-in'ini (stubs/SqlServer) boş bir portta ve geçici bir veri klasöründe başlatır,
    /// programın ayarlarını (App.config) ona yöneltir; testler bitince süreci kapatır.
    /// </summary>
    public class Sunucu : IDisposable
    {
        public const string Kullanici = "sa";
        public const string Sifre = "Norvelia.1";
        public string Adres;
        readonly Process surec;
        readonly string klasor;

        public Sunucu()
        {
            string kok = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until the solution file is found. At the drive root
            // GetDirectoryName returns null, and the next Path.Combine throws.
            while (!File.Exists(Path.Combine(kok, "Norvelia.sln"))) { kok = Path.GetDirectoryName(kok.TrimEnd('/', '\\')); }
            string dll = Path.Combine(kok, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            klasor = Path.Combine(Path.GetTempPath(), "norvelia-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            // Port 0 lets the server pick a free port, and the data folder is new and unique for
            // each run.
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" --port 0 --data \"" + klasor + "\" --user " + Kullanici + " --password " + Sifre);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            surec = Process.Start(psi);
            string satir;
            while ((satir = surec.StandardOutput.ReadLine()) != null && !satir.StartsWith("READY ")) { }
            // A null line means the process closed its output without ever reporting that it was
            // ready.
            if (satir == null) throw new Exception("SQL Server stand-in başlamadı: " + dll);
            Adres = "127.0.0.1," + satir.Substring(6).Trim();
            Ekran.Ayarla("Sunucu", Adres);
            Ekran.Ayarla("SunucuKullanici", Kullanici);
            Ekran.Ayarla("SunucuSifre", Sifre);
            frmGiris.ayarlariOku();
            // Sürüm güncellemesi mesajlar.ini ve parametreler.ini'yi programın klasöründen okur: testte test sürecinin exe'sinin.
            foreach (string ini in iniler) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ini), Path.Combine(exeKlasoru, ini), true);
        }

        static readonly string[] iniler = { "mesajlar.ini", "parametreler.ini" };
        static readonly string exeKlasoru = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

        public void Dispose()
        {
            // Each cleanup step has its own guard, so one failure does not skip the rest.
            try { surec.Kill(); surec.WaitForExit(); } catch { }
            try { Directory.Delete(klasor, true); } catch { }
            foreach (string ini in iniler) { try { File.Delete(Path.Combine(exeKlasoru, ini)); } catch { } }
        }
    }

    [CollectionDefinition("Sunucu")]
    public class SunucuKoleksiyonu : ICollectionFixture<Sunucu> { }
}
