/*
 * Saves invoice and delivery-note header rows and reads per-document totals and flags from SQL
 * Server, plus one helper that reformats a comma-decimal number string. The two save methods first
 * ask an existence helper whether a header row exists. If none exists, they build a new row from a
 * schema-only query; otherwise they load the row whose ID an id-lookup helper returns and
 * overwrite its columns, and in both cases SqlCommandBuilder generates the SQL. The read methods
 * each open their own connection, run one parameterized aggregate or lookup, and turn any
 * exception into 0 or false. All methods share the connection string frmGiris.connString and the
 * table-name fields tabloMaster, tabloMasterIrsaliye, tabloDetay and tabloCariHareketler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class Adisyon
    {
        /// <summary>
        /// Inserts the delivery note header when no header matches series, sequence, type, return
        /// flag and document type (irsaliyeMasterVarmi does not look at the customer). Otherwise it
        /// rewrites the row found by series, sequence, customer, type, document type and return
        /// flag; when that customer has no such row, nothing is written. Only SqlException is
        /// caught, so any other exception reaches the caller.
        /// </summary>
        public void irsaliyeMasterKaydetProjeKodlu(string evrakSeri, string evrakSira, string musteriKodu, string tipi, string fisNo
           , DateTime tarih, float araToplam, float iskontomToplam, float evrakIskontosuToplami,
            float uruniskontoToplam, float kdvTutar, DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam
            , float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi
            , int iptal, float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam, float kdv2Toplam
            , float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipi, string plasiyerKodu, string depoKodu
            , float iskonto1, float iskonto2, float iskonto3, float iskonto1Toplam, float iskonto2Toplam, float iskonto3Toplam, float SHaraToplam, float SHkdvTutar
            , float SHgenelToplam, string irsaliyeSeri, string irsaliyeNo, int kdvDahilMi, string projeKodu,string normalIade)
        {


            SqlConnection conn = new SqlConnection(frmGiris.connString);

            try
            {

                // kayitVar picks the branch: false inserts a fresh header row, true goes on to
                // update an existing one.
                bool kayitVar = irsaliyeMasterVarmi(evrakSeri, evrakSira, musteriKodu, tipi, normalIade, evrakTipi);
                if (kayitVar != true)
                {

                    conn.Open();

                    SqlDataAdapter da = null;
                    DataSet ds = null;
                    DataTable dt = null;
                    DataRow dr = null;
                    SqlCommandBuilder cb = null;

                    // WHERE 1=0 returns no rows, so Fill leaves an empty table. The FillSchema
                    // call before it supplies the columns and the primary key that NewRow and
                    // SqlCommandBuilder depend on.
                    da = new SqlDataAdapter("SELECT * FROM " + tabloMasterIrsaliye + " where 1=0", frmGiris.connString);
                    ds = new DataSet("Norvelia");
                    da.FillSchema(ds, SchemaType.Source, tabloMasterIrsaliye);
                    da.Fill(ds, tabloMasterIrsaliye);
                    dt = ds.Tables[tabloMasterIrsaliye];

                    dr = dt.NewRow();
                    dr["EVRAKSERI"] = evrakSeri;
                    dr["EVRAKSIRA"] = evrakSira;
                    dr["MUSTERIKODU"] = musteriKodu;
                    dr["TIPI"] = tipi;
                    dr["FISNO"] = fisNo;
                    dr["TARIH"] = tarih;
                    dr["ODEMETARIHI"] = odemeTarihi;
                    dr["MALFAZLASIKDV"] = malfazlasıKdv;
                    dr["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                    dr["EVRAKISKONTOTOPLAMI"] = evrakIskontosuToplami;
                    dr["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;
                    dr["KDVTUTARI"] = kdvTutar;
                    dr["ARATOPLAM"] = araToplam;
                    dr["KDVTUTARI"] = kdvTutar;
                    dr["GENELTOPLAM"] = genelToplam;
                    dr["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                    dr["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                    dr["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;
                    dr["DOVIZTIPI"] = dovizTipi;
                    dr["DOVIZKURU"] = dovizKuru;
                    dr["DOVIZTUTARI"] = dovizTutari;
                    dr["AKTARILDI"] = aktarildi;
                    dr["IPTAL"] = iptal;
                    dr["KDV1"] = kdv1;
                    dr["KDV2"] = kdv2;
                    dr["KDV3"] = kdv3;
                    dr["KDV4"] = kdv4;
                    dr["KDV5"] = kdv5;
                    dr["KDV1TOPLAM"] = kdv1Toplam;
                    dr["KDV2TOPLAM"] = kdv2Toplam;
                    dr["KDV3TOPLAM"] = kdv3Toplam;
                    dr["KDV4TOPLAM"] = kdv4Toplam;
                    dr["KDV5TOPLAM"] = kdv5Toplam;
                    dr["EVRAKTIPI"] = evrakTipi;
                    dr["NORMALIADE"] = normalIade;
                    dr["PLASIYERKODU"] = plasiyerKodu;
                    dr["DEPOKODU"] = depoKodu;
                    dr["ODEMETIPI"] = "ACIK";
                    dr["ISKONTO1"] = iskonto1;
                    dr["ISKONTO2"] = iskonto2;
                    dr["ISKONTO3"] = iskonto3;
                    dr["ISKONTO1TOPLAM"] = iskonto1Toplam;
                    dr["ISKONTO2TOPLAM"] = iskonto2Toplam;
                    dr["ISKONTO3TOPLAM"] = iskonto3Toplam;
                    // ADRESNO and SEVKMUSTERIKODU get fixed values of 0 and "0" on every save, and
                    // no parameter reaches them.
                    dr["ADRESNO"] = 0;
                    dr["SHARATOPLAM"] = SHaraToplam;
                    dr["SHKDVTUTARI"] = SHkdvTutar;
                    dr["SHGENELTOPLAM"] = SHgenelToplam;
                    // KALEMADEDI comes from clsFaturaTek.kalemAdedi, called with tabloDetay, this
                    // document's series, sequence, document type and return flag, and the literal
                    // "SATIS".
                    dr["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi,normalIade);
                    // TESLIMTARIHI is set to today's date as a current-culture short-date string,
                    // not to tarih, so it records the day of saving.
                    dr["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                    dr["KDVDAHILMI"] = kdvDahilMi;
                    dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                    dr["ODEMETIPI"] = "ACIK";
                    dr["SEVKMUSTERIKODU"] = "0";
                    dr["IRSALIYESERI"] = irsaliyeSeri;
                    dr["IRSALIYENO"] = irsaliyeNo;
                    dr["PROJEKODU"] = projeKodu;
                    // Adding the row marks it Added, which is what makes Update issue an INSERT
                    // for it.
                    dt.Rows.Add(dr);
                    // The builder attaches itself to the adapter and derives INSERT and UPDATE
                    // commands from the SELECT text and the loaded schema. It must exist before
                    // Update is called.
                    cb = new SqlCommandBuilder(da);
                    da.Update(ds, tabloMasterIrsaliye);
                    conn.Close();

                }
                else if (kayitVar != false)
                {

                    // The existence check runs a second time before the update; if it now returns
                    // false, the method ends without writing.
                    kayitVar = irsaliyeMasterVarmi(evrakSeri, evrakSira, musteriKodu, tipi, normalIade ,evrakTipi);
                    if (kayitVar != false)
                    {
                        string id = "";

                        // The returned ID is used twice: as the @ID query parameter and as the key
                        // passed to Rows.Find.
                        id = irsaliyeMasteridBul(evrakSeri, evrakSira, musteriKodu, tipi, evrakTipi,normalIade);
                        if (string.IsNullOrEmpty(id))
                            return;

                        conn.Open();

                        SqlDataAdapter da = null;
                        DataSet ds = null;
                        DataTable dt = null;
                        DataRow dr = null;
                        SqlCommandBuilder cb = null;

                        // Only the row with that ID is loaded. FillSchema marks ID as the primary
                        // key, so Rows.Find can search on it and the builder can key its UPDATE on
                        // it.
                        da = new SqlDataAdapter("SELECT * FROM " + tabloMasterIrsaliye + " WHERE ID=@ID", frmGiris.connString);
                        da.SelectCommand.Parameters.AddWithValue("@ID", id);
                        ds = new DataSet("Norvelia");
                        da.FillSchema(ds, SchemaType.Source, tabloMasterIrsaliye);
                        da.Fill(ds, tabloMasterIrsaliye);
                        dt = ds.Tables[tabloMasterIrsaliye];

                        // Find returns null when no loaded row has this key. The next assignment
                        // then throws NullReferenceException, which the SqlException handler does
                        // not catch.
                        dr = dt.Rows.Find(id);
                        dr["EVRAKSERI"] = evrakSeri;
                        dr["EVRAKSIRA"] = evrakSira;
                        dr["MUSTERIKODU"] = musteriKodu;
                        dr["TIPI"] = tipi;
                        dr["FISNO"] = fisNo;
                        dr["TARIH"] = tarih;
                        dr["ODEMETARIHI"] = odemeTarihi;
                        dr["MALFAZLASIKDV"] = malfazlasıKdv;
                        dr["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                        dr["EVRAKISKONTOTOPLAMI"] = evrakIskontosuToplami;
                        dr["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;
                       
                        dr["KDVTUTARI"] = kdvTutar;
                        dr["ARATOPLAM"] = araToplam;
                        dr["KDVTUTARI"] = kdvTutar;
                        dr["GENELTOPLAM"] = genelToplam;
                        dr["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                        dr["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                        dr["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;
                        dr["DOVIZTIPI"] = dovizTipi;
                        dr["DOVIZKURU"] = dovizKuru;
                        dr["DOVIZTUTARI"] = dovizTutari;
                        dr["AKTARILDI"] = aktarildi;
                        dr["IPTAL"] = iptal;
                        dr["KDV1"] = kdv1;
                        dr["KDV2"] = kdv2;
                        dr["KDV3"] = kdv3;
                        dr["KDV4"] = kdv4;
                        dr["KDV5"] = kdv5;
                        dr["KDV1TOPLAM"] = kdv1Toplam;
                        dr["KDV2TOPLAM"] = kdv2Toplam;
                        dr["KDV3TOPLAM"] = kdv3Toplam;
                        dr["KDV4TOPLAM"] = kdv4Toplam;
                        dr["KDV5TOPLAM"] = kdv5Toplam;
                        dr["EVRAKTIPI"] = evrakTipi;
                        dr["NORMALIADE"] = normalIade;
                        dr["PLASIYERKODU"] = plasiyerKodu;
                        dr["DEPOKODU"] = depoKodu;
                        dr["ODEMETIPI"] = "ACIK";
                        dr["ISKONTO1"] = iskonto1;
                        dr["ISKONTO2"] = iskonto2;
                        dr["ISKONTO3"] = iskonto3;
                        dr["ISKONTO1TOPLAM"] = iskonto1Toplam;
                        dr["ISKONTO2TOPLAM"] = iskonto2Toplam;
                        dr["ISKONTO3TOPLAM"] = iskonto3Toplam;
                        dr["ADRESNO"] = 0;
                        dr["SHARATOPLAM"] = SHaraToplam;
                        dr["SHKDVTUTARI"] = SHkdvTutar;
                        dr["SHGENELTOPLAM"] = SHgenelToplam;
                        dr["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi,normalIade);
                        // TESLIMTARIHI, ZAMAN and KALEMADEDI are recomputed on every update, so
                        // they always reflect the latest save rather than the first one.
                        dr["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                        dr["KDVDAHILMI"] = kdvDahilMi;
                        dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                        dr["ODEMETIPI"] = "ACIK";
                        dr["SEVKMUSTERIKODU"] = "0";
                        dr["IRSALIYESERI"] = irsaliyeSeri;
                        dr["IRSALIYENO"] = irsaliyeNo;
                        dr["PROJEKODU"] = projeKodu;

                        cb = new SqlCommandBuilder(da);
                        // Update sends only the rows whose state changed, so the single edited row
                        // becomes one UPDATE statement.
                        da.Update(ds, tabloMasterIrsaliye);
                        conn.Close();


                    }
                }
            }
            catch (SqlException sqlEx)
            {
                // Closing a connection that was never opened does nothing. After the message box
                // the method returns normally, so the caller gets no signal that the save failed.
                conn.Close();
                MessageBox.Show("IRSALIYEMASTER Kaydet" + sqlEx.Message);
            }

        }

        /// <summary>
        /// Saves an invoice header into tabloMaster by the same insert-or-update pattern as the
        /// delivery-note method above. It writes no delivery-note series, number or project code.
        /// It stores TARIH and ODEMETARIHI as short-date strings rather than DateTime values. Only
        /// SqlException is caught; it is shown in a message box and the method then returns.
        /// </summary>
        public void faturaMasterKaydet(string evrakSeri, string evrakSira, string musteriKodu, string tipi, string fisNo
            , DateTime tarih, float araToplam, float iskontomToplam, float faturaiskontoToplam,
            float uruniskontoToplam, float kdvTutar, DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam
            , float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi
            , int iptal, float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam, float kdv2Toplam
            , float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipi, string plasiyerKodu, string depoKodu
            , float iskonto1, float iskonto2, float iskonto3, float iskonto1Toplam, float iskonto2Toplam, float iskonto3Toplam, float SHaraToplam
            , float SHkdvTutar, float SHgenelToplam, string normalIade, int kdvDahilMi,string alisSatisTipi)
        {

            SqlConnection conn = new SqlConnection(frmGiris.connString);

            try
            {

                // The existence check is passed alisSatisTipi, while the TIPI column written below
                // receives tipi, so the two values can differ.
                bool kayitVar = faturaMasterVarmi(evrakSeri, evrakSira, musteriKodu, alisSatisTipi, evrakTipi, normalIade);
                if (kayitVar != true)
                {

                    conn.Open();

                    SqlDataAdapter da = null;
                    DataSet ds = null;
                    DataTable dt = null;
                    DataRow dr = null;
                    SqlCommandBuilder cb = null;

                    // This is the same schema-only load used by the delivery-note insert; it gives
                    // an empty table that still has its columns and key.
                    da = new SqlDataAdapter("SELECT * FROM " + tabloMaster + " WHERE 1=0", frmGiris.connString);
                    ds = new DataSet("Norvelia");
                    da.FillSchema(ds, SchemaType.Source, tabloMaster);
                    da.Fill(ds, tabloMaster);
                    dt = ds.Tables[tabloMaster];

                    dr = dt.NewRow();
                    dr["EVRAKSERI"] = evrakSeri;
                    dr["EVRAKSIRA"] = evrakSira;
                    dr["MUSTERIKODU"] = musteriKodu;
                    dr["TIPI"] = tipi;
                    dr["FISNO"] = fisNo;
                    // A short-date string has no time part, so any time of day in tarih or
                    // odemeTarihi is not carried into these columns.
                    dr["TARIH"] = tarih.ToShortDateString();
                    dr["ODEMETARIHI"] = odemeTarihi.ToShortDateString();
                    dr["MALFAZLASIKDV"] = malfazlasıKdv;
                    // A new invoice gets iskontomToplam for the customer discount total, the same
                    // as an update.
                    dr["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                    dr["EVRAKISKONTOTOPLAMI"] = faturaiskontoToplam;
                    dr["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;
                    dr["ARATOPLAM"] = araToplam;
                    dr["KDVTUTARI"] = kdvTutar;
                    dr["GENELTOPLAM"] = genelToplam;
                    dr["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                    dr["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                    dr["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;
                    dr["DOVIZTIPI"] = dovizTipi;
                    dr["DOVIZKURU"] = dovizKuru;
                    dr["DOVIZTUTARI"] = dovizTutari;
                    dr["AKTARILDI"] = aktarildi;
                    dr["IPTAL"] = iptal;
                    dr["KDV1"] = kdv1;
                    dr["KDV2"] = kdv2;
                    dr["KDV3"] = kdv3;
                    dr["KDV4"] = kdv4;
                    dr["KDV5"] = kdv5;
                    dr["KDV1TOPLAM"] = kdv1Toplam;
                    dr["KDV2TOPLAM"] = kdv2Toplam;
                    dr["KDV3TOPLAM"] = kdv3Toplam;
                    dr["KDV4TOPLAM"] = kdv4Toplam;
                    dr["KDV5TOPLAM"] = kdv5Toplam;
                    dr["EVRAKTIPI"] = evrakTipi;
                    dr["NORMALIADE"] = normalIade;
                    dr["PLASIYERKODU"] = plasiyerKodu;
                    dr["DEPOKODU"] = depoKodu;
                    dr["ODEMETIPI"] = "ACIK";
                    dr["ISKONTO1"] = iskonto1;
                    dr["ISKONTO2"] = iskonto2;
                    dr["ISKONTO3"] = iskonto3;
                    dr["ISKONTO1TOPLAM"] = iskonto1Toplam;
                    dr["ISKONTO2TOPLAM"] = iskonto2Toplam;
                    dr["ISKONTO3TOPLAM"] = iskonto3Toplam;
                    dr["ADRESNO"] = 0;
                    dr["SHARATOPLAM"] = SHaraToplam;
                    dr["SHKDVTUTARI"] = SHkdvTutar;
                    dr["SHGENELTOPLAM"] = SHgenelToplam;
                    // The item count is requested with the literal "SATIS", whatever value
                    // alisSatisTipi holds.
                    dr["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi,normalIade);
                    dr["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                    dr["KDVDAHILMI"] = kdvDahilMi;
                    dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                    dr["ODEMETIPI"] = "ACIK";
                    dr["SEVKMUSTERIKODU"] = "0";
                    dt.Rows.Add(dr);
                    cb = new SqlCommandBuilder(da);
                    da.Update(ds, tabloMaster);
                    conn.Close();

                }
                else if (kayitVar != false)
                {

                    // The existence check repeats here; a false result skips the update entirely.
                    kayitVar = faturaMasterVarmi(evrakSeri, evrakSira, musteriKodu, alisSatisTipi, evrakTipi, normalIade);
                    if (kayitVar != false)
                    {
                        string id = "";

                        // The ID lookup receives evrakTipi in third position and tipi in fifth,
                        // while the existence check above received alisSatisTipi.
                        id = faturaMasteridBul(evrakSeri, evrakSira,evrakTipi, musteriKodu, tipi, normalIade);

                        // Only an empty string stops the method at this point. A null ID goes on
                        // to AddWithValue, the SELECT then reports @ID as not supplied, and the
                        // resulting SqlException lands in the handler below.
                        if (id == "")
                            return;

                        conn.Open();

                        SqlDataAdapter da = null;
                        DataSet ds = null;
                        DataTable dt = null;
                        DataRow dr = null;
                        SqlCommandBuilder cb = null;

                        da = new SqlDataAdapter("SELECT * FROM " + tabloMaster + " WHERE ID=@ID", frmGiris.connString);
                        da.SelectCommand.Parameters.AddWithValue("@ID", id);
                        ds = new DataSet("Norvelia");
                        da.FillSchema(ds, SchemaType.Source, tabloMaster);
                        da.Fill(ds, tabloMaster);
                        dt = ds.Tables[tabloMaster];

                        // A null result from Find makes the next line throw
                        // NullReferenceException, which is not caught here.
                        dr = dt.Rows.Find(id);
                        dr["EVRAKSERI"] = evrakSeri;
                        dr["EVRAKSIRA"] = evrakSira;
                        dr["MUSTERIKODU"] = musteriKodu;
                        dr["TIPI"] = tipi;
                        dr["FISNO"] = fisNo;
                        dr["TARIH"] = tarih.ToShortDateString();
                        dr["ODEMETARIHI"] = odemeTarihi.ToShortDateString();
                        dr["MALFAZLASIKDV"] = malfazlasıKdv;
                        dr["MUSTERIISKONTOTOPLAMI"] = iskontomToplam;
                        dr["EVRAKISKONTOTOPLAMI"] = faturaiskontoToplam;
                        dr["URUNISKONTOSUTOPLAMI"] = uruniskontoToplam;
                        dr["ARATOPLAM"] = araToplam;
                        dr["KDVTUTARI"] = kdvTutar;
                        dr["GENELTOPLAM"] = genelToplam;
                        dr["ISKONTOSUZARATOPLAM"] = iskontosuzAraToplam;
                        dr["ISKONTOSUZKDVTUTARI"] = iskontosuzKdvTutari;
                        dr["ISKONTOSUZGENELTOPLAM"] = iskontosuzGenelToplam;
                        dr["DOVIZTIPI"] = dovizTipi;
                        dr["DOVIZKURU"] = dovizKuru;
                        dr["DOVIZTUTARI"] = dovizTutari;
                        dr["AKTARILDI"] = aktarildi;
                        dr["IPTAL"] = iptal;
                        dr["KDV1"] = kdv1;
                        dr["KDV2"] = kdv2;
                        dr["KDV3"] = kdv3;
                        dr["KDV4"] = kdv4;
                        dr["KDV5"] = kdv5;
                        dr["KDV1TOPLAM"] = kdv1Toplam;
                        dr["KDV2TOPLAM"] = kdv2Toplam;
                        dr["KDV3TOPLAM"] = kdv3Toplam;
                        dr["KDV4TOPLAM"] = kdv4Toplam;
                        dr["KDV5TOPLAM"] = kdv5Toplam;
                        dr["EVRAKTIPI"] = evrakTipi;
                        dr["NORMALIADE"] = normalIade;
                        dr["PLASIYERKODU"] = plasiyerKodu;
                        dr["DEPOKODU"] = depoKodu;
                        dr["ODEMETIPI"] = "ACIK";
                        dr["ISKONTO1"] = iskonto1;
                        dr["ISKONTO2"] = iskonto2;
                        dr["ISKONTO3"] = iskonto3;
                        dr["ISKONTO1TOPLAM"] = iskonto1Toplam;
                        dr["ISKONTO2TOPLAM"] = iskonto2Toplam;
                        dr["ISKONTO3TOPLAM"] = iskonto3Toplam;
                        dr["ADRESNO"] = 0;
                        dr["SHARATOPLAM"] = SHaraToplam;
                        dr["SHKDVTUTARI"] = SHkdvTutar;
                        dr["SHGENELTOPLAM"] = SHgenelToplam;
                        dr["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi, normalIade);
                        dr["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                        dr["KDVDAHILMI"] = kdvDahilMi;
                        dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                        dr["ODEMETIPI"] = "ACIK";
                        dr["SEVKMUSTERIKODU"] = "0";

                        cb = new SqlCommandBuilder(da);
                        // The builder created just above turns the modified row into an UPDATE
                        // keyed on ID.
                        da.Update(ds, tabloMaster);
                        conn.Close();


                    }
                }
            }
            catch (SqlException sqlEx)
            {
                // The message starts with the table name, so the user can tell which header table
                // failed.
                conn.Close();
                MessageBox.Show(tabloMaster + " Kaydet" + sqlEx.Message);
            }

        }

        /// <summary>
        /// Reports whether dbo.MasaDurumu, summed over this series' customer-movement rows, comes
        /// out positive. A missing row, a NULL sum and any exception all give false.
        /// </summary>
        public bool adisyonMasaDurumu(string evrakSeri, DateTime tarih)//masada ve ya değiliz

        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);

            try
            {
                conn.Open();

                // A row matches on EVRAKSERI plus either of two date conditions: TARIH equal to
                // the given date, or TARIH no later than now. For example, if tarih is tomorrow,
                // all past rows for the series are summed together with tomorrow's rows.
                string select = "SET DATEFORMAT ymd SELECT SUM(dbo.MasaDurumu(EVRAKSERI,TARIH)) AS SAYI FROM " + tabloCariHareketler + " WHERE EVRAKSERI=@EVRAKSERI AND (TARIH=CONVERT(SMALLDATETIME,@TARIH,101) OR TARIH<=CONVERT(SMALLDATETIME,GETDATE(),101)) ";
                SqlCommand komut = new SqlCommand(select, conn);
                komut.Parameters.AddWithValue("@EVRAKSERI", (object)evrakSeri ?? DBNull.Value);
                // In a custom format string, "/" stands for the current culture's date separator;
                // CONVERT style 101 then reads the text as month/day/year.
                komut.Parameters.AddWithValue("@TARIH", tarih.ToString("MM/dd/yyyy"));
                SqlDataReader Oku = komut.ExecuteReader();

                float sayi = 0;

                if (Oku.Read())
                {
                    // When no row matches, SUM yields NULL and the reader returns DBNull, whose
                    // ToString is "". float.Parse then throws, and the catch below returns false.
                    sayi = float.Parse(Oku["SAYI"].ToString());
                }
                Oku.Close();
                conn.Close();

                if (sayi > 0)
                {
                    return true;
                }
                return false;


            }
            catch
            {
                // Any failure, including a lost connection, returns false, which looks the same as
                // "not at a table" to the caller.
                conn.Close();
                return false;
            }

        }

        /// <summary>
        /// Returns the sum of ISKONTOTOPLAMI over one document's stock lines in tabloDetay,
        /// counting only lines not cancelled. Note that musteriKodu comes first in the parameter
        /// list here, unlike in the save methods.
        /// </summary>
        public float faturaIskontoToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);

            try
            {
                conn.Open();

                // Lines must have SATIRTIPI 'STOK' and IPTAL 0. ADSSTOKIPTAL must be NULL or 0;
                // the NULL test keeps lines where that flag was never set.
                string select = "SET DATEFORMAT ymd SELECT SUM(ISKONTOTOPLAMI) AS TOPLAM FROM "+tabloDetay+" WHERE SATIRTIPI='STOK' AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND IPTAL=0  AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";
                SqlCommand komut = new SqlCommand(select, conn);
                komut.Parameters.AddWithValue("@EVRAKSERI", (object)evrakSeri ?? DBNull.Value);
                komut.Parameters.AddWithValue("@EVRAKSIRA", (object)evrakSira ?? DBNull.Value);
                komut.Parameters.AddWithValue("@MUSTERIKODU", (object)musteriKodu ?? DBNull.Value);
                komut.Parameters.AddWithValue("@EVRAKTIPI", (object)evrakTipi ?? DBNull.Value);
                komut.Parameters.AddWithValue("@NORMALIADE", (object)normalIade ?? DBNull.Value);
                SqlDataReader Oku = komut.ExecuteReader();

                float sayi = 0;

                if (Oku.Read())
                {
                    // With no matching lines, SUM yields NULL, which reads back as "" and is
                    // mapped to 0 instead of being parsed.
                    if (Oku["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        // SQL Server returns the sum as a decimal, and its ToString uses the
                        // current culture, so float.Parse reads it back under the same culture.
                        sayi = float.Parse(Oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }
                Oku.Close();
                conn.Close();

                return sayi;
            }
            catch
            {
                // Any exception gives 0, which the caller cannot tell apart from a real zero
                // total.
                conn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the summed line discount amounts (four numbered discounts plus ISKONTOMTUTAR)
        /// for one document's live stock lines, with the same filters as faturaIskontoToplami.
        /// </summary>
        public float urunIskontoToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);

            try
            {
                conn.Open();

                // For a line with 1.5, 0, 0, 0 and 2 in these five columns, the line contributes
                // 3.5. If any of the five is NULL, that line's addition is NULL and SUM skips the
                // line completely.
                string select = "SET DATEFORMAT ymd SELECT SUM(ISKONTO1TUTAR+ISKONTO2TUTAR+ISKONTO3TUTAR+ISKONTO4TUTAR+ISKONTOMTUTAR) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";
                SqlCommand komut = new SqlCommand(select, conn);
                komut.Parameters.AddWithValue("@EVRAKSERI", (object)evrakSeri ?? DBNull.Value);
                komut.Parameters.AddWithValue("@EVRAKSIRA", (object)evrakSira ?? DBNull.Value);
                komut.Parameters.AddWithValue("@MUSTERIKODU", (object)musteriKodu ?? DBNull.Value);
                komut.Parameters.AddWithValue("@EVRAKTIPI", (object)evrakTipi ?? DBNull.Value);
                komut.Parameters.AddWithValue("@NORMALIADE", (object)normalIade ?? DBNull.Value);
                SqlDataReader Oku = komut.ExecuteReader();

                float sayi = 0;

                if (Oku.Read())
                {
                    // The "" check catches the NULL sum returned when no line matches, so the
                    // result is 0.
                    if (Oku["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(Oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }
                Oku.Close();
                conn.Close();

                return sayi;
            }
            catch
            {
                // Any exception gives 0, the same value as a document that has no discounts.
                conn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the pre-discount gross of one document: quantity times unit price, summed over
        /// the same live stock lines as the discount totals.
        /// </summary>
        public float faturaIskontosuzGenelToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);

            try
            {
                conn.Open();

                // For example, lines of 2 × 10.00 and 3 × 4.50 give 20.00 + 13.50 = 33.50. A line
                // with NULL MIKTAR or BIRIMFIYAT drops out of the SUM.
                string select = "SET DATEFORMAT ymd SELECT SUM(MIKTAR*BIRIMFIYAT) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";
                SqlCommand komut = new SqlCommand(select, conn);
                komut.Parameters.AddWithValue("@EVRAKSERI", (object)evrakSeri ?? DBNull.Value);
                komut.Parameters.AddWithValue("@EVRAKSIRA", (object)evrakSira ?? DBNull.Value);
                komut.Parameters.AddWithValue("@MUSTERIKODU", (object)musteriKodu ?? DBNull.Value);
                komut.Parameters.AddWithValue("@EVRAKTIPI", (object)evrakTipi ?? DBNull.Value);
                komut.Parameters.AddWithValue("@NORMALIADE", (object)normalIade ?? DBNull.Value);
                SqlDataReader Oku = komut.ExecuteReader();

                float sayi = 0;

                if (Oku.Read())
                {
                    if (Oku["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        // The decimal sum is turned into text and parsed back as a float, so the
                        // value is kept only to float precision.
                        sayi = float.Parse(Oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }
                Oku.Close();
                conn.Close();

                return sayi;
            }
            catch
            {
                // Any exception gives 0.
                conn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the SATISKDV value from the STOK row whose STOKKODU equals menuKodu. A missing
        /// row, a NULL value and any error all give 0.
        /// </summary>
        public float menuKdv(string menuKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);

            try
            {
                conn.Open();

                // The column is aliased TOPLAM so that the read logic matches the total methods
                // above; only the first returned row is read.
                string select = "SET DATEFORMAT ymd SELECT SATISKDV AS TOPLAM FROM STOK WHERE STOKKODU=@STOKKODU";
                SqlCommand komut = new SqlCommand(select, conn);
                komut.Parameters.AddWithValue("@STOKKODU", (object)menuKodu ?? DBNull.Value);
                SqlDataReader Oku = komut.ExecuteReader();

                float sayi = 0;

                if (Oku.Read())
                {
                    if (Oku["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(Oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    // An unknown stock code returns no row and ends up here with 0.
                    sayi = 0;
                }
                Oku.Close();
                conn.Close();

                return sayi;
            }
            catch
            {
                // Any exception gives 0, which looks the same as a zero tax rate.
                conn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Turns a comma-decimal string into plain digits, with the fraction cut to at most uzunluk
        /// digits and no separator. For example, "12,5" with uzunluk 2 gives "1250".
        /// </summary>
        public string sayiCevirNCR(string sayi,int uzunluk)
        {
            string sayiTamValue = "0";
            string sayiKusuratValue = "0";
            string sonuc = "0";
            // Only a comma counts as the decimal separator. For example, "12.5" with uzunluk 2
            // takes the no-comma path and becomes "12.500". A null sayi throws here, outside the
            // try.
            int index = sayi.IndexOf(",");
            int kusuratUzunlugu = 0;
            if (index != -1)
            {
                try
                {
                    // Four zeros are appended so that short fractions still have digits to take:
                    // "12,5" becomes "12,50000".
                    sayi = sayi + "0000";
                    // The integer part goes through float.Parse and back to text, which drops
                    // leading zeros; for example, "007" becomes "7".
                    sayiTamValue = float.Parse(sayi.Substring(0, index)).ToString();
                    // This counts the characters after the integer text and the comma. For
                    // "12,50000" it is 8 − 2 − 1 = 5.
                    kusuratUzunlugu = sayi.Length - sayiTamValue.Length - 1;
                    if (kusuratUzunlugu <= uzunluk)
                    {

                        // When uzunluk is at least the available count, every fraction digit is
                        // kept. For example, "1,5" with uzunluk 10 gives "150000", with only five
                        // fraction digits.
                        sayiKusuratValue = sayi.Substring(index + 1, kusuratUzunlugu);
                    }
                    else
                    {
                        // The fraction is cut off, not rounded: "1,239" with uzunluk 2 gives
                        // "123".
                        sayiKusuratValue = sayi.Substring(index + 1, uzunluk);
                    }
                    sonuc = sayiTamValue + sayiKusuratValue;
                }
                catch
                {
                    // Any failure yields exactly four zeros, whatever uzunluk is. For example,
                    // with "007,5" and uzunluk 10, the count is 9 − 1 − 1 = 7, which runs past the
                    // end of the string, so Substring throws.
                    sonuc = "0000";
                }


                return sonuc;
            }
            else
            {
                // There is no comma on this path, so uzunluk zeros are appended as the fraction.
                // For example, "12" with uzunluk 2 becomes "1200".
                if (index == -1)
                    return sayi + new string('0', uzunluk);
                else
                    return sayi;
            }


        }
    }
}
