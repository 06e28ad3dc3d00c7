/*
 * Drives the terminal's WinForms screens end to end from xUnit and checks the SQL CE database,
 * grid tables, form titles or exported order file afterwards. Each test points Form1's static
 * folder and database path at a fresh temp folder, then does its screen work inside Ekranda so
 * every form is closed afterwards. Helpers find controls by name and call private Enter handlers
 * by reflection. Mesajlar dismisses message boxes while collecting their texts. Kur must run
 * before an order or stock screen opens, because it creates the database and the two stock rows
 * that the tests scan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Norvelia.Tests
{
    /// <summary>
    /// El terminali programı: kurulum (şifrenin arkasından), sipariş okuma, satır silme, dosyaya aktarma, stok ekranı.
    /// </summary>
    public class TerminalTests : IDisposable
    {
        // "\Program Files\norvelia\Dosyalar\SIPARIS\" (frmIslem.btnKaydet_Click): MONO_IOMAP=all ile kökteki bu klasör.
        const string aktarimKlasoru = "/Program Files/norvelia/Dosyalar/SIPARIS/";
        /// <summary>
        /// Barcodes of the two stock rows that Kur inserts: elma at price 10 with 18 VAT, armut at
        /// 2.5 with 8.
        /// </summary>
        const string elma = "8690000000011", armut = "8690000000028";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and database
        /// file.
        /// </summary>
        readonly string klasor = Path.Combine(Path.GetTempPath(), "NorveliaTerminal." + Guid.NewGuid().ToString("N"));

        public TerminalTests()
        {
            // Form1's paths are static, so they must be set before any form opens the database.
            Form1.path = klasor;
            Form1.dosyayolu = Path.Combine(klasor, "norvelia.sdf");
            // A leftover export folder is removed so that N1.txt can only come from the current
            // test.
            if (Directory.Exists(aktarimKlasoru)) { Directory.Delete(aktarimKlasoru, true); }
        }

        public void Dispose()
        {
            // The temp database and the shared export folder are both removed, so later tests
            // start empty.
            if (Directory.Exists(klasor)) { Directory.Delete(klasor, true); }
            if (Directory.Exists(aktarimKlasoru)) { Directory.Delete(aktarimKlasoru, true); }
        }

        [Fact]
        public void KurulumVeritabaniniKurarVeParametreleriKaydeder()
        {
            List<string> kurulum = null, kayit = null;
            Ekranda(() =>
            {
                frmKur f = new frmKur();
                f.Show();
                // The installer's steps are called directly, and each message box they raise is
                // answered and recorded.
                kurulum = Mesajlar(() => f.VeriTabaniKur());
                Bul<CheckBox>(f, "chkTamami").Checked = false;
                Bul<TextBox>(f, "txtIlk").Text = "2";
                Bul<TextBox>(f, "txtSon").Text = "8";
                Bul<ComboBox>(f, "cmbAyrac").SelectedItem = "Tab";
                Bul<TextBox>(f, "txtUzanti").Text = ".csv";
                Bul<TextBox>(f, "txtBarkodUzunluk").Text = "15";
                kayit = Mesajlar(() => Bul<Button>(f, "btnParametreKaydet").PerformClick());
            });
            Assert.Equal(new[] { "Program Kuruldu" }, kurulum);
            Assert.Equal(new[] { "Parametre Kaydedildi" }, kayit);
            using (SqlCeConnection b = new SqlCeConnection("DataSource=" + Form1.dosyayolu))
            {
                b.Open();
                foreach (string tablo in new[] { "NORVELIA", "STOK", "MUSTERI", "RENKLER" })
                {
                    // Each query only proves that the table exists, because ExecuteReader throws
                    // on a missing table.
                    new SqlCeCommand("SELECT COUNT(*) FROM " + tablo, b).ExecuteReader().Close();
                }
                SqlCeDataReader dr = new SqlCeCommand("SELECT * FROM PARAMETRELER", b).ExecuteReader();
                Assert.True(dr.Read());
                // The expected row shows the unchecked box stored as 0 and ".csv" stored without
                // its dot. MIKTARUZUNLUK stays 0 because it was never set.
                Assert.Equal("0|2|8|csv|Tab|15|0", string.Join("|", new[] { "TAMAMI", "ILK", "SON", "DOSYAUZANTISI", "AYRAC", "BARKODUZUNLUK", "MIKTARUZUNLUK" }.Select(k => dr[k].ToString())));
                dr.Close();
            }
        }

        [Fact]
        public void SiparisOkunanSatirlarlaDosyayaAktarilir()
        {
            Ekranda(() =>
            {
                Kur();
                frmIslem f = SiparisAc();
                Bul<CheckBox>(f, "chkStokTablosunuKullan").Checked = true;
                Bul<CheckBox>(f, "chkKontrol").Checked = true;
                Bul<TextBox>(f, "txtMusteriKodu").Text = "M001";
                Bul<TextBox>(f, "txtUnvan").Text = "ACME";
                // Okutulup vazgeçilen renk takipli ürünün renk adları sonraki ürünün satırına geçmez.
                using (SqlCeConnection b = new SqlCeConnection("DataSource=" + Form1.dosyayolu))
                {
                    b.Open();
                    new SqlCeCommand("INSERT INTO STOK (BARKOD,STOKKODU,STOKADI,FIYAT,KDVORANI,BIRIM,RENKTAKIP,KOD1) VALUES ('8690000000035','RENKLI','RENKLI',1,18,'AD',1,'KIRMIZI')", b).ExecuteNonQuery();
                }
                // The current tab is saved so it can be restored if scanning the colour-tracked
                // product switches tabs.
                TabControl sekmeler = Bul<TabControl>(f, "tabControl1");
                int sekme = sekmeler.SelectedIndex;
                Bul<TextBox>(f, "txtBarkod").Text = "8690000000035";
                Cagir(f, "txtBarkod_KeyPress", Bul<TextBox>(f, "txtBarkod"), new KeyPressEventArgs('\r'));
                sekmeler.SelectedIndex = sekme;
                // elma is read twice, so its quantities merge into one line of 3. The title
                // therefore counts two products.
                Oku(f, elma, "2");
                Oku(f, armut, "4");
                Oku(f, elma, "1");
                Assert.Equal("SIPARIS->2<- Adet Urun", f.Text);
                // Saving may raise message boxes, so it runs inside Mesajlar to keep the test from
                // blocking.
                Mesajlar(() => Bul<Button>(f, "btnKaydet").PerformClick());
            });
            // Ten colour slots, each written as ";0;", because no colour was kept for these
            // products.
            string renkler = string.Concat(Enumerable.Repeat(";0;", 10));
            // armut: 2.5 × 4 = 10.00, 8% VAT 0.80, total 10.80. elma: 10 × 3 = 30.00, 18% VAT
            // 5.40, total 35.40. The expected order puts armut first.
            Assert.Equal(new[] {
                "M001;ACME;N;1;#;" + armut + ";4;M001;" + renkler + "2.50;8.00;0.00;0.00;0.00;0.00;0.00;0.00;10.00;0.80;10.80",
                "M001;ACME;N;1;#;" + elma + ";3;M001;" + renkler + "10.00;18.00;0.00;0.00;0.00;0.00;0.00;0.00;30.00;5.40;35.40" },
                File.ReadAllLines(aktarimKlasoru + "N1.txt").Select(s => Regex.Replace(s, @"\d{4}-\d\d-\d\d \d\d:\d\d:\d\d", "#")));
        }

        [Fact]
        public void SilinenSatirAktarilmaz()
        {
            List<string> silme = null;
            Ekranda(() =>
            {
                Kur();
                frmIslem f = SiparisAc();
                Bul<CheckBox>(f, "chkStokTablosunuKullan").Checked = true;
                Oku(f, elma, "1");
                Oku(f, armut, "1");
                // The test expects elma to survive, so grid row 0 must hold armut, the line read
                // last.
                Bul<DataGrid>(f, "dgListe").CurrentCell = new DataGridCell(0, 0);
                // menuSil is private, so it is read by reflection.
                MenuItem menuSil = (MenuItem)typeof(frmIslem).GetField("menuSil", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                silme = Mesajlar(() => menuSil.PerformClick());
                Mesajlar(() => Bul<Button>(f, "btnKaydet").PerformClick());
            });
            // Only the last message is checked, so any earlier box raised during deletion is also
            // dismissed and ignored.
            Assert.Equal("Ürün Silindi", silme.Last());
            string[] satirlar = File.ReadAllLines(aktarimKlasoru + "N1.txt");
            Assert.Single(satirlar);
            Assert.Contains(";" + elma + ";1;", satirlar[0]);
        }

        [Fact]
        public void TirnakliSeriyeOkunanSatirListelenir()
        {
            List<string> mesaj = null;
            int satir = 0;
            Ekranda(() =>
            {
                Kur();
                frmIslem f = SiparisAc();
                Bul<CheckBox>(f, "chkStokTablosunuKullan").Checked = true;
                // A series containing a single quote must still let the line be added with no
                // error message.
                Bul<TextBox>(f, "txtEvrakSeri").Text = "D'1";
                mesaj = Mesajlar(() => Oku(f, elma, "1"));
                satir = ((DataTable)Bul<DataGrid>(f, "dgListe").DataSource).Rows.Count;
            });
            Assert.Empty(mesaj);
            Assert.Equal(1, satir);
        }

        [Fact]
        public void VirgulluMiktarOlduguGibiKaydedilirOkunamayanMiktarGirisiSilmez()
        {
            DataTable liste = null;
            string barkod = null, miktar = null;
            Ekranda(() =>
            {
                System.Globalization.CultureInfo kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Under tr-TR the comma is the decimal separator, so "1,5" should parse as 1.5.
                // The previous culture is restored in finally.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                try
                {
                    Kur();
                    frmIslem f = SiparisAc();
                    Bul<CheckBox>(f, "chkStokTablosunuKullan").Checked = true;
                    Oku(f, elma, "1,5");
                    // "1a2" cannot be parsed, so no line is added and both text boxes keep what
                    // was typed.
                    Oku(f, armut, "1a2");
                    liste = (DataTable)Bul<DataGrid>(f, "dgListe").DataSource;
                    barkod = Bul<TextBox>(f, "txtBarkod").Text;
                    miktar = Bul<TextBox>(f, "txtMiktar").Text;
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultur; }
            });
            DataRow satir = liste.Rows.Cast<DataRow>().Single();
            Assert.Equal(1.5, Convert.ToDouble(satir["MIKTAR"]), 3);
            // 1.5 × 10 = 15.00 plus 18% VAT of 2.70 gives 17.70.
            Assert.Equal(17.7, Convert.ToDouble(satir["GENELTOPLAM"]), 3);
            Assert.Equal(armut, barkod);
            Assert.Equal("1a2", miktar);
        }

        [Fact]
        public void BilinmeyenBarkodUyarirVeSatirEklenmez()
        {
            List<string> mesaj = null;
            string barkod = null, baslik = null;
            Ekranda(() =>
            {
                Kur();
                frmIslem f = SiparisAc();
                Bul<CheckBox>(f, "chkStokTablosunuKullan").Checked = true;
                TextBox txtBarkod = Bul<TextBox>(f, "txtBarkod");
                // "123" is not in STOK, so Enter on the barcode must warn and clear the box
                // without adding a line.
                txtBarkod.Text = "123";
                mesaj = Mesajlar(() => Cagir(f, "txtBarkod_KeyPress", txtBarkod, new KeyPressEventArgs('\r')));
                barkod = txtBarkod.Text;
                baslik = f.Text;
            });
            Assert.Equal(new[] { "Ürün Bulunamadı" }, mesaj);
            Assert.Equal("", barkod);
            Assert.Equal("SIPARIS->0<- Adet Urun", baslik);
        }

        [Fact]
        public void StokEkraniListelerVeBulur()
        {
            int hepsi = 0;
            DataTable bulunan = null;
            Ekranda(() =>
            {
                Kur();
                frmMenu menu = new frmMenu();
                menu.Show();
                Bul<Button>(menu, "btnStok").PerformClick();
                frmStok f = Application.OpenForms.OfType<frmStok>().Last();
                hepsi = ((DataTable)Bul<DataGrid>(f, "dgStok").DataSource).Rows.Count;
                Bul<TextBox>(f, "txtAra").Text = "arm";
                Bul<Button>(f, "btnBul").PerformClick();
                bulunan = (DataTable)Bul<DataGrid>(f, "dgStok").DataSource;
            });
            // The stock screen lists the two rows from Kur, and searching "arm" leaves only ARMUT.
            Assert.Equal(2, hepsi);
            Assert.Equal("ARMUT", bulunan.Rows.Cast<DataRow>().Single()["STOKADI"]);
        }

        /// <summary>
        /// Kurulum ekranının şifreden sonraki adımları (veritabanı, varsayılan parametreler) ve iki stok.
        /// </summary>
        static void Kur()
        {
            // The parameters are saved with the form's default values, as the tests need no custom
            // layout.
            frmKur f = new frmKur();
            f.Show();
            Mesajlar(() => f.VeriTabaniKur());
            Mesajlar(() => Bul<Button>(f, "btnParametreKaydet").PerformClick());
            // The installer form is closed before the stock rows are inserted through a separate
            // connection.
            f.Close();
            using (SqlCeConnection b = new SqlCeConnection("DataSource=" + Form1.dosyayolu))
            {
                b.Open();
                // Prices and VAT rates are passed as floats, and every row uses the same unit.
                foreach (object[] s in new[] { new object[] { elma, "S1", "ELMA", 10f, 18f }, new object[] { armut, "S2", "ARMUT", 2.5f, 8f } })
                {
                    SqlCeCommand k = new SqlCeCommand("INSERT INTO STOK (BARKOD,STOKKODU,STOKADI,FIYAT,KDVORANI,BIRIM) VALUES (@b,@k,@a,@f,@v,'AD')", b);
                    k.Parameters.AddWithValue("@b", s[0]);
                    k.Parameters.AddWithValue("@k", s[1]);
                    k.Parameters.AddWithValue("@a", s[2]);
                    k.Parameters.AddWithValue("@f", s[3]);
                    k.Parameters.AddWithValue("@v", s[4]);
                    k.ExecuteNonQuery();
                }
            }
        }

        static frmIslem SiparisAc()
        {
            frmMenu menu = new frmMenu();
            menu.Show();
            Bul<Button>(menu, "btnSiparis").PerformClick();
            // The order form opened by the button is taken as the last matching entry in
            // OpenForms.
            return Application.OpenForms.OfType<frmIslem>().Last();
        }

        /// <summary>
        /// Barkod okunur (Enter), miktar yazılır (Enter): el terminalinin okuma sırası.
        /// </summary>
        static void Oku(frmIslem f, string barkod, string miktar)
        {
            // Enter on the barcode looks up the product, and Enter on the quantity adds or merges
            // the line. Calling them in this order mirrors a hand scan.
            TextBox txtBarkod = Bul<TextBox>(f, "txtBarkod"), txtMiktar = Bul<TextBox>(f, "txtMiktar");
            txtBarkod.Text = barkod;
            Cagir(f, "txtBarkod_KeyPress", txtBarkod, new KeyPressEventArgs('\r'));
            txtMiktar.Text = miktar;
            Cagir(f, "txtMiktar_KeyPress", txtMiktar, new KeyPressEventArgs('\r'));
        }

        static T Bul<T>(Control f, string ad) where T : Control
        {
            // Searches all nested controls and takes the first match. A missing name throws
            // IndexOutOfRangeException, and a wrong type throws InvalidCastException.
            return (T)f.Controls.Find(ad, true)[0];
        }

        static void Cagir(Form f, string metot, params object[] parametreler)
        {
            // Calls a private instance handler by name. Exceptions from the handler surface
            // wrapped in TargetInvocationException.
            f.GetType().GetMethod(metot, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, parametreler);
        }

        static void Ekranda(Action is_)
        {
            Ekran.Calistir(() =>
            {
                try { is_(); }
                finally
                {
                    // The open forms are copied first, because closing a form removes it from the
                    // collection being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Close(); }
                }
            });
        }

        /// <summary>
        /// İşi yapar; açılan her mesaj kutusunda "OK"a basar. Mesaj metinlerini sırayla döner.
        /// </summary>
        static List<string> Mesajlar(Action is_)
        {
            List<string> metinler = new List<string>();
            HashSet<Form> kapananlar = new HashSet<Form>();
            // A WinForms Timer ticks on the UI thread's message loop, so it still fires while a
            // modal box runs its own loop.
            Timer zamanlayici = new Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                // Boxes are matched by type name. The set skips a box that is still listed after
                // OK was clicked, so its text is not recorded twice.
                Form kutu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && !kapananlar.Contains(f));
                if (kutu != null)
                {
                    kapananlar.Add(kutu);
                    // The text is read from the box's private msgbox_text field before it closes,
                    // keeping the messages in the order they appeared.
                    metinler.Add((string)kutu.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kutu));
                    kutu.Controls.OfType<Button>().First(d => d.Text == "OK").PerformClick();
                }
            };
            zamanlayici.Start();
            try { is_(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return metinler;
        }
    }
}
