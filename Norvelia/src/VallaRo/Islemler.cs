/*
 * Static helpers for a WinForms client that works against SQL Server. They cover connectivity
 * probes, existence checks, insert-or-update writes for warehouse addresses, terminals, printer
 * definitions, system parameters and users, a license check, string helpers, and schema upgrade
 * routines. Each query method here builds a new SqlConnection from frmGiris.connString, so no
 * connection or transaction is shared between calls. Writers first call the matching ...Varmi
 * query, choose INSERT or UPDATE from its answer, and pass the SQL to the private sqlCalistir,
 * which rethrows SqlException so the writer's catch turns it into a false result. Readers return a
 * default value on failure instead of throwing. VersiyonGuncelle and TriggerlariGuncelle create
 * the tables, columns, function and triggers that several of the other queries depend on.
 */
using Norvelia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Management;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace VallaRo
{

    /// <summary>
    /// The class has no fields, so nothing is remembered between calls. The database methods read
    /// frmGiris.connString each time they run, so changing that value affects the very next call.
    /// </summary>
    public static class Islemler
    {
        //internet baðlantýsýnýn var olup olmadýðýný kontrol eden function
        [DllImport("wininet.dll")]
        static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
        public static bool IsConnectedToInternet()
        {
            // Only the boolean result of the WinINet call is used. The flags written into desc are
            // thrown away, so a caller learns whether a connection is reported but not what kind
            // it is.
            int desc;
            return InternetGetConnectedState(out desc, 0);
        }

        public static string GetLocalIPAddress()
        {
            // Resolves this machine's host name through DNS and walks the addresses in the order
            // the resolver returns them.
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            // Reached only when the DNS entry has no IPv4 address. Callers get an exception here
            // rather than a null or empty string and must catch it.
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }
        
        public static bool SistemKurulmusmu()
        {
            // The system counts as set up when MBTKULLANICILAR holds at least one row. An empty
            // table gives false, and so does a SqlException such as a missing table. Exceptions of
            // any other type reach the caller.
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTKULLANICILAR";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = true;
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException SqlHata)
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }
        
        public static bool BaglantiTesti()
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                // Only Open is tried and no query is run. A true result shows the server and
                // credentials answer, not that the application's tables exist.
                conn.Open();
                sonuc = true;
                conn.Close();
            }
            catch {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }

        public static bool LisansDemomu()
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                // Only the first row of MBTPARAMETRELER is read. Any further rows have no effect
                // on the result.
                conn.Open();
                string sql = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataReader rdr = cmd.ExecuteReader();
                string lisansSirketneId = "";
                string lisansNo = "";
                string tipi = "0";
                DateTime ltarihi = System.DateTime.Today;
                if (rdr.Read())
                {
                    lisansSirketneId = rdr["SIRKETKODU"].ToString();
                    // DateTime.Parse uses the current culture. A TARIH text that culture cannot
                    // read throws here and ends in the catch block below.
                    ltarihi = DateTime.Parse(rdr["TARIH"].ToString());
                    lisansNo = rdr["LISANSNO"].ToString();
                    if(rdr["DINAMIKDEPO"].ToString()=="1")
                    {
                        tipi = "1";
                    }
                    else
                    {
                        tipi = "0";
                    }
                }
                rdr.Read();
                conn.Close();

             
                // The comparison is an exact, case-sensitive string match, so "demo" or "DEMO " do
                // not count. With no row at all the company code is never set, does not equal
                // DEMO, and the result is false.
                if (lisansSirketneId == "DEMO")
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
            }
            catch
            {
                
                // Any failure here reports demo mode. That includes no connection, a missing
                // table, a missing column or an unparseable TARIH.
                sonuc =true;
                conn.Close();
            }
            return sonuc;

          
        }

        public static bool EmailKontrol(string sEmail)
        {
            Int32 iFirst1, iFirst2;
            if (sEmail==null)
            {
                return false;
            }
            else
            {
                iFirst1 = sEmail.IndexOf('@');
                iFirst2 = sEmail.LastIndexOf('@');
                if ((iFirst1 > 0 & iFirst2 == iFirst1) && (iFirst1 < (sEmail.Length - 1)))
                {
                    return Regex.IsMatch(sEmail, @"(\w+)@(\w+)\.(\w+)");
                }
                else
                {
                    return false;
                }
            }
               
          
        }
        public static bool IsPhoneNumber(string input)
        {
            return true;
        }
        public static DateTime LisansTarihi()
        {
            // Today is both the starting value and the fallback. A caller cannot tell a stored
            // date equal to today from a failed or empty read.
            DateTime sonuc = System.DateTime.Today;
            
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataReader rdr = cmd.ExecuteReader();
                string lisansSirketneId = "";
                string lisansNo = "";
                string tipi = "0";
                DateTime ltarihi = System.DateTime.Today;
                // Reads the same first row of MBTPARAMETRELER that LisansDemomu reads. Only TARIH
                // feeds the returned value.
                if (rdr.Read())
                {
                    lisansSirketneId = rdr["SIRKETKODU"].ToString();
                    // TARIH is parsed with the current culture, as in LisansDemomu. A parse
                    // failure lands in the catch block and yields today.
                    ltarihi = DateTime.Parse(rdr["TARIH"].ToString());
                    lisansNo = rdr["LISANSNO"].ToString();
                    if (rdr["DINAMIKDEPO"].ToString() == "1")
                    {
                        tipi = "1";
                    }
                    else
                    {
                        tipi = "0";
                    }
                }
                rdr.Read();
                conn.Close();

                sonuc=ltarihi;
            }
            catch
            {
                sonuc = DateTime.Today;
                conn.Close();
            }
            return sonuc;

        }

        public static int ikiGunFarki(string refTarih1, string refTarih2)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "";
                // SET DATEFORMAT ymd applies to this batch, so the text parameters are read in
                // year-month-day order when DATEDIFF converts them. DATEDIFF(DAY) counts day
                // boundaries from the first date to the second. If the second date is the day
                // after the first, the result is 1; if it is the day before, the result is -1.
                sql = "SET DATEFORMAT ymd SELECT DATEDIFF(DAY,@refTarih1,@refTarih2) AS GUNFARKI";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@refTarih1", refTarih1));
                cmd.Parameters.Add(parametre("@refTarih2", refTarih2));
                SqlDataReader rdr = cmd.ExecuteReader();
                int gunFarki= 0;
                if (rdr.Read())
                {
                    // A NULL result comes back as an empty string from ToString and is mapped to
                    // 0, the same value as two equal dates.
                    if (rdr["GUNFARKI"].ToString() == "")
                    {
                        gunFarki = 0;
                    }
                    else
                    {
                        gunFarki = int.Parse(rdr["GUNFARKI"].ToString());
                    }

                }
                else
                {
                    gunFarki = 0;
                }
                rdr.Close();
                conn.Close();
                return gunFarki;
            }
            catch
            {
                conn.Close();
                return 0;
            }
        }
        


        //Sistem Kullanýcý Ýþlemleri ->

        #region " ->sistem kullanýcýsý varmý?"
        
        public static bool terminalYaziciVarmi(string terminalNo,string yazici,string tipi)
        {
            // A row matches only when terminal, printer and type are all equal.
            // terminalYaziciKaydet uses this same triple to decide between INSERT and UPDATE.
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTYAZICITANIMLARI WHERE TERMINALNO=@terminalNo AND YAZICI=@yazici AND TIPI=@tipi";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@terminalNo", terminalNo));
                cmd.Parameters.Add(parametre("@yazici", yazici));
                cmd.Parameters.Add(parametre("@tipi", tipi));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = true;
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException)
            {
                conn.Close();
                // A SqlException is reported as "not found". A caller that saves based on this
                // answer will then attempt an INSERT.
                sonuc = false;
            }
            return sonuc;
        }

        public static bool AdresVarmi(string depoNo, string adresKodu)
        {
            // Addresses are keyed by depot plus address code; adresKaydet and adresSil both rely
            // on this check. A SqlException gives false, which steers adresKaydet toward INSERT.
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTADRESKODLARI WHERE DEPONO=@depoNo AND ADRESKODU=@adresKodu";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@depoNo", depoNo));
                cmd.Parameters.Add(parametre("@adresKodu", adresKodu));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = true;
                }
                rdr.Close();
                conn.Close();
            }
            catch (SqlException )
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }


        public static bool adresKaydet(string depoNo, string adresKodu, double en,double boy,double yukseklik,double maksimumAgirlik,string stokKodu)
        {
            bool result = false;
            try
            {
                string sql;

                // Chooses INSERT for a new depot/address pair and UPDATE for an existing one. The
                // UPDATE writes the key columns back with the same values they are matched on.
                if (true & !AdresVarmi(depoNo, adresKodu))
                {
                    sql = "INSERT INTO MBTADRESKODLARI (DEPONO,ADRESKODU,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU) VALUES (@depoNo,@adresKodu,@en,@boy,@yukseklik,@maksimumAgirlik,@stokKodu)";


                }
                else
                {
                    sql = "UPDATE MBTADRESKODLARI SET DEPONO=@depoNo,ADRESKODU=@adresKodu,EN=@en,BOY=@boy,YUKSEKLIK=@yukseklik,MAKSIMUMAGIRLIK=@maksimumAgirlik,STOKKODU=@stokKodu WHERE DEPONO=@depoNo AND ADRESKODU=@adresKodu";

                }

                // Every value travels as a text parameter through parametre, and the server
                // converts it to the column type. Doubles are printed with the current culture and
                // any comma becomes a dot. For example, 12.5 printed as "12,5" under a
                // comma-decimal culture is sent as "12.5", which SQL Server can convert to float.
                sqlCalistir(sql,
                    parametre("@depoNo", depoNo),
                    parametre("@adresKodu", adresKodu),
                    parametre("@en", en.ToString().Replace(",", ".")),
                    parametre("@boy", boy.ToString().Replace(",", ".")),
                    parametre("@yukseklik", yukseklik.ToString().Replace(",", ".")),
                    parametre("@maksimumAgirlik", maksimumAgirlik.ToString().Replace(",", ".")),
                    parametre("@stokKodu", stokKodu.ToString().Replace(",", ".")));
                // Reached only when sqlCalistir did not throw. The number of affected rows is not
                // checked, so success here means only that the statement ran.
                result = true;
            }
            catch
            {
            }
            return result;
        }

        public static bool adresSil(string depoNo,string adresKodu)
        {
            bool result = false;
            try
            {
                // A missing address returns false without running DELETE. So does a SqlException
                // inside AdresVarmi, because it reports "not found".
                if (true & AdresVarmi(depoNo, adresKodu))
                {
                    string sql;
                    sql = "DELETE FROM MBTADRESKODLARI WHERE DEPONO=@depoNo AND ADRESKODU=@adresKodu";
                    sqlCalistir(sql, parametre("@depoNo", depoNo), parametre("@adresKodu", adresKodu));
                    result = true;
                }
            }
            catch
            {
            }
            return result;
        }


        public static bool parametreKaydet(string parametreAdi,string deger,string depoNo)
        {
            bool result = false;
            try
            {
                string sql;

                // Parameters are keyed by name plus depot code. Saving the same name for two
                // depots creates two separate rows.
                if (true & !parametreVarmi(parametreAdi, depoNo))
                {
                    sql = "INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI,DEGER,DEPOKODU) VALUES (@parametreAdi,@deger,@depoNo)";


                }
                else
                {
                    // DEPOKODU is created as an int column by VersiyonGuncelle, and depoNo arrives
                    // as text. With a non-numeric depoNo, the lookup fails and reports "not
                    // found", the INSERT then fails on conversion, and the method returns false.
                    sql = "UPDATE MBTSISTEMPARAMETRELERI SET PARAMETREADI=@parametreAdi,DEPOKODU=@depoNo,DEGER=@deger WHERE PARAMETREADI=@parametreAdi AND DEPOKODU=@depoNo";

                }
                
                sqlCalistir(sql, parametre("@parametreAdi", parametreAdi), parametre("@deger", deger), parametre("@depoNo", depoNo));
                result = true;
            }
            catch
            {
            }
            return result;
        }

        public static bool parametreVarmi(string parametreAdi,string depoNo)
        {
            // Checks for a row with the same name and depot key that parametreKaydet uses. A
            // SqlException reads as "no such parameter".
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@parametreAdi AND DEPOKODU=@depoNo";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@parametreAdi", parametreAdi));
                cmd.Parameters.Add(parametre("@depoNo", depoNo));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = true;
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException )
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }

        public static string parametreDegerOku(string parametreAdi, string depoNo)
        {
            // An empty string comes back for three different cases: no matching row, a NULL DEGER
            // (DBNull prints as empty), or a SqlException. degerBosIse can replace that empty
            // result with a fallback.
            string sonuc = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@parametreAdi AND DEPOKODU=@depoNo";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@parametreAdi", parametreAdi));
                cmd.Parameters.Add(parametre("@depoNo", depoNo));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    // If duplicates exist for the key, only the first row the server returns is
                    // used.
                    sonuc = rdr["DEGER"].ToString();
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException)
            {
                conn.Close();
                sonuc = "";
            }
            return sonuc;
        }

        public static bool terminalVarmi(string terminalNo)
        {
            // Terminals are keyed by TERMINALNO alone; terminalKaydet and terminalSil both depend
            // on this check.
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTTERMINALLER WHERE TERMINALNO=@terminalNo";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@terminalNo", terminalNo));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = true;
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException SqlHata)
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }
        public static bool terminalSil(string terminalNo)
        {
            bool result = false;
            try
            {
                // An unknown terminal returns false without issuing DELETE. This lets callers tell
                // "nothing to delete" from a successful delete.
                if (true & terminalVarmi(terminalNo))
                {
                    string sql;
                    sql = "DELETE FROM MBTTERMINALLER WHERE TERMINALNO=@terminalNo";
                    sqlCalistir(sql, parametre("@terminalNo", terminalNo));
                    result = true;
                }
            }
            catch
            {
            }
            return result;
        }

        public static bool terminalYaziciSil(string ID)
        {
            bool result = false;
            try
            {             
                // There is no existence check here, so an ID that matches no row still ends with
                // result true. Only an exception from sqlCalistir makes it false.
                string sql;
                sql = "DELETE FROM MBTYAZICITANIMLARI WHERE ID=@ID";
                sqlCalistir(sql, parametre("@ID", ID));            
                result = true;
            }
            catch
            {
            }
            return result;
        }

        public static bool terminalKaydet(string terminalNo, string lisansNo,string depoNo,int aktif,DateTime TerminalLisansTarihi)
        {
            bool result = false;
            try
            {
                string sql;

                // INSERT for a new terminal number, otherwise an UPDATE of the other columns.
                // TERMINALNO itself is never changed.
                if (true & !terminalVarmi(terminalNo))
                {
                    sql = "INSERT INTO MBTTERMINALLER (TERMINALNO,LISANSNO,DEPONO,AKTIF,TARIH) VALUES (@terminalNo,@lisansNo,@depoNo,@aktif,@tarih)";


                }
                else
                {
                    sql = "UPDATE MBTTERMINALLER SET LISANSNO=@lisansNo,DEPONO=@depoNo,AKTIF=@aktif,TARIH=@tarih WHERE TERMINALNO=@terminalNo";

                }
                
                sqlCalistir(sql,
                    parametre("@terminalNo", terminalNo),
                    parametre("@lisansNo", lisansNo),
                    parametre("@depoNo", depoNo),
                    parametre("@aktif", aktif.ToString()),
                    parametre("@tarih", string.Format("{0:yyyy-MM-dd}", TerminalLisansTarihi)));
                result = true;
            }
            catch
            {
            }
            return result;
        }

        public static bool terminalYaziciKaydet(string terminalNo, string yazici, string tipi, string depoNo, int aktif,string yazdirmaTipi,string bilgisayarAdi)
        {
            bool result = false;
            try
            {
                string sql;

                // The key is terminal plus printer plus type, matching terminalYaziciVarmi. The
                // YAZDIRMATIPI and BILGISAYARADI columns are added by VersiyonGuncelle; until that
                // step has run, both statements fail and the method returns false.
                if (true & !terminalYaziciVarmi(terminalNo,yazici,tipi))
                {
                    sql = "INSERT INTO MBTYAZICITANIMLARI (TERMINALNO,YAZICI,TIPI,DEPONO,AKTIF,YAZDIRMATIPI,BILGISAYARADI) VALUES (@terminalNo,@yazici,@tipi,@depoNo,@aktif,@yazdirmaTipi,@bilgisayarAdi)";

                }
                else
                {
                    sql = "UPDATE MBTYAZICITANIMLARI SET YAZICI=@yazici,TIPI=@tipi,DEPONO=@depoNo,AKTIF=@aktif,YAZDIRMATIPI=@yazdirmaTipi,BILGISAYARADI=@bilgisayarAdi WHERE TERMINALNO=@terminalNo AND YAZICI=@yazici AND TIPI=@tipi";

                }

                sqlCalistir(sql,
                    parametre("@terminalNo", terminalNo),
                    parametre("@yazici", yazici),
                    parametre("@tipi", tipi),
                    parametre("@depoNo", depoNo),
                    parametre("@aktif", aktif.ToString()),
                    parametre("@yazdirmaTipi", yazdirmaTipi),
                    parametre("@bilgisayarAdi", bilgisayarAdi));
                result = true;
            }
            catch
            {
            }
            return result;
        }

        public static bool kullaniciVarmi(string kullaniciAdi)
        {
            // True when at least one user row has this name. A SqlException gives false, the same
            // answer as an unknown user.
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@kullaniciAdi", kullaniciAdi));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = true;
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException SqlHata)
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }

        public static string kullaniciGirisSifresiNe(string kullaniciAdi)
        {
            // Returns the stored SIFRE text when the user exists. When no row matches, the fixed
            // starting value is returned; after a SqlException a different fixed value is
            // returned. Callers can therefore tell these three outcomes apart.
            string sonuc = "78978979878797";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT SIFRE FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@kullaniciAdi", kullaniciAdi));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = rdr["SIFRE"].ToString();
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException SqlHata)
            {
                conn.Close();
                sonuc = "454545454545";
            }
            return sonuc;
        }

        public static bool kullaniciGirisKontrol(string kullaniciAdi, string sifre)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // The name, the password and AKTIF=1 must all match. An inactive user is rejected
                // the same way as a wrong password, and a SqlException also gives false.
                string sql = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi AND SIFRE=@sifre AND AKTIF=1";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add(parametre("@kullaniciAdi", kullaniciAdi));
                cmd.Parameters.Add(parametre("@sifre", sifre));
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    sonuc = true;   
                }
                rdr.Close();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException SqlHata)
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }
        #endregion

        //Sql Çalýþtýrma
        #region "-> SQLÇALISTIR"
        public static void sqlCalistir(string sql, bool mesajCiksinmi, string islemYanitMesaji, string hataMesaji)
        {
            // Runs the SQL text as given, with no parameters. A SqlException is swallowed and
            // shown only when mesajCiksinmi is true, and the method returns nothing, so the caller
            // has no way to learn that the statement failed.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                // CommandTimeout is in seconds, so 7200 allows a statement to run for up to two
                // hours before ADO.NET cancels it.
                cmd.CommandTimeout = 7200;
                cmd.ExecuteNonQuery();
                if (mesajCiksinmi == true)
                {
                   MessageBox.Show(islemYanitMesaji,"Bilgi");                    
                }
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException)
            {

                conn.Close();
                if (mesajCiksinmi == true)
                {
                    MessageBox.Show(hataMesaji, "Bilgi");
                }
            }
        }

        private static void sqlCalistir(string sql, params SqlParameter[] parametreler)
        {
            // Used by every writer in this class. Unlike the public overload it shows no messages
            // and lets failures propagate to the caller.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 7200;
                // A SqlParameter can belong to only one command's collection. The writers build
                // new ones through parametre on every call, so AddRange does not fail on
                // parameters reused from an earlier call.
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (System.Data.SqlClient.SqlException)
            {
                conn.Close();
                // Rethrowing keeps the original stack trace. The writers' empty catch blocks rely
                // on this throw to return false instead of true.
                throw;
            }
        }

        private static SqlParameter parametre(string ad, string deger)
        {
            // A parameter whose Value is null is treated by SQL Server as not supplied, so null is
            // sent as an empty string instead. Because the value is a string, the parameter type
            // is inferred as NVarChar.
            return new SqlParameter(ad, (object)deger ?? "");
        }
        #endregion

        //Þifrele

        #region
        public static string Sifrele(string data)
        {
            // Encodes the text's ASCII bytes as Base64; for example "AB" becomes bytes 65 and 66
            // and then "QUI=". The ASCII encoder replaces each non-ASCII character, such as a
            // Turkish letter, with '?' before encoding, so those characters do not survive a round
            // trip through SifreCoz.
            byte[] encData_byte = System.Text.Encoding.ASCII.GetBytes(data);
            return Convert.ToBase64String(encData_byte);
        }
        public static string SifreCoz(string data)
        {

            try
            {
                // Input that is not valid Base64 throws FormatException and is returned unchanged.
                // Plain text therefore passes through, while text that happens to be valid Base64
                // is decoded.
                byte[] encData_byte = Convert.FromBase64String(data);
                return System.Text.Encoding.ASCII.GetString(encData_byte);
            }
            catch
            {
                return data;
            }
        }
        #endregion


        //Lisans Kontrolü->
        #region "->Lisans Kontrol"
        public static bool lisansKontrol(string sirketKodu, DateTime lisansTarihi,int dinamikDepo,string lisansKodu)
        {
            bool sonuc = false;
            string Data;
            string enData_result;
            // Builds the license text from the company code, then day, month and year with no
            // leading zeros, then dinamikDepo. For example, code "AB", day 5, month 3 and depot
            // flag 1 give "AB53" followed by the year digits and "1".
            Data = sirketKodu + lisansTarihi.Day.ToString() + lisansTarihi.Month.ToString() + lisansTarihi.Year + dinamikDepo.ToString();
            enData_result = Islemler.Sifrele(Data);
            // The comparison is exact and case-sensitive against the Base64 form of that text. The
            // supplied code must therefore match it character for character, including any
            // trailing '=' padding.
            if (lisansKodu == enData_result)
            {
                sonuc = true;
            }
            else
            {
                sonuc = false;
            }
            return sonuc;

        }
        #endregion


        // Değer boşsa verilen yedek değeri döndürür
        #region "->Bo?DeðerÝseDonecekDeger"
        public static string degerSifirIse(string deger,string degerBosIseDonecekDeger)
        {

            string sonuc = deger;
            // The conditional expression is true for "" and otherwise equals the null test. Both
            // null and "" get the fallback, while a blank string such as " " is returned as it is.
            if (deger == "" ? true : deger == null)
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }

        public static string degerBosIse(string deger,string degerBosIseDonecekDeger)
        {

            string sonuc = deger;
            // Uses the same test as degerSifirIse: null or "" returns the fallback, and any other
            // string, including whitespace, is returned unchanged.
            if (deger == "" ? true : deger == null)
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }

        public static bool degerBosIse(bool deger, bool degerBosIseDonecekDeger)
        {

            bool sonuc = deger;
            if (deger.ToString() == "")
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }
        public static float degerBosIse(float deger, float degerBosIseDonecekDeger)
        {

            float sonuc = deger;
            if (deger.ToString() == "")
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }
        #endregion


        //TR Kelime Temizle
        #region "->TR Kelime Temizle"
        public static string temizleTR(string kelime)
        {
            // Calling Replace on a null kelime throws NullReferenceException. The replacements run
            // in order, so '*' becomes a space first and then the Turkish letters are mapped.
            string sonuc = kelime;
            sonuc = sonuc.Replace("*"," ");
            // Maps Turkish letters to ASCII look-alikes. Plain 'i' and 'I' are left as they are,
            // and only the listed characters change.
            sonuc=sonuc.Replace("İ", "I");
            sonuc=sonuc.Replace("ş", "s");
            sonuc=sonuc.Replace("ı", "i");
            sonuc=sonuc.Replace("Ş", "S");
            sonuc=sonuc.Replace("Ü", "U");
            sonuc=sonuc.Replace("ü", "u");
            sonuc=sonuc.Replace("Ü", "U");
            sonuc=sonuc.Replace("ç", "c");
            sonuc=sonuc.Replace("Ğ", "G");
            sonuc=sonuc.Replace("ğ", "g");
            sonuc=sonuc.Replace("Ç", "C");
            sonuc=sonuc.Replace("Ö", "O");
            sonuc=sonuc.Replace("ö", "o");
            // Quotes, '&', '%', brackets, parentheses, '+' and '-' are deleted outright. For
            // example, "Şişli-(A)" becomes "SisliA", while characters such as '/' or '.' are kept.
            sonuc=sonuc.Replace("'", "");
            sonuc=sonuc.Replace("\"", "");
            sonuc=sonuc.Replace("&", "");
            sonuc=sonuc.Replace("%", "");
            sonuc=sonuc.Replace("[", "");
            sonuc=sonuc.Replace("]", "");
            sonuc=sonuc.Replace("(", "");
            sonuc=sonuc.Replace(")", "");
            sonuc=sonuc.Replace("+", "");
            sonuc=sonuc.Replace("-", "");
            return sonuc;
           
        }
        #endregion

        //Aþaðýsý Versiyon Güncelleme Kodlarý
        public static void VersiyonGuncelle(bool sifirdanTekrarGuncelle)
        {
            // The schema is changed through clsGuncelle. Every step below is guarded by a check on
            // the named table, column or function, so a second run skips objects that already
            // exist.
            clsGuncelle gnc = new clsGuncelle();
            



            // Creates the version table on first run and seeds it with 1, so later marker writes
            // always have a table to write into.
            if(gnc.tabloVarmi("MBTVERSIYON")==false)
            {
                string strSQL;

                strSQL = "CREATE TABLE [dbo].[MBTVERSIYON]([ID] [int] IDENTITY(1,1) NOT NULL,                                              \r\n                                            [VERSIYON] [int] NOT NULL,                                            \r\nCONSTRAINT [PK_MBTVERSIYON] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)\r\n) ON [PRIMARY]";
                    clsGuncelle.SQLCalistir(strSQL,false);
                strSQL = "INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1')";
                clsGuncelle.SQLCalistir(strSQL, false);
              
            }


            // The stored version is read only when sifirdanTekrarGuncelle is true. Otherwise the
            // fixed value 1000 is used.
            int version = 1000;
            if(sifirdanTekrarGuncelle==true)
            {
                version = gnc.versiyonOku();
            }
            else
            {
                version = 1000;
            }
            
            // The numbered steps run when the version is below 2000. Each one relies on its own
            // existence check rather than on the stored number.
            if(!(2000<=version))
            {

                if(!(2000<=1001))
                {

                  
                    // Presence of EN is taken as proof that all five address columns exist. The
                    // five columns are therefore only ever added together.
                    if(gnc.kolonVarmi("MBTADRESKODLARI", "EN")==false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTADRESKODLARI ADD EN FLOAT NULL DEFAULT (0)",false);
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTADRESKODLARI ADD BOY FLOAT NULL DEFAULT (0)", false);
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTADRESKODLARI ADD YUKSEKLIK FLOAT NULL DEFAULT (0)", false);
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTADRESKODLARI ADD MAKSIMUMAGIRLIK FLOAT NULL DEFAULT (0)", false);
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTADRESKODLARI ADD STOKKODU NVARCHAR(100) NULL", false);
                        // Adding a nullable column with a DEFAULT leaves existing rows NULL in SQL
                        // Server. This UPDATE sets the old addresses' size and weight values to 0.
                        clsGuncelle.SQLCalistir("UPDATE MBTADRESKODLARI SET EN=0,BOY=0,YUKSEKLIK=0,MAKSIMUMAGIRLIK=0", false);
                        // Deleting before inserting keeps MBTVERSIYON at a single row, so reading
                        // it yields one current marker.
                        clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1001')", false);
                    }
                }

                if (!(2000 <= 1005))
                {
                    if (gnc.kolonVarmi("MBTETIKETLER", "ULKEADI")== false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTETIKETLER ADD ULKEADI NVARCHAR(100) NULL", false);
                        clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1005')", false);
                    }
                    
                }

                if (!(2000 <= 1006))
                {
                    
                        clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1006')", false);               
                    
                }

                if (!(2000 <= 1007))
                {
                    if (gnc.tabloVarmi("MBTSISTEMPARAMETRELERI") == false)
                    {
                        // DEPOKODU is created as int. The depot text that parametreKaydet passes
                        // is converted against this column.
                        clsGuncelle.SQLCalistir("CREATE TABLE [dbo].[MBTSISTEMPARAMETRELERI](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[PARAMETREADI] [nvarchar](100) NOT NULL,\r\n\t[DEPOKODU] [int] NULL,\r\n\t[DEGER] [nvarchar](100) NULL,\r\n CONSTRAINT [PK_MBTSISTEMPARAMETRELERI] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]", false);                      
                    }

                    if (gnc.kolonVarmi("MBTTERMINALLER", "TARIH") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTTERMINALLER ADD TARIH SMALLDATETIME NULL", false);
                        // Terminals that existed before TARIH was added get the server's current
                        // time as their date.
                        clsGuncelle.SQLCalistir("UPDATE MBTTERMINALLER SET TARIH=GETDATE()", false);
                        clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1007')", false);
                    }

                    // This ALTER has no existence check and runs every time this block runs.
                    clsGuncelle.SQLCalistir("ALTER TABLE ZZZ_ADRESYERLESIM ALTER COLUMN BAGLISATIRID NVARCHAR(50)",false);
                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1007')", false);



                }


                if (!(2000 <= 1008))
                {
                    if (gnc.tabloVarmi("MBTACIKOTURUMLAR") == false)
                    {
                        // Open sessions are stored per terminal, user and device, with a date and
                        // an active flag.
                        clsGuncelle.SQLCalistir("CREATE TABLE [dbo].[MBTACIKOTURUMLAR]([ID] [int] IDENTITY(1,1) NOT NULL,\r\n                                            [TERMINALNO] [nvarchar](50) NOT NULL, \r\n                                            [KULLANICIID] [int] NOT NULL,                                            \r\n                                            [DEVICEID] [nvarchar](500) NOT NULL,  \r\n                                            [TARIH] [datetime]NOT NULL, \r\n                                            [AKTIF] [int]NOT NULL, \r\nCONSTRAINT [PK_MBTACIKOTURUMLAR] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)\r\n) ON [PRIMARY]", false);
                    }
                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1008')", false);
                }


                if (!(2000 <= 1009))
                {
                    if (gnc.kolonVarmi("MBTETIKETLER", "ICAMBALAJMIKTARI") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTETIKETLER ADD ICAMBALAJMIKTARI NVARCHAR(100) NULL", false);
                       
                    }

                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1009')", false);
                }


                if (!(2000 <= 1010))
                {
                    if (gnc.kolonVarmi("MBTETIKETLER", "SKT") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTETIKETLER ADD SKT SMALLDATETIME NULL", false);

                    }

                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1010')", false);
                }


                if (!(2000 <= 1011))
                {

                    
                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1006')", false);
                }

                if (!(2000 <= 1013))
                {
                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "MIKROGUID") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD MIKROGUID NVARCHAR(50) NULL", false);
                    }

                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "EVRAKSERI") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD EVRAKSERI NVARCHAR(50) NULL", false);
                    }

                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "EVRAKSIRA") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD EVRAKSIRA INT NULL", false);
                    }

                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "SATIRNO") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD SATIRNO INT NULL", false);
                    }

                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "CINS") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD CINS INT NULL", false);
                    }

                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "TIP") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD TIP INT NULL", false);
                    }

                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "EVRAKTIP") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD EVRAKTIP INT NULL", false);
                    }

                    if (gnc.kolonVarmi("MBTEVRAKTAKIP", "NORMALIADE") == false)
                    {
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKTAKIP ADD NORMALIADE INT NULL", false);
                    }

                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1013')", false);
                }


                if (!(2000 <= 1014))
                {
                    if (gnc.fonksiyonVarmi("mbt_adrestekiSiparisMiktari")==false)
                    {
                        // The function returns the sum of MIKTAR over 'C' rows minus the sum over
                        // 'G' rows for the same stock, address, document series and number, depot
                        // and SIPARISTOPLAMA type. For example, 10 from 'C' rows and 4 from 'G'
                        // rows give 6. A combination with no rows gives 0.
                        clsGuncelle.SQLCalistir("CREATE FUNCTION [dbo].[mbt_adrestekiSiparisMiktari](@adresKodu nvarchar(50),@stokKodu nvarchar(50), @sipEvrakSeri nvarchar(50),@sipEvrakSira nvarchar(50),@depoKodu int)\r\nRETURNS float\r\nAS\r\nBEGIN\r\n  DECLARE @VAL As float\r\n  DECLARE @VALCIKIS As float\r\n  DECLARE @VALGIRIS As float\r\n         \r\n         SELECT @VALCIKIS=SUM(MIKTAR)  FROM  ZZZ_ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND EVRAKSERI=@sipEvrakSeri AND EVRAKSIRA=@sipEvrakSira) and (GIRISCIKISTIPI='G') AND (DEPONO=@depokodu) AND EVRAKTIPI='SIPARISTOPLAMA'\r\n         SELECT @VALGIRIS=SUM(MIKTAR)  FROM  ZZZ_ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND EVRAKSERI=@sipEvrakSeri AND EVRAKSIRA=@sipEvrakSira) and (GIRISCIKISTIPI='C') AND (DEPONO=@depokodu) AND EVRAKTIPI='SIPARISTOPLAMA'\r\n         IF @VALGIRIS is NULL SET @VALGIRIS=0\r\n         IF @VALCIKIS is NULL SET @VALCIKIS=0\r\n         SET @VAL=(@VALGIRIS-@VALCIKIS)\r\n        \r\n  IF @VAL is NULL SET @VAL=0\r\n  RETURN @VAL\r\nEND", false);
                        // The 1014 marker is written only when the function was created in this
                        // run.
                        clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1014')", false);
                    }
                }


                if (!(2000 <= 1015))
                {
                    if (gnc.kolonVarmi("MBTYAZICITANIMLARI", "YAZDIRMATIPI") == false)
                    {
                        // Both printer columns are added under the single YAZDIRMATIPI check.
                        // Existing rows are then filled with 'SERVER' and the computer name held
                        // in frmGiris.bilgisayarAdi.
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTYAZICITANIMLARI ADD YAZDIRMATIPI NVARCHAR(50) NULL", false);
                        clsGuncelle.SQLCalistir("ALTER TABLE MBTYAZICITANIMLARI ADD BILGISAYARADI NVARCHAR(100) NULL", false);
                        clsGuncelle.SQLCalistir("UPDATE MBTYAZICITANIMLARI SET YAZDIRMATIPI='SERVER',BILGISAYARADI='"+frmGiris.bilgisayarAdi+"'", false);
                    }


                    if (gnc.fonksiyonVarmi("mbt_adrestekiSiparisMiktari")==true)
                    {
                        // The function gains a sixth parameter, @bagliSatirID, and both sums are
                        // limited to rows with that BAGLISATIRID. Any SQL that calls the function
                        // must pass six arguments once this has run.
                        clsGuncelle.SQLCalistir("ALTER FUNCTION [dbo].[mbt_adrestekiSiparisMiktari](@adresKodu nvarchar(50),@stokKodu nvarchar(50), @sipEvrakSeri nvarchar(50),@sipEvrakSira nvarchar(50),@depoKodu int,@bagliSatirID int)\r\nRETURNS float\r\nAS\r\nBEGIN\r\n  DECLARE @VAL As float\r\n  DECLARE @VALCIKIS As float\r\n  DECLARE @VALGIRIS As float\r\n         \r\n         SELECT @VALCIKIS=SUM(MIKTAR)  FROM  ZZZ_ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND EVRAKSERI=@sipEvrakSeri AND EVRAKSIRA=@sipEvrakSira) and (GIRISCIKISTIPI='G') AND (DEPONO=@depokodu) AND EVRAKTIPI='SIPARISTOPLAMA' AND BAGLISATIRID=@bagliSatirID\r\n         SELECT @VALGIRIS=SUM(MIKTAR)  FROM  ZZZ_ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND EVRAKSERI=@sipEvrakSeri AND EVRAKSIRA=@sipEvrakSira) and (GIRISCIKISTIPI='C') AND (DEPONO=@depokodu) AND EVRAKTIPI='SIPARISTOPLAMA' AND BAGLISATIRID=@bagliSatirID\r\n         IF @VALGIRIS is NULL SET @VALGIRIS=0\r\n         IF @VALCIKIS is NULL SET @VALCIKIS=0\r\n         SET @VAL=(@VALGIRIS-@VALCIKIS)\r\n        \r\n  IF @VAL is NULL SET @VAL=0\r\n  RETURN @VAL\r\nEND", false);
                        clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1015')", false);
                    }
                }


                if (!(2000 <= 1016))
                {
                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1016')", false);
                }

                if (!(2000 <= 1016))
                {
                    if (gnc.tabloVarmi("MBTDOVIZKURLARI") == false)
                    {
                        // Stores USD and EUR rates per customer code, month and year.
                        clsGuncelle.SQLCalistir("CREATE TABLE [dbo].[MBTDOVIZKURLARI](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[MUSTERIKODU] [nvarchar](100) NOT NULL,\r\n\t[AY] [int] NULL,\r\n\t[YIL] [int] NULL,\r\n[USDKURU] [float] NULL,\r\n[EURKURU] [float] NULL,\r\n CONSTRAINT [PK_MBTDOVIZKURLARI] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]", false);
                    }

                    clsGuncelle.SQLCalistir("DELETE FROM MBTVERSIYON;INSERT INTO MBTVERSIYON (VERSIYON) VALUES('1016')", false);
                }

            }
            // The checks from here on sit outside the version condition. They run on every call
            // and rely only on their existence tests.
            if (!(gnc.tabloVarmi("PARTILOT") == true))
            {
                // The lot table receives defaults of newid() for pl_Guid, 0 for pl_DBCno and
                // getdate() for pl_create_date, so inserts can leave those columns out.
                clsGuncelle.SQLCalistir("CREATE TABLE [dbo].[PARTILOT](\r\n\t[pl_Guid] [uniqueidentifier] NOT NULL,\r\n\t[pl_DBCno] [smallint] NOT NULL,\r\n\t[pl_SpecRECno] [int] NULL,\r\n\t[pl_iptal] [bit] NULL,\r\n\t[pl_fileid] [smallint] NULL,\r\n\t[pl_hidden] [bit] NULL,\r\n\t[pl_kilitli] [bit] NULL,\r\n\t[pl_degisti] [bit] NULL,\r\n\t[pl_checksum] [int] NULL,\r\n\t[pl_create_user] [smallint] NULL,\r\n\t[pl_create_date] [datetime] NOT NULL,\r\n\t[pl_lastup_user] [smallint] NULL,\r\n\t[pl_lastup_date] [datetime] NULL,\r\n\t[pl_ozelkod1] [nvarchar](4) NULL,\r\n\t[pl_ozelkod2] [nvarchar](4) NULL,\r\n\t[pl_ozelkod3] [nvarchar](4) NULL,\r\n\t[pl_partikodu] [nvarchar](25) NULL,\r\n\t[pl_lotno] [int] NULL,\r\n\t[pl_stokkodu] [nvarchar](25) NULL,\r\n\t[pl_aciklama] [nvarchar](50) NULL,\r\n\t[pl_olckalkdeg_deg1] [float] NULL,\r\n\t[pl_olckalkdeg_deg2] [float] NULL,\r\n\t[pl_olckalkdeg_deg3] [float] NULL,\r\n\t[pl_olckalkdeg_deg4] [float] NULL,\r\n\t[pl_olckalkdeg_deg5] [float] NULL,\r\n\t[pl_olckalkdeg_deg6] [float] NULL,\r\n\t[pl_olckalkdeg_deg7] [float] NULL,\r\n\t[pl_olckalkdeg_deg8] [float] NULL,\r\n\t[pl_olckalkdeg_deg9] [float] NULL,\r\n\t[pl_olckalkdeg_deg10] [float] NULL,\r\n\t[pl_olckalkdeg_aciklama1] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama2] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama3] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama4] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama5] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama6] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama7] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama8] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama9] [nvarchar](25) NULL,\r\n\t[pl_olckalkdeg_aciklama10] [nvarchar](25) NULL,\r\n\t[pl_son_kullanim_tar] [datetime] NULL,\r\n\t[pl_DaraliKilo] [float] NULL,\r\n\t[pl_SafiKilo] [float] NULL,\r\n\t[pl_En] [float] NULL,\r\n\t[pl_Boy] [float] NULL,\r\n\t[pl_Yukseklik] [float] NULL,\r\n\t[pl_OzgulAgirlik] [float] NULL,\r\n\t[pl_kod1] [nvarchar](25) NULL,\r\n\t[pl_kod2] [nvarchar](25) NULL,\r\n\t[pl_kod3] [nvarchar](25) NULL,\r\n\t[pl_kod4] [nvarchar](25) NULL,\r\n\t[pl_kod5] [nvarchar](25) NULL,\r\n\t[pl_kod6] [nvarchar](25) NULL,\r\n\t[pl_kod7] [nvarchar](25) NULL,\r\n\t[pl_kod8] [nvarchar](25) NULL,\r\n\t[pl_kod9] [nvarchar](25) NULL,\r\n\t[pl_kod10] [nvarchar](25) NULL,\r\n\t[pl_uretim_tar] [datetime] NULL,\r\n CONSTRAINT [NDX_PARTILOT_00] PRIMARY KEY CLUSTERED \r\n(\r\n\t[pl_Guid] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]\r\n) ON [PRIMARY]\r\n\r\nALTER TABLE [dbo].[PARTILOT] ADD  DEFAULT (newid()) FOR [pl_Guid]\r\n\r\nALTER TABLE [dbo].[PARTILOT] ADD  DEFAULT ((0)) FOR [pl_DBCno]\r\n\r\nALTER TABLE [dbo].[PARTILOT] ADD  DEFAULT (getdate()) FOR [pl_create_date]", false);
            }

            // Adds the lot fields to the stock movement table when they are missing. They pair
            // with the PARTILOT table created above.
            if (gnc.kolonVarmi("TBLSTHAR", "PARTIKODU") == false)
            {
                clsGuncelle.SQLCalistir("ALTER TABLE TBLSTHAR ADD PARTIKODU NVARCHAR(50) NULL", false);
            }

            if (gnc.kolonVarmi("TBLSTHAR", "LOTNO") == false)
            {
                clsGuncelle.SQLCalistir("ALTER TABLE TBLSTHAR ADD LOTNO INT NULL", false);
            }

            // Both count tables get PROJE_KODU, each through its own existence check.
            if (gnc.kolonVarmi("ZZZ_TABLOSAYIM", "PROJE_KODU") == false)
            {
                clsGuncelle.SQLCalistir("ALTER TABLE ZZZ_TABLOSAYIM ADD PROJE_KODU NVARCHAR(50) NULL", false);
            }

            if (gnc.kolonVarmi("ZZZ_TBLSAYIM", "PROJE_KODU") == false)
            {
                clsGuncelle.SQLCalistir("ALTER TABLE ZZZ_TBLSAYIM ADD PROJE_KODU NVARCHAR(50) NULL", false);
            }
        }


        
        internal static void TriggerlariGuncelle()
        {

            clsGuncelle gnc = new clsGuncelle();

            // Triggers are created only when absent and never replaced. Editing the trigger text
            // here does not change a database that already has the trigger.
            if(gnc.triggerVarmi("MBT_TBLFATUIRS")==false)
            {
                // The trigger on TBLFATUIRS labels the statement 'U' when both INSERTED and
                // DELETED hold rows, 'I' for inserted only and 'D' for deleted only. On 'D' it
                // removes ZZZ_ADRESYERLESIM rows whose EVRAKSERI equals the deleted row's
                // FATIRS_NO.
                gnc.sqlCalistir("\r\nCREATE TRIGGER [dbo].[MBT_TBLFATUIRS] ON [dbo].[TBLFATUIRS] \r\nFOR INSERT,UPDATE,DELETE\r\nAS\r\nBEGIN\r\n   DECLARE @satirNumarasi int\r\n   DECLARE @Action as char(1)\r\n   DECLARE @EVRAKSERI nvarchar (50)\r\n  \r\n   SET NOCOUNT ON;\r\n   SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED)\r\n                         AND EXISTS(SELECT * FROM DELETED)\r\n                        THEN 'U'\r\n                        WHEN EXISTS(SELECT * FROM INSERTED)\r\n                        THEN 'I'\r\n                        WHEN EXISTS(SELECT * FROM DELETED)\r\n                        THEN 'D' \r\n                        ELSE NULL \r\n                    END)\r\n\t\t\t\t\t\r\n\t\t\t\t\tif @Action!='D'\r\n\t\t\t\t\tBEGIN\r\n\t\t\t\t\tSELECT \r\n\t\t\t\t\t\t   @satirNumarasi=i.ARTAN,\t\t\t\t\t\t   \r\n\t\t\t\t\t\t   @EVRAKSERI=i.FATIRS_NO\r\n\t\t\t\t\tFROM inserted i\r\n\t\t\t\t\tEND \r\n   \t   else \r\n\t\t\tif @Action='D'\r\n\t\t\tBEGIN\r\n\t\t\t\t\tSELECT \r\n\t\t\t\t\t\t    @satirNumarasi=d.ARTAN,\t\t\t\t\t\t   \r\n\t\t\t\t\t\t   @EVRAKSERI=d.FATIRS_NO\r\n\t\t\t\t\tFROM deleted d \r\n\t\t\tEND\r\n\t\t\tif @Action='D'\t\t\t\r\n\t\t\t\tBEGIN\r\n\t\t\t\t--PRINT 'SILME ISLEMI YAPIYORUZ'\r\n\t\t\t\tDELETE FROM ZZZ_ADRESYERLESIM WHERE EVRAKSERI=@EVRAKSERI\r\n\t\t\t\t\t\r\n\t\t\t\tEND \r\n\t\t\t\r\nEND\r\n\r\n",false);
            }

            if (gnc.triggerVarmi("MBT_TBLSIPAMAS") == false)
            {
                // The same pattern applies on TBLSIPAMAS, but deletes match ZZZ_ADRESYERLESIM rows
                // on SIPARISFISNO instead of EVRAKSERI.
                gnc.sqlCalistir("CREATE TRIGGER [dbo].[MBT_TBLSIPAMAS] ON [dbo].[TBLSIPAMAS] \r\nFOR INSERT,UPDATE,DELETE\r\nAS\r\nBEGIN\r\n   \r\n   DECLARE @Action as char(1)\r\n   DECLARE @EVRAKSERI nvarchar (50)\r\n  \r\n   SET NOCOUNT ON;\r\n   SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED)\r\n                         AND EXISTS(SELECT * FROM DELETED)\r\n                        THEN 'U' \r\n                        WHEN EXISTS(SELECT * FROM INSERTED)\r\n                        THEN 'I' \r\n                        WHEN EXISTS(SELECT * FROM DELETED)\r\n                        THEN 'D' \r\n                        ELSE NULL    \r\n                    END)\r\n\t\t\t\t\t\r\n\t\t\t\t\tif @Action!='D'\r\n\t\t\t\t\tBEGIN\r\n\t\t\t\t\tSELECT \r\n\t\t\t\t\t\t  \t\t\t\t   \r\n\t\t\t\t\t\t   @EVRAKSERI=i.FATIRS_NO\r\n\t\t\t\t\tFROM inserted i\r\n\t\t\t\t\tEND \r\n   \t   else \r\n\t\t\tif @Action='D'\r\n\t\t\tBEGIN\r\n\t\t\t\t\tSELECT \r\n\t\t\t\t\t\t    \t\t\t\t   \r\n\t\t\t\t\t\t   @EVRAKSERI=d.FATIRS_NO\r\n\t\t\t\t\tFROM deleted d \r\n\t\t\tEND\r\n\t\t\tif @Action='D'\r\n\t\t\t\r\n\t\t\t\tBEGIN\r\n\t\t\t\t--PRINT 'SILME ISLEMI YAPIYORUZ'\r\n\t\t\t\tDELETE FROM ZZZ_ADRESYERLESIM WHERE SIPARISFISNO=@EVRAKSERI\r\n\t\t\t\t\t\r\n\t\t\t\tEND \r\n\t\t\t\r\nEND", false);
            }
            
        }

       
    }

}
