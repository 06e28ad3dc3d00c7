/*
 * Lists every row of SEVKIYATIZLEME, highest ID first, and rebuilds the list's columns from the
 * result set itself, so the screen follows whatever columns the table has. The same handler runs
 * on Load and on the Listele button.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Sevkiyat izleme: SEVKIYATIZLEME'deki sevkiyatlar, en yenisi üstte, bütün kolonlarıyla (tabloyu sürüm güncellemesi
    /// de aktarma ekranı da kurar, kolonları biraz farklı). "Listele" yeniden okur.
    /// </summary>
    public class frmSevkiyatIzleme : Form
    {
        DbConnection Baglanti = new DbConnection();

        private System.ComponentModel.IContainer components = null;
        private Button btnListele;
        private ListView lvSevkiyatlar;

        public frmSevkiyatIzleme()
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
            this.btnListele = new System.Windows.Forms.Button();
            this.lvSevkiyatlar = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.btnListele.Location = new System.Drawing.Point(10, 8);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(100, 25);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.lvSevkiyatlar.FullRowSelect = true;
            this.lvSevkiyatlar.GridLines = true;
            this.lvSevkiyatlar.Location = new System.Drawing.Point(10, 40);
            this.lvSevkiyatlar.Name = "lvSevkiyatlar";
            this.lvSevkiyatlar.Size = new System.Drawing.Size(1000, 480);
            this.lvSevkiyatlar.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(1020, 530);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.lvSevkiyatlar);
            this.Name = "frmSevkiyatIzleme";
            this.Text = "...:::Sevkiyat İzleme:::...";
            this.Load += new System.EventHandler(this.btnListele_Click);
            this.ResumeLayout(false);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            try
            {
                Baglanti.Baglan();
                SqlCommand cmd = new SqlCommand("SELECT * FROM SEVKIYATIZLEME ORDER BY ID DESC", Baglanti.conn);
                SqlDataReader oku = cmd.ExecuteReader();
                lvSevkiyatlar.Items.Clear();
                // Columns are cleared along with items because they are re-added on every refresh;
                // keeping them would repeat the header set each time.
                lvSevkiyatlar.Columns.Clear();
                for (int i = 0; i < oku.FieldCount; i++)
                {
                    // Headers are the database column names, each a fixed 90 pixels wide.
                    lvSevkiyatlar.Columns.Add(oku.GetName(i), 90);
                }
                while (oku.Read())
                {
                    // Column 0 becomes the item text and the rest become subitems, so cells line
                    // up with the headers. A NULL shows as an empty cell, since DBNull.ToString
                    // returns an empty string.
                    ListViewItem lvi = lvSevkiyatlar.Items.Add(oku[0].ToString());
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
                Baglanti.Kapat();
                MessageBox.Show(Hata.Message);
            }
        }
    }
}
