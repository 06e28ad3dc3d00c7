/*
 * Shows stock cards from TBLSTSABIT in an eleven-column list, loading all of them on open and
 * filtering again when Enter is pressed in the search box. Both paths call listele, which reads
 * the box text, runs the query and replaces the rows.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Netsis stok kartları (TBLSTSABIT): kod, ad, barkodlar, birimler ve çevrimleri, fiyat. Arama kutusunda Enter
    /// koda ya da ada göre süzer.
    /// </summary>
    public class frmStokKartlari : Form
    {
        DbConnection Baglanti = new DbConnection();

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtAra;
        private ListView lvStokKartlari;

        public frmStokKartlari()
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtAra = new System.Windows.Forms.TextBox();
            this.lvStokKartlari = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.Text = "Ara";
            this.txtAra.Location = new System.Drawing.Point(65, 12);
            this.txtAra.Name = "txtAra";
            this.txtAra.Size = new System.Drawing.Size(200, 20);
            this.txtAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAra_KeyDown);
            this.lvStokKartlari.Columns.Add("Stok Kodu", 100);
            this.lvStokKartlari.Columns.Add("Stok Adı", 200);
            this.lvStokKartlari.Columns.Add("Barkod 1", 110);
            this.lvStokKartlari.Columns.Add("Barkod 2", 110);
            this.lvStokKartlari.Columns.Add("Barkod 3", 110);
            this.lvStokKartlari.Columns.Add("Birim 1", 55);
            this.lvStokKartlari.Columns.Add("Birim 2", 55);
            this.lvStokKartlari.Columns.Add("Pay/Payda 1", 80);
            this.lvStokKartlari.Columns.Add("Birim 3", 55);
            this.lvStokKartlari.Columns.Add("Pay/Payda 2", 80);
            this.lvStokKartlari.Columns.Add("Fiyat", 70);
            this.lvStokKartlari.FullRowSelect = true;
            this.lvStokKartlari.GridLines = true;
            this.lvStokKartlari.Location = new System.Drawing.Point(10, 42);
            this.lvStokKartlari.Name = "lvStokKartlari";
            this.lvStokKartlari.Size = new System.Drawing.Size(990, 450);
            this.lvStokKartlari.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(1010, 502);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.lvStokKartlari);
            this.Name = "frmStokKartlari";
            this.Text = "...:::Stok Kartları:::...";
            this.Load += new System.EventHandler(this.frmStokKartlari_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmStokKartlari_Load(object sender, EventArgs e)
        {
            listele();
        }

        private void txtAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { listele(); }
        }

        /// <summary>
        /// One pattern, the box text wrapped in %, is tested against the code and, through
        /// dbo.TRK_TERS, against the name; a row matching either is shown. An empty box gives "%%",
        /// so every card with a non-null code or name appears.
        /// </summary>
        void listele()
        {
            try
            {
                Baglanti.Baglan();
                SqlCommand cmd = new SqlCommand("SELECT STOK_KODU,dbo.TRK(STOK_ADI) AS STOK_ADI,BARKOD1,BARKOD2,BARKOD3,OLCU_BR1,OLCU_BR2,PAY_1,PAYDA_1,OLCU_BR3,PAY2,PAYDA2,SATIS_FIAT1 FROM TBLSTSABIT WHERE STOK_KODU LIKE @aranan OR STOK_ADI LIKE dbo.TRK_TERS(@aranan) ORDER BY STOK_KODU ASC", Baglanti.conn);
                cmd.Parameters.AddWithValue("@aranan", "%" + txtAra.Text + "%");
                SqlDataReader oku = cmd.ExecuteReader();
                lvStokKartlari.Items.Clear();
                while (oku.Read())
                {
                    // Cells must be added in the same order as the headers set in
                    // InitializeComponent: code, name, three barcodes, units 1 and 2, first ratio,
                    // unit 3, second ratio, price.
                    ListViewItem lvi = lvStokKartlari.Items.Add(oku["STOK_KODU"].ToString());
                    lvi.SubItems.Add(oku["STOK_ADI"].ToString());
                    lvi.SubItems.Add(oku["BARKOD1"].ToString());
                    lvi.SubItems.Add(oku["BARKOD2"].ToString());
                    lvi.SubItems.Add(oku["BARKOD3"].ToString());
                    lvi.SubItems.Add(oku["OLCU_BR1"].ToString());
                    lvi.SubItems.Add(oku["OLCU_BR2"].ToString());
                    // The two ratio fields are joined into one cell, so PAY_1 = 1 and PAYDA_1 = 12
                    // show as "1/12".
                    lvi.SubItems.Add(oku["PAY_1"].ToString() + "/" + oku["PAYDA_1"].ToString());
                    lvi.SubItems.Add(oku["OLCU_BR3"].ToString());
                    lvi.SubItems.Add(oku["PAY2"].ToString() + "/" + oku["PAYDA2"].ToString());
                    lvi.SubItems.Add(oku["SATIS_FIAT1"].ToString());
                }
                oku.Close();
                Baglanti.Kapat();
            }
            catch (SqlException Hata)
            {
                Baglanti.Kapat();
                MessageBox.Show(Hata.Message);
            }
        }
    }
}
