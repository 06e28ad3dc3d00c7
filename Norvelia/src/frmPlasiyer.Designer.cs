using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Media;
using System.ServiceModel;

namespace Norvelia
{
    partial class frmPlasiyer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Generated Code
        /// </summary>
        void InitializeComponent()
        {
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btniptal = new System.Windows.Forms.Button();
            this.cmbAktarimTipi = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtPlasiyerIskonto9 = new Norvelia.NumericTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto8 = new Norvelia.NumericTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto7 = new Norvelia.NumericTextBox();
            this.chkPlasiyerIskontosuZorunluUygulansin3 = new System.Windows.Forms.CheckBox();
            this.txtIskontoBakiyeLimiti3 = new Norvelia.NumericTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto6 = new Norvelia.NumericTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto5 = new Norvelia.NumericTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto4 = new Norvelia.NumericTextBox();
            this.chkPlasiyerIskontosuZorunluUygulansin2 = new System.Windows.Forms.CheckBox();
            this.txtIskontoBakiyeLimiti2 = new Norvelia.NumericTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto3 = new Norvelia.NumericTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto2 = new Norvelia.NumericTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtPlasiyerIskonto1 = new Norvelia.NumericTextBox();
            this.chkPlasiyerIskontosuZorunluUygulansin = new System.Windows.Forms.CheckBox();
            this.txtIskontoBakiyeLimiti = new Norvelia.NumericTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtComPort2 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtComPort1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbHizliMenuSayi = new System.Windows.Forms.ComboBox();
            this.btnLokasyonEkle = new System.Windows.Forms.Button();
            this.cmbLokasyonlar = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtAdisyonLokasyonlari = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbDil = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbTerminalModeli = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkDATIptal = new System.Windows.Forms.CheckBox();
            this.chkMasraf = new System.Windows.Forms.CheckBox();
            this.chkTahsilat = new System.Windows.Forms.CheckBox();
            this.chkIade = new System.Windows.Forms.CheckBox();
            this.chkZiyaret = new System.Windows.Forms.CheckBox();
            this.chkDepoTransfer = new System.Windows.Forms.CheckBox();
            this.chkIrsaliye = new System.Windows.Forms.CheckBox();
            this.chkFatura = new System.Windows.Forms.CheckBox();
            this.chkSiparis = new System.Windows.Forms.CheckBox();
            this.chkTeklif = new System.Windows.Forms.CheckBox();
            this.chkYeniStokKarti = new System.Windows.Forms.CheckBox();
            this.chkYeniMusteriKarti = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkMusterimi = new System.Windows.Forms.CheckBox();
            this.btnRehberMusteri = new System.Windows.Forms.Button();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.chkKoordinatGirebilir = new System.Windows.Forms.CheckBox();
            this.chkYonetici = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.chkCariHareketHepsi = new System.Windows.Forms.CheckBox();
            this.chkTahsilatDegistirme = new System.Windows.Forms.CheckBox();
            this.chkDatDegistirme = new System.Windows.Forms.CheckBox();
            this.chkSiparisDegistirme = new System.Windows.Forms.CheckBox();
            this.chkIrsaliyeDegistirme = new System.Windows.Forms.CheckBox();
            this.chkFaturaDegistirme = new System.Windows.Forms.CheckBox();
            this.chkAnaBirim = new System.Windows.Forms.CheckBox();
            this.chkUzerineEklesin = new System.Windows.Forms.CheckBox();
            this.chkMalCikisFazlaIzin = new System.Windows.Forms.CheckBox();
            this.chkGpsOnline = new System.Windows.Forms.CheckBox();
            this.chkTahsilatOnline = new System.Windows.Forms.CheckBox();
            this.chkFaturaOnline = new System.Windows.Forms.CheckBox();
            this.chkSiparisOnline = new System.Windows.Forms.CheckBox();
            this.chkMalGirisFazlaIzin = new System.Windows.Forms.CheckBox();
            this.chkTeslimatImza = new System.Windows.Forms.CheckBox();
            this.chkIrsaliyeImza = new System.Windows.Forms.CheckBox();
            this.chkTahsilatImza = new System.Windows.Forms.CheckBox();
            this.chkFaturaImza = new System.Windows.Forms.CheckBox();
            this.chkSiparisImza = new System.Windows.Forms.CheckBox();
            this.chkTumMusteriler = new System.Windows.Forms.CheckBox();
            this.chkSevkKontrolDuzenleme = new System.Windows.Forms.CheckBox();
            this.chkDinamikDepo = new System.Windows.Forms.CheckBox();
            this.chkDepoBirimDegistirme = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtEvrakAltiIsk3 = new Norvelia.NumericTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEvrakAltiIsk2 = new Norvelia.NumericTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEvrakAltiIsk1 = new Norvelia.NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkEvrakAltiIskontoLimiti = new System.Windows.Forms.CheckBox();
            this.txtSatirIsk5 = new Norvelia.NumericTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSatirIsk4 = new Norvelia.NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSatirIsk3 = new Norvelia.NumericTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSatirIsk2 = new Norvelia.NumericTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSatirIsk1 = new Norvelia.NumericTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkSatirIskontoLimiti = new System.Windows.Forms.CheckBox();
            this.chkRotaliMi = new System.Windows.Forms.CheckBox();
            this.chkSeriOkuma = new System.Windows.Forms.CheckBox();
            this.chkIkinciBirim = new System.Windows.Forms.CheckBox();
            this.chkZiyaretBarkodlu = new System.Windows.Forms.CheckBox();
            this.chkSonradanYazdirma = new System.Windows.Forms.CheckBox();
            this.chkTahsilatIptal = new System.Windows.Forms.CheckBox();
            this.chkSiparisIptal = new System.Windows.Forms.CheckBox();
            this.chkSatisIptal = new System.Windows.Forms.CheckBox();
            this.chkIskontoMudahale = new System.Windows.Forms.CheckBox();
            this.chkFiyataMudahale = new System.Windows.Forms.CheckBox();
            this.chkNegatifSatis = new System.Windows.Forms.CheckBox();
            this.chkAktif = new System.Windows.Forms.CheckBox();
            this.chkKampanyaMudahale = new System.Windows.Forms.CheckBox();
            this.txtDigerDepolar = new System.Windows.Forms.TextBox();
            this.btnDigerDepolarEkle = new System.Windows.Forms.Button();
            this.cmbDigerDepolar = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.btnProgamYetkileri = new System.Windows.Forms.Button();
            this.btnCariPlasiyer = new System.Windows.Forms.Button();
            this.btnFisno = new System.Windows.Forms.Button();
            this.cmbGPSTipi = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnRehberPlasiyerKasaDepo = new System.Windows.Forms.Button();
            this.txtPlasiyerKasaDepo = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.btnRehberPlasiyerSiparisDepo = new System.Windows.Forms.Button();
            this.txtPlasiyerSiparisDepo = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.btnDigerDepolarEkle2 = new System.Windows.Forms.Button();
            this.cmbDigerDepolar2 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtDigerDepolar2 = new System.Windows.Forms.TextBox();
            this.pnlPlasiyerRenk = new System.Windows.Forms.Panel();
            this.btnPlasiyerRenkSec = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtYoneticiSifre = new System.Windows.Forms.TextBox();
            this.btnPlasiyeriadeDepo = new System.Windows.Forms.Button();
            this.btnPlasiyerCikisDepo = new System.Windows.Forms.Button();
            this.txtPlasiyerCikisDepo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPlasiyeriadeDepo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPlasiyerSifre = new System.Windows.Forms.TextBox();
            this.btnB2byeAc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPlasiyerKodu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPlasiyerAdi = new System.Windows.Forms.TextBox();
            this.btnPlasiyerKodu = new System.Windows.Forms.Button();
            this.cmbAcilisFormu = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSifreLisansKontrol = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtTCKN = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtPlaka = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtAndroidOzelKodu = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cmbAndroidStokSiralama = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtStokKisitKriter = new System.Windows.Forms.TextBox();
            this.txtStokKisit = new System.Windows.Forms.TextBox();
            this.btnStokKisitEkle = new System.Windows.Forms.Button();
            this.cmbOzelKodStokKisit = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.lblIpAdresi = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtLisansNumarasi = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.lblLisansMesaj = new System.Windows.Forms.Label();
            this.txtNegatifMiktar = new Norvelia.NumericTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cmbSenetDovizTipi3 = new System.Windows.Forms.ComboBox();
            this.cmbCekDovizTipi3 = new System.Windows.Forms.ComboBox();
            this.cmbKKDovizTipi3 = new System.Windows.Forms.ComboBox();
            this.cmbNakitDovizTipi3 = new System.Windows.Forms.ComboBox();
            this.txtKasaKodu3 = new System.Windows.Forms.TextBox();
            this.btnPlasiyerSenetKasaKodu3 = new System.Windows.Forms.Button();
            this.btnPlasiyerCekKasaKodu3 = new System.Windows.Forms.Button();
            this.txtkkKasaKodu3 = new System.Windows.Forms.TextBox();
            this.btnPlasiyerKrediKartiKasaKodu3 = new System.Windows.Forms.Button();
            this.txtCekKasaKodu3 = new System.Windows.Forms.TextBox();
            this.btnPlasiyerKasaKodu3 = new System.Windows.Forms.Button();
            this.txtSenetKasaKodu3 = new System.Windows.Forms.TextBox();
            this.cmbSenetDovizTipi2 = new System.Windows.Forms.ComboBox();
            this.cmbCekDovizTipi2 = new System.Windows.Forms.ComboBox();
            this.cmbKKDovizTipi2 = new System.Windows.Forms.ComboBox();
            this.cmbNakitDovizTipi2 = new System.Windows.Forms.ComboBox();
            this.txtKasaKodu2 = new System.Windows.Forms.TextBox();
            this.btnPlasiyerSenetKasaKodu2 = new System.Windows.Forms.Button();
            this.btnPlasiyerCekKasaKodu2 = new System.Windows.Forms.Button();
            this.txtkkKasaKodu2 = new System.Windows.Forms.TextBox();
            this.btnPlasiyerKrediKartiKasaKodu2 = new System.Windows.Forms.Button();
            this.txtCekKasaKodu2 = new System.Windows.Forms.TextBox();
            this.btnPlasiyerKasaKodu2 = new System.Windows.Forms.Button();
            this.txtSenetKasaKodu2 = new System.Windows.Forms.TextBox();
            this.cmbSenetDovizTipi1 = new System.Windows.Forms.ComboBox();
            this.cmbCekDovizTipi1 = new System.Windows.Forms.ComboBox();
            this.cmbKKDovizTipi1 = new System.Windows.Forms.ComboBox();
            this.cmbNakitDovizTipi1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPlasiyerDigerKasaKodu = new System.Windows.Forms.Button();
            this.txtKasaKodu = new System.Windows.Forms.TextBox();
            this.btnPlasiyerSenetKasaKodu = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPlasiyerCekKasaKodu = new System.Windows.Forms.Button();
            this.txtkkKasaKodu = new System.Windows.Forms.TextBox();
            this.btnPlasiyerKrediKartiKasaKodu = new System.Windows.Forms.Button();
            this.txtCekKasaKodu = new System.Windows.Forms.TextBox();
            this.btnPlasiyerKasaKodu = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSenetKasaKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDigerKasaKodu = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbAcilis = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cdPlasiyerRengi = new System.Windows.Forms.ColorDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label64 = new System.Windows.Forms.Label();
            this.chkMesafeZorunlu = new System.Windows.Forms.CheckBox();
            this.txtYazici2 = new System.Windows.Forms.TextBox();
            this.txtYazici1 = new System.Windows.Forms.TextBox();
            this.cmbAndroidStokMenu = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtMesafe = new Norvelia.intTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lsLisanslar = new System.Windows.Forms.ListView();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.lvListePlasiyer = new System.Windows.Forms.ListView();
            this.chPlasiyerKodu = new System.Windows.Forms.ColumnHeader();
            this.chPlasiyerAdi = new System.Windows.Forms.ColumnHeader();
            this.chPlasiyerCikisDepo = new System.Windows.Forms.ColumnHeader();
            this.chPlasiyerIadeDepo = new System.Windows.Forms.ColumnHeader();
            this.chPlasiyerSifre = new System.Windows.Forms.ColumnHeader();
            this.chYoneticiSifre = new System.Windows.Forms.ColumnHeader();
            this.chNakitKasaKodu = new System.Windows.Forms.ColumnHeader();
            this.chKrediKartiKasaKodu = new System.Windows.Forms.ColumnHeader();
            this.chCekKasaKodu = new System.Windows.Forms.ColumnHeader();
            this.chSenetKasaKodu = new System.Windows.Forms.ColumnHeader();
            this.chDigerKasaKodu = new System.Windows.Forms.ColumnHeader();
            this.chNegatifSatis = new System.Windows.Forms.ColumnHeader();
            this.chFiyataMudahale = new System.Windows.Forms.ColumnHeader();
            this.chIskontoyaMudahale = new System.Windows.Forms.ColumnHeader();
            this.chSatisIptal = new System.Windows.Forms.ColumnHeader();
            this.chSiparisIptal = new System.Windows.Forms.ColumnHeader();
            this.chTahsilatIptal = new System.Windows.Forms.ColumnHeader();
            this.chRota = new System.Windows.Forms.ColumnHeader();
            this.chSonradanYazdirma = new System.Windows.Forms.ColumnHeader();
            this.chAcilisTipi = new System.Windows.Forms.ColumnHeader();
            this.chZiyaretBarkod = new System.Windows.Forms.ColumnHeader();
            this.chIkinciBirim = new System.Windows.Forms.ColumnHeader();
            this.chSeriOkuma = new System.Windows.Forms.ColumnHeader();
            this.chAktif = new System.Windows.Forms.ColumnHeader();
            this.chSatirIskontoLimitliMi = new System.Windows.Forms.ColumnHeader();
            this.chSatirIskonto1 = new System.Windows.Forms.ColumnHeader();
            this.chSatirIskonto2 = new System.Windows.Forms.ColumnHeader();
            this.chSatirIskonto3 = new System.Windows.Forms.ColumnHeader();
            this.chSatirIskonto4 = new System.Windows.Forms.ColumnHeader();
            this.chSatirIskonto5 = new System.Windows.Forms.ColumnHeader();
            this.chEvrakAltiIskontoLimitliMi = new System.Windows.Forms.ColumnHeader();
            this.chEvrakAltiIskonto1 = new System.Windows.Forms.ColumnHeader();
            this.chEvrakAltiIskonto2 = new System.Windows.Forms.ColumnHeader();
            this.chEvrakAltiIskonto3 = new System.Windows.Forms.ColumnHeader();
            this.chKampanyaMudahale = new System.Windows.Forms.ColumnHeader();
            this.chDepoBirimDegistirme = new System.Windows.Forms.ColumnHeader();
            this.chSevkDuzenleme = new System.Windows.Forms.ColumnHeader();
            this.chDinamikDepo = new System.Windows.Forms.ColumnHeader();
            this.chTumMusteriler = new System.Windows.Forms.ColumnHeader();
            this.chAcilisMenu = new System.Windows.Forms.ColumnHeader();
            this.chTerminalModeli = new System.Windows.Forms.ColumnHeader();
            this.chGPS = new System.Windows.Forms.ColumnHeader();
            this.chYazici1 = new System.Windows.Forms.ColumnHeader();
            this.chYazici2 = new System.Windows.Forms.ColumnHeader();
            this.chDil = new System.Windows.Forms.ColumnHeader();
            this.chSipOnline = new System.Windows.Forms.ColumnHeader();
            this.chFaturaOnline = new System.Windows.Forms.ColumnHeader();
            this.chTahsilatOnline = new System.Windows.Forms.ColumnHeader();
            this.chGPSOnline = new System.Windows.Forms.ColumnHeader();
            this.chLokasyonlar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPlaka = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTCKN = new System.Windows.Forms.ColumnHeader();
            this.btnTerminalMenu = new System.Windows.Forms.Button();
            this.btnCariPlasiyerAtama = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.txtGPSTakipKodu = new System.Windows.Forms.TextBox();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnKaydet
            // 
            this.btnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKaydet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKaydet.Location = new System.Drawing.Point(868, 2);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(79, 50);
            this.btnKaydet.TabIndex = 23;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btniptal
            // 
            this.btniptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btniptal.BackColor = System.Drawing.Color.Gainsboro;
            this.btniptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btniptal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btniptal.Location = new System.Drawing.Point(947, 2);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new System.Drawing.Size(70, 50);
            this.btniptal.TabIndex = 1;
            this.btniptal.TabStop = false;
            this.btniptal.Text = "İptal";
            this.btniptal.UseVisualStyleBackColor = false;
            this.btniptal.Click += new System.EventHandler(this.btniptal_Click);
            // 
            // cmbAktarimTipi
            // 
            this.cmbAktarimTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAktarimTipi.FormattingEnabled = true;
            this.cmbAktarimTipi.Items.AddRange(new object[] {
            "RDA",
            "WS"});
            this.cmbAktarimTipi.Location = new System.Drawing.Point(121, 148);
            this.cmbAktarimTipi.Name = "cmbAktarimTipi";
            this.cmbAktarimTipi.Size = new System.Drawing.Size(125, 21);
            this.cmbAktarimTipi.TabIndex = 60;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 151);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(62, 13);
            this.label41.TabIndex = 59;
            this.label41.Text = "Aktarım Tipi";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto9);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto8);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto7);
            this.groupBox6.Controls.Add(this.chkPlasiyerIskontosuZorunluUygulansin3);
            this.groupBox6.Controls.Add(this.txtIskontoBakiyeLimiti3);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto6);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto5);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto4);
            this.groupBox6.Controls.Add(this.chkPlasiyerIskontosuZorunluUygulansin2);
            this.groupBox6.Controls.Add(this.txtIskontoBakiyeLimiti2);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto3);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto2);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.txtPlasiyerIskonto1);
            this.groupBox6.Controls.Add(this.chkPlasiyerIskontosuZorunluUygulansin);
            this.groupBox6.Controls.Add(this.txtIskontoBakiyeLimiti);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Location = new System.Drawing.Point(3, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(540, 97);
            this.groupBox6.TabIndex = 58;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "İskonto Limitleri";
            // 
            // txtPlasiyerIskonto9
            // 
            this.txtPlasiyerIskonto9.Location = new System.Drawing.Point(483, 61);
            this.txtPlasiyerIskonto9.Name = "txtPlasiyerIskonto9";
            this.txtPlasiyerIskonto9.Size = new System.Drawing.Size(35, 20);
            this.txtPlasiyerIskonto9.TabIndex = 74;
            this.txtPlasiyerIskonto9.Text = "0";
            this.txtPlasiyerIskonto9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlasiyerIskonto9.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(440, 66);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(36, 13);
            this.label42.TabIndex = 75;
            this.label42.Text = "İsk 9 :";
            this.label42.Visible = false;
            // 
            // txtPlasiyerIskonto8
            // 
            this.txtPlasiyerIskonto8.Location = new System.Drawing.Point(399, 61);
            this.txtPlasiyerIskonto8.Name = "txtPlasiyerIskonto8";
            this.txtPlasiyerIskonto8.Size = new System.Drawing.Size(35, 20);
            this.txtPlasiyerIskonto8.TabIndex = 72;
            this.txtPlasiyerIskonto8.Text = "0";
            this.txtPlasiyerIskonto8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlasiyerIskonto8.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(356, 66);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(36, 13);
            this.label43.TabIndex = 73;
            this.label43.Text = "İsk 8 :";
            this.label43.Visible = false;
            // 
            // txtPlasiyerIskonto7
            // 
            this.txtPlasiyerIskonto7.Location = new System.Drawing.Point(317, 61);
            this.txtPlasiyerIskonto7.Name = "txtPlasiyerIskonto7";
            this.txtPlasiyerIskonto7.Size = new System.Drawing.Size(33, 20);
            this.txtPlasiyerIskonto7.TabIndex = 70;
            this.txtPlasiyerIskonto7.Text = "0";
            this.txtPlasiyerIskonto7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPlasiyerIskontosuZorunluUygulansin3
            // 
            this.chkPlasiyerIskontosuZorunluUygulansin3.AutoSize = true;
            this.chkPlasiyerIskontosuZorunluUygulansin3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkPlasiyerIskontosuZorunluUygulansin3.Location = new System.Drawing.Point(169, 64);
            this.chkPlasiyerIskontosuZorunluUygulansin3.Name = "chkPlasiyerIskontosuZorunluUygulansin3";
            this.chkPlasiyerIskontosuZorunluUygulansin3.Size = new System.Drawing.Size(111, 17);
            this.chkPlasiyerIskontosuZorunluUygulansin3.TabIndex = 69;
            this.chkPlasiyerIskontosuZorunluUygulansin3.Text = "Zorunlu Uygulasın";
            this.chkPlasiyerIskontosuZorunluUygulansin3.UseVisualStyleBackColor = true;
            // 
            // txtIskontoBakiyeLimiti3
            // 
            this.txtIskontoBakiyeLimiti3.Location = new System.Drawing.Point(119, 61);
            this.txtIskontoBakiyeLimiti3.Name = "txtIskontoBakiyeLimiti3";
            this.txtIskontoBakiyeLimiti3.Size = new System.Drawing.Size(47, 20);
            this.txtIskontoBakiyeLimiti3.TabIndex = 68;
            this.txtIskontoBakiyeLimiti3.Text = "9999999";
            this.txtIskontoBakiyeLimiti3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(10, 64);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(100, 13);
            this.label44.TabIndex = 67;
            this.label44.Text = "Bakiye Şartı (AlVer):";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label45.Location = new System.Drawing.Point(279, 66);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 13);
            this.label45.TabIndex = 71;
            this.label45.Text = "İsk 7 :";
            // 
            // txtPlasiyerIskonto6
            // 
            this.txtPlasiyerIskonto6.Location = new System.Drawing.Point(483, 38);
            this.txtPlasiyerIskonto6.Name = "txtPlasiyerIskonto6";
            this.txtPlasiyerIskonto6.Size = new System.Drawing.Size(35, 20);
            this.txtPlasiyerIskonto6.TabIndex = 65;
            this.txtPlasiyerIskonto6.Text = "0";
            this.txtPlasiyerIskonto6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlasiyerIskonto6.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(440, 43);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 13);
            this.label33.TabIndex = 66;
            this.label33.Text = "İsk 6 :";
            this.label33.Visible = false;
            // 
            // txtPlasiyerIskonto5
            // 
            this.txtPlasiyerIskonto5.Location = new System.Drawing.Point(399, 38);
            this.txtPlasiyerIskonto5.Name = "txtPlasiyerIskonto5";
            this.txtPlasiyerIskonto5.Size = new System.Drawing.Size(35, 20);
            this.txtPlasiyerIskonto5.TabIndex = 63;
            this.txtPlasiyerIskonto5.Text = "0";
            this.txtPlasiyerIskonto5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlasiyerIskonto5.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(356, 43);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(36, 13);
            this.label38.TabIndex = 64;
            this.label38.Text = "İsk 5 :";
            this.label38.Visible = false;
            // 
            // txtPlasiyerIskonto4
            // 
            this.txtPlasiyerIskonto4.Location = new System.Drawing.Point(317, 38);
            this.txtPlasiyerIskonto4.Name = "txtPlasiyerIskonto4";
            this.txtPlasiyerIskonto4.Size = new System.Drawing.Size(33, 20);
            this.txtPlasiyerIskonto4.TabIndex = 61;
            this.txtPlasiyerIskonto4.Text = "0";
            this.txtPlasiyerIskonto4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPlasiyerIskontosuZorunluUygulansin2
            // 
            this.chkPlasiyerIskontosuZorunluUygulansin2.AutoSize = true;
            this.chkPlasiyerIskontosuZorunluUygulansin2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkPlasiyerIskontosuZorunluUygulansin2.Location = new System.Drawing.Point(169, 42);
            this.chkPlasiyerIskontosuZorunluUygulansin2.Name = "chkPlasiyerIskontosuZorunluUygulansin2";
            this.chkPlasiyerIskontosuZorunluUygulansin2.Size = new System.Drawing.Size(111, 17);
            this.chkPlasiyerIskontosuZorunluUygulansin2.TabIndex = 60;
            this.chkPlasiyerIskontosuZorunluUygulansin2.Text = "Zorunlu Uygulasın";
            this.chkPlasiyerIskontosuZorunluUygulansin2.UseVisualStyleBackColor = true;
            // 
            // txtIskontoBakiyeLimiti2
            // 
            this.txtIskontoBakiyeLimiti2.Location = new System.Drawing.Point(119, 38);
            this.txtIskontoBakiyeLimiti2.Name = "txtIskontoBakiyeLimiti2";
            this.txtIskontoBakiyeLimiti2.Size = new System.Drawing.Size(47, 20);
            this.txtIskontoBakiyeLimiti2.TabIndex = 59;
            this.txtIskontoBakiyeLimiti2.Text = "9999999";
            this.txtIskontoBakiyeLimiti2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label39.Location = new System.Drawing.Point(10, 41);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(106, 13);
            this.label39.TabIndex = 58;
            this.label39.Text = "Bakiye Şartı (K.Kartı):";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(279, 43);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 13);
            this.label40.TabIndex = 62;
            this.label40.Text = "İsk 4 :";
            // 
            // txtPlasiyerIskonto3
            // 
            this.txtPlasiyerIskonto3.Location = new System.Drawing.Point(483, 14);
            this.txtPlasiyerIskonto3.Name = "txtPlasiyerIskonto3";
            this.txtPlasiyerIskonto3.Size = new System.Drawing.Size(35, 20);
            this.txtPlasiyerIskonto3.TabIndex = 56;
            this.txtPlasiyerIskonto3.Text = "0";
            this.txtPlasiyerIskonto3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlasiyerIskonto3.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(440, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 57;
            this.label36.Text = "İsk 3 :";
            this.label36.Visible = false;
            // 
            // txtPlasiyerIskonto2
            // 
            this.txtPlasiyerIskonto2.Location = new System.Drawing.Point(399, 14);
            this.txtPlasiyerIskonto2.Name = "txtPlasiyerIskonto2";
            this.txtPlasiyerIskonto2.Size = new System.Drawing.Size(35, 20);
            this.txtPlasiyerIskonto2.TabIndex = 54;
            this.txtPlasiyerIskonto2.Text = "0";
            this.txtPlasiyerIskonto2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlasiyerIskonto2.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(356, 19);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(36, 13);
            this.label35.TabIndex = 55;
            this.label35.Text = "İsk 2 :";
            this.label35.Visible = false;
            // 
            // txtPlasiyerIskonto1
            // 
            this.txtPlasiyerIskonto1.Location = new System.Drawing.Point(317, 14);
            this.txtPlasiyerIskonto1.Name = "txtPlasiyerIskonto1";
            this.txtPlasiyerIskonto1.Size = new System.Drawing.Size(33, 20);
            this.txtPlasiyerIskonto1.TabIndex = 52;
            this.txtPlasiyerIskonto1.Text = "0";
            this.txtPlasiyerIskonto1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPlasiyerIskontosuZorunluUygulansin
            // 
            this.chkPlasiyerIskontosuZorunluUygulansin.AutoSize = true;
            this.chkPlasiyerIskontosuZorunluUygulansin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkPlasiyerIskontosuZorunluUygulansin.Location = new System.Drawing.Point(169, 18);
            this.chkPlasiyerIskontosuZorunluUygulansin.Name = "chkPlasiyerIskontosuZorunluUygulansin";
            this.chkPlasiyerIskontosuZorunluUygulansin.Size = new System.Drawing.Size(111, 17);
            this.chkPlasiyerIskontosuZorunluUygulansin.TabIndex = 51;
            this.chkPlasiyerIskontosuZorunluUygulansin.Text = "Zorunlu Uygulasın";
            this.chkPlasiyerIskontosuZorunluUygulansin.UseVisualStyleBackColor = true;
            // 
            // txtIskontoBakiyeLimiti
            // 
            this.txtIskontoBakiyeLimiti.Location = new System.Drawing.Point(119, 14);
            this.txtIskontoBakiyeLimiti.Name = "txtIskontoBakiyeLimiti";
            this.txtIskontoBakiyeLimiti.Size = new System.Drawing.Size(47, 20);
            this.txtIskontoBakiyeLimiti.TabIndex = 29;
            this.txtIskontoBakiyeLimiti.Text = "9999999";
            this.txtIskontoBakiyeLimiti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(10, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 13);
            this.label32.TabIndex = 28;
            this.label32.Text = "Bakiye Şartı (Nakit):";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(279, 19);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(36, 13);
            this.label34.TabIndex = 53;
            this.label34.Text = "İsk 1 :";
            // 
            // txtComPort2
            // 
            this.txtComPort2.Location = new System.Drawing.Point(524, 123);
            this.txtComPort2.Name = "txtComPort2";
            this.txtComPort2.Size = new System.Drawing.Size(73, 20);
            this.txtComPort2.TabIndex = 57;
            this.txtComPort2.Text = "COM4";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(489, 127);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 13);
            this.label31.TabIndex = 56;
            this.label31.Text = "Port 2:";
            // 
            // txtComPort1
            // 
            this.txtComPort1.Location = new System.Drawing.Point(416, 123);
            this.txtComPort1.Name = "txtComPort1";
            this.txtComPort1.Size = new System.Drawing.Size(73, 20);
            this.txtComPort1.TabIndex = 55;
            this.txtComPort1.Text = "COM4";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(364, 128);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 13);
            this.label30.TabIndex = 54;
            this.label30.Text = "Port 1:";
            // 
            // cmbHizliMenuSayi
            // 
            this.cmbHizliMenuSayi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHizliMenuSayi.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbHizliMenuSayi.Location = new System.Drawing.Point(416, 98);
            this.cmbHizliMenuSayi.Name = "cmbHizliMenuSayi";
            this.cmbHizliMenuSayi.Size = new System.Drawing.Size(181, 21);
            this.cmbHizliMenuSayi.TabIndex = 51;
            // 
            // btnLokasyonEkle
            // 
            this.btnLokasyonEkle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLokasyonEkle.Location = new System.Drawing.Point(254, 123);
            this.btnLokasyonEkle.Name = "btnLokasyonEkle";
            this.btnLokasyonEkle.Size = new System.Drawing.Size(27, 23);
            this.btnLokasyonEkle.TabIndex = 49;
            this.btnLokasyonEkle.Text = "+";
            this.btnLokasyonEkle.UseVisualStyleBackColor = true;
            this.btnLokasyonEkle.Click += new System.EventHandler(this.btnLokasyonEkle_Click);
            // 
            // cmbLokasyonlar
            // 
            this.cmbLokasyonlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLokasyonlar.FormattingEnabled = true;
            this.cmbLokasyonlar.Location = new System.Drawing.Point(121, 124);
            this.cmbLokasyonlar.Name = "cmbLokasyonlar";
            this.cmbLokasyonlar.Size = new System.Drawing.Size(125, 21);
            this.cmbLokasyonlar.TabIndex = 48;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(12, 83);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(112, 13);
            this.label28.TabIndex = 47;
            this.label28.Text = "Adisyon Lokasyonları :";
            // 
            // txtAdisyonLokasyonlari
            // 
            this.txtAdisyonLokasyonlari.Location = new System.Drawing.Point(121, 83);
            this.txtAdisyonLokasyonlari.Multiline = true;
            this.txtAdisyonLokasyonlari.Name = "txtAdisyonLokasyonlari";
            this.txtAdisyonLokasyonlari.Size = new System.Drawing.Size(160, 36);
            this.txtAdisyonLokasyonlari.TabIndex = 46;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(378, 78);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(22, 13);
            this.label27.TabIndex = 45;
            this.label27.Text = "Dil:";
            // 
            // cmbDil
            // 
            this.cmbDil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDil.Items.AddRange(new object[] {
            "TR",
            "NL",
            "EN",
            "DE"});
            this.cmbDil.Location = new System.Drawing.Point(416, 75);
            this.cmbDil.Name = "cmbDil";
            this.cmbDil.Size = new System.Drawing.Size(181, 21);
            this.cmbDil.TabIndex = 44;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(345, 57);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(66, 13);
            this.label26.TabIndex = 43;
            this.label26.Text = "Diğer Yazıcı:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(331, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 13);
            this.label25.TabIndex = 41;
            this.label25.Text = "Fatura Yazıcısı:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(328, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 13);
            this.label24.TabIndex = 37;
            this.label24.Text = "Terminal Model:";
            // 
            // cmbTerminalModeli
            // 
            this.cmbTerminalModeli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerminalModeli.Items.AddRange(new object[] {
            "",
            "MC65",
            "M342",
            "M350",
            "M3WM",
            "M36700",
            "M3ORANGE",
            "M3SMART",
            "M3POS",
            "M3WHITE",
            "PIDION1300",
            "PIDION1500",
            "PIDION5000",
            "PIDION6000",
            "CASIOIT600",
            "CASIOIT800",
            "CASIODTX10",
            "UNITECHPA690",
            "CN50",
            "ANDROID",
            "IOS"});
            this.cmbTerminalModeli.Location = new System.Drawing.Point(416, 8);
            this.cmbTerminalModeli.Name = "cmbTerminalModeli";
            this.cmbTerminalModeli.Size = new System.Drawing.Size(181, 21);
            this.cmbTerminalModeli.TabIndex = 36;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(12, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 33;
            this.label23.Text = "GPS Tipi:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkDATIptal);
            this.groupBox4.Controls.Add(this.chkMasraf);
            this.groupBox4.Controls.Add(this.chkTahsilat);
            this.groupBox4.Controls.Add(this.chkIade);
            this.groupBox4.Controls.Add(this.chkZiyaret);
            this.groupBox4.Controls.Add(this.chkDepoTransfer);
            this.groupBox4.Controls.Add(this.chkIrsaliye);
            this.groupBox4.Controls.Add(this.chkFatura);
            this.groupBox4.Controls.Add(this.chkSiparis);
            this.groupBox4.Controls.Add(this.chkTeklif);
            this.groupBox4.Controls.Add(this.chkYeniStokKarti);
            this.groupBox4.Controls.Add(this.chkYeniMusteriKarti);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.chkKoordinatGirebilir);
            this.groupBox4.Controls.Add(this.chkYonetici);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.chkCariHareketHepsi);
            this.groupBox4.Controls.Add(this.chkTahsilatDegistirme);
            this.groupBox4.Controls.Add(this.chkDatDegistirme);
            this.groupBox4.Controls.Add(this.chkSiparisDegistirme);
            this.groupBox4.Controls.Add(this.chkIrsaliyeDegistirme);
            this.groupBox4.Controls.Add(this.chkFaturaDegistirme);
            this.groupBox4.Controls.Add(this.chkAnaBirim);
            this.groupBox4.Controls.Add(this.chkUzerineEklesin);
            this.groupBox4.Controls.Add(this.chkMalCikisFazlaIzin);
            this.groupBox4.Controls.Add(this.chkGpsOnline);
            this.groupBox4.Controls.Add(this.chkTahsilatOnline);
            this.groupBox4.Controls.Add(this.chkFaturaOnline);
            this.groupBox4.Controls.Add(this.chkSiparisOnline);
            this.groupBox4.Controls.Add(this.chkMalGirisFazlaIzin);
            this.groupBox4.Controls.Add(this.chkTeslimatImza);
            this.groupBox4.Controls.Add(this.chkIrsaliyeImza);
            this.groupBox4.Controls.Add(this.chkTahsilatImza);
            this.groupBox4.Controls.Add(this.chkFaturaImza);
            this.groupBox4.Controls.Add(this.chkSiparisImza);
            this.groupBox4.Controls.Add(this.chkTumMusteriler);
            this.groupBox4.Controls.Add(this.chkSevkKontrolDuzenleme);
            this.groupBox4.Controls.Add(this.chkDinamikDepo);
            this.groupBox4.Controls.Add(this.chkDepoBirimDegistirme);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.chkRotaliMi);
            this.groupBox4.Controls.Add(this.chkSeriOkuma);
            this.groupBox4.Controls.Add(this.chkIkinciBirim);
            this.groupBox4.Controls.Add(this.chkZiyaretBarkodlu);
            this.groupBox4.Controls.Add(this.chkSonradanYazdirma);
            this.groupBox4.Controls.Add(this.chkTahsilatIptal);
            this.groupBox4.Controls.Add(this.chkSiparisIptal);
            this.groupBox4.Controls.Add(this.chkSatisIptal);
            this.groupBox4.Controls.Add(this.chkIskontoMudahale);
            this.groupBox4.Controls.Add(this.chkFiyataMudahale);
            this.groupBox4.Controls.Add(this.chkNegatifSatis);
            this.groupBox4.Controls.Add(this.chkAktif);
            this.groupBox4.Controls.Add(this.chkKampanyaMudahale);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(983, 328);
            this.groupBox4.TabIndex = 32;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Yetkileri";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // chkDATIptal
            // 
            this.chkDATIptal.AutoSize = true;
            this.chkDATIptal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDATIptal.Location = new System.Drawing.Point(604, 90);
            this.chkDATIptal.Name = "chkDATIptal";
            this.chkDATIptal.Size = new System.Drawing.Size(71, 17);
            this.chkDATIptal.TabIndex = 84;
            this.chkDATIptal.Text = "DAT İptal";
            this.chkDATIptal.UseVisualStyleBackColor = true;
            // 
            // chkMasraf
            // 
            this.chkMasraf.AutoSize = true;
            this.chkMasraf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMasraf.Location = new System.Drawing.Point(270, 283);
            this.chkMasraf.Name = "chkMasraf";
            this.chkMasraf.Size = new System.Drawing.Size(58, 17);
            this.chkMasraf.TabIndex = 83;
            this.chkMasraf.Text = "Masraf";
            this.chkMasraf.UseVisualStyleBackColor = true;
            // 
            // chkTahsilat
            // 
            this.chkTahsilat.AutoSize = true;
            this.chkTahsilat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTahsilat.Location = new System.Drawing.Point(270, 263);
            this.chkTahsilat.Name = "chkTahsilat";
            this.chkTahsilat.Size = new System.Drawing.Size(63, 17);
            this.chkTahsilat.TabIndex = 82;
            this.chkTahsilat.Text = "Tahsilat";
            this.chkTahsilat.UseVisualStyleBackColor = true;
            // 
            // chkIade
            // 
            this.chkIade.AutoSize = true;
            this.chkIade.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIade.Location = new System.Drawing.Point(270, 244);
            this.chkIade.Name = "chkIade";
            this.chkIade.Size = new System.Drawing.Size(47, 17);
            this.chkIade.TabIndex = 81;
            this.chkIade.Text = "İade";
            this.chkIade.UseVisualStyleBackColor = true;
            // 
            // chkZiyaret
            // 
            this.chkZiyaret.AutoSize = true;
            this.chkZiyaret.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkZiyaret.Location = new System.Drawing.Point(157, 283);
            this.chkZiyaret.Name = "chkZiyaret";
            this.chkZiyaret.Size = new System.Drawing.Size(58, 17);
            this.chkZiyaret.TabIndex = 80;
            this.chkZiyaret.Text = "Ziyaret";
            this.chkZiyaret.UseVisualStyleBackColor = true;
            // 
            // chkDepoTransfer
            // 
            this.chkDepoTransfer.AutoSize = true;
            this.chkDepoTransfer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDepoTransfer.Location = new System.Drawing.Point(157, 263);
            this.chkDepoTransfer.Name = "chkDepoTransfer";
            this.chkDepoTransfer.Size = new System.Drawing.Size(94, 17);
            this.chkDepoTransfer.TabIndex = 79;
            this.chkDepoTransfer.Text = "Depo Transfer";
            this.chkDepoTransfer.UseVisualStyleBackColor = true;
            // 
            // chkIrsaliye
            // 
            this.chkIrsaliye.AutoSize = true;
            this.chkIrsaliye.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIrsaliye.Location = new System.Drawing.Point(157, 242);
            this.chkIrsaliye.Name = "chkIrsaliye";
            this.chkIrsaliye.Size = new System.Drawing.Size(58, 17);
            this.chkIrsaliye.TabIndex = 78;
            this.chkIrsaliye.Text = "İrsaliye";
            this.chkIrsaliye.UseVisualStyleBackColor = true;
            // 
            // chkFatura
            // 
            this.chkFatura.AutoSize = true;
            this.chkFatura.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFatura.Location = new System.Drawing.Point(13, 283);
            this.chkFatura.Name = "chkFatura";
            this.chkFatura.Size = new System.Drawing.Size(56, 17);
            this.chkFatura.TabIndex = 77;
            this.chkFatura.Text = "Fatura";
            this.chkFatura.UseVisualStyleBackColor = true;
            // 
            // chkSiparis
            // 
            this.chkSiparis.AutoSize = true;
            this.chkSiparis.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSiparis.Location = new System.Drawing.Point(13, 263);
            this.chkSiparis.Name = "chkSiparis";
            this.chkSiparis.Size = new System.Drawing.Size(57, 17);
            this.chkSiparis.TabIndex = 76;
            this.chkSiparis.Text = "Siparis";
            this.chkSiparis.UseVisualStyleBackColor = true;
            // 
            // chkTeklif
            // 
            this.chkTeklif.AutoSize = true;
            this.chkTeklif.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTeklif.Location = new System.Drawing.Point(13, 244);
            this.chkTeklif.Name = "chkTeklif";
            this.chkTeklif.Size = new System.Drawing.Size(52, 17);
            this.chkTeklif.TabIndex = 75;
            this.chkTeklif.Text = "Teklif";
            this.chkTeklif.UseVisualStyleBackColor = true;
            // 
            // chkYeniStokKarti
            // 
            this.chkYeniStokKarti.AutoSize = true;
            this.chkYeniStokKarti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkYeniStokKarti.Location = new System.Drawing.Point(13, 223);
            this.chkYeniStokKarti.Name = "chkYeniStokKarti";
            this.chkYeniStokKarti.Size = new System.Drawing.Size(126, 17);
            this.chkYeniStokKarti.TabIndex = 74;
            this.chkYeniStokKarti.Text = "Yeni Stok Kartı Açma";
            this.chkYeniStokKarti.UseVisualStyleBackColor = true;
            // 
            // chkYeniMusteriKarti
            // 
            this.chkYeniMusteriKarti.AutoSize = true;
            this.chkYeniMusteriKarti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkYeniMusteriKarti.Location = new System.Drawing.Point(13, 202);
            this.chkYeniMusteriKarti.Name = "chkYeniMusteriKarti";
            this.chkYeniMusteriKarti.Size = new System.Drawing.Size(138, 17);
            this.chkYeniMusteriKarti.TabIndex = 73;
            this.chkYeniMusteriKarti.Text = "Yeni Müşteri Kartı Açma";
            this.chkYeniMusteriKarti.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkMusterimi);
            this.groupBox1.Controls.Add(this.btnRehberMusteri);
            this.groupBox1.Controls.Add(this.txtMusteriKodu);
            this.groupBox1.Location = new System.Drawing.Point(675, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 48);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Müşteri mi";
            // 
            // chkMusterimi
            // 
            this.chkMusterimi.AutoSize = true;
            this.chkMusterimi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMusterimi.Location = new System.Drawing.Point(6, 19);
            this.chkMusterimi.Name = "chkMusterimi";
            this.chkMusterimi.Size = new System.Drawing.Size(79, 17);
            this.chkMusterimi.TabIndex = 69;
            this.chkMusterimi.Text = "Müşteri mi?";
            this.chkMusterimi.UseVisualStyleBackColor = true;
            // 
            // btnRehberMusteri
            // 
            this.btnRehberMusteri.Location = new System.Drawing.Point(255, 14);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new System.Drawing.Size(38, 23);
            this.btnRehberMusteri.TabIndex = 71;
            this.btnRehberMusteri.Text = "?";
            this.btnRehberMusteri.UseVisualStyleBackColor = true;
            this.btnRehberMusteri.Click += new System.EventHandler(this.btnRehberMusteri_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMusteriKodu.Location = new System.Drawing.Point(91, 16);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(159, 20);
            this.txtMusteriKodu.TabIndex = 70;
            // 
            // chkKoordinatGirebilir
            // 
            this.chkKoordinatGirebilir.AutoSize = true;
            this.chkKoordinatGirebilir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkKoordinatGirebilir.Location = new System.Drawing.Point(720, 187);
            this.chkKoordinatGirebilir.Name = "chkKoordinatGirebilir";
            this.chkKoordinatGirebilir.Size = new System.Drawing.Size(108, 17);
            this.chkKoordinatGirebilir.TabIndex = 68;
            this.chkKoordinatGirebilir.Text = "Koordinat Girebilir";
            this.chkKoordinatGirebilir.UseVisualStyleBackColor = true;
            // 
            // chkYonetici
            // 
            this.chkYonetici.AutoSize = true;
            this.chkYonetici.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkYonetici.Location = new System.Drawing.Point(720, 164);
            this.chkYonetici.Name = "chkYonetici";
            this.chkYonetici.Size = new System.Drawing.Size(64, 17);
            this.chkYonetici.TabIndex = 67;
            this.chkYonetici.Text = "Yönetici";
            this.chkYonetici.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(329, 206);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(256, 13);
            this.label46.TabIndex = 66;
            this.label46.Text = "Terminal Yavaşlamasına sebep olacağı için önerilmez";
            // 
            // chkCariHareketHepsi
            // 
            this.chkCariHareketHepsi.AutoSize = true;
            this.chkCariHareketHepsi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkCariHareketHepsi.Location = new System.Drawing.Point(157, 202);
            this.chkCariHareketHepsi.Name = "chkCariHareketHepsi";
            this.chkCariHareketHepsi.Size = new System.Drawing.Size(187, 17);
            this.chkCariHareketHepsi.TabIndex = 65;
            this.chkCariHareketHepsi.Text = "Cari Hareketlerin Tamamını görsün";
            this.chkCariHareketHepsi.UseVisualStyleBackColor = true;
            // 
            // chkTahsilatDegistirme
            // 
            this.chkTahsilatDegistirme.AutoSize = true;
            this.chkTahsilatDegistirme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTahsilatDegistirme.Location = new System.Drawing.Point(356, 117);
            this.chkTahsilatDegistirme.Name = "chkTahsilatDegistirme";
            this.chkTahsilatDegistirme.Size = new System.Drawing.Size(115, 17);
            this.chkTahsilatDegistirme.TabIndex = 64;
            this.chkTahsilatDegistirme.Text = "Tahsilat Değiştirme";
            this.chkTahsilatDegistirme.UseVisualStyleBackColor = true;
            // 
            // chkDatDegistirme
            // 
            this.chkDatDegistirme.AutoSize = true;
            this.chkDatDegistirme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDatDegistirme.Location = new System.Drawing.Point(356, 93);
            this.chkDatDegistirme.Name = "chkDatDegistirme";
            this.chkDatDegistirme.Size = new System.Drawing.Size(95, 17);
            this.chkDatDegistirme.TabIndex = 63;
            this.chkDatDegistirme.Text = "Dat Değiştirme";
            this.chkDatDegistirme.UseVisualStyleBackColor = true;
            // 
            // chkSiparisDegistirme
            // 
            this.chkSiparisDegistirme.AutoSize = true;
            this.chkSiparisDegistirme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSiparisDegistirme.Location = new System.Drawing.Point(356, 68);
            this.chkSiparisDegistirme.Name = "chkSiparisDegistirme";
            this.chkSiparisDegistirme.Size = new System.Drawing.Size(109, 17);
            this.chkSiparisDegistirme.TabIndex = 62;
            this.chkSiparisDegistirme.Text = "Sipariş Değiştirme";
            this.chkSiparisDegistirme.UseVisualStyleBackColor = true;
            // 
            // chkIrsaliyeDegistirme
            // 
            this.chkIrsaliyeDegistirme.AutoSize = true;
            this.chkIrsaliyeDegistirme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIrsaliyeDegistirme.Location = new System.Drawing.Point(356, 45);
            this.chkIrsaliyeDegistirme.Name = "chkIrsaliyeDegistirme";
            this.chkIrsaliyeDegistirme.Size = new System.Drawing.Size(110, 17);
            this.chkIrsaliyeDegistirme.TabIndex = 61;
            this.chkIrsaliyeDegistirme.Text = "İrsaliye Değiştirme";
            this.chkIrsaliyeDegistirme.UseVisualStyleBackColor = true;
            // 
            // chkFaturaDegistirme
            // 
            this.chkFaturaDegistirme.AutoSize = true;
            this.chkFaturaDegistirme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFaturaDegistirme.Location = new System.Drawing.Point(356, 21);
            this.chkFaturaDegistirme.Name = "chkFaturaDegistirme";
            this.chkFaturaDegistirme.Size = new System.Drawing.Size(108, 17);
            this.chkFaturaDegistirme.TabIndex = 60;
            this.chkFaturaDegistirme.Text = "Fatura Değiştirme";
            this.chkFaturaDegistirme.UseVisualStyleBackColor = true;
            // 
            // chkAnaBirim
            // 
            this.chkAnaBirim.AutoSize = true;
            this.chkAnaBirim.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAnaBirim.Location = new System.Drawing.Point(157, 140);
            this.chkAnaBirim.Name = "chkAnaBirim";
            this.chkAnaBirim.Size = new System.Drawing.Size(98, 17);
            this.chkAnaBirim.TabIndex = 59;
            this.chkAnaBirim.Text = "Ana Birim Seçili";
            this.chkAnaBirim.UseVisualStyleBackColor = true;
            // 
            // chkUzerineEklesin
            // 
            this.chkUzerineEklesin.AutoSize = true;
            this.chkUzerineEklesin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkUzerineEklesin.Location = new System.Drawing.Point(157, 117);
            this.chkUzerineEklesin.Name = "chkUzerineEklesin";
            this.chkUzerineEklesin.Size = new System.Drawing.Size(130, 17);
            this.chkUzerineEklesin.TabIndex = 58;
            this.chkUzerineEklesin.Text = "Üzerine Eklesin Seçili ";
            this.chkUzerineEklesin.UseVisualStyleBackColor = true;
            // 
            // chkMalCikisFazlaIzin
            // 
            this.chkMalCikisFazlaIzin.AutoSize = true;
            this.chkMalCikisFazlaIzin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMalCikisFazlaIzin.Location = new System.Drawing.Point(157, 222);
            this.chkMalCikisFazlaIzin.Name = "chkMalCikisFazlaIzin";
            this.chkMalCikisFazlaIzin.Size = new System.Drawing.Size(115, 17);
            this.chkMalCikisFazlaIzin.TabIndex = 57;
            this.chkMalCikisFazlaIzin.Text = "Mal Çıkış Fazla İzin";
            this.chkMalCikisFazlaIzin.UseVisualStyleBackColor = true;
            // 
            // chkGpsOnline
            // 
            this.chkGpsOnline.AutoSize = true;
            this.chkGpsOnline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkGpsOnline.Location = new System.Drawing.Point(479, 92);
            this.chkGpsOnline.Name = "chkGpsOnline";
            this.chkGpsOnline.Size = new System.Drawing.Size(81, 17);
            this.chkGpsOnline.TabIndex = 52;
            this.chkGpsOnline.Text = "GPS Online";
            this.chkGpsOnline.UseVisualStyleBackColor = true;
            // 
            // chkTahsilatOnline
            // 
            this.chkTahsilatOnline.AutoSize = true;
            this.chkTahsilatOnline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTahsilatOnline.Location = new System.Drawing.Point(479, 69);
            this.chkTahsilatOnline.Name = "chkTahsilatOnline";
            this.chkTahsilatOnline.Size = new System.Drawing.Size(96, 17);
            this.chkTahsilatOnline.TabIndex = 51;
            this.chkTahsilatOnline.Text = "Tahsilat Online";
            this.chkTahsilatOnline.UseVisualStyleBackColor = true;
            // 
            // chkFaturaOnline
            // 
            this.chkFaturaOnline.AutoSize = true;
            this.chkFaturaOnline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFaturaOnline.Location = new System.Drawing.Point(479, 45);
            this.chkFaturaOnline.Name = "chkFaturaOnline";
            this.chkFaturaOnline.Size = new System.Drawing.Size(89, 17);
            this.chkFaturaOnline.TabIndex = 50;
            this.chkFaturaOnline.Text = "Fatura Online";
            this.chkFaturaOnline.UseVisualStyleBackColor = true;
            // 
            // chkSiparisOnline
            // 
            this.chkSiparisOnline.AutoSize = true;
            this.chkSiparisOnline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSiparisOnline.Location = new System.Drawing.Point(479, 24);
            this.chkSiparisOnline.Name = "chkSiparisOnline";
            this.chkSiparisOnline.Size = new System.Drawing.Size(90, 17);
            this.chkSiparisOnline.TabIndex = 49;
            this.chkSiparisOnline.Text = "Siparis Online";
            this.chkSiparisOnline.UseVisualStyleBackColor = true;
            // 
            // chkMalGirisFazlaIzin
            // 
            this.chkMalGirisFazlaIzin.AutoSize = true;
            this.chkMalGirisFazlaIzin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMalGirisFazlaIzin.Location = new System.Drawing.Point(157, 160);
            this.chkMalGirisFazlaIzin.Name = "chkMalGirisFazlaIzin";
            this.chkMalGirisFazlaIzin.Size = new System.Drawing.Size(113, 17);
            this.chkMalGirisFazlaIzin.TabIndex = 48;
            this.chkMalGirisFazlaIzin.Text = "Mal Giriş Fazla İzin";
            this.chkMalGirisFazlaIzin.UseVisualStyleBackColor = true;
            // 
            // chkTeslimatImza
            // 
            this.chkTeslimatImza.AutoSize = true;
            this.chkTeslimatImza.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTeslimatImza.Location = new System.Drawing.Point(720, 117);
            this.chkTeslimatImza.Name = "chkTeslimatImza";
            this.chkTeslimatImza.Size = new System.Drawing.Size(90, 17);
            this.chkTeslimatImza.TabIndex = 47;
            this.chkTeslimatImza.Text = "Teslimat İmza";
            this.chkTeslimatImza.UseVisualStyleBackColor = true;
            // 
            // chkIrsaliyeImza
            // 
            this.chkIrsaliyeImza.AutoSize = true;
            this.chkIrsaliyeImza.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIrsaliyeImza.Location = new System.Drawing.Point(720, 68);
            this.chkIrsaliyeImza.Name = "chkIrsaliyeImza";
            this.chkIrsaliyeImza.Size = new System.Drawing.Size(83, 17);
            this.chkIrsaliyeImza.TabIndex = 46;
            this.chkIrsaliyeImza.Text = "İrsaliye İmza";
            this.chkIrsaliyeImza.UseVisualStyleBackColor = true;
            // 
            // chkTahsilatImza
            // 
            this.chkTahsilatImza.AutoSize = true;
            this.chkTahsilatImza.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTahsilatImza.Location = new System.Drawing.Point(720, 92);
            this.chkTahsilatImza.Name = "chkTahsilatImza";
            this.chkTahsilatImza.Size = new System.Drawing.Size(88, 17);
            this.chkTahsilatImza.TabIndex = 45;
            this.chkTahsilatImza.Text = "Tahsilat İmza";
            this.chkTahsilatImza.UseVisualStyleBackColor = true;
            // 
            // chkFaturaImza
            // 
            this.chkFaturaImza.AutoSize = true;
            this.chkFaturaImza.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFaturaImza.Location = new System.Drawing.Point(720, 45);
            this.chkFaturaImza.Name = "chkFaturaImza";
            this.chkFaturaImza.Size = new System.Drawing.Size(81, 17);
            this.chkFaturaImza.TabIndex = 44;
            this.chkFaturaImza.Text = "Fatura İmza";
            this.chkFaturaImza.UseVisualStyleBackColor = true;
            // 
            // chkSiparisImza
            // 
            this.chkSiparisImza.AutoSize = true;
            this.chkSiparisImza.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSiparisImza.Location = new System.Drawing.Point(720, 19);
            this.chkSiparisImza.Name = "chkSiparisImza";
            this.chkSiparisImza.Size = new System.Drawing.Size(82, 17);
            this.chkSiparisImza.TabIndex = 43;
            this.chkSiparisImza.Text = "Sipariş İmza";
            this.chkSiparisImza.UseVisualStyleBackColor = true;
            // 
            // chkTumMusteriler
            // 
            this.chkTumMusteriler.AutoSize = true;
            this.chkTumMusteriler.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTumMusteriler.Location = new System.Drawing.Point(13, 181);
            this.chkTumMusteriler.Name = "chkTumMusteriler";
            this.chkTumMusteriler.Size = new System.Drawing.Size(95, 17);
            this.chkTumMusteriler.TabIndex = 42;
            this.chkTumMusteriler.Text = "Tum Müşteriler";
            this.chkTumMusteriler.UseVisualStyleBackColor = true;
            // 
            // chkSevkKontrolDuzenleme
            // 
            this.chkSevkKontrolDuzenleme.AutoSize = true;
            this.chkSevkKontrolDuzenleme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSevkKontrolDuzenleme.Location = new System.Drawing.Point(157, 181);
            this.chkSevkKontrolDuzenleme.Name = "chkSevkKontrolDuzenleme";
            this.chkSevkKontrolDuzenleme.Size = new System.Drawing.Size(159, 17);
            this.chkSevkKontrolDuzenleme.TabIndex = 41;
            this.chkSevkKontrolDuzenleme.Text = "Sevkiyat Kontrol Duzenleme";
            this.chkSevkKontrolDuzenleme.UseVisualStyleBackColor = true;
            // 
            // chkDinamikDepo
            // 
            this.chkDinamikDepo.AutoSize = true;
            this.chkDinamikDepo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDinamikDepo.Location = new System.Drawing.Point(157, 45);
            this.chkDinamikDepo.Name = "chkDinamikDepo";
            this.chkDinamikDepo.Size = new System.Drawing.Size(93, 17);
            this.chkDinamikDepo.TabIndex = 40;
            this.chkDinamikDepo.Text = "Dinamik Depo";
            this.chkDinamikDepo.UseVisualStyleBackColor = true;
            // 
            // chkDepoBirimDegistirme
            // 
            this.chkDepoBirimDegistirme.AutoSize = true;
            this.chkDepoBirimDegistirme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDepoBirimDegistirme.Location = new System.Drawing.Point(157, 21);
            this.chkDepoBirimDegistirme.Name = "chkDepoBirimDegistirme";
            this.chkDepoBirimDegistirme.Size = new System.Drawing.Size(189, 17);
            this.chkDepoBirimDegistirme.TabIndex = 39;
            this.chkDepoBirimDegistirme.Text = "Depo Terminali Birim Değiştirebilsin";
            this.chkDepoBirimDegistirme.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtEvrakAltiIsk3);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.txtEvrakAltiIsk2);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.txtEvrakAltiIsk1);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.chkEvrakAltiIskontoLimiti);
            this.groupBox5.Controls.Add(this.txtSatirIsk5);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.txtSatirIsk4);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txtSatirIsk3);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txtSatirIsk2);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txtSatirIsk1);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.chkSatirIskontoLimiti);
            this.groupBox5.Location = new System.Drawing.Point(837, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(140, 230);
            this.groupBox5.TabIndex = 37;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "İskonto Sınırları";
            // 
            // txtEvrakAltiIsk3
            // 
            this.txtEvrakAltiIsk3.Enabled = false;
            this.txtEvrakAltiIsk3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtEvrakAltiIsk3.Location = new System.Drawing.Point(48, 203);
            this.txtEvrakAltiIsk3.Name = "txtEvrakAltiIsk3";
            this.txtEvrakAltiIsk3.Size = new System.Drawing.Size(58, 18);
            this.txtEvrakAltiIsk3.TabIndex = 28;
            this.txtEvrakAltiIsk3.Text = "0";
            this.txtEvrakAltiIsk3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(10, 208);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 12);
            this.label19.TabIndex = 27;
            this.label19.Text = "İsk3: ";
            // 
            // txtEvrakAltiIsk2
            // 
            this.txtEvrakAltiIsk2.Enabled = false;
            this.txtEvrakAltiIsk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtEvrakAltiIsk2.Location = new System.Drawing.Point(48, 183);
            this.txtEvrakAltiIsk2.Name = "txtEvrakAltiIsk2";
            this.txtEvrakAltiIsk2.Size = new System.Drawing.Size(58, 18);
            this.txtEvrakAltiIsk2.TabIndex = 26;
            this.txtEvrakAltiIsk2.Text = "0";
            this.txtEvrakAltiIsk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(10, 188);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 12);
            this.label20.TabIndex = 25;
            this.label20.Text = "İsk2: ";
            // 
            // txtEvrakAltiIsk1
            // 
            this.txtEvrakAltiIsk1.Enabled = false;
            this.txtEvrakAltiIsk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtEvrakAltiIsk1.Location = new System.Drawing.Point(48, 163);
            this.txtEvrakAltiIsk1.Name = "txtEvrakAltiIsk1";
            this.txtEvrakAltiIsk1.Size = new System.Drawing.Size(58, 18);
            this.txtEvrakAltiIsk1.TabIndex = 24;
            this.txtEvrakAltiIsk1.Text = "0";
            this.txtEvrakAltiIsk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(10, 168);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 12);
            this.label21.TabIndex = 23;
            this.label21.Text = "İsk1: ";
            // 
            // chkEvrakAltiIskontoLimiti
            // 
            this.chkEvrakAltiIskontoLimiti.AutoSize = true;
            this.chkEvrakAltiIskontoLimiti.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkEvrakAltiIskontoLimiti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkEvrakAltiIskontoLimiti.Location = new System.Drawing.Point(4, 145);
            this.chkEvrakAltiIskontoLimiti.Name = "chkEvrakAltiIskontoLimiti";
            this.chkEvrakAltiIskontoLimiti.Size = new System.Drawing.Size(108, 16);
            this.chkEvrakAltiIskontoLimiti.TabIndex = 22;
            this.chkEvrakAltiIskontoLimiti.Text = "Evrak Altı İskontosu";
            this.chkEvrakAltiIskontoLimiti.UseVisualStyleBackColor = true;
            this.chkEvrakAltiIskontoLimiti.CheckedChanged += new System.EventHandler(this.chkEvrakAltiIskontoLimiti_CheckedChanged);
            // 
            // txtSatirIsk5
            // 
            this.txtSatirIsk5.Enabled = false;
            this.txtSatirIsk5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtSatirIsk5.Location = new System.Drawing.Point(48, 118);
            this.txtSatirIsk5.Name = "txtSatirIsk5";
            this.txtSatirIsk5.Size = new System.Drawing.Size(58, 18);
            this.txtSatirIsk5.TabIndex = 21;
            this.txtSatirIsk5.Text = "0";
            this.txtSatirIsk5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(10, 123);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 12);
            this.label18.TabIndex = 20;
            this.label18.Text = "İsk5: ";
            // 
            // txtSatirIsk4
            // 
            this.txtSatirIsk4.Enabled = false;
            this.txtSatirIsk4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtSatirIsk4.Location = new System.Drawing.Point(48, 98);
            this.txtSatirIsk4.Name = "txtSatirIsk4";
            this.txtSatirIsk4.Size = new System.Drawing.Size(58, 18);
            this.txtSatirIsk4.TabIndex = 19;
            this.txtSatirIsk4.Text = "0";
            this.txtSatirIsk4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(10, 103);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 12);
            this.label17.TabIndex = 18;
            this.label17.Text = "İsk4: ";
            // 
            // txtSatirIsk3
            // 
            this.txtSatirIsk3.Enabled = false;
            this.txtSatirIsk3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtSatirIsk3.Location = new System.Drawing.Point(48, 78);
            this.txtSatirIsk3.Name = "txtSatirIsk3";
            this.txtSatirIsk3.Size = new System.Drawing.Size(58, 18);
            this.txtSatirIsk3.TabIndex = 17;
            this.txtSatirIsk3.Text = "0";
            this.txtSatirIsk3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(10, 83);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 12);
            this.label16.TabIndex = 16;
            this.label16.Text = "İsk3: ";
            // 
            // txtSatirIsk2
            // 
            this.txtSatirIsk2.Enabled = false;
            this.txtSatirIsk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtSatirIsk2.Location = new System.Drawing.Point(48, 58);
            this.txtSatirIsk2.Name = "txtSatirIsk2";
            this.txtSatirIsk2.Size = new System.Drawing.Size(58, 18);
            this.txtSatirIsk2.TabIndex = 15;
            this.txtSatirIsk2.Text = "0";
            this.txtSatirIsk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(10, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "İsk2: ";
            // 
            // txtSatirIsk1
            // 
            this.txtSatirIsk1.Enabled = false;
            this.txtSatirIsk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.txtSatirIsk1.Location = new System.Drawing.Point(48, 38);
            this.txtSatirIsk1.Name = "txtSatirIsk1";
            this.txtSatirIsk1.Size = new System.Drawing.Size(58, 18);
            this.txtSatirIsk1.TabIndex = 13;
            this.txtSatirIsk1.Text = "0";
            this.txtSatirIsk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(10, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 12);
            this.label14.TabIndex = 12;
            this.label14.Text = "İsk1: ";
            // 
            // chkSatirIskontoLimiti
            // 
            this.chkSatirIskontoLimiti.AutoSize = true;
            this.chkSatirIskontoLimiti.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkSatirIskontoLimiti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSatirIskontoLimiti.Location = new System.Drawing.Point(4, 19);
            this.chkSatirIskontoLimiti.Name = "chkSatirIskontoLimiti";
            this.chkSatirIskontoLimiti.Size = new System.Drawing.Size(86, 16);
            this.chkSatirIskontoLimiti.TabIndex = 0;
            this.chkSatirIskontoLimiti.Text = "Satır İskontosu";
            this.chkSatirIskontoLimiti.UseVisualStyleBackColor = true;
            this.chkSatirIskontoLimiti.CheckedChanged += new System.EventHandler(this.chkSatirIskontoLimiti_CheckedChanged);
            // 
            // chkRotaliMi
            // 
            this.chkRotaliMi.AutoSize = true;
            this.chkRotaliMi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkRotaliMi.Location = new System.Drawing.Point(13, 140);
            this.chkRotaliMi.Name = "chkRotaliMi";
            this.chkRotaliMi.Size = new System.Drawing.Size(116, 17);
            this.chkRotaliMi.TabIndex = 36;
            this.chkRotaliMi.Text = "Rotalı Çalışacak Mı";
            this.chkRotaliMi.UseVisualStyleBackColor = true;
            // 
            // chkSeriOkuma
            // 
            this.chkSeriOkuma.AutoSize = true;
            this.chkSeriOkuma.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSeriOkuma.Location = new System.Drawing.Point(157, 93);
            this.chkSeriOkuma.Name = "chkSeriOkuma";
            this.chkSeriOkuma.Size = new System.Drawing.Size(109, 17);
            this.chkSeriOkuma.TabIndex = 17;
            this.chkSeriOkuma.Text = "Seri Okuma Seçili";
            this.chkSeriOkuma.UseVisualStyleBackColor = true;
            // 
            // chkIkinciBirim
            // 
            this.chkIkinciBirim.AutoSize = true;
            this.chkIkinciBirim.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIkinciBirim.Location = new System.Drawing.Point(157, 68);
            this.chkIkinciBirim.Name = "chkIkinciBirim";
            this.chkIkinciBirim.Size = new System.Drawing.Size(98, 17);
            this.chkIkinciBirim.TabIndex = 16;
            this.chkIkinciBirim.Text = "Koli/Adet Seçili";
            this.chkIkinciBirim.UseVisualStyleBackColor = true;
            // 
            // chkZiyaretBarkodlu
            // 
            this.chkZiyaretBarkodlu.AutoSize = true;
            this.chkZiyaretBarkodlu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkZiyaretBarkodlu.Location = new System.Drawing.Point(13, 117);
            this.chkZiyaretBarkodlu.Name = "chkZiyaretBarkodlu";
            this.chkZiyaretBarkodlu.Size = new System.Drawing.Size(140, 17);
            this.chkZiyaretBarkodlu.TabIndex = 15;
            this.chkZiyaretBarkodlu.Text = "Ziyaret Barkodu Zorunlu";
            this.chkZiyaretBarkodlu.UseVisualStyleBackColor = true;
            // 
            // chkSonradanYazdirma
            // 
            this.chkSonradanYazdirma.AutoSize = true;
            this.chkSonradanYazdirma.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSonradanYazdirma.Location = new System.Drawing.Point(13, 93);
            this.chkSonradanYazdirma.Name = "chkSonradanYazdirma";
            this.chkSonradanYazdirma.Size = new System.Drawing.Size(118, 17);
            this.chkSonradanYazdirma.TabIndex = 14;
            this.chkSonradanYazdirma.Text = "Sonradan Yazdırma";
            this.chkSonradanYazdirma.UseVisualStyleBackColor = true;
            // 
            // chkTahsilatIptal
            // 
            this.chkTahsilatIptal.AutoSize = true;
            this.chkTahsilatIptal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkTahsilatIptal.Location = new System.Drawing.Point(605, 68);
            this.chkTahsilatIptal.Name = "chkTahsilatIptal";
            this.chkTahsilatIptal.Size = new System.Drawing.Size(86, 17);
            this.chkTahsilatIptal.TabIndex = 20;
            this.chkTahsilatIptal.Text = "Tahsilat İptal";
            this.chkTahsilatIptal.UseVisualStyleBackColor = true;
            // 
            // chkSiparisIptal
            // 
            this.chkSiparisIptal.AutoSize = true;
            this.chkSiparisIptal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSiparisIptal.Location = new System.Drawing.Point(605, 45);
            this.chkSiparisIptal.Name = "chkSiparisIptal";
            this.chkSiparisIptal.Size = new System.Drawing.Size(80, 17);
            this.chkSiparisIptal.TabIndex = 19;
            this.chkSiparisIptal.Text = "Sipariş İptal";
            this.chkSiparisIptal.UseVisualStyleBackColor = true;
            // 
            // chkSatisIptal
            // 
            this.chkSatisIptal.AutoSize = true;
            this.chkSatisIptal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSatisIptal.Location = new System.Drawing.Point(605, 21);
            this.chkSatisIptal.Name = "chkSatisIptal";
            this.chkSatisIptal.Size = new System.Drawing.Size(72, 17);
            this.chkSatisIptal.TabIndex = 18;
            this.chkSatisIptal.Text = "Satış İptal";
            this.chkSatisIptal.UseVisualStyleBackColor = true;
            // 
            // chkIskontoMudahale
            // 
            this.chkIskontoMudahale.AutoSize = true;
            this.chkIskontoMudahale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIskontoMudahale.Location = new System.Drawing.Point(13, 45);
            this.chkIskontoMudahale.Name = "chkIskontoMudahale";
            this.chkIskontoMudahale.Size = new System.Drawing.Size(111, 17);
            this.chkIskontoMudahale.TabIndex = 12;
            this.chkIskontoMudahale.Text = "İskonto Müdahale";
            this.chkIskontoMudahale.UseVisualStyleBackColor = true;
            // 
            // chkFiyataMudahale
            // 
            this.chkFiyataMudahale.AutoSize = true;
            this.chkFiyataMudahale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFiyataMudahale.Location = new System.Drawing.Point(13, 21);
            this.chkFiyataMudahale.Name = "chkFiyataMudahale";
            this.chkFiyataMudahale.Size = new System.Drawing.Size(104, 17);
            this.chkFiyataMudahale.TabIndex = 11;
            this.chkFiyataMudahale.Text = "Fiyata Mudahale";
            this.chkFiyataMudahale.UseVisualStyleBackColor = true;
            // 
            // chkNegatifSatis
            // 
            this.chkNegatifSatis.AutoSize = true;
            this.chkNegatifSatis.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkNegatifSatis.Location = new System.Drawing.Point(13, 69);
            this.chkNegatifSatis.Name = "chkNegatifSatis";
            this.chkNegatifSatis.Size = new System.Drawing.Size(86, 17);
            this.chkNegatifSatis.TabIndex = 13;
            this.chkNegatifSatis.Text = "Negatif Satış";
            this.chkNegatifSatis.UseVisualStyleBackColor = true;
            // 
            // chkAktif
            // 
            this.chkAktif.AutoSize = true;
            this.chkAktif.Checked = true;
            this.chkAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAktif.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAktif.Location = new System.Drawing.Point(720, 140);
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Size = new System.Drawing.Size(47, 17);
            this.chkAktif.TabIndex = 21;
            this.chkAktif.Text = "Aktif";
            this.chkAktif.UseVisualStyleBackColor = true;
            // 
            // chkKampanyaMudahale
            // 
            this.chkKampanyaMudahale.AutoSize = true;
            this.chkKampanyaMudahale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkKampanyaMudahale.Location = new System.Drawing.Point(13, 160);
            this.chkKampanyaMudahale.Name = "chkKampanyaMudahale";
            this.chkKampanyaMudahale.Size = new System.Drawing.Size(126, 17);
            this.chkKampanyaMudahale.TabIndex = 38;
            this.chkKampanyaMudahale.Text = "Kampanya Mudahale";
            this.chkKampanyaMudahale.UseVisualStyleBackColor = true;
            // 
            // txtDigerDepolar
            // 
            this.txtDigerDepolar.Location = new System.Drawing.Point(8, 173);
            this.txtDigerDepolar.Name = "txtDigerDepolar";
            this.txtDigerDepolar.Size = new System.Drawing.Size(271, 20);
            this.txtDigerDepolar.TabIndex = 56;
            // 
            // btnDigerDepolarEkle
            // 
            this.btnDigerDepolarEkle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDigerDepolarEkle.Location = new System.Drawing.Point(252, 147);
            this.btnDigerDepolarEkle.Name = "btnDigerDepolarEkle";
            this.btnDigerDepolarEkle.Size = new System.Drawing.Size(27, 23);
            this.btnDigerDepolarEkle.TabIndex = 55;
            this.btnDigerDepolarEkle.Text = "+";
            this.btnDigerDepolarEkle.UseVisualStyleBackColor = true;
            this.btnDigerDepolarEkle.Click += new System.EventHandler(this.btnDigerDepolarEkle_Click);
            // 
            // cmbDigerDepolar
            // 
            this.cmbDigerDepolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigerDepolar.FormattingEnabled = true;
            this.cmbDigerDepolar.Location = new System.Drawing.Point(117, 148);
            this.cmbDigerDepolar.Name = "cmbDigerDepolar";
            this.cmbDigerDepolar.Size = new System.Drawing.Size(134, 21);
            this.cmbDigerDepolar.TabIndex = 54;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 151);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(111, 13);
            this.label37.TabIndex = 53;
            this.label37.Text = "Diğer Kaynak Depolar";
            // 
            // btnProgamYetkileri
            // 
            this.btnProgamYetkileri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgamYetkileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnProgamYetkileri.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnProgamYetkileri.Location = new System.Drawing.Point(658, 2);
            this.btnProgamYetkileri.Name = "btnProgamYetkileri";
            this.btnProgamYetkileri.Size = new System.Drawing.Size(100, 23);
            this.btnProgamYetkileri.TabIndex = 50;
            this.btnProgamYetkileri.Text = "Program Yetkileri";
            this.btnProgamYetkileri.UseVisualStyleBackColor = true;
            this.btnProgamYetkileri.Click += new System.EventHandler(this.btnProgamYetkileri_Click);
            // 
            // btnCariPlasiyer
            // 
            this.btnCariPlasiyer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCariPlasiyer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCariPlasiyer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCariPlasiyer.Location = new System.Drawing.Point(555, 2);
            this.btnCariPlasiyer.Name = "btnCariPlasiyer";
            this.btnCariPlasiyer.Size = new System.Drawing.Size(100, 23);
            this.btnCariPlasiyer.TabIndex = 39;
            this.btnCariPlasiyer.Text = "Müşterileri Tanımla";
            this.btnCariPlasiyer.UseVisualStyleBackColor = true;
            this.btnCariPlasiyer.Click += new System.EventHandler(this.btnCariPlasiyer_Click);
            // 
            // btnFisno
            // 
            this.btnFisno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFisno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFisno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFisno.Location = new System.Drawing.Point(461, 2);
            this.btnFisno.Name = "btnFisno";
            this.btnFisno.Size = new System.Drawing.Size(92, 23);
            this.btnFisno.TabIndex = 38;
            this.btnFisno.Text = "Fiş Numaralari";
            this.btnFisno.UseVisualStyleBackColor = true;
            this.btnFisno.Click += new System.EventHandler(this.btnFisno_Click);
            // 
            // cmbGPSTipi
            // 
            this.cmbGPSTipi.Items.AddRange(new object[] {
            "",
            "STANDART",
            "CN50",
            "PIDION1300",
            "PIDION1500",
            "PIDION6000"});
            this.cmbGPSTipi.Location = new System.Drawing.Point(120, 32);
            this.cmbGPSTipi.Name = "cmbGPSTipi";
            this.cmbGPSTipi.Size = new System.Drawing.Size(161, 21);
            this.cmbGPSTipi.TabIndex = 32;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(12, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "Açılış Formu:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnRehberPlasiyerKasaDepo);
            this.groupBox3.Controls.Add(this.txtPlasiyerKasaDepo);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.btnRehberPlasiyerSiparisDepo);
            this.groupBox3.Controls.Add(this.txtPlasiyerSiparisDepo);
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this.btnDigerDepolarEkle2);
            this.groupBox3.Controls.Add(this.cmbDigerDepolar2);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.txtDigerDepolar2);
            this.groupBox3.Controls.Add(this.pnlPlasiyerRenk);
            this.groupBox3.Controls.Add(this.txtDigerDepolar);
            this.groupBox3.Controls.Add(this.btnDigerDepolarEkle);
            this.groupBox3.Controls.Add(this.btnPlasiyerRenkSec);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.cmbDigerDepolar);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtYoneticiSifre);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.btnPlasiyeriadeDepo);
            this.groupBox3.Controls.Add(this.btnPlasiyerCikisDepo);
            this.groupBox3.Controls.Add(this.txtPlasiyerCikisDepo);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtPlasiyeriadeDepo);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtPlasiyerSifre);
            this.groupBox3.Location = new System.Drawing.Point(4, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(288, 309);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Plasiyer Tanımları";
            // 
            // btnRehberPlasiyerKasaDepo
            // 
            this.btnRehberPlasiyerKasaDepo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRehberPlasiyerKasaDepo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRehberPlasiyerKasaDepo.Location = new System.Drawing.Point(250, 277);
            this.btnRehberPlasiyerKasaDepo.Name = "btnRehberPlasiyerKasaDepo";
            this.btnRehberPlasiyerKasaDepo.Size = new System.Drawing.Size(28, 23);
            this.btnRehberPlasiyerKasaDepo.TabIndex = 66;
            this.btnRehberPlasiyerKasaDepo.TabStop = false;
            this.btnRehberPlasiyerKasaDepo.Text = "?";
            this.btnRehberPlasiyerKasaDepo.UseVisualStyleBackColor = false;
            this.btnRehberPlasiyerKasaDepo.Click += new System.EventHandler(this.btnRehberPlasiyerKasaDepo_Click);
            // 
            // txtPlasiyerKasaDepo
            // 
            this.txtPlasiyerKasaDepo.Location = new System.Drawing.Point(116, 278);
            this.txtPlasiyerKasaDepo.Name = "txtPlasiyerKasaDepo";
            this.txtPlasiyerKasaDepo.Size = new System.Drawing.Size(127, 20);
            this.txtPlasiyerKasaDepo.TabIndex = 65;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label61.Location = new System.Drawing.Point(9, 281);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(99, 13);
            this.label61.TabIndex = 64;
            this.label61.Text = "Plasiyer Kasa Depo";
            // 
            // btnRehberPlasiyerSiparisDepo
            // 
            this.btnRehberPlasiyerSiparisDepo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRehberPlasiyerSiparisDepo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRehberPlasiyerSiparisDepo.Location = new System.Drawing.Point(250, 246);
            this.btnRehberPlasiyerSiparisDepo.Name = "btnRehberPlasiyerSiparisDepo";
            this.btnRehberPlasiyerSiparisDepo.Size = new System.Drawing.Size(28, 23);
            this.btnRehberPlasiyerSiparisDepo.TabIndex = 63;
            this.btnRehberPlasiyerSiparisDepo.TabStop = false;
            this.btnRehberPlasiyerSiparisDepo.Text = "?";
            this.btnRehberPlasiyerSiparisDepo.UseVisualStyleBackColor = false;
            this.btnRehberPlasiyerSiparisDepo.Click += new System.EventHandler(this.btnRehberPlasiyerSiparisDepo_Click);
            // 
            // txtPlasiyerSiparisDepo
            // 
            this.txtPlasiyerSiparisDepo.Location = new System.Drawing.Point(117, 247);
            this.txtPlasiyerSiparisDepo.Name = "txtPlasiyerSiparisDepo";
            this.txtPlasiyerSiparisDepo.Size = new System.Drawing.Size(127, 20);
            this.txtPlasiyerSiparisDepo.TabIndex = 61;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(7, 252);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(106, 13);
            this.label58.TabIndex = 62;
            this.label58.Text = "Plasiyer Siparis Depo";
            // 
            // btnDigerDepolarEkle2
            // 
            this.btnDigerDepolarEkle2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDigerDepolarEkle2.Location = new System.Drawing.Point(252, 195);
            this.btnDigerDepolarEkle2.Name = "btnDigerDepolarEkle2";
            this.btnDigerDepolarEkle2.Size = new System.Drawing.Size(27, 23);
            this.btnDigerDepolarEkle2.TabIndex = 60;
            this.btnDigerDepolarEkle2.Text = "+";
            this.btnDigerDepolarEkle2.UseVisualStyleBackColor = true;
            this.btnDigerDepolarEkle2.Click += new System.EventHandler(this.btnDigerDepolarEkle2_Click);
            // 
            // cmbDigerDepolar2
            // 
            this.cmbDigerDepolar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDigerDepolar2.FormattingEnabled = true;
            this.cmbDigerDepolar2.Location = new System.Drawing.Point(117, 196);
            this.cmbDigerDepolar2.Name = "cmbDigerDepolar2";
            this.cmbDigerDepolar2.Size = new System.Drawing.Size(134, 21);
            this.cmbDigerDepolar2.TabIndex = 59;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 200);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(104, 13);
            this.label50.TabIndex = 58;
            this.label50.Text = "Diğer Hedef Depolar";
            // 
            // txtDigerDepolar2
            // 
            this.txtDigerDepolar2.Location = new System.Drawing.Point(8, 221);
            this.txtDigerDepolar2.Name = "txtDigerDepolar2";
            this.txtDigerDepolar2.Size = new System.Drawing.Size(271, 20);
            this.txtDigerDepolar2.TabIndex = 57;
            // 
            // pnlPlasiyerRenk
            // 
            this.pnlPlasiyerRenk.Location = new System.Drawing.Point(117, 120);
            this.pnlPlasiyerRenk.Name = "pnlPlasiyerRenk";
            this.pnlPlasiyerRenk.Size = new System.Drawing.Size(127, 21);
            this.pnlPlasiyerRenk.TabIndex = 29;
            // 
            // btnPlasiyerRenkSec
            // 
            this.btnPlasiyerRenkSec.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerRenkSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerRenkSec.Location = new System.Drawing.Point(251, 118);
            this.btnPlasiyerRenkSec.Name = "btnPlasiyerRenkSec";
            this.btnPlasiyerRenkSec.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerRenkSec.TabIndex = 28;
            this.btnPlasiyerRenkSec.TabStop = false;
            this.btnPlasiyerRenkSec.Text = "?";
            this.btnPlasiyerRenkSec.UseVisualStyleBackColor = false;
            this.btnPlasiyerRenkSec.Click += new System.EventHandler(this.btnPlasiyerRenkSec_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(12, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Renk Seçimi";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(12, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Yönetici Şifre";
            // 
            // txtYoneticiSifre
            // 
            this.txtYoneticiSifre.Location = new System.Drawing.Point(118, 94);
            this.txtYoneticiSifre.Name = "txtYoneticiSifre";
            this.txtYoneticiSifre.Size = new System.Drawing.Size(127, 20);
            this.txtYoneticiSifre.TabIndex = 5;
            // 
            // btnPlasiyeriadeDepo
            // 
            this.btnPlasiyeriadeDepo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyeriadeDepo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyeriadeDepo.Location = new System.Drawing.Point(251, 41);
            this.btnPlasiyeriadeDepo.Name = "btnPlasiyeriadeDepo";
            this.btnPlasiyeriadeDepo.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyeriadeDepo.TabIndex = 24;
            this.btnPlasiyeriadeDepo.TabStop = false;
            this.btnPlasiyeriadeDepo.Text = "?";
            this.btnPlasiyeriadeDepo.UseVisualStyleBackColor = false;
            this.btnPlasiyeriadeDepo.Click += new System.EventHandler(this.btnPlasiyeriadeDepo_Click);
            // 
            // btnPlasiyerCikisDepo
            // 
            this.btnPlasiyerCikisDepo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerCikisDepo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerCikisDepo.Location = new System.Drawing.Point(251, 15);
            this.btnPlasiyerCikisDepo.Name = "btnPlasiyerCikisDepo";
            this.btnPlasiyerCikisDepo.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerCikisDepo.TabIndex = 23;
            this.btnPlasiyerCikisDepo.TabStop = false;
            this.btnPlasiyerCikisDepo.Text = "?";
            this.btnPlasiyerCikisDepo.UseVisualStyleBackColor = false;
            this.btnPlasiyerCikisDepo.Click += new System.EventHandler(this.btnPlasiyerCikisDepo_Click);
            // 
            // txtPlasiyerCikisDepo
            // 
            this.txtPlasiyerCikisDepo.Location = new System.Drawing.Point(118, 16);
            this.txtPlasiyerCikisDepo.Name = "txtPlasiyerCikisDepo";
            this.txtPlasiyerCikisDepo.Size = new System.Drawing.Size(127, 20);
            this.txtPlasiyerCikisDepo.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(12, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Plasiyer Çıkış Depo";
            // 
            // txtPlasiyeriadeDepo
            // 
            this.txtPlasiyeriadeDepo.Location = new System.Drawing.Point(118, 42);
            this.txtPlasiyeriadeDepo.Name = "txtPlasiyeriadeDepo";
            this.txtPlasiyeriadeDepo.Size = new System.Drawing.Size(127, 20);
            this.txtPlasiyeriadeDepo.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(12, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Plasiyer Şifre";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Plasiyer İade Depo";
            // 
            // txtPlasiyerSifre
            // 
            this.txtPlasiyerSifre.Location = new System.Drawing.Point(118, 68);
            this.txtPlasiyerSifre.Name = "txtPlasiyerSifre";
            this.txtPlasiyerSifre.Size = new System.Drawing.Size(127, 20);
            this.txtPlasiyerSifre.TabIndex = 4;
            this.txtPlasiyerSifre.TextChanged += new System.EventHandler(this.txtPlasiyerSifre_TextChanged);
            // 
            // btnB2byeAc
            // 
            this.btnB2byeAc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnB2byeAc.Location = new System.Drawing.Point(602, 281);
            this.btnB2byeAc.Name = "btnB2byeAc";
            this.btnB2byeAc.Size = new System.Drawing.Size(100, 23);
            this.btnB2byeAc.TabIndex = 32;
            this.btnB2byeAc.Text = "B2Bye aç";
            this.btnB2byeAc.UseVisualStyleBackColor = true;
            this.btnB2byeAc.Click += new System.EventHandler(this.btnB2byeAc_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(205, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Plasiyer Adı";
            // 
            // txtPlasiyerKodu
            // 
            this.txtPlasiyerKodu.Location = new System.Drawing.Point(83, 3);
            this.txtPlasiyerKodu.Name = "txtPlasiyerKodu";
            this.txtPlasiyerKodu.Size = new System.Drawing.Size(82, 20);
            this.txtPlasiyerKodu.TabIndex = 0;
            this.txtPlasiyerKodu.TextChanged += new System.EventHandler(this.txtPlasiyerKodu_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Plasiyer Kodu";
            // 
            // txtPlasiyerAdi
            // 
            this.txtPlasiyerAdi.Location = new System.Drawing.Point(272, 3);
            this.txtPlasiyerAdi.Name = "txtPlasiyerAdi";
            this.txtPlasiyerAdi.Size = new System.Drawing.Size(183, 20);
            this.txtPlasiyerAdi.TabIndex = 1;
            // 
            // btnPlasiyerKodu
            // 
            this.btnPlasiyerKodu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerKodu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerKodu.Location = new System.Drawing.Point(171, 3);
            this.btnPlasiyerKodu.Name = "btnPlasiyerKodu";
            this.btnPlasiyerKodu.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerKodu.TabIndex = 22;
            this.btnPlasiyerKodu.TabStop = false;
            this.btnPlasiyerKodu.Text = "?";
            this.btnPlasiyerKodu.UseVisualStyleBackColor = false;
            this.btnPlasiyerKodu.Click += new System.EventHandler(this.btnPlasiyerKodu_Click);
            // 
            // cmbAcilisFormu
            // 
            this.cmbAcilisFormu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcilisFormu.Items.AddRange(new object[] {
            "ANAMENU",
            "PERAKENDESATIS",
            "FATURA",
            "ADISYONPDA",
            "DEPO",
            "ADISYON",
            "HIZLISATIS",
            "HIZLISATISANASISTEM",
            "KASA",
            "KIOSK"});
            this.cmbAcilisFormu.Location = new System.Drawing.Point(120, 8);
            this.cmbAcilisFormu.Name = "cmbAcilisFormu";
            this.cmbAcilisFormu.Size = new System.Drawing.Size(161, 21);
            this.cmbAcilisFormu.TabIndex = 30;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.groupBox2.Controls.Add(this.txtSifreLisansKontrol);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.txtTCKN);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.btnB2byeAc);
            this.groupBox2.Controls.Add(this.txtPlaka);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.txtAndroidOzelKodu);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.cmbAndroidStokSiralama);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.txtStokKisitKriter);
            this.groupBox2.Controls.Add(this.txtStokKisit);
            this.groupBox2.Controls.Add(this.btnStokKisitEkle);
            this.groupBox2.Controls.Add(this.cmbOzelKodStokKisit);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.lblIpAdresi);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.txtLisansNumarasi);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.lblLisansMesaj);
            this.groupBox2.Controls.Add(this.txtNegatifMiktar);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.cmbSenetDovizTipi3);
            this.groupBox2.Controls.Add(this.cmbCekDovizTipi3);
            this.groupBox2.Controls.Add(this.cmbKKDovizTipi3);
            this.groupBox2.Controls.Add(this.cmbNakitDovizTipi3);
            this.groupBox2.Controls.Add(this.txtKasaKodu3);
            this.groupBox2.Controls.Add(this.btnPlasiyerSenetKasaKodu3);
            this.groupBox2.Controls.Add(this.btnPlasiyerCekKasaKodu3);
            this.groupBox2.Controls.Add(this.txtkkKasaKodu3);
            this.groupBox2.Controls.Add(this.btnPlasiyerKrediKartiKasaKodu3);
            this.groupBox2.Controls.Add(this.txtCekKasaKodu3);
            this.groupBox2.Controls.Add(this.btnPlasiyerKasaKodu3);
            this.groupBox2.Controls.Add(this.txtSenetKasaKodu3);
            this.groupBox2.Controls.Add(this.cmbSenetDovizTipi2);
            this.groupBox2.Controls.Add(this.cmbCekDovizTipi2);
            this.groupBox2.Controls.Add(this.cmbKKDovizTipi2);
            this.groupBox2.Controls.Add(this.cmbNakitDovizTipi2);
            this.groupBox2.Controls.Add(this.txtKasaKodu2);
            this.groupBox2.Controls.Add(this.btnPlasiyerSenetKasaKodu2);
            this.groupBox2.Controls.Add(this.btnPlasiyerCekKasaKodu2);
            this.groupBox2.Controls.Add(this.txtkkKasaKodu2);
            this.groupBox2.Controls.Add(this.btnPlasiyerKrediKartiKasaKodu2);
            this.groupBox2.Controls.Add(this.txtCekKasaKodu2);
            this.groupBox2.Controls.Add(this.btnPlasiyerKasaKodu2);
            this.groupBox2.Controls.Add(this.txtSenetKasaKodu2);
            this.groupBox2.Controls.Add(this.cmbSenetDovizTipi1);
            this.groupBox2.Controls.Add(this.cmbCekDovizTipi1);
            this.groupBox2.Controls.Add(this.cmbKKDovizTipi1);
            this.groupBox2.Controls.Add(this.cmbNakitDovizTipi1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnPlasiyerDigerKasaKodu);
            this.groupBox2.Controls.Add(this.txtKasaKodu);
            this.groupBox2.Controls.Add(this.btnPlasiyerSenetKasaKodu);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnPlasiyerCekKasaKodu);
            this.groupBox2.Controls.Add(this.txtkkKasaKodu);
            this.groupBox2.Controls.Add(this.btnPlasiyerKrediKartiKasaKodu);
            this.groupBox2.Controls.Add(this.txtCekKasaKodu);
            this.groupBox2.Controls.Add(this.btnPlasiyerKasaKodu);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtSenetKasaKodu);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtDigerKasaKodu);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(296, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(708, 312);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Kasa Tanımları";
            // 
            // txtSifreLisansKontrol
            // 
            this.txtSifreLisansKontrol.Location = new System.Drawing.Point(542, 259);
            this.txtSifreLisansKontrol.Name = "txtSifreLisansKontrol";
            this.txtSifreLisansKontrol.PasswordChar = '*';
            this.txtSifreLisansKontrol.Size = new System.Drawing.Size(160, 20);
            this.txtSifreLisansKontrol.TabIndex = 77;
            this.txtSifreLisansKontrol.TextChanged += new System.EventHandler(this.txtSifreLisansKontrol_TextChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label63.Location = new System.Drawing.Point(470, 200);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(36, 13);
            this.label63.TabIndex = 76;
            this.label63.Text = "TCKN";
            // 
            // txtTCKN
            // 
            this.txtTCKN.Location = new System.Drawing.Point(507, 196);
            this.txtTCKN.Name = "txtTCKN";
            this.txtTCKN.Size = new System.Drawing.Size(119, 20);
            this.txtTCKN.TabIndex = 75;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(470, 177);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(34, 13);
            this.label62.TabIndex = 57;
            this.label62.Text = "Plaka";
            // 
            // txtPlaka
            // 
            this.txtPlaka.Location = new System.Drawing.Point(507, 173);
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Size = new System.Drawing.Size(119, 20);
            this.txtPlaka.TabIndex = 56;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label60.Location = new System.Drawing.Point(230, 209);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(79, 13);
            this.label60.TabIndex = 74;
            this.label60.Text = "Örnek : *G*|*R*";
            // 
            // txtAndroidOzelKodu
            // 
            this.txtAndroidOzelKodu.Location = new System.Drawing.Point(107, 202);
            this.txtAndroidOzelKodu.Name = "txtAndroidOzelKodu";
            this.txtAndroidOzelKodu.Size = new System.Drawing.Size(102, 20);
            this.txtAndroidOzelKodu.TabIndex = 72;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label59.Location = new System.Drawing.Point(4, 205);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(95, 13);
            this.label59.TabIndex = 73;
            this.label59.Text = "Android Özel Kodu";
            // 
            // cmbAndroidStokSiralama
            // 
            this.cmbAndroidStokSiralama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAndroidStokSiralama.FormattingEnabled = true;
            this.cmbAndroidStokSiralama.Items.AddRange(new object[] {
            "STOKKODU",
            "STOKADI"});
            this.cmbAndroidStokSiralama.Location = new System.Drawing.Point(107, 175);
            this.cmbAndroidStokSiralama.Name = "cmbAndroidStokSiralama";
            this.cmbAndroidStokSiralama.Size = new System.Drawing.Size(102, 21);
            this.cmbAndroidStokSiralama.TabIndex = 71;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(3, 178);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(100, 13);
            this.label57.TabIndex = 70;
            this.label57.Text = "Andr. Stok Sıralama";
            // 
            // txtStokKisitKriter
            // 
            this.txtStokKisitKriter.Location = new System.Drawing.Point(413, 126);
            this.txtStokKisitKriter.Name = "txtStokKisitKriter";
            this.txtStokKisitKriter.Size = new System.Drawing.Size(59, 20);
            this.txtStokKisitKriter.TabIndex = 69;
            // 
            // txtStokKisit
            // 
            this.txtStokKisit.Location = new System.Drawing.Point(211, 150);
            this.txtStokKisit.Name = "txtStokKisit";
            this.txtStokKisit.Size = new System.Drawing.Size(293, 20);
            this.txtStokKisit.TabIndex = 68;
            // 
            // btnStokKisitEkle
            // 
            this.btnStokKisitEkle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStokKisitEkle.Location = new System.Drawing.Point(477, 124);
            this.btnStokKisitEkle.Name = "btnStokKisitEkle";
            this.btnStokKisitEkle.Size = new System.Drawing.Size(27, 23);
            this.btnStokKisitEkle.TabIndex = 67;
            this.btnStokKisitEkle.Text = "+";
            this.btnStokKisitEkle.UseVisualStyleBackColor = true;
            this.btnStokKisitEkle.Click += new System.EventHandler(this.btnStokKisitEkle_Click);
            // 
            // cmbOzelKodStokKisit
            // 
            this.cmbOzelKodStokKisit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOzelKodStokKisit.FormattingEnabled = true;
            this.cmbOzelKodStokKisit.Items.AddRange(new object[] {
            "S.OZELKOD1",
            "S.OZELKOD2",
            "S.OZELKOD3",
            "S.OZELKOD4",
            "S.OZELKOD5",
            "S.OZELKOD6",
            "S.OZELKOD7",
            "S.OZELKOD8",
            "S.OZELKOD9",
            "S.OZELKOD10"});
            this.cmbOzelKodStokKisit.Location = new System.Drawing.Point(307, 125);
            this.cmbOzelKodStokKisit.Name = "cmbOzelKodStokKisit";
            this.cmbOzelKodStokKisit.Size = new System.Drawing.Size(102, 21);
            this.cmbOzelKodStokKisit.TabIndex = 66;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(258, 132);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(51, 13);
            this.label56.TabIndex = 65;
            this.label56.Text = "Stok Kısıt";
            // 
            // lblIpAdresi
            // 
            this.lblIpAdresi.AutoSize = true;
            this.lblIpAdresi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIpAdresi.Location = new System.Drawing.Point(6, 291);
            this.lblIpAdresi.Name = "lblIpAdresi";
            this.lblIpAdresi.Size = new System.Drawing.Size(271, 13);
            this.lblIpAdresi.TabIndex = 64;
            this.lblIpAdresi.Text = "Lisans Numaranız 8.8.8.8 nolu ipye tanımlanmış olmalıdır.";
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label53.AutoSize = true;
            this.label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label53.Location = new System.Drawing.Point(352, 243);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(348, 13);
            this.label53.TabIndex = 63;
            this.label53.Text = "Android yada El Terminallerini kurarken kullanacağınız lisans numarasıdır.";
            // 
            // txtLisansNumarasi
            // 
            this.txtLisansNumarasi.Enabled = false;
            this.txtLisansNumarasi.Location = new System.Drawing.Point(107, 259);
            this.txtLisansNumarasi.Name = "txtLisansNumarasi";
            this.txtLisansNumarasi.Size = new System.Drawing.Size(432, 20);
            this.txtLisansNumarasi.TabIndex = 61;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(7, 262);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(84, 13);
            this.label52.TabIndex = 62;
            this.label52.Text = "Lisans Numarası";
            // 
            // lblLisansMesaj
            // 
            this.lblLisansMesaj.AutoSize = true;
            this.lblLisansMesaj.Location = new System.Drawing.Point(7, 223);
            this.lblLisansMesaj.Name = "lblLisansMesaj";
            this.lblLisansMesaj.Size = new System.Drawing.Size(124, 13);
            this.lblLisansMesaj.TabIndex = 60;
            this.lblLisansMesaj.Text = ".......................................";
            // 
            // txtNegatifMiktar
            // 
            this.txtNegatifMiktar.Location = new System.Drawing.Point(107, 149);
            this.txtNegatifMiktar.Name = "txtNegatifMiktar";
            this.txtNegatifMiktar.Size = new System.Drawing.Size(102, 20);
            this.txtNegatifMiktar.TabIndex = 59;
            this.txtNegatifMiktar.Text = "0";
            this.txtNegatifMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(3, 152);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(104, 13);
            this.label51.TabIndex = 58;
            this.label51.Text = "Negatif Satış Miktarı:";
            // 
            // cmbSenetDovizTipi3
            // 
            this.cmbSenetDovizTipi3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSenetDovizTipi3.FormattingEnabled = true;
            this.cmbSenetDovizTipi3.Location = new System.Drawing.Point(613, 102);
            this.cmbSenetDovizTipi3.Name = "cmbSenetDovizTipi3";
            this.cmbSenetDovizTipi3.Size = new System.Drawing.Size(59, 21);
            this.cmbSenetDovizTipi3.TabIndex = 57;
            // 
            // cmbCekDovizTipi3
            // 
            this.cmbCekDovizTipi3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCekDovizTipi3.FormattingEnabled = true;
            this.cmbCekDovizTipi3.Location = new System.Drawing.Point(613, 76);
            this.cmbCekDovizTipi3.Name = "cmbCekDovizTipi3";
            this.cmbCekDovizTipi3.Size = new System.Drawing.Size(59, 21);
            this.cmbCekDovizTipi3.TabIndex = 56;
            // 
            // cmbKKDovizTipi3
            // 
            this.cmbKKDovizTipi3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKKDovizTipi3.FormattingEnabled = true;
            this.cmbKKDovizTipi3.Location = new System.Drawing.Point(613, 50);
            this.cmbKKDovizTipi3.Name = "cmbKKDovizTipi3";
            this.cmbKKDovizTipi3.Size = new System.Drawing.Size(59, 21);
            this.cmbKKDovizTipi3.TabIndex = 55;
            // 
            // cmbNakitDovizTipi3
            // 
            this.cmbNakitDovizTipi3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNakitDovizTipi3.FormattingEnabled = true;
            this.cmbNakitDovizTipi3.Location = new System.Drawing.Point(613, 23);
            this.cmbNakitDovizTipi3.Name = "cmbNakitDovizTipi3";
            this.cmbNakitDovizTipi3.Size = new System.Drawing.Size(59, 21);
            this.cmbNakitDovizTipi3.TabIndex = 54;
            // 
            // txtKasaKodu3
            // 
            this.txtKasaKodu3.Location = new System.Drawing.Point(507, 24);
            this.txtKasaKodu3.Name = "txtKasaKodu3";
            this.txtKasaKodu3.Size = new System.Drawing.Size(102, 20);
            this.txtKasaKodu3.TabIndex = 46;
            // 
            // btnPlasiyerSenetKasaKodu3
            // 
            this.btnPlasiyerSenetKasaKodu3.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerSenetKasaKodu3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerSenetKasaKodu3.Location = new System.Drawing.Point(676, 102);
            this.btnPlasiyerSenetKasaKodu3.Name = "btnPlasiyerSenetKasaKodu3";
            this.btnPlasiyerSenetKasaKodu3.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerSenetKasaKodu3.TabIndex = 53;
            this.btnPlasiyerSenetKasaKodu3.TabStop = false;
            this.btnPlasiyerSenetKasaKodu3.Text = "?";
            this.btnPlasiyerSenetKasaKodu3.UseVisualStyleBackColor = false;
            this.btnPlasiyerSenetKasaKodu3.Click += new System.EventHandler(this.btnPlasiyerSenetKasaKodu3_Click);
            // 
            // btnPlasiyerCekKasaKodu3
            // 
            this.btnPlasiyerCekKasaKodu3.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerCekKasaKodu3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerCekKasaKodu3.Location = new System.Drawing.Point(676, 74);
            this.btnPlasiyerCekKasaKodu3.Name = "btnPlasiyerCekKasaKodu3";
            this.btnPlasiyerCekKasaKodu3.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerCekKasaKodu3.TabIndex = 52;
            this.btnPlasiyerCekKasaKodu3.TabStop = false;
            this.btnPlasiyerCekKasaKodu3.Text = "?";
            this.btnPlasiyerCekKasaKodu3.UseVisualStyleBackColor = false;
            this.btnPlasiyerCekKasaKodu3.Click += new System.EventHandler(this.btnPlasiyerCekKasaKodu3_Click);
            // 
            // txtkkKasaKodu3
            // 
            this.txtkkKasaKodu3.Location = new System.Drawing.Point(507, 50);
            this.txtkkKasaKodu3.Name = "txtkkKasaKodu3";
            this.txtkkKasaKodu3.Size = new System.Drawing.Size(102, 20);
            this.txtkkKasaKodu3.TabIndex = 47;
            // 
            // btnPlasiyerKrediKartiKasaKodu3
            // 
            this.btnPlasiyerKrediKartiKasaKodu3.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerKrediKartiKasaKodu3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerKrediKartiKasaKodu3.Location = new System.Drawing.Point(676, 48);
            this.btnPlasiyerKrediKartiKasaKodu3.Name = "btnPlasiyerKrediKartiKasaKodu3";
            this.btnPlasiyerKrediKartiKasaKodu3.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerKrediKartiKasaKodu3.TabIndex = 51;
            this.btnPlasiyerKrediKartiKasaKodu3.TabStop = false;
            this.btnPlasiyerKrediKartiKasaKodu3.Text = "?";
            this.btnPlasiyerKrediKartiKasaKodu3.UseVisualStyleBackColor = false;
            this.btnPlasiyerKrediKartiKasaKodu3.Click += new System.EventHandler(this.btnPlasiyerKrediKartiKasaKodu3_Click);
            // 
            // txtCekKasaKodu3
            // 
            this.txtCekKasaKodu3.Location = new System.Drawing.Point(507, 76);
            this.txtCekKasaKodu3.Name = "txtCekKasaKodu3";
            this.txtCekKasaKodu3.Size = new System.Drawing.Size(102, 20);
            this.txtCekKasaKodu3.TabIndex = 48;
            // 
            // btnPlasiyerKasaKodu3
            // 
            this.btnPlasiyerKasaKodu3.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerKasaKodu3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerKasaKodu3.Location = new System.Drawing.Point(676, 22);
            this.btnPlasiyerKasaKodu3.Name = "btnPlasiyerKasaKodu3";
            this.btnPlasiyerKasaKodu3.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerKasaKodu3.TabIndex = 50;
            this.btnPlasiyerKasaKodu3.TabStop = false;
            this.btnPlasiyerKasaKodu3.Text = "?";
            this.btnPlasiyerKasaKodu3.UseVisualStyleBackColor = false;
            this.btnPlasiyerKasaKodu3.Click += new System.EventHandler(this.btnPlasiyerKasaKodu3_Click);
            // 
            // txtSenetKasaKodu3
            // 
            this.txtSenetKasaKodu3.Location = new System.Drawing.Point(507, 102);
            this.txtSenetKasaKodu3.Name = "txtSenetKasaKodu3";
            this.txtSenetKasaKodu3.Size = new System.Drawing.Size(102, 20);
            this.txtSenetKasaKodu3.TabIndex = 49;
            // 
            // cmbSenetDovizTipi2
            // 
            this.cmbSenetDovizTipi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSenetDovizTipi2.FormattingEnabled = true;
            this.cmbSenetDovizTipi2.Location = new System.Drawing.Point(413, 102);
            this.cmbSenetDovizTipi2.Name = "cmbSenetDovizTipi2";
            this.cmbSenetDovizTipi2.Size = new System.Drawing.Size(59, 21);
            this.cmbSenetDovizTipi2.TabIndex = 45;
            // 
            // cmbCekDovizTipi2
            // 
            this.cmbCekDovizTipi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCekDovizTipi2.FormattingEnabled = true;
            this.cmbCekDovizTipi2.Location = new System.Drawing.Point(413, 76);
            this.cmbCekDovizTipi2.Name = "cmbCekDovizTipi2";
            this.cmbCekDovizTipi2.Size = new System.Drawing.Size(59, 21);
            this.cmbCekDovizTipi2.TabIndex = 44;
            // 
            // cmbKKDovizTipi2
            // 
            this.cmbKKDovizTipi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKKDovizTipi2.FormattingEnabled = true;
            this.cmbKKDovizTipi2.Location = new System.Drawing.Point(413, 50);
            this.cmbKKDovizTipi2.Name = "cmbKKDovizTipi2";
            this.cmbKKDovizTipi2.Size = new System.Drawing.Size(59, 21);
            this.cmbKKDovizTipi2.TabIndex = 43;
            // 
            // cmbNakitDovizTipi2
            // 
            this.cmbNakitDovizTipi2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNakitDovizTipi2.FormattingEnabled = true;
            this.cmbNakitDovizTipi2.Location = new System.Drawing.Point(413, 23);
            this.cmbNakitDovizTipi2.Name = "cmbNakitDovizTipi2";
            this.cmbNakitDovizTipi2.Size = new System.Drawing.Size(59, 21);
            this.cmbNakitDovizTipi2.TabIndex = 42;
            // 
            // txtKasaKodu2
            // 
            this.txtKasaKodu2.Location = new System.Drawing.Point(307, 24);
            this.txtKasaKodu2.Name = "txtKasaKodu2";
            this.txtKasaKodu2.Size = new System.Drawing.Size(102, 20);
            this.txtKasaKodu2.TabIndex = 34;
            // 
            // btnPlasiyerSenetKasaKodu2
            // 
            this.btnPlasiyerSenetKasaKodu2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerSenetKasaKodu2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerSenetKasaKodu2.Location = new System.Drawing.Point(476, 102);
            this.btnPlasiyerSenetKasaKodu2.Name = "btnPlasiyerSenetKasaKodu2";
            this.btnPlasiyerSenetKasaKodu2.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerSenetKasaKodu2.TabIndex = 41;
            this.btnPlasiyerSenetKasaKodu2.TabStop = false;
            this.btnPlasiyerSenetKasaKodu2.Text = "?";
            this.btnPlasiyerSenetKasaKodu2.UseVisualStyleBackColor = false;
            this.btnPlasiyerSenetKasaKodu2.Click += new System.EventHandler(this.btnPlasiyerSenetKasaKodu2_Click);
            // 
            // btnPlasiyerCekKasaKodu2
            // 
            this.btnPlasiyerCekKasaKodu2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerCekKasaKodu2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerCekKasaKodu2.Location = new System.Drawing.Point(476, 74);
            this.btnPlasiyerCekKasaKodu2.Name = "btnPlasiyerCekKasaKodu2";
            this.btnPlasiyerCekKasaKodu2.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerCekKasaKodu2.TabIndex = 40;
            this.btnPlasiyerCekKasaKodu2.TabStop = false;
            this.btnPlasiyerCekKasaKodu2.Text = "?";
            this.btnPlasiyerCekKasaKodu2.UseVisualStyleBackColor = false;
            this.btnPlasiyerCekKasaKodu2.Click += new System.EventHandler(this.btnPlasiyerCekKasaKodu2_Click);
            // 
            // txtkkKasaKodu2
            // 
            this.txtkkKasaKodu2.Location = new System.Drawing.Point(307, 50);
            this.txtkkKasaKodu2.Name = "txtkkKasaKodu2";
            this.txtkkKasaKodu2.Size = new System.Drawing.Size(102, 20);
            this.txtkkKasaKodu2.TabIndex = 35;
            // 
            // btnPlasiyerKrediKartiKasaKodu2
            // 
            this.btnPlasiyerKrediKartiKasaKodu2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerKrediKartiKasaKodu2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerKrediKartiKasaKodu2.Location = new System.Drawing.Point(476, 48);
            this.btnPlasiyerKrediKartiKasaKodu2.Name = "btnPlasiyerKrediKartiKasaKodu2";
            this.btnPlasiyerKrediKartiKasaKodu2.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerKrediKartiKasaKodu2.TabIndex = 39;
            this.btnPlasiyerKrediKartiKasaKodu2.TabStop = false;
            this.btnPlasiyerKrediKartiKasaKodu2.Text = "?";
            this.btnPlasiyerKrediKartiKasaKodu2.UseVisualStyleBackColor = false;
            this.btnPlasiyerKrediKartiKasaKodu2.Click += new System.EventHandler(this.btnPlasiyerKrediKartiKasaKodu2_Click);
            // 
            // txtCekKasaKodu2
            // 
            this.txtCekKasaKodu2.Location = new System.Drawing.Point(307, 76);
            this.txtCekKasaKodu2.Name = "txtCekKasaKodu2";
            this.txtCekKasaKodu2.Size = new System.Drawing.Size(102, 20);
            this.txtCekKasaKodu2.TabIndex = 36;
            // 
            // btnPlasiyerKasaKodu2
            // 
            this.btnPlasiyerKasaKodu2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerKasaKodu2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerKasaKodu2.Location = new System.Drawing.Point(476, 22);
            this.btnPlasiyerKasaKodu2.Name = "btnPlasiyerKasaKodu2";
            this.btnPlasiyerKasaKodu2.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerKasaKodu2.TabIndex = 38;
            this.btnPlasiyerKasaKodu2.TabStop = false;
            this.btnPlasiyerKasaKodu2.Text = "?";
            this.btnPlasiyerKasaKodu2.UseVisualStyleBackColor = false;
            this.btnPlasiyerKasaKodu2.Click += new System.EventHandler(this.btnPlasiyerKasaKodu2_Click);
            // 
            // txtSenetKasaKodu2
            // 
            this.txtSenetKasaKodu2.Location = new System.Drawing.Point(307, 102);
            this.txtSenetKasaKodu2.Name = "txtSenetKasaKodu2";
            this.txtSenetKasaKodu2.Size = new System.Drawing.Size(102, 20);
            this.txtSenetKasaKodu2.TabIndex = 37;
            // 
            // cmbSenetDovizTipi1
            // 
            this.cmbSenetDovizTipi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSenetDovizTipi1.FormattingEnabled = true;
            this.cmbSenetDovizTipi1.Location = new System.Drawing.Point(212, 99);
            this.cmbSenetDovizTipi1.Name = "cmbSenetDovizTipi1";
            this.cmbSenetDovizTipi1.Size = new System.Drawing.Size(59, 21);
            this.cmbSenetDovizTipi1.TabIndex = 33;
            // 
            // cmbCekDovizTipi1
            // 
            this.cmbCekDovizTipi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCekDovizTipi1.FormattingEnabled = true;
            this.cmbCekDovizTipi1.Location = new System.Drawing.Point(212, 73);
            this.cmbCekDovizTipi1.Name = "cmbCekDovizTipi1";
            this.cmbCekDovizTipi1.Size = new System.Drawing.Size(59, 21);
            this.cmbCekDovizTipi1.TabIndex = 32;
            // 
            // cmbKKDovizTipi1
            // 
            this.cmbKKDovizTipi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKKDovizTipi1.FormattingEnabled = true;
            this.cmbKKDovizTipi1.Location = new System.Drawing.Point(212, 47);
            this.cmbKKDovizTipi1.Name = "cmbKKDovizTipi1";
            this.cmbKKDovizTipi1.Size = new System.Drawing.Size(59, 21);
            this.cmbKKDovizTipi1.TabIndex = 31;
            // 
            // cmbNakitDovizTipi1
            // 
            this.cmbNakitDovizTipi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNakitDovizTipi1.FormattingEnabled = true;
            this.cmbNakitDovizTipi1.Location = new System.Drawing.Point(212, 20);
            this.cmbNakitDovizTipi1.Name = "cmbNakitDovizTipi1";
            this.cmbNakitDovizTipi1.Size = new System.Drawing.Size(59, 21);
            this.cmbNakitDovizTipi1.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(7, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "KK. Kasa Kodu";
            // 
            // btnPlasiyerDigerKasaKodu
            // 
            this.btnPlasiyerDigerKasaKodu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerDigerKasaKodu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerDigerKasaKodu.Location = new System.Drawing.Point(211, 124);
            this.btnPlasiyerDigerKasaKodu.Name = "btnPlasiyerDigerKasaKodu";
            this.btnPlasiyerDigerKasaKodu.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerDigerKasaKodu.TabIndex = 29;
            this.btnPlasiyerDigerKasaKodu.TabStop = false;
            this.btnPlasiyerDigerKasaKodu.Text = "?";
            this.btnPlasiyerDigerKasaKodu.UseVisualStyleBackColor = false;
            this.btnPlasiyerDigerKasaKodu.Click += new System.EventHandler(this.btnPlasiyerDigerKasaKodu_Click);
            // 
            // txtKasaKodu
            // 
            this.txtKasaKodu.Location = new System.Drawing.Point(107, 21);
            this.txtKasaKodu.Name = "txtKasaKodu";
            this.txtKasaKodu.Size = new System.Drawing.Size(102, 20);
            this.txtKasaKodu.TabIndex = 6;
            // 
            // btnPlasiyerSenetKasaKodu
            // 
            this.btnPlasiyerSenetKasaKodu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerSenetKasaKodu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerSenetKasaKodu.Location = new System.Drawing.Point(275, 99);
            this.btnPlasiyerSenetKasaKodu.Name = "btnPlasiyerSenetKasaKodu";
            this.btnPlasiyerSenetKasaKodu.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerSenetKasaKodu.TabIndex = 28;
            this.btnPlasiyerSenetKasaKodu.TabStop = false;
            this.btnPlasiyerSenetKasaKodu.Text = "?";
            this.btnPlasiyerSenetKasaKodu.UseVisualStyleBackColor = false;
            this.btnPlasiyerSenetKasaKodu.Click += new System.EventHandler(this.btnPlasiyerSenetKasaKodu_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(7, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Nakit Kasa Kodu";
            // 
            // btnPlasiyerCekKasaKodu
            // 
            this.btnPlasiyerCekKasaKodu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerCekKasaKodu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerCekKasaKodu.Location = new System.Drawing.Point(275, 71);
            this.btnPlasiyerCekKasaKodu.Name = "btnPlasiyerCekKasaKodu";
            this.btnPlasiyerCekKasaKodu.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerCekKasaKodu.TabIndex = 27;
            this.btnPlasiyerCekKasaKodu.TabStop = false;
            this.btnPlasiyerCekKasaKodu.Text = "?";
            this.btnPlasiyerCekKasaKodu.UseVisualStyleBackColor = false;
            this.btnPlasiyerCekKasaKodu.Click += new System.EventHandler(this.btnPlasiyerCekKasaKodu_Click);
            // 
            // txtkkKasaKodu
            // 
            this.txtkkKasaKodu.Location = new System.Drawing.Point(107, 47);
            this.txtkkKasaKodu.Name = "txtkkKasaKodu";
            this.txtkkKasaKodu.Size = new System.Drawing.Size(102, 20);
            this.txtkkKasaKodu.TabIndex = 7;
            // 
            // btnPlasiyerKrediKartiKasaKodu
            // 
            this.btnPlasiyerKrediKartiKasaKodu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerKrediKartiKasaKodu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerKrediKartiKasaKodu.Location = new System.Drawing.Point(275, 45);
            this.btnPlasiyerKrediKartiKasaKodu.Name = "btnPlasiyerKrediKartiKasaKodu";
            this.btnPlasiyerKrediKartiKasaKodu.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerKrediKartiKasaKodu.TabIndex = 26;
            this.btnPlasiyerKrediKartiKasaKodu.TabStop = false;
            this.btnPlasiyerKrediKartiKasaKodu.Text = "?";
            this.btnPlasiyerKrediKartiKasaKodu.UseVisualStyleBackColor = false;
            this.btnPlasiyerKrediKartiKasaKodu.Click += new System.EventHandler(this.btnPlasiyerKrediKartiKasaKodu_Click);
            // 
            // txtCekKasaKodu
            // 
            this.txtCekKasaKodu.Location = new System.Drawing.Point(107, 73);
            this.txtCekKasaKodu.Name = "txtCekKasaKodu";
            this.txtCekKasaKodu.Size = new System.Drawing.Size(102, 20);
            this.txtCekKasaKodu.TabIndex = 8;
            // 
            // btnPlasiyerKasaKodu
            // 
            this.btnPlasiyerKasaKodu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPlasiyerKasaKodu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPlasiyerKasaKodu.Location = new System.Drawing.Point(275, 19);
            this.btnPlasiyerKasaKodu.Name = "btnPlasiyerKasaKodu";
            this.btnPlasiyerKasaKodu.Size = new System.Drawing.Size(28, 23);
            this.btnPlasiyerKasaKodu.TabIndex = 25;
            this.btnPlasiyerKasaKodu.TabStop = false;
            this.btnPlasiyerKasaKodu.Text = "?";
            this.btnPlasiyerKasaKodu.UseVisualStyleBackColor = false;
            this.btnPlasiyerKasaKodu.Click += new System.EventHandler(this.btnPlasiyerKasaKodu_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(7, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Çek Kasa Kodu";
            // 
            // txtSenetKasaKodu
            // 
            this.txtSenetKasaKodu.Location = new System.Drawing.Point(107, 99);
            this.txtSenetKasaKodu.Name = "txtSenetKasaKodu";
            this.txtSenetKasaKodu.Size = new System.Drawing.Size(102, 20);
            this.txtSenetKasaKodu.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(7, 102);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Senet Kasa Kodu";
            // 
            // txtDigerKasaKodu
            // 
            this.txtDigerKasaKodu.Location = new System.Drawing.Point(107, 125);
            this.txtDigerKasaKodu.Name = "txtDigerKasaKodu";
            this.txtDigerKasaKodu.Size = new System.Drawing.Size(102, 20);
            this.txtDigerKasaKodu.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(6, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Diğer Kasa Kodu";
            // 
            // cmbAcilis
            // 
            this.cmbAcilis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcilis.FormattingEnabled = true;
            this.cmbAcilis.Items.AddRange(new object[] {
            "ACILIS TAKIBI YOK",
            "KM VE IRSALIYE TAKIP",
            "SADECE KM TAKIP",
            "BARKOD OKUMA",
            "BUTON MENU"});
            this.cmbAcilis.Location = new System.Drawing.Point(120, 56);
            this.cmbAcilis.Name = "cmbAcilis";
            this.cmbAcilis.Size = new System.Drawing.Size(161, 21);
            this.cmbAcilis.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(12, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 35;
            this.label12.Text = "Terminal Açılışı:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(300, 101);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 13);
            this.label29.TabIndex = 52;
            this.label29.Text = "Hızlı Satış Menu Sayısı:";
            // 
            // cdPlasiyerRengi
            // 
            this.cdPlasiyerRengi.AllowFullOpen = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl1.Location = new System.Drawing.Point(3, 58);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1018, 347);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1010, 321);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tanımlama";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1010, 321);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Yetkilendirme";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label64);
            this.tabPage3.Controls.Add(this.chkMesafeZorunlu);
            this.tabPage3.Controls.Add(this.txtYazici2);
            this.tabPage3.Controls.Add(this.txtYazici1);
            this.tabPage3.Controls.Add(this.cmbAndroidStokMenu);
            this.tabPage3.Controls.Add(this.label54);
            this.tabPage3.Controls.Add(this.label49);
            this.tabPage3.Controls.Add(this.label48);
            this.tabPage3.Controls.Add(this.label47);
            this.tabPage3.Controls.Add(this.cmbAktarimTipi);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.txtComPort2);
            this.tabPage3.Controls.Add(this.cmbAcilis);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.cmbAcilisFormu);
            this.tabPage3.Controls.Add(this.txtComPort1);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.cmbGPSTipi);
            this.tabPage3.Controls.Add(this.cmbHizliMenuSayi);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.btnLokasyonEkle);
            this.tabPage3.Controls.Add(this.cmbTerminalModeli);
            this.tabPage3.Controls.Add(this.cmbLokasyonlar);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.txtAdisyonLokasyonlari);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.cmbDil);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.txtMesafe);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1010, 321);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Termimal Tipleri";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label64.Location = new System.Drawing.Point(281, 231);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(121, 13);
            this.label64.TabIndex = 70;
            this.label64.Text = "Müşteri Mesafe (Metre) :";
            // 
            // chkMesafeZorunlu
            // 
            this.chkMesafeZorunlu.AutoSize = true;
            this.chkMesafeZorunlu.Location = new System.Drawing.Point(416, 204);
            this.chkMesafeZorunlu.Name = "chkMesafeZorunlu";
            this.chkMesafeZorunlu.Size = new System.Drawing.Size(212, 17);
            this.chkMesafeZorunlu.TabIndex = 68;
            this.chkMesafeZorunlu.Text = "Android Müşteri Mesafe Kontrol Zorunlu";
            this.chkMesafeZorunlu.UseVisualStyleBackColor = true;
            // 
            // txtYazici2
            // 
            this.txtYazici2.Location = new System.Drawing.Point(416, 52);
            this.txtYazici2.Name = "txtYazici2";
            this.txtYazici2.Size = new System.Drawing.Size(181, 20);
            this.txtYazici2.TabIndex = 67;
            // 
            // txtYazici1
            // 
            this.txtYazici1.Location = new System.Drawing.Point(416, 32);
            this.txtYazici1.Name = "txtYazici1";
            this.txtYazici1.Size = new System.Drawing.Size(181, 20);
            this.txtYazici1.TabIndex = 66;
            // 
            // cmbAndroidStokMenu
            // 
            this.cmbAndroidStokMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAndroidStokMenu.Items.AddRange(new object[] {
            "STOK",
            "KATEGORI",
            "MIKTAR"});
            this.cmbAndroidStokMenu.Location = new System.Drawing.Point(416, 177);
            this.cmbAndroidStokMenu.Name = "cmbAndroidStokMenu";
            this.cmbAndroidStokMenu.Size = new System.Drawing.Size(181, 21);
            this.cmbAndroidStokMenu.TabIndex = 65;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(310, 185);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(101, 13);
            this.label54.TabIndex = 64;
            this.label54.Text = "Android Stok Menü:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(252, 154);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(230, 13);
            this.label49.TabIndex = 63;
            this.label49.Text = "Aktarım tipini aksi belirtilmedikçe değiştirmeyiniz.";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(603, 101);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(118, 13);
            this.label48.TabIndex = 62;
            this.label48.Text = "Hızlı Satış Ekranı içindir.";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(603, 126);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(351, 13);
            this.label47.TabIndex = 61;
            this.label47.Text = "Terazi ve Kasa içindir. Terminal için norvelia.ini dosyasından ayar yapınız.";
            // 
            // txtMesafe
            // 
            this.txtMesafe.Location = new System.Drawing.Point(416, 228);
            this.txtMesafe.Name = "txtMesafe";
            this.txtMesafe.Size = new System.Drawing.Size(100, 20);
            this.txtMesafe.TabIndex = 69;
            this.txtMesafe.Text = "9999";
            this.txtMesafe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1010, 321);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "İskonto Limitleri";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lsLisanslar);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1010, 321);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Yüklü Lisanslar";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lsLisanslar
            // 
            this.lsLisanslar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsLisanslar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53});
            this.lsLisanslar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lsLisanslar.FullRowSelect = true;
            this.lsLisanslar.GridLines = true;
            this.lsLisanslar.Location = new System.Drawing.Point(6, 6);
            this.lsLisanslar.Name = "lsLisanslar";
            this.lsLisanslar.Size = new System.Drawing.Size(1000, 309);
            this.lsLisanslar.TabIndex = 23;
            this.lsLisanslar.TabStop = false;
            this.lsLisanslar.UseCompatibleStateImageBehavior = false;
            this.lsLisanslar.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "Plasiyer Kodu";
            this.columnHeader51.Width = 119;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "Lisans Numarasi";
            this.columnHeader52.Width = 133;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Doğrulandımı";
            this.columnHeader53.Width = 401;
            // 
            // lvListePlasiyer
            // 
            this.lvListePlasiyer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListePlasiyer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPlasiyerKodu,
            this.chPlasiyerAdi,
            this.chPlasiyerCikisDepo,
            this.chPlasiyerIadeDepo,
            this.chPlasiyerSifre,
            this.chYoneticiSifre,
            this.chNakitKasaKodu,
            this.chKrediKartiKasaKodu,
            this.chCekKasaKodu,
            this.chSenetKasaKodu,
            this.chDigerKasaKodu,
            this.chNegatifSatis,
            this.chFiyataMudahale,
            this.chIskontoyaMudahale,
            this.chSatisIptal,
            this.chSiparisIptal,
            this.chTahsilatIptal,
            this.chRota,
            this.chSonradanYazdirma,
            this.chAcilisTipi,
            this.chZiyaretBarkod,
            this.chIkinciBirim,
            this.chSeriOkuma,
            this.chAktif,
            this.chSatirIskontoLimitliMi,
            this.chSatirIskonto1,
            this.chSatirIskonto2,
            this.chSatirIskonto3,
            this.chSatirIskonto4,
            this.chSatirIskonto5,
            this.chEvrakAltiIskontoLimitliMi,
            this.chEvrakAltiIskonto1,
            this.chEvrakAltiIskonto2,
            this.chEvrakAltiIskonto3,
            this.chKampanyaMudahale,
            this.chDepoBirimDegistirme,
            this.chSevkDuzenleme,
            this.chDinamikDepo,
            this.chTumMusteriler,
            this.chAcilisMenu,
            this.chTerminalModeli,
            this.chGPS,
            this.chYazici1,
            this.chYazici2,
            this.chDil,
            this.chSipOnline,
            this.chFaturaOnline,
            this.chTahsilatOnline,
            this.chGPSOnline,
            this.chLokasyonlar,
            this.columnHeaderPlaka,
            this.columnHeaderTCKN});
            this.lvListePlasiyer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lvListePlasiyer.FullRowSelect = true;
            this.lvListePlasiyer.GridLines = true;
            this.lvListePlasiyer.Location = new System.Drawing.Point(3, 407);
            this.lvListePlasiyer.Name = "lvListePlasiyer";
            this.lvListePlasiyer.Size = new System.Drawing.Size(1014, 315);
            this.lvListePlasiyer.TabIndex = 22;
            this.lvListePlasiyer.TabStop = false;
            this.lvListePlasiyer.UseCompatibleStateImageBehavior = false;
            this.lvListePlasiyer.View = System.Windows.Forms.View.Details;
            this.lvListePlasiyer.DoubleClick += new System.EventHandler(this.detay);
            // 
            // chPlasiyerKodu
            // 
            this.chPlasiyerKodu.Text = "Plasiyer Kodu";
            this.chPlasiyerKodu.Width = 85;
            // 
            // chPlasiyerAdi
            // 
            this.chPlasiyerAdi.Text = "Plasiyer Adı";
            this.chPlasiyerAdi.Width = 175;
            // 
            // chPlasiyerCikisDepo
            // 
            this.chPlasiyerCikisDepo.Text = "Çıkış Depo";
            this.chPlasiyerCikisDepo.Width = 85;
            // 
            // chPlasiyerIadeDepo
            // 
            this.chPlasiyerIadeDepo.Text = "İade Depo";
            this.chPlasiyerIadeDepo.Width = 85;
            // 
            // chPlasiyerSifre
            // 
            this.chPlasiyerSifre.Text = "Şifre";
            // 
            // chYoneticiSifre
            // 
            this.chYoneticiSifre.Text = "Yönetici Şifre";
            this.chYoneticiSifre.Width = 80;
            // 
            // chNakitKasaKodu
            // 
            this.chNakitKasaKodu.Text = "Nakit Kasa Kodu";
            this.chNakitKasaKodu.Width = 120;
            // 
            // chKrediKartiKasaKodu
            // 
            this.chKrediKartiKasaKodu.Text = "Kredi Kartı Kasa Kodu";
            this.chKrediKartiKasaKodu.Width = 120;
            // 
            // chCekKasaKodu
            // 
            this.chCekKasaKodu.Text = "Çek Kasa Kodu";
            this.chCekKasaKodu.Width = 100;
            // 
            // chSenetKasaKodu
            // 
            this.chSenetKasaKodu.Text = "Senet Kasa Kodu";
            this.chSenetKasaKodu.Width = 120;
            // 
            // chDigerKasaKodu
            // 
            this.chDigerKasaKodu.Text = "Diğer Kasa Kodu";
            this.chDigerKasaKodu.Width = 115;
            // 
            // chNegatifSatis
            // 
            this.chNegatifSatis.Text = "Negatif Satış";
            this.chNegatifSatis.Width = 100;
            // 
            // chFiyataMudahale
            // 
            this.chFiyataMudahale.Text = "Fiyata Müdahale";
            this.chFiyataMudahale.Width = 100;
            // 
            // chIskontoyaMudahale
            // 
            this.chIskontoyaMudahale.Text = "İskontoya Müdahale";
            this.chIskontoyaMudahale.Width = 125;
            // 
            // chSatisIptal
            // 
            this.chSatisIptal.Text = "Satış İptali";
            this.chSatisIptal.Width = 120;
            // 
            // chSiparisIptal
            // 
            this.chSiparisIptal.Text = "Sipariş İptali";
            this.chSiparisIptal.Width = 120;
            // 
            // chTahsilatIptal
            // 
            this.chTahsilatIptal.Text = "Tahsilat İptali";
            this.chTahsilatIptal.Width = 120;
            // 
            // chRota
            // 
            this.chRota.Text = "Rota";
            this.chRota.Width = 100;
            // 
            // chSonradanYazdirma
            // 
            this.chSonradanYazdirma.Text = "Sonradan Yazdırma";
            this.chSonradanYazdirma.Width = 120;
            // 
            // chAcilisTipi
            // 
            this.chAcilisTipi.Text = "Açılış Takibi";
            this.chAcilisTipi.Width = 150;
            // 
            // chZiyaretBarkod
            // 
            this.chZiyaretBarkod.Text = "Ziyaret Barkod";
            this.chZiyaretBarkod.Width = 120;
            // 
            // chIkinciBirim
            // 
            this.chIkinciBirim.Text = "İkinci Birim";
            this.chIkinciBirim.Width = 100;
            // 
            // chSeriOkuma
            // 
            this.chSeriOkuma.Text = "Seri Okuma";
            this.chSeriOkuma.Width = 100;
            // 
            // chAktif
            // 
            this.chAktif.Text = "Aktif";
            // 
            // chSatirIskontoLimitliMi
            // 
            this.chSatirIskontoLimitliMi.Text = "Satır İskonto Limitli Mi";
            this.chSatirIskontoLimitliMi.Width = 140;
            // 
            // chSatirIskonto1
            // 
            this.chSatirIskonto1.Text = "Satır İskonto 1 Limiti";
            this.chSatirIskonto1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSatirIskonto1.Width = 130;
            // 
            // chSatirIskonto2
            // 
            this.chSatirIskonto2.Text = "Satır İskonto 2 Limiti";
            this.chSatirIskonto2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSatirIskonto2.Width = 130;
            // 
            // chSatirIskonto3
            // 
            this.chSatirIskonto3.Text = "Satır İskonto 3 Limiti";
            this.chSatirIskonto3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSatirIskonto3.Width = 130;
            // 
            // chSatirIskonto4
            // 
            this.chSatirIskonto4.Text = "Satır İskonto 4 Limiti";
            this.chSatirIskonto4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSatirIskonto4.Width = 130;
            // 
            // chSatirIskonto5
            // 
            this.chSatirIskonto5.Text = "Satır İskonto 5 Limiti";
            this.chSatirIskonto5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSatirIskonto5.Width = 130;
            // 
            // chEvrakAltiIskontoLimitliMi
            // 
            this.chEvrakAltiIskontoLimitliMi.Text = "Evrak Altı İskonto Limitli Mi";
            this.chEvrakAltiIskontoLimitliMi.Width = 170;
            // 
            // chEvrakAltiIskonto1
            // 
            this.chEvrakAltiIskonto1.Text = "Evrak Altı İskonto 1 Limiti";
            this.chEvrakAltiIskonto1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chEvrakAltiIskonto1.Width = 160;
            // 
            // chEvrakAltiIskonto2
            // 
            this.chEvrakAltiIskonto2.Text = "Evrak Altı İskonto 2 Limiti";
            this.chEvrakAltiIskonto2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chEvrakAltiIskonto2.Width = 160;
            // 
            // chEvrakAltiIskonto3
            // 
            this.chEvrakAltiIskonto3.Text = "Evrak Altı İskonto 3 Limiti";
            this.chEvrakAltiIskonto3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chEvrakAltiIskonto3.Width = 160;
            // 
            // chKampanyaMudahale
            // 
            this.chKampanyaMudahale.Text = "Kam.Müdahale";
            // 
            // chDepoBirimDegistirme
            // 
            this.chDepoBirimDegistirme.Text = "Depo Brm.Değ.";
            // 
            // chSevkDuzenleme
            // 
            this.chSevkDuzenleme.Text = "Sevk Duzenleme";
            // 
            // chDinamikDepo
            // 
            this.chDinamikDepo.Text = "DinamikDepo";
            // 
            // chTumMusteriler
            // 
            this.chTumMusteriler.Text = "Tüm Müşteriler";
            // 
            // chAcilisMenu
            // 
            this.chAcilisMenu.Text = "Açılış Menü";
            // 
            // chTerminalModeli
            // 
            this.chTerminalModeli.Text = "Terminal Modeli";
            // 
            // chGPS
            // 
            this.chGPS.Text = "GPS";
            // 
            // chYazici1
            // 
            this.chYazici1.Text = "Yazıcı 1";
            // 
            // chYazici2
            // 
            this.chYazici2.Text = "Yazıcı 2";
            // 
            // chDil
            // 
            this.chDil.Text = "Dil";
            // 
            // chSipOnline
            // 
            this.chSipOnline.Text = "Sipariş Online";
            // 
            // chFaturaOnline
            // 
            this.chFaturaOnline.Text = "Fatura Online";
            // 
            // chTahsilatOnline
            // 
            this.chTahsilatOnline.Text = "Tahsilat Online";
            // 
            // chGPSOnline
            // 
            this.chGPSOnline.Text = "GPS Online";
            // 
            // chLokasyonlar
            // 
            this.chLokasyonlar.Text = "Lokasyonlar";
            // 
            // columnHeaderPlaka
            // 
            this.columnHeaderPlaka.Text = "Plaka";
            // 
            // columnHeaderTCKN
            // 
            this.columnHeaderTCKN.Text = "TCKN";
            // 
            // btnTerminalMenu
            // 
            this.btnTerminalMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTerminalMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTerminalMenu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTerminalMenu.Location = new System.Drawing.Point(758, 2);
            this.btnTerminalMenu.Name = "btnTerminalMenu";
            this.btnTerminalMenu.Size = new System.Drawing.Size(100, 23);
            this.btnTerminalMenu.TabIndex = 51;
            this.btnTerminalMenu.Text = "Terminal Menü";
            this.btnTerminalMenu.UseVisualStyleBackColor = true;
            this.btnTerminalMenu.Click += new System.EventHandler(this.btnTerminalMenu_Click);
            // 
            // btnCariPlasiyerAtama
            // 
            this.btnCariPlasiyerAtama.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCariPlasiyerAtama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCariPlasiyerAtama.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCariPlasiyerAtama.Location = new System.Drawing.Point(461, 29);
            this.btnCariPlasiyerAtama.Name = "btnCariPlasiyerAtama";
            this.btnCariPlasiyerAtama.Size = new System.Drawing.Size(194, 23);
            this.btnCariPlasiyerAtama.TabIndex = 52;
            this.btnCariPlasiyerAtama.Text = "Plasiyerlere Müşteri Tanımlama";
            this.btnCariPlasiyerAtama.UseVisualStyleBackColor = true;
            this.btnCariPlasiyerAtama.Click += new System.EventHandler(this.btnCariPlasiyerAtama_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(658, 29);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(200, 23);
            this.button1.TabIndex = 53;
            this.button1.Text = "Plasiyerlere Rota Tanımlama";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(6, 29);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(57, 13);
            this.label55.TabIndex = 55;
            this.label55.Text = "GPS Kodu";
            // 
            // txtGPSTakipKodu
            // 
            this.txtGPSTakipKodu.Location = new System.Drawing.Point(83, 26);
            this.txtGPSTakipKodu.Name = "txtGPSTakipKodu";
            this.txtGPSTakipKodu.Size = new System.Drawing.Size(82, 20);
            this.txtGPSTakipKodu.TabIndex = 54;
            // 
            // frmPlasiyer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1020, 721);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.txtGPSTakipKodu);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCariPlasiyerAtama);
            this.Controls.Add(this.btnTerminalMenu);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnProgamYetkileri);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnCariPlasiyer);
            this.Controls.Add(this.lvListePlasiyer);
            this.Controls.Add(this.btnFisno);
            this.Controls.Add(this.btniptal);
            this.Controls.Add(this.btnPlasiyerKodu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPlasiyerKodu);
            this.Controls.Add(this.txtPlasiyerAdi);
            this.KeyPreview = true;
            this.Name = "frmPlasiyer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "...:::Plasiyer:::...";
            this.Load += new System.EventHandler(this.frmPlasiyer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPlasiyer_KeyDown);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btniptal;
        private System.Windows.Forms.ComboBox cmbAktarimTipi;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox6;
        private Norvelia.NumericTextBox txtPlasiyerIskonto9;
        private System.Windows.Forms.Label label42;
        private Norvelia.NumericTextBox txtPlasiyerIskonto8;
        private System.Windows.Forms.Label label43;
        private Norvelia.NumericTextBox txtPlasiyerIskonto7;
        private System.Windows.Forms.CheckBox chkPlasiyerIskontosuZorunluUygulansin3;
        private Norvelia.NumericTextBox txtIskontoBakiyeLimiti3;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private Norvelia.NumericTextBox txtPlasiyerIskonto6;
        private System.Windows.Forms.Label label33;
        private Norvelia.NumericTextBox txtPlasiyerIskonto5;
        private System.Windows.Forms.Label label38;
        private Norvelia.NumericTextBox txtPlasiyerIskonto4;
        private System.Windows.Forms.CheckBox chkPlasiyerIskontosuZorunluUygulansin2;
        private Norvelia.NumericTextBox txtIskontoBakiyeLimiti2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private Norvelia.NumericTextBox txtPlasiyerIskonto3;
        private System.Windows.Forms.Label label36;
        private Norvelia.NumericTextBox txtPlasiyerIskonto2;
        private System.Windows.Forms.Label label35;
        private Norvelia.NumericTextBox txtPlasiyerIskonto1;
        private System.Windows.Forms.CheckBox chkPlasiyerIskontosuZorunluUygulansin;
        private Norvelia.NumericTextBox txtIskontoBakiyeLimiti;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtComPort2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtComPort1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbHizliMenuSayi;
        private System.Windows.Forms.Button btnLokasyonEkle;
        private System.Windows.Forms.ComboBox cmbLokasyonlar;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtAdisyonLokasyonlari;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbDil;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbTerminalModeli;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkDATIptal;
        private System.Windows.Forms.CheckBox chkMasraf;
        private System.Windows.Forms.CheckBox chkTahsilat;
        private System.Windows.Forms.CheckBox chkIade;
        private System.Windows.Forms.CheckBox chkZiyaret;
        private System.Windows.Forms.CheckBox chkDepoTransfer;
        private System.Windows.Forms.CheckBox chkIrsaliye;
        private System.Windows.Forms.CheckBox chkFatura;
        private System.Windows.Forms.CheckBox chkSiparis;
        private System.Windows.Forms.CheckBox chkTeklif;
        private System.Windows.Forms.CheckBox chkYeniStokKarti;
        private System.Windows.Forms.CheckBox chkYeniMusteriKarti;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkMusterimi;
        private System.Windows.Forms.Button btnRehberMusteri;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.CheckBox chkKoordinatGirebilir;
        private System.Windows.Forms.CheckBox chkYonetici;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox chkCariHareketHepsi;
        private System.Windows.Forms.CheckBox chkTahsilatDegistirme;
        private System.Windows.Forms.CheckBox chkDatDegistirme;
        private System.Windows.Forms.CheckBox chkSiparisDegistirme;
        private System.Windows.Forms.CheckBox chkIrsaliyeDegistirme;
        private System.Windows.Forms.CheckBox chkFaturaDegistirme;
        private System.Windows.Forms.CheckBox chkAnaBirim;
        private System.Windows.Forms.CheckBox chkUzerineEklesin;
        private System.Windows.Forms.CheckBox chkMalCikisFazlaIzin;
        private System.Windows.Forms.CheckBox chkGpsOnline;
        private System.Windows.Forms.CheckBox chkTahsilatOnline;
        private System.Windows.Forms.CheckBox chkFaturaOnline;
        private System.Windows.Forms.CheckBox chkSiparisOnline;
        private System.Windows.Forms.CheckBox chkMalGirisFazlaIzin;
        private System.Windows.Forms.CheckBox chkTeslimatImza;
        private System.Windows.Forms.CheckBox chkIrsaliyeImza;
        private System.Windows.Forms.CheckBox chkTahsilatImza;
        private System.Windows.Forms.CheckBox chkFaturaImza;
        private System.Windows.Forms.CheckBox chkSiparisImza;
        private System.Windows.Forms.CheckBox chkTumMusteriler;
        private System.Windows.Forms.CheckBox chkSevkKontrolDuzenleme;
        private System.Windows.Forms.CheckBox chkDinamikDepo;
        private System.Windows.Forms.CheckBox chkDepoBirimDegistirme;
        private System.Windows.Forms.GroupBox groupBox5;
        private Norvelia.NumericTextBox txtEvrakAltiIsk3;
        private System.Windows.Forms.Label label19;
        private Norvelia.NumericTextBox txtEvrakAltiIsk2;
        private System.Windows.Forms.Label label20;
        private Norvelia.NumericTextBox txtEvrakAltiIsk1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkEvrakAltiIskontoLimiti;
        private Norvelia.NumericTextBox txtSatirIsk5;
        private System.Windows.Forms.Label label18;
        private Norvelia.NumericTextBox txtSatirIsk4;
        private System.Windows.Forms.Label label17;
        private Norvelia.NumericTextBox txtSatirIsk3;
        private System.Windows.Forms.Label label16;
        private Norvelia.NumericTextBox txtSatirIsk2;
        private System.Windows.Forms.Label label15;
        private Norvelia.NumericTextBox txtSatirIsk1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkSatirIskontoLimiti;
        private System.Windows.Forms.CheckBox chkRotaliMi;
        private System.Windows.Forms.CheckBox chkSeriOkuma;
        private System.Windows.Forms.CheckBox chkIkinciBirim;
        private System.Windows.Forms.CheckBox chkZiyaretBarkodlu;
        private System.Windows.Forms.CheckBox chkSonradanYazdirma;
        private System.Windows.Forms.CheckBox chkTahsilatIptal;
        private System.Windows.Forms.CheckBox chkSiparisIptal;
        private System.Windows.Forms.CheckBox chkSatisIptal;
        private System.Windows.Forms.CheckBox chkIskontoMudahale;
        private System.Windows.Forms.CheckBox chkFiyataMudahale;
        private System.Windows.Forms.CheckBox chkNegatifSatis;
        private System.Windows.Forms.CheckBox chkAktif;
        private System.Windows.Forms.CheckBox chkKampanyaMudahale;
        private System.Windows.Forms.TextBox txtDigerDepolar;
        private System.Windows.Forms.Button btnDigerDepolarEkle;
        private System.Windows.Forms.ComboBox cmbDigerDepolar;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnProgamYetkileri;
        private System.Windows.Forms.Button btnCariPlasiyer;
        private System.Windows.Forms.Button btnFisno;
        private System.Windows.Forms.ComboBox cmbGPSTipi;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnRehberPlasiyerKasaDepo;
        private System.Windows.Forms.TextBox txtPlasiyerKasaDepo;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnRehberPlasiyerSiparisDepo;
        private System.Windows.Forms.TextBox txtPlasiyerSiparisDepo;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button btnDigerDepolarEkle2;
        private System.Windows.Forms.ComboBox cmbDigerDepolar2;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtDigerDepolar2;
        private System.Windows.Forms.Panel pnlPlasiyerRenk;
        private System.Windows.Forms.Button btnPlasiyerRenkSec;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtYoneticiSifre;
        private System.Windows.Forms.Button btnPlasiyeriadeDepo;
        private System.Windows.Forms.Button btnPlasiyerCikisDepo;
        private System.Windows.Forms.TextBox txtPlasiyerCikisDepo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPlasiyeriadeDepo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPlasiyerSifre;
        private System.Windows.Forms.Button btnB2byeAc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPlasiyerKodu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPlasiyerAdi;
        private System.Windows.Forms.Button btnPlasiyerKodu;
        private System.Windows.Forms.ComboBox cmbAcilisFormu;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtSifreLisansKontrol;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtTCKN;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtPlaka;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtAndroidOzelKodu;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cmbAndroidStokSiralama;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtStokKisitKriter;
        private System.Windows.Forms.TextBox txtStokKisit;
        private System.Windows.Forms.Button btnStokKisitEkle;
        private System.Windows.Forms.ComboBox cmbOzelKodStokKisit;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lblIpAdresi;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtLisansNumarasi;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblLisansMesaj;
        private Norvelia.NumericTextBox txtNegatifMiktar;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cmbSenetDovizTipi3;
        private System.Windows.Forms.ComboBox cmbCekDovizTipi3;
        private System.Windows.Forms.ComboBox cmbKKDovizTipi3;
        private System.Windows.Forms.ComboBox cmbNakitDovizTipi3;
        private System.Windows.Forms.TextBox txtKasaKodu3;
        private System.Windows.Forms.Button btnPlasiyerSenetKasaKodu3;
        private System.Windows.Forms.Button btnPlasiyerCekKasaKodu3;
        private System.Windows.Forms.TextBox txtkkKasaKodu3;
        private System.Windows.Forms.Button btnPlasiyerKrediKartiKasaKodu3;
        private System.Windows.Forms.TextBox txtCekKasaKodu3;
        private System.Windows.Forms.Button btnPlasiyerKasaKodu3;
        private System.Windows.Forms.TextBox txtSenetKasaKodu3;
        private System.Windows.Forms.ComboBox cmbSenetDovizTipi2;
        private System.Windows.Forms.ComboBox cmbCekDovizTipi2;
        private System.Windows.Forms.ComboBox cmbKKDovizTipi2;
        private System.Windows.Forms.ComboBox cmbNakitDovizTipi2;
        private System.Windows.Forms.TextBox txtKasaKodu2;
        private System.Windows.Forms.Button btnPlasiyerSenetKasaKodu2;
        private System.Windows.Forms.Button btnPlasiyerCekKasaKodu2;
        private System.Windows.Forms.TextBox txtkkKasaKodu2;
        private System.Windows.Forms.Button btnPlasiyerKrediKartiKasaKodu2;
        private System.Windows.Forms.TextBox txtCekKasaKodu2;
        private System.Windows.Forms.Button btnPlasiyerKasaKodu2;
        private System.Windows.Forms.TextBox txtSenetKasaKodu2;
        private System.Windows.Forms.ComboBox cmbSenetDovizTipi1;
        private System.Windows.Forms.ComboBox cmbCekDovizTipi1;
        private System.Windows.Forms.ComboBox cmbKKDovizTipi1;
        private System.Windows.Forms.ComboBox cmbNakitDovizTipi1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPlasiyerDigerKasaKodu;
        private System.Windows.Forms.TextBox txtKasaKodu;
        private System.Windows.Forms.Button btnPlasiyerSenetKasaKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnPlasiyerCekKasaKodu;
        private System.Windows.Forms.TextBox txtkkKasaKodu;
        private System.Windows.Forms.Button btnPlasiyerKrediKartiKasaKodu;
        private System.Windows.Forms.TextBox txtCekKasaKodu;
        private System.Windows.Forms.Button btnPlasiyerKasaKodu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSenetKasaKodu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDigerKasaKodu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbAcilis;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ColorDialog cdPlasiyerRengi;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.CheckBox chkMesafeZorunlu;
        private System.Windows.Forms.TextBox txtYazici2;
        private System.Windows.Forms.TextBox txtYazici1;
        private System.Windows.Forms.ComboBox cmbAndroidStokMenu;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private Norvelia.intTextBox txtMesafe;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView lsLisanslar;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ListView lvListePlasiyer;
        private System.Windows.Forms.ColumnHeader chPlasiyerKodu;
        private System.Windows.Forms.ColumnHeader chPlasiyerAdi;
        private System.Windows.Forms.ColumnHeader chPlasiyerCikisDepo;
        private System.Windows.Forms.ColumnHeader chPlasiyerIadeDepo;
        private System.Windows.Forms.ColumnHeader chPlasiyerSifre;
        private System.Windows.Forms.ColumnHeader chYoneticiSifre;
        private System.Windows.Forms.ColumnHeader chNakitKasaKodu;
        private System.Windows.Forms.ColumnHeader chKrediKartiKasaKodu;
        private System.Windows.Forms.ColumnHeader chCekKasaKodu;
        private System.Windows.Forms.ColumnHeader chSenetKasaKodu;
        private System.Windows.Forms.ColumnHeader chDigerKasaKodu;
        private System.Windows.Forms.ColumnHeader chNegatifSatis;
        private System.Windows.Forms.ColumnHeader chFiyataMudahale;
        private System.Windows.Forms.ColumnHeader chIskontoyaMudahale;
        private System.Windows.Forms.ColumnHeader chSatisIptal;
        private System.Windows.Forms.ColumnHeader chSiparisIptal;
        private System.Windows.Forms.ColumnHeader chTahsilatIptal;
        private System.Windows.Forms.ColumnHeader chRota;
        private System.Windows.Forms.ColumnHeader chSonradanYazdirma;
        private System.Windows.Forms.ColumnHeader chAcilisTipi;
        private System.Windows.Forms.ColumnHeader chZiyaretBarkod;
        private System.Windows.Forms.ColumnHeader chIkinciBirim;
        private System.Windows.Forms.ColumnHeader chSeriOkuma;
        private System.Windows.Forms.ColumnHeader chAktif;
        private System.Windows.Forms.ColumnHeader chSatirIskontoLimitliMi;
        private System.Windows.Forms.ColumnHeader chSatirIskonto1;
        private System.Windows.Forms.ColumnHeader chSatirIskonto2;
        private System.Windows.Forms.ColumnHeader chSatirIskonto3;
        private System.Windows.Forms.ColumnHeader chSatirIskonto4;
        private System.Windows.Forms.ColumnHeader chSatirIskonto5;
        private System.Windows.Forms.ColumnHeader chEvrakAltiIskontoLimitliMi;
        private System.Windows.Forms.ColumnHeader chEvrakAltiIskonto1;
        private System.Windows.Forms.ColumnHeader chEvrakAltiIskonto2;
        private System.Windows.Forms.ColumnHeader chEvrakAltiIskonto3;
        private System.Windows.Forms.ColumnHeader chKampanyaMudahale;
        private System.Windows.Forms.ColumnHeader chDepoBirimDegistirme;
        private System.Windows.Forms.ColumnHeader chSevkDuzenleme;
        private System.Windows.Forms.ColumnHeader chDinamikDepo;
        private System.Windows.Forms.ColumnHeader chTumMusteriler;
        private System.Windows.Forms.ColumnHeader chAcilisMenu;
        private System.Windows.Forms.ColumnHeader chTerminalModeli;
        private System.Windows.Forms.ColumnHeader chGPS;
        private System.Windows.Forms.ColumnHeader chYazici1;
        private System.Windows.Forms.ColumnHeader chYazici2;
        private System.Windows.Forms.ColumnHeader chDil;
        private System.Windows.Forms.ColumnHeader chSipOnline;
        private System.Windows.Forms.ColumnHeader chFaturaOnline;
        private System.Windows.Forms.ColumnHeader chTahsilatOnline;
        private System.Windows.Forms.ColumnHeader chGPSOnline;
        private System.Windows.Forms.ColumnHeader chLokasyonlar;
        private System.Windows.Forms.ColumnHeader columnHeaderPlaka;
        private System.Windows.Forms.ColumnHeader columnHeaderTCKN;
        private System.Windows.Forms.Button btnTerminalMenu;
        private System.Windows.Forms.Button btnCariPlasiyerAtama;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtGPSTakipKodu;
    }
}
