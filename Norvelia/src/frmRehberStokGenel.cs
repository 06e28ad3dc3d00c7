/*
 * A stock lookup dialog: Enter in the code or name box runs a LIKE search on TBLSTSABIT through
 * stoklariDoldur, which refills the list and moves focus to its first row. Double-clicking a row
 * or pressing Enter on it writes that row's stock code into the TextBox handed to the constructor
 * and closes the dialog. Escape closes it with nothing written.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Stok rehberi: Netsis stok kartlarında (TBLSTSABIT) koda ya da ada göre arar (Enter); seçilen stok kodu
    /// çağıran formun kutusuna yazılır (çift tıklama ya da Enter).
    /// </summary>
    public class frmRehberStokGenel : Form
    {
        public Form frmKim;
        /// <summary>
        /// The caller's box that receives the chosen stock code; detay writes to it just before
        /// closing.
        /// </summary>
        public TextBox txtKod;
        DbConnection Baglanti = new DbConnection();

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox txtKodu;
        private TextBox txtAdi;
        private ListView lvListeStoklar;

        public frmRehberStokGenel(Form frm, TextBox txt)
        {
            frmKim = frm;
            txtKod = txt;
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKodu = new System.Windows.Forms.TextBox();
            this.txtAdi = new System.Windows.Forms.TextBox();
            this.lvListeStoklar = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Stok Kodu";
            this.txtKodu.Location = new System.Drawing.Point(85, 12);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(150, 20);
            this.txtKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodu_KeyDown);
            this.label2.Location = new System.Drawing.Point(245, 14);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "Stok Adı";
            this.txtAdi.Location = new System.Drawing.Point(310, 12);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(200, 20);
            this.txtAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdi_KeyDown);
            this.lvListeStoklar.Columns.Add("Stok Kodu", 150);
            this.lvListeStoklar.Columns.Add("Stok Adı", 330);
            this.lvListeStoklar.FullRowSelect = true;
            this.lvListeStoklar.GridLines = true;
            this.lvListeStoklar.Location = new System.Drawing.Point(10, 42);
            this.lvListeStoklar.MultiSelect = false;
            this.lvListeStoklar.Name = "lvListeStoklar";
            this.lvListeStoklar.Size = new System.Drawing.Size(500, 320);
            this.lvListeStoklar.View = System.Windows.Forms.View.Details;
            this.lvListeStoklar.DoubleClick += new System.EventHandler(this.detay);
            this.lvListeStoklar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvListeStoklar_KeyDown);
            this.ClientSize = new System.Drawing.Size(520, 372);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAdi);
            this.Controls.Add(this.lvListeStoklar);
            this.KeyPreview = true;
            this.Name = "frmRehberStokGenel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "...:::Stok Rehberi:::...";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRehberStokGenel_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmRehberStokGenel_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler whichever control has focus.
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void stoklariDoldur(string sql, string aranan)
        {
            try
            {
                Baglanti.Baglan();
                SqlCommand cmd = new SqlCommand(sql, Baglanti.conn);
                cmd.Parameters.AddWithValue("@aranan", aranan);
                SqlDataReader oku = cmd.ExecuteReader();
                lvListeStoklar.Items.Clear();
                while (oku.Read())
                {
                    ListViewItem item = lvListeStoklar.Items.Add(oku["STOK_KODU"].ToString());
                    item.SubItems.Add(oku["STOK_ADI"].ToString());
                }
                oku.Close();
                Baglanti.Kapat();
            }
            catch (SqlException Hata)
            {
                Baglanti.Kapat();
                MessageBox.Show(Hata.Message);
            }
            if (lvListeStoklar.Items.Count > 0)
            {
                lvListeStoklar.Focus();
                // Preselecting the first row lets a second Enter, now handled by the list, pick it
                // at once.
                lvListeStoklar.Items[0].Selected = true;
            }
            else
            {
                MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
            }
        }

        private void txtKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The text is wrapped in %, so "AB" becomes "%AB%" and matches any code containing
                // AB, such as XAB01. An empty box gives "%%", which matches every non-null code.
                stoklariDoldur("SELECT STOK_KODU,dbo.TRK(STOK_ADI) AS STOK_ADI FROM TBLSTSABIT WHERE STOK_KODU LIKE @aranan ORDER BY STOK_KODU ASC", "%" + txtKodu.Text + "%");
            }
        }

        private void txtAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                stoklariDoldur("SELECT STOK_KODU,dbo.TRK(STOK_ADI) AS STOK_ADI FROM TBLSTSABIT WHERE STOK_ADI LIKE dbo.TRK_TERS(@aranan) ORDER BY STOK_KODU ASC", "%" + txtAdi.Text + "%");
            }
        }

        private void detay(object sender, EventArgs e)
        {
            if (lvListeStoklar.SelectedItems.Count > 0)
            {
                // The item text is the first column, the stock code. With MultiSelect off there is
                // at most one selected item.
                txtKod.Text = lvListeStoklar.SelectedItems[0].Text;
                Close();
            }
        }

        private void lvListeStoklar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { detay(sender, e); }
        }
    }
}
