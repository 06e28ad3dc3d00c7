/*
 * Sets up a program's SQL Server databases in two stages, behind a license check. The check posts
 * the form's license fields to a license server, and only an exact "ONAY" reply enables the main
 * and company groups. The main stage checks for the NORVELIA database through master, creates it
 * if it is missing and runs 001_NORVELIA.sql in it. The company stage derives a database name from
 * the company name, creates that database, records it in NORVELIA's SIRKETLER, builds its tables,
 * runs 002_SIRKET.sql, fills in starting data and adds the server login as the first user. Each
 * step enables the next step's button, and every result is written as a blue (success) or pink
 * (failure) row into one of two list views.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class frmDatabaseKur : Form
    {
        /// <summary>
        /// Name of the main database. The main existence check, its creation, the 001 script run
        /// and the connection that inserts company rows into SIRKETLER all use this name.
        /// </summary>
        const string anaDatabase = "NORVELIA";

        public frmDatabaseKur()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills in the setup defaults: the first item of both combo boxes, and a fiscal year
        /// running from 1 January to 31 December of the current year (a run in year Y gives Y-01-01
        /// and Y-12-31).
        /// </summary>
        private void frmDatabaseKur_Load(object sender, EventArgs e)
        {
            cmbTicariSistem.SelectedIndex = 0;
            cmbDovizTipi.SelectedIndex = 0;
            dtpMaliYilBaslangic.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpMaliYilBitis.Value = new DateTime(DateTime.Today.Year, 12, 31);
            // Turns the license company name into the company database name once at startup; after
            // that, txtSirketAdiLisans_TextChanged keeps it in step.
            txtSirketAdi.Text = temizleUpper(txtSirketAdiLisans.Text.Trim());
        }

        /// <summary>
        /// Escape closes the setup form at once, with no confirmation, whatever step has been
        /// reached.
        /// </summary>
        private void frmDatabaseKur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        /// <summary>
        /// Şirket adını veritabanı adına çevirir: Türkçe harfler ve adda kullanılamayan işaretler temizlenir, büyük harf yapılır.
        /// </summary>
        string temizleUpper(string kelime)
        {
            // Works on a copy of the input. An empty input, or one made only of symbols, comes
            // back as an empty string, and the company steps treat that as "no name".
            string sonuc = kelime;
            // Maps Turkish letters to plain ASCII capitals. This must run before the regex filter,
            // or those letters would simply be dropped: "Şeker" keeps its S only because Ş was
            // mapped first.
            string[,] harfler = { { "İ", "I" }, { "ı", "I" }, { "ş", "S" }, { "Ş", "S" }, { "ü", "U" }, { "Ü", "U" }, { "ç", "C" }, { "Ç", "C" }, { "ğ", "G" }, { "Ğ", "G" }, { "ö", "O" }, { "Ö", "O" } };
            // Applies each pair with String.Replace, in table order. Worked example: "Çağ Ltd.
            // Şti." becomes "CaG Ltd. Sti." at this point.
            for (int i = 0; i < harfler.GetLength(0); i++) { sonuc = sonuc.Replace(harfler[i, 0], harfler[i, 1]); }
            // Keeps only ASCII letters, digits, underscore and space. Any other non-ASCII letter
            // (such as é or â) and all punctuation disappear, so "CaG Ltd. Sti." becomes "CaG Ltd
            // Sti".
            sonuc = Regex.Replace(sonuc, "[^A-Za-z0-9_ ]", "");
            // Trims first, so spaces left at the ends after symbols were removed do not turn into
            // underscores. Each inner space becomes one underscore ("A  B" gives "A__B").
            // ToUpperInvariant keeps a plain 'i' as 'I', where Turkish-culture upper-casing would
            // give the dotted 'İ' again. The example ends as "CAG_LTD_STI".
            return sonuc.Trim().Replace(" ", "_").ToUpperInvariant();
        }

        #region LISANS
        /// <summary>
        /// Disabling grpAna also blocks btnAnaBaglantiCumlesiOlustur_Click, which checks
        /// grpAna.Enabled, so the setup chain cannot restart until the license is checked again.
        /// </summary>
        private void txtBayiKodu_TextChanged(object sender, EventArgs e)
        {
            // Lisans bilgisi değişince lisans yeniden kontrol edilmelidir.
            grpAna.Enabled = false;
            grpSirket.Enabled = false;
        }

        /// <summary>
        /// Besides locking both groups, this overwrites txtSirketAdi with the cleaned license name.
        /// Any hand edit to the company database name is lost whenever the license name changes.
        /// </summary>
        private void txtSirketAdiLisans_TextChanged(object sender, EventArgs e)
        {
            grpAna.Enabled = false;
            grpSirket.Enabled = false;
            txtSirketAdi.Text = temizleUpper(txtSirketAdiLisans.Text.Trim());
        }

        /// <summary>
        /// Lisans bilgilerini lisans sunucusuna (ayar: LisansSunucusu) gönderir; sunucu ONAY derse kurulum grupları açılır.
        /// </summary>
        private void btnLisansKontrol_Click(object sender, EventArgs e)
        {
            // The agreement checkbox must be ticked before any request is sent; without it the
            // method returns before touching the network or the list view.
            if (chkSozlesmeKabul.Checked == false)
            {
                MessageBox.Show("Sözleşmeyi Okuyup Kabul Etmelisiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Starts empty, and the empty catch below leaves it empty. A network error, a bad URL
            // or a server error therefore all fall through to the "not approved" branch.
            string cevap = "";
            try
            {
                // The five fields go out as a form-encoded POST, because WebClient.UploadValues
                // posts by default. The trade-system value is the combo's display text, not its
                // index.
                NameValueCollection alanlar = new NameValueCollection();
                alanlar.Add("BAYIKODU", txtBayiKodu.Text);
                alanlar.Add("SIRKETADI", txtSirketAdiLisans.Text);
                alanlar.Add("IPADRESI", txtIpAdresi.Text);
                alanlar.Add("SERINUMARASI", txtSeriNumarasi.Text);
                alanlar.Add("TICARISISTEM", cmbTicariSistem.Text);
                using (WebClient istemci = new WebClient())
                {
                    // The server address comes from the LisansSunucusu app setting, with a
                    // built-in default when the setting is missing. The reply is decoded as UTF-8
                    // and trimmed, so a trailing newline after ONAY still matches.
                    cevap = Encoding.UTF8.GetString(istemci.UploadValues(ConfigurationManager.AppSettings["LisansSunucusu"] ?? "http://127.0.0.1:14340/lisans", alanlar)).Trim();
                }
            }
            catch
            { }
            // The comparison is exact and case-sensitive: "onay" or "ONAY." counts as a refusal.
            if (cevap == "ONAY")
            {
                // Enabling both groups is what lets the connection-string and existence-check
                // steps run.
                grpAna.Enabled = true;
                grpSirket.Enabled = true;
                ListViewItem lstEkleme = lvListeBilgilendirme.Items.Add("Lisans Onaylandı.");
                lstEkleme.BackColor = Color.LightBlue;
                return;
            }
            // A refusal does not change the groups' Enabled state. It only adds a pink row and
            // shows a stop message.
            ListViewItem lstHata = lvListeBilgilendirme.Items.Add("Lisans Onaylanmadı !!!");
            lstHata.BackColor = Color.LightPink;
            MessageBox.Show("Lisans Onaylanmadı Kuruluma Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Both agreement links only show an information message; neither opens a document.
        /// </summary>
        private void linkSozlesme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Lisans sözleşmesinin metni bu kurulumda bulunmuyor. Sözleşmeyi bayinizden isteyiniz.", "...:::Sözleşme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void linkIadeSozlesmesi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Cayma hakkı ve iade koşullarının metni bu kurulumda bulunmuyor. Koşulları bayinizden isteyiniz.", "...:::Cayma Hakkı / İade:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region ANA VE SIRKET DATABASE KURULUM
        /// <summary>
        /// Builds a SqlClient connection string from the server, login and password text boxes plus
        /// the given database, for example "server=SRV;uid=u;pwd=p;database=master". The boxes are
        /// read at call time, so editing them between steps changes where later steps connect.
        /// </summary>
        string baglantiCumlesi(string veritabani)
        {
            return "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + veritabani;
        }

        /// <summary>
        /// Shared logger for the database steps, using the same colors the license check and the
        /// table methods use by hand.
        /// </summary>
        void bilgilendir(ListView liste, string metin, bool basarili)
        {
            ListViewItem lstEkleme = liste.Items.Add(metin);
            lstEkleme.BackColor = basarili ? Color.LightBlue : Color.LightPink;
        }

        /// <summary>
        /// Both folder buttons share one dialog, so the second one opens at the folder last chosen.
        /// An empty folder box tells databaseKur to use the server's default file locations.
        /// </summary>
        private void btnAnaKurulacakKlasor_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) { txtKurulacakKlasorYolu.Text = folderBrowserDialog1.SelectedPath; }
        }

        private void btnSirketKurulacakKlasor_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) { txtSirketKlasorYolu.Text = folderBrowserDialog1.SelectedPath; }
        }

        /// <summary>
        /// This is the first step after the license. The string is only shown for display:
        /// databaseVarmi and databaseKur rebuild their own master string from the text boxes, so
        /// editing this box has no effect.
        /// </summary>
        private void btnAnaBaglantiCumlesiOlustur_Click(object sender, EventArgs e)
        {
            if (grpAna.Enabled == false)
            {
                MessageBox.Show("Önce Lisans Kontrolü Yapınız!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Uses master because NORVELIA may not exist yet.
            txtBaglantiCumlesi.Text = baglantiCumlesi("master");
            btnAnaDatabaseVarmiKontrolEt.Enabled = true;
        }

        /// <summary>
        /// Also runs automatically after NORVELIA is found or its script succeeds. It recomputes
        /// the name from txtSirketAdi so that hand edits there are honoured, and it enables the
        /// company existence check.
        /// </summary>
        private void btnSirketBaglantiSorgusuOlustur_Click(object sender, EventArgs e)
        {
            txtSirketBaglantiCumlesi.Text = baglantiCumlesi(temizleUpper(txtSirketAdi.Text.Trim()));
            btnSirketDatabaseVarmiKontrolEt.Enabled = true;
        }

        /// <summary>
        /// Sunucuda veritabanı var mı: true/false; sunucuya bağlanılamazsa null (listeye pembe satır yazılır).
        /// </summary>
        bool? databaseVarmi(string veritabani, ListView liste)
        {
            // Always connects to master, whatever the target, because the target database may not
            // exist and a connection to it would fail.
            try
            {
                using (SqlConnection baglanti = new SqlConnection(baglantiCumlesi("master")))
                {
                    baglanti.Open();
                    // Counts rows in sys.databases with the name passed as a parameter. Any count
                    // above zero means the database exists.
                    SqlCommand komut = new SqlCommand("SELECT COUNT(*) FROM sys.databases WHERE name=@name", baglanti);
                    komut.Parameters.AddWithValue("@name", veritabani);
                    return Convert.ToInt32(komut.ExecuteScalar()) > 0;
                }
            }
            catch (Exception hata)
            {
                // Any failure (server unreachable, bad login, query error) is logged here with the
                // exception message. Callers then just return on null, because the row is already
                // written.
                bilgilendir(liste, "Sunucuya Bağlanılamadı !!! " + hata.Message, false);
                return null;
            }
        }

        /// <summary>
        /// CREATE DATABASE; klasör seçildiyse veri ve log dosyaları o klasöre konur.
        /// </summary>
        bool databaseKur(string veritabani, string klasor, ListView liste)
        {
            // The name is wrapped in brackets with each "]" doubled, so it stays one identifier.
            // Names produced by temizleUpper contain only letters, digits and underscores anyway.
            string sql = "CREATE DATABASE [" + veritabani.Replace("]", "]]") + "]";
            // Without a folder, the plain CREATE DATABASE leaves file placement to the server's
            // defaults.
            if (klasor != "")
            {
                // Builds a path without extension and doubles single quotes because it sits inside
                // N'' literals. For folder "D:\Veri" and name "ACME" the files become
                // D:\Veri\ACME.mdf and D:\Veri\ACME_log.ldf. The path is resolved by the SQL
                // Server instance on its own machine, not by this client.
                string dosya = Path.Combine(klasor, veritabani).Replace("'", "''");
                sql += " ON PRIMARY (NAME=N'" + veritabani.Replace("'", "''") + "', FILENAME=N'" + dosya + ".mdf')" +
                    " LOG ON (NAME=N'" + veritabani.Replace("'", "''") + "_log', FILENAME=N'" + dosya + "_log.ldf')";
            }
            // Runs on master, because CREATE DATABASE cannot target the database it creates. Any
            // failure, such as the name already existing, the folder missing or no permission,
            // gives a pink row and false, which stops the caller's chain.
            try
            {
                using (SqlConnection baglanti = new SqlConnection(baglantiCumlesi("master")))
                {
                    baglanti.Open();
                    new SqlCommand(sql, baglanti).ExecuteNonQuery();
                }
                bilgilendir(liste, veritabani + " Database Kuruldu.", true);
                return true;
            }
            catch (Exception hata)
            {
                bilgilendir(liste, veritabani + " Database Kurulamadı !!! " + hata.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Programla gelen Sql klasöründeki betiği veritabanında çalıştırır; betik GO satırlarıyla parçalara ayrılır.
        /// </summary>
        bool scriptCalistir(string dosyaAdi, string veritabani, ListView liste)
        {
            // Declared outside the try so the catch can report which batch failed. If the file
            // itself cannot be read, it is still empty and only the exception message is shown.
            string parca = "";
            try
            {
                // Scripts are read from a "Sql" folder next to the running program, not from the
                // working directory.
                string betik = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sql", dosyaAdi));
                // Connects directly to the target database, so it must already exist; both callers
                // run this only after creation or a positive existence check.
                using (SqlConnection baglanti = new SqlConnection(baglantiCumlesi(veritabani)))
                {
                    baglanti.Open();
                    // GO is a batch separator for client tools, not T-SQL, so the script is split
                    // on lines holding only GO, in any case. Multiline makes ^ and $ match at line
                    // boundaries, and \s* before $ absorbs the \r of CRLF endings. "CREATE TABLE
                    // A(...)\r\nGO\r\nINSERT ..." becomes two batches. A line such as "GO 5", or
                    // GO followed by other text, is not split.
                    foreach (string p in Regex.Split(betik, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        parca = p;
                        // Batches run in order on one connection. Empty pieces, such as the one
                        // after a final GO, are skipped. The first failing batch stops the rest,
                        // while earlier batches stay applied because no transaction wraps them.
                        if (parca.Trim() != "") { new SqlCommand(parca, baglanti).ExecuteNonQuery(); }
                    }
                }
                bilgilendir(liste, dosyaAdi + " Çalıştırıldı.", true);
                return true;
            }
            catch (Exception hata)
            {
                // Appends the first line of the failing batch to the error so the failing
                // statement can be found in the script.
                bilgilendir(liste, dosyaAdi + " Çalıştırılamadı !!! " + hata.Message + " " + parca.Trim().Split('\n')[0], false);
                return false;
            }
        }

        private void btnAnaDatabaseVarmiKontrolEt_Click(object sender, EventArgs e)
        {
            // A null result (connection failure) ends the step quietly, since databaseVarmi
            // already logged the reason.
            bool? varmi = databaseVarmi(anaDatabase, lvListeBilgilendirme);
            if (varmi == null) { return; }
            if (varmi == true)
            {
                bilgilendir(lvListeBilgilendirme, anaDatabase + " Database Mevcut.", true);
                // When NORVELIA already exists, the create and script steps are skipped and the
                // flow goes straight to building the company connection string. The same sender
                // and args are passed on.
                btnSirketBaglantiSorgusuOlustur_Click(sender, e);
            }
            else
            {
                bilgilendir(lvListeBilgilendirme, anaDatabase + " Database Yok, Kurunuz.", true);
                // The "does not exist" row is logged in blue because it is a valid outcome.
                // Creation stays a separate user action behind this button.
                btnAnaDatabaseKur.Enabled = true;
            }
        }

        private void btnAnaDatabaseKur_Click(object sender, EventArgs e)
        {
            // Uses the main folder box; an empty box means the server's default file locations.
            if (databaseKur(anaDatabase, txtKurulacakKlasorYolu.Text, lvListeBilgilendirme))
            {
                // The create button is disabled only on success, so a failed creation can be
                // retried; the table step then runs at once without waiting for a click.
                btnAnaDatabaseKur.Enabled = false;
                btnAnaTablolariOlustur.Enabled = true;
                btnAnaTablolariOlustur_Click(sender, e);
            }
        }

        private void btnAnaTablolariOlustur_Click(object sender, EventArgs e)
        {
            // A failed script leaves btnAnaTablolariOlustur enabled for a retry, and the company
            // step is not reached.
            if (scriptCalistir("001_NORVELIA.sql", anaDatabase, lvListeBilgilendirme))
            {
                btnSirketBaglantiSorgusuOlustur_Click(sender, e);
            }
        }

        private void btnSirketDatabaseVarmiKontrolEt_Click(object sender, EventArgs e)
        {
            // Recomputes the name from whatever is now in txtSirketAdi, so a hand-typed name is
            // cleaned by the same rules as the license name.
            string veritabani = temizleUpper(txtSirketAdi.Text.Trim());
            // A name that cleans down to nothing, such as one made only of symbols, is refused
            // before any server call.
            if (veritabani == "")
            {
                MessageBox.Show("Şirket Adı Boş Olamaz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            bool? varmi = databaseVarmi(veritabani, lvListeSirketBilgilendirme);
            if (varmi == null) { return; }
            if (varmi == true)
            {
                // An existing company database is logged in pink and blocks creation, so one
                // company name maps to at most one database created here.
                bilgilendir(lvListeSirketBilgilendirme, veritabani + " Şirketi Zaten Var !!!", false);
                btnSirketDatabaseKur.Enabled = false;
            }
            else
            {
                bilgilendir(lvListeSirketBilgilendirme, veritabani + " Şirketi Yok, Kurabilirsiniz.", true);
                btnSirketDatabaseKur.Enabled = true;
            }
        }

        /// <summary>
        /// Şirketin veritabanını kurar ve NORVELIA..SIRKETLER'e yazar (giriş ekranı şirketleri oradan listeler).
        /// </summary>
        private void btnSirketDatabaseKur_Click(object sender, EventArgs e)
        {
            // Cleans the current text again rather than reusing the name from the existence check,
            // so it follows any edit made in between.
            string veritabani = temizleUpper(txtSirketAdi.Text.Trim());
            // Stops before registering if creation fails, so no SIRKETLER row is written for a
            // database that was not created.
            if (databaseKur(veritabani, txtSirketKlasorYolu.Text, lvListeSirketBilgilendirme) == false) { return; }
            // Sets a static value on frmGiris right after creation, before the insert. It
            // therefore holds the chosen currency whether or not registration succeeds.
            frmGiris.sirketDovizTipi = cmbDovizTipi.Text;
            try
            {
                // Connects to NORVELIA rather than the new company database, because SIRKETLER
                // lives in the main database created by 001_NORVELIA.sql.
                using (SqlConnection baglanti = new SqlConnection(baglantiCumlesi(anaDatabase)))
                {
                    baglanti.Open();
                    // SET DATEFORMAT ymd runs in the same batch as the insert. VERSIYON is always
                    // stored as 0 for a new company, and the stored company name is the cleaned
                    // database name, not the license text.
                    SqlCommand komut = new SqlCommand("SET DATEFORMAT ymd INSERT INTO SIRKETLER (SIRKETADI,DOVIZTIPI,VERSIYON,MALIYILBASLANGIC,MALIYILBITIS) VALUES (@SIRKETADI,@DOVIZTIPI,0,@MALIYILBASLANGIC,@MALIYILBITIS)", baglanti);
                    komut.Parameters.AddWithValue("@SIRKETADI", veritabani);
                    komut.Parameters.AddWithValue("@DOVIZTIPI", cmbDovizTipi.Text);
                    // Only the date part is kept, so a picker value of 2024-01-01 14:30 is stored
                    // as 2024-01-01 00:00.
                    komut.Parameters.AddWithValue("@MALIYILBASLANGIC", dtpMaliYilBaslangic.Value.Date);
                    komut.Parameters.AddWithValue("@MALIYILBITIS", dtpMaliYilBitis.Value.Date);
                    komut.ExecuteNonQuery();
                }
                bilgilendir(lvListeSirketBilgilendirme, veritabani + " Şirketler Listesine Eklendi.", true);
                // The table button is enabled only after the company row is written; on failure
                // both buttons keep their state and a pink row gives the SQL error.
                btnSirketDatabaseKur.Enabled = false;
                btnSirketTablolariOlustur.Enabled = true;
            }
            catch (Exception hata)
            {
                bilgilendir(lvListeSirketBilgilendirme, veritabani + " Şirketler Listesine Eklenemedi !!! " + hata.Message, false);
            }
        }

        /// <summary>
        /// Şirketin tabloları, programla gelen şema betiği, ilk kayıtlar ve DepodakiMiktar fonksiyonu; ilk kullanıcı sunucunun girişidir.
        /// </summary>
        private void btnSirketTablolariOlustur_Click(object sender, EventArgs e)
        {
            // Each table method catches its own errors and shows a message box, so a failed table
            // does not stop this sequence; every later table, the script and the data steps still
            // run. Tables are created first so the 002 script and the data steps find them in
            // place.
            IRSALIYEACIKLAMALARITablosuOlustur();
            IRSALIYEMASTERTablosuOlustur();
            IRSALIYEMASTER2TablosuOlustur();
            ISKONTOLARTablosuOlustur();
            KAMPANYADISITablosuOlustur();
            KAMPANYALARTablosuOlustur();
            KARMAKOLITablosuOlustur();
            KASAKODLARITablosuOlustur();
            KASAVARDIYATablosuOlustur();
            KATEGORILERTablosuOlustur();
            KULLANICIGIRISTablosuOlustur();
            PARAMETRELERTablosuOlustur();
            PLASIYERLERTablosuOlustur();
            RECETELERTablosuOlustur();
            SAYIMTablosuOlustur();
            SIPARISACIKLAMALARITablosuOlustur();
            SIPARISDETAYTablosuOlustur();
            SIPARISDETAY2TablosuOlustur();
            SIPARISMASTERTablosuOlustur();
            // Runs in the company database, whose name is recomputed from the text box; its
            // success or failure is only logged and does not halt the steps after it.
            scriptCalistir("002_SIRKET.sql", temizleUpper(txtSirketAdi.Text.Trim()), lvListeSirketBilgilendirme);
            ilcelerTabloyaEkle();
            nakitOdemeTipiTabloyaEkle();
            krediKartiOdemeTipiTabloyaEkle();
            cekKartiOdemeTipiTabloyaEkle();
            senetOdemeTipiTabloyaEkle();
            digerOdemeTipiTabloyaEkle();
            odemeSozuOdemeTipiTabloyaEkle();
            nakitKasaKodlariTabloyaEkle();
            krediKartiKasaKodlariTabloyaEkle();
            cekKasaKodlariTabloyaEkle();
            senetKasaKodlariTabloyaEkle();
            digerKasaKodlariTabloyaEkle();
            lokasyonTabloyaEkle();
            masaTabloyaEkle();
            ozelKod0TabloyaEkle();
            ozelKod1TabloyaEkle();
            ozelKod2TabloyaEkle();
            ozelKod3TabloyaEkle();
            depodakiMiktarFonksiyonuEkle();
            // The first application user gets exactly the server login and password typed into the
            // connection fields.
            kullaniciTabloyaEkle(txtAnaGiris.Text, txtAnaSifre.Text);
            // Disabled at the end even if some steps failed, so the sequence cannot be run twice
            // from this form.
            btnSirketTablolariOlustur.Enabled = false;
        }

        /// <summary>
        /// KULLANICIGIRIS'e giriş ekranının soracağı bir kullanıcı ekler.
        /// </summary>
        public void kullaniciTabloyaEkle(string kullaniciAdi, string sifre)
        {
            // Targets the company database named by the current txtSirketAdi text, so it depends
            // on that box still holding the name the tables were built under.
            try
            {
                using (SqlConnection baglanti = new SqlConnection(baglantiCumlesi(temizleUpper(txtSirketAdi.Text.Trim()))))
                {
                    baglanti.Open();
                    // The values go in as parameters, and the other columns stay NULL.
                    // KULLANICIADI is the primary key of KULLANICIGIRIS, so inserting a name that
                    // already exists fails and only produces a pink row.
                    SqlCommand komut = new SqlCommand("INSERT INTO KULLANICIGIRIS (KULLANICIADI,SIFRE) VALUES (@KULLANICIADI,@SIFRE)", baglanti);
                    komut.Parameters.AddWithValue("@KULLANICIADI", kullaniciAdi);
                    komut.Parameters.AddWithValue("@SIFRE", sifre);
                    komut.ExecuteNonQuery();
                }
                bilgilendir(lvListeSirketBilgilendirme, kullaniciAdi + " Kullanıcısı Eklendi.", true);
            }
            catch (Exception hata)
            {
                bilgilendir(lvListeSirketBilgilendirme, kullaniciAdi + " Kullanıcısı Eklenemedi !!! " + hata.Message, false);
            }
        }
        #endregion

        #region ONE X50 TABLO KURULUM
        /// <summary>
        /// Every table method follows one pattern: build a connection to the company database, open
        /// it, run one CREATE TABLE, close, and log. On any failure it logs pink, closes and shows
        /// a message box, then returns normally, so the caller carries on. A table that already
        /// exists makes CREATE TABLE fail and follows that path.
        /// </summary>
        void IRSALIYEACIKLAMALARITablosuOlustur()
        {
            string tabloAdi = "IRSALIYEACIKLAMALARI";
            // Builds the same string baglantiCumlesi(temizleUpper(txtSirketAdi.Text.Trim()))
            // would, from the same text boxes.
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // ID is an identity column starting at 1 with step 1, and it is the clustered
                    // primary key, so rows are ordered by insertion.
                    string sqlTablosu = " CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[EVRAKSERI] [nvarchar](50) NULL,\r\n" +
                        "	[EVRAKSIRA] [nvarchar](50) NULL,\r\n" +
                        "	[TIPI] [nvarchar](50) NULL,\r\n" +
                        "	[ACIKLAMA] [nvarchar](1000) NULL,\r\n" +
                        "	[KULLANICIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[ZAMAN] [smalldatetime] NULL,\r\n" +
                        " CONSTRAINT [PK_IRSALIYEACIKLAMALARI] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ") \r\n" +
                        ") ON [PRIMARY] ";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    // Closes the connection before logging, so the row appears only after the
                    // table was created.
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                // Closing also covers failures that happen after Open succeeded; Close on a
                // connection that never opened does nothing.
                myConnection.Close();
                // The message says setup cannot continue, but the method returns normally and the
                // table sequence goes on.
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Document header table. Amounts are float. KDV1 to KDV5 hold up to five tax rates, each
        /// beside the total for that rate, and ID is the clustered primary key.
        /// </summary>
        void IRSALIYEMASTERTablosuOlustur()
        {
            string tabloAdi = "IRSALIYEMASTER";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = " CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[EVRAKSERI] [nvarchar](50) NULL,\r\n" +
                        "	[EVRAKSIRA] [nvarchar](50) NULL,\r\n" +
                        "	[MUSTERIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[TIPI] [nvarchar](50) NULL,\r\n" +
                        "	[FISNO] [nvarchar](50) NULL,\r\n" +
                        "	[TARIH] [smalldatetime] NULL,\r\n" +
                        "	[ODEMETARIHI] [smalldatetime] NULL,\r\n" +
                        "	[MALFAZLASIKDV] [float] NULL,\r\n" +
                        "	[MUSTERIISKONTOTOPLAMI] [float] NULL,\r\n" +
                        "	[EVRAKISKONTOTOPLAMI] [float] NULL,\r\n" +
                        "	[URUNISKONTOSUTOPLAMI] [float] NULL,\r\n" +
                        "	[ARATOPLAM] [float] NULL,\r\n" +
                        "	[KDVTUTARI] [float] NULL,\r\n" +
                        "	[GENELTOPLAM] [float] NULL,\r\n" +
                        "	[ISKONTOSUZARATOPLAM] [float] NULL,\r\n" +
                        "	[ISKONTOSUZKDVTUTARI] [float] NULL,\r\n" +
                        "	[ISKONTOSUZGENELTOPLAM] [float] NULL,\r\n" +
                        "	[ACIKLAMA] [nvarchar](50) NULL,\r\n" +
                        "	[DOVIZTIPI] [nvarchar](50) NULL,\r\n" +
                        "	[DOVIZKURU] [float] NULL,\r\n" +
                        "	[DOVIZTUTARI] [float] NULL,\r\n" +
                        "	[AKTARILDI] [bit] NULL,\r\n" +
                        "	[IPTAL] [bit] NULL,\r\n" +
                        "	[KDV1] [float] NULL,\r\n" +
                        "	[KDV1TOPLAM] [float] NULL,\r\n" +
                        "	[KDV2] [float] NULL,\r\n" +
                        "	[KDV2TOPLAM] [float] NULL,\r\n" +
                        "	[KDV3] [float] NULL,\r\n" +
                        "	[KDV3TOPLAM] [float] NULL,\r\n" +
                        "	[KDV4] [float] NULL,\r\n" +
                        "	[KDV4TOPLAM] [float] NULL,\r\n" +
                        "	[KDV5] [float] NULL,\r\n" +
                        "	[KDV5TOPLAM] [float] NULL,\r\n" +
                        "	[EVRAKTIPI] [nvarchar](50) NULL,\r\n" +
                        " CONSTRAINT [PK_IRSALIYEMASTER] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]\r\n ";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Same columns as IRSALIYEMASTER plus DEPOKODU and HEDEFDEPOKODU. The pattern and its
        /// failure handling are the same: a failure here does not affect the tables already
        /// created.
        /// </summary>
        void IRSALIYEMASTER2TablosuOlustur()
        {
            string tabloAdi = "IRSALIYEMASTER2";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = "CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[EVRAKSERI] [nvarchar](50) NULL,\r\n" +
                        "	[EVRAKSIRA] [nvarchar](50) NULL,\r\n" +
                        "	[MUSTERIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[TIPI] [nvarchar](50) NULL,\r\n" +
                        "	[FISNO] [nvarchar](50) NULL,\r\n" +
                        "	[TARIH] [smalldatetime] NULL,\r\n" +
                        "	[ODEMETARIHI] [smalldatetime] NULL,\r\n" +
                        "	[MALFAZLASIKDV] [float] NULL,\r\n" +
                        "	[MUSTERIISKONTOTOPLAMI] [float] NULL,\r\n" +
                        "	[EVRAKISKONTOTOPLAMI] [float] NULL,\r\n" +
                        "	[URUNISKONTOSUTOPLAMI] [float] NULL,\r\n" +
                        "	[ARATOPLAM] [float] NULL,\r\n" +
                        "	[KDVTUTARI] [float] NULL,\r\n" +
                        "	[GENELTOPLAM] [float] NULL,\r\n" +
                        "	[ISKONTOSUZARATOPLAM] [float] NULL,\r\n" +
                        "	[ISKONTOSUZKDVTUTARI] [float] NULL,\r\n" +
                        "	[ISKONTOSUZGENELTOPLAM] [float] NULL,\r\n" +
                        "	[ACIKLAMA] [nvarchar](50) NULL,\r\n" +
                        "	[DOVIZTIPI] [nvarchar](50) NULL,\r\n" +
                        "	[DOVIZKURU] [float] NULL,\r\n" +
                        "	[DOVIZTUTARI] [float] NULL,\r\n" +
                        "	[AKTARILDI] [bit] NULL,\r\n" +
                        "	[IPTAL] [bit] NULL,\r\n" +
                        "	[KDV1] [float] NULL,\r\n" +
                        "	[KDV1TOPLAM] [float] NULL,\r\n" +
                        "	[KDV2] [float] NULL,\r\n" +
                        "	[KDV2TOPLAM] [float] NULL,\r\n" +
                        "	[KDV3] [float] NULL,\r\n" +
                        "	[KDV3TOPLAM] [float] NULL,\r\n" +
                        "	[KDV4] [float] NULL,\r\n" +
                        "	[KDV4TOPLAM] [float] NULL,\r\n" +
                        "	[KDV5] [float] NULL,\r\n" +
                        "	[KDV5TOPLAM] [float] NULL,\r\n" +
                        "	[EVRAKTIPI] [nvarchar](50) NULL,\r\n" +
                        "	[DEPOKODU] [nvarchar](50) NULL,\r\n" +
                        "	[HEDEFDEPOKODU] [nvarchar](50) NULL,\r\n" +
                        " CONSTRAINT [PK_IRSALIYEMASTER2] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]\r\n ";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Discount rules: four stacked discount columns (ISKONTO1 to ISKONTO4), keyed by stock,
        /// customer or category, with a start and end date and an AKTIF bit.
        /// </summary>
        void ISKONTOLARTablosuOlustur()
        {
            string tabloAdi = "ISKONTOLAR";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = "CREATE TABLE [dbo].[" + tabloAdi + "](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[STOKKODU] [nvarchar](25) NULL,\r\n" +
                        "	[STOKADI] [nvarchar](51) NULL,\r\n" +
                        "	[BARKOD] [nvarchar](25) NULL,\r\n" +
                        "	[BIRIM] [nvarchar](50) NULL,\r\n" +
                        "	[ISKONTO1] [float] NULL,\r\n" +
                        "	[ISKONTO2] [float] NULL,\r\n" +
                        "	[ISKONTO3] [float] NULL,\r\n" +
                        "	[ISKONTO4] [float] NULL,\r\n" +
                        "	[MUSTERIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[KATEGORIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[KATEGORIADI] [nvarchar](50) NULL,\r\n" +
                        "	[BASLANGICTARIHI] [datetime] NULL,\r\n" +
                        "	[BITISTARIHI] [datetime] NULL,\r\n" +
                        "	[AKTIF] [bit] NULL,\r\n" +
                        " CONSTRAINT [PK_ISKONTOLAR] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]\r\n ";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Small link table of STOKKODU against KAMPANYAKODU with an AKTIF bit; ID is the only key,
        /// so the same pair can appear more than once.
        /// </summary>
        void KAMPANYADISITablosuOlustur()
        {
            string tabloAdi = "KAMPANYADISI";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = " CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[STOKKODU] [nvarchar](100) NULL,\r\n" +
                        "	[KAMPANYAKODU] [nvarchar](50) NULL,\r\n" +
                        "	[AKTIF] [bit] NULL,\r\n" +
                        " CONSTRAINT [PK_KAMPANYADISI] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Each campaign row pairs a purchased product (the ...URUN columns) with a gift product
        /// (the ...HEDIYE columns), plus a discount, a base price, a date range, and an optional
        /// category or customer scope marked by KATEGORIMI. The product columns are varchar while
        /// the category and customer columns are nvarchar.
        /// </summary>
        void KAMPANYALARTablosuOlustur()
        {
            string tabloAdi = "KAMPANYALAR";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = " CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[BARKODURUN] [varchar](50) NULL,\r\n" +
                        "	[STOKKODUURUN] [varchar](50) NULL,\r\n" +
                        "	[STOKADIURUN] [varchar](50) NULL,\r\n" +
                        "	[BIRIMURUNADI] [varchar](50) NULL,\r\n" +
                        "	[MIKTARURUN] [float] NULL,\r\n" +
                        "	[BARKODHEDIYE] [varchar](50) NULL,\r\n" +
                        "	[STOKKODUHEDIYE] [varchar](50) NULL,\r\n" +
                        "	[STOKADIHEDIYE] [varchar](50) NULL,\r\n" +
                        "	[BIRIMHEDIYEADI] [varchar](50) NULL,\r\n" +
                        "	[MIKTARHEDIYE] [float] NULL,\r\n" +
                        "	[ISKONTO] [float] NULL,\r\n" +
                        "	[BASLANGICTARIHI] [datetime] NULL,\r\n" +
                        "	[BITISTARIHI] [datetime] NULL,\r\n" +
                        "	[TABANFIYAT] [float] NULL,\r\n" +
                        "	[KATEGORIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[KATEGORIISMI] [nvarchar](50) NULL,\r\n" +
                        "	[KATEGORIMI] [bit] NULL,\r\n" +
                        "	[MUSTERIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[AKTIF] [bit] NULL,\r\n" +
                        " CONSTRAINT [PK_KAMPANYALAR] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Mixed-package lines: ANASTOKKODU names the parent stock, and each row gives a
        /// component's unit, quantity, price and tax. KDV is stored as text, and KDVDAHILMI marks
        /// whether the price already includes tax.
        /// </summary>
        void KARMAKOLITablosuOlustur()
        {
            string tabloAdi = "KARMAKOLI";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = " CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[STOKKODU] [nvarchar](100) NULL,\r\n" +
                        "	[BIRIM] [nvarchar](50) NULL,\r\n" +
                        "	[MIKTAR] [float] NULL,\r\n" +
                        "	[KDV] [nvarchar](50) NULL,\r\n" +
                        "	[KDVDAHILMI] [bit] NULL,\r\n" +
                        "	[FIYATI] [float] NULL,\r\n" +
                        "	[ANASTOKKODU] [nvarchar](50) NULL,\r\n" +
                        "	[MUSTERIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[AKTIF] [bit] NULL,\r\n" +
                        " CONSTRAINT [PK_KARMAKOLI] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Unlike most tables here, the clustered primary key is KODU, not ID, so each
        /// cash-register code must be unique and non-null; ID is still an identity column but not
        /// the key. AKTIF is an int here, not a bit.
        /// </summary>
        void KASAKODLARITablosuOlustur()
        {
            string tabloAdi = "KASAKODLARI";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = "CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[KODU] [nvarchar](50) NOT NULL,\r\n" +
                        "	[ADI] [nvarchar](50) NULL,\r\n" +
                        "	[ACIKLAMA] [nvarchar](50) NULL,\r\n" +
                        "	[DOVIZTIPI] [nvarchar](50) NULL,\r\n" +
                        "	[MUHASEBEKODU] [nvarchar](50) NULL,\r\n" +
                        "	[ODEMETIPIKODU] [nvarchar](50) NULL,\r\n" +
                        "	[PLASIYERKODU] [nvarchar](50) NULL,\r\n" +
                        "	[OZELKOD] [nvarchar](50) NULL,\r\n" +
                        "    [SUBEKODU] [nvarchar](50) NULL,\r\n" +
                        "    [HUGINDOSYAYOLU] [nvarchar](50) NULL,    \r\n" + 
                        "	[AKTIF] [int] NULL,\r\n" +
                        " CONSTRAINT [PK_KASAKODLARI] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[KODU] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Shift records for a register: the handing-over and receiving salesperson codes, opening
        /// and closing times, and the balance, keyed by ID.
        /// </summary>
        void KASAVARDIYATablosuOlustur()
        {
            string tabloAdi = "KASAVARDIYA";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = "CREATE TABLE [dbo].["+tabloAdi+"](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[KASAKODU] [nvarchar](50) NULL,\r\n" +
                        "	[DEVIREDENPLASIYERKODU] [nvarchar](50) NULL,\r\n" +
                        "	[DEVIRALANPLASIYERKODU] [nvarchar](50) NULL,\r\n" +
                        "	[ACILISTARIHI] [datetime] NULL,\r\n" +
                        "	[KAPANISTARIHI] [datetime] NULL,\r\n" +
                        "	[BAKIYE] [float] NULL,\r\n" +
                        " CONSTRAINT [PK_KASAVARDIYA] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[ID] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// This table has no ID column. KATEGORIKODU is the clustered primary key, and both code
        /// and name are required, so an insert without a name fails.
        /// </summary>
        void KATEGORILERTablosuOlustur()
        {
            string tabloAdi = "KATEGORILER";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = " CREATE TABLE [dbo].[" + tabloAdi + "](\r\n" +
                        "	[KATEGORIKODU] [nvarchar](50) NOT NULL,\r\n" +
                        "	[KATEGORIADI] [nvarchar](50) NOT NULL,\r\n" +
                        "	[PRIMORANI] [float] NULL,\r\n" +
                        "	[AKTIF] [int] NULL,\r\n" +
                        "	[YAZICIADI] [nvarchar](150) NULL,\r\n" +
                        " CONSTRAINT [PK_KATEGORILER] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[KATEGORIKODU] ASC\r\n" +
                        ") \r\n" +
                        ") ON [PRIMARY] ";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// KULLANICIADI is the clustered primary key, which is why kullaniciTabloyaEkle fails on a
        /// repeated user name. Every column but the name can be NULL, and AKTIF and YETKI are
        /// stored as text.
        /// </summary>
        void KULLANICIGIRISTablosuOlustur()
        {
            string tabloAdi = "KULLANICIGIRIS";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    string sqlTablosu = " CREATE TABLE [dbo].[" + tabloAdi + "](\r\n" +
                        "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                        "	[KULLANICIADI] [nvarchar](50) NOT NULL,\r\n" +
                        "	[SIFRE] [nvarchar](50) NULL,\r\n" +
                        "	[ADI] [nvarchar](150) NULL,\r\n" +
                        "	[SOYADI] [nvarchar](50) NULL,\r\n" +
                        "	[AKTIF] [nvarchar](50) NULL,\r\n" +
                        "	[GIZLISORU] [nvarchar](50) NULL,\r\n" +
                        "	[GIZLICEVAP] [nvarchar](50) NULL,\r\n" +
                        "	[YETKI] [nvarchar](50) NULL,\r\n" +
                        " CONSTRAINT [PK_KULLANICIGIRIS] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
                        "	[KULLANICIADI] ASC\r\n" +
                        ")\r\n" +
                        ") ON [PRIMARY]\r\n ";

                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        } 
        #endregion

    }
}
