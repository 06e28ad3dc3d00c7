/*
 * Copies the stock movements of one entered document from STOKHAR2 into the period's STLINE table
 * as pairs of warehouse lines tied to a dispatch note. The button handler packs the current time
 * into one number and passes it, with the form's text fields, to stokHareketleriYapDAT. That
 * method reads the matching records on one connection and writes through a second one. Each row is
 * built on an empty DataTable shaped by a zero-row schema query, and SqlCommandBuilder generates
 * the INSERT. The connection strings and the sirketDonemi and calismaDonemi prefixes on frmGiris
 * are read at every call. Stock, unit and salesman references come from mob lookups before each
 * pair is written in its own transaction.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
namespace Norvelia
{
    public partial class frmNorveliaAktarim : Form
    {
        #region Stok Hareketleri Yapma Datatable Ile Kayıt Gönderme
        /// <summary>
        /// Copies each STOKHAR2 record matching the given document series, number, type and
        /// purchase/sale type into the STLINE table for the current firm and period. Each record
        /// produces two lines, one with IOCODE 3 and one with IOCODE 2, with the warehouses swapped
        /// between them. Only SqlException is caught. The parameters mbtEvrakSeri, mbtEvrakSira,
        /// mbtEvrakTipi and mbtAlisSatisTipi are used in the lookup. irsaliyeRef and zaman are
        /// written to every line. A record whose stock card is already on that dispatch note in STLINE
        /// is skipped. trCode and evrakTipi are not read here, and TRCODE is always set to 25.
        /// </summary>
        public void stokHareketleriYapDAT(string mbtEvrakSeri, string mbtEvrakSira, string mbtAlisSatisTipi, string mbtEvrakTipi, string irsaliyeRef, string trCode, string evrakTipi, string zaman)
        {
            // baglantim serves only the STOKHAR2 read. It is opened before the try, so a failure
            // to open it is not handled by the SqlException handler below and leaves the method as
            // an exception.
            SqlConnection baglantim = new SqlConnection(frmGiris.connString);
            baglantim.Open();
            // ciftIslem is declared outside the try so the catch block can reach whichever
            // transaction was begun last. It stays null until the first pair is about to be
            // written, so an error before that point finds nothing to dispose.
            SqlTransaction ciftIslem = null;
            try
            {
                // The where 1=0 condition makes this query return no rows, so filling from it
                // yields only the STLINE column layout and an empty table. The table name is the
                // plain concatenation of sirketDonemi, calismaDonemi and STLINE with no separator
                // added here. The same expression is rebuilt at every FillSchema, Fill, Tables
                // lookup and Update call below, so all of them name the same table.
                string stlineSemaSorgusu = ("SET DATEFORMAT ymd SELECT * FROM " + frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE where 1=0");
                // The four filters go in as parameters rather than being spliced into the text,
                // and a record must match all four columns to be copied.
                string sorgum2 = ("SET DATEFORMAT ymd SELECT * FROM STOKHAR2 WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@TIPI");
                SqlCommand komutum2 = new SqlCommand(sorgum2, baglantim);
                // The ?? "" turns a null argument into an empty string, so each parameter always
                // carries a value. A null input therefore matches rows whose column is empty
                // rather than being sent as an unset parameter.
                komutum2.Parameters.AddWithValue("@EVRAKSERI", mbtEvrakSeri ?? "");
                komutum2.Parameters.AddWithValue("@EVRAKSIRA", mbtEvrakSira ?? "");
                komutum2.Parameters.AddWithValue("@EVRAKTIPI", mbtEvrakTipi ?? "");
                komutum2.Parameters.AddWithValue("@TIPI", mbtAlisSatisTipi ?? "");
                // The reader keeps baglantim busy until it is closed after the loop. A
                // SqlConnection cannot run another command while a reader is open on it unless
                // multiple active result sets are enabled, which is why all inserts below go
                // through the separate connection baglanti.
                SqlDataReader reader = komutum2.ExecuteReader();
                // baglanti uses a different connection string from baglantim, so the source
                // records and STLINE need not be on the same database. It is opened once and
                // shared by every adapter and transaction in the loop.
                SqlConnection baglanti = new SqlConnection(frmGiris.ulasilacakBaglantiSorgusuLogo);
                baglanti.Open();
                // Each iteration handles one STOKHAR2 record from lookup to commit. An empty
                // result skips the loop entirely, and the method then closes its connections
                // without writing anything.
                while (reader.Read())
                {
                    #region stokKodundan stok ref bul
                    int stockRef;
                    // The record's STOKKODU text becomes the stock reference used for the
                    // duplicate check, for STOCKREF and for the unit set lookup, so this must run
                    // before all three.
                    stockRef = mob.stockRefBul(reader["STOKKODU"].ToString());
                    #endregion stokKodundan stok ref bul
                    #region Aynı Irsaliyeden, aynı stokakartı STLINE tablosunda varmı kontrol et
                    int sayi;
                    // sayi receives the count of existing STLINE lines for this dispatch note and
                    // stock card. A record already sent to this dispatch note is skipped, so
                    // sending the same document again writes no second pair.
                    sayi = mob.IrsaliyeSatiriDahaOnceKaydedilmismiStline(irsaliyeRef.ToString(), stockRef.ToString());
                    // The skip happens before any adapter, row or transaction is created, so a
                    // skipped record costs only the two lookups.
                    if (sayi > 0) continue;
                    #endregion Aynı Irsaliyeden, aynı stokakartı STLINE tablosunda varmı kontrol et
                    #region nesneyi oluştur, aktar insert cümlesini hazırla ve ardından çalıştır
                    // A new adapter and DataSet are made for each record. The adapter's select is
                    // the zero-row schema query, so after Fill the table holds no rows. The only
                    // row Update sees is therefore the one added below, and it sends exactly one
                    // INSERT.
                    SqlDataAdapter da = new SqlDataAdapter(stlineSemaSorgusu, baglanti);
                    DataSet dt = new DataSet("STOKHAR2");
                    // FillSchema runs first so the table gets the source column types, lengths and
                    // key settings. The text values assigned below are converted to those types as
                    // they are set. A value that cannot be converted throws an ArgumentException
                    // at that assignment, not a SqlException at the database.
                    da.FillSchema(dt, SchemaType.Source, frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE");
                    da.Fill(dt, frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE");
                    // The table is found by the same concatenated name that FillSchema and Fill
                    // used; a different name here would return null.
                    System.Data.DataTable tbl = dt.Tables[frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE"];
                    // NewRow gives a row that has the table's columns and defaults but is not yet
                    // part of the table; it joins only at Rows.Add.
                    DataRow row = tbl.NewRow();
                    // Every column name assigned from here on must exist in the STLINE schema
                    // returned above; a name the table lacks makes the indexer throw an
                    // ArgumentException.
                    row["STOCKREF"] = stockRef;
                    row["LINETYPE"] = 0;
                    row["PREVLINEREF"] = 0;
                    row["PREVLINENO"] = 0;
                    row["DETLINE"] = 0;
                    row["TRCODE"] = 25;
                    // The format keeps only the year, month and day of TARIH and writes a literal
                    // zero time, so the line date is the record's day at midnight. The resulting
                    // text is converted back to the DATE_ column type on assignment.
                    row["DATE_"] = String.Format("{0:yyyy-MM-dd 00:00:00.000}", reader["TARIH"]).ToString();
                    // FTIME takes the packed time computed once by the caller, so every line
                    // written in one call, across all pairs, carries the same value.
                    row["FTIME"] = zaman;
                    row["GLOBTRANS"] = 0;
                    row["CALCTYPE"] = 0;
                    row["PRODORDERREF"] = 0;
                    row["SOURCETYPE"] = 0;
                    // The first line of the pair runs from DEPOKODU to HEDEFDEPO, and each
                    // warehouse code fills both its index field and its cost group field. The
                    // second line below reverses the two.
                    row["SOURCEINDEX"] = reader["DEPOKODU"].ToString();
                    row["SOURCECOSTGRP"] = reader["DEPOKODU"].ToString();
                    row["SOURCEWSREF"] = 0;
                    row["SOURCEPOLNREF"] = 0;
                    row["DESTTYPE"] = 0;
                    row["DESTINDEX"] = reader["HEDEFDEPO"].ToString();
                    row["DESTCOSTGRP"] = reader["HEDEFDEPO"].ToString();
                    row["DESTWSREF"] = 0;
                    row["DESTPOLNREF"] = 0;
                    row["FACTORYNR"] = 0;
                    // Apart from the swapped warehouses, IOCODE and the GUID, the second row is
                    // filled from the same sources as this one; this row takes 3 and the second
                    // takes 2.
                    row["IOCODE"] = 3;
                    // irsaliyeRef arrives as text and is converted to the STFICHEREF column type
                    // here; the same text fed the duplicate check above.
                    row["STFICHEREF"] = irsaliyeRef;
                    int logoSatirNo;
                    // The line number is looked up once per record, before either insert of the
                    // pair, and is reused for the second row, so both lines carry the same
                    // STFICHELNNO.
                    logoSatirNo = mob.LogoSatirNoBulSTFICHEREF_IRSALIYE(irsaliyeRef);
                    row["STFICHELNNO"] = logoSatirNo;
                    row["INVOICEREF"] = 0;
                    row["INVOICELNNO"] = 0;
                    row["CLIENTREF"] = 0;
                    row["ORDTRANSREF"] = 0;
                    row["ORDFICHEREF"] = 0;
                    row["CENTERREF"] = 0;
                    // hesapRef and kdvHesapRef are zero and are written to the account reference
                    // fields of both lines.
                    int hesapRef = 0;
                    int kdvHesapRef = 0;
                    row["ACCOUNTREF"] = hesapRef;
                    row["VATACCREF"] = kdvHesapRef;
                    row["VATCENTERREF"] = 0;
                    row["PRACCREF"] = 0;
                    row["PRCENTERREF"] = 0;
                    row["PRVATACCREF"] = 0;
                    row["PRVATCENREF"] = 0;
                    row["PROMREF"] = 0;
                    row["PAYDEFREF"] = 0;
                    row["SPECODE"] = reader["OZELKOD"].ToString();
                    row["DELVRYCODE"] = "";
                    // Quantity, price and totals are copied as text from the record and converted
                    // to the column types on assignment. A DBNull source reads as an empty string
                    // through ToString.
                    row["AMOUNT"] = reader["MIKTAR"].ToString();
                    row["PRICE"] = reader["FIYAT"].ToString();
                    // TOTAL, VATMATRAH and LINENET all take ARATOPLAM, so the line total, the VAT
                    // base and the line net are the same amount.
                    row["TOTAL"] = reader["ARATOPLAM"].ToString();
                    row["PRCURR"] = 160;  // TL nin Logoda REF si 160
                    // PRPRICE repeats FIYAT, the same value that PRICE received.
                    row["PRPRICE"] = reader["FIYAT"].ToString();
                    row["TRCURR"] = 0;
                    row["TRRATE"] = 0;
                    row["REPORTRATE"] = 1;
                    // DISTCOST and DISTDISC both receive ISKONTOTOPLAMI.
                    row["DISTCOST"] = reader["ISKONTOTOPLAMI"].ToString();
                    row["DISTDISC"] = reader["ISKONTOTOPLAMI"].ToString();
                    row["DISTEXP"] = 0;
                    row["DISTPROM"] = 0;
                    row["DISCPER"] = 0;
                    row["LINEEXP"] = "";
                    string USREF;
                    // The unit set reference depends on the stock reference, and the unit
                    // reference depends on the unit set, so these two lookups must run in this
                    // order. Both results are kept in locals and reused for the second row.
                    USREF = mob.stokUNITSETREFBul(stockRef);
                    string UOMREF;
                    UOMREF = mob.stokUOMREFBUL(USREF);
                    row["UOMREF"] = UOMREF;
                    row["USREF"] = USREF;
                    row["UINFO1"] = 1;
                    row["UINFO2"] = 1;
                    row["UINFO3"] = 0;
                    row["UINFO4"] = 0;
                    row["UINFO5"] = 0;
                    row["UINFO6"] = 0;
                    row["UINFO7"] = 0;
                    row["UINFO8"] = 0;
                    row["PLNAMOUNT"] = 0;
                    row["VATINC"] = 0;
                    // The VAT rate and VAT amount come from KDVORANI and KDVTOPLAMI, while the VAT
                    // base beside them is ARATOPLAM.
                    row["VAT"] = reader["KDVORANI"].ToString();
                    row["VATAMNT"] = reader["KDVTOPLAMI"].ToString();
                    row["VATMATRAH"] = reader["ARATOPLAM"].ToString();
                    row["BILLEDITEM"] = 0;
                    row["BILLED"] = 0;
                    row["CPSTFLAG"] = 0;
                    row["RETCOSTTYPE"] = 0;
                    row["SOURCELINK"] = 0;
                    row["RETCOST"] = 0;
                    row["RETCOSTCURR"] = 0;
                    row["OUTCOST"] = 0;
                    row["OUTCOSTCURR"] = 0;
                    row["RETAMOUNT"] = 0;
                    row["FAREGREF"] = 0;
                    row["FAATTRIB"] = 0;
                    row["CANCELLED"] = 0;
                    row["LINENET"] = reader["ARATOPLAM"].ToString();
                    row["DISTADDEXP"] = 0;
                    row["FADACCREF"] = 0;
                    row["FADCENTERREF"] = 0;
                    row["FARACCREF"] = 0;
                    row["FARCENTERREF"] = 0;
                    row["DIFFPRICE"] = 0;
                    row["DIFFPRCOST"] = 0;
                    row["DECPRDIFF"] = 0;
                    row["LPRODSTAT"] = 0;
                    row["PRDEXPTOTAL"] = 0;
                    row["DIFFREPPRICE"] = 0;
                    row["DIFFPRCRCOST"] = 0;
                    // The salesman reference is looked up from PLASIYERKODU and frmGiris.firmNr.
                    // The same lookup is made again for the second row instead of reusing this
                    // result.
                    row["SALESMANREF"] = mob.salesManRefBul(reader["PLASIYERKODU"].ToString(), frmGiris.firmNr);
                    row["FAPLACCREF"] = 0;
                    row["FAPLCENTERREF"] = 0;
                    row["OUTPUTIDCODE"] = "";
                    row["DREF"] = 0;
                    row["COSTRATE"] = 0;
                    row["XPRICEUPD"] = 0;
                    row["XPRICE"] = 0;
                    row["XREPRATE"] = 0;
                    row["DISTCOEF"] = 0;
                    row["TRANSQCOK"] = 0;
                    row["SITEID"] = 1;
                    row["RECSTATUS"] = 1;
                    row["ORGLOGICREF"] = 0;
                    row["WFSTATUS"] = 0;
                    row["POLINEREF"] = 0;
                    row["PLNSTTRANSREF"] = 0;
                    row["NETDISCFLAG"] = 0;
                    row["NETDISCPERC"] = 0;
                    row["NETDISCAMNT"] = 0;
                    row["VATCALCDIFF"] = 0;
                    row["CONDITIONREF"] = 0;
                    row["DISTORDERREF"] = 0;
                    row["DISTORDLINEREF"] = 0;
                    row["CAMPAIGNREFS1"] = 0;
                    row["CAMPAIGNREFS2"] = 0;
                    row["CAMPAIGNREFS3"] = 0;
                    row["CAMPAIGNREFS4"] = 0;
                    row["CAMPAIGNREFS5"] = 0;
                    row["POINTCAMPREF"] = 0;
                    row["CAMPPOINT"] = 0;
                    row["PROMCLASITEMREF"] = 0;
                    row["CMPGLINEREF"] = 0;
                    row["PLNSTTRANSPERNR"] = 0;
                    row["PORDCLSPLNAMNT"] = 0;
                    row["VENDCOMM"] = 0;
                    row["PREVIOUSOUTCOST"] = 0;
                    row["COSTOFSALEACCREF"] = 0;
                    row["PURCHACCREF"] = 0;
                    row["COSTOFSALECNTREF"] = 0;
                    row["PURCHCENTREF"] = 0;
                    row["PREVOUTCOSTCURR"] = 0;
                    row["ABVATAMOUNT"] = 0;
                    row["ABVATSTATUS"] = 0;
                    row["PRRATE"] = 0;
                    row["ADDTAXRATE"] = 0;
                    row["ADDTAXCONVFACT"] = 0;
                    row["ADDTAXAMOUNT"] = 0;
                    row["ADDTAXPRCOST"] = 0;
                    row["ADDTAXRETCOST"] = 0;
                    row["ADDTAXRETCOSTCURR"] = 0;
                    row["GROSSUINFO1"] = 0;
                    row["GROSSUINFO2"] = 0;
                    row["ADDTAXPRCOSTCURR"] = 0;
                    row["ADDTAXACCREF"] = 0;
                    row["ADDTAXCENTERREF"] = 0;
                    row["ADDTAXAMNTISUPD"] = 0;
                    row["INFIDX"] = 0;
                    row["ADDTAXCOSACCREF"] = 0;
                    row["ADDTAXCOSCNTREF"] = 0;
                    row["PREVIOUSATAXPRCOST"] = 0;
                    row["PREVATAXPRCOSTCURR"] = 0;
                    row["PRDORDTOTCOEF"] = 0;
                    row["DEMPEGGEDAMNT"] = 0;
                    row["STDUNITCOST"] = 0;
                    row["STDRPUNITCOST"] = 0;
                    row["COSTDIFFACCREF"] = 0;
                    row["COSTDIFFCENREF"] = 0;
                    row["TEXTINC"] = 0;
                    row["ADDTAXDISCAMOUNT"] = 0;
                    row["ORGLOGOID"] = "";
                    row["EXIMFICHENO"] = "";
                    row["EXIMFCTYPE"] = 0;
                    row["TRANSEXPLINE"] = 0;
                    row["INSEXPLINE"] = 0;
                    row["EXIMWHFCREF"] = 0;
                    row["EXIMWHLNREF"] = 0;
                    row["EXIMFILEREF"] = 0;
                    row["EXIMPROCNR"] = 0;
                    row["EISRVDSTTYP"] = 0;
                    row["MAINSTLNREF"] = 0;
                    row["MADEOFSHRED"] = 0;
                    row["FROMORDWITHPAY"] = 0;
                    row["PROJECTREF"] = 0;
                    row["STATUS"] = 0;
                    row["CMPGLINEREFS1"] = 0;
                    row["CAMPPOINTS4"] = 0;
                    row["CAMPPOINTS3"] = 0;
                    row["CMPGLINEREFS4"] = 0;
                    row["CMPGLINEREFS3"] = 0;
                    row["CMPGLINEREFS2"] = 0;
                    row["CAMPPOINTS2"] = 0;
                    row["POINTCAMPREFS2"] = 0;
                    row["POINTCAMPREFS1"] = 0;
                    row["DORESERVE"] = 0;
                    row["CAMPPOINTS1"] = 0;
                    row["POINTCAMPREFS4"] = 0;
                    row["POINTCAMPREFS3"] = 0;
                    row["PRCLISTREF"] = 0;
                    row["PORDSYMOUTLN"] = 0;
                    row["REFLVATOTHACCREF"] = 0;
                    row["PARENTLNREF"] = 0;
                    row["OUTREMCOSTCURR"] = 0;
                    row["REFLVATACCREF"] = 0;
                    row["AFFECTRISK"] = 0;
                    row["REFLACCREF"] = 0;
                    row["REFLOTHACCREF"] = 0;
                    row["INEFFECTIVECOST"] = 0;
                    row["ADDTAXVATMATRAH"] = 0;
                    row["OUTREMCOST"] = 0;
                    row["YEAR_"] = 0;
                    row["EXADDTAXRATE"] = 0;
                    row["OTHRADDTAXCREF"] = 0;
                    row["MONTH_"] = 0;
                    row["EXADDTAXCREF"] = 0;
                    row["EXADDTAXAREF"] = 0;
                    row["EXADDTAXCONVF"] = 0;
                    row["OTHRADDTAXAREF"] = 0;
                    row["VARIANTREF"] = 0;
                    row["EXIMTYPE"] = 0;
                    row["OUTREMAMNT"] = 0;
                    row["CANDEDUCT"] = 0;
                    row["EIDISTFLNNR"] = 0;
                    row["EXADDTAXAMNT"] = 0;
                    row["AFFECTCOLLATRL"] = 0;
                    row["ALTPROMFLAG"] = 0;
                    // Each row gets its own new GUID as uppercase text, so the two lines of a pair
                    // never share one.
                    row["GUID"] = Guid.NewGuid().ToString().ToUpper();
                    row["OFFTRANSREF"] = 0;
                    row["OFFERREF"] = 0;
                    row["CAMPPAYDEFREF"] = 0;
                    row["RELTRANSLNREF"] = 0;
                    row["FROMTRANSFER"] = 0;
                    row["COSTDISTPRICE"] = 0;
                    row["COSTDISTREPPRICE"] = 0;
                    row["DIFFPRICEUFRS"] = 0;
                    row["DIFFREPPRICEUFRS"] = 0;
                    row["OUTCOSTUFRS"] = 0;
                    row["OUTCOSTCURRUFRS"] = 0;
                    row["DIFFPRCOSTUFRS"] = 0;
                    row["DIFFPRCRCOSTUFRS"] = 0;
                    row["RETCOSTUFRS"] = 0;
                    row["RETCOSTCURRUFRS"] = 0;
                    row["OUTREMCOSTUFRS"] = 0;
                    row["OUTREMCOSTCURRUFRS"] = 0;
                    row["INFIDXUFRS"] = 0;
                    row["ADJPRICEUFRS"] = 0;
                    row["ADJREPPRICEUFRS"] = 0;
                    row["ADJPRCOSTUFRS"] = 0;
                    row["COSTDISTPRICEUFRS"] = 0;
                    row["COSTDISTREPPRICEUFRS"] = 0;
                    row["PURCHACCREFUFRS"] = 0;
                    row["PURCHCENTREFUFRS"] = 0;
                    row["COSACCREFUFRS"] = 0;
                    row["PROUTCOSTUFRSDIFF"] = 0;
                    row["PROUTCOSTCRUFRSDIFF"] = 0;
                    row["UNDERDEDUCTLIMIT"] = 0;
                    row["GLOBALID"] = "";
                    row["DEDUCTIONPART1"] = 0;
                    row["DEDUCTIONPART2"] = 0;
                    row["SPECODE2"] = "";
                    row["VATEXCEPTREASON"] = "";
                    row["PLNUNRSRVAMOUNT"] = 0;
                    row["PORDCLSPLNUNRSRVAMNT"] = 0;
                    row["LPRODRSRVSTAT"] = 0;
                    row["FALINKTYPE"] = 0;
                    row["DEDUCTCODE"] = "";
                    row["UPDTHISLINE"] = 0;
                    row["VATEXCEPTCODE"] = "";
                    row["PORDERFICHENO"] = "";
                    row["QPRODFCREF"] = 0;
                    row["RELTRANSFCREF"] = 0;
                    row["ATAXEXCEPTREASON"] = "";
                    row["ATAXEXCEPTCODE"] = "";
                    row["PRODORDERTYP"] = 0;
                    row["SUBCONTORDERREF"] = 0;
                    // Rows.Add puts the row in the Added state, which is what makes the adapter's
                    // Update send it as an INSERT.
                    tbl.Rows.Add(row);
                    // The builder attaches itself to the adapter and generates the INSERT from the
                    // schema query, which names a single table. It has to exist before Update runs
                    // even though the variable is never read again.
                    SqlCommandBuilder builder = new SqlCommandBuilder(da);
                    // One transaction covers the two lines of a record: if the second insert
                    // fails, the first is rolled back too. The records already processed stay
                    // written, and sending the document again skips them.
                    ciftIslem = baglanti.BeginTransaction();
                    // Once baglanti has a pending local transaction, SqlClient will not run a
                    // command on it whose Transaction is unset, so the select command is given the
                    // transaction before Update runs.
                    da.SelectCommand.Transaction = ciftIslem;
                    // This sends the first row, with IOCODE 3, inside the transaction; it stays
                    // uncommitted until the second row has also been sent.
                    da.Update(dt, frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE");
                    #endregion            
                    #region ikinci kaydı ekle nesneyi oluştur, aktar insert cümlesini hazırla ve ardından çalıştır
                    // The second adapter shares baglanti. Its select command is given the
                    // transaction before FillSchema and Fill, because the connection now has a
                    // pending transaction and any command run on it must be enlisted.
                    SqlDataAdapter da2 = new SqlDataAdapter(stlineSemaSorgusu, baglanti);
                    da2.SelectCommand.Transaction = ciftIslem;
                    DataSet dt2 = new DataSet("STOKHAR2_2");
                    da2.FillSchema(dt2, SchemaType.Source, frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE");
                    da2.Fill(dt2, frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE");
                    System.Data.DataTable tbl2 = dt2.Tables[frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE"];
                    DataRow row2 = tbl2.NewRow();
                    row2["STOCKREF"] = stockRef;
                    row2["LINETYPE"] = 0;
                    row2["PREVLINEREF"] = 0;
                    row2["PREVLINENO"] = 0;
                    row2["DETLINE"] = 0;
                    row2["TRCODE"] = 25;
                    row2["DATE_"] = String.Format("{0:yyyy-MM-dd 00:00:00.000}", reader["TARIH"]).ToString();
                    row2["FTIME"] = zaman;
                    row2["GLOBTRANS"] = 0;
                    row2["CALCTYPE"] = 0;
                    row2["PRODORDERREF"] = 0;
                    row2["SOURCETYPE"] = 0;
                    // The warehouses are reversed here: HEDEFDEPO is now the source and DEPOKODU
                    // the destination.
                    row2["SOURCEINDEX"] = reader["HEDEFDEPO"].ToString();
                    row2["SOURCECOSTGRP"] = reader["HEDEFDEPO"].ToString();
                    row2["SOURCEWSREF"] = 0;
                    row2["SOURCEPOLNREF"] = 0;
                    row2["DESTTYPE"] = 0;
                    row2["DESTINDEX"] = reader["DEPOKODU"].ToString();
                    row2["DESTCOSTGRP"] = reader["DEPOKODU"].ToString();
                    row2["DESTWSREF"] = 0;
                    row2["DESTPOLNREF"] = 0;
                    row2["FACTORYNR"] = 0;
                    row2["IOCODE"] = 2;
                    row2["STFICHEREF"] = irsaliyeRef;
                    // The second row reuses the line number found for the first, so both lines sit
                    // at the same STFICHELNNO.
                    row2["STFICHELNNO"] = logoSatirNo;
                    row2["INVOICEREF"] = 0;
                    row2["INVOICELNNO"] = 0;
                    row2["CLIENTREF"] = 0;
                    row2["ORDTRANSREF"] = 0;
                    row2["ORDFICHEREF"] = 0;
                    row2["CENTERREF"] = 0;
                    row2["ACCOUNTREF"] = hesapRef;
                    row2["VATACCREF"] = kdvHesapRef;
                    row2["VATCENTERREF"] = 0;
                    row2["PRACCREF"] = 0;
                    row2["PRCENTERREF"] = 0;
                    row2["PRVATACCREF"] = 0;
                    row2["PRVATCENREF"] = 0;
                    row2["PROMREF"] = 0;
                    row2["PAYDEFREF"] = 0;
                    row2["SPECODE"] = reader["OZELKOD"].ToString();
                    row2["DELVRYCODE"] = "";
                    row2["AMOUNT"] = reader["MIKTAR"].ToString();
                    row2["PRICE"] = reader["FIYAT"].ToString();
                    row2["TOTAL"] = reader["ARATOPLAM"].ToString();
                    row2["PRCURR"] = 160;  // TL nin Logoda REF si 160
                    row2["PRPRICE"] = reader["FIYAT"].ToString();
                    row2["TRCURR"] = 0;
                    row2["TRRATE"] = 0;
                    row2["REPORTRATE"] = 1;
                    row2["DISTCOST"] = reader["ISKONTOTOPLAMI"].ToString();
                    row2["DISTDISC"] = reader["ISKONTOTOPLAMI"].ToString();
                    row2["DISTEXP"] = 0;
                    row2["DISTPROM"] = 0;
                    row2["DISCPER"] = 0;
                    row2["LINEEXP"] = "";
                    // The unit and unit set references found for the first row are reused, so no
                    // second lookup is made.
                    row2["UOMREF"] = UOMREF;
                    row2["USREF"] = USREF;
                    row2["UINFO1"] = 1;
                    row2["UINFO2"] = 1;
                    row2["UINFO3"] = 0;
                    row2["UINFO4"] = 0;
                    row2["UINFO5"] = 0;
                    row2["UINFO6"] = 0;
                    row2["UINFO7"] = 0;
                    row2["UINFO8"] = 0;
                    row2["PLNAMOUNT"] = 0;
                    row2["VATINC"] = 0;
                    row2["VAT"] = reader["KDVORANI"].ToString();
                    row2["VATAMNT"] = reader["KDVTOPLAMI"].ToString();
                    row2["VATMATRAH"] = reader["ARATOPLAM"].ToString();
                    row2["BILLEDITEM"] = 0;
                    row2["BILLED"] = 0;
                    row2["CPSTFLAG"] = 0;
                    row2["RETCOSTTYPE"] = 0;
                    row2["SOURCELINK"] = 0;
                    row2["RETCOST"] = 0;
                    row2["RETCOSTCURR"] = 0;
                    row2["OUTCOST"] = 0;
                    row2["OUTCOSTCURR"] = 0;
                    row2["RETAMOUNT"] = 0;
                    row2["FAREGREF"] = 0;
                    row2["FAATTRIB"] = 0;
                    row2["CANCELLED"] = 0;
                    row2["LINENET"] = reader["ARATOPLAM"].ToString();
                    row2["DISTADDEXP"] = 0;
                    row2["FADACCREF"] = 0;
                    row2["FADCENTERREF"] = 0;
                    row2["FARACCREF"] = 0;
                    row2["FARCENTERREF"] = 0;
                    row2["DIFFPRICE"] = 0;
                    row2["DIFFPRCOST"] = 0;
                    row2["DECPRDIFF"] = 0;
                    row2["LPRODSTAT"] = 0;
                    row2["PRDEXPTOTAL"] = 0;
                    row2["DIFFREPPRICE"] = 0;
                    row2["DIFFPRCRCOST"] = 0;
                    // This is the repeated salesman lookup, made with the same code and firm
                    // number as for the first row.
                    row2["SALESMANREF"] = mob.salesManRefBul(reader["PLASIYERKODU"].ToString(), frmGiris.firmNr);
                    row2["FAPLACCREF"] = 0;
                    row2["FAPLCENTERREF"] = 0;
                    row2["OUTPUTIDCODE"] = "";
                    row2["DREF"] = 0;
                    row2["COSTRATE"] = 0;
                    row2["XPRICEUPD"] = 0;
                    row2["XPRICE"] = 0;
                    row2["XREPRATE"] = 0;
                    row2["DISTCOEF"] = 0;
                    row2["TRANSQCOK"] = 0;
                    row2["SITEID"] = 1;
                    row2["RECSTATUS"] = 1;
                    row2["ORGLOGICREF"] = 0;
                    row2["WFSTATUS"] = 0;
                    row2["POLINEREF"] = 0;
                    row2["PLNSTTRANSREF"] = 0;
                    row2["NETDISCFLAG"] = 0;
                    row2["NETDISCPERC"] = 0;
                    row2["NETDISCAMNT"] = 0;
                    row2["VATCALCDIFF"] = 0;
                    row2["CONDITIONREF"] = 0;
                    row2["DISTORDERREF"] = 0;
                    row2["DISTORDLINEREF"] = 0;
                    row2["CAMPAIGNREFS1"] = 0;
                    row2["CAMPAIGNREFS2"] = 0;
                    row2["CAMPAIGNREFS3"] = 0;
                    row2["CAMPAIGNREFS4"] = 0;
                    row2["CAMPAIGNREFS5"] = 0;
                    row2["POINTCAMPREF"] = 0;
                    row2["CAMPPOINT"] = 0;
                    row2["PROMCLASITEMREF"] = 0;
                    row2["CMPGLINEREF"] = 0;
                    row2["PLNSTTRANSPERNR"] = 0;
                    row2["PORDCLSPLNAMNT"] = 0;
                    row2["VENDCOMM"] = 0;
                    row2["PREVIOUSOUTCOST"] = 0;
                    row2["COSTOFSALEACCREF"] = 0;
                    row2["PURCHACCREF"] = 0;
                    row2["COSTOFSALECNTREF"] = 0;
                    row2["PURCHCENTREF"] = 0;
                    row2["PREVOUTCOSTCURR"] = 0;
                    row2["ABVATAMOUNT"] = 0;
                    row2["ABVATSTATUS"] = 0;
                    row2["PRRATE"] = 0;
                    row2["ADDTAXRATE"] = 0;
                    row2["ADDTAXCONVFACT"] = 0;
                    row2["ADDTAXAMOUNT"] = 0;
                    row2["ADDTAXPRCOST"] = 0;
                    row2["ADDTAXRETCOST"] = 0;
                    row2["ADDTAXRETCOSTCURR"] = 0;
                    row2["GROSSUINFO1"] = 0;
                    row2["GROSSUINFO2"] = 0;
                    row2["ADDTAXPRCOSTCURR"] = 0;
                    row2["ADDTAXACCREF"] = 0;
                    row2["ADDTAXCENTERREF"] = 0;
                    row2["ADDTAXAMNTISUPD"] = 0;
                    row2["INFIDX"] = 0;
                    row2["ADDTAXCOSACCREF"] = 0;
                    row2["ADDTAXCOSCNTREF"] = 0;
                    row2["PREVIOUSATAXPRCOST"] = 0;
                    row2["PREVATAXPRCOSTCURR"] = 0;
                    row2["PRDORDTOTCOEF"] = 0;
                    row2["DEMPEGGEDAMNT"] = 0;
                    row2["STDUNITCOST"] = 0;
                    row2["STDRPUNITCOST"] = 0;
                    row2["COSTDIFFACCREF"] = 0;
                    row2["COSTDIFFCENREF"] = 0;
                    row2["TEXTINC"] = 0;
                    row2["ADDTAXDISCAMOUNT"] = 0;
                    row2["ORGLOGOID"] = "";
                    row2["EXIMFICHENO"] = "";
                    row2["EXIMFCTYPE"] = 0;
                    row2["TRANSEXPLINE"] = 0;
                    row2["INSEXPLINE"] = 0;
                    row2["EXIMWHFCREF"] = 0;
                    row2["EXIMWHLNREF"] = 0;
                    row2["EXIMFILEREF"] = 0;
                    row2["EXIMPROCNR"] = 0;
                    row2["EISRVDSTTYP"] = 0;
                    row2["MAINSTLNREF"] = 0;
                    row2["MADEOFSHRED"] = 0;
                    row2["FROMORDWITHPAY"] = 0;
                    row2["PROJECTREF"] = 0;
                    row2["STATUS"] = 0;
                    row2["CMPGLINEREFS1"] = 0;
                    row2["CAMPPOINTS4"] = 0;
                    row2["CAMPPOINTS3"] = 0;
                    row2["CMPGLINEREFS4"] = 0;
                    row2["CMPGLINEREFS3"] = 0;
                    row2["CMPGLINEREFS2"] = 0;
                    row2["CAMPPOINTS2"] = 0;
                    row2["POINTCAMPREFS2"] = 0;
                    row2["POINTCAMPREFS1"] = 0;
                    row2["DORESERVE"] = 0;
                    row2["CAMPPOINTS1"] = 0;
                    row2["POINTCAMPREFS4"] = 0;
                    row2["POINTCAMPREFS3"] = 0;
                    row2["PRCLISTREF"] = 0;
                    row2["PORDSYMOUTLN"] = 0;
                    row2["REFLVATOTHACCREF"] = 0;
                    row2["PARENTLNREF"] = 0;
                    row2["OUTREMCOSTCURR"] = 0;
                    row2["REFLVATACCREF"] = 0;
                    row2["AFFECTRISK"] = 0;
                    row2["REFLACCREF"] = 0;
                    row2["REFLOTHACCREF"] = 0;
                    row2["INEFFECTIVECOST"] = 0;
                    row2["ADDTAXVATMATRAH"] = 0;
                    row2["OUTREMCOST"] = 0;
                    row2["YEAR_"] = 0;
                    row2["EXADDTAXRATE"] = 0;
                    row2["OTHRADDTAXCREF"] = 0;
                    row2["MONTH_"] = 0;
                    row2["EXADDTAXCREF"] = 0;
                    row2["EXADDTAXAREF"] = 0;
                    row2["EXADDTAXCONVF"] = 0;
                    row2["OTHRADDTAXAREF"] = 0;
                    row2["VARIANTREF"] = 0;
                    row2["EXIMTYPE"] = 0;
                    row2["OUTREMAMNT"] = 0;
                    row2["CANDEDUCT"] = 0;
                    row2["EIDISTFLNNR"] = 0;
                    row2["EXADDTAXAMNT"] = 0;
                    row2["AFFECTCOLLATRL"] = 0;
                    row2["ALTPROMFLAG"] = 0;
                    // A fresh GUID is generated here, distinct from the first row's.
                    row2["GUID"] = Guid.NewGuid().ToString().ToUpper();
                    row2["OFFTRANSREF"] = 0;
                    row2["OFFERREF"] = 0;
                    row2["CAMPPAYDEFREF"] = 0;
                    row2["RELTRANSLNREF"] = 0;
                    row2["FROMTRANSFER"] = 0;
                    row2["COSTDISTPRICE"] = 0;
                    row2["COSTDISTREPPRICE"] = 0;
                    row2["DIFFPRICEUFRS"] = 0;
                    row2["DIFFREPPRICEUFRS"] = 0;
                    row2["OUTCOSTUFRS"] = 0;
                    row2["OUTCOSTCURRUFRS"] = 0;
                    row2["DIFFPRCOSTUFRS"] = 0;
                    row2["DIFFPRCRCOSTUFRS"] = 0;
                    row2["RETCOSTUFRS"] = 0;
                    row2["RETCOSTCURRUFRS"] = 0;
                    row2["OUTREMCOSTUFRS"] = 0;
                    row2["OUTREMCOSTCURRUFRS"] = 0;
                    row2["INFIDXUFRS"] = 0;
                    row2["ADJPRICEUFRS"] = 0;
                    row2["ADJREPPRICEUFRS"] = 0;
                    row2["ADJPRCOSTUFRS"] = 0;
                    row2["COSTDISTPRICEUFRS"] = 0;
                    row2["COSTDISTREPPRICEUFRS"] = 0;
                    row2["PURCHACCREFUFRS"] = 0;
                    row2["PURCHCENTREFUFRS"] = 0;
                    row2["COSACCREFUFRS"] = 0;
                    row2["PROUTCOSTUFRSDIFF"] = 0;
                    row2["PROUTCOSTCRUFRSDIFF"] = 0;
                    row2["UNDERDEDUCTLIMIT"] = 0;
                    row2["GLOBALID"] = "";
                    row2["DEDUCTIONPART1"] = 0;
                    row2["DEDUCTIONPART2"] = 0;
                    row2["SPECODE2"] = "";
                    row2["VATEXCEPTREASON"] = "";
                    row2["PLNUNRSRVAMOUNT"] = 0;
                    row2["PORDCLSPLNUNRSRVAMNT"] = 0;
                    row2["LPRODRSRVSTAT"] = 0;
                    row2["FALINKTYPE"] = 0;
                    row2["DEDUCTCODE"] = "";
                    row2["UPDTHISLINE"] = 0;
                    row2["VATEXCEPTCODE"] = "";
                    row2["PORDERFICHENO"] = "";
                    row2["QPRODFCREF"] = 0;
                    row2["RELTRANSFCREF"] = 0;
                    row2["ATAXEXCEPTREASON"] = "";
                    row2["ATAXEXCEPTCODE"] = "";
                    row2["PRODORDERTYP"] = 0;
                    row2["SUBCONTORDERREF"] = 0;
                    // Adding the row puts it in the Added state, so da2.Update sends it as an
                    // INSERT.
                    tbl2.Rows.Add(row2);
                    // As with the first adapter, the builder must exist before Update so that da2
                    // has an INSERT to run.
                    SqlCommandBuilder builder2 = new SqlCommandBuilder(da2);
                    // The second row is sent in the same transaction as the first, so neither line
                    // of the pair is visible until the commit.
                    da2.Update(dt2, frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE");
                    // Committing once per record makes each pair permanent before the next record
                    // is read. A failure in a later record cannot undo a pair committed here.
                    ciftIslem.Commit();
                    #endregion
                }
                // These closes run only when the loop finishes without an exception. The reader is
                // closed first, which ends the read on baglantim before that connection itself is
                // closed.
                reader.Close();
                baglantim.Close();
                baglanti.Close();
            }
            catch (SqlException X) // Insert cümlesinde sorun varsa
            {
                // On a SqlException a pair left half written is rolled back (a committed pair is
                // not touched) and baglantim is closed. The second connection and the reader are
                // left open, and the pairs already written stay in place. Exceptions of other
                // types leave the method without reaching this handler.
                if (ciftIslem != null) ciftIslem.Dispose();
                baglantim.Close();
                // The error text is shown in a message box and the method then returns normally,
                // so the caller gets no return value or exception telling it the transfer stopped
                // part way.
                MessageBox.Show(X.Message);
            }
        }
        #endregion Stok Hareketleri Yapma Datatable Ile Kayıt Gönderme

        /// <summary>
        /// Girilen evrakın STOKHAR2 satırlarını Logo'daki irsaliyeye (STFICHEREF) ambar transferi (TRCODE 25)
        /// olarak gönderir. FTIME, Logo'nun saat biçiminde şimdiki zamandır: saat*2^24 + dakika*2^16 + saniye*2^8.
        /// </summary>
        private void btnAktar_Click(object sender, EventArgs e)
        {
            // DateTime.Now is read once so the hour, minute and second all come from the same
            // instant.
            DateTime simdi = DateTime.Now;
            // At 14:30:15 this gives 14*16777216 + 30*65536 + 15*256 = 234881024 + 1966080 + 3840
            // = 236850944. The low byte is always zero, and the largest value, at 23:59:59, is
            // 389757696, well inside int range.
            string zaman = (simdi.Hour * 16777216 + simdi.Minute * 65536 + simdi.Second * 256).ToString();
            // The series, number, purchase/sale type and document type come from the form's
            // controls, and cmbEvrakTipi.Text fills both mbtEvrakTipi and evrakTipi.
            // txtIrsaliyeRef.Text is the dispatch note reference used in the duplicate check and
            // written to STFICHEREF. The call runs on the UI thread, so the form does not respond
            // until every record is written or an error message is shown.
            stokHareketleriYapDAT(txtEvrakSeri.Text, txtEvrakSira.Text, cmbAlisSatisTipi.Text, cmbEvrakTipi.Text, txtIrsaliyeRef.Text, "25", cmbEvrakTipi.Text, zaman);
        }
    }
}
