/*
 * Tests the database update steps run from the main menu, which bring a company's schema and data
 * to version 4551, and the separate VallaRo update. Each test creates a fresh company at a chosen
 * starting version and points frmGiris's static connection at it. It then runs the update through
 * the menu tree and checks the recorded version, table counts, columns and routines. Some
 * installed procedures and functions are also called directly against seeded rows.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Norvelia.Tests
{
    /// <summary>
    /// Sistem ve sürüm güncellemesi (menü "Sistem Güncelle" / "Sürüm Güncelleme") ve VallaRo'nun MBT güncellemesi.
    /// </summary>
    [Collection("Sunucu")]
    public class GuncelleTests
    {
        /// <summary>
        /// Takes the Sunucu fixture only; each test builds its own company.
        /// </summary>
        public GuncelleTests(Sunucu sunucu)
        {
        }

        static void calistir(string db, string sql)
        {
            using (SqlConnection c = new SqlConnection(frmGiris.baglantiCumlesi(db))) { c.Open(); new SqlCommand(sql, c).ExecuteNonQuery(); }
        }

        /// <summary>
        /// Queries whichever database frmGiris.connString points at, which sirketKur sets.
        /// </summary>
        static object deger(string sql)
        {
            using (SqlConnection c = new SqlConnection(frmGiris.connString)) { c.Open(); return new SqlCommand(sql, c).ExecuteScalar(); }
        }

        static string surum(string sirket)
        {
            // The version is stored in SIRKETLER of the NORVELIA database, not in the company
            // database.
            using (SqlConnection c = new SqlConnection(frmGiris.connStringNorvelia))
            { c.Open(); return new SqlCommand("SELECT VERSIYON FROM SIRKETLER WHERE SIRKETADI='" + sirket + "'", c).ExecuteScalar().ToString(); }
        }

        /// <summary>
        /// Kurulum ekranıyla yeni kurulmuş bir şirket (SirketKurulumu), verilen sürümde, SMN sisteminin yordamlarıyla
        /// (stubs/SMN); giriş yapılmış gibi.
        /// </summary>
        static string sirketKur(string versiyon)
        {
            string sirket;
            // Eight uppercase hex characters from a GUID keep each test's company separate.
            Assert.Empty(SirketKurulumu.Kur("GUNCELLE" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(), "TEST", "1", out sirket));
            // An empty version makes every update step run, while a higher one such as 4549 skips
            // the steps up to it.
            calistir("NORVELIA", "UPDATE SIRKETLER SET VERSIYON='" + versiyon + "' WHERE SIRKETADI='" + sirket + "'");
            // Loads three SMN procedures from script files into the company. P1 is the salesperson
            // code passed to sp_SMN_SaveDispatch later.
            foreach (string yordam in new[] { "sp_SMN_SaveInvoice", "sp_SMN_SaveDispatch", "sp_SMN_SaveClientFiche" }) SirketKurulumu.BetikYukle("SMN/" + yordam + ".sql", sirket);
            calistir(sirket, "INSERT INTO PLASIYERLER (PLASIYERKODU) VALUES ('P1')");
            frmGiris.connString = frmGiris.baglantiCumlesi(sirket);
            frmGiris.dbSirket = sirket;
            frmGiris.sirketKodu = sirket;
            frmGiris.kullaniciKodu = "TEST";
            return sirket;
        }

        static TreeNode dugum(TreeNodeCollection dugumler, string metin)
        {
            // Searches depth-first and pre-order: each node is checked before its children, and
            // the first match at any depth wins. Returns null when nothing matches.
            foreach (TreeNode n in dugumler)
            {
                if (n.Text == metin) return n;
                TreeNode alt = dugum(n.Nodes, metin);
                if (alt != null) return alt;
            }
            return null;
        }

        static void tikla(Form f, string isleyici)
        {
            f.GetType().GetMethod(isleyici, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        /// <summary>
        /// Ana menüde yaprağı seçip çift tıklar (AnaMenuAc); güncellemenin açtığı mesaj kutuları kapatılır.
        /// </summary>
        static void menudenSec(frmAnaMenu menu, string yaprak)
        {
            menu.tvAnaMenu.SelectedNode = dugum(menu.tvAnaMenu.Nodes, yaprak);
            // Runs the selected leaf through the private AnaMenuAc handler, closing each message
            // box the update opens.
            Ekran.MesajKutusunuKapat(() => tikla(menu, "AnaMenuAc"));
        }

        static string sayilar()
        {
            string s = "";
            // Builds text such as "MENUSABLON=34 MENU=24 ... nesne=columns/routines", so two
            // snapshots can be compared as a single string.
            foreach (string tablo in new[] { "MENUSABLON", "MENU", "SISTEMGUNCELLEME", "ANABIRIMLER", "KDVORANLARI", "binlist", "SMSPARAMETRELERI", "MESAJLAR", "PARAMETRELERIMIZ", "MIKROPARAMETRELERI", "ROTA" })
                s += tablo + "=" + deger("SELECT COUNT(*) FROM " + tablo) + " ";
            return s + "nesne=" + deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS") + "/" + deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES");
        }

        [Fact]
        public void SistemGuncelleSirketiSurumeGetirirYordamlarCalisirIkinciGuncellemeBirSeyDegistirmez()
        {
            string sirket = sirketKur("");
            string ilk = null, ikinci = null, favori = null;
            Ekran.Calistir(() =>
            {
                frmAnaMenu menu = new frmAnaMenu();
                menu.Show();
                menudenSec(menu, "Sistem Güncelle");
                // Snapshot after the first full update; the second update must leave it unchanged.
                ilk = sayilar();
                menudenSec(menu, "Sürüm Güncelleme");
                ikinci = sayilar();
                // Güncellemenin kurduğu KULLANICIMENULERI'ne programın favori işi yazar.
                menu.tvAnaMenu.SelectedNode = dugum(menu.tvAnaMenu.Nodes, "Cari Listesi");
                tikla(menu, "favoriMenülerimeEkleToolStripMenuItem_Click");
                favori = dugum(menu.tvAnaMenu.Nodes, "Favori Menülerim").Nodes[0].Text;
                menu.Close();
            });

            Assert.Equal("4551", surum(sirket));
            // The SISTEMGUNCELLEME count is left open, while the others are fixed.
            Assert.Contains("MENUSABLON=34 MENU=24 SISTEMGUNCELLEME=", ilk);
            Assert.Contains("ANABIRIMLER=11 KDVORANLARI=1 binlist=410 SMSPARAMETRELERI=1 MESAJLAR=1 PARAMETRELERIMIZ=1 MIKROPARAMETRELERI=4", ilk);
            Assert.Equal(ilk, ikinci);
            Assert.Equal("Bizi tercih ettiğiniz için teşekkürler", deger("SELECT MESAJ1 FROM MESAJLAR"));
            Assert.Equal(1, deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_NAME='cariA'"));
            Assert.Equal(1, deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='STOKHAR' AND COLUMN_NAME='DEGISIMMIKTAR'"));
            Assert.Equal("Cari Listesi", favori);

            // 4541'in kurduğu yordam, testin yazdığı hareketler üzerinde.
            calistir(sirket, "INSERT INTO STOK (STOKKODU,STOKADI) VALUES ('S1','KALEM')");
            // C1/S1 has an invoice on 2 March and a dispatch note on 1 March, and the C2 row must
            // not appear in the results.
            calistir(sirket, "INSERT INTO STOKHAR (STOKKODU,MUSTERIKODU,TARIH,EVRAKSERI,EVRAKSIRA,TIPI,EVRAKTIPI,MIKTAR,FIYAT,GENELTOPLAM,DOVIZKURU) " +
                "VALUES ('S1','C1','2024-03-02','A','2','SATIS','FATURA',3,12.346,10,35), ('S1','C1','2024-03-01','A','1','SATIS','IRSALIYE',1,2,4,1), ('S1','C2','2024-03-01','B','1','SATIS','FATURA',9,9,9,1)");
            using (SqlConnection c = new SqlConnection(frmGiris.connString))
            {
                c.Open();
                SqlCommand yordam = new SqlCommand("sp_SMN_ProductEkstreDetail", c);
                yordam.CommandType = System.Data.CommandType.StoredProcedure;
                yordam.Parameters.AddWithValue("@FirmID", 1);
                yordam.Parameters.AddWithValue("@cari_kod", "C1");
                yordam.Parameters.AddWithValue("@sto_kod", "S1");
                SqlDataReader oku = yordam.ExecuteReader();
                Assert.True(oku.Read());
                // Rows come back oldest first, so the dispatch note is read first.
                Assert.Equal("SATIS.IRSALIYE", oku["FicheType"]);
                Assert.True(oku.Read());
                Assert.Equal("KALEM", oku["ProductName"]);
                // 12.346 comes back as 12.35. CurrencyTotal is 10 x 35 = 350, the total times the
                // rate.
                Assert.Equal(12.35, Convert.ToDouble(oku["Price"]), 6);
                Assert.Equal(350.0, Convert.ToDouble(oku["CurrencyTotal"]));
                Assert.False(oku.Read());
            }

            // 4541'in irsaliye yordamı: bir fişin satırları tek irsaliyede sırayla (bedelsiz satır da), yeni fiş sonraki numarayla.
            foreach (string[] satir in new[] { new[] { "'F1'", "0", "20" }, new[] { "'F1'", "1", "0" }, new[] { "'F2'", "0", "20" } })
                calistir(sirket, "EXEC sp_SMN_SaveDispatch " + satir[0] + ",'2024-03-01'," + satir[1] + ",'2024-03-01','P1','C1','S1',10,2,1," + satir[2] +
                    ",0,0,0,0,0,0,18,0,'','',1,'TL','',0,'TL',1,1,1,'',0,0,0");
            // F1 gets EVRAKSIRA 1 with two lines numbered 0 to 1, and F2 gets 2 with one line
            // numbered 0.
            Assert.Equal("F1|1|2|0|1;F2|2|1|0|0", SirketKurulumu.Satirlar("SELECT M.FISNO,M.EVRAKSIRA,COUNT(S.ID),MIN(S.SIRANO),MAX(S.SIRANO) " +
                "FROM IRSALIYEMASTER2 M JOIN STOKHAR2 S ON S.FISNO=M.FISNO GROUP BY M.FISNO,M.EVRAKSIRA ORDER BY M.FISNO", sirket));

            // Adrese giren miktar: üretim tarihinden sonra yerleştirilen parti de bulunur.
            calistir(sirket, "INSERT INTO ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,YERLESTIRMETARIHI,GIRISCIKISTIPI,SUBEKODU,DEPOKODU) " +
                "VALUES ('A1','S1','P1','2024-01-01','AD',5,'2024-03-01','G','0','1')");
            // The placement on 1 March is after production on 1 January, and the full 5 is still
            // found.
            Assert.Equal(5.0, Convert.ToDouble(deger("SELECT dbo.adresGirenMiktar('A1','S1','P1','2024-01-01','AD',1,0,'2024-03-01','G')")));

            // Hareketi olmayan müşterinin ortalama vadesi boş döner.
            Assert.Equal(DBNull.Value, deger("EXEC ORTALAMAVADEHESAPLA 'YOK'"));
        }

        [Fact]
        public void SurumuGecilmisAdimlarCalismazSonrakilerCalisir()
        {
            // Starting at 4549 means the steps up to that version are skipped.
            string sirket = sirketKur("4549");
            Ekran.Calistir(() =>
            {
                frmAnaMenu menu = new frmAnaMenu();
                menu.Show();
                menudenSec(menu, "Sürüm Güncelleme");
                menu.Close();
            });

            Assert.Equal("4551", surum(sirket));
            Assert.Equal(1, deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='STOKHAR' AND COLUMN_NAME='DEGISIMMIKTAR'"));
            Assert.Equal(1, deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='TEKLIFDETAY' AND COLUMN_NAME='LOTNO'"));
            // The 4541 step that installs this procedure did not run.
            Assert.Equal(0, deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_NAME='sp_SMN_ProductEkstreDetail'"));
        }

        [Fact]
        public void VallaRoSurumGuncellemesiMbtTablolariniKurarSurumuBirKezYazar()
        {
            sirketKur("");
            // Called twice, to show that the version row is written only once.
            VallaRo.Islemler.VersiyonGuncelle(true);
            VallaRo.Islemler.VersiyonGuncelle(true);

            Assert.Equal(1, deger("SELECT COUNT(*) FROM MBTVERSIYON"));
            Assert.Equal(1016, deger("SELECT VERSIYON FROM MBTVERSIYON"));
            Assert.Equal(4, deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME IN ('MBTSISTEMPARAMETRELERI','MBTACIKOTURUMLAR','MBTDOVIZKURLARI','PARTILOT')"));
            Assert.Equal(1, deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_NAME='mbt_adrestekiSiparisMiktari'"));
        }
    }
}
