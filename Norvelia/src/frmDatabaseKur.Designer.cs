using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class frmDatabaseKur : Form
    {
        private void InitializeComponent()
        {
            this.txtBaglantiCumlesi = new TextBox();
            this.groupBox2 = new GroupBox();
            this.btnAnaBaglantiCumlesiOlustur = new Button();
            this.grpAna = new GroupBox();
            this.label8 = new Label();
            this.label10 = new Label();
            this.txtAnaServer = new TextBox();
            this.txtAnaSifre = new TextBox();
            this.txtAnaGiris = new TextBox();
            this.label9 = new Label();
            this.btnAnaTablolariOlustur = new Button();
            this.btnAnaDatabaseKur = new Button();
            this.label3 = new Label();
            this.btnAnaKurulacakKlasor = new Button();
            this.txtKurulacakKlasorYolu = new TextBox();
            this.btnAnaDatabaseVarmiKontrolEt = new Button();
            this.label2 = new Label();
            this.lvListeBilgilendirme = new ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpSirket = new GroupBox();
            this.cmbDovizTipi = new System.Windows.Forms.ComboBox();
            this.label16 = new Label();
            this.groupBox4 = new GroupBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.dtpMaliYilBitis = new System.Windows.Forms.DateTimePicker();
            this.dtpMaliYilBaslangic = new System.Windows.Forms.DateTimePicker();
            this.label1 = new Label();
            this.txtSirketAdi = new TextBox();
            this.btnSirketBaglantiSorgusuOlustur = new Button();
            this.btnSirketTablolariOlustur = new Button();
            this.btnSirketDatabaseKur = new Button();
            this.label6 = new Label();
            this.btnSirketKurulacakKlasor = new Button();
            this.txtSirketKlasorYolu = new TextBox();
            this.btnSirketDatabaseVarmiKontrolEt = new Button();
            this.txtSirketBaglantiCumlesi = new TextBox();
            this.label7 = new Label();
            this.lvListeSirketBilgilendirme = new ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox5 = new GroupBox();
            this.linkIadeSozlesmesi = new System.Windows.Forms.LinkLabel();
            this.linkSozlesme = new System.Windows.Forms.LinkLabel();
            this.chkSozlesmeKabul = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbTicariSistem = new System.Windows.Forms.ComboBox();
            this.btnLisansKontrol = new System.Windows.Forms.Button();
            this.label14 = new Label();
            this.txtSeriNumarasi = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.txtBayiKodu = new TextBox();
            this.txtSirketAdiLisans = new TextBox();
            this.txtIpAdresi = new TextBox();
            this.label13 = new Label();
            this.groupBox2.SuspendLayout();
            this.grpAna.SuspendLayout();
            this.grpSirket.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();

            // txtBaglantiCumlesi
            this.txtBaglantiCumlesi.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBaglantiCumlesi.BackColor = Color.White;
            this.txtBaglantiCumlesi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBaglantiCumlesi.Location = new Point(106, 79);
            this.txtBaglantiCumlesi.Name = "txtBaglantiCumlesi";
            this.txtBaglantiCumlesi.ReadOnly = true;
            this.txtBaglantiCumlesi.Size = new Size(518, 21);
            this.txtBaglantiCumlesi.TabIndex = 0;

            // groupBox2
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.btnAnaBaglantiCumlesiOlustur);
            this.groupBox2.Controls.Add(this.grpAna);
            this.groupBox2.Controls.Add(this.btnAnaTablolariOlustur);
            this.groupBox2.Controls.Add(this.btnAnaDatabaseKur);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnAnaKurulacakKlasor);
            this.groupBox2.Controls.Add(this.txtKurulacakKlasorYolu);
            this.groupBox2.Controls.Add(this.btnAnaDatabaseVarmiKontrolEt);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtBaglantiCumlesi);
            this.groupBox2.Controls.Add(this.lvListeBilgilendirme);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(6, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(788, 216);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ana Database Kur";

            // btnAnaBaglantiCumlesiOlustur
            this.btnAnaBaglantiCumlesiOlustur.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAnaBaglantiCumlesiOlustur.BackColor = Color.Gainsboro;
            this.btnAnaBaglantiCumlesiOlustur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnaBaglantiCumlesiOlustur.Location = new Point(632, 42);
            this.btnAnaBaglantiCumlesiOlustur.Name = "btnAnaBaglantiCumlesiOlustur";
            this.btnAnaBaglantiCumlesiOlustur.Size = new Size(153, 35);
            this.btnAnaBaglantiCumlesiOlustur.TabIndex = 4;
            this.btnAnaBaglantiCumlesiOlustur.Text = "2 Bağlantı Sorgusu Oluştur";
            this.btnAnaBaglantiCumlesiOlustur.UseVisualStyleBackColor = false;
            this.btnAnaBaglantiCumlesiOlustur.Click += new EventHandler(this.btnAnaBaglantiCumlesiOlustur_Click);

            // grpAna
            this.grpAna.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpAna.Controls.Add(this.label8);
            this.grpAna.Controls.Add(this.label10);
            this.grpAna.Controls.Add(this.txtAnaServer);
            this.grpAna.Controls.Add(this.txtAnaSifre);
            this.grpAna.Controls.Add(this.txtAnaGiris);
            this.grpAna.Controls.Add(this.label9);
            this.grpAna.Enabled = false;
            this.grpAna.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpAna.Location = new Point(7, 7);
            this.grpAna.Name = "grpAna";
            this.grpAna.RightToLeft = RightToLeft.Yes;
            this.grpAna.Size = new Size(617, 42);
            this.grpAna.TabIndex = 20;
            this.grpAna.TabStop = false;
            this.grpAna.Text = "Bağlantı Ayarları";

            // label8
            this.label8.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(7, 16);
            this.label8.Name = "label8";
            this.label8.Size = new Size(50, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Sunucu";

            // label10
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(414, 16);
            this.label10.Name = "label10";
            this.label10.Size = new Size(33, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Şifre";

            // txtAnaServer
            this.txtAnaServer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtAnaServer.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtAnaServer.Location = new Point(99, 12);
            this.txtAnaServer.Name = "txtAnaServer";
            this.txtAnaServer.RightToLeft = RightToLeft.No;
            this.txtAnaServer.Size = new Size(161, 21);
            this.txtAnaServer.TabIndex = 1;
            this.txtAnaServer.Text = "localhost\\SQLEXPRESS";

            // txtAnaSifre
            this.txtAnaSifre.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtAnaSifre.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtAnaSifre.Location = new Point(453, 12);
            this.txtAnaSifre.Name = "txtAnaSifre";
            this.txtAnaSifre.RightToLeft = RightToLeft.No;
            this.txtAnaSifre.Size = new Size(158, 21);
            this.txtAnaSifre.TabIndex = 3;
            this.txtAnaSifre.Text = "YOUR_PASSWORD";

            // txtAnaGiris
            this.txtAnaGiris.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtAnaGiris.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtAnaGiris.Location = new Point(309, 12);
            this.txtAnaGiris.Name = "txtAnaGiris";
            this.txtAnaGiris.RightToLeft = RightToLeft.No;
            this.txtAnaGiris.Size = new Size(91, 21);
            this.txtAnaGiris.TabIndex = 2;
            this.txtAnaGiris.Text = "sa";

            // label9
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(273, 14);
            this.label9.Name = "label9";
            this.label9.Size = new Size(32, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Giriş";

            // btnAnaTablolariOlustur
            this.btnAnaTablolariOlustur.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAnaTablolariOlustur.BackColor = Color.Gainsboro;
            this.btnAnaTablolariOlustur.Enabled = false;
            this.btnAnaTablolariOlustur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnaTablolariOlustur.Location = new Point(632, 139);
            this.btnAnaTablolariOlustur.Name = "btnAnaTablolariOlustur";
            this.btnAnaTablolariOlustur.Size = new Size(153, 67);
            this.btnAnaTablolariOlustur.TabIndex = 8;
            this.btnAnaTablolariOlustur.Text = "5 Ana Tabloları Oluştur";
            this.btnAnaTablolariOlustur.UseVisualStyleBackColor = false;
            this.btnAnaTablolariOlustur.Visible = false;
            this.btnAnaTablolariOlustur.Click += new EventHandler(this.btnAnaTablolariOlustur_Click);

            // btnAnaDatabaseKur
            this.btnAnaDatabaseKur.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAnaDatabaseKur.BackColor = Color.Gainsboro;
            this.btnAnaDatabaseKur.Enabled = false;
            this.btnAnaDatabaseKur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnaDatabaseKur.Location = new Point(632, 102);
            this.btnAnaDatabaseKur.Name = "btnAnaDatabaseKur";
            this.btnAnaDatabaseKur.Size = new Size(153, 32);
            this.btnAnaDatabaseKur.TabIndex = 7;
            this.btnAnaDatabaseKur.Text = "4 Ana Database Kur";
            this.btnAnaDatabaseKur.UseVisualStyleBackColor = false;
            this.btnAnaDatabaseKur.Click += new EventHandler(this.btnAnaDatabaseKur_Click);

            // label3
            this.label3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(7, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(71, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Klasör Yolu";

            // btnAnaKurulacakKlasor
            this.btnAnaKurulacakKlasor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAnaKurulacakKlasor.BackColor = Color.Gainsboro;
            this.btnAnaKurulacakKlasor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnaKurulacakKlasor.Location = new Point(632, 18);
            this.btnAnaKurulacakKlasor.Name = "btnAnaKurulacakKlasor";
            this.btnAnaKurulacakKlasor.Size = new Size(153, 23);
            this.btnAnaKurulacakKlasor.TabIndex = 6;
            this.btnAnaKurulacakKlasor.Text = "1 Kurulacak Klasör";
            this.btnAnaKurulacakKlasor.UseVisualStyleBackColor = false;
            this.btnAnaKurulacakKlasor.Click += new EventHandler(this.btnAnaKurulacakKlasor_Click);

            // txtKurulacakKlasorYolu
            this.txtKurulacakKlasorYolu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtKurulacakKlasorYolu.BackColor = Color.White;
            this.txtKurulacakKlasorYolu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtKurulacakKlasorYolu.Location = new Point(106, 55);
            this.txtKurulacakKlasorYolu.Name = "txtKurulacakKlasorYolu";
            this.txtKurulacakKlasorYolu.ReadOnly = true;
            this.txtKurulacakKlasorYolu.Size = new Size(518, 21);
            this.txtKurulacakKlasorYolu.TabIndex = 6;

            // btnAnaDatabaseVarmiKontrolEt
            this.btnAnaDatabaseVarmiKontrolEt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAnaDatabaseVarmiKontrolEt.BackColor = Color.Gainsboro;
            this.btnAnaDatabaseVarmiKontrolEt.Enabled = false;
            this.btnAnaDatabaseVarmiKontrolEt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnaDatabaseVarmiKontrolEt.Location = new Point(633, 78);
            this.btnAnaDatabaseVarmiKontrolEt.Name = "btnAnaDatabaseVarmiKontrolEt";
            this.btnAnaDatabaseVarmiKontrolEt.Size = new Size(153, 23);
            this.btnAnaDatabaseVarmiKontrolEt.TabIndex = 5;
            this.btnAnaDatabaseVarmiKontrolEt.Text = "3 Ana Database Varmı";
            this.btnAnaDatabaseVarmiKontrolEt.UseVisualStyleBackColor = false;
            this.btnAnaDatabaseVarmiKontrolEt.Click += new EventHandler(this.btnAnaDatabaseVarmiKontrolEt_Click);

            // label2
            this.label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(7, 82);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Bağlantı Cümlesi";

            // lvListeBilgilendirme
            this.lvListeBilgilendirme.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lvListeBilgilendirme.BackColor = Color.LightYellow;
            this.lvListeBilgilendirme.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.lvListeBilgilendirme.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lvListeBilgilendirme.FullRowSelect = true;
            this.lvListeBilgilendirme.GridLines = true;
            this.lvListeBilgilendirme.Location = new Point(10, 102);
            this.lvListeBilgilendirme.Name = "lvListeBilgilendirme";
            this.lvListeBilgilendirme.Size = new Size(615, 105);
            this.lvListeBilgilendirme.TabIndex = 22;
            this.lvListeBilgilendirme.UseCompatibleStateImageBehavior = false;
            this.lvListeBilgilendirme.View = View.Details;

            // columnHeader1
            this.columnHeader1.Text = "Bilgilendirme";
            this.columnHeader1.Width = 422;

            // grpSirket
            this.grpSirket.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpSirket.BackColor = Color.Transparent;
            this.grpSirket.Controls.Add(this.cmbDovizTipi);
            this.grpSirket.Controls.Add(this.label16);
            this.grpSirket.Controls.Add(this.groupBox4);
            this.grpSirket.Controls.Add(this.label1);
            this.grpSirket.Controls.Add(this.txtSirketAdi);
            this.grpSirket.Controls.Add(this.btnSirketBaglantiSorgusuOlustur);
            this.grpSirket.Controls.Add(this.btnSirketTablolariOlustur);
            this.grpSirket.Controls.Add(this.btnSirketDatabaseKur);
            this.grpSirket.Controls.Add(this.label6);
            this.grpSirket.Controls.Add(this.btnSirketKurulacakKlasor);
            this.grpSirket.Controls.Add(this.txtSirketKlasorYolu);
            this.grpSirket.Controls.Add(this.btnSirketDatabaseVarmiKontrolEt);
            this.grpSirket.Controls.Add(this.txtSirketBaglantiCumlesi);
            this.grpSirket.Controls.Add(this.label7);
            this.grpSirket.Controls.Add(this.lvListeSirketBilgilendirme);
            this.grpSirket.Enabled = false;
            this.grpSirket.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.grpSirket.Location = new Point(6, 320);
            this.grpSirket.Name = "grpSirket";
            this.grpSirket.Size = new Size(788, 276);
            this.grpSirket.TabIndex = 9;
            this.grpSirket.TabStop = false;
            this.grpSirket.Text = "Şirket Database Kur";

            // cmbDovizTipi
            this.cmbDovizTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDovizTipi.FlatStyle = FlatStyle.Flat;
            this.cmbDovizTipi.FormattingEnabled = true;
            this.cmbDovizTipi.Items.AddRange(new object[] { "TL", "EUR", "USD", "DKK", "AUD", "GBP", "CHF", "SEK", "CAD", "KWD", "NOK", "SAR", "JPY", "BGN", "RON", "RUB", "IRR", "CNY", "PKR" });
            this.cmbDovizTipi.Location = new Point(488, 10);
            this.cmbDovizTipi.Name = "cmbDovizTipi";
            this.cmbDovizTipi.Size = new Size(121, 21);
            this.cmbDovizTipi.TabIndex = 26;

            // label16
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(316, 18);
            this.label16.Name = "label16";
            this.label16.Size = new Size(105, 13);
            this.label16.TabIndex = 25;
            this.label16.Text = "Şirket Döviz Tipi:";

            // groupBox4
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.dtpMaliYilBitis);
            this.groupBox4.Controls.Add(this.dtpMaliYilBaslangic);
            this.groupBox4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new Point(4, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = RightToLeft.Yes;
            this.groupBox4.Size = new Size(620, 41);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Mali Yıl";

            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(332, 21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(38, 16);
            this.label5.TabIndex = 30;
            this.label5.Text = "Bitiş";

            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(5, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Başlangıç";

            // dtpMaliYilBitis
            this.dtpMaliYilBitis.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.dtpMaliYilBitis.Location = new Point(405, 15);
            this.dtpMaliYilBitis.Name = "dtpMaliYilBitis";
            this.dtpMaliYilBitis.Size = new Size(200, 22);
            this.dtpMaliYilBitis.TabIndex = 14;

            // dtpMaliYilBaslangic
            this.dtpMaliYilBaslangic.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.dtpMaliYilBaslangic.Location = new Point(101, 17);
            this.dtpMaliYilBaslangic.Name = "dtpMaliYilBaslangic";
            this.dtpMaliYilBaslangic.Size = new Size(205, 22);
            this.dtpMaliYilBaslangic.TabIndex = 13;

            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(11, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Şirket Adı";

            // txtSirketAdi
            this.txtSirketAdi.BackColor = Color.White;
            this.txtSirketAdi.CharacterCasing = CharacterCasing.Upper;
            this.txtSirketAdi.Cursor = Cursors.Default;
            this.txtSirketAdi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtSirketAdi.Location = new Point(106, 15);
            this.txtSirketAdi.Name = "txtSirketAdi";
            this.txtSirketAdi.ReadOnly = true;
            this.txtSirketAdi.Size = new Size(204, 20);
            this.txtSirketAdi.TabIndex = 10;

            // btnSirketBaglantiSorgusuOlustur
            this.btnSirketBaglantiSorgusuOlustur.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSirketBaglantiSorgusuOlustur.BackColor = Color.Gainsboro;
            this.btnSirketBaglantiSorgusuOlustur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnSirketBaglantiSorgusuOlustur.Location = new Point(632, 40);
            this.btnSirketBaglantiSorgusuOlustur.Name = "btnSirketBaglantiSorgusuOlustur";
            this.btnSirketBaglantiSorgusuOlustur.Size = new Size(153, 35);
            this.btnSirketBaglantiSorgusuOlustur.TabIndex = 11;
            this.btnSirketBaglantiSorgusuOlustur.Text = "6 Bağlantı Sorgusu Oluştur";
            this.btnSirketBaglantiSorgusuOlustur.UseVisualStyleBackColor = false;
            this.btnSirketBaglantiSorgusuOlustur.Visible = false;
            this.btnSirketBaglantiSorgusuOlustur.Click += new EventHandler(this.btnSirketBaglantiSorgusuOlustur_Click);

            // btnSirketTablolariOlustur
            this.btnSirketTablolariOlustur.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSirketTablolariOlustur.BackColor = Color.Gainsboro;
            this.btnSirketTablolariOlustur.Enabled = false;
            this.btnSirketTablolariOlustur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnSirketTablolariOlustur.Location = new Point(632, 206);
            this.btnSirketTablolariOlustur.Name = "btnSirketTablolariOlustur";
            this.btnSirketTablolariOlustur.Size = new Size(153, 65);
            this.btnSirketTablolariOlustur.TabIndex = 18;
            this.btnSirketTablolariOlustur.Text = "9 Şirket Tablolarını Kur";
            this.btnSirketTablolariOlustur.UseVisualStyleBackColor = false;
            this.btnSirketTablolariOlustur.Click += new EventHandler(this.btnSirketTablolariOlustur_Click);

            // btnSirketDatabaseKur
            this.btnSirketDatabaseKur.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSirketDatabaseKur.BackColor = Color.Gainsboro;
            this.btnSirketDatabaseKur.Enabled = false;
            this.btnSirketDatabaseKur.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnSirketDatabaseKur.Location = new Point(632, 136);
            this.btnSirketDatabaseKur.Name = "btnSirketDatabaseKur";
            this.btnSirketDatabaseKur.Size = new Size(153, 66);
            this.btnSirketDatabaseKur.TabIndex = 17;
            this.btnSirketDatabaseKur.Text = "8 Şirketi Kur";
            this.btnSirketDatabaseKur.UseVisualStyleBackColor = false;
            this.btnSirketDatabaseKur.Click += new EventHandler(this.btnSirketDatabaseKur_Click);

            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(11, 86);
            this.label6.Name = "label6";
            this.label6.Size = new Size(71, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Klasör Yolu";

            // btnSirketKurulacakKlasor
            this.btnSirketKurulacakKlasor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSirketKurulacakKlasor.BackColor = Color.Gainsboro;
            this.btnSirketKurulacakKlasor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnSirketKurulacakKlasor.Location = new Point(632, 82);
            this.btnSirketKurulacakKlasor.Name = "btnSirketKurulacakKlasor";
            this.btnSirketKurulacakKlasor.Size = new Size(153, 20);
            this.btnSirketKurulacakKlasor.TabIndex = 16;
            this.btnSirketKurulacakKlasor.Text = "6 Kurulacak Klasör";
            this.btnSirketKurulacakKlasor.UseVisualStyleBackColor = false;
            this.btnSirketKurulacakKlasor.Click += new EventHandler(this.btnSirketKurulacakKlasor_Click);

            // txtSirketKlasorYolu
            this.txtSirketKlasorYolu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSirketKlasorYolu.BackColor = Color.White;
            this.txtSirketKlasorYolu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtSirketKlasorYolu.Location = new Point(106, 83);
            this.txtSirketKlasorYolu.Name = "txtSirketKlasorYolu";
            this.txtSirketKlasorYolu.ReadOnly = true;
            this.txtSirketKlasorYolu.Size = new Size(518, 21);
            this.txtSirketKlasorYolu.TabIndex = 6;

            // btnSirketDatabaseVarmiKontrolEt
            this.btnSirketDatabaseVarmiKontrolEt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSirketDatabaseVarmiKontrolEt.BackColor = Color.Gainsboro;
            this.btnSirketDatabaseVarmiKontrolEt.Enabled = false;
            this.btnSirketDatabaseVarmiKontrolEt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btnSirketDatabaseVarmiKontrolEt.Location = new Point(633, 110);
            this.btnSirketDatabaseVarmiKontrolEt.Name = "btnSirketDatabaseVarmiKontrolEt";
            this.btnSirketDatabaseVarmiKontrolEt.Size = new Size(153, 20);
            this.btnSirketDatabaseVarmiKontrolEt.TabIndex = 15;
            this.btnSirketDatabaseVarmiKontrolEt.Text = "7 Şirket Varmı";
            this.btnSirketDatabaseVarmiKontrolEt.UseVisualStyleBackColor = false;
            this.btnSirketDatabaseVarmiKontrolEt.Click += new EventHandler(this.btnSirketDatabaseVarmiKontrolEt_Click);

            // txtSirketBaglantiCumlesi
            this.txtSirketBaglantiCumlesi.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSirketBaglantiCumlesi.BackColor = Color.White;
            this.txtSirketBaglantiCumlesi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtSirketBaglantiCumlesi.Location = new Point(105, 108);
            this.txtSirketBaglantiCumlesi.Name = "txtSirketBaglantiCumlesi";
            this.txtSirketBaglantiCumlesi.ReadOnly = true;
            this.txtSirketBaglantiCumlesi.Size = new Size(519, 21);
            this.txtSirketBaglantiCumlesi.TabIndex = 0;

            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(7, 112);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Bağlantı Cümlesi";

            // lvListeSirketBilgilendirme
            this.lvListeSirketBilgilendirme.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lvListeSirketBilgilendirme.BackColor = Color.LightYellow;
            this.lvListeSirketBilgilendirme.Columns.AddRange(new ColumnHeader[] { this.columnHeader2 });
            this.lvListeSirketBilgilendirme.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lvListeSirketBilgilendirme.FullRowSelect = true;
            this.lvListeSirketBilgilendirme.GridLines = true;
            this.lvListeSirketBilgilendirme.Location = new Point(10, 136);
            this.lvListeSirketBilgilendirme.Name = "lvListeSirketBilgilendirme";
            this.lvListeSirketBilgilendirme.Size = new Size(615, 135);
            this.lvListeSirketBilgilendirme.TabIndex = 22;
            this.lvListeSirketBilgilendirme.UseCompatibleStateImageBehavior = false;
            this.lvListeSirketBilgilendirme.View = View.Details;

            // columnHeader2
            this.columnHeader2.Text = "Bilgilendirme";
            this.columnHeader2.Width = 422;

            // groupBox5
            this.groupBox5.Controls.Add(this.linkIadeSozlesmesi);
            this.groupBox5.Controls.Add(this.linkSozlesme);
            this.groupBox5.Controls.Add(this.chkSozlesmeKabul);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.cmbTicariSistem);
            this.groupBox5.Controls.Add(this.btnLisansKontrol);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txtSeriNumarasi);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txtBayiKodu);
            this.groupBox5.Controls.Add(this.txtSirketAdiLisans);
            this.groupBox5.Controls.Add(this.txtIpAdresi);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Location = new Point(6, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(785, 100);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Lisans Bilgilerini Giriniz";

            // linkIadeSozlesmesi
            this.linkIadeSozlesmesi.AutoSize = true;
            this.linkIadeSozlesmesi.Location = new Point(659, 73);
            this.linkIadeSozlesmesi.Name = "linkIadeSozlesmesi";
            this.linkIadeSozlesmesi.Size = new Size(120, 13);
            this.linkIadeSozlesmesi.TabIndex = 33;
            this.linkIadeSozlesmesi.TabStop = true;
            this.linkIadeSozlesmesi.Text = "Cayma Hakkı / İade";
            this.linkIadeSozlesmesi.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkIadeSozlesmesi_LinkClicked);

            // linkSozlesme
            this.linkSozlesme.AutoSize = true;
            this.linkSozlesme.Location = new Point(530, 73);
            this.linkSozlesme.Name = "linkSozlesme";
            this.linkSozlesme.Size = new Size(96, 13);
            this.linkSozlesme.TabIndex = 32;
            this.linkSozlesme.TabStop = true;
            this.linkSozlesme.Text = "Sözleşmeyi Oku";
            this.linkSozlesme.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkSozlesme_LinkClicked);

            // chkSozlesmeKabul
            this.chkSozlesmeKabul.AutoSize = true;
            this.chkSozlesmeKabul.Location = new Point(274, 72);
            this.chkSozlesmeKabul.Name = "chkSozlesmeKabul";
            this.chkSozlesmeKabul.Size = new Size(250, 17);
            this.chkSozlesmeKabul.TabIndex = 31;
            this.chkSozlesmeKabul.Text = "Sözleşmeyi Okudum ve Kabul ediyorum.";
            this.chkSozlesmeKabul.UseVisualStyleBackColor = true;

            // label15
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ImeMode = ImeMode.NoControl;
            this.label15.Location = new Point(9, 73);
            this.label15.Name = "label15";
            this.label15.Size = new Size(60, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "T.Sistem:";

            // cmbTicariSistem
            this.cmbTicariSistem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTicariSistem.FormattingEnabled = true;
            this.cmbTicariSistem.Items.AddRange(new object[] { "NORVELIA", "LOGO", "MIKRO", "NETSIS", "ETA", "NEBIM", "ZIRVE" });
            this.cmbTicariSistem.Location = new Point(77, 70);
            this.cmbTicariSistem.Name = "cmbTicariSistem";
            this.cmbTicariSistem.Size = new Size(190, 21);
            this.cmbTicariSistem.TabIndex = 29;

            // btnLisansKontrol
            this.btnLisansKontrol.Location = new Point(589, 14);
            this.btnLisansKontrol.Name = "btnLisansKontrol";
            this.btnLisansKontrol.Size = new Size(190, 23);
            this.btnLisansKontrol.TabIndex = 28;
            this.btnLisansKontrol.Text = "Lisans Kontrol Et";
            this.btnLisansKontrol.UseVisualStyleBackColor = true;
            this.btnLisansKontrol.Click += new EventHandler(this.btnLisansKontrol_Click);

            // label14
            this.label14.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ImeMode = ImeMode.NoControl;
            this.label14.Location = new Point(271, 45);
            this.label14.Name = "label14";
            this.label14.Size = new Size(89, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Seri Numarası:";

            // txtSeriNumarasi
            this.txtSeriNumarasi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSeriNumarasi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtSeriNumarasi.Location = new Point(389, 41);
            this.txtSeriNumarasi.Name = "txtSeriNumarasi";
            this.txtSeriNumarasi.RightToLeft = RightToLeft.No;
            this.txtSeriNumarasi.Size = new Size(390, 21);
            this.txtSeriNumarasi.TabIndex = 26;
            this.txtSeriNumarasi.Text = "XXXXX-XXXXX-XXXXX-XXXXX-XXXXX";

            // label11
            this.label11.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ImeMode = ImeMode.NoControl;
            this.label11.Location = new Point(9, 17);
            this.label11.Name = "label11";
            this.label11.Size = new Size(64, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Bayi Kodu";

            // label12
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ImeMode = ImeMode.NoControl;
            this.label12.Location = new Point(11, 45);
            this.label12.Name = "label12";
            this.label12.Size = new Size(66, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Şirket Adı:";

            // txtBayiKodu
            this.txtBayiKodu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBayiKodu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtBayiKodu.Location = new Point(77, 13);
            this.txtBayiKodu.Name = "txtBayiKodu";
            this.txtBayiKodu.RightToLeft = RightToLeft.No;
            this.txtBayiKodu.Size = new Size(190, 21);
            this.txtBayiKodu.TabIndex = 20;
            this.txtBayiKodu.Text = "0000";
            this.txtBayiKodu.TextChanged += new EventHandler(this.txtBayiKodu_TextChanged);

            // txtSirketAdiLisans
            this.txtSirketAdiLisans.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSirketAdiLisans.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtSirketAdiLisans.Location = new Point(77, 41);
            this.txtSirketAdiLisans.Name = "txtSirketAdiLisans";
            this.txtSirketAdiLisans.RightToLeft = RightToLeft.No;
            this.txtSirketAdiLisans.Size = new Size(190, 21);
            this.txtSirketAdiLisans.TabIndex = 22;
            this.txtSirketAdiLisans.Text = "TEST2017";
            this.txtSirketAdiLisans.TextChanged += new EventHandler(this.txtSirketAdiLisans_TextChanged);

            // txtIpAdresi
            this.txtIpAdresi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtIpAdresi.BackColor = Color.White;
            this.txtIpAdresi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.txtIpAdresi.Location = new Point(389, 14);
            this.txtIpAdresi.Name = "txtIpAdresi";
            this.txtIpAdresi.ReadOnly = true;
            this.txtIpAdresi.RightToLeft = RightToLeft.No;
            this.txtIpAdresi.Size = new Size(158, 21);
            this.txtIpAdresi.TabIndex = 21;
            this.txtIpAdresi.Text = "203.0.113.10";

            // label13
            this.label13.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ImeMode = ImeMode.NoControl;
            this.label13.Location = new Point(273, 17);
            this.label13.Name = "label13";
            this.label13.Size = new Size(102, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Müşteri İp Adresi";

            // frmDatabaseKur
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(800, 607);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.grpSirket);
            this.Controls.Add(this.groupBox2);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmDatabaseKur";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "...:::Database Kur:::...";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmDatabaseKur_Load);
            this.KeyDown += new KeyEventHandler(this.frmDatabaseKur_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpAna.ResumeLayout(false);
            this.grpAna.PerformLayout();
            this.grpSirket.ResumeLayout(false);
            this.grpSirket.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private TextBox txtBaglantiCumlesi;
        private GroupBox groupBox2;
        private Button btnAnaBaglantiCumlesiOlustur;
        private GroupBox grpAna;
        private Label label8;
        private Label label10;
        private Label label9;
        private Button btnAnaTablolariOlustur;
        private Button btnAnaDatabaseKur;
        private Label label3;
        private Button btnAnaKurulacakKlasor;
        private TextBox txtKurulacakKlasorYolu;
        private Button btnAnaDatabaseVarmiKontrolEt;
        private Label label2;
        private ListView lvListeBilgilendirme;
        private ColumnHeader columnHeader1;
        private FolderBrowserDialog folderBrowserDialog1;
        private GroupBox grpSirket;
        private ComboBox cmbDovizTipi;
        private Label label16;
        private GroupBox groupBox4;
        private Label label5;
        private Label label4;
        private DateTimePicker dtpMaliYilBitis;
        private DateTimePicker dtpMaliYilBaslangic;
        private Label label1;
        private Button btnSirketBaglantiSorgusuOlustur;
        private Button btnSirketTablolariOlustur;
        private Button btnSirketDatabaseKur;
        private Label label6;
        private Button btnSirketKurulacakKlasor;
        private TextBox txtSirketKlasorYolu;
        private Button btnSirketDatabaseVarmiKontrolEt;
        private TextBox txtSirketBaglantiCumlesi;
        private Label label7;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox5;
        private LinkLabel linkIadeSozlesmesi;
        private LinkLabel linkSozlesme;
        private CheckBox chkSozlesmeKabul;
        private Label label15;
        private ComboBox cmbTicariSistem;
        private Button btnLisansKontrol;
        private Label label14;
        private TextBox txtSeriNumarasi;
        private Label label11;
        private Label label12;
        private TextBox txtBayiKodu;
        private TextBox txtSirketAdiLisans;
        private TextBox txtIpAdresi;
        private Label label13;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
