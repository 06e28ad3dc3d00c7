/*
 * Saves product records into the STOK table and reads single values back from STOK and
 * ETIKET_PARAMETRELERI. Both stokKaydet overloads ask stokVarmi whether the trimmed code exists.
 * They then either build a new DataRow on an empty, schema-only table or load the one matching
 * row, copy the arguments into columns, and let SqlCommandBuilder generate the INSERT or UPDATE
 * that SqlDataAdapter.Update runs. The shorter overload writes the same columns except the
 * excise-tax, shelf-life and case fields. The four readers each run one parameterized query on the
 * shared connCls, take only the first row and fall back to "" or false on any failure. Every
 * method opens connCls itself and closes it before returning, so it expects that connection to be
 * closed on entry, since SqlConnection.Open throws InvalidOperationException on an open
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class clsStok
    {

        #region Gerekli Fonksiyonlar
        /// <summary>
        /// Inserts the product when stokVarmi reports no row for the trimmed code, otherwise
        /// updates it. When eticaretGuncellemesi is true, the web-shop group (description, store
        /// flags, order, counts, label, extra category, B2B/B2C code) is not written, so on update
        /// those columns keep their values. Only SqlException is caught: the connection is closed
        /// and the error is shown through sqlExceptionGoster. Any other exception reaches the caller.
        /// </summary>
        public void stokKaydet(string stokKodu, string stokKodu2, string stokAdi, string anaKatagoriKodu, string altKatagoriKodu1, string altKatagoriKodu2, string markaKodu, string ureticiKodu,
            string aciklama, int yorum, string kResim, string bResim, string karsiKodu, string yaziciKodu, string stokSeviyesiBirim, float pKdv,
            float piadeKdv, float maksimumiskonto, float alisKdv, float satisKdv, float iadeKdv, float minimumSipMiktari, float miktar,
            int hit, float primOrani, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float iskonto5, float borsaFiyat, float stokSeviyesi,
            int mamulmu, int aktif, int sanalMagaza, int anaSayfa, int karsiRef, int esZamanli, int borsadaYerAlsinmi, int satisDursun,
            int stokDusme, float dipFiyat, int karmaKoliMi, int seriTakipZorunlumu, int lotTakipZorunlumu, int mesajCiksinmi, int anasayfadakiYeri,
            int sitedekiSiraNo, string kampanyaKodu, string iskontoKodu, float puan, int hizliSatis, string etiket, string digerKategori, string digerStok, int terazi,
            string ozelKod1, string ozelKod2, string ozelKod3, string ozelKod4, string ozelKod5, string ozelKod6, string ozelKod7, string ozelKod8, string ozelKod9, string ozelKod10,
            string tedarikciKodu, string B2BB2CKODU, bool eticaretGuncellemesi, int renkTakip, int bedenTakip, string renkKodu, string bedenKodu, string modelKodu, string sezonKodu, int stokVade, int kavalaTakip,
            int negatifSatis, float otvOrani, string otvTipi, int sktGunSayisi, float kasaAdedi, string kasaStokKodu)
        {
            try
            {

                // stokVarmi receives the trimmed code, so "A1 " and "A1" are checked as the same
                // product; a false result takes the insert branch.
                if (stokVarmi(stokKodu.Trim()) == false)
                {
                    connCls.Open();
                    // WHERE 1=0 matches no row, so the query only supplies the STOK column list
                    // and key plus an empty table to add the new row to. The adapter is built on
                    // frmGiris.connString rather than on connCls, so Fill and Update open and
                    // close a connection of their own.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM STOK WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("Norvelia");
                    // FillSchema with SchemaType.Source copies column types and the primary key
                    // from the database; typed assignment below and SqlCommandBuilder rely on that
                    // schema, while the following Fill adds zero rows.
                    da.FillSchema(ds, SchemaType.Source, "STOK");
                    da.Fill(ds, "STOK");
                    DataTable dttablo = ds.Tables["STOK"];
                    DataRow dr = dttablo.NewRow();
                    // STOKKODU is stored exactly as passed, untrimmed, although the existence
                    // check used the trimmed form.
                    dr["STOKKODU"] = stokKodu;
                    dr["STOKKODU2"] = stokKodu2;
                    dr["STOKADI"] = stokAdi;

                    // An empty main category leaves all three category columns unassigned,
                    // including the two sub-categories even when they hold values; on update that
                    // keeps the stored categories.
                    if (anaKatagoriKodu != "")
                    {
                        dr["ANAKATEGORIKODU"] = anaKatagoriKodu;
                        dr["ALTKATEGORIKODU1"] = altKatagoriKodu1;
                        dr["ALTKATEGORIKODU2"] = altKatagoriKodu2;
                    }

                    // On insert, skipping this block leaves every column in it unassigned in the
                    // new row.
                    if (eticaretGuncellemesi == false)
                    {
                        dr["ACIKLAMA"] = aciklama;

                        // Only the exact value 1 becomes true; 0, 2 or -1 all write false. The
                        // update branch below writes sanalMagaza without this mapping.
                        bool sanalmagazaDurum = false;
                        if (sanalMagaza == 1)
                        {
                            sanalmagazaDurum = true;
                        }

                        dr["SANALMAGAZA"] = sanalmagazaDurum;
                        dr["ANASAYFA"] = anaSayfa;
                        dr["ANASAYFADAKIYERI"] = anasayfadakiYeri;
                        // A zero or negative order number leaves SIRANO unassigned, e.g.
                        // sitedekiSiraNo = 0 on an update keeps the stored order.
                        if (sitedekiSiraNo > 0)
                        {
                            dr["SIRANO"] = sitedekiSiraNo;

                        }
                        dr["YORUM"] = yorum;
                        dr["STOKDUSME"] = stokDusme;
                        dr["MIKTAR"] = miktar;
                        dr["HIT"] = hit;
                        dr["PUAN"] = puan;
                        dr["ETIKET"] = etiket;

                        // An empty extra category is skipped rather than written, so on update
                        // passing "" keeps the previous DIGERKATEGORI instead of clearing it.
                        if (digerKategori != "")
                        {
                            dr["DIGERKATEGORI"] = digerKategori;
                        }
                        dr["DIGERSTOK"] = digerStok;

                        // Any exception from this one assignment is swallowed, for example the
                        // ArgumentException raised when the loaded STOK schema has no B2BB2CKODU
                        // column, and the save continues without that value.
                        try
                        {
                            dr["B2BB2CKODU"] = B2BB2CKODU;
                        }
                        catch
                        {
                        }

                    }

                    // The columns from here on are written on every save, whatever
                    // eticaretGuncellemesi is. A value the DataColumn cannot convert raises an
                    // exception that the SqlException handler does not catch.
                    dr["KARSIKODU"] = karsiKodu;
                    dr["YAZICIKODU"] = yaziciKodu;
                    dr["STOKSEVIYESIBIRIMI"] = stokSeviyesiBirim;
                    dr["PKDV"] = pKdv;
                    dr["PIADEKDV"] = piadeKdv;
                    dr["MAKSIMUMISKONTO"] = maksimumiskonto;
                    dr["ALISKDV"] = alisKdv;
                    dr["SATISKDV"] = satisKdv;
                    dr["IADEKDV"] = iadeKdv;
                    dr["MINIMUMSIPMIKTAR"] = minimumSipMiktari;
                    dr["PRIMORANI"] = primOrani;
                    dr["ISKONTO1"] = iskonto1;
                    dr["ISKONTO2"] = iskonto2;
                    dr["ISKONTO3"] = iskonto3;
                    dr["ISKONTO4"] = iskonto4;
                    dr["ISKONTO5"] = iskonto5;
                    dr["BORSAFIYAT"] = borsaFiyat;
                    dr["STOKSEVIYESI"] = stokSeviyesi;
                    dr["MAMULMU"] = mamulmu;
                    dr["AKTIF"] = aktif;

                    dr["KARSIREF"] = karsiRef;
                    dr["ESZAMANLI"] = esZamanli;
                    dr["BORSADAYERALSINMI"] = borsadaYerAlsinmi;
                    dr["SATISDURSUN"] = satisDursun;
                    dr["DIPFIYAT"] = dipFiyat;
                    dr["KARMAKOLI"] = karmaKoliMi;
                    dr["SERITAKIP"] = seriTakipZorunlumu;
                    dr["LOTTAKIP"] = lotTakipZorunlumu;
                    dr["KAMPANYAKODU"] = kampanyaKodu;
                    dr["ISKONTOKODU"] = iskontoKodu;
                    dr["MARKAKODU"] = markaKodu;
                    dr["URETICIKODU"] = ureticiKodu;
                    dr["HIZLISATIS"] = hizliSatis;
                    dr["TERAZI"] = terazi;

                    dr["OZELKOD1"] = ozelKod1;
                    dr["OZELKOD2"] = ozelKod2;
                    dr["OZELKOD3"] = ozelKod3;
                    dr["OZELKOD4"] = ozelKod4;
                    dr["OZELKOD5"] = ozelKod5;
                    dr["OZELKOD6"] = ozelKod6;
                    dr["OZELKOD7"] = ozelKod7;
                    dr["OZELKOD8"] = ozelKod8;
                    dr["OZELKOD9"] = ozelKod9;
                    dr["OZELKOD10"] = ozelKod10;

                    dr["TEDARIKCIKODU"] = tedarikciKodu;
                    dr["RENKTAKIP"] = renkTakip;
                    dr["BEDENTAKIP"] = bedenTakip;
                    dr["RENKKODU"] = renkKodu;
                    dr["BEDENKODU"] = bedenKodu;
                    dr["SEZONKODU"] = sezonKodu;
                    dr["MODELKODU"] = modelKodu;
                    dr["STOKVADE"] = stokVade;
                    dr["KAVALATAKIP"] = kavalaTakip;
                    dr["NEGATIFSATIS"] = negatifSatis;
                    dr["OTV"] = otvOrani;
                    dr["OTVTIPI"] = otvTipi;
                    dr["SKTGUNSAYISI"] = sktGunSayisi;
                    dr["KASAADEDI"] = kasaAdedi;
                    dr["KASASTOKKODU"] = kasaStokKodu;

                    // The row has to be added before Update: a row from NewRow that was never
                    // added is detached, and Update would send nothing for it.
                    dttablo.Rows.Add(dr);
                    // Creating the builder on the adapter before Update lets it derive the INSERT
                    // from the SELECT text and the loaded key; cb is not referenced again.
                    SqlCommandBuilder cb = new SqlCommandBuilder(da);
                    da.Update(ds, "STOK");
                    // Only 1 shows the confirmation box, and it is shown before connCls is closed.
                    if (mesajCiksinmi == 1)
                    {
                        MyMessageBox.ShowBoxOkCancel("Kayıt Tamamlandı.", "...:::Bilgilendirme:::...", 5);
                    }
                    // This close runs only on the success path; a SqlException jumps to the catch
                    // below, which closes connCls there.
                    connCls.Close();


                }
                else
                {
                    // This repeats the existence query; if it now returns false, because the row
                    // disappeared between the two calls, neither branch runs and nothing is saved
                    // or reported.
                    if (stokVarmi(stokKodu.Trim()) == true)
                    {
                        connCls.Open();
                        // Selecting by the trimmed code loads only rows with that STOKKODU, and
                        // this SELECT text is what the builder uses to shape the UPDATE.
                        SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM STOK WHERE STOKKODU=@STOKKODU", frmGiris.connString);
                        da.SelectCommand.Parameters.AddWithValue("@STOKKODU", stokKodu.Trim());
                        DataSet ds = new DataSet("Norvelia");
                        // The primary key loaded here is what lets Rows.Find locate the row and
                        // SqlCommandBuilder key its UPDATE; without a key Find throws
                        // MissingPrimaryKeyException, which is not caught here.
                        da.FillSchema(ds, SchemaType.Source, "STOK");
                        da.Fill(ds, "STOK");
                        DataTable dttablo = ds.Tables["STOK"];
                        // Find looks up the trimmed stokKodu, the same code the existence check
                        // used.
                        DataRow dr = dttablo.Rows.Find(stokKodu.Trim());

                        // STOKKODU is never reassigned in the update branch, so the key column
                        // keeps its stored value.
                        dr["STOKKODU2"] = stokKodu2;
                        dr["STOKADI"] = stokAdi;

                        if (anaKatagoriKodu != "")
                        {
                            dr["ANAKATEGORIKODU"] = anaKatagoriKodu;
                            dr["ALTKATEGORIKODU1"] = altKatagoriKodu1;
                            dr["ALTKATEGORIKODU2"] = altKatagoriKodu2;
                        }

                        if (eticaretGuncellemesi == false)
                        {
                            dr["ACIKLAMA"] = aciklama;
                            // Here sanalMagaza is written as the int it was given, unlike the
                            // insert branch's 1-to-true mapping.
                            dr["SANALMAGAZA"] = sanalMagaza;
                            dr["ANASAYFA"] = anaSayfa;
                            dr["ANASAYFADAKIYERI"] = anasayfadakiYeri;
                            if (sitedekiSiraNo > 0)
                            {
                                dr["SIRANO"] = sitedekiSiraNo;
                            }
                            dr["YORUM"] = yorum;
                            dr["STOKDUSME"] = stokDusme;
                            dr["MIKTAR"] = miktar;
                            dr["HIT"] = hit;
                            dr["PUAN"] = puan;
                            dr["ETIKET"] = etiket;

                            if (digerKategori != "")
                            {
                                dr["DIGERKATEGORI"] = digerKategori;
                            }
                            dr["DIGERSTOK"] = digerStok;

                            try
                            {
                                dr["B2BB2CKODU"] = B2BB2CKODU;
                            }
                            catch
                            {
                            }

                        }

                        // Same always-written group as the insert branch; the two lists must stay
                        // in step when a column is added or removed.
                        dr["KARSIKODU"] = karsiKodu;
                        dr["YAZICIKODU"] = yaziciKodu;
                        dr["STOKSEVIYESIBIRIMI"] = stokSeviyesiBirim;
                        dr["PKDV"] = pKdv;
                        dr["PIADEKDV"] = piadeKdv;
                        dr["MAKSIMUMISKONTO"] = maksimumiskonto;
                        dr["ALISKDV"] = alisKdv;
                        dr["SATISKDV"] = satisKdv;
                        dr["IADEKDV"] = iadeKdv;
                        dr["MINIMUMSIPMIKTAR"] = minimumSipMiktari;
                        dr["PRIMORANI"] = primOrani;
                        dr["ISKONTO1"] = iskonto1;
                        dr["ISKONTO2"] = iskonto2;
                        dr["ISKONTO3"] = iskonto3;
                        dr["ISKONTO4"] = iskonto4;
                        dr["ISKONTO5"] = iskonto5;
                        dr["BORSAFIYAT"] = borsaFiyat;
                        dr["STOKSEVIYESI"] = stokSeviyesi;
                        dr["MAMULMU"] = mamulmu;
                        dr["AKTIF"] = aktif;

                        dr["KARSIREF"] = karsiRef;
                        dr["ESZAMANLI"] = esZamanli;
                        dr["BORSADAYERALSINMI"] = borsadaYerAlsinmi;
                        dr["SATISDURSUN"] = satisDursun;
                        dr["DIPFIYAT"] = dipFiyat;
                        dr["KARMAKOLI"] = karmaKoliMi;
                        dr["SERITAKIP"] = seriTakipZorunlumu;
                        dr["LOTTAKIP"] = lotTakipZorunlumu;
                        dr["KAMPANYAKODU"] = kampanyaKodu;
                        dr["ISKONTOKODU"] = iskontoKodu;
                        dr["MARKAKODU"] = markaKodu;
                        dr["URETICIKODU"] = ureticiKodu;
                        dr["HIZLISATIS"] = hizliSatis;
                        dr["TERAZI"] = terazi;


                        dr["OZELKOD1"] = ozelKod1;
                        dr["OZELKOD2"] = ozelKod2;
                        dr["OZELKOD3"] = ozelKod3;
                        dr["OZELKOD4"] = ozelKod4;
                        dr["OZELKOD5"] = ozelKod5;
                        dr["OZELKOD6"] = ozelKod6;
                        dr["OZELKOD7"] = ozelKod7;
                        dr["OZELKOD8"] = ozelKod8;
                        dr["OZELKOD9"] = ozelKod9;
                        dr["OZELKOD10"] = ozelKod10;

                        dr["TEDARIKCIKODU"] = tedarikciKodu;
                        dr["RENKTAKIP"] = renkTakip;
                        dr["BEDENTAKIP"] = bedenTakip;
                        dr["RENKKODU"] = renkKodu;
                        dr["BEDENKODU"] = bedenKodu;
                        dr["SEZONKODU"] = sezonKodu;
                        dr["MODELKODU"] = modelKodu;
                        dr["STOKVADE"] = stokVade;
                        dr["KAVALATAKIP"] = kavalaTakip;
                        dr["NEGATIFSATIS"] = negatifSatis;
                        dr["OTV"] = otvOrani;
                        dr["OTVTIPI"] = otvTipi;
                        dr["SKTGUNSAYISI"] = sktGunSayisi;
                        dr["KASAADEDI"] = kasaAdedi;
                        dr["KASASTOKKODU"] = kasaStokKodu;

                        // By default the generated UPDATE checks the originally loaded values in
                        // its WHERE clause; if no row matches, Update throws
                        // DBConcurrencyException, which is not a SqlException and reaches the
                        // caller.
                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        da.Update(ds, "STOK");

                        if (mesajCiksinmi == 1)
                        {
                            MyMessageBox.ShowBoxOkCancel("Kayıt Güncellendi.", "...:::Bilgilendirme:::...", 5);
                        }
                        connCls.Close();
                    }
                }
            }
            catch (SqlException ex)
            {
                // connCls is closed before the error is shown; the adapter's own connection is
                // opened and closed by Fill and Update themselves.
                connCls.Close();
                // After sqlExceptionGoster reports the error with "STOK kaydet" and "clsStok" as
                // context, the method returns normally, so the caller gets no return value or
                // exception telling it the save failed.
                clsDiger.sqlExceptionGoster(ex, "", "STOK kaydet", "clsStok");
            }
        }

        /// <summary>
        /// Same insert-or-update as the overload above, taking the same parameters up to
        /// negatifSatis but not otvOrani, otvTipi, sktGunSayisi, kasaAdedi or kasaStokKodu. OTV,
        /// OTVTIPI, SKTGUNSAYISI, KASAADEDI and KASASTOKKODU are therefore never assigned here: an
        /// update keeps their stored values and an insert leaves them unset. Category, web-shop,
        /// order-number and B2BB2CKODU handling follow the same rules as the longer overload.
        /// </summary>
        public void stokKaydet(string stokKodu, string stokKodu2, string stokAdi, string anaKatagoriKodu, string altKatagoriKodu1, string altKatagoriKodu2, string markaKodu, string ureticiKodu,
            string aciklama, int yorum, string kResim, string bResim, string karsiKodu, string yaziciKodu, string stokSeviyesiBirim, float pKdv,
            float piadeKdv, float maksimumiskonto, float alisKdv, float satisKdv, float iadeKdv, float minimumSipMiktari, float miktar,
            int hit, float primOrani, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float iskonto5, float borsaFiyat, float stokSeviyesi,
            int mamulmu, int aktif, int sanalMagaza, int anaSayfa, int karsiRef, int esZamanli, int borsadaYerAlsinmi, int satisDursun,
            int stokDusme, float dipFiyat, int karmaKoliMi, int seriTakipZorunlumu, int lotTakipZorunlumu, int mesajCiksinmi, int anasayfadakiYeri,
            int sitedekiSiraNo, string kampanyaKodu, string iskontoKodu, float puan, int hizliSatis, string etiket, string digerKategori, string digerStok, int terazi,
            string ozelKod1, string ozelKod2, string ozelKod3, string ozelKod4, string ozelKod5, string ozelKod6, string ozelKod7, string ozelKod8, string ozelKod9, string ozelKod10,
            string tedarikciKodu, string B2BB2CKODU, bool eticaretGuncellemesi, int renkTakip, int bedenTakip, string renkKodu, string bedenKodu, string modelKodu, string sezonKodu, int stokVade, int kavalaTakip,
            int negatifSatis)
        {
            try
            {

                // Same trimmed-code existence check as the longer overload; a row is inserted only
                // when it reports false.
                if (stokVarmi(stokKodu.Trim()) == false)
                {
                    connCls.Open();
                    // Schema-only query again: the empty table gives NewRow the STOK columns and
                    // the builder the INSERT shape.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM STOK WHERE 1=0", frmGiris.connString);
                    DataSet ds = new DataSet("Norvelia");
                    da.FillSchema(ds, SchemaType.Source, "STOK");
                    da.Fill(ds, "STOK");
                    DataTable dttablo = ds.Tables["STOK"];
                    DataRow dr = dttablo.NewRow();
                    dr["STOKKODU"] = stokKodu;
                    dr["STOKKODU2"] = stokKodu2;
                    dr["STOKADI"] = stokAdi;

                    if (anaKatagoriKodu != "")
                    {
                        dr["ANAKATEGORIKODU"] = anaKatagoriKodu;
                        dr["ALTKATEGORIKODU1"] = altKatagoriKodu1;
                        dr["ALTKATEGORIKODU2"] = altKatagoriKodu2;
                    }

                    if (eticaretGuncellemesi == false)
                    {
                        dr["ACIKLAMA"] = aciklama;

                        bool sanalmagazaDurum = false;
                        // As in the longer overload, only 1 maps to true for SANALMAGAZA on
                        // insert.
                        if (sanalMagaza == 1)
                        {
                            sanalmagazaDurum = true;
                        }

                        dr["SANALMAGAZA"] = sanalmagazaDurum;
                        dr["ANASAYFA"] = anaSayfa;
                        dr["ANASAYFADAKIYERI"] = anasayfadakiYeri;
                        if (sitedekiSiraNo > 0)
                        {
                            dr["SIRANO"] = sitedekiSiraNo;

                        }
                        dr["YORUM"] = yorum;
                        dr["STOKDUSME"] = stokDusme;
                        dr["MIKTAR"] = miktar;
                        dr["HIT"] = hit;
                        dr["PUAN"] = puan;
                        dr["ETIKET"] = etiket;

                        if (digerKategori != "")
                        {
                            dr["DIGERKATEGORI"] = digerKategori;
                        }
                        dr["DIGERSTOK"] = digerStok;

                        try
                        {
                            dr["B2BB2CKODU"] = B2BB2CKODU;
                        }
                        catch
                        {
                        }

                    }

                    dr["KARSIKODU"] = karsiKodu;
                    dr["YAZICIKODU"] = yaziciKodu;
                    dr["STOKSEVIYESIBIRIMI"] = stokSeviyesiBirim;
                    dr["PKDV"] = pKdv;
                    dr["PIADEKDV"] = piadeKdv;
                    dr["MAKSIMUMISKONTO"] = maksimumiskonto;
                    dr["ALISKDV"] = alisKdv;
                    dr["SATISKDV"] = satisKdv;
                    dr["IADEKDV"] = iadeKdv;
                    dr["MINIMUMSIPMIKTAR"] = minimumSipMiktari;
                    dr["PRIMORANI"] = primOrani;
                    dr["ISKONTO1"] = iskonto1;
                    dr["ISKONTO2"] = iskonto2;
                    dr["ISKONTO3"] = iskonto3;
                    dr["ISKONTO4"] = iskonto4;
                    dr["ISKONTO5"] = iskonto5;
                    dr["BORSAFIYAT"] = borsaFiyat;
                    dr["STOKSEVIYESI"] = stokSeviyesi;
                    dr["MAMULMU"] = mamulmu;
                    dr["AKTIF"] = aktif;

                    dr["KARSIREF"] = karsiRef;
                    dr["ESZAMANLI"] = esZamanli;
                    dr["BORSADAYERALSINMI"] = borsadaYerAlsinmi;
                    dr["SATISDURSUN"] = satisDursun;
                    dr["DIPFIYAT"] = dipFiyat;
                    dr["KARMAKOLI"] = karmaKoliMi;
                    dr["SERITAKIP"] = seriTakipZorunlumu;
                    dr["LOTTAKIP"] = lotTakipZorunlumu;
                    dr["KAMPANYAKODU"] = kampanyaKodu;
                    dr["ISKONTOKODU"] = iskontoKodu;
                    dr["MARKAKODU"] = markaKodu;
                    dr["URETICIKODU"] = ureticiKodu;
                    dr["HIZLISATIS"] = hizliSatis;
                    dr["TERAZI"] = terazi;

                    dr["OZELKOD1"] = ozelKod1;
                    dr["OZELKOD2"] = ozelKod2;
                    dr["OZELKOD3"] = ozelKod3;
                    dr["OZELKOD4"] = ozelKod4;
                    dr["OZELKOD5"] = ozelKod5;
                    dr["OZELKOD6"] = ozelKod6;
                    dr["OZELKOD7"] = ozelKod7;
                    dr["OZELKOD8"] = ozelKod8;
                    dr["OZELKOD9"] = ozelKod9;
                    dr["OZELKOD10"] = ozelKod10;

                    dr["TEDARIKCIKODU"] = tedarikciKodu;
                    dr["RENKTAKIP"] = renkTakip;
                    dr["BEDENTAKIP"] = bedenTakip;
                    dr["RENKKODU"] = renkKodu;
                    dr["BEDENKODU"] = bedenKodu;
                    dr["SEZONKODU"] = sezonKodu;
                    dr["MODELKODU"] = modelKodu;
                    dr["STOKVADE"] = stokVade;
                    dr["KAVALATAKIP"] = kavalaTakip;
                    // The insert column list ends here, without the five fields the longer
                    // overload adds.
                    dr["NEGATIFSATIS"] = negatifSatis;

                    // The new row must be in the table before Update so the adapter sees it as
                    // added and generates the INSERT.
                    dttablo.Rows.Add(dr);
                    SqlCommandBuilder cb = new SqlCommandBuilder(da);
                    da.Update(ds, "STOK");
                    if (mesajCiksinmi == 1)
                    {
                        MyMessageBox.ShowBoxOkCancel("Kayıt Tamamlandı.", "...:::Bilgilendirme:::...", 5);
                    }
                    connCls.Close();


                }
                else
                {
                    // Repeated existence check; a false result here leaves both branches skipped
                    // and nothing saved.
                    if (stokVarmi(stokKodu.Trim()) == true)
                    {
                        connCls.Open();
                        // The key-filtered SELECT both loads the row and gives SqlCommandBuilder
                        // the table and key for the UPDATE.
                        SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM STOK WHERE STOKKODU=@STOKKODU", frmGiris.connString);
                        da.SelectCommand.Parameters.AddWithValue("@STOKKODU", stokKodu.Trim());
                        DataSet ds = new DataSet("Norvelia");
                        da.FillSchema(ds, SchemaType.Source, "STOK");
                        da.Fill(ds, "STOK");
                        DataTable dttablo = ds.Tables["STOK"];
                        // The lookup uses the trimmed code, as the check above does.
                        DataRow dr = dttablo.Rows.Find(stokKodu.Trim());

                        dr["STOKKODU2"] = stokKodu2;
                        dr["STOKADI"] = stokAdi;

                        if (anaKatagoriKodu != "")
                        {
                            dr["ANAKATEGORIKODU"] = anaKatagoriKodu;
                            dr["ALTKATEGORIKODU1"] = altKatagoriKodu1;
                            dr["ALTKATEGORIKODU2"] = altKatagoriKodu2;
                        }

                        if (eticaretGuncellemesi == false)
                        {
                            dr["ACIKLAMA"] = aciklama;
                            // On update SANALMAGAZA receives the raw int, as in the longer
                            // overload.
                            dr["SANALMAGAZA"] = sanalMagaza;
                            dr["ANASAYFA"] = anaSayfa;
                            dr["ANASAYFADAKIYERI"] = anasayfadakiYeri;
                            if (sitedekiSiraNo > 0)
                            {
                                dr["SIRANO"] = sitedekiSiraNo;
                            }
                            dr["YORUM"] = yorum;
                            dr["STOKDUSME"] = stokDusme;
                            dr["MIKTAR"] = miktar;
                            dr["HIT"] = hit;
                            dr["PUAN"] = puan;
                            dr["ETIKET"] = etiket;

                            if (digerKategori != "")
                            {
                                dr["DIGERKATEGORI"] = digerKategori;
                            }
                            dr["DIGERSTOK"] = digerStok;

                            try
                            {
                                dr["B2BB2CKODU"] = B2BB2CKODU;
                            }
                            catch
                            {
                            }

                        }

                        dr["KARSIKODU"] = karsiKodu;
                        dr["YAZICIKODU"] = yaziciKodu;
                        dr["STOKSEVIYESIBIRIMI"] = stokSeviyesiBirim;
                        dr["PKDV"] = pKdv;
                        dr["PIADEKDV"] = piadeKdv;
                        dr["MAKSIMUMISKONTO"] = maksimumiskonto;
                        dr["ALISKDV"] = alisKdv;
                        dr["SATISKDV"] = satisKdv;
                        dr["IADEKDV"] = iadeKdv;
                        dr["MINIMUMSIPMIKTAR"] = minimumSipMiktari;
                        dr["PRIMORANI"] = primOrani;
                        dr["ISKONTO1"] = iskonto1;
                        dr["ISKONTO2"] = iskonto2;
                        dr["ISKONTO3"] = iskonto3;
                        dr["ISKONTO4"] = iskonto4;
                        dr["ISKONTO5"] = iskonto5;
                        dr["BORSAFIYAT"] = borsaFiyat;
                        dr["STOKSEVIYESI"] = stokSeviyesi;
                        dr["MAMULMU"] = mamulmu;
                        dr["AKTIF"] = aktif;

                        dr["KARSIREF"] = karsiRef;
                        dr["ESZAMANLI"] = esZamanli;
                        dr["BORSADAYERALSINMI"] = borsadaYerAlsinmi;
                        dr["SATISDURSUN"] = satisDursun;
                        dr["DIPFIYAT"] = dipFiyat;
                        dr["KARMAKOLI"] = karmaKoliMi;
                        dr["SERITAKIP"] = seriTakipZorunlumu;
                        dr["LOTTAKIP"] = lotTakipZorunlumu;
                        dr["KAMPANYAKODU"] = kampanyaKodu;
                        dr["ISKONTOKODU"] = iskontoKodu;
                        dr["MARKAKODU"] = markaKodu;
                        dr["URETICIKODU"] = ureticiKodu;
                        dr["HIZLISATIS"] = hizliSatis;
                        dr["TERAZI"] = terazi;


                        dr["OZELKOD1"] = ozelKod1;
                        dr["OZELKOD2"] = ozelKod2;
                        dr["OZELKOD3"] = ozelKod3;
                        dr["OZELKOD4"] = ozelKod4;
                        dr["OZELKOD5"] = ozelKod5;
                        dr["OZELKOD6"] = ozelKod6;
                        dr["OZELKOD7"] = ozelKod7;
                        dr["OZELKOD8"] = ozelKod8;
                        dr["OZELKOD9"] = ozelKod9;
                        dr["OZELKOD10"] = ozelKod10;

                        dr["TEDARIKCIKODU"] = tedarikciKodu;
                        dr["RENKTAKIP"] = renkTakip;
                        dr["BEDENTAKIP"] = bedenTakip;
                        dr["RENKKODU"] = renkKodu;
                        dr["BEDENKODU"] = bedenKodu;
                        dr["SEZONKODU"] = sezonKodu;
                        dr["MODELKODU"] = modelKodu;
                        dr["STOKVADE"] = stokVade;
                        dr["KAVALATAKIP"] = kavalaTakip;
                        // Update stops at NEGATIFSATIS, so the columns only the longer overload
                        // writes keep whatever the database holds.
                        dr["NEGATIFSATIS"] = negatifSatis;

                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        // Only the row changed in memory is sent; if the generated WHERE matches
                        // no row, DBConcurrencyException escapes the SqlException handler.
                        da.Update(ds, "STOK");

                        if (mesajCiksinmi == 1)
                        {
                            MyMessageBox.ShowBoxOkCancel("Kayıt Güncellendi.", "...:::Bilgilendirme:::...", 5);
                        }
                        connCls.Close();
                    }
                }
            }
            catch (SqlException ex)
            {
                // Same error path as the longer overload: close connCls, report through
                // sqlExceptionGoster, then return normally.
                connCls.Close();
                clsDiger.sqlExceptionGoster(ex, "", "STOK kaydet", "clsStok");
            }
        }


        /// <summary>
        /// Returns true when ETIKET_PARAMETRELERI holds at least one row for the given
        /// PLASIYERKODU; a null code is queried as "". Any exception, including a failed Open or an
        /// unparsable count, is caught and yields false, so "no row" and "query failed" look the
        /// same to the caller.
        /// </summary>
        public bool ETIKET_PARAMETRELERI_Varmi(string PLASIYERKODU)
        {
            bool retur = false;
            int say = 0;
            try
            {
                connCls.Open();
                // SET DATEFORMAT ymd runs in the same batch as the SELECT; this COUNT query
                // contains no date literal for it to affect.
                string selectStr = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM ETIKET_PARAMETRELERI WHERE PLASIYERKODU=@PLASIYERKODU";
                SqlCommand er = new SqlCommand(selectStr, connCls);
                er.Parameters.AddWithValue("@PLASIYERKODU", PLASIYERKODU ?? "");
                SqlDataReader dr = er.ExecuteReader();
                if (dr.Read())
                {
                    // COUNT(*) without GROUP BY returns exactly one row, so Read succeeds whenever
                    // the query runs; e.g. two matching rows give say = 2 and a true result.
                    say = int.Parse(dr["SAYI"].ToString());
                }
                if (say > 0)
                {
                    retur = true;
                }
                else
                {
                    retur = false;
                }
                connCls.Close();
            }
            catch
            {
                connCls.Close();
                retur = false;
            }
            return retur;
        }


        /// <summary>
        /// Reads the column named by KOLONADI from the first ETIKET_PARAMETRELERI row for the given
        /// code. KOLONADI is written into the SQL text itself, since a column name cannot be a
        /// parameter, so it must name a column or expression the query can compile; otherwise the
        /// SqlException is caught and "" is returned.
        /// </summary>
        public string ETIKET_PARAMETRELERI_OKU(string KOLONADI, string PLASIYERKODU)
        {
            string sonuc = "";
            try
            {
                connCls.Open();
                // The AS KOLON alias lets the reader fetch the value under one fixed name whatever
                // column was requested.
                string selectStr = "SET DATEFORMAT ymd SELECT " + KOLONADI + " AS KOLON FROM ETIKET_PARAMETRELERI WHERE PLASIYERKODU=@PLASIYERKODU";
                SqlCommand er = new SqlCommand(selectStr, connCls);
                er.Parameters.AddWithValue("@PLASIYERKODU", PLASIYERKODU ?? "");
                SqlDataReader dr = er.ExecuteReader();
                // Only the first row is read; with no ORDER BY, which row that is among several
                // for one code is not fixed by the query.
                if (dr.Read())
                {
                    // A NULL column arrives as DBNull, whose ToString is "", so a null value, a
                    // missing row and a failed query all return "".
                    sonuc = dr["KOLON"].ToString();
                }
                dr.Close();
                connCls.Close();
            }
            catch
            {
                connCls.Close();
                sonuc = "";
            }
            return sonuc;
        }

        /// <summary>
        /// Same single-value read as ETIKET_PARAMETRELERI_OKU, against STOK by STOKKODU. stokKodu
        /// is used as passed, not trimmed as stokKaydet does, and null is queried as "".
        /// </summary>
        public string stokTablosuKolonOku(string KOLONADI, string stokKodu)
        {
            string sonuc = "";
            try
            {
                connCls.Open();
                // KOLONADI goes into the SQL text and is aliased as KOLON, so any STOK column can
                // be read through the same code path.
                string selectStr = "SET DATEFORMAT ymd SELECT " + KOLONADI + " AS KOLON FROM STOK WHERE STOKKODU=@STOKKODU";
                SqlCommand er = new SqlCommand(selectStr, connCls);
                er.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader dr = er.ExecuteReader();
                // At most one row is read; a code with no STOK row returns "", the same as a NULL
                // column or an error.
                if (dr.Read())
                {
                    sonuc = dr["KOLON"].ToString();
                }
                dr.Close();
                connCls.Close();
            }
            catch
            {
                connCls.Close();
                sonuc = "";
            }
            return sonuc;
        }


        /// <summary>
        /// Finds the STOKKODU whose KARSIKODU equals pluKodu, returning "" when nothing matches,
        /// when pluKodu is null and no row has an empty KARSIKODU, or when the query fails.
        /// </summary>
        public string pludanStokKoduBul(string pluKodu)
        {
            string sonuc = "";
            try
            {
                connCls.Open();
                string selectStr = "SET DATEFORMAT ymd SELECT STOKKODU AS KOLON FROM STOK WHERE KARSIKODU=@KARSIKODU";
                SqlCommand er = new SqlCommand(selectStr, connCls);
                er.Parameters.AddWithValue("@KARSIKODU", pluKodu ?? "");
                SqlDataReader dr = er.ExecuteReader();
                // When several products share one KARSIKODU, the first row the server returns is
                // used, since the query has no ORDER BY.
                if (dr.Read())
                {
                    sonuc = dr["KOLON"].ToString();
                }
                dr.Close();
                connCls.Close();
            }
            catch
            {
                // As in the other readers, any exception closes connCls and resets the result to
                // "".
                connCls.Close();
                sonuc = "";
            }
            return sonuc;
        }

        #endregion


    }
}
