/*
 * Reads and writes stock records in a SQL Server database through ADO.NET: unit factors, stock
 * quantities, invoice lines, special codes and category tables. Most methods use the shared
 * connCls connection, opening and closing it within one call, so they cannot be nested on it.
 * Methods that must run while connCls is open use their own connection built from
 * frmGiris.connString. The save methods first run an existence query, then either insert a new row
 * through a schema-only DataAdapter or load the matching row by key and update it. Most failures
 * are absorbed and turned into fallback values such as 0, 1, -1 or false, or into message boxes,
 * instead of being thrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class clsStok
    {
        #region Stok Helper
        //BİRiM FAKTÖRÜ
        public float stokBirimPay(string stokKodu, int kacinciBirim)
        {
            // Reads the PAY column of the unit row numbered kacinciBirim for this stock code from
            // BIRIMLER. It opens and closes connCls itself, so connCls must be closed when it is
            // called, or Open throws and the catch returns 1.
            try
            {
                connCls.Open();
                string sorgu;
                // kacinciBirim is an int and is joined into the SQL text, while the stock code is
                // sent as a parameter; a null code is sent as an empty string.
                sorgu = "SET DATEFORMAT ymd SELECT PAY FROM BIRIMLER WHERE STOKKODU=@stokKodu AND " +
                    "SIRANO=" + kacinciBirim;

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                //pay
                float pay = 0.0f;
                // Only the first row is read. If no unit row matches, the result stays 0.
                if (reader.Read())
                {
                    pay = float.Parse(reader["PAY"].ToString());
                }
                reader.Close();
                connCls.Close();

                return pay;
            }
            catch
            {
                connCls.Close();

                // Any exception, including a PAY value that float.Parse cannot read, returns 1. A
                // missing row therefore gives 0 while an error gives 1.
                return 1.0f;
            }


        }
        /// <summary>
        /// Works like stokBirimPay but reads the PAYDA column, with the same results: 0 when no row
        /// matches and 1 on any exception.
        /// </summary>
        public float stokBirimPayda(string stokKodu, int kacinciBirim)
        {
            try
            {
                connCls.Open();
                string sorgu;
                sorgu = "SET DATEFORMAT ymd SELECT PAYDA FROM BIRIMLER WHERE STOKKODU=@stokKodu AND " +
                    "SIRANO=" + kacinciBirim;

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                float payda = 0.0f;
                if (reader.Read())
                {
                    payda = float.Parse(reader["PAYDA"].ToString());
                }
                reader.Close();
                connCls.Close();

                return payda;
            }
            catch
            {
                connCls.Close();

                return 1.0f;
            }


        }
        /// <summary>
        /// Runs the given SQL text as-is on connCls, so any text values inside it must already be
        /// escaped by the caller, as ozelKodKaydet does with sqlMetni. A confirmation box appears
        /// only when mesajCiksinmi is 1.
        /// </summary>
        public void SQLCalistir(string sql, int mesajCiksinmi)
        {
            string formAdi = "Stok";
            try
            {
                connCls.Open();
                SqlCommand cmdSQL = new SqlCommand(sql, connCls);
                cmdSQL.ExecuteNonQuery();
                connCls.Close();
                if (mesajCiksinmi == 1)
                {
                    MyMessageBox.ShowBoxOkCancel("İşlem Yapıldı", "ONAY", 5);
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here. The statement and the form and class names go
                // to clsDiger.sqlExceptionGoster for display. Any other exception type reaches the
                // caller.
                connCls.Close();
                clsDiger.sqlExceptionGoster(ex, sql, formAdi, "clsStok");
            }
        }
        /// <summary>
        /// Like SQLCalistir, but the caller supplies the success text and every exception type is
        /// caught. The failure box also appears only when mesajCiksinmi is 1, so with any other
        /// value a failure passes silently.
        /// </summary>
        public void SQLCalistirMesajli(string sql, int mesajCiksinmi, string mesaj)
        {
            try
            {
                connCls.Open();
                SqlCommand cmdSQL = new SqlCommand(sql, connCls);
                cmdSQL.ExecuteNonQuery();
                connCls.Close();
                if (mesajCiksinmi == 1)
                {
                    MyMessageBox.ShowBoxOkCancel(mesaj, "BİLGİ", 5);
                }
            }
            catch
            {
                connCls.Close();
                if (mesajCiksinmi == 1)
                {
                    MyMessageBox.ShowBoxOkCancel("İşlem Yapılamadı", "HATA", 1);
                }
            }
        }
        /// <summary>
        /// Sums MIKTAR over the STOKHAR lines with AKTARILDI = 0 that match this stock, slip,
        /// customer, document series and number, and in/out type.
        /// </summary>
        public float faturaKontrol(string stokKodu, string fisno, string musterikodu, string evrakseri, string evraksira, string giriscikistipi)
        {
            try
            {
                connCls.Open();
                string sorgu;
                sorgu = "SET DATEFORMAT ymd SELECT SUM(MIKTAR) AS TOPLAM FROM STOKHAR " +
                    "WHERE STOKKODU=@stokKodu AND FISNO=@fisno AND AKTARILDI=0 " +
                    "AND MUSTERIKODU=@musterikodu AND EVRAKSERI=@evrakseri " +
                    "AND EVRAKSIRA=@evraksira AND GIRISCIKISTIPI=@giriscikistipi";

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@fisno", fisno ?? "");
                cmd.Parameters.AddWithValue("@musterikodu", musterikodu ?? "");
                cmd.Parameters.AddWithValue("@evrakseri", evrakseri ?? "");
                cmd.Parameters.AddWithValue("@evraksira", evraksira ?? "");
                cmd.Parameters.AddWithValue("@giriscikistipi", giriscikistipi ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                //eski miktar
                float eskimiktar = 0.0f;
                if (reader.Read())
                {
                    // SUM over zero matching rows returns NULL, which reads back as an empty
                    // string. That case returns 0 instead of reaching float.Parse.
                    if (reader["TOPLAM"].ToString() == "")
                    {
                        eskimiktar = 0.0f;
                    }
                    else
                    {
                        eskimiktar = float.Parse(reader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    eskimiktar = 0.0f;
                }
                reader.Close();
                connCls.Close();

                return eskimiktar;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                connCls.Close();

                // Returns -1 after showing the error, so a database failure can be told apart from
                // the 0 returned when no rows match. Only SqlException is caught.
                return -1.0f;
            }
        }
        /// <summary>
        /// Counts the rows in table tabloAdi that have the same EVRAKSERI, EVRAKSIRA and TIPI.
        /// faturaKaydet stores this count as the new line's SIRANO: a document with no lines yet
        /// gives 0, and one with 3 lines gives 3.
        /// </summary>
        public int EvrakSiraNoBul(string tabloAdi, string evrakSeri, string evrakSira, string tipi)
        {
            // Uses its own connection instead of connCls, so it can run while faturaKaydet holds
            // connCls open.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu;
                // The table name is joined into the SQL text, so it must name a table that has
                // EVRAKSERI, EVRAKSIRA and TIPI columns. The three values themselves go through
                // parameters.
                sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SIRANO FROM " + tabloAdi + " " +
                    "WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND TIPI=@tipi";

                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@tipi", tipi ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                //sıra no
                int siraNo = 0;
                // COUNT(*) without GROUP BY always returns exactly one row and is never NULL, so
                // the read normally succeeds and the empty-string branch is a guard.
                if (reader.Read())
                {
                    if (reader["SIRANO"].ToString() == "")
                    {
                        siraNo = 0;
                    }
                    else
                    {
                        siraNo = int.Parse(reader["SIRANO"].ToString());
                    }
                }
                else
                {
                    siraNo = 0;
                }
                reader.Close();
                conn.Close();

                return siraNo;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                conn.Close();

                // On a SqlException the message is shown and 0 is returned, the same value as an
                // empty count.
                return 0;
            }
        }
        /// <summary>
        /// Inserts one STOKHAR line for a document, computing the VAT amount, subtotal and grand
        /// total from quantity, price and VAT rate. The numbering and the schema are read from the
        /// database before the insert.
        /// </summary>
        public void faturaKaydet(string fisno, string stokKodu, string musteriKodu, DateTime tarih, DateTime teslimTarihi,
            float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4,
            float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu,
            string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu,
            string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno,
            DateTime irsaliyetarih, string ozelkod, string giriscikistipi, DateTime odemetarihi, int kdvDahilmi,
            string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar,
            float iskontoToplami, int faturalastimi, string adresKodu)
        {


            float eskimiktar = 0.0f;
            // faturaKontrol opens and closes connCls itself, so it has to run before the Open
            // below. Called while connCls is open, its own Open would throw.
            eskimiktar = faturaKontrol(stokKodu, fisno, musteriKodu, evrakSeri, evrakSira, giriscikistipi);

            try
            {
                connCls.Open();
                float kdvTutari;
                float aratoplam;
                float geneltoplam;
                // When kdvDahilmi is 0, fiyat excludes VAT. Example: miktar 2, fiyat 50 and
                // kdvOrani 18 give kdvTutari 18, aratoplam 100 and geneltoplam 118.
                if (kdvDahilmi == 0)
                {
                    kdvTutari = miktar * fiyat * kdvOrani / 100.0f;
                    aratoplam = miktar * fiyat;
                    geneltoplam = kdvTutari + aratoplam;
                }
                else
                {
                    float birimfiyati = 0.0f;
                    float oran;
                    oran = kdvOrani / 100.00f;
                    // Otherwise fiyat includes VAT and is first divided by 1 plus the rate.
                    // Example: fiyat 118 at 18 gives birimfiyati 100, then miktar 2 gives
                    // kdvTutari 36, aratoplam 200 and geneltoplam 236. The math is done in float,
                    // so results can carry small rounding differences.
                    birimfiyati = fiyat / (1 + oran);
                    kdvTutari = miktar * birimfiyati * kdvOrani / 100.0f;
                    aratoplam = miktar * birimfiyati;
                    geneltoplam = kdvTutari + aratoplam;

                }

                // WHERE 1=0 returns no rows. FillSchema and Fill load only STOKHAR's columns and
                // key information, so NewRow has the table's shape and the command builder can
                // generate the INSERT.
                SqlDataAdapter Adptr = new SqlDataAdapter("select * from STOKHAR WHERE 1=0", connCls);
                DataSet ds = new DataSet();
                Adptr.FillSchema(ds, SchemaType.Source, "STOKHAR");
                Adptr.Fill(ds, "STOKHAR");
                DataTable tablo = ds.Tables["STOKHAR"];
                DataRow _NewRow = tablo.NewRow();
                _NewRow["SATIRTIPI"] = satirTipi;
                _NewRow["STOKKODU"] = stokKodu;
                _NewRow["BIRIMKODU"] = birimKodu;
                _NewRow["MIKTAR"] = miktar;
                _NewRow["FIYAT"] = fiyat;
                _NewRow["BIRIMFIYAT"] = birimFiyat;
                _NewRow["ISKONTO1"] = iskonto1;
                _NewRow["ISKONTO2"] = iskonto2;
                _NewRow["ISKONTO3"] = iskonto3;
                _NewRow["ISKONTO4"] = iskonto4;
                _NewRow["ISKONTOM"] = musteriIskontosu;
                // TARIH, TESLIMTARIHI and IRSALIYETARIHI are assigned as yyyy-MM-dd HH:mm:ss text,
                // while KAYITZAMANI and GUNCELLEMEZAMANI below receive DateTime values.
                _NewRow["TARIH"] = string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarih);
                _NewRow["TESLIMTARIHI"] = string.Format("{0:yyyy-MM-dd HH:mm:ss}", teslimTarihi);
                _NewRow["ISKONTO1TUTAR"] = isk1Tutar;
                _NewRow["ISKONTO2TUTAR"] = isk2Tutar;
                _NewRow["ISKONTO3TUTAR"] = isk3Tutar;
                _NewRow["ISKONTO4TUTAR"] = isk4Tutar;
                _NewRow["ISKONTOMTUTAR"] = iskMTutar;
                _NewRow["KDVTOPLAMI"] = kdvTutari;
                _NewRow["ISKONTOTOPLAMI"] = iskontoToplami;
                _NewRow["ARATOPLAM"] = aratoplam;
                _NewRow["KDVORANI"] = kdvOrani;
                _NewRow["EVRAKSERI"] = evrakSeri;
                _NewRow["EVRAKSIRA"] = evrakSira;
                _NewRow["MUSTERIKODU"] = musteriKodu;
                _NewRow["DEPOKODU"] = depoKodu;
                _NewRow["HEDEFDEPO"] = hedefdepo;
                _NewRow["PLASIYERKODU"] = plasiyerKodu;
                // EvrakSiraNoBul counts on its own connection before this row is saved, so SIRANO
                // equals the number of lines already stored for this series, number and type.
                _NewRow["SIRANO"] = EvrakSiraNoBul("STOKHAR", evrakSeri, evrakSira, tip);
                _NewRow["GENELTOPLAM"] = geneltoplam;
                _NewRow["TIPI"] = tip;
                _NewRow["GIRISCIKISTIPI"] = giriscikistipi;
                _NewRow["DOVIZTIPI"] = dovizTipi;
                _NewRow["DOVIZKURU"] = dovizKuru;
                _NewRow["DOVIZTUTARI"] = dovizTutari;
                _NewRow["IPTAL"] = 0;
                _NewRow["IRSALIYESERI"] = irsaliyeseri;
                _NewRow["IRSALIYENO"] = irsaliyeno;
                _NewRow["IRSALIYETARIHI"] = string.Format("{0:yyyy-MM-dd HH:mm:ss}", irsaliyetarih);
                // EVRAKTIPI receives the same value as SATIRTIPI.
                _NewRow["EVRAKTIPI"] = satirTipi;
                _NewRow["AKTARILDI"] = 0;
                _NewRow["ACIK"] = 0;
                _NewRow["ACIKLAMA"] = aciklama;
                _NewRow["KAYITZAMANI"] = tarih;
                // KAYITZAMANI takes the document date passed in, while GUNCELLEMEZAMANI takes the
                // current clock time.
                _NewRow["GUNCELLEMEZAMANI"] = DateTime.Now;
                _NewRow["FATURALASTIMI"] = faturalastimi;
                _NewRow["ADSSTOKIPTAL"] = 0;
                _NewRow["KDVDAHILMI"] = kdvDahilmi;
                _NewRow["YAZDIRMASAYISI"] = 0;
                _NewRow["ZAMAN"] = clsDiger.TimeStamp(tarih);
                _NewRow["ADRESKODU"] = adresKodu;
                tablo.Rows.Add(_NewRow);
                // The builder attaches to the adapter and derives the INSERT from the select text
                // and the loaded key schema. Update then writes the single added row.
                SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                Adptr.Update(ds, "STOKHAR");
                connCls.Close();
            }
            catch (SqlException ex)
            {
                // Only SqlException is handled. Exceptions of other types, for example from a
                // column assignment the DataRow rejects, go to the caller.
                connCls.Close();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the quantity of this stock across all depots up to bitisTarihi from the database
        /// function dbo.DepolardakiMiktar, through a single STOK row selected by the code.
        /// </summary>
        public float stokMiktariTumDepolar(string stokKodu, DateTime bitisTarihi)
        {
            try
            {
                connCls.Open();
                string sorgu;
                sorgu = "";
                // The end date is placed in the SQL text as MM/dd/yyyy and converted with style
                // 101, the month/day/year style of CONVERT. The parsed order therefore comes from
                // the style, not from SET DATEFORMAT.
                sorgu = "SET DATEFORMAT ymd SELECT (dbo.DepolardakiMiktar(@stokKodu," +
                    "Convert(smalldatetime,'" + bitisTarihi.ToString("MM/dd/yyyy") + "',101))) " +
                    "AS MIKTAR FROM STOK WHERE STOK.STOKKODU=@stokKodu";

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                float miktar = 0.0f;
                // An unknown stock code selects no STOK row, so the result is 0.
                if (reader.Read())
                {
                    miktar = float.Parse(reader["MIKTAR"].ToString());
                }
                else
                {
                    miktar = 0.0f;
                }
                reader.Close();
                connCls.Close();

                return miktar;
            }
            catch
            {
                // Any failure also returns 0, including a NULL function result that float.Parse
                // cannot read. An error and an empty stock therefore look the same to the caller.
                connCls.Close();

                return 0.0f;
            }
        }
        /// <summary>
        /// Same pattern as stokMiktariTumDepolar, but for one depot between two dates through
        /// dbo.DepodakiMiktarTarihli. Both dates are placed in the text in month/day/year form with
        /// style 101.
        /// </summary>
        public float stokMiktari(string stokKodu, string depoKodu, DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            try
            {
                connCls.Open();
                string sorgu;
                sorgu = "";
                sorgu = "SET DATEFORMAT ymd SELECT (dbo.DepodakiMiktarTarihli(@stokKodu,@depoKodu," +
                    "Convert(smalldatetime,'" + baslangicTarihi.ToString("MM/dd/yyyy") + "',101)," +
                    "Convert(smalldatetime,'" + bitisTarihi.ToString("MM/dd/yyyy") + "',101))) " +
                    "AS MIKTAR FROM STOK WHERE STOK.STOKKODU=@stokKodu";

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                float miktar = 0.0f;
                if (reader.Read())
                {
                    miktar = float.Parse(reader["MIKTAR"].ToString());
                }
                else
                {
                    miktar = 0.0f;
                }
                reader.Close();
                connCls.Close();

                return miktar;
            }
            catch
            {
                connCls.Close();

                return 0.0f;
            }
        }
        /// <summary>
        /// Variant of stokMiktari that takes the dates as strings and passes both bounds as
        /// parameters instead of inline text. It uses the same function and the same 0 fallback.
        /// </summary>
        public float stokMiktariZamanli(string stokKodu, string depoKodu, string baslangicTarihi, string bitisTarihi)
        {
            try
            {
                connCls.Open();
                string sorgu;
                sorgu = "";
                sorgu = "SET DATEFORMAT ymd SELECT dbo.DepodakiMiktarTarihli(@stokKodu,@depoKodu," +
                   "@baslangicTarihi,@bitisTarihi) " +
                   "AS MIKTAR FROM STOK WHERE STOK.STOKKODU=@stokKodu";

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                cmd.Parameters.AddWithValue("@baslangicTarihi", String.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi));
                // bitisTarihi is read with DateTime.Parse under the current culture and formatted
                // with a fixed late-day time. Text that does not parse throws, and the method
                // returns 0.
                cmd.Parameters.AddWithValue("@bitisTarihi", String.Format("{0:yyyy-MM-dd 23:59:29}", DateTime.Parse(bitisTarihi)));
                SqlDataReader reader = cmd.ExecuteReader();

                float miktar = 0.0f;
                if (reader.Read())
                {
                    miktar = float.Parse(reader["MIKTAR"].ToString());
                }
                else
                {
                    miktar = 0.0f;
                }
                reader.Close();
                connCls.Close();

                return miktar;
            }
            catch
            {
                connCls.Close();

                return 0.0f;
            }
        }
        /// <summary>
        /// Same as stokMiktariZamanli, narrowed to an address code through
        /// dbo.AdrestekiMiktarTarihli, with the same date handling and the same 0 fallback.
        /// </summary>
        public float AdrestekiStokMiktariZamanli(string stokKodu, string depoKodu, string baslangicTarihi, string bitisTarihi, string adresKodu)
        {
            try
            {
                connCls.Open();
                string sorgu;
                sorgu = "";
                sorgu = "SET DATEFORMAT ymd SELECT dbo.AdrestekiMiktarTarihli(@stokKodu,@depoKodu," +
                   "@baslangicTarihi,@bitisTarihi,@adresKodu) " +
                   "AS MIKTAR FROM STOK WHERE STOK.STOKKODU=@stokKodu";

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                cmd.Parameters.AddWithValue("@baslangicTarihi", String.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi));
                cmd.Parameters.AddWithValue("@bitisTarihi", String.Format("{0:yyyy-MM-dd 23:59:29}", DateTime.Parse(bitisTarihi)));
                cmd.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                float miktar = 0.0f;
                if (reader.Read())
                {
                    miktar = float.Parse(reader["MIKTAR"].ToString());
                }
                else
                {
                    miktar = 0.0f;
                }
                reader.Close();
                connCls.Close();

                return miktar;
            }
            catch
            {
                connCls.Close();

                return 0.0f;
            }
        }
        /// <summary>
        /// Inserts or updates an OZELKODLAR row without showing any message. The existence test
        /// runs on connCls through ozelKodVarmi, while the adapters connect with
        /// frmGiris.connString and open and close that connection themselves.
        /// </summary>
        public void ozelKodKaydetMesajVermeden(string ozelKod, string aciklama, string modulKodu, string plasiyerKodu)
        {
            try
            {
                // A null ozelKod makes Trim throw, and the catch ends the call without saving. The
                // existence test uses the trimmed code, but the row is stored and looked up by the
                // untrimmed value.
                if (ozelKodVarmi(ozelKod.Trim(), modulKodu, plasiyerKodu) == false)
                {
                    SqlDataAdapter Adptr = new SqlDataAdapter("SELECT * FROM OZELKODLAR WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("NORVELIA");
                    Adptr.FillSchema(ds, SchemaType.Source, "OZELKODLAR");
                    Adptr.Fill(ds, "OZELKODLAR");
                    DataTable tablo = ds.Tables["OZELKODLAR"];
                    DataRow _NewRow = tablo.NewRow();
                    // The new row fills only KOD, ACIKLAMA and MODULKODU. The remaining columns
                    // keep their defaults.
                    _NewRow["KOD"] = ozelKod;
                    _NewRow["ACIKLAMA"] = aciklama;
                    _NewRow["MODULKODU"] = modulKodu;
                    tablo.Rows.Add(_NewRow);
                    SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                    Adptr.Update(ds, "OZELKODLAR");

                }
                else
                {
                    // Runs the existence query a second time and updates only if it still reports
                    // a match.
                    if (ozelKodVarmi(ozelKod.Trim(), modulKodu, plasiyerKodu) == true)
                    {
                        SqlDataAdapter Adptr = new SqlDataAdapter("SELECT * FROM OZELKODLAR WHERE KOD=@kod", frmGiris.connString);
                        Adptr.SelectCommand.Parameters.AddWithValue("@kod", ozelKod);
                        DataSet ds = new DataSet("NORVELIA");
                        Adptr.FillSchema(ds, SchemaType.Source, "OZELKODLAR");
                        Adptr.Fill(ds, "OZELKODLAR");
                        DataTable tablo = ds.Tables["OZELKODLAR"];
                        // Rows.Find searches by the primary key that FillSchema loaded. If nothing
                        // is found, satir is null, the next line throws, and the catch ends the
                        // call silently.
                        DataRow satir = tablo.Rows.Find(ozelKod);
                        satir["ACIKLAMA"] = aciklama;
                        satir["MODULKODU"] = modulKodu;
                        SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                        Adptr.Update(ds, "OZELKODLAR");
                    }
                }
                // connCls is not opened in this method. Calling Close on a closed SqlConnection
                // has no effect.
                connCls.Close();
            }
            catch
            {
                connCls.Close();
            }

        }
        //Özel kod ekle-kaydet
        public void ozelKodKaydet(string ozelKod, string aciklama, string modulKodu, string aciklama2, string plasiyerKodu, int mesajCiksinmi)
        {
            // Same insert-or-update as ozelKodKaydetMesajVermeden, but it also writes ACIKLAMA2
            // and PLASIYERKODU. "Added" and "updated" boxes appear only when mesajCiksinmi is 1.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                if (ozelKodVarmi(ozelKod.Trim(), modulKodu, plasiyerKodu) == false)
                {
                    SqlDataAdapter Adptr = new SqlDataAdapter("SELECT * FROM OZELKODLAR WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("NORVELIA");
                    Adptr.FillSchema(ds, SchemaType.Source, "OZELKODLAR");
                    Adptr.Fill(ds, "OZELKODLAR");
                    DataTable tablo = ds.Tables["OZELKODLAR"];
                    DataRow _NewRow = tablo.NewRow();
                    _NewRow["KOD"] = ozelKod;
                    _NewRow["ACIKLAMA"] = aciklama;
                    _NewRow["MODULKODU"] = modulKodu;
                    _NewRow["ACIKLAMA2"] = aciklama2;
                    _NewRow["PLASIYERKODU"] = plasiyerKodu;
                    tablo.Rows.Add(_NewRow);
                    SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                    Adptr.Update(ds, "OZELKODLAR");
                    if (mesajCiksinmi == 1)
                    {
                        MyMessageBox.ShowBoxOkCancel("Kayıt Eklendi", "ONAY", 5);
                    }
                }
                else
                {
                    if (ozelKodVarmi(ozelKod.Trim(), modulKodu, plasiyerKodu) == true)
                    {
                        // The update is sent as text through SQLCalistir, with every value passed
                        // through sqlMetni so single quotes are doubled. The update matches on KOD
                        // and MODULKODU only, while the existence test also matched PLASIYERKODU.
                        // The flag passed is 0, so SQLCalistir shows no box of its own.
                        SQLCalistir("UPDATE OZELKODLAR SET ACIKLAMA='" + sqlMetni(aciklama) + "',ACIKLAMA2='" + sqlMetni(aciklama2) + "',PLASIYERKODU='" + sqlMetni(plasiyerKodu) + "' WHERE KOD='" + sqlMetni(ozelKod) + "' AND MODULKODU='" + sqlMetni(modulKodu) + "'", 0);
                        if (mesajCiksinmi == 1)
                        {
                            MyMessageBox.ShowBoxOkCancel("Kayıt Güncellendi", "ONAY", 5);
                        }
                    }
                }
                conn.Close();
            }
            catch
            {
                // Exceptions are absorbed without a message. The exception is a SqlException from
                // the update, which SQLCalistir reports itself.
                conn.Close();
            }

        }
        /// <summary>
        /// Turns null into empty text and doubles each single quote, so the value fits inside a
        /// quoted SQL literal: a'b becomes a''b.
        /// </summary>
        private static string sqlMetni(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Returns true when at least one OZELKODLAR row matches all three values. Null arguments
        /// are sent as empty strings.
        /// </summary>
        public bool ozelKodVarmi(string ozelKod, string modulKodu, string plasiyerKodu)
        {
            bool varmi = false;
            try
            {
                connCls.Open();
                string sorgu;
                sorgu = "SET DATEFORMAT ymd SELECT * FROM OZELKODLAR WHERE KOD=@ozelKod AND MODULKODU=@modulKodu AND " +
                    "PLASIYERKODU=@plasiyerKodu";

                SqlCommand cmd = new SqlCommand(sorgu, connCls);
                cmd.Parameters.AddWithValue("@ozelKod", ozelKod ?? "");
                cmd.Parameters.AddWithValue("@modulKodu", modulKodu ?? "");
                cmd.Parameters.AddWithValue("@plasiyerKodu", plasiyerKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                if (reader.Read())
                {
                    varmi = true;
                }
                reader.Close();
                connCls.Close();

                return varmi;
            }
            catch
            {
                // Any error returns false, including connCls already being open. Callers then take
                // their insert path.
                connCls.Close();
                varmi = false;
                return varmi;
            }
        }
        /// <summary>
        /// Returns true when ALTKATEGORILER2 has one or more rows with this code. It uses its own
        /// connection, which matters because altKategoriKaydet2 opens connCls before calling it.
        /// </summary>
        public bool altKategoriVarmi2(string kategoriKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu;
                sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM ALTKATEGORILER2 WHERE KATEGORIKODU=@kategoriKodu";

                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@kategoriKodu", kategoriKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                //var mi
                reader.Read();
                int varmi = 0;
                varmi = int.Parse(reader["SAYI"].ToString());
                reader.Close();
                conn.Close();

                if (varmi > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                conn.Close();

                // Any error returns false, the same as "no rows".
                return false;
            }
        }
        /// <summary>
        /// Inserts or updates an ALTKATEGORILER2 row keyed by KATEGORIKODU. connCls is opened here
        /// even though the adapters use their own connection string. If connCls is already open,
        /// Open throws and the catch drops the save without notice.
        /// </summary>
        public void altKategoriKaydet2(string kategoriKodu, string kategoriAdi, float primOrani, string altkategorikodu, int aktif)
        {
            try
            {
                connCls.Open();
                if (altKategoriVarmi2(kategoriKodu.Trim()) == false)
                {
                    SqlDataAdapter Adptr = new SqlDataAdapter("SELECT * FROM ALTKATEGORILER2 WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("NORVELIA");
                    Adptr.FillSchema(ds, SchemaType.Source, "ALTKATEGORILER2");
                    Adptr.Fill(ds, "ALTKATEGORILER2");
                    DataTable tablo = ds.Tables["ALTKATEGORILER2"];
                    DataRow _NewRow = tablo.NewRow();
                    _NewRow["KATEGORIKODU"] = kategoriKodu;
                    _NewRow["KATEGORIADI"] = kategoriAdi;
                    _NewRow["PRIMORANI"] = primOrani;
                    _NewRow["ALTKATEGORIKODU"] = altkategorikodu;
                    _NewRow["AKTIF"] = aktif;
                    tablo.Rows.Add(_NewRow);
                    SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                    Adptr.Update(ds, "ALTKATEGORILER2");

                }
                else
                {
                    if (altKategoriVarmi2(kategoriKodu.Trim()) == true)
                    {
                        SqlDataAdapter Adptr = new SqlDataAdapter("SELECT * FROM ALTKATEGORILER2 WHERE KATEGORIKODU=@kategoriKodu", frmGiris.connString);
                        Adptr.SelectCommand.Parameters.AddWithValue("@kategoriKodu", kategoriKodu);
                        DataSet ds = new DataSet("NORVELIA");
                        Adptr.FillSchema(ds, SchemaType.Source, "ALTKATEGORILER2");
                        Adptr.Fill(ds, "ALTKATEGORILER2");
                        DataTable tablo = ds.Tables["ALTKATEGORILER2"];
                        // Find uses the untrimmed code against the key loaded by FillSchema. If
                        // nothing is found, satir is null, the next line throws, and the catch
                        // ends the call silently.
                        DataRow satir = tablo.Rows.Find(kategoriKodu);
                        satir["KATEGORIADI"] = kategoriAdi;
                        satir["PRIMORANI"] = primOrani;
                        satir["ALTKATEGORIKODU"] = altkategorikodu;
                        satir["AKTIF"] = aktif;
                        SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                        Adptr.Update(ds, "ALTKATEGORILER2");
                    }
                }
                connCls.Close();
            }
            catch
            {
                connCls.Close();
            }
        }

        /// <summary>
        /// Same count query as altKategoriVarmi2, run on ALTKATEGORILER1, with the same false
        /// result on errors.
        /// </summary>
        public bool altKategoriVarmi1(string kategoriKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu;
                sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM ALTKATEGORILER1 WHERE KATEGORIKODU=@kategoriKodu";

                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@kategoriKodu", kategoriKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                //var mi
                reader.Read();
                int varmi = 0;
                varmi = int.Parse(reader["SAYI"].ToString());
                reader.Close();
                conn.Close();

                if (varmi > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                conn.Close();

                return false;
            }
        }
        /// <summary>
        /// Same insert-or-update flow as altKategoriKaydet2, for ALTKATEGORILER1, storing
        /// ANAKATEGORIKODU instead of ALTKATEGORIKODU.
        /// </summary>
        public void altKategoriKaydet1(string kategoriKodu, string kategoriAdi, float primOrani, string anakategorikodu, int aktif)
        {
            try
            {
                connCls.Open();
                if (altKategoriVarmi1(kategoriKodu.Trim()) == false)
                {
                    SqlDataAdapter Adptr = new SqlDataAdapter("SELECT * FROM ALTKATEGORILER1 WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("NORVELIA");
                    Adptr.FillSchema(ds, SchemaType.Source, "ALTKATEGORILER1");
                    Adptr.Fill(ds, "ALTKATEGORILER1");
                    DataTable tablo = ds.Tables["ALTKATEGORILER1"];
                    DataRow _NewRow = tablo.NewRow();
                    _NewRow["KATEGORIKODU"] = kategoriKodu;
                    _NewRow["KATEGORIADI"] = kategoriAdi;
                    _NewRow["PRIMORANI"] = primOrani;
                    _NewRow["ANAKATEGORIKODU"] = anakategorikodu;
                    _NewRow["AKTIF"] = aktif;
                    tablo.Rows.Add(_NewRow);
                    SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                    Adptr.Update(ds, "ALTKATEGORILER1");

                }
                else
                {
                    if (altKategoriVarmi1(kategoriKodu.Trim()) == true)
                    {
                        SqlDataAdapter Adptr = new SqlDataAdapter("SELECT * FROM ALTKATEGORILER1 WHERE KATEGORIKODU=@kategoriKodu", frmGiris.connString);
                        Adptr.SelectCommand.Parameters.AddWithValue("@kategoriKodu", kategoriKodu);
                        DataSet ds = new DataSet("NORVELIA");
                        Adptr.FillSchema(ds, SchemaType.Source, "ALTKATEGORILER1");
                        Adptr.Fill(ds, "ALTKATEGORILER1");
                        DataTable tablo = ds.Tables["ALTKATEGORILER1"];
                        // As in altKategoriKaydet2, a row not found by key makes satir null, and
                        // the resulting exception is absorbed by the catch.
                        DataRow satir = tablo.Rows.Find(kategoriKodu);
                        satir["KATEGORIADI"] = kategoriAdi;
                        satir["PRIMORANI"] = primOrani;
                        satir["ANAKATEGORIKODU"] = anakategorikodu;
                        satir["AKTIF"] = aktif;
                        SqlCommandBuilder cb = new SqlCommandBuilder(Adptr);
                        Adptr.Update(ds, "ALTKATEGORILER1");
                    }
                }
                connCls.Close();
            }
            catch
            {
                connCls.Close();
            }
        }
        /// <summary>
        /// Counts KATEGORILER rows with this code on its own connection. It returns false on any
        /// error, so a failed check reads the same as "not present".
        /// </summary>
        public bool anaKategoriVarmi(string kategoriKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu;
                sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM KATEGORILER WHERE KATEGORIKODU=@kategoriKodu";

                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@kategoriKodu", kategoriKodu ?? "");
                SqlDataReader reader = cmd.ExecuteReader();

                //var mi
                reader.Read();
                int varmi = 0;
                varmi = int.Parse(reader["SAYI"].ToString());
                reader.Close();
                conn.Close();

                if (varmi > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                conn.Close();

                return false;
            }
        }
        #endregion
    }
}
