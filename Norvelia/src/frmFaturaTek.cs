/*
 * Edits one invoice at a time: purchase or sale, normal or return, as set by the two constructor
 * strings. The header goes to FATURAMASTER, the lines to STOKHAR and the customer ledger entry to
 * CARIHAREKETLER. All three are tied together by takipNo, a GUID created on the first save and
 * written as MASTERGUID. The grid's lines flow through hesapla, which recomputes each line and the
 * document totals into text boxes; btnFaturaKaydet later reads those boxes back as the saved
 * amounts. All SQL written in this form goes through sorguCalistir and komutCalistir, which open a
 * new connection for each call. The side tabs reuse the same key fields to show ledger and stock
 * history, notes, linked documents, e-invoice data, a line export and a profit estimate.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Excel = Microsoft.Office.Interop.Excel;

namespace Norvelia
{
    /// <summary>
    /// Tek evraklı fatura ekranı: alış / satış, normal / iade faturası. Başlık FATURAMASTER'a
    /// (FaturaIslemleriTek.faturaMasterKaydet), satırlar STOKHAR'a, cari hareket CARIHAREKETLER'e yazılır.
    /// Satırlar, başlığın TAKIPNO'su MASTERGUID olarak taşınarak evraka bağlanır.
    /// </summary>
    public partial class frmFaturaTek : System.Windows.Forms.Form
    {
        /// <summary>
        /// Compared with AlisSatisTipleri.ALIS in alisMi, and also written as TIPI on every saved
        /// line, ledger entry and note. It is part of the key that finds a document.
        /// </summary>
        string alisSatisTipi;
        /// <summary>
        /// Only the exact text "IADE" makes iadeMi true. Any other value is treated as a normal
        /// invoice and is still stored as NORMALIADE.
        /// </summary>
        string normalIade;
        /// <summary>
        /// Part of the five-field document key built by evrakAnahtarlari, and the EVRAKTIPI of the
        /// ledger entry that cariHareketKaydet replaces.
        /// </summary>
        string evrakTipi = NorveliaEnums.EvrakTipleri.FATURA.ToString();
        /// <summary>
        /// These table names are concatenated straight into SQL text, so they must stay plain
        /// identifiers.
        /// </summary>
        string tabloMaster = "FATURAMASTER";
        string tabloDetay = "STOKHAR";
        string tabloCariHareketler = "CARIHAREKETLER";
        /// <summary>
        /// Empty means the screen holds no loaded or saved document. The sira Leave handler, the
        /// payment button and the e-invoice button test for that. Once set, it is the MASTERGUID
        /// shared by the lines, the ledger entries and the e-invoice row.
        /// </summary>
        string takipNo = "";
        /// <summary>
        /// The last series whose next number was fetched. txtEvrakSeri_Leave skips its work,
        /// including clearing the screen, while the series text still equals this.
        /// </summary>
        string yuklenenSeri = "";
        /// <summary>
        /// The customer code whose details are on screen. musteriBilgileriniGetir returns early
        /// while the code is unchanged, so clearing this field forces a reload.
        /// </summary>
        string yuklenenMusteriKodu = "";
        // Satıra gelen fiyatın kuralı (sağ tık menüsü değiştirir): MUSTERI müşteriye tanımlı fiyat (yoksa liste),
        // LISTE fiyat listesi, MUSTERISON bu müşteriye son fiyat, SON ürünün son fiyatı.
        string fiyatKurali = "MUSTERI";
        /// <summary>
        /// VAT worked out on the amounts before any discount. hesapla fills it, and btnFaturaKaydet
        /// passes it to faturaMasterKaydet, alone and inside a pre-discount grand total.
        /// </summary>
        float iskontosuzKdvTutari = 0;
        FaturaIslemleriTek faturaIslemleri = new FaturaIslemleriTek();
        /// <summary>
        /// Code-to-name maps filled when the combo lists are loaded, so the selection handlers can
        /// show a name without querying again.
        /// </summary>
        Dictionary<string, string> depoAdlari = new Dictionary<string, string>();
        Dictionary<string, string> plasiyerAdlari = new Dictionary<string, string>();

        /// <summary>
        /// Both strings are stored before InitializeComponent, and the Load handler reads them
        /// later through alisMi and iadeMi.
        /// </summary>
        public frmFaturaTek(string alisSatisTipi, string normalIade)
        {
            this.alisSatisTipi = alisSatisTipi;
            this.normalIade = normalIade;
            InitializeComponent();
        }

        bool alisMi { get { return alisSatisTipi == NorveliaEnums.AlisSatisTipleri.ALIS.ToString(); } }
        bool iadeMi { get { return normalIade == "IADE"; } }

        private void frmFaturaTek_Load(object sender, EventArgs e)
        {
            Text = (alisMi ? "Alış Faturası" : "Satış Faturası") + (iadeMi ? " Iade" : "");
            satışFiyatlarıToolStripMenuItem.Visible = !alisMi;
            alışFiyatlarıToolStripMenuItem.Visible = alisMi;
            // The currency list comes from DOVIZLER. "TL" is put first only when that table does
            // not already hold it, so the default that yeniEvrak sets is always a list item.
            listeDoldur(cmbDovizTipi, "SELECT DOVIZKODU AS KOD, DOVIZKODU AS AD FROM DOVIZLER ORDER BY DOVIZKODU", null);
            if (!cmbDovizTipi.Items.Contains("TL")) cmbDovizTipi.Items.Insert(0, "TL");
            listeDoldur(cmbDepoKodu, "SELECT DEPOKODU AS KOD, DEPOADI AS AD FROM DEPOLAR ORDER BY DEPOKODU", depoAdlari);
            listeDoldur(cmbPlasiyerKodu, "SELECT PLASIYERKODU AS KOD, PLASIYERADI AS AD FROM PLASIYERLER ORDER BY PLASIYERKODU", plasiyerAdlari);
            listeDoldur(cmbOdemeTipi, "SELECT KODU AS KOD, ADI AS AD FROM ODEMETIPLERI ORDER BY SIRANO", null);
            // "ACIK" is put first after the table rows. It has no ODEMETIPLERI row, so choosing it
            // leaves the cash-account box empty.
            cmbOdemeTipi.Items.Insert(0, "ACIK");
            listeDoldur(cmbKasaKodu, "SELECT KODU AS KOD, ADI AS AD FROM KASAKODLARI ORDER BY KODU", null);
            listeDoldur(cmbSubeKodu, "SELECT DISTINCT SUBEKODU AS KOD, SUBEKODU AS AD FROM KASAKODLARI WHERE ISNULL(SUBEKODU,'')<>''", null);
            cmbKdv.SelectedIndex = 0;
            cmbEvrakSec.SelectedIndex = 0;
            // The start dates of the ledger, stock and document searches all default to 1 January
            // of the current year.
            DateTime yilBasi = new DateTime(DateTime.Today.Year, 1, 1);
            dtpilkTarih.Value = yilBasi;
            dtpShilkTarih.Value = yilBasi;
            dtpBaslangicTarihi.Value = yilBasi;
            // yeniEvrak runs before the series is set, so the totals and the grid start empty.
            yeniEvrak();
            txtEvrakSeri.Text = "A";
            // Calling the Leave handler directly fetches the next number for series "A". Because
            // yuklenenSeri is still empty, its guard passes, and yeniEvrak runs a second time.
            txtEvrakSeri_Leave(sender, e);
        }

        // ---- yardımcılar ----

        static float sayi(string metin)
        {
            // Text that float.TryParse can't read, under the current culture, becomes 0 because
            // TryParse sets the out value to 0 on failure. For example, "" and "abc" both give 0,
            // so an empty box counts as zero everywhere.
            float deger;
            float.TryParse(metin, out deger);
            return deger;
        }

        static float sayiOku(object deger)
        {
            // Reads a database or grid value as a number, with null and DBNull giving 0. Other
            // values go through Convert.ToSingle, which throws on text that is not a number.
            return deger == null || deger == DBNull.Value ? 0 : Convert.ToSingle(deger);
        }

        static string yaz(float deger)
        {
            // Every total box uses this format. For example, 3.456 gives "3.46" and 0 gives
            // "0.00", with the culture's decimal separator. sayi later parses these rounded texts
            // back.
            return deger.ToString("0.00");
        }

        string hucre(int satir, int sutun)
        {
            // An empty cell gives "". A number stored as float comes back as its text and is
            // parsed again by hucreSayi, so all grid arithmetic goes through text.
            object deger = sheetView1.Cells.Get(satir, sutun).Value;
            return deger == null ? "" : deger.ToString();
        }

        float hucreSayi(int satir, int sutun)
        {
            return sayi(hucre(satir, sutun));
        }

        void hucreYaz(int satir, int sutun, object deger)
        {
            sheetView1.Cells.Get(satir, sutun).Value = deger;
        }

        /// <summary>
        /// The parameters alternate name, value, name, value, so the array must have an even
        /// length. A name with no value after it would index past the end.
        /// </summary>
        static SqlCommand komutHazirla(string sql, SqlConnection conn, object[] parametreler)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i < parametreler.Length; i += 2)
            {
                // float tutarlar, ekranda görünen ondalıklarıyla (decimal üzerinden) gider: 35.4 -> 35.4000015258789 olmaz.
                object deger = parametreler[i + 1] is float ? (double)(decimal)(float)parametreler[i + 1] : parametreler[i + 1];
                // A null value is sent as DBNull.Value, so it reaches SQL as NULL. AddWithValue
                // takes the SQL type from the CLR type of the value.
                cmd.Parameters.AddWithValue((string)parametreler[i], deger ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Sorgunun satırları; parametreler ad, değer çiftleridir. Hata olursa mesaj verip boş tablo döner.
        /// </summary>
        static DataTable sorguCalistir(string sql, params object[] parametreler)
        {
            // Only SqlException is caught. After the message the caller gets an empty table, so a
            // failed lookup looks the same as "not found" to code that tests Rows.Count.
            DataTable tablo = new DataTable();
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // The DATEFORMAT prefix makes the server read date literals as year-month-day. It
                // is part of the same batch, so it affects only this command.
                new SqlDataAdapter(komutHazirla("SET DATEFORMAT ymd " + sql, conn, parametreler)).Fill(tablo);
                conn.Close();
            }
            catch (SqlException hata)
            {
                conn.Close();
                DigerIslemler.sqlExceptionGoster(hata, sql, "Sorgu", "frmFaturaTek");
            }
            return tablo;
        }

        static object komutCalistir(string sql, params object[] parametreler)
        {
            // ExecuteScalar returns the first column of the first row. The result stays null when
            // the statement returns no row, when an INSERT or DELETE has no SELECT, or when an
            // SqlException is caught.
            object sonuc = null;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                sonuc = komutHazirla("SET DATEFORMAT ymd " + sql, conn, parametreler).ExecuteScalar();
                conn.Close();
            }
            catch (SqlException hata)
            {
                conn.Close();
                DigerIslemler.sqlExceptionGoster(hata, sql, "Kayıt", "frmFaturaTek");
            }
            return sonuc;
        }

        void listeDoldur(ComboBox cmb, string sql, Dictionary<string, string> adlar)
        {
            // The items are only codes. When a dictionary is given, the indexer also records code
            // to name, so a repeated code keeps its last name instead of throwing.
            cmb.Items.Clear();
            foreach (DataRow satir in sorguCalistir(sql).Rows)
            {
                cmb.Items.Add(satir["KOD"].ToString());
                if (adlar != null) adlar[satir["KOD"].ToString()] = satir["AD"].ToString();
            }
        }

        object[] evrakAnahtarlari()
        {
            // These name/value pairs match the placeholders in evrakKosulu. The number goes as
            // trimmed text, so it is matched as text, not as a number.
            return new object[] { "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@EVRAKSIRA", txtEvrakSira.Text.Trim(), "@TIPI", alisSatisTipi,
                "@EVRAKTIPI", evrakTipi, "@NORMALIADE", normalIade };
        }

        /// <summary>
        /// The leading space lets callers append this right after "WHERE" with no separator of
        /// their own.
        /// </summary>
        const string evrakKosulu = " EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";

        bool evrakKayitlimi()
        {
            // The existence check itself is done by FaturaIslemleriTek.faturaMasterVarmi, using
            // the same five key values.
            return faturaIslemleri.faturaMasterVarmi(tabloMaster, txtEvrakSeri.Text.Trim(), txtEvrakSira.Text.Trim(), alisSatisTipi, evrakTipi, normalIade);
        }

        // ---- evrak: yeni, getir ----

        /// <summary>
        /// Ekranı boş bir evrak için hazırlar; seri ve sıra kalır.
        /// </summary>
        void yeniEvrak()
        {
            // Clearing takipNo means the next save creates a new GUID, so the document is stored
            // as a new one. The depot, salesperson, branch and VAT mode are kept from the previous
            // document.
            takipNo = "";
            yuklenenMusteriKodu = "";
            txtMusteriKodu.Text = "";
            txtSevkMusteriKodu.Text = "";
            txtFisNo.Text = "";
            txtAciklama.Text = "";
            txtBelgeNotu.Text = "";
            txtOzelKod.Text = "";
            txtProjeKodu.Text = "";
            musteriBilgileriniTemizle();
            dtpTarih.Value = DateTime.Now;
            dtpSaat.Value = DateTime.Now;
            dtpTeslimTarihi.Value = DateTime.Today;
            dtpOdemeTarihi.Value = DateTime.Today;
            cmbDovizTipi.Text = "TL";
            txtDovizKuru.Text = "1";
            cmbOdemeTipi.Text = "ACIK";
            txtGIsk1.Text = "0";
            txtGIsk2.Text = "0";
            txtGIsk3.Text = "0";
            txtTevkifatOrani.Text = "0";
            chkTevkifatDahil.Checked = false;
            cbEvrakiptal.Checked = false;
            chkAktarildi.Checked = false;
            chkIrsaliyeliFaturami.Checked = false;
            txtEfaturaGUID.Text = "";
            txtGibSeri.Text = "";
            txtGibSira.Text = "";
            txtEfaturaGonderilmismi.Text = "0";
            txtEnlem.Text = "";
            txtBoylam.Text = "";
            lvListeNot.Items.Clear();
            lvBagliEvrakListesi.Items.Clear();
            // Setting the row count to zero drops every row and its values, including the saved
            // line IDs in column 0. The count of 1 then leaves one empty row for entry.
            sheetView1.RowCount = 0;
            sheetView1.RowCount = 1;
            // With no filled rows, hesapla writes zero to every total box.
            hesapla();
        }

        void musteriBilgileriniTemizle()
        {
            txtUnvan.Text = "";
            txtAdres.Text = "";
            txtVergiDairesi.Text = "";
            txtVergiNo.Text = "";
            txtBakiye.Text = "0";
            lblOdemeVadesi.Text = "0";
            cmbMusteriAdresi.Items.Clear();
            cmbMusteriAdresiid.Items.Clear();
        }

        /// <summary>
        /// Kayıtlı evrakı (seri, sıra) başlığı ve satırlarıyla ekrana getirir.
        /// </summary>
        void evrakGetir()
        {
            // Only the first matching header is used. The lines are read afterwards with the same
            // key.
            DataTable master = sorguCalistir("SELECT * FROM " + tabloMaster + " WHERE" + evrakKosulu, evrakAnahtarlari());
            // When no header matches, the screen is left exactly as it was.
            if (master.Rows.Count == 0) return;
            DataRow m = master.Rows[0];
            // yeniEvrak also clears yuklenenMusteriKodu, which forces the customer lookup below to
            // run even if the code is the same.
            yeniEvrak();
            takipNo = m["TAKIPNO"].ToString();
            txtMusteriKodu.Text = m["MUSTERIKODU"].ToString();
            // This runs before the salesperson and payment date are read from the header, because
            // it sets the customer's salesperson and works out a payment date from the customer's
            // average due days. The header values assigned later take their place.
            musteriBilgileriniGetir();
            txtSevkMusteriKodu.Text = m["SEVKMUSTERIKODU"].ToString();
            txtFisNo.Text = m["FISNO"].ToString();
            txtAciklama.Text = m["ACIKLAMA"].ToString();
            txtBelgeNotu.Text = m["BELGENOTU"].ToString();
            txtOzelKod.Text = m["OZELKOD"].ToString();
            txtProjeKodu.Text = m["PROJEKODU"].ToString();
            cmbDepoKodu.Text = m["DEPOKODU"].ToString();
            cmbPlasiyerKodu.Text = m["PLASIYERKODU"].ToString();
            cmbSubeKodu.Text = m["SUBEKODU"].ToString();
            cmbOdemeTipi.Text = m["ODEMETIPI"].ToString();
            cmbDovizTipi.Text = m["DOVIZTIPI"].ToString();
            txtDovizKuru.Text = sayiOku(m["DOVIZKURU"]).ToString();
            if (m["TARIH"] != DBNull.Value)
            {
                dtpTarih.Value = (DateTime)m["TARIH"];
                dtpSaat.Value = (DateTime)m["TARIH"];
            }
            if (m["ODEMETARIHI"] != DBNull.Value) dtpOdemeTarihi.Value = (DateTime)m["ODEMETARIHI"];
            if (m["TESLIMTARIHI"] != DBNull.Value) dtpTeslimTarihi.Value = (DateTime)m["TESLIMTARIHI"];
            string adresNo = m["ADRESNO"].ToString();
            // The stored address number is selected only if it is among the numbers loaded for
            // this customer; otherwise index 0 ("0", the main address) stays selected.
            if (cmbMusteriAdresiid.Items.Contains(adresNo)) cmbMusteriAdresiid.SelectedItem = adresNo;
            txtGIsk1.Text = sayiOku(m["ISKONTO1"]).ToString();
            txtGIsk2.Text = sayiOku(m["ISKONTO2"]).ToString();
            txtGIsk3.Text = sayiOku(m["ISKONTO3"]).ToString();
            txtTevkifatOrani.Text = sayiOku(m["TEVKIFATORANI"]).ToString();
            // There is no separate flag for withholding: the box is ticked exactly when the stored
            // rate is not zero.
            chkTevkifatDahil.Checked = sayiOku(m["TEVKIFATORANI"]) != 0;
            chkAktarildi.Checked = m["AKTARILDI"] != DBNull.Value && (bool)m["AKTARILDI"];
            cbEvrakiptal.Checked = m["IPTAL"] != DBNull.Value && (bool)m["IPTAL"];
            chkIrsaliyeliFaturami.Checked = m["IRSALIYESERI"].ToString() != "";
            txtEnlem.Text = m["ENLEM"].ToString();
            txtBoylam.Text = m["BOYLAM"].ToString();

            DataTable satirlar = sorguCalistir("SELECT SH.*,S.STOKADI FROM " + tabloDetay + " SH LEFT JOIN STOK S ON S.STOKKODU=SH.STOKKODU WHERE SH.EVRAKSERI=@EVRAKSERI" +
                " AND SH.EVRAKSIRA=@EVRAKSIRA AND SH.TIPI=@TIPI AND SH.EVRAKTIPI=@EVRAKTIPI AND SH.NORMALIADE=@NORMALIADE ORDER BY SH.SIRANO,SH.ID", evrakAnahtarlari());
            // One row for each saved line plus one trailing empty row for entry.
            sheetView1.RowCount = satirlar.Rows.Count + 1;
            for (int i = 0; i < satirlar.Rows.Count; i++)
            {
                DataRow s = satirlar.Rows[i];
                // Column 0 holds the STOKHAR ID. satirlariKaydet updates a row that has an ID
                // instead of inserting it again.
                hucreYaz(i, 0, s["ID"].ToString());
                hucreYaz(i, 2, s["STOKKODU"].ToString());
                hucreYaz(i, 3, s["STOKADI"].ToString());
                hucreYaz(i, 4, sayiOku(s["MIKTAR"]));
                hucreYaz(i, 5, s["BIRIMKODU"].ToString());
                hucreYaz(i, 6, sayiOku(s["FIYAT"]));
                hucreYaz(i, 7, s["DOVIZTIPI"].ToString());
                hucreYaz(i, 8, sayiOku(s["KDVORANI"]));
                // The list price in column 9 is not read from the saved line. It is looked up
                // again from the current price lists.
                hucreYaz(i, 9, fiyatBul("LISTE", s["STOKKODU"].ToString(), s["BIRIMKODU"].ToString()));
                string[] iskontolar = { "ISKONTO1", "ISKONTO2", "ISKONTO3", "ISKONTO4", "ISKONTOM" };
                // The five discount percentages go into columns 10 to 14 in this order, the same
                // order iskontoTutarlari applies them in.
                for (int j = 0; j < 5; j++) hucreYaz(i, 10 + j, sayiOku(s[iskontolar[j]]));
                hucreYaz(i, 18, s["ACIKLAMA"].ToString());
                hucreYaz(i, 19, sayiOku(s["STOKVADE"]));
                hucreYaz(i, 20, s["KAMPANYAKODU"].ToString());
                hucreYaz(i, 21, s["ISKONTOKODU"].ToString());
                hucreYaz(i, 22, s["KOSULKODU"].ToString());
                hucreYaz(i, 23, sayiOku(s["TESLIMMIKTAR"]));
                hucreYaz(i, 24, sayiOku(s["MIKTAR2"]));
                hucreYaz(i, 25, s["BIRIMKODU2"].ToString());
                hucreYaz(i, 26, s["PROJEKODU"].ToString());
                hucreYaz(i, 27, sayiOku(s["OTV"]));
                hucreYaz(i, 29, s["PARTIKODU"].ToString());
                hucreYaz(i, 30, s["LOTNO"].ToString());
                hucreYaz(i, 31, s["ADRESKODU"].ToString());
                hucreYaz(i, 32, sayiOku(s["REZERVEMIKTAR"]));
                // The flag is kept as 1 or 0 in the grid, and satirlariKaydet turns it back into a
                // bool by testing hucreSayi == 1.
                hucreYaz(i, 33, s["BIREBIR"] != DBNull.Value && (bool)s["BIREBIR"] ? 1 : 0);
                hucreYaz(i, 34, sayiOku(s["DEGISIMMIKTAR"]));
            }
            // The VAT mode is set before hesapla so that satirTutari knows whether the prices
            // include VAT (index 1) when it rebuilds the line totals.
            cmbKdv.SelectedIndex = m["KDVDAHILMI"] != DBNull.Value && (bool)m["KDVDAHILMI"] ? 1 : 0;
            hesapla();
            // The e-invoice data is keyed by takipNo, which was just read from the header.
            efaturaBilgileriniGetir();
            notlariListele();
            bagliEvraklariListele();
        }

        // ---- müşteri ----

        void musteriBilgileriniGetir()
        {
            string kod = txtMusteriKodu.Text.Trim();
            // Repeated Leave or Enter events with the same code do nothing, so the balance and
            // address lists are not queried again.
            if (kod == yuklenenMusteriKodu) return;
            yuklenenMusteriKodu = kod;
            musteriBilgileriniTemizle();
            // An empty code leaves the customer fields cleared, and it is remembered as the loaded
            // code.
            if (kod == "") return;
            DataTable musteri = sorguCalistir("SELECT * FROM MUSTERI WHERE MUSTERIKODU=@MUSTERIKODU", "@MUSTERIKODU", kod);
            if (musteri.Rows.Count == 0)
            {
                // The unknown code stays remembered, so leaving the box again does not repeat the
                // warning. The title stays empty, and the save checks for that.
                MessageBox.Show("Müşteri Bulunamadı!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow m = musteri.Rows[0];
            txtUnvan.Text = m["UNVAN"].ToString();
            // Address, district and province are joined with spaces and trimmed, so missing parts
            // leave no spaces at the ends.
            txtAdres.Text = (m["ADRES"] + " " + m["ILCE"] + " " + m["IL"]).Trim();
            txtVergiDairesi.Text = m["VERGIDAIRESI"].ToString();
            txtVergiNo.Text = m["VERGINUMARASI"].ToString();
            lblOdemeVadesi.Text = sayiOku(m["ORTALAMAVADE"]).ToString();
            // The salesperson is changed only when the customer has one; otherwise the current
            // choice stays.
            if (m["PLASIYERKODU"].ToString() != "") cmbPlasiyerKodu.Text = m["PLASIYERKODU"].ToString();
            // The two combos run in parallel: index 0 is "Ana Adres" with number "0", and each
            // MUSTERIADRESLERI row adds its text to one combo and its SIRA to the other at the
            // same index.
            cmbMusteriAdresi.Items.Add("Ana Adres");
            cmbMusteriAdresiid.Items.Add("0");
            foreach (DataRow adres in sorguCalistir("SELECT SIRA,ADRES FROM MUSTERIADRESLERI WHERE MUSTERIKODU=@MUSTERIKODU ORDER BY SIRA", "@MUSTERIKODU", kod).Rows)
            {
                cmbMusteriAdresi.Items.Add(adres["ADRES"].ToString());
                cmbMusteriAdresiid.Items.Add(adres["SIRA"].ToString());
            }
            cmbMusteriAdresiid.SelectedIndex = 0;
            // The balance is debit minus credit over every ledger row of the customer that is not
            // cancelled. Payment-promise rows have zero amounts, so they don't change it.
            txtBakiye.Text = yaz(sayiOku(komutCalistir("SELECT ISNULL(SUM(ISNULL(BORC,0)-ISNULL(ALACAK,0)),0) FROM " + tabloCariHareketler +
                " WHERE MUSTERIKODU=@MUSTERIKODU AND ISNULL(IPTAL,0)=0", "@MUSTERIKODU", kod)));
            // Recomputes the payment date from the due days just loaded. For example, an invoice
            // dated 1 March with 30 days gives 31 March.
            dtpTarih_ValueChanged(this, EventArgs.Empty);
        }

        private void btnMusteriKodu_Click(object sender, EventArgs e)
        {
            // The lookup dialog writes the chosen code into the box; the details are then loaded.
            new frmRehberMusteriler(this, txtMusteriKodu).ShowDialog();
            musteriBilgileriniGetir();
        }

        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the customer at once instead of waiting for the box to lose focus.
            if (e.KeyCode == Keys.Return) { musteriBilgileriniGetir(); }
        }

        private void txtMusteriKodu_Leave(object sender, EventArgs e)
        {
            musteriBilgileriniGetir();
        }

        private void btnRehberSevkMusteri_Click(object sender, EventArgs e)
        {
            // The delivery customer is checked right after the lookup dialog closes.
            new frmRehberMusteriler(this, txtSevkMusteriKodu).ShowDialog();
            txtSevkMusteriKodu_Leave(sender, e);
        }

        private void txtSevkMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { txtSevkMusteriKodu_Leave(sender, e); }
        }

        /// <summary>
        /// Sevk müşterisi MUSTERI'de olmalı; yoksa silinir.
        /// </summary>
        private void txtSevkMusteriKodu_Leave(object sender, EventArgs e)
        {
            // An empty delivery customer is allowed and is not checked.
            if (txtSevkMusteriKodu.Text.Trim() == "") return;
            if (sayiOku(komutCalistir("SELECT COUNT(*) FROM MUSTERI WHERE MUSTERIKODU=@MUSTERIKODU", "@MUSTERIKODU", txtSevkMusteriKodu.Text.Trim())) == 0)
            {
                MessageBox.Show("Sevk Müşterisi Bulunamadı!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSevkMusteriKodu.Text = "";
            }
        }

        private void cmbMusteriAdresi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is copied only when it differs. Without this check the two handlers would
            // keep setting each other.
            if (cmbMusteriAdresiid.SelectedIndex != cmbMusteriAdresi.SelectedIndex) cmbMusteriAdresiid.SelectedIndex = cmbMusteriAdresi.SelectedIndex;
        }

        private void cmbMusteriAdresiid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMusteriAdresi.SelectedIndex != cmbMusteriAdresiid.SelectedIndex) cmbMusteriAdresi.SelectedIndex = cmbMusteriAdresiid.SelectedIndex;
        }

        // ---- başlık ----

        /// <summary>
        /// Seri değişince o serinin sıradaki numarası gelir.
        /// </summary>
        private void txtEvrakSeri_Leave(object sender, EventArgs e)
        {
            // Nothing happens for an empty series, or when it is the series already loaded.
            if (txtEvrakSeri.Text.Trim() == "" || txtEvrakSeri.Text.Trim() == yuklenenSeri) return;
            yuklenenSeri = txtEvrakSeri.Text.Trim();
            // The number comes from FaturaIslemleriTek.evrakSiraNumaramiz for this series, table
            // and purchase/sale type.
            txtEvrakSira.Text = faturaIslemleri.evrakSiraNumaramiz(yuklenenSeri, tabloMaster, alisSatisTipi).ToString();
            // A new series also clears the screen, so unsaved lines on the screen are lost.
            yeniEvrak();
        }

        private void txtEvrakSira_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Kayıtlı bir numara yazıldıysa o evrak gelir; ekrandaki kayıtlı evraktan başka bir numaraya geçildiyse ekran boşalır.
        /// </summary>
        private void txtEvrakSira_Leave(object sender, EventArgs e)
        {
            // A non-empty takipNo means a loaded or saved document is on screen. Typing a number
            // that isn't stored clears it, so its lines can't be saved under the new number by
            // mistake.
            if (evrakKayitlimi()) { evrakGetir(); }
            else if (takipNo != "") { yeniEvrak(); }
        }

        private void btnOncekiEvrak_Click(object sender, EventArgs e)
        {
            // The number is cast to DECIMAL, so comparing and sorting go by value: "9" comes
            // before "10", which would not hold for text. For example, with 8, 9 and 12 stored and
            // 10 on screen, 9 is loaded.
            DataTable onceki = sorguCalistir("SELECT TOP 1 EVRAKSIRA FROM " + tabloMaster + " WHERE EVRAKSERI=@EVRAKSERI AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI" +
                " AND NORMALIADE=@NORMALIADE AND CAST(EVRAKSIRA AS DECIMAL(20,0))<@SIRA ORDER BY CAST(EVRAKSIRA AS DECIMAL(20,0)) DESC",
                "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@TIPI", alisSatisTipi, "@EVRAKTIPI", evrakTipi, "@NORMALIADE", normalIade, "@SIRA", (decimal)sayi(txtEvrakSira.Text));
            if (onceki.Rows.Count == 0)
            {
                MessageBox.Show("Önceki Evrak Bulunamadı!!!", "...:::Bilgilendirme:::...");
                return;
            }
            txtEvrakSira.Text = onceki.Rows[0]["EVRAKSIRA"].ToString();
            evrakGetir();
        }

        private void dtpTarih_ValueChanged(object sender, EventArgs e)
        {
            // The payment date is the invoice day plus the due days shown in the label. For
            // example, 10 April with 45 days gives 25 May.
            dtpOdemeTarihi.Value = dtpTarih.Value.Date.AddDays(sayi(lblOdemeVadesi.Text));
        }

        private void dtpSaat_ValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbDovizTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The exchange rate is fetched again first. Then the currency column is rewritten on
            // every row that has a stock code, so all lines follow the header currency.
            btnDovizKuruAl_Click(sender, e);
            for (int i = 0; i < sheetView1.RowCount; i++)
            {
                if (hucre(i, 2) != "") hucreYaz(i, 7, cmbDovizTipi.Text);
            }
        }

        /// <summary>
        /// Evrak tarihindeki döviz satış kuru (DOVIZKURLARI); TL ve şirketin döviz tipi 1'dir.
        /// </summary>
        private void btnDovizKuruAl_Click(object sender, EventArgs e)
        {
            string doviz = cmbDovizTipi.Text;
            // TL, an empty choice and the company's own currency all get rate 1 without a query.
            if (doviz == "" || doviz == "TL" || doviz == frmGiris.sirketDovizTipi)
            {
                txtDovizKuru.Text = "1";
                return;
            }
            // Takes the newest selling rate dated on or before the invoice date and time.
            object kur = komutCalistir("SELECT TOP 1 DOVIZSATIS FROM DOVIZKURLARI WHERE DOVIZKODU=@DOVIZKODU AND TARIH<=@TARIH ORDER BY TARIH DESC",
                "@DOVIZKODU", doviz, "@TARIH", dtpTarih.Value);
            if (kur == null || kur == DBNull.Value)
            {
                // When no rate is found, the previous rate stays in the box.
                MessageBox.Show(doviz + " Döviz Kuru Bulunamadı!!!", "...:::Bilgilendirme:::...");
                return;
            }
            txtDovizKuru.Text = sayiOku(kur).ToString();
        }

        private void cmbDepoKodu_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ad;
            // A code missing from the map, or typed text that isn't a code, shows an empty name.
            lblSecilenDepo.Text = depoAdlari.TryGetValue(cmbDepoKodu.Text, out ad) ? ad : "";
        }

        private void cmbPlasiyerKodu_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ad;
            lblSecilenPlasiyer.Text = plasiyerAdlari.TryGetValue(cmbPlasiyerKodu.Text, out ad) ? ad : "";
        }

        /// <summary>
        /// Ödeme tipinin kasası (ODEMETIPLERI.KASAKODU) ödeme alınırken kullanılır.
        /// </summary>
        private void cmbOdemeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No matching payment type (such as "ACIK") returns null, which empties the
            // cash-account box.
            object kasa = komutCalistir("SELECT KASAKODU FROM ODEMETIPLERI WHERE KODU=@KODU", "@KODU", cmbOdemeTipi.Text);
            cmbKasaKodu.Text = kasa == null ? "" : kasa.ToString();
        }

        private void cmbSubeKodu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbKdv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between VAT-excluded and VAT-included prices changes every line amount, so
            // the totals are rebuilt.
            hesapla();
        }

        private void chkAktarildi_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbirsaliyeliFaturami_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtAciklama_Leave(object sender, EventArgs e)
        {
        }

        private void grpUstBilgi_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Proje kodları (PROJETAKIP) düğmenin altında bir menüde; seçilen kod evraka yazılır.
        /// </summary>
        private void btnRehberProjeler_Click(object sender, EventArgs e)
        {
            // A new menu is built on each click, so codes added to PROJETAKIP meanwhile show up.
            // Each item writes its own text into the project box.
            ContextMenuStrip projeler = new ContextMenuStrip();
            foreach (DataRow proje in sorguCalistir("SELECT DISTINCT PROJEKODU FROM PROJETAKIP WHERE ISNULL(PROJEKODU,'')<>'' ORDER BY PROJEKODU").Rows)
            {
                projeler.Items.Add(proje["PROJEKODU"].ToString(), null, (s, a) => txtProjeKodu.Text = ((ToolStripItem)s).Text);
            }
            if (projeler.Items.Count == 0)
            {
                MessageBox.Show("Proje Bulunamadı!!!", "...:::Bilgilendirme:::...");
                return;
            }
            // The menu opens just under the button's bottom edge.
            projeler.Show(btnRehberProjeler, new Point(0, btnRehberProjeler.Height));
        }

        private void cbBarkodOkuma_CheckedChanged(object sender, EventArgs e)
        {
            // Moves the cursor to the barcode column (1) when barcode reading is on, and to the
            // stock-code column (2) otherwise.
            sheetView1.SetActiveCell(sheetView1.ActiveRowIndex, cbBarkodOkuma.Checked ? 1 : 2);
        }

        private void cbSeriOkuma_CheckedChanged(object sender, EventArgs e)
        {
            renkBedenKavalaSeriNoGirişiToolStripMenuItem.Visible = cbSeriOkuma.Checked;
        }

        private void renkBedenKavalaSeriNoGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Jumps to column 29, which evrakGetir fills from PARTIKODU.
            sheetView1.SetActiveCell(sheetView1.ActiveRowIndex, 29);
            fpSpread1.Focus();
        }

        // ---- satırlar ----

        /// <summary>
        /// Barkoddan stok ve birim: önce birimin barkodu (BIRIMLER), sonra ek barkodlar (BARKODLAR).
        /// </summary>
        bool stokBarkodlaGetir(int satir, string barkod)
        {
            // A unit's own barcode is tried first and gives the stock and unit in one step.
            DataTable bulunan = sorguCalistir("SELECT STOKKODU,BIRIMKODU FROM BIRIMLER WHERE BARKOD=@BARKOD", "@BARKOD", barkod);
            if (bulunan.Rows.Count == 0)
                bulunan = sorguCalistir("SELECT B.STOKKODU,ISNULL(BR.BIRIMKODU,B.BIRIMADI) AS BIRIMKODU FROM BARKODLAR B LEFT JOIN BIRIMLER BR ON BR.STOKKODU=B.STOKKODU AND BR.BIRIMADI=B.BIRIMADI WHERE B.BARKOD=@BARKOD", "@BARKOD", barkod);
            if (bulunan.Rows.Count == 0)
            {
                MessageBox.Show(barkod + " Barkodu Bulunamadı!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // An unknown barcode clears the barcode cell, so LeaveCell won't look it up again.
                hucreYaz(satir, 1, null);
                return false;
            }
            // Only the first match is used when several rows carry the same barcode.
            return stokGetir(satir, bulunan.Rows[0]["STOKKODU"].ToString(), bulunan.Rows[0]["BIRIMKODU"].ToString());
        }

        /// <summary>
        /// Stok kartından satırı doldurur: ad, birim, KDV, ÖTV, vade, kampanya / iskonto kodu ve kurala göre fiyat.
        /// </summary>
        bool stokGetir(int satir, string stokKodu, string birimKodu)
        {
            // Fills a grid row from the stock record. It is called from both barcode and
            // stock-code entry and from document linking, which then overwrites the quantity,
            // price and discounts.
            DataTable stok = sorguCalistir("SELECT * FROM STOK WHERE STOKKODU=@STOKKODU", "@STOKKODU", stokKodu);
            if (stok.Rows.Count == 0)
            {
                MessageBox.Show(stokKodu + " Stok Kodu Bulunamadı!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The code and name cells are cleared, so the name stays empty and the row keeps
                // being skipped by hesapla and the save.
                hucreYaz(satir, 2, null);
                hucreYaz(satir, 3, null);
                return false;
            }
            DataRow s = stok.Rows[0];
            // With no unit given, the unit with the lowest SIRANO is used. A stock with no units
            // gets "ADET".
            if (birimKodu == "")
            {
                object birim = komutCalistir("SELECT TOP 1 BIRIMKODU FROM BIRIMLER WHERE STOKKODU=@STOKKODU ORDER BY SIRANO", "@STOKKODU", stokKodu);
                birimKodu = birim == null ? "ADET" : birim.ToString();
            }
            // The secondary unit is the one with SIRANO 2. When there is none, the cell is left
            // empty.
            object birim2 = komutCalistir("SELECT TOP 1 BIRIMKODU FROM BIRIMLER WHERE STOKKODU=@STOKKODU AND SIRANO=2", "@STOKKODU", stokKodu);
            hucreYaz(satir, 2, stokKodu);
            hucreYaz(satir, 3, s["STOKADI"].ToString());
            // A quantity the user already typed is kept; only an empty or zero quantity becomes 1.
            if (hucreSayi(satir, 4) == 0) hucreYaz(satir, 4, 1f);
            hucreYaz(satir, 5, birimKodu);
            hucreYaz(satir, 7, cmbDovizTipi.Text);
            // Purchase invoices take the stock's purchase VAT rate and sales invoices its sales
            // VAT rate.
            hucreYaz(satir, 8, sayiOku(alisMi ? s["ALISKDV"] : s["SATISKDV"]));
            hucreYaz(satir, 19, sayiOku(s["STOKVADE"]));
            hucreYaz(satir, 20, s["KAMPANYAKODU"].ToString());
            hucreYaz(satir, 21, s["ISKONTOKODU"].ToString());
            hucreYaz(satir, 25, birim2 == null ? "" : birim2.ToString());
            hucreYaz(satir, 26, txtProjeKodu.Text);
            hucreYaz(satir, 27, sayiOku(s["OTV"]));
            // The price is applied after the unit is written, because the lookups go by stock and
            // unit. fiyatUygula also recomputes the totals.
            fiyatUygula(satir, fiyatKurali);
            // Filling the last row adds a new empty row, so there is always a row left for entry.
            if (satir == sheetView1.RowCount - 1) sheetView1.AddRows(sheetView1.RowCount, 1);
            return true;
        }

        /// <summary>
        /// Fiyat kuralına göre fiyat; bulunamazsa -1. Fiyat listelerinde TIPI 0 alış, 1 satış; MUSTERIKODU '0' herkese.
        /// </summary>
        float fiyatBul(string kural, string stokKodu, string birimKodu)
        {
            string sql;
            // The list price is the newest general (customer '0' or empty) entry for the stock and
            // unit. MUSTERI takes the newest entry for this customer only.
            if (kural == "LISTE")
                sql = "SELECT TOP 1 FIYAT FROM STOK_FIYAT_LISTELERI WHERE STOKKODU=@STOKKODU AND BIRIMLER=@BIRIMKODU AND TIPI=@LISTETIPI AND ISNULL(MUSTERIKODU,'0') IN ('0','') ORDER BY ID DESC";
            else if (kural == "MUSTERI")
                sql = "SELECT TOP 1 FIYAT FROM STOK_FIYAT_LISTELERI WHERE STOKKODU=@STOKKODU AND BIRIMLER=@BIRIMKODU AND TIPI=@LISTETIPI AND MUSTERIKODU=@MUSTERIKODU ORDER BY ID DESC";
            else if (kural == "MUSTERISON")
                sql = "SELECT TOP 1 FIYAT FROM STOKHAR WHERE STOKKODU=@STOKKODU AND BIRIMKODU=@BIRIMKODU AND TIPI=@TIPI AND EVRAKTIPI='FATURA' AND MUSTERIKODU=@MUSTERIKODU ORDER BY TARIH DESC,ID DESC";
            else
                sql = "SELECT TOP 1 FIYAT FROM STOKHAR WHERE STOKKODU=@STOKKODU AND BIRIMKODU=@BIRIMKODU AND TIPI=@TIPI AND EVRAKTIPI='FATURA' ORDER BY TARIH DESC,ID DESC";
            // All five parameters are sent to every query, and each query uses only some of them.
            // LISTETIPI is 0 on purchases and 1 on sales.
            object fiyat = komutCalistir(sql, "@STOKKODU", stokKodu, "@BIRIMKODU", birimKodu, "@LISTETIPI", alisMi ? 0 : 1,
                "@TIPI", alisSatisTipi, "@MUSTERIKODU", txtMusteriKodu.Text.Trim());
            // -1 tells "no price found" apart from a real price of 0, which callers need when
            // choosing a fallback.
            return fiyat == null || fiyat == DBNull.Value ? -1 : sayiOku(fiyat);
        }

        void fiyatUygula(int satir, string kural)
        {
            // A row without a stock code is left alone.
            if (hucre(satir, 2) == "") return;
            float liste = fiyatBul("LISTE", hucre(satir, 2), hucre(satir, 5));
            float fiyat = kural == "LISTE" ? liste : fiyatBul(kural, hucre(satir, 2), hucre(satir, 5));
            // Only the MUSTERI rule falls back to the list price. For example, with no customer
            // price and a list price of 12.5, the price becomes 12.5.
            if (fiyat < 0 && kural == "MUSTERI") fiyat = liste;
            hucreYaz(satir, 9, Math.Max(liste, 0));
            // Under LISTE, MUSTERISON or SON, a missing price leaves the current price cell
            // unchanged. The list column is written either way, with 0 when no list price exists.
            if (fiyat >= 0) hucreYaz(satir, 6, fiyat);
            hesapla();
        }

        /// <summary>
        /// Satırın beş iskontosunun tutarları; her iskonto bir öncekinden kalan tutara uygulanır.
        /// </summary>
        float[] iskontoTutarlari(int satir, float tutar)
        {
            // The discounts compound. For example, on 100 with 10 and 5 percent: the first is 10,
            // the second is 5% of the remaining 90, or 4.5. The rest give 0, so 85.5 is left.
            float[] tutarlar = new float[5];
            for (int i = 0; i < 5; i++)
            {
                tutarlar[i] = tutar * hucreSayi(satir, 10 + i) / 100;
                tutar = tutar - tutarlar[i];
            }
            return tutarlar;
        }

        /// <summary>
        /// İskontosuz tutar (KDV dahil fiyatta KDV'si çıkarılmış miktar x fiyat).
        /// </summary>
        float satirTutari(int satir)
        {
            // With VAT-included prices (index 1) the VAT is taken out. For example, 2 x 59 at 18%
            // gives 118 / 1.18 = 100. Otherwise it is simply quantity x price.
            float tutar = hucreSayi(satir, 4) * hucreSayi(satir, 6);
            if (cmbKdv.SelectedIndex == 1) tutar = tutar / (1 + hucreSayi(satir, 8) / 100);
            return tutar;
        }

        /// <summary>
        /// Satırın ara toplamı (iskontolar düşülmüş), ÖTV'si, KDV'si ((ara toplam + ÖTV) x KDV oranı) ve satır toplamı.
        /// </summary>
        void satirHesapla(int satir)
        {
            // For example, quantity 10, price 10, VAT excluded, one 10% discount: the amount 100
            // becomes 90. An ÖTV of 2 in column 27 is taken per unit, so 20. The VAT at 18% is (90
            // + 20) x 0.18 = 19.8, and the line total is 129.8.
            float tutar = satirTutari(satir);
            foreach (float iskonto in iskontoTutarlari(satir, tutar)) tutar = tutar - iskonto;
            float otv = hucreSayi(satir, 4) * hucreSayi(satir, 27);
            float kdv = (tutar + otv) * hucreSayi(satir, 8) / 100;
            // The results are rounded to two places into column 15 (subtotal), 16 (VAT), 17 (line
            // total) and 28 (ÖTV). hesapla then adds up these rounded cells.
            hucreYaz(satir, 15, Math.Round(tutar, 2));
            hucreYaz(satir, 16, Math.Round(kdv, 2));
            hucreYaz(satir, 17, Math.Round(tutar + otv + kdv, 2));
            hucreYaz(satir, 28, Math.Round(otv, 2));
        }

        /// <summary>
        /// Evrak toplamları: satırlar, ürün iskontosu, evrak altı iskontoları (G.Isk1-3 sırayla ara toplama), KDV oranlarına
        /// göre KDV (evrak altı iskontosu oranında azalır), tevkifat (KDV'nin yüzdesi) ve son toplam.
        /// </summary>
        void hesapla()
        {
            // Runs after nearly every change. It recomputes each filled row with satirHesapla and
            // adds them up, so the text boxes always hold the current totals that the save reads
            // back.
            float iskontosuz = 0, ara = 0, kdv = 0, otv = 0;
            iskontosuzKdvTutari = 0;
            Label[] oranEtiketleri = { lblKdvOrani1, lblKdvOrani2, lblKdvOrani3, lblKdvOrani4, lblKdvOrani5 };
            float[] kdvOranlari = new float[5];
            float[] kdvTutarlari = new float[5];
            // The five VAT-rate buckets are read from the label texts with the "Kdv%" prefix
            // removed.
            for (int j = 0; j < 5; j++) kdvOranlari[j] = sayi(oranEtiketleri[j].Text.Replace("Kdv%", ""));
            for (int i = 0; i < sheetView1.RowCount; i++)
            {
                // Rows without a stock code, such as the trailing entry row, are left out of every
                // total.
                if (hucre(i, 2) == "") continue;
                satirHesapla(i);
                float tutar = satirTutari(i);
                iskontosuz += tutar;
                iskontosuzKdvTutari += tutar * hucreSayi(i, 8) / 100;
                ara += hucreSayi(i, 15);
                kdv += hucreSayi(i, 16);
                otv += hucreSayi(i, 28);
                // A row's VAT is added to a rate box only when its rate exactly equals one of the
                // five label rates. A row at any other rate still counts in the overall VAT total.
                int oran = Array.IndexOf(kdvOranlari, hucreSayi(i, 8));
                if (oran >= 0) kdvTutarlari[oran] += hucreSayi(i, 16);
            }
            // Document discounts compound on the subtotal. For example, a subtotal of 200 with 10%
            // and 5% gives g1 = 20 and g2 = 5% of 180 = 9, 29 in all.
            float g1 = ara * sayi(txtGIsk1.Text) / 100;
            float g2 = (ara - g1) * sayi(txtGIsk2.Text) / 100;
            float g3 = (ara - g1 - g2) * sayi(txtGIsk3.Text) / 100;
            float alti = g1 + g2 + g3;
            // kalan is the share of the subtotal left after those discounts, 171 / 200 = 0.855 in
            // that example, and the VAT shrinks by the same share. A zero subtotal gives 1, which
            // avoids dividing by zero.
            float kalan = ara == 0 ? 1 : (ara - alti) / ara;
            float genelKdv = kdv * kalan;
            // Withholding is a percentage of the reduced VAT. For example, 36 x 0.855 = 30.78, and
            // at 50% the withholding is 15.39.
            float tevkifat = chkTevkifatDahil.Checked ? genelKdv * sayi(txtTevkifatOrani.Text) / 100 : 0;
            TextBox[] kdvKutulari = { txtKdv1Toplam, txtKdv2Toplam, txtKdv3Toplam, txtKdv4Toplam, txtKdv5Toplam };
            for (int j = 0; j < 5; j++) kdvKutulari[j].Text = yaz(kdvTutarlari[j] * kalan);
            txtiskontosuzAraToplam.Text = yaz(iskontosuz);
            txtUruniskontoToplam.Text = yaz(iskontosuz - ara);
            txtAraToplam.Text = yaz(ara);
            txtOtvToplami.Text = yaz(otv);
            txtKdvToplami.Text = yaz(kdv);
            // The gross total here comes before document discounts and withholding: 200 + 0 + 36 =
            // 236 in the example.
            txtGenelToplam.Text = yaz(ara + otv + kdv);
            txtGIsk1Toplam.Text = yaz(g1);
            txtGIsk2Toplam.Text = yaz(g2);
            txtGIsk3Toplam.Text = yaz(g3);
            txtFaturaAltiiskontoToplam.Text = yaz(alti);
            txtGenelIskontoUygulanmisAraToplam.Text = yaz(ara - alti);
            txtGenelKDV.Text = yaz(genelKdv);
            txtTevkifatTutari.Text = yaz(tevkifat);
            // The final total is the discounted subtotal + ÖTV + reduced VAT − withholding: 171 +
            // 0 + 30.78 − 15.39 = 186.39 in the example. This is the amount the ledger entry and
            // the payment use.
            txtSonFaturaToplam.Text = yaz(ara - alti + otv + genelKdv - tevkifat);
        }

        private void btnHesapla_Click(object sender, EventArgs e)
        {
            hesapla();
        }

        private void grpSag_Enter(object sender, EventArgs e)
        {
            // Entering the totals group refreshes them, so typed grid values are counted before
            // they are read.
            hesapla();
        }

        private void txtGIsk1_Leave(object sender, EventArgs e)
        {
            hesapla();
        }

        private void txtGIsk2_Leave(object sender, EventArgs e)
        {
            hesapla();
        }

        private void txtGIsk3_Leave(object sender, EventArgs e)
        {
            hesapla();
        }

        /// <summary>
        /// Genel toplamdan düşülecek tutar, evrak altı 1. iskontonun oranına çevrilir (KDV de aynı oranda azalır).
        /// </summary>
        private void txtGenelToplamdanIskonto_Leave(object sender, EventArgs e)
        {
            // For example, a discount of 23.6 on a gross total of 236 becomes 10 in the first
            // document discount, with the other two set to 0. hesapla then applies that 10% to the
            // subtotal and the VAT.
            float iskonto = sayi(txtGenelToplamdanIskonto.Text);
            float genelToplam = sayi(txtGenelToplam.Text);
            if (iskonto == 0 || genelToplam == 0) return;
            // Up to six decimals are kept, so uneven ratios lose little when parsed back.
            txtGIsk1.Text = (iskonto * 100 / genelToplam).ToString("0.######");
            txtGIsk2.Text = "0";
            txtGIsk3.Text = "0";
            txtGenelToplamdanIskonto.Text = "0";
            hesapla();
        }

        private void txtTevkifatOrani_TextChanged(object sender, EventArgs e)
        {
            hesapla();
        }

        private void chkTevkifatDahil_CheckedChanged(object sender, EventArgs e)
        {
            hesapla();
        }

        private void txtGenelIskontoUygulanmisAraToplam_TextChanged(object sender, EventArgs e)
        {
        }

        private void fpSpread1_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid shortcuts: F1 shows prices, F2 goes to the previous document, F5 saves and
            // F6 makes the document image.
            if (e.KeyCode == Keys.F1) { button1_Click(sender, e); }
            else if (e.KeyCode == Keys.F2) { btnOncekiEvrak_Click(sender, e); }
            else if (e.KeyCode == Keys.F5) { btnFaturaKaydet_Click(sender, e); }
            else if (e.KeyCode == Keys.F6) { btnYazdir_Click(sender, e); }
        }

        private void fpSpread1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Barkod ya da stok kodu değişince satırın stok adı silinir: hücreden çıkılınca stok yeniden aranır.
        /// </summary>
        private void fpSpread1_EditChange(object sender, EditorNotifyEventArgs e)
        {
            // Editing the barcode or stock code clears the name cell. An empty name is the signal
            // that LeaveCell uses to look the stock up again.
            if (e.Column == 1 || e.Column == 2) { hucreYaz(e.Row, 3, null); }
        }

        private void fpSpread1_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            // Leaving a barcode or stock-code cell looks the stock up only when the name is empty,
            // so leaving an unchanged cell causes no query.
            int satir = e.Row;
            if (e.Column == 1 && hucre(satir, 1) != "" && hucre(satir, 3) == "")
            {
                stokBarkodlaGetir(satir, hucre(satir, 1));
            }
            else if (e.Column == 2 && hucre(satir, 2) != "" && hucre(satir, 3) == "")
            {
                stokGetir(satir, hucre(satir, 2), "");
            }
            else if (e.Column == 5 && hucre(satir, 2) != "")
            {
                // A changed unit prices the row again under the current price rule.
                fiyatUygula(satir, fiyatKurali);
            }
            else if (e.Column == 4 || e.Column == 6 || e.Column == 8 || (e.Column >= 10 && e.Column <= 14))
            {
                // Quantity, price, VAT rate and the five discount columns affect only the sums, so
                // only hesapla runs.
                hesapla();
            }
        }

        private void fpSpread1_Enter(object sender, EventArgs e)
        {
        }

        private void fpSpread1_EnterCell(object sender, EnterCellEventArgs e)
        {
            lblMesaj.Text = hucre(e.Row, 3);
        }

        /// <summary>
        /// Satırı siler; kayıtlı satır STOKHAR'dan da silinir.
        /// </summary>
        private void evrakSatirSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int satir = sheetView1.ActiveRowIndex;
            if (sheetView1.RowCount == 0) return;
            // A saved line is deleted from STOKHAR at once, before any save. Its ID comes from
            // column 0.
            if (hucre(satir, 0) != "") komutCalistir("DELETE FROM " + tabloDetay + " WHERE ID=@ID", "@ID", int.Parse(hucre(satir, 0)));
            sheetView1.RemoveRows(satir, 1);
            // When the last remaining row still holds a stock, an empty row is added, so there is
            // always a row for entry.
            if (sheetView1.RowCount == 0 || hucre(sheetView1.RowCount - 1, 2) != "") sheetView1.AddRows(sheetView1.RowCount, 1);
            hesapla();
        }

        void fiyatKuraliSec(string kural)
        {
            // The chosen rule stays in force for later rows and is also applied to the current row
            // right away.
            fiyatKurali = kural;
            fiyatUygula(sheetView1.ActiveRowIndex, kural);
        }

        /// <summary>
        /// The purchase and sales menus have separate items, but both map onto the same four rules.
        /// fiyatBul picks the purchase or sales list from alisMi.
        /// </summary>
        private void fiyatListesToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("LISTE"); }

        private void buMüşteriyeTanımlıSatışFiyatıToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("MUSTERI"); }

        private void buMüşteriyeSatılmışSonFiyatToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("MUSTERISON"); }

        private void ürününEnSonSatışFiyatıToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("SON"); }

        private void fiyatListesindeTanımlıAlışFiyatıToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("LISTE"); }

        private void buMüşteridenTanımlıAlışFiyatıToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("MUSTERI"); }

        private void buMüşteridenSonAlışFiyatıToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("MUSTERISON"); }

        private void ürününEnSonAlışFiyatıToolStripMenuItem_Click(object sender, EventArgs e) { fiyatKuraliSec("SON"); }

        /// <summary>
        /// Fiyat Gör (F1): satırdaki stokun dört kurala göre fiyatı.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int satir = sheetView1.ActiveRowIndex;
            // Nothing happens on an empty grid or a row without a stock code.
            if (sheetView1.RowCount == 0 || hucre(satir, 2) == "") return;
            string stok = hucre(satir, 2), birim = hucre(satir, 5);
            // A price that isn't found shows as "-1.00".
            MessageBox.Show("Liste Fiyatı: " + yaz(fiyatBul("LISTE", stok, birim)) + "\r\nMüşteriye Tanımlı Fiyat: " + yaz(fiyatBul("MUSTERI", stok, birim)) +
                "\r\nMüşteriye Son Fiyat: " + yaz(fiyatBul("MUSTERISON", stok, birim)) + "\r\nSon Fiyat: " + yaz(fiyatBul("SON", stok, birim)),
                "...:::" + hucre(satir, 3) + ":::...");
        }

        // ---- kaydet, sil, yazdır ----

        /// <summary>
        /// Evrakı kaydeder: satırlar, cari hareket, sonra başlık (faturaMasterKaydet; cari hareketin alt döviz kurunu da yazar).
        /// </summary>
        private void btnFaturaKaydet_Click(object sender, EventArgs e)
        {
            // Loads the customer in case the code was typed and the box never lost focus, so the
            // title check below reflects the typed code.
            musteriBilgileriniGetir();
            if (txtMusteriKodu.Text.Trim() == "" || txtUnvan.Text == "")
            {
                MessageBox.Show("Müşteri Seçiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMusteriKodu.Focus();
                return;
            }
            // The number must parse to a positive value; text or 0 is refused.
            if (txtEvrakSeri.Text.Trim() == "" || sayi(txtEvrakSira.Text) <= 0)
            {
                MessageBox.Show("Evrak Seri / Sıra Giriniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Totals are rebuilt first, because the header amounts are read back from the total
            // boxes.
            hesapla();
            // A new document gets its GUID here. Later saves of the same document reuse it, so the
            // lines and ledger entry stay linked.
            if (takipNo == "") takipNo = Guid.NewGuid().ToString();
            // The date picker gives the day and the time picker gives the time of day.
            DateTime tarih = dtpTarih.Value.Date + dtpSaat.Value.TimeOfDay;
            // The lines are saved first, then the ledger entry, then the header. The line count
            // returned is stored in the header.
            int kalemAdedi = satirlariKaydet(tarih);
            cariHareketKaydet(tarih);

            Label[] oranEtiketleri = { lblKdvOrani1, lblKdvOrani2, lblKdvOrani3, lblKdvOrani4, lblKdvOrani5 };
            float[] oranlar = new float[5];
            for (int j = 0; j < 5; j++) oranlar[j] = sayi(oranEtiketleri[j].Text.Replace("Kdv%", ""));
            // A zero or unreadable rate counts as 1, so the divisions into currency amounts stay
            // finite.
            float kur = sayi(txtDovizKuru.Text) == 0 ? 1 : sayi(txtDovizKuru.Text);
            // A waybill invoice uses its own series and number as the waybill reference; otherwise
            // the series is empty and the number is "0".
            string irsaliyeSeri = chkIrsaliyeliFaturami.Checked ? txtEvrakSeri.Text.Trim() : "";
            string irsaliyeSira = chkIrsaliyeliFaturami.Checked ? txtEvrakSira.Text.Trim() : "0";
            int adresNo = cmbMusteriAdresiid.SelectedItem == null ? 0 : int.Parse(cmbMusteriAdresiid.SelectedItem.ToString());
            float tevkifatOrani = chkTevkifatDahil.Checked ? sayi(txtTevkifatOrani.Text) : 0;
            // Most amounts are parsed back from two-decimal text boxes, so the header carries
            // rounded totals while the lines carry the grid values.
            faturaIslemleri.faturaMasterKaydet(tabloMaster, tabloDetay, txtEvrakSeri.Text.Trim(), txtEvrakSira.Text.Trim(), txtMusteriKodu.Text.Trim(),
                alisSatisTipi, txtFisNo.Text, tarih, sayi(txtGenelIskontoUygulanmisAraToplam.Text), sayi(txtAraToplam.Text), 0,
                sayi(txtFaturaAltiiskontoToplam.Text), sayi(txtUruniskontoToplam.Text), sayi(txtGenelKDV.Text), sayi(txtKdvToplami.Text),
                dtpOdemeTarihi.Value, sayi(txtiskontosuzAraToplam.Text), 0, sayi(txtSonFaturaToplam.Text), sayi(txtGenelToplam.Text),
                iskontosuzKdvTutari, sayi(txtiskontosuzAraToplam.Text) + sayi(txtOtvToplami.Text) + iskontosuzKdvTutari, txtAciklama.Text,
                cmbDovizTipi.Text, kur, sayi(txtSonFaturaToplam.Text) / kur, chkAktarildi.Checked ? 1 : 0, cbEvrakiptal.Checked ? 1 : 0,
                oranlar[0], oranlar[1], oranlar[2], oranlar[3], oranlar[4], sayi(txtKdv1Toplam.Text), sayi(txtKdv2Toplam.Text),
                sayi(txtKdv3Toplam.Text), sayi(txtKdv4Toplam.Text), sayi(txtKdv5Toplam.Text), evrakTipi, cmbPlasiyerKodu.Text, txtOzelKod.Text,
                cmbDepoKodu.Text, normalIade, txtSevkMusteriKodu.Text.Trim(), adresNo, sayi(txtGIsk1.Text), sayi(txtGIsk2.Text), sayi(txtGIsk3.Text),
                sayi(txtGIsk1Toplam.Text), sayi(txtGIsk2Toplam.Text), sayi(txtGIsk3Toplam.Text), irsaliyeSeri, irsaliyeSira, kalemAdedi,
                FaturaIslemleriTek.TimeStamp(tarih), dtpTeslimTarihi.Value.Date, cmbKdv.SelectedIndex, cmbOdemeTipi.Text, 0, cmbSubeKodu.Text,
                txtProjeKodu.Text, tevkifatOrani, sayi(txtTevkifatTutari.Text), sayi(txtOtvToplami.Text), takipNo);
            // The document note is written by a separate UPDATE with the same key; two more
            // name/value pairs are appended to the key parameters.
            object[] anahtarlar = evrakAnahtarlari();
            Array.Resize(ref anahtarlar, anahtarlar.Length + 2);
            anahtarlar[anahtarlar.Length - 2] = "@BELGENOTU";
            anahtarlar[anahtarlar.Length - 1] = txtBelgeNotu.Text;
            komutCalistir("UPDATE " + tabloMaster + " SET BELGENOTU=@BELGENOTU WHERE" + evrakKosulu, anahtarlar);
            // Marking the series as loaded keeps the next Leave of the series box from fetching a
            // new number and clearing the saved document.
            yuklenenSeri = txtEvrakSeri.Text.Trim();
            MessageBox.Show("Evrak Kaydedildi.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (chkKapat.Checked) { Close(); }
        }

        /// <summary>
        /// Satırları STOKHAR'a yazar (ID'si olan güncellenir, olmayan eklenir ve ID'sini alır); satır sayısını döner.
        /// </summary>
        int satirlariKaydet(DateTime tarih)
        {
            // The stock direction: a purchase or a sales return brings goods in (GIRIS), while a
            // sale or a purchase return sends them out (CIKIS).
            bool giris = alisMi != iadeMi;
            float kur = sayi(txtDovizKuru.Text) == 0 ? 1 : sayi(txtDovizKuru.Text);
            int siraNo = 0;
            for (int i = 0; i < sheetView1.RowCount; i++)
            {
                // Empty rows are skipped, so SIRANO runs 1, 2, 3 over the filled rows with no
                // gaps.
                if (hucre(i, 2) == "") continue;
                siraNo++;
                // The discount amounts are worked out from the amount before discounts, with the
                // same compounding as the grid, so they add up to the row's discount.
                float[] iskontolar = iskontoTutarlari(i, satirTutari(i));
                Dictionary<string, object> d = new Dictionary<string, object>();
                d["SATIRTIPI"] = "STOK";
                d["FISNO"] = txtFisNo.Text;
                d["EVRAKSERI"] = txtEvrakSeri.Text.Trim();
                d["EVRAKSIRA"] = txtEvrakSira.Text.Trim();
                d["STOKKODU"] = hucre(i, 2);
                d["MUSTERIKODU"] = txtMusteriKodu.Text.Trim();
                d["TARIH"] = tarih;
                d["TESLIMTARIHI"] = dtpTeslimTarihi.Value.Date;
                d["ODEMETARIHI"] = dtpOdemeTarihi.Value.Date;
                d["MIKTAR"] = hucreSayi(i, 4);
                d["FIYAT"] = hucreSayi(i, 6);
                d["BIRIMFIYAT"] = hucreSayi(i, 6);
                d["BIRIMKODU"] = hucre(i, 5);
                d["ISKONTO1"] = hucreSayi(i, 10);
                d["ISKONTO2"] = hucreSayi(i, 11);
                d["ISKONTO3"] = hucreSayi(i, 12);
                d["ISKONTO4"] = hucreSayi(i, 13);
                d["ISKONTOM"] = hucreSayi(i, 14);
                d["ISKONTO1TUTAR"] = iskontolar[0];
                d["ISKONTO2TUTAR"] = iskontolar[1];
                d["ISKONTO3TUTAR"] = iskontolar[2];
                d["ISKONTO4TUTAR"] = iskontolar[3];
                d["ISKONTOMTUTAR"] = iskontolar[4];
                d["ISKONTOTOPLAMI"] = iskontolar[0] + iskontolar[1] + iskontolar[2] + iskontolar[3] + iskontolar[4];
                d["DEPOKODU"] = cmbDepoKodu.Text;
                d["PLASIYERKODU"] = cmbPlasiyerKodu.Text;
                d["SIRANO"] = siraNo;
                d["TIPI"] = alisSatisTipi;
                d["GIRISCIKISTIPI"] = giris ? "GIRIS" : "CIKIS";
                d["KDVORANI"] = hucreSayi(i, 8);
                d["KDVTOPLAMI"] = hucreSayi(i, 16);
                d["ARATOPLAM"] = hucreSayi(i, 15);
                d["GENELTOPLAM"] = hucreSayi(i, 17);
                d["ACIKLAMA"] = hucre(i, 18);
                d["IRSALIYESERI"] = chkIrsaliyeliFaturami.Checked ? txtEvrakSeri.Text.Trim() : "";
                d["IRSALIYENO"] = chkIrsaliyeliFaturami.Checked ? txtEvrakSira.Text.Trim() : "";
                d["DOVIZTIPI"] = cmbDovizTipi.Text;
                d["DOVIZKURU"] = kur;
                // The currency amount is the line total divided by the rate. For example, 1000 at
                // rate 25 gives 40.
                d["DOVIZTUTARI"] = hucreSayi(i, 17) / kur;
                d["OZELKOD"] = txtOzelKod.Text;
                d["IPTAL"] = cbEvrakiptal.Checked;
                d["AKTARILDI"] = chkAktarildi.Checked;
                d["GUNCELLEMEZAMANI"] = DateTime.Now;
                d["KDVDAHILMI"] = cmbKdv.SelectedIndex == 1;
                d["EVRAKTIPI"] = evrakTipi;
                d["ODEMETIPI"] = cmbOdemeTipi.Text;
                d["TESLIMMIKTAR"] = hucreSayi(i, 23);
                d["SUBEKODU"] = cmbSubeKodu.Text;
                d["SEVKMUSTERIKODU"] = txtSevkMusteriKodu.Text.Trim();
                d["ZAMAN"] = FaturaIslemleriTek.TimeStamp(tarih);
                d["NORMALIADE"] = normalIade;
                d["PROJEKODU"] = hucre(i, 26);
                d["STOKVADE"] = (int)hucreSayi(i, 19);
                d["KAMPANYAKODU"] = hucre(i, 20);
                d["ISKONTOKODU"] = hucre(i, 21);
                d["KOSULKODU"] = hucre(i, 22);
                d["MIKTAR2"] = hucreSayi(i, 24);
                d["BIRIMKODU2"] = hucre(i, 25);
                d["OTV"] = hucreSayi(i, 27);
                d["OTVTOPLAMI"] = hucreSayi(i, 28);
                d["PARTIKODU"] = hucre(i, 29);
                d["LOTNO"] = hucre(i, 30);
                d["ADRESKODU"] = hucre(i, 31);
                d["REZERVEMIKTAR"] = hucreSayi(i, 32);
                d["BIREBIR"] = hucreSayi(i, 33) == 1;
                d["DEGISIMMIKTAR"] = hucreSayi(i, 34);
                // Each line carries the header GUID, which is what ties it to its document.
                d["MASTERGUID"] = takipNo;
                d["GUNCELLEYEN"] = frmGiris.kullaniciKodu;
                List<object> parametreler = new List<object>();
                // The column list and the value placeholders are both built from d.Keys, so they
                // line up whatever order the dictionary enumerates in.
                foreach (KeyValuePair<string, object> kolon in d) { parametreler.Add("@" + kolon.Key); parametreler.Add(kolon.Value); }
                if (hucre(i, 0) == "")
                {
                    // The creation time and user are sent only when inserting, so updates keep the
                    // original values.
                    parametreler.AddRange(new object[] { "@KAYITZAMANI", DateTime.Now, "@KAYITEDEN", frmGiris.kullaniciKodu });
                    object id = komutCalistir("INSERT INTO " + tabloDetay + " (" + string.Join(",", d.Keys) + ",KAYITZAMANI,KAYITEDEN) VALUES (@" +
                        string.Join(",@", d.Keys) + ",@KAYITZAMANI,@KAYITEDEN) SELECT SCOPE_IDENTITY()", parametreler.ToArray());
                    // The new identity is written into column 0, so saving again updates this line
                    // instead of inserting a copy.
                    if (id != null && id != DBNull.Value) hucreYaz(i, 0, Convert.ToInt32(id).ToString());
                }
                else
                {
                    List<string> atamalar = new List<string>();
                    foreach (string kolon in d.Keys) atamalar.Add(kolon + "=@" + kolon);
                    // An existing line is updated by its ID. Every column in the dictionary is
                    // overwritten.
                    parametreler.AddRange(new object[] { "@ID", int.Parse(hucre(i, 0)) });
                    komutCalistir("UPDATE " + tabloDetay + " SET " + string.Join(",", atamalar) + " WHERE ID=@ID", parametreler.ToArray());
                }
            }
            return siraNo;
        }

        /// <summary>
        /// Evrakın cari hareketi (MASTERGUID ile evraka bağlı, önce eskisi silinir): satış ve alış iadesi müşteriye borç (B),
        /// alış ve satış iadesi alacak (A).
        /// </summary>
        void cariHareketKaydet(DateTime tarih)
        {
            // Deletes this document's FATURA ledger entry first, so each save leaves a single
            // entry. A TAHSILAT payment row with the same GUID is kept.
            komutCalistir("DELETE FROM " + tabloCariHareketler + " WHERE MASTERGUID=@MASTERGUID AND EVRAKTIPI=@EVRAKTIPI", "@MASTERGUID", takipNo, "@EVRAKTIPI", evrakTipi);
            // Debit when purchase and return agree: a normal sale (false, false) or a purchase
            // return (true, true). A purchase or a sales return is a credit.
            bool borc = alisMi == iadeMi;
            // The ledger amount is the final total, after document discounts and withholding.
            float tutar = sayi(txtSonFaturaToplam.Text);
            float kur = sayi(txtDovizKuru.Text) == 0 ? 1 : sayi(txtDovizKuru.Text);
            // The cash account is written empty. The GUID fills both TAKIPNO and MASTERGUID, and
            // the invoice series and number fill both their own columns and the FATURAEVRAK ones.
            komutCalistir("INSERT INTO " + tabloCariHareketler + " (MUSTERIKODU,TARIH,VADETARIHI,FISNO,EVRAKSERI,EVRAKSIRANO,ACIKLAMA,ACIKLAMA2,BORC,ALACAK," +
                "HAREKETTURU,PLASIYERKODU,DOVIZTIPI,DOVIZKURU,DOVIZTUTARI,KASAKODU,KAYITZAMANI,GUNCELLEMEZAMANI,IPTAL,AKTARILDI,OZELKOD,EVRAKTIPI," +
                "FATURAEVRAKSERI,FATURAEVRAKSIRA,NORMALIADE,TEVKIFATORANI,TEVKIFATTUTARI,TAKIPNO,MASTERGUID,KAYITEDEN,BELGENOTU) VALUES (@MUSTERIKODU,@TARIH," +
                "@VADETARIHI,@FISNO,@EVRAKSERI,@EVRAKSIRANO,@ACIKLAMA,@ACIKLAMA2,@BORC,@ALACAK,@HAREKETTURU,@PLASIYERKODU,@DOVIZTIPI,@DOVIZKURU,@DOVIZTUTARI," +
                "'',GETDATE(),GETDATE(),@IPTAL,@AKTARILDI,@OZELKOD,@EVRAKTIPI,@EVRAKSERI,@EVRAKSIRANO,@NORMALIADE,@TEVKIFATORANI,@TEVKIFATTUTARI,@MASTERGUID," +
                "@MASTERGUID,@KAYITEDEN,@BELGENOTU)",
                "@MUSTERIKODU", txtMusteriKodu.Text.Trim(), "@TARIH", tarih, "@VADETARIHI", dtpOdemeTarihi.Value.Date, "@FISNO", txtFisNo.Text,
                "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@EVRAKSIRANO", txtEvrakSira.Text.Trim(), "@ACIKLAMA", (alisMi ? "ALIŞ" : "SATIŞ") + " FATURASI" + (iadeMi ? " IADE" : ""), "@ACIKLAMA2", txtAciklama.Text,
                "@BORC", borc ? tutar : 0, "@ALACAK", borc ? 0 : tutar,
                "@HAREKETTURU", (borc ? NorveliaEnums.CariHareketTuru.B : NorveliaEnums.CariHareketTuru.A).ToString(), "@PLASIYERKODU", cmbPlasiyerKodu.Text,
                "@DOVIZTIPI", cmbDovizTipi.Text, "@DOVIZKURU", kur, "@DOVIZTUTARI", tutar / kur, "@IPTAL", cbEvrakiptal.Checked, "@AKTARILDI", chkAktarildi.Checked,
                "@OZELKOD", txtOzelKod.Text, "@EVRAKTIPI", evrakTipi, "@NORMALIADE", normalIade,
                "@TEVKIFATORANI", chkTevkifatDahil.Checked ? sayi(txtTevkifatOrani.Text) : 0, "@TEVKIFATTUTARI", sayi(txtTevkifatTutari.Text),
                "@MASTERGUID", takipNo, "@KAYITEDEN", frmGiris.kullaniciKodu, "@BELGENOTU", txtBelgeNotu.Text);
        }

        /// <summary>
        /// Evrakı siler: başlık, satırlar ve evrakın cari hareketleri (fatura ve ödemesi).
        /// </summary>
        private void btnFaturaSil_Click(object sender, EventArgs e)
        {
            // Only a document stored under the current key can be deleted, and only after a Yes
            // answer.
            if (!evrakKayitlimi())
            {
                MessageBox.Show("Silinecek Kayıtlı Evrak Bulunamadı!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(txtEvrakSeri.Text + "-" + txtEvrakSira.Text + " Evrağı Silinsin mi?", "...:::Bilgilendirme:::...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The header is deleted through FaturaIslemleriTek, the lines by the document key, and
            // the ledger rows by GUID.
            faturaIslemleri.evrakMasterSil(tabloMaster, txtEvrakSeri.Text.Trim(), txtEvrakSira.Text.Trim(), alisSatisTipi, evrakTipi, normalIade);
            komutCalistir("DELETE FROM " + tabloDetay + " WHERE" + evrakKosulu, evrakAnahtarlari());
            // Every ledger row with this GUID is deleted, whatever its type, so both the invoice
            // entry and its payment go.
            if (takipNo != "") komutCalistir("DELETE FROM " + tabloCariHareketler + " WHERE MASTERGUID=@MASTERGUID", "@MASTERGUID", takipNo);
            yeniEvrak();
        }

        /// <summary>
        /// Kayıtlı evrakın resmi (EvrakResim): programın klasöründe Evraklar\STOKHAR\INVOICE_seri_sıra.jpg.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            if (!evrakKayitlimi())
            {
                MessageBox.Show("Önce Evrağı Kaydediniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The folder under the program directory is created if it is missing; CreateDirectory
            // does nothing when it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\Evraklar\\" + tabloDetay);
            string adresNo = cmbMusteriAdresiid.SelectedItem == null ? "0" : cmbMusteriAdresiid.SelectedItem.ToString();
            // A non-null result from EvrakResim.faturadanResimYazdir3000 is taken as success.
            if (EvrakResim.faturadanResimYazdir3000(txtMusteriKodu.Text.Trim(), txtEvrakSeri.Text.Trim(), txtEvrakSira.Text.Trim(), tabloMaster, tabloDetay,
                evrakTipi, alisSatisTipi, adresNo, normalIade) != null)
            {
                MessageBox.Show("Evrak Resmi Hazırlandı.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Evrakın ödemesi: evrak toplamı kadar TAHSILAT hareketi (faturanın tersi yönde), ödeme tipinin kasasıyla; evrakın önceki ödemesi silinir.
        /// </summary>
        private void btnOdemeAl_Click(object sender, EventArgs e)
        {
            // Needs both a stored header and a GUID, since the payment row is linked only by
            // MASTERGUID.
            if (!evrakKayitlimi() || takipNo == "")
            {
                MessageBox.Show("Önce Evrağı Kaydediniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string tahsilat = NorveliaEnums.EvrakTipleri.TAHSILAT.ToString();
            // The payment goes the opposite way to the invoice. For example, a normal sale of 1180
            // is a 1180 debit, its payment a 1180 credit, so the two cancel in the balance.
            bool borc = alisMi != iadeMi;
            float tutar = sayi(txtSonFaturaToplam.Text);
            // Any earlier payment for this document is deleted first, so repeated clicks leave one
            // payment row.
            komutCalistir("DELETE FROM " + tabloCariHareketler + " WHERE MASTERGUID=@MASTERGUID AND EVRAKTIPI=@EVRAKTIPI", "@MASTERGUID", takipNo, "@EVRAKTIPI", tahsilat);
            // The payment is recorded at rate 1 with the amount as its currency amount, dated now,
            // using the cash account shown for the payment type.
            komutCalistir("INSERT INTO " + tabloCariHareketler + " (MUSTERIKODU,TARIH,VADETARIHI,EVRAKSERI,EVRAKSIRANO,ACIKLAMA,BORC,ALACAK,HAREKETTURU,PLASIYERKODU," +
                "DOVIZTIPI,DOVIZKURU,DOVIZTUTARI,KASAKODU,KAYITZAMANI,IPTAL,AKTARILDI,EVRAKTIPI,FATURAEVRAKSERI,FATURAEVRAKSIRA,NORMALIADE,MASTERGUID,KAYITEDEN)" +
                " VALUES (@MUSTERIKODU,GETDATE(),GETDATE(),@EVRAKSERI,@EVRAKSIRANO,@ACIKLAMA,@BORC,@ALACAK,@HAREKETTURU,@PLASIYERKODU,@DOVIZTIPI,1,@TUTAR," +
                "@KASAKODU,GETDATE(),0,0,@EVRAKTIPI,@EVRAKSERI,@EVRAKSIRANO,@NORMALIADE,@MASTERGUID,@KAYITEDEN)",
                "@MUSTERIKODU", txtMusteriKodu.Text.Trim(), "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@EVRAKSIRANO", txtEvrakSira.Text.Trim(),
                "@ACIKLAMA", "ÖDEME " + cmbOdemeTipi.Text, "@BORC", borc ? tutar : 0, "@ALACAK", borc ? 0 : tutar,
                "@HAREKETTURU", (borc ? NorveliaEnums.CariHareketTuru.B : NorveliaEnums.CariHareketTuru.A).ToString(), "@PLASIYERKODU", cmbPlasiyerKodu.Text,
                "@DOVIZTIPI", cmbDovizTipi.Text, "@TUTAR", tutar, "@KASAKODU", cmbKasaKodu.Text, "@EVRAKTIPI", tahsilat, "@NORMALIADE", normalIade,
                "@MASTERGUID", takipNo, "@KAYITEDEN", frmGiris.kullaniciKodu);
            // Clearing the cached code forces the customer balance to be read again with the new
            // payment included.
            yuklenenMusteriKodu = "";
            musteriBilgileriniGetir();
            MessageBox.Show("Ödeme Kaydedildi.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // ---- sekmeler ----

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab loads its data only when it is selected.
            if (tabControl1.SelectedTab == tabPage2) { btnChSorgula_Click(sender, e); }
            else if (tabControl1.SelectedTab == tabPage3) { btnShSorgula_Click(sender, e); }
            else if (tabControl1.SelectedTab == tabPage4) { notlariListele(); }
            else if (tabControl1.SelectedTab == tabPage5)
            {
                // The linked-documents search starts from the invoice customer only when its own
                // customer box is still empty.
                if (txtMusteriKodu2.Text == "") { txtMusteriKodu2.Text = txtMusteriKodu.Text; txtUnvan2.Text = txtUnvan.Text; }
                bagliEvraklariListele();
            }
            else if (tabControl1.SelectedTab == tabPage7) { unileverListele(); }
            else if (tabControl1.SelectedTab == tabPage8) { karlilikHesapla(); }
        }

        private void tabControl1_Validated(object sender, EventArgs e)
        {
        }

        private void tabControl1_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Müşterinin cari hareketleri, tarih aralığında, devir bakiyesiyle başlayan yürüyen bakiyeyle.
        /// </summary>
        private void btnChSorgula_Click(object sender, EventArgs e)
        {
            // The list is cleared before the customer check, so an empty code leaves an empty
            // list.
            lvListe.Items.Clear();
            string kod = txtMusteriKodu.Text.Trim();
            if (kod == "") return;
            // The opening balance is the sum of every non-cancelled entry dated before the start
            // day.
            float bakiye = sayiOku(komutCalistir("SELECT ISNULL(SUM(ISNULL(BORC,0)-ISNULL(ALACAK,0)),0) FROM " + tabloCariHareketler +
                " WHERE MUSTERIKODU=@MUSTERIKODU AND ISNULL(IPTAL,0)=0 AND TARIH<@ILK", "@MUSTERIKODU", kod, "@ILK", dtpilkTarih.Value.Date));
            float dovizliBakiye = 0;
            // The carried-over row is shown only when that balance is not zero; empty texts move
            // "DEVİR" and the amount under their headers.
            if (bakiye != 0)
            {
                ListViewItem devir = lvListe.Items.Add("");
                foreach (string metin in new[] { "", "", "", kod, txtUnvan.Text, "DEVİR", "", "", "", "", "", "", "", yaz(bakiye) }) devir.SubItems.Add(metin);
            }
            // The end bound is the day after the end date, exclusive, so entries at any time on
            // the last day are included.
            DataTable hareketler = sorguCalistir("SELECT C.*,M.UNVAN FROM " + tabloCariHareketler + " C LEFT JOIN MUSTERI M ON M.MUSTERIKODU=C.MUSTERIKODU" +
                " WHERE C.MUSTERIKODU=@MUSTERIKODU AND ISNULL(C.IPTAL,0)=0 AND C.TARIH>=@ILK AND C.TARIH<@SON ORDER BY C.TARIH,C.ID",
                "@MUSTERIKODU", kod, "@ILK", dtpilkTarih.Value.Date, "@SON", dtpSonTarih.Value.Date.AddDays(1));
            foreach (DataRow h in hareketler.Rows)
            {
                // A zero rate counts as 1, so the currency columns for local entries equal the
                // local amounts.
                float alacak = sayiOku(h["ALACAK"]), borc = sayiOku(h["BORC"]), kur = sayiOku(h["DOVIZKURU"]) == 0 ? 1 : sayiOku(h["DOVIZKURU"]);
                bakiye += borc - alacak;
                // The currency balance adds each entry converted at its own rate, starting from 0,
                // because the opening balance is in local money only.
                dovizliBakiye += (borc - alacak) / kur;
                DateTime tarih = h["TARIH"] == DBNull.Value ? DateTime.Today : (DateTime)h["TARIH"];
                // An entry with no due date uses its own date, so its day difference is 0.
                DateTime vade = h["VADETARIHI"] == DBNull.Value ? tarih : (DateTime)h["VADETARIHI"];
                ListViewItem satir = lvListe.Items.Add(h["ID"].ToString());
                foreach (string metin in new[] { h["EVRAKSERI"].ToString(), h["EVRAKSIRANO"].ToString(), tarih.ToString("dd.MM.yyyy"), h["MUSTERIKODU"].ToString(),
                    h["UNVAN"].ToString(), h["ACIKLAMA"].ToString(), yaz(alacak), yaz(borc), h["ACIKLAMA2"].ToString(), yaz(kur), yaz(alacak / kur), yaz(borc / kur),
                    yaz(sayiOku(h["DOVIZTUTARI"])), yaz(bakiye), yaz(dovizliBakiye), h["HAREKETTURU"].ToString(), (vade - tarih).Days.ToString(), "",
                    vade.ToString("dd.MM.yyyy") })
                {
                    satir.SubItems.Add(metin);
                }
            }
        }

        private void btnExcelCari_Click(object sender, EventArgs e)
        {
            ExceleAktar(lvListe);
        }

        /// <summary>
        /// Müşterinin stok hareketleri, tarih aralığında; "Üretimler Görünmesin" üretim evraklarını (URETIM) dışarıda bırakır.
        /// </summary>
        private void btnShSorgula_Click(object sender, EventArgs e)
        {
            lvListeStok.Items.Clear();
            string kod = txtMusteriKodu.Text.Trim();
            if (kod == "") return;
            // Lists the customer's non-cancelled stock lines of every document type in the date
            // range. The end date is exclusive from the next day, and production lines can be left
            // out.
            DataTable hareketler = sorguCalistir("SELECT SH.*,S.STOKADI FROM " + tabloDetay + " SH LEFT JOIN STOK S ON S.STOKKODU=SH.STOKKODU" +
                " WHERE SH.MUSTERIKODU=@MUSTERIKODU AND ISNULL(SH.IPTAL,0)=0 AND SH.TARIH>=@ILK AND SH.TARIH<@SON" +
                (chkUretimGorunmesin.Checked ? " AND ISNULL(SH.EVRAKTIPI,'')<>'URETIM'" : "") + " ORDER BY SH.TARIH,SH.ID",
                "@MUSTERIKODU", kod, "@ILK", dtpShilkTarih.Value.Date, "@SON", dtpShSonTarih.Value.Date.AddDays(1));
            foreach (DataRow h in hareketler.Rows)
            {
                ListViewItem satir = lvListeStok.Items.Add(h["EVRAKSERI"].ToString());
                foreach (string metin in new[] { h["EVRAKSIRA"].ToString(), h["TARIH"] == DBNull.Value ? "" : ((DateTime)h["TARIH"]).ToString("dd.MM.yyyy"),
                    h["TIPI"] + " " + h["EVRAKTIPI"] + (h["NORMALIADE"].ToString() == "IADE" ? " IADE" : ""), h["STOKKODU"].ToString(), h["STOKADI"].ToString(),
                    sayiOku(h["MIKTAR"]).ToString(), yaz(sayiOku(h["FIYAT"])), sayiOku(h["ISKONTO1"]).ToString(), sayiOku(h["ISKONTO2"]).ToString(),
                    sayiOku(h["ISKONTO3"]).ToString(), sayiOku(h["ISKONTO4"]).ToString(), sayiOku(h["ISKONTOM"]).ToString(), yaz(sayiOku(h["KDVTOPLAMI"])),
                    yaz(sayiOku(h["ARATOPLAM"])), yaz(sayiOku(h["GENELTOPLAM"])) })
                {
                    satir.SubItems.Add(metin);
                }
            }
        }

        private void btnExcelStok_Click(object sender, EventArgs e)
        {
            ExceleAktar(lvListeStok);
        }

        /// <summary>
        /// Listeyi Excel'e aktarır: başlık satırı ve satırlar, sonra Excel gösterilir.
        /// </summary>
        void ExceleAktar(ListView lvList)
        {
            // Needs Excel installed. A new workbook is made with a single sheet.
            Excel.Application excel = new Excel.ApplicationClass();
            Excel.Workbook kitap = excel.Workbooks.Add(1);
            Excel.Worksheet sayfa = (Excel.Worksheet)kitap.Worksheets[1];
            int x = 1;
            foreach (System.Windows.Forms.ColumnHeader kolon in lvList.Columns)
            {
                // The column headers go in row 1 and the items start in row 2.
                sayfa.Cells[1, x] = kolon.Text;
                x++;
            }
            int y = 2;
            foreach (ListViewItem satir in lvList.Items)
            {
                x = 1;
                // SubItems includes the item's own text at index 0, so the first cell lands under
                // the first header.
                foreach (ListViewItem.ListViewSubItem altKolon in satir.SubItems)
                {
                    sayfa.Cells[y, x] = altKolon.Text;
                    x++;
                }
                y++;
            }
            // The workbook is left open and visible; nothing is saved to disk.
            excel.Visible = true;
        }

        /// <summary>
        /// Ödeme sözü: müşterinin bakiyesi, son tarihte ödenmek üzere tutarsız bir hareket (ODEMESOZU) olarak kaydedilir.
        /// </summary>
        private void btnOdemeSozuGiris_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Text.Trim() == "" || txtUnvan.Text == "")
            {
                MessageBox.Show("Müşteri Seçiniz!!!", "...:::Bilgilendirme:::...");
                return;
            }
            // A payment promise stores the current balance text in MIKTAR and the end date of the
            // ledger search as its due date. Its debit and credit are 0, so balances stay the
            // same.
            komutCalistir("INSERT INTO " + tabloCariHareketler + " (MUSTERIKODU,TARIH,VADETARIHI,ACIKLAMA,BORC,ALACAK,MIKTAR,IPTAL,EVRAKTIPI,KAYITZAMANI,KAYITEDEN)" +
                " VALUES (@MUSTERIKODU,GETDATE(),@VADETARIHI,'ÖDEME SÖZÜ',0,0,@MIKTAR,0,'ODEMESOZU',GETDATE(),@KAYITEDEN)",
                "@MUSTERIKODU", txtMusteriKodu.Text.Trim(), "@VADETARIHI", dtpSonTarih.Value.Date, "@MIKTAR", sayi(txtBakiye.Text), "@KAYITEDEN", frmGiris.kullaniciKodu);
            btnChSorgula_Click(sender, e);
        }

        private void btnOdemSozuCik_Click(object sender, EventArgs e)
        {
            // Deletes every payment promise of the customer, not just one.
            komutCalistir("DELETE FROM " + tabloCariHareketler + " WHERE MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI='ODEMESOZU'", "@MUSTERIKODU", txtMusteriKodu.Text.Trim());
            btnChSorgula_Click(sender, e);
        }

        // ---- notlar ----

        void notlariListele()
        {
            lvListeNot.Items.Clear();
            // Notes are matched only by series, number and TIPI.
            foreach (DataRow not in sorguCalistir("SELECT ACIKLAMA,ZAMAN FROM FATURAACIKLAMALARI WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI ORDER BY ID",
                "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@EVRAKSIRA", txtEvrakSira.Text.Trim(), "@TIPI", alisSatisTipi).Rows)
            {
                lvListeNot.Items.Add(not["ACIKLAMA"].ToString()).SubItems.Add(not["ZAMAN"].ToString());
            }
        }

        private void btnNotEkle_Click(object sender, EventArgs e)
        {
            // Blank notes are ignored; the server clock stamps the time.
            if (txtFaturaNot.Text.Trim() == "") return;
            komutCalistir("INSERT INTO FATURAACIKLAMALARI (EVRAKSERI,EVRAKSIRA,TIPI,ACIKLAMA,KULLANICIKODU,ZAMAN) VALUES (@EVRAKSERI,@EVRAKSIRA,@TIPI,@ACIKLAMA,@KULLANICIKODU,GETDATE())",
                "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@EVRAKSIRA", txtEvrakSira.Text.Trim(), "@TIPI", alisSatisTipi, "@ACIKLAMA", txtFaturaNot.Text.Trim(),
                "@KULLANICIKODU", frmGiris.kullaniciKodu);
            txtFaturaNot.Text = "";
            notlariListele();
        }

        // ---- evrak bağlama / kopyalama ----

        static string masterTablosu(string tip)
        {
            // Any type other than SIPARIS or IRSALIYE reads FATURAMASTER.
            return tip == "SIPARIS" ? "SIPARISMASTER" : tip == "IRSALIYE" ? "IRSALIYEMASTER" : "FATURAMASTER";
        }

        private void btnRehberMusteri2_Click(object sender, EventArgs e)
        {
            new frmRehberMusteriler(this, txtMusteriKodu2).ShowDialog();
            // The title is read straight from MUSTERI; an unknown code leaves it empty.
            object unvan = komutCalistir("SELECT UNVAN FROM MUSTERI WHERE MUSTERIKODU=@MUSTERIKODU", "@MUSTERIKODU", txtMusteriKodu2.Text.Trim());
            txtUnvan2.Text = unvan == null ? "" : unvan.ToString();
        }

        /// <summary>
        /// Seçilen tipteki evraklar (müşteri boşsa hepsi), tarih aralığında.
        /// </summary>
        private void btnSorgula_Click(object sender, EventArgs e)
        {
            lvListeTeklif.Items.Clear();
            // An empty customer code makes the first condition true, so documents of every
            // customer in the date range are listed. The end date is exclusive from the next day.
            DataTable evraklar = sorguCalistir("SELECT E.*,M.UNVAN FROM " + masterTablosu(cmbEvrakSec.Text) + " E LEFT JOIN MUSTERI M ON M.MUSTERIKODU=E.MUSTERIKODU" +
                " WHERE (@MUSTERIKODU='' OR E.MUSTERIKODU=@MUSTERIKODU) AND E.TARIH>=@ILK AND E.TARIH<@SON ORDER BY E.TARIH,E.ID",
                "@MUSTERIKODU", txtMusteriKodu2.Text.Trim(), "@ILK", dtpBaslangicTarihi.Value.Date, "@SON", dtpBitisTarihi.Value.Date.AddDays(1));
            foreach (DataRow ev in evraklar.Rows)
            {
                ListViewItem satir = lvListeTeklif.Items.Add(ev["ID"].ToString());
                foreach (string metin in new[] { ev["EVRAKSERI"].ToString(), ev["EVRAKSIRA"].ToString(), ev["TARIH"] == DBNull.Value ? "" : ((DateTime)ev["TARIH"]).ToString("dd.MM.yyyy"),
                    ev["MUSTERIKODU"].ToString(), ev["UNVAN"].ToString(), ev["TIPI"].ToString(), yaz(sayiOku(ev["GENELTOPLAM"])), ev["PROJEKODU"].ToString(), ev["DEPOKODU"].ToString() })
                {
                    satir.SubItems.Add(metin);
                }
            }
        }

        private void chkFaturaKopyalamaYap_CheckedChanged(object sender, EventArgs e)
        {
            // The same button either copies lines only or copies them and records a link, as the
            // checkbox says.
            btnEvragiBagla.Text = chkFaturaKopyalamaYap.Checked ? "Evrağı Kopyala" : "Evrağı Bağla";
        }

        /// <summary>
        /// Seçilen evrakın satırları bu evraka eklenir; kopyalama değilse evrak EVRAKBAGLAMA'ya bağlı evrak olarak yazılır.
        /// </summary>
        private void btnEvragiBagla_Click(object sender, EventArgs e)
        {
            if (lvListeTeklif.SelectedItems.Count == 0)
            {
                MessageBox.Show("Evrak Seçiniz!!!", "...:::Bilgilendirme:::...");
                return;
            }
            ListViewItem secili = lvListeTeklif.SelectedItems[0];
            // The sub-item positions follow the column order written by btnSorgula: 1 series, 2
            // number, 4 customer code, 6 TIPI.
            string tip = cmbEvrakSec.Text, seri = secili.SubItems[1].Text, sira = secili.SubItems[2].Text, musteri = secili.SubItems[4].Text, tipi = secili.SubItems[6].Text;
            // Order lines come from SIPARISDETAY without an EVRAKTIPI filter. Waybill and invoice
            // lines come from STOKHAR filtered by the chosen type.
            string detay = tip == "SIPARIS" ? "SIPARISDETAY" : "STOKHAR";
            DataTable satirlar = sorguCalistir("SELECT * FROM " + detay + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI" +
                (detay == "STOKHAR" ? " AND EVRAKTIPI=@EVRAKTIPI" : "") + " AND ISNULL(IPTAL,0)=0 ORDER BY SIRANO,ID",
                "@EVRAKSERI", seri, "@EVRAKSIRA", sira, "@TIPI", tipi, "@EVRAKTIPI", tip);
            foreach (DataRow s in satirlar.Rows)
            {
                // Each source line fills the last row if it is empty, or a row appended after it.
                int satir = sheetView1.RowCount - 1;
                if (hucre(satir, 2) != "") { sheetView1.AddRows(sheetView1.RowCount, 1); satir++; }
                // stokGetir fills the defaults and a rule price, and adds a new trailing row. A
                // line whose stock no longer exists is skipped.
                if (!stokGetir(satir, s["STOKKODU"].ToString(), s["BIRIMKODU"].ToString())) continue;
                // The source quantity, price, VAT rate, discounts and note then take the place of
                // the defaults. Column 0 stays empty, so these lines are inserted when the invoice
                // is saved.
                hucreYaz(satir, 4, sayiOku(s["MIKTAR"]));
                hucreYaz(satir, 6, sayiOku(s["FIYAT"]));
                hucreYaz(satir, 8, sayiOku(s["KDVORANI"]));
                string[] iskontolar = { "ISKONTO1", "ISKONTO2", "ISKONTO3", "ISKONTO4", "ISKONTOM" };
                for (int j = 0; j < 5; j++) hucreYaz(satir, 10 + j, sayiOku(s[iskontolar[j]]));
                hucreYaz(satir, 18, s["ACIKLAMA"].ToString());
            }
            if (!chkFaturaKopyalamaYap.Checked)
            {
                komutCalistir("INSERT INTO EVRAKBAGLAMA (EVRAKSERI,EVRAKSIRA,BAGLIEVRAKSERI,BAGLIEVRAKSIRA,EVRAKTIPI,BAGLIMUSTERIKODU,BAGLANANEVRAKTIPI,NORMALIADE)" +
                    " VALUES (@EVRAKSERI,@EVRAKSIRA,@BAGLIEVRAKSERI,@BAGLIEVRAKSIRA,@EVRAKTIPI,@BAGLIMUSTERIKODU,@BAGLANANEVRAKTIPI,@NORMALIADE)",
                    "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@EVRAKSIRA", (double)sayi(txtEvrakSira.Text), "@BAGLIEVRAKSERI", seri, "@BAGLIEVRAKSIRA", (double)sayi(sira),
                    "@EVRAKTIPI", evrakTipi, "@BAGLIMUSTERIKODU", musteri, "@BAGLANANEVRAKTIPI", tip, "@NORMALIADE", normalIade);
                bagliEvraklariListele();
            }
            hesapla();
        }

        void bagliEvraklariListele()
        {
            // Links are found by this invoice's series, number, type and return flag. The number
            // is passed as a double, as when the link was inserted.
            lvBagliEvrakListesi.Items.Clear();
            foreach (DataRow b in sorguCalistir("SELECT B.*,M.UNVAN FROM EVRAKBAGLAMA B LEFT JOIN MUSTERI M ON M.MUSTERIKODU=B.BAGLIMUSTERIKODU" +
                " WHERE B.EVRAKSERI=@EVRAKSERI AND B.EVRAKSIRA=@EVRAKSIRA AND B.EVRAKTIPI=@EVRAKTIPI AND B.NORMALIADE=@NORMALIADE ORDER BY B.ID",
                "@EVRAKSERI", txtEvrakSeri.Text.Trim(), "@EVRAKSIRA", (double)sayi(txtEvrakSira.Text), "@EVRAKTIPI", evrakTipi, "@NORMALIADE", normalIade).Rows)
            {
                ListViewItem satir = lvBagliEvrakListesi.Items.Add(b["ID"].ToString());
                foreach (string metin in new[] { b["BAGLIEVRAKSERI"].ToString(), sayiOku(b["BAGLIEVRAKSIRA"]).ToString(), b["BAGLANANEVRAKTIPI"].ToString(),
                    b["BAGLIMUSTERIKODU"].ToString(), b["UNVAN"].ToString() })
                {
                    satir.SubItems.Add(metin);
                }
            }
        }

        private void buEvrağıBağlamadanKaldırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvBagliEvrakListesi.SelectedItems.Count == 0) return;
            // Removing a link deletes only the EVRAKBAGLAMA row; lines already copied stay in the
            // grid.
            komutCalistir("DELETE FROM EVRAKBAGLAMA WHERE ID=@ID", "@ID", int.Parse(lvBagliEvrakListesi.SelectedItems[0].Text));
            bagliEvraklariListele();
        }

        // ---- e-fatura, konum ----

        void efaturaBilgileriniGetir()
        {
            // Without a row for this GUID the e-invoice fields keep the values yeniEvrak set.
            DataTable bilgi = sorguCalistir("SELECT * FROM ZZZ_E_FATURA_DETAYLARI WHERE MASTERGUID=@MASTERGUID", "@MASTERGUID", takipNo);
            if (bilgi.Rows.Count == 0) return;
            txtEfaturaGUID.Text = bilgi.Rows[0]["EFATURAGUID"].ToString();
            txtGibSeri.Text = bilgi.Rows[0]["GIBSERI"].ToString();
            txtGibSira.Text = bilgi.Rows[0]["GIBSIRA"].ToString();
            txtEfaturaGonderilmismi.Text = sayiOku(bilgi.Rows[0]["GONDERILDIMI"]).ToString();
        }

        /// <summary>
        /// Kayıtlı evrakın e-fatura bilgileri (ZZZ_E_FATURA_DETAYLARI, evraka MASTERGUID ile bağlı) yeniden yazılır.
        /// </summary>
        private void btnEFaturaBilgileriniDegistir_Click(object sender, EventArgs e)
        {
            if (takipNo == "" || !evrakKayitlimi())
            {
                MessageBox.Show("Önce Evrağı Kaydediniz!!!", "...:::Bilgilendirme:::...");
                return;
            }
            // The e-invoice data is replaced, not updated: the old row for the GUID is deleted and
            // a new one is inserted.
            komutCalistir("DELETE FROM ZZZ_E_FATURA_DETAYLARI WHERE MASTERGUID=@MASTERGUID", "@MASTERGUID", takipNo);
            komutCalistir("INSERT INTO ZZZ_E_FATURA_DETAYLARI (GIBSERI,GIBSIRA,SIRKETKODU,MASTERGUID,EFATURAGUID,GONDERILDIMI) VALUES (@GIBSERI,@GIBSIRA,@SIRKETKODU,@MASTERGUID,@EFATURAGUID,@GONDERILDIMI)",
                "@GIBSERI", txtGibSeri.Text.Trim(), "@GIBSIRA", (int)sayi(txtGibSira.Text), "@SIRKETKODU", frmGiris.sirketKodu, "@MASTERGUID", takipNo,
                "@EFATURAGUID", txtEfaturaGUID.Text.Trim(), "@GONDERILDIMI", (int)sayi(txtEfaturaGonderilmismi.Text));
            MessageBox.Show("E-Fatura Bilgileri Değiştirildi.", "...:::Bilgilendirme:::...");
        }

        private void btnKoordinatAta_Click(object sender, EventArgs e)
        {
            if (!evrakKayitlimi())
            {
                MessageBox.Show("Önce Evrağı Kaydediniz!!!", "...:::Bilgilendirme:::...");
                return;
            }
            // Coordinates are written straight into the stored header by its key, without a full
            // save.
            object[] anahtarlar = evrakAnahtarlari();
            Array.Resize(ref anahtarlar, anahtarlar.Length + 4);
            anahtarlar[anahtarlar.Length - 4] = "@ENLEM";
            anahtarlar[anahtarlar.Length - 3] = txtEnlem.Text.Trim();
            anahtarlar[anahtarlar.Length - 2] = "@BOYLAM";
            anahtarlar[anahtarlar.Length - 1] = txtBoylam.Text.Trim();
            komutCalistir("UPDATE " + tabloMaster + " SET ENLEM=@ENLEM,BOYLAM=@BOYLAM WHERE" + evrakKosulu, anahtarlar);
        }

        /// <summary>
        /// Evrakın konumu haritada (ayar HaritaAdresi).
        /// </summary>
        private void btnGoogleMap_Click(object sender, EventArgs e)
        {
            // The HaritaAdresi setting is used as a format string: placeholder 0 receives the
            // latitude text and placeholder 1 the longitude text.
            webBrowser1.Navigate(string.Format(ConfigurationManager.AppSettings["HaritaAdresi"], txtEnlem.Text.Trim(), txtBoylam.Text.Trim()));
        }

        // ---- Unilever, karlılık ----

        /// <summary>
        /// Evrakın satırları, dağıtıcı aktarımı için tek tabloda (başlık + satır bilgileri).
        /// </summary>
        void unileverListele()
        {
            // Flattens each filled grid row, with the header fields repeated on it, into one list
            // row for export.
            lvUnilever.Items.Clear();
            for (int i = 0; i < sheetView1.RowCount; i++)
            {
                if (hucre(i, 2) == "") continue;
                ListViewItem satir = lvUnilever.Items.Add(txtEvrakSeri.Text.Trim());
                // The barcode is looked up per row from the unit record. When there is none the
                // cell is left empty.
                object barkod = komutCalistir("SELECT TOP 1 BARKOD FROM BIRIMLER WHERE STOKKODU=@STOKKODU AND BIRIMKODU=@BIRIMKODU", "@STOKKODU", hucre(i, 2), "@BIRIMKODU", hucre(i, 5));
                foreach (string metin in new[] { txtEvrakSira.Text.Trim(), dtpTarih.Value.ToString("dd.MM.yyyy"), txtMusteriKodu.Text.Trim(), txtUnvan.Text, txtVergiNo.Text,
                    hucre(i, 2), barkod == null ? "" : barkod.ToString(), hucre(i, 3), hucre(i, 4), hucre(i, 5), yaz(hucreSayi(i, 6)), hucre(i, 10), hucre(i, 11),
                    hucre(i, 12), hucre(i, 13), hucre(i, 14), hucre(i, 8), yaz(hucreSayi(i, 15)), yaz(hucreSayi(i, 16)), yaz(hucreSayi(i, 17)), alisSatisTipi + " " + normalIade })
                {
                    satir.SubItems.Add(metin);
                }
            }
        }

        private void btnUnileverExport_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from the current grid before export, so it matches the screen.
            unileverListele();
            ExceleAktar(lvUnilever);
        }

        private void btnKarlilik_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage8;
            karlilikHesapla();
        }

        private void rbKarlilikTipi_CheckedChanged(object sender, EventArgs e)
        {
            karlilikHesapla();
        }

        /// <summary>
        /// Satır satır maliyet (liste alış fiyatı ya da son alış fiyatı) ve kar; evrak toplamında kar yüzdeleri.
        /// </summary>
        void karlilikHesapla()
        {
            // Profit is judged on the grid as it is, saved or not.
            lvListeStokEvrak.Items.Clear();
            float maliyetAra = 0, maliyetKdv = 0, satisAra = 0, satisKdv = 0;
            for (int i = 0; i < sheetView1.RowCount; i++)
            {
                string stok = hucre(i, 2), birim = hucre(i, 5);
                if (stok == "") continue;
                // The cost is either the newest normal purchase-invoice price for the stock and
                // unit, or its general purchase list price. A missing price counts as 0.
                object alis = rbKarlilikTipiSonAlis.Checked
                    ? komutCalistir("SELECT TOP 1 FIYAT FROM STOKHAR WHERE STOKKODU=@STOKKODU AND BIRIMKODU=@BIRIMKODU AND TIPI='ALIS' AND EVRAKTIPI='FATURA' AND ISNULL(NORMALIADE,'NORMAL')='NORMAL' ORDER BY TARIH DESC,ID DESC", "@STOKKODU", stok, "@BIRIMKODU", birim)
                    : komutCalistir("SELECT TOP 1 FIYAT FROM STOK_FIYAT_LISTELERI WHERE STOKKODU=@STOKKODU AND BIRIMLER=@BIRIMKODU AND TIPI=0 AND ISNULL(MUSTERIKODU,'0') IN ('0','') ORDER BY ID DESC", "@STOKKODU", stok, "@BIRIMKODU", birim);
                float maliyetFiyati = sayiOku(alis), miktar = hucreSayi(i, 4), kdvOrani = hucreSayi(i, 8);
                // The cost VAT uses the line's own VAT rate on quantity x cost.
                float mAra = miktar * maliyetFiyati, mKdv = mAra * kdvOrani / 100;
                float sAra = hucreSayi(i, 15), sKdv = hucreSayi(i, 16);
                maliyetAra += mAra; maliyetKdv += mKdv; satisAra += sAra; satisKdv += sKdv;
                ListViewItem satir = lvListeStokEvrak.Items.Add(stok);
                // For example, quantity 10 at cost 10 gives a cost of 100. With a sales subtotal
                // of 150 the profit is 50, the markup 50%, and the profit per unit 5.
                foreach (string metin in new[] { hucre(i, 3), miktar.ToString(), birim, yaz(hucreSayi(i, 6)), yaz(maliyetFiyati), yaz(sAra), yaz(sKdv), yaz(sAra + sKdv),
                    yaz(mAra), yaz(mKdv), yaz(mAra + mKdv), yaz(sAra - mAra), yaz(sKdv - mKdv), yaz(sAra + sKdv - mAra - mKdv), yaz(mAra == 0 ? 0 : (sAra - mAra) * 100 / mAra),
                    kdvOrani.ToString(), yaz(miktar == 0 ? 0 : (sAra - mAra) / miktar) })
                {
                    satir.SubItems.Add(metin);
                }
            }
            txtMaliyetAraToplam.Text = yaz(maliyetAra);
            txtMaliyetKDVToplam.Text = yaz(maliyetKdv);
            txtMaliyetGenelToplam.Text = yaz(maliyetAra + maliyetKdv);
            txtKarAraToplam.Text = yaz(satisAra - maliyetAra);
            txtKarKDVToplam.Text = yaz(satisKdv - maliyetKdv);
            txtKarGenelToplam.Text = yaz(satisAra + satisKdv - maliyetAra - maliyetKdv);
            // The markup is profit over cost; the next box is profit over the sales subtotal, 50 /
            // 150 = 33.33% in the example. A zero base shows 0.
            txtKarYuzdesiEvrak.Text = yaz(maliyetAra == 0 ? 0 : (satisAra - maliyetAra) * 100 / maliyetAra);
            txtAraToplamdanKar.Text = yaz(satisAra == 0 ? 0 : (satisAra - maliyetAra) * 100 / satisAra);
            txtGenelToplamdanKar.Text = yaz(satisAra + satisKdv == 0 ? 0 : (satisAra + satisKdv - maliyetAra - maliyetKdv) * 100 / (satisAra + satisKdv));
        }
    }
}
