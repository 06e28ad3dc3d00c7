/*
 * Saves a plasiyer record to the PLASIYERLER table, inserting a new row or rewriting the existing
 * one depending on what plasiyerVarmi reports for the trimmed code. Both paths load the table
 * schema through a SqlDataAdapter and copy the long parameter list column by column into one
 * DataRow. A SqlCommandBuilder then supplies the INSERT or UPDATE, and Update sends it. A new
 * record also gets its MENU rows copied from MENUSABLON. connCls is opened before each save and
 * closed afterwards or in the SqlException handler, and the outcome is shown to the user in a
 * message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Windows.Forms;

namespace Norvelia
{
    partial class DigerIslemler
    {
        /// <summary>
        /// ////////////////PLASIYER KAYDET
        /// </summary>
        public void plasiyerKaydet(string plasiyerKodu, string plasiyerAdi, string plasiyerCikisDepo, string plasiyeriadeDepo, string plasiyerSifre, string yoneticiSifre, string kasaKodu, string kkKasaKodu, string cekKasaKodu, string senetKasaKodu, string digerKasaKodu, int aktif, bool negatifSatis, bool fiyataMudahale, bool iskontoMudahale, bool satisIptal, bool siparisIptal, bool tahsilatIptal, bool sonradanYazdirma, string terminalAcilisSekli, bool ziyaretBarkodlu, bool ikinciBirim, bool seriOkuma, bool rotaliMi, string plasiyerRengi, bool satirIskontoLimiti, float satirIsk1Limiti, float satirIsk2Limiti, float satirIsk3Limiti, float satirIsk4Limiti, float satirIsk5Limiti, bool evrakAltiIskontoLimiti, float evrakAltiIsk1Limiti, float evrakAltiIsk2Limiti, float evrakAltiIsk3Limiti, bool kampanyaMudahale, bool depoBirimDegistirme, bool sevkDuzenleme, bool dinamikDepo, int tumMusteriler, string acilisMenu, bool faturaImza, bool siparisImza, bool irsaliyeImza, bool tahsilatImza, bool teslimatImza, bool malGirisFazlaIzin, string gpsTipi, string terminalModeli, string yazici1, string yazici2, string dil, bool siparisOnline, bool faturaOnline, bool tahsilatOnline, bool gpsOnline, string lokasyonKodlari, int hizliMenuSayisi, string comPort1, string comPort2, float iskontoBakiyeLimiti, string iskontoSarti, int iskontoZorunlu, float iskonto1, float iskonto2, float iskonto3, string digerKaynakDepolar, float iskontoBakiyeLimiti2, string iskontoSarti2, int iskontoZorunlu2, float iskonto4, float iskonto5, float iskonto6, string aktarimTipi, bool malCikisFazlaIzin, float iskontoBakiyeLimiti3, string iskontoSarti3, int iskontoZorunlu3, float iskonto7, float iskonto8, float iskonto9, bool uzerineEklensin, bool anaBirim, bool faturaDegistirme, bool siparisDegistirme, bool irsaliyeDegistirme, bool datDegistirme, bool tahsilatDegistirme, bool cariHareketHepsi, string kasaKoduDovizTipi1, string kasaKodu2, string kasaKoduDovizTipi2, string kasaKodu3, string kasaKoduDovizTipi3, string kkKasaKoduDovizTipi1, string kkKasaKodu2, string kkKasaKoduDovizTipi2, string kkKasaKodu3, string kkKasaKoduDovizTipi3, string cekKasaKoduDovizTipi1, string cekKasaKodu2, string cekKasaKoduDovizTipi2, string cekKasaKodu3, string cekKasaKoduDovizTipi3, string senetKasaKoduDovizTipi1, string senetKasaKodu2, string senetKasaKoduDovizTipi2, string senetKasaKodu3, string senetKasaKoduDovizTipi3, string digerHedefDepolar, float negatifMiktar, string lisansNumarasi, string androidStokMenu, string gpsTakipKodu, string stokSiralamasi, string stokKisit,string plasiyerSiparisDepo,string androidOzelKodu,int plasiyerKasaDepo,string plaka, string tckn,int mesafeZorunlu,int mesafe,int yonetici,int koordinatGirebilir, int musterimi, string musteriKodu,bool satis,bool siparis,bool iade,bool tahsilat,bool masraf,bool ziyaret,bool yeniMusteri,bool yeniStok,bool teklif,bool depoTransfer, bool irsaliye, bool datIptal)
        {
            // Each parameter is copied unchanged into the PLASIYERLER column of the matching name.
            // Adding a column therefore means adding a parameter and an assignment in both the
            // insert and the update branch, and the two must stay in step. Only SqlException is
            // caught below. Any other exception, such as assigning to a column name the table
            // lacks outside the two guarded assignments, leaves this method.
            try
            {
                // One adapter variable serves both branches, but each branch builds it with a
                // different SELECT.
                SqlDataAdapter da;
                // The existence check uses the trimmed code, so " P01 " and "P01" count as the
                // same plasiyer. False leads to the insert branch and true to the update branch.
                bool varmi = plasiyerVarmi(plasiyerKodu.Trim());
                if (varmi == false)
                {
                    // connCls is opened around the save and closed after the message. The adapter
                    // does not use it: it builds its own connection from frmGiris.connString and
                    // opens and closes that inside Fill and Update.
                    connCls.Open();
                    // The 1=0 filter matches no rows, so Fill yields an empty table that only
                    // carries the column layout and serves as the template for the single new row.
                    da = new SqlDataAdapter("SELECT * FROM PLASIYERLER WHERE 1=0", frmGiris.connString);

                    
                        DataSet ds;
                        DataTable tb;
                        DataRow dr;
                        // A fresh DataSet is built for each call, so no row state carries over
                        // from an earlier save.
                        ds = new DataSet("Norvelia");

                        // FillSchema runs before Fill and copies column types, constraints and the
                        // primary key from the source. This lets assignments be converted to
                        // column types and gives the command builder the key it needs.
                        da.FillSchema(ds, SchemaType.Source, "PLASIYERLER");
                        da.Fill(ds, "PLASIYERLER");
                        // The table is looked up by the same name passed to FillSchema and Fill.
                        tb = ds.Tables["PLASIYERLER"];
                        // NewRow builds a detached row with the table's columns and defaults. It
                        // joins the table only at Rows.Add below.
                        dr = tb.NewRow();

                        // The key is stored exactly as passed, not trimmed, although the existence
                        // check above used the trimmed form.
                        dr["PLASIYERKODU"] = plasiyerKodu;
                        dr["GPSTAKIPKODU"] = gpsTakipKodu;
                        dr["PLASIYERADI"] = plasiyerAdi;
                        dr["RENK"] = plasiyerRengi;
                        dr["PLASIYERCIKISDEPO"] = plasiyerCikisDepo;
                        dr["PLASIYERSIPARISDEPO"] = plasiyerSiparisDepo;
                        dr["PLASIYERIADEDEPO"] = plasiyeriadeDepo;
                        dr["PLASIYERSIFRE"] = plasiyerSifre;
                        dr["YONETICISIFRE"] = yoneticiSifre;
                        // The cash-box codes come in three sets (no suffix, 2, 3), and each set
                        // has its own currency-type columns assigned just after.
                        dr["KASAKODU"] = kasaKodu;
                        dr["KKKASAKODU"] = kkKasaKodu;
                        dr["CEKKASAKODU"] = cekKasaKodu;
                        dr["SENETKASAKODU"] = senetKasaKodu;
                        dr["DIGERKASAKODU"] = digerKasaKodu;
                        dr["KASAKODU2"] = kasaKodu2;
                        dr["KKKASAKODU2"] = kkKasaKodu2;
                        dr["CEKKASAKODU2"] = cekKasaKodu2;
                        dr["SENETKASAKODU2"] =  senetKasaKodu2;
                        dr["KASAKODU3"] = kasaKodu3;
                        dr["KKKASAKODU3"] = kkKasaKodu3;
                        dr["CEKKASAKODU3"] = cekKasaKodu3;
                        dr["SENETKASAKODU3"] = senetKasaKodu3;
                        // The currency-type columns pair by number with the cash-box sets above:
                        // for example, KASAKODUDOVIZTIPI2 goes with KASAKODU2.
                        dr["KASAKODUDOVIZTIPI1"] = kasaKoduDovizTipi1;
                        dr["KASAKODUDOVIZTIPI2"] = kasaKoduDovizTipi2;
                        dr["KASAKODUDOVIZTIPI3"] = kasaKoduDovizTipi3;
                        dr["KKKASAKODUDOVIZTIPI1"] = kkKasaKoduDovizTipi1;
                        dr["KKKASAKODUDOVIZTIPI2"] = kkKasaKoduDovizTipi2;
                        dr["KKKASAKODUDOVIZTIPI3"] = kkKasaKoduDovizTipi3;
                        dr["CEKKASAKODUDOVIZTIPI1"] = cekKasaKoduDovizTipi1;
                        dr["CEKKASAKODUDOVIZTIPI2"] = cekKasaKoduDovizTipi2;
                        dr["CEKKASAKODUDOVIZTIPI3"] = cekKasaKoduDovizTipi3;
                        dr["SENETKASAKODUDOVIZTIPI1"] = senetKasaKoduDovizTipi1;
                        dr["SENETKASAKODUDOVIZTIPI2"] = senetKasaKoduDovizTipi2;
                        dr["SENETKASAKODUDOVIZTIPI3"] = senetKasaKoduDovizTipi3;
                        // Each value is converted to its column's DataType on assignment, and a
                        // value that cannot be converted throws an ArgumentException.
                        dr["NEGATIFSATIS"] = negatifSatis;
                        dr["FIYATAMUDAHALE"] = fiyataMudahale;
                        dr["ISKONTOMUDAHALE"] = iskontoMudahale;
                        dr["SATISIPTAL"] = satisIptal;
                        dr["SIPARISIPTAL"] = siparisIptal;
                        dr["TAHSILATIPTAL"] = tahsilatIptal;
                        dr["DEPOTRANSFERIPTAL"] = datIptal;
                        dr["ROTA"] = rotaliMi;
                        dr["SONRADANYAZDIRMA"] = sonradanYazdirma;
                        dr["ACILIS"] = terminalAcilisSekli;
                        dr["ZIYARETBARKOD"] = ziyaretBarkodlu;
                        dr["IKINCIBIRIM"] = ikinciBirim;
                        dr["SERIOKUMA"] = seriOkuma;
                        // aktif is an int, unlike the bool flags around it, and is written as
                        // given.
                        dr["AKTIF"] = aktif;

                        // Each discount limit group is one flag followed by its numbered float
                        // limits: five for the line limits and three for the document limits.
                        dr["SATIRISKLIMIT"] = satirIskontoLimiti;
                        dr["SATIRISK1LIMIT"] = satirIsk1Limiti;
                        dr["SATIRISK2LIMIT"] = satirIsk2Limiti;
                        dr["SATIRISK3LIMIT"] = satirIsk3Limiti;
                        dr["SATIRISK4LIMIT"] = satirIsk4Limiti;
                        dr["SATIRISK5LIMIT"] = satirIsk5Limiti;
                        dr["EVRAKALTIISKLIMIT"] = evrakAltiIskontoLimiti;
                        dr["EVRAKALTIISK1LIMIT"] = evrakAltiIsk1Limiti;
                        dr["EVRAKALTIISK2LIMIT"] = evrakAltiIsk2Limiti;
                        dr["EVRAKALTIISK3LIMIT"] = evrakAltiIsk3Limiti;
                        dr["KAMPANYAMUDAHALE"] = kampanyaMudahale;
                        dr["DEPOBIRIMDEGISTIRME"] = depoBirimDegistirme;
                        dr["SEVKDUZENLEME"] = sevkDuzenleme;
                        dr["DINAMIKDEPO"] = dinamikDepo;
                        // tumMusteriler is an int rather than a bool and is stored unchanged.
                        dr["TUMMUSTERILER"] = tumMusteriler;
                        dr["ACILISMENU"] = acilisMenu;
                        dr["FATURAIMZA"] = faturaImza;
                        dr["SIPARISIMZA"] = siparisImza;
                        dr["IRSALIYEIMZA"] = irsaliyeImza;
                        dr["TAHSILATIMZA"] = tahsilatImza;
                        dr["TESLIMATIMZA"] = teslimatImza;
                        dr["MALGIRISFAZLAIZIN"] = malGirisFazlaIzin;
                        dr["MALCIKISFAZLAIZIN"] = malCikisFazlaIzin;
                        // The GPS, terminal, printer and language settings are plain strings
                        // copied without checks.
                        dr["GPSTIPI"] = gpsTipi;
                        dr["TERMINALMODELI"] = terminalModeli;
                        dr["YAZICI1"] = yazici1;
                        dr["YAZICI2"] = yazici2;
                        dr["DIL"] = dil;

                        dr["SIPARISONLINE"] = siparisOnline;
                        dr["FATURAONLINE"] = faturaOnline;
                        dr["TAHSILATONLINE"] = tahsilatOnline;
                        dr["GPSONLINE"] = gpsOnline;
                        // The location codes arrive as one string and are stored in one column
                        // without being split.
                        dr["LOKASYONLAR"] = lokasyonKodlari;
                        dr["HIZLISATISMENUSAYISI"] = hizliMenuSayisi;
                        dr["COMPORT1"] = comPort1;
                        dr["COMPORT2"] = comPort2;
                        // Three discount groups share one layout: a balance limit, a condition
                        // string, an int mandatory value and three rates. Group 1 uses ISKONTO1-3,
                        // group 2 uses ISKONTO4-6 with suffix 2, and group 3 uses ISKONTO7-9 with
                        // suffix 3.
                        dr["ISKONTOBAKIYELIMITI"] = iskontoBakiyeLimiti;
                        dr["ISKONTOSARTI"] = iskontoSarti;
                        dr["ISKONTOZORUNLU"] = iskontoZorunlu;
                        dr["ISKONTO1"] = iskonto1;
                        dr["ISKONTO2"] = iskonto2;
                        dr["ISKONTO3"] = iskonto3;
                        dr["ISKONTOBAKIYELIMITI2"] = iskontoBakiyeLimiti2;
                        dr["ISKONTOSARTI2"] = iskontoSarti2;
                        dr["ISKONTOZORUNLU2"] = iskontoZorunlu2;
                        dr["ISKONTO4"] = iskonto4;
                        dr["ISKONTO5"] = iskonto5;
                        dr["ISKONTO6"] = iskonto6;
                        dr["ISKONTOBAKIYELIMITI3"] = iskontoBakiyeLimiti3;
                        dr["ISKONTOSARTI3"] = iskontoSarti3;
                        dr["ISKONTOZORUNLU3"] = iskontoZorunlu3;
                        dr["ISKONTO7"] = iskonto7;
                        dr["ISKONTO8"] = iskonto8;
                        dr["ISKONTO9"] = iskonto9;
                        // The two DIGERDEPOLAR assignments sit in empty catch blocks. If the
                        // column is absent from the loaded table or the value cannot be stored,
                        // the row is saved without it and no message appears.
                        try
                        {
                            dr["DIGERDEPOLAR"] = digerKaynakDepolar;
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["DIGERDEPOLAR2"] = digerHedefDepolar;
                        }
                        catch
                        {
                        }
                        // From here on the assignments are unguarded again, so a failure on any of
                        // them stops the save.
                        dr["AKTARIMTIPI"] = aktarimTipi;
                        dr["UZERINEEKLENSIN"] = uzerineEklensin;
                        dr["ANABIRIM"] = anaBirim;
                        dr["FATURADEGISTIRME"] = faturaDegistirme;
                        dr["SIPARISDEGISTIRME"] = siparisDegistirme;
                        dr["IRSALIYEDEGISTIRME"] = irsaliyeDegistirme;
                        dr["DATDEGISTIRME"] = datDegistirme;
                        dr["TAHSILATDEGISTIRME"] = tahsilatDegistirme;
                        dr["CARIHAREKETHEPSI"] = cariHareketHepsi;
                        // negatifMiktar is a float and is stored as is.
                        dr["NEGATIFMIKTAR"] = negatifMiktar;
                        dr["LISANSNUMARASI"] = lisansNumarasi;
                        dr["ANDROIDSTOKMENU"] = androidStokMenu;
                        dr["STOKSIRALAMASI"] = stokSiralamasi;
                        dr["STOKKISIT"] = stokKisit;
                        dr["ANDROIDOZELKODU"] =androidOzelKodu;
                        dr["PLASIYERKASADEPO"] = plasiyerKasaDepo;
                        dr["PLAKA"] = plaka;
                        // PLAKA and TCKN are copied as given, with no format check.
                        dr["TCKN"] = tckn;
                        dr["MESAFEZORUNLU"] = mesafeZorunlu;
                        dr["MESAFE"] =  mesafe;
                        dr["YONETICI"] = yonetici;
                        dr["KOORDINATGIREBILIR"] = koordinatGirebilir;
                        // MUSTERIMI is an int, and MUSTERIKODU holds the related code string next
                        // to it.
                        dr["MUSTERIMI"] = musterimi;
                        dr["MUSTERIKODU"] = musteriKodu;
                        // The per-operation flags that follow are bools, one column each.
                        dr["SATIS"] = satis;
                        dr["SIPARIS"] = siparis;
                        dr["IADE"] = iade;
                        dr["TAHSILAT"] = tahsilat;
                        dr["ZIYARET"] = ziyaret;
                        dr["MASRAF"] = masraf;
                        dr["YENIMUSTERI"] = yeniMusteri;
                        dr["YENISTOK"] = yeniStok;
                        dr["TEKLIF"] = teklif;
                        dr["DEPOTRANSFER"] = depoTransfer;
                        dr["IRSALIYE"] = irsaliye;
                        // Before the row is added, the new code's menu rows are copied from
                        // MENUSABLON. Each template row's MENUADI and SIRA is inserted into MENU
                        // with this plasiyer's code. The code is placed inside a string literal,
                        // so single quotes are doubled first: A'B becomes 'A''B'. This statement
                        // runs on its own, separately from the adapter update below.
                        VersiyonGuncelleIslemleri.SQLCalistir("SET DATEFORMAT ymd INSERT INTO  MENU (MENUADI," +
                            "SIRA,PLASIYERKODU) SELECT MENUADI,SIRA,'" + plasiyerKodu.Replace("'", "''") + "' AS PLASIYERKODU FROM MENUSABLON", 0);
                        // Rows.Add attaches the row in the Added state, which Update turns into an
                        // INSERT.
                        tb.Rows.Add(dr);
                        // The builder registers itself with da and derives the INSERT from the
                        // SELECT when Update runs. It must exist before that call, even though the
                        // variable is not read again.
                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        // Update sends one INSERT per Added row, here exactly one, and marks the
                        // row unchanged once it succeeds.
                        da.Update(ds, "PLASIYERLER");
                        // The message is shown before connCls is closed, so the connection stays
                        // open until the user dismisses the box.
                        MessageBox.Show("Kayıt Tamamlandı.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        connCls.Close();
                }
                else
                {
                    // The code is checked again. Only when the check reports true is the row
                    // loaded and rewritten; otherwise nothing is saved and no message is shown.
                    varmi = plasiyerVarmi(plasiyerKodu.Trim());
                    if (varmi == true)
                    {
                        connCls.Open();
                        // Unlike the insert branch, this SELECT is filtered through a parameter,
                        // so only this plasiyer's row is loaded. The command gets its own new
                        // connection, which the adapter opens and closes during Fill and Update.
                        SqlCommand selectCmd = new SqlCommand("SELECT * FROM PLASIYERLER WHERE PLASIYERKODU=@PLASIYERKODU", new SqlConnection(frmGiris.connString));
                        selectCmd.Parameters.AddWithValue("@PLASIYERKODU", plasiyerKodu.Trim());
                        da = new SqlDataAdapter(selectCmd);
                           
                        DataSet ds;
                        DataTable tb;
                        DataRow dr;
                        // As in the insert branch, a fresh DataSet holds only this call's row.
                        ds = new DataSet("Norvelia");

                        // FillSchema loads the primary key, which Rows.Find needs. Without it,
                        // Find throws MissingPrimaryKeyException.
                        da.FillSchema(ds, SchemaType.Source, "PLASIYERLER");
                        da.Fill(ds, "PLASIYERLER");
                        tb = ds.Tables["PLASIYERLER"];
                        // Find looks up the loaded row by its primary key value, here the trimmed
                        // code. Because the row came from the database, the edits below leave it
                        // in the Modified state.
                        dr = tb.Rows.Find(plasiyerKodu.Trim());
                            
                        // PLASIYERKODU is not assigned here, since it is the value the row was
                        // found by. The assignments below mirror the insert branch.
                        dr["GPSTAKIPKODU"] = gpsTakipKodu;
                        dr["PLASIYERADI"] = plasiyerAdi;
                        dr["RENK"] = plasiyerRengi;
                        dr["PLASIYERCIKISDEPO"] = plasiyerCikisDepo;
                        dr["PLASIYERSIPARISDEPO"] = plasiyerSiparisDepo;
                        dr["PLASIYERIADEDEPO"] = plasiyeriadeDepo;
                        dr["PLASIYERSIFRE"] = plasiyerSifre;
                        dr["YONETICISIFRE"] = yoneticiSifre;
                        dr["KASAKODU"] = kasaKodu;
                        dr["KKKASAKODU"] = kkKasaKodu;
                        dr["CEKKASAKODU"] = cekKasaKodu;
                        dr["SENETKASAKODU"] = senetKasaKodu;
                        dr["DIGERKASAKODU"] = digerKasaKodu;
                        dr["KASAKODU2"] = kasaKodu2;
                        dr["KKKASAKODU2"] = kkKasaKodu2;
                        dr["CEKKASAKODU2"] = cekKasaKodu2;
                        dr["SENETKASAKODU2"] = senetKasaKodu2;
                        dr["KASAKODU3"] = kasaKodu3;
                        dr["KKKASAKODU3"] = kkKasaKodu3;
                        dr["CEKKASAKODU3"] = cekKasaKodu3;
                        dr["SENETKASAKODU3"] = senetKasaKodu3;
                        dr["KASAKODUDOVIZTIPI1"] = kasaKoduDovizTipi1;
                        dr["KASAKODUDOVIZTIPI2"] = kasaKoduDovizTipi2;
                        dr["KASAKODUDOVIZTIPI3"] = kasaKoduDovizTipi3;
                        dr["KKKASAKODUDOVIZTIPI1"] = kkKasaKoduDovizTipi1;
                        dr["KKKASAKODUDOVIZTIPI2"] = kkKasaKoduDovizTipi2;
                        dr["KKKASAKODUDOVIZTIPI3"] = kkKasaKoduDovizTipi3;
                        dr["CEKKASAKODUDOVIZTIPI1"] = cekKasaKoduDovizTipi1;
                        dr["CEKKASAKODUDOVIZTIPI2"] = cekKasaKoduDovizTipi2;
                        dr["CEKKASAKODUDOVIZTIPI3"] = cekKasaKoduDovizTipi3;
                        dr["SENETKASAKODUDOVIZTIPI1"] = senetKasaKoduDovizTipi1;
                        dr["SENETKASAKODUDOVIZTIPI2"] = senetKasaKoduDovizTipi2;
                        dr["SENETKASAKODUDOVIZTIPI3"] = senetKasaKoduDovizTipi3;
                        // The bool flags are converted to the column types just as in the insert
                        // branch.
                        dr["NEGATIFSATIS"] = negatifSatis;
                        dr["FIYATAMUDAHALE"] = fiyataMudahale;
                        dr["ISKONTOMUDAHALE"] = iskontoMudahale;
                        dr["SATISIPTAL"] = satisIptal;
                        dr["SIPARISIPTAL"] = siparisIptal;
                        dr["TAHSILATIPTAL"] = tahsilatIptal;
                        dr["DEPOTRANSFERIPTAL"] = datIptal;
                        dr["ROTA"] = rotaliMi;
                        dr["SONRADANYAZDIRMA"] = sonradanYazdirma;
                        dr["ACILIS"] = terminalAcilisSekli;
                        dr["ZIYARETBARKOD"] = ziyaretBarkodlu;
                        dr["IKINCIBIRIM"] = ikinciBirim;
                        dr["SERIOKUMA"] = seriOkuma;
                        dr["AKTIF"] = aktif;

                        dr["SATIRISKLIMIT"] = satirIskontoLimiti;
                        dr["SATIRISK1LIMIT"] = satirIsk1Limiti;
                        dr["SATIRISK2LIMIT"] = satirIsk2Limiti;
                        dr["SATIRISK3LIMIT"] = satirIsk3Limiti;
                        dr["SATIRISK4LIMIT"] = satirIsk4Limiti;
                        dr["SATIRISK5LIMIT"] = satirIsk5Limiti;
                        dr["EVRAKALTIISKLIMIT"] = evrakAltiIskontoLimiti;
                        dr["EVRAKALTIISK1LIMIT"] = evrakAltiIsk1Limiti;
                        dr["EVRAKALTIISK2LIMIT"] = evrakAltiIsk2Limiti;
                        dr["EVRAKALTIISK3LIMIT"] = evrakAltiIsk3Limiti;
                        dr["KAMPANYAMUDAHALE"] = kampanyaMudahale;
                        dr["DEPOBIRIMDEGISTIRME"] = depoBirimDegistirme;
                        dr["SEVKDUZENLEME"] = sevkDuzenleme;
                        dr["DINAMIKDEPO"] = dinamikDepo;
                        dr["TUMMUSTERILER"] = tumMusteriler;
                        dr["ACILISMENU"] = acilisMenu;
                        dr["FATURAIMZA"] = faturaImza;
                        dr["SIPARISIMZA"] = siparisImza;
                        dr["IRSALIYEIMZA"] = irsaliyeImza;
                        dr["TAHSILATIMZA"] = tahsilatImza;
                        dr["TESLIMATIMZA"] = teslimatImza;
                        dr["MALGIRISFAZLAIZIN"] = malGirisFazlaIzin;
                        dr["MALCIKISFAZLAIZIN"] = malCikisFazlaIzin;
                        dr["GPSTIPI"] = gpsTipi;
                        dr["TERMINALMODELI"] = terminalModeli;
                        dr["YAZICI1"] = yazici1;
                        dr["YAZICI2"] = yazici2;
                        dr["DIL"] = dil;

                         dr["SIPARISONLINE"] = siparisOnline;
                        dr["FATURAONLINE"] = faturaOnline;
                        dr["TAHSILATONLINE"] = tahsilatOnline;
                        dr["GPSONLINE"] = gpsOnline;
                        // The location string replaces the stored value whole.
                        dr["LOKASYONLAR"] = lokasyonKodlari;
                        dr["HIZLISATISMENUSAYISI"] = hizliMenuSayisi;
                        dr["COMPORT1"] = comPort1;
                        dr["COMPORT2"] = comPort2;
                        dr["ISKONTOBAKIYELIMITI"] = iskontoBakiyeLimiti;
                        dr["ISKONTOSARTI"] = iskontoSarti;
                        dr["ISKONTOZORUNLU"] = iskontoZorunlu;
                        dr["ISKONTO1"] = iskonto1;
                        dr["ISKONTO2"] = iskonto2;
                        dr["ISKONTO3"] = iskonto3;
                        dr["ISKONTOBAKIYELIMITI2"] = iskontoBakiyeLimiti2;
                        dr["ISKONTOSARTI2"] = iskontoSarti2;
                        dr["ISKONTOZORUNLU2"] = iskontoZorunlu2;
                        dr["ISKONTO4"] = iskonto4;
                        dr["ISKONTO5"] = iskonto5;
                        dr["ISKONTO6"] = iskonto6;
                        dr["ISKONTOBAKIYELIMITI3"] = iskontoBakiyeLimiti3;
                        dr["ISKONTOSARTI3"] = iskontoSarti3;
                        dr["ISKONTOZORUNLU3"] = iskontoZorunlu3;
                        dr["ISKONTO7"] = iskonto7;
                        dr["ISKONTO8"] = iskonto8;
                        dr["ISKONTO9"] = iskonto9;
                        // As in the insert branch, failures on these two columns are swallowed and
                        // the rest of the row is still saved.
                        try
                        {
                            dr["DIGERDEPOLAR"] = digerKaynakDepolar;
                        }
                        catch
                        {
                        }
                        try
                        {
                            dr["DIGERDEPOLAR2"] = digerHedefDepolar;
                        }
                        catch
                        {
                        }
                        // The assignments from here on are unguarded, as in the insert branch.
                        dr["AKTARIMTIPI"] = aktarimTipi;
                        dr["UZERINEEKLENSIN"] = uzerineEklensin;
                        dr["ANABIRIM"] = anaBirim;
                        dr["FATURADEGISTIRME"] = faturaDegistirme;
                        dr["SIPARISDEGISTIRME"] = siparisDegistirme;
                        dr["IRSALIYEDEGISTIRME"] = irsaliyeDegistirme;
                        dr["DATDEGISTIRME"] = datDegistirme;
                        dr["TAHSILATDEGISTIRME"] = tahsilatDegistirme;
                        dr["CARIHAREKETHEPSI"] = cariHareketHepsi;
                        // The float and string settings below overwrite the stored values even
                        // when they are unchanged.
                        dr["NEGATIFMIKTAR"] = negatifMiktar;
                        dr["LISANSNUMARASI"] = lisansNumarasi;
                        dr["ANDROIDSTOKMENU"] = androidStokMenu;
                        dr["STOKSIRALAMASI"] = stokSiralamasi;
                        dr["STOKKISIT"] = stokKisit;
                        dr["ANDROIDOZELKODU"] =androidOzelKodu;
                        dr["PLASIYERKASADEPO"]=plasiyerKasaDepo;
                        dr["PLAKA"] = plaka;
                        dr["TCKN"] = tckn;
                        dr["MESAFEZORUNLU"] = mesafeZorunlu;
                        dr["MESAFE"] =  mesafe;
                        dr["YONETICI"] = yonetici;
                        dr["KOORDINATGIREBILIR"] = koordinatGirebilir;
                        dr["MUSTERIMI"] = musterimi;
                        dr["MUSTERIKODU"] = musteriKodu;
                        // The per-operation flags are rewritten in full, so a flag passed as false
                        // clears a stored true.
                        dr["SATIS"] = satis;
                        dr["SIPARIS"] = siparis;
                        dr["IADE"] = iade;
                        dr["TAHSILAT"] = tahsilat;
                        dr["ZIYARET"] = ziyaret;
                        dr["MASRAF"] = masraf;
                        dr["YENIMUSTERI"] = yeniMusteri;
                        dr["YENISTOK"] = yeniStok;
                        dr["TEKLIF"] = teklif;
                        dr["DEPOTRANSFER"] = depoTransfer;
                        dr["IRSALIYE"] = irsaliye;
                        // The builder derives an UPDATE from the SELECT and the primary key, which
                        // Update uses for the Modified row.
                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        // No MENU rows are copied on update; only the PLASIYERLER row changes.
                        da.Update(ds, "PLASIYERLER");
                        // The message is shown before connCls is closed, as in the insert branch.
                        MessageBox.Show("Kayıt Güncellendi.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        connCls.Close();
                    }
                }
            }
            catch (SqlException ex)
            {
                // connCls is closed here as well, because the close calls in the try block are
                // skipped when Fill or Update throws an SqlException.
                connCls.Close();
                // The message puts a fixed label in front of the server's error text, with no
                // separator between them.
                MessageBox.Show("PLASIYERLER Kaydet" + ex.Message);

            }
        }

      

    }

    
}
