/*
 * Saves stock lines of a document into the detail table named by tabloDetay, expands a produced
 * item into its recipe ingredients, and reads back single values and totals. The stokharKaydet
 * variants work out the VAT-exclusive price, VAT, subtotal and grand total. They then build one
 * new row from the table's schema and insert it through a SqlCommandBuilder. uretimSonuKaydi reads
 * RECETELER for a product and sends one priced, discounted line per ingredient to
 * receteyiStokdanDus. The database methods each open their own connection from frmGiris.connString
 * and share no connection. The detail-table methods share only the tabloDetay field.
 */
#region using directives

using System;
using System.Data;
using System.Data.SqlClient;

using System.Management;
using System.Management.Instrumentation;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Linq;

using System.Timers;

using System.Xml.Serialization;
using System.Windows.Forms;


#endregion

namespace Norvelia
{
    partial class Adisyon
    {
        #region stokHarKaydet
        /// <summary>
        /// Inserts one stock line for a document into tabloDetay and also writes BAGLISATIRID,
        /// which links it to another line. kdvDahilmi decides whether fiyat is read as net or
        /// VAT-inclusive. The per-unit discount amounts are stored as line totals. Only
        /// SqlException is caught: the connection is closed, the message is shown in a message box
        /// and the method returns without saving. Other exception types reach the caller.
        /// </summary>
        public void stokharKaydet(String fisno, String  stokKodu, String  musteriKodu,
        DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1,
        float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, String  birimKodu,
        String  depoKodu, String  hedefdepo, String  plasiyerKodu, String  dovizTipi, float dovizKuru, float dovizTutari,
        float kdvOrani, String  muhasebeKodu,
        String  evrakSeri, String  evrakSira, String  alisSatisTipi, String  aciklama, float iadefiyat, String  irsaliyeseri, String  irsaliyeno,
        DateTime irsaliyetarih, String  ozelkod, String  giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi,
        float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami,
        int faturalastimi, string evrakTipi, string normalIade, int BagliSatirID)
        {
            float eskiMiktar = 0;
            float fiyatKdvsiz = 0;

            // faturaKontrol runs first, with the line's document key fields, before this method
            // opens its own connection.
            eskiMiktar = faturaKontrol(stokKodu, fisno, musteriKodu, evrakSeri, evrakSira, giriscikistipi, evrakTipi, normalIade);

            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                float kdv, araToplam, genelToplam, kdvKatsayisi;


                // A kdvDahilmi of 0 treats fiyat as VAT-exclusive. Example: miktar 2, fiyat 100
                // and kdvOrani 18 give kdv 36, araToplam 200 and genelToplam 236.
                if (kdvDahilmi == 0)
                {
                    fiyatKdvsiz = fiyat;
                    kdv = miktar * fiyat * kdvOrani / 100;
                    araToplam = miktar * fiyat;
                    genelToplam = kdv + araToplam;
                }
                else
                {
                    // Any nonzero kdvDahilmi treats fiyat as VAT-inclusive, so the net price is
                    // recovered by dividing by 1 + rate. Example: fiyat 118 and kdvOrani 18 give
                    // fiyatKdvsiz 100, and with miktar 2 the same 36, 200 and 236 as the net case.
                    // The sums are float, so small rounding remainders can appear.
                    kdvKatsayisi = (kdvOrani / 100);
                    fiyatKdvsiz = fiyat / (1 + kdvKatsayisi);

                    kdv = miktar * fiyatKdvsiz * kdvOrani / 100;
                    araToplam = miktar * fiyatKdvsiz;
                    genelToplam = kdv + araToplam;
                }

                // The WHERE 1=0 filter matches no rows, so this adapter only describes the table's
                // columns. The same adapter later inserts the new row.
                SqlDataAdapter da = new SqlDataAdapter("select * from " + tabloDetay + " WHERE 1=0", con);
                
                DataSet ds = new DataSet();
                // FillSchema loads column types and key information, so NewRow has the real
                // columns. Assigning to a column name that does not exist throws
                // ArgumentException, which this catch does not handle.
                da.FillSchema(ds, SchemaType.Source, tabloDetay);
                
                da.Fill(ds, tabloDetay);
                DataTable dt = ds.Tables[tabloDetay];
                
                DataRow dr = dt.NewRow();
                dr["FISNO"] = fisno;
                dr["SATIRTIPI"] = satirTipi;
                dr["EVRAKSERI"] = evrakSeri;
                dr["EVRAKSIRA"] = evrakSira;
                dr["STOKKODU"] = stokKodu;
                dr["MUSTERIKODU"] = musteriKodu;
                // Dates are stored as short date text in the current culture, so the time of day
                // is dropped and the server converts the text into the column's type.
                dr["TARIH"] = tarih.ToShortDateString();
                dr["TESLIMTARIHI"] = teslimTarihi.ToShortDateString();

                dr["MIKTAR"] = miktar;

                // Both price columns get the VAT-exclusive price worked out above, not the raw
                // fiyat argument.
                dr["FIYAT"] = fiyatKdvsiz;
                dr["BIRIMFIYAT"] = fiyatKdvsiz;
                dr["ISKONTO1"] = iskonto1;
                dr["ISKONTO2"] = iskonto2;
                dr["ISKONTO3"] = iskonto3;
                dr["ISKONTO4"] = iskonto4;
                dr["ISKONTOM"] = musteriIskontosu;
                dr["BIRIMKODU"] = birimKodu;
                dr["DEPOKODU"] = depoKodu;
                dr["HEDEFDEPO"] = hedefdepo;
                dr["PLASIYERKODU"] = plasiyerKodu;
                // SIRANO is looked up through EvrakSiraNoBul for this document key just before the
                // row is inserted.
                dr["SIRANO"] = EvrakSiraNoBul(tabloDetay, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, musteriKodu, normalIade);

                dr["DOVIZTIPI"] = dovizTipi;
                dr["DOVIZKURU"] = dovizKuru;
                dr["DOVIZTUTARI"] = dovizTutari;


                // The computed VAT, subtotal and grand total go in next to the rate, so the stored
                // row already carries its own totals.
                dr["KDVORANI"] = kdvOrani;
                dr["KDVTOPLAMI"] = kdv;
                dr["ARATOPLAM"] = araToplam;
                dr["GENELTOPLAM"] =genelToplam;

                dr["MUHASEBEKODU"] = muhasebeKodu;
                dr["TIPI"] = alisSatisTipi;
                dr["IPTAL"] = 0;

                dr["ODEMETARIHI"] = odemetarihi.ToShortDateString();

                dr["IRSALIYESERI"] = irsaliyeseri;
                dr["IRSALIYENO"] = irsaliyeno;
                dr["IRSALIYETARIHI"] = irsaliyetarih.ToShortDateString();
                dr["OZELKOD"] = ozelkod;
                dr["GIRISCIKISTIPI"] = giriscikistipi;

                dr["IPTAL"] = 0;
                dr["AKTARILDI"] = 0;

                dr["ACIK"] = 0;
                dr["ACIKLAMA"] = aciklama;

                // The isk*Tutar arguments are per-unit amounts, and multiplying by miktar stores
                // line totals. Example: isk1Tutar 5 with miktar 3 stores 15.
                dr["ISKONTO1TUTAR"] = isk1Tutar * miktar;
                dr["ISKONTO2TUTAR"] = isk2Tutar * miktar;
                dr["ISKONTO3TUTAR"] = isk3Tutar * miktar;
                dr["ISKONTO4TUTAR"] = isk4Tutar * miktar;
                dr["ISKONTOMTUTAR"] = iskMTutar * miktar;
                dr["ISKONTOTOPLAMI"] = iskontoToplami * miktar;

                // Both time columns take the current local time when the row is built.
                dr["KAYITZAMANI"] = DateTime.Now;
                dr["GUNCELLEMEZAMANI"] = DateTime.Now;

                dr["FATURALASTIMI"] = faturalastimi;
                dr["ADSSTOKIPTAL"] = 0;

                dr["KDVDAHILMI"] = kdvDahilmi;

                dr["YAZDIRMASAYISI"] = 0;

                dr["EVRAKTIPI"] = evrakTipi;
                dr["NORMALIADE"] = normalIade;

                dr["IADEFIYAT"] = iadefiyat;

                // A new line is marked with MAMULMU 1 and its own code as ANASTOKKODU, payment
                // type "ACIK" and SEVKMUSTERIKODU as the text "0".
                dr["MAMULMU"] = 1;
                dr["ANASTOKKODU"] = stokKodu;
                dr["URETIMKONTROL"] = 0;

                // ZAMAN takes the value clsFaturaTek.TimeStamp gives for the current time.
                dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                dr["ODEMETIPI"] = "ACIK";

                dr["SEVKMUSTERIKODU"] = "0";

                dr["BAGLISATIRID"] = BagliSatirID;

                // The row is only added to the in-memory table here. Nothing reaches the server
                // until Update runs.
                dt.Rows.Add(dr);

                // Building the SqlCommandBuilder over the adapter lets Update generate the INSERT
                // from the SELECT's columns. The variable is not read again, but without this line
                // the adapter has no insert command and Update throws. Because Fill loaded no
                // rows, Update sends only the row added above.
                SqlCommandBuilder cb = new SqlCommandBuilder(da);
                da.Update(ds, tabloDetay);
                con.Close();

            }
            catch (SqlException Ex)
            {
                // Closing here releases the connection opened above before the error is shown to
                // the user.
                con.Close();
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Same insert as the overload above, but with no linked line: BAGLISATIRID is never
        /// assigned in the row.
        /// </summary>
        public void stokharKaydet(String fisno, String stokKodu, String musteriKodu,
        DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1,
        float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, String birimKodu,
        String depoKodu, String hedefdepo, String plasiyerKodu, String dovizTipi, float dovizKuru, float dovizTutari,
        float kdvOrani, String muhasebeKodu,
        String evrakSeri, String evrakSira, String alisSatisTipi, String aciklama, float iadefiyat, String irsaliyeseri, String irsaliyeno,
        DateTime irsaliyetarih, String ozelkod, String giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi,
        float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami,
        int faturalastimi, string evrakTipi, string normalIade
            )
        {
            float eskiMiktar = 0;
            float fiyatKdvsiz = 0;

            eskiMiktar = faturaKontrol(stokKodu, fisno, musteriKodu, evrakSeri, evrakSira, giriscikistipi, evrakTipi, normalIade);

            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                float kdv, araToplam, genelToplam, kdvKatsayisi;


                // Same net and VAT split as the first overload, with the same worked numbers.
                if (kdvDahilmi == 0)
                {
                    fiyatKdvsiz = fiyat;
                    kdv = miktar * fiyat * kdvOrani / 100;
                    araToplam = miktar * fiyat;
                    genelToplam = kdv + araToplam;
                }
                else
                {
                    kdvKatsayisi = (kdvOrani / 100);
                    fiyatKdvsiz = fiyat / (1 + kdvKatsayisi);

                    kdv = miktar * fiyatKdvsiz * kdvOrani / 100;
                    araToplam = miktar * fiyatKdvsiz;
                    genelToplam = kdv + araToplam;
                }

                // Same schema-only select, used both to shape the new row and to insert it.
                SqlDataAdapter da = new SqlDataAdapter("select * from " + tabloDetay + " WHERE 1=0", con);
                
                DataSet ds = new DataSet();
                da.FillSchema(ds, SchemaType.Source, tabloDetay);
                
                da.Fill(ds, tabloDetay);
                DataTable dt = ds.Tables[tabloDetay];
                
                DataRow dr = dt.NewRow();
                dr["FISNO"] = fisno;
                dr["SATIRTIPI"] = satirTipi;
                dr["EVRAKSERI"] = evrakSeri;
                dr["EVRAKSIRA"] = evrakSira;
                dr["STOKKODU"] = stokKodu;
                dr["MUSTERIKODU"] = musteriKodu;
                dr["TARIH"] = tarih.ToShortDateString();
                dr["TESLIMTARIHI"] = teslimTarihi.ToShortDateString();

                dr["MIKTAR"] = miktar;

                dr["FIYAT"] = fiyatKdvsiz;
                dr["BIRIMFIYAT"] = fiyatKdvsiz;
                dr["ISKONTO1"] = iskonto1;
                dr["ISKONTO2"] = iskonto2;
                dr["ISKONTO3"] = iskonto3;
                dr["ISKONTO4"] = iskonto4;
                dr["ISKONTOM"] = musteriIskontosu;
                dr["BIRIMKODU"] = birimKodu;
                dr["DEPOKODU"] = depoKodu;
                dr["HEDEFDEPO"] = hedefdepo;
                dr["PLASIYERKODU"] = plasiyerKodu;
                // The sequence number is fetched per line from EvrakSiraNoBul for this document
                // key.
                dr["SIRANO"] = EvrakSiraNoBul(tabloDetay, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, musteriKodu, normalIade);

                dr["DOVIZTIPI"] = dovizTipi;
                dr["DOVIZKURU"] = dovizKuru;
                dr["DOVIZTUTARI"] = dovizTutari;


                dr["KDVORANI"] = kdvOrani;
                dr["KDVTOPLAMI"] = kdv;
                dr["ARATOPLAM"] = araToplam;

                dr["GENELTOPLAM"] = genelToplam;

                dr["MUHASEBEKODU"] = muhasebeKodu;
                dr["TIPI"] = alisSatisTipi;
                dr["IPTAL"] = 0;

                dr["ODEMETARIHI"] = odemetarihi.ToShortDateString();

                dr["IRSALIYESERI"] = irsaliyeseri;
                dr["IRSALIYENO"] = irsaliyeno;
                dr["IRSALIYETARIHI"] = irsaliyetarih.ToShortDateString();
                dr["OZELKOD"] = ozelkod;
                dr["GIRISCIKISTIPI"] = giriscikistipi;

                dr["IPTAL"] = 0;
                dr["AKTARILDI"] = 0;

                dr["ACIK"] = 0;
                dr["ACIKLAMA"] = aciklama;

                // Per-unit discount amounts become line totals here too, for example 5 × 3 = 15.
                dr["ISKONTO1TUTAR"] = isk1Tutar * miktar;
                dr["ISKONTO2TUTAR"] = isk2Tutar * miktar;
                dr["ISKONTO3TUTAR"] = isk3Tutar * miktar;
                dr["ISKONTO4TUTAR"] = isk4Tutar * miktar;
                dr["ISKONTOMTUTAR"] = iskMTutar * miktar;
                dr["ISKONTOTOPLAMI"] = iskontoToplami * miktar;

                dr["KAYITZAMANI"] = DateTime.Now;
                dr["GUNCELLEMEZAMANI"] = DateTime.Now;

                dr["FATURALASTIMI"] = faturalastimi;
                dr["ADSSTOKIPTAL"] = 0;

                dr["KDVDAHILMI"] = kdvDahilmi;

                dr["YAZDIRMASAYISI"] = 0;

                dr["EVRAKTIPI"] = evrakTipi;
                dr["NORMALIADE"] = normalIade;

                dr["IADEFIYAT"] = iadefiyat;

                dr["MAMULMU"] = 1;
                dr["ANASTOKKODU"] = stokKodu;
                dr["URETIMKONTROL"] = 0;

                dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                dr["ODEMETIPI"] = "ACIK";

                dr["SEVKMUSTERIKODU"] = "0";

                dt.Rows.Add(dr);

                // As above, the builder must exist before Update or no INSERT can be generated.
                SqlCommandBuilder cb = new SqlCommandBuilder(da);
                da.Update(ds, tabloDetay);
                con.Close();

            }
            catch (SqlException Ex)
            {
                con.Close();
                MessageBox.Show(Ex.Message);
            }
        }


        /// <summary>
        /// Same insert as stokharKaydet, plus project, batch and lot codes; BAGLISATIRID is not
        /// assigned. In this variant projeKodu comes before normalIade in the parameter list, so
        /// positional callers must follow that order.
        /// </summary>
        public void stokharKaydetProjeKodlu(String fisno, String stokKodu, String musteriKodu,
        DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1,
        float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, String birimKodu,
        String depoKodu, String hedefdepo, String plasiyerKodu, String dovizTipi, float dovizKuru, float dovizTutari,
        float kdvOrani, String muhasebeKodu,
        String evrakSeri, String evrakSira, String alisSatisTipi, String aciklama, float iadefiyat, String irsaliyeseri, String irsaliyeno,
        DateTime irsaliyetarih, String ozelkod, String giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi,
        float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami,
        int faturalastimi, string evrakTipi, string projeKodu, string normalIade, string partiKodu, string lotNo)
        {
            // An empty lotNo is stored as "0". A null lotNo fails this comparison and is written
            // as null.
            if (lotNo == "")
            {
                lotNo = "0";
            }
            float eskiMiktar = 0;
            float fiyatKdvsiz = 0;

            eskiMiktar = faturaKontrol(stokKodu, fisno, musteriKodu, evrakSeri, evrakSira, giriscikistipi, evrakTipi, normalIade);

            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                float kdv, araToplam, genelToplam, kdvKatsayisi;


                // Same net and VAT split as the other variants.
                if (kdvDahilmi == 0)
                {
                    fiyatKdvsiz = fiyat;
                    kdv = miktar * fiyat * kdvOrani / 100;
                    araToplam = miktar * fiyat;
                    genelToplam = kdv + araToplam;
                }
                else
                {
                    kdvKatsayisi = (kdvOrani / 100);
                    fiyatKdvsiz = fiyat / (1 + kdvKatsayisi);

                    kdv = miktar * fiyatKdvsiz * kdvOrani / 100;
                    araToplam = miktar * fiyatKdvsiz;
                    genelToplam = kdv + araToplam;
                }

                SqlDataAdapter da = new SqlDataAdapter("select * from " + tabloDetay + " WHERE 1=0", con);
                
                DataSet ds = new DataSet();
                da.FillSchema(ds, SchemaType.Source, tabloDetay);
                
                da.Fill(ds, tabloDetay);
                DataTable dt = ds.Tables[tabloDetay];
                
                DataRow dr = dt.NewRow();
                dr["FISNO"] = fisno;
                dr["SATIRTIPI"] = satirTipi;
                dr["EVRAKSERI"] = evrakSeri;
                dr["EVRAKSIRA"] = evrakSira;
                dr["STOKKODU"] = stokKodu;
                dr["MUSTERIKODU"] = musteriKodu;
                dr["TARIH"] = tarih.ToShortDateString();
                dr["TESLIMTARIHI"] = teslimTarihi.ToShortDateString();

                dr["MIKTAR"] = miktar;

                dr["FIYAT"] = fiyatKdvsiz;
                dr["BIRIMFIYAT"] = fiyatKdvsiz;
                dr["ISKONTO1"] = iskonto1;
                dr["ISKONTO2"] = iskonto2;
                dr["ISKONTO3"] = iskonto3;
                dr["ISKONTO4"] = iskonto4;
                dr["ISKONTOM"] = musteriIskontosu;
                dr["BIRIMKODU"] = birimKodu;
                dr["DEPOKODU"] = depoKodu;
                dr["HEDEFDEPO"] = hedefdepo;
                dr["PLASIYERKODU"] = plasiyerKodu;
                // SIRANO comes from EvrakSiraNoBul, as in the other variants.
                dr["SIRANO"] = EvrakSiraNoBul(tabloDetay, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, musteriKodu, normalIade);
                
                dr["DOVIZTIPI"] = dovizTipi;
                dr["DOVIZKURU"] = dovizKuru;
                dr["DOVIZTUTARI"] = dovizTutari;


                dr["KDVORANI"] = kdvOrani;
                dr["KDVTOPLAMI"] = kdv;
                dr["ARATOPLAM"] = araToplam;

                dr["GENELTOPLAM"] = genelToplam;

                dr["MUHASEBEKODU"] = muhasebeKodu;
                dr["TIPI"] = alisSatisTipi;
                dr["IPTAL"] = 0;

                dr["ODEMETARIHI"] = odemetarihi.ToShortDateString();

                dr["IRSALIYESERI"] = irsaliyeseri;
                dr["IRSALIYENO"] = irsaliyeno;
                dr["IRSALIYETARIHI"] = irsaliyetarih.ToShortDateString();
                dr["OZELKOD"] = ozelkod;
                dr["GIRISCIKISTIPI"] = giriscikistipi;

                dr["IPTAL"] = 0;
                dr["AKTARILDI"] = 0;

                dr["ACIK"] = 0;
                dr["ACIKLAMA"] = aciklama;

                dr["ISKONTO1TUTAR"] = isk1Tutar * miktar;
                dr["ISKONTO2TUTAR"] = isk2Tutar * miktar;
                dr["ISKONTO3TUTAR"] = isk3Tutar * miktar;
                dr["ISKONTO4TUTAR"] = isk4Tutar * miktar;
                dr["ISKONTOMTUTAR"] = iskMTutar * miktar;
                dr["ISKONTOTOPLAMI"] = iskontoToplami * miktar;

                dr["KAYITZAMANI"] = DateTime.Now;
                dr["GUNCELLEMEZAMANI"] = DateTime.Now;

                dr["FATURALASTIMI"] = faturalastimi;
                dr["ADSSTOKIPTAL"] = 0;

                dr["KDVDAHILMI"] = kdvDahilmi;

                dr["YAZDIRMASAYISI"] = 0;

                dr["EVRAKTIPI"] = evrakTipi;
                dr["NORMALIADE"] = normalIade;

                dr["IADEFIYAT"] = iadefiyat;

                dr["MAMULMU"] = 1;
                dr["ANASTOKKODU"] = stokKodu;
                dr["URETIMKONTROL"] = 0;

                dr["ZAMAN"] = clsFaturaTek.TimeStamp(DateTime.Now);
                dr["ODEMETIPI"] = "ACIK";

                dr["SEVKMUSTERIKODU"] = "0";

                // These three columns are written only by this variant.
                dr["PROJEKODU"] = projeKodu;
                dr["PARTIKODU"] = partiKodu;
                dr["LOTNO"] = lotNo;

                dt.Rows.Add(dr);

                SqlCommandBuilder cb = new SqlCommandBuilder(da);
                // Update inserts the single added row, using the command the builder generated.
                da.Update(ds, tabloDetay);
                con.Close();

            }
            catch (SqlException Ex)
            {
                con.Close();
                MessageBox.Show(Ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Records what a produced item consumes: each recipe line for stokKodu in RECETELER
        /// becomes one call to receteyiStokdanDus, which also receives the product code, projeKodu
        /// and BagliSatirID. The price, unit, depot and VAT rate passed on come from each
        /// ingredient, not from the matching arguments. The caller's percentage discounts are
        /// applied to each ingredient price. A product with no recipe lines writes nothing.
        /// </summary>
        public void uretimSonuKaydi(String fisno, String stokKodu, String musteriKodu,
        DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1,
        float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, String birimKodu,
        String depoKodu, String hedefdepo, String plasiyerKodu, String dovizTipi, float dovizKuru, float dovizTutari,
        float kdvOrani, String muhasebeKodu,
        String evrakSeri, String evrakSira, String tip, String aciklama, float iadefiyat, String irsaliyeseri, String irsaliyeno,
        DateTime irsaliyetarih, String ozelkod, String giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi,
        float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami,
        int faturalastimi, string projeKodu, long BagliSatirID)
        {
            Stok clsStok = new Stok();

            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                // Recipe lines are matched on MENUKODU. A null stokKodu is sent as empty text.
                String strSql = "SET DATEFORMAT ymd SELECT * FROM RECETELER WHERE MENUKODU=@menuKodu";

                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@menuKodu", stokKodu ?? "");
                // The reader stays open while each row is processed, and it is closed only after
                // the loop.
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Ingredient quantity scales with the amount produced: a recipe MIKTAR of 0.25
                    // with miktar 4 gives 1. float.Parse uses the current culture, so the stored
                    // text must match its decimal separator.
                    float stokMiktari = float.Parse(dr["MIKTAR"].ToString()) * miktar;

                    // The price is the ingredient's last purchase ("ALIS") price in its main unit
                    // and the company currency from frmGiris.sirketDovizTipi.
                    float stokFiyat = clsStok.stokSonAlisSatisFiyatlari("", "ALIS", dr["STOKKODU"].ToString(), clsStok.stokAnaBirimNe(dr["STOKKODU"].ToString()), frmGiris.sirketDovizTipi, "NORMAL");

                    float XIskonto1Tutar = 0;
                    float XIskonto2Tutar = 0;
                    float XIskonto3Tutar = 0;
                    float XIskonto4Tutar = 0;
                    float XIskontoMTutar = 0;
                    float XIskontoToplami = 0;

                    // The discounts cascade. The first equals stokFiyat × iskonto1 / 100, written
                    // as a difference, and each later one applies to what remains after the
                    // earlier ones. Example: stokFiyat 100, iskonto1 10, iskonto2 5 and the rest 0
                    // give 10, then 90 × 5 / 100 = 4.5, for a total of 14.5.
                    XIskonto1Tutar = stokFiyat - (stokFiyat * (100 - iskonto1) / 100);
                    XIskonto2Tutar = (stokFiyat - XIskonto1Tutar) * iskonto2 / 100;
                    XIskonto3Tutar = (stokFiyat - XIskonto1Tutar - XIskonto2Tutar) * iskonto3 / 100;
                    XIskonto4Tutar = (stokFiyat - XIskonto1Tutar - XIskonto2Tutar - XIskonto3Tutar) * iskonto4 / 100;
                    XIskontoMTutar = (stokFiyat - XIskonto1Tutar - XIskonto2Tutar - XIskonto3Tutar - XIskonto4Tutar) * musteriIskontosu / 100;

                    // The total is the sum of the five cascaded amounts. All of them are per unit
                    // of the ingredient price.
                    XIskontoToplami = XIskonto1Tutar + XIskonto2Tutar + XIskonto3Tutar + XIskonto4Tutar + XIskontoMTutar;

                    // Each ingredient is sent with its own code, quantity and price. Its unit
                    // comes from stokBirim1Ne on a new Adisyon, its depot from the recipe's
                    // SARFDEPOKODU, and its VAT rate from stokSATISKDVNe. The line type is "STOK",
                    // and the produced stokKodu goes as an extra argument.
                    receteyiStokdanDus(fisno, dr["STOKKODU"].ToString(), musteriKodu,
                    tarih, teslimTarihi, stokMiktari, stokFiyat, stokFiyat, iskonto1,
                    iskonto2, iskonto3, iskonto4, musteriIskontosu, new Adisyon().stokBirim1Ne(dr["STOKKODU"].ToString()), dr["SARFDEPOKODU"].ToString(), hedefdepo, plasiyerKodu, dovizTipi, dovizKuru, dovizTutari,
                    stokSATISKDVNe(dr["STOKKODU"].ToString()), muhasebeKodu,
                    evrakSeri, evrakSira, tip, aciklama, iadefiyat, irsaliyeseri, irsaliyeno,
                    irsaliyetarih, ozelkod, giriscikistipi, odemetarihi, kdvDahilmi, "STOK", XIskonto1Tutar, XIskonto2Tutar,
                    XIskonto3Tutar, XIskonto4Tutar, XIskontoMTutar, XIskontoToplami, faturalastimi, stokKodu, projeKodu, BagliSatirID);
                }

                dr.Close();
                con.Close();
            }
            catch
            {
                // Any failure closes the connection and is rethrown with its original stack. This
                // differs from stokharKaydet, which shows SQL errors itself.
                con.Close();
                throw;
            }
        }

        /// <summary>
        /// Same expansion as the overload above, but without BagliSatirID. It calls the
        /// receteyiStokdanDus form that takes no linked line.
        /// </summary>
        public void uretimSonuKaydi(String fisno, String stokKodu, String musteriKodu,
        DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1,
        float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, String birimKodu,
        String depoKodu, String hedefdepo, String plasiyerKodu, String dovizTipi, float dovizKuru, float dovizTutari,
        float kdvOrani, String muhasebeKodu,
        String evrakSeri, String evrakSira, String tip, String aciklama, float iadefiyat, String irsaliyeseri, String irsaliyeno,
        DateTime irsaliyetarih, String ozelkod, String giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi,
        float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami,
        int faturalastimi, string projeKodu)
        {
            Stok clsStok = new Stok();

            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                String strSql = "SET DATEFORMAT ymd SELECT * FROM RECETELER WHERE MENUKODU=@menuKodu";

                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@menuKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Same quantity scaling: recipe quantity times the amount produced.
                    float stokMiktari = float.Parse(dr["MIKTAR"].ToString()) * miktar;

                    float stokFiyat = clsStok.stokSonAlisSatisFiyatlari("", "ALIS", dr["STOKKODU"].ToString(), clsStok.stokAnaBirimNe(dr["STOKKODU"].ToString()), frmGiris.sirketDovizTipi, "NORMAL");

                    float XIskonto1Tutar = 0;
                    float XIskonto2Tutar = 0;
                    float XIskonto3Tutar = 0;
                    float XIskonto4Tutar = 0;
                    float XIskontoMTutar = 0;
                    float XIskontoToplami = 0;

                    // Same cascade as above: each discount applies to the price left after the
                    // earlier ones.
                    XIskonto1Tutar = stokFiyat - (stokFiyat * (100 - iskonto1) / 100);
                    XIskonto2Tutar = (stokFiyat - XIskonto1Tutar) * iskonto2 / 100;
                    XIskonto3Tutar = (stokFiyat - XIskonto1Tutar - XIskonto2Tutar) * iskonto3 / 100;
                    XIskonto4Tutar = (stokFiyat - XIskonto1Tutar - XIskonto2Tutar - XIskonto3Tutar) * iskonto4 / 100;
                    XIskontoMTutar = (stokFiyat - XIskonto1Tutar - XIskonto2Tutar - XIskonto3Tutar - XIskonto4Tutar) * musteriIskontosu / 100;

                    XIskontoToplami = XIskonto1Tutar + XIskonto2Tutar + XIskonto3Tutar + XIskonto4Tutar + XIskontoMTutar;

                    // Ingredient lines are passed on exactly as in the other overload, minus the
                    // linked-line id.
                    receteyiStokdanDus(fisno, dr["STOKKODU"].ToString(), musteriKodu,
                    tarih, teslimTarihi, stokMiktari, stokFiyat, stokFiyat, iskonto1,
                    iskonto2, iskonto3, iskonto4, musteriIskontosu, new Adisyon().stokBirim1Ne(dr["STOKKODU"].ToString()), dr["SARFDEPOKODU"].ToString(), hedefdepo, plasiyerKodu, dovizTipi, dovizKuru, dovizTutari,
                    stokSATISKDVNe(dr["STOKKODU"].ToString()), muhasebeKodu,
                    evrakSeri, evrakSira, tip, aciklama, iadefiyat, irsaliyeseri, irsaliyeno,
                    irsaliyetarih, ozelkod, giriscikistipi, odemetarihi, kdvDahilmi, "STOK", XIskonto1Tutar, XIskonto2Tutar,
                    XIskonto3Tutar, XIskonto4Tutar, XIskontoMTutar, XIskontoToplami, faturalastimi, stokKodu, projeKodu);
                }

                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
                throw;
            }
        }

        #region isNumeric
        /// <summary>
        /// Returns true only for text that int.Parse accepts as a 32-bit integer in the current
        /// culture: "12" gives true, while "1.5" or "abc" give false. Only FormatException is
        /// caught. Null input throws ArgumentNullException, and an out-of-range value such as
        /// "99999999999" throws OverflowException to the caller.
        /// </summary>
        public static bool isNumeric(string Input2Parse)
        {
            bool Result;
            try
            {
                //Parse the variable as an integer.
                int X = int.Parse(Input2Parse);

                //The parse was successfull, so the variable IS numeric.
                Result = true;
            }
            catch (FormatException)
            {
                //The parse attempt generated an error, so the variable ISN'T numeric
                Result = false;
            }
            return (Result);
        }
        #endregion

        #region stokDipFiyatStokKodu
        /// <summary>
        /// Reads DIPFIYAT for one stock code. It returns 0 when the code is missing, the field is
        /// empty or any error occurs, so a 0 result does not say which of these happened.
        /// </summary>
        public float stokDipFiyatStokKodu(string stokKodu)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            // The code "0" is replaced by the literal text below before the query, so the lookup
            // runs for that text instead. When no item has it, the result is 0.
            if (stokKodu == "0")
            {
                stokKodu = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            }

            try
            {
                con.Open();

                String strSql = "SET DATEFORMAT ymd SELECT DIPFIYAT FROM STOK WHERE (STOKKODU=@stokKodu)";

                SqlCommand cmd = new SqlCommand(strSql, con);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                float stokDipFiyat = 0;

                if (dr.Read())
                {
                    // A NULL DIPFIYAT reads as empty text and leaves the result at 0. Any other
                    // value is parsed with the current culture.
                    if (dr["DIPFIYAT"].ToString() != "")
                    {
                        stokDipFiyat = float.Parse(dr["DIPFIYAT"].ToString());
                    }
                }
                else
                {
                    stokDipFiyat = 0;
                }

                dr.Close();
                con.Close();

                return (stokDipFiyat);
            }
            catch
            {
                con.Close();
                return (0);
            }
        }
        #endregion

        /// <summary>
        /// Reports whether the BORSA row returned by TOP 1 has AKTIF set. No row, or any error,
        /// gives false.
        /// </summary>
        public bool borsaAktifmi()
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);

            try
            {
                con.Open();

                String strSql = "SET DATEFORMAT ymd SELECT TOP 1 AKTIF FROM BORSA";

                SqlCommand cmd = new SqlCommand(strSql, con);
                SqlDataReader dr = cmd.ExecuteReader();

                int aktif = 0;

                if (dr.Read())
                {
                    // A bit column read this way turns into a bool whose text is "True", so only a
                    // true value sets aktif. NULL or false leaves it at 0.
                    if (dr["AKTIF"].ToString() == "True")
                    {
                        aktif = 1;
                    }
                    else
                    {
                        aktif = 0;
                    }
                }

                dr.Close();
                con.Close();

                if (aktif == 0)
                {
                    return (false);
                }
                else
                {
                    return (true);
                }
            }
            catch
            {
                con.Close();
                return (false);
            }
        }
        #region FaturaNetToplami
        /// <summary>
        /// Net document total is genelToplamFatura minus MusteriIndirimiFatura for the same key.
        /// Example: a grand total of 236 with a customer discount of 20 gives 216. An exception
        /// from either call returns 0.
        /// </summary>
        public float FaturaNetToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            float netToplam = 0;
            try
            {
                netToplam = (genelToplamFatura(musteriKodu, evrakSeri, evrakSira, evrakTipi, normalIade) -
                MusteriIndirimiFatura(musteriKodu, evrakSeri, evrakSira, evrakTipi, normalIade));

                return (netToplam);
            }
            catch
            {
                return (0);
            }
        }
        #endregion

        #region araToplamFatura
        /// <summary>
        /// Sums ARATOPLAM over one document's stock lines in tabloDetay that are not cancelled. It
        /// returns 0 when there are none or on any error.
        /// </summary>
        public float araToplamFatura(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();

                // The table name is joined into the text from tabloDetay, while the key values go
                // in as parameters. Lines count only when SATIRTIPI is 'STOK', IPTAL is 0 and
                // ADSSTOKIPTAL is 0 or NULL.
                String strSql = "SET DATEFORMAT ymd SELECT SUM(ARATOPLAM) AS TOPLAM FROM "
                + tabloDetay
                + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira" +
                " AND IPTAL=0 " +
                    "AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu" +
                    " AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                SqlCommand cmd = new SqlCommand(strSql, con);
                // A null argument is sent as empty text, so it matches only rows holding empty
                // text.
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                float araToplam = 0;

                if (dr.Read())
                {
                    // SUM over no matching lines still returns one row, holding NULL. That NULL
                    // reads as empty text here and gives 0.
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        araToplam = 0;
                    }
                    else
                    {
                        // A non-null sum is parsed from text with the current culture.
                        araToplam = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    araToplam = 0;
                }

                dr.Close();
                con.Close();

                return (araToplam);
            }
            catch
            {
                con.Close();
                return (0);
            }
        }
        #endregion
    }
}
