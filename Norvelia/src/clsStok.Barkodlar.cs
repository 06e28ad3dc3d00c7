/*
 * Reads and writes barcode rows in BARKODLAR, unit data in BIRIMLER, price-list rows in
 * STOK_FIYAT_LISTELERI, colour definitions in STOK_RENK_TANIMLARI and tracking flags in STOK, all
 * through the shared connection connCls. Each lookup opens connCls, runs one parameterised
 * command, reads at most the first row and closes the connection. On SqlException it closes the
 * connection and returns a fixed fallback value. The save methods first call the lookups here
 * (barkodBirimSatiriVarmi, barkodKoduVarmiBARKODTablosu, fiyatListesiVarmi, stokRenkVarmi) to
 * choose between insert and update, so each check opens and closes connCls before the save opens
 * it again. Writes go through SQLCalistir with literal SQL text, through parameterised commands,
 * or through a SqlDataAdapter whose statements a SqlCommandBuilder generates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Norvelia
{
    internal partial class clsStok
    {
        #region Barkodlar

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in the
        /// concatenated SQL below, for example O'Neil becomes O''Neil. A null value becomes the
        /// empty string.
        /// </summary>
        private static string tirnakKacir(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Counts the BARKODLAR rows whose BARKOD equals the argument and reports whether any
        /// exist. An empty barcode is always reported as absent, even when rows with an empty
        /// BARKOD exist. A null is queried as "" but is not caught by the empty check, so it yields
        /// true when such rows exist.
        /// </summary>
        public bool barkodKoduVarmiBARKODTablosu(string barkod)
        {
            bool sonuc = false;
            int sayi = 0;
            // SET DATEFORMAT ymd makes the session read date strings as year-month-day. This query
            // has no dates; the prefix is the same one every statement in this file carries.
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                     "SELECT COUNT(*) AS SAYI FROM BARKODLAR WHERE BARKOD=@barkod";
            try
            {
                // connCls must be closed on entry. Open on an already open SqlConnection throws
                // InvalidOperationException, and only SqlException is caught below.
                connCls.Open();

                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                // COUNT(*) always returns exactly one row. Its value is parsed through its text
                // form, so the Read check only guards the zero-row case that cannot occur here.
                if (dr.Read())
                    sayi = Int32.Parse(dr["SAYI"].ToString());

                if (sayi > 0)
                {
                    // Empty barcodes are excluded so that the placeholder rows written with
                    // BARKOD='' never count as a real barcode match.
                    if (barkod == "")
                        sonuc = false;
                    else
                        sonuc = true;

                }
                else
                    sonuc = false;

                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = false;
                // Reports the error with the SQL text and a context label, then the method returns
                // false. Callers therefore treat a failed check as "barcode not present".
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "birim barkodKodu varmı", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Reports whether any BARKODLAR row exists for this stock code and unit. The second
        /// argument is compared against the BIRIMADI column. Rows with an empty BARKOD count, which
        /// is how the save methods decide between updating an existing stock/unit row and inserting
        /// a new one.
        /// </summary>
        public bool barkodBirimSatiriVarmi(string stokKodu, string birimKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                     "SELECT COUNT(*) AS SAYI FROM BARKODLAR WHERE " +
                     "STOKKODU=@stokKodu AND BIRIMADI=@birimKodu";
            try
            {
                connCls.Open();

                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    sayi = Int32.Parse(dr["SAYI"].ToString());

                if (sayi > 0)
                    sonuc = true;
                else
                    sonuc = false;

                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = false;
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkod birim satiri varmı", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the STOKKODU of the first row carrying this barcode. It returns "" when there is
        /// no match or on error. With several matching rows and no ORDER BY, which row is read is
        /// up to the server.
        /// </summary>
        public string barkodStokKodu(string barkod)
        {
            string sonuc = "";
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                     "SELECT STOKKODU FROM BARKODLAR WHERE BARKOD=@barkod";
            try
            {
                connCls.Open();
                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                    sonuc = dr["STOKKODU"].ToString();

                dr.Close();
                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = "";
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkod stokkodu varmı", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Reads BARKOD from BIRIMLER for the stock's unit at position kacinciBirim. It returns ""
        /// when no such unit row exists.
        /// </summary>
        public string barkodOkuBirimNo(string stokKodu, int kacinciBirim)
        {
            string sonuc = "";
            // The integer is written straight into the text as a quoted literal, for example 2
            // gives SIRANO='2'. Since an int's text is only digits and a sign, no quote can enter
            // the statement this way.
            string sqlCumlesi = "SET DATEFORMAT ymd " +
           "SELECT BARKOD FROM BIRIMLER WHERE SIRANO='" + kacinciBirim + "' AND STOKKODU=@stokKodu";
            try
            {
                connCls.Open();
                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                    sonuc = dr["BARKOD"].ToString();

                dr.Close();
                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = "";
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkodOkuBirimNo", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Returns SIRANO of the BIRIMLER row matching stock and unit code, falling back to 1 when
        /// no row matches or a SqlException occurs. A NULL SIRANO reads as "", and Int32.Parse
        /// rejects that with a FormatException, which the SqlException handler does not catch.
        /// </summary>
        public int StokBirimSiraNoBul(string stokKodu, string birimKodu)
        {
            int sonuc = 1;
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                    "SELECT * FROM BIRIMLER WHERE STOKKODU=@stokKodu AND BIRIMKODU=@birimKodu";
            try
            {
                connCls.Open();
                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                    sonuc = Int32.Parse(dr["SIRANO"].ToString());

                dr.Close();
                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = 1;
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkodStokBirimKodu", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the PAY value of the matching BIRIMLER row as a float, or 1 when there is no row
        /// or a SqlException occurs. ToString and float.Parse both use the current culture, so a
        /// decimal value such as 0.5 round-trips whatever the separator.
        /// </summary>
        public float StokBirimPayBul(string stokKodu, string birimKodu)
        {
            float sonuc = 1;
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                    "SELECT * FROM BIRIMLER WHERE STOKKODU=@stokKodu AND BIRIMKODU=@birimKodu";
            try
            {
                connCls.Open();
                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                    sonuc = float.Parse(dr["PAY"].ToString());

                dr.Close();
                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = 1;
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkodStokBirimKodu", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Same lookup as StokBirimPayBul but reads PAYDA, again defaulting to 1. When no BIRIMLER
        /// row exists, the two methods together yield PAY 1 and PAYDA 1.
        /// </summary>
        public float StokBirimPaydaBul(string stokKodu, string birimKodu)
        {
            float sonuc = 1;
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                    "SELECT * FROM BIRIMLER WHERE STOKKODU=@stokKodu AND BIRIMKODU=@birimKodu";
            try
            {
                connCls.Open();
                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                    sonuc = float.Parse(dr["PAYDA"].ToString());

                dr.Close();
                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = 1;
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkodStokBirimKodu", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Returns BIRIMADI of the first row with this barcode, or "" on no match or error.
        /// barkodKaydetYeni compares this value with the caller's unit before rewriting a row.
        /// </summary>
        public string barkodStokBirimKodu(string barkod)
        {
            string sonuc = "";
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                    "SELECT BIRIMADI FROM BARKODLAR WHERE BARKOD=@barkod";
            try
            {
                connCls.Open();
                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    sonuc = dr["BIRIMADI"].ToString();
                }

                dr.Close();
                connCls.Close();
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                sonuc = "";
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkodStokBirimKodu", "clsStok");
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the ID, as text, of the row matching barcode, stock and unit together. It
        /// returns "" when no row matches. The error path also returns "", because sonuc is still
        /// at its initial value whenever the reader has not filled it.
        /// </summary>
        public string barkodidBul(string barkod, string stokKodu, string birimAdi)
        {
            string sonuc = "";
            string sqlCumlesi = "SET DATEFORMAT ymd " +
                     "SELECT ID FROM BARKODLAR WHERE STOKKODU=@stokKodu" +
                     " AND BIRIMADI=@birimAdi" +
                     " AND BARKOD=@barkod";
            try
            {
                connCls.Open();

                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@birimAdi", birimAdi ?? "");
                cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    sonuc = dr["ID"].ToString();

                connCls.Close();
                return sonuc;
            }
            catch (SqlException sqlEx)
            {
                connCls.Close();
                clsDiger.sqlExceptionGoster(sqlEx, sqlCumlesi, "barkodidBul", "clsStok");
                return sonuc;
                
            }
        }

        //Barkodları stok ve fiyat listesinden alıp barkodlar tablosuna aktarma
        public void barkodKaydetFiyatlistesinden(string stokKodu, string birimAdi)
        {
            // The barcode stays empty, so this only adds a placeholder row for a stock/unit pair
            // that has none yet. An existing pair is left untouched, whatever its barcode.
            string barkod = "";
            if (barkodBirimSatiriVarmi(stokKodu, birimAdi) == false)
            {
                string sqlCumlesi = "SET DATEFORMAT ymd " + "INSERT INTO" + " BARKODLAR " +
                           "(BARKOD,STOKKODU,BIRIMADI)" + " VALUES" + " " +
                           "('" + barkod + "','" + tirnakKacir(stokKodu) + "','" + tirnakKacir(birimAdi) + "')";
                SQLCalistir(sqlCumlesi, 0);
            }
        }


        /// <summary>
        /// Inserts a row with DESI only when barkodKoduVarmiBARKODTablosu reports the barcode
        /// absent. Because that check always says false for "", every call with an empty barcode
        /// inserts another row. Every exception is swallowed, so the caller gets no signal of
        /// failure.
        /// </summary>
        public void barkodKaydetYeni(string barkod, string stokKodu, string birimAdi, float desi, bool birimKontroluOlsun)
        {
            try
            {
                if (barkodKoduVarmiBARKODTablosu(barkod) == false)//Yeni barkod ise yeni kayıt ekler
                {
                    string sqlCumlesi = "";

                    sqlCumlesi = "SET DATEFORMAT ymd " + "INSERT INTO" + " BARKODLAR " +
                                "(BARKOD,STOKKODU,BIRIMADI,DESI)" + " VALUES" + " " +
                                "('" + tirnakKacir(barkod) + "','" + tirnakKacir(stokKodu) + "','" + tirnakKacir(birimAdi) + "'" +
                                ",'" + desi.ToString().Replace(",", ".") + "'" + ")";

                    SQLCalistir(sqlCumlesi, 0);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chooses between insert and update. For an empty barcode, it inserts when the stock/unit
        /// pair has no row, otherwise it blanks BARKOD on that pair's rows. For a non-empty barcode
        /// that barkodKoduVarmi reports as new, it does the same by pair but with the new barcode.
        /// For a barcode already present, it writes only when that barcode belongs to the same
        /// stock and unit. A barcode owned by another stock or unit leads to no write at all.
        /// </summary>
        public void barkodKaydetYeni(string barkod, string stokKodu, string birimAdi, float desi)
        {
            try
            {

                string sqlCumlesi = "";
                if (barkod == "")
                {
                    if (barkodBirimSatiriVarmi(stokKodu, birimAdi) == false)//Eski barkod yoksa insert
                    {
                        sqlCumlesi = "SET DATEFORMAT ymd " + "INSERT INTO" + " BARKODLAR " +
                                   "(BARKOD,STOKKODU,BIRIMADI,DESI)" + " VALUES" + " " +
                                   "('" + tirnakKacir(barkod) + "','" + tirnakKacir(stokKodu) + "','" + tirnakKacir(birimAdi) + "'" +
                                   ",'" + desi.ToString().Replace(",", ".") + "'" + ")";

                        SQLCalistir(sqlCumlesi, 0);
                    }
                    else//Eski barkod varsa update
                    {
                        // The UPDATE changes BARKOD on every row of the pair. DESI is not touched
                        // here, so the desi argument only reaches the database on the insert
                        // paths.
                        sqlCumlesi = "SET DATEFORMAT ymd UPDATE " +
                                     " BARKODLAR SET" + " BARKOD='" + tirnakKacir(barkod) + "'" +
                                     " WHERE" + " STOKKODU='" + tirnakKacir(stokKodu) + "'" +
                                     " AND BIRIMADI='" + tirnakKacir(birimAdi) + "'";

                        SQLCalistir(sqlCumlesi, 0);
                    }
                }
                else
                {
                    if (barkodKoduVarmi(barkod) == false)//Yeni barkod ise
                    {
                        if (barkodBirimSatiriVarmi(stokKodu, birimAdi) == false)//Eski barkod yoksa insert
                        {
                            sqlCumlesi = "SET DATEFORMAT ymd " + "INSERT INTO" + " BARKODLAR " +
                                        "(BARKOD,STOKKODU,BIRIMADI,DESI)" + " VALUES" + " " +
                                        "('" + tirnakKacir(barkod) + "','" + tirnakKacir(stokKodu) + "','" + tirnakKacir(birimAdi) + "'" +
                                        ",'" + desi.ToString().Replace(",", ".") + "'" + ")";

                            SQLCalistir(sqlCumlesi, 0);
                        }
                        else//Eski barkod varsa update
                        {
                            sqlCumlesi = "SET DATEFORMAT ymd UPDATE " +
                                         " BARKODLAR SET" + " BARKOD='" + tirnakKacir(barkod) + "'" +
                                         " WHERE" + " STOKKODU='" + tirnakKacir(stokKodu) + "'" +
                                         " AND BIRIMADI='" + tirnakKacir(birimAdi) + "'";

                            SQLCalistir(sqlCumlesi, 0);
                        }
                    }
                    else//Eski barkod ise
                    {
                        // Both comparisons use C# string equality, which is ordinal and
                        // case-sensitive. A value stored with different case or trailing spaces
                        // therefore does not pass, even if SQL matched it.
                        if (barkodStokKodu(barkod) == stokKodu)//Barkod varsa ve stok kodu aynı ise
                        {
                            if (barkodStokBirimKodu(barkod) == birimAdi)//Barkod varsa ve stok kodu aynı ise ve birim aynı ise
                            {
                                // The barcode already belongs to this stock and unit, so this
                                // writes the same BARKOD value back. It also updates any other
                                // rows of the same pair to that barcode.
                                sqlCumlesi = "SET DATEFORMAT ymd UPDATE " +
                                             " BARKODLAR SET" + " BARKOD='" + tirnakKacir(barkod) + "'" +
                                             " WHERE" + " STOKKODU='" + tirnakKacir(stokKodu) + "'" +
                                             " AND BIRIMADI='" + tirnakKacir(birimAdi) + "'";

                                SQLCalistir(sqlCumlesi, 0);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inserts a BARKODLAR row through a DataSet when barkodVarmi reports the trimmed stock
        /// code and unit as absent, otherwise updates the pair's barcode with a parameterised
        /// UPDATE. A null stokKodu fails at Trim with NullReferenceException, which the
        /// SqlException handler does not catch.
        /// </summary>
        public void barkodlarKaydet(string barkod, string stokKodu, string birimKodu)
        {
            try
            {
                if (barkodVarmi(stokKodu.Trim(), birimKodu) == false)
                {
                    connCls.Open();

                    // The adapter opens its own connection from frmGiris.connString, separate from
                    // connCls. FillSchema copies column types and the key, and Fill then loads
                    // every existing BARKODLAR row before the new one is added.
                    SqlDataAdapter daBarkodlar = new SqlDataAdapter("SELECT * FROM BARKODLAR", frmGiris.connString);
                    DataSet dsNorvelia = new DataSet("Norvelia");
                    daBarkodlar.FillSchema(dsNorvelia, SchemaType.Source, "BARKODLAR");
                    daBarkodlar.Fill(dsNorvelia, "BARKODLAR");
                    DataTable dtBarkodlar = dsNorvelia.Tables["BARKODLAR"];
                    DataRow drBarkodlar;
                    drBarkodlar = dtBarkodlar.NewRow();

                    drBarkodlar["BARKOD"] = barkod;
                    drBarkodlar["STOKKODU"] = stokKodu;
                    drBarkodlar["BIRIMADI"] = birimKodu;

                    dtBarkodlar.Rows.Add(drBarkodlar);
                    // The SqlCommandBuilder attaches itself to the adapter and must exist before
                    // Update, which then sends only the added row as a generated INSERT.
                    SqlCommandBuilder barkodlarCmd = new SqlCommandBuilder(daBarkodlar);
                    daBarkodlar.Update(dsNorvelia, "BARKODLAR");
                    connCls.Close();
                }
                else
                {
                    // The check is run a second time, and the update happens only if this second
                    // call returns true.
                    if (barkodVarmi(stokKodu.Trim(), birimKodu) == true)
                    {
                        connCls.Open();
                        // STOKKODU and BIRIMADI are written back with the values they are matched
                        // on, so only BARKOD actually changes. stokKodu is used untrimmed here,
                        // while the existence check used the trimmed value.
                        string sqlCumlesi = "SET DATEFORMAT ymd " +
                                      "UPDATE" + " BARKODLAR" + " " +
                                      "SET" + " BARKOD=@barkod" + "," +
                                      "STOKKODU=@stokKodu" + "," +
                                      "BIRIMADI=@birimKodu" +
                                      " WHERE STOKKODU=@stokKodu" + " AND BIRIMADI=@birimKodu";

                        SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                        cmd.Parameters.AddWithValue("@barkod", barkod ?? "");
                        // No null fallback is needed for stokKodu, since a null would already have
                        // thrown at Trim above.
                        cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                        cmd.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                        cmd.ExecuteNonQuery();
                        connCls.Close();
                    }
                }
            }
            catch (SqlException)
            {
                connCls.Close();
            }
        }
        #endregion

        #region Fiyat Listeleri
        /// <summary>
        /// Counts price-list rows matching stock, OZELKOD, TIPI, customer, currency, unit, start
        /// and end date and payment type. fiyat, subeKodu and kdvDahilmi take no part in the match,
        /// so rows differing only in price, branch or VAT flag count as the same entry.
        /// </summary>
        public bool fiyatListesiVarmi(string stokKodu, float fiyat, string birimKodu, string alisSatisTipi,
            string subeKodu, int kdvDahilmi, string ozelKod, string musteriKodu, DateTime baslangicTarihi, DateTime bitisTarihi,
            string odemeTipi, string dovizTipi)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                string sqlCumlesi = "SET DATEFORMAT ymd " +
                    "SELECT COUNT(*) as SAYI FROM STOK_FIYAT_LISTELERI WHERE " +
                   "STOKKODU=@stokKodu" + " " + "AND" + " OZELKOD=@ozelKod" +
                    " " + "AND" + " TIPI=@tipi" + " AND MUSTERIKODU=@musteriKodu" +
                     " AND DOVIZTIPI=@dovizTipi" +
                    " AND BIRIMLER=@birimKodu" +
                    " AND BASLANGICTARIHI=@baslangicTarihi" +
                    " AND BITISTARIHI=@bitisTarihi" +
                    " And ODEMETIPI=@odemeTipi";


                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@ozelKod", ozelKod ?? "");
                cmd.Parameters.AddWithValue("@tipi", alisSatisTipi ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@dovizTipi", dovizTipi ?? "");
                cmd.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                // Dates are sent as yyyy-MM-dd text, which SET DATEFORMAT ymd makes the server
                // read as year-month-day. Only the day part of each DateTime takes part in the
                // match.
                cmd.Parameters.AddWithValue("@baslangicTarihi", String.Format("{0:yyyy-MM-dd}", baslangicTarihi));
                cmd.Parameters.AddWithValue("@bitisTarihi", String.Format("{0:yyyy-MM-dd}", bitisTarihi));
                cmd.Parameters.AddWithValue("@odemeTipi", odemeTipi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    sayi = Int32.Parse(dr["SAYI"].ToString());
                if (sayi > 0)
                    sonuc = true;
                else
                    sonuc = false;

                connCls.Close();
            }
            catch (SqlException)
            {
                // The error is not reported, and false is returned. With an empty sflid,
                // fiyatListesiKaydetOrjinal then takes its insert path.
                connCls.Close();
                sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// Saves through fiyatListesiKaydetOrjinal, then shows the confirmation only when
        /// mesajCiksinmi is true and no SQL error occurred.
        /// </summary>
        public void fiyatListesiKaydet(string stokKodu, float fiyat, string birimAdi, string subeKodu, int kdvDahilmi, string ozelKod,
                string musteriKodu, DateTime baslangicTarihi, DateTime bitisTarihi, string odemeTipi, int tipi,
                string dovizTipi, string sflid, int siraNo, bool mesajCiksinmi, string kayitEden)
        {
            bool kaydedildi = fiyatListesiKaydetOrjinal(stokKodu, fiyat, birimAdi, subeKodu, kdvDahilmi, ozelKod, musteriKodu, baslangicTarihi,
                bitisTarihi, odemeTipi, tipi, dovizTipi, sflid, siraNo, kayitEden);

            if (kaydedildi && mesajCiksinmi == true)
            {
                MyMessageBox.ShowBoxOkCancel(("Kayıt Tamamlandı."), "...:::Bilgilendirme:::...", 1);
            }
           
        }

        //OROJİNAL Fiyat listesi kaydetme
        public bool fiyatListesiKaydetOrjinal(string stokKodu, float fiyat, string birimAdi, string subeKodu, int kdvDahilmi, string ozelKod,
                string musteriKodu, DateTime baslangicTarihi, DateTime bitisTarihi, string odemeTipi, int tipi,
                string dovizTipi, string sflid, int siraNo, string kayitEden)
        {
            // When no matching row exists and sflid is empty, it inserts a new row. When sflid is
            // set, it updates the row with that ID. When a matching row exists and sflid is empty,
            // nothing is written but true is still returned. false comes back only after a
            // SqlException.
            try
            {
                if (fiyatListesiVarmi(stokKodu, fiyat, birimAdi, tipi.ToString(), subeKodu, kdvDahilmi, ozelKod, musteriKodu, baslangicTarihi,
                   bitisTarihi, odemeTipi, dovizTipi) == false && sflid == "")
                {
                    connCls.Open();

                    // WHERE 1=0 fetches the schema with no rows, so Fill loads nothing and Update
                    // sends just the new row as an INSERT.
                    SqlDataAdapter daFiyatListesi = new SqlDataAdapter("SELECT * FROM STOK_FIYAT_LISTELERI WHERE 1=0", frmGiris.connString);
                    DataSet dsNorvelia = new DataSet("Norvelia");
                    daFiyatListesi.FillSchema(dsNorvelia, SchemaType.Source, "STOK_FIYAT_LISTELERI");
                    daFiyatListesi.Fill(dsNorvelia, "STOK_FIYAT_LISTELERI");
                    DataTable dtFiyatListesi = dsNorvelia.Tables["STOK_FIYAT_LISTELERI"];
                    DataRow drFiyatListesi;
                    drFiyatListesi = dtFiyatListesi.NewRow();
                    drFiyatListesi["STOKKODU"] = stokKodu;
                    // The price is written as text with twelve fixed decimals, for example 12.5
                    // becomes 12.500000000000 in a culture whose separator is a period.
                    drFiyatListesi["FIYAT"] = string.Format("{0:0.000000000000}", fiyat);
                    drFiyatListesi["BIRIMLER"] = birimAdi;
                    drFiyatListesi["SUBEKODU"] = subeKodu;
                    drFiyatListesi["KDVDAHIL"] = kdvDahilmi;
                    drFiyatListesi["OZELKOD"] = ozelKod;
                    drFiyatListesi["MUSTERIKODU"] = musteriKodu;
                    drFiyatListesi["BASLANGICTARIHI"] = string.Format("{0:yyyy-MM-dd}", baslangicTarihi);
                    drFiyatListesi["BITISTARIHI"] = string.Format("{0:yyyy-MM-dd}", bitisTarihi);
                    drFiyatListesi["ODEMETIPI"] = odemeTipi;
                    drFiyatListesi["TIPI"] = tipi;
                    drFiyatListesi["DOVIZTIPI"] = dovizTipi;
                    drFiyatListesi["SIRANO"] = siraNo;
                    drFiyatListesi["KAYITEDEN"] = kayitEden;

                    dtFiyatListesi.Rows.Add(drFiyatListesi);
                    SqlCommandBuilder fiyatListesiCmd = new SqlCommandBuilder(daFiyatListesi);
                    daFiyatListesi.Update(dsNorvelia, "STOK_FIYAT_LISTELERI");
                    connCls.Close();
                }
                else
                {
                    if (sflid != "")
                    {
                        connCls.Open();

                        // Only the row with this ID is loaded. Rows.Find uses the primary key that
                        // FillSchema copied from the table. If no row has that ID, Find returns
                        // null and the next assignment throws NullReferenceException, which the
                        // SqlException handler does not catch.
                        SqlDataAdapter daFiyatListesi = new SqlDataAdapter("SELECT * FROM STOK_FIYAT_LISTELERI WHERE ID=@id", frmGiris.connString);
                        daFiyatListesi.SelectCommand.Parameters.AddWithValue("@id", sflid ?? "");
                        DataSet dsNorvelia = new DataSet("Norvelia");
                        daFiyatListesi.FillSchema(dsNorvelia, SchemaType.Source, "STOK_FIYAT_LISTELERI");
                        daFiyatListesi.Fill(dsNorvelia, "STOK_FIYAT_LISTELERI");
                        DataTable dtFiyatListesi = dsNorvelia.Tables["STOK_FIYAT_LISTELERI"];
                        DataRow drFiyatListesi;

                        drFiyatListesi = dtFiyatListesi.Rows.Find(sflid);

                        // STOKKODU is not reassigned, so an update keeps the row's original stock
                        // code.
                        drFiyatListesi["FIYAT"] = string.Format("{0:0.000000000000}", fiyat);
                        drFiyatListesi["BIRIMLER"] = birimAdi;
                        drFiyatListesi["SUBEKODU"] = subeKodu;
                        drFiyatListesi["KDVDAHIL"] = kdvDahilmi;
                        drFiyatListesi["OZELKOD"] = ozelKod;
                        drFiyatListesi["MUSTERIKODU"] = musteriKodu;
                        drFiyatListesi["BASLANGICTARIHI"] = string.Format("{0:yyyy-MM-dd}", baslangicTarihi);
                        drFiyatListesi["BITISTARIHI"] = string.Format("{0:yyyy-MM-dd}", bitisTarihi);
                        drFiyatListesi["ODEMETIPI"] = odemeTipi;
                        drFiyatListesi["TIPI"] = tipi;
                        drFiyatListesi["DOVIZTIPI"] = dovizTipi;
                        drFiyatListesi["SIRANO"] = siraNo;
                        drFiyatListesi["KAYITEDEN"] = kayitEden;

                        SqlCommandBuilder fiyatListesiCmd = new SqlCommandBuilder(daFiyatListesi);
                        daFiyatListesi.Update(dsNorvelia, "STOK_FIYAT_LISTELERI");
                        connCls.Close();
                    }
                }
            }
            catch (SqlException ex)
            {
                connCls.Close();
                // The SQL text passed is empty because the statements were generated by the
                // command builder, not written here.
                clsDiger.sqlExceptionGoster(ex, "", "STOK_FIYAT_LISTELERI kaydet", "clsStok");
                return false;
            }
            return true;
        }


        #endregion

        #region Renk

        /// <summary>
        /// Reports whether a colour definition with this code exists. A SqlException is swallowed
        /// and yields false, which makes renkKaydet take its insert path.
        /// </summary>
        public bool stokRenkVarmi(string renkKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                string sqlCumlesi = "SET DATEFORMAT ymd " +
                                    "SELECT COUNT(*) AS SAYI FROM STOK_RENK_TANIMLARI WHERE RENKKODU=@renkKodu";

                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@renkKodu", renkKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    sayi = Int32.Parse(dr["SAYI"].ToString());

                if (sayi > 0)
                    sonuc = true;
                else
                    sonuc = false;

                connCls.Close();
                return sonuc;
            }
            catch (SqlException)
            {
                connCls.Close();
                return sonuc;
            }
        }

        /// <summary>
        /// Inserts the colour definition with its name and twenty RENK values when the code is
        /// absent. When the trimmed code exists and the code is not empty, it overwrites that
        /// definition instead. A SqlException is swallowed after closing connCls.
        /// </summary>
        public void renkKaydet(string renkKodu, string renkAdi, string renk1, string renk2, string renk3, string renk4, string renk5,
                                    string renk6, string renk7, string renk8, string renk9, string renk10, string renk11, string renk12,
                                    string renk13, string renk14, string renk15, string renk16, string renk17, string renk18, string renk19,
                                    string renk20)
        {
            try
            {

                if (stokRenkVarmi(renkKodu) == false)
                {
                    connCls.Open();

                    // WHERE 1=0 gives the table schema with no rows, so the generated INSERT
                    // covers only the new definition.
                    SqlDataAdapter daStokRengi = new SqlDataAdapter("SELECT * FROM STOK_RENK_TANIMLARI WHERE 1=0", frmGiris.connString);
                    DataSet dsNorvelia = new DataSet("Norvelia");
                    daStokRengi.FillSchema(dsNorvelia, SchemaType.Source, "STOK_RENK_TANIMLARI");
                    daStokRengi.Fill(dsNorvelia, "STOK_RENK_TANIMLARI");
                    DataTable dtStokRengi = dsNorvelia.Tables["STOK_RENK_TANIMLARI"];
                    DataRow drStokRenk;
                    drStokRenk = dtStokRengi.NewRow();
                    drStokRenk["RENKKODU"] = renkKodu;
                    drStokRenk["RENKADI"] = renkAdi;
                    drStokRenk["RENK1"] = renk1;
                    drStokRenk["RENK2"] = renk2;
                    drStokRenk["RENK3"] = renk3;
                    drStokRenk["RENK4"] = renk4;
                    drStokRenk["RENK5"] = renk5;
                    drStokRenk["RENK6"] = renk6;
                    drStokRenk["RENK7"] = renk7;
                    drStokRenk["RENK8"] = renk8;
                    drStokRenk["RENK9"] = renk9;
                    drStokRenk["RENK10"] = renk10;
                    drStokRenk["RENK11"] = renk11;
                    drStokRenk["RENK12"] = renk12;
                    drStokRenk["RENK13"] = renk13;
                    drStokRenk["RENK14"] = renk14;
                    drStokRenk["RENK15"] = renk15;
                    drStokRenk["RENK16"] = renk16;
                    drStokRenk["RENK17"] = renk17;
                    drStokRenk["RENK18"] = renk18;
                    drStokRenk["RENK19"] = renk19;
                    drStokRenk["RENK20"] = renk20;



                    dtStokRengi.Rows.Add(drStokRenk);
                    SqlCommandBuilder stokRengiCmd = new SqlCommandBuilder(daStokRengi);
                    daStokRengi.Update(dsNorvelia, "STOK_RENK_TANIMLARI");
                    connCls.Close();
                }
                else
                {
                    // The existence check here uses the trimmed code, but the Find below uses
                    // renkKodu as given. A code with surrounding spaces can pass this check and
                    // still find no row.
                    if (stokRenkVarmi(renkKodu.Trim()) == true && renkKodu != "")
                    {
                        connCls.Open();

                        SqlDataAdapter daStokRengi = new SqlDataAdapter("SELECT * FROM STOK_RENK_TANIMLARI WHERE RENKKODU=@renkKodu", frmGiris.connString);
                        daStokRengi.SelectCommand.Parameters.AddWithValue("@renkKodu", renkKodu);
                        DataSet dsNorvelia = new DataSet("Norvelia");
                        daStokRengi.FillSchema(dsNorvelia, SchemaType.Source, "STOK_RENK_TANIMLARI");
                        daStokRengi.Fill(dsNorvelia, "STOK_RENK_TANIMLARI");
                        DataTable dtStokRengi = dsNorvelia.Tables["STOK_RENK_TANIMLARI"];
                        DataRow drStokRenk;
                        // DataRowCollection.Find needs the primary key that FillSchema copies from
                        // STOK_RENK_TANIMLARI. Without one it throws MissingPrimaryKeyException,
                        // and with no matching row it returns null.
                        drStokRenk = dtStokRengi.Rows.Find(renkKodu);

                        // RENKKODU is set to the value the row was found by, so only the name and
                        // the RENK columns change.
                        drStokRenk["RENKKODU"] = renkKodu;
                        drStokRenk["RENKADI"] = renkAdi;
                        drStokRenk["RENK1"] = renk1;
                        drStokRenk["RENK2"] = renk2;
                        drStokRenk["RENK3"] = renk3;
                        drStokRenk["RENK4"] = renk4;
                        drStokRenk["RENK5"] = renk5;
                        drStokRenk["RENK6"] = renk6;
                        drStokRenk["RENK7"] = renk7;
                        drStokRenk["RENK8"] = renk8;
                        drStokRenk["RENK9"] = renk9;
                        drStokRenk["RENK10"] = renk10;
                        drStokRenk["RENK11"] = renk11;
                        drStokRenk["RENK12"] = renk12;
                        drStokRenk["RENK13"] = renk13;
                        drStokRenk["RENK14"] = renk14;
                        drStokRenk["RENK15"] = renk15;
                        drStokRenk["RENK16"] = renk16;
                        drStokRenk["RENK17"] = renk17;
                        drStokRenk["RENK18"] = renk18;
                        drStokRenk["RENK19"] = renk19;
                        drStokRenk["RENK20"] = renk20;

                        SqlCommandBuilder stokRengiCmd = new SqlCommandBuilder(daStokRengi);
                        daStokRengi.Update(dsNorvelia, "STOK_RENK_TANIMLARI");
                        connCls.Close();
                    }
                }

            }
            catch (SqlException)
            {
                connCls.Close();
            }
        }
        /// <summary>
        /// Reads the BEDENTAKIP column of the stock under the alias SAYI. 1 gives true, while 0 or
        /// a missing stock gives false. A NULL value reads as "", and Int32.Parse rejects that with
        /// a FormatException outside the SqlException handler.
        /// </summary>
        public bool stokBedenTakipVarmi(string stokKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                string sqlCumlesi = "SET DATEFORMAT ymd " +
                                    "SELECT BEDENTAKIP AS SAYI FROM STOK WHERE STOKKODU=@stokKodu";

                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    sayi = Int32.Parse(dr["SAYI"].ToString());

                if (sayi > 0)
                    sonuc = true;
                else
                    sonuc = false;

                connCls.Close();
                return sonuc;
            }
            catch (SqlException)
            {
                connCls.Close();
                return sonuc;
            }
        }

        /// <summary>
        /// Same pattern as stokBedenTakipVarmi for the RENKTAKIP column: any value above 0 means
        /// true, and a missing stock means false.
        /// </summary>
        public bool stokRenkTakipVarmi(string stokKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                string sqlCumlesi = "SET DATEFORMAT ymd " +
                                    "SELECT RENKTAKIP AS SAYI FROM STOK WHERE STOKKODU=@stokKodu";

                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    sayi = Int32.Parse(dr["SAYI"].ToString());

                if (sayi > 0)
                    sonuc = true;
                else
                    sonuc = false;

                connCls.Close();
                return sonuc;
            }
            catch (SqlException)
            {
                connCls.Close();
                return sonuc;
            }
        }

        /// <summary>
        /// Same pattern for the SERITAKIP column. A SqlException yields false after the connection
        /// is closed.
        /// </summary>
        public bool stokSeriTakipVarmi(string stokKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                string sqlCumlesi = "SET DATEFORMAT ymd " +
                                    "SELECT SERITAKIP AS SAYI FROM STOK WHERE STOKKODU=@stokKodu";

                SqlCommand cmd = new SqlCommand(sqlCumlesi, connCls);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                    sayi = Int32.Parse(dr["SAYI"].ToString());

                if (sayi > 0)
                    sonuc = true;
                else
                    sonuc = false;

                connCls.Close();
                return sonuc;
            }
            catch (SqlException)
            {
                connCls.Close();
                return sonuc;
            }
        }
        #endregion

    }
}
