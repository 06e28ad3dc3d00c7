/*
 * Database helpers for Adisyon. Every method opens its own SqlConnection from frmGiris.connString,
 * runs one statement and closes it again, so no connection or reader is shared between calls.
 * Lookups read one column by a key passed as a parameter and turn a missing row or an error into a
 * fallback such as "", "0", 0, "ADET" or false. The two writers, receteyiStokdanDus and
 * cariHareketKaydet, build a new row against the live schema of the table named by tabloDetay or
 * tabloCariHareketler and let SqlCommandBuilder generate the INSERT. cariHareketKaydet first asks
 * cariHareketKaydiVarmi whether a matching movement exists and, if so, updates or deletes it
 * instead of inserting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Norvelia
{
    partial class Adisyon
    {
        /// <summary>
        /// Inserts one detail line into the table named by tabloDetay, with EVRAKTIPI fixed to
        /// "URETIM" and NORMALIADE to "NORMAL". The method derives KDV, subtotal and grand total
        /// from miktar, fiyat and kdvOrani. It stores the per-unit discount amounts multiplied by
        /// miktar, stamps the row with the current time, and rethrows any error after closing the
        /// connection.
        /// </summary>
        public void receteyiStokdanDus(string fisno, string stokKodu, string musteriKodu, DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, DateTime irsaliyetarih, string ozelkod, string giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string anaStokKodu, string projeKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                // All totals start at zero, and exactly one branch below fills them in.
                float KDVTOPLAMI = 0,ARATOPLAM = 0,GENELTOPLAM=0,aFiyat=0,kdvO=0;

                // kdvDahilmi 0 means fiyat excludes tax, so tax is added on top. Example: miktar
                // 2, fiyat 50, kdvOrani 18 gives ARATOPLAM 100, KDVTOPLAMI 18 and GENELTOPLAM 118.
                // Any other value, not only 1, takes the tax-included branch.
                if (kdvDahilmi == 0)
                {
                    KDVTOPLAMI = (miktar * fiyat) * kdvOrani / 100;
                    ARATOPLAM = (miktar * fiyat);
                    GENELTOPLAM = (KDVTOPLAMI + ARATOPLAM);
                }
                else
                {
                    aFiyat = 0;
                    kdvO = 0;

                    // When the price already includes tax, the line total is split rather than
                    // grown. GENELTOPLAM = miktar*fiyat/(1+k) + miktar*fiyat/(1+k)*k, which equals
                    // miktar*fiyat up to float rounding. Example: miktar 2, fiyat 59, rate 18
                    // gives aFiyat 50, ARATOPLAM 100, KDVTOPLAMI 18 and GENELTOPLAM 118.
                    kdvO = kdvOrani / 100;
                    aFiyat = fiyat / (1 + kdvO);

                    KDVTOPLAMI = (miktar * aFiyat) * kdvO;
                    ARATOPLAM = (miktar * aFiyat);
                    GENELTOPLAM = (KDVTOPLAMI + ARATOPLAM);
                }

                // The WHERE 1=0 filter returns no rows, so the fill only loads the table's
                // columns. FillSchema adds column types and constraints, so the new row is checked
                // against them before it is sent. It also gives the command builder the key
                // information it works from.
                SqlDataAdapter da = new SqlDataAdapter("select * from " + tabloDetay + " WHERE 1=0", baglanti);
                DataSet ds = new DataSet();
                da.FillSchema(ds, SchemaType.Source, tabloDetay);
                da.Fill(ds, tabloDetay);

                DataTable detay = ds.Tables[tabloDetay];
                // NewRow creates the row with every column of the detail table. Only the columns
                // assigned below get values; the rest keep their schema defaults or DBNull.
                DataRow row = detay.NewRow();

                row["FISNO"] = fisno;
                row["SATIRTIPI"] = satirTipi;
                row["EVRAKSERI"] = evrakSeri;
                row["EVRAKSIRA"] = evrakSira;
                row["STOKKODU"] = stokKodu;
                row["MUSTERIKODU"] = musteriKodu;
                // Dates are stored as short-date strings formatted by the current thread culture.
                // The server converts them according to the column type, so the culture affects
                // how they are read.
                row["TARIH"] = tarih.ToShortDateString();
                row["TESLIMTARIHI"] = teslimTarihi.ToShortDateString();
                row["MIKTAR"] = miktar;
               
                row["FIYAT"] = fiyat;
                row["BIRIMFIYAT"] = birimFiyat;
                row["ISKONTO1"] = iskonto1;
                row["ISKONTO2"] = iskonto2;
                row["ISKONTO3"] = iskonto3;
                row["ISKONTO4"] = iskonto4;
                row["ISKONTOM"] = musteriIskontosu;
                row["BIRIMKODU"] = birimKodu;
                row["DEPOKODU"] = depoKodu;
                row["HEDEFDEPO"] = hedefdepo;
                row["PLASIYERKODU"] = plasiyerKodu;
                // SIRANO is always written as -1 here, not taken from a caller value.
                row["SIRANO"] = -1;
                row["DOVIZTIPI"] = dovizTipi;
                row["DOVIZKURU"] = dovizKuru;
                row["DOVIZTUTARI"] = dovizTutari;

                row["KDVORANI"] = kdvOrani;
                row["KDVTOPLAMI"] = KDVTOPLAMI;
                row["ARATOPLAM"] = ARATOPLAM;
                row["GENELTOPLAM"] = GENELTOPLAM;
                row["MUHASEBEKODU"] = muhasebeKodu;
                row["TIPI"] = tip;
                row["IPTAL"] = 0;
                row["ODEMETARIHI"] = odemetarihi.ToShortDateString();
                row["IRSALIYESERI"] = irsaliyeseri;
                row["IRSALIYENO"] = irsaliyeno;
                row["IRSALIYETARIHI"] = irsaliyetarih.ToShortDateString();
                row["OZELKOD"] = ozelkod;
                row["GIRISCIKISTIPI"] = giriscikistipi;

                row["IPTAL"] = 0;
                row["AKTARILDI"] = 0;
                row["ACIK"] = 0;
                // Discount amounts arrive per unit and are stored as line totals. Example:
                // isk1Tutar 2.5 and miktar 4 store ISKONTO1TUTAR 10.
                row["ISKONTO1TUTAR"] = isk1Tutar * miktar;
                row["ISKONTO2TUTAR"] = isk2Tutar * miktar;
                row["ISKONTO3TUTAR"] = isk3Tutar * miktar;
                row["ISKONTO4TUTAR"] = isk4Tutar * miktar;
                row["ISKONTOMTUTAR"] = iskMTutar * miktar;
                row["ISKONTOTOPLAMI"] = iskontoToplami * miktar;
                // KAYITZAMANI and GUNCELLEMEZAMANI each read the clock separately. ZAMAN holds the
                // value clsDiger.TimeStamp returns for the current time.
                row["KAYITZAMANI"] = DateTime.Now;
                row["GUNCELLEMEZAMANI"] = DateTime.Now;
                row["FATURALASTIMI"] = faturalastimi;
                row["ANASTOKKODU"] = anaStokKodu;
                row["URETIMKONTROL"] = 0;
                row["ACIKLAMA"] = aciklama;
                row["EVRAKTIPI"] = "URETIM";
                row["NORMALIADE"] = "NORMAL";
                row["ZAMAN"] = clsDiger.TimeStamp(DateTime.Now);
                row["PROJEKODU"] = projeKodu;

                detay.Rows.Add(row);

                // The builder has to exist before Update, because it supplies the INSERT command
                // the adapter runs for added rows. The table held no rows before the Add, so
                // Update sends only this one insert.
                SqlCommandBuilder scb = new SqlCommandBuilder(da);
                da.Update(ds, tabloDetay);

                baglanti.Close();
            }
            catch
            {
                // Any failure, including a column name the detail table lacks, closes the
                // connection and is passed on to the caller.
                baglanti.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns the trimmed value of the LOKASYONLAR column named by yaziciTipi for one location
        /// code. It returns "" when no row matches or when anything fails. yaziciTipi is placed in
        /// the SQL text as a column name, so it must be an existing column of that table, or the
        /// query fails and "" comes back.
        /// </summary>
        public string lokasyonYaziciAdresi(string lokasyonKodu,string yaziciTipi)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT " + yaziciTipi + " AS YAZICI FROM LOKASYONLAR WHERE KODU=@KODU";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                // A null code is sent as "", so the parameter always carries a value.
                cmd.Parameters.AddWithValue("@KODU", lokasyonKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                string deger = "";

                // Only the first matching row is read; any further rows are ignored.
                if (dr.Read())
                {
                    deger = dr["YAZICI"].ToString().Trim();
                }
                else
                {
                    deger = "";
                }
                dr.Close();

                baglanti.Close();
                return deger;
            }
            catch
            {
                baglanti.Close();
                return "";
            }
        }

        /// <summary>
        /// Reads KDVLERYAZSIN from the first row of PARAMETRELERIMIZ and returns true only when its
        /// trimmed text is exactly "1". A missing row, NULL or any other value gives false.
        /// </summary>
        public bool kdvlerYazsinmi()
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT KDVLERYAZSIN FROM PARAMETRELERIMIZ";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);

                SqlDataReader dr = cmd.ExecuteReader();

                string deger = "";
                if (dr.Read())
                {
                    deger = dr["KDVLERYAZSIN"].ToString().Trim();
                }
                else
                {
                    deger = "";
                }
                dr.Close();

                baglanti.Close();

                if (deger == "1")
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
                baglanti.Close();
                // A failed connection or query yields true, the opposite of the empty-table
                // result.
                return true;
            }
        }


        /// <summary>
        /// Rounds para to a multiple of yuvarlanacakAdim using the float remainder. yukariyaYuvarla
        /// 1 moves up to the next step; any other value cuts down. Example: para 12.3, step 0.5
        /// gives remainder 0.3, so up returns 12.5 and down returns 12.0. For a negative para the
        /// remainder keeps the sign: -12.3 gives -0.3, so down returns -12.0 and up returns -11.5.
        /// Because float remainders are inexact, a value that looks like a multiple may still be
        /// moved.
        /// </summary>
        public float paraYuvarla(float para, double yuvarlanacakAdim, int yukariyaYuvarla)
        {
            float paraSonuc = 0;
            float sonuc = 0;
            float yuvarlanacak = 0;

            // The step goes through its string form, so double.ToString and float.Parse both use
            // the current culture. A step of 0 makes the remainder NaN, the equality test fails,
            // and the result is NaN.
            yuvarlanacak = float.Parse(yuvarlanacakAdim.ToString());
            if (yukariyaYuvarla == 1)
            {
                sonuc = para % yuvarlanacak;
                if (sonuc == 0)
                {
                    paraSonuc = para;
                }
                else
                {
                    paraSonuc = para - sonuc + yuvarlanacak;
                }
            }
            else
            {
                sonuc = para % yuvarlanacak;
                if (sonuc == 0)
                {
                    paraSonuc = para;
                }
                else
                {
                    paraSonuc = para - sonuc;
                }
            }
            return paraSonuc;
        }

        /// <summary>
        /// Returns the PLASIYERCIKISDEPO text for a salesperson code, or "0" on error. When no row
        /// matches, reading the column after a failed Read throws, and the catch returns "0". A
        /// NULL column comes back as "", not "0".
        /// </summary>
        public string plasiyerDepoKodu(string plasiyerKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT PLASIYERCIKISDEPO FROM PLASIYERLER WHERE PLASIYERKODU=@PLASIYERKODU";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@PLASIYERKODU", plasiyerKodu ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                string deger = "0";

                deger = dr["PLASIYERCIKISDEPO"].ToString();

                dr.Close();

                baglanti.Close();
                if (deger != "0")
                {
                    return deger;
                }
                else
                {
                    return "0";
                }
            }
            catch
            {
                baglanti.Close();
                return "0";
            }
        }

        /// <summary>
        /// Joins PLASIYERLER to DEPOLAR on the salesperson's exit depot and returns that depot's
        /// name. When the name is empty, it returns the salesperson code itself. When no row
        /// matches, reading the column throws, so that case returns "0", the same value as any
        /// other error.
        /// </summary>
        public string plasiyerDepoAdi(string plasiyerKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT D.DEPOADI FROM PLASIYERLER P,DEPOLAR D WHERE P.PLASIYERKODU=@PLASIYERKODU AND P.PLASIYERCIKISDEPO=D.DEPOKODU";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@PLASIYERKODU", plasiyerKodu ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                string deger = "0";

                deger = dr["DEPOADI"].ToString();

                dr.Close();

                baglanti.Close();
                if (deger != "")
                {
                    return deger;
                }
                else
                {
                    return plasiyerKodu;
                }
            }
            catch
            {
                baglanti.Close();
                return "0";
            }
        }

        /// <summary>
        /// Returns the YONETICISIFRE text for a salesperson, or "" when no row matches or the
        /// column is NULL. On any error, it returns a fixed non-empty literal instead of "".
        /// </summary>
        public string plasiyerYoneticiSifre(string plasiyerKodu)
        {
            string deger = "";

            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT YONETICISIFRE FROM PLASIYERLER WHERE PLASIYERKODU=@PLASIYERKODU";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@PLASIYERKODU", plasiyerKodu ?? "");

                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    deger = dr["YONETICISIFRE"].ToString();
                }
                dr.Close();

                baglanti.Close();
                return deger;
            }
            catch
            {
                baglanti.Close();
                return "Zyaneuamdfghafeddfkj";
            }
        }

        /// <summary>
        /// Returns BORSAFIYAT for a stock code as a float, giving 0 for a missing row or NULL. The
        /// value is parsed from its culture-formatted text; a parse or database failure also
        /// returns 0.
        /// </summary>
        public float stokBorsaFiyati(string stokKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT BORSAFIYAT AS FIYAT FROM STOK WHERE STOKKODU=@STOKKODU";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");

                SqlDataReader dr = cmd.ExecuteReader();

                float fiyat = 0;
                if (dr.Read())
                {
                    if (dr["FIYAT"].ToString() == "")
                    {
                        fiyat = 0;
                    }
                    else
                    {
                        fiyat = float.Parse(dr["FIYAT"].ToString());
                    }
                }
                dr.Close();

                baglanti.Close();
                return fiyat;
            }
            catch
            {
                baglanti.Close();
                return 0;
            }
        }

        /// <summary>
        /// Reports whether BIRIMLER holds at least one row with this barcode. It returns false when
        /// none exists or the query fails. stokKoduBarkod1 runs the same query but returns the
        /// code.
        /// </summary>
        public bool stokKoduBarkod1Boolean(string barkod)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            bool sonuc = false;

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT STOKKODU FROM BIRIMLER WHERE BARKOD=@BARKOD";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@BARKOD", barkod ?? "");

                SqlDataReader dr = cmd.ExecuteReader();

                string deger = "";
                if (dr.Read())
                {
                    deger = dr["STOKKODU"].ToString();
                    sonuc = true;
                }
                else
                {
                    deger = "BULUNAMADI";
                    sonuc = false;
                }
                dr.Close();
                baglanti.Close();
                return sonuc;
            }
            catch
            {
                baglanti.Close();
                return sonuc;
            }
        }

        /// <summary>
        /// Returns the STOKKODU of the first BIRIMLER row with this barcode. When none exists or an
        /// error occurs, it returns the literal "BULUNAMADI", so callers compare against that text
        /// rather than "" or null.
        /// </summary>
        public string stokKoduBarkod1(string barkod)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT STOKKODU FROM BIRIMLER WHERE BARKOD=@BARKOD";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@BARKOD", barkod ?? "");

                SqlDataReader dr = cmd.ExecuteReader();

                string deger = "";
                if (dr.Read())
                {
                    deger = dr["STOKKODU"].ToString();
                }
                else
                {
                    deger = "BULUNAMADI";
                }
                dr.Close();
                baglanti.Close();
                return deger;
            }
            catch
            {
                baglanti.Close();
                return "BULUNAMADI";
            }
        }

        /// <summary>
        /// Returns the DEPOKODU of a location. It returns "0" when no row matches or on error, and
        /// "" when the column is NULL.
        /// </summary>
        public string lokasyonDepoKodu(string Kodu)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT DEPOKODU FROM LOKASYONLAR WHERE KODU=@KODU";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@KODU", Kodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                string deger = "0";
                if (dr.Read())
                {
                    deger = dr["DEPOKODU"].ToString();
                }
                dr.Close();
                baglanti.Close();
                return deger;
            }
            catch
            {
                baglanti.Close();
                return "0";
            }
        }

        /// <summary>
        /// Returns the STOKSEVIYESIBIRIMI of a stock item, using "ADET" when the value is empty or
        /// NULL, when no row matches, and on any error.
        /// </summary>
        public string stokBirim1Ne(string stokKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "";

                sorgu = "SET DATEFORMAT ymd SELECT STOKSEVIYESIBIRIMI  FROM STOK WHERE STOKKODU=@STOKKODU";

                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string birimi = "";
                if (dr.Read())
                {
                    if (dr["STOKSEVIYESIBIRIMI"].ToString() == "")
                    {
                        birimi = "ADET";
                    }
                    else
                    {
                        birimi = dr["STOKSEVIYESIBIRIMI"].ToString();
                    }
                }
                else
                {
                    birimi = "ADET";
                }
                dr.Close();

                baglanti.Close();
                return birimi;
            }
            catch
            {
                baglanti.Close();
                return "ADET";
            }
        }


        /// <summary>
        /// Reads FIYATI from RECETEUSTBILGILERI by KODU, not from STOK. It returns 0 for a missing
        /// row, an empty or NULL value, or any failure, including a parse failure.
        /// </summary>
        public float stokPerakendeFiyatStokKodu(string stokKodu)
        {
            // A stock code of "0" is swapped for a fixed filler string before the lookup, so the
            // query never runs with the key "0".
            if (stokKodu == "0")
            {
                stokKodu = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            }

            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT FIYATI FROM RECETEUSTBILGILERI WHERE (KODU=@KODU)";

                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@KODU", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float deger = 0;
                if (dr.Read())
                {
                    if (dr["FIYATI"].ToString() != "")
                    {
                        deger = float.Parse(dr["FIYATI"].ToString());
                    }
                }
                else
                {
                    deger = 0;
                }
                dr.Close();

                baglanti.Close();
                return deger;
            }
            catch
            {
                baglanti.Close();
                return 0;
            }
        }

        /// <summary>
        /// Counts the rows in tabloCariHareketler with the same document series, number,
        /// description and portfolio number. It returns true when at least one exists. Any error,
        /// including a failed connection, returns false, which sends cariHareketKaydet down its
        /// insert path.
        /// </summary>
        public bool cariHareketKaydiVarmi(string evrakSeri, string evrakSiraNo, string musteriKodu, string aciklama, int portFoyNo)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                // portFoyNo is an int, so concatenating it only adds digits. aciklama is compared
                // against ACIKLAMA; musteriKodu is not used in this query.
                string sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM " + tabloCariHareketler + " WHERE (EVRAKSERI=@EVRAKSERI AND EVRAKSIRANO=@EVRAKSIRANO AND ACIKLAMA=@ACIKLAMA AND PORTFOYNO="+portFoyNo+")";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@EVRAKSIRANO", evrakSiraNo ?? "");
                cmd.Parameters.AddWithValue("@ACIKLAMA", aciklama ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                int sonuc = 0;

                if (dr.Read())
                {
                    sonuc = int.Parse(dr["SAYI"].ToString());
                }
                dr.Close();

                baglanti.Close();
                if (sonuc > 0)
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
                baglanti.Close();
                return false;
            }
        }

        /// <summary>
        /// Records one customer account movement. If cariHareketKaydiVarmi finds no match, a new
        /// row is inserted through SqlCommandBuilder, and errors are rethrown. Otherwise the
        /// existing rows are deleted when both borc and alacak are 0, or updated with the new
        /// amounts, kasa code and ACIKLAMA2; errors in that branch are caught and not passed on.
        /// The existence check and the write run on separate connections.
        /// </summary>
        public void cariHareketKaydet(string musteriKodu, DateTime tarih, DateTime vadetarihi, string fisno, string aciklama, float borc, float alacak, float bakiye, string hareketturu, float miktar, string plasiyerkodu, string doviztipi, float dovizkuru, float doviztutari, int iptal, int aktarildi, string evrakseri, string evraksira, string aciklama2, string kasaKodu, int portFoyNumarasi, string ozelKod, string kesideEden, string banka, string sube, string cekNo, DateTime vade, string kefil, string krediKartNo,string evrakTipi,string normalIade)
        {
            if (cariHareketKaydiVarmi(evrakseri, evraksira, musteriKodu, aciklama, portFoyNumarasi) == false)
            {
                SqlConnection baglanti = new SqlConnection(frmGiris.connString);

                try
                {
                    baglanti.Open();

                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + tabloCariHareketler + " WHERE 1=0", baglanti);
                    DataSet ds = new DataSet();
                    da.FillSchema(ds, SchemaType.Source, tabloCariHareketler);
                    da.Fill(ds, tabloCariHareketler);

                    DataTable hareketler = ds.Tables[tabloCariHareketler];
                    DataRow row = hareketler.NewRow();

                    row["MUSTERIKODU"] = musteriKodu;
                    row["TARIH"] = tarih.ToShortDateString();
                    row["VADETARIHI"] = vadetarihi.ToShortDateString();
                    // FISNO is always stored as 0; the fisno parameter is not written to the row.
                    row["FISNO"] = 0;
                    row["ACIKLAMA"] = aciklama;
                    row["ACIKLAMA2"] = aciklama2;
                    row["BORC"] = borc;
                    row["BAKIYE"] = bakiye;
                    row["ALACAK"] = alacak;
                    row["EVRAKSERI"] = evrakseri;
                    row["EVRAKSIRANO"] = evraksira;
                    row["HAREKETTURU"] = hareketturu;
                    row["MIKTAR"] = miktar;
                    row["PLASIYERKODU"] = plasiyerkodu;
                    row["DOVIZTIPI"] = doviztipi;
                    row["DOVIZKURU"] = dovizkuru;
                    row["DOVIZTUTARI"] = doviztutari;
                    row["KASAKODU"] = kasaKodu;
                    row["KAYITZAMANI"] = DateTime.Now;
                    row["GUNCELLEMEZAMANI"] = DateTime.Now;
                    row["PORTFOYNO"] = portFoyNumarasi;
                    row["OZELKOD"] = ozelKod;
                    row["IPTAL"] = iptal;
                    row["AKTARILDI"] = aktarildi;
                    row["KESIDEEDEN"] = kesideEden;
                    row["BANKA"] = banka;
                    row["SUBE"] = sube;
                    row["CEKNO"] = cekNo;
                    // VADE is stored as a DateTime value, while TARIH and VADETARIHI above are
                    // stored as short-date strings.
                    row["VADE"] = vade;
                    row["KEFIL"] = kefil;
                    row["KREDIKARTNO"] = krediKartNo;
                    row["EVRAKTIPI"] = evrakTipi;
                    row["NORMALIADE"] = normalIade;

                    hareketler.Rows.Add(row);

                    SqlCommandBuilder scb = new SqlCommandBuilder(da);
                    da.Update(ds, tabloCariHareketler);

                    baglanti.Close();
                }
                catch
                {
                    // Any error closes the connection and is passed on to the caller.
                    baglanti.Close();
                    throw;
                }
            }
            else
            {
                SqlConnection baglanti = new SqlConnection(frmGiris.connString);

                try
                {
                    baglanti.Open();

                    string sorgu = "";
                    
                    // Both amounts exactly zero means the movement is removed. The DELETE matches
                    // series, number, customer and description but not PORTFOYNO, so it removes
                    // matching rows whatever their portfolio number.
                    if ((alacak == 0) && (borc == 0))
                    {
                        sorgu = "DELETE FROM " + tabloCariHareketler + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRANO=@EVRAKSIRANO AND MUSTERIKODU=@MUSTERIKODU AND ACIKLAMA=@ACIKLAMA";
                    }
                    else
                    {
                        // The amounts are written into the SQL text. Replacing "," with "." turns
                        // a decimal-comma culture's 12,5 into the literal 12.5. The update date
                        // uses MM/dd/yyyy with style 101, so only the date part is stored. iptal
                        // and portFoyNumarasi are ints, so they add only digits. This UPDATE,
                        // unlike the DELETE, also requires PORTFOYNO to match.
                        sorgu = "SET DATEFORMAT ymd UPDATE  " + tabloCariHareketler + " SET IPTAL=" + iptal + ",ALACAK=" + alacak.ToString().Replace(",", ".") + ",BORC=" + borc.ToString().Replace(",",".")+ ",KASAKODU=@KASAKODU,GUNCELLEMEZAMANI=CONVERT(DATETIME,'" + DateTime.Now.ToString("MM/dd/yyyy") + "',101),ACIKLAMA2=@ACIKLAMA2 WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRANO=@EVRAKSIRANO AND MUSTERIKODU=@MUSTERIKODU AND ACIKLAMA=@ACIKLAMA AND PORTFOYNO=" + portFoyNumarasi;
                    }


                    SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                    cmd.Parameters.AddWithValue("@EVRAKSERI", evrakseri ?? "");
                    cmd.Parameters.AddWithValue("@EVRAKSIRANO", evraksira ?? "");
                    cmd.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                    cmd.Parameters.AddWithValue("@ACIKLAMA", aciklama ?? "");
                    // The DELETE text does not use @KASAKODU or @ACIKLAMA2; both parameters are
                    // still added, so one parameter list serves either statement.
                    cmd.Parameters.AddWithValue("@KASAKODU", kasaKodu ?? "");
                    cmd.Parameters.AddWithValue("@ACIKLAMA2", aciklama2 ?? "");
                    cmd.ExecuteNonQuery();

                    baglanti.Close();
                }
                catch
                {
                    // Errors from the update or delete are swallowed after closing, so the caller
                    // sees no failure here.
                    baglanti.Close();
                }
            }
        }

        /// <summary>
        /// Returns true only when ESZAMANLI reads as "True", the ToString form of a bit or bool
        /// value. NULL, "False", any other text, a missing row or an error all give false.
        /// </summary>
        public bool stokEsZamanliUretilsinmi(string stokKodu)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT ESZAMANLI FROM STOK WHERE STOKKODU=@STOKKODU";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                bool sonuc = false;

                if (dr.Read())
                {
                    if (dr["ESZAMANLI"].ToString() == "")
                    {
                        sonuc = false;
                    }
                    else if (dr["ESZAMANLI"].ToString() == "True")
                    {
                        sonuc = true;
                    }
                    else if (dr["ESZAMANLI"].ToString() == "False")
                    {
                        sonuc = false;
                    }
                    else
                    {
                        sonuc = false;
                    }
                }
                dr.Close();

                baglanti.Close();
                return sonuc;
            }
            catch
            {
                baglanti.Close();
                return false;
            }
        }

        /// <summary>
        /// Sums MIKTAR over detail lines of one stock item in one document that are not transferred
        /// (AKTARILDI=0) and not cancelled (ADSSTOKIPTAL NULL or 0). The lines must also match the
        /// entry/exit type, document type and normal/return flag. fisno and musterikodu are not
        /// part of the query. SUM over no rows returns NULL, which reads as "" and becomes 0.
        /// Example: lines of 3 and 2.5 return 5.5.
        /// </summary>
        public float faturaKontrol(string stokKodu, string fisno, string musterikodu, string evrakseri, string evraksira, string giriscikistipi,string evrakTipi,string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT SUM(MIKTAR) AS TOPLAM FROM " + tabloDetay + " WHERE STOKKODU=@STOKKODU AND AKTARILDI=0 AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@EVRAKSERI", evrakseri ?? "");
                cmd.Parameters.AddWithValue("@EVRAKSIRA", evraksira ?? "");
                cmd.Parameters.AddWithValue("@GIRISCIKISTIPI", giriscikistipi ?? "");
                cmd.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float kontrol = 0;

                if (dr.Read())
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        kontrol = 0;
                    }
                    else
                    {
                        kontrol = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    kontrol = 0;
                }
                dr.Close();

                baglanti.Close();
                return kontrol;
            }
            catch (SqlException hata)
            {
                // Only SqlException is caught. The message box is shown on the calling thread, and
                // -1 is returned so callers can tell a database error from a zero total. Other
                // exceptions, such as a failed float.Parse, reach the caller.
                MessageBox.Show(hata.Message);
                baglanti.Close();
                return -1;
            }
        }

        /// <summary>
        /// Counts the rows in the table named by tabloAdi that match document series, number, TIPI,
        /// customer, document type and normal/return flag, excluding cancelled lines. tabloAdi is
        /// placed in the SQL text, so it must name a table with all these columns. Example: three
        /// matching lines return 3.
        /// </summary>
        public int EvrakSiraNoBul(string tabloAdi, string evrakSeri, string evrakSira, string tipi,string evrakTipi,string musteriKodu,string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "SET DATEFORMAT ymd SELECT COUNT(*) AS SIRANO FROM " + tabloAdi + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";
                SqlCommand cmd = new SqlCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@TIPI", tipi ?? "");
                cmd.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                int kontrol = 0;

                if (dr.Read())
                {
                    if (dr["SIRANO"].ToString() == "")
                    {
                        kontrol = 0;
                    }
                    else
                    {
                        kontrol = int.Parse(dr["SIRANO"].ToString());
                    }
                }
                else
                {
                    kontrol = 0;
                }
                dr.Close();

                baglanti.Close();
                return kontrol;
            }
            catch (SqlException hata)
            {
                // A SqlException shows its message and returns 0, the same value as a document
                // with no matching lines.
                MessageBox.Show(hata.Message);
                baglanti.Close();
                return 0;
            }
        }


    }
}
