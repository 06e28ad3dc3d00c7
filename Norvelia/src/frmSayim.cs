/*
 * Runs a handheld stock count against SQL Server. On load it fills the date, branch and warehouse
 * lists; each branch and warehouse is shown by name in a visible combo and paired by index with a
 * hidden combo that holds its code. A scan in txtBarkod goes to BilgiKontrol, which finds the
 * product in TBLSTSABIT or TBLSTOKBAR, converts the quantity with PAYDA2 and PAY2, adds it to a
 * matching ZZZ_TABLOSAYIM holding row or inserts a new row, and then reloads the grid through
 * Doldur. The grid's context menu deletes or edits rows, and the transfer tab copies this
 * terminal's unsent rows into ZZZ_TBLSAYIM and deletes them from holding. The static subeKodu,
 * depoKodu and sayimTarihi fields carry the current selection between handlers, and frmAktarma
 * supplies the terminal number and the hand-entry flag.
 */
namespace Norvelia
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;

    /// <summary>
    /// Stock-count form with three tabs: count header (date, branch, warehouse), counting, and
    /// transfer. Holding rows in ZZZ_TABLOSAYIM belong to one terminal through TERMINALID and stay
    /// there while AKTARILDI is 0.
    /// </summary>
    public class frmSayim : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Hidden list of warehouse codes, kept in the same order as cmbDepo so that one
        /// SelectedIndex picks the matching code; Doldur and BilgiKontrol read its Text.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDepoKodu;
        /// <summary>
        /// Drop-down list of warehouse names; a DropDownList has empty Text until an item is
        /// selected, which the tab check relies on.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.ComboBox cmbGun;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbYil;
        private System.Windows.Forms.ComboBox cmbAy;
        /// <summary>
        /// Drop-down list of branch names (UNVAN), paired by index with cmbSubeKodu.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSube;
        /// <summary>
        /// Hidden list of branch codes, in the same order as cmbSube.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSubeKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lblDepoSayim;
        private System.Windows.Forms.Label lblDepolar;
        private System.Windows.Forms.Button btnRehberStok;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnKayit;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.TextBox txtUrunKodu;
        private System.Windows.Forms.TextBox txtUrunAdi;
        private System.Windows.Forms.Button btnDuzelt;
        /// <summary>
        /// Shows the holding rows loaded by Doldur; its table style maps to the table name
        /// ZZZ_TABLOSAYIM, so columns appear only when the bound table has that name.
        /// </summary>
        private System.Windows.Forms.DataGrid dgSayim;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Label lblUrunAdi;
        private System.Windows.Forms.Button btnyeni;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label lblUrunKodu;
        /// <summary>
        /// Hidden hand-entry switch set from frmAktarma.elGirisIzni on load; BilgiKontrol and the
        /// key handlers branch on it to choose between one unit per scan and a typed quantity.
        /// </summary>
        private System.Windows.Forms.CheckBox chkel;
        private System.Windows.Forms.Label lblEl;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Opened by dgSayim_Click with Sil and Düzelt; both read the row ID from the grid's
        /// current cell.
        /// </summary>
        private System.Windows.Forms.ContextMenu popup;
        private System.Windows.Forms.MenuItem mnuSil;
        private System.Windows.Forms.MenuItem mnuDuzelt;
        private System.Windows.Forms.MenuItem mnuSec;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSayimiYapilanStokMiktari;
        private System.Windows.Forms.TextBox txtSayimiYapilanKalemMiktari;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Shared by all instances. subeKodu and depoKodu start as "0", the same placeholder used
        /// when no code is chosen.
        /// </summary>
        public static System.DateTime sayimTarihi;
        public static string subeKodu = "0";
        public static string depoKodu = "0";
        public static string sec = "0";

        // Objelerimiz //
        DbConnection Baglanti = new DbConnection();

        /// <summary>
        /// Stays null here, because InitializeComponent never assigns it, so the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls; the lists and the grid are filled later by frmSayim_Load.
        /// </summary>
        public frmSayim()
        {

            InitializeComponent();
        }

	
    
        
        /// <summary>
        /// Disposes the designer container when it exists and then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
    
            {
             if (disposing) 
             {
                  if (components != null) 
                 {
                      components.Dispose();
                 }
             }
          
               base.Dispose(disposing);
      
              }
  
        /// <summary>
        /// Designer-built layout. It wires the tab, combo, key and button events, hides the code
        /// combos, chkel, lblEl and button2, starts btnKayit disabled, and attaches popup to
        /// dgSayim as its context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDepoKodu = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblDepoSayim = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.cmbGun = new System.Windows.Forms.ComboBox();
            this.cmbYil = new System.Windows.Forms.ComboBox();
            this.cmbAy = new System.Windows.Forms.ComboBox();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.cmbSubeKodu = new System.Windows.Forms.ComboBox();
            this.lblDepolar = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnRehberStok = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnKayit = new System.Windows.Forms.Button();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.lblMiktar = new System.Windows.Forms.Label();
            this.txtUrunKodu = new System.Windows.Forms.TextBox();
            this.txtUrunAdi = new System.Windows.Forms.TextBox();
            this.btnDuzelt = new System.Windows.Forms.Button();
            this.dgSayim = new System.Windows.Forms.DataGrid();
            this.popup = new System.Windows.Forms.ContextMenu();
            this.mnuSil = new System.Windows.Forms.MenuItem();
            this.mnuDuzelt = new System.Windows.Forms.MenuItem();
            this.mnuSec = new System.Windows.Forms.MenuItem();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnKapat = new System.Windows.Forms.Button();
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.btnyeni = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.lblUrunKodu = new System.Windows.Forms.Label();
            this.lblEl = new System.Windows.Forms.Label();
            this.chkel = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtSayimiYapilanKalemMiktari = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSayimiYapilanStokMiktari = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSayim)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(-1, -1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 296);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cmbDepoKodu);
            this.tabPage1.Controls.Add(this.cmbDepo);
            this.tabPage1.Controls.Add(this.cmbGun);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cmbYil);
            this.tabPage1.Controls.Add(this.cmbAy);
            this.tabPage1.Controls.Add(this.cmbSube);
            this.tabPage1.Controls.Add(this.cmbSubeKodu);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.lblDepoSayim);
            this.tabPage1.Controls.Add(this.lblDepolar);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(232, 270);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ust";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(168, 32);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(56, 23);
            this.button2.TabIndex = 32;
            this.button2.Text = "Depolar";
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(10, 192);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(208, 20);
            this.label8.TabIndex = 16;
            this.label8.Text = "Bir Sonraki Adıma Geçebilirsiniz";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(10, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(208, 20);
            this.label7.TabIndex = 17;
            this.label7.Text = "3-Depo Seçiniz";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(10, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 20);
            this.label6.TabIndex = 18;
            this.label6.Text = "2-Şube Seçiniz";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(10, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(208, 20);
            this.label5.TabIndex = 19;
            this.label5.Text = "1-Sayım Tarihi Seçiniz";
            // 
            // cmbDepoKodu
            // 
            this.cmbDepoKodu.Location = new System.Drawing.Point(47, 80);
            this.cmbDepoKodu.Name = "cmbDepoKodu";
            this.cmbDepoKodu.Size = new System.Drawing.Size(72, 21);
            this.cmbDepoKodu.TabIndex = 20;
            this.cmbDepoKodu.Visible = false;
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.Location = new System.Drawing.Point(48, 56);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(178, 21);
            this.cmbDepo.TabIndex = 21;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // cmbGun
            // 
            this.cmbGun.Location = new System.Drawing.Point(49, 8);
            this.cmbGun.Name = "cmbGun";
            this.cmbGun.Size = new System.Drawing.Size(52, 21);
            this.cmbGun.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(7, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "Tarih:";
            // 
            // cmbYil
            // 
            this.cmbYil.Location = new System.Drawing.Point(154, 8);
            this.cmbYil.Name = "cmbYil";
            this.cmbYil.Size = new System.Drawing.Size(72, 21);
            this.cmbYil.TabIndex = 24;
            // 
            // cmbAy
            // 
            this.cmbAy.Location = new System.Drawing.Point(100, 8);
            this.cmbAy.Name = "cmbAy";
            this.cmbAy.Size = new System.Drawing.Size(54, 21);
            this.cmbAy.TabIndex = 25;
            // 
            // cmbSube
            // 
            this.cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSube.Location = new System.Drawing.Point(48, 32);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(114, 21);
            this.cmbSube.TabIndex = 26;
            this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.cmbSube_SelectedIndexChanged);
            // 
            // cmbSubeKodu
            // 
            this.cmbSubeKodu.Location = new System.Drawing.Point(129, 80);
            this.cmbSubeKodu.Name = "cmbSubeKodu";
            this.cmbSubeKodu.Size = new System.Drawing.Size(72, 21);
            this.cmbSubeKodu.TabIndex = 27;
            this.cmbSubeKodu.Visible = false;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(8, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 28;
            this.label3.Text = "Şube:";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(50, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(88, 21);
            this.comboBox1.TabIndex = 29;
            // 
            // lblDepoSayim
            // 
            this.lblDepoSayim.ForeColor = System.Drawing.Color.Blue;
            this.lblDepoSayim.Location = new System.Drawing.Point(9, 32);
            this.lblDepoSayim.Name = "lblDepoSayim";
            this.lblDepoSayim.Size = new System.Drawing.Size(40, 16);
            this.lblDepoSayim.TabIndex = 30;
            this.lblDepoSayim.Text = "Şube";
            // 
            // lblDepolar
            // 
            this.lblDepolar.ForeColor = System.Drawing.Color.Blue;
            this.lblDepolar.Location = new System.Drawing.Point(8, 56);
            this.lblDepolar.Name = "lblDepolar";
            this.lblDepolar.Size = new System.Drawing.Size(40, 16);
            this.lblDepolar.TabIndex = 31;
            this.lblDepolar.Text = "Depo:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnRehberStok);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.btnKayit);
            this.tabPage2.Controls.Add(this.txtMiktar);
            this.tabPage2.Controls.Add(this.lblMiktar);
            this.tabPage2.Controls.Add(this.txtUrunKodu);
            this.tabPage2.Controls.Add(this.txtUrunAdi);
            this.tabPage2.Controls.Add(this.btnDuzelt);
            this.tabPage2.Controls.Add(this.dgSayim);
            this.tabPage2.Controls.Add(this.btnKapat);
            this.tabPage2.Controls.Add(this.lblUrunAdi);
            this.tabPage2.Controls.Add(this.btnyeni);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtBarkod);
            this.tabPage2.Controls.Add(this.lblUrunKodu);
            this.tabPage2.Controls.Add(this.lblEl);
            this.tabPage2.Controls.Add(this.chkel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 270);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "İşlem";
            // 
            // btnRehberStok
            // 
            this.btnRehberStok.Location = new System.Drawing.Point(203, 4);
            this.btnRehberStok.Name = "btnRehberStok";
            this.btnRehberStok.Size = new System.Drawing.Size(24, 20);
            this.btnRehberStok.TabIndex = 15;
            this.btnRehberStok.Text = "?";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(96, 71);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 20);
            this.button1.TabIndex = 16;
            this.button1.Text = "+";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnKayit
            // 
            this.btnKayit.Enabled = false;
            this.btnKayit.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.btnKayit.Location = new System.Drawing.Point(55, 232);
            this.btnKayit.Name = "btnKayit";
            this.btnKayit.Size = new System.Drawing.Size(47, 24);
            this.btnKayit.TabIndex = 17;
            this.btnKayit.Text = "KAYIT";
            this.btnKayit.Click += new System.EventHandler(this.btnKayit_Click);
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
            this.txtMiktar.ForeColor = System.Drawing.Color.Blue;
            this.txtMiktar.Location = new System.Drawing.Point(63, 70);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(32, 20);
            this.txtMiktar.TabIndex = 18;
            this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            // 
            // lblMiktar
            // 
            this.lblMiktar.ForeColor = System.Drawing.Color.Blue;
            this.lblMiktar.Location = new System.Drawing.Point(4, 72);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(48, 16);
            this.lblMiktar.TabIndex = 19;
            this.lblMiktar.Text = "Miktar";
            // 
            // txtUrunKodu
            // 
            this.txtUrunKodu.BackColor = System.Drawing.Color.MistyRose;
            this.txtUrunKodu.ForeColor = System.Drawing.Color.Blue;
            this.txtUrunKodu.Location = new System.Drawing.Point(63, 47);
            this.txtUrunKodu.Name = "txtUrunKodu";
            this.txtUrunKodu.Size = new System.Drawing.Size(136, 20);
            this.txtUrunKodu.TabIndex = 20;
            // 
            // txtUrunAdi
            // 
            this.txtUrunAdi.BackColor = System.Drawing.Color.MistyRose;
            this.txtUrunAdi.ForeColor = System.Drawing.Color.Blue;
            this.txtUrunAdi.Location = new System.Drawing.Point(63, 26);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.txtUrunAdi.Size = new System.Drawing.Size(136, 20);
            this.txtUrunAdi.TabIndex = 21;
            // 
            // btnDuzelt
            // 
            this.btnDuzelt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.btnDuzelt.Location = new System.Drawing.Point(106, 232);
            this.btnDuzelt.Name = "btnDuzelt";
            this.btnDuzelt.Size = new System.Drawing.Size(56, 24);
            this.btnDuzelt.TabIndex = 22;
            this.btnDuzelt.Text = "DÜZELT";
            this.btnDuzelt.Click += new System.EventHandler(this.btnDuzelt_Click);
            // 
            // dgSayim
            // 
            this.dgSayim.BackColor = System.Drawing.Color.MistyRose;
            this.dgSayim.ContextMenu = this.popup;
            this.dgSayim.DataMember = "";
            this.dgSayim.ForeColor = System.Drawing.Color.Blue;
            this.dgSayim.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSayim.Location = new System.Drawing.Point(3, 97);
            this.dgSayim.Name = "dgSayim";
            this.dgSayim.Size = new System.Drawing.Size(224, 135);
            this.dgSayim.TabIndex = 23;
            this.dgSayim.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            this.dgSayim.Click += new System.EventHandler(this.dgSayim_Click);
            // 
            // popup
            // 
            this.popup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuSil,
            this.mnuDuzelt,
            this.mnuSec});
            // 
            // mnuSil
            // 
            this.mnuSil.Index = 0;
            this.mnuSil.Text = "Sil";
            this.mnuSil.Click += new System.EventHandler(this.mnuSil_Click);
            // 
            // mnuDuzelt
            // 
            this.mnuDuzelt.Index = 1;
            this.mnuDuzelt.Text = "Düzelt";
            this.mnuDuzelt.Click += new System.EventHandler(this.mnuDuzelt_Click);
            // 
            // mnuSec
            // 
            this.mnuSec.Index = 2;
            this.mnuSec.Text = "Seçiniz";
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgSayim;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1,
            this.dataGridTextBoxColumn2,
            this.dataGridTextBoxColumn3,
            this.dataGridTextBoxColumn4});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "ZZZ_TABLOSAYIM";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "ID";
            this.dataGridTextBoxColumn1.MappingName = "ID";
            this.dataGridTextBoxColumn1.Width = 0;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "ADI";
            this.dataGridTextBoxColumn2.MappingName = "STOK_ADI";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "KODU";
            this.dataGridTextBoxColumn3.MappingName = "STOK_KODU";
            this.dataGridTextBoxColumn3.Width = 50;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "MIKTAR";
            this.dataGridTextBoxColumn4.MappingName = "MIKTAR";
            this.dataGridTextBoxColumn4.Width = 50;
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.btnKapat.Location = new System.Drawing.Point(176, 232);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(47, 24);
            this.btnKapat.TabIndex = 24;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.ForeColor = System.Drawing.Color.Blue;
            this.lblUrunAdi.Location = new System.Drawing.Point(2, 24);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(56, 16);
            this.lblUrunAdi.TabIndex = 25;
            this.lblUrunAdi.Text = "Ürün Adi";
            // 
            // btnyeni
            // 
            this.btnyeni.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.btnyeni.Location = new System.Drawing.Point(2, 232);
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.Size = new System.Drawing.Size(47, 24);
            this.btnyeni.TabIndex = 26;
            this.btnyeni.Text = "YENI";
            this.btnyeni.Click += new System.EventHandler(this.btnyeni_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 27;
            this.label1.Text = "Barkod:";
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.Yellow;
            this.txtBarkod.Location = new System.Drawing.Point(63, 4);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(136, 20);
            this.txtBarkod.TabIndex = 28;
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // lblUrunKodu
            // 
            this.lblUrunKodu.ForeColor = System.Drawing.Color.Blue;
            this.lblUrunKodu.Location = new System.Drawing.Point(1, 48);
            this.lblUrunKodu.Name = "lblUrunKodu";
            this.lblUrunKodu.Size = new System.Drawing.Size(64, 16);
            this.lblUrunKodu.TabIndex = 29;
            this.lblUrunKodu.Text = "Ürün Kodu";
            // 
            // lblEl
            // 
            this.lblEl.ForeColor = System.Drawing.Color.Blue;
            this.lblEl.Location = new System.Drawing.Point(168, 73);
            this.lblEl.Name = "lblEl";
            this.lblEl.Size = new System.Drawing.Size(32, 16);
            this.lblEl.TabIndex = 4;
            this.lblEl.Text = "El";
            this.lblEl.Visible = false;
            // 
            // chkel
            // 
            this.chkel.Location = new System.Drawing.Point(208, 72);
            this.chkel.Name = "chkel";
            this.chkel.Size = new System.Drawing.Size(16, 16);
            this.chkel.TabIndex = 3;
            this.chkel.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtSayimiYapilanKalemMiktari);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.txtSayimiYapilanStokMiktari);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(232, 270);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Aktarma";
            // 
            // txtSayimiYapilanKalemMiktari
            // 
            this.txtSayimiYapilanKalemMiktari.Location = new System.Drawing.Point(144, 48);
            this.txtSayimiYapilanKalemMiktari.Name = "txtSayimiYapilanKalemMiktari";
            this.txtSayimiYapilanKalemMiktari.Size = new System.Drawing.Size(80, 20);
            this.txtSayimiYapilanKalemMiktari.TabIndex = 5;
            this.txtSayimiYapilanKalemMiktari.Text = "0";
            this.txtSayimiYapilanKalemMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(1, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(173, 23);
            this.label10.TabIndex = 4;
            this.label10.Text = "Sayımı Yapılan Kalem Miktarı:";
            // 
            // txtSayimiYapilanStokMiktari
            // 
            this.txtSayimiYapilanStokMiktari.Location = new System.Drawing.Point(144, 27);
            this.txtSayimiYapilanStokMiktari.Name = "txtSayimiYapilanStokMiktari";
            this.txtSayimiYapilanStokMiktari.Size = new System.Drawing.Size(80, 20);
            this.txtSayimiYapilanStokMiktari.TabIndex = 3;
            this.txtSayimiYapilanStokMiktari.Text = "0";
            this.txtSayimiYapilanStokMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(2, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 23);
            this.label9.TabIndex = 2;
            this.label9.Text = "Sayımı Yapılan Stok Miktarı:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "Sisteme Aktarma için Gönder Yapınız.";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(9, 96);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(215, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = "GONDER";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // frmSayim
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(232, 283);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmSayim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAYIM";
            this.Load += new System.EventHandler(this.frmSayim_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSayim)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs once when the form opens. It sets the background image, fills the date lists and
        /// selects today, picks the entry mode, loads branches and warehouses, and then fills the
        /// grid with the codes those loaders selected.
        /// </summary>
        private void frmSayim_Load(object sender, System.EventArgs e)
        {
            //Font  dosyasını okuyoruz//
            string ResimDosyasi = Directory.GetCurrentDirectory() + "\\Font.jpg";
            // When Font.jpg is missing from the working directory, the backgrounds stay at their
            // defaults and loading goes on.
            if (File.Exists(ResimDosyasi))
            {
                // Each control gets its own Image loaded from the file, so the file is read four
                // times.
                this.BackgroundImage = Image.FromFile(ResimDosyasi);
                tabPage1.BackgroundImage = Image.FromFile(ResimDosyasi);
                tabPage2.BackgroundImage = Image.FromFile(ResimDosyasi);
                tabPage3.BackgroundImage = Image.FromFile(ResimDosyasi);
            }
            //Font  dosyasını okuyoruz//
            //
            //gün aylar bölümelri dolduruluyor //
            int i;
            int j;
            int k;
            // Always adds days 1 to 31 whatever the month; an impossible date such as day 31 in
            // month 4 is caught later when BilgiKontrol parses the date.
            for (i = 1; i < 32; i++)
            {
                cmbGun.Items.Add(i.ToString());
            }
            // Months 1 to 12; month 12 lands at index 11.
            for (j = 1; j < 13; j++)
            {
                cmbAy.Items.Add(j.ToString());
            }
            // Years run from 2005 to at least 2019 and up to the current year. The day, month and
            // year indexes below rely on the lists starting at 1, 1 and 2005; in 2024 the year
            // index is 19.
            for (k = 2005; k < Math.Max(2020, DateTime.Today.Year + 1); k++)
            {
                cmbYil.Items.Add(k.ToString());
            }

            cmbGun.SelectedIndex = (DateTime.Today.Day - 1);
            cmbAy.SelectedIndex = (DateTime.Today.Month - 1);
            // Today's day 15 selects index 14 in cmbGun, and month 3 selects index 2 in cmbAy.
            cmbYil.SelectedIndex = (DateTime.Today.Year - 2005);

            //gün aylar bölümelri dolduruluyor //
            //
            if (frmAktarma.elGirisIzni == 1)
            {
                // A value of 1 turns on hand entry; any other value means each scan counts one
                // unit at once.
                chkel.Checked = true;
            }
            else
            {
                chkel.Checked = false;
            }
            // Quantity entry is shown in both modes; only the KAYIT button depends on hand entry.
            if (chkel.Checked == true)
            {
                lblMiktar.Visible = true;
                txtMiktar.Visible = true;
                btnKayit.Visible = true;
            }
            else
            {
                lblMiktar.Visible = true;
                txtMiktar.Visible = true;
                btnKayit.Visible = false;
            }

            // Selecting the first branch in subeler triggers depolarSube. depolar then runs and
            // replaces that list with every named warehouse, so the list after load is not
            // filtered by branch.
            subeler();
            depolar();

            // Runs after the loaders, so the hidden code combos already hold the codes selected at
            // index 0.
            Doldur();
            // Puts the cursor in the barcode box so the first scan goes there.
            txtBarkod.Focus();
        }
        /// <summary>
        /// Reloads the grid with this terminal's unsent rows for the selected warehouse and branch
        /// codes. The codes are read from the hidden code combos, so those must be in sync first.
        /// The table is named ZZZ_TABLOSAYIM to match the grid's table style, which hides the ID
        /// column with width 0.
        /// </summary>
        private void Doldur()
        {
            // Only SqlException is caught; the connection is closed before the message is shown,
            // and the grid keeps its previous data.
            try
            {
                Baglanti.Baglan();
                string sorgu;

                sorgu = "SELECT ID,STOK_ADI,STOK_KODU,MIKTAR FROM ZZZ_TABLOSAYIM WHERE ZZZ_TABLOSAYIM.DEPO_KODU=@depoKodu AND ZZZ_TABLOSAYIM.SUBE_KODU=@subeKodu AND ZZZ_TABLOSAYIM.AKTARILDI=0 AND TERMINALID=@terminalId";
                SqlDataAdapter adaptor = new SqlDataAdapter(sorgu, Baglanti.conn);
                // Sent as text; when the loaders inserted the "0" placeholder, the query looks for
                // DEPO_KODU "0".
                adaptor.SelectCommand.Parameters.AddWithValue("@depoKodu", cmbDepoKodu.Text);
                adaptor.SelectCommand.Parameters.AddWithValue("@subeKodu", cmbSubeKodu.Text);
                // Limits the grid to the rows this terminal wrote, so other terminals' counts for
                // the same warehouse stay hidden.
                adaptor.SelectCommand.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);
                DataSet dataSet = new DataSet();
                adaptor.Fill(dataSet, "ZZZ_TABLOSAYIM");
                // Tables[0] is the only table that Fill adds to this new DataSet.
                dgSayim.DataSource = dataSet.Tables[0];
                Baglanti.Kapat();

            }
            catch (SqlException Err2)
            {
                Baglanti.Kapat();
                MessageBox.Show(Err2.Message + Err2.Message);
            }
        }
        /// <summary>
        /// Name and code lists are filled in the same order, so one index identifies a warehouse in
        /// both. A "0" entry keeps index 0 valid when the table returns no rows.
        /// </summary>
        private void depolar()
        {

            // Any exception is swallowed and the connection closed; the combos keep whatever was
            // added before the failure.
            try { 
            Baglanti.Baglan();
            string depo="";

            // Rows whose DEPO_ISMI is null are left out of the list.
            depo = "SELECT * FROM TBLSTOKDP WHERE (NOT DEPO_ISMI IS NULL OR NOT DEPO_ISMI='')";

            SqlCommand depocmd = new SqlCommand(depo, Baglanti.conn);
            SqlDataReader depooku = depocmd.ExecuteReader();

            // Both lists are cleared together so that their indexes stay aligned for
            // cmbDepo_SelectedIndexChanged.
            cmbDepo.Items.Clear();
            cmbDepoKodu.Items.Clear();
            while (depooku.Read())
            {
                cmbDepo.Items.Add(depooku["DEPO_ISMI"].ToString());
                cmbDepoKodu.Items.Add(depooku["DEPO_KODU"].ToString());
            }
            if (cmbDepo.Items.Count == 0)
            {
                cmbDepo.Items.Add("0");
                cmbDepoKodu.Items.Add("0");
            }
            // Always true at this point, because the block above guarantees at least one item.
            if (cmbDepo.Items.Count > 0)
            {
                // Setting the index raises cmbDepo_SelectedIndexChanged, which copies the code
                // into depoKodu.
                cmbDepo.SelectedIndex = 0;
            }
            // The reader is closed before Kapat so the connection is not released while a reader
            // is still open on it.
            depooku.Close();
            Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }
        }
        /// <summary>
        /// An empty subeKodu lists every warehouse; the parameter is added either way and is unused
        /// in that case.
        /// </summary>
        private void depolarSube()
        {
            // Rebuilds the warehouse lists for the current static subeKodu. It is called from the
            // branch selection handler and from button2, and it reselects index 0, which updates
            // depoKodu.
            try
            {
                Baglanti.Baglan();
                string depo = "";

                // subeKodu is empty when the selected branch code is an empty string.
                if (subeKodu == "")
                {
                    depo = "SELECT * FROM TBLSTOKDP";
                }
                else
                {
                    depo = "SELECT * FROM TBLSTOKDP WHERE SUBE_KODU=@subeKodu";
                }

                SqlCommand depocmd = new SqlCommand(depo, Baglanti.conn);
                // AddWithValue sends subeKodu as a string parameter, which the unfiltered query
                // ignores.
                depocmd.Parameters.AddWithValue("@subeKodu", subeKodu);
                SqlDataReader depooku = depocmd.ExecuteReader();

                cmbDepo.Items.Clear();
                cmbDepoKodu.Items.Clear();
                while (depooku.Read())
                {
                    cmbDepo.Items.Add(depooku["DEPO_ISMI"].ToString());
                    cmbDepoKodu.Items.Add(depooku["DEPO_KODU"].ToString());
                }
                // When the branch has no warehouses, the "0" pair keeps both lists usable and
                // depoKodu becomes "0".
                if (cmbDepo.Items.Count == 0)
                {
                    cmbDepo.Items.Add("0");
                    cmbDepoKodu.Items.Add("0");
                }
                if (cmbDepo.Items.Count > 0)
                {
                    // Reselecting index 0 raises cmbDepo_SelectedIndexChanged even when the new
                    // list has only the placeholder.
                    cmbDepo.SelectedIndex = 0;
                }
                depooku.Close();

                Baglanti.Kapat();
            }
            catch (SqlException Err)
            {
                Baglanti.Kapat();
                MessageBox.Show(Err.Message);
            }

        }
        /// <summary>
        /// Loads every branch from TBLSUBELER into the name and code lists. Selecting the first
        /// entry sets the static subeKodu and reloads the warehouses through the selection handler.
        /// </summary>
        private void subeler()
        {
            try{ 
            Baglanti.Baglan();
            string sube="";
            sube = "SELECT * FROM TBLSUBELER";
            SqlCommand subecmd = new SqlCommand(sube, Baglanti.conn);
            SqlDataReader subeoku = subecmd.ExecuteReader();

            cmbSube.Items.Clear();
            cmbSubeKodu.Items.Clear();
            while (subeoku.Read())
            {
                // UNVAN is shown to the user, and SUBE_KODU is kept at the same index in the
                // hidden list.
                cmbSube.Items.Add(subeoku["UNVAN"].ToString());
                cmbSubeKodu.Items.Add(subeoku["SUBE_KODU"].ToString());
            }
            // An empty TBLSUBELER leaves one "0" entry, so subeKodu becomes "0".
            if (cmbSube.Items.Count == 0)
            {
                cmbSube.Items.Add("0");
                cmbSubeKodu.Items.Add("0");
            }
            if (cmbSube.Items.Count > 0)
            {
                // Raises cmbSube_SelectedIndexChanged, which reloads the warehouses for that
                // branch.
                cmbSube.SelectedIndex = 0;
            }
            subeoku.Close();
            Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }
        }
        /// <summary>
        /// Tab 1 needs a branch and a warehouse before loading the grid. Tab 2 shows the row count
        /// and quantity total of all unsent rows of this terminal, across branches and warehouses.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 1 is the counting tab, and index 2 is the transfer tab.
            if (tabControl1.SelectedIndex == 1)
            {
                
                // cmbSube is a DropDownList, so its Text is empty only while nothing is selected.
                if (cmbSube.Text == "")
                {
                    MessageBox.Show("Sube Secmemişsiniz");
                    // Switching back to tab 0 re-enters this handler, which does nothing for index
                    // 0.
                    tabControl1.SelectedIndex = 0;
                    // Selecting index 0 also raises cmbSube_SelectedIndexChanged, which reloads
                    // the warehouse list for that branch.
                    cmbSube.SelectedIndex = 0;
                    cmbSube.Focus();
                }

                // This check runs after the branch check even when that one already switched back,
                // so the warehouse message can follow the branch message.
                if (cmbDepo.Text == "")
                {
                    MessageBox.Show("Depo Secmemişsiniz");
                    tabControl1.SelectedIndex = 0;
                    cmbDepo.SelectedIndex = 0;
                    cmbDepo.Focus();
                }
                else
                {
                    // Loads the grid for the current warehouse and branch codes before the first
                    // scan.
                    Doldur();
                    txtBarkod.Focus();
                }
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                // A local wrapper, separate from the form's Baglanti field, is used for the totals
                // query.
                DbConnection Baglanti = new DbConnection();

                try
                {
                    Baglanti.Baglan();
                    // COUNT gives 0 and ISNULL turns the missing sum into 0 when this terminal has
                    // no unsent rows, so both boxes show 0 instead of blank.
                    string sql = "SELECT COUNT(*) AS SAYI,ISNULL(SUM(MIKTAR),0) AS MIKTAR FROM ZZZ_TABLOSAYIM WHERE AKTARILDI=0 AND TERMINALID=@terminalId";
                    System.Data.SqlClient.SqlCommand calis = new System.Data.SqlClient.SqlCommand(sql, Baglanti.conn);
                    calis.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);
                    System.Data.SqlClient.SqlDataReader sorgu = calis.ExecuteReader();
                    if (sorgu.Read())
                    {
                        // SAYI, the row count, goes into txtSayimiYapilanStokMiktari, and MIKTAR,
                        // the summed quantity, goes into txtSayimiYapilanKalemMiktari.
                        txtSayimiYapilanStokMiktari.Text = sorgu["SAYI"].ToString();
                        txtSayimiYapilanKalemMiktari.Text = sorgu["MIKTAR"].ToString();
                    }
                    sorgu.Close();
                    Baglanti.Kapat();
                }
                catch
                {
                    // A failure leaves the two boxes showing their previous values.
                    Baglanti.Kapat();
                }
            }
        }
        /// <summary>
        /// Works only while cmbSube and cmbSubeKodu hold their items in the same order.
        /// </summary>
        private void cmbSube_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbSubeKodu.SelectedIndex = cmbSube.SelectedIndex;
            // The static subeKodu is what depolarSube filters by, so it must be set before the
            // call below.
            subeKodu = cmbSubeKodu.Text;
            depolarSube();
        }

        /// <summary>
        /// Shows the warehouse label and list and reloads the warehouses for the current subeKodu;
        /// the button itself starts hidden.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            lblDepolar.Visible = true;
            cmbDepo.Visible = true;
            depolarSube();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Moves the hidden code list to the same index, so its Text becomes the code of the
            // chosen warehouse.
            cmbDepoKodu.SelectedIndex = cmbDepo.SelectedIndex;
            // Scans, the grid filter and the duplicate check all read this code, as well as the
            // static field.
            depoKodu = cmbDepoKodu.Text;
        }

        /// <summary>
        /// Enter (char 13) ends a scan. With hand entry on, the scan only fills in the product and
        /// waits for a quantity; otherwise one unit is counted at once.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string Data;
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The box still holds the raw scanned text; BilgiKontrol clears it only after a
                // row is written or when the code is not found.
                Data = txtBarkod.Text;
                if (chkel.Checked == true)
                {
                    // Mode 0 only fills in the product and waits for a quantity from the + button
                    // or from Enter in txtMiktar.
                    BilgiKontrol(Data, 0);
                }
                else
                {
                    // Mode 1 writes one unit at once.
                    BilgiKontrol(Data, 1);
                }
            }
        }
        /// <summary>
        /// Returns the last length characters and throws ArgumentOutOfRangeException if param is
        /// shorter. Callers avoid that by padding with "00" first: "00"+"7" gives "07", and
        /// "00"+"2024" gives "2024".
        /// </summary>
        public static string sagdanOku(string param, int length)
        {
            // For a two-digit day, "00"+"15" gives "0015", and the last 2 characters are "15".
            return param.Substring(param.Length - length, length);
        }
        /// <summary>
        /// Returns the first length characters, or the whole string when it is shorter; a
        /// 20-character name with length 15 keeps 15.
        /// </summary>
        public static string soldanOku(string param, int length)
        {
            String sonuc;
            if (param.Length < length)
            {
                // A 7-character name with length 15 keeps all 7.
                sonuc = param.Substring(0, param.Length);
            }
            else
            {
                sonuc = param.Substring(0, length);
            }
            return sonuc;
        }

        /// <summary>
        /// islemTip 0 only looks up the product and hands focus to the quantity box. 1 counts one
        /// scanned unit, and 2 counts the quantity typed in txtMiktar. The code is matched against
        /// the three barcode columns and the stock code of TBLSTSABIT, then against TBLSTOKBAR.
        /// </summary>
        private void BilgiKontrol(string Data, int islemTip)
        {
            try
            {
                // The field connection stays open through the lookup below; the duplicate check
                // and the writes each use their own DbConnection.
                Baglanti.Baglan();
                string yYil, yAy, yGun, sqlCumlesi, tarihMetni;
                decimal kayitliMiktar, okunanMiktar;

                // Empty code combos fall back to "0", the same placeholder the list loaders insert
                // when a table is empty.
                if (cmbDepoKodu.Text == "")
                {
                    depoKodu = "0";
                }
                else
                {
                    depoKodu = cmbDepoKodu.Text;
                }
                if (cmbSubeKodu.Text == "")
                {
                    subeKodu = "0";
                }
                else
                {
                    subeKodu = cmbSubeKodu.Text;
                }
                yYil = "00";       // başa sıfır ekleniyor.
                yAy = "00";
                yGun = "00";
                // "00" plus day "7" gives "007", which the next call cuts to "07".
                yGun = yGun + cmbGun.Text;
                yGun = sagdanOku(yGun, 2);
                yAy = yAy + cmbAy.Text;
                yAy = sagdanOku(yAy, 2);
                yYil = yYil + cmbYil.Text;
                // "00" plus "2024" gives "002024", which the last 4 characters cut to "2024".
                yYil = sagdanOku(yYil, 4);
                // Built as MM/dd/yyyy; day 7, month 3, year 2024 gives 03/07/2024, and read in
                // that order whatever the device's culture. Any date it rejects, such as
                // 02/31/2024, becomes today.
                tarihMetni = yAy + "/" + yGun + "/" + yYil;
                try
                {
                    sayimTarihi = DateTime.ParseExact(tarihMetni, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    sayimTarihi = DateTime.Today;
                }
                // There is no ORDER BY, so when several products share the code, the server
                // decides which single row comes back.
                sqlCumlesi = "SELECT TOP 1 TBLSTSABIT.STOK_KODU,TBLSTSABIT.STOK_ADI,TBLSTSABIT.PAY2,TBLSTSABIT.PAYDA2  FROM TBLSTSABIT WHERE ((TBLSTSABIT.BARKOD1=@data OR TBLSTSABIT.BARKOD2=@data OR TBLSTSABIT.BARKOD3=@data OR TBLSTSABIT.STOK_KODU=@data))";
                SqlCommand stokKomutu = new SqlCommand(sqlCumlesi, Baglanti.conn);
                stokKomutu.Parameters.AddWithValue("@data", Data);
                SqlDataReader Oku = stokKomutu.ExecuteReader();
                // Stays 0 unless one of the quantity branches below sets it.
                okunanMiktar = 0;
                if (Oku.Read())
                {
                    // The fields are filled before any write, so in hand entry the user sees which
                    // product is waiting for a quantity.
                    txtUrunKodu.Text = Oku["STOK_KODU"].ToString();
                    txtUrunAdi.Text = Oku["STOK_ADI"].ToString();
                    // Hand entry: show quantity 1 and wait for the user; nothing is written yet.
                    if ((chkel.Checked == true) && (islemTip == 0))
                    {
                        txtMiktar.Text = "1";
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        // Enabling txtMiktar lets the typed amount reach the + button or Enter,
                        // which call back with mode 2.
                        txtMiktar.Enabled = true;
                        btnKayit.Enabled = true;
                    }
                    else if (islemTip != 0)
                    {
                        decimal miktarPayda = 0;
                        decimal miktarPay = 0;
                        // decimal.Parse reads the value with the device's current culture; text it
                        // cannot read throws FormatException, which is not a SqlException.
                        miktarPayda = decimal.Parse(Oku["PAYDA2"].ToString());
                        miktarPay = decimal.Parse(Oku["PAY2"].ToString());
                        if ((chkel.Checked == false) && (islemTip == 1))      //KALEM
                        {
                            txtMiktar.Text = "1";
                            // Converted quantity is PAYDA2 × entered quantity / PAY2. With PAYDA2
                            // 12, PAY2 1 and quantity 1, the row grows by 12. PAY2 must be
                            // non-zero.
                            okunanMiktar = (miktarPayda * decimal.Parse(txtMiktar.Text)) / miktarPay;
                        }
                        else if ((chkel.Checked == true) && (islemTip == 2))      //ELDEN GİRİLEN MİKTAR
                        {
                            // Typed quantity 3 with PAYDA2 12 and PAY2 1 gives 36.
                            okunanMiktar = (miktarPayda * decimal.Parse(txtMiktar.Text)) / miktarPay;
                        }
                        // Oku still holds Baglanti's connection open, and SqlClient allows one
                        // open reader per connection unless MARS is enabled. So the duplicate
                        // check runs on its own connection, and the update and insert below also
                        // get fresh connections while mevcutOku is open.
                        DbConnection Baglanti2 = new DbConnection();
                        Baglanti2.Baglan();
                        // Rows are keyed by the raw scanned text plus warehouse, branch, terminal
                        // and unsent state. The same product reached through two different
                        // barcodes therefore lands in two rows.
                        SqlCommand mevcutKomut = new SqlCommand("SELECT * FROM ZZZ_TABLOSAYIM WHERE BARKOD=@data AND DEPO_KODU=@depoKodu AND SUBE_KODU=@subeKodu AND AKTARILDI=0 AND TERMINALID=@terminalId", Baglanti2.conn);
                        mevcutKomut.Parameters.AddWithValue("@data", Data);
                        mevcutKomut.Parameters.AddWithValue("@depoKodu", depoKodu);
                        mevcutKomut.Parameters.AddWithValue("@subeKodu", subeKodu);
                        mevcutKomut.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);
                        SqlDataReader mevcutOku = mevcutKomut.ExecuteReader();
                        if (mevcutOku.Read() == true)
                        {
                            // The stored amount is parsed back from text, again with the current
                            // culture.
                            kayitliMiktar = decimal.Parse(mevcutOku["MIKTAR"].ToString());
                            // Adds to the stored amount: 5 already counted plus 12 scanned gives
                            // 17.
                            okunanMiktar = okunanMiktar + kayitliMiktar;
                            DbConnection Baglanti3 = new DbConnection();
                            Baglanti3.Baglan();
                            // TARIH is overwritten with the count date in effect now, so a row
                            // shows the date of its latest scan.
                            SqlCommand guncelleKomutu = new SqlCommand("UPDATE ZZZ_TABLOSAYIM SET MIKTAR=@miktar, TARIH =@tarih WHERE BARKOD=@data AND DEPO_KODU=@depoKodu AND SUBE_KODU=@subeKodu AND AKTARILDI=0 AND TERMINALID=@terminalId", Baglanti3.conn);
                            guncelleKomutu.Parameters.AddWithValue("@miktar", okunanMiktar);
                            guncelleKomutu.Parameters.AddWithValue("@tarih", sayimTarihi);
                            guncelleKomutu.Parameters.AddWithValue("@data", Data);
                            guncelleKomutu.Parameters.AddWithValue("@depoKodu", depoKodu);
                            guncelleKomutu.Parameters.AddWithValue("@subeKodu", subeKodu);
                            guncelleKomutu.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);
                            guncelleKomutu.ExecuteNonQuery();
                            Baglanti3.Kapat();
                        }
                        else
                        {
                            string stokKodu;
                            // Taken from the product row, so the stored stock code is the resolved
                            // one even when Data was a barcode.
                            stokKodu = Oku["STOK_KODU"].ToString();
                            DbConnection Baglanti4 = new DbConnection();
                            Baglanti4.Baglan();
                            // The product name is cut to 15 characters, with apostrophes turned
                            // into spaces.
                            SqlCommand InsertCmd = new SqlCommand("INSERT INTO ZZZ_TABLOSAYIM (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,BARKOD,TERMINALID,AKTARILDI) VALUES (@subeKodu,@stokKodu,@depoKodu,1,@miktar,@tarih,'DEPO SAYIM',@stokAdi,@data,@terminalId,0)", Baglanti4.conn);
                            InsertCmd.Parameters.AddWithValue("@subeKodu", subeKodu);
                            InsertCmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                            InsertCmd.Parameters.AddWithValue("@data", Data);
                            InsertCmd.Parameters.AddWithValue("@depoKodu", depoKodu);
                            InsertCmd.Parameters.AddWithValue("@miktar", okunanMiktar);
                            InsertCmd.Parameters.AddWithValue("@tarih", sayimTarihi);
                            InsertCmd.Parameters.AddWithValue("@stokAdi", soldanOku(txtUrunAdi.Text.Replace("'", " "), 15));
                            InsertCmd.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);
                            InsertCmd.ExecuteNonQuery();
                            Baglanti4.Kapat();
                        }
                        // The duplicate reader and its connection are closed only after the update
                        // or insert has finished on the separate connection.
                        mevcutOku.Close();
                        Baglanti2.Kapat();
                        // Refresh the grid and clear the inputs so the next scan starts from
                        // quantity 1. Oku is closed first: Doldur reads on the same connection.
                        Oku.Close();
                        Doldur();
                        // Clearing all boxes means the next Enter in txtBarkod starts a new lookup
                        // instead of reusing the last product.
                        txtUrunAdi.Text = "";
                        txtUrunKodu.Text = "";
                        txtBarkod.Text = "";
                        txtMiktar.Text = "1";
                        txtBarkod.Focus();
                    }
                }
                else
                {
                    // Not in TBLSTSABIT: look the barcode up in TBLSTOKBAR and rerun with the
                    // stock code found, which then matches STOK_KODU above (Oku is closed first:
                    // the rerun reads on the same connection). An error in this lookup is shown.
                    Oku.Close();
                    // A separate wrapper is used so that a failure here closes only this
                    // connection and shows its own message.
                    DbConnection barkodBaglantisi = new DbConnection();
                    try
                    {
                        barkodBaglantisi.Baglan();
                        string barkodSorgusu = "SELECT STOK_KODU FROM TBLSTOKBAR WHERE BARKOD=@data";
                        SqlCommand barkodKomutu = new SqlCommand(barkodSorgusu, barkodBaglantisi.conn);
                        barkodKomutu.Parameters.AddWithValue("@data", Data);
                        SqlDataReader barkodOku = barkodKomutu.ExecuteReader();
                        // Only the first matching TBLSTOKBAR row is used.
                        if (barkodOku.Read())
                        {
                            if (chkel.Checked == true)
                            {
                                // Hand entry passes the mode through, so a scan in mode 0 still
                                // stops for a quantity, and a + press in mode 2 still uses the
                                // typed amount.
                                BilgiKontrol(barkodOku["STOK_KODU"].ToString(), islemTip);
                            }
                            else
                            {
                                // Without hand entry the rerun always counts one unit.
                                BilgiKontrol(barkodOku["STOK_KODU"].ToString(), 1);
                            }
                        }
                        else
                        {
                            // The product boxes and the barcode are cleared so the next scan
                            // starts clean.
                            MessageBox.Show(Data + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            txtUrunAdi.Text = "";
                            txtUrunKodu.Text = "";
                            txtBarkod.Text = "";
                            txtBarkod.Focus();
                        }
                        barkodOku.Close();
                        barkodBaglantisi.Kapat();
                    }
                    catch (Exception barkodHatasi)
                    {
                        barkodBaglantisi.Kapat();
                        MessageBox.Show(barkodHatasi.Message);
                    }
                }
                // Closing a SqlDataReader that is already closed has no effect, so this is
                // harmless after the earlier Close calls.
                Oku.Close();
                Baglanti.Kapat();
            }
            catch (SqlException Err3)
            {
                Baglanti.Kapat();
                MessageBox.Show(Err3.Message + Err3.Message);
            }
        }

        /// <summary>
        /// Enter in the quantity box acts like the "+" button.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Passes the key event on as the click's EventArgs; button1_Click does not read
                // it.
                this.button1_Click(sender, e);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            string Data;
            Data = txtBarkod.Text;
            // Rejects an empty barcode box and any quantity text longer than 5 characters; "12345"
            // passes, while "123456" is refused before any database call.
            if ((Data == "") || (txtMiktar.Text.Length > 5))
            {

                MessageBox.Show("Barkod Okutma İşlemi Yapınız Hatalı Okuma Yaptınız");
                txtBarkod.Focus();
            }
            else
            {
                // Mode 2 reruns the lookup on the barcode still in the box and writes the typed
                // quantity.
                BilgiKontrol(Data, 2);
            }
        }

        /// <summary>
        /// Moves every unsent holding row of this terminal into ZZZ_TBLSAYIM, whatever its branch
        /// or warehouse, and deletes it from the holding table by ID. Each row is copied and
        /// deleted separately with no transaction. An error midway leaves earlier rows moved and
        /// later ones still in holding, and the catch shows only a general message.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            // Its own wrapper holds the reader for the whole loop, apart from the form's Baglanti
            // field.
            DbConnection msBaglanti = new DbConnection();

            try
            {
                msBaglanti.Baglan();
                string sorgu;
                // Branch and warehouse are not filtered here; every row carries its own SUBE_KODU
                // and DEPO_KODU into the target table.
                sorgu = "SELECT * FROM ZZZ_TABLOSAYIM WHERE AKTARILDI=0 AND TERMINALID=@terminalId";
                SqlCommand sorgualmaCmd = new SqlCommand(sorgu, msBaglanti.conn);
                sorgualmaCmd.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);
                SqlDataReader okumaMsAl = sorgualmaCmd.ExecuteReader();
                while (okumaMsAl.Read())
                {
                    // okumaMsAl keeps msBaglanti busy for the whole loop, so each insert and
                    // delete needs its own connection.
                    DbConnection Baglanti = new DbConnection();
                    Baglanti.Baglan();
                    // STOK_KODU is resolved on the server by dbo.STOKKODUBARKOD1 from the stored
                    // barcode. The date is sent as MM/dd/yyyy text, and Convert style 101 reads it
                    // in that order, so the two formats must change together.
                    SqlCommand sqlInsert = new SqlCommand("INSERT INTO ZZZ_TBLSAYIM (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,EVRAKTIPI,BARKOD,AKTARILDI) VALUES (@subeKodu,dbo.STOKKODUBARKOD1(@barkod),@depoKodu,@cevrim,@miktar,Convert(smalldatetime,@tarih,101),@aciklama,'SAYIM',@barkod,0)", Baglanti.conn);
                    sqlInsert.Parameters.AddWithValue("@subeKodu", okumaMsAl["SUBE_KODU"].ToString());
                    sqlInsert.Parameters.AddWithValue("@barkod", okumaMsAl["BARKOD"].ToString());
                    sqlInsert.Parameters.AddWithValue("@depoKodu", okumaMsAl["DEPO_KODU"].ToString());
                    // CEVRIM, MIKTAR and the date are sent as text, and the server converts them
                    // on insert.
                    sqlInsert.Parameters.AddWithValue("@cevrim", okumaMsAl["CEVRIM"].ToString());
                    // Decimal commas become dots so the text quantity reads as a number on the
                    // server; 2,5 becomes 2.5.
                    sqlInsert.Parameters.AddWithValue("@miktar", okumaMsAl["MIKTAR"].ToString().Replace(",", "."));
                    // TARIH is read back through its string form and rewritten as month/day/year
                    // to match Convert style 101.
                    sqlInsert.Parameters.AddWithValue("@tarih", DateTime.Parse(okumaMsAl["TARIH"].ToString()).ToString("MM/dd/yyyy"));
                    sqlInsert.Parameters.AddWithValue("@aciklama", okumaMsAl["ACIKLAMA"].ToString());
                    sqlInsert.ExecuteNonQuery();
                    Baglanti.Kapat();


                    DbConnection Baglantisil = new DbConnection();
                    Baglantisil.Baglan();
                    // The delete runs only after the insert for the same row succeeded, because an
                    // exception in the insert jumps straight to the catch.
                    SqlCommand sqlSil = new SqlCommand("DELETE FROM ZZZ_TABLOSAYIM WHERE ID=@id", Baglantisil.conn);
                    sqlSil.Parameters.AddWithValue("@id", okumaMsAl["ID"].ToString());
                    sqlSil.ExecuteNonQuery();
                    Baglantisil.Kapat();
                }
                // After the loop this terminal has no unsent rows, so the refreshed grid and
                // totals show none.
                okumaMsAl.Close();
                msBaglanti.Kapat();
                // Refreshes the grid for the selected warehouse, now empty for this terminal.
                Doldur();
                // Called directly to refresh the totals shown on the transfer tab.
                tabControl1_SelectedIndexChanged(sender, e);
                MessageBox.Show("Sayim Miktari Veritabani Aktarildi", "SAYIM AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            }
            catch
            {
                msBaglanti.Kapat();
                MessageBox.Show("Sayim Miktari Veritabanina Aktarilamadi", "SAYIM AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// After confirmation, deletes every unsent row of this terminal across all branches and
        /// warehouses. The grid is reloaded whether or not the user confirmed.
        /// </summary>
        private void btnyeni_Click(object sender, System.EventArgs e)
        {
            // DialogResult.OK turns into the text "OK"; Cancel skips the delete but still runs the
            // refresh below.
            if ((MessageBox.Show("   DIKKAT! \nDEPO SAYIMI SILINECEKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "SAYIM SILME", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString()) == "OK")
            {
                try
                {
                    Baglanti.Baglan();
                    SqlCommand Sil = new SqlCommand("DELETE FROM ZZZ_TABLOSAYIM WHERE AKTARILDI=0 AND TERMINALID=@terminalId", Baglanti.conn);
                    Sil.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);

                    Sil.ExecuteNonQuery();
                    Baglanti.Kapat();

                }
                catch
                {
                    Baglanti.Kapat();
                }
            }
            // Reloading shows the now empty list for this terminal, or the unchanged list after
            // Cancel.
            Doldur();
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        private void mnuSil_Click(object sender, System.EventArgs e)
        {

            try
            {
                // The menu is opened only from dgSayim_Click, which shows it only while rows are
                // visible.
                Baglanti.Baglan();
                // Column 0 is the hidden ID column, so this reads the row's key.
                int satirNo = dgSayim.CurrentCell.RowNumber;
                string id = dgSayim[satirNo, 0].ToString();
                // Deletes by ID alone; the ID comes from this terminal's own grid rows.
                SqlCommand komut = new SqlCommand("DELETE  FROM ZZZ_TABLOSAYIM WHERE ID=@id", Baglanti.conn);
                komut.Parameters.AddWithValue("@id", id);

                komut.ExecuteNonQuery();
                Baglanti.Kapat();

            }
            catch (SqlException Err)
            {
                Baglanti.Kapat();
                MessageBox.Show(Err.Message + Err.Message);
            }
            // The grid is reloaded and the barcode box cleared even when the delete failed.
            Doldur();
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        /// <summary>
        /// Loads the selected row into the edit boxes; DÜZELT then writes the new quantity.
        /// </summary>
        private void mnuDuzelt_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Fills the edit boxes from the stored row rather than from the grid, which shows
                // only part of the columns.
                Baglanti.Baglan();
                int satirNo = dgSayim.CurrentCell.RowNumber;
                string id = dgSayim[satirNo, 0].ToString();
                SqlDataReader idoku;
                SqlCommand komut = new SqlCommand("SELECT * FROM ZZZ_TABLOSAYIM WHERE ID=@id", Baglanti.conn);
                komut.Parameters.AddWithValue("@id", id);
                idoku = komut.ExecuteReader();
                // The result of Read is not checked, so the fields below assume the ID still
                // exists.
                idoku.Read();
                txtBarkod.Text = idoku["BARKOD"].ToString();
                txtUrunKodu.Text = idoku["STOK_KODU"].ToString();
                // This is the stored, already converted amount, which btnDuzelt will write back as
                // typed.
                txtMiktar.Text = idoku["MIKTAR"].ToString();
                txtUrunAdi.Text = idoku["STOK_ADI"].ToString();
                // Kapat is called while idoku is still open; the reader is never closed here.
                Baglanti.Kapat();

            }
            catch (SqlException Err)
            {
                Baglanti.Kapat();
                MessageBox.Show(Err.Message);
            }
            // Selecting the text lets a new quantity replace the old one in a single entry.
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        /// <summary>
        /// Writes txtMiktar as the new stored amount: the typed value replaces the old one with no
        /// PAYDA2/PAY2 conversion, unlike BilgiKontrol, which adds to the stored amount.
        /// </summary>
        private void btnDuzelt_Click(object sender, System.EventArgs e)
        {
            try
            {
                Baglanti.Baglan();

                // Matches by stock code, so every unsent row of this terminal with that code gets
                // the new quantity, whatever its warehouse or branch.
                SqlCommand komut = new SqlCommand("UPDATE ZZZ_TABLOSAYIM SET MIKTAR=@miktar WHERE STOK_KODU=@urunKodu AND AKTARILDI=0 AND TERMINALID=@terminalId", Baglanti.conn);
                // The comma becomes a dot so the server reads "2,5" as 2.5; the value is sent as
                // text.
                komut.Parameters.AddWithValue("@miktar", txtMiktar.Text.Replace(",", "."));
                komut.Parameters.AddWithValue("@urunKodu", txtUrunKodu.Text);
                komut.Parameters.AddWithValue("@terminalId", frmAktarma.terminalNo);
                komut.ExecuteNonQuery();
                Baglanti.Kapat();

            }
            catch (SqlException Err)
            {
                Baglanti.Kapat();
                MessageBox.Show(Err.Message);
            }


            // Reloads the grid and clears the barcode so the next scan starts a new lookup.
            Doldur();
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        /// <summary>
        /// Clicking the grid selects the current row and opens the Sil/Düzelt menu at the grid's
        /// top-left corner, but only when rows are visible.
        /// </summary>
        private void dgSayim_Click(object sender, System.EventArgs e)
        {
            int satirNo;
            // CurrentCell is read before the row check, so the click on an empty grid still asks
            // for the current cell.
            satirNo = dgSayim.CurrentCell.RowNumber;

            if (dgSayim.VisibleRowCount > 0)
            {
                dgSayim.Select(satirNo);
                // Point(0, 0) is relative to dgSayim, so the menu opens at the grid's top-left
                // corner and not under the cursor.
                popup.Show(dgSayim, new Point(0, 0));

            }
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            // The static subeKodu, depoKodu and sayimTarihi keep their values after closing; the
            // next form's load sets the two codes again through its list selections.
            Close();
        }

        private void btnKayit_Click(object sender, System.EventArgs e)
        {

        }

    }
}
