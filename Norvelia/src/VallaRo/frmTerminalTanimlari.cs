/*
 * Maintains terminals and their printers on one form. Selecting a terminal row copies its values
 * into the edit boxes and loads that terminal's printers. Every save or delete calls Islemler and
 * then reloads the affected list through listeDoldur. The printer list is keyed by the terminal
 * number in the text box, not by the selected row.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Norvelia;

namespace VallaRo
{
    /// <summary>
    /// El terminali tanımları: terminaller (MBTTERMINALLER) ve terminallerin etiket yazıcıları (MBTYAZICITANIMLARI;
    /// etiket kuyruğu yazıcıyı bunlardan bulur). Kayıt ve silme Islemler'in terminal/yazıcı işlemleriyle.
    /// </summary>
    public class frmTerminalTanimlari : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtTerminalNo;
        private TextBox txtLisansNo;
        private TextBox txtDepoNo;
        private CheckBox chkAktif;
        private Button btnKaydet;
        private Button btnSil;
        private ListView lvTerminaller;
        private TextBox txtYazici;
        private TextBox txtTipi;
        private ComboBox cmbYazdirmaTipi;
        private TextBox txtBilgisayarAdi;
        private Button btnYaziciKaydet;
        private Button btnYaziciSil;
        private ListView lvYazicilar;

        public frmTerminalTanimlari()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form at fixed pixel positions. Both list views use Details mode with
        /// single, full-row selection. The depot box starts at 0, the printer type at ETIKET, and
        /// the print mode list offers only SERVER and LOKAL.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTerminalNo = new System.Windows.Forms.TextBox();
            this.txtLisansNo = new System.Windows.Forms.TextBox();
            this.txtDepoNo = new System.Windows.Forms.TextBox();
            this.chkAktif = new System.Windows.Forms.CheckBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.lvTerminaller = new System.Windows.Forms.ListView();
            this.txtYazici = new System.Windows.Forms.TextBox();
            this.txtTipi = new System.Windows.Forms.TextBox();
            this.cmbYazdirmaTipi = new System.Windows.Forms.ComboBox();
            this.txtBilgisayarAdi = new System.Windows.Forms.TextBox();
            this.btnYaziciKaydet = new System.Windows.Forms.Button();
            this.btnYaziciSil = new System.Windows.Forms.Button();
            this.lvYazicilar = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Terminal No";
            this.txtTerminalNo.Location = new System.Drawing.Point(95, 10);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.Size = new System.Drawing.Size(80, 20);
            this.label2.Location = new System.Drawing.Point(185, 12);
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.Text = "Lisans No";
            this.txtLisansNo.Location = new System.Drawing.Point(255, 10);
            this.txtLisansNo.Name = "txtLisansNo";
            this.txtLisansNo.Size = new System.Drawing.Size(150, 20);
            this.label3.Location = new System.Drawing.Point(415, 12);
            this.label3.Size = new System.Drawing.Size(55, 20);
            this.label3.Text = "Depo No";
            this.txtDepoNo.Location = new System.Drawing.Point(475, 10);
            this.txtDepoNo.Name = "txtDepoNo";
            this.txtDepoNo.Size = new System.Drawing.Size(50, 20);
            this.txtDepoNo.Text = "0";
            this.chkAktif.Checked = true;
            this.chkAktif.Location = new System.Drawing.Point(535, 10);
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Size = new System.Drawing.Size(60, 20);
            this.chkAktif.Text = "Aktif";
            this.btnKaydet.Location = new System.Drawing.Point(600, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(80, 25);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnSil.Location = new System.Drawing.Point(685, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 25);
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            this.lvTerminaller.Columns.Add("Terminal No", 90);
            this.lvTerminaller.Columns.Add("Lisans No", 180);
            this.lvTerminaller.Columns.Add("Depo No", 70);
            this.lvTerminaller.Columns.Add("Aktif", 50);
            this.lvTerminaller.FullRowSelect = true;
            this.lvTerminaller.GridLines = true;
            this.lvTerminaller.Location = new System.Drawing.Point(10, 40);
            this.lvTerminaller.MultiSelect = false;
            this.lvTerminaller.Name = "lvTerminaller";
            this.lvTerminaller.Size = new System.Drawing.Size(755, 180);
            this.lvTerminaller.View = System.Windows.Forms.View.Details;
            this.lvTerminaller.SelectedIndexChanged += new System.EventHandler(this.lvTerminaller_SelectedIndexChanged);
            this.label4.Location = new System.Drawing.Point(10, 232);
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.Text = "Yazıcı";
            this.txtYazici.Location = new System.Drawing.Point(60, 230);
            this.txtYazici.Name = "txtYazici";
            this.txtYazici.Size = new System.Drawing.Size(150, 20);
            this.label5.Location = new System.Drawing.Point(220, 232);
            this.label5.Size = new System.Drawing.Size(35, 20);
            this.label5.Text = "Tipi";
            this.txtTipi.Location = new System.Drawing.Point(255, 230);
            this.txtTipi.Name = "txtTipi";
            this.txtTipi.Size = new System.Drawing.Size(90, 20);
            this.txtTipi.Text = "ETIKET";
            this.label6.Location = new System.Drawing.Point(355, 232);
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.Text = "Yazdırma";
            this.cmbYazdirmaTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYazdirmaTipi.Items.AddRange(new object[] { "SERVER", "LOKAL" });
            this.cmbYazdirmaTipi.Location = new System.Drawing.Point(420, 230);
            this.cmbYazdirmaTipi.Name = "cmbYazdirmaTipi";
            this.cmbYazdirmaTipi.Size = new System.Drawing.Size(80, 21);
            this.label7.Location = new System.Drawing.Point(510, 232);
            this.label7.Size = new System.Drawing.Size(70, 20);
            this.label7.Text = "Bilgisayar";
            this.txtBilgisayarAdi.Location = new System.Drawing.Point(580, 230);
            this.txtBilgisayarAdi.Name = "txtBilgisayarAdi";
            this.txtBilgisayarAdi.Size = new System.Drawing.Size(185, 20);
            this.btnYaziciKaydet.Location = new System.Drawing.Point(600, 258);
            this.btnYaziciKaydet.Name = "btnYaziciKaydet";
            this.btnYaziciKaydet.Size = new System.Drawing.Size(80, 25);
            this.btnYaziciKaydet.Text = "Kaydet";
            this.btnYaziciKaydet.Click += new System.EventHandler(this.btnYaziciKaydet_Click);
            this.btnYaziciSil.Location = new System.Drawing.Point(685, 258);
            this.btnYaziciSil.Name = "btnYaziciSil";
            this.btnYaziciSil.Size = new System.Drawing.Size(80, 25);
            this.btnYaziciSil.Text = "Sil";
            this.btnYaziciSil.Click += new System.EventHandler(this.btnYaziciSil_Click);
            this.lvYazicilar.Columns.Add("ID", 45);
            this.lvYazicilar.Columns.Add("Yazıcı", 180);
            this.lvYazicilar.Columns.Add("Tipi", 90);
            this.lvYazicilar.Columns.Add("Yazdırma", 80);
            this.lvYazicilar.Columns.Add("Bilgisayar", 150);
            this.lvYazicilar.FullRowSelect = true;
            this.lvYazicilar.GridLines = true;
            this.lvYazicilar.Location = new System.Drawing.Point(10, 290);
            this.lvYazicilar.MultiSelect = false;
            this.lvYazicilar.Name = "lvYazicilar";
            this.lvYazicilar.Size = new System.Drawing.Size(755, 160);
            this.lvYazicilar.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(775, 460);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtTerminalNo, this.label2, this.txtLisansNo, this.label3, this.txtDepoNo,
                this.chkAktif, this.btnKaydet, this.btnSil, this.lvTerminaller, this.label4, this.txtYazici, this.label5, this.txtTipi, this.label6,
                this.cmbYazdirmaTipi, this.label7, this.txtBilgisayarAdi, this.btnYaziciKaydet, this.btnYaziciSil, this.lvYazicilar });
            this.Name = "frmTerminalTanimlari";
            this.Text = "...:::Terminal Tanımları:::...";
            this.Load += new System.EventHandler(this.frmTerminalTanimlari_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Preselects SERVER and fills in the machine name from frmGiris.bilgisayarAdi; the printer
        /// list stays empty until a terminal row is selected.
        /// </summary>
        private void frmTerminalTanimlari_Load(object sender, EventArgs e)
        {
            cmbYazdirmaTipi.SelectedIndex = 0;
            txtBilgisayarAdi.Text = frmGiris.bilgisayarAdi;
            terminalleriListele();
        }

        void listeDoldur(ListView liste, string sql, string terminalNo)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@terminalNo", terminalNo);
                SqlDataReader oku = cmd.ExecuteReader();
                liste.Items.Clear();
                while (oku.Read())
                {
                    ListViewItem lvi = liste.Items.Add(oku[0].ToString());
                    for (int i = 1; i < oku.FieldCount; i++)
                    {
                        lvi.SubItems.Add(oku[i].ToString());
                    }
                }
                oku.Close();
                conn.Close();
            }
            catch (SqlException Hata)
            {
                conn.Close();
                MessageBox.Show(Hata.Message);
            }
        }

        void terminalleriListele()
        {
            listeDoldur(lvTerminaller, "SELECT TERMINALNO,LISANSNO,DEPONO,AKTIF FROM MBTTERMINALLER ORDER BY TERMINALNO", "");
        }

        void yazicilariListele()
        {
            // Uses whatever is typed in txtTerminalNo, so after a printer is saved for a newly
            // typed terminal, its printers appear without selecting a row.
            listeDoldur(lvYazicilar, "SELECT ID,YAZICI,TIPI,YAZDIRMATIPI,BILGISAYARADI FROM MBTYAZICITANIMLARI WHERE TERMINALNO=@terminalNo ORDER BY ID", txtTerminalNo.Text);
        }

        private void lvTerminaller_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when a row is deselected; with nothing selected, the boxes keep
            // their last values.
            if (lvTerminaller.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvTerminaller.SelectedItems[0];
                txtTerminalNo.Text = lvi.Text;
                txtLisansNo.Text = lvi.SubItems[1].Text;
                txtDepoNo.Text = lvi.SubItems[2].Text;
                // Only the exact text 1 checks the box; any other text, including an empty
                // subitem, unchecks it.
                chkAktif.Checked = lvi.SubItems[3].Text == "1";
                yazicilariListele();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtTerminalNo.Text == "")
            {
                MessageBox.Show("Terminal No Giriniz", "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Islemler.terminalKaydet(txtTerminalNo.Text, txtLisansNo.Text, Islemler.degerBosIse(txtDepoNo.Text, "0"), chkAktif.Checked ? 1 : 0, DateTime.Today);
            terminalleriListele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Deletes by the number in the box, not by the selected row, and then reloads the
            // terminal list.
            Islemler.terminalSil(txtTerminalNo.Text);
            terminalleriListele();
        }

        private void btnYaziciKaydet_Click(object sender, EventArgs e)
        {
            if (txtTerminalNo.Text == "" || txtYazici.Text == "")
            {
                MessageBox.Show("Terminal No ve Yazıcı Giriniz", "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The depot number comes from the terminal's depot box, and the fifth argument is
            // always 1.
            Islemler.terminalYaziciKaydet(txtTerminalNo.Text, txtYazici.Text, txtTipi.Text, Islemler.degerBosIse(txtDepoNo.Text, "0"), 1, cmbYazdirmaTipi.Text, txtBilgisayarAdi.Text);
            yazicilariListele();
        }

        private void btnYaziciSil_Click(object sender, EventArgs e)
        {
            if (lvYazicilar.SelectedItems.Count > 0)
            {
                // Deletes by the first column of the selected row, which holds ID in the printer
                // query.
                Islemler.terminalYaziciSil(lvYazicilar.SelectedItems[0].Text);
                yazicilariListele();
            }
        }
    }
}
