/*
 * Lists pallet lines from ZZZ_PARTINOLAR in a grid, filtered by the receipt number typed in the
 * box, or unfiltered when the box is empty. One handler serves both the Listele button and the
 * form's Load event, so the form opens showing every row.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Palet raporu: fişe göre paletlere konan partiler (ZZZ_PARTINOLAR), fiş ve palet sırasıyla; fiş numarası
    /// boşsa hepsi.
    /// </summary>
    public class frmPaletRapor : Form
    {
        DbConnection Baglanti = new DbConnection();

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtFisNo;
        private Button btnListele;
        private ListView lvPaletler;

        public frmPaletRapor()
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
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.btnListele = new System.Windows.Forms.Button();
            this.lvPaletler = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.Text = "Fiş No";
            this.txtFisNo.Location = new System.Drawing.Point(65, 10);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(150, 20);
            this.btnListele.Location = new System.Drawing.Point(225, 8);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(100, 25);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.lvPaletler.Columns.Add("Fiş No", 100);
            this.lvPaletler.Columns.Add("Palet No", 65);
            this.lvPaletler.Columns.Add("Stok Kodu", 100);
            this.lvPaletler.Columns.Add("Stok Adı", 180);
            this.lvPaletler.Columns.Add("Parti No", 90);
            this.lvPaletler.Columns.Add("Barkod", 130);
            this.lvPaletler.Columns.Add("Miktar", 60);
            this.lvPaletler.Columns.Add("Birim", 50);
            this.lvPaletler.Columns.Add("Pay", 45);
            this.lvPaletler.Columns.Add("Payda", 50);
            this.lvPaletler.FullRowSelect = true;
            this.lvPaletler.GridLines = true;
            this.lvPaletler.Location = new System.Drawing.Point(10, 40);
            this.lvPaletler.Name = "lvPaletler";
            this.lvPaletler.Size = new System.Drawing.Size(900, 450);
            this.lvPaletler.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(920, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFisNo);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.lvPaletler);
            this.Name = "frmPaletRapor";
            this.Text = "...:::Palet Raporu:::...";
            this.Load += new System.EventHandler(this.btnListele_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            try
            {
                Baglanti.Baglan();
                // The ten selected columns line up with the ten ListView columns. The stock name
                // comes from a per-row subquery on TBLSTSABIT, so a code with no match there shows
                // an empty cell. Ordering by ID keeps the order of lines within a pallet.
                SqlCommand cmd = new SqlCommand("SELECT P.FISNO,P.PALETNO,P.STOKKODU,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=P.STOKKODU) AS STOK_ADI,P.PARTINO,P.BARKOD,P.MIKTAR,P.BIRIMKODU,P.PAY,P.PAYDA FROM ZZZ_PARTINOLAR P WHERE (@fisNo='' OR P.FISNO=@fisNo) ORDER BY P.FISNO,P.PALETNO,P.ID", Baglanti.conn);
                cmd.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                SqlDataReader oku = cmd.ExecuteReader();
                lvPaletler.Items.Clear();
                while (oku.Read())
                {
                    // Field 0 becomes the row text and the remaining fields become subitems in
                    // query order, so adding a column to the query needs a matching ListView
                    // column.
                    ListViewItem lvi = lvPaletler.Items.Add(oku[0].ToString());
                    for (int i = 1; i < oku.FieldCount; i++)
                    {
                        lvi.SubItems.Add(oku[i].ToString());
                    }
                }
                oku.Close();
                Baglanti.Kapat();
            }
            catch (SqlException Hata)
            {
                // Only SqlException is caught; the connection is closed before the message is
                // shown.
                Baglanti.Kapat();
                MessageBox.Show(Hata.Message);
            }
        }
    }
}
