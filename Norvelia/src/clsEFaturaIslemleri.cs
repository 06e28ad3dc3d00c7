/*
 * Database helpers for the invoice and dispatch work, all run against the connection string in
 * frmGiris.connString, with frmGiris.sirketKodu as the shared company filter. Each method opens
 * its own connection, runs one statement, reads at most the first row and closes. This gives next
 * sequence numbers, an insert-or-update store for per-company parameters, existence checks for
 * customers, tables and columns, raw SQL execution and fixed-width string padding. EkAlanlariEkle
 * upgrades the schema, adding the company and document-type columns that the sequence queries
 * filter on. Database errors are mostly turned into defaults (1, "", false), sometimes with a
 * message box.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;


namespace Norvelia
{
    public class clsEFaturaIslemleri : clsGuncelle
    {

        /// <summary>
        /// Returns the next number for a series: MAX(FISNO)+1 over ZZZ_FISNO rows of this company
        /// or with no company, limited to EVRAKTIPI 'FATURA', or 'IRSALIYE' for EIRSALIYE. ISNULL
        /// makes an empty series start at 1; a stored maximum of 41 gives 42. On SqlException it
        /// returns 1 after showing the error. A null series is sent as "", so it only matches rows
        /// stored with an empty series.
        /// </summary>
        public long sonGibKaldigiSira(string evrakSeri, eIslemBelgeSenaryoTipi faturaIrsaliye)
        {
            long instance = 0;
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "SELECT ISNULL(MAX(FISNO),0) AS SIRA FROM ZZZ_FISNO WHERE EVRAKSERI=@EVRAKSERI AND (SIRKETKODU=@SIRKETKODU OR SIRKETKODU IS NULL) AND EVRAKTIPI='FATURA'";

                // Only the EIRSALIYE value switches the query; every other scenario value counts
                // invoice rows.
                if (faturaIrsaliye == eIslemBelgeSenaryoTipi.EIRSALIYE)
                {
                    sql = "SELECT ISNULL(MAX(FISNO),0) AS SIRA FROM ZZZ_FISNO WHERE EVRAKSERI=@EVRAKSERI AND (SIRKETKODU=@SIRKETKODU OR SIRKETKODU IS NULL) AND EVRAKTIPI='IRSALIYE'";
                }

                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                myCommand.Parameters.AddWithValue("@SIRKETKODU", frmGiris.sirketKodu ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = long.Parse(myReader["SIRA"].ToString()) + 1;
                }
                myReader.Close();
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();
                instance = 1;
                System.Windows.Forms.MessageBox.Show("sonGibKaldigiSira Hatası" + ex.Message);
            }
            return instance;
        }

        /// <summary>
        /// Same next-number rule read from GIBSIRA in ZZZ_E_FATURA_DETAYLARI for one GIBSERI, with
        /// no company or document-type filter, so all companies sharing a series share one counter.
        /// </summary>
        public long sonGibKaldigiSiraEski(string evrakSeri)
        {
            long instance = 0;
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "SELECT ISNULL(MAX(GIBSIRA),0) AS SIRA FROM ZZZ_E_FATURA_DETAYLARI WHERE GIBSERI=@GIBSERI";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@GIBSERI", evrakSeri ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = long.Parse(myReader["SIRA"].ToString()) + 1;
                }
                myReader.Close();
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();
                instance = 1;
                System.Windows.Forms.MessageBox.Show("sonGibKaldigiSira Hatası" + ex.Message);
            }
            return instance;
        }

        /// <summary>
        /// Writes a parameter for a company, updating the row when sistemParametreVarmi finds one
        /// and inserting otherwise. The existence check opens its own connection, separate from
        /// cnn. Null arguments are stored as "". A SqlException is swallowed with no message, so
        /// callers cannot tell a failed save from a successful one.
        /// </summary>
        public static void sistemParametreKaydet(string parametre, string deger, string sirketKodu)
        {
            string strSql = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                if (sistemParametreVarmi(parametre, sirketKodu))
                {
                    strSql = "UPDATE ZZZ_FATURA_PARAMETRELERI SET DEGER=@DEGER WHERE PARAMETRE=@PARAMETRE AND SIRKETKODU=@SIRKETKODU";
                }
                else
                {
                    strSql = "INSERT INTO ZZZ_FATURA_PARAMETRELERI(PARAMETRE,DEGER,SIRKETKODU) VALUES(@PARAMETRE,@DEGER,@SIRKETKODU)";
                }
                SqlCommand cmd = new SqlCommand(strSql, cnn);
                cmd.Parameters.AddWithValue("@PARAMETRE", parametre ?? "");
                cmd.Parameters.AddWithValue("@DEGER", deger ?? "");
                cmd.Parameters.AddWithValue("@SIRKETKODU", sirketKodu ?? "");
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
            catch (SqlException e)
            {
                cnn.Close();
            }

        }

        /// <summary>
        /// True when at least one ZZZ_FATURA_PARAMETRELERI row matches both the parameter and the
        /// company exactly. A null company becomes "", which does not match rows whose SIRKETKODU
        /// is NULL. Returns false on SqlException.
        /// </summary>
        public static Boolean sistemParametreVarmi(string parametre, string sirketKodu)
        {
            Boolean instance = false;
            string sql = "SELECT DEGER FROM ZZZ_FATURA_PARAMETRELERI WHERE PARAMETRE=@PARAMETRE AND SIRKETKODU=@SIRKETKODU";

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@PARAMETRE", parametre ?? "");
                myCommand.Parameters.AddWithValue("@SIRKETKODU", sirketKodu ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = true;
                }
                myReader.Close();
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();

            }
            return instance;
        }

        /// <summary>
        /// Returns DEGER of the first matching row, or "" when there is no row or a SqlException
        /// occurs. A stored empty value and a missing parameter both give "", and
        /// sistemParametreVarmi tells them apart.
        /// </summary>
        public static string sistemParametreOku(string parametre,string sirketKodu)
        {
            string instance = "";
            string sql = "SELECT DEGER FROM ZZZ_FATURA_PARAMETRELERI WHERE PARAMETRE=@PARAMETRE AND SIRKETKODU=@SIRKETKODU";

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@PARAMETRE", parametre ?? "");
                myCommand.Parameters.AddWithValue("@SIRKETKODU", sirketKodu ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = myReader["DEGER"].ToString();
                }
                myReader.Close();
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();

            }
            return instance;
        }

        public static string Sifrele(string data)
        {
            return data;
        }

        public static string SifreCoz(string data)
        {

            return data;
        }

        /// <summary>
        /// Executes the given SQL text as is, with no parameters. The "İşlem Yapıldı." box appears
        /// only on success and only when mesajCiksinmi is true. A SqlException closes the
        /// connection silently even when messages are on. Other exception types are not caught.
        /// </summary>
        public void sqlCalistirAnaDataBase(string sql, Boolean mesajCiksinmi)
        {

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.ExecuteNonQuery();
                if (mesajCiksinmi)
                {
                    System.Windows.Forms.MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();
            }

        }

        /// <summary>
        /// Like sqlCalistirAnaDataBase, but the caller supplies the success text and a failure
        /// text; the failure box, shown only when mesajCiksinmi is true, appends the SQL error
        /// message after a space.
        /// </summary>
        public void sqlCalistir(string sql, Boolean mesajCiksinmi, string mesajBasarili, string mesajBasarisiz)
        {

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.ExecuteNonQuery();
                if (mesajCiksinmi)
                {
                    System.Windows.Forms.MessageBox.Show(mesajBasarili, "...:::Bilgi:::...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();
                if (mesajCiksinmi)
                {
                    System.Windows.Forms.MessageBox.Show(mesajBasarisiz + " " + ex.Message, "...:::Bilgi:::...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }

        }


        /// <summary>
        /// Counts INFORMATION_SCHEMA.COLUMNS rows matching table and column name, with no schema
        /// filter, so a same-named table in any schema counts. Any exception, not only
        /// SqlException, yields false.
        /// </summary>
        public Boolean kolonVarmiAnaDatabase(string TabloAdi, string KolonAdi)
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            Boolean instance = false;
            try
            {
                myConnection.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TABLE_NAME AND COLUMN_NAME=@COLUMN_NAME";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@TABLE_NAME", TabloAdi ?? "");
                myCommand.Parameters.AddWithValue("@COLUMN_NAME", KolonAdi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                int sayi = 0;
                if (myReader.Read())
                {
                    sayi = int.Parse(myReader["SAYI"].ToString());
                    if (sayi > 0)
                    {
                        instance = true;
                    }
                }

                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                myConnection.Close();
            }
            return instance;
        }

        /// <summary>
        /// Same pattern over INFORMATION_SCHEMA.TABLES, also without a schema filter; views appear
        /// in that catalog too, so a view with the name also returns true.
        /// </summary>
        public Boolean tabloVarmiAnaDatabase(string TabloAdi)
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            Boolean instance = false;
            try
            {
                myConnection.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TABLE_NAME";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@TABLE_NAME", TabloAdi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                int sayi = 0;
                if (myReader.Read())
                {
                    sayi = int.Parse(myReader["SAYI"].ToString());
                    if (sayi > 0)
                    {
                        instance = true;
                    }
                }

                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                myConnection.Close();
            }
            return instance;
        }

        /// <summary>
        /// Spaces are stripped from the stored VERGINUMARASI but not from the argument, so "123 456
        /// 7890" in MUSTERI matches "1234567890", while an argument that contains spaces matches
        /// nothing. Any exception gives false.
        /// </summary>
        internal static Boolean cariVarmi(string vergiNumarasi)
        {
            Boolean instance = false;
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "";

                sql = "SELECT * FROM MUSTERI WHERE REPLACE(VERGINUMARASI,' ','')=@VERGINUMARASI";



                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@VERGINUMARASI", vergiNumarasi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = true;
                }
                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                myConnection.Close();
                instance = false;
            }
            return instance;
        }

        /// <summary>
        /// Same match as cariVarmi, returning MUSTERIKODU of the first row read, or "" when none
        /// matches or any exception occurs. With several customers on one tax number, the query has
        /// no ORDER BY, so which code comes back is up to the server.
        /// </summary>
        internal static string cariKoduBulVergiNodan(string vergiNumarasi)
        {
            string instance = "";
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "";



                sql = "SELECT * FROM MUSTERI WHERE REPLACE(VERGINUMARASI,' ','')=@VERGINUMARASI";

                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@VERGINUMARASI", vergiNumarasi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = myReader["MUSTERIKODU"].ToString();
                }
                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                myConnection.Close();
                instance = "";
            }
            return instance;
        }

        /// <summary>
        /// Same space-insensitive tax number check as cariVarmi, run against
        /// ZZZ_EFATURA_CARI_HESAPLAR instead of MUSTERI.
        /// </summary>
        internal static Boolean cariVarmi_ZZZ_EFATURA_CARI_HESAPLAR_VERGINUMARASI(string vergiNumarasi)
        {
            Boolean instance = false;
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "SELECT * FROM ZZZ_EFATURA_CARI_HESAPLAR WHERE REPLACE(VERGINUMARASI,' ','')=@VERGINUMARASI";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@VERGINUMARASI", vergiNumarasi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = true;
                }
                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                myConnection.Close();
                instance = false;
            }
            return instance;
        }

        /// <summary>
        /// Exact match on MUSTERIKODU in ZZZ_EFATURA_CARI_HESAPLAR; unlike the tax number checks,
        /// no spaces are stripped. Any exception gives false.
        /// </summary>
        internal static Boolean cariVarmi_ZZZ_EFATURA_CARI_HESAPLAR(string MUSTERIKODU)
        {
            Boolean instance = false;
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "SELECT * FROM ZZZ_EFATURA_CARI_HESAPLAR WHERE MUSTERIKODU=@MUSTERIKODU";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@MUSTERIKODU", MUSTERIKODU ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = true;
                }
                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                myConnection.Close();
                instance = false;
            }
            return instance;
        }

        /// <summary>
        /// Builds the query text by joining the arguments, so whereCumlesi must carry its own WHERE
        /// or ORDER BY keyword. For example, 1, "AD", "MUSTERI", "WHERE KOD='5'" gives SELECT TOP 1
        /// AD AS SONUC FROM MUSTERI WHERE KOD='5'. Only the first row's SONUC is returned, as a
        /// string; no row or a SqlException gives "", the latter with a message.
        /// </summary>
        public string tablodanKolonOku(int topSayi, string kolon, string tabloAdi, string whereCumlesi)
        {
            String instance = "";
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "SELECT TOP " + topSayi + " " + kolon + " AS SONUC FROM " + tabloAdi + " " + whereCumlesi;

                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = myReader["SONUC"].ToString();
                }
                myReader.Close();
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();
                instance = "";
                System.Windows.Forms.MessageBox.Show("tablodanKolonOku KODU Hatası " + kolon + " " + tabloAdi + " " + whereCumlesi + ex.Message);
            }
            return instance;
        }

        /// <summary>
        /// Same as the TOP overload without the row limit. The server may still return many rows,
        /// but only the first is read.
        /// </summary>
        public string tablodanKolonOku(string kolon, string tabloAdi, string whereCumlesi)
        {

            String instance = "";
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                string sql = "SELECT " + kolon + " AS SONUC FROM " + tabloAdi + " " + whereCumlesi;

                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    instance = myReader["SONUC"].ToString();
                }
                myReader.Close();
                myConnection.Close();

            }
            catch (SqlException ex)
            {
                myConnection.Close();
                instance = "";
                System.Windows.Forms.MessageBox.Show("tablodanKolonOku KODU Hatası " + kolon + " " + tabloAdi + " " + whereCumlesi + ex.Message);
            }
            return instance;
        }

        /// <summary>
        /// Returns the last length characters; throws ArgumentOutOfRangeException when length is
        /// greater than param.Length or negative.
        /// </summary>
        public static string sagdanOku(string param, int length)
        {
            return param.Substring(param.Length - length, length);
        }

        /// <summary>
        /// Returns the first length characters, or the whole string when it is shorter: ("ABC", 5)
        /// gives "ABC" and ("ABCDEF", 2) gives "AB".
        /// </summary>
        public static string soldanOku(string param, int length)
        {
            string temp;
            if (param.Length < length) temp = param.Substring(0, param.Length);
            else temp = param.Substring(0, length);

            return temp;
        }

        /// <summary>
        /// Right-aligns by prefixing a fixed run of spaces and keeping the rightmost length
        /// characters: ("42", 5) gives "   42". A value longer than length is cut from the left,
        /// keeping its end.
        /// </summary>
        public static string sagdanOkuSagaDayali(string param, int length)
        {
            param = "                                                                                 " + param;
            return param.Substring(param.Length - length, length);
        }

        /// <summary>
        /// Left-aligns by appending a fixed run of spaces and keeping the first length characters:
        /// ("AB", 4) gives "AB  ". A longer value is cut to its first length characters.
        /// </summary>
        public static string soldanOkuSolaDayali(string param, int length)
        {
            param = param + "                                                                             ";
            string temp;
            if (param.Length < length) temp = param.Substring(0, param.Length);
            else temp = param.Substring(0, length);

            return temp;
        }

        /// <summary>
        /// Schema upgrade that can run on every start, because each block runs only while its guard
        /// column is still missing. ALTER statements come before the UPDATEs that fill the new
        /// columns, since an UPDATE on a column that does not yet exist fails. The company code is
        /// written into the UPDATE text as a literal.
        /// </summary>
        public void EkAlanlariEkle()
        {
            Boolean kolonVarmi = this.kolonVarmi("ZZZ_EFATURA_CARI_HESAP_HAREKETLERI", "SIRKETKODU");
            // When ZZZ_EFATURA_CARI_HESAP_HAREKETLERI lacks SIRKETKODU, the column is added to all
            // five tables and every existing row is stamped with the current frmGiris.sirketKodu.
            if (!kolonVarmi)
            {
                this.sqlCalistir("ALTER TABLE ZZZ_EFATURA_CARI_HESAP_HAREKETLERI ADD SIRKETKODU NVARCHAR(50) NULL", false);
                this.sqlCalistir("ALTER TABLE ZZZ_EFATURA_CARI_HESAPLAR ADD SIRKETKODU NVARCHAR(50) NULL", false);
                this.sqlCalistir("ALTER TABLE ZZZ_E_FATURA_DETAYLARI ADD SIRKETKODU NVARCHAR(50) NULL", false);
                this.sqlCalistir("ALTER TABLE ZZZ_E_FATURA_TANIMLARI ADD SIRKETKODU NVARCHAR(50) NULL", false);
                this.sqlCalistir("ALTER TABLE ZZZ_EVRAK_ACIKLAMALARI ADD SIRKETKODU NVARCHAR(50) NULL", false);

                this.sqlCalistir("UPDATE ZZZ_EFATURA_CARI_HESAP_HAREKETLERI SET SIRKETKODU='" + frmGiris.sirketKodu + "'", false);
                this.sqlCalistir("UPDATE ZZZ_EFATURA_CARI_HESAPLAR SET SIRKETKODU='" + frmGiris.sirketKodu + "'", false);
                this.sqlCalistir("UPDATE ZZZ_E_FATURA_DETAYLARI SET SIRKETKODU='" + frmGiris.sirketKodu + "'", false);
                this.sqlCalistir("UPDATE ZZZ_E_FATURA_TANIMLARI SET SIRKETKODU='" + frmGiris.sirketKodu + "'", false);
                this.sqlCalistir("UPDATE ZZZ_EVRAK_ACIKLAMALARI SET SIRKETKODU='" + frmGiris.sirketKodu + "'", false);
            }
            kolonVarmi = this.kolonVarmi("ZZZ_E_FATURA_TANIMLARI", "GIBSERIIRSALIYE");
            // ZZZ_E_FATURA_TANIMLARI.GIBSERIIRSALIYE guards this block, but it also adds
            // ZZZ_FISNO.EVRAKTIPI. Marking every existing row 'FATURA' keeps earlier numbers
            // inside sonGibKaldigiSira's invoice count; left NULL, they would fall outside both
            // the 'FATURA' and 'IRSALIYE' filters and the counter would restart at 1.
            if (!kolonVarmi)
            {
                this.sqlCalistir("ALTER TABLE ZZZ_E_FATURA_TANIMLARI ADD GIBSERIIRSALIYE NVARCHAR(50) NULL", false);
                this.sqlCalistir("ALTER TABLE ZZZ_FISNO ADD EVRAKTIPI NVARCHAR(50) NULL", false);
                this.sqlCalistir("UPDATE ZZZ_FISNO SET EVRAKTIPI='FATURA'", false);
            }
            kolonVarmi = this.kolonVarmi("ZZZ_E_FATURA_TANIMLARI", "URLIRSALIYE");
            if (!kolonVarmi)
            {
                this.sqlCalistir("ALTER TABLE ZZZ_E_FATURA_TANIMLARI ADD URLIRSALIYE NVARCHAR(500) NULL", false);
            }
            kolonVarmi = this.kolonVarmi("ZZZ_E_FATURA_TANIMLARI", "SIRKETKODU");
            // Catches ZZZ_E_FATURA_TANIMLARI when it still lacks SIRKETKODU after the first block,
            // for example when that block was skipped because the movement table already had the
            // column.
            if (!kolonVarmi)
            {
                this.sqlCalistir("ALTER TABLE ZZZ_E_FATURA_TANIMLARI ADD SIRKETKODU NVARCHAR(50) NULL", false);
                this.sqlCalistir("UPDATE ZZZ_E_FATURA_TANIMLARI SET SIRKETKODU='" + frmGiris.sirketKodu + "'", false);
            }
        }


    }
}
