using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Norvelia
{
    public partial class frmAnaMenu : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaMenu));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Stok Listesi");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Yeni Stok");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Hızlı Stok Kartı Açma");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Stok Bilgileri", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Kategori Tanımları");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Ana Birimler");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Birim Listesi");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Birim Tanımları");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Birimler", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Depo Listesi");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Depo Tanımları");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Depolar", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Alış Fiyatı Tanımla");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Satış Fiyatı Tanımla");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Fiyat Listesi", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Şube Listesi");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Şube Tanımları");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Şubeler", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Stok Açıklamaları");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Stok Kodu Değiştirme");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Stok Satış Durdurma");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Stok Tanımlamaları", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode9,
            treeNode12,
            treeNode15,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Depo Stok Raporu");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Stok Hareket Raporu");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Stok Envanter Raporu");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Araç Stok Raporu");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Stok Raporları", new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Sayım Fişleri");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Sayım Fişi Girişi");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Depo Sayımları", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29});
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Depolar Arası Transfer Fişleri");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Depo Transfer");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Depolar Arası Transferler", new System.Windows.Forms.TreeNode[] {
            treeNode31,
            treeNode32});
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Stok Reçeteleri");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Kampanyalar");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("İskontolar");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Karma Koli");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Etiket Basma");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Stok Diğer İşlemler", new System.Windows.Forms.TreeNode[] {
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38});
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Stok Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode22,
            treeNode27,
            treeNode30,
            treeNode33,
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Dinamik Depo Yönetimi");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Dinamik Depo", new System.Windows.Forms.TreeNode[] {
            treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Cari Listesi");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Yeni Cari");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Cariler Google Map");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Kart Tanımlamaları");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Cari Bilgileri", new System.Windows.Forms.TreeNode[] {
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Müşteri Tipleri Tanımları");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Plasiyer Tanımları");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Cari Tanımlamaları", new System.Windows.Forms.TreeNode[] {
            treeNode48,
            treeNode49});
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Cari Hareketler");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("Cari Raporları", new System.Windows.Forms.TreeNode[] {
            treeNode51});
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Cari Kart Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode47,
            treeNode50,
            treeNode52});
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("Cari Listesi");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Cari Plasiyer Yönetimi");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Cari Hesap Ekstresi");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("Cari Hesap Fişleri");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Carinin Hesabına Alacak İşle");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("Carinin Hesabına Borç İşle");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("Cari Hesaba Hızlı Fiş Girişi");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("Cari Hesap Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57,
            treeNode58,
            treeNode59,
            treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Satış Listesi");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("Cari Listesi");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("Yeni Cari");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("Cari Bilgileri", new System.Windows.Forms.TreeNode[] {
            treeNode63,
            treeNode64});
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("Fatura Listesi");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("Alış Faturası");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("Alış Faturası Iade");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("Satış Faturası");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("Satış Faturası Iade");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("Fatura İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode66,
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70});
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("İrsaliye Listesi");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Alış İrsaliyesi");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("Alış İrsaliyesi İADE");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("Satış İrsaliyesi");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("Satış İrsaliyesi İADE");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("İrsaliye İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode72,
            treeNode73,
            treeNode74,
            treeNode75,
            treeNode76});
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("Sipariş Listesi");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Alış Siparişi");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("Satış Siparişi");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("Sipariş İşlemleri ", new System.Windows.Forms.TreeNode[] {
            treeNode78,
            treeNode79,
            treeNode80});
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("Teklif Listesi");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("Alış Teklifi");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("Satış Teklifi");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("Teklif İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode82,
            treeNode83,
            treeNode84});
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("Perakende Satış Fişleri");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("Perakende Satış İşlemi");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("Hızlı Satış");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("Perakende Satış", new System.Windows.Forms.TreeNode[] {
            treeNode86,
            treeNode87,
            treeNode88});
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("Döviz Tanımlamaları");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("TCMB Döviz Kurları");
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("Kampanyalar");
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("İskontolar");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("Satış Tanımlamaları", new System.Windows.Forms.TreeNode[] {
            treeNode90,
            treeNode91,
            treeNode92,
            treeNode93});
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("Kasa Listesi");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("Cari Hesap Ekstresi");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("Ay Sonu Gelir Gider Raporu");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("Satış İptalleri");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("Satış Raporu");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("Satış Raporları", new System.Windows.Forms.TreeNode[] {
            treeNode96,
            treeNode97,
            treeNode98,
            treeNode99});
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("Giderler");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("Bağlı Evrak Listesi");
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("Satış Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode62,
            treeNode65,
            treeNode71,
            treeNode77,
            treeNode81,
            treeNode85,
            treeNode89,
            treeNode94,
            treeNode95,
            treeNode100,
            treeNode101,
            treeNode102});
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("İş Emirleri");
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("İş Emri Giriş");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("Stok Reçeteleri");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("Üretim", new System.Windows.Forms.TreeNode[] {
            treeNode104,
            treeNode105,
            treeNode106});
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("Kasa Listesi");
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("Kasa Bilgileri", new System.Windows.Forms.TreeNode[] {
            treeNode108});
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("Tahsilat ve Fatura Raporu");
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("Nakit Girişi");
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("Nakit Çıkışı");
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("Nakit Tahsilatlar", new System.Windows.Forms.TreeNode[] {
            treeNode111,
            treeNode112});
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("Müşteri Çekleri");
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("Çek Girişi");
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("Çek Çıkışı Portfoyden");
            System.Windows.Forms.TreeNode treeNode117 = new System.Windows.Forms.TreeNode("Müşteriden Çek Girişleri", new System.Windows.Forms.TreeNode[] {
            treeNode114,
            treeNode115,
            treeNode116});
            System.Windows.Forms.TreeNode treeNode118 = new System.Windows.Forms.TreeNode("Kendi Çeklerimiz");
            System.Windows.Forms.TreeNode treeNode119 = new System.Windows.Forms.TreeNode("Çek Çıkışı");
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("Firma Çeklerimiz", new System.Windows.Forms.TreeNode[] {
            treeNode118,
            treeNode119});
            System.Windows.Forms.TreeNode treeNode121 = new System.Windows.Forms.TreeNode("Çek Tahsilatlar", new System.Windows.Forms.TreeNode[] {
            treeNode117,
            treeNode120});
            System.Windows.Forms.TreeNode treeNode122 = new System.Windows.Forms.TreeNode("Senet Tahsilat Listesi");
            System.Windows.Forms.TreeNode treeNode123 = new System.Windows.Forms.TreeNode("Senet Girişi");
            System.Windows.Forms.TreeNode treeNode124 = new System.Windows.Forms.TreeNode("Senet Çıkışı");
            System.Windows.Forms.TreeNode treeNode125 = new System.Windows.Forms.TreeNode("Senet Tahsilatlar", new System.Windows.Forms.TreeNode[] {
            treeNode122,
            treeNode123,
            treeNode124});
            System.Windows.Forms.TreeNode treeNode126 = new System.Windows.Forms.TreeNode("Kredi Kartı Tahsilat Listesi");
            System.Windows.Forms.TreeNode treeNode127 = new System.Windows.Forms.TreeNode("Kredi Kartı Girişi");
            System.Windows.Forms.TreeNode treeNode128 = new System.Windows.Forms.TreeNode("Kredi Kartı Çıkışı");
            System.Windows.Forms.TreeNode treeNode129 = new System.Windows.Forms.TreeNode("Kredi Kartı Tahsilatlar", new System.Windows.Forms.TreeNode[] {
            treeNode126,
            treeNode127,
            treeNode128});
            System.Windows.Forms.TreeNode treeNode130 = new System.Windows.Forms.TreeNode("Diğer Tahsilat Listesi");
            System.Windows.Forms.TreeNode treeNode131 = new System.Windows.Forms.TreeNode("Diğer Girişi");
            System.Windows.Forms.TreeNode treeNode132 = new System.Windows.Forms.TreeNode("Diğer Çıkışı");
            System.Windows.Forms.TreeNode treeNode133 = new System.Windows.Forms.TreeNode("Diğer Tahsilatlar", new System.Windows.Forms.TreeNode[] {
            treeNode130,
            treeNode131,
            treeNode132});
            System.Windows.Forms.TreeNode treeNode134 = new System.Windows.Forms.TreeNode("Kasa Virman Listesi");
            System.Windows.Forms.TreeNode treeNode135 = new System.Windows.Forms.TreeNode("Kasa Virman Fişi");
            System.Windows.Forms.TreeNode treeNode136 = new System.Windows.Forms.TreeNode("Kasa Virmanlar", new System.Windows.Forms.TreeNode[] {
            treeNode134,
            treeNode135});
            System.Windows.Forms.TreeNode treeNode137 = new System.Windows.Forms.TreeNode("Kasa İşlemleri ", new System.Windows.Forms.TreeNode[] {
            treeNode110,
            treeNode113,
            treeNode121,
            treeNode125,
            treeNode129,
            treeNode133,
            treeNode136});
            System.Windows.Forms.TreeNode treeNode138 = new System.Windows.Forms.TreeNode("Yeni Kasa Tanımlamaları");
            System.Windows.Forms.TreeNode treeNode139 = new System.Windows.Forms.TreeNode("Ödeme Tipi Tanımlamaları");
            System.Windows.Forms.TreeNode treeNode140 = new System.Windows.Forms.TreeNode("Döviz Tipi Tanımlamaları");
            System.Windows.Forms.TreeNode treeNode141 = new System.Windows.Forms.TreeNode("Pos Oranları");
            System.Windows.Forms.TreeNode treeNode142 = new System.Windows.Forms.TreeNode("Mağaza Kasaları");
            System.Windows.Forms.TreeNode treeNode143 = new System.Windows.Forms.TreeNode("Kasa Tanımlamaları", new System.Windows.Forms.TreeNode[] {
            treeNode138,
            treeNode139,
            treeNode140,
            treeNode141,
            treeNode142});
            System.Windows.Forms.TreeNode treeNode144 = new System.Windows.Forms.TreeNode("Tahsilat Raporları");
            System.Windows.Forms.TreeNode treeNode145 = new System.Windows.Forms.TreeNode("Kasa İşlemleri Listele");
            System.Windows.Forms.TreeNode treeNode146 = new System.Windows.Forms.TreeNode("Kasa Raporları", new System.Windows.Forms.TreeNode[] {
            treeNode144,
            treeNode145});
            System.Windows.Forms.TreeNode treeNode147 = new System.Windows.Forms.TreeNode("Ödeme Sözü - GİRİŞ");
            System.Windows.Forms.TreeNode treeNode148 = new System.Windows.Forms.TreeNode("Ödeme Sözü - ÇIKIŞ");
            System.Windows.Forms.TreeNode treeNode149 = new System.Windows.Forms.TreeNode("Ödeme Sözleri", new System.Windows.Forms.TreeNode[] {
            treeNode147,
            treeNode148});
            System.Windows.Forms.TreeNode treeNode150 = new System.Windows.Forms.TreeNode("Açık Fatura Listesi Satış");
            System.Windows.Forms.TreeNode treeNode151 = new System.Windows.Forms.TreeNode("Açık Fatura Listesi Alış");
            System.Windows.Forms.TreeNode treeNode152 = new System.Windows.Forms.TreeNode("Satış Fatura Kapama");
            System.Windows.Forms.TreeNode treeNode153 = new System.Windows.Forms.TreeNode("Alış Fatura Kapama");
            System.Windows.Forms.TreeNode treeNode154 = new System.Windows.Forms.TreeNode("Fatura Kapama İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode150,
            treeNode151,
            treeNode152,
            treeNode153});
            System.Windows.Forms.TreeNode treeNode155 = new System.Windows.Forms.TreeNode("Hugin Kasa İşlemleri 425");
            System.Windows.Forms.TreeNode treeNode156 = new System.Windows.Forms.TreeNode("Hugin POS");
            System.Windows.Forms.TreeNode treeNode157 = new System.Windows.Forms.TreeNode("Hugin", new System.Windows.Forms.TreeNode[] {
            treeNode155,
            treeNode156});
            System.Windows.Forms.TreeNode treeNode158 = new System.Windows.Forms.TreeNode("Kasa Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode109,
            treeNode137,
            treeNode143,
            treeNode146,
            treeNode149,
            treeNode154,
            treeNode157});
            System.Windows.Forms.TreeNode treeNode159 = new System.Windows.Forms.TreeNode("Cari Hesap Özeti");
            System.Windows.Forms.TreeNode treeNode160 = new System.Windows.Forms.TreeNode("Depo Stok Raporu");
            System.Windows.Forms.TreeNode treeNode161 = new System.Windows.Forms.TreeNode("Kısa Tahsilat Raporu");
            System.Windows.Forms.TreeNode treeNode162 = new System.Windows.Forms.TreeNode("Genel Rapor");
            System.Windows.Forms.TreeNode treeNode163 = new System.Windows.Forms.TreeNode("Fatura Raporu");
            System.Windows.Forms.TreeNode treeNode164 = new System.Windows.Forms.TreeNode("Plasiyer Satış Analiz");
            System.Windows.Forms.TreeNode treeNode165 = new System.Windows.Forms.TreeNode("Rapor Test");
            System.Windows.Forms.TreeNode treeNode166 = new System.Windows.Forms.TreeNode("Tahsilat ve Fatura Raporu");
            System.Windows.Forms.TreeNode treeNode167 = new System.Windows.Forms.TreeNode("Fenrevan Export");
            System.Windows.Forms.TreeNode treeNode168 = new System.Windows.Forms.TreeNode("Rapor Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode159,
            treeNode160,
            treeNode161,
            treeNode162,
            treeNode163,
            treeNode164,
            treeNode165,
            treeNode166,
            treeNode167});
            System.Windows.Forms.TreeNode treeNode169 = new System.Windows.Forms.TreeNode("Adisyon Al Yeni");
            System.Windows.Forms.TreeNode treeNode170 = new System.Windows.Forms.TreeNode("Stok Satış Durdurma");
            System.Windows.Forms.TreeNode treeNode171 = new System.Windows.Forms.TreeNode("Cari Listesi");
            System.Windows.Forms.TreeNode treeNode172 = new System.Windows.Forms.TreeNode("Yeni Cari");
            System.Windows.Forms.TreeNode treeNode173 = new System.Windows.Forms.TreeNode("Cari Bilgileri", new System.Windows.Forms.TreeNode[] {
            treeNode171,
            treeNode172});
            System.Windows.Forms.TreeNode treeNode174 = new System.Windows.Forms.TreeNode("Masa Bazlı Adisyon");
            System.Windows.Forms.TreeNode treeNode175 = new System.Windows.Forms.TreeNode("Adisyon Bilgileri", new System.Windows.Forms.TreeNode[] {
            treeNode169,
            treeNode170,
            treeNode173,
            treeNode174});
            System.Windows.Forms.TreeNode treeNode176 = new System.Windows.Forms.TreeNode("Lokasyon Tanımları");
            System.Windows.Forms.TreeNode treeNode177 = new System.Windows.Forms.TreeNode("Masa Tanımları");
            System.Windows.Forms.TreeNode treeNode178 = new System.Windows.Forms.TreeNode("Personel Tanımları");
            System.Windows.Forms.TreeNode treeNode179 = new System.Windows.Forms.TreeNode("Yemek Menüsü Tanımları");
            System.Windows.Forms.TreeNode treeNode180 = new System.Windows.Forms.TreeNode("Yerleşim Dizayn");
            System.Windows.Forms.TreeNode treeNode181 = new System.Windows.Forms.TreeNode("Adisyon Tanımları", new System.Windows.Forms.TreeNode[] {
            treeNode176,
            treeNode177,
            treeNode178,
            treeNode179,
            treeNode180});
            System.Windows.Forms.TreeNode treeNode182 = new System.Windows.Forms.TreeNode("Adisyon Masa Durumları");
            System.Windows.Forms.TreeNode treeNode183 = new System.Windows.Forms.TreeNode("Durum İzleme");
            System.Windows.Forms.TreeNode treeNode184 = new System.Windows.Forms.TreeNode("Satış İptalleri");
            System.Windows.Forms.TreeNode treeNode185 = new System.Windows.Forms.TreeNode("İzleme Yerleşimli");
            System.Windows.Forms.TreeNode treeNode186 = new System.Windows.Forms.TreeNode("Genel Amaçlı İzleme");
            System.Windows.Forms.TreeNode treeNode187 = new System.Windows.Forms.TreeNode("Saat Dilimli Ciro İzleme");
            System.Windows.Forms.TreeNode treeNode188 = new System.Windows.Forms.TreeNode("Satış Raporu");
            System.Windows.Forms.TreeNode treeNode189 = new System.Windows.Forms.TreeNode("Miktarsal Satış Analizi");
            System.Windows.Forms.TreeNode treeNode190 = new System.Windows.Forms.TreeNode("Adisyon Raporları", new System.Windows.Forms.TreeNode[] {
            treeNode182,
            treeNode183,
            treeNode184,
            treeNode185,
            treeNode186,
            treeNode187,
            treeNode188,
            treeNode189});
            System.Windows.Forms.TreeNode treeNode191 = new System.Windows.Forms.TreeNode("Adisyon Pda");
            System.Windows.Forms.TreeNode treeNode192 = new System.Windows.Forms.TreeNode("Borsa Fiyatları");
            System.Windows.Forms.TreeNode treeNode193 = new System.Windows.Forms.TreeNode("Borsa Aç Kapa");
            System.Windows.Forms.TreeNode treeNode194 = new System.Windows.Forms.TreeNode("Adisyon Diğer İşlemler", new System.Windows.Forms.TreeNode[] {
            treeNode191,
            treeNode192,
            treeNode193});
            System.Windows.Forms.TreeNode treeNode195 = new System.Windows.Forms.TreeNode("Adisyon Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode175,
            treeNode181,
            treeNode190,
            treeNode194});
            System.Windows.Forms.TreeNode treeNode196 = new System.Windows.Forms.TreeNode("Kullanıcı Tanımları");
            System.Windows.Forms.TreeNode treeNode197 = new System.Windows.Forms.TreeNode("Plasiyer Tanımları");
            System.Windows.Forms.TreeNode treeNode198 = new System.Windows.Forms.TreeNode("Plasiyer Terminal Menü");
            System.Windows.Forms.TreeNode treeNode199 = new System.Windows.Forms.TreeNode("Terminal Tanımları", new System.Windows.Forms.TreeNode[] {
            treeNode196,
            treeNode197,
            treeNode198});
            System.Windows.Forms.TreeNode treeNode200 = new System.Windows.Forms.TreeNode("Norvelia Aktarım");
            System.Windows.Forms.TreeNode treeNode201 = new System.Windows.Forms.TreeNode("Ticari Sistemlere Transfer");
            System.Windows.Forms.TreeNode treeNode202 = new System.Windows.Forms.TreeNode("Norvelia Veri Transferi", new System.Windows.Forms.TreeNode[] {
            treeNode200,
            treeNode201});
            System.Windows.Forms.TreeNode treeNode203 = new System.Windows.Forms.TreeNode("Ziyaretler");
            System.Windows.Forms.TreeNode treeNode204 = new System.Windows.Forms.TreeNode("Genel Rapor");
            System.Windows.Forms.TreeNode treeNode205 = new System.Windows.Forms.TreeNode("Terminal Raporları", new System.Windows.Forms.TreeNode[] {
            treeNode203,
            treeNode204});
            System.Windows.Forms.TreeNode treeNode206 = new System.Windows.Forms.TreeNode("Terminal Satış Faturası");
            System.Windows.Forms.TreeNode treeNode207 = new System.Windows.Forms.TreeNode("Terminal Alış Faturası");
            System.Windows.Forms.TreeNode treeNode208 = new System.Windows.Forms.TreeNode("Terminal Fatura Listesi", new System.Windows.Forms.TreeNode[] {
            treeNode206,
            treeNode207});
            System.Windows.Forms.TreeNode treeNode209 = new System.Windows.Forms.TreeNode("Terminal Satış Irsaliyesi");
            System.Windows.Forms.TreeNode treeNode210 = new System.Windows.Forms.TreeNode("Terminal Alış Irsaliyesi");
            System.Windows.Forms.TreeNode treeNode211 = new System.Windows.Forms.TreeNode("Terminal Irsaliye Listesi", new System.Windows.Forms.TreeNode[] {
            treeNode209,
            treeNode210});
            System.Windows.Forms.TreeNode treeNode212 = new System.Windows.Forms.TreeNode("Terminal Satış Siparişi");
            System.Windows.Forms.TreeNode treeNode213 = new System.Windows.Forms.TreeNode("Terminal Alış Siparişi");
            System.Windows.Forms.TreeNode treeNode214 = new System.Windows.Forms.TreeNode("Terminal Siparis Listesi", new System.Windows.Forms.TreeNode[] {
            treeNode212,
            treeNode213});
            System.Windows.Forms.TreeNode treeNode215 = new System.Windows.Forms.TreeNode("Depolar Arası Transfer Fişleri Terminal");
            System.Windows.Forms.TreeNode treeNode216 = new System.Windows.Forms.TreeNode("Depo Transfer Terminal");
            System.Windows.Forms.TreeNode treeNode217 = new System.Windows.Forms.TreeNode("Depolar Arası Transferler Terminal", new System.Windows.Forms.TreeNode[] {
            treeNode215,
            treeNode216});
            System.Windows.Forms.TreeNode treeNode218 = new System.Windows.Forms.TreeNode("Terminal Evrak Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode208,
            treeNode211,
            treeNode214,
            treeNode217});
            System.Windows.Forms.TreeNode treeNode219 = new System.Windows.Forms.TreeNode("Kampanyalar");
            System.Windows.Forms.TreeNode treeNode220 = new System.Windows.Forms.TreeNode("Kampanya Tanımları", new System.Windows.Forms.TreeNode[] {
            treeNode219});
            System.Windows.Forms.TreeNode treeNode221 = new System.Windows.Forms.TreeNode("İskontolar");
            System.Windows.Forms.TreeNode treeNode222 = new System.Windows.Forms.TreeNode("Ek Koşul Kayıtları");
            System.Windows.Forms.TreeNode treeNode223 = new System.Windows.Forms.TreeNode("Karma Koli");
            System.Windows.Forms.TreeNode treeNode224 = new System.Windows.Forms.TreeNode("Sevkiyat İzleme");
            System.Windows.Forms.TreeNode treeNode225 = new System.Windows.Forms.TreeNode("Sevkiyat İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode224});
            System.Windows.Forms.TreeNode treeNode226 = new System.Windows.Forms.TreeNode("El Terminali Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode199,
            treeNode202,
            treeNode205,
            treeNode218,
            treeNode220,
            treeNode221,
            treeNode222,
            treeNode223,
            treeNode225});
            System.Windows.Forms.TreeNode treeNode227 = new System.Windows.Forms.TreeNode("Ticari Sistemlere Transfer");
            System.Windows.Forms.TreeNode treeNode228 = new System.Windows.Forms.TreeNode("Logo Veri Çekme");
            System.Windows.Forms.TreeNode treeNode229 = new System.Windows.Forms.TreeNode("Logo Satış Analizi");
            System.Windows.Forms.TreeNode treeNode230 = new System.Windows.Forms.TreeNode("Logo İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode228,
            treeNode229});
            System.Windows.Forms.TreeNode treeNode231 = new System.Windows.Forms.TreeNode("Mikro Veri Çekme");
            System.Windows.Forms.TreeNode treeNode232 = new System.Windows.Forms.TreeNode("Mikro İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode231});
            System.Windows.Forms.TreeNode treeNode233 = new System.Windows.Forms.TreeNode("Netsis Veri Çekme");
            System.Windows.Forms.TreeNode treeNode234 = new System.Windows.Forms.TreeNode("Netsis İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode233});
            System.Windows.Forms.TreeNode treeNode235 = new System.Windows.Forms.TreeNode("Eta Veri Çekme");
            System.Windows.Forms.TreeNode treeNode236 = new System.Windows.Forms.TreeNode("Eta İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode235});
            System.Windows.Forms.TreeNode treeNode237 = new System.Windows.Forms.TreeNode("Norvelia v1.0 İşlemleri");
            System.Windows.Forms.TreeNode treeNode238 = new System.Windows.Forms.TreeNode("Sene Sonu Devir");
            System.Windows.Forms.TreeNode treeNode239 = new System.Windows.Forms.TreeNode("Ticari Sistem Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode227,
            treeNode230,
            treeNode232,
            treeNode234,
            treeNode236,
            treeNode237,
            treeNode238});
            System.Windows.Forms.TreeNode treeNode240 = new System.Windows.Forms.TreeNode("Site Tanımlaması");
            System.Windows.Forms.TreeNode treeNode241 = new System.Windows.Forms.TreeNode("Ftp Parametreleri");
            System.Windows.Forms.TreeNode treeNode242 = new System.Windows.Forms.TreeNode("Resim Ekleme");
            System.Windows.Forms.TreeNode treeNode243 = new System.Windows.Forms.TreeNode("Kargo Şirketleri");
            System.Windows.Forms.TreeNode treeNode244 = new System.Windows.Forms.TreeNode("Kargo Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode243});
            System.Windows.Forms.TreeNode treeNode245 = new System.Windows.Forms.TreeNode("Sanal Pos Tanımları");
            System.Windows.Forms.TreeNode treeNode246 = new System.Windows.Forms.TreeNode("Reklam Yönetimi");
            System.Windows.Forms.TreeNode treeNode247 = new System.Windows.Forms.TreeNode("ftp İle Dosya İşlemleri");
            System.Windows.Forms.TreeNode treeNode248 = new System.Windows.Forms.TreeNode("Pos Oranları");
            System.Windows.Forms.TreeNode treeNode249 = new System.Windows.Forms.TreeNode("EPosta");
            System.Windows.Forms.TreeNode treeNode250 = new System.Windows.Forms.TreeNode("Internet Siparişleri");
            System.Windows.Forms.TreeNode treeNode251 = new System.Windows.Forms.TreeNode("E-Ticaret Yönetimi", new System.Windows.Forms.TreeNode[] {
            treeNode240,
            treeNode241,
            treeNode242,
            treeNode244,
            treeNode245,
            treeNode246,
            treeNode247,
            treeNode248,
            treeNode249,
            treeNode250});
            System.Windows.Forms.TreeNode treeNode252 = new System.Windows.Forms.TreeNode("Depo Listesi");
            System.Windows.Forms.TreeNode treeNode253 = new System.Windows.Forms.TreeNode("Depo Tanımları");
            System.Windows.Forms.TreeNode treeNode254 = new System.Windows.Forms.TreeNode("Depolar", new System.Windows.Forms.TreeNode[] {
            treeNode252,
            treeNode253});
            System.Windows.Forms.TreeNode treeNode255 = new System.Windows.Forms.TreeNode("Ana Birimler");
            System.Windows.Forms.TreeNode treeNode256 = new System.Windows.Forms.TreeNode("Birim Listesi");
            System.Windows.Forms.TreeNode treeNode257 = new System.Windows.Forms.TreeNode("Birim Tanımları");
            System.Windows.Forms.TreeNode treeNode258 = new System.Windows.Forms.TreeNode("Birimler", new System.Windows.Forms.TreeNode[] {
            treeNode255,
            treeNode256,
            treeNode257});
            System.Windows.Forms.TreeNode treeNode259 = new System.Windows.Forms.TreeNode("Şube Listesi");
            System.Windows.Forms.TreeNode treeNode260 = new System.Windows.Forms.TreeNode("Şube Tanımları");
            System.Windows.Forms.TreeNode treeNode261 = new System.Windows.Forms.TreeNode("Şubeler", new System.Windows.Forms.TreeNode[] {
            treeNode259,
            treeNode260});
            System.Windows.Forms.TreeNode treeNode262 = new System.Windows.Forms.TreeNode("Özel Kod Tanımları");
            System.Windows.Forms.TreeNode treeNode263 = new System.Windows.Forms.TreeNode("Fiş Numaraları Tanımları");
            System.Windows.Forms.TreeNode treeNode264 = new System.Windows.Forms.TreeNode("Kategori Tanımları");
            System.Windows.Forms.TreeNode treeNode265 = new System.Windows.Forms.TreeNode("Kullanıcı Tanımları");
            System.Windows.Forms.TreeNode treeNode266 = new System.Windows.Forms.TreeNode("Kasa Tanımları");
            System.Windows.Forms.TreeNode treeNode267 = new System.Windows.Forms.TreeNode("Şablon Tanımları");
            System.Windows.Forms.TreeNode treeNode268 = new System.Windows.Forms.TreeNode("Yazıcı Tanımları");
            System.Windows.Forms.TreeNode treeNode269 = new System.Windows.Forms.TreeNode("Stok Kodu Değiştirme");
            System.Windows.Forms.TreeNode treeNode270 = new System.Windows.Forms.TreeNode("TCMB Döviz Kurları");
            System.Windows.Forms.TreeNode treeNode271 = new System.Windows.Forms.TreeNode("TCMB Banka Kayıtları");
            System.Windows.Forms.TreeNode treeNode272 = new System.Windows.Forms.TreeNode("Parametrelerimiz");
            System.Windows.Forms.TreeNode treeNode273 = new System.Windows.Forms.TreeNode("Mesajlarımız");
            System.Windows.Forms.TreeNode treeNode274 = new System.Windows.Forms.TreeNode("Şirketlerimiz");
            System.Windows.Forms.TreeNode treeNode275 = new System.Windows.Forms.TreeNode("Kullanıcı Hatırla");
            System.Windows.Forms.TreeNode treeNode276 = new System.Windows.Forms.TreeNode("Tanımlamalar", new System.Windows.Forms.TreeNode[] {
            treeNode254,
            treeNode258,
            treeNode261,
            treeNode262,
            treeNode263,
            treeNode264,
            treeNode265,
            treeNode266,
            treeNode267,
            treeNode268,
            treeNode269,
            treeNode270,
            treeNode271,
            treeNode272,
            treeNode273,
            treeNode274,
            treeNode275});
            System.Windows.Forms.TreeNode treeNode277 = new System.Windows.Forms.TreeNode("Parametre Ayarları");
            System.Windows.Forms.TreeNode treeNode278 = new System.Windows.Forms.TreeNode("Evrak Tipleri");
            System.Windows.Forms.TreeNode treeNode279 = new System.Windows.Forms.TreeNode("Etiket Parametreleri");
            System.Windows.Forms.TreeNode treeNode280 = new System.Windows.Forms.TreeNode("Sistem Güncelle");
            System.Windows.Forms.TreeNode treeNode281 = new System.Windows.Forms.TreeNode("Evrak Dizayn");
            System.Windows.Forms.TreeNode treeNode282 = new System.Windows.Forms.TreeNode("Devir İşlemleri");
            System.Windows.Forms.TreeNode treeNode283 = new System.Windows.Forms.TreeNode("Diğer Parametre İşlemleri", new System.Windows.Forms.TreeNode[] {
            treeNode277,
            treeNode278,
            treeNode279,
            treeNode280,
            treeNode281,
            treeNode282});
            System.Windows.Forms.TreeNode treeNode284 = new System.Windows.Forms.TreeNode("Sürüm Güncelleme");
            System.Windows.Forms.TreeNode treeNode285 = new System.Windows.Forms.TreeNode("Kayıtlar");
            System.Windows.Forms.TreeNode treeNode286 = new System.Windows.Forms.TreeNode("Evrak Dizayn");
            System.Windows.Forms.TreeNode treeNode287 = new System.Windows.Forms.TreeNode("Dizayn", new System.Windows.Forms.TreeNode[] {
            treeNode286});
            System.Windows.Forms.TreeNode treeNode288 = new System.Windows.Forms.TreeNode("Parametreler", new System.Windows.Forms.TreeNode[] {
            treeNode276,
            treeNode283,
            treeNode284,
            treeNode285,
            treeNode287});
            System.Windows.Forms.TreeNode treeNode289 = new System.Windows.Forms.TreeNode("Arayanlar Listesi");
            System.Windows.Forms.TreeNode treeNode290 = new System.Windows.Forms.TreeNode("TCMB Döviz Kurları");
            System.Windows.Forms.TreeNode treeNode291 = new System.Windows.Forms.TreeNode("TCMB Banka Kayıtları");
            System.Windows.Forms.TreeNode treeNode292 = new System.Windows.Forms.TreeNode("Diğer İşlemler", new System.Windows.Forms.TreeNode[] {
            treeNode289,
            treeNode290,
            treeNode291});
            this.ımageListMenu = new System.Windows.Forms.ImageList(this.components);
            this.txtAdisyonNo = new System.Windows.Forms.TextBox();
            this.cmsAnaMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.favoriMenülerimeEkleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tvAnaMenu = new System.Windows.Forms.TreeView();
            this.cmsAnaMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ımageListMenu
            // 
            this.ımageListMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageListMenu.ImageStream")));
            this.ımageListMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageListMenu.Images.SetKeyName(0, "msn.png");
            // 
            // txtAdisyonNo
            // 
            this.txtAdisyonNo.Location = new System.Drawing.Point(633, 5);
            this.txtAdisyonNo.Name = "txtAdisyonNo";
            this.txtAdisyonNo.Size = new System.Drawing.Size(53, 20);
            this.txtAdisyonNo.TabIndex = 22;
            this.txtAdisyonNo.Text = "0";
            // 
            // cmsAnaMenu
            // 
            this.cmsAnaMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.favoriMenülerimeEkleToolStripMenuItem});
            this.cmsAnaMenu.Name = "cmsAnaMenu";
            this.cmsAnaMenu.Size = new System.Drawing.Size(198, 26);
            // 
            // favoriMenülerimeEkleToolStripMenuItem
            // 
            this.favoriMenülerimeEkleToolStripMenuItem.Name = "favoriMenülerimeEkleToolStripMenuItem";
            this.favoriMenülerimeEkleToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.favoriMenülerimeEkleToolStripMenuItem.Text = "Favori Menülerime Ekle";
            this.favoriMenülerimeEkleToolStripMenuItem.Click += new System.EventHandler(this.favoriMenülerimeEkleToolStripMenuItem_Click);
            // 
            // tvAnaMenu
            // 
            this.tvAnaMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tvAnaMenu.ContextMenuStrip = this.cmsAnaMenu;
            this.tvAnaMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAnaMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.tvAnaMenu.Location = new System.Drawing.Point(0, 0);
            this.tvAnaMenu.Name = "tvAnaMenu";
            treeNode1.Name = "Node21";
            treeNode1.Text = "Stok Listesi";
            treeNode2.Name = "Node22";
            treeNode2.Text = "Yeni Stok";
            treeNode3.Name = "Node0";
            treeNode3.Text = "Hızlı Stok Kartı Açma";
            treeNode4.ForeColor = System.Drawing.Color.Black;
            treeNode4.Name = "Node13";
            treeNode4.Text = "Stok Bilgileri";
            treeNode5.Name = "Node23";
            treeNode5.Text = "Kategori Tanımları";
            treeNode6.Name = "Node1";
            treeNode6.Text = "Ana Birimler";
            treeNode7.Name = "Node0";
            treeNode7.Text = "Birim Listesi";
            treeNode8.Name = "Node27";
            treeNode8.Text = "Birim Tanımları";
            treeNode9.Name = "Node31";
            treeNode9.Text = "Birimler";
            treeNode10.Name = "Node2";
            treeNode10.Text = "Depo Listesi";
            treeNode11.Name = "Node28";
            treeNode11.Text = "Depo Tanımları";
            treeNode12.Name = "Node32";
            treeNode12.Text = "Depolar";
            treeNode13.Name = "Node29";
            treeNode13.Text = "Alış Fiyatı Tanımla";
            treeNode14.Name = "Node0";
            treeNode14.Text = "Satış Fiyatı Tanımla";
            treeNode15.Name = "Node33";
            treeNode15.Text = "Fiyat Listesi";
            treeNode16.Name = "Node1";
            treeNode16.Text = "Şube Listesi";
            treeNode17.Name = "Node2";
            treeNode17.Text = "Şube Tanımları";
            treeNode18.Name = "Node0";
            treeNode18.Text = "Şubeler";
            treeNode19.Name = "Node30";
            treeNode19.Text = "Stok Açıklamaları";
            treeNode20.Name = "Node1";
            treeNode20.Text = "Stok Kodu Değiştirme";
            treeNode21.Name = "Node0";
            treeNode21.Text = "Stok Satış Durdurma";
            treeNode22.Name = "Node14";
            treeNode22.Text = "Stok Tanımlamaları";
            treeNode23.Name = "Node34";
            treeNode23.Text = "Depo Stok Raporu";
            treeNode24.Name = "Node35";
            treeNode24.Text = "Stok Hareket Raporu";
            treeNode25.Name = "Node36";
            treeNode25.Text = "Stok Envanter Raporu";
            treeNode26.Name = "Node0";
            treeNode26.Text = "Araç Stok Raporu";
            treeNode27.Name = "Node16";
            treeNode27.Text = "Stok Raporları";
            treeNode28.Name = "Node1";
            treeNode28.Text = "Sayım Fişleri";
            treeNode29.Name = "Node2";
            treeNode29.Text = "Sayım Fişi Girişi";
            treeNode30.Name = "Node40";
            treeNode30.Text = "Depo Sayımları";
            treeNode31.Name = "Node38";
            treeNode31.Text = "Depolar Arası Transfer Fişleri";
            treeNode32.Name = "Node37";
            treeNode32.Text = "Depo Transfer";
            treeNode33.Name = "Node0";
            treeNode33.Text = "Depolar Arası Transferler";
            treeNode34.Name = "Node41";
            treeNode34.Text = "Stok Reçeteleri";
            treeNode35.Name = "Node1";
            treeNode35.Text = "Kampanyalar";
            treeNode36.Name = "Node2";
            treeNode36.Text = "İskontolar";
            treeNode37.Name = "Node0";
            treeNode37.Text = "Karma Koli";
            treeNode38.Name = "Node0";
            treeNode38.Text = "Etiket Basma";
            treeNode39.Name = "Node17";
            treeNode39.Text = "Stok Diğer İşlemler";
            treeNode40.Name = "Node0";
            treeNode40.Text = "Stok Yönetimi";
            treeNode41.Name = "Node1";
            treeNode41.Text = "Dinamik Depo Yönetimi";
            treeNode42.Name = "Node0";
            treeNode42.Text = "Dinamik Depo";
            treeNode43.Name = "Node92";
            treeNode43.Text = "Cari Listesi";
            treeNode44.Name = "Node93";
            treeNode44.Text = "Yeni Cari";
            treeNode45.Name = "Node1";
            treeNode45.Text = "Cariler Google Map";
            treeNode46.Name = "Node0";
            treeNode46.Text = "Kart Tanımlamaları";
            treeNode47.Name = "Node89";
            treeNode47.Text = "Cari Bilgileri";
            treeNode48.Name = "Node96";
            treeNode48.Text = "Müşteri Tipleri Tanımları";
            treeNode49.Name = "Node97";
            treeNode49.Text = "Plasiyer Tanımları";
            treeNode50.Name = "Node95";
            treeNode50.Text = "Cari Tanımlamaları";
            treeNode51.Name = "Node94";
            treeNode51.Text = "Cari Hareketler";
            treeNode52.Name = "Node90";
            treeNode52.Text = "Cari Raporları";
            treeNode53.Name = "Node1";
            treeNode53.Text = "Cari Kart Yönetimi";
            treeNode54.Name = "Node98";
            treeNode54.Text = "Cari Listesi";
            treeNode55.Name = "Node1";
            treeNode55.Text = "Cari Plasiyer Yönetimi";
            treeNode56.Name = "Node99";
            treeNode56.Text = "Cari Hesap Ekstresi";
            treeNode57.Name = "Node100";
            treeNode57.Text = "Cari Hesap Fişleri";
            treeNode58.Name = "Node101";
            treeNode58.Text = "Carinin Hesabına Alacak İşle";
            treeNode59.Name = "Node102";
            treeNode59.Text = "Carinin Hesabına Borç İşle";
            treeNode60.Name = "Node0";
            treeNode60.Text = "Cari Hesaba Hızlı Fiş Girişi";
            treeNode61.Name = "Node7";
            treeNode61.Text = "Cari Hesap Yönetimi";
            treeNode62.Name = "Node103";
            treeNode62.Text = "Satış Listesi";
            treeNode63.Name = "Node112";
            treeNode63.Text = "Cari Listesi";
            treeNode64.Name = "Node113";
            treeNode64.Text = "Yeni Cari";
            treeNode65.Name = "Node104";
            treeNode65.Text = "Cari Bilgileri";
            treeNode66.Name = "Node114";
            treeNode66.Text = "Fatura Listesi";
            treeNode67.Name = "Node115";
            treeNode67.Text = "Alış Faturası";
            treeNode68.Name = "Node1";
            treeNode68.Text = "Alış Faturası Iade";
            treeNode69.Name = "Node116";
            treeNode69.Text = "Satış Faturası";
            treeNode70.Name = "Node0";
            treeNode70.Text = "Satış Faturası Iade";
            treeNode71.Name = "Node105";
            treeNode71.Text = "Fatura İşlemleri";
            treeNode72.Name = "Node117";
            treeNode72.Text = "İrsaliye Listesi";
            treeNode73.Name = "Node118";
            treeNode73.Text = "Alış İrsaliyesi";
            treeNode74.Name = "Node0";
            treeNode74.Text = "Alış İrsaliyesi İADE";
            treeNode75.Name = "Node119";
            treeNode75.Text = "Satış İrsaliyesi";
            treeNode76.Name = "Node1";
            treeNode76.Text = "Satış İrsaliyesi İADE";
            treeNode77.Name = "Node106";
            treeNode77.Text = "İrsaliye İşlemleri";
            treeNode78.Name = "Node120";
            treeNode78.Text = "Sipariş Listesi";
            treeNode79.Name = "Node121";
            treeNode79.Text = "Alış Siparişi";
            treeNode80.Name = "Node122";
            treeNode80.Text = "Satış Siparişi";
            treeNode81.Name = "Node107";
            treeNode81.Text = "Sipariş İşlemleri ";
            treeNode82.Name = "Node123";
            treeNode82.Text = "Teklif Listesi";
            treeNode83.Name = "Node124";
            treeNode83.Text = "Alış Teklifi";
            treeNode84.Name = "Node125";
            treeNode84.Text = "Satış Teklifi";
            treeNode85.Name = "Node108";
            treeNode85.Text = "Teklif İşlemleri";
            treeNode86.Name = "Node126";
            treeNode86.Text = "Perakende Satış Fişleri";
            treeNode87.Name = "Node127";
            treeNode87.Text = "Perakende Satış İşlemi";
            treeNode88.Name = "Node0";
            treeNode88.Text = "Hızlı Satış";
            treeNode89.Name = "Node109";
            treeNode89.Text = "Perakende Satış";
            treeNode90.Name = "Node128";
            treeNode90.Text = "Döviz Tanımlamaları";
            treeNode91.Name = "Node129";
            treeNode91.Text = "TCMB Döviz Kurları";
            treeNode92.Name = "Node3";
            treeNode92.Text = "Kampanyalar";
            treeNode93.Name = "Node4";
            treeNode93.Text = "İskontolar";
            treeNode94.Name = "Node111";
            treeNode94.Text = "Satış Tanımlamaları";
            treeNode95.Name = "Node110";
            treeNode95.Text = "Kasa Listesi";
            treeNode96.Name = "Node131";
            treeNode96.Text = "Cari Hesap Ekstresi";
            treeNode97.Name = "Node132";
            treeNode97.Text = "Ay Sonu Gelir Gider Raporu";
            treeNode98.Name = "Node133";
            treeNode98.Text = "Satış İptalleri";
            treeNode99.Name = "Node134";
            treeNode99.Text = "Satış Raporu";
            treeNode100.Name = "Node130";
            treeNode100.Text = "Satış Raporları";
            treeNode101.Name = "Node1";
            treeNode101.Text = "Giderler";
            treeNode102.Name = "Node0";
            treeNode102.Text = "Bağlı Evrak Listesi";
            treeNode103.Name = "Node5";
            treeNode103.Text = "Satış Yönetimi";
            treeNode104.Name = "Node1";
            treeNode104.Text = "İş Emirleri";
            treeNode105.Name = "Node4";
            treeNode105.Text = "İş Emri Giriş";
            treeNode106.Name = "Node6";
            treeNode106.Text = "Stok Reçeteleri";
            treeNode107.Name = "Node0";
            treeNode107.Text = "Üretim";
            treeNode108.Name = "Node139";
            treeNode108.Text = "Kasa Listesi";
            treeNode109.Name = "Node135";
            treeNode109.Text = "Kasa Bilgileri";
            treeNode110.Name = "Node154";
            treeNode110.Text = "Tahsilat ve Fatura Raporu";
            treeNode111.Name = "Node155";
            treeNode111.Text = "Nakit Girişi";
            treeNode112.Name = "Node156";
            treeNode112.Text = "Nakit Çıkışı";
            treeNode113.Name = "Node149";
            treeNode113.Text = "Nakit Tahsilatlar";
            treeNode114.Name = "Node0";
            treeNode114.Text = "Müşteri Çekleri";
            treeNode115.Name = "Node1";
            treeNode115.Text = "Çek Girişi";
            treeNode116.Name = "Node5";
            treeNode116.Text = "Çek Çıkışı Portfoyden";
            treeNode117.Name = "Node3";
            treeNode117.Text = "Müşteriden Çek Girişleri";
            treeNode118.Name = "Node2";
            treeNode118.Text = "Kendi Çeklerimiz";
            treeNode119.Name = "Node2";
            treeNode119.Text = "Çek Çıkışı";
            treeNode120.Name = "Node4";
            treeNode120.Text = "Firma Çeklerimiz";
            treeNode121.Name = "Node150";
            treeNode121.Text = "Çek Tahsilatlar";
            treeNode122.Name = "Node3";
            treeNode122.Text = "Senet Tahsilat Listesi";
            treeNode123.Name = "Node4";
            treeNode123.Text = "Senet Girişi";
            treeNode124.Name = "Node5";
            treeNode124.Text = "Senet Çıkışı";
            treeNode125.Name = "Node151";
            treeNode125.Text = "Senet Tahsilatlar";
            treeNode126.Name = "Node6";
            treeNode126.Text = "Kredi Kartı Tahsilat Listesi";
            treeNode127.Name = "Node7";
            treeNode127.Text = "Kredi Kartı Girişi";
            treeNode128.Name = "Node8";
            treeNode128.Text = "Kredi Kartı Çıkışı";
            treeNode129.Name = "Node152";
            treeNode129.Text = "Kredi Kartı Tahsilatlar";
            treeNode130.Name = "Node9";
            treeNode130.Text = "Diğer Tahsilat Listesi";
            treeNode131.Name = "Node10";
            treeNode131.Text = "Diğer Girişi";
            treeNode132.Name = "Node11";
            treeNode132.Text = "Diğer Çıkışı";
            treeNode133.Name = "Node153";
            treeNode133.Text = "Diğer Tahsilatlar";
            treeNode134.Name = "Node1";
            treeNode134.Text = "Kasa Virman Listesi";
            treeNode135.Name = "Node2";
            treeNode135.Text = "Kasa Virman Fişi";
            treeNode136.Name = "Node0";
            treeNode136.Text = "Kasa Virmanlar";
            treeNode137.Name = "Node148";
            treeNode137.Text = "Kasa İşlemleri ";
            treeNode138.Name = "Node144";
            treeNode138.Text = "Yeni Kasa Tanımlamaları";
            treeNode139.Name = "Node145";
            treeNode139.Text = "Ödeme Tipi Tanımlamaları";
            treeNode140.Name = "Node146";
            treeNode140.Text = "Döviz Tipi Tanımlamaları";
            treeNode141.Name = "Node0";
            treeNode141.Text = "Pos Oranları";
            treeNode142.Name = "Node0";
            treeNode142.Text = "Mağaza Kasaları";
            treeNode143.Name = "Node137";
            treeNode143.Text = "Kasa Tanımlamaları";
            treeNode144.Name = "Node142";
            treeNode144.Text = "Tahsilat Raporları";
            treeNode145.Name = "Node143";
            treeNode145.Text = "Kasa İşlemleri Listele";
            treeNode146.Name = "Node138";
            treeNode146.Text = "Kasa Raporları";
            treeNode147.Name = "Node2";
            treeNode147.Text = "Ödeme Sözü - GİRİŞ";
            treeNode148.Name = "Node3";
            treeNode148.Text = "Ödeme Sözü - ÇIKIŞ";
            treeNode149.Name = "Node1";
            treeNode149.Text = "Ödeme Sözleri";
            treeNode150.Name = "Node2";
            treeNode150.Text = "Açık Fatura Listesi Satış";
            treeNode151.Name = "Node1";
            treeNode151.Text = "Açık Fatura Listesi Alış";
            treeNode152.Name = "Node0";
            treeNode152.Text = "Satış Fatura Kapama";
            treeNode153.Name = "Node1";
            treeNode153.Text = "Alış Fatura Kapama";
            treeNode154.Name = "Node0";
            treeNode154.Text = "Fatura Kapama İşlemleri";
            treeNode155.Name = "Node0";
            treeNode155.Text = "Hugin Kasa İşlemleri 425";
            treeNode156.Name = "Node1";
            treeNode156.Text = "Hugin POS";
            treeNode157.Name = "Node0";
            treeNode157.Text = "Hugin";
            treeNode158.Name = "Node8";
            treeNode158.Text = "Kasa Yönetimi";
            treeNode159.Name = "Node12";
            treeNode159.Text = "Cari Hesap Özeti";
            treeNode160.Name = "Node13";
            treeNode160.Text = "Depo Stok Raporu";
            treeNode161.Name = "Node15";
            treeNode161.Text = "Kısa Tahsilat Raporu";
            treeNode162.Name = "Node0";
            treeNode162.Text = "Genel Rapor";
            treeNode163.Name = "Node0";
            treeNode163.Text = "Fatura Raporu";
            treeNode164.Name = "Node0";
            treeNode164.Text = "Plasiyer Satış Analiz";
            treeNode165.Name = "Node1";
            treeNode165.Text = "Rapor Test";
            treeNode166.Name = "Tahsilat ve Fatura Raporu";
            treeNode166.Text = "Tahsilat ve Fatura Raporu";
            treeNode167.Name = "Node0";
            treeNode167.Text = "Fenrevan Export";
            treeNode168.Name = "Node4";
            treeNode168.Text = "Rapor Yönetimi";
            treeNode169.Name = "Node0";
            treeNode169.Text = "Adisyon Al Yeni";
            treeNode170.Name = "Node30";
            treeNode170.Text = "Stok Satış Durdurma";
            treeNode171.Name = "Node35";
            treeNode171.Text = "Cari Listesi";
            treeNode172.Name = "Node36";
            treeNode172.Text = "Yeni Cari";
            treeNode173.Name = "Node31";
            treeNode173.Text = "Cari Bilgileri";
            treeNode174.Name = "Node37";
            treeNode174.Text = "Masa Bazlı Adisyon";
            treeNode175.Name = "Node16";
            treeNode175.Text = "Adisyon Bilgileri";
            treeNode176.Name = "Node32";
            treeNode176.Text = "Lokasyon Tanımları";
            treeNode177.Name = "Node33";
            treeNode177.Text = "Masa Tanımları";
            treeNode178.Name = "Node34";
            treeNode178.Text = "Personel Tanımları";
            treeNode179.Name = "Node38";
            treeNode179.Text = "Yemek Menüsü Tanımları";
            treeNode180.Name = "Node39";
            treeNode180.Text = "Yerleşim Dizayn";
            treeNode181.Name = "Node17";
            treeNode181.Text = "Adisyon Tanımları";
            treeNode182.Name = "Node44";
            treeNode182.Text = "Adisyon Masa Durumları";
            treeNode183.Name = "Node45";
            treeNode183.Text = "Durum İzleme";
            treeNode184.Name = "Node46";
            treeNode184.Text = "Satış İptalleri";
            treeNode185.Name = "Node47";
            treeNode185.Text = "İzleme Yerleşimli";
            treeNode186.Name = "Node50";
            treeNode186.Text = "Genel Amaçlı İzleme";
            treeNode187.Name = "Node51";
            treeNode187.Text = "Saat Dilimli Ciro İzleme";
            treeNode188.Name = "Node52";
            treeNode188.Text = "Satış Raporu";
            treeNode189.Name = "Node1";
            treeNode189.Text = "Miktarsal Satış Analizi";
            treeNode190.Name = "Node18";
            treeNode190.Text = "Adisyon Raporları";
            treeNode191.Name = "Node48";
            treeNode191.Text = "Adisyon Pda";
            treeNode192.Name = "Node49";
            treeNode192.Text = "Borsa Fiyatları";
            treeNode193.Name = "Node53";
            treeNode193.Text = "Borsa Aç Kapa";
            treeNode194.Name = "Node19";
            treeNode194.Text = "Adisyon Diğer İşlemler";
            treeNode195.Name = "NodeAdisyon";
            treeNode195.Text = "Adisyon Yönetimi";
            treeNode196.Name = "Node1";
            treeNode196.Text = "Kullanıcı Tanımları";
            treeNode197.Name = "Node2";
            treeNode197.Text = "Plasiyer Tanımları";
            treeNode198.Name = "Node3";
            treeNode198.Text = "Plasiyer Terminal Menü";
            treeNode199.Name = "Node0";
            treeNode199.Text = "Terminal Tanımları";
            treeNode200.Name = "Node0";
            treeNode200.Text = "Norvelia Aktarım";
            treeNode201.Name = "Node0";
            treeNode201.Text = "Ticari Sistemlere Transfer";
            treeNode202.Name = "Node6";
            treeNode202.Text = "Norvelia Veri Transferi";
            treeNode203.Name = "Node47";
            treeNode203.Text = "Ziyaretler";
            treeNode204.Name = "Node1";
            treeNode204.Text = "Genel Rapor";
            treeNode205.Name = "Node0";
            treeNode205.Text = "Terminal Raporları";
            treeNode206.Name = "Node4";
            treeNode206.Text = "Terminal Satış Faturası";
            treeNode207.Name = "Node5";
            treeNode207.Text = "Terminal Alış Faturası";
            treeNode208.Name = "Node1";
            treeNode208.Text = "Terminal Fatura Listesi";
            treeNode209.Name = "Node6";
            treeNode209.Text = "Terminal Satış Irsaliyesi";
            treeNode210.Name = "Node7";
            treeNode210.Text = "Terminal Alış Irsaliyesi";
            treeNode211.Name = "Node2";
            treeNode211.Text = "Terminal Irsaliye Listesi";
            treeNode212.Name = "Node8";
            treeNode212.Text = "Terminal Satış Siparişi";
            treeNode213.Name = "Node9";
            treeNode213.Text = "Terminal Alış Siparişi";
            treeNode214.Name = "Node3";
            treeNode214.Text = "Terminal Siparis Listesi";
            treeNode215.Name = "Node3";
            treeNode215.Text = "Depolar Arası Transfer Fişleri Terminal";
            treeNode216.Name = "Node4";
            treeNode216.Text = "Depo Transfer Terminal";
            treeNode217.Name = "Node1";
            treeNode217.Text = "Depolar Arası Transferler Terminal";
            treeNode218.Name = "Node0";
            treeNode218.Text = "Terminal Evrak Yönetimi";
            treeNode219.Name = "Node0";
            treeNode219.Text = "Kampanyalar";
            treeNode220.Name = "Node49";
            treeNode220.Text = "Kampanya Tanımları";
            treeNode221.Name = "Node0";
            treeNode221.Text = "İskontolar";
            treeNode222.Name = "Node0";
            treeNode222.Text = "Ek Koşul Kayıtları";
            treeNode223.Name = "Node1";
            treeNode223.Text = "Karma Koli";
            treeNode224.Name = "Node1";
            treeNode224.Text = "Sevkiyat İzleme";
            treeNode225.Name = "Node0";
            treeNode225.Text = "Sevkiyat İşlemleri";
            treeNode226.Name = "Node46";
            treeNode226.Text = "El Terminali Yönetimi";
            treeNode227.Name = "Node0";
            treeNode227.Text = "Ticari Sistemlere Transfer";
            treeNode228.Name = "Node6";
            treeNode228.Text = "Logo Veri Çekme";
            treeNode229.Name = "Node1";
            treeNode229.Text = "Logo Satış Analizi";
            treeNode230.Name = "Node1";
            treeNode230.Text = "Logo İşlemleri";
            treeNode231.Name = "Node0";
            treeNode231.Text = "Mikro Veri Çekme";
            treeNode232.Name = "Node2";
            treeNode232.Text = "Mikro İşlemleri";
            treeNode233.Name = "Node1";
            treeNode233.Text = "Netsis Veri Çekme";
            treeNode234.Name = "Node3";
            treeNode234.Text = "Netsis İşlemleri";
            treeNode235.Name = "Node2";
            treeNode235.Text = "Eta Veri Çekme";
            treeNode236.Name = "Node4";
            treeNode236.Text = "Eta İşlemleri";
            treeNode237.Name = "Node5";
            treeNode237.Text = "Norvelia v1.0 İşlemleri";
            treeNode238.Name = "Node0";
            treeNode238.Text = "Sene Sonu Devir";
            treeNode239.Name = "Node0";
            treeNode239.Text = "Ticari Sistem Yönetimi";
            treeNode240.Name = "Node1";
            treeNode240.Text = "Site Tanımlaması";
            treeNode241.Name = "Node0";
            treeNode241.Text = "Ftp Parametreleri";
            treeNode242.Name = "Node0";
            treeNode242.Text = "Resim Ekleme";
            treeNode243.Name = "Node2";
            treeNode243.Text = "Kargo Şirketleri";
            treeNode244.Name = "Node0";
            treeNode244.Text = "Kargo Yönetimi";
            treeNode245.Name = "Node3";
            treeNode245.Text = "Sanal Pos Tanımları";
            treeNode246.Name = "Node4";
            treeNode246.Text = "Reklam Yönetimi";
            treeNode247.Name = "Node0";
            treeNode247.Text = "ftp İle Dosya İşlemleri";
            treeNode248.Name = "Node1";
            treeNode248.Text = "Pos Oranları";
            treeNode249.Name = "EPosta";
            treeNode249.Text = "EPosta";
            treeNode250.Name = "Node0";
            treeNode250.Text = "Internet Siparişleri";
            treeNode251.Name = "Node0";
            treeNode251.Text = "E-Ticaret Yönetimi";
            treeNode252.Name = "Node5";
            treeNode252.Text = "Depo Listesi";
            treeNode253.Name = "Node0";
            treeNode253.Text = "Depo Tanımları";
            treeNode254.Name = "Node54";
            treeNode254.Text = "Depolar";
            treeNode255.Name = "Node4";
            treeNode255.Text = "Ana Birimler";
            treeNode256.Name = "Node3";
            treeNode256.Text = "Birim Listesi";
            treeNode257.Name = "Node1";
            treeNode257.Text = "Birim Tanımları";
            treeNode258.Name = "Node55";
            treeNode258.Text = "Birimler";
            treeNode259.Name = "Node4";
            treeNode259.Text = "Şube Listesi";
            treeNode260.Name = "Node61";
            treeNode260.Text = "Şube Tanımları";
            treeNode261.Name = "Node3";
            treeNode261.Text = "Şubeler";
            treeNode262.Name = "Node56";
            treeNode262.Text = "Özel Kod Tanımları";
            treeNode263.Name = "Node57";
            treeNode263.Text = "Fiş Numaraları Tanımları";
            treeNode264.Name = "Node58";
            treeNode264.Text = "Kategori Tanımları";
            treeNode265.Name = "Node59";
            treeNode265.Text = "Kullanıcı Tanımları";
            treeNode266.Name = "Node60";
            treeNode266.Text = "Kasa Tanımları";
            treeNode267.Name = "Node62";
            treeNode267.Text = "Şablon Tanımları";
            treeNode268.Name = "Node63";
            treeNode268.Text = "Yazıcı Tanımları";
            treeNode269.Name = "Node2";
            treeNode269.Text = "Stok Kodu Değiştirme";
            treeNode270.Name = "Node2";
            treeNode270.Text = "TCMB Döviz Kurları";
            treeNode271.Name = "Node3";
            treeNode271.Text = "TCMB Banka Kayıtları";
            treeNode272.Name = "Node0";
            treeNode272.Text = "Parametrelerimiz";
            treeNode273.Name = "Node1";
            treeNode273.Text = "Mesajlarımız";
            treeNode274.Name = "Node0";
            treeNode274.Text = "Şirketlerimiz";
            treeNode275.Name = "Node2";
            treeNode275.Text = "Kullanıcı Hatırla";
            treeNode276.Name = "Node25";
            treeNode276.Text = "Tanımlamalar";
            treeNode277.Name = "Node27";
            treeNode277.Text = "Parametre Ayarları";
            treeNode278.Name = "Node28";
            treeNode278.Text = "Evrak Tipleri";
            treeNode279.Name = "Node1";
            treeNode279.Text = "Etiket Parametreleri";
            treeNode280.Name = "Node68";
            treeNode280.Text = "Sistem Güncelle";
            treeNode281.Name = "Node69";
            treeNode281.Text = "Evrak Dizayn";
            treeNode282.Name = "Node70";
            treeNode282.Text = "Devir İşlemleri";
            treeNode283.Name = "Node26";
            treeNode283.Text = "Diğer Parametre İşlemleri";
            treeNode284.Name = "Node2";
            treeNode284.Text = "Sürüm Güncelleme";
            treeNode285.Name = "Node0";
            treeNode285.Text = "Kayıtlar";
            treeNode286.Name = "Node2";
            treeNode286.Text = "Evrak Dizayn";
            treeNode287.Name = "Node1";
            treeNode287.Text = "Dizayn";
            treeNode288.Name = "Node3";
            treeNode288.Text = "Parametreler";
            treeNode289.Name = "Node88";
            treeNode289.Text = "Arayanlar Listesi";
            treeNode290.Name = "Node0";
            treeNode290.Text = "TCMB Döviz Kurları";
            treeNode291.Name = "Node1";
            treeNode291.Text = "TCMB Banka Kayıtları";
            treeNode292.Name = "Node9";
            treeNode292.Text = "Diğer İşlemler";
            this.tvAnaMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode40,
            treeNode42,
            treeNode53,
            treeNode61,
            treeNode103,
            treeNode107,
            treeNode158,
            treeNode168,
            treeNode195,
            treeNode226,
            treeNode239,
            treeNode251,
            treeNode288,
            treeNode292});
            this.tvAnaMenu.Size = new System.Drawing.Size(271, 587);
            this.tvAnaMenu.TabIndex = 0;
            this.tvAnaMenu.DoubleClick += new System.EventHandler(this.AnaMenuAc);
            this.tvAnaMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAnaMenu_AfterSelect);
            this.tvAnaMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvAnaMenu_KeyDown);
            // 
            // frmAnaMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 587);
            this.ControlBox = false;
            this.Controls.Add(this.txtAdisyonNo);
            this.Controls.Add(this.tvAnaMenu);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAnaMenu";
            this.Text = "...:::Ana Menu:::...";
            this.Load += new System.EventHandler(this.frmAnaMenu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAnaMenu_KeyDown);
            this.cmsAnaMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
