/*
 * Lists every row of ZZZ_ADRESKODLARI in a ListView when the form loads, and deletes the selected
 * address codes one DELETE at a time when the button is pressed. Both steps run their commands on
 * the shared DbConnection between Baglan and Kapat. A delete run always ends by re-reading the
 * table, so the list shows what is left even after an error.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Depo adreslerini (ZZZ_ADRESKODLARI) toplu siler: listeden seçilen adres kodları "Seçilenleri Sil" ile silinir.
    /// frmAktarma bu ekranı yalnız adres silme şifresiyle açar.
    /// </summary>
    public class frmAdresSil : Form
    {
        /// <summary>
        /// Every query in this form runs on this object's conn, opened by Baglan and closed by
        /// Kapat around each step.
        /// </summary>
        DbConnection Baglanti = new DbConnection();

        private System.ComponentModel.IContainer components = null;
        private ListView lvAdresler;
        private Button btnSil;

        public frmAdresSil()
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
            this.lvAdresler = new System.Windows.Forms.ListView();
            this.btnSil = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lvAdresler.Columns.Add("Adres Kodu", 150);
            this.lvAdresler.Columns.Add("Açıklama", 250);
            this.lvAdresler.FullRowSelect = true;
            this.lvAdresler.GridLines = true;
            this.lvAdresler.Location = new System.Drawing.Point(10, 10);
            this.lvAdresler.Name = "lvAdresler";
            this.lvAdresler.Size = new System.Drawing.Size(420, 350);
            this.lvAdresler.View = System.Windows.Forms.View.Details;
            this.btnSil.Location = new System.Drawing.Point(280, 368);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(150, 28);
            this.btnSil.Text = "Seçilenleri Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            this.ClientSize = new System.Drawing.Size(440, 406);
            this.Controls.Add(this.lvAdresler);
            this.Controls.Add(this.btnSil);
            this.Name = "frmAdresSil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "...:::Adres Sil:::...";
            this.Load += new System.EventHandler(this.frmAdresSil_Load);
            this.ResumeLayout(false);
        }

        private void frmAdresSil_Load(object sender, EventArgs e)
        {
            adresleriListele();
        }

        /// <summary>
        /// Rows are ordered by ADRESKODU, and the item text holds the code that btnSil_Click
        /// deletes by. On any exception the connection is closed and the list keeps the rows added
        /// so far.
        /// </summary>
        void adresleriListele()
        {
            try
            {
                Baglanti.Baglan();
                SqlCommand cmd = new SqlCommand("SELECT ADRESKODU,ADRESACIKLAMA FROM ZZZ_ADRESKODLARI ORDER BY ADRESKODU ASC", Baglanti.conn);
                SqlDataReader oku = cmd.ExecuteReader();
                lvAdresler.Items.Clear();
                while (oku.Read())
                {
                    ListViewItem lvi = lvAdresler.Items.Add(oku["ADRESKODU"].ToString());
                    lvi.SubItems.Add(oku["ADRESACIKLAMA"].ToString());
                }
                oku.Close();
                Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Without a selection nothing is deleted and the list is not reloaded.
            if (lvAdresler.SelectedItems.Count == 0)
            {
                MessageBox.Show("Silinecek Adresleri Seçiniz", "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Baglanti.Baglan();
                // Each selected row gets its own parameterized DELETE keyed by the item text. A
                // failure midway leaves the earlier rows deleted and skips the rest.
                foreach (ListViewItem lvi in lvAdresler.SelectedItems)
                {
                    SqlCommand cmd = new SqlCommand("DELETE FROM ZZZ_ADRESKODLARI WHERE ADRESKODU=@adresKodu", Baglanti.conn);
                    cmd.Parameters.AddWithValue("@adresKodu", lvi.Text);
                    cmd.ExecuteNonQuery();
                }
                Baglanti.Kapat();
                MessageBox.Show("Kayıtlar Silindi.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                Baglanti.Kapat();
                MessageBox.Show("Adres Silme Hatası", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            adresleriListele();
        }
    }
}
