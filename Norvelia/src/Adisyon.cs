/*
 * Works out money totals for one document from the line table and looks up or saves its header
 * rows, in the FATURAMASTER, IRSALIYEMASTER and KASAVARDIYA tables. Most queries pick out one
 * document by series, sequence, customer code, document type and normal/return flag. Null
 * arguments become empty strings before they are bound. Each method opens and closes its own
 * SqlConnection from frmGiris.connString, and the only shared state is the table-name fields.
 * Failures either return 0, "" or false, or show a MessageBox. irsaliyeMasterKaydet calls
 * irsaliyeMasterVarmi and irsaliyeMasteridBul to choose between inserting a new waybill header and
 * rewriting the existing one.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

#endregion

namespace Norvelia
{
    internal partial class Adisyon
    {
        /// <summary>
        /// Table names are joined straight into the SQL text, not bound as parameters. The line
        /// table named here feeds every sum method and the line count stored on the waybill header,
        /// so changing it changes all of those queries at once.
        /// </summary>
        string tabloDetay = "STOKHAR";
        /// <summary>
        /// Invoice header table, read only by faturaMasteridBul and faturaMasterVarmi.
        /// </summary>
        string tabloMaster = "FATURAMASTER";
        /// <summary>
        /// Waybill header table; it is counted, searched, inserted into and updated by the irsaliye
        /// methods.
        /// </summary>
        string tabloMasterIrsaliye = "IRSALIYEMASTER";
        string tabloCariHareketler = "CARIHAREKETLER";

        /// <summary>
        /// Kasavardiya kaydeder
        /// </summary>
        public void kasaDevirKaydet(string kasaKodu, string devirEdenPlasiyerKodu, string devirAlanPlasiyerKodu,
            DateTime acilisTarihi, DateTime kapanisTarihi, float kasaBakiye)
        {
            // The adapter below is built from the connection string, not from this object, so it
            // manages its own connection. This one is only opened and closed around the work.
            var con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                // With no WHERE clause, Fill loads every existing KASAVARDIYA row into memory. The
                // select text is also what SqlCommandBuilder uses to derive the INSERT that Update
                // runs.
                var da = new SqlDataAdapter("SELECT * FROM KASAVARDIYA", frmGiris.connString);
                var ds = new DataSet("Norvelia");
                // FillSchema copies the column types and key from the database, so the values
                // assigned below are checked against those column types.
                da.FillSchema(ds, SchemaType.Source, "KASAVARDIYA");
                da.Fill(ds, "KASAVARDIYA");
                var table = ds.Tables["KASAVARDIYA"];
                var dr = table.NewRow();
                dr["KASAKODU"] = kasaKodu;
                dr["DEVIREDENPLASIYERKODU"] = devirEdenPlasiyerKodu;
                dr["DEVIRALANPLASIYERKODU"] = devirAlanPlasiyerKodu;
                dr["ACILISTARIHI"] = acilisTarihi;
                dr["KAPANISTARIHI"] = kapanisTarihi;
                dr["BAKIYE"] = kasaBakiye;
                table.Rows.Add(dr);
                // The builder has to be created before Update, because creating it attaches the
                // generated INSERT/UPDATE/DELETE commands to da. The variable itself is not used
                // again.
                var cbr = new SqlCommandBuilder(da);
                // Only rows in the Added state produce commands, so the rows already loaded are
                // left alone and only the new handover row is inserted.
                da.Update(ds, "KASAVARDIYA");
                MessageBox.Show("Kayıt Tamamlandı.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                con.Close();
            }
            catch
            {
                // Any exception ends up here. The method returns nothing either way, so the caller
                // cannot tell success from failure except through the dialog shown to the user.
                con.Close();
                MessageBox.Show("Hata Oldu Kasavardiya.", "...:::Dikkat:::...", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sums the foreign-currency amount over the stock lines of one document. Because null
        /// arguments are replaced by "", they match only rows whose column holds an empty string.
        /// </summary>
        public float dovizToplamHesapla(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi,
            string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);

            try
            {
                con.Open();

                // This filter is shared by all the sum methods: rows with IPTAL=0 and ADSSTOKIPTAL
                // null or 0 are counted. SATIRTIPI='STOK' narrows this sum to stock lines. SET
                // DATEFORMAT ymd runs in the same batch and affects only that session.
                var commandString = "SET DATEFORMAT ymd SELECT SUM(DOVIZTUTARI) AS TOPLAM FROM " + tabloDetay +
                                    " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira" +
                                    " AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu" +
                                    " AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                var dr = cmd.ExecuteReader();

                float araToplam;
                if (dr.Read())
                {
                    // SUM over zero matching rows still returns one row, holding NULL. DBNull's
                    // ToString() is "", so a document with no qualifying lines yields 0, not a
                    // parse error.
                    if (dr["TOPLAM"].ToString() == "")
                        araToplam = 0;
                    else
                        araToplam = float.Parse(dr["TOPLAM"].ToString());
                }
                else
                {
                    araToplam = 0;
                }
                dr.Close();
                con.Close();
                return araToplam;
            }
            catch
            {
                // Every failure, including a failed parse, returns 0, the same value as an empty
                // document. Callers cannot tell the two apart.
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns the gross total before discounts: (line subtotal plus line discount) plus tax
        /// recomputed on the taxable base. For example, one line with ARATOPLAM 90, ISKONTOTOPLAMI
        /// 10, GENELTOPLAM 108, KDVTOPLAMI 18 and KDVORANI 20 gives 100 + 90*20/100 = 118.
        /// </summary>
        public float iskontosuzGenelToplam(string evrakSeri, string evrakSira, string evrakTipi, string musteriKodu,
            string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);

            try
            {
                con.Open();

                // Unlike dovizToplamHesapla, this sum has no SATIRTIPI filter, so every line type
                // counts. If either SUM is NULL, the addition is NULL and the method returns 0.
                var commandString = "SET DATEFORMAT ymd SELECT (SUM(ARATOPLAM+ISKONTOTOPLAMI) + SUM((GENELTOPLAM-KDVTOPLAMI)*KDVORANI/100)) AS TOPLAM FROM " +
                                    tabloDetay + " WHERE  EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira" +
                                    " AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu" +
                                    " AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                var dr = cmd.ExecuteReader();

                float araToplam;
                if (dr.Read())
                {
                    if (dr["TOPLAM"].ToString() == "")
                        araToplam = 0;
                    else
                        araToplam = float.Parse(dr["TOPLAM"].ToString());
                }
                else
                {
                    araToplam = 0;
                }
                dr.Close();
                con.Close();
                return araToplam;
            }
            catch
            {
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns the tax on undiscounted lines. How the tax is computed depends on whether prices
        /// include tax.
        /// </summary>
        public float iskontosuzKdvToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi,
            int kdvDahilmi, string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);

            try
            {
                con.Open();

                // Default formula, used when prices exclude tax: price times rate times quantity
                // over 100. For example, FIYAT 50, KDVORANI 20 and MIKTAR 2 give 50*20*2/100 = 20.
                var commandString = "SET DATEFORMAT ymd SELECT SUM(FIYAT*KDVORANI*MIKTAR/100) AS TOPLAM FROM " + tabloDetay
                                    + " WHERE  SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira" +
                                    " AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu" +
                                    " AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                // Only the value 1 selects the tax-inclusive formula; 0 or any other value keeps
                // the price-times-quantity formula above. For example, GENELTOPLAM 120, KDVTOPLAMI
                // 20 and KDVORANI 20 give (120-20)*20/100 = 20.
                if (kdvDahilmi == 1)
                {
                    commandString = "SET DATEFORMAT ymd SELECT SUM((GENELTOPLAM-KDVTOPLAMI)*KDVORANI/100) AS TOPLAM FROM " +
                                    tabloDetay
                                    + " WHERE  SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira" +
                                    " AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu" +
                                    " AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";
                }

                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                var dr = cmd.ExecuteReader();

                float araToplam;
                if (dr.Read())
                {
                    if (dr["TOPLAM"].ToString() == "")
                        araToplam = 0;
                    else
                        araToplam = float.Parse(dr["TOPLAM"].ToString());
                }
                else
                {
                    araToplam = 0;
                }
                dr.Close();
                con.Close();
                return araToplam;
            }
            catch
            {
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Sums line subtotals with their line discounts added back, over every line type of the
        /// document. For example, ARATOPLAM 90 and ISKONTOTOPLAMI 10 give 100. Subtracting
        /// araToplamHesapla's 90 from this leaves the discount total.
        /// </summary>
        public float iskontosuzAraToplamHesapla(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi,
            string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);

            try
            {
                con.Open();

                var commandString = "SET DATEFORMAT ymd SELECT SUM(ARATOPLAM+ISKONTOTOPLAMI) AS TOPLAM FROM " + tabloDetay +
                                    " WHERE  EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira" +
                                    " AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu" +
                                    " AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                var dr = cmd.ExecuteReader();

                float araToplam;
                if (dr.Read())
                {
                    if (dr["TOPLAM"].ToString() == "")
                        araToplam = 0;
                    else
                        araToplam = float.Parse(dr["TOPLAM"].ToString());
                }
                else
                {
                    araToplam = 0;
                }
                dr.Close();
                con.Close();
                return araToplam;
            }
            catch
            {
                con.Close();
                return 0;
            }
        }

        public float iskontoMHesapla(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi)
        {
            return 0;
        }

        /// <summary>
        /// Ara toplamı hesaplar
        /// </summary>
        public float araToplamHesapla(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi,
            string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);

            try
            {
                con.Open();

                // Net subtotal after line discounts, over all line types, with the same
                // cancellation filter as the other sums.
                var commandString = "SET DATEFORMAT ymd SELECT SUM(ARATOPLAM) AS TOPLAM FROM " + tabloDetay +
                                    " WHERE  EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira" +
                                    " AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu" +
                                    " AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                var dr = cmd.ExecuteReader();

                float araToplam;
                if (dr.Read())
                {
                    if (dr["TOPLAM"].ToString() == "")
                        araToplam = 0;
                    else
                        araToplam = float.Parse(dr["TOPLAM"].ToString());
                }
                else
                {
                    araToplam = 0;
                }
                dr.Close();
                con.Close();
                return araToplam;
            }
            catch
            {
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns the invoice header ID as a string. It returns "" when no header matches or when
        /// the query fails. Unlike faturaMasterVarmi, this also filters on TIPI.
        /// </summary>
        public string faturaMasteridBul(string evrakSeri, string evrakSira, string evrakTipi, string musteriKodu,
            string tipi, string normalIade)
        {
            var id = "";

            var con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();

                var commandString = "SET DATEFORMAT ymd SELECT ID FROM " + tabloMaster +
                                    " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND MUSTERIKODU=@musteriKodu" +
                                    " AND EVRAKTIPI=@evrakTipi AND TIPI=@tipi AND NORMALIADE=@normalIade";

                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@tipi", tipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                var dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    // Only the first row read is used. If several headers match, the query sets no
                    // order, so which ID comes back is not fixed.
                    id = dr["ID"].ToString();
                }
                dr.Close();

                con.Close();
            }
            catch
            {
                // On failure the user sees a message and the method still returns "", so callers
                // get the same value as for a missing header.
                MessageBox.Show("FATURAMASTER ID Bulma hatası");
            }
            return id;
        }

        /// <summary>
        /// True when at least one invoice header matches all six key values; false when none match
        /// or when a SqlException occurs.
        /// </summary>
        public bool faturaMasterVarmi(string evrakSeri, string evrakSira, string musteriKodu, string tipi,
            string evrakTipi,
            string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);
            var varMi = false;
            var faturaMasterSayisi = 0;

            try
            {
                con.Open();

                var commandString = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM " + tabloMaster +
                                    " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND TIPI=@tipi" +
                                    " AND MUSTERIKODU=@musteriKodu AND NORMALIADE=@normalIade AND EVRAKTIPI=@evrakTipi";
                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@tipi", tipi ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                var dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    // COUNT(*) always returns exactly one row, so the count is read and parsed
                    // here even when nothing matches, in which case it is 0.
                    faturaMasterSayisi = int.Parse(dr["SAYI"].ToString());
                }

                if (faturaMasterSayisi > 0)
                {
                    varMi = true;
                }
                else
                {
                    varMi = false;
                }
                con.Close();
            }
            catch (SqlException ex)
            {
                con.Close();
                varMi = false;
                MessageBox.Show("faturamaster Varmı Hatası" + ex.Message);
            }
            return varMi;
        }

        /// <summary>
        /// Counts waybill headers by series, sequence, TIPI, normal/return flag and document type.
        /// The musteriKodu argument is not part of this filter.
        /// </summary>
        public bool irsaliyeMasterVarmi(string evrakSeri, string evrakSira, string musteriKodu, string tipi,
            string normalIade, string evrakTipi)
        {
            var con = new SqlConnection(frmGiris.connString);
            var varMi = false;
            var irsaliyeMasterSayisi = 0;

            try
            {
                con.Open();

                var commandString = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM " + tabloMasterIrsaliye +
                                    " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND TIPI=@tipi" +
                                    " AND NORMALIADE=@normalIade AND EVRAKTIPI=@evrakTipi";
                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@tipi", tipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                var dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    irsaliyeMasterSayisi = int.Parse(dr["SAYI"].ToString());
                }

                if (irsaliyeMasterSayisi > 0)
                {
                    varMi = true;
                }
                else
                {
                    varMi = false;
                }
                con.Close();
            }
            catch (SqlException ex)
            {
                con.Close();
                varMi = false;
                MessageBox.Show("irsaliyemaster Varmı Hatası" + ex.Message);
            }
            return varMi;
        }

        /// <summary>
        /// Same lookup as faturaMasteridBul, but against the waybill header table. It filters on
        /// customer code as well, and returns "" when nothing matches or an error occurs.
        /// </summary>
        public string irsaliyeMasteridBul(string evrakSeri, string evrakSira, string musteriKodu, string tipi,
            string evrakTipi,
            string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);
            var id = "";

            try
            {
                con.Open();

                var commandString = "SET DATEFORMAT ymd SELECT ID FROM " + tabloMasterIrsaliye +
                                    " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND MUSTERIKODU=@musteriKodu" +
                                    " AND TIPI=@tipi AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                var cmd = new SqlCommand(commandString, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@tipi", tipi ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                var dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    id = dr["ID"].ToString();
                }
                dr.Close();

                con.Close();
            }
            catch
            {
                MessageBox.Show("IRSALIYEMASTER ID Bulma hatası");
            }
            return id;
        }

        /// <summary>
        /// Writes the waybill header for one document. It inserts a row when irsaliyeMasterVarmi
        /// finds none, and otherwise loads the existing row by ID and overwrites all of its columns
        /// with the arguments. Some columns are filled from computed or fixed values.
        /// </summary>
        public void irsaliyeMasterKaydet(string evrakSeri, string evrakSira, string musteriKodu, string tipi,
            string fisNo,
            DateTime tarih, float araToplam, float iskontomToplam, float evrakIskontosuToplami, float uruniskontoToplam,
            float kdvTutar, DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam,
            float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru,
            float dovizTutari,
            int aktarildi, int iptal, float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam,
            float kdv2Toplam,
            float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipi, string plasiyerKodu,
            string depoKodu,
            float iskonto1, float iskonto2, float iskonto3, float iskonto1Toplam, float iskonto2Toplam,
            float iskonto3Toplam, float SHaraToplam,
            float SHkdvTutar, float SHgenelToplam, string irsaliyeSeri, string irsaliyeNo, int kdvDahilMi,
            string normalIade)
        {
            var con = new SqlConnection(frmGiris.connString);


            try
            {
                // The existence check runs on its own connection before con is opened. Its result
                // decides between the insert branch and the update branch.
                if (!irsaliyeMasterVarmi(evrakSeri, evrakSira, musteriKodu, tipi, normalIade, evrakTipi))
                {
                    con.Open();
                    // The condition 1=0 returns no rows, so Fill loads nothing. FillSchema still
                    // supplies the columns, types and key that NewRow and SqlCommandBuilder need
                    // for the INSERT.
                    var da = new SqlDataAdapter("SELECT * FROM " + tabloMasterIrsaliye + " where 1=0", frmGiris.connString);


                    var ds = new DataSet("Norvelia");

                    da.FillSchema(ds, SchemaType.Source, tabloMasterIrsaliye);
                    da.Fill(ds, tabloMasterIrsaliye);
                    var table = ds.Tables[tabloMasterIrsaliye];

                    var dr = table.NewRow();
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
                    // Several columns get fixed values whatever the arguments are: ADRESNO 0,
                    // ODEMETIPI "ACIK" and SEVKMUSTERIKODU "0".
                    dr["ADRESNO"] = 0;
                    dr["SHARATOPLAM"] = SHaraToplam;
                    dr["SHKDVTUTARI"] = SHkdvTutar;
                    dr["SHGENELTOPLAM"] = SHgenelToplam;
                    // The line count comes from clsFaturaTek.kalemAdedi over the line table, with
                    // the literal "SATIS" as its fourth argument whatever tipi is passed. It is
                    // stored as KALEMADEDI.
                    dr["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi,
                        normalIade);
                    // The delivery date is set to today as text in the current culture's short
                    // date format. It is not taken from tarih.
                    dr["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                    dr["KDVDAHILMI"] = kdvDahilMi;

                    dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                    dr["ODEMETIPI"] = "ACIK";
                    dr["SEVKMUSTERIKODU"] = "0";

                    dr["IRSALIYESERI"] = irsaliyeSeri;
                    dr["IRSALIYENO"] = irsaliyeNo;

                    table.Rows.Add(dr);

                    var cbr = new SqlCommandBuilder(da);
                    // The new row is in the Added state, so Update runs the builder's INSERT for
                    // it alone.
                    da.Update(ds, tabloMasterIrsaliye);
                    con.Close();
                }
                else
                {
                    if (irsaliyeMasterVarmi(evrakSeri, evrakSira, musteriKodu, tipi, normalIade, evrakTipi))
                    {
                        var id = "";
                        id = irsaliyeMasteridBul(evrakSeri, evrakSira, musteriKodu, tipi, evrakTipi, normalIade);
                        // The ID lookup also requires a matching customer code. If it finds
                        // nothing, the method returns here without saving and without any message.
                        if (string.IsNullOrEmpty(id))
                            return;

                        con.Open();
                        var da =
                            new SqlDataAdapter(
                                "SELECT * FROM " + tabloMasterIrsaliye + " WHERE ID=@id",
                                frmGiris.connString);
                        // The ID is bound as a parameter, using the string value returned by
                        // irsaliyeMasteridBul.
                        da.SelectCommand.Parameters.AddWithValue("@id", id ?? "");

                        var ds = new DataSet("Norvelia");

                        da.FillSchema(ds, SchemaType.Source, tabloMasterIrsaliye);
                        da.Fill(ds, tabloMasterIrsaliye);
                        var table = ds.Tables[tabloMasterIrsaliye];
                        // Rows.Find works because FillSchema loaded the table's primary key. The
                        // builder also needs that key to produce the UPDATE's WHERE clause.
                        var dr = table.Rows.Find(id);

                        // Every column is rewritten, not just the changed ones. Saving again
                        // therefore also resets TESLIMTARIHI to today and recomputes KALEMADEDI
                        // and ZAMAN.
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
                        dr["KALEMADEDI"] = clsFaturaTek.kalemAdedi(tabloDetay, evrakSeri, evrakSira, "SATIS", evrakTipi,
                            normalIade);
                        dr["TESLIMTARIHI"] = DateTime.Today.ToShortDateString();
                        dr["KDVDAHILMI"] = kdvDahilMi;

                        dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                        dr["ODEMETIPI"] = "ACIK";
                        dr["SEVKMUSTERIKODU"] = "0";

                        dr["IRSALIYESERI"] = irsaliyeSeri;
                        dr["IRSALIYENO"] = irsaliyeNo;

                        var cbr = new SqlCommandBuilder(da);
                        // The found row is now in the Modified state, so Update sends one UPDATE
                        // for it, keyed by the primary key loaded by FillSchema.
                        da.Update(ds, tabloMasterIrsaliye);
                        con.Close();
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is handled here: the connection is closed and the message is
                // shown. Other exceptions, including any raised during the row assignments, reach
                // the caller.
                con.Close();
                MessageBox.Show("IRSALIYEMASTER Kaydet" + ex.Message);
            }
        }
    }

    /// <summary>
    /// clsAdisyon: Adisyon'un öteki adı (clsAdisyon*.cs onun eski sürümüdür); bütün üyeleri Adisyon'dadır.
    /// </summary>
    class clsAdisyon : Adisyon
    {
    }
}
