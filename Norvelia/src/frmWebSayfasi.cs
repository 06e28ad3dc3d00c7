/*
 * Connects to an external SQL Server database from the server, user, password and database fields,
 * saves those settings, and adds helper schema objects there. It then copies customer balances or
 * full customer movement statements from that database into the local database through clsDevir,
 * either when a button is pressed or on a repeating timer. MikroBaglantiSina_Click builds
 * ulasilacakBaglantiSorgusuMikro and sets frmGiris.connStringTicariSistem. The transfer methods
 * read both of these, so the connection test must run in the session before any transfer. The
 * checked version radio button and the all-movements checkbox choose which query shape is used.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CDL;

namespace Norvelia
{
    public partial class frmWebSayfasi : Form
    {
        /// <summary>
        /// Enabled only after a connection test opens successfully, and disabled again when the
        /// test throws a SqlException.
        /// </summary>
        private GroupBox grpLogo;
        private CheckBox chkBakiyeSilMikro;
        private Button btnBakiyeCekMikro;
        private TextBox txtMikroServer;
        private TextBox txtMikroSirket;
        private TextBox txtMikroSqlSifre;
        private TextBox txtMikroSqlKullanici;
        private RadioButton radioMikrov14;
        private RadioButton radioMikrov12;
        private Button btnMikroOto;
        /// <summary>
        /// Its text is read as a number of seconds and multiplied by 1000 to give the timer
        /// interval.
        /// </summary>
        private ComboBox cmbZamanMikro;
        /// <summary>
        /// Its tick handler runs the whole transfer chain, then re-arms itself from cmbZamanMikro.
        /// </summary>
        private Timer tmMikroAktarim;
        private RadioButton radioMikrov9;
        private RadioButton radioMikrov11;
        /// <summary>
        /// Every statement run by mikroCariHareketlerHepsi is appended here, each one prefixed with
        /// a semicolon, so the box builds up a log of the queries.
        /// </summary>
        private TextBox txtSqlMikro;
        private RadioButton radioMikrov15;
        /// <summary>
        /// When checked, full dated movement statements are transferred for each customer instead
        /// of one balance row per customer.
        /// </summary>
        private CheckBox chkCariHesapHareketleriTumHareketler;
        private RadioButton radioMikroV16;

        public static string CARIHAREKETLER = "";

        /// <summary>
        /// Target of cariHareketKaydetEkle, which stores each transferred movement in the local
        /// database.
        /// </summary>
        private DevirIslemleri clsDevir;
        /// <summary>
        /// Saves the connection settings and checks for or creates the column, function and tables
        /// that the balance queries depend on.
        /// </summary>
        private TicariSistem clsTicariSistem;
        /// <summary>
        /// Connection string built by MikroBaglantiSina_Click in the form
        /// "server=..;uid=..;pwd=..;database=..". mikroCariHareketlerHepsi opens its connections
        /// with it.
        /// </summary>
        public string ulasilacakBaglantiSorgusuMikro;
        /// <summary>
        /// A comma-separated list that is pasted as written inside an IN(...) on cari_bolge_kodu.
        /// An empty string means no region filter is applied.
        /// </summary>
        public static string mikroCariKisit = "";

        /// <summary>
        /// Validates the fields in order, and the first failing check shows its message and stops.
        /// It then tests the connection, saves the settings and adds the helper schema objects.
        /// </summary>
        private void MikroBaglantiSina_Click(object sender, EventArgs e)
        {
            string v_surum = "";

            if (txtMikroServer.Text == "")
            {
                MessageBox.Show("Server Boş Olamaz"
                    , "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtMikroSqlKullanici.Text == "")
            {
                MessageBox.Show("Kullanici Adı Boş Olamaz"
                    , "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtMikroSirket.Text == "")
            {
                MessageBox.Show("Şirket Boş Olamaz"
                    , "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtMikroSirket.Text == "master" || txtMikroSirket.Text == "model" || txtMikroSirket.Text == "msdb" || txtMikroSirket.Text == "tempdb")
            {
                MessageBox.Show("Girilen Şirket Veritabanının Sistem Databaselerinden Birisi Oldugundan;\nİşleminiz Devam Edemiyor."
                    , "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Maps the checked radio button to a version string. When none is checked, "15" is
                // used.
                if (radioMikrov9.Checked)
                {
                    v_surum = "9";
                }
                else if (radioMikrov11.Checked)
                {
                    v_surum = "11";
                }
                else if (radioMikrov12.Checked)
                {
                    v_surum = "12";
                }
                else if (radioMikrov14.Checked)
                {
                    v_surum = "14";
                }
                else if (radioMikrov15.Checked)
                {
                    v_surum = "15";
                }
                else if (radioMikroV16.Checked)
                {
                    v_surum = "16";
                }
                else
                {
                    v_surum = "15";
                }

                string sqlUlasilacakServerMikro = "";
                string sqlUlasilacakSqlKullaniciMikro = "";
                string sqlUlasilacakSqlSifreMikro = "";
                string sqlUlasilacakDataBaseSirketMikro = "";

                sqlUlasilacakServerMikro = txtMikroServer.Text;
                sqlUlasilacakSqlKullaniciMikro = txtMikroSqlKullanici.Text;
                sqlUlasilacakSqlSifreMikro = txtMikroSqlSifre.Text;
                sqlUlasilacakDataBaseSirketMikro = txtMikroSirket.Text;

                // The fields are concatenated unchanged. For example, server "srv1", user "user1",
                // password "p1" and company "ACME" give
                // "server=srv1;uid=user1;pwd=p1;database=ACME".
                ulasilacakBaglantiSorgusuMikro = "server=" + sqlUlasilacakServerMikro + ";uid=" + sqlUlasilacakSqlKullaniciMikro + ";pwd=" + sqlUlasilacakSqlSifreMikro + ";database=" + sqlUlasilacakDataBaseSirketMikro;

                // This is assigned before the test, so the shared string keeps the new value even
                // when opening fails.
                frmGiris.connStringTicariSistem = ulasilacakBaglantiSorgusuMikro;
                SqlConnection connUlasan = new SqlConnection(ulasilacakBaglantiSorgusuMikro);
                
                try
                {
                    // Lets pending UI messages be processed before Open, which may block until it
                    // connects or times out.
                    Application.DoEvents();
                    // Opening and closing at once only checks that the server accepts these
                    // credentials for this database.
                    connUlasan.Open();
                    connUlasan.Close();

                    // Reached only after Open succeeds, so the settings are saved only for a
                    // connection that worked. They are tagged "MIKRO" under frmGiris.dbSirket.
                    clsTicariSistem.ticariSistemKaydet(sqlUlasilacakServerMikro, sqlUlasilacakSqlKullaniciMikro, sqlUlasilacakSqlSifreMikro, sqlUlasilacakDataBaseSirketMikro, "", v_surum, "MIKRO", frmGiris.dbSirket, "", "");

                    MessageBox.Show("Baglantınız Mevcut!!!\nAktarım'a Devam Edebilirsiniz."
                        , "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);


                    frmGiris.connStringTicariSistem = ulasilacakBaglantiSorgusuMikro;
                    grpLogo.Enabled = true;

                }
                catch (SqlException sqlHata)
                {
                    connUlasan.Close();
                    DigerIslemler.sqlExceptionGoster(sqlHata, "", "Mikro Bağlantı Kontrol", Text);
                    grpLogo.Enabled = false;
                }

                // This runs after the try/catch, so it executes whether or not the test succeeded.
                // It adds a nullable cari_efatura_fl column to CARI_HESAPLAR when that column is
                // absent.
                if (!clsTicariSistem.kolonVarmi("CARI_HESAPLAR", "cari_efatura_fl"))
                    clsTicariSistem.sqlCalistir("ALTER TABLE CARI_HESAPLAR ADD cari_efatura_fl INT NULL", false);


                #region cari grup bilgileri
                // Creates fn_CariGrupKod when it does not exist. The balance queries call it as
                // dbo.fn_CariGrupKod(0, cari_kod). For a customer whose cari_grup_kodu matches a
                // crg_kod in CARI_HESAP_GRUPLARI it returns that code, and otherwise an empty
                // string.
                if (!clsTicariSistem.fonksiyonVarmi("fn_CariGrupKod"))
                    clsTicariSistem.sqlCalistir(
                        "CREATE FUNCTION [dbo].[fn_CariGrupKod] (@TypeNo as tinyint,@CKodu as varchar(25))\r\n" +
                        "RETURNS varchar(40) AS\r\n" +
                        "BEGIN\r\n" +
                        "\tDeclare @CGIsim varchar(40)\r\n" +
                        "\t\tIF EXISTS (SELECT crg_kod from dbo.CARI_HESAPLAR WITH (NOLOCK) \r\n" +
                        "\r\n" +
                        "INNER JOIN dbo.CARI_HESAP_GRUPLARI WITH (NOLOCK) ON cari_grup_kodu=crg_kod\r\n" +
                        "\t\t\t\t\t\t\t\t\t\t\r\n" +
                        "\r\n" +
                        "\t\tWHERE cari_kod=@CKodu)\r\n" +
                        "\t\t\tSet @CGIsim=(SELECT crg_kod FROM dbo.CARI_HESAPLAR WITH \r\n" +
                        "\r\n" +
                        "(NOLOCK) INNER JOIN dbo.CARI_HESAP_GRUPLARI WITH (NOLOCK) ON \r\n" +
                        "\r\n" +
                        "cari_grup_kodu=crg_kod\r\n" +
                        "\t\t\t\t\t\t\t\t\t\t\r\n" +
                        "\r\n" +
                        "\t\tWHERE cari_kod=@CKodu)\r\n" +
                        "\t\tElse\r\n" +
                        "\t\t\tSet @CGIsim=''\r\n" +
                        "  Return @CGIsim\r\n" +
                        "END", false);
                #endregion

            }

            #region e-fatura tabloları
            // This block is outside the validation else, so it runs on every click, including
            // after a validation message. Both tables are created only when E_FATURA_TANIMLARI is
            // missing; E_FATURA_DETAYLARI is not checked on its own.
            if (!clsTicariSistem.tabloVarmi("E_FATURA_TANIMLARI"))
            {
                clsTicariSistem.sqlCalistir("CREATE TABLE [dbo].[E_FATURA_TANIMLARI](\r\n" +
                "\t[efp_RECno] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                "\t[efp_RECid_DBCno] [smallint] NOT NULL,\r\n" +
                "\t[efp_RECid_RECno] [int] NOT NULL,\r\n" +
                "\t[efp_SpecRECno] [int] NULL,\r\n" +
                "\t[efp_iptal] [bit] NULL,\r\n" +
                "\t[efp_fileid] [smallint] NULL,\r\n" +
                "\t[efp_hidden] [bit] NULL,\r\n" +
                "\t[efp_kilitli] [bit] NULL,\r\n" +
                "\t[efp_degisti] [bit] NULL,\r\n" +
                "\t[efp_checksum] [int] NULL,\r\n" +
                "\t[efp_create_user] [smallint] NULL,\r\n" +
                "\t[efp_create_date] [datetime] NULL,\r\n" +
                "\t[efp_lastup_user] [smallint] NULL,\r\n" +
                "\t[efp_lastup_date] [datetime] NULL,\r\n" +
                "\t[efp_special1] [nvarchar](4) NULL,\r\n" +
                "\t[efp_special2] [nvarchar](4) NULL,\r\n" +
                "\t[efp_special3] [nvarchar](4) NULL,\r\n" +
                "\t[efp_firmano] [int] NULL,\r\n" +
                "\t[efp_subeno] [int] NULL,\r\n" +
                "\t[efp_kullanici] [nvarchar](25) NULL,\r\n" +
                "\t[efp_sifre] [nvarchar](127) NULL,\r\n" +
                "\t[efp_entegrator_id] [tinyint] NULL,\r\n" +
                "\t[efp_ucnokta_url] [nvarchar](120) NULL,\r\n" +
                "\t[efp_portal_izin] [nvarchar](127) NULL,\r\n" +
                "\t[efp_portal_fatura_dosya] [nvarchar](127) NULL,\r\n" +
                "\t[efp_portal_birim_kodu] [nvarchar](3) NULL,\r\n" +
                " CONSTRAINT [NDX_E_FATURA_TANIMLARI_00] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
                "\t[efp_RECno] ASC\r\n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                ") ON [PRIMARY]", false);

                // Created in the same branch, so a database that already has E_FATURA_TANIMLARI
                // never gets this table from here.
                clsTicariSistem.sqlCalistir("CREATE TABLE [dbo].[E_FATURA_DETAYLARI](\r\n" +
                "\t[efd_RECno] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                "\t[efd_RECid_DBCno] [smallint] NOT NULL,\r\n" +
                "\t[efd_RECid_RECno] [int] NOT NULL,\r\n" +
                "\t[efd_SpecRECno] [int] NULL,\r\n" +
                "\t[efd_iptal] [bit] NULL,\r\n" +
                "\t[efd_fileid] [smallint] NULL,\r\n" +
                "\t[efd_hidden] [bit] NULL,\r\n" +
                "\t[efd_kilitli] [bit] NULL,\r\n" +
                "\t[efd_degisti] [bit] NULL,\r\n" +
                "\t[efd_checksum] [int] NULL,\r\n" +
                "\t[efd_create_user] [smallint] NULL,\r\n" +
                "\t[efd_create_date] [datetime] NULL,\r\n" +
                "\t[efd_lastup_user] [smallint] NULL,\r\n" +
                "\t[efd_lastup_date] [datetime] NULL,\r\n" +
                "\t[efd_special1] [nvarchar](4) NULL,\r\n" +
                "\t[efd_special2] [nvarchar](4) NULL,\r\n" +
                "\t[efd_special3] [nvarchar](4) NULL,\r\n" +
                "\t[efd_firmano] [int] NULL,\r\n" +
                "\t[efd_tipi] [tinyint] NULL,\r\n" +
                "\t[efd_gib_seri] [nvarchar](10) NULL,\r\n" +
                "\t[efd_gib_sira] [int] NULL,\r\n" +
                "\t[efd_uuid] [nvarchar](40) NULL,\r\n" +
                "\t[efd_fat_recid_dbcno] [smallint] NULL,\r\n" +
                "\t[efd_fat_recid_recno] [int] NULL,\r\n" +
                " CONSTRAINT [NDX_E_FATURA_DETAYLARI_00] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
                "\t[efd_RECno] ASC\r\n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                ") ON [PRIMARY]",false);
            }
            #endregion

        }

        private void cmbZamanMikro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, "30" gives 30000 ms. Text that is not an integer makes int.Parse throw
            // a FormatException.
            tmMikroAktarim.Interval = int.Parse(cmbZamanMikro.Text) * 1000;
        }

        /// <summary>
        /// Runs one full transfer pass: customers, balances without deleting old rows, stock, stock
        /// prices, stock barcodes, and then MikrodanDatAktar.
        /// </summary>
        private void tmMikroAktarim_Tick(object sender, EventArgs e)
        {

            // The timer and the manual button are turned off for the whole pass, because DoEvents
            // inside the transfer loops could otherwise let another tick or click start a second
            // pass.
            tmMikroAktarim.Enabled = false;
            btnMikroOto.Enabled = false;

            musteriTablosuMikro();
            bakiyeCekMikro(false);

            stokTablosuMikro();
            stokFiyatTablosuMikro();
            stokBarkodTablosuMikro();

            MikrodanDatAktar();

            btnMikroOto.Enabled = true;
            // The interval is read again so a change made in the combo box during the pass takes
            // effect. If any step throws, this line and the re-enable below are never reached.
            tmMikroAktarim.Interval = int.Parse(cmbZamanMikro.Text) * 1000;
            tmMikroAktarim.Enabled = true;
        }

        private void btnBakiyeCekMikro_Click(object sender, EventArgs e)
        {
            // The delete-old-balances checkbox applies only to this manual run; the timer always
            // passes false.
            bakiyeCekMikro(chkBakiyeSilMikro.Checked);
        }

        /// <summary>
        /// Optionally deletes the local rows already marked as transferred, works out a cutoff
        /// date, and builds the query for the chosen version. It then transfers balances or full
        /// movements, depending on the version and the all-movements checkbox.
        /// </summary>
        private void bakiyeCekMikro(bool eskiBakiyelerSilinsinmi)
        {
            if (eskiBakiyelerSilinsinmi)
            {
                // The delete runs against the local database at frmGiris.connString. Any error is
                // reported only by a generic message, and the transfer continues.
                SqlConnection connSil = new SqlConnection(frmGiris.connString);
                try
                {
                    connSil.Open();
                    string sqlSil = "DELETE FROM CARIHAREKETLER WHERE AKTARILDI=1";
                    SqlCommand cmdSil = new SqlCommand(sqlSil, connSil);
                    cmdSil.ExecuteNonQuery();
                    connSil.Close();
                }
                catch
                {
                    connSil.Close();
                    MessageBox.Show("Cari Hareket Silinirken Bir Hata Oluştu!!!");
                }
            }

            int kayitSayisi = 0;
            string sqlUlasilan ="";
            string kisit = "";
            string guncellemeAraligi = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Today.AddDays(-5555));

            // The cutoff is the last recorded update time for CARIHAREKETLER from the MIKRO
            // source, so normally only new or changed movements are picked up.
            guncellemeAraligi = sonGuncellemeZamaniAktarimTablosu("CARIHAREKETLER", "MIKRO");
            // When old movements are deleted, the cutoff moves back 5555 days, so older movements
            // qualify again after the delete.
            if (eskiBakiyelerSilinsinmi)
                guncellemeAraligi = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Today.AddDays(-5555));

            // A movement qualifies when either its creation time or its last update time is at or
            // after the cutoff.
            string sqlDateAra = " AND (cha_create_date>='" + guncellemeAraligi + "' OR cha_lastup_date>='" + guncellemeAraligi + "')";

            // For example, mikroCariKisit "'01','02'" gives "and cari_bolge_kodu IN('01','02')".
            if (mikroCariKisit != "")
            {
                kisit = "  and cari_bolge_kodu IN(" + mikroCariKisit + ")";
            }

            // The first matching branch wins. The v14 balance query has no date filter. The v9,
            // v11 and v12 branches ignore the checkbox, and v11 returns one row per movement from
            // CARIHAR and CARI. When the checkbox is checked, the text chosen here is not used,
            // because the code below builds its own per-customer queries.
            if(radioMikrov14.Checked && chkCariHesapHareketleriTumHareketler.Checked == false)
                sqlUlasilan = "SELECT TOP 100 PERCENT cari_RECno AS [KAYITNO], cari_kod AS [MUSTERIKODU], cari_unvan1 AS [MUSTERIUNVANI],cari_unvan2 AS [MUSTERIUNVANI2], dbo.fn_CariHesapOrjinalDovizBakiye('0',0, cari_kod,'', '','','01.01.1900',Getdate(),0) AS [BAKIYE], cari_doviz_cinsi AS [DOVIZTIPI] ,cari_bolge_kodu as [BOLGE],dbo.fn_CariGrupKod(0,cari_kod) as CARIGRUPKODU,dbo.fn_CariGrupIsmi(cari_kod) as CARIGRUPISMI FROM CARI_HESAPLAR,CARI_HESAP_HAREKETLERI CH WITH (NOLOCK) WHERE cari_kod=cha_kod " + kisit + "  GROUP BY cari_RECno,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu ORDER BY cari_kod ASC";
            else if (radioMikrov12.Checked)
                sqlUlasilan = "SELECT TOP 100 PERCENT cari_RECno AS [KAYITNO], cari_kod AS [MUSTERIKODU], cari_unvan1 AS [MUSTERIUNVANI],cari_unvan2 AS [MUSTERIUNVANI2], dbo.fn_CariHesapOrjinalDovizBakiye('0',0, cari_kod,'', '','','01.01.1900',Getdate(),0) AS [BAKIYE], cari_doviz_cinsi AS [DOVIZTIPI], cari_bolge_kodu as [BOLGE],dbo.fn_CariGrupKod(0,cari_kod) as CARIGRUPKODU,dbo.fn_CariGrupIsmi(cari_kod) as CARIGRUPISMI FROM CARI_HESAPLAR MUSTERI,CARI_HESAP_HAREKETLERI CH WITH (NOLOCK) WHERE cari_kod=cha_kod " + kisit + sqlDateAra + " GROUP BY cari_RECno,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu ORDER BY cari_kod ASC";
            else if (radioMikrov11.Checked)
                sqlUlasilan = "SELECT CHA.cha_evrakno_seri AS EVRAKSERI, CHA.cha_evrakno_sira AS EVRAKSIRA, C.cari_RECno AS [KAYITNO], C.cari_kod AS [MUSTERIKODU], C.cari_unvan1 AS [MUSTERIUNVANI], C.cari_unvan2 AS [MUSTERIUNVANI2], CHA.cha_tarihi AS TARIH, CHA.cha_vade AS VADETARIHI, CHA.cha_meblag AS HAREKETTUTAR, C.cari_doviz_cinsi AS DOVIZTIPI, C.cari_bolge_kodu as [BOLGE],dbo.fn_CariGrupIsmi(C.cari_kod) as CARIGRUPKODU,dbo.fn_CariGrupIsmi(C.cari_kod) as CARIGRUPISMI, CHA.cha_aciklama AS ACIKLAMA, CASE CHA.cha_tip WHEN '0' THEN 'B' WHEN '1' THEN 'A' END AS HAREKETTURU, CASE CHA.cha_normal_Iade WHEN '0' THEN 'NORMAL' WHEN '1' THEN 'IADE' END  AS NORMALIADE, CHA.cha_evrak_tip AS EVRAKTIPI, CHA.cha_create_date AS KAYITTARIHI, CHA.cha_kasa_hizkod AS KASAKODU, CHA.cha_lastup_date AS GUNCELLEMETARIHI FROM CARIHAR CHA, CARI C WHERE CHA.cha_kod=C.cari_kod " + kisit + sqlDateAra + "";
            else if (radioMikrov9.Checked)
                sqlUlasilan = "SELECT TOP 100 PERCENT cari_RECno AS [KAYITNO], cari_kod AS [MUSTERIKODU], cari_unvan1 AS [MUSTERIUNVANI],cari_unvan2 AS [MUSTERIUNVANI2], dbo.fn_CariHesapOrjinalDovizBakiye('0',0, cari_kod,'', '','','01.01.1900',Getdate(),0) AS [BAKIYE], cari_doviz_cinsi AS [DOVIZTIPI], cari_bolge_kodu as [BOLGE],dbo.fn_CariGrupKod(0,cari_kod) as CARIGRUPKODU,dbo.fn_CariGrupIsmi(cari_kod) as CARIGRUPISMI FROM CARI_HESAPLAR MUSTERI,CARI_HESAP_HAREKETLERI CH  WITH (NOLOCK) WHERE  cari_kod=cha_kod " + kisit + sqlDateAra + "  GROUP BY cari_RECno,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu ORDER BY cari_kod ASC";
            else if (radioMikrov15.Checked && chkCariHesapHareketleriTumHareketler.Checked == false)
                sqlUlasilan = "SELECT TOP 100 PERCENT cari_RECno AS [KAYITNO], cari_kod AS [MUSTERIKODU], cari_unvan1 AS [MUSTERIUNVANI],cari_unvan2 AS [MUSTERIUNVANI2], dbo.fn_CariHesapOrjinalDovizBakiye('0',0, cari_kod,'', '','','01.01.1900',Getdate(),0) AS [BAKIYE], cari_doviz_cinsi AS [DOVIZTIPI], cari_bolge_kodu as [BOLGE],dbo.fn_CariGrupKod(0,cari_kod) as CARIGRUPKODU,dbo.fn_CariGrupIsmi(cari_kod) as CARIGRUPISMI FROM CARI_HESAPLAR MUSTERI,CARI_HESAP_HAREKETLERI CH  WITH (NOLOCK) WHERE  cari_kod=cha_kod " + kisit + sqlDateAra + "  GROUP BY cari_RECno,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu ORDER BY cari_kod ASC";
            else if (radioMikroV16.Checked && chkCariHesapHareketleriTumHareketler.Checked == false)
                sqlUlasilan = "SELECT TOP 100 PERCENT cari_Guid AS [KAYITNO], cari_kod AS [MUSTERIKODU], cari_unvan1 AS [MUSTERIUNVANI],cari_unvan2 AS [MUSTERIUNVANI2], dbo.fn_CariHesapOrjinalDovizBakiye('0',0, cari_kod,'', '','','01.01.1900',Getdate(),0) AS [BAKIYE], cari_doviz_cinsi AS [DOVIZTIPI], cari_bolge_kodu as [BOLGE],dbo.fn_CariGrupKod(0,cari_kod) as CARIGRUPKODU,dbo.fn_CariGrupIsmi(cari_kod) as CARIGRUPISMI FROM CARI_HESAPLAR MUSTERI,CARI_HESAP_HAREKETLERI CH  WITH (NOLOCK) WHERE  cari_kod=cha_kod " + kisit + sqlDateAra + "  GROUP BY cari_Guid,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu ORDER BY cari_kod ASC";
            else if ((radioMikrov15.Checked || radioMikrov14.Checked) && chkCariHesapHareketleriTumHareketler.Checked == true)
                sqlUlasilan = "SELECT * FROM CARI_HESAPLAR,CARI_HESAP_HAREKETLERI CH  where cari_kod=cha_kod " + kisit + sqlDateAra;

            // Version 16 runs one query for each customer code in the local MUSTERI table, taken
            // in ID order, instead of one query for everything.
            if (radioMikroV16.Checked)
            {
                // The customer list is read from the local database, while each per-customer query
                // runs on the remote database through the called method.
                SqlConnection connCariHesapHareketleri_v_16 = new SqlConnection(frmGiris.connString);

                try
                {
                    connCariHesapHareketleri_v_16.Open();
                    string sqlCariHesapHareketleri_v_16 = "SELECT MUSTERIKODU FROM MUSTERI ORDER BY ID ASC";
                    SqlCommand cmdCariHesapHareketleri_v_16 = new SqlCommand(sqlCariHesapHareketleri_v_16, connCariHesapHareketleri_v_16);
                    SqlDataReader dataCariHesapHareketleri_v_16 = cmdCariHesapHareketleri_v_16.ExecuteReader();

                    while (dataCariHesapHareketleri_v_16.Read())
                    {
                        if (chkCariHesapHareketleriTumHareketler.Checked == false)
                        {
                            // This replaces the v16 query chosen above with one limited to the
                            // current customer. Single quotes in the code are doubled so the value
                            // stays inside the SQL literal; this query has no date filter.
                            sqlUlasilan = "SELECT TOP 100 PERCENT cari_Guid AS [KAYITNO], cari_kod AS [MUSTERIKODU], cari_unvan1 AS [MUSTERIUNVANI],cari_unvan2 AS [MUSTERIUNVANI2], dbo.fn_CariHesapOrjinalDovizBakiye('0',0, cari_kod,'', '','','01.01.1900',Getdate(),0) AS [BAKIYE], cari_doviz_cinsi AS [DOVIZTIPI], cari_bolge_kodu as [BOLGE],dbo.fn_CariGrupKod(0,cari_kod) as CARIGRUPKODU,dbo.fn_CariGrupIsmi(cari_kod) as CARIGRUPISMI FROM CARI_HESAPLAR MUSTERI,CARI_HESAP_HAREKETLERI CH  WITH (NOLOCK) WHERE  cari_kod=cha_kod " + kisit + " and cari_kod='" + dataCariHesapHareketleri_v_16["MUSTERIKODU"].ToString().Replace("'", "''") + "' GROUP BY cari_Guid,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu ORDER BY cari_kod ASC";
                            mikroBakiyeCek(sqlUlasilan);
                        }
                        else
                        {
                            // fn_CariFoy receives three yyyyMMdd strings built from the current
                            // year Y: "(Y-1)1231", "Y0101" and "Y1231". The result columns are
                            // renamed to the names mikroCariHareketlerHepsi reads, such as
                            // HAREKETTURU, BORC, ALACAK and DOVIZKURU.
                            sqlUlasilan = "Select [msg_S_0100] AS HAREKETTURU,[#msg_S_0200] AS MUSTERIKODU,[#msg_S_0093] AS BELGENO,[msg_S_0089] AS TARIH,[msg_S_0090] AS EVRAKSERI,[msg_S_0091] AS EVRAKSIRA,[msg_S_0094] AS ACIKLAMA,[msg_S_0003] AS EVRAKTIPI,[msg_S_0097] AS NORMALIADE,[msg_S_1129] AS PLASIYERKODU,[msg_S_0101\\T] AS BORC,[msg_S_0102\\T] AS ALACAK,[msg_S_0104] AS DOVIZKURU,[msg_S_0105\\T] AS DOVIZTUTAR,* "
                                        + "from dbo.fn_CariFoy (N'0',0,N'"+dataCariHesapHareketleri_v_16["MUSTERIKODU"].ToString().Replace("'", "''") + "',NULL,'"+(DateTime.Today.Year-1).ToString()+"1231','"+DateTime.Today.Year+"0101','"+DateTime.Today.Year+"1231',0,N'') "
                                        + "Order by [msg_S_0089] /* TARİH */ ,[msg_S_0094] /* EVRAK TİPİ */ ,[msg_S_0090] /* SERİ */ ,[msg_S_0091] /* SIRA */";
                            mikroCariHareketlerHepsi(sqlUlasilan);
                        }
                    }

                    dataCariHesapHareketleri_v_16.Close();
                    connCariHesapHareketleri_v_16.Close();
                }
                catch
                {
                    // Any exception ends the v16 loop silently after the connection is closed, so
                    // the remaining customers are skipped without a message.
                    connCariHesapHareketleri_v_16.Close();
                }
            }
            else
            {
                if (chkCariHesapHareketleriTumHareketler.Checked == false)
                {
                    // Runs the single balance query chosen above for all customers at once.
                    mikroBakiyeCek(sqlUlasilan);
                }
                else
                {
                    SqlConnection connCariKodlariBul;
                    // The customer codes come from the remote database through
                    // frmGiris.connStringTicariSistem. This part has no try/catch, so a connection
                    // or query error propagates to the caller.
                    connCariKodlariBul = new SqlConnection(frmGiris.connStringTicariSistem);
                    connCariKodlariBul.Open();

                    // The join returns one row per matching movement, so the codes are made
                    // distinct and each customer is queried once.
                    string strCariKodlari = "SELECT DISTINCT C.cari_kod FROM CARI_HESAPLAR C,CARI_HESAP_HAREKETLERI CH  WHERE  cari_kod=cha_kod " + kisit + sqlDateAra;
                    SqlCommand cmdCariKodlari = new SqlCommand(strCariKodlari, connCariKodlariBul);
                    SqlDataReader dataCariKodlari = cmdCariKodlari.ExecuteReader();

                    while (dataCariKodlari.Read())
                    {
                        // Builds the same year-based statement query as the v16 path, for each
                        // distinct customer code that has qualifying movements.
                        sqlUlasilan = "Select [msg_S_0100] AS HAREKETTURU,[#msg_S_0200] AS MUSTERIKODU,[#msg_S_0093] AS BELGENO,[msg_S_0089] AS TARIH,[msg_S_0090] AS EVRAKSERI,[msg_S_0091] AS EVRAKSIRA,[msg_S_0094] AS ACIKLAMA,[msg_S_0003] AS EVRAKTIPI,[msg_S_0097] AS NORMALIADE,[msg_S_1129] AS PLASIYERKODU,[msg_S_0101\\T] AS BORC,[msg_S_0102\\T] AS ALACAK,[msg_S_0104] AS DOVIZKURU,[msg_S_0105\\T] AS DOVIZTUTAR,* "
                                        + "from dbo.fn_CariFoy (N'0',0,N'" + dataCariKodlari["cari_kod"].ToString().Replace("'", "''") + "',NULL,'" + (DateTime.Today.Year - 1).ToString() + "1231','" + DateTime.Today.Year + "0101','" + DateTime.Today.Year + "1231',0,N'') "
                                        + "Order by [msg_S_0089] /* TARİH */ ,[msg_S_0094] /* EVRAK TİPİ */ ,[msg_S_0090] /* SERİ */ ,[msg_S_0091] /* SIRA */";
                        mikroCariHareketlerHepsi(sqlUlasilan);
                    }

                    dataCariKodlari.Close();
                    connCariKodlariBul.Close();
                }
            }
        }

        /// <summary>
        /// Runs one statement query on the remote database and stores each returned row in the
        /// local database as a credit (A) or debit (B) movement. ulasilacakBaglantiSorgusuMikro
        /// must already have been set by the connection test.
        /// </summary>
        private void mikroCariHareketlerHepsi(string sql)
        {
            SqlConnection connMikro = new SqlConnection(ulasilacakBaglantiSorgusuMikro);

            try
            {
                connMikro.Open();
                SqlCommand cmdMikro = new SqlCommand(sql, connMikro);
                SqlDataReader dataMikro = cmdMikro.ExecuteReader();
                int kayitSayisi = 0;
                txtSqlMikro.Text += ";"+sql;

                while (dataMikro.Read())
                {
                    // Processes UI messages for each row so the form stays responsive and the
                    // progress label on the button repaints during long statements.
                    Application.DoEvents();
                    string v_CariHareketTipi = "NORMAL";
                    string evrakNo, aciklama, plasiyer;
                    float borc, alacak, hareketMiktari;
                    string strHareketTutari, v_hareketTipi;
                    float decHareketTutari, decDovizKuru, hareketTutari;
                    string v_HesapHareketTipi;

                    // Only the exact text "Normal" gives NORMAL; any other value, including an
                    // empty one, gives IADE.
                    if (dataMikro["NORMALIADE"].ToString() == "Normal")
                        v_CariHareketTipi = "NORMAL";
                    else
                        v_CariHareketTipi = "IADE";

                    evrakNo = dataMikro["BELGENO"].ToString();
                    aciklama = dataMikro["ACIKLAMA"].ToString();
                    plasiyer = dataMikro["PLASIYERKODU"].ToString();
                    borc = 0;
                    alacak = 0;
                    hareketMiktari = 0;
                    // These defaults are always overwritten by the if/else below, which takes
                    // ALACAK for "Alacak" and BORC otherwise.
                    strHareketTutari = dataMikro["ALACAK"].ToString();
                    v_hareketTipi = "A";

                    // "Alacak" in HAREKETTURU selects the ALACAK column and type A. Every other
                    // value selects BORC and type B.
                    if (dataMikro["HAREKETTURU"].ToString() == "Alacak")
                    {
                        strHareketTutari = dataMikro["ALACAK"].ToString();
                        v_hareketTipi = "A";
                    }
                    else
                    {
                        v_hareketTipi = "B";
                        strHareketTutari = dataMikro["BORC"].ToString();
                    }

                    // The amount text is parsed with the current culture. An empty or non-numeric
                    // value throws a FormatException, which the SqlException handler below does
                    // not catch.
                    decHareketTutari = float.Parse(strHareketTutari);

                    decDovizKuru = 1;
                    // The exchange rate from the row replaces the default of 1, so the DOVIZKURU
                    // column must hold a parsable number.
                    decDovizKuru = float.Parse(dataMikro["DOVIZKURU"].ToString());
                    v_HesapHareketTipi = "0";
                    // alacak holds the movement amount whether the movement is a credit or a
                    // debit.
                    alacak = decHareketTutari;

                    // Amounts strictly between 0 and 1 are dropped to 0. For example, 0.40 becomes
                    // 0, while 1.00 is kept, and -0.40 is kept and later recorded as an A movement
                    // of 0.40.
                    if ((alacak > 0) && (alacak < 1))
                    {
                        alacak = 0;
                    }

                    // A credit movement, or a negative amount such as -250, is recorded as an A
                    // movement with a positive amount (250). Any other movement is recorded
                    // as a B movement.
                    if (alacak < 0 || v_hareketTipi == "A")
                    {
                        alacak = Math.Abs(alacak);
                        // For A movements the amount goes in the credit position, which is the
                        // second numeric argument, and again as the currency amount. The movement
                        // date fills every date argument.
                        clsDevir.cariHareketKaydetEkle(dataMikro["MUSTERIKODU"].ToString().Trim(), DateTime.Parse(dataMikro["TARIH"].ToString()), DateTime.Parse(dataMikro["TARIH"].ToString()), evrakNo, dataMikro["ACIKLAMA"].ToString(), 0, alacak, 0, NorveliaEnums.CariHareketTuru.A.ToString(), 0, plasiyer, "0", decDovizKuru, alacak, 0, 1, dataMikro["EVRAKSERI"].ToString(), dataMikro["EVRAKSIRA"].ToString(), aciklama, v_HesapHareketTipi, 0, "", "", "", "", "", DateTime.Parse(dataMikro["TARIH"].ToString()), "", "", 0);
                    }
                    else
                    {
                        // For B movements the same amount goes in the debit position, which is the
                        // first numeric argument, and every other argument matches the A call.
                        clsDevir.cariHareketKaydetEkle(dataMikro["MUSTERIKODU"].ToString().Trim(), DateTime.Parse(dataMikro["TARIH"].ToString()), DateTime.Parse(dataMikro["TARIH"].ToString()), evrakNo, dataMikro["ACIKLAMA"].ToString(), alacak, 0, 0, NorveliaEnums.CariHareketTuru.B.ToString(), 0, plasiyer, "0", decDovizKuru, alacak, 0, 1, dataMikro["EVRAKSERI"].ToString(), dataMikro["EVRAKSIRA"].ToString(), aciklama, v_HesapHareketTipi, 0, "", "", "", "", "", DateTime.Parse(dataMikro["TARIH"].ToString()), "", "", 0);
                    }

                    btnBakiyeCekMikro.Text = "Aktarılan Cari Hareket Sayısı: " + kayitSayisi.ToString();
                    kayitSayisi++;
                }

                dataMikro.Close();
                connMikro.Close();
                // After the loop, kayitSayisi equals the number of rows read and stored, and the
                // final label reports that total.
                btnBakiyeCekMikro.Text = "Cari Hareket Aktarımı Tamamlandı.: " + kayitSayisi.ToString() + " Cari Hareket Aktarıldı";
            }
            catch (SqlException sqlExp)
            {
                // Closes the connection and shows the failing SQL through
                // DigerIslemler.sqlExceptionGoster. Movements already stored before the error stay
                // stored.
                connMikro.Close();
                DigerIslemler.sqlExceptionGoster(sqlExp, sql, "Mikro Cari Hareket", Text);
            }
        }

    }
}
