/*
 * Stores the column values of one PROJETAKIP row in properties and moves them to and from SQL
 * Server, using the connection string in frmGiris.connString. Callers fill the properties first,
 * then call a method. Kaydet and YeniSatirEkle work through a DataSet, a SqlDataAdapter and a
 * SqlCommandBuilder. The existence checks and the delete run plain commands. Each method opens its
 * own connection, and the object shares no state between calls except its properties, so the key
 * thing is which properties are set before each call.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Norvelia
{
    class clsProjeTakip
    {
        /// <summary>
        /// Zero marks a row not yet in the table: Kaydet inserts when ID is 0 and updates
        /// otherwise, and YeniSatirEkle acts only when it is 0.
        /// </summary>
        private long _ID;
        private string _SIRANO;
        private string _STOKKODU;
        private string _STOKADI;
        private string _MALZEME;
        private string _EBAT;
        private float _MIKTAR;
        private string _ACIKLAMA;
        private string _TEDARIKCIKODU;
        private string _IMALATMALZEME;
        private string _MALZEMETIPI;
        private float _IMALATMIKTAR;
        private float _BOY;
        private float _EN;
        private float _YUKSEKLIK;
        private float _CAP;
        /// <summary>
        /// If never assigned, this holds DateTime.MinValue, and Kaydet writes it unchanged.
        /// </summary>
        private DateTime _TERMIN;
        private string _IMALATACIKLAMA;
        private int _FREZEDAKIKA;
        private int _CNCDAKIKA;
        private int _TORNADAKIKA;
        private int _GERCEKLESENDAKIKA;
        private string _PROJEKODU;
        private string _TIPI;
        private int _SERITAKIP;

        public long ID
        {
            get { return _ID; } set { _ID = value; }
        }
        public string SIRANO
        {
            get { return _SIRANO; } set { _SIRANO = value; }
        }
        public string STOKKODU
        {
            get { return _STOKKODU; } set { _STOKKODU = value; }
        }
        public string STOKADI
        {
            get { return _STOKADI; } set { _STOKADI = value; }
        }
        public string MALZEME
        {
            get { return _MALZEME; } set { _MALZEME = value; }
        }
        public string EBAT
        {
            get { return _EBAT; } set { _EBAT = value; }
        }
        public float MIKTAR
        {
            get { return _MIKTAR; } set { _MIKTAR = value; }
        }
        public string ACIKLAMA
        {
            get { return _ACIKLAMA; } set { _ACIKLAMA = value; }
        }
        public string TEDARIKCIKODU
        {
            get { return _TEDARIKCIKODU; } set { _TEDARIKCIKODU = value; }
        }
        public string IMALATMALZEME
        {
            get { return _IMALATMALZEME; } set { _IMALATMALZEME = value; }
        }
        public string MALZEMETIPI
        {
            get { return _MALZEMETIPI; } set { _MALZEMETIPI = value; }
        }
        public float IMALATMIKTAR
        {
            get { return _IMALATMIKTAR; } set { _IMALATMIKTAR = value; }
        }
        public float BOY
        {
            get { return _BOY; } set { _BOY = value; }
        }
        public float EN
        {
            get { return _EN; } set { _EN = value; }
        }
        public float YUKSEKLIK
        {
            get { return _YUKSEKLIK; } set { _YUKSEKLIK = value; }
        }
        public float CAP
        {
            get { return _CAP; } set { _CAP = value; }
        }
        public DateTime TERMIN
        {
            get { return _TERMIN; } set { _TERMIN = value; }
        }
        public string IMALATACIKLAMA
        {
            get { return _IMALATACIKLAMA; } set { _IMALATACIKLAMA = value; }
        }
        public int FREZEDAKIKA
        {
            get { return _FREZEDAKIKA; } set { _FREZEDAKIKA = value; }
        }
        public int CNCDAKIKA
        {
            get { return _CNCDAKIKA; } set { _CNCDAKIKA = value; }
        }
        public int TORNADAKIKA
        {
            get { return _TORNADAKIKA; } set { _TORNADAKIKA = value; }
        }
        public int GERCEKLESENDAKIKA
        {
            get { return _GERCEKLESENDAKIKA; } set { _GERCEKLESENDAKIKA = value; }
        }
        public string PROJEKODU
        {
            get { return _PROJEKODU; } set { _PROJEKODU = value; }
        }
        public string TIPI
        {
            get { return _TIPI; } set { _TIPI = value; }
        }
        public int SERITAKIP
        {
            get { return _SERITAKIP; } set { _SERITAKIP = value; }
        }
        /// <summary>
        /// Saves every property to PROJETAKIP. With ID 0 it adds a new row; with any other ID it
        /// loads that row by key and overwrites all of its columns except ID.
        /// </summary>
        public void Kaydet()
        {
            SqlConnection Baglanti = new SqlConnection(frmGiris.connString);

            if (ID == 0)
            {
                Baglanti.Open();
                // WHERE 1=0 returns no rows, so the fill gets only the table's schema and an empty
                // table to add the new row to.
                SqlDataAdapter daProjeTakip = new SqlDataAdapter("SELECT * FROM PROJETAKIP WHERE 1=0", frmGiris.connString);
                DataSet dsNorvelia = new DataSet("Norvelia");
                daProjeTakip.FillSchema(dsNorvelia, SchemaType.Source, "PROJETAKIP");
                daProjeTakip.Fill(dsNorvelia, "PROJETAKIP");
                DataTable dtProjeTakip = dsNorvelia.Tables["PROJETAKIP"];
                // ID is never assigned on this path, so the new row gets whatever the schema and
                // the database give that column. The properties are copied column by column, and
                // ID is not read back into the object afterwards.
                DataRow Satir = dtProjeTakip.NewRow();

                Satir["SIRANO"] = SIRANO;
                Satir["STOKKODU"] = STOKKODU;
                Satir["STOKADI"] = STOKADI;
                Satir["MALZEME"] = MALZEME;
                Satir["EBAT"] = EBAT;
                Satir["MIKTAR"] = MIKTAR;
                Satir["ACIKLAMA"] = ACIKLAMA;
                Satir["TEDARIKCIKODU"] = TEDARIKCIKODU;
                Satir["IMALATMALZEME"] = IMALATMALZEME;
                Satir["MALZEMETIPI"] = MALZEMETIPI;
                Satir["IMALATMIKTAR"] = IMALATMIKTAR;
                Satir["BOY"] = BOY;
                Satir["EN"] = EN;
                Satir["YUKSEKLIK"] = YUKSEKLIK;
                Satir["CAP"] = CAP;
                Satir["TERMIN"] = TERMIN;
                Satir["IMALATACIKLAMA"] = IMALATACIKLAMA;
                Satir["FREZEDAKIKA"] = FREZEDAKIKA;
                Satir["CNCDAKIKA"] = CNCDAKIKA;
                Satir["TORNADAKIKA"] = TORNADAKIKA;
                Satir["GERCEKLESENDAKIKA"] = GERCEKLESENDAKIKA;
                Satir["PROJEKODU"] = PROJEKODU;
                Satir["TIPI"] = TIPI;
                Satir["SERITAKIP"] = SERITAKIP;
                dtProjeTakip.Rows.Add(Satir);
                // The builder generates the INSERT from the adapter's SELECT. It must exist before
                // Update, which then sends the one added row.
                SqlCommandBuilder projeTakipCmd = new SqlCommandBuilder(daProjeTakip);
                daProjeTakip.Update(dsNorvelia, "PROJETAKIP");
                // The adapter was given the connection string and manages its own connection.
                // Baglanti is opened and closed around it but is not the connection the adapter
                // uses.
                Baglanti.Close();
            }
            else
            {
                Baglanti.Open();
                // Loads at most one row, the one whose ID equals the property, concatenated into
                // the query as a quoted literal.
                SqlDataAdapter daProjeTakip = new SqlDataAdapter("SELECT * FROM PROJETAKIP WHERE ID='" + ID + "'", frmGiris.connString);
                DataSet dsNorvelia = new DataSet("Norvelia");
                // FillSchema also sets the table's primary key, which Rows.Find needs to look up
                // the row by ID.
                daProjeTakip.FillSchema(dsNorvelia, SchemaType.Source, "PROJETAKIP");
                daProjeTakip.Fill(dsNorvelia, "PROJETAKIP");
                DataTable dtProjeTakip = dsNorvelia.Tables["PROJETAKIP"];
                // If no row has this ID, Find returns null and the next assignment throws a
                // NullReferenceException. Nothing here catches it.
                DataRow Satir = dtProjeTakip.Rows.Find(ID);
                Satir["SIRANO"] = SIRANO;
                Satir["STOKKODU"] = STOKKODU;
                Satir["STOKADI"] = STOKADI;
                Satir["MALZEME"] = MALZEME;
                Satir["EBAT"] = EBAT;
                Satir["MIKTAR"] = MIKTAR;
                Satir["ACIKLAMA"] = ACIKLAMA;
                Satir["TEDARIKCIKODU"] = TEDARIKCIKODU;
                Satir["IMALATMALZEME"] = IMALATMALZEME;
                Satir["MALZEMETIPI"] = MALZEMETIPI;
                Satir["IMALATMIKTAR"] = IMALATMIKTAR;
                Satir["BOY"] = BOY;
                Satir["EN"] = EN;
                Satir["YUKSEKLIK"] = YUKSEKLIK;
                Satir["CAP"] = CAP;
                Satir["TERMIN"] = TERMIN;
                Satir["IMALATACIKLAMA"] = IMALATACIKLAMA;
                Satir["FREZEDAKIKA"] = FREZEDAKIKA;
                Satir["CNCDAKIKA"] = CNCDAKIKA;
                Satir["TORNADAKIKA"] = TORNADAKIKA;
                Satir["GERCEKLESENDAKIKA"] = GERCEKLESENDAKIKA;
                Satir["PROJEKODU"] = PROJEKODU;
                Satir["TIPI"] = TIPI;
                Satir["SERITAKIP"] = SERITAKIP;
                // The builder derives the UPDATE for the modified row from the SELECT and the key,
                // and Update sends it.
                SqlCommandBuilder projeTakipCmd = new SqlCommandBuilder(daProjeTakip);
                daProjeTakip.Update(dsNorvelia, "PROJETAKIP");
                Baglanti.Close();
            }
        }
        /// <summary>
        /// Inserts a row of default values for the current PROJEKODU, only when ID is 0; for any
        /// other ID it does nothing. The new row's ID is not read back into the object.
        /// </summary>
        public void YeniSatirEkle()
        {
            SqlConnection Baglanti = new SqlConnection(frmGiris.connString);

            if (ID == 0)
            {
                Baglanti.Open();
                SqlDataAdapter daProjeTakip = new SqlDataAdapter("SELECT * FROM PROJETAKIP WHERE 1=0", frmGiris.connString);
                DataSet dsNorvelia = new DataSet("Norvelia");
                daProjeTakip.FillSchema(dsNorvelia, SchemaType.Source, "PROJETAKIP");
                daProjeTakip.Fill(dsNorvelia, "PROJETAKIP");
                DataTable dtProjeTakip = dsNorvelia.Tables["PROJETAKIP"];
                DataRow Satir = dtProjeTakip.NewRow();
                // The defaults include SIRANO "999", STOKKODU "0", MIKTAR 1, TERMIN set to today's
                // date, TIPI "SATINALMA", and zero for every size and minute column. PROJEKODU is
                // the only value taken from the object.
                Satir["SIRANO"] = "999";
                Satir["STOKKODU"] = "0";
                Satir["STOKADI"] = "STOK ADI GİRİNİZ";
                Satir["MALZEME"] = "MALZEME";
                Satir["EBAT"] = "0";
                Satir["MIKTAR"] = 1;
                Satir["ACIKLAMA"] = "";
                Satir["TEDARIKCIKODU"] = "0";
                Satir["IMALATMALZEME"] = "";
                Satir["MALZEMETIPI"] = "";
                Satir["IMALATMIKTAR"] = 0;
                Satir["BOY"] = 0;
                Satir["EN"] = 0;
                Satir["YUKSEKLIK"] = 0;
                Satir["CAP"] = 0;
                Satir["TERMIN"] = DateTime.Today;
                Satir["IMALATACIKLAMA"] = "";
                Satir["FREZEDAKIKA"] = 0;
                Satir["CNCDAKIKA"] = 0;
                Satir["TORNADAKIKA"] = 0;
                Satir["GERCEKLESENDAKIKA"] = 0;
                Satir["PROJEKODU"] = PROJEKODU;
                Satir["TIPI"] = "SATINALMA";
                Satir["SERITAKIP"] = 0;
                dtProjeTakip.Rows.Add(Satir);
                SqlCommandBuilder projeTakipCmd = new SqlCommandBuilder(daProjeTakip);
                daProjeTakip.Update(dsNorvelia, "PROJETAKIP");
                Baglanti.Close();
            }
        }
        /// <summary>
        /// Returns true when at least one row has this ID. It returns false both when none does and
        /// when a SqlException occurs, so a caller cannot tell the two apart. Any other exception
        /// type propagates.
        /// </summary>
        public bool ProjeIDVarmi()
        {
            bool Sonuc = false;
            SqlConnection Baglanti = new SqlConnection(frmGiris.connString);
            int VarMi = 0;

            try
            {
                Baglanti.Open();
                // SET DATEFORMAT ymd runs in the same batch before the SELECT. The ID is compared
                // as a quoted literal, which SQL Server converts to the column's type.
                string SQLString = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM PROJETAKIP WHERE ID='" + ID + "'";
                SqlCommand SQLCmd = new SqlCommand(SQLString, Baglanti);
                SqlDataReader Alan = SQLCmd.ExecuteReader();
                // COUNT(*) always returns exactly one row, so this read succeeds whenever the
                // query runs. The count is parsed from its string form; for example, 2 gives VarMi
                // 2, and Sonuc is true.
                if (Alan.Read())
                {
                    VarMi = int.Parse(Alan["SAYI"].ToString());
                }
                if (VarMi > 0)
                {
                    Sonuc = true;
                }
                else
                {
                    Sonuc = false;
                }
                Baglanti.Close();
            }
            catch (SqlException hata)
            {
                Baglanti.Close();
                Sonuc = false;
                MessageBox.Show("PROJETAKIP Varmı Hatası" + hata.Message);
            }
            return Sonuc;
        }
        /// <summary>
        /// Same check as ProjeIDVarmi, but matching SIRANO through a parameter; a true result means
        /// at least one row has that SIRANO.
        /// </summary>
        public bool ProjeSIRANOVarmi()
        {
            bool Sonuc = false;
            SqlConnection Baglanti = new SqlConnection(frmGiris.connString);
            int VarMi = 0;

            try
            {
                Baglanti.Open();
                string SQLString = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM PROJETAKIP WHERE SIRANO=@SIRANO";
                SqlCommand SQLCmd = new SqlCommand(SQLString, Baglanti);
                // A null SIRANO is sent as an empty string. It therefore matches rows whose SIRANO
                // is empty, not rows where it is NULL.
                SQLCmd.Parameters.AddWithValue("@SIRANO", SIRANO ?? "");
                SqlDataReader Alan = SQLCmd.ExecuteReader();
                if (Alan.Read())
                {
                    VarMi = int.Parse(Alan["SAYI"].ToString());
                }
                if (VarMi > 0)
                {
                    Sonuc = true;
                }
                else
                {
                    Sonuc = false;
                }
                Baglanti.Close();
            }
            catch (SqlException hata)
            {
                Baglanti.Close();
                Sonuc = false;
                MessageBox.Show("PROJETAKIP Varmı Hatası" + hata.Message);
            }
            return Sonuc;
        }
        /// <summary>
        /// Returns the ID of a row matching SIRANO, STOKKODU and PROJEKODU together. It returns 0
        /// when no row matches or a SqlException occurs.
        /// </summary>
        public long ProjeSatiriVarmi()
        {
            long Sonuc = 0;
            SqlConnection Baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                Baglanti.Open();
                // Without ORDER BY, if several rows match, only the first one the server returns
                // is read, and which row that is, is not fixed. ISNULL turns a NULL ID into 0.
                string SQLString = "SET DATEFORMAT ymd SELECT ISNULL(ID,0) AS SAYI FROM PROJETAKIP WHERE SIRANO=@SIRANO AND STOKKODU=@STOKKODU AND PROJEKODU=@PROJEKODU";
                SqlCommand SQLCmd = new SqlCommand(SQLString, Baglanti);
                // Each null key property is sent as an empty string, as in ProjeSIRANOVarmi.
                SQLCmd.Parameters.AddWithValue("@SIRANO", SIRANO ?? "");
                SQLCmd.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                SQLCmd.Parameters.AddWithValue("@PROJEKODU", PROJEKODU ?? "");
                SqlDataReader Alan = SQLCmd.ExecuteReader();
                // When nothing matches, Read returns false and Sonuc stays at its initial 0.
                if (Alan.Read())
                {
                    Sonuc = long.Parse(Alan["SAYI"].ToString());
                }
                Alan.Close();
                Baglanti.Close();
            }
            catch (SqlException hata)
            {
                Baglanti.Close();
                Sonuc = 0;
                MessageBox.Show("PROJETAKIP Varmı Hatası" + hata.Message);
            }
            return Sonuc;
        }
        /// <summary>
        /// Deletes the rows whose ID equals the property and returns true once the command runs,
        /// without checking how many rows it removed. For example, an ID that matches nothing, such
        /// as 0, still returns true.
        /// </summary>
        public bool ProjeIDSil()
        {
            bool Sonuc = false;
            SqlConnection Baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                Baglanti.Open();
                string SQLString = "DELETE FROM PROJETAKIP WHERE ID='" + ID + "'";
                SqlCommand SQLCmd = new SqlCommand(SQLString, Baglanti);
                SQLCmd.ExecuteNonQuery();
                Sonuc = true;
                Baglanti.Close();
            }
            catch (SqlException hata)
            {
                // On a SqlException the user sees a message box and the method returns false.
                // Other exception types are not caught.
                Baglanti.Close();
                Sonuc = false;
                MessageBox.Show("PROJETAKIP Sil Hatası" + hata.Message);
            }
            return Sonuc;
        }
    }
}
