/*
 * Saves the header row of an invoice-like document into a master table named by the caller, then
 * links detail rows and refreshes exchange rates. A lookup through faturaMasterVarmi picks the
 * path. It matches on series, sequence, buy/sell type, document type and normal/return flag. With
 * no match, a new row is built from an empty-schema query, inserted, and the document number is
 * recorded through DigerIslemler.fisNumarasiKaydet. With a match, the row is reloaded by ID and
 * every column is overwritten with the same formatting the insert uses. Afterwards, when a waybill
 * reference is set, the detail table gets the tracking number and timestamps, and
 * altDovizKurlariGuncelle runs last.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace Norvelia
{
    partial class FaturaIslemleriTek
    {
        /// <summary>
        /// Inserts or overwrites one master row keyed by evrakSeri, evrakSira, alisSatisTipi,
        /// evrakTipimiz and normalIade, then updates the detail table and exchange rates.
        /// masterTabloAdi and detayTabloAdi are concatenated into SQL text rather than passed as
        /// parameters, so they must be actual table names. Nothing is returned. A SqlException is
        /// shown in a message box, and the remaining steps are skipped.
        /// </summary>
        public void faturaMasterKaydet(string masterTabloAdi, string detayTabloAdi, string evrakSeri, string evrakSira,
        string musteriKodu, string alisSatisTipi, string fisNo, DateTime tarih, float araToplam,
        float SHaraToplam, float iskontomToplam, float faturaiskontoToplam, float uruniskontoToplam,
        float kdvTutar, float SHkdvTutar,DateTime odemeTarihi, float iskontosuzAraToplam,
        float malfazlasıKdv,
        float genelToplam, float SHgenelToplam, float iskontosuzKdvTutari, float iskontosuzGenelToplam,
        string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi, int iptal,
        float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam, float kdv2Toplam,
        float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipimiz, string plasiyerKodu,
        string ozelKod, string depoKodu, string normalIade, string sevkMusteriKodu, int adresNo,
        float genelIskonto1, float genelIskonto2, float genelIskonto3, float genelIskonto1Toplami,
        float genelIskonto2Toplami, float genelIskonto3Toplami, string irsaliyeSeri, string irsaliyeSira,
        int kalemAdedi, int zaman, DateTime teslimTarihi, int kdvDahilmi,
        string odemeTipi,int faturalastimi
        ,string subeKodu,string projeKodu,float tevkifatOrani,float tevkifatTutari,float otvToplami
        ,string TAKIPNO)
        {
            // The try block spans every database step, so a SqlException in the master save also
            // skips the detail update and altDovizKurlariGuncelle.
            try
            {
                bool deger;
                // The first existence check decides insert versus the update/delete branch.
                deger = faturaMasterVarmi(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipimiz, normalIade);
                if (deger == false)
                {
                    // connCls is opened here, but the adapter below builds its own connection from
                    // frmGiris.connString; Fill and Update open and close that connection
                    // themselves.
                    connCls.Open();
                    // WHERE 1=0 returns the full column list but no rows, so after Fill the table
                    // holds only the row added below, and Update sends a single INSERT.
                    string selectString = "SELECT * FROM " + masterTabloAdi + " WHERE 1=0";

                    SqlDataAdapter dataAdapter = new SqlDataAdapter(selectString, frmGiris.connString);
                    DataSet dataset = new DataSet("Norvelia");
                    // SchemaType.Source copies column types and the primary key from the database
                    // table, which the command builder needs to generate commands.
                    dataAdapter.FillSchema(dataset, SchemaType.Source, masterTabloAdi);
                    dataAdapter.Fill(dataset, masterTabloAdi);
                    DataTable dataTable = dataset.Tables[masterTabloAdi];
                    DataRow dataRow = dataTable.NewRow();

                    dataRow["EVRAKSERI"] = evrakSeri;
                    dataRow["EVRAKSIRA"] = evrakSira;
                    dataRow["MUSTERIKODU"] = musteriKodu;
                    dataRow["TIPI"] = alisSatisTipi;
                    dataRow["FISNO"] = fisNo;
                    // Dates are written as text with whole seconds, so a time of 14:05:07.850 is
                    // stored as 14:05:07.
                    dataRow["TARIH"] = string.Format("{0:yyyy-MM-dd HH:mm:ss}",tarih);
                    dataRow["ODEMETARIHI"] = string.Format("{0:yyyy-MM-dd HH:mm:ss}", odemeTarihi);
                    // MALFAZLASIKDV is formatted without rounding. The totals below are first
                    // widened to double, rounded to 10 places, then padded to 14 decimals. For
                    // example, 0.1f becomes 0.100000001490116…, rounds to 0.1000000015 and is
                    // written as "0.10000000150000".
                    dataRow["MALFAZLASIKDV"] = string.Format("{0:0.00000000000000}",malfazlasıKdv);
                    // MUSTERIISKONTOTOPLAMI is always written as 0 in both branches; no parameter
                    // feeds it.
                    dataRow["MUSTERIISKONTOTOPLAMI"] = 0;
                    dataRow["EVRAKISKONTOTOPLAMI"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(faturaiskontoToplam, 10));
                    dataRow["URUNISKONTOSUTOPLAMI"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(uruniskontoToplam, 10));
                    dataRow["ARATOPLAM"] =string.Format("{0:0.00000000000000}",
                            System.Math.Round(araToplam, 10));
                    dataRow["SHARATOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(SHaraToplam, 10));
                    dataRow["KDVTUTARI"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(kdvTutar, 10));
                    dataRow["SHKDVTUTARI"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(SHkdvTutar, 10));
                    dataRow["GENELTOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(genelToplam, 10));
                    dataRow["SHGENELTOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(SHgenelToplam, 10));

                    dataRow["ISKONTOSUZARATOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(iskontosuzAraToplam, 10));
                    dataRow["ISKONTOSUZKDVTUTARI"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(iskontosuzKdvTutari , 10));
                    dataRow["ISKONTOSUZGENELTOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(iskontosuzGenelToplam, 10));
                    dataRow["ACIKLAMA"] = aciklama;
                    dataRow["DOVIZTIPI"] = dovizTipi;
                    dataRow["DOVIZKURU"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(dovizKuru, 10));
                    // The foreign-currency amount is derived rather than passed in. genelToplam
                    // 1000 with dovizKuru 25 gives 40, written as "40.00000000000000"; a rate of 1
                    // stores the general total itself.
                    dataRow["DOVIZTUTARI"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(genelToplam/dovizKuru, 10));
                    dataRow["AKTARILDI"] = aktarildi;
                    dataRow["IPTAL"] = iptal;
                    // The five VAT rates are formatted without rounding, unlike their totals
                    // below.
                    dataRow["KDV1"] =string.Format("{0:0.00000000000000}", kdv1);
                    dataRow["KDV2"] = string.Format("{0:0.00000000000000}", kdv2);
                    dataRow["KDV3"] = string.Format("{0:0.00000000000000}", kdv3);
                    dataRow["KDV4"] = string.Format("{0:0.00000000000000}", kdv4);
                    dataRow["KDV5"] =string.Format("{0:0.00000000000000}", kdv5);
                    dataRow["KDV1TOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(kdv1Toplam, 10));
                    dataRow["KDV2TOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(kdv2Toplam, 10));
                    dataRow["KDV3TOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(kdv3Toplam, 10));
                    dataRow["KDV4TOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(kdv4Toplam, 10));
                    dataRow["KDV5TOPLAM"] = string.Format("{0:0.00000000000000}",
                            System.Math.Round(kdv5Toplam, 10));
                    dataRow["EVRAKTIPI"] = evrakTipimiz;
                    dataRow["PLASIYERKODU"] = plasiyerKodu;
                    dataRow["OZELKOD"] = ozelKod;
                    dataRow["DEPOKODU"] = depoKodu;
                    dataRow["NORMALIADE"] = normalIade;
                    dataRow["SEVKMUSTERIKODU"] = sevkMusteriKodu;
                    dataRow["ADRESNO"] = adresNo;
                    // Discount rates and totals are stored as rounded doubles, not formatted
                    // strings, so the column's own type conversion applies.
                    dataRow["ISKONTO1"] = System.Math.Round(genelIskonto1, 10);
                    dataRow["ISKONTO2"] = System.Math.Round(genelIskonto2, 10);
                    dataRow["ISKONTO3"] = System.Math.Round(genelIskonto3, 10);
                    dataRow["ISKONTO1TOPLAM"] = System.Math.Round(genelIskonto1Toplami, 10);
                    dataRow["ISKONTO2TOPLAM"] = System.Math.Round(genelIskonto2Toplami, 10);
                    dataRow["ISKONTO3TOPLAM"] = System.Math.Round(genelIskonto3Toplami, 10);
                    dataRow["IRSALIYESERI"] = irsaliyeSeri;
                    dataRow["IRSALIYENO"] = irsaliyeSira;
                    dataRow["ZAMAN"] = zaman;
                    dataRow["KALEMADEDI"] = kalemAdedi;
                    // TESLIMTARIHI is assigned as a DateTime and keeps its full time part, unlike
                    // TARIH and ODEMETARIHI.
                    dataRow["TESLIMTARIHI"] = teslimTarihi;
                    dataRow["KDVDAHILMI"] = kdvDahilmi;
                    // ODEMETIPI gets whatever clsDiger.degerBosIse returns for odemeTipi with the
                    // literal "ACIK".
                    dataRow["ODEMETIPI"] = clsDiger.degerBosIse(odemeTipi, "ACIK");
                    dataRow["FATURALASTIMI"] =faturalastimi;
                    dataRow["PROJEKODU"] = projeKodu;
                    dataRow["SUBEKODU"] = subeKodu;
                    dataRow["TEVKIFATORANI"] = tevkifatOrani;
                    dataRow["TEVKIFATTUTARI"] = tevkifatTutari;
                    dataRow["OTVTOPLAMI"] =otvToplami;
                    dataRow["TAKIPNO"] = TAKIPNO;
                    // The row enters the table in the Added state, which is what makes Update
                    // issue an INSERT for it.
                    dataTable.Rows.Add(dataRow);
                    // The builder must exist before Update; it attaches to the adapter and derives
                    // the INSERT from the select command. The variable itself is not used again.
                    SqlCommandBuilder cmdb = new SqlCommandBuilder(dataAdapter);
                    dataAdapter.Update(dataset, masterTabloAdi);
                    Musteri cls = new Musteri();
                    string efaturami = "";
                    // If Musteri.EFaturami returns "0" for the customer the label is "EARSIV"; any
                    // other value gives "EFATURA". The lookup runs on every insert, even when the
                    // label is not passed on.
                    deger = cls.EFaturami(musteriKodu) == "0" ? true : false;
                    if (deger == true) efaturami = "EARSIV";
                    else efaturami = "EFATURA";
                    // Only a FATURA of type SATIS passes the label; every other document passes an
                    // empty string. Otherwise the two calls are identical. The number is recorded
                    // only on insert, never in the update branch.
                    deger =( evrakTipimiz == "FATURA" &&  alisSatisTipi == "SATIS") ? true : false;
                    if (deger == true)
                        DigerIslemler.fisNumarasiKaydet(evrakSeri, evrakSira, evrakTipimiz,
                        alisSatisTipi, normalIade, frmGiris.kullaniciKodu, String.Empty,
                        String.Empty, ozelKod, efaturami);
                    else
                        DigerIslemler.fisNumarasiKaydet(evrakSeri, evrakSira, evrakTipimiz,
                        alisSatisTipi, normalIade, frmGiris.kullaniciKodu, String.Empty,
                        String.Empty, ozelKod,"");
                    connCls.Close();
                }
                else
                {
                    // The existence check is repeated; a true result means the existing row is
                    // overwritten.
                    deger = faturaMasterVarmi(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipimiz, normalIade);
                    if (deger == true)
                    {
                        string faturaMasterId = "";
                        // The ID comes back as a string; a null ID is sent as DBNull in the select
                        // parameter below.
                        faturaMasterId = faturaMasteridBul(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipimiz, normalIade);
                        connCls.Open();
                        // SET NOCOUNT OFF keeps affected-row counts reported for this batch. At
                        // most one row is loaded, selected by its ID.
                        string selectString = "SET NOCOUNT OFF; SELECT * FROM " + masterTabloAdi + " WHERE ID=@ID";
                        SqlDataAdapter dataAdapter = new SqlDataAdapter(selectString, frmGiris.connString);
                        dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", (object)faturaMasterId ?? DBNull.Value);
                        DataSet dataset = new DataSet("Norvelia");
                        dataAdapter.FillSchema(dataset, SchemaType.Source, masterTabloAdi);
                        dataAdapter.Fill(dataset, masterTabloAdi);
                        DataTable dataTable = dataset.Tables[masterTabloAdi];

                        // Find relies on the primary key loaded by FillSchema. If no row came
                        // back, Find returns null and the next assignment throws a
                        // NullReferenceException, which the SqlException handler does not catch.
                        DataRow dataRow = dataTable.Rows.Find(faturaMasterId);

                        // The same columns as the insert are written, including the key fields
                        // with their unchanged values, so every column reflects the current
                        // arguments.
                        dataRow["EVRAKSERI"] = evrakSeri;
                        dataRow["EVRAKSIRA"] = evrakSira;
                        dataRow["MUSTERIKODU"] = musteriKodu;
                        dataRow["TIPI"] = alisSatisTipi;
                        dataRow["FISNO"] = fisNo;
                        dataRow["TARIH"] = string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarih);
                        dataRow["ODEMETARIHI"] = string.Format("{0:yyyy-MM-dd HH:mm:ss}", odemeTarihi);
                        dataRow["MALFAZLASIKDV"] = string.Format("{0:0.00000000000000}", malfazlasıKdv);
                        dataRow["MUSTERIISKONTOTOPLAMI"] = 0;
                        dataRow["EVRAKISKONTOTOPLAMI"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(faturaiskontoToplam, 10));
                        dataRow["URUNISKONTOSUTOPLAMI"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(uruniskontoToplam, 10));
                        dataRow["ARATOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(araToplam, 10));
                        dataRow["SHARATOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(SHaraToplam, 10));
                        dataRow["KDVTUTARI"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(kdvTutar, 10));
                        dataRow["SHKDVTUTARI"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(SHkdvTutar, 10));
                        dataRow["GENELTOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(genelToplam, 10));
                        dataRow["SHGENELTOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(SHgenelToplam, 10));

                        dataRow["ISKONTOSUZARATOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(iskontosuzAraToplam, 10));
                        dataRow["ISKONTOSUZKDVTUTARI"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(iskontosuzKdvTutari, 10));
                        dataRow["ISKONTOSUZGENELTOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(iskontosuzGenelToplam, 10));
                        dataRow["ACIKLAMA"] = aciklama;
                        dataRow["DOVIZTIPI"] = dovizTipi;
                        dataRow["DOVIZKURU"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(dovizKuru, 10));
                        dataRow["DOVIZTUTARI"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(genelToplam / dovizKuru, 10));
                        dataRow["AKTARILDI"] = aktarildi;
                        dataRow["IPTAL"] = iptal;
                        dataRow["KDV1"] = string.Format("{0:0.00000000000000}", kdv1);
                        dataRow["KDV2"] = string.Format("{0:0.00000000000000}", kdv2);
                        dataRow["KDV3"] = string.Format("{0:0.00000000000000}", kdv3);
                        dataRow["KDV4"] = string.Format("{0:0.00000000000000}", kdv4);
                        dataRow["KDV5"] = string.Format("{0:0.00000000000000}", kdv5);
                        dataRow["KDV1TOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(kdv1Toplam, 10));
                        dataRow["KDV2TOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(kdv2Toplam, 10));
                        dataRow["KDV3TOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(kdv3Toplam, 10));
                        dataRow["KDV4TOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(kdv4Toplam, 10));
                        dataRow["KDV5TOPLAM"] = string.Format("{0:0.00000000000000}",
                                System.Math.Round(kdv5Toplam, 10));
                        dataRow["EVRAKTIPI"] = evrakTipimiz;
                        dataRow["PLASIYERKODU"] = plasiyerKodu;
                        dataRow["OZELKOD"] = ozelKod;
                        dataRow["DEPOKODU"] = depoKodu;
                        dataRow["NORMALIADE"] = normalIade;
                        dataRow["SEVKMUSTERIKODU"] = sevkMusteriKodu;
                        dataRow["ADRESNO"] = adresNo;
                        dataRow["ISKONTO1"] = System.Math.Round(genelIskonto1, 10);
                        dataRow["ISKONTO2"] = System.Math.Round(genelIskonto2, 10);
                        dataRow["ISKONTO3"] = System.Math.Round(genelIskonto3, 10);
                        dataRow["ISKONTO1TOPLAM"] = System.Math.Round(genelIskonto1Toplami, 10);
                        dataRow["ISKONTO2TOPLAM"] = System.Math.Round(genelIskonto2Toplami, 10);
                        dataRow["ISKONTO3TOPLAM"] = System.Math.Round(genelIskonto3Toplami, 10);
                        dataRow["IRSALIYESERI"] = irsaliyeSeri;
                        dataRow["IRSALIYENO"] = irsaliyeSira;
                        dataRow["ZAMAN"] = zaman;
                        dataRow["KALEMADEDI"] = kalemAdedi;
                        dataRow["TESLIMTARIHI"] = teslimTarihi;
                        dataRow["KDVDAHILMI"] = kdvDahilmi;
                        dataRow["ODEMETIPI"] = clsDiger.degerBosIse(odemeTipi, "ACIK");
                        dataRow["FATURALASTIMI"] = faturalastimi;
                        dataRow["PROJEKODU"] = projeKodu;
                        dataRow["SUBEKODU"] = subeKodu;
                        dataRow["TEVKIFATORANI"] = tevkifatOrani;
                        dataRow["TEVKIFATTUTARI"] = tevkifatTutari;
                        dataRow["OTVTOPLAMI"] = otvToplami;
                        dataRow["TAKIPNO"] = TAKIPNO;
                        // The builder generates an UPDATE keyed on the primary key, and only rows
                        // in the Modified state are sent.
                        SqlCommandBuilder cmdb = new SqlCommandBuilder(dataAdapter);
                        dataAdapter.Update(dataset, masterTabloAdi);
                        connCls.Close();
                    }
                    else
                    {
                        // This runs when the repeated check reports no matching master. It issues
                        // a DELETE on connCls matched on the same five fields the existence checks
                        // use.
                        connCls.Open();
                        SqlCommand deleteCmd = new SqlCommand("DELETE FROM " + masterTabloAdi +
                        " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI" +
                        " AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE", connCls);
                        deleteCmd.Parameters.AddWithValue("@EVRAKSERI", (object)evrakSeri ?? DBNull.Value);
                        deleteCmd.Parameters.AddWithValue("@EVRAKSIRA", (object)evrakSira ?? DBNull.Value);
                        deleteCmd.Parameters.AddWithValue("@TIPI", (object)alisSatisTipi ?? DBNull.Value);
                        deleteCmd.Parameters.AddWithValue("@EVRAKTIPI", (object)evrakTipimiz ?? DBNull.Value);
                        deleteCmd.Parameters.AddWithValue("@NORMALIADE", (object)normalIade ?? DBNull.Value);
                        deleteCmd.ExecuteNonQuery();

                        connCls.Close();
                    }

                }

                // The detail step needs a non-empty waybill series and a sequence other than "0".
                // For example, series "A" with sequence "0" skips it. It runs after whichever
                // master branch ran, including the delete.
                deger =(irsaliyeSeri != "" && irsaliyeSira != "0") ? true : false;
                    if (deger == true)
                    {
                        connCls.Open();

                        // Detail rows are matched by the invoice's own series and sequence, not by
                        // the waybill fields tested above. MASTERGUID receives TAKIPNO. ZAMAN is
                        // computed on the server as seconds since 1970-01-01 00:00:00, so a TARIH
                        // of 1970-01-02 00:00:00 gives 86400, with no time-zone adjustment.
                        string updateString = "UPDATE " + detayTabloAdi + " SET MASTERGUID=@MASTERGUID," +
                        "ZAMAN=DATEDIFF(SECOND,'1970-01-01 00:00:00',@TARIH), " +
                        "TARIH=@TARIH WHERE EVRAKSERI=@EVRAKSERI" +
                        " AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI" +
                        " AND NORMALIADE=@NORMALIADE";

                        SqlCommand cmd = new SqlCommand(updateString, connCls);
                        cmd.Parameters.AddWithValue("@MASTERGUID", (object)TAKIPNO ?? DBNull.Value);
                        // @TARIH is sent as text in the same whole-second format as the master
                        // row, and SQL Server converts it both for DATEDIFF and for the TARIH
                        // column.
                        cmd.Parameters.AddWithValue("@TARIH", string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarih));
                        cmd.Parameters.AddWithValue("@EVRAKSERI", (object)evrakSeri ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@EVRAKSIRA", (object)evrakSira ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@TIPI", (object)alisSatisTipi ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@EVRAKTIPI", (object)evrakTipimiz ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@NORMALIADE", (object)normalIade ?? DBNull.Value);
                        cmd.ExecuteNonQuery();

                        connCls.Close();
                    }
                    // This runs after every path that reaches here without a SqlException,
                    // receiving the document keys, the date and the master table name.
                    altDovizKurlariGuncelle(musteriKodu, dovizTipi, evrakSeri, evrakSira,evrakTipimiz,
                        normalIade, tarih, masterTabloAdi);

            }
            catch (SqlException e)
            {

                // Close may be called whether or not connCls is open, so the handler works
                // wherever in the block the exception arose.
                connCls.Close();
                // The message is the table name, " Kaydet" and the server text joined without a
                // separator. The method then returns normally, with no return value to signal the
                // failure.
                MessageBox.Show(masterTabloAdi + " Kaydet" + e.Message);
            }
       }
    }
}
