/*
 * Drives the salesperson definition form through the main menu against one company database shared
 * by all tests in the class, then checks both what the form shows and the rows it writes. The
 * constructor creates the company on first use, points the program's static connection settings at
 * it, and runs the system update from the menu when the menu template table is missing. Helpers
 * read a scalar or a single row, find controls by name, call private event handlers by reflection,
 * and walk the menu tree to the leaf that opens the form. Each test gathers values inside
 * Ekran.Calistir and asserts only after it returns.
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
    /// Plasiyer tanımları (menü "Plasiyer Tanımları", frmPlasiyer) kurulum ve sürüm güncellemesinden geçmiş bir şirkette.
    /// </summary>
    [Collection("Sunucu")]
    public class PlasiyerTests
    {
        /// <summary>
        /// Static so setup runs once per class, even though xUnit builds a new instance for every
        /// test; it stays null until the first constructor has set the company up.
        /// </summary>
        static string sirket;

        public PlasiyerTests(Sunucu sunucu)
        {
            if (sirket == null)
            {
                // Kur returns the lines the setup screen marked as failed, so an empty list means
                // every step passed; the out value is the company database name.
                Assert.Empty(SirketKurulumu.Kur("PLASIYER", "TEST", "1", out sirket));
                // Two depots, so the depot lookup can list both and the test can pick the second.
                SirketKurulumu.Calistir("INSERT INTO DEPOLAR (DEPOKODU,DEPOADI) VALUES ('D1','MERKEZ'), ('D2','SUBE')", sirket);
            }
            // Set on every test, not only at first setup, because other classes in the same server
            // collection overwrite these statics.
            frmGiris.connString = frmGiris.baglantiCumlesi(sirket);
            frmGiris.dbSirket = sirket;
            frmGiris.kullaniciKodu = "TEST";
            // A missing MENUSABLON table means the version update has not run on this company yet,
            // so the menu's "Sistem Güncelle" action is run with its message box closed. The menu
            // count check at the end of the first test depends on that table.
            if (deger("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='MENUSABLON'").ToString() == "0")
            {
                Ekran.Calistir(() => Ekran.MesajKutusunuKapat(frmAnaMenu.menuIslemleri["Sistem Güncelle"]));
            }
        }

        /// <summary>
        /// Opens a fresh connection on the current company and returns the first column of the
        /// first row, or null when the query yields no rows.
        /// </summary>
        static object deger(string sql)
        {
            using (SqlConnection c = new SqlConnection(frmGiris.connString)) { c.Open(); return new SqlCommand(sql, c).ExecuteScalar(); }
        }

        static string satir(string sql)
        {
            using (SqlConnection c = new SqlConnection(frmGiris.connString))
            {
                c.Open();
                // Only the first row is read, and its columns are joined with "|". A true bit
                // column becomes "True", and the invariant culture keeps 12.5 as "12.5" whatever
                // the machine's decimal separator.
                SqlDataReader oku = new SqlCommand(sql, c).ExecuteReader();
                oku.Read();
                string[] degerler = new string[oku.FieldCount];
                for (int i = 0; i < oku.FieldCount; i++) degerler[i] = Convert.ToString(oku[i], System.Globalization.CultureInfo.InvariantCulture);
                return string.Join("|", degerler);
            }
        }

        static T k<T>(Form f, string ad) where T : Control { return SirketKurulumu.Kontrol<T>(f, ad); }

        static void cagir(Form f, string metot)
        {
            // Calls a private instance handler with the form as sender and empty event args. If no
            // method has that name, GetMethod returns null and the call throws a
            // NullReferenceException.
            f.GetType().GetMethod(metot, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        static TreeNode dugum(TreeNodeCollection dugumler, string metin)
        {
            foreach (TreeNode n in dugumler)
            {
                // Only leaf nodes match, so a category node with the same caption is passed over.
                // The search is depth first and returns the first match in tree order, or null.
                if (n.Text == metin && n.Nodes.Count == 0) return n;
                TreeNode alt = dugum(n.Nodes, metin);
                if (alt != null) return alt;
            }
            return null;
        }

        /// <summary>
        /// Ana menünün "Plasiyer Tanımları" yaprağının açtığı form.
        /// </summary>
        static Form menudenAc()
        {
            frmAnaMenu menu = new frmAnaMenu();
            menu.Show();
            // Selecting the leaf and calling AnaMenuAc opens whatever that menu item opens. The
            // new form is then found among the open forms by its Name, and null is returned when
            // it did not open.
            menu.tvAnaMenu.SelectedNode = dugum(menu.tvAnaMenu.Nodes, "Plasiyer Tanımları");
            cagir(menu, "AnaMenuAc");
            foreach (Form f in Application.OpenForms) if (f.Name == "frmPlasiyer") return f;
            return null;
        }

        [Fact]
        public void YeniPlasiyerKaydedilirListelenirCiftTiklamaylaGelirDegistirilipYenidenKaydedilir()
        {
            // Values are collected inside the UI callback and asserted outside it.
            string ilk = null, ikinci = null;
            bool iptaldenSonraIskontoKapali = false, gelenIskontoAcik = false;
            string gelenAd = null, gelenIskonto = null, gelenDepolar = null, listedekiAd = null;
            Ekran.Calistir(() =>
            {
                Form f = menudenAc();
                Assert.NotNull(f);
                k<TextBox>(f, "txtPlasiyerKodu").Text = "P01";
                k<TextBox>(f, "txtPlasiyerAdi").Text = "ALİ";
                k<CheckBox>(f, "chkFatura").Checked = true;
                k<CheckBox>(f, "chkTahsilat").Checked = true;
                k<CheckBox>(f, "chkSatirIskontoLimiti").Checked = true;
                // ToString uses the current culture, so the box gets the local decimal format, and
                // the later double.Parse reads it back with the same culture.
                k<TextBox>(f, "txtSatirIsk1").Text = 12.5.ToString();
                k<ComboBox>(f, "cmbDigerDepolar").Text = "D2";
                // Typing a depot code and pressing add builds the other-depots text, which the
                // test later expects to read back as the quoted code.
                k<Button>(f, "btnDigerDepolarEkle").PerformClick();
                // MesajKutusunuKapat returns the text of the message box the save shows; a first
                // save is expected to report a new record.
                ilk = Ekran.MesajKutusunuKapat(() => k<Button>(f, "btnKaydet").PerformClick());
                ListView liste = k<ListView>(f, "lvListePlasiyer");
                // The second column of the first list row holds the name. It is read again after
                // the second save, and the two names are joined with "/".
                listedekiAd = liste.Items[0].SubItems[1].Text;

                k<Button>(f, "btniptal").PerformClick();
                // After cancel, the code box should be empty and the line discount box disabled
                // again.
                iptaldenSonraIskontoKapali = k<TextBox>(f, "txtPlasiyerKodu").Text == "" && !k<TextBox>(f, "txtSatirIsk1").Enabled;

                liste.Items[0].Selected = true;
                // With the first row selected, the private detay handler is expected to load the
                // saved record back into the fields, including the discount and depot boxes.
                cagir(f, "detay");
                gelenAd = k<TextBox>(f, "txtPlasiyerAdi").Text;
                gelenIskonto = k<TextBox>(f, "txtSatirIsk1").Text;
                gelenIskontoAcik = k<TextBox>(f, "txtSatirIsk1").Enabled && k<CheckBox>(f, "chkFatura").Checked;
                gelenDepolar = k<TextBox>(f, "txtDigerDepolar").Text;

                k<TextBox>(f, "txtPlasiyerAdi").Text = "VELİ";
                k<CheckBox>(f, "chkTahsilat").Checked = false;
                // Saving the same code again must update rather than insert. The message differs,
                // and the count check below expects a single row for the code.
                ikinci = Ekran.MesajKutusunuKapat(() => k<Button>(f, "btnKaydet").PerformClick());
                listedekiAd += "/" + liste.Items[0].SubItems[1].Text;

                f.Close();
            });

            Assert.Equal("Kayıt Tamamlandı.", ilk);
            Assert.Equal("ALİ/VELİ", listedekiAd);
            Assert.True(iptaldenSonraIskontoKapali);
            Assert.Equal("ALİ", gelenAd);
            Assert.Equal(12.5, double.Parse(gelenIskonto), 6);
            Assert.True(gelenIskontoAcik);
            Assert.Equal("'D2'", gelenDepolar);
            Assert.Equal("Kayıt Güncellendi.", ikinci);
            Assert.Equal(1, deger("SELECT COUNT(*) FROM PLASIYERLER WHERE PLASIYERKODU='P01'"));
            // After the update the stored row should have the new name, the invoice flag kept, the
            // collection flag cleared, the line discount limit on at 12.5, and the quoted depot
            // list.
            Assert.Equal("VELİ|True|False|True|12.5|'D2'", satir("SELECT PLASIYERADI,SATIS,TAHSILAT,SATIRISKLIMIT,SATIRISK1LIMIT,DIGERDEPOLAR FROM PLASIYERLER WHERE PLASIYERKODU='P01'"));
            // Each menu template row should be copied into the menu for the new salesperson, so
            // the two counts match.
            Assert.Equal(deger("SELECT COUNT(*) FROM MENUSABLON"), deger("SELECT COUNT(*) FROM MENU WHERE PLASIYERKODU='P01'"));
        }

        /// <summary>
        /// Düğmenin açtığı rehberde (frmRehber) listelenenleri döner ve aranan metni içeren ilk satırı seçer.
        /// </summary>
        static string rehberdenSec(Button dugme, string aranan)
        {
            // The timer ticks on the UI message loop, so it can act on the lookup while the button
            // click has not yet returned. It lists the rows as code=name, selects the first row
            // containing the search text and calls detay on the lookup.
            string liste = "";
            Timer zamanlayici = new Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "frmRehber") continue;
                    // Stopped before anything else, so a later tick cannot act on the same lookup
                    // a second time.
                    zamanlayici.Stop();
                    ListView lv = k<ListView>(f, "lvListe");
                    foreach (ListViewItem satir in lv.Items) liste += satir.Text + "=" + satir.SubItems[1].Text + " ";
                    // The match uses Contains, not equality, and stops at the first hit; with no
                    // match, nothing is selected before detay runs.
                    foreach (ListViewItem satir in lv.Items) if (satir.Text.Contains(aranan)) { satir.Selected = true; break; }
                    cagir(f, "detay");
                    break;
                }
            };
            zamanlayici.Start();
            dugme.PerformClick();
            zamanlayici.Dispose();
            // Trim drops the space added after the last entry, so "D1=MERKEZ D2=SUBE " becomes
            // "D1=MERKEZ D2=SUBE".
            return liste.Trim();
        }

        [Fact]
        public void SoruIsaretleriRehberdenSecilenKoduAlanaYazarPlasiyerRehberiPlasiyeriGetirirLisansKapaliKalir()
        {
            // The delete keeps the insert from colliding with an existing P09 row in the shared
            // company database.
            SirketKurulumu.Calistir("DELETE FROM PLASIYERLER WHERE PLASIYERKODU='P09' INSERT INTO PLASIYERLER (PLASIYERKODU,PLASIYERADI,AKTIF) VALUES ('P09','HASAN',1)", sirket);
            string depolar = null, kasalar = null, plasiyerler = null, depo = null, kasa = null, ad = null;
            bool aktif = false, lisansKapali = false;
            Ekran.Calistir(() =>
            {
                Form f = menudenAc();
                depolar = rehberdenSec(k<Button>(f, "btnPlasiyerCikisDepo"), "D2");
                depo = k<TextBox>(f, "txtPlasiyerCikisDepo").Text;
                // The cash register box is filled before the lookup opens, and the test expects
                // the lookup to show a single entry.
                k<TextBox>(f, "txtkkKasaKodu2").Text = "KREDI";
                kasalar = rehberdenSec(k<Button>(f, "btnPlasiyerKrediKartiKasaKodu2"), "KREDI");
                kasa = k<TextBox>(f, "txtkkKasaKodu2").Text;
                // Picking an existing salesperson from the code lookup is expected to load that
                // salesperson's name and active flag.
                plasiyerler = rehberdenSec(k<Button>(f, "btnPlasiyerKodu"), "P09");
                ad = k<TextBox>(f, "txtPlasiyerAdi").Text;
                aktif = k<CheckBox>(f, "chkAktif").Checked;
                // Lisans sunucusu (stand-in'i her şeyi reddeder) onaylamadıkça lisans kutusu ve yüklü lisanslar kapalı kalır.
                k<TextBox>(f, "txtSifreLisansKontrol").Text = "1234";
                lisansKapali = !k<TextBox>(f, "txtLisansNumarasi").Enabled && k<ListView>(f, "lsLisanslar").Items.Count == 0;
                f.Close();
            });

            Assert.Equal("D1=MERKEZ D2=SUBE", depolar);
            Assert.Equal("D2", depo);
            Assert.Equal("KREDIKARTI=KREDIKARTI", kasalar);
            Assert.Equal("KREDIKARTI", kasa);
            Assert.Contains("P09=HASAN", plasiyerler);
            Assert.Equal("HASAN", ad);
            Assert.True(aktif);
            Assert.True(lisansKapali);
        }
    }
}
