/*
 * Database helpers for the Adisyon partial class that read and write customer account movements
 * and adisyon detail lines. Each method builds its own SqlConnection from frmGiris.connString,
 * runs one query or one DataAdapter update, and closes it, so calls share no connection state. The
 * reads are lookups and aggregates: the cash box code of a payment type, a customer's net balance,
 * a salesperson name, line counts and quantity sums, and period totals of collections and sales.
 * Most of them turn errors or missing rows into 0 or an empty or fixed string. The writes insert
 * or update movement rows through SqlCommandBuilder, insert a production line into tabloDetay,
 * and, in adisyonGuncelle, reprice a detail line or cancel it and remove the document once no line
 * is left. Table names come from the class members tabloCariHareketler, tabloDetay, tabloMaster
 * and tabloMasterIrsaliye and are concatenated into the SQL text, while key values are sent as
 * parameters.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace Norvelia
{
    partial class Adisyon
    {
        /// <summary>
        /// Returns KASAKODU from the first ODEMETIPLERI row whose KODU matches and whose
        /// KASACALISACAK is 1. A null kodu is sent as an empty string. It returns an empty string
        /// both when no such row exists and when any exception occurs, so a caller cannot tell the
        /// two cases apart.
        /// </summary>
        public string odemeTipiKasaKodu(string kodu)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                string strsql = "SET DATEFORMAT ymd SELECT KASAKODU FROM ODEMETIPLERI WHERE KODU=@kodu AND KASACALISACAK=1";
                SqlCommand cmd = new SqlCommand(strsql, con);
                cmd.Parameters.AddWithValue("@kodu", kodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                // The initial "0" is never returned, because both branches below overwrite it.
                string kasaKodu = "0";
                if (dr.Read())
                {
                    kasaKodu = dr["KASAKODU"].ToString();
                }
                else
                {
                    kasaKodu = "";
                }
                dr.Close();
                con.Close();
                return kasaKodu;
            }
            catch
            {
                con.Close();
                return "";
            }
        }

        /// <summary>
        /// Computes dbo.musterininBorcu minus dbo.musterininAlacagi for one MUSTERI row, with both
        /// functions evaluated as of the same tarih. The result is 0 when the customer row is
        /// missing, when the difference is NULL, or when any exception occurs, including a tarih
        /// that DateTime.Parse cannot read in the current culture.
        /// </summary>
        public float musterininNetBorcuAlacagi(string musterikodu, string tarih)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                // tarih is parsed in the current culture and rewritten as MM/dd/yyyy. Convert
                // style 101 reads exactly that month/day/year order, so the server sees the
                // intended date whatever SET DATEFORMAT says. Both function calls receive the
                // identical literal.
                string strsql = "SET DATEFORMAT ymd SELECT (dbo.musterininBorcu(MUSTERIKODU,Convert(smalldatetime,'" + DateTime.Parse(tarih).ToString("MM/dd/yyyy") + "',101)) -dbo.musterininAlacagi(MUSTERIKODU,Convert(smalldatetime,'" + DateTime.Parse(tarih).ToString("MM/dd/yyyy") + "',101))) as TOPLAM FROM MUSTERI where MUSTERIKODU=@musterikodu";
                SqlCommand cmd = new SqlCommand(strsql, con);
                cmd.Parameters.AddWithValue("@musterikodu", musterikodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float borcalacak = 0;
                if (dr.Read())
                {
                    // A NULL TOPLAM reaches this point as DBNull, whose ToString is empty, so it
                    // maps to 0 instead of failing in float.Parse.
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        borcalacak = 0;
                    }
                    else
                    {
                        // The value is turned into text and back again in the same current
                        // culture, so the decimal separator matches on both sides.
                        borcalacak = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    borcalacak = 0;
                }
                dr.Close();
                con.Close();
                return borcalacak;
            }
            catch
            {
                con.Close();
                return 0;
            }
        }

        /// <summary>
        /// Looks up PLASIYERADI for a PLASIYERKODU. It returns an empty string when no row matches,
        /// and returns the fixed string "MBT" when any exception occurs.
        /// </summary>
        public string kullanicininAdiNe(string kullaniCiKodu)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                string strsql = "SELECT PLASIYERADI FROM PLASIYERLER WHERE PLASIYERKODU=@plasiyerkodu";
                SqlCommand cmd = new SqlCommand(strsql, con);
                cmd.Parameters.AddWithValue("@plasiyerkodu", kullaniCiKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string isim = "";
                if (dr.Read())
                {
                    isim = dr["PLASIYERADI"].ToString();
                }
                dr.Close();
                con.Close();
                return isim;
            }
            catch
            {
                con.Close();
                return "MBT";
            }
        }

        /// <summary>
        /// Writes one account movement row. An id of 0 inserts a new row into tabloCariHareketler,
        /// and any other id overwrites every listed column of the row with that ID. Both paths let
        /// SqlCommandBuilder generate the INSERT or UPDATE from the adapter's SELECT. On the insert
        /// path, a SqlException is shown in a message box and swallowed, while other exception
        /// types propagate. On the update path, every exception is swallowed silently.
        /// </summary>
        public void cariHareketKaydetEkle(string musteriKodu, DateTime tarih, DateTime vadetarihi, string fisno, string aciklama, float borc, float alacak,
       float bakiye, string hareketturu, float miktar, string plasiyerkodu, string doviztipi, float dovizkuru, float doviztutari, int iptal, int aktarildi,
       string evrakseri, string evraksira, string aciklama2, string kasaKodu, int portFoyno, string ozelKod, string kesideEden, string banka, string sube,
       string cekNo, DateTime vade, string kefil, string krediKartNo, int id, string evrakTipi, string normalIade)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            if (id == 0)
            {
                try
                {
                    con.Open();
                    // WHERE 1=0 returns no rows. It still gives the adapter the full column list,
                    // which it needs to build the new row and derive an INSERT.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + tabloCariHareketler + " WHERE 1=0", con);
                    DataSet ds = new DataSet();
                    // FillSchema loads the key information of the source table. SqlCommandBuilder
                    // needs that key to generate update commands, and Rows.Find on the update path
                    // depends on it.
                    da.FillSchema(ds, SchemaType.Source, tabloCariHareketler);
                    da.Fill(ds, tabloCariHareketler);

                    DataTable table = ds.Tables[tabloCariHareketler];
                    DataRow dr;
                    dr = table.NewRow();
                    dr["MUSTERIKODU"] = musteriKodu;
                    // Only the date part of tarih and vadetarihi is stored here, as short-date
                    // text. VADE further down is assigned as a full DateTime.
                    dr["TARIH"] = tarih.ToShortDateString();
                    dr["VADETARIHI"] = vadetarihi.ToShortDateString();
                    dr["FISNO"] = 0;
                    dr["ACIKLAMA"] = aciklama;
                    dr["ACIKLAMA2"] = aciklama2;
                    dr["BORC"] = borc;
                    dr["BAKIYE"] = bakiye;
                    dr["ALACAK"] = alacak;
                    dr["EVRAKSERI"] = evrakseri;
                    dr["EVRAKSIRANO"] = evraksira;
                    dr["HAREKETTURU"] = hareketturu;
                    dr["MIKTAR"] = miktar;
                    dr["PLASIYERKODU"] = plasiyerkodu;
                    dr["DOVIZTIPI"] = doviztipi;
                    dr["DOVIZKURU"] = dovizkuru;
                    dr["DOVIZTUTARI"] = doviztutari;
                    dr["KASAKODU"] = kasaKodu;
                    // Both timestamps are set to the current time. The update path sets
                    // KAYITZAMANI again along with GUNCELLEMEZAMANI.
                    dr["KAYITZAMANI"] = DateTime.Now;
                    dr["GUNCELLEMEZAMANI"] = DateTime.Now;
                    dr["PORTFOYNO"] = portFoyno;
                    dr["OZELKOD"] = ozelKod;
                    dr["IPTAL"] = iptal;
                    dr["AKTARILDI"] = aktarildi;
                    dr["KESIDEEDEN"] = kesideEden;
                    dr["BANKA"] = banka;
                    dr["SUBE"] = sube;
                    dr["CEKNO"] = cekNo;
                    dr["VADE"] = vade;
                    dr["KEFIL"] = kefil;
                    dr["KREDIKARTNO"] = krediKartNo;
                    dr["EVRAKTIPI"] = evrakTipi;
                    dr["NORMALIADE"] = normalIade;
                    table.Rows.Add(dr);
                    // The builder must exist before Update. It attaches itself to da and supplies
                    // the INSERT that da.Update executes for the added row.
                    SqlCommandBuilder builder = new SqlCommandBuilder(da);
                    da.Update(ds, tabloCariHareketler);
                    con.Close();
                }
                catch (SqlException Ex)
                {
                    MessageBox.Show(Ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    con.Close();
                }
            }
            else
            {
                try
                {
                    con.Open();
                    // Filtering on ID means the DataSet holds at most this one row.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM " + tabloCariHareketler + " WHERE ID=" + id, con);
                    DataSet ds = new DataSet();
                    da.FillSchema(ds, SchemaType.Source, tabloCariHareketler);
                    da.Fill(ds, tabloCariHareketler);

                    DataTable table = ds.Tables[tabloCariHareketler];
                    DataRow dr;
                    // Find searches the primary key loaded by FillSchema. If no row has this id,
                    // dr is null and the next assignment throws; the bare catch below absorbs
                    // that, so nothing is written and the caller is not told.
                    dr = table.Rows.Find(id);
                    dr["MUSTERIKODU"] = musteriKodu;
                    dr["TARIH"] = tarih.ToShortDateString();
                    dr["VADETARIHI"] = vadetarihi.ToShortDateString();
                    dr["FISNO"] = 0;
                    dr["ACIKLAMA"] = aciklama;
                    dr["ACIKLAMA2"] = aciklama2;
                    dr["BORC"] = borc;
                    dr["BAKIYE"] = bakiye;
                    dr["ALACAK"] = alacak;
                    dr["EVRAKSERI"] = evrakseri;
                    dr["EVRAKSIRANO"] = evraksira;
                    dr["HAREKETTURU"] = hareketturu;
                    dr["MIKTAR"] = miktar;
                    dr["PLASIYERKODU"] = plasiyerkodu;
                    dr["DOVIZTIPI"] = doviztipi;
                    dr["DOVIZKURU"] = dovizkuru;
                    dr["DOVIZTUTARI"] = doviztutari;
                    dr["KASAKODU"] = kasaKodu;
                    dr["KAYITZAMANI"] = DateTime.Now;
                    dr["GUNCELLEMEZAMANI"] = DateTime.Now;
                    dr["PORTFOYNO"] = portFoyno;
                    dr["OZELKOD"] = ozelKod;
                    dr["IPTAL"] = iptal;
                    dr["AKTARILDI"] = aktarildi;
                    dr["KESIDEEDEN"] = kesideEden;
                    dr["BANKA"] = banka;
                    dr["SUBE"] = sube;
                    dr["CEKNO"] = cekNo;
                    dr["VADE"] = vade;
                    dr["KEFIL"] = kefil;
                    dr["KREDIKARTNO"] = krediKartNo;
                    dr["EVRAKTIPI"] = evrakTipi;
                    dr["NORMALIADE"] = normalIade;
                    // The row is modified rather than added, so Update sends the builder's UPDATE
                    // for it.
                    SqlCommandBuilder builder = new SqlCommandBuilder(da);
                    da.Update(ds, tabloCariHareketler);
                    con.Close();
                }
                catch
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Counts, rather than sums, the rows in the given detail table that belong to the document
        /// (series plus number) and are NORMAL, FATURA and ACIK=0. The count is returned as a
        /// float. Only a SqlException is caught; it is shown in a message box and 0 is returned.
        /// </summary>
        public float adisyonSiparisMiktariKac(string evrakSeri_, string evrakSira_, string tabloDetay_)
        {
            SqlConnection cnnSql = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSql.Open();
                // COUNT(*) always yields exactly one non-NULL row, so the empty-value and no-row
                // branches below stay at 0 only by construction.
                string strsql = "SET DATEFORMAT ymd SELECT COUNT(*) AS TOPLAM FROM " + tabloDetay_ + " WHERE EVRAKSERI=@evrakseri AND EVRAKSIRA=@evraksira AND NORMALIADE='NORMAL' AND EVRAKTIPI='FATURA' AND ACIK=0";
                SqlCommand cmd = new SqlCommand(strsql, cnnSql);
                cmd.Parameters.AddWithValue("@evrakseri", evrakSeri_ ?? "");
                cmd.Parameters.AddWithValue("@evraksira", evrakSira_ ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float toplam = 0;

                if (dr.Read())
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }
                dr.Close();
                cnnSql.Close();
                return toplam;
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message);
                cnnSql.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns SUM(MIKTAR) over the tabloDetay rows whose ID equals siraNumarasi, which is the
        /// quantity of that single line. When no row matches, SUM is NULL and the result is 0.
        /// adisyonGuncelle reads that 0 as a line with nothing left to change.
        /// </summary>
        public float adisyonSiparisMiktariKac(string siraNumarasi)
        {
            SqlConnection cnnSql = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSql.Open();
                string strsql = "SET DATEFORMAT ymd SELECT SUM(MIKTAR) AS TOPLAM FROM " + tabloDetay + " WHERE ID=@id";
                SqlCommand cmd = new SqlCommand(strsql, cnnSql);
                cmd.Parameters.AddWithValue("@id", siraNumarasi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float toplam = 0;

                if (dr.Read())
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }
                dr.Close();
                cnnSql.Close();
                return toplam;
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message);
                cnnSql.Close();
                return 0;
            }
        }

        /// <summary>
        /// True when at least one detail row matches all five keys. Any error yields true, the same as rows found.
        /// </summary>
        bool evrakVarmiDetay(string gelenTabloDetay, string evrakSeri, string evrakSira, string evrakTipi, string alisSatisTipi, string normalIade)
        {
            SqlConnection cnnSql = new SqlConnection(frmGiris.connString);
            bool sonuc = false;
            try
            {
                cnnSql.Open();
                string strSql = "";
                // alisSatisTipi is compared against the TIPI column and evrakTipi against
                // EVRAKTIPI. The parameters are bound by name, so their order in the argument list
                // does not matter.
                strSql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM " + gelenTabloDetay + " WHERE EVRAKSERI=@evrakseri AND EVRAKSIRA=@evraksira AND TIPI=@tipi AND EVRAKTIPI=@evraktipi AND NORMALIADE=@normaliade";
                SqlCommand cmd = new SqlCommand(strSql, cnnSql);
                cmd.Parameters.AddWithValue("@evrakseri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evraksira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@tipi", alisSatisTipi ?? "");
                cmd.Parameters.AddWithValue("@evraktipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normaliade", normalIade ?? "");
                SqlDataReader drSql = cmd.ExecuteReader();
                int sayi = 0;
                if (drSql.Read())
                {
                    // COUNT returns one row, so sayi is the number of matching detail rows and
                    // sonuc is true for any count of 1 or more.
                    sayi = int.Parse(drSql["SAYI"].ToString());
                }
                drSql.Close();
                cnnSql.Close();
                if (sayi > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
                return sonuc;
            }
            catch
            {
                cnnSql.Close();
                return true;
            }

        }

        /// <summary>
        /// Updates one adisyon detail line, chosen by id, from a new quantity and price. Nothing
        /// happens unless the line's current quantity, read through adisyonSiparisMiktariKac(id),
        /// is above 0. A positive new quantity reprices the line. A zero quantity cancels it and
        /// may remove the whole document. A negative quantity only shows a message. The connection
        /// is opened outside any try, so SQL errors here reach the caller.
        /// </summary>
        public void adisyonGuncelle(string fisno, string stokKodu, string musteriKodu, DateTime tarih, DateTime teslimTarihi, float miktar,
            float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu,
            string birimKodu, string depoKodu, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu,
            string evrakSeri, string evrakSira, string tip, int odemegun, string aciklama, int iptal, int acik, string satirTipi, string id, int kdvDahilmi)
        {
            SqlConnection cnnSql = new SqlConnection(frmGiris.connString);
            float siparisMiktari = 0;
            siparisMiktari = adisyonSiparisMiktariKac(id);
            if (siparisMiktari > 0)
            {
                cnnSql.Open();
                // Only fiyatKdvsiz_ gets an initial value. The other three are assigned in both
                // branches below.
                float miktarX_, kdvToplamiX_, genelToplamX_, araToplamX_, fiyatKdvsiz_ = 0;
                miktarX_ = miktar;
                //---------------------------
                if (kdvDahilmi == 0)
                {
                    // Here fiyat is a net price and KDV is added on top. For example, miktar 3,
                    // fiyat 10 and kdvOrani 8 give araToplam 30, kdvToplami 2.4 and genelToplam
                    // 32.4.
                    fiyatKdvsiz_ = fiyat;
                    kdvToplamiX_ = miktarX_ * fiyat * kdvOrani / 100;
                    araToplamX_ = miktarX_ * fiyat;
                    genelToplamX_ = kdvToplamiX_ + araToplamX_;
                }
                else
                {
                    float kdvBoleni = 0;
                    // Here fiyat already includes KDV, so it is divided by 1 plus the rate. For
                    // example, fiyat 108 and kdvOrani 8 give a divisor of 1.08 and a net price of
                    // 100. With miktar 3 that is araToplam 300, kdvToplami 24 and genelToplam 324.
                    kdvBoleni = 1 + kdvOrani / 100;
                    fiyatKdvsiz_ = fiyat / kdvBoleni;
                    araToplamX_ = miktarX_ * fiyatKdvsiz_;
                    kdvToplamiX_ = araToplamX_ * kdvOrani / 100;
                    genelToplamX_ = kdvToplamiX_ + araToplamX_;
                }
                //---------------------------
                string strsql = "", strsql2 = "";
                if (miktarX_ > 0)
                {
                    // Values are put into the SQL text with float.ToString in the current culture,
                    // and any decimal comma is replaced by a dot so SQL Server parses them as
                    // numbers (12,5 becomes 12.5). FIYAT and BIRIMFIYAT both receive the net
                    // price.
                    strsql = "SET DATEFORMAT ymd UPDATE  " + tabloDetay + " SET FIYAT=" + fiyatKdvsiz_.ToString().Replace(",", ".") + ",BIRIMFIYAT=" + fiyatKdvsiz_.ToString().Replace(",", ".") + ",MIKTAR=" + miktarX_.ToString().Replace(",", ".") + ",KDVTOPLAMI=" + kdvToplamiX_.ToString().Replace(",", ".") + ",GENELTOPLAM=" + genelToplamX_.ToString().Replace(",", ".") + ",ARATOPLAM=" + araToplamX_.ToString().Replace(",", ".") + " WHERE ID=@id";
                    SqlCommand cmd2 = new SqlCommand(strsql, cnnSql);
                    cmd2.Parameters.AddWithValue("@id", id ?? "");
                    cmd2.ExecuteNonQuery();
                }
                else if (miktarX_ == 0)    // sipariş miktarı 0 ise satırı iptal ediyoruz
                {
                    // A zero quantity flags the line with IPTAL=1. The row stays in the table.
                    strsql2 = "SET DATEFORMAT ymd UPDATE  " + tabloDetay + " SET IPTAL=1 WHERE ID=@id";
                    SqlCommand cmd2 = new SqlCommand(strsql2, cnnSql);
                    cmd2.Parameters.AddWithValue("@id", id ?? "");
                    cmd2.ExecuteNonQuery();
                    // The movement and master rows are deleted only when evrakVarmiDetay finds no
                    // detail row for this document. That check applies no IPTAL filter. A failed
                    // check returns true, so nothing is deleted.
                    if (!evrakVarmiDetay(tabloDetay, evrakSeri, evrakSira, "FATURA", "SATIS", "NORMAL"))
                    {
                        // The four deletes share the open cnnSql and run in this order: collection
                        // movements, invoice movements, invoice master, waybill master. A failing
                        // statement is ignored inside the helper, so the later ones still run.
                        evrakKaydiSilParametreli(cnnSql, "DELETE FROM " + tabloCariHareketler + " WHERE EVRAKSERI=@evrakseri AND EVRAKSIRANO=@evraksira AND EVRAKTIPI='TAHSILAT'", evrakSeri, evrakSira);
                        evrakKaydiSilParametreli(cnnSql, "DELETE FROM " + tabloCariHareketler + " WHERE EVRAKSERI=@evrakseri AND EVRAKSIRANO=@evraksira AND EVRAKTIPI='FATURA'", evrakSeri, evrakSira);
                        evrakKaydiSilParametreli(cnnSql, "DELETE FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakseri AND EVRAKSIRA=@evraksira AND TIPI='SATIS' AND EVRAKTIPI='FATURA' AND NORMALIADE='NORMAL'", evrakSeri, evrakSira);
                        evrakKaydiSilParametreli(cnnSql, "DELETE FROM " + tabloMasterIrsaliye + " WHERE EVRAKSERI=@evrakseri AND EVRAKSIRA=@evraksira AND TIPI='SATIS' AND EVRAKTIPI='FATURA' AND NORMALIADE='NORMAL'", evrakSeri, evrakSira);
                    }
                }
                else
                {
                    // For a negative quantity no SQL is sent. Control still falls through to close
                    // the connection.
                    MessageBox.Show("Miktar 0 Dan Küçük İşlem İptal edildi");
                }

                // The connection is closed here and reopened only on the zero-quantity path below.
                cnnSql.Close();
                //----------------------------------
                if (miktarX_ == 0)
                {
                    cnnSql.Open();
                    // Unlike evrakVarmiDetay, this check requires IPTAL=0, so the line cancelled
                    // above no longer counts as remaining.
                    string strsql3 = "SET DATEFORMAT ymd SELECT * FROM " + tabloDetay + " WHERE EVRAKSERI=@evrakseri AND EVRAKSIRA=@evraksira AND EVRAKTIPI='FATURA' AND TIPI='SATIS' AND NORMALIADE='NORMAL' AND IPTAL=0";
                    SqlCommand cmd3 = new SqlCommand(strsql3, cnnSql);
                    cmd3.Parameters.AddWithValue("@evrakseri", evrakSeri ?? "");
                    cmd3.Parameters.AddWithValue("@evraksira", evrakSira ?? "");
                    SqlDataReader dr3 = cmd3.ExecuteReader();
                    // If any uncancelled detail row is left, the document is left as it is.
                    if (dr3.Read())   // satir var
                    {

                    }
                    else             //master delete
                    {
                        // When no uncancelled line is left, removal of both master records and of
                        // the FATURA and TAHSILAT movements for this customer is handed to
                        // FaturaIslemleriTek and CariHareket.
                        FaturaIslemleriTek ftek = new FaturaIslemleriTek();
                        CariHareket carih = new CariHareket();
                        ftek.evrakMasterSil(tabloMaster, evrakSeri, evrakSira, "SATIS", "FATURA", "NORMAL");
                        ftek.evrakMasterSil(tabloMasterIrsaliye, evrakSeri, evrakSira, "SATIS", "FATURA", "NORMAL");
                        carih.cariHareketKaydiSil(evrakSeri, evrakSira, musteriKodu, "FATURA", 0, tabloCariHareketler);
                        carih.cariHareketKaydiSil(evrakSeri, evrakSira, musteriKodu, "TAHSILAT", 0, tabloCariHareketler);
                    }
                    cnnSql.Close();
                }
            }
        }

        private void evrakKaydiSilParametreli(SqlConnection con, string strsql, string evrakSeri, string evrakSira)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(strsql, con);
                cmd.Parameters.AddWithValue("@evrakseri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evraksira", evrakSira ?? "");
                cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
            }
        }

        #region odemelerindetay

        /// <summary>
        /// Sums ALACAK over non-cancelled TAHSILAT movements with HAREKETTURU 'A' whose KAYITZAMANI
        /// falls between the two bounds, both ends included. It returns 0 when nothing matches or
        /// when any exception occurs.
        /// </summary>
        public float adisyonMasaOdenenParaZamanaGore(string baslangicTarihi, string bitisTarihi)
        {
            SqlConnection cnnSql = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSql.Open();
                // The bounds are sent as strings, and SQL Server converts them for the comparison
                // under the SET DATEFORMAT ymd in effect, so they must be in year-month-day order.
                // A bound that has no time part means midnight, so with such an end bound,
                // movements later on that last day are excluded.
                string strsql = "SET DATEFORMAT ymd SELECT SUM(ALACAK) AS MIKTAR FROM " + tabloCariHareketler + " WHERE EVRAKTIPI='TAHSILAT' AND KAYITZAMANI BETWEEN @baslangic AND @bitis AND HAREKETTURU='A' AND IPTAL=0";
                SqlCommand cmd = new SqlCommand(strsql, cnnSql);
                cmd.Parameters.AddWithValue("@baslangic", baslangicTarihi ?? "");
                cmd.Parameters.AddWithValue("@bitis", bitisTarihi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float miktar = 0;

                if (dr.Read())
                {
                    if (dr["MIKTAR"].ToString() == "")
                    {
                        miktar = 0;
                    }
                    else
                    {
                        miktar = float.Parse(dr["MIKTAR"].ToString());
                    }
                }
                else
                {
                    miktar = 0;
                }
                cnnSql.Close();
                return miktar;
            }
            catch
            {
                cnnSql.Close();
                return 0;
            }
        }

        /// <summary>
        /// Same query shape as the collection total, but it sums BORC over non-cancelled FATURA
        /// movements with HAREKETTURU 'B' in the KAYITZAMANI range. It returns 0 when nothing
        /// matches or when any exception occurs.
        /// </summary>
        public float adisyonMasaToplamiZamanaGore(string baslangicTarihi, string bitisTarihi)
        {
            SqlConnection cnnSql = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSql.Open();
                string strsql = "SET DATEFORMAT ymd SELECT SUM(BORC) AS MIKTAR FROM " + tabloCariHareketler + " WHERE EVRAKTIPI='FATURA' AND KAYITZAMANI BETWEEN @baslangic AND @bitis AND HAREKETTURU='B' AND IPTAL=0";
                SqlCommand cmd = new SqlCommand(strsql, cnnSql);
                cmd.Parameters.AddWithValue("@baslangic", baslangicTarihi ?? "");
                cmd.Parameters.AddWithValue("@bitis", bitisTarihi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float miktar = 0;

                if (dr.Read())
                {
                    if (dr["MIKTAR"].ToString() == "")
                    {
                        miktar = 0;
                    }
                    else
                    {
                        miktar = float.Parse(dr["MIKTAR"].ToString());
                    }
                }
                else
                {
                    miktar = 0;
                }
                cnnSql.Close();
                return miktar;
            }
            catch
            {
                cnnSql.Close();
                return 0;
            }
        }

        /// <summary>
        /// Counts non-cancelled FATURA movements with HAREKETTURU 'B' and ACIKLAMA 'SATIS' in the
        /// KAYITZAMANI range. COUNT(EVRAKSERI) skips rows whose EVRAKSERI is NULL. The result is 0
        /// when any exception occurs.
        /// </summary>
        public int adisyonSayisiZamanaGore(string baslangicTarihi, string bitisTarihi)
        {
            SqlConnection cnnSql = new SqlConnection(frmGiris.connString);
            try
            {
                cnnSql.Open();
                string strsql = "SET DATEFORMAT ymd SELECT COUNT(EVRAKSERI) AS MIKTAR FROM " + tabloCariHareketler + " WHERE ACIKLAMA='SATIS' AND EVRAKTIPI='FATURA' AND KAYITZAMANI BETWEEN @baslangic AND @bitis AND HAREKETTURU='B' AND IPTAL=0";
                SqlCommand cmd = new SqlCommand(strsql, cnnSql);
                cmd.Parameters.AddWithValue("@baslangic", baslangicTarihi ?? "");
                cmd.Parameters.AddWithValue("@bitis", bitisTarihi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                int miktar = 0;

                if (dr.Read())
                {
                    if (dr["MIKTAR"].ToString() == "")
                    {
                        miktar = 0;
                    }
                    else
                    {
                        miktar = int.Parse(dr["MIKTAR"].ToString());
                    }
                }
                else
                {
                    miktar = 0;
                }
                cnnSql.Close();
                return miktar;
            }
            catch
            {
                cnnSql.Close();
                return 0;
            }
        }

        #endregion

        //masa hesabindaki stoklarin dusulmesi
        public void receteyiStokdanDus(string fisno, string stokKodu, string musteriKodu, DateTime tarih, DateTime teslimTarihi, float miktar,
            float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu,
            string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu,
            string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, DateTime irsaliyetarih, string ozelkod,
            string giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar,
            float iskontoToplami, int faturalastimi, string anaStokKodu, string projeKodu, long BagliSatirID)
        {
            // Inserts one tabloDetay line with EVRAKTIPI 'URETIM' and NORMALIADE 'NORMAL'. Its
            // totals are derived from miktar, fiyat and kdvOrani, and its per-unit discount
            // amounts are scaled by miktar. Unlike the other methods here, it closes the
            // connection and then rethrows any exception to the caller.
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                float kdvToplami = 0, araToplam = 0, genelToplam = 0, fiyatKdvsiz_ = 0;
                if (kdvDahilmi == 0)
                {
                    // This is the net-price case, so fiyatKdvsiz_ stays 0 here. For example,
                    // miktar 2, fiyat 50 and kdvOrani 10 give araToplam 100, kdvToplami 10 and
                    // genelToplam 110.
                    kdvToplami = miktar * fiyat * kdvOrani / 100;
                    araToplam = miktar * fiyat;
                    genelToplam = kdvToplami + araToplam;
                }
                else
                {
                    // Gross price example from this formula: fiyat 118, kdvOrani 18 gives
                    // fiyatKdvsiz_ 100. With miktar 2 that is KDV 36, aratoplam 200 and total 236.
                    fiyatKdvsiz_ = fiyat / (1 + (kdvOrani / 100));
                    kdvToplami = miktar * fiyatKdvsiz_ * kdvOrani / 100;
                    araToplam = miktar * fiyatKdvsiz_;
                    genelToplam = kdvToplami + araToplam;
                }
                // The empty SELECT only loads the column schema, so that a new row can be built
                // and the builder can derive the INSERT.
                SqlDataAdapter da = new SqlDataAdapter("select * from " + tabloDetay + " WHERE 1=0", con);
                DataSet ds = new DataSet();
                da.FillSchema(ds, SchemaType.Source, tabloDetay);
                da.Fill(ds, tabloDetay);

                DataTable table = ds.Tables[tabloDetay];
                DataRow dr;

                dr = table.NewRow();
                dr["FISNO"] = fisno;
                dr["SATIRTIPI"] = satirTipi;
                dr["EVRAKSERI"] = evrakSeri;
                dr["EVRAKSIRA"] = evrakSira;
                dr["STOKKODU"] = stokKodu;
                dr["MUSTERIKODU"] = musteriKodu;
                dr["TARIH"] = tarih.ToShortDateString();
                dr["TESLIMTARIHI"] = teslimTarihi.ToShortDateString();
                dr["MIKTAR"] = miktar;
                // FIYAT keeps the fiyat value exactly as passed, even when the totals above were
                // worked out from the net price.
                dr["FIYAT"] = fiyat;
                dr["BIRIMFIYAT"] = birimFiyat;
                dr["ISKONTO1"] = iskonto1;
                dr["ISKONTO2"] = iskonto2;
                dr["ISKONTO3"] = iskonto3;
                dr["ISKONTO4"] = iskonto4;
                dr["ISKONTOM"] = musteriIskontosu;
                dr["BIRIMKODU"] = birimKodu;
                dr["DEPOKODU"] = depoKodu;
                dr["HEDEFDEPO"] = hedefdepo;
                dr["PLASIYERKODU"] = plasiyerKodu;
                // SIRANO is always written as -1 for these lines.
                dr["SIRANO"] = -1;
                dr["DOVIZTIPI"] = dovizTipi;
                dr["DOVIZKURU"] = dovizKuru;
                dr["DOVIZTUTARI"] = dovizTutari;
                dr["KDVORANI"] = kdvOrani;
                dr["KDVTOPLAMI"] = kdvToplami;
                dr["ARATOPLAM"] = araToplam;
                dr["GENELTOPLAM"] = genelToplam;
                dr["MUHASEBEKODU"] = muhasebeKodu;
                dr["TIPI"] = tip;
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
                // The discount inputs are amounts per unit and are multiplied by miktar. For
                // example, isk1Tutar 1.5 with miktar 4 stores 6.
                dr["ISKONTO1TUTAR"] = isk1Tutar * miktar;
                dr["ISKONTO2TUTAR"] = isk2Tutar * miktar;
                dr["ISKONTO3TUTAR"] = isk3Tutar * miktar;
                dr["ISKONTO4TUTAR"] = isk4Tutar * miktar;
                dr["ISKONTOMTUTAR"] = iskMTutar * miktar;
                dr["ISKONTOTOPLAMI"] = iskontoToplami * miktar;
                dr["KAYITZAMANI"] = DateTime.Now;
                dr["GUNCELLEMEZAMANI"] = DateTime.Now;
                dr["FATURALASTIMI"] = faturalastimi;
                dr["ANASTOKKODU"] = anaStokKodu;
                dr["URETIMKONTROL"] = 0;
                dr["ACIKLAMA"] = aciklama;
                dr["EVRAKTIPI"] = "URETIM";
                dr["NORMALIADE"] = "NORMAL";
                dr["ZAMAN"] = DigerIslemler.TimeStamp(DateTime.Now);
                dr["PROJEKODU"] = projeKodu;
                dr["BAGLISATIRID"] = BagliSatirID;
                table.Rows.Add(dr);

                // The builder has to exist before Update, which sends the generated INSERT for the
                // single added row.
                SqlCommandBuilder builder = new SqlCommandBuilder(da);
                da.Update(ds, tabloDetay);

                con.Close();
            }
            catch
            {
                con.Close();
                // A bare throw rethrows the original exception with its stack trace intact, after
                // the connection has been closed.
                throw;
            }
        }
    }
}
