/*
 * Wraps parameterised SQL Server queries for stock records, batch/lot (PARTILOT) rows and stock
 * price lists, each opening and closing the shared connCls connection around one command. Since
 * every method opens connCls itself and closes it before returning, none of them may be called
 * while connCls is already open; partiLotKaydet relies on this by calling partiLotVarmi before its
 * own Open. Existence checks return false, and price lookups return 0, both when nothing matches
 * and when a SqlException is caught, so callers cannot tell the two apart. Price queries turn the
 * purchase/sale type into "0" or "1" before putting it into the SQL text.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Norvelia
{
    partial class clsStok
    {
        public bool partiLotVarmi(string partiKodu, string LotNo)
        {
            // Stays false unless the count query succeeds and finds at least one row; a caught
            // SqlException also ends in false.
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                // Matches on PARTIKODU and LOTNO only, so a batch/lot pair counts as present
                // whatever STOKKODU it was stored under.
                string varmiSql = "SELECT COUNT(*) AS SAYI FROM PARTILOT WHERE PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO";
                SqlCommand varmiKomut = new SqlCommand(varmiSql, connCls);
                // Null arguments are sent as empty strings, so null and "" look up the same rows.
                varmiKomut.Parameters.AddWithValue("@PARTIKODU", partiKodu ?? "");
                varmiKomut.Parameters.AddWithValue("@LOTNO", LotNo ?? "");
                SqlDataReader varmiOku = varmiKomut.ExecuteReader();
                if (varmiOku.Read())
                {
                    // COUNT(*) always yields one row; the value goes through its string form and
                    // int.Parse, e.g. 3 becomes "3" and then 3.
                    sayi = int.Parse(varmiOku["SAYI"].ToString());
                }
                if (sayi > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = false;
            }
            return sonuc;
        }
        /// <summary>
        /// Reports whether any STOKHAR movement row carries this batch and lot number. It uses the
        /// same count-then-compare pattern as partiLotVarmi, with the same false result on a
        /// SqlException.
        /// </summary>
        public bool partiLotHareketGormusmu(string partiKodu, string LotNo)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                string varmiSql = "SELECT COUNT(*) AS SAYI FROM STOKHAR WHERE PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO";
                SqlCommand varmiKomut = new SqlCommand(varmiSql, connCls);
                varmiKomut.Parameters.AddWithValue("@PARTIKODU", partiKodu ?? "");
                varmiKomut.Parameters.AddWithValue("@LOTNO", LotNo ?? "");
                SqlDataReader varmiOku = varmiKomut.ExecuteReader();
                if (varmiOku.Read())
                {
                    sayi = int.Parse(varmiOku["SAYI"].ToString());
                }
                if (sayi > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = false;
            }
            return sonuc;
        }
        /// <summary>
        /// Removes a batch/lot row keyed on stock code, batch code and lot number together, so a
        /// row stored under another stock code is left alone. Every exception is caught and only
        /// closes the connection, so the caller gets no sign of failure or of zero rows deleted.
        /// </summary>
        public void partiLotSil(string stokKodu, string partiKodu, string LotNo)
        {
            try
            {
                connCls.Open();
                string silSql = "";
                silSql = "DELETE FROM PARTILOT WHERE STOKKODU=@STOKKODU AND PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO";
                SqlCommand silKomut = new SqlCommand(silSql, connCls);
                silKomut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                silKomut.Parameters.AddWithValue("@PARTIKODU", partiKodu ?? "");
                silKomut.Parameters.AddWithValue("@LOTNO", LotNo ?? "");
                silKomut.ExecuteNonQuery();
                connCls.Close();
            }
            catch
            {
                connCls.Close();
            }
        }
        public void partiLotKaydet(string stokKodu, string partiKodu, string LotNo, DateTime sonKullanmaTarihi)
        {
            // An empty lot number is stored and looked up as "0"; a null lot number is left as
            // null here.
            if (LotNo == "")
                LotNo = "0";
            try
            {
                // partiLotVarmi opens and closes connCls itself, so it has to run before
                // connCls.Open below; opening a SqlConnection that is already open throws
                // InvalidOperationException. A SqlException inside the check returns false and
                // sends control to the insert branch.
                if (partiLotVarmi(partiKodu, LotNo) == false)
                {
                    connCls.Open();
                    // The adapter is built from frmGiris.connString rather than connCls, so the
                    // insert runs through the adapter's own connection.
                    SqlDataAdapter partiLotAdapter = new SqlDataAdapter("SELECT * FROM PARTILOT", frmGiris.connString);
                    DataSet myDataSet = new DataSet("Norvelia");
                    // FillSchema loads column definitions and key information, so the new row's
                    // columns are known and SqlCommandBuilder can generate the INSERT from the
                    // SELECT text.
                    partiLotAdapter.FillSchema(myDataSet, SchemaType.Source, "PARTILOT");
                    // Fill loads every existing PARTILOT row into the DataSet, although only the
                    // one added row below is sent back.
                    partiLotAdapter.Fill(myDataSet, "PARTILOT");
                    DataTable partitable;
                    partitable = myDataSet.Tables["PARTILOT"];
                    DataRow newPartiLotRow;
                    newPartiLotRow = partitable.NewRow();
                    newPartiLotRow["STOKKODU"] = stokKodu;
                    newPartiLotRow["PARTIKODU"] = partiKodu;
                    newPartiLotRow["LOTNO"] = LotNo;
                    newPartiLotRow["SKT"] = sonKullanmaTarihi;
                    partitable.Rows.Add(newPartiLotRow);
                    // The builder attaches itself to the adapter; Update then sends the added row
                    // as an INSERT.
                    SqlCommandBuilder cmdPartiLot = new SqlCommandBuilder(partiLotAdapter);
                    partiLotAdapter.Update(myDataSet, "PARTILOT");
                    connCls.Close();
                }
                else
                {
                    // Repeats the existence check, which opens and closes connCls again before
                    // this branch opens it.
                    if (partiLotVarmi(partiKodu, LotNo) == true)
                    {
                        connCls.Open();
                        // The WHERE clause uses PARTIKODU and LOTNO, the same keys as
                        // partiLotVarmi, so this rewrites STOKKODU and SKT on every row with that
                        // batch and lot.
                        string partiLotGuncelleSql = "UPDATE  PARTILOT SET PARTIKODU=@PARTIKODU,STOKKODU=@STOKKODU,LOTNO=@LOTNO,SKT=@SKT WHERE PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO";
                        SqlCommand partiLotGuncelleKomut = new SqlCommand(partiLotGuncelleSql, connCls);
                        partiLotGuncelleKomut.Parameters.AddWithValue("@PARTIKODU", partiKodu ?? "");
                        partiLotGuncelleKomut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                        partiLotGuncelleKomut.Parameters.AddWithValue("@LOTNO", LotNo ?? "");
                        // SKT is sent as a yyyy-MM-dd string rather than a DateTime, e.g. 5 March
                        // 2025 is sent as "2025-03-05".
                        partiLotGuncelleKomut.Parameters.AddWithValue("@SKT", string.Format("{0:yyyy-MM-dd}", sonKullanmaTarihi));
                        partiLotGuncelleKomut.ExecuteNonQuery();
                        connCls.Close();
                    }
                }
            }
            catch (SqlException hata)
            {
                connCls.Close();
            }
        }
        /// <summary>
        /// Returns true when at least one STOK row has the given stock code. It returns false when
        /// none is found or when a SqlException is caught.
        /// </summary>
        public bool stokVarmi(string stokKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                connCls.Open();
                string varmiSql = "SELECT COUNT(*) AS SAYI FROM STOK WHERE STOKKODU=@STOKKODU";
                SqlCommand varmiKomut = new SqlCommand(varmiSql, connCls);
                varmiKomut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader varmiOku = varmiKomut.ExecuteReader();
                if (varmiOku.Read())
                {
                    sayi = int.Parse(varmiOku["SAYI"].ToString());
                }
                if (sayi > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = false;
            }
            return sonuc;
        }
        /// <summary>
        /// Checks for a price-list row that matches customer (or the '0' entry), type, stock, unit
        /// and special code. It only tests whether the join returns a first row, without counting
        /// rows.
        /// </summary>
        public bool stokFiyatiVarmi(string musteriKodu, string tipi_ALIS_SATIS, string stokKodu, string birimKodu, string ozelKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                // Any value other than the ALIS enum name, including null, is treated as the "1"
                // type. Because of this, only "0" or "1" is ever concatenated into the SQL text.
                if (tipi_ALIS_SATIS == NorveliaEnums.AlisSatisTipleri.ALIS.ToString())
                    tipi_ALIS_SATIS = "0";
                else
                    tipi_ALIS_SATIS = "1";
                connCls.Open();
                // Rows stored under customer code '0' match for every customer, alongside rows for
                // the given customer. SET DATEFORMAT ymd runs in the same batch as the SELECT.
                string varmiSql = "SET DATEFORMAT ymd SELECT B.BIRIMADI,B.BIRIMKODU,SFL.FIYAT,S.SATISKDV FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND (SFL.MUSTERIKODU='0' OR SFL.MUSTERIKODU=@MUSTERIKODU) AND SFL.TIPI='" + tipi_ALIS_SATIS + "' AND SFL.STOKKODU=@STOKKODU AND SFL.BIRIMLER=@BIRIMKODU AND SFL.STOKKODU=B.STOKKODU AND SFL.OZELKOD=@OZELKOD";
                SqlCommand varmiKomut = new SqlCommand(varmiSql, connCls);
                varmiKomut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                varmiKomut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                varmiKomut.Parameters.AddWithValue("@BIRIMKODU", birimKodu ?? "");
                varmiKomut.Parameters.AddWithValue("@OZELKOD", ozelKodu ?? "");
                SqlDataReader varmiOku = varmiKomut.ExecuteReader();
                if (varmiOku.Read())
                {
                    // A single readable row is enough; sayi is set to 1 rather than to a real
                    // count.
                    sayi = 1;
                }
                if (sayi > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = false;
            }
            return sonuc;
        }
        /// <summary>
        /// Same check as the overload above, without the OZELKOD filter, so rows with any special
        /// code match.
        /// </summary>
        public bool stokFiyatiVarmi(string musteriKodu, string tipi_ALIS_SATIS, string stokKodu, string birimKodu)
        {
            bool sonuc = false;
            int sayi = 0;
            try
            {
                if (tipi_ALIS_SATIS == NorveliaEnums.AlisSatisTipleri.ALIS.ToString())
                    tipi_ALIS_SATIS = "0";
                else
                    tipi_ALIS_SATIS = "1";
                connCls.Open();
                string varmiSql = "SET DATEFORMAT ymd SELECT B.BIRIMADI,B.BIRIMKODU,SFL.FIYAT,S.SATISKDV FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND (SFL.MUSTERIKODU='0' OR SFL.MUSTERIKODU=@MUSTERIKODU) AND SFL.TIPI='" + tipi_ALIS_SATIS + "' AND SFL.STOKKODU=@STOKKODU AND SFL.BIRIMLER=@BIRIMKODU AND SFL.STOKKODU=B.STOKKODU";
                SqlCommand varmiKomut = new SqlCommand(varmiSql, connCls);
                varmiKomut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                varmiKomut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                varmiKomut.Parameters.AddWithValue("@BIRIMKODU", birimKodu ?? "");
                SqlDataReader varmiOku = varmiKomut.ExecuteReader();
                if (varmiOku.Read())
                {
                    sayi = 1;
                }
                if (sayi > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = false;
            }
            return sonuc;
        }
        /// <summary>
        /// Returns FIYAT from the first matching price-list row flagged KDVDAHIL=1. It returns 0
        /// when no row matches or a SqlException is caught.
        /// </summary>
        public float stokFiyatiKDVDahil(string musteriKodu, string tipi, string stokKodu, string birimKodu)
        {
            float sonuc = 0;
            float fiyat = 0;
            try
            {
                if (tipi == NorveliaEnums.AlisSatisTipleri.ALIS.ToString())
                    tipi = "0";
                else
                    tipi = "1";
                connCls.Open();
                // There is no ORDER BY, so when both a '0' row and a customer-specific row match,
                // the price returned is whichever row the server yields first.
                string sorgu = "SET DATEFORMAT ymd SELECT B.BIRIMADI,B.BIRIMKODU,SFL.FIYAT,S.SATISKDV FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND (SFL.MUSTERIKODU='0' OR SFL.MUSTERIKODU=@MUSTERIKODU) AND SFL.TIPI='" + tipi + "' AND SFL.STOKKODU=@STOKKODU AND SFL.BIRIMLER=@BIRIMKODU AND B.STOKKODU=SFL.STOKKODU AND SFL.KDVDAHIL=1";
                SqlCommand komut = new SqlCommand(sorgu, connCls);
                komut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                komut.Parameters.AddWithValue("@BIRIMKODU", birimKodu ?? "");
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    // float.Parse uses the current culture to read the value's string form.
                    fiyat = float.Parse(oku["FIYAT"].ToString());
                }
                sonuc = fiyat;
                oku.Close();
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = 0;
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the newest recorded price from FIYATDEGISIKLIKLERI for the stock, type, return
        /// flag and currency. Unlike the price-list methods, alisSatisTipi is passed through
        /// unchanged rather than mapped to "0" or "1".
        /// </summary>
        public float stokSonAlisSatisFiyatlari(string musteriKodu, string alisSatisTipi, string stokKodu, string birimKodu, string dovizKodu, string normalIade)
        {
            float sonuc = 0;
            try
            {
                connCls.Open();
                string MusteriKoduStr = "";
                // With an empty customer code the customer filter is left out, so the latest price
                // across all customers is returned. A null code is not equal to "" and adds the
                // filter with an empty value.
                if (musteriKodu != "")
                {
                    MusteriKoduStr = " AND F.MUSTERIKODU=@MUSTERIKODU";
                }
                // TOP 1 with ORDER BY TARIH DESC picks the latest change, and ISNULL turns a
                // stored NULL price into 0.
                string sorgu = "SET DATEFORMAT ymd SELECT TOP 1 ISNULL(F.FIYAT,0) AS FIYAT FROM FIYATDEGISIKLIKLERI F WHERE F.STOKKODU=@STOKKODU AND F.ALISSATISTIPI=@ALISSATISTIPI AND F.NORMALIADE=@NORMALIADE AND DOVIZTIPI=@DOVIZTIPI" + MusteriKoduStr + " ORDER BY F.TARIH DESC";
                SqlCommand komut = new SqlCommand(sorgu, connCls);
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                komut.Parameters.AddWithValue("@ALISSATISTIPI", alisSatisTipi ?? "");
                komut.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                komut.Parameters.AddWithValue("@DOVIZTIPI", dovizKodu ?? "");
                // The @MUSTERIKODU parameter is added only when its placeholder is in the SQL
                // text.
                if (MusteriKoduStr != "")
                {
                    komut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                }
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    sonuc = float.Parse(oku["FIYAT"].ToString());
                }
                oku.Close();
                connCls.Close();
            }
            catch
            {
                connCls.Close();
            }
            return sonuc;
        }
        /// <summary>
        /// Mirror of stokFiyatiKDVDahil for rows with KDVDAHIL=0, with the same first-row and
        /// zero-on-error behaviour.
        /// </summary>
        public float stokFiyatiKDVHaric(string musteriKodu, string tipi, string stokKodu, string birimKodu)
        {
            float sonuc = 0;
            float fiyat = 0;
            try
            {
                if (tipi == NorveliaEnums.AlisSatisTipleri.ALIS.ToString())
                    tipi = "0";
                else
                    tipi = "1";
                connCls.Open();
                string sorgu = "SET DATEFORMAT ymd SELECT B.BIRIMADI,B.BIRIMKODU,SFL.FIYAT,S.SATISKDV FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND (SFL.MUSTERIKODU='0' OR SFL.MUSTERIKODU=@MUSTERIKODU) AND SFL.TIPI='" + tipi + "' AND SFL.STOKKODU=@STOKKODU AND SFL.BIRIMLER=@BIRIMKODU AND B.STOKKODU=SFL.STOKKODU AND SFL.KDVDAHIL=0";
                SqlCommand komut = new SqlCommand(sorgu, connCls);
                komut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                komut.Parameters.AddWithValue("@BIRIMKODU", birimKodu ?? "");
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    fiyat = float.Parse(oku["FIYAT"].ToString());
                }
                sonuc = fiyat;
                oku.Close();
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = 0;
            }
            return sonuc;
        }
        /// <summary>
        /// Adds the OZELKOD condition to the KDVDAHIL=0 lookup, so only price-list rows with that
        /// special code are considered.
        /// </summary>
        public float stokFiyatiKDVHaric(string musteriKodu, string tipi, string stokKodu, string birimKodu, string ozelKod)
        {
            float sonuc = 0;
            float fiyat = 0;
            try
            {
                if (tipi == NorveliaEnums.AlisSatisTipleri.ALIS.ToString())
                    tipi = "0";
                else
                    tipi = "1";
                connCls.Open();
                string sorgu = "SET DATEFORMAT ymd SELECT B.BIRIMADI,B.BIRIMKODU,SFL.FIYAT,S.SATISKDV FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND (SFL.MUSTERIKODU='0' OR SFL.MUSTERIKODU=@MUSTERIKODU) AND SFL.TIPI='" + tipi + "' AND SFL.STOKKODU=@STOKKODU AND SFL.BIRIMLER=@BIRIMKODU AND B.STOKKODU=SFL.STOKKODU AND SFL.OZELKOD=@OZELKOD AND SFL.KDVDAHIL=0";
                SqlCommand komut = new SqlCommand(sorgu, connCls);
                komut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                komut.Parameters.AddWithValue("@BIRIMKODU", birimKodu ?? "");
                komut.Parameters.AddWithValue("@OZELKOD", ozelKod ?? "");
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    fiyat = float.Parse(oku["FIYAT"].ToString());
                }
                sonuc = fiyat;
                oku.Close();
                connCls.Close();
            }
            catch (SqlException hata)
            {
                connCls.Close();
                sonuc = 0;
            }
            return sonuc;
        }
        /// <summary>
        /// Reads the PKDV column of the stock row as a float. It returns 0 when the stock is
        /// missing, when the column is empty, or when any exception is caught.
        /// </summary>
        public float stokPKDVNe(string stokKodu)
        {
            string sorgu;
            SqlCommand komut;
            SqlDataReader oku;
            float sonuc;
            try
            {
                connCls.Open();
                sorgu = "SET DATEFORMAT ymd SELECT PKDV FROM STOK WHERE STOKKODU=@STOKKODU";
                komut = new SqlCommand(sorgu, connCls);
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                oku = komut.ExecuteReader();
                float pkdv = 0;
                if (oku.Read())
                {
                    // A database NULL turns into an empty string through ToString, which is mapped
                    // to 0 instead of being handed to float.Parse.
                    if (oku["PKDV"].ToString() == "")
                    {
                        pkdv = 0;
                    }
                    else
                    {
                        pkdv = float.Parse(oku["PKDV"].ToString());
                    }
                }
                oku.Close();
                connCls.Close();
                sonuc = pkdv;
            }
            catch
            {
                connCls.Close();
                sonuc = 0;
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the stock row's ID as text, or an empty string when no row matches or a
        /// SqlException is caught. Both paths close connCls before returning.
        /// </summary>
        public string stokidBul(string stokKodu)
        {
            string sonuc = "";
            try
            {
                connCls.Open();
                string sorgu = "SET DATEFORMAT ymd SELECT ID FROM STOK WHERE STOKKODU=@STOKKODU";
                SqlCommand komut = new SqlCommand(sorgu, connCls);
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    sonuc = oku["ID"].ToString();
                }
                connCls.Close();
                return sonuc;
            }
            catch (SqlException hata)
            {
                connCls.Close();
                return sonuc;
            }
        }
    }
}
