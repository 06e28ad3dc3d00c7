/*
 * Loads install settings from App.config into static fields and fills the company list from the
 * SIRKETLER table of the NORVELIA database. On login it counts matching user name and password
 * rows in KULLANICIGIRIS, inside the database named after the chosen company. On success it copies
 * the connection string, company, currency type and user into static fields for the rest of the
 * program, sets girisBasarili and closes. Settings must be read before the list is filled, because
 * the list query needs connStringNorvelia.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Giriş ekranı: şirket, kullanıcı adı ve şifre. Girişin ve kurulumun değerlerini tüm program
    /// için statik alanlarda tutar.
    /// </summary>
    public partial class frmGiris : Form
    {
        /// <summary>
        /// Set only after a successful login, to the connection string of the selected company's
        /// database.
        /// </summary>
        public static string connString;
        public static string connStringNorvelia;
        public static string connStringTicariSistem;
        public static string ulasilacakBaglantiSorgusuLogo;
        public static string dbSirket;
        public static string sirketVeritabani;
        public static string sirketDovizTipi;
        public static string sirketKodu;
        public static string kullaniciKodu;
        /// <summary>
        /// Read once, when the class is first used, from the culture current at that moment.
        /// </summary>
        public static string ondalikAyirici = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Starts at 2; ayarlariOku then overwrites it from the config value, which also defaults
        /// to 2.
        /// </summary>
        public static int virguldenSonraKacHaneFiyat = 2;
        public static bool aktarimAcik;
        public static string pcTipi;
        public static string iskontoVarmi = "0";
        public static string bilgisayarAdi = Environment.MachineName;
        public static string sirketDonemi;
        public static string calismaDonemi;
        public static string firmNr;
        public static string yazdirmaTipiSunucumuLokalmi;
        public static string barkod1 = "@BARKOD1";
        public static string stokKoduEtiket = "@STOKKODU";
        public static string stokAdiEtiket = "@STOKADI";
        public static string partiNo = "@PARTINO";

        public bool girisBasarili;

        public frmGiris()
        {
            InitializeComponent();
        }

        static string ayar(string anahtar, string varsayilan)
        {
            // AppSettings gives null only for a missing key, so a key that is present but has
            // empty text returns that empty text, not the default.
            return ConfigurationManager.AppSettings[anahtar] ?? varsayilan;
        }

        /// <summary>
        /// Sunucuya verilen veritabanı için bağlantı cümlesi (App.config'deki sunucu, kullanıcı, şifre).
        /// </summary>
        public static string baglantiCumlesi(string veritabani)
        {
            // The database name is appended last, so one server, user and password serve every
            // database the program opens. The login check passes the company name here as the
            // database name.
            return "server=" + ayar("Sunucu", "127.0.0.1") + ";uid=" + ayar("SunucuKullanici", "sa") +
                ";pwd=" + ayar("SunucuSifre", "") + ";database=" + veritabani;
        }

        /// <summary>
        /// Kuruluma ait değerler (girişe değil): App.config'den okunur.
        /// </summary>
        public static void ayarlariOku()
        {
            connStringNorvelia = baglantiCumlesi("NORVELIA");
            sirketVeritabani = ayar("sirketVeritabani", "NETSIS");
            connStringTicariSistem = baglantiCumlesi(sirketVeritabani);
            ulasilacakBaglantiSorgusuLogo = baglantiCumlesi(ayar("LogoVeritabani", "LOGO"));
            firmNr = ayar("firmNr", "001");
            sirketDonemi = ayar("sirketDonemi", "LG_001_");
            calismaDonemi = ayar("calismaDonemi", "01_");
            pcTipi = ayar("pcTipi", "Server");
            // Only the text "true", in any letter case, turns transfer on; any other value leaves
            // it false.
            aktarimAcik = ayar("aktarimAcik", "false").ToLowerInvariant() == "true";
            yazdirmaTipiSunucumuLokalmi = ayar("yazdirmaTipiSunucumuLokalmi", "SERVER");
            // int.Parse throws if the setting is not a whole number, and neither this method nor
            // frmGiris_Load catches it.
            virguldenSonraKacHaneFiyat = int.Parse(ayar("virguldenSonraKacHaneFiyat", "2"));
        }

        private void frmGiris_Load(object sender, EventArgs e)
        {
            // This must run first: sirketleriDoldur connects with the connStringNorvelia set here.
            ayarlariOku();
            sirketleriDoldur();
        }

        void sirketleriDoldur()
        {
            // Cleared first because this runs again after the setup screen and from the login
            // button, and re-adding would duplicate names.
            cmbSirket.Items.Clear();
            try
            {
                using (SqlConnection conn = new SqlConnection(connStringNorvelia))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT SIRKETADI FROM SIRKETLER ORDER BY SIRKETADI", conn);
                    SqlDataReader oku = cmd.ExecuteReader();
                    while (oku.Read()) { cmbSirket.Items.Add(oku["SIRKETADI"].ToString()); }
                    oku.Close();
                }
                // The first company is preselected; with no rows the text stays empty, which
                // btnGiris_Click treats as nothing chosen.
                if (cmbSirket.Items.Count > 0) { cmbSirket.SelectedIndex = 0; }
            }
            catch (Exception hata)
            {
                // On failure the list stays empty, and the user can still open the setup screen.
                MessageBox.Show("Sunucuya bağlanılamadı!!!\r\n" + hata.Message, "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            // With no company chosen, the list is reloaded once; if it is still empty, the login
            // stops silently.
            if (cmbSirket.Text == "")
            {
                sirketleriDoldur();
                if (cmbSirket.Text == "") { return; }
            }
            string sirket = cmbSirket.Text;
            try
            {
                // Stays empty when the company has no SIRKETLER row, because ExecuteScalar then
                // returns null.
                string dovizTipi = "";
                using (SqlConnection conn = new SqlConnection(connStringNorvelia))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT DOVIZTIPI FROM SIRKETLER WHERE SIRKETADI=@SIRKETADI", conn);
                    cmd.Parameters.AddWithValue("@SIRKETADI", sirket);
                    object deger = cmd.ExecuteScalar();
                    if (deger != null) { dovizTipi = deger.ToString(); }
                }
                string sirketBaglantisi = baglantiCumlesi(sirket);
                int sayi;
                using (SqlConnection conn = new SqlConnection(sirketBaglantisi))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM KULLANICIGIRIS WHERE KULLANICIADI=@KULLANICIADI AND SIFRE=@SIFRE", conn);
                    cmd.Parameters.AddWithValue("@KULLANICIADI", txtKullaniciAdi.Text);
                    cmd.Parameters.AddWithValue("@SIFRE", txtSifre.Text);
                    // Any count above zero is accepted, so duplicate user rows still allow login.
                    sayi = Convert.ToInt32(cmd.ExecuteScalar());
                }
                if (sayi == 0)
                {
                    MessageBox.Show("Kullanıcı adı veya şifre hatalı!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtSifre.SelectAll(); txtSifre.Focus();
                    return;
                }
                // The static fields are written only after both queries succeed, so a failed or
                // wrong login leaves earlier values untouched.
                connString = sirketBaglantisi;
                dbSirket = sirket;
                sirketKodu = sirket;
                sirketDovizTipi = dovizTipi;
                kullaniciKodu = txtKullaniciAdi.Text;
                girisBasarili = true;
                Close();
            }
            catch (Exception hata)
            {
                MessageBox.Show("Sunucuya bağlanılamadı!!!\r\n" + hata.Message, "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Kurulum ekranı: ana veritabanı ve şirketler; kapanınca şirket listesi yenilenir.
        /// </summary>
        private void btnDatabaseKur_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the setup screen closes, so the list is refilled afterwards
            // with any new companies.
            new frmDatabaseKur().ShowDialog();
            sirketleriDoldur();
        }
    }
}
