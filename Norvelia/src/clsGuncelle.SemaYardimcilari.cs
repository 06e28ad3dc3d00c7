/*
 * Answers schema questions against SQL Server catalog views and runs update statements for the
 * update steps. Instance overloads choose frmGiris.connString or frmGiris.connStringNorvelia and
 * forward to static overloads that take a connection string, so the same checks work on any
 * database. Every call opens its own connection and passes names as parameters. The existence
 * checks swallow any exception and return false, while sqlCalistir logs each successful statement
 * through DigerIslemler.logKaydet and hands a SqlException to DigerIslemler.sqlExceptionGoster
 * instead of rethrowing it.
 */
using System;
using System.Data.SqlClient;

namespace Norvelia
{
    /// <summary>
    /// Şema ve komut yardımcıları, tek kopya: güncelleme adımları (clsGuncelle, VersiyonGuncelleIslemleri),
    /// VallaRo.clsGuncelle ve clsEFaturaIslemleri bunları kullanır. Bağlantı cümlesi alan statik
    /// biçimleri başka veritabanlarına (NORVELIA, ticari sistem) aynı denetimi yapar.
    /// </summary>
    public partial class clsGuncelle
    {
        public Boolean tabloVarmi(string TabloAdi)
        {
            return tabloVarmi(TabloAdi, frmGiris.connString);
        }

        public Boolean tabloVarmiNorvelia(string TabloAdi)
        {
            return tabloVarmi(TabloAdi, frmGiris.connStringNorvelia);
        }

        public static Boolean tabloVarmi(string TabloAdi, string baglanti)
        {
            SqlConnection myConnection = new SqlConnection(baglanti);
            Boolean varmi = false;
            try
            {
                myConnection.Open();
                // INFORMATION_SCHEMA.TABLES also lists views, and only TABLE_NAME is filtered, so
                // a view or table of that name in any schema of the connected database counts.
                // COUNT(*) returns exactly one row, so Read succeeds whenever the query runs.
                string sql = "SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TABLE_NAME";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                // A null name is sent as an empty string, so the parameter always carries a value.
                myCommand.Parameters.AddWithValue("@TABLE_NAME", TabloAdi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                int sayi = 0;
                if (myReader.Read())
                {
                    sayi = int.Parse(myReader["SAYI"].ToString());
                    if (sayi > 0)
                    {
                        varmi = true;
                    }
                }

                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                // Any failure, such as an unreachable server, lands here and leaves varmi false,
                // so callers get false both when the table is absent and when the check could not
                // run.
                myConnection.Close();
            }
            return varmi;
        }

        public Boolean kolonVarmi(string TabloAdi, string KolonAdi)
        {
            return kolonVarmi(TabloAdi, KolonAdi, frmGiris.connString);
        }

        public static Boolean kolonVarmi(string TabloAdi, string KolonAdi, string baglanti)
        {
            SqlConnection myConnection = new SqlConnection(baglanti);
            Boolean varmi = false;
            try
            {
                myConnection.Open();
                // Both names must match on the same row: kolonVarmi("CARIHAREKETLER",
                // "EVRAKSIRANO") is true only when a table or view of that name has that column.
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
                        varmi = true;
                    }
                }

                myReader.Close();
                myConnection.Close();

            }
            catch
            {
                myConnection.Close();
            }
            return varmi;
        }

        public Boolean fonksiyonVarmi(string fonksiyonAdi)
        {
            return rutinVarmi(fonksiyonAdi, "FUNCTION", frmGiris.connString);
        }

        public Boolean procedureVarmi(string procedureAdi)
        {
            return rutinVarmi(procedureAdi, "PROCEDURE", frmGiris.connString);
        }

        /// <summary>
        /// rutinTipi: INFORMATION_SCHEMA.ROUTINES.ROUTINE_TYPE, "FUNCTION" ya da "PROCEDURE".
        /// </summary>
        public static Boolean rutinVarmi(string rutinAdi, string rutinTipi, string baglanti)
        {
            // Matching on ROUTINE_TYPE as well as SPECIFIC_NAME lets fonksiyonVarmi and
            // procedureVarmi tell a function from a procedure of the same name. Any returned row
            // means present, and every exception closes the connection and returns false.
            SqlConnection myConnection = new SqlConnection(baglanti);
            try
            {
                myConnection.Open();
                string sql = "SELECT * FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_TYPE = @ROUTINE_TYPE AND SPECIFIC_NAME=@SPECIFIC_NAME";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@ROUTINE_TYPE", rutinTipi ?? "");
                myCommand.Parameters.AddWithValue("@SPECIFIC_NAME", rutinAdi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                Boolean ret = false;
                if (myReader.Read())
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                myReader.Close();
                myConnection.Close();

                return ret;

            }
            catch
            {
                myConnection.Close();
                return false;
            }
        }

        public Boolean triggerVarmi(string triggerAdi)
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                // Looks in dbo.sysobjects, where type 'TR' marks a trigger, always on
                // frmGiris.connString; unlike the other checks it has no overload that takes
                // another connection string.
                string sql = "SELECT * FROM dbo.sysobjects WHERE Name = @Name AND type = 'TR'";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.AddWithValue("@Name", triggerAdi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                Boolean ret = false;
                if (myReader.Read())
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                myReader.Close();
                myConnection.Close();

                return ret;

            }
            catch
            {
                myConnection.Close();
                return false;
            }
        }

        public void sqlCalistir(string sql, Boolean mesajCiksinmi = false)
        {
            sqlCalistir(sql, mesajCiksinmi, frmGiris.connString);
        }

        public void sqlCalistirNorvelia(string sql, Boolean mesajCiksinmi = false)
        {
            sqlCalistir(sql, mesajCiksinmi, frmGiris.connStringNorvelia);
        }

        /// <summary>
        /// CREATE/ALTER PROCEDURE metni kendi toplu işinde tek başına gitmelidir; sqlCalistir her metni
        /// ayrı bir komut olarak gönderir.
        /// </summary>
        public void sqlCalistirProcedureIcinOzel(string sql, Boolean mesajCiksinmi)
        {
            // Behaves exactly like sqlCalistir on frmGiris.connString, except that mesajCiksinmi
            // has no default and must be passed.
            sqlCalistir(sql, mesajCiksinmi, frmGiris.connString);
        }

        public static void SQLCalistir(string sql, int mesajCiksinmi)
        {
            // Only the integer 1 shows the confirmation box; 0 or any other value stays silent.
            sqlCalistir(sql, mesajCiksinmi == 1, frmGiris.connString);
        }

        public static void sqlCalistir(string sql, Boolean mesajCiksinmi, string baglanti)
        {
            // Every statement run here is logged and reported under the GUNCELLEME transaction
            // type.
            string transactionType = "GUNCELLEME";
            SqlConnection myConnection = new SqlConnection(baglanti);
            
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                // The whole text goes as one command, so a multi-statement batch such as the one
                // kullaniciTablosunuSifrele builds runs in one round trip, and nothing here splits
                // it.
                myCommand.ExecuteNonQuery();
                if (mesajCiksinmi)
                {
                    System.Windows.Forms.MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                myConnection.Close();
                // The log is written only after success. A SqlException skips both the message box
                // and this call, and exceptions of other types are not caught here.
                DigerIslemler.logKaydet(sql, transactionType);

            }
            catch (SqlException ex)
            {
                myConnection.Close();
                DigerIslemler.sqlExceptionGoster(ex, sql, transactionType, "clsGuncelle");
            }

        }

        /// <summary>
        /// SISTEMGUNCELLEME'de parametreAdi satırının DEGER'i deger ise true.
        /// </summary>
        public Boolean sistemGuncellemeParametre(string parametreAdi, string deger)
        {
            // Reads with an empty default, so a NULL DEGER and a missing row both compare as an
            // empty string; with DEGER 1 the call matches "1" but not "01".
            return sistemGuncellemeParametreOku(parametreAdi, "") == deger;
        }

        /// <summary>
        /// SISTEMGUNCELLEME'deki DEGER; satır yoksa "", DEGER boşsa varsayilan.
        /// </summary>
        public string sistemGuncellemeParametreOku(string parametreAdi, string varsayilan)
        {
            string deger = "";
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT DEGER FROM SISTEMGUNCELLEME WHERE PARAMETREADI=@PARAMETREADI", myConnection);
                myCommand.Parameters.AddWithValue("@PARAMETREADI", parametreAdi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    // DBNull is tested before ToString so that a NULL DEGER yields varsayilan. A
                    // missing row never gets here and leaves deger empty.
                    deger = myReader["DEGER"] == DBNull.Value ? varsayilan : myReader["DEGER"].ToString();
                }
                myReader.Close();
                myConnection.Close();
            }
            catch (SqlException)
            {
                // Only SqlException is caught, for example when SISTEMGUNCELLEME does not exist
                // yet (guncellemeTablosunaYaz creates it on demand). The result is then the same
                // as for a missing row.
                myConnection.Close();
            }
            return deger;
        }
    }
}
