/*
 * Prints at most one pending label job for this computer and then marks that job as done. The
 * method reads the first active label row that matches this computer's printer definition, builds
 * one EtiketClass record from the row plus stock lookups, and picks a print path from the template
 * name and whether that template has a stored query. Each path fills a report, prints the row's
 * copy count to the row's printer, and sets AKTIF=0 on the row. sorguDegeri doubles single quotes
 * in values placed into a template's own query text. Any exception in the outer block is shown in
 * a message box.
 */
using System.Data.SqlClient;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VallaRo;
using System.Drawing.Imaging;


namespace Norvelia
{
    public partial class frmAktarma : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each call handles one MBTETIKETLER row because both queries use TOP 1, so the while loop
        /// below runs zero or one time. A row is deactivated only after a branch prints it. If no
        /// branch matches, the template file is missing, or an exception occurs, the row stays
        /// AKTIF=1 and the same query can pick it again on the next call.
        /// </summary>
        private void EtiketYazDevexSistemeTanimliOlanlar()
        {
            // This connection carries the outer reader for the whole loop. The nested lookups open
            // their own connections because this reader stays open until after printing.
            SqlConnection sqlCon = new SqlConnection(frmGiris.connString);
            try
            {
                string id = "0";
                sqlCon.Open();
                string strSql = "";

                // The two queries differ only in the YAZDIRMATIPI value ('SERVER' or 'LOKAL')
                // matched on the printer definition. Everything else is shared: the printer name
                // must match the definition for this computer, the row must be active, and four
                // template names are left out. The depot must match, or the label row must have
                // DEPONO=0, which matches any depot. The terminal must match. The lowest
                // TERMINALNO wins.
                if (frmGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
                {
                    strSql = "Select TOP 1 ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='SERVER' AND YT.BILGISAYARADI=@BILGISAYARADI AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND (YT.DEPONO=ETK.DEPONO OR ETK.DEPONO=0) AND YT.TERMINALNO=ETK.TERMINALNO ORDER BY ETK.TERMINALNO ASC";

                }
                else
                {
                    

                    strSql = "Select TOP 1 ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='LOKAL' AND YT.BILGISAYARADI=@BILGISAYARADI AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND (YT.DEPONO=ETK.DEPONO OR ETK.DEPONO=0) AND YT.TERMINALNO=ETK.TERMINALNO ORDER BY ETK.TERMINALNO ASC";
                }

                SqlCommand sqlCmd = new SqlCommand(strSql, sqlCon);
                // The ?? "" keeps the parameter value from being null when frmGiris.bilgisayarAdi
                // is not set, so the query runs and simply matches no row.
                sqlCmd.Parameters.AddWithValue("@BILGISAYARADI", frmGiris.bilgisayarAdi ?? "");
                SqlDataReader sqlSDReader = sqlCmd.ExecuteReader();
                // ETK.Lists is given to the report templates as their DataSource. With TOP 1 it
                // holds at most the one record built below.
                VallaRo.EtiketClass ETK = new VallaRo.EtiketClass();
                while (sqlSDReader.Read())
                {
                    
                    
                    VallaRo.EtiketClass EtiketTemel = new VallaRo.EtiketClass();
                    // A scanned barcode on the row fills all five barcode slots. Otherwise slots 1
                    // to 4 get the stock's own barcode, and slot 5 gets "EA" + party + ";" + lot.
                    // For example, party P01 and lot L7 give "EAP01;L7".
                    if (sqlSDReader["OKUTULANBARKOD"].ToString() != "")
                    {
                        EtiketTemel.Barkod1 = sqlSDReader["OKUTULANBARKOD"].ToString();
                        EtiketTemel.Barkod2 = sqlSDReader["OKUTULANBARKOD"].ToString();
                        EtiketTemel.Barkod3 = sqlSDReader["OKUTULANBARKOD"].ToString();
                        EtiketTemel.Barkod4 = sqlSDReader["OKUTULANBARKOD"].ToString();
                        EtiketTemel.Barkod5 = sqlSDReader["OKUTULANBARKOD"].ToString();
                    }
                    else
                    {
                        string yeniBarkod = Stoklar.stokBarkodNe(sqlSDReader["STOKKODU"].ToString());
                        string partiLotBarkod = "EA" + sqlSDReader["PARTIKODU"].ToString() + ";" + sqlSDReader["LOTNO"].ToString();
                        EtiketTemel.Barkod1 = yeniBarkod;
                        EtiketTemel.Barkod2 = yeniBarkod;
                        EtiketTemel.Barkod3 = yeniBarkod;
                        EtiketTemel.Barkod4 = yeniBarkod;
                        EtiketTemel.Barkod5 = partiLotBarkod;
                    }

                    // The print stamp is the current local time formatted as day-month-year
                    // hour:minute:second.
                    EtiketTemel.BasimTarihi = string.Format("{0:dd-MM-yyyy HH:mm:ss}", System.DateTime.Now);
                    EtiketTemel.Fiyat = Stoklar.stokFiyatiNe(sqlSDReader["STOKKODU"].ToString(), sqlSDReader["DEPONO"].ToString());
                    EtiketTemel.BirimKodu = Stoklar.stokBirimNe(sqlSDReader["STOKKODU"].ToString());

                    // "-1" is the fallback passed to the parameter read. An empty value or "0" is
                    // changed to unit number "1" before the unit price lookup. Any other value,
                    // including "-1", is passed on unchanged.
                    string _BIRIMFIYATBIRIMNO = Islemler.parametreDegerOku("BIRIMFIYATBIRIMNO", "-1");
                    if (_BIRIMFIYATBIRIMNO == "" || _BIRIMFIYATBIRIMNO == "0") _BIRIMFIYATBIRIMNO = "1";
                    EtiketTemel.BirimFiyat = Stoklar.stokBirimFiyatiNe(sqlSDReader["STOKKODU"].ToString(), sqlSDReader["DEPONO"].ToString(), _BIRIMFIYATBIRIMNO);





                    // Only the change date returned by the stock lookup is formatted, as
                    // day-month-year. The extra DateTime.Now argument has no placeholder in the
                    // format string.
                    EtiketTemel.FiyatDegisiklikTarihi = string.Format("{0:dd-MM-yyyy}", Stoklar.stokFiyatiDegisiklikTarihi(sqlSDReader["STOKKODU"].ToString(), sqlSDReader["DEPONO"].ToString()), System.DateTime.Now);
                    // These descriptive fields are left empty, and the currency is fixed to "TL",
                    // for every label this method builds.
                    EtiketTemel.Boyut = "";
                    EtiketTemel.DovizKodu = "TL";
                    EtiketTemel.EECKodu = "";
                    EtiketTemel.FirmaAdi = "";
                    EtiketTemel.Gorunum = "";
                    EtiketTemel.IcAmbalajAdedi = "";
                    EtiketTemel.Icindekiler = "";
                    EtiketTemel.LotNo = sqlSDReader["LOTNO"].ToString();
                    EtiketTemel.Mensei = Stoklar.stokYerliUretimMiOku(sqlSDReader["STOKKODU"].ToString());
                    EtiketTemel.Miktar = sqlSDReader["MIKTAR"].ToString();
                    EtiketTemel.PartiKodu = sqlSDReader["PARTIKODU"].ToString();
                    // PartiLotBarkodu and QRCodeData hold the same "stock;party;lot" text. For
                    // example, S100, P01 and L7 give "S100;P01;L7".
                    EtiketTemel.PartiLotBarkodu = sqlSDReader["STOKKODU"].ToString() + ";" + sqlSDReader["PARTIKODU"].ToString() + ";" + sqlSDReader["LOTNO"].ToString();
                    EtiketTemel.QRCodeData = sqlSDReader["STOKKODU"].ToString() + ";" + sqlSDReader["PARTIKODU"].ToString() + ";" + sqlSDReader["LOTNO"].ToString();
                    EtiketTemel.SeriNumarasi = sqlSDReader["SERINUMARASI"].ToString();
                    EtiketTemel.SeriNumarasiBarkodu = sqlSDReader["SERINUMARASI"].ToString();
                    // The expiry date is looked up on the party/lot card using party, lot and
                    // stock code, in that argument order.
                    EtiketTemel.SonKullanmaTarihi = Stoklar.partiLotKartiSKT(sqlSDReader["PARTIKODU"].ToString(), sqlSDReader["LOTNO"].ToString(), sqlSDReader["STOKKODU"].ToString());
                    EtiketTemel.StokAdi1 = Stoklar.stokAdiNe(sqlSDReader["STOKKODU"].ToString());
                    EtiketTemel.StokAdi2 = Stoklar.stokAdiNe(sqlSDReader["STOKKODU"].ToString());
                    EtiketTemel.StokKodu = sqlSDReader["STOKKODU"].ToString();
                    EtiketTemel.UrunAciklamasi = "";


                    // When YERLIURETIMKOLONU is empty it is treated as "TAKIP YOK", and
                    // YerliUretim becomes "TY". With any other value the stock's local-production
                    // flag decides between "E" and "H".
                    string _YERLIURETIMKOLONU = Islemler.parametreDegerOku("YERLIURETIMKOLONU", "-1");
                    if (_YERLIURETIMKOLONU == "") _YERLIURETIMKOLONU = "TAKIP YOK";
                    if (_YERLIURETIMKOLONU != "TAKIP YOK")
                    {
                        if (Stoklar.stokYerliUretimMi(sqlSDReader["STOKKODU"].ToString()))
                        {
                            EtiketTemel.YerliUretim = "E";
                        }
                        else
                        {
                            EtiketTemel.YerliUretim = "H";
                        }
                    }
                    else
                    {
                        EtiketTemel.YerliUretim = "TY";
                    }

                    // The record is added to the list before the branch is chosen. Every branch
                    // that sets DataSource therefore sees this row's data.
                    ETK.Lists.Add(EtiketTemel);

                    // The template name and the ".repx" suffix form the key for both lookups
                    // below. The file path and the stored query together decide which branch runs.
                    string stretiketSablonAdi = sqlSDReader["SABLONADI"].ToString();

                    string stretiketSablonYolu = "";
                    stretiketSablonYolu = VallaRo.clsGuncelle.kayitliSablonDosyaYolu(stretiketSablonAdi + ".repx");

                    string stretiketsorgusu = VallaRo.clsGuncelle.kayitliSablonSorguCumlesi(stretiketSablonAdi+ ".repx");

                    // This check comes first, so any template with a registered file path and no
                    // stored query is printed from that file here. That includes the names tested
                    // in later branches, such as RafEtiketi. Those later branches are reached only
                    // when no path is registered.
                    if (stretiketSablonYolu != "" && stretiketsorgusu=="")
                    {
                        VallaRo.EtiketSablonlari.BosEtiket xtraPRapor = new VallaRo.EtiketSablonlari.BosEtiket();

                        // The layout loaded from the registered file replaces the BosEtiket
                        // design. Its fields are then bound to ETK.Lists.
                        xtraPRapor.LoadLayout(stretiketSablonYolu);



                        xtraPRapor.DataSource = ETK.Lists; //ETK listesi buraya aktarılıyor.				


                        // The local-production picture is shown only when the stock is local and
                        // tracking is on. Otherwise it is shrunk to zero size so it takes no room.
                        // Any error here, for example a loaded layout without that control, is
                        // swallowed so the label still prints.
                        try
                        {
                            if (Stoklar.stokYerliUretimMi(sqlSDReader["STOKKODU"].ToString()) && _YERLIURETIMKOLONU != "TAKIP YOK")
                            {
                                xtraPRapor.pcbYerliUretim.Visible = true;
                            }
                            else
                            {
                                xtraPRapor.pcbYerliUretim.Size = new System.Drawing.Size(0, 0);
                            }
                        }
                        catch
                        {

                        }


                        // Copy counts above 100 are treated as 1; 150, for example, prints a
                        // single label. A count of 0 or less prints nothing, but the row is still
                        // deactivated. A non-numeric value makes int.Parse throw, which leaves the
                        // row active.
                        int EtiketMiktari = int.Parse(sqlSDReader["ETIKETMIKTARI"].ToString());
                        if (EtiketMiktari > 100) EtiketMiktari = 1;

                        for (int i = 0; i < EtiketMiktari; i++)
                        {
                            xtraPRapor.Print(sqlSDReader["YAZICIADI"].ToString());
                        }



                        // The row is deactivated after printing, so the next call's TOP 1 query
                        // moves on to the next pending row.
                        VallaRo.Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + sqlSDReader["ID"].ToString(), false, "", "");
                    }
                    else if (stretiketSablonAdi == "Altetro")
                    {

                        // The query reads one stock card with its parent product code, English
                        // name, dimensions, unit weight, units and ratios, and colour. It also
                        // reads the number of direct components and the total package count and
                        // package number kept in the extra stock fields.
                        string sqlSor = @"SELECT 
(SELECT TOP 1 MAMUL_KODU from TBLSTOKURM where HAM_KODU=S.STOK_KODU)  AS USTSTOKKODU,
S.STOK_KODU,
S.STOK_ADI,
(SELECT SE.INGISIM FROM TBLSTSABITEK SE WHERE SE.STOK_KODU=S.STOK_KODU) AS STOK_ADI_ING,
S.EN,
S.BOY,
S.GENISLIK,
S.BIRIM_AGIRLIK,
S.OLCU_BR1,
S.OLCU_BR2,
S.OLCU_BR3,
S.PAY_1,
S.PAYDA_1,
S.PAY2,
S.PAYDA2,
(SELECT dbo.TRK(SE.GRUP_ISIM) AS RENK FROM TBLSTSABIT SR,TBLSTOKKOD3 SE WHERE SR.STOK_KODU=S.STOK_KODU AND SR.KOD_3=SE.GRUP_KOD) AS RENK,
(SELECT COUNT(*) from TBLSTOKURM where MAMUL_KODU=S.STOK_KODU) AS ALTPAKETSAYISI,
(SELECT KULL1S FROM TBLSTSABITEK WHERE STOK_KODU=S.STOK_KODU) AS TOPLAMPAKETSAYISI,
(SELECT KULL2S FROM TBLSTSABITEK WHERE STOK_KODU=S.STOK_KODU) AS PAKETNO
FROM TBLSTSABIT S WHERE STOK_KODU=@STOKKODU";

                        // Every label text starts as an empty string. When the stock card or the
                        // component list returns no rows, the matching label fields print blank
                        // instead of failing.
                        string urunEtiketiLotNo = "";
                        string urunEtiketiModel1 = "";
                        string urunEtiketiModel2 = "";
                        string urunEtiketiPaketAgirligi = "";
                        string urunEtiketiPaketHacmi = "";
                        string urunEtiketiPaketNo1 = "";
                        string urunEtiketiPaketNo2 = "";
                        string urunEtiketiToplamPaketSayisi1 = "";
                        string urunEtiketiToplamPaketSayisi2 = "";
                        string urunEtiketiPaketOlculeri = "";
                        string urunEtiketiRenkColor1 = "";
                        string urunEtiketiRenkColor2 = "";
                        string urunEtiketiRevizyonNo = "";
                        string urunEtiketiUrunAdi1Ingilizce = "";
                        string urunEtiketiUrunAdi1Turkce = "";
                        string urunEtiketiUrunAdi2Turkce = "";
                        string urunEtiketiUrunAdi2Ingilizce = "";
                        string urunEtiketi_qrBarcode = "";
                        string urunEtiketi_lblBarkod = "";
                        string urunEtiketi_lblSatir1 = "";
                        string urunEtiketi_lblSatir2 = "";
                        string urunEtiketi_lblSatir3 = "";
                        string urunEtiketi_lblSatir4 = "";
                        string urunEtiketi_lblSatir5 = "";
                        string urunEtiketi_lblSatir6 = "";
                        string urunEtiketi_lblSatir7 = "";
                        string urunEtiketi_lblSatir8 = "";
                        string urunEtiketi_lblSatir9 = "";
                        string urunEtiketi_lblSatir10 = "";
                        string urunEtiketi_lblSatir11 = "";
                        string urunEtiketi_lblSatir12 = "";
                        string urunEtiketi_lblSatir13 = "";
                        string urunEtiketi_lblDeger1 = "";
                        string urunEtiketi_lblDeger2 = "";
                        string urunEtiketi_lblDeger3 = "";
                        string urunEtiketi_lblDeger4 = "";
                        string urunEtiketi_lblDeger5 = "";
                        string urunEtiketi_lblDeger6 = "";
                        string urunEtiketi_lblDeger7 = "";
                        string urunEtiketi_lblDeger8 = "";
                        string urunEtiketi_lblDeger9 = "";
                        string urunEtiketi_lblDeger10 = "";
                        string urunEtiketi_lblDeger11 = "";
                        string urunEtiketi_lblDeger12 = "";
                        string urunEtiketi_lblDeger13 = "";


                        // A second connection is needed because the outer reader is still open on
                        // sqlCon. Both queries in this branch run on this connection, one after
                        // the other.
                        SqlConnection conug = new SqlConnection(frmGiris.connString);
                        conug.Open();
                        SqlCommand cmdug = new SqlCommand(sqlSor, conug);
                        cmdug.Parameters.AddWithValue("@STOKKODU", sqlSDReader["STOKKODU"].ToString());
                        SqlDataReader drug = cmdug.ExecuteReader();
                        if (drug.Read())
                        {

                            urunEtiketiLotNo = string.Format("{0:ddMMyy}", System.DateTime.Today);
                            // The lot number printed on this label is the row's party code. It
                            // replaces the date-based value set on the line above.
                            urunEtiketiLotNo = sqlSDReader["PARTIKODU"].ToString();
                            urunEtiketiUrunAdi1Turkce = drug["STOK_ADI"].ToString();
                            // The model is the first space-separated word of the Turkish stock
                            // name. For example, "MASA 120 BEYAZ" gives "MASA".
                            string[] kelimeler = urunEtiketiUrunAdi1Turkce.Split(' ');
                            if (kelimeler.Length > 0)
                            {
                                urunEtiketiModel1 = kelimeler[0];
                            }
                            else
                            {
                                urunEtiketiModel1 = urunEtiketiUrunAdi1Turkce;
                            }


                            urunEtiketiPaketNo1 = drug["PAKETNO"].ToString();
                            urunEtiketiToplamPaketSayisi1 = drug["TOPLAMPAKETSAYISI"].ToString();

                            double EN = 0;
                            double BOY = 0;
                            double GENISLIK = 0;
                            double hacim = 0;
                            // Each dimension column goes through Islemler.degerBosIse with "0"
                            // before double.Parse. A value that still is not numeric throws and
                            // ends the call in the outer catch, so nothing prints and the row
                            // stays active.
                            EN = double.Parse(Islemler.degerBosIse(drug["EN"].ToString(), "0"));
                            BOY = double.Parse(Islemler.degerBosIse(drug["BOY"].ToString(), "0"));
                            GENISLIK = double.Parse(Islemler.degerBosIse(drug["GENISLIK"].ToString(), "0"));
                            // The volume is the product of the three dimensions, divided by
                            // 1,000,000 and shown with three decimals plus "M3". For example, 50,
                            // 40 and 30 give 60000, printed as "0.060M3". The sizes line reads
                            // "50x40x30".
                            hacim = (EN * BOY * GENISLIK);

                            urunEtiketiPaketHacmi = string.Format("{0:0.000}", hacim / 1000000) + "M3";
                            urunEtiketiPaketOlculeri = EN.ToString() + "x" + BOY.ToString() + "x" + GENISLIK.ToString();
                            // The unit weight gets two decimals and " KG". For example, 12.5
                            // becomes "12.50 KG".
                            urunEtiketiPaketAgirligi = string.Format("{0:0.00}", drug["BIRIM_AGIRLIK"]) + " KG";
                            urunEtiketiRenkColor1 = drug["RENK"].ToString();
                            urunEtiketiRevizyonNo = "00";
                            urunEtiketiUrunAdi1Ingilizce = drug["STOK_ADI_ING"].ToString();
                            // The label repeats model, name, colour and package data in a second
                            // set of fields, so the "2" values copy the "1" values.
                            urunEtiketiToplamPaketSayisi2 = urunEtiketiToplamPaketSayisi1;
                            urunEtiketiPaketNo2 = urunEtiketiPaketNo1;
                            urunEtiketiModel2 = urunEtiketiModel1;
                            urunEtiketiUrunAdi2Turkce = urunEtiketiUrunAdi1Turkce;
                            urunEtiketiUrunAdi2Ingilizce = urunEtiketiUrunAdi1Ingilizce;
                            urunEtiketiRenkColor2 = urunEtiketiRenkColor1;


                            // The QR code and the barcode text both carry the plain stock code
                            // from the label row.
                            urunEtiketi_qrBarcode = sqlSDReader["STOKKODU"].ToString();
                            urunEtiketi_lblBarkod = sqlSDReader["STOKKODU"].ToString();

                        }
                        // The stock-card reader must be closed before the component list command
                        // can run on the same connection.
                        drug.Close();


                        // The query lists components of this product that themselves have
                        // components in TBLSTOKURM (the HAVING count is above zero). Each is given
                        // with its Turkish name, English name and quantity, so plain raw materials
                        // are left out.
                        string sqlSorMalzemeListesi = @"SELECT S.STOK_KODU,(SELECT STOK_ADI FROM TBLSTSABIT WHERE STOK_KODU=R.HAM_KODU) AS STOKADI,(SELECT TOP 1 SE.INGISIM FROM TBLSTSABITEK SE WHERE SE.STOK_KODU=R.HAM_KODU) AS STOK_ADI_ING,R.MAMUL_KODU,R.HAM_KODU,R.MIKTAR from TBLSTOKURM R,TBLSTSABIT S where S.STOK_KODU=R.MAMUL_KODU AND R.MAMUL_KODU=@STOKKODU GROUP BY S.STOK_KODU,S.STOK_ADI,R.HAM_KODU,R.MAMUL_KODU,R.MIKTAR HAVING (SELECT COUNT(*) FROM TBLSTOKURM RR WHERE RR.MAMUL_KODU=R.HAM_KODU)>0";
                        SqlCommand cmdMalzemeListesi = new SqlCommand(sqlSorMalzemeListesi, conug);
                        cmdMalzemeListesi.Parameters.AddWithValue("@STOKKODU", sqlSDReader["STOKKODU"].ToString());
                        SqlDataReader drMalzemeListesi = cmdMalzemeListesi.ExecuteReader();
                        // The counter fills urunEtiketi_lblSatir/lblDeger 1 to 13, but only 1 to 11
                        // are put on the label; rows after the 11th are read but not shown.
                        int malzemeListesiSayac = 1;
                        while (drMalzemeListesi.Read())
                        {
                            // The counter maps the first component row to slot 1, the second to
                            // slot 2, and so on. Each slot gets "Turkish/English" name text and
                            // the quantity rounded to a whole number, so 2.6 is shown as "3".
                            if (malzemeListesiSayac == 1)
                            {
                                urunEtiketi_lblSatir1 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger1 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 2)
                            {
                                urunEtiketi_lblSatir2 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger2 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 3)
                            {
                                urunEtiketi_lblSatir3 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger3 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 4)
                            {
                                urunEtiketi_lblSatir4 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger4 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 5)
                            {
                                urunEtiketi_lblSatir5 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger5 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 6)
                            {
                                urunEtiketi_lblSatir6 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger6 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 7)
                            {
                                urunEtiketi_lblSatir7 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger7 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 8)
                            {
                                urunEtiketi_lblSatir8 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger8 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 9)
                            {
                                urunEtiketi_lblSatir9 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger9 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 10)
                            {
                                urunEtiketi_lblSatir10 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger10 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 11)
                            {
                                urunEtiketi_lblSatir11 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger11 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 12)
                            {
                                urunEtiketi_lblSatir12 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger12 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }
                            else if (malzemeListesiSayac == 13)
                            {
                                urunEtiketi_lblSatir13 = drMalzemeListesi["STOKADI"].ToString() + "/" + drMalzemeListesi["STOK_ADI_ING"].ToString();
                                urunEtiketi_lblDeger13 = string.Format("{0:0}", drMalzemeListesi["MIKTAR"]);
                            }


                            malzemeListesiSayac++;

                        }
                        // Both readers are closed at this point. Closing conug releases the
                        // connection before the report is built and printed.
                        drMalzemeListesi.Close();
                        conug.Close();



                        // The report's fields are set one by one from the gathered strings. No
                        // DataSource is set on this template.
                        VallaRo.EtiketSablonlari.UrunEtiketiAltetro UrunEtiketiAltetro = new VallaRo.EtiketSablonlari.UrunEtiketiAltetro();
                        UrunEtiketiAltetro.lblSatir1.Text = urunEtiketi_lblSatir1;
                        UrunEtiketiAltetro.lblSatir2.Text = urunEtiketi_lblSatir2;
                        UrunEtiketiAltetro.lblSatir3.Text = urunEtiketi_lblSatir3;
                        UrunEtiketiAltetro.lblSatir4.Text = urunEtiketi_lblSatir4;
                        UrunEtiketiAltetro.lblSatir5.Text = urunEtiketi_lblSatir5;
                        UrunEtiketiAltetro.lblSatir6.Text = urunEtiketi_lblSatir6;
                        UrunEtiketiAltetro.lblSatir7.Text = urunEtiketi_lblSatir7;
                        UrunEtiketiAltetro.lblSatir8.Text = urunEtiketi_lblSatir8;
                        UrunEtiketiAltetro.lblSatir9.Text = urunEtiketi_lblSatir9;
                        UrunEtiketiAltetro.lblSatir10.Text = urunEtiketi_lblSatir10;
                        UrunEtiketiAltetro.lblSatir11.Text = urunEtiketi_lblSatir11;
                        UrunEtiketiAltetro.lblDeger1.Text = urunEtiketi_lblDeger1;
                        UrunEtiketiAltetro.lblDeger2.Text = urunEtiketi_lblDeger2;
                        UrunEtiketiAltetro.lblDeger3.Text = urunEtiketi_lblDeger3;
                        UrunEtiketiAltetro.lblDeger4.Text = urunEtiketi_lblDeger4;
                        UrunEtiketiAltetro.lblDeger5.Text = urunEtiketi_lblDeger5;
                        UrunEtiketiAltetro.lblDeger6.Text = urunEtiketi_lblDeger6;
                        UrunEtiketiAltetro.lblDeger7.Text = urunEtiketi_lblDeger7;
                        UrunEtiketiAltetro.lblDeger8.Text = urunEtiketi_lblDeger8;
                        UrunEtiketiAltetro.lblDeger9.Text = urunEtiketi_lblDeger9;
                        UrunEtiketiAltetro.lblDeger10.Text = urunEtiketi_lblDeger10;
                        UrunEtiketiAltetro.lblDeger11.Text = urunEtiketi_lblDeger11;
                        UrunEtiketiAltetro.lblLotNo.Text = urunEtiketiLotNo;
                        UrunEtiketiAltetro.lblModel1.Text = urunEtiketiModel1;
                        UrunEtiketiAltetro.lblModel2.Text = urunEtiketiModel1;
                        UrunEtiketiAltetro.lblPaketAgirligi.Text = urunEtiketiPaketAgirligi;
                        UrunEtiketiAltetro.lblPaketHacmi.Text = urunEtiketiPaketHacmi;
                        UrunEtiketiAltetro.lblPaketNo1.Text = urunEtiketiPaketNo1;
                        UrunEtiketiAltetro.lblPaketNo2.Text = urunEtiketiPaketNo2;
                        UrunEtiketiAltetro.lblToplamPaketSayisi1.Text = urunEtiketiToplamPaketSayisi1;
                        UrunEtiketiAltetro.lblToplamPaketSayisi2.Text = urunEtiketiToplamPaketSayisi2;
                        UrunEtiketiAltetro.lblPaketOlculeri.Text = urunEtiketiPaketOlculeri;
                        UrunEtiketiAltetro.lblRenkColor1.Text = urunEtiketiRenkColor1;
                        UrunEtiketiAltetro.lblRenkColor2.Text = urunEtiketiRenkColor2;
                        UrunEtiketiAltetro.lblRevizyonNo.Text = urunEtiketiRevizyonNo;
                        UrunEtiketiAltetro.lblUrunAdi1Ingilizce.Text = urunEtiketiUrunAdi1Ingilizce;
                        UrunEtiketiAltetro.lblUrunAdi1Turkce.Text = urunEtiketiUrunAdi1Turkce;
                        UrunEtiketiAltetro.lblUrunAdi2Turkce.Text = urunEtiketiUrunAdi2Turkce;
                        UrunEtiketiAltetro.lblUrunAdi2Ingilizce.Text = urunEtiketiUrunAdi2Ingilizce;
                        UrunEtiketiAltetro.qrBarcode.Text = urunEtiketi_qrBarcode;
                        UrunEtiketiAltetro.lblBarkod.Text = urunEtiketi_lblBarkod;


                        Image img = null;


                        // The returned string is used as a file path for a Bitmap, and an empty
                        // string means no image. The image is rotated 90 degrees before it goes
                        // into the picture control.
                        string urunEtiketi_imgUrun = ReadImageFromSqlDatabase_StoredAsBinary(sqlSDReader["STOKKODU"].ToString());
                        if (urunEtiketi_imgUrun != "")
                        {
                            img = RotateImage(new Bitmap(urunEtiketi_imgUrun), 90F);

                            UrunEtiketiAltetro.imgUrun.Image = img;
                        }


                        // The same rule as the other fixed templates applies: counts above 100
                        // print a single copy.
                        int EtiketMiktari = int.Parse(sqlSDReader["ETIKETMIKTARI"].ToString());
                        if (EtiketMiktari > 100) EtiketMiktari = 1;

                        for (int i = 0; i < EtiketMiktari; i++)
                        {
                            string yazicininAdi = sqlSDReader["YAZICIADI"].ToString();
                            // The print status dialog and the margins warning are turned off
                            // before each Print, so repeated copies go to the named printer
                            // without prompts.
                            UrunEtiketiAltetro.ShowPrintStatusDialog = false;
                            UrunEtiketiAltetro.ShowPrintMarginsWarning = false;
                            UrunEtiketiAltetro.Print(yazicininAdi);
                        }





                        VallaRo.Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + sqlSDReader["ID"].ToString(), false, "", "");
                    }
                    else if (stretiketSablonAdi == "RafEtiketi" && stretiketsorgusu == "")
                    {
                        // The shelf label is bound to ETK.Lists, and its labels are also filled
                        // directly from the record built above. The company label shows
                        // frmGiris.sirketVeritabani.
                        VallaRo.RafEtiketi xtraPRapor = new VallaRo.RafEtiketi();

                        xtraPRapor.DataSource = ETK.Lists; //ETK listesi buraya aktarılıyor.				

                        xtraPRapor.lblFirmaAdi.Text = frmGiris.sirketVeritabani;

                        xtraPRapor.lblBarkodEAN13.Text = EtiketTemel.Barkod1;

                        xtraPRapor.lblBirimFiyat.Text = EtiketTemel.BirimFiyat;

                        xtraPRapor.lblBirimKodu.Text = EtiketTemel.BirimKodu;

                        xtraPRapor.lblEtiketTarihi.Text = EtiketTemel.BasimTarihi;

                        xtraPRapor.lblFiyat.Text = EtiketTemel.Fiyat;

                        xtraPRapor.lblUrunAdi1.Text = EtiketTemel.StokAdi1;

                        xtraPRapor.lblUrunAdi2.Text = EtiketTemel.StokAdi2;


                        int EtiketMiktari = int.Parse(sqlSDReader["ETIKETMIKTARI"].ToString());
                        if (EtiketMiktari > 100) EtiketMiktari = 1;

                        for (int i = 0; i < EtiketMiktari; i++)
                        {
                            xtraPRapor.Print(sqlSDReader["YAZICIADI"].ToString());
                        }


                        VallaRo.Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + sqlSDReader["ID"].ToString(), false, "", "");
                    }
                    else if (stretiketSablonAdi == "RafEtiketiDik" && stretiketsorgusu == "")
                    {
                        // This is the same field mapping as RafEtiketi, used for the upright shelf
                        // label template.
                        VallaRo.RafEtiketiDik xtraPRapor = new VallaRo.RafEtiketiDik();

                        xtraPRapor.DataSource = ETK.Lists; //ETK listesi buraya aktarılıyor.				

                        xtraPRapor.lblFirmaAdi.Text = frmGiris.sirketVeritabani;
                        xtraPRapor.lblBarkodEAN13.Text = EtiketTemel.Barkod1;
                        xtraPRapor.lblBirimFiyat.Text = EtiketTemel.BirimFiyat;
                        xtraPRapor.lblBirimKodu.Text = EtiketTemel.BirimKodu;
                        xtraPRapor.lblEtiketTarihi.Text = EtiketTemel.BasimTarihi;
                        xtraPRapor.lblFiyat.Text = EtiketTemel.Fiyat;
                        xtraPRapor.lblUrunAdi1.Text = EtiketTemel.StokAdi1;
                        xtraPRapor.lblUrunAdi2.Text = EtiketTemel.StokAdi2;

                        int EtiketMiktari = int.Parse(sqlSDReader["ETIKETMIKTARI"].ToString());
                        if (EtiketMiktari > 100) EtiketMiktari = 1;
                        for (int i = 0; i < EtiketMiktari; i++)
                        {
                            xtraPRapor.Print(sqlSDReader["YAZICIADI"].ToString());
                        }





                        VallaRo.Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + sqlSDReader["ID"].ToString(), false, "", "");
                    }
                    else if (stretiketSablonAdi == "SevkiyatEtiketi" && stretiketsorgusu == "")
                    {

                    }
                    else if (stretiketSablonAdi == "UrunEtiketiPartiLotlu" && stretiketsorgusu == "")
                    {
                        // This party/lot product label takes barcode slot 1, lot, quantity, party,
                        // expiry date, stock name and stock code from the record built above.
                        VallaRo.UrunEtiketiPartiLotlu xtraPRapor = new VallaRo.UrunEtiketiPartiLotlu();

                        xtraPRapor.DataSource = ETK.Lists; //ETK listesi buraya aktarılıyor.				
                        xtraPRapor.lblBarkod.Text = EtiketTemel.Barkod1;
                        xtraPRapor.lblLotNo.Text = EtiketTemel.LotNo;
                        xtraPRapor.lblMiktar.Text = EtiketTemel.Miktar;
                        xtraPRapor.lblPartiKodu.Text = EtiketTemel.PartiKodu;
                        xtraPRapor.lblSKT.Text = EtiketTemel.SonKullanmaTarihi;
                        xtraPRapor.lblStokAdi.Text = EtiketTemel.StokAdi1;
                        xtraPRapor.lblStokKodu.Text = EtiketTemel.StokKodu;

                        int EtiketMiktari = int.Parse(sqlSDReader["ETIKETMIKTARI"].ToString());
                        if (EtiketMiktari > 100) EtiketMiktari = 1;
                        for (int i = 0; i < EtiketMiktari; i++)
                        {
                            xtraPRapor.Print(sqlSDReader["YAZICIADI"].ToString());
                        }
                        VallaRo.Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + sqlSDReader["ID"].ToString(), false, "", "");
                    }
                    else if (stretiketsorgusu != "")
                    {

                        // The outer reader is still open, so the template lookup uses its own
                        // connection. That connection is closed after this branch.
                        SqlConnection sqlCon2 = new SqlConnection(frmGiris.connString);
                        sqlCon2.Open();
                        string strSql2 = "";
                        // SET DATEFORMAT ymd makes date literals in this batch read as
                        // year-month-day. It runs before the SELECT on the same command.
                        strSql2 = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@DOSYAADI";

                        SqlCommand sqlCmd2 = new SqlCommand(strSql2, sqlCon2);
                        sqlCmd2.Parameters.AddWithValue("@DOSYAADI", stretiketSablonAdi + ".repx");
                        SqlDataReader sqlSDReader2 = sqlCmd2.ExecuteReader();


                        if (sqlSDReader2.Read())
                        {
                            // When the stored file path does not exist, nothing is printed and the
                            // row is not deactivated. Only the lookup reader and connection are
                            // closed.
                            if (System.IO.File.Exists(sqlSDReader2["DOSYAYOLU"].ToString()))
                            {
                                
                                
                                Default XTRAPRAPOR = new Default();
                                XTRAPRAPOR.DisplayName = sqlSDReader2["DOSYAADI"].ToString();
                                XTRAPRAPOR.Name = sqlSDReader2["DOSYAADI"].ToString();
                                XTRAPRAPOR.LoadLayout(sqlSDReader2["DOSYAYOLU"].ToString());
                                string stretiketsorgusu2 = sqlSDReader2["SORGUCUMLESI"].ToString();

                                // Only these three placeholders are replaced, with stock code,
                                // party code and serial number, each passed through sorguDegeri
                                // first. A stock code of "AB'1", for example, goes in as "AB''1".
                                stretiketsorgusu2 = stretiketsorgusu2.Replace("#PRODUCTCODE#", sorguDegeri(sqlSDReader["STOKKODU"].ToString()));
                                stretiketsorgusu2 = stretiketsorgusu2.Replace("#PARTYNUMBER#", sorguDegeri(sqlSDReader["PARTIKODU"].ToString()));
                                stretiketsorgusu2 = stretiketsorgusu2.Replace("#SERIALNUMBER#", sorguDegeri(sqlSDReader["SERINUMARASI"].ToString()));

                                XTRAPRAPOR.DataSource = DataSetDondur(stretiketsorgusu2); //veri kaynağı: şablonun kendi sorgusunun sonucu				


                                int EtiketMiktari = int.Parse(sqlSDReader["ETIKETMIKTARI"].ToString());
                                // This branch allows up to 1000 copies, not 100. A count of 500
                                // prints 500 labels here but only 1 in the fixed-template
                                // branches.
                                if (EtiketMiktari > 1000) EtiketMiktari = 1;
                                XTRAPRAPOR.ShowPrintStatusDialog = false;
                                for (int i = 0; i < EtiketMiktari; i++)
                                {
                                    XTRAPRAPOR.Print(sqlSDReader["YAZICIADI"].ToString());
                                }
                                VallaRo.Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + sqlSDReader["ID"].ToString(), false, "", "");

                            }
                            
                        }
                        sqlSDReader2.Close();
                        sqlCon2.Close();

                        
                    }


                }
                // The outer reader and connection are closed only on the normal path. The catch
                // below closes sqlCon on an error.
                sqlSDReader.Close();
                sqlCon.Close();

            }
            catch (Exception hata)
            {
                // Every failure in the method ends here: a failed query, a parse error on a count
                // or a dimension, or a print error. The message is shown and the main connection
                // is closed.
                System.Windows.Forms.MessageBox.Show(hata.Message);
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted literal in a template's
        /// query text. For example, "O'K" becomes "O''K". A null argument gives an empty string.
        /// </summary>
        private static string sorguDegeri(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }



    }
}
