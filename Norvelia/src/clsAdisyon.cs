/*
 * Saves and reads invoice and dispatch-note data for a document identified by series, sequence,
 * customer, document type and a normal/return flag. The two save methods take totals the caller
 * has already computed and write one master row. If the existence check finds no match they insert
 * a new row, otherwise they look up its ID and overwrite every field. They use a DataSet filled
 * with the table schema and a SqlCommandBuilder. The read helpers each run one aggregate query
 * against the detail table (tabloDetay), the STOK table or tabloCariHareketler, and return 0 or
 * false on any error. sayiCevirNCR is a pure string helper that turns a comma-decimal number into
 * a digit string with a fixed number of decimals.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Web;
using System.Net.Sockets;
using System.Net.Mail;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraEditors.Repository;
using Excel2010 = Microsoft.Office.Interop.Excel;
using DevExpress.XtraCharts;



using BioteknoSmsXmlHelper;

namespace Norvelia
{
    partial class clsAdisyon
    {
        #region FATURA ASYON METOTLARI
        /// <summary>
        /// Inserts or updates one row in tabloMasterIrsaliye from the given values. Apart from
        /// KALEMADEDI, which is counted from tabloDetay, and the current-time fields, nothing is
        /// calculated here. Unlike faturaMasterKaydet, it writes TARIH and ODEMETARIHI as full
        /// DateTime values with their time of day, and it also fills IRSALIYESERI, IRSALIYENO and
        /// PROJEKODU.
        /// </summary>
        public void irsaliyeMasterKaydetProjeKodlu(string evrakSeri, string evrakSira, string musteriKodu, string tipi, string fisNo, DateTime tarih, float araToplam, float iskontomToplam,
        float evrakIskontosuToplami, float uruniskontoToplam, float kdvTutar, DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam,
        float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi, int iptal, float kdv1, float kdv2, float kdv3, float kdv4,
        float kdv5, float kdv1Toplam, float kdv2Toplam, float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipi, string plasiyerKodu, string depoKodu, float iskonto1, float iskonto2, float iskonto3, float iskonto1Toplam,
        float iskonto2Toplam, float iskonto3Toplam, float SHaraToplam, float SHkdvTutar, float SHgenelToplam, string irsaliyeSeri, string irsaliyeNo, int kdvDahilMi, string projeKodu, string normalIade)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {

                // The key is series, sequence, tipi, normal/return flag and document type; the
                // customer is not part of it. A row with the same series and sequence but a
                // different customer counts as the same document, one with a different flag as a
                // separate document.
                bool normal = irsaliyeMasterVarmi(evrakSeri, evrakSira, musteriKodu, tipi, normalIade, evrakTipi);

                // No matching row was found, so a new master row is inserted.
                if (normal == false)
                {
                    conn.Open();
                    // The WHERE 1=0 query returns no rows but still gives the column layout.
                    // FillSchema adds column types and the primary key, so NewRow gets the real
                    // columns and the command builder can generate the INSERT.
                    SqlDataAdapter AdaptorN = new SqlDataAdapter("SELECT * FROM " + tabloMasterIrsaliye + " where 1=0", frmGiris.connString);
                    DataSet dsN = new DataSet("Norvelia");
                    AdaptorN.FillSchema(dsN, SchemaType.Source, tabloMasterIrsaliye);
                    AdaptorN.Fill(dsN, tabloMasterIrsaliye);

                    DataTable dataTableN = dsN.Tables[tabloMasterIrsaliye];
                    DataRow datarowN;
                    // Setting a column name the table lacks throws ArgumentException. That is not
                    // a SqlException, so the catch below does not handle it and it reaches the
                    // caller.
                    datarowN = dataTableN.NewRow();

                    datarowN["EVRAKSERI"] = evrakSeri;
                    datarowN["EVRAKSIRA"] = evrakSira;
                    datarowN["MUSTERIKODU"] = musteriKodu;
                    datarowN["TIPI"] = tipi;
                    datarowN["FISNO"] = fisNo;
                    datarowN["TARIH"] = tarih;
                    datarowN["ODEMETARIHI"] = odemeTarihi;
                    datarowN["MALFAZLASIKDV"] = malfazlasıKdv;

                    datarowN["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                    datarowN["EVRAKISKONTOTOPLAMI"] = evrakIskontosuToplami;
                    datarowN["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;
                    datarowN["KDVTUTARI"] = kdvTutar;

                    datarowN["ARATOPLAM"] = araToplam;
                    datarowN["KDVTUTARI"] = kdvTutar;
                    datarowN["GENELTOPLAM"] = genelToplam;

                    datarowN["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                    datarowN["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                    datarowN["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;

                    datarowN["DOVIZTIPI"] = dovizTipi;
                    datarowN["DOVIZKURU"] = dovizKuru;
                    datarowN["DOVIZTUTARI"] = dovizTutari;
                    datarowN["AKTARILDI"] = aktarildi;
                    datarowN["IPTAL"] = iptal;
                    datarowN["KDV1"] = kdv1;
                    datarowN["KDV2"] = kdv2;
                    datarowN["KDV3"] = kdv3;
                    datarowN["KDV4"] = kdv4;
                    datarowN["KDV5"] = kdv5;
                    datarowN["KDV1TOPLAM"] = kdv1Toplam;
                    datarowN["KDV2TOPLAM"] = kdv2Toplam;
                    datarowN["KDV3TOPLAM"] = kdv3Toplam;
                    datarowN["KDV4TOPLAM"] = kdv4Toplam;
                    datarowN["KDV5TOPLAM"] = kdv5Toplam;
                    datarowN["EVRAKTIPI"] = evrakTipi;
                    datarowN["NORMALIADE"] = normalIade;
                    datarowN["PLASIYERKODU"] = plasiyerKodu;
                    datarowN["DEPOKODU"] = depoKodu;
                    datarowN["ODEMETIPI"] = "ACIK";

                    datarowN["ISKONTO1"] = iskonto1;
                    datarowN["ISKONTO2"] = iskonto2;
                    datarowN["ISKONTO3"] = iskonto3;
                    datarowN["ISKONTO1TOPLAM"] = iskonto1Toplam;
                    datarowN["ISKONTO2TOPLAM"] = iskonto2Toplam;
                    datarowN["ISKONTO3TOPLAM"] = iskonto3Toplam;
                    // ADRESNO and SEVKMUSTERIKODU are fixed constants here, not taken from any
                    // argument.
                    datarowN["ADRESNO"] = 0;

                    datarowN["SHARATOPLAM"] = SHaraToplam;
                    datarowN["SHKDVTUTARI"] = SHkdvTutar;
                    datarowN["SHGENELTOPLAM"] = SHgenelToplam;
                    // The line count is read from tabloDetay at the moment of saving. Detail lines
                    // written after this call are only counted the next time the master is saved.
                    datarowN["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi, normalIade);
                    // TESLIMTARIHI is set to today's date each time the row is saved, so an update
                    // also replaces the stored delivery date.
                    datarowN["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                    datarowN["KDVDAHILMI"] = kdvDahilMi;
                    datarowN["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                    datarowN["ODEMETIPI"] = "ACIK";

                    datarowN["SEVKMUSTERIKODU"] = "0";
                    datarowN["IRSALIYESERI"] = irsaliyeSeri;
                    datarowN["IRSALIYENO"] = irsaliyeNo;
                    datarowN["PROJEKODU"] = projeKodu;

                    dataTableN.Rows.Add(datarowN);
                    // The builder derives the INSERT from the single-table SELECT of the adapter.
                    // It must exist before Update is called, or Update has no command for the
                    // added row.
                    SqlCommandBuilder cmdBuilderN = new SqlCommandBuilder(AdaptorN);
                    AdaptorN.Update(dsN, tabloMasterIrsaliye);
                    conn.Close();
                }
                else
                {
                    // The existence check runs a second time, and the row is only updated if it
                    // reports true. If it now reports false, nothing is written.
                    normal = irsaliyeMasterVarmi(evrakSeri, evrakSira, musteriKodu, tipi, normalIade, evrakTipi);
                    if (normal == true)
                    {
                        //data var güncelle
                        string id = "";
                        // The ID is looked up from the same key values. An empty or null result
                        // ends the method without saving and without any message.
                        id = irsaliyeMasteridBul(evrakSeri, evrakSira, musteriKodu, tipi, evrakTipi, normalIade);
                        if (string.IsNullOrEmpty(id))
                            return;

                        {
                            conn.Open();
                            // Reloads only the row with that ID, so the DataSet holds exactly one
                            // row to change.
                            SqlDataAdapter Adaptor = new SqlDataAdapter("SELECT * FROM " + tabloMasterIrsaliye + " WHERE ID=@ID", frmGiris.connString);
                            Adaptor.SelectCommand.Parameters.AddWithValue("@ID", id ?? "");
                            DataSet ds = new DataSet("Norvelia");
                            Adaptor.FillSchema(ds, SchemaType.Source, tabloMasterIrsaliye);
                            Adaptor.Fill(ds, tabloMasterIrsaliye);

                            DataTable dataTable = ds.Tables[tabloMasterIrsaliye];
                            DataRow datarow;
                            // Rows.Find searches on the primary key that FillSchema loaded. If no
                            // row comes back, the next line throws NullReferenceException, which
                            // is not caught here.
                            datarow = dataTable.Rows.Find(id);

                            // Every column is rewritten from the arguments. A zero or empty
                            // argument overwrites the stored value instead of keeping it.
                            datarow["EVRAKSERI"] = evrakSeri;
                            datarow["EVRAKSIRA"] = evrakSira;
                            datarow["MUSTERIKODU"] = musteriKodu;
                            datarow["TIPI"] = tipi;
                            datarow["FISNO"] = fisNo;
                            datarow["TARIH"] = tarih;
                            datarow["ODEMETARIHI"] = odemeTarihi;
                            datarow["MALFAZLASIKDV"] = malfazlasıKdv;

                            datarow["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                            datarow["EVRAKISKONTOTOPLAMI"] = evrakIskontosuToplami;
                            datarow["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;
                            datarow["KDVTUTARI"] = kdvTutar;

                            datarow["ARATOPLAM"] = araToplam;
                            datarow["KDVTUTARI"] = kdvTutar;
                            datarow["GENELTOPLAM"] = genelToplam;

                            datarow["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                            datarow["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                            datarow["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;

                            datarow["DOVIZTIPI"] = dovizTipi;
                            datarow["DOVIZKURU"] = dovizKuru;
                            datarow["DOVIZTUTARI"] = dovizTutari;
                            datarow["AKTARILDI"] = aktarildi;
                            datarow["IPTAL"] = iptal;
                            datarow["KDV1"] = kdv1;
                            datarow["KDV2"] = kdv2;
                            datarow["KDV3"] = kdv3;
                            datarow["KDV4"] = kdv4;
                            datarow["KDV5"] = kdv5;
                            datarow["KDV1TOPLAM"] = kdv1Toplam;
                            datarow["KDV2TOPLAM"] = kdv2Toplam;
                            datarow["KDV3TOPLAM"] = kdv3Toplam;
                            datarow["KDV4TOPLAM"] = kdv4Toplam;
                            datarow["KDV5TOPLAM"] = kdv5Toplam;
                            datarow["EVRAKTIPI"] = evrakTipi;
                            datarow["NORMALIADE"] = normalIade;
                            datarow["PLASIYERKODU"] = plasiyerKodu;
                            datarow["DEPOKODU"] = depoKodu;
                            datarow["ODEMETIPI"] = "ACIK";

                            datarow["ISKONTO1"] = iskonto1;
                            datarow["ISKONTO2"] = iskonto2;
                            datarow["ISKONTO3"] = iskonto3;
                            datarow["ISKONTO1TOPLAM"] = iskonto1Toplam;
                            datarow["ISKONTO2TOPLAM"] = iskonto2Toplam;
                            datarow["ISKONTO3TOPLAM"] = iskonto3Toplam;
                            datarow["ADRESNO"] = 0;

                            datarow["SHARATOPLAM"] = SHaraToplam;
                            datarow["SHKDVTUTARI"] = SHkdvTutar;
                            datarow["SHGENELTOPLAM"] = SHgenelToplam;
                            datarow["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi, normalIade);
                            datarow["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                            datarow["KDVDAHILMI"] = kdvDahilMi;
                            datarow["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                            datarow["ODEMETIPI"] = "ACIK";

                            datarow["SEVKMUSTERIKODU"] = "0";
                            datarow["IRSALIYESERI"] = irsaliyeSeri;
                            datarow["IRSALIYENO"] = irsaliyeNo;
                            datarow["PROJEKODU"] = projeKodu;

                            SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(Adaptor);
                            // Only the one modified row is sent, as a single UPDATE built by the
                            // command builder.
                            Adaptor.Update(ds, tabloMasterIrsaliye);
                            conn.Close();
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                // Only SqlException is handled. The method shows a message box and returns
                // normally, so the caller cannot tell the save failed.
                conn.Close();
                MessageBox.Show("IRSALIYEMASTER Kaydet" + err.Message);

            }
        }
        /// <summary>
        /// Inserts or updates one row in tabloMaster, following the same steps as
        /// irsaliyeMasterKaydetProjeKodlu. It differs in that dates are written as short-date
        /// strings and there are no dispatch or project columns. The existence check also receives
        /// alisSatisTipi where the other method passes tipi.
        /// </summary>
        public void faturaMasterKaydet(string evrakSeri, string evrakSira, string musteriKodu, string tipi, string fisNo, DateTime tarih, float araToplam, float iskontomToplam,
        float faturaiskontoToplam, float uruniskontoToplam, float kdvTutar, DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam,
        float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi, int iptal, float kdv1, float kdv2, float kdv3, float kdv4,
        float kdv5, float kdv1Toplam, float kdv2Toplam, float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipi, string plasiyerKodu, string depoKodu, float iskonto1, float iskonto2, float iskonto3, float iskonto1Toplam,
        float iskonto2Toplam, float iskonto3Toplam, float SHaraToplam, float SHkdvTutar, float SHgenelToplam, string normalIade, int kdvDahilMi, string alisSatisTipi)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);


            try
            {
                // The existence check is given alisSatisTipi, but the ID lookup in the update
                // branch is given tipi. The two lookups can therefore run on different values, so
                // keep both calls in mind when changing either one.
                bool normal = faturaMasterVarmi(evrakSeri, evrakSira, musteriKodu, alisSatisTipi, evrakTipi, normalIade);

                if (normal == false)
                {
                    conn.Open();
                    // An empty result that only supplies the schema and primary key, so NewRow and
                    // the generated INSERT match the table.
                    SqlDataAdapter Adaptor = new SqlDataAdapter("SELECT * FROM " + tabloMaster + " WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("Norvelia");
                    Adaptor.FillSchema(ds, SchemaType.Source, tabloMaster);
                    Adaptor.Fill(ds, tabloMaster);

                    DataTable dataTable = ds.Tables[tabloMaster];
                    DataRow datarow;
                    datarow = dataTable.NewRow();

                    datarow["EVRAKSERI"] = evrakSeri;
                    datarow["EVRAKSIRA"] = evrakSira;
                    datarow["MUSTERIKODU"] = musteriKodu;
                    datarow["TIPI"] = tipi;
                    datarow["FISNO"] = fisNo;
                    // ToShortDateString drops the time of day and formats the date with the
                    // current culture's short-date pattern. The stored date then depends on the
                    // culture of the machine.
                    datarow["TARIH"] = tarih.ToShortDateString();
                    datarow["ODEMETARIHI"] = odemeTarihi.ToShortDateString();
                    datarow["MALFAZLASIKDV"] = malfazlasıKdv;

                    // On insert the customer discount total is written as iskontomToplam, the
                    // same as in the update branch.
                    datarow["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                    datarow["EVRAKISKONTOTOPLAMI"] = faturaiskontoToplam;
                    datarow["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;


                    datarow["ARATOPLAM"] = araToplam;
                    datarow["KDVTUTARI"] = kdvTutar;
                    datarow["GENELTOPLAM"] = genelToplam;

                    datarow["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                    datarow["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                    datarow["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;

                    datarow["DOVIZTIPI"] = dovizTipi;
                    datarow["DOVIZKURU"] = dovizKuru;
                    datarow["DOVIZTUTARI"] = dovizTutari;
                    datarow["AKTARILDI"] = aktarildi;
                    datarow["IPTAL"] = iptal;
                    datarow["KDV1"] = kdv1;
                    datarow["KDV2"] = kdv2;
                    datarow["KDV3"] = kdv3;
                    datarow["KDV4"] = kdv4;
                    datarow["KDV5"] = kdv5;
                    datarow["KDV1TOPLAM"] = kdv1Toplam;
                    datarow["KDV2TOPLAM"] = kdv2Toplam;
                    datarow["KDV3TOPLAM"] = kdv3Toplam;
                    datarow["KDV4TOPLAM"] = kdv4Toplam;
                    datarow["KDV5TOPLAM"] = kdv5Toplam;
                    datarow["EVRAKTIPI"] = evrakTipi;
                    datarow["NORMALIADE"] = normalIade;
                    datarow["PLASIYERKODU"] = plasiyerKodu;
                    datarow["DEPOKODU"] = depoKodu;
                    datarow["ODEMETIPI"] = "ACIK";

                    datarow["ISKONTO1"] = iskonto1;
                    datarow["ISKONTO2"] = iskonto2;
                    datarow["ISKONTO3"] = iskonto3;
                    datarow["ISKONTO1TOPLAM"] = iskonto1Toplam;
                    datarow["ISKONTO2TOPLAM"] = iskonto2Toplam;
                    datarow["ISKONTO3TOPLAM"] = iskonto3Toplam;
                    datarow["ADRESNO"] = 0;

                    datarow["SHARATOPLAM"] = SHaraToplam;
                    datarow["SHKDVTUTARI"] = SHkdvTutar;
                    datarow["SHGENELTOPLAM"] = SHgenelToplam;
                    // The line count is looked up with the fixed value "SATIS", whatever
                    // alisSatisTipi holds.
                    datarow["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi, normalIade);
                    // Set to today's date on every save, so updates replace it as well.
                    datarow["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                    datarow["KDVDAHILMI"] = kdvDahilMi;
                    datarow["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                    datarow["ODEMETIPI"] = "ACIK";

                    datarow["SEVKMUSTERIKODU"] = "0";
                    dataTable.Rows.Add(datarow);
                    SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(Adaptor);
                    // The builder-generated INSERT sends the single added row.
                    Adaptor.Update(ds, tabloMaster);
                    conn.Close();
                }
                else
                {
                    // Checks existence again, and only a true result leads on to the update.
                    normal = faturaMasterVarmi(evrakSeri, evrakSira, musteriKodu, alisSatisTipi, evrakTipi, normalIade);
                    if (normal == true)
                    {
                        //data var güncelle
                        string id = "";
                        // Arguments are passed in the order series, sequence, evrakTipi, customer,
                        // tipi, flag. This differs from the order used for irsaliyeMasteridBul.
                        id = faturaMasteridBul(evrakSeri, evrakSira, evrakTipi, musteriKodu, tipi, normalIade);
                        // Only an exact empty string stops here, without saving or showing a
                        // message.
                        if (id == "")
                        {
                            return;
                        }

                        conn.Open();
                        SqlDataAdapter Adaptor = new SqlDataAdapter("SELECT * FROM " + tabloMaster + " WHERE ID=@ID", frmGiris.connString);
                        Adaptor.SelectCommand.Parameters.AddWithValue("@ID", id ?? "");
                        DataSet ds = new DataSet("Norvelia");
                        Adaptor.FillSchema(ds, SchemaType.Source, tabloMaster);
                        Adaptor.Fill(ds, tabloMaster);

                        DataTable dataTable = ds.Tables[tabloMaster];
                        DataRow datarow;
                        // Finds the loaded row by its primary key. A null result makes the next
                        // assignment throw outside the SqlException catch.
                        datarow = dataTable.Rows.Find(id);

                        datarow["EVRAKSERI"] = evrakSeri;
                        datarow["EVRAKSIRA"] = evrakSira;
                        datarow["MUSTERIKODU"] = musteriKodu;
                        datarow["TIPI"] = tipi;
                        datarow["FISNO"] = fisNo;
                        datarow["TARIH"] = tarih.ToShortDateString();
                        datarow["ODEMETARIHI"] = odemeTarihi.ToShortDateString();
                        datarow["MALFAZLASIKDV"] = malfazlasıKdv;

                        datarow["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                        datarow["EVRAKISKONTOTOPLAMI"] = faturaiskontoToplam;
                        datarow["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;


                        datarow["ARATOPLAM"] = araToplam;
                        datarow["KDVTUTARI"] = kdvTutar;
                        datarow["GENELTOPLAM"] = genelToplam;

                        datarow["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                        datarow["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                        datarow["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;

                        datarow["DOVIZTIPI"] = dovizTipi;
                        datarow["DOVIZKURU"] = dovizKuru;
                        datarow["DOVIZTUTARI"] = dovizTutari;
                        datarow["AKTARILDI"] = aktarildi;
                        datarow["IPTAL"] = iptal;
                        datarow["KDV1"] = kdv1;
                        datarow["KDV2"] = kdv2;
                        datarow["KDV3"] = kdv3;
                        datarow["KDV4"] = kdv4;
                        datarow["KDV5"] = kdv5;
                        datarow["KDV1TOPLAM"] = kdv1Toplam;
                        datarow["KDV2TOPLAM"] = kdv2Toplam;
                        datarow["KDV3TOPLAM"] = kdv3Toplam;
                        datarow["KDV4TOPLAM"] = kdv4Toplam;
                        datarow["KDV5TOPLAM"] = kdv5Toplam;
                        datarow["EVRAKTIPI"] = evrakTipi;
                        datarow["NORMALIADE"] = normalIade;
                        datarow["PLASIYERKODU"] = plasiyerKodu;
                        datarow["DEPOKODU"] = depoKodu;
                        datarow["ODEMETIPI"] = "ACIK";

                        datarow["ISKONTO1"] = iskonto1;
                        datarow["ISKONTO2"] = iskonto2;
                        datarow["ISKONTO3"] = iskonto3;
                        datarow["ISKONTO1TOPLAM"] = iskonto1Toplam;
                        datarow["ISKONTO2TOPLAM"] = iskonto2Toplam;
                        datarow["ISKONTO3TOPLAM"] = iskonto3Toplam;
                        datarow["ADRESNO"] = 0;

                        datarow["SHARATOPLAM"] = SHaraToplam;
                        datarow["SHKDVTUTARI"] = SHkdvTutar;
                        datarow["SHGENELTOPLAM"] = SHgenelToplam;
                        datarow["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi, normalIade);
                        datarow["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                        datarow["KDVDAHILMI"] = kdvDahilMi;
                        datarow["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                        datarow["ODEMETIPI"] = "ACIK";

                        datarow["SEVKMUSTERIKODU"] = "0";

                        SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(Adaptor);
                        // Sends the one modified row as an UPDATE.
                        Adaptor.Update(ds, tabloMaster);
                        conn.Close();
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                // Only SqlException is caught. The table name and the error text are shown, and
                // the caller receives no failure signal.
                conn.Close();
                MessageBox.Show(tabloMaster + " Kaydet" + err.Message);
            }
        }




        /// <summary>
        /// Returns true when the sum of dbo.MasaDurumu over this series' rows in
        /// tabloCariHareketler is above zero. Rows are counted if they are dated on tarih or at any
        /// time up to now. Zero, a negative sum, no matching rows or any error all give false.
        /// </summary>
        public bool adisyonMasaDurumu(string evrakSeri, DateTime tarih)
        {
            SqlConnection SqlBaglan = new SqlConnection(frmGiris.connString);
            try
            {
                SqlBaglan.Open();
                // The two date conditions are joined by OR, so any row dated up to now always
                // counts. For a tarih in the past, the first condition adds nothing: a row dated
                // yesterday already meets TARIH <= now. Only a future tarih brings in extra rows.
                string stringSql = "SET DATEFORMAT ymd SELECT SUM(dbo.MasaDurumu(EVRAKSERI,TARIH)) AS SAYI FROM " + tabloCariHareketler +
                    " WHERE EVRAKSERI=@EVRAKSERI AND (TARIH=CONVERT(SMALLDATETIME,'" + tarih.ToString("MM/dd/yyyy") + "',101) OR TARIH<=CONVERT(SMALLDATETIME,GETDATE(),101)) ";
                SqlCommand SqlKomut = new SqlCommand(stringSql, SqlBaglan);
                SqlKomut.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                SqlDataReader SqlDrOku = SqlKomut.ExecuteReader();
                float toplam = 0;
                // An aggregate without GROUP BY always returns one row, so this read succeeds even
                // when no rows matched.
                if (SqlDrOku.Read() == true)
                {
                    // With no matching rows, SUM is NULL and ToString gives an empty string.
                    // float.Parse then throws, and the catch returns false, so no rows counts as
                    // false.
                    toplam = float.Parse(SqlDrOku["SAYI"].ToString());
                }
                SqlDrOku.Close();
                SqlBaglan.Close();
                // Only a positive sum counts; 0 and negative sums both return false.
                if (toplam > 0)
                {
                    return true;
                }
                else
                { return false; }
            }
            catch
            {
                // Any exception, including a failed connection, returns false. The caller cannot
                // tell an error apart from a zero sum.
                SqlBaglan.Close();
                return false;
            }
        }

        /// <summary>
        /// Sums ISKONTOTOPLAMI over the STOK lines of one document in tabloDetay. Lines cancelled
        /// by IPTAL or by a non-null, non-zero ADSSTOKIPTAL are left out. Lines are matched on
        /// customer, series, sequence, document type and normal/return flag, and each null argument
        /// is sent as an empty string.
        /// </summary>
        public float faturaIskontoToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection SqlBaglan = new SqlConnection(frmGiris.connString);
            try
            {
                SqlBaglan.Open();
                // SUM over no matching lines gives one row holding NULL rather than an empty
                // result.
                string stringSql = "SET DATEFORMAT ymd SELECT SUM(ISKONTOTOPLAMI) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA" +
                    " AND IPTAL=0  AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";
                SqlCommand SqlKomut = new SqlCommand(stringSql, SqlBaglan);
                SqlKomut.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                SqlKomut.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                SqlKomut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                SqlKomut.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                SqlKomut.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader SqlDrOku = SqlKomut.ExecuteReader();
                float toplam = 0;

                if (SqlDrOku.Read() == true)
                {
                    // A NULL sum arrives as an empty string and is returned as 0. A document with
                    // no lines and one whose discounts add up to zero therefore give the same
                    // result.
                    if (SqlDrOku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        // The value is formatted and parsed in the same culture, so it converts
                        // back correctly. It is held as a float, though, which keeps only about
                        // seven significant digits.
                        toplam = float.Parse(SqlDrOku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                SqlDrOku.Close();
                SqlBaglan.Close();
                return toplam;
            }
            catch
            {
                SqlBaglan.Close();
                // Any error returns 0, which looks the same as a real zero total.
                return 0;
            }
        }

        /// <summary>
        /// Adds up, across the same filtered STOK lines, each line's five discount amounts: the
        /// three ISKONTO amounts, ISKONTO4TUTAR and ISKONTOMTUTAR.
        /// </summary>
        public float urunIskontoToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection SqlBaglan = new SqlConnection(frmGiris.connString);
            try
            {
                SqlBaglan.Open();
                // In SQL, if any of the five amount columns is NULL on a line, that line's sum
                // becomes NULL and SUM skips the line entirely. For example, a line with 5, 3 and
                // NULL adds 0, not 8.
                string stringSql = "SET DATEFORMAT ymd SELECT SUM(ISKONTO1TUTAR+ISKONTO2TUTAR+ISKONTO3TUTAR+ISKONTO4TUTAR+ISKONTOMTUTAR) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@EVRAKSERI" +
                    " AND EVRAKSIRA=@EVRAKSIRA AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";
                SqlCommand SqlKomut = new SqlCommand(stringSql, SqlBaglan);
                SqlKomut.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                SqlKomut.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                SqlKomut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                SqlKomut.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                SqlKomut.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader SqlDrOku = SqlKomut.ExecuteReader();
                float toplam = 0;

                if (SqlDrOku.Read() == true)
                {
                    // No matching lines gives NULL, which is turned into 0 here.
                    if (SqlDrOku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(SqlDrOku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                SqlDrOku.Close();
                SqlBaglan.Close();
                return toplam;
            }
            catch
            {
                SqlBaglan.Close();
                // Errors are returned as 0, the same as an empty document.
                return 0;
            }
        }
        /// <summary>
        /// Totals MIKTAR times BIRIMFIYAT over the same filtered STOK lines, with no discount or
        /// VAT applied. For example, lines of 3 × 10 and 2 × 5 give 40.
        /// </summary>
        public float faturaIskontosuzGenelToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection SqlBaglan = new SqlConnection(frmGiris.connString);
            try
            {
                SqlBaglan.Open();
                string stringSql = "SET DATEFORMAT ymd SELECT SUM(MIKTAR*BIRIMFIYAT) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA" +
                    " AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";

                SqlCommand SqlKomut = new SqlCommand(stringSql, SqlBaglan);
                SqlKomut.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                SqlKomut.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                SqlKomut.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                SqlKomut.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                SqlKomut.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader SqlDrOku = SqlKomut.ExecuteReader();
                float toplam = 0;

                if (SqlDrOku.Read() == true)
                {
                    // No lines, or only lines where quantity or price is NULL, gives NULL and
                    // therefore 0.
                    if (SqlDrOku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(SqlDrOku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                SqlDrOku.Close();
                SqlBaglan.Close();
                return toplam;
            }
            catch
            {
                SqlBaglan.Close();
                // Errors return 0, so a failed query looks like an empty document.
                return 0;
            }
        }

        /// <summary>
        /// Reads SATISKDV for one stock code from the fixed table STOK. A missing code, a NULL rate
        /// or an error all return 0, so a rate of 0 cannot be told apart from a failed lookup.
        /// </summary>
        public float menuKdv(string menuKodu)
        {
            SqlConnection SqlBaglan = new SqlConnection(frmGiris.connString);
            try
            {
                SqlBaglan.Open();
                string stringSql = "SET DATEFORMAT ymd SELECT SATISKDV AS TOPLAM FROM STOK WHERE STOKKODU=@STOKKODU";
                SqlCommand SqlKomut = new SqlCommand(stringSql, SqlBaglan);
                SqlKomut.Parameters.AddWithValue("@STOKKODU", menuKodu ?? "");
                SqlDataReader SqlDrOku = SqlKomut.ExecuteReader();
                float toplam = 0;

                if (SqlDrOku.Read() == true)
                {
                    // A NULL SATISKDV arrives as an empty string and is treated as 0.
                    if (SqlDrOku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(SqlDrOku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                SqlDrOku.Close();
                SqlBaglan.Close();
                return toplam;
            }
            catch
            {
                SqlBaglan.Close();
                return 0;
            }
        }

        /// <summary>
        /// Turns a number written with a comma decimal into a string of digits with no separator,
        /// keeping uzunluk decimal places. For example, "12,5" with uzunluk 2 gives "1250". A null
        /// sayi throws, because IndexOf runs outside the try.
        /// </summary>
        public string sayiCevirNCR(string sayi, int uzunluk)
        {
            string birinci = "0";
            string ikinci = "0";
            string sonuc = "0";

            // Only a comma counts as the decimal separator. "12.5" has no comma, so it takes the
            // no-comma path and becomes "12.500" with uzunluk 2.
            int nokta = sayi.IndexOf(",");
            int ikinciSayi = 0;
            if (nokta != -1)
            {
                try
                {
                    // Padding with "0000" gives the fraction at least four more digits than it
                    // had. For example, "12,5" becomes "12,50000", so two decimals can be taken
                    // without running past the end.
                    sayi = sayi + "0000";
                    // The integer part is parsed and printed again, so leading zeros are dropped.
                    // For example, "007,5" gives birinci "7".
                    float mod = float.Parse(sayi.Substring(0, nokta));
                    birinci = mod.ToString();
                    // This counts the characters after the integer text. For "12,50000", that is 8
                    // - 2 - 1 = 5.
                    ikinciSayi = sayi.Length - birinci.Length - 1;
                    // If fewer characters are left than uzunluk, all of them are taken. With
                    // uzunluk 6, "12,5" gives ikinci "50000" and the result "1250000".
                    if (ikinciSayi <= uzunluk)
                    {
                        ikinci = sayi.Substring(nokta + 1, ikinciSayi);
                    }
                    else
                    {
                        // The usual case: exactly uzunluk digits after the comma. "12,50000" with
                        // uzunluk 2 gives "50".
                        ikinci = sayi.Substring(nokta + 1, uzunluk);
                    }

                    // The result is the integer digits followed directly by the fraction digits,
                    // with no separator.
                    sonuc = birinci + ikinci;

                }
                catch { sonuc = "0000"; }
                // If parsing fails, for example on ",5" where the integer part is empty, the
                // result is "0000" whatever uzunluk is.
                return sonuc;
            }
            else
            {
                if (nokta == -1)
                {
                    // Without a comma, uzunluk zeros are appended, so "12" with uzunluk 2
                    // becomes "1200". The else branch below is never reached, because nokta is
                    // always -1 here.
                    return sayi + new string('0', uzunluk);
                }
                else
                {
                    return sayi;
                }
            }


        }
        #endregion


    }
}
