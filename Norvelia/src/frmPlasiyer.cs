/*
 * Maintains PLASIYERLER records through a list of all records, a detail area of text boxes, check
 * boxes and combos, and save, cancel and lookup actions. On load, the combos are filled, the list
 * is read, and each field's starting value is captured so Cancel can restore it. Loading a record
 * walks the control and column pairs from alanKolonlari and writes each column into its control.
 * Saving hands every field positionally to DigerIslemler.plasiyerKaydet and then rereads the list.
 * A license panel checks a password, and then each listed record's license number, against a
 * license server over HTTP.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using static Norvelia.TABLOLARIMIZ;

namespace Norvelia
{
    public partial class frmPlasiyer : Form
    {
        /// <summary>
        /// Shared helper whose plasiyerKaydet performs the save in btnKaydet_Click.
        /// </summary>
        DigerIslemler clsDiger = new DigerIslemler();

        /// <summary>
        /// lvListePlasiyer'in kolonları sırasıyla.
        /// </summary>
        static readonly string[] listeKolonlari = { "PLASIYERKODU", "PLASIYERADI", "PLASIYERCIKISDEPO", "PLASIYERIADEDEPO", "PLASIYERSIFRE", "YONETICISIFRE",
            "KASAKODU", "KKKASAKODU", "CEKKASAKODU", "SENETKASAKODU", "DIGERKASAKODU", "NEGATIFSATIS", "FIYATAMUDAHALE", "ISKONTOMUDAHALE", "SATISIPTAL",
            "SIPARISIPTAL", "TAHSILATIPTAL", "ROTA", "SONRADANYAZDIRMA", "ACILIS", "ZIYARETBARKOD", "IKINCIBIRIM", "SERIOKUMA", "AKTIF", "SATIRISKLIMIT",
            "SATIRISK1LIMIT", "SATIRISK2LIMIT", "SATIRISK3LIMIT", "SATIRISK4LIMIT", "SATIRISK5LIMIT", "EVRAKALTIISKLIMIT", "EVRAKALTIISK1LIMIT",
            "EVRAKALTIISK2LIMIT", "EVRAKALTIISK3LIMIT", "KAMPANYAMUDAHALE", "DEPOBIRIMDEGISTIRME", "SEVKDUZENLEME", "DINAMIKDEPO", "TUMMUSTERILER",
            "ACILISMENU", "TERMINALMODELI", "GPSTIPI", "YAZICI1", "YAZICI2", "DIL", "SIPARISONLINE", "FATURAONLINE", "TAHSILATONLINE", "GPSONLINE",
            "LOKASYONLAR", "PLAKA", "TCKN" };

        /// <summary>
        /// Açılıştaki alan değerleri: İptal bunlara döner.
        /// </summary>
        Dictionary<Control, object> ilkDegerler = new Dictionary<Control, object>();
        /// <summary>
        /// Panel color captured at load. It is used when a record's RENK does not parse as an
        /// integer, and it is the color Cancel restores.
        /// </summary>
        Color ilkRenk;

        public frmPlasiyer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bir PLASIYERLER kolonu ve onu gösteren alan, sırayla (detay bunlarla doldurur).
        /// </summary>
        object[] alanKolonlari()
        {
            // Flat list of pairs: each even position holds a control and the next odd position
            // holds its PLASIYERLER column, so entries must be added or removed two at a time.
            // Because the list is built inside a method, it reads the control fields after
            // InitializeComponent has set them; a field initializer would run before the
            // constructor body and capture nulls.
            return new object[] {
                txtPlasiyerKodu, "PLASIYERKODU", txtPlasiyerAdi, "PLASIYERADI", txtGPSTakipKodu, "GPSTAKIPKODU", txtPlasiyerCikisDepo, "PLASIYERCIKISDEPO",
                txtPlasiyeriadeDepo, "PLASIYERIADEDEPO", txtPlasiyerSiparisDepo, "PLASIYERSIPARISDEPO", txtPlasiyerKasaDepo, "PLASIYERKASADEPO",
                txtPlasiyerSifre, "PLASIYERSIFRE", txtYoneticiSifre, "YONETICISIFRE", txtDigerDepolar, "DIGERDEPOLAR", txtDigerDepolar2, "DIGERDEPOLAR2",
                txtKasaKodu, "KASAKODU", txtkkKasaKodu, "KKKASAKODU", txtCekKasaKodu, "CEKKASAKODU", txtSenetKasaKodu, "SENETKASAKODU", txtDigerKasaKodu, "DIGERKASAKODU",
                txtKasaKodu2, "KASAKODU2", txtkkKasaKodu2, "KKKASAKODU2", txtCekKasaKodu2, "CEKKASAKODU2", txtSenetKasaKodu2, "SENETKASAKODU2",
                txtKasaKodu3, "KASAKODU3", txtkkKasaKodu3, "KKKASAKODU3", txtCekKasaKodu3, "CEKKASAKODU3", txtSenetKasaKodu3, "SENETKASAKODU3",
                cmbNakitDovizTipi1, "KASAKODUDOVIZTIPI1", cmbNakitDovizTipi2, "KASAKODUDOVIZTIPI2", cmbNakitDovizTipi3, "KASAKODUDOVIZTIPI3",
                cmbKKDovizTipi1, "KKKASAKODUDOVIZTIPI1", cmbKKDovizTipi2, "KKKASAKODUDOVIZTIPI2", cmbKKDovizTipi3, "KKKASAKODUDOVIZTIPI3",
                cmbCekDovizTipi1, "CEKKASAKODUDOVIZTIPI1", cmbCekDovizTipi2, "CEKKASAKODUDOVIZTIPI2", cmbCekDovizTipi3, "CEKKASAKODUDOVIZTIPI3",
                cmbSenetDovizTipi1, "SENETKASAKODUDOVIZTIPI1", cmbSenetDovizTipi2, "SENETKASAKODUDOVIZTIPI2", cmbSenetDovizTipi3, "SENETKASAKODUDOVIZTIPI3",
                txtNegatifMiktar, "NEGATIFMIKTAR", txtLisansNumarasi, "LISANSNUMARASI", txtStokKisit, "STOKKISIT", cmbAndroidStokSiralama, "STOKSIRALAMASI",
                txtAndroidOzelKodu, "ANDROIDOZELKODU", txtPlaka, "PLAKA", txtTCKN, "TCKN", cmbAcilisFormu, "ACILISMENU", cmbGPSTipi, "GPSTIPI", cmbAcilis, "ACILIS",
                chkAktif, "AKTIF", chkNegatifSatis, "NEGATIFSATIS", chkFiyataMudahale, "FIYATAMUDAHALE", chkIskontoMudahale, "ISKONTOMUDAHALE",
                chkSatisIptal, "SATISIPTAL", chkSiparisIptal, "SIPARISIPTAL", chkTahsilatIptal, "TAHSILATIPTAL", chkDATIptal, "DEPOTRANSFERIPTAL",
                chkSonradanYazdirma, "SONRADANYAZDIRMA", chkZiyaretBarkodlu, "ZIYARETBARKOD", chkIkinciBirim, "IKINCIBIRIM", chkSeriOkuma, "SERIOKUMA",
                chkRotaliMi, "ROTA", chkKampanyaMudahale, "KAMPANYAMUDAHALE", chkDepoBirimDegistirme, "DEPOBIRIMDEGISTIRME",
                chkSevkKontrolDuzenleme, "SEVKDUZENLEME", chkDinamikDepo, "DINAMIKDEPO", chkTumMusteriler, "TUMMUSTERILER",
                chkFaturaImza, "FATURAIMZA", chkSiparisImza, "SIPARISIMZA", chkIrsaliyeImza, "IRSALIYEIMZA", chkTahsilatImza, "TAHSILATIMZA",
                chkTeslimatImza, "TESLIMATIMZA", chkMalGirisFazlaIzin, "MALGIRISFAZLAIZIN", chkMalCikisFazlaIzin, "MALCIKISFAZLAIZIN",
                chkSiparisOnline, "SIPARISONLINE", chkFaturaOnline, "FATURAONLINE", chkTahsilatOnline, "TAHSILATONLINE", chkGpsOnline, "GPSONLINE",
                chkUzerineEklesin, "UZERINEEKLENSIN", chkAnaBirim, "ANABIRIM", chkFaturaDegistirme, "FATURADEGISTIRME", chkSiparisDegistirme, "SIPARISDEGISTIRME",
                chkIrsaliyeDegistirme, "IRSALIYEDEGISTIRME", chkDatDegistirme, "DATDEGISTIRME", chkTahsilatDegistirme, "TAHSILATDEGISTIRME",
                chkCariHareketHepsi, "CARIHAREKETHEPSI", chkYonetici, "YONETICI", chkKoordinatGirebilir, "KOORDINATGIREBILIR",
                chkMusterimi, "MUSTERIMI", txtMusteriKodu, "MUSTERIKODU", chkFatura, "SATIS", chkSiparis, "SIPARIS", chkIade, "IADE", chkTahsilat, "TAHSILAT",
                chkZiyaret, "ZIYARET", chkMasraf, "MASRAF", chkYeniMusteriKarti, "YENIMUSTERI", chkYeniStokKarti, "YENISTOK", chkTeklif, "TEKLIF",
                chkDepoTransfer, "DEPOTRANSFER", chkIrsaliye, "IRSALIYE",
                chkSatirIskontoLimiti, "SATIRISKLIMIT", txtSatirIsk1, "SATIRISK1LIMIT", txtSatirIsk2, "SATIRISK2LIMIT", txtSatirIsk3, "SATIRISK3LIMIT",
                txtSatirIsk4, "SATIRISK4LIMIT", txtSatirIsk5, "SATIRISK5LIMIT", chkEvrakAltiIskontoLimiti, "EVRAKALTIISKLIMIT",
                txtEvrakAltiIsk1, "EVRAKALTIISK1LIMIT", txtEvrakAltiIsk2, "EVRAKALTIISK2LIMIT", txtEvrakAltiIsk3, "EVRAKALTIISK3LIMIT",
                cmbTerminalModeli, "TERMINALMODELI", txtYazici1, "YAZICI1", txtYazici2, "YAZICI2", cmbDil, "DIL", txtAdisyonLokasyonlari, "LOKASYONLAR",
                cmbHizliMenuSayi, "HIZLISATISMENUSAYISI", txtComPort1, "COMPORT1", txtComPort2, "COMPORT2", cmbAktarimTipi, "AKTARIMTIPI",
                cmbAndroidStokMenu, "ANDROIDSTOKMENU", chkMesafeZorunlu, "MESAFEZORUNLU", txtMesafe, "MESAFE",
                txtIskontoBakiyeLimiti, "ISKONTOBAKIYELIMITI", chkPlasiyerIskontosuZorunluUygulansin, "ISKONTOZORUNLU",
                txtPlasiyerIskonto1, "ISKONTO1", txtPlasiyerIskonto2, "ISKONTO2", txtPlasiyerIskonto3, "ISKONTO3",
                txtIskontoBakiyeLimiti2, "ISKONTOBAKIYELIMITI2", chkPlasiyerIskontosuZorunluUygulansin2, "ISKONTOZORUNLU2",
                txtPlasiyerIskonto4, "ISKONTO4", txtPlasiyerIskonto5, "ISKONTO5", txtPlasiyerIskonto6, "ISKONTO6",
                txtIskontoBakiyeLimiti3, "ISKONTOBAKIYELIMITI3", chkPlasiyerIskontosuZorunluUygulansin3, "ISKONTOZORUNLU3",
                txtPlasiyerIskonto7, "ISKONTO7", txtPlasiyerIskonto8, "ISKONTO8", txtPlasiyerIskonto9, "ISKONTO9" };
        }

        private void frmPlasiyer_Load(object sender, EventArgs e)
        {
            // Combos are filled before ilkDegerleriAl runs, so the captured SelectedIndex values
            // refer to the loaded item lists. The panel color is read last for the same snapshot.
            combolariDoldur();
            plasiyerleriListele();
            ilkDegerleriAl(Controls);
            ilkRenk = pnlPlasiyerRenk.BackColor;
        }

        private void frmPlasiyer_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without saving.
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        /// <summary>
        /// Depolar (DEPOLAR), lokasyonlar (LOKASYONLAR) ve kasaların döviz tipleri (KASAKODLARI).
        /// </summary>
        void combolariDoldur()
        {
            // The two extra-depot combos share one query, and the twelve currency-type combos
            // share another, so each group gets an identical list.
            comboDoldur("SELECT DEPOKODU FROM DEPOLAR ORDER BY DEPOKODU", cmbDigerDepolar, cmbDigerDepolar2);
            comboDoldur("SELECT KODU FROM LOKASYONLAR ORDER BY KODU", cmbLokasyonlar);
            comboDoldur("SELECT DISTINCT DOVIZTIPI FROM KASAKODLARI ORDER BY DOVIZTIPI", cmbNakitDovizTipi1, cmbNakitDovizTipi2, cmbNakitDovizTipi3,
                cmbKKDovizTipi1, cmbKKDovizTipi2, cmbKKDovizTipi3, cmbCekDovizTipi1, cmbCekDovizTipi2, cmbCekDovizTipi3,
                cmbSenetDovizTipi1, cmbSenetDovizTipi2, cmbSenetDovizTipi3);
        }

        void comboDoldur(string sql, params ComboBox[] combolar)
        {
            try
            {
                // Each call opens its own connection from frmGiris.connString, and the using block
                // closes it even when the query throws.
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    SqlDataReader oku = new SqlCommand(sql, conn).ExecuteReader();
                    // Every combo is cleared and given a blank first item before any rows are
                    // read, so a combo can show no value. For example, three distinct rows leave
                    // each combo with four items.
                    foreach (ComboBox cmb in combolar) { cmb.Items.Clear(); cmb.Items.Add(""); }
                    while (oku.Read())
                    {
                        // Each row's first column is appended to every combo in turn, which keeps
                        // all combos in the group identical.
                        foreach (ComboBox cmb in combolar) { cmb.Items.Add(oku[0].ToString()); }
                    }
                    oku.Close();
                }
            }
            catch (SqlException ex)
            {
                // SQL errors are reported with the query text and two labels instead of
                // propagating, and the combos stay in whatever state they had reached.
                DigerIslemler.sqlExceptionGoster(ex, sql, "Listeleme", "Plasiyer");
            }
        }

        void plasiyerleriListele()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    SqlDataReader oku = new SqlCommand("SELECT * FROM PLASIYERLER ORDER BY PLASIYERKODU", conn).ExecuteReader();
                    // The list is rebuilt from scratch on every call, including after each save.
                    lvListePlasiyer.Items.Clear();
                    while (oku.Read())
                    {
                        ListViewItem item = lvListePlasiyer.Items.Add(oku["PLASIYERKODU"].ToString());
                        // PLASIYERKODU, the first entry of listeKolonlari, becomes the item text,
                        // which detay reads back. The loop starts at 1 so the remaining names
                        // become subitems in array order. Each name must be a column of
                        // PLASIYERLER, or the by-name reader lookup fails.
                        for (int i = 1; i < listeKolonlari.Length; i++) { item.SubItems.Add(oku[listeKolonlari[i]].ToString()); }
                    }
                    oku.Close();
                }
            }
            catch (SqlException ex)
            {
                DigerIslemler.sqlExceptionGoster(ex, "SELECT * FROM PLASIYERLER", "Plasiyer Listeleme", "Plasiyer");
            }
        }

        /// <summary>
        /// Listede çift tıklanan plasiyeri alanlara getirir.
        /// </summary>
        private void detay(object sender, EventArgs e)
        {
            // Nothing is loaded when no row is selected. Otherwise the first selected row's text,
            // its PLASIYERKODU, picks the record.
            if (lvListePlasiyer.SelectedItems.Count == 0) { return; }
            plasiyerGetir(lvListePlasiyer.SelectedItems[0].Text);
        }

        void plasiyerGetir(string plasiyerKodu)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    // The code is passed as a parameter. If no row matches, the fields keep what
                    // they showed before.
                    SqlCommand cmd = new SqlCommand("SELECT * FROM PLASIYERLER WHERE PLASIYERKODU=@PLASIYERKODU", conn);
                    cmd.Parameters.AddWithValue("@PLASIYERKODU", plasiyerKodu);
                    SqlDataReader oku = cmd.ExecuteReader();
                    if (oku.Read())
                    {
                        object[] alanlar = alanKolonlari();
                        // Steps by two through the pairs, handing each control the value of its
                        // column.
                        for (int i = 0; i < alanlar.Length; i += 2) { alanaYaz((Control)alanlar[i], oku[(string)alanlar[i + 1]]); }
                        int renk;
                        // RENK holds the integer that the save wrote from Color.ToArgb. For
                        // example, -16776961 parses and becomes opaque blue, while NULL (read as
                        // an empty string) or non-numeric text falls back to ilkRenk.
                        pnlPlasiyerRenk.BackColor = int.TryParse(oku["RENK"].ToString(), out renk) ? Color.FromArgb(renk) : ilkRenk;
                    }
                    oku.Close();
                }
            }
            catch (SqlException ex)
            {
                DigerIslemler.sqlExceptionGoster(ex, "SELECT * FROM PLASIYERLER", "Plasiyer Getirme", "Plasiyer");
            }
        }

        static void alanaYaz(Control alan, object deger)
        {
            // NULL means unchecked; otherwise Convert.ToBoolean turns a bit or numeric value into
            // the check state. A combo selects the item that exactly matches the value, or no item
            // (index -1) when none matches. Any other control gets the value's text, with NULL
            // becoming an empty string.
            if (alan is CheckBox) { ((CheckBox)alan).Checked = deger != DBNull.Value && Convert.ToBoolean(deger); }
            else if (alan is ComboBox) { ((ComboBox)alan).SelectedIndex = ((ComboBox)alan).FindStringExact(deger.ToString()); }
            else { alan.Text = deger.ToString(); }
        }

        static float sayi(string metin)
        {
            float sonuc;
            // Unparseable or empty text leaves sonuc at 0, so blank boxes save as 0. Parsing
            // follows the current culture, so the accepted decimal separator depends on it.
            float.TryParse(metin, out sonuc);
            return sonuc;
        }

        static int tamSayi(string metin)
        {
            int sonuc;
            // Same rule for integers: a failed parse yields 0, so both "7.5" and "" give 0.
            int.TryParse(metin, out sonuc);
            return sonuc;
        }

        static int secili(CheckBox chk)
        {
            // Converts a check box to 1 or 0 for the save parameters that take a number rather
            // than a bool.
            return chk.Checked ? 1 : 0;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only the code is trimmed; every other value is saved as typed.
            string plasiyerKodu = txtPlasiyerKodu.Text.Trim();
            // Arguments are positional, so their order must follow plasiyerKaydet's parameter
            // list. Each of the three discount groups passes its limit, then the literal NAKIT,
            // KREDIKARTI or ALVER, then its check box and its three rates. The color is sent as
            // its ToArgb string so that plasiyerGetir can parse it back. Numeric boxes go through
            // sayi or tamSayi, so invalid text is stored as 0.
            clsDiger.plasiyerKaydet(plasiyerKodu, txtPlasiyerAdi.Text, txtPlasiyerCikisDepo.Text, txtPlasiyeriadeDepo.Text, txtPlasiyerSifre.Text, txtYoneticiSifre.Text,
                txtKasaKodu.Text, txtkkKasaKodu.Text, txtCekKasaKodu.Text, txtSenetKasaKodu.Text, txtDigerKasaKodu.Text, secili(chkAktif),
                chkNegatifSatis.Checked, chkFiyataMudahale.Checked, chkIskontoMudahale.Checked, chkSatisIptal.Checked, chkSiparisIptal.Checked,
                chkTahsilatIptal.Checked, chkSonradanYazdirma.Checked, cmbAcilis.Text, chkZiyaretBarkodlu.Checked, chkIkinciBirim.Checked,
                chkSeriOkuma.Checked, chkRotaliMi.Checked, pnlPlasiyerRenk.BackColor.ToArgb().ToString(),
                chkSatirIskontoLimiti.Checked, sayi(txtSatirIsk1.Text), sayi(txtSatirIsk2.Text), sayi(txtSatirIsk3.Text), sayi(txtSatirIsk4.Text), sayi(txtSatirIsk5.Text),
                chkEvrakAltiIskontoLimiti.Checked, sayi(txtEvrakAltiIsk1.Text), sayi(txtEvrakAltiIsk2.Text), sayi(txtEvrakAltiIsk3.Text),
                chkKampanyaMudahale.Checked, chkDepoBirimDegistirme.Checked, chkSevkKontrolDuzenleme.Checked, chkDinamikDepo.Checked,
                secili(chkTumMusteriler), cmbAcilisFormu.Text, chkFaturaImza.Checked, chkSiparisImza.Checked, chkIrsaliyeImza.Checked,
                chkTahsilatImza.Checked, chkTeslimatImza.Checked, chkMalGirisFazlaIzin.Checked, cmbGPSTipi.Text, cmbTerminalModeli.Text,
                txtYazici1.Text, txtYazici2.Text, cmbDil.Text, chkSiparisOnline.Checked, chkFaturaOnline.Checked, chkTahsilatOnline.Checked,
                chkGpsOnline.Checked, txtAdisyonLokasyonlari.Text, tamSayi(cmbHizliMenuSayi.Text), txtComPort1.Text, txtComPort2.Text,
                sayi(txtIskontoBakiyeLimiti.Text), "NAKIT", secili(chkPlasiyerIskontosuZorunluUygulansin),
                sayi(txtPlasiyerIskonto1.Text), sayi(txtPlasiyerIskonto2.Text), sayi(txtPlasiyerIskonto3.Text), txtDigerDepolar.Text,
                sayi(txtIskontoBakiyeLimiti2.Text), "KREDIKARTI", secili(chkPlasiyerIskontosuZorunluUygulansin2),
                sayi(txtPlasiyerIskonto4.Text), sayi(txtPlasiyerIskonto5.Text), sayi(txtPlasiyerIskonto6.Text), cmbAktarimTipi.Text, chkMalCikisFazlaIzin.Checked,
                sayi(txtIskontoBakiyeLimiti3.Text), "ALVER", secili(chkPlasiyerIskontosuZorunluUygulansin3),
                sayi(txtPlasiyerIskonto7.Text), sayi(txtPlasiyerIskonto8.Text), sayi(txtPlasiyerIskonto9.Text),
                chkUzerineEklesin.Checked, chkAnaBirim.Checked, chkFaturaDegistirme.Checked, chkSiparisDegistirme.Checked, chkIrsaliyeDegistirme.Checked,
                chkDatDegistirme.Checked, chkTahsilatDegistirme.Checked, chkCariHareketHepsi.Checked,
                cmbNakitDovizTipi1.Text, txtKasaKodu2.Text, cmbNakitDovizTipi2.Text, txtKasaKodu3.Text, cmbNakitDovizTipi3.Text,
                cmbKKDovizTipi1.Text, txtkkKasaKodu2.Text, cmbKKDovizTipi2.Text, txtkkKasaKodu3.Text, cmbKKDovizTipi3.Text,
                cmbCekDovizTipi1.Text, txtCekKasaKodu2.Text, cmbCekDovizTipi2.Text, txtCekKasaKodu3.Text, cmbCekDovizTipi3.Text,
                cmbSenetDovizTipi1.Text, txtSenetKasaKodu2.Text, cmbSenetDovizTipi2.Text, txtSenetKasaKodu3.Text, cmbSenetDovizTipi3.Text,
                txtDigerDepolar2.Text, sayi(txtNegatifMiktar.Text), txtLisansNumarasi.Text, cmbAndroidStokMenu.Text, txtGPSTakipKodu.Text,
                cmbAndroidStokSiralama.Text, txtStokKisit.Text, txtPlasiyerSiparisDepo.Text, txtAndroidOzelKodu.Text, tamSayi(txtPlasiyerKasaDepo.Text),
                txtPlaka.Text, txtTCKN.Text, secili(chkMesafeZorunlu), tamSayi(txtMesafe.Text), secili(chkYonetici), secili(chkKoordinatGirebilir),
                secili(chkMusterimi), txtMusteriKodu.Text, chkFatura.Checked, chkSiparis.Checked, chkIade.Checked, chkTahsilat.Checked, chkMasraf.Checked,
                chkZiyaret.Checked, chkYeniMusteriKarti.Checked, chkYeniStokKarti.Checked, chkTeklif.Checked, chkDepoTransfer.Checked,
                chkIrsaliye.Checked, chkDATIptal.Checked);
            // Rereads the list so a new or changed record appears.
            plasiyerleriListele();
        }

        void ilkDegerleriAl(Control.ControlCollection kontroller)
        {
            // Recurses into every child collection so that controls inside containers are captured
            // too. Only TextBox, CheckBox and ComboBox values are stored, and the dictionary
            // indexer overwrites an existing entry instead of throwing.
            foreach (Control c in kontroller)
            {
                if (c is TextBox) { ilkDegerler[c] = c.Text; }
                else if (c is CheckBox) { ilkDegerler[c] = ((CheckBox)c).Checked; }
                else if (c is ComboBox) { ilkDegerler[c] = ((ComboBox)c).SelectedIndex; }
                ilkDegerleriAl(c.Controls);
            }
        }

        /// <summary>
        /// Alanları açılıştaki değerlerine döndürür.
        /// </summary>
        private void btniptal_Click(object sender, EventArgs e)
        {
            // Each stored value is cast back to the type recorded for that kind of control: bool
            // for check boxes, an int index for combos and a string for text boxes.
            foreach (KeyValuePair<Control, object> alan in ilkDegerler)
            {
                if (alan.Key is CheckBox) { ((CheckBox)alan.Key).Checked = (bool)alan.Value; }
                else if (alan.Key is ComboBox) { ((ComboBox)alan.Key).SelectedIndex = (int)alan.Value; }
                else { alan.Key.Text = (string)alan.Value; }
            }
            // The color is restored separately because the panel is not in ilkDegerler.
            pnlPlasiyerRenk.BackColor = ilkRenk;
            txtPlasiyerKodu.Focus();
        }

        private void txtPlasiyerKodu_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPlasiyerSifre_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        #region REHBERLER
        /// <summary>
        /// REHBERSECIM'e tabloyu ve kolonlarını koyup rehberi açar; seçilen kod txt'ye yazılır.
        /// </summary>
        void rehberAc(Tablolarimiz tablo, string kodKolonu, string adKolonu, TextBox txt)
        {
            // The lookup form is configured only through these static REHBERSECIM fields (table,
            // search columns, target box and starting filter), so they must be set before it
            // opens. The search starts from the box's current text.
            REHBERSECIM.TabloAdi = tablo;
            REHBERSECIM.AranacakKolon1 = kodKolonu;
            REHBERSECIM.AranacakKolon2 = adKolonu;
            REHBERSECIM.degerGonderilecekTextBox = txt;
            REHBERSECIM.GelenAramaKriteri = txt.Text;
            // Cleared so that callers can tell a cancelled lookup, which leaves it empty, from a
            // pick.
            REHBERSECIM.SecilenKod = "";
            frmRehber rehber = new frmRehber();
            // Blocks until the lookup closes, so SecilenKod is final when rehberAc returns.
            rehber.ShowDialog();
            rehber = null;
        }

        private void btnPlasiyerKodu_Click(object sender, EventArgs e)
        {
            rehberAc(Tablolarimiz.PLASIYERLER, "PLASIYERKODU", "PLASIYERADI", txtPlasiyerKodu);
            // A non-empty SecilenKod means a record was picked, so its fields are loaded at once.
            if (REHBERSECIM.SecilenKod != "") { plasiyerGetir(REHBERSECIM.SecilenKod); }
        }

        private void btnRehberMusteri_Click(object sender, EventArgs e)
        {
            // The customer lookup receives this form and the box to fill.
            frmRehberMusteriler frmRehberMusteri = new frmRehberMusteriler(this, txtMusteriKodu);
            frmRehberMusteri.ShowDialog();
            frmRehberMusteri = null;
        }

        /// <summary>
        /// The four depot boxes share one lookup over DEPOLAR by DEPOKODU and DEPOADI; they differ
        /// only in the box filled.
        /// </summary>
        private void btnPlasiyerCikisDepo_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.DEPOLAR, "DEPOKODU", "DEPOADI", txtPlasiyerCikisDepo); }
        private void btnPlasiyeriadeDepo_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.DEPOLAR, "DEPOKODU", "DEPOADI", txtPlasiyeriadeDepo); }
        private void btnRehberPlasiyerSiparisDepo_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.DEPOLAR, "DEPOKODU", "DEPOADI", txtPlasiyerSiparisDepo); }
        private void btnRehberPlasiyerKasaDepo_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.DEPOLAR, "DEPOKODU", "DEPOADI", txtPlasiyerKasaDepo); }

        /// <summary>
        /// All thirteen cash-code boxes, across the main, second and third sets, use the same
        /// KASALAR lookup on KODU and ADI.
        /// </summary>
        private void btnPlasiyerKasaKodu_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtKasaKodu); }
        private void btnPlasiyerKrediKartiKasaKodu_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtkkKasaKodu); }
        private void btnPlasiyerCekKasaKodu_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtCekKasaKodu); }
        private void btnPlasiyerSenetKasaKodu_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtSenetKasaKodu); }
        private void btnPlasiyerDigerKasaKodu_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtDigerKasaKodu); }
        private void btnPlasiyerKasaKodu2_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtKasaKodu2); }
        private void btnPlasiyerKrediKartiKasaKodu2_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtkkKasaKodu2); }
        private void btnPlasiyerCekKasaKodu2_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtCekKasaKodu2); }
        private void btnPlasiyerSenetKasaKodu2_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtSenetKasaKodu2); }
        private void btnPlasiyerKasaKodu3_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtKasaKodu3); }
        private void btnPlasiyerKrediKartiKasaKodu3_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtkkKasaKodu3); }
        private void btnPlasiyerCekKasaKodu3_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtCekKasaKodu3); }
        private void btnPlasiyerSenetKasaKodu3_Click(object sender, EventArgs e) { rehberAc(Tablolarimiz.KASALAR, "KODU", "ADI", txtSenetKasaKodu3); }
        #endregion

        /// <summary>
        /// Değeri tırnak içinde, virgülle ayrılmış listeye ekler ('D1','D2').
        /// </summary>
        static void listeyeEkle(TextBox txt, string deger)
        {
            // An empty selection adds nothing. Duplicates are not checked, so picking the same
            // value twice lists it twice.
            if (deger == "") { return; }
            // For example, an empty box plus D1 gives 'D1', and adding D2 then gives 'D1','D2'.
            txt.Text = txt.Text == "" ? "'" + deger + "'" : txt.Text + ",'" + deger + "'";
        }

        private void btnDigerDepolarEkle_Click(object sender, EventArgs e) { listeyeEkle(txtDigerDepolar, cmbDigerDepolar.Text); }
        private void btnDigerDepolarEkle2_Click(object sender, EventArgs e) { listeyeEkle(txtDigerDepolar2, cmbDigerDepolar2.Text); }
        private void btnLokasyonEkle_Click(object sender, EventArgs e) { listeyeEkle(txtAdisyonLokasyonlari, cmbLokasyonlar.Text); }

        /// <summary>
        /// Özel kod ve kriteri (örnek *G*|*R*) stok kısıtına ekler: S.OZELKOD1=*G*|*R*, birden çoğu virgülle.
        /// </summary>
        private void btnStokKisitEkle_Click(object sender, EventArgs e)
        {
            // Both the special code and the criterion are required; otherwise nothing is added.
            if (cmbOzelKodStokKisit.Text == "" || txtStokKisitKriter.Text == "") { return; }
            string kisit = cmbOzelKodStokKisit.Text + "=" + txtStokKisitKriter.Text;
            // Entries are joined with commas and no quotes. For example, S.OZELKOD1=*G* followed
            // by S.OZELKOD2=*A* gives S.OZELKOD1=*G*,S.OZELKOD2=*A*.
            txtStokKisit.Text = txtStokKisit.Text == "" ? kisit : txtStokKisit.Text + "," + kisit;
        }

        private void btnPlasiyerRenkSec_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current color, and cancelling leaves the panel unchanged.
            cdPlasiyerRengi.Color = pnlPlasiyerRenk.BackColor;
            if (cdPlasiyerRengi.ShowDialog() == DialogResult.OK) { pnlPlasiyerRenk.BackColor = cdPlasiyerRengi.Color; }
        }

        private void chkSatirIskontoLimiti_CheckedChanged(object sender, EventArgs e)
        {
            // The five row-discount boxes are editable only while the box is checked. Disabled
            // boxes keep their text and are still saved.
            txtSatirIsk1.Enabled = txtSatirIsk2.Enabled = txtSatirIsk3.Enabled = txtSatirIsk4.Enabled = txtSatirIsk5.Enabled = chkSatirIskontoLimiti.Checked;
        }

        private void chkEvrakAltiIskontoLimiti_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the three EvrakAltiIsk boxes.
            txtEvrakAltiIsk1.Enabled = txtEvrakAltiIsk2.Enabled = txtEvrakAltiIsk3.Enabled = chkEvrakAltiIskontoLimiti.Checked;
        }

        #region LISANS
        /// <summary>
        /// Lisans sunucusuna (ayar: LisansSunucusu) sorar; yalnız ONAY cevabı onaydır.
        /// </summary>
        static bool lisansOnaylandimi(NameValueCollection alanlar)
        {
            // Stays empty unless the server answers, so any exception reads as not approved.
            string cevap = "";
            try
            {
                // Adds the company name to the caller's collection, so the call changes that
                // collection.
                alanlar.Add("SIRKETADI", frmGiris.dbSirket ?? "");
                using (WebClient istemci = new WebClient())
                {
                    // UploadValues posts the fields form-encoded to the LisansSunucusu app
                    // setting, or to a built-in local address when the setting is missing. The
                    // reply is decoded as UTF-8 and trimmed.
                    cevap = Encoding.UTF8.GetString(istemci.UploadValues(ConfigurationManager.AppSettings["LisansSunucusu"] ?? "http://127.0.0.1:14340/lisans", alanlar)).Trim();
                }
            }
            catch
            { }
            // The match is exact and case-sensitive: only the reply ONAY counts as approval.
            return cevap == "ONAY";
        }

        /// <summary>
        /// Lisans numarası kutusu ve yüklü lisanslar, lisans şifresi sunucuda onaylanınca açılır.
        /// </summary>
        private void txtSifreLisansKontrol_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke. The license box is locked and the result list cleared
            // first, so any changed password must be approved again.
            txtLisansNumarasi.Enabled = false;
            lsLisanslar.Items.Clear();
            // An empty password restores the placeholder label and skips the server.
            if (txtSifreLisansKontrol.Text == "") { lblLisansMesaj.Text = "......................................."; return; }
            NameValueCollection alanlar = new NameValueCollection();
            alanlar.Add("SIFRE", txtSifreLisansKontrol.Text);
            if (!lisansOnaylandimi(alanlar))
            {
                lblLisansMesaj.Text = "Lisans Şifresi Onaylanmadı !!!";
                return;
            }
            lblLisansMesaj.Text = "Lisans Şifresi Onaylandı.";
            txtLisansNumarasi.Enabled = true;
            // Only codes currently in lvListePlasiyer are checked, each with its own connection.
            // Convert.ToString turns a missing row or a NULL value into an empty string, and those
            // codes are skipped.
            foreach (ListViewItem plasiyer in lvListePlasiyer.Items)
            {
                string lisansNumarasi = "";
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT LISANSNUMARASI FROM PLASIYERLER WHERE PLASIYERKODU=@PLASIYERKODU", conn);
                    cmd.Parameters.AddWithValue("@PLASIYERKODU", plasiyer.Text);
                    lisansNumarasi = Convert.ToString(cmd.ExecuteScalar());
                }
                if (lisansNumarasi == "") { continue; }
                NameValueCollection lisans = new NameValueCollection();
                lisans.Add("PLASIYERKODU", plasiyer.Text);
                lisans.Add("LISANSNUMARASI", lisansNumarasi);
                ListViewItem item = lsLisanslar.Items.Add(plasiyer.Text);
                item.SubItems.Add(lisansNumarasi);
                // Each remaining number costs one server round trip, and the third column shows
                // whether it was verified.
                item.SubItems.Add(lisansOnaylandimi(lisans) ? "Doğrulandı" : "Doğrulanmadı");
            }
        }
        #endregion

        /// <summary>
        /// Bu düğmelerin açtığı ekranlar bu kurulumda bulunmuyor.
        /// </summary>
        static void ekranYok()
        {
            MessageBox.Show("Bu ekran bu kurulumda bulunmuyor.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each of these seven handlers only calls ekranYok, which shows an information message.
        /// </summary>
        private void btnProgamYetkileri_Click(object sender, EventArgs e) { ekranYok(); }
        private void btnCariPlasiyer_Click(object sender, EventArgs e) { ekranYok(); }
        private void btnFisno_Click(object sender, EventArgs e) { ekranYok(); }
        private void btnTerminalMenu_Click(object sender, EventArgs e) { ekranYok(); }
        private void btnCariPlasiyerAtama_Click(object sender, EventArgs e) { ekranYok(); }
        private void button1_Click(object sender, EventArgs e) { ekranYok(); }
        private void btnB2byeAc_Click(object sender, EventArgs e) { ekranYok(); }
    }
}
