/*
 * Saves one invoice header row, then ties the matching detail rows to it. The row is keyed by
 * document series, document number, buy/sell type, document type and normal/return flag. If
 * faturaMasterVarmi finds no row for that key, a new row is built and inserted, and the document
 * number is then recorded through DigerIslemler.fisNumarasiKaydet. If a row exists, it is found by
 * its ID, every column is overwritten, and it is written back. In both cases, when a waybill
 * series and number are given, the detail rows with the same key get the header's TAKIPNO and
 * date.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
namespace Norvelia
{
    partial class FaturaIslemleriTek
    {
        /// <summary>
        /// Most amounts are stored as 14-decimal strings of the value rounded to 10 places, and
        /// dates as second-precision strings. The dovizTutari argument is never read; DOVIZTUTARI
        /// is derived from the totals instead. Only SqlException is caught, so other exceptions
        /// reach the caller.
        /// </summary>
        public void faturaMasterKaydet(string masterTabloAdi, string detayTabloAdi, string evrakSeri, string evrakSira,
            string musteriKodu, string alisSatisTipi, string fisNo, DateTime tarih, float araToplam, float SHaraToplam,
            float iskontomToplam, float faturaiskontoToplam, float uruniskontoToplam, float kdvTutar,
            float SHkdvTutar, DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv,
            float genelToplam, float SHgenelToplam, float iskontosuzKdvTutari, float iskontosuzGenelToplam,
            string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi, int iptal,
            float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam, float kdv2Toplam,
            float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipimiz, string plasiyerKodu,
            string ozelKod, string depoKodu, string normalIade, string sevkMusteriKodu, int adresNo,
            float genelIskonto1, float genelIskonto2, float genelIskonto3,
            float genelIskonto1Toplami, float genelIskonto2Toplami, float genelIskonto3Toplami, string irsaliyeSeri,
            string irsaliyeSira, int kalemAdedi, int zaman, DateTime teslimTarihi, int kdvDahilmi, string odemeTipi,
            int faturalastimi, string subeKodu, string projeKodu
            ,float tevkifatOrani,float tevkifatTutari,string TAKIPNO)
        {
            try
            {
                // This existence check on the five key columns chooses between the insert path and
                // the update path. Both paths must receive the same key values the check used.
                bool kayitVarmi = faturaMasterVarmi(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipimiz,normalIade);
                if (!kayitVarmi)
                {
                    connCls.Open();

                    // WHERE 1=0 returns no rows, so the adapter brings back only the table's
                    // shape. That gives an empty table to add the new row to.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + masterTabloAdi + " WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("Norvelia");
                    // FillSchema loads column types, defaults and the primary key from the
                    // database. NewRow then produces a row with the real columns, and the command
                    // builder has the key it needs to generate statements.
                    da.FillSchema(ds, SchemaType.Source, masterTabloAdi);
                    da.Fill(ds, masterTabloAdi);
                    DataTable dt = ds.Tables[masterTabloAdi];
                    DataRow dr = dt.NewRow();
                    dr["EVRAKSERI"] = evrakSeri;
                    dr["EVRAKSIRA"] = evrakSira;
                    dr["MUSTERIKODU"] = musteriKodu;
                    dr["TIPI"] = alisSatisTipi;
                    dr["FISNO"] = fisNo;
                    // The yyyy-MM-dd HH:mm:ss pattern drops fractions of a second. A time of
                    // 14:05:09.750 is stored as 14:05:09.
                    dr["TARIH"] = String.Format("{0:yyyy-MM-dd HH:mm:ss}", tarih);
                    dr["ODEMETARIHI"] = String.Format("{0:yyyy-MM-dd HH:mm:ss}", odemeTarihi);
                    // Unlike the totals below, this value is formatted without Math.Round. The
                    // float is widened to double and printed to 14 decimals. String.Format uses
                    // the current culture, so the decimal separator follows it.
                    dr["MALFAZLASIKDV"] = String.Format("{0:0.00000000000000}", malfazlasıKdv);
                    // MUSTERIISKONTOTOPLAMI (and OTVTOPLAMI below) are always 0, whatever the
                    // caller's totals are.
                    dr["MUSTERIISKONTOTOPLAMI"] = 0;
                    // Worked example: 0.1f widens to the double 0.100000001490116. Rounding to 10
                    // places gives 0.1000000015, which is printed as 0.10000000150000 before the
                    // column takes it.
                    dr["EVRAKISKONTOTOPLAMI"] = String.Format("{0:0.00000000000000}", Math.Round(faturaiskontoToplam, 10));
                    dr["URUNISKONTOSUTOPLAMI"] = String.Format("{0:0.00000000000000}", Math.Round(uruniskontoToplam, 10));
                    dr["ARATOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(araToplam, 10));
                    dr["SHARATOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(SHaraToplam, 10));
                    dr["KDVTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round(kdvTutar, 10));
                    dr["SHKDVTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round(SHkdvTutar, 10));
                    dr["GENELTOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(genelToplam, 10));
                    dr["SHGENELTOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(SHgenelToplam, 10));
                    dr["ISKONTOSUZARATOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(iskontosuzAraToplam, 10));
                    dr["ISKONTOSUZKDVTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round(iskontosuzKdvTutari, 10));
                    dr["ISKONTOSUZGENELTOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(iskontosuzGenelToplam, 10));
                    dr["ACIKLAMA"] = aciklama;
                    dr["DOVIZTIPI"] = dovizTipi;
                    dr["DOVIZKURU"] = String.Format("{0:0.00000000000000}", Math.Round(dovizKuru, 10));
                    // The foreign-currency amount is recomputed as genelToplam / dovizKuru, for
                    // example 1180 / 20 = 59. A dovizKuru of 0 produces an infinite or NaN float
                    // rather than an exception.
                    dr["DOVIZTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round((genelToplam / dovizKuru), 10));
                    dr["AKTARILDI"] = aktarildi;
                    dr["IPTAL"] = iptal;
                    // The five VAT rates are formatted unrounded, while their totals on the
                    // following lines go through Math.Round first.
                    dr["KDV1"] = String.Format("{0:0.00000000000000}", kdv1);
                    dr["KDV2"] = String.Format("{0:0.00000000000000}", kdv2);
                    dr["KDV3"] = String.Format("{0:0.00000000000000}", kdv3);
                    dr["KDV4"] = String.Format("{0:0.00000000000000}", kdv4);
                    dr["KDV5"] = String.Format("{0:0.00000000000000}", kdv5);
                    dr["KDV1TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv1Toplam, 10));
                    dr["KDV2TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv2Toplam, 10));
                    dr["KDV3TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv3Toplam, 10));
                    dr["KDV4TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv4Toplam, 10));
                    dr["KDV5TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv5Toplam, 10));
                    dr["EVRAKTIPI"] = evrakTipimiz;
                    dr["PLASIYERKODU"] = plasiyerKodu;
                    dr["OZELKOD"] = ozelKod;

                    dr["DEPOKODU"] = depoKodu;
                    dr["NORMALIADE"] = normalIade;
                    dr["SEVKMUSTERIKODU"] = sevkMusteriKodu;
                    dr["ADRESNO"] = adresNo;

                    // The general discount rates and totals are assigned as rounded doubles, not
                    // as formatted strings like the amounts above.
                    dr["ISKONTO1"] = Math.Round(genelIskonto1, 10);
                    dr["ISKONTO2"] = Math.Round(genelIskonto2, 10);
                    dr["ISKONTO3"] = Math.Round(genelIskonto3, 10);
                    dr["ISKONTO1TOPLAM"] = Math.Round(genelIskonto1Toplami, 10);
                    dr["ISKONTO2TOPLAM"] = Math.Round(genelIskonto2Toplami, 10);
                    dr["ISKONTO3TOPLAM"] = Math.Round(genelIskonto3Toplami, 10);
                    dr["IRSALIYESERI"] = irsaliyeSeri;
                    dr["IRSALIYENO"] = irsaliyeSira;
                    dr["ZAMAN"] = zaman;
                    dr["KALEMADEDI"] = kalemAdedi;
                    // The delivery date is stored as the DateTime itself, so it keeps any time
                    // part and fractions of a second, unlike TARIH and ODEMETARIHI.
                    dr["TESLIMTARIHI"] = teslimTarihi;
                    dr["KDVDAHILMI"] = kdvDahilmi;
                    // The payment type passes through clsDiger.degerBosIse, with "ACIK" as the
                    // second argument.
                    dr["ODEMETIPI"] = clsDiger.degerBosIse(odemeTipi,"ACIK");
                    dr["FATURALASTIMI"] = faturalastimi;
                    dr["PROJEKODU"] = projeKodu;
                    dr["SUBEKODU"] = subeKodu;
                    dr["TEVKIFATORANI"] = tevkifatOrani;
                    dr["TEVKIFATTUTARI"] = tevkifatTutari;
                    dr["OTVTOPLAMI"] = 0;
                    dr["TAKIPNO"] = TAKIPNO;
                    // The row only joins the table here, after every column is set. That makes it
                    // the single Added row that Update will insert.
                    dt.Rows.Add(dr);

                    // Creating the builder attaches it to the adapter, which is enough for Update
                    // to get a generated INSERT. The cb variable is not used after this line.
                    SqlCommandBuilder cb = new SqlCommandBuilder(da);
                    // Update sends every pending change in the named table. On this path that is
                    // just the one Added row.
                    da.Update(ds, masterTabloAdi);
                    Musteri musteriCls = new Musteri();
                    
                    string eFaturaTip = "";
                    // EFaturami's result is compared as the string "0". Exactly "0" selects
                    // EARSIV, and any other value, including an empty string, selects EFATURA.
                    if (musteriCls.EFaturami(musteriKodu) == "0")
                    {
                        eFaturaTip = "EARSIV";    }
                    else
                    {
                        eFaturaTip = "EFATURA";
                    }
                    // The e-invoice type is passed on only for a normal sales invoice; every other
                    // combination passes an empty string. The number is recorded only when a new
                    // header is inserted, never on the update path.
                    if (evrakTipimiz == "FATURA" && alisSatisTipi == "SATIS" && normalIade == "NORMAL")
                    {
                        DigerIslemler.fisNumarasiKaydet(evrakSeri, evrakSira, evrakTipimiz, alisSatisTipi, normalIade
                            , frmGiris.kullaniciKodu, String.Empty, String.Empty, ozelKod, eFaturaTip);
                    }
                    else
                    {
                        DigerIslemler.fisNumarasiKaydet(evrakSeri, evrakSira, evrakTipimiz, alisSatisTipi, normalIade
                           , frmGiris.kullaniciKodu, String.Empty, String.Empty, ozelKod, "");
                    }
                    connCls.Close();
                }
                else
                {
                    // The existence check runs again. If the row has disappeared since the first
                    // call, the else branch deletes by the same key instead of updating.
                    if (faturaMasterVarmi(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipimiz, normalIade))
                    {
                        string id = "";
                        // The ID is looked up by the same five key values and then used as the
                        // only filter of the SELECT. That way the adapter loads just this row.
                        id = faturaMasteridBul(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipimiz, normalIade);
                        connCls.Open();
                        // The table name is concatenated into the SQL text, while the ID goes in
                        // as a parameter. A null ID is sent as an empty string.
                        SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + masterTabloAdi + " WHERE ID=@ID", frmGiris.connString);
                        da.SelectCommand.Parameters.AddWithValue("@ID", id ?? "");
                        DataSet ds = new DataSet("Norvelia");
                        da.FillSchema(ds, SchemaType.Source, masterTabloAdi);
                        da.Fill(ds, masterTabloAdi);
                        DataTable dt = ds.Tables[masterTabloAdi];
                        // Rows.Find works only because FillSchema set the table's primary key;
                        // without it, Find throws MissingPrimaryKeyException. If no row matches,
                        // dr is null and the assignments below throw NullReferenceException, which
                        // the SqlException handler does not catch.
                        DataRow dr = dt.Rows.Find(id);
                        dr["EVRAKSERI"] = evrakSeri;
                        dr["EVRAKSIRA"] = evrakSira;
                        dr["MUSTERIKODU"] = musteriKodu;
                        dr["TIPI"] = alisSatisTipi;
                        dr["FISNO"] = fisNo;
                        dr["TARIH"] = String.Format("{0:yyyy-MM-dd HH:mm:ss}", tarih);
                        dr["ODEMETARIHI"] = String.Format("{0:yyyy-MM-dd HH:mm:ss}", odemeTarihi);
                        // These assignments repeat the insert path's formatting column for column.
                        // A change to one path's formatting or constant values must be made in the
                        // other as well.
                        dr["MALFAZLASIKDV"] = String.Format("{0:0.00000000000000}", malfazlasıKdv);
                        dr["MUSTERIISKONTOTOPLAMI"] = 0;
                        dr["EVRAKISKONTOTOPLAMI"] = String.Format("{0:0.00000000000000}", Math.Round(faturaiskontoToplam, 10));
                        dr["URUNISKONTOSUTOPLAMI"] = String.Format("{0:0.00000000000000}", Math.Round(uruniskontoToplam, 10));
                        dr["ARATOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(araToplam, 10));
                        dr["SHARATOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(SHaraToplam, 10));
                        dr["KDVTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round(kdvTutar, 10));
                        dr["SHKDVTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round(SHkdvTutar, 10));
                        dr["GENELTOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(genelToplam, 10));
                        dr["SHGENELTOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(SHgenelToplam, 10));
                        dr["ISKONTOSUZARATOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(iskontosuzAraToplam, 10));
                        dr["ISKONTOSUZKDVTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round(iskontosuzKdvTutari, 10));
                        dr["ISKONTOSUZGENELTOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(iskontosuzGenelToplam, 10));
                        dr["ACIKLAMA"] = aciklama;
                        dr["DOVIZTIPI"] = dovizTipi;
                        dr["DOVIZKURU"] = String.Format("{0:0.00000000000000}", Math.Round(dovizKuru, 10));
                        dr["DOVIZTUTARI"] = String.Format("{0:0.00000000000000}", Math.Round((genelToplam / dovizKuru), 10));
                        dr["AKTARILDI"] = aktarildi;
                        dr["IPTAL"] = iptal;
                        dr["KDV1"] = String.Format("{0:0.00000000000000}", kdv1);
                        dr["KDV2"] = String.Format("{0:0.00000000000000}", kdv2);
                        dr["KDV3"] = String.Format("{0:0.00000000000000}", kdv3);
                        dr["KDV4"] = String.Format("{0:0.00000000000000}", kdv4);
                        dr["KDV5"] = String.Format("{0:0.00000000000000}", kdv5);
                        dr["KDV1TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv1Toplam, 10));
                        dr["KDV2TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv2Toplam, 10));
                        dr["KDV3TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv3Toplam, 10));
                        dr["KDV4TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv4Toplam, 10));
                        dr["KDV5TOPLAM"] = String.Format("{0:0.00000000000000}", Math.Round(kdv5Toplam, 10));
                        dr["EVRAKTIPI"] = evrakTipimiz;
                        dr["PLASIYERKODU"] = plasiyerKodu;
                        dr["OZELKOD"] = ozelKod;
                        dr["DEPOKODU"] = depoKodu;
                        dr["NORMALIADE"] = normalIade;
                        dr["SEVKMUSTERIKODU"] = sevkMusteriKodu;
                        dr["ADRESNO"] = adresNo;


                        dr["ISKONTO1"] = Math.Round(genelIskonto1, 10);
                        dr["ISKONTO2"] = Math.Round(genelIskonto2, 10);
                        dr["ISKONTO3"] = Math.Round(genelIskonto3, 10);
                        dr["ISKONTO1TOPLAM"] = Math.Round(genelIskonto1Toplami, 10);
                        dr["ISKONTO2TOPLAM"] = Math.Round(genelIskonto2Toplami, 10);
                        dr["ISKONTO3TOPLAM"] = Math.Round(genelIskonto3Toplami, 10);
                        dr["IRSALIYESERI"] = irsaliyeSeri;
                        dr["IRSALIYENO"] = irsaliyeSira;
                        dr["ZAMAN"] = zaman;
                        dr["KALEMADEDI"] = kalemAdedi;
                        dr["TESLIMTARIHI"] = teslimTarihi;
                        dr["KDVDAHILMI"] = kdvDahilmi;
                        dr["ODEMETIPI"] = clsDiger.degerBosIse(odemeTipi, "ACIK");
                        dr["FATURALASTIMI"] = faturalastimi;
                        dr["PROJEKODU"] = projeKodu;
                        dr["SUBEKODU"] = subeKodu;
                        dr["TEVKIFATORANI"] = tevkifatOrani;
                        dr["TEVKIFATTUTARI"] = tevkifatTutari;
                        dr["OTVTOPLAMI"] = 0;
                        dr["TAKIPNO"] = TAKIPNO;

                        // The builder generates the UPDATE from the primary key loaded by
                        // FillSchema. Only the found row is marked Modified, so only it is
                        // written.
                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        
                        da.Update(ds, masterTabloAdi);

                        connCls.Close();

                    }
                    else
                    {

                        connCls.Open();
                        // Deletes by the full five-part key, with nulls sent as empty strings.
                        // This runs only when the second existence check returns false.
                        SqlCommand silKomut = new SqlCommand("DELETE FROM " + masterTabloAdi + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE", connCls);
                        silKomut.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                        silKomut.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                        silKomut.Parameters.AddWithValue("@TIPI", alisSatisTipi ?? "");
                        silKomut.Parameters.AddWithValue("@EVRAKTIPI", evrakTipimiz ?? "");
                        silKomut.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                        silKomut.ExecuteNonQuery();
                        connCls.Close();
                    }
                }

                // The link step runs only with a non-empty waybill series and a waybill number
                // other than "0". For example, series "A" with number "0" skips it. A null series
                // passes this test because null is not equal to "".
                if (irsaliyeSeri != "" && irsaliyeSira != "0")
                {
                    connCls.Open();
                    // Detail rows are matched by the invoice's own five key values, not by the
                    // waybill fields. ZAMAN is computed on the server as seconds since 1970-01-01,
                    // so a TARIH of 1970-01-02 00:00:00 gives 86400.
                    string komut = (@"UPDATE " + detayTabloAdi + " SET MASTERGUID=@MASTERGUID,ZAMAN=DATEDIFF(SECOND,'1970-01-01 00:00:00',@TARIH), TARIH=@TARIH WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE");
                    SqlCommand guncelleKomut = new SqlCommand(komut, connCls);
                    // The detail rows' MASTERGUID takes the TAKIPNO value stored in the header's
                    // TAKIPNO column.
                    guncelleKomut.Parameters.AddWithValue("@MASTERGUID", TAKIPNO ?? "");
                    guncelleKomut.Parameters.AddWithValue("@TARIH", string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarih));
                    guncelleKomut.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                    guncelleKomut.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                    guncelleKomut.Parameters.AddWithValue("@TIPI", alisSatisTipi ?? "");
                    guncelleKomut.Parameters.AddWithValue("@EVRAKTIPI", evrakTipimiz ?? "");
                    guncelleKomut.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                    guncelleKomut.ExecuteNonQuery();
                    connCls.Close();
                }
            }
            catch (SqlException hata)
            {
                // Only SqlException reaches this handler. It closes the shared connection and
                // shows the table name, " Kaydet" and the server's message, and nothing is
                // rethrown, so the caller cannot tell that the save failed.
                connCls.Close();
                MessageBox.Show(masterTabloAdi + " Kaydet" + hata.Message);
            }
        }


    }
}
