using System.Windows.Forms;
using CDL;

namespace Norvelia
{
    partial class frmWebSayfasi
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMikroServer;
        private Label lblMikroSqlKullanici;
        private Label lblMikroSqlSifre;
        private Label lblMikroSirket;
        private Button btnMikroBaglantiSina;
        private Label lblZamanMikro;

        public frmWebSayfasi()
        {
            InitializeComponent();
            clsDevir = new DevirIslemleri();
            clsTicariSistem = new TicariSistem();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMikroServer = new System.Windows.Forms.Label();
            this.txtMikroServer = new System.Windows.Forms.TextBox();
            this.lblMikroSqlKullanici = new System.Windows.Forms.Label();
            this.txtMikroSqlKullanici = new System.Windows.Forms.TextBox();
            this.lblMikroSqlSifre = new System.Windows.Forms.Label();
            this.txtMikroSqlSifre = new System.Windows.Forms.TextBox();
            this.lblMikroSirket = new System.Windows.Forms.Label();
            this.txtMikroSirket = new System.Windows.Forms.TextBox();
            this.radioMikrov9 = new System.Windows.Forms.RadioButton();
            this.radioMikrov11 = new System.Windows.Forms.RadioButton();
            this.radioMikrov12 = new System.Windows.Forms.RadioButton();
            this.radioMikrov14 = new System.Windows.Forms.RadioButton();
            this.radioMikrov15 = new System.Windows.Forms.RadioButton();
            this.radioMikroV16 = new System.Windows.Forms.RadioButton();
            this.btnMikroBaglantiSina = new System.Windows.Forms.Button();
            this.grpLogo = new System.Windows.Forms.GroupBox();
            this.chkBakiyeSilMikro = new System.Windows.Forms.CheckBox();
            this.chkCariHesapHareketleriTumHareketler = new System.Windows.Forms.CheckBox();
            this.btnBakiyeCekMikro = new System.Windows.Forms.Button();
            this.lblZamanMikro = new System.Windows.Forms.Label();
            this.cmbZamanMikro = new System.Windows.Forms.ComboBox();
            this.btnMikroOto = new System.Windows.Forms.Button();
            this.txtSqlMikro = new System.Windows.Forms.TextBox();
            this.tmMikroAktarim = new System.Windows.Forms.Timer(this.components);
            this.grpLogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMikroServer
            // 
            this.lblMikroServer.AutoSize = true;
            this.lblMikroServer.Location = new System.Drawing.Point(12, 15);
            this.lblMikroServer.Name = "lblMikroServer";
            this.lblMikroServer.Text = "Server";
            // 
            // txtMikroServer
            // 
            this.txtMikroServer.Location = new System.Drawing.Point(120, 12);
            this.txtMikroServer.Name = "txtMikroServer";
            this.txtMikroServer.Size = new System.Drawing.Size(200, 20);
            this.txtMikroServer.TabIndex = 0;
            // 
            // lblMikroSqlKullanici
            // 
            this.lblMikroSqlKullanici.AutoSize = true;
            this.lblMikroSqlKullanici.Location = new System.Drawing.Point(12, 41);
            this.lblMikroSqlKullanici.Name = "lblMikroSqlKullanici";
            this.lblMikroSqlKullanici.Text = "Sql Kullanıcı";
            // 
            // txtMikroSqlKullanici
            // 
            this.txtMikroSqlKullanici.Location = new System.Drawing.Point(120, 38);
            this.txtMikroSqlKullanici.Name = "txtMikroSqlKullanici";
            this.txtMikroSqlKullanici.Size = new System.Drawing.Size(200, 20);
            this.txtMikroSqlKullanici.TabIndex = 1;
            // 
            // lblMikroSqlSifre
            // 
            this.lblMikroSqlSifre.AutoSize = true;
            this.lblMikroSqlSifre.Location = new System.Drawing.Point(12, 67);
            this.lblMikroSqlSifre.Name = "lblMikroSqlSifre";
            this.lblMikroSqlSifre.Text = "Sql Şifre";
            // 
            // txtMikroSqlSifre
            // 
            this.txtMikroSqlSifre.Location = new System.Drawing.Point(120, 64);
            this.txtMikroSqlSifre.Name = "txtMikroSqlSifre";
            this.txtMikroSqlSifre.Size = new System.Drawing.Size(200, 20);
            this.txtMikroSqlSifre.TabIndex = 2;
            this.txtMikroSqlSifre.UseSystemPasswordChar = true;
            // 
            // lblMikroSirket
            // 
            this.lblMikroSirket.AutoSize = true;
            this.lblMikroSirket.Location = new System.Drawing.Point(12, 93);
            this.lblMikroSirket.Name = "lblMikroSirket";
            this.lblMikroSirket.Text = "Şirket";
            // 
            // txtMikroSirket
            // 
            this.txtMikroSirket.Location = new System.Drawing.Point(120, 90);
            this.txtMikroSirket.Name = "txtMikroSirket";
            this.txtMikroSirket.Size = new System.Drawing.Size(200, 20);
            this.txtMikroSirket.TabIndex = 3;
            // 
            // radioMikrov9 .. radioMikroV16
            // 
            this.radioMikrov9.Size = new System.Drawing.Size(48, 20);
            this.radioMikrov9.Location = new System.Drawing.Point(12, 120);
            this.radioMikrov9.Name = "radioMikrov9";
            this.radioMikrov9.Text = "v9";
            this.radioMikrov11.Size = new System.Drawing.Size(48, 20);
            this.radioMikrov11.Location = new System.Drawing.Point(62, 120);
            this.radioMikrov11.Name = "radioMikrov11";
            this.radioMikrov11.Text = "v11";
            this.radioMikrov12.Size = new System.Drawing.Size(48, 20);
            this.radioMikrov12.Location = new System.Drawing.Point(112, 120);
            this.radioMikrov12.Name = "radioMikrov12";
            this.radioMikrov12.Text = "v12";
            this.radioMikrov14.Size = new System.Drawing.Size(48, 20);
            this.radioMikrov14.Location = new System.Drawing.Point(162, 120);
            this.radioMikrov14.Name = "radioMikrov14";
            this.radioMikrov14.Text = "v14";
            this.radioMikrov15.Size = new System.Drawing.Size(48, 20);
            this.radioMikrov15.Checked = true;
            this.radioMikrov15.Location = new System.Drawing.Point(212, 120);
            this.radioMikrov15.Name = "radioMikrov15";
            this.radioMikrov15.Text = "v15";
            this.radioMikroV16.Size = new System.Drawing.Size(48, 20);
            this.radioMikroV16.Location = new System.Drawing.Point(262, 120);
            this.radioMikroV16.Name = "radioMikroV16";
            this.radioMikroV16.Text = "v16";
            // 
            // btnMikroBaglantiSina
            // 
            this.btnMikroBaglantiSina.Location = new System.Drawing.Point(120, 148);
            this.btnMikroBaglantiSina.Name = "btnMikroBaglantiSina";
            this.btnMikroBaglantiSina.Size = new System.Drawing.Size(200, 28);
            this.btnMikroBaglantiSina.TabIndex = 4;
            this.btnMikroBaglantiSina.Text = "Bağlantıyı Sına";
            this.btnMikroBaglantiSina.Click += new System.EventHandler(this.MikroBaglantiSina_Click);
            // 
            // grpLogo
            // 
            this.grpLogo.Controls.Add(this.chkBakiyeSilMikro);
            this.grpLogo.Controls.Add(this.chkCariHesapHareketleriTumHareketler);
            this.grpLogo.Controls.Add(this.btnBakiyeCekMikro);
            this.grpLogo.Controls.Add(this.lblZamanMikro);
            this.grpLogo.Controls.Add(this.cmbZamanMikro);
            this.grpLogo.Controls.Add(this.btnMikroOto);
            this.grpLogo.Enabled = false;
            this.grpLogo.Location = new System.Drawing.Point(340, 8);
            this.grpLogo.Name = "grpLogo";
            this.grpLogo.Size = new System.Drawing.Size(330, 168);
            this.grpLogo.Text = "Mikro Aktarım";
            // 
            // chkBakiyeSilMikro
            // 
            this.chkBakiyeSilMikro.AutoSize = true;
            this.chkBakiyeSilMikro.Location = new System.Drawing.Point(10, 20);
            this.chkBakiyeSilMikro.Name = "chkBakiyeSilMikro";
            this.chkBakiyeSilMikro.Text = "Eski Bakiyeleri Sil";
            // 
            // chkCariHesapHareketleriTumHareketler
            // 
            this.chkCariHesapHareketleriTumHareketler.AutoSize = true;
            this.chkCariHesapHareketleriTumHareketler.Location = new System.Drawing.Point(10, 44);
            this.chkCariHesapHareketleriTumHareketler.Name = "chkCariHesapHareketleriTumHareketler";
            this.chkCariHesapHareketleriTumHareketler.Text = "Cari Hesap Hareketleri (Tüm Hareketler)";
            // 
            // btnBakiyeCekMikro
            // 
            this.btnBakiyeCekMikro.Location = new System.Drawing.Point(10, 68);
            this.btnBakiyeCekMikro.Name = "btnBakiyeCekMikro";
            this.btnBakiyeCekMikro.Size = new System.Drawing.Size(310, 28);
            this.btnBakiyeCekMikro.Text = "Bakiye Çek";
            this.btnBakiyeCekMikro.Click += new System.EventHandler(this.btnBakiyeCekMikro_Click);
            // 
            // lblZamanMikro
            // 
            this.lblZamanMikro.Location = new System.Drawing.Point(10, 109);
            this.lblZamanMikro.Size = new System.Drawing.Size(130, 16);
            this.lblZamanMikro.Name = "lblZamanMikro";
            this.lblZamanMikro.Text = "Aktarım Aralığı (sn)";
            // 
            // tmMikroAktarim
            // 
            this.tmMikroAktarim.Tick += new System.EventHandler(this.tmMikroAktarim_Tick);
            // 
            // cmbZamanMikro
            // 
            this.cmbZamanMikro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZamanMikro.Items.AddRange(new object[] { "60", "300", "600", "1800", "3600" });
            this.cmbZamanMikro.Location = new System.Drawing.Point(150, 106);
            this.cmbZamanMikro.Name = "cmbZamanMikro";
            this.cmbZamanMikro.Size = new System.Drawing.Size(80, 21);
            this.cmbZamanMikro.SelectedIndexChanged += new System.EventHandler(this.cmbZamanMikro_SelectedIndexChanged);
            this.cmbZamanMikro.SelectedIndex = 0;
            // 
            // btnMikroOto
            // 
            this.btnMikroOto.Location = new System.Drawing.Point(10, 134);
            this.btnMikroOto.Name = "btnMikroOto";
            this.btnMikroOto.Size = new System.Drawing.Size(310, 28);
            this.btnMikroOto.Text = "Otomatik Aktarımı Başlat";
            this.btnMikroOto.Click += new System.EventHandler(this.btnMikroOto_Click);
            // 
            // txtSqlMikro
            // 
            this.txtSqlMikro.Location = new System.Drawing.Point(12, 186);
            this.txtSqlMikro.Multiline = true;
            this.txtSqlMikro.Name = "txtSqlMikro";
            this.txtSqlMikro.ReadOnly = true;
            this.txtSqlMikro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSqlMikro.Size = new System.Drawing.Size(658, 120);
            // 
            // frmWebSayfasi
            // 
            this.ClientSize = new System.Drawing.Size(684, 318);
            this.Controls.Add(this.lblMikroServer);
            this.Controls.Add(this.txtMikroServer);
            this.Controls.Add(this.lblMikroSqlKullanici);
            this.Controls.Add(this.txtMikroSqlKullanici);
            this.Controls.Add(this.lblMikroSqlSifre);
            this.Controls.Add(this.txtMikroSqlSifre);
            this.Controls.Add(this.lblMikroSirket);
            this.Controls.Add(this.txtMikroSirket);
            this.Controls.Add(this.radioMikrov9);
            this.Controls.Add(this.radioMikrov11);
            this.Controls.Add(this.radioMikrov12);
            this.Controls.Add(this.radioMikrov14);
            this.Controls.Add(this.radioMikrov15);
            this.Controls.Add(this.radioMikroV16);
            this.Controls.Add(this.btnMikroBaglantiSina);
            this.Controls.Add(this.grpLogo);
            this.Controls.Add(this.txtSqlMikro);
            this.Name = "frmWebSayfasi";
            this.Text = "Mikro Veri Çekme";
            this.grpLogo.ResumeLayout(false);
            this.grpLogo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
