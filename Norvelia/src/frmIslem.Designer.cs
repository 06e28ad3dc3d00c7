using System.Drawing;
using System.Windows.Forms;

namespace Norvelia
{
	public partial class frmIslem : System.Windows.Forms.Form
	{
		// frmMenu bunları formu açmadan önce yazar: başlık ve evrak tipi.
		public static string caption;
		public static string tipi;

		private DbConnection mbt = new DbConnection();
		private int silindi = 0;
		private int tamami, ilk, son, barkodUzunluk, miktarUzunluk;
		private string dosyaUzantisi, dosyaAyraci;
		private int renkTakibiVarmi = 0;
		private float fiyat, kdvOrani, iskonto1Toplam, iskonto2Toplam, iskonto3Toplam, iskontoToplami, araToplam, kdvToplami, genelToplam;
		private float _araToplam, _iskontoToplami, _kdvToplami, _genelToplam, _iskontosuzAratoplam;

		private System.Windows.Forms.Label lblBarkod;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.TextBox txtMiktar;
		private System.Windows.Forms.Button btnEkle;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabEvrak;
		private System.Windows.Forms.TabPage tabListe;
		private System.Windows.Forms.TabPage tabRenk;
		private System.Windows.Forms.TabPage tabUrun;
		private System.Windows.Forms.Label lblEvrakSeri;
		private System.Windows.Forms.TextBox txtEvrakSeri;
		private System.Windows.Forms.Label lblEvrakSira;
		private System.Windows.Forms.TextBox txtEvrakSira;
		private System.Windows.Forms.Label lblMusteriKodu;
		private System.Windows.Forms.TextBox txtMusteriKodu;
		private System.Windows.Forms.Label lblUnvan;
		private System.Windows.Forms.TextBox txtUnvan;
		private System.Windows.Forms.Label lblDepo;
		private System.Windows.Forms.TextBox txtDepo;
		private System.Windows.Forms.Label lblHedefDepoNo;
		private System.Windows.Forms.TextBox txtHedefDepoNo;
		private System.Windows.Forms.Label lblFiyatTipi;
		private System.Windows.Forms.TextBox txtFiyatTipi;
		private System.Windows.Forms.Label lblDil;
		private System.Windows.Forms.ComboBox cmbDil;
		private System.Windows.Forms.CheckBox chkStokTablosunuKullan;
		private System.Windows.Forms.CheckBox chkSeri;
		private System.Windows.Forms.CheckBox chkKontrol;
		private System.Windows.Forms.CheckBox chkSilindi;
		private System.Windows.Forms.CheckBox chkTumDosyalar;
		private System.Windows.Forms.DataGrid dgListe;
		private System.Windows.Forms.ContextMenu popup;
		private System.Windows.Forms.MenuItem menuSil;
		private System.Windows.Forms.Label lblAraToplam;
		private System.Windows.Forms.TextBox txtAraToplam;
		private System.Windows.Forms.Label lblIskontoToplami;
		private System.Windows.Forms.TextBox txtIskontoToplami;
		private System.Windows.Forms.Label lblAraToplam2;
		private System.Windows.Forms.TextBox txtAraToplam2;
		private System.Windows.Forms.Label lblKdvToplam;
		private System.Windows.Forms.TextBox txtKdvToplam;
		private System.Windows.Forms.Label lblGenelToplam;
		private System.Windows.Forms.TextBox txtGenelToplam;
		private System.Windows.Forms.Button btnKaydet;
		private System.Windows.Forms.Button btnHepsiniSil;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.Label lblRenk1, lblRenk2, lblRenk3, lblRenk4, lblRenk5, lblRenk6, lblRenk7, lblRenk8, lblRenk9, lblRenk10;
		private System.Windows.Forms.TextBox txtRenkMiktar1, txtRenkMiktar2, txtRenkMiktar3, txtRenkMiktar4, txtRenkMiktar5, txtRenkMiktar6, txtRenkMiktar7, txtRenkMiktar8, txtRenkMiktar9, txtRenkMiktar10;
		private System.Windows.Forms.Label lblStokKodu;
		private System.Windows.Forms.TextBox txtStokKodu;
		private System.Windows.Forms.Label lblStokAdi;
		private System.Windows.Forms.TextBox txtStokAdi;
		private System.Windows.Forms.Label lblFiyat;
		private System.Windows.Forms.TextBox txtFiyat;
		private System.Windows.Forms.Label lblKdvOrani;
		private System.Windows.Forms.TextBox txtKdvOrani;
		private System.Windows.Forms.Label lblBirimKodu;
		private System.Windows.Forms.TextBox txtBirimKodu;
		private System.Windows.Forms.Label lblIskonto;
		private System.Windows.Forms.TextBox txtIsk1;
		private System.Windows.Forms.TextBox txtIsk2;
		private System.Windows.Forms.TextBox txtIsk3;

		public frmIslem()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private static void yerlestir(Control c, string ad, int x, int y, int genislik, string metin)
		{
			c.Name = ad;
			c.Location = new Point(x, y);
			c.Size = new Size(genislik, c is Button ? 23 : 20);
			c.Text = metin;
		}

		private void InitializeComponent()
		{
			this.lblBarkod = new Label();
			this.txtBarkod = new TextBox();
			this.txtMiktar = new TextBox();
			this.btnEkle = new Button();
			this.tabControl1 = new TabControl();
			this.tabEvrak = new TabPage();
			this.tabListe = new TabPage();
			this.tabRenk = new TabPage();
			this.tabUrun = new TabPage();
			this.lblEvrakSeri = new Label();
			this.txtEvrakSeri = new TextBox();
			this.lblEvrakSira = new Label();
			this.txtEvrakSira = new TextBox();
			this.lblMusteriKodu = new Label();
			this.txtMusteriKodu = new TextBox();
			this.lblUnvan = new Label();
			this.txtUnvan = new TextBox();
			this.lblDepo = new Label();
			this.txtDepo = new TextBox();
			this.lblHedefDepoNo = new Label();
			this.txtHedefDepoNo = new TextBox();
			this.lblFiyatTipi = new Label();
			this.txtFiyatTipi = new TextBox();
			this.lblDil = new Label();
			this.cmbDil = new ComboBox();
			this.chkStokTablosunuKullan = new CheckBox();
			this.chkSeri = new CheckBox();
			this.chkKontrol = new CheckBox();
			this.chkSilindi = new CheckBox();
			this.chkTumDosyalar = new CheckBox();
			this.dgListe = new DataGrid();
			this.popup = new ContextMenu();
			this.menuSil = new MenuItem();
			this.lblAraToplam = new Label();
			this.txtAraToplam = new TextBox();
			this.lblIskontoToplami = new Label();
			this.txtIskontoToplami = new TextBox();
			this.lblAraToplam2 = new Label();
			this.txtAraToplam2 = new TextBox();
			this.lblKdvToplam = new Label();
			this.txtKdvToplam = new TextBox();
			this.lblGenelToplam = new Label();
			this.txtGenelToplam = new TextBox();
			this.btnKaydet = new Button();
			this.btnHepsiniSil = new Button();
			this.btnKapat = new Button();
			this.lblRenk1 = new Label(); this.lblRenk2 = new Label(); this.lblRenk3 = new Label(); this.lblRenk4 = new Label(); this.lblRenk5 = new Label();
			this.lblRenk6 = new Label(); this.lblRenk7 = new Label(); this.lblRenk8 = new Label(); this.lblRenk9 = new Label(); this.lblRenk10 = new Label();
			this.txtRenkMiktar1 = new TextBox(); this.txtRenkMiktar2 = new TextBox(); this.txtRenkMiktar3 = new TextBox(); this.txtRenkMiktar4 = new TextBox(); this.txtRenkMiktar5 = new TextBox();
			this.txtRenkMiktar6 = new TextBox(); this.txtRenkMiktar7 = new TextBox(); this.txtRenkMiktar8 = new TextBox(); this.txtRenkMiktar9 = new TextBox(); this.txtRenkMiktar10 = new TextBox();
			this.lblStokKodu = new Label();
			this.txtStokKodu = new TextBox();
			this.lblStokAdi = new Label();
			this.txtStokAdi = new TextBox();
			this.lblFiyat = new Label();
			this.txtFiyat = new TextBox();
			this.lblKdvOrani = new Label();
			this.txtKdvOrani = new TextBox();
			this.lblBirimKodu = new Label();
			this.txtBirimKodu = new TextBox();
			this.lblIskonto = new Label();
			this.txtIsk1 = new TextBox();
			this.txtIsk2 = new TextBox();
			this.txtIsk3 = new TextBox();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// okuma satırı: barkod, miktar, ekle
			// 
			yerlestir(this.lblBarkod, "lblBarkod", 2, 5, 44, "Barkod");
			yerlestir(this.txtBarkod, "txtBarkod", 46, 2, 100, "");
			this.txtBarkod.TabIndex = 0;
			this.txtBarkod.KeyPress += new KeyPressEventHandler(this.txtBarkod_KeyPress);
			yerlestir(this.txtMiktar, "txtMiktar", 148, 2, 40, "1");
			this.txtMiktar.TabIndex = 1;
			this.txtMiktar.KeyPress += new KeyPressEventHandler(this.txtMiktar_KeyPress);
			yerlestir(this.btnEkle, "btnEkle", 190, 2, 48, "Ekle");
			this.btnEkle.TabIndex = 2;
			this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabEvrak);
			this.tabControl1.Controls.Add(this.tabListe);
			this.tabControl1.Controls.Add(this.tabRenk);
			this.tabControl1.Controls.Add(this.tabUrun);
			this.tabControl1.Location = new Point(0, 26);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new Size(240, 268);
			this.tabControl1.TabIndex = 3;
			this.tabControl1.SelectedIndex = 1;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabControl1.GotFocus += new System.EventHandler(this.tabControl1_GotFocus);
			// 
			// tabEvrak: evrak başlığı ve okuma seçenekleri
			// 
			this.tabEvrak.Text = "Evrak";
			this.tabEvrak.Controls.AddRange(new Control[] { this.lblEvrakSeri, this.txtEvrakSeri, this.lblEvrakSira, this.txtEvrakSira, this.lblMusteriKodu, this.txtMusteriKodu,
				this.lblUnvan, this.txtUnvan, this.lblDepo, this.txtDepo, this.lblHedefDepoNo, this.txtHedefDepoNo, this.lblFiyatTipi, this.txtFiyatTipi, this.lblDil, this.cmbDil,
				this.chkStokTablosunuKullan, this.chkSeri, this.chkKontrol, this.chkSilindi, this.chkTumDosyalar });
			yerlestir(this.lblEvrakSeri, "lblEvrakSeri", 2, 7, 36, "Seri");
			yerlestir(this.txtEvrakSeri, "txtEvrakSeri", 40, 4, 40, "");
			this.txtEvrakSeri.TextChanged += new System.EventHandler(this.txtEvrakSeri_TextChanged);
			this.txtEvrakSeri.KeyPress += new KeyPressEventHandler(this.txtEvrakSeri_KeyPress);
			yerlestir(this.lblEvrakSira, "lblEvrakSira", 90, 7, 34, "Sıra");
			yerlestir(this.txtEvrakSira, "txtEvrakSira", 126, 4, 60, "");
			this.txtEvrakSira.TextChanged += new System.EventHandler(this.txtEvrakSira_TextChanged);
			yerlestir(this.lblMusteriKodu, "lblMusteriKodu", 2, 31, 56, "Müşteri");
			yerlestir(this.txtMusteriKodu, "txtMusteriKodu", 60, 28, 170, "");
			yerlestir(this.lblUnvan, "lblUnvan", 2, 55, 56, "Ünvan");
			yerlestir(this.txtUnvan, "txtUnvan", 60, 52, 170, "");
			yerlestir(this.lblDepo, "lblDepo", 2, 79, 56, "Depo");
			this.lblDepo.Visible = false;
			yerlestir(this.txtDepo, "txtDepo", 60, 76, 50, "");
			this.txtDepo.Visible = false;
			yerlestir(this.lblHedefDepoNo, "lblHedefDepoNo", 114, 79, 70, "Hedef Depo");
			yerlestir(this.txtHedefDepoNo, "txtHedefDepoNo", 186, 76, 44, "");
			yerlestir(this.lblFiyatTipi, "lblFiyatTipi", 2, 103, 56, "Fiyat Tipi");
			yerlestir(this.txtFiyatTipi, "txtFiyatTipi", 60, 100, 30, "1");
			yerlestir(this.lblDil, "lblDil", 100, 103, 28, "Dil");
			yerlestir(this.cmbDil, "cmbDil", 130, 100, 100, "");
			this.cmbDil.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDil.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
			yerlestir(this.chkStokTablosunuKullan, "chkStokTablosunuKullan", 4, 126, 226, "Stok Tablosunu Kullan");
			yerlestir(this.chkSeri, "chkSeri", 4, 148, 226, "Seri Okuma (Miktar Sorma)");
			this.chkSeri.CheckStateChanged += new System.EventHandler(this.chkSeri_CheckStateChanged);
			yerlestir(this.chkKontrol, "chkKontrol", 4, 170, 226, "Aynı Barkodu Tek Satırda Topla");
			this.chkKontrol.CheckStateChanged += new System.EventHandler(this.chkKontrol_CheckStateChanged);
			yerlestir(this.chkSilindi, "chkSilindi", 4, 192, 226, "Silinmemiş Kayıtlar");
			this.chkSilindi.Checked = true;
			this.chkSilindi.CheckStateChanged += new System.EventHandler(this.chkSilindi_CheckStateChanged);
			yerlestir(this.chkTumDosyalar, "chkTumDosyalar", 4, 214, 226, "Tipin Tüm Evraklarını Aktar");
			// 
			// tabListe: satırlar, toplamlar, aktarma
			// 
			this.tabListe.Text = "Liste";
			this.tabListe.Controls.AddRange(new Control[] { this.dgListe, this.lblAraToplam, this.txtAraToplam, this.lblIskontoToplami, this.txtIskontoToplami,
				this.lblAraToplam2, this.txtAraToplam2, this.lblKdvToplam, this.txtKdvToplam, this.lblGenelToplam, this.txtGenelToplam,
				this.btnKaydet, this.btnHepsiniSil, this.btnKapat });
			this.dgListe.Location = new Point(0, 0);
			this.dgListe.Name = "dgListe";
			this.dgListe.Size = new Size(232, 150);
			this.dgListe.ReadOnly = true;
			this.dgListe.Click += new System.EventHandler(this.dgListe_Click);
			this.popup.MenuItems.Add(this.menuSil);
			this.menuSil.Text = "Sil";
			this.menuSil.Click += new System.EventHandler(this.menuSil_Click);
			yerlestir(this.lblAraToplam, "lblAraToplam", 2, 157, 56, "Ara Top.");
			yerlestir(this.txtAraToplam, "txtAraToplam", 60, 154, 56, "");
			yerlestir(this.lblIskontoToplami, "lblIskontoToplami", 118, 157, 52, "İskonto");
			yerlestir(this.txtIskontoToplami, "txtIskontoToplami", 172, 154, 56, "");
			yerlestir(this.lblAraToplam2, "lblAraToplam2", 2, 179, 56, "Net Top.");
			yerlestir(this.txtAraToplam2, "txtAraToplam2", 60, 176, 56, "");
			yerlestir(this.lblKdvToplam, "lblKdvToplam", 118, 179, 52, "KDV");
			yerlestir(this.txtKdvToplam, "txtKdvToplam", 172, 176, 56, "");
			yerlestir(this.lblGenelToplam, "lblGenelToplam", 2, 201, 56, "Genel");
			yerlestir(this.txtGenelToplam, "txtGenelToplam", 60, 198, 56, "");
			this.txtAraToplam.ReadOnly = this.txtIskontoToplami.ReadOnly = this.txtAraToplam2.ReadOnly = this.txtKdvToplam.ReadOnly = this.txtGenelToplam.ReadOnly = true;
			yerlestir(this.btnKaydet, "btnKaydet", 2, 220, 72, "Aktar");
			this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
			yerlestir(this.btnHepsiniSil, "btnHepsiniSil", 78, 220, 76, "Hepsini Sil");
			this.btnHepsiniSil.Click += new System.EventHandler(this.btnHepsiniSil_Click);
			yerlestir(this.btnKapat, "btnKapat", 158, 220, 72, "Kapat");
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// tabRenk: renk takibi olan ürünün renkleri ve miktarları (stokBul gösterir)
			// 
			this.tabRenk.Text = "Renk";
			Label[] renkler = { this.lblRenk1, this.lblRenk2, this.lblRenk3, this.lblRenk4, this.lblRenk5, this.lblRenk6, this.lblRenk7, this.lblRenk8, this.lblRenk9, this.lblRenk10 };
			TextBox[] renkMiktarlari = { this.txtRenkMiktar1, this.txtRenkMiktar2, this.txtRenkMiktar3, this.txtRenkMiktar4, this.txtRenkMiktar5, this.txtRenkMiktar6, this.txtRenkMiktar7, this.txtRenkMiktar8, this.txtRenkMiktar9, this.txtRenkMiktar10 };
			for (int i = 0; i < 10; i++)
			{
				yerlestir(renkler[i], "lblRenk" + (i + 1), 4, 7 + i * 22, 120, "");
				renkler[i].Visible = false;
				yerlestir(renkMiktarlari[i], "txtRenkMiktar" + (i + 1), 130, 4 + i * 22, 60, "0");
				renkMiktarlari[i].Visible = false;
				this.tabRenk.Controls.Add(renkler[i]);
				this.tabRenk.Controls.Add(renkMiktarlari[i]);
			}
			// 
			// tabUrun: okunan ürünün bilgileri
			// 
			this.tabUrun.Text = "Ürün";
			this.tabUrun.Controls.AddRange(new Control[] { this.lblStokKodu, this.txtStokKodu, this.lblStokAdi, this.txtStokAdi, this.lblFiyat, this.txtFiyat,
				this.lblKdvOrani, this.txtKdvOrani, this.lblBirimKodu, this.txtBirimKodu, this.lblIskonto, this.txtIsk1, this.txtIsk2, this.txtIsk3 });
			yerlestir(this.lblStokKodu, "lblStokKodu", 2, 7, 56, "Stok Kodu");
			yerlestir(this.txtStokKodu, "txtStokKodu", 60, 4, 170, "");
			yerlestir(this.lblStokAdi, "lblStokAdi", 2, 31, 56, "Stok Adı");
			yerlestir(this.txtStokAdi, "txtStokAdi", 60, 28, 170, "");
			yerlestir(this.lblFiyat, "lblFiyat", 2, 55, 56, "Fiyat");
			yerlestir(this.txtFiyat, "txtFiyat", 60, 52, 70, "0");
			yerlestir(this.lblKdvOrani, "lblKdvOrani", 2, 79, 56, "KDV %");
			yerlestir(this.txtKdvOrani, "txtKdvOrani", 60, 76, 40, "0");
			yerlestir(this.lblBirimKodu, "lblBirimKodu", 2, 103, 56, "Birim");
			yerlestir(this.txtBirimKodu, "txtBirimKodu", 60, 100, 40, "AD");
			yerlestir(this.lblIskonto, "lblIskonto", 2, 127, 56, "İsk. %");
			yerlestir(this.txtIsk1, "txtIsk1", 60, 124, 40, "0");
			yerlestir(this.txtIsk2, "txtIsk2", 104, 124, 40, "0");
			yerlestir(this.txtIsk3, "txtIsk3", 148, 124, 40, "0");
			// 
			// frmIslem
			// 
			this.ClientSize = new Size(240, 294);
			this.Controls.Add(this.lblBarkod);
			this.Controls.Add(this.txtBarkod);
			this.Controls.Add(this.txtMiktar);
			this.Controls.Add(this.btnEkle);
			this.Controls.Add(this.tabControl1);
			this.Name = "frmIslem";
			this.Load += new System.EventHandler(this.frmIslem_Load);
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
