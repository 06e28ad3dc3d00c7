using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Sevkiyat izleme: SEVKIYATIZLEME'deki sevkiyatlar, en yenisi üstte; koli sayıları, hazırlayan ve teslim eden
    /// terminaller, teslim bilgileri. "Listele" yeniden okur.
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
            this.lvSevkiyatlar.Columns.Add("ID", 45);
            this.lvSevkiyatlar.Columns.Add("Tarih", 120);
            this.lvSevkiyatlar.Columns.Add("Fiş No", 90);
            this.lvSevkiyatlar.Columns.Add("Müşteri", 90);
            this.lvSevkiyatlar.Columns.Add("Koli", 50);
            this.lvSevkiyatlar.Columns.Add("Yüklenen", 65);
            this.lvSevkiyatlar.Columns.Add("Teslim", 55);
            this.lvSevkiyatlar.Columns.Add("Açık", 40);
            this.lvSevkiyatlar.Columns.Add("Hazırlayacak", 80);
            this.lvSevkiyatlar.Columns.Add("Hazırlayan", 75);
            this.lvSevkiyatlar.Columns.Add("Teslim Eden", 80);
            this.lvSevkiyatlar.Columns.Add("Teslim Zamanı", 120);
            this.lvSevkiyatlar.Columns.Add("Teslim Alan", 100);
            this.lvSevkiyatlar.Columns.Add("İrsaliye", 80);
            this.lvSevkiyatlar.Columns.Add("Fatura", 80);
            this.lvSevkiyatlar.Columns.Add("Plaka", 70);
            this.lvSevkiyatlar.Columns.Add("Şoför", 100);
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
                SqlCommand cmd = new SqlCommand("SELECT ID,TARIH,FISNO,MUSTERIKODU,KOLISAYISI,YUKLENENKOLISAYISI,TESLIMKOLISAYISI,ACIK,HAZIRLACAKTERMINAL,HAZIRLAYANTERMINAL,TESLIMEDENTERMINAL,TESLIMZAMANI,TESLIMALAN,IRSALIYEFISNO,FATURAFISNO,PLAKANO,SOFORADI FROM SEVKIYATIZLEME ORDER BY ID DESC", Baglanti.conn);
                SqlDataReader oku = cmd.ExecuteReader();
                lvSevkiyatlar.Items.Clear();
                while (oku.Read())
                {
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
