using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class frmDatabaseKur : Form
    {
        #region ONE X50 TABLO KURULUM
        /// <summary>
        /// Creates the delivery-note remarks table. Each method in this region follows the same
        /// pattern: it opens its own connection, runs one CREATE TABLE, and closes the connection.
        /// Success or failure is reported only through the list view and a message box. No
        /// exception leaves the method, so a caller that runs these in sequence keeps going after a
        /// failure.
        /// </summary>
        void IRSALIYEACIKLAMALARITablosuOlustur()
        {
            string tabloAdi = "IRSALIYEACIKLAMALARI";
            // The connection string is built from the server, login and password text boxes. The
            // database name is the trimmed company name passed through temizleUpper, so that
            // helper and every table method here must agree on the same name. Otherwise the tables
            // end up in a different database from the one the rest of the setup uses.
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                // This call sits inside the try. A wrong server, bad credentials or a missing
                // database therefore lands in the catch block, just like a failed CREATE.
                myConnection.Open(); 

                    // Plain CREATE TABLE with no existence check. If the table is already there,
                    // the statement throws and the pink failure path runs. A second run over an
                    // existing database therefore reports every table as failed.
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
                    // The success row is added only after this call returns, so a blue row means
                    // the server accepted the CREATE.
                    myCommand.ExecuteNonQuery();
                    // On the success path the connection is closed here. The catch path closes it
                    // itself, because an exception thrown by ExecuteNonQuery leaves the connection
                    // open.
                    myConnection.Close();

                    // The blue background marks success. Failure rows below use pink, so the list
                    // can be read by colour alone.
                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                // This bare catch handles every exception type, not only SQL errors, and the
                // exception detail is not shown anywhere.
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                // If Open itself failed, the connection is still closed at this point.
                // SqlConnection.Close on a closed connection does nothing, so the call is harmless
                // in either case.
                myConnection.Close();
                // The message box is modal and blocks the form until OK is pressed. The method
                // then returns normally, so the "cannot continue" wording does not by itself stop
                // any following steps.
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Creates the delivery-note header table. Its columns hold the document series and number,
        /// customer, dates, discount totals, totals with and without discount, currency fields,
        /// flags, and five pairs of VAT rate and VAT total.
        /// </summary>
        void IRSALIYEMASTERTablosuOlustur()
        {
            string tabloAdi = "IRSALIYEMASTER";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // The money and rate columns are float, so stored values are binary
                    // approximations. The smalldatetime columns keep minute precision, and the
                    // type covers 1900-01-01 to 2079-06-06.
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

                    // Same execute, close and report sequence as in the remarks table method.
                    SqlCommand myCommand = new SqlCommand(sqlTablosu, myConnection);
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();

                    System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                    lstEkleme.BackColor = Color.LightBlue;
            }
            catch
            {
                // The table name in the row and message comes from tabloAdi, so the user can see
                // which table failed.
                System.Windows.Forms.ListViewItem lstEkleme = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                lstEkleme.BackColor = Color.LightPink; 

                myConnection.Close();
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// Creates a second header table. It has exactly the IRSALIYEMASTER columns in the same
        /// order, plus DEPOKODU and HEDEFDEPOKODU at the end. Any column change to the first header
        /// table needs matching care here if both are meant to stay aligned.
        /// </summary>
        void IRSALIYEMASTER2TablosuOlustur()
        {
            string tabloAdi = "IRSALIYEMASTER2";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // The primary key constraint is named PK_IRSALIYEMASTER2. Constraint names
                    // must be unique within a schema, so it cannot reuse the name
                    // PK_IRSALIYEMASTER.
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
        /// Creates the discount table. Up to four discount rates can be held per row, and each row
        /// can be tied to a stock item, a customer or a category, with a start and end datetime and
        /// an active flag.
        /// </summary>
        void ISKONTOLARTablosuOlustur()
        {
            string tabloAdi = "ISKONTOLAR";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // STOKKODU and BARKOD allow 25 characters and STOKADI allows 51. Longer values
                    // are rejected with a truncation error on insert.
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
        /// Creates the table listing stock codes for a campaign code, with an active bit for each
        /// row.
        /// </summary>
        void KAMPANYADISITablosuOlustur()
        {
            string tabloAdi = "KAMPANYADISI";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // STOKKODU is nvarchar(100) here, wider than the 25 used in ISKONTOLAR.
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
        /// Creates the campaign table. Each row pairs a product (barcode, code, name, unit,
        /// quantity) with a gift product, and carries a discount, date range, base price, optional
        /// category, customer and active flag.
        /// </summary>
        void KAMPANYALARTablosuOlustur()
        {
            string tabloAdi = "KAMPANYALAR";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // The product and gift text columns are varchar, not nvarchar. Characters
                    // outside the database code page are not stored as typed.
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
        /// Creates the mixed package table. Each row is one component stock item with unit,
        /// quantity, VAT, a price-includes-VAT flag and price. ANASTOKKODU links the row to the
        /// package's main stock code.
        /// </summary>
        void KARMAKOLITablosuOlustur()
        {
            string tabloAdi = "KARMAKOLI";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // KDV is stored as text (nvarchar), not as a number.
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
        /// Creates the cash desk code table.
        /// </summary>
        void KASAKODLARITablosuOlustur()
        {
            string tabloAdi = "KASAKODLARI";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // Unlike most tables here, the clustered primary key is KODU, not ID. KODU is
                    // NOT NULL and unique, so inserting a duplicate or empty-null cash desk code
                    // fails. ID is still an identity column but carries no key.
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
        /// Creates the cash desk shift table. Each row records the desk, the handing-over and
        /// taking-over salesperson codes, the opening and closing datetimes, and the balance.
        /// </summary>
        void KASAVARDIYATablosuOlustur()
        {
            string tabloAdi = "KASAVARDIYA";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // KASAKODU is not declared as a foreign key to KASAKODLARI, so the database
                    // does not check that a shift refers to an existing desk.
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
        /// Creates the product category table.
        /// </summary>
        void KATEGORILERTablosuOlustur()
        {
            string tabloAdi = "KATEGORILER";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // This table has no ID column. KATEGORIKODU is the clustered primary key, so
                    // category codes must be unique and non-null, and KATEGORIADI is also
                    // required.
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
        /// Creates the user login table.
        /// </summary>
        void KULLANICIGIRISTablosuOlustur()
        {
            string tabloAdi = "KULLANICIGIRIS";
            string sqlConnectionString = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection myConnection = new SqlConnection(sqlConnectionString);

            try
            {
                myConnection.Open(); 

                    // The key is KULLANICIADI, so each user name can exist only once and a second
                    // insert with the same name fails. ID is an identity column but not the key.
                    // AKTIF is text here, while other tables use bit or int for the same column
                    // name.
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

                    // Same execute, close and report sequence as the other table methods.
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
