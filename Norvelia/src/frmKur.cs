/*
 * Sets up a SQL Server Compact database and stores barcode-reading settings in it. Entering the
 * code (Enter key or the check button) reveals btnKur, and clicking it runs VeriTabaniKur, which
 * recreates the database file and its five tables. The parameter panel's save button inserts one
 * settings row into PARAMETRELER on each click. Both steps build their connection from
 * Form1.dosyayolu and reuse the komut and baglanti fields, opening and closing the connection
 * within the same handler rather than keeping it open between calls.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;

namespace Norvelia
{
    public class frmKur : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.Button btnKontrol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnKur;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkTamami;
        private System.Windows.Forms.Label lblOkumaParametreleri;
        private System.Windows.Forms.Label lblBaslangic;
        private System.Windows.Forms.TextBox txtIlk;
        private System.Windows.Forms.TextBox txtSon;
        private System.Windows.Forms.Label lblBitis;
        private System.Windows.Forms.Button btnParametreKaydet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtUzanti;
        private System.Windows.Forms.Label lblDosyaUzantisi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbAyrac;
        private System.Windows.Forms.TextBox txtDiger;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBarkodUzunluk;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtMiktarUzunluk;
        /// <summary>
        /// Shared by VeriTabaniKur and btnParametreKaydet_Click; each reassigns it with a new
        /// command before executing, so no command outlives the handler that created it.
        /// </summary>
        private SqlCeCommand komut;
        /// <summary>
        /// Reassigned with a fresh connection by each database step and closed at the end of that
        /// step's normal path.
        /// </summary>
        private SqlCeConnection baglanti;

        public frmKur()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: panel2 holds every reading-parameter control. btnKur, txtDiger and the
        /// start/end label and box pairs start hidden, and the handlers below show them.
        /// </summary>
        private void InitializeComponent()
        {

            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtMiktarUzunluk = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBarkodUzunluk = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDiger = new System.Windows.Forms.TextBox();
            this.cmbAyrac = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUzanti = new System.Windows.Forms.TextBox();
            this.lblDosyaUzantisi = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnParametreKaydet = new System.Windows.Forms.Button();
            this.txtSon = new System.Windows.Forms.TextBox();
            this.txtIlk = new System.Windows.Forms.TextBox();
            this.lblBaslangic = new System.Windows.Forms.Label();
            this.chkTamami = new System.Windows.Forms.CheckBox();
            this.lblOkumaParametreleri = new System.Windows.Forms.Label();
            this.lblBitis = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnKur = new System.Windows.Forms.Button();
            this.btnKontrol = new System.Windows.Forms.Button();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.btnKur);
            this.panel1.Controls.Add(this.btnKontrol);
            this.panel1.Controls.Add(this.txtSifre);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 296);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Orange;
            this.panel2.Controls.Add(this.txtMiktarUzunluk);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtBarkodUzunluk);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtDiger);
            this.panel2.Controls.Add(this.cmbAyrac);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtUzanti);
            this.panel2.Controls.Add(this.lblDosyaUzantisi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnParametreKaydet);
            this.panel2.Controls.Add(this.txtSon);
            this.panel2.Controls.Add(this.txtIlk);
            this.panel2.Controls.Add(this.lblBaslangic);
            this.panel2.Controls.Add(this.chkTamami);
            this.panel2.Controls.Add(this.lblOkumaParametreleri);
            this.panel2.Controls.Add(this.lblBitis);
            this.panel2.Location = new System.Drawing.Point(7, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(224, 192);
            // 
            // txtMiktarUzunluk
            // 
            this.txtMiktarUzunluk.Location = new System.Drawing.Point(80, 168);
            this.txtMiktarUzunluk.Name = "txtMiktarUzunluk";
            this.txtMiktarUzunluk.Size = new System.Drawing.Size(25, 23);
            this.txtMiktarUzunluk.TabIndex = 0;
            this.txtMiktarUzunluk.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Text = "Mik.Uzunluk:";
            // 
            // txtBarkodUzunluk
            // 
            this.txtBarkodUzunluk.Location = new System.Drawing.Point(168, 97);
            this.txtBarkodUzunluk.Name = "txtBarkodUzunluk";
            this.txtBarkodUzunluk.Size = new System.Drawing.Size(40, 23);
            this.txtBarkodUzunluk.TabIndex = 2;
            this.txtBarkodUzunluk.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(2, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 20);
            this.label7.Text = "Barkod Alanını Tamamla";
            // 
            // txtDiger
            // 
            this.txtDiger.Location = new System.Drawing.Point(168, 144);
            this.txtDiger.Name = "txtDiger";
            this.txtDiger.Size = new System.Drawing.Size(40, 23);
            this.txtDiger.TabIndex = 4;
            this.txtDiger.Visible = false;
            // 
            // cmbAyrac
            // 
            this.cmbAyrac.Items.Add("NoktaliVirgul");
            this.cmbAyrac.Items.Add("Virgul");
            this.cmbAyrac.Items.Add("Nokta");
            this.cmbAyrac.Items.Add("Tab");
            this.cmbAyrac.Items.Add("TabTab");
            this.cmbAyrac.Items.Add("Bosluk");
            this.cmbAyrac.Items.Add("BoslukBosluk");
            this.cmbAyrac.Items.Add("BoslukBoslukBosluk");
            this.cmbAyrac.Items.Add("TekTirnak");
            this.cmbAyrac.Items.Add("CiftTirnak");
            this.cmbAyrac.Items.Add("Diger");
            this.cmbAyrac.Location = new System.Drawing.Point(40, 144);
            this.cmbAyrac.Name = "cmbAyrac";
            this.cmbAyrac.Size = new System.Drawing.Size(128, 23);
            this.cmbAyrac.TabIndex = 5;
            this.cmbAyrac.SelectedIndexChanged += new System.EventHandler(this.cmbAyrac_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 20);
            this.label6.Text = "Ayraç:";
            // 
            // txtUzanti
            // 
            this.txtUzanti.Location = new System.Drawing.Point(168, 120);
            this.txtUzanti.Name = "txtUzanti";
            this.txtUzanti.Size = new System.Drawing.Size(40, 23);
            this.txtUzanti.TabIndex = 7;
            this.txtUzanti.Text = "txt";
            // 
            // lblDosyaUzantisi
            // 
            this.lblDosyaUzantisi.Location = new System.Drawing.Point(4, 123);
            this.lblDosyaUzantisi.Name = "lblDosyaUzantisi";
            this.lblDosyaUzantisi.Size = new System.Drawing.Size(131, 20);
            this.lblDosyaUzantisi.Text = "Dosya Uzantısı: (txt,csv)";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(108, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "Bitiş: 5";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "Başlangıç: 7";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(128, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 20);
            this.label3.Text = "60870 için";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 20);
            this.label2.Text = "Ör:8691375608704";
            // 
            // btnParametreKaydet
            // 
            this.btnParametreKaydet.Location = new System.Drawing.Point(128, 168);
            this.btnParametreKaydet.Name = "btnParametreKaydet";
            this.btnParametreKaydet.Size = new System.Drawing.Size(80, 20);
            this.btnParametreKaydet.TabIndex = 13;
            this.btnParametreKaydet.Text = "Kaydet";
            this.btnParametreKaydet.Click += new System.EventHandler(this.btnParametreKaydet_Click);
            // 
            // txtSon
            // 
            this.txtSon.Location = new System.Drawing.Point(136, 35);
            this.txtSon.Name = "txtSon";
            this.txtSon.Size = new System.Drawing.Size(25, 23);
            this.txtSon.TabIndex = 14;
            this.txtSon.Text = "0";
            this.txtSon.Visible = false;
            // 
            // txtIlk
            // 
            this.txtIlk.Location = new System.Drawing.Point(59, 35);
            this.txtIlk.Name = "txtIlk";
            this.txtIlk.Size = new System.Drawing.Size(25, 23);
            this.txtIlk.TabIndex = 15;
            this.txtIlk.Text = "0";
            this.txtIlk.Visible = false;
            // 
            // lblBaslangic
            // 
            this.lblBaslangic.Location = new System.Drawing.Point(3, 35);
            this.lblBaslangic.Name = "lblBaslangic";
            this.lblBaslangic.Size = new System.Drawing.Size(80, 20);
            this.lblBaslangic.Text = "Baslangıç:";
            this.lblBaslangic.Visible = false;
            // 
            // chkTamami
            // 
            this.chkTamami.Checked = true;
            this.chkTamami.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTamami.Location = new System.Drawing.Point(6, 16);
            this.chkTamami.Name = "chkTamami";
            this.chkTamami.Size = new System.Drawing.Size(202, 20);
            this.chkTamami.TabIndex = 17;
            this.chkTamami.Text = "Barkod un Tamamını Oku";
            this.chkTamami.CheckStateChanged += new System.EventHandler(this.chkTamami_CheckStateChanged);
            // 
            // lblOkumaParametreleri
            // 
            this.lblOkumaParametreleri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblOkumaParametreleri.Location = new System.Drawing.Point(8, 4);
            this.lblOkumaParametreleri.Name = "lblOkumaParametreleri";
            this.lblOkumaParametreleri.Size = new System.Drawing.Size(208, 16);
            this.lblOkumaParametreleri.Text = "Okuma Parametreleri";
            this.lblOkumaParametreleri.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBitis
            // 
            this.lblBitis.Location = new System.Drawing.Point(94, 38);
            this.lblBitis.Name = "lblBitis";
            this.lblBitis.Size = new System.Drawing.Size(26, 20);
            this.lblBitis.Text = "Bitiş:";
            this.lblBitis.Visible = false;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(135, 251);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(80, 20);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnKur
            // 
            this.btnKur.Location = new System.Drawing.Point(8, 32);
            this.btnKur.Name = "btnKur";
            this.btnKur.Size = new System.Drawing.Size(224, 20);
            this.btnKur.TabIndex = 2;
            this.btnKur.Text = "Kuruluma Basla";
            this.btnKur.Visible = false;
            this.btnKur.Click += new System.EventHandler(this.btnKur_Click);
            // 
            // btnKontrol
            // 
            this.btnKontrol.Location = new System.Drawing.Point(152, 8);
            this.btnKontrol.Name = "btnKontrol";
            this.btnKontrol.Size = new System.Drawing.Size(72, 20);
            this.btnKontrol.TabIndex = 3;
            this.btnKontrol.Text = "Kontrol Et";
            this.btnKontrol.Click += new System.EventHandler(this.btnKontrol_Click);
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(48, 8);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(100, 23);
            this.txtSifre.TabIndex = 4;
            this.txtSifre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSifre_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.Text = "Şifre:";
            // 
            // frmKur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(234, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmKur";
            this.Text = "KUR";
            this.Load += new System.EventHandler(this.frmKur_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        private void btnKontrol_Click(object sender, System.EventArgs e)
        {
            // The expected code is the constant plus today's day, year and month added as plain
            // integers. It therefore changes daily, and any two days whose day+month+year sums
            // match produce the same code.
            int sifre = 25006126 + System.DateTime.Today.Day + System.DateTime.Today.Year + System.DateTime.Today.Month;
            // A fixed literal is accepted as well as the daily code; a wrong entry does nothing
            // and gives no message.
            if (txtSifre.Text == sifre.ToString() || txtSifre.Text == "270804")
            {
                btnKur.Visible = true;
            }
        }

        private void btnKur_Click(object sender, System.EventArgs e)
        {
            // VeriTabaniKur catches SqlCeException itself and returns normally, so panel2 is shown
            // whether or not creation succeeded.
            VeriTabaniKur();
            panel2.Visible = true;
        }

        public void VeriTabaniKur()
        {
            // Disabled for the duration so a second click cannot start another creation while the
            // dialogs are open.
            btnKur.Enabled = false;
            try
            {
                SqlCeEngine MyEngine;
                // The directory must exist before SqlCeEngine can create a file inside it.
                if (!(System.IO.Directory.Exists(Form1.path)))
                {
                    System.IO.Directory.CreateDirectory(Form1.path);
                }
                if (System.IO.File.Exists(Form1.dosyayolu))
                {
                    // Choosing Cancel leaves the existing file in place, so the next check skips
                    // creation entirely and nothing is shown.
                    if (MessageBox.Show("Dikkat!!!Veritabanı Silinecektir", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        System.IO.File.Delete(Form1.dosyayolu);
                    }
                }
                // Checked again rather than using an else, because it is true both when no file
                // existed and when the user just deleted it.
                if (!(System.IO.File.Exists(Form1.dosyayolu)))
                {
                    // CreateDatabase writes the empty file; the engine is disposed before a
                    // connection is opened on that file.
                    MyEngine = new SqlCeEngine("DataSource=" + Form1.dosyayolu);
                    MyEngine.CreateDatabase();
                    MyEngine.Dispose();

                    baglanti = new SqlCeConnection("DataSource=" + Form1.dosyayolu);
                    baglanti.Open();
                    // Each table gets an identity ID starting at 1. Numeric columns default to 0
                    // so rows inserted without them read as zero rather than null.
                    komut = new SqlCeCommand(@"CREATE TABLE  NORVELIA (ID int IDENTITY (1, 1) NOT NULL,EVRAKSERINO nvarchar(10) NULL,EVRAKSIRANO INT NULL DEFAULT (0),STOKKODU nvarchar(255) NULL,STOKADI nvarchar(255) NULL,BIRIMKODU nvarchar(10) NULL,BARKOD nvarchar(255) NULL,MIKTAR real NULL DEFAULT(0),FIYAT real NULL DEFAULT(0),KDVORANI real NULL DEFAULT(0),ISKONTO1 real NULL DEFAULT(0),ISKONTO2 real NULL DEFAULT(0),ISKONTO3 real NULL DEFAULT(0),ISKONTO1TOPLAM real NULL DEFAULT(0),ISKONTO2TOPLAM real NULL DEFAULT(0),ISKONTO3TOPLAM real NULL DEFAULT(0),ISKONTOTOPLAM real NULL DEFAULT(0),ARATOPLAM real NULL DEFAULT(0),KDVTOPLAMI real NULL DEFAULT(0),GENELTOPLAM real NULL DEFAULT(0),MUSTERIKODU nvarchar(50) NULL,UNVAN nvarchar(255) NULL,TIPI nvarchar(25) NULL,KOD1 nvarchar(50) NULL,KOD2 nvarchar(50) NULL,KOD3 nvarchar(50) NULL,KOD4 nvarchar(50) NULL,KOD5 nvarchar(50) NULL,KOD6 nvarchar(50) NULL,KOD7 nvarchar(50) NULL,KOD8 nvarchar(50) NULL,KOD9 nvarchar(50) NULL,KOD10 nvarchar(50) NULL,KOD1MIKTAR float NULL DEFAULT (0),KOD2MIKTAR float NULL DEFAULT (0),KOD3MIKTAR float NULL DEFAULT (0),KOD4MIKTAR float NULL DEFAULT (0),KOD5MIKTAR float NULL DEFAULT (0),KOD6MIKTAR float NULL DEFAULT (0),KOD7MIKTAR float NULL DEFAULT (0),KOD8MIKTAR float NULL DEFAULT (0),KOD9MIKTAR float NULL DEFAULT (0),KOD10MIKTAR float NULL DEFAULT (0),SILINDI INT NULL DEFAULT (0),TARIH DATETIME NULL)", baglanti);
                    komut.ExecuteNonQuery();

                    komut = new SqlCeCommand(@"CREATE TABLE  STOK (ID int IDENTITY (1, 1) NOT NULL,STOKKODU nvarchar(255) NULL,BARKOD nvarchar(255) NULL,STOKADI nvarchar(255) NULL,STOKADI2 nvarchar(100) NULL,STOKADI3 nvarchar(100) NULL,STOKADI4 nvarchar(100) NULL,STOKADI5 nvarchar(100) NULL,FIYAT real NULL DEFAULT(0),FIYAT2 real NULL DEFAULT(0),FIYAT3 real NULL DEFAULT(0),FIYAT4 real NULL DEFAULT(0),FIYAT5 real NULL DEFAULT(0),FIYAT6 real NULL DEFAULT(0),DOVIZTIPI nvarchar(25) NULL,TIPI nvarchar(25) NULL,EVRAKSERINO nvarchar(10) NULL,EVRAKSIRANO INT NULL DEFAULT (0),KDVORANI real NULL DEFAULT(0),BIRIM nvarchar(20) NULL,KATEGORIKODU nvarchar(30) NULL,RENKTAKIP INT NULL DEFAULT(0),KOD1 nvarchar(50) NULL,KOD2 nvarchar(50) NULL,KOD3 nvarchar(50) NULL,KOD4 nvarchar(50) NULL,KOD5 nvarchar(50) NULL,KOD6 nvarchar(50) NULL,KOD7 nvarchar(50) NULL,KOD8 nvarchar(50) NULL,KOD9 nvarchar(50) NULL,KOD10 nvarchar(50) NULL,SILINDI INT NULL DEFAULT (0))", baglanti);
                    komut.ExecuteNonQuery();

                    komut = new SqlCeCommand(@"CREATE TABLE  MUSTERI (ID int IDENTITY (1, 1) NOT NULL,MUSTERIKODU nvarchar(50) NULL,UNVAN nvarchar(255) NULL,VERGIDAIRESI nvarchar(100) NULL,VERGINUMARASI nvarchar(100) NULL,ADRES nvarchar(255) NULL,ULKE nvarchar(100) NULL,IL nvarchar(100) NULL,ILCE nvarchar(100) NULL,FIYATTIPI INT NULL DEFAULT(0),KOD1 nvarchar(50) NULL,KOD2 nvarchar(50) NULL,KOD3 nvarchar(50) NULL,KOD4 nvarchar(50) NULL,KOD5 nvarchar(50) NULL,KOD6 nvarchar(50) NULL,KOD7 nvarchar(50) NULL,KOD8 nvarchar(50) NULL,KOD9 nvarchar(50) NULL,KOD10 nvarchar(50) NULL,TELEFON nvarchar(50) NULL,FAKS nvarchar(50) NULL,EPOSTA nvarchar(255) NULL,DOVIZTIPI nvarchar(25) NULL)", baglanti);
                    komut.ExecuteNonQuery();

                    // PARAMETRELER's columns match the values written by btnParametreKaydet_Click.
                    komut = new SqlCeCommand(@"CREATE TABLE  PARAMETRELER (ID int IDENTITY (1, 1) NOT NULL,ILK INT NULL DEFAULT (0),SON INT NULL DEFAULT (0),TAMAMI INT NULL DEFAULT (0),DOSYAUZANTISI nvarchar(10) NULL,AYRAC NVARCHAR(30) NULL,BARKODUZUNLUK INT NULL DEFAULT(0),MIKTARUZUNLUK INT NULL DEFAULT (0))", baglanti);
                    komut.ExecuteNonQuery();

                    komut = new SqlCeCommand(@"CREATE TABLE  RENKLER (ID int IDENTITY (1, 1) NOT NULL,RENKKODUDIL1 nvarchar(50) NULL,RENKKODUDIL2 nvarchar(50) NULL,RENKKODUDIL3 nvarchar(50) NULL,RENKKODUDIL4 nvarchar(50) NULL,RENKKODUDIL5 nvarchar(50) NULL)", baglanti);
                    komut.ExecuteNonQuery();

                    baglanti.Close();
                    MessageBox.Show("Program Kuruldu", "BILGI");
                }
            }
            catch (SqlCeException hata)
            {
                // NativeError is appended directly after the message with no separator.
                MessageBox.Show(hata.Message + hata.NativeError.ToString());
            }
            btnKur.Enabled = true;
        }



        private void frmKur_Load(object sender, EventArgs e)
        {
            // Selecting index 0 ("NoktaliVirgul") fires cmbAyrac_SelectedIndexChanged, which keeps
            // txtDiger hidden. It also matches the fallback separator used when saving.
            cmbAyrac.SelectedIndex = 0;
            txtSifre.Focus();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkTamami_CheckStateChanged(object sender, EventArgs e)
        {
            // The designer starts the box checked with these four controls hidden, so this toggle
            // keeps visibility in step with the check state.
            if (chkTamami.Checked)
            {
                lblBaslangic.Visible = false;
                lblBitis.Visible = false;
                txtIlk.Visible = false;
                txtSon.Visible = false;
            }
            else
            {
                lblBaslangic.Visible = true;
                lblBitis.Visible = true;
                txtIlk.Visible = true;
                txtSon.Visible = true;
            }
        }

        private void btnParametreKaydet_Click(object sender, EventArgs e)
        {
            // Re-enabled at the end on both the success and the caught-error paths.
            btnParametreKaydet.Enabled = false;
            baglanti = new SqlCeConnection("DataSource=" + Form1.dosyayolu);
            try
            {
                baglanti.Open();
                
                int ilk;
                int son;
                int tamami;
                string ayrac = "NoktaliVirgul";
                if (chkTamami.Checked)
                {
                    tamami = 1;
                    ilk = 0;
                    son = 0;
                }
                else
                {
                    tamami = 0;
                    // Non-numeric text throws FormatException, caught below, which closes the
                    // already opened connection.
                    ilk = int.Parse(txtIlk.Text);
                    son = int.Parse(txtSon.Text);
                }

                string uzanti = "txt";
                if (txtUzanti.Text == "")
                {
                    uzanti = "txt";
                }
                else
                {
                    // An empty box falls back to "txt". Otherwise the text is trimmed and stripped
                    // of dots and commas below, e.g. " .csv" becomes "csv".
                    uzanti = txtUzanti.Text;
                }

                if (cmbAyrac.Text == "Diger")
                {
                    if (txtDiger.Text == "")
                    {
                        ayrac = "NoktaliVirgul";
                    }
                    else
                    {
                        // Commas are spelled out as the word used for them in the list, e.g. a
                        // typed "|," is stored as "|Virgul". An empty box falls back to the
                        // semicolon choice.
                        ayrac = txtDiger.Text.Replace(",", "Virgul");
                    }
                }
                else
                {
                    ayrac = cmbAyrac.Text.Trim();
                }

                uzanti = uzanti.Trim();
                uzanti = uzanti.Replace(".", "");
                uzanti = uzanti.Replace(",", "");

                string bark = txtBarkodUzunluk.Text;
                string mik = txtMiktarUzunluk.Text;
                // ilk, son and tamami are ints from the branches above, so they are concatenated
                // into the SQL text. The user-typed strings go through parameters.
                string sql = "INSERT INTO PARAMETRELER (ILK,SON,TAMAMI,DOSYAUZANTISI,AYRAC,BARKODUZUNLUK,MIKTARUZUNLUK) VALUES (" + ilk + "," + son + "," + tamami + ",@uzanti,@ayrac,@bark,@mik)";
                // Every click inserts a new row; earlier PARAMETRELER rows are neither updated nor
                // removed.
                komut = new SqlCeCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@uzanti", uzanti);
                komut.Parameters.AddWithValue("@ayrac", ayrac);
                // The barcode and quantity lengths are passed as the raw text box strings,
                // although their target columns are INT.
                komut.Parameters.AddWithValue("@bark", bark);
                komut.Parameters.AddWithValue("@mik", mik);
                komut.ExecuteNonQuery();
                baglanti.Close();
                MessageBox.Show("Parametre Kaydedildi", "BILGI");
            }
            catch (SqlCeException hata)
            {
                baglanti.Close();
                MessageBox.Show(hata.Message + hata.NativeError.ToString());
            }
            catch (FormatException hata)
            {
                baglanti.Close();
                MessageBox.Show(hata.Message);
            }
            btnParametreKaydet.Enabled = true;
        }

        private void txtSifre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the code box runs the same check as clicking btnKontrol.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnKontrol_Click(sender, e);
            }
        }

        private void cmbAyrac_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "Diger" choice needs free text, so txtDiger is shown just for it. Its text
            // is read on save only while "Diger" is selected.
            if (cmbAyrac.Text == "Diger")
            {
                txtDiger.Visible = true;
            }
            else
            {
                txtDiger.Visible = false;
            }
        }


    }
}
