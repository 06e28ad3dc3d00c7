/*
 * Lists work orders from ZZZ_ISEMIRLERI, with stock names looked up in TBLSTSABIT and produced and
 * remaining quantities worked out in SQL. The query is built in btnListele_Click, which runs on
 * Load and on the button. The checkbox, on by default, limits the list to rows with AKTIF = 1.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Üretim izleme: iş emirleri (ZZZ_ISEMIRLERI), üretilen ve kalan miktarlarıyla; "Yalnız Aktifler" kapalı iş
    /// emirlerini gizler.
    /// </summary>
    public class frmUretimIzleme : Form
    {
        DbConnection Baglanti = new DbConnection();

        private System.ComponentModel.IContainer components = null;
        private CheckBox chkAktifler;
        private Button btnListele;
        private ListView lvIsEmirleri;

        public frmUretimIzleme()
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
            this.chkAktifler = new System.Windows.Forms.CheckBox();
            this.btnListele = new System.Windows.Forms.Button();
            this.lvIsEmirleri = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.chkAktifler.Checked = true;
            this.chkAktifler.Location = new System.Drawing.Point(10, 10);
            this.chkAktifler.Name = "chkAktifler";
            this.chkAktifler.Size = new System.Drawing.Size(130, 20);
            this.chkAktifler.Text = "Yalnız Aktifler";
            this.btnListele.Location = new System.Drawing.Point(150, 8);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(100, 25);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.lvIsEmirleri.Columns.Add("İş Emri No", 100);
            this.lvIsEmirleri.Columns.Add("Stok Kodu", 100);
            this.lvIsEmirleri.Columns.Add("Stok Adı", 180);
            this.lvIsEmirleri.Columns.Add("Üretim Noktası", 90);
            this.lvIsEmirleri.Columns.Add("Parti No", 90);
            this.lvIsEmirleri.Columns.Add("Miktar", 65);
            this.lvIsEmirleri.Columns.Add("Üretilen", 65);
            this.lvIsEmirleri.Columns.Add("Kalan", 65);
            this.lvIsEmirleri.Columns.Add("Tarih", 120);
            this.lvIsEmirleri.Columns.Add("Aktif", 45);
            this.lvIsEmirleri.FullRowSelect = true;
            this.lvIsEmirleri.GridLines = true;
            this.lvIsEmirleri.Location = new System.Drawing.Point(10, 40);
            this.lvIsEmirleri.Name = "lvIsEmirleri";
            this.lvIsEmirleri.Size = new System.Drawing.Size(940, 450);
            this.lvIsEmirleri.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(960, 500);
            this.Controls.Add(this.chkAktifler);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.lvIsEmirleri);
            this.Name = "frmUretimIzleme";
            this.Text = "...:::Üretim İzleme:::...";
            this.Load += new System.EventHandler(this.btnListele_Click);
            this.ResumeLayout(false);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            try
            {
                Baglanti.Baglan();
                // A missing URETILENMIKTAR counts as 0. MIKTAR 100 with NULL gives URETILEN 0 and
                // KALAN 100, and with 40 it gives 40 and 60. A stock code with no card leaves the
                // name cell empty.
                string sorgu = "SELECT I.ISEMRINO,I.STOKKODU,(SELECT dbo.TRK(S.STOK_ADI) FROM TBLSTSABIT S WHERE S.STOK_KODU=I.STOKKODU) AS STOK_ADI,I.URETIMNOKTASI,I.PARTINO,I.MIKTAR,ISNULL(I.URETILENMIKTAR,0) AS URETILEN,I.MIKTAR-ISNULL(I.URETILENMIKTAR,0) AS KALAN,I.TARIH,I.AKTIF FROM ZZZ_ISEMIRLERI I";
                if (chkAktifler.Checked)
                {
                    sorgu = sorgu + " WHERE I.AKTIF=1";
                }
                // The optional WHERE must be appended before ORDER BY, which is added here last.
                SqlCommand cmd = new SqlCommand(sorgu + " ORDER BY I.TARIH DESC", Baglanti.conn);
                SqlDataReader oku = cmd.ExecuteReader();
                lvIsEmirleri.Items.Clear();
                while (oku.Read())
                {
                    // The ten selected columns map one to one onto the ten headers.
                    ListViewItem lvi = lvIsEmirleri.Items.Add(oku[0].ToString());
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
