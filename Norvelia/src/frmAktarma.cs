/*
 * Prepares the transfer form when it loads. It first adds any missing mobile-terminal tables to
 * the database, then fills the address, count-slip and printer lists. It then sets the transfer
 * timers and check boxes from the login form's static settings, treating "Server" and "Client"
 * machines differently. The schema work in sistemGuncellemeV2 only creates tables that
 * mob.tabloVarmi reports as absent, so running it on every load adds nothing once the tables
 * exist. The count-slip list is read through the shared Baglanti connection, which
 * sayimFisnoDoldur opens and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;


namespace Norvelia
{
    public partial class frmAktarma : Form
    {
        private void frmAktarma_Load(object sender, EventArgs e)
        {
            // Any value other than "0" is normalised to "1", so later code only has to tell "0"
            // from "1". For example, an empty string or "2" becomes "1".
            if (frmGiris.iskontoVarmi == "0")
            {
                
            }
            else
            { frmGiris.iskontoVarmi = "1"; }

            // The schema steps run before any list on the form is filled. Each step creates only
            // the tables it finds missing, so they can run on every load.
            sistemGuncelleme();
            sistemGuncellemeV2();
            VallaRo.Islemler.VersiyonGuncelle(true);
           
            // Setting SelectedIndex to 0 throws on an empty ComboBox, so cmbDat and
            // cmbAdresGirisCikis must already hold items from the designer when the form loads.
            cmbDat.SelectedIndex = 0;
            // The selection is set a second time after adresEkleListele. That call does not touch
            // this combo box, so the repeat has no effect.
            cmbAdresGirisCikis.SelectedIndex = 0; 
            adresEkleListele();
            cmbAdresGirisCikis.SelectedIndex = 0;
            // Fills the slip list for whatever date dtSayimTariihi shows at load time.
            sayimFisnoDoldur();
            // The printer list is rebuilt from scratch, so reopening the form does not duplicate
            // entries.
            cmbYazicilar.Items.Clear();

            // Only the exact strings "Server" and "Client" are handled. Any other pcTipi skips
            // both branches, so the timers and check boxes keep their designer values.
            if (frmGiris.pcTipi =="Server")
            {
                // With aktarimAcik true, chkAktarimlar is first set to true and then to false a
                // few lines below. Its final state is always the inverse of aktarimAcik, while
                // chkYaziciAktif and both timers follow aktarimAcik directly.
                chkYaziciAktif.Checked = frmGiris.aktarimAcik;
                chkAktarimlar.Checked = frmGiris.aktarimAcik;
                sayisalOzet();
                
                timerAktarma.Enabled = frmGiris.aktarimAcik;
                timerAktarma2.Enabled = frmGiris.aktarimAcik;
                chkAktarimlar.Checked = !frmGiris.aktarimAcik;
            }
            else if (frmGiris.pcTipi == "Client")
            {
                timerAktarma.Enabled = false;
                // Client machines lose the first tab page and show the ntfmbt control instead.
                tabControl1.TabPages.Remove(tabPage1);
                ntfmbt.Visible = true;
                cmbDat.SelectedIndex = 0;
                // The same settings as on the server follow. In the end both timers and
                // chkYaziciAktif equal aktarimAcik, and chkAktarimlar is the inverse.
                chkYaziciAktif.Checked = frmGiris.aktarimAcik;
                chkAktarimlar.Checked = frmGiris.aktarimAcik;
                // Sets the timer to aktarimAcik, which overrides the disable above in both
                // cases.
                timerAktarma.Enabled = frmGiris.aktarimAcik;
                timerAktarma2.Enabled = frmGiris.aktarimAcik;
                chkAktarimlar.Checked = !frmGiris.aktarimAcik;
            }

            // Lists every printer installed on this machine in the order the system reports them.
            foreach (string sPrinters in PrinterSettings.InstalledPrinters)  
            {  
                cmbYazicilar.Items.Add(sPrinters);  
            }  
            
            // By default the first printer is selected. The guard avoids the exception
            // SelectedIndex raises on an empty list.
            if (cmbYazicilar.Items.Count > 0)
            {
                cmbYazicilar.SelectedIndex = 0;
            }

            // The first printer whose name contains the model string below replaces the default
            // selection and also turns printing on. That overrides the chkYaziciAktif value set
            // from aktarimAcik earlier. If there is no match, the first printer stays selected and
            // chkYaziciAktif is left unchanged.
            for (int i = 0; i < cmbYazicilar.Items.Count; i++)
            {
                if (cmbYazicilar.Items[i].ToString().Contains("ZDesigner GC420t") == true)
                {
                    cmbYazicilar.SelectedIndex = i;
                    chkYaziciAktif.Checked = true;
                    break;
                }
            }
        }
        // Also created by VallaRo.clsGuncelle when the template manager registers a template.
        internal const string createMbtEvraklar = "CREATE TABLE [dbo].[MBTEVRAKSABLONLAR](\r\n" +
                                            "	[ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                                            "	[EVRAKTIPI] [nvarchar](50) NULL,\r\n" +
                                            "	[DOSYAYOLU] [nvarchar](500) NULL,\r\n" +
                                            "	[DOSYAADI] [nvarchar](50) NULL,\r\n" +
                                            "	[TABLOADI] [nvarchar](50) NULL DEFAULT (''),\r\n" +
                                            "	[RAPORKODU] [nvarchar](2555) NULL DEFAULT (''),\r\n" +
                                            "	[SORGUCUMLESI] [nvarchar](max) NULL DEFAULT (''),\r\n" +
                                            "   [DEPONO] [int] NULL,\r\n" +
                                            " CONSTRAINT [PK_MBTEVRAKSABLONLAR] PRIMARY KEY CLUSTERED \r\n" +
                                            "(\r\n" +
                                            "	[ID] ASC\r\n" +
                                            ")\r\n" +
                                            ") ON [PRIMARY]";

        /// <summary>
        /// Creates the mobile-terminal tables, each guarded by a tabloVarmi check, so only the
        /// missing ones are built. Existing tables are never altered here, so a new column added to
        /// one of these scripts reaches only databases where that table does not yet exist.
        /// </summary>
        void sistemGuncellemeV2()
        {
            string createMbtTerminal = "CREATE TABLE [dbo].[MBTTERMINALLER]([ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                                            "[TERMINALNO] [nvarchar](10) NOT NULL,\r\n" +
                                            "[LISANSNO] [nvarchar](255) NOT NULL,      \r\n" +
                                            "[DEPONO] [int] NOT NULL,                                                                                  \r\n" +
	                                        "[AKTIF] [int] NOT NULL,\r\n" +
                                            "CONSTRAINT [PK_MBTTERMINALLER] PRIMARY KEY CLUSTERED \r\n" +
                                            "(\r\n" +
                                            "	[TERMINALNO] ASC\r\n" +
                                            ")\r\n" +
                                            ") ON [PRIMARY]";

            // A result of 0 means the table is absent. Any other result skips the create step.
            if(mob.tabloVarmi("MBTTERMINALLER")==0)
            {
                // TERMINALNO is the primary key here, so two terminals cannot share a number.
                mob.SQLCalistir(createMbtTerminal, 0);
            }

            // KULLANICIADI is the primary key, so a user name must be unique across all terminals
            // and depots, not just within one terminal.
            string createMbtKullanicilar= "CREATE TABLE [dbo].[MBTKULLANICILAR]([ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                                            "[TERMINALNO] [nvarchar](10) NOT NULL,\r\n" +
                                            "[KULLANICIADI] [nvarchar](25) NOT NULL,\r\n" +
                                            "[SIFRE] [nvarchar](50) NOT NULL,\r\n" +
                                            "[DEPONO] [int] NOT NULL,\r\n" +
                                            "[REYONKODU] [nvarchar](25) NULL,\r\n" +
	                                        "[AKTIF] [int] NOT NULL,\r\n" +
                                            "CONSTRAINT [PK_MBTKULLANICILAR] PRIMARY KEY CLUSTERED \r\n" +
                                            "(\r\n" +
                                            "	[KULLANICIADI] ASC\r\n" +
                                            ")\r\n" +
                                            ") ON [PRIMARY]";
            if (mob.tabloVarmi("MBTKULLANICILAR") == 0)
            {
                mob.SQLCalistir(createMbtKullanicilar, 0);
            }
            

            // Uses the shared internal script above, so this table and the template manager are
            // built from the same definition.
            if (mob.tabloVarmi("MBTEVRAKSABLONLAR") == 0)
            {
                mob.SQLCalistir(createMbtEvraklar, 0);
            }

            string createMbtyazicilar= "CREATE TABLE [dbo].[MBTYAZICITANIMLARI]([ID] [int] IDENTITY(1,1) NOT NULL,    \r\n" +
                                            "[TERMINALNO] [int] NOT NULL,                                         \r\n" +
                                            "[YAZICI] [nvarchar](255) NOT NULL,    \r\n" +
                                            "[TIPI] [nvarchar](25) NOT NULL,      \r\n" +
                                            "[DEPONO] [int] NOT NULL,                                                                                  \r\n" +
	                                        "[AKTIF] [int] NOT NULL,\r\n" +
                                            "CONSTRAINT [PK_MBTYAZICITANIMLARI] PRIMARY KEY CLUSTERED \r\n" +
                                            "(\r\n" +
                                            "	[ID] ASC\r\n" +
                                            ")\r\n" +
                                            ") ON [PRIMARY]";
            // ID is the key here, so the same printer can be defined more than once for a terminal
            // with different TIPI values.
            if (mob.tabloVarmi("MBTYAZICITANIMLARI") == 0)
            {
                mob.SQLCalistir(createMbtyazicilar, 0);
            }

            // Holds one template name per document type in a single row. All seven name columns
            // are NOT NULL, so an insert must supply every one, even if only as an empty string.
            string createMbtEtiketSablonlari = "CREATE TABLE [dbo].[MBTSABLONLAR]([ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                                            "[DEPONO] [int] NOT NULL,\r\n" +
                                            "[RAFETIKETI] [nvarchar](255) NOT NULL,    \r\n" +
                                            "[URUNETIKETI] [nvarchar](255) NOT NULL,    \r\n" +
                                            "[SEVKIYATETIKETI] [nvarchar](255) NOT NULL,                                            \r\n" +
                                            "[IRSALIYE] [nvarchar](255) NOT NULL,\r\n" +
                                            "[SIPARIS] [nvarchar](255) NOT NULL,\r\n" +
                                            "[DAT] [nvarchar](255) NOT NULL,\r\n" +
                                            "[FATURA] [nvarchar](255) NOT NULL,                                            \r\n" +
                                            "CONSTRAINT [PK_MBTSABLONLAR] PRIMARY KEY CLUSTERED \r\n" +
                                            "(\r\n" +
                                            "	[ID] ASC\r\n" +
                                            ")\r\n" +
                                            ") ON [PRIMARY]";
            if (mob.tabloVarmi("MBTSABLONLAR") == 0)
            {
                mob.SQLCalistir(createMbtEtiketSablonlari, 0);
            }

            // TARIH, KAYITZAMANI and GUNCELLEMEZAMANI use smalldatetime, which keeps time only to
            // the minute. The three ACIKLAMA columns are NOT NULL, so blank descriptions must be
            // written as empty strings.
            string createMbtEtiketler = "CREATE TABLE [dbo].[MBTETIKETLER]([ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                                           "[EVRAKSIRA] [int] NOT NULL,\r\n" +
                                           "[TERMINALNO] [nvarchar](10) NOT NULL,\r\n" +
                                           "[KULLANICIADI] [nvarchar](25) NOT NULL,                                             \r\n" +
                                           "[TARIH] [smalldatetime] NOT NULL,   \r\n" +
                                           "[KAYITZAMANI] [smalldatetime] NOT NULL,      \r\n" +
                                           "[GUNCELLEMEZAMANI] [smalldatetime] NOT NULL,      \r\n" +
                                           "[DEPONO] [int] NOT NULL,                                                                                  \r\n" +
	                                       "[STOKKODU] [nvarchar](50) NOT NULL,\r\n" +
                                           "[PARTIKODU] [nvarchar](50) NULL,\r\n" +
                                           "[LOTNO] [int] NULL,\r\n" +
                                           "[SERINUMARASI] [nvarchar](100) NULL,  \r\n"+
                                           "[YAZICIADI] [nvarchar](100) NULL,           \r\n" +
                                           "[SABLONADI] [nvarchar](50) NULL,          \r\n" +
                                           "[MIKTAR] [float] NOT NULL,\r\n" +
                                           "[ETIKETMIKTARI] [int] NOT NULL,\r\n" +
                                           "[BIRIMKODU] [nvarchar](50) NOT NULL,                                            \r\n" +
                                           "[OKUTULANBARKOD] [nvarchar](500) NOT NULL,\r\n" +
                                           "[ACIKLAMA1] [nvarchar](50) NOT NULL,\r\n" +
                                           "[ACIKLAMA2] [nvarchar](50) NOT NULL,\r\n" +
                                           "[ACIKLAMA3] [nvarchar](50) NOT NULL,                                            \r\n" +
                                           "[AKTIF] [int] NOT NULL,\r\n" +
                                           "CONSTRAINT [PK_MBTETIKETLER] PRIMARY KEY CLUSTERED \r\n" +
                                           "(\r\n" +
                                           "	[ID] ASC\r\n" +
                                           ")\r\n" +
                                           ") ON [PRIMARY]";
            if (mob.tabloVarmi("MBTETIKETLER") == 0)
            {
                mob.SQLCalistir(createMbtEtiketler, 0);
            }

            // IRSALIYESERI is required but IRSALIYESIRA may be NULL, so a shipment label row can
            // name a delivery-note series before that note has a number.
            string createMbtSevkiyatEtiketleri = "CREATE TABLE [dbo].[MBTSEVKIYATETIKETLERI]([ID] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                                           "[EVRAKSERI] [nvarchar](50) NOT NULL,                                            \r\n" +
                                           "[EVRAKSIRA] [int] NOT NULL,\r\n" +
                                           "[TERMINALNO] [nvarchar](10) NOT NULL,\r\n" +
                                           "[KULLANICIADI] [nvarchar](25) NOT NULL,                                             \r\n" +
                                           "[TARIH] [smalldatetime] NOT NULL,   \r\n" +
                                           "[KAYITZAMANI] [smalldatetime] NOT NULL,      \r\n" +
                                           "[GUNCELLEMEZAMANI] [smalldatetime] NOT NULL,\r\n"+
                                           "[IRSALIYESERI] [nvarchar](50) NOT NULL,                                            \r\n" +
                                           "[IRSALIYESIRA] [int] NULL,                                             \r\n" +
                                           "[YAZICIADI] [nvarchar](100) NULL,           \r\n" +
                                           "[SABLONADI] [nvarchar](50) NULL,                                          \r\n" +
                                           "[AKTIF] [int] NOT NULL,\r\n" +
                                           "CONSTRAINT [PK_MBTSEVKIYATETIKETLERI] PRIMARY KEY CLUSTERED \r\n" +
                                           "(\r\n" +
                                           "	[ID] ASC\r\n" +
                                           ")\r\n" +
                                           ") ON [PRIMARY]";

            if (mob.tabloVarmi("MBTSEVKIYATETIKETLERI") == 0)
            {
                mob.SQLCalistir(createMbtSevkiyatEtiketleri, 0);
            }
        }
        /// <summary>
        /// Loads the distinct slip numbers from ZZZ_ADRESSAYIM whose YERLESTIRMETARIHI matches the
        /// date selected in dtSayimTariihi. Any failure is swallowed after the connection is
        /// closed, leaving the list as it was.
        /// </summary>
        void sayimFisnoDoldur()
        {
            try
            {
                // Opens the shared Baglanti connection. Both the success path and the catch block
                // close it again.
                Baglanti.Baglan();
                string sorgu = "SELECT DISTINCT(FISNO) AS FISNO FROM ZZZ_ADRESSAYIM WHERE YERLESTIRMETARIHI=@tarih";
                SqlCommand cmd = new SqlCommand(sorgu, Baglanti.conn);
                // The date is sent as a yyyy-MM-dd string, with no time part. For example, 5 March
                // 2024 at 14:30 becomes "2024-03-05". Rows only match when the stored value
                // compares equal to that date.
                cmd.Parameters.AddWithValue("@tarih", string.Format("{0:yyyy-MM-dd}", dtSayimTariihi.Value));
                SqlDataReader rdr = cmd.ExecuteReader();

                // The list is cleared only after the query has run. If the query throws, control
                // jumps to the catch block and the previous entries remain.
                cmbSayimFisno.Items.Clear();
                while (rdr.Read())
                {
                    // DISTINCT means each slip number appears once, however many count rows share
                    // it.
                    cmbSayimFisno.Items.Add(rdr["FISNO"].ToString());
                }
                rdr.Close();

                Baglanti.Kapat();
            }
            catch
            {
                // Errors are not reported to the user. The only recovery step is closing the
                // shared connection.
                Baglanti.Kapat();
            }
        }

    }
}
