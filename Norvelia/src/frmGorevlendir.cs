/*
 * Lists active terminals from MBTTERMINALLER and the SEVKIYATIZLEME rows whose ACIK is 0 or null,
 * then writes the chosen terminal number into HAZIRLAYANTERMINAL for each selected row. Every step
 * goes through the one DbConnection field, calling Baglan before its query and Kapat after it,
 * including in the SqlException handlers. The grid's columns are rebuilt from each query result,
 * and the first column's text is what the update uses as the row ID.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Görevlendirme: hazırlanmamış sevkiyatlar (SEVKIYATIZLEME, ACIK=0) listelenir; seçilenler, listeden seçilen
    /// terminale (MBTTERMINALLER) hazırlanmak üzere verilir (HAZIRLAYANTERMINAL: tablonun iki kuruluşunda da var).
    /// </summary>
    public class frmGorevlendir : Form
    {
        /// <summary>
        /// Shared by loading, listing and assigning; each of them opens and closes it itself.
        /// </summary>
        DbConnection Baglanti = new DbConnection();

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox cmbTerminal;
        private Button btnGorevlendir;
        private ListView lvSevkiyatlar;

        public frmGorevlendir()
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
            this.cmbTerminal = new System.Windows.Forms.ComboBox();
            this.btnGorevlendir = new System.Windows.Forms.Button();
            this.lvSevkiyatlar = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "Terminal";
            this.cmbTerminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerminal.Location = new System.Drawing.Point(75, 10);
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.Size = new System.Drawing.Size(100, 21);
            this.btnGorevlendir.Location = new System.Drawing.Point(185, 8);
            this.btnGorevlendir.Name = "btnGorevlendir";
            this.btnGorevlendir.Size = new System.Drawing.Size(120, 25);
            this.btnGorevlendir.Text = "Görevlendir";
            this.btnGorevlendir.Click += new System.EventHandler(this.btnGorevlendir_Click);
            this.lvSevkiyatlar.FullRowSelect = true;
            this.lvSevkiyatlar.GridLines = true;
            this.lvSevkiyatlar.Location = new System.Drawing.Point(10, 40);
            this.lvSevkiyatlar.Name = "lvSevkiyatlar";
            this.lvSevkiyatlar.Size = new System.Drawing.Size(640, 400);
            this.lvSevkiyatlar.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(660, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbTerminal);
            this.Controls.Add(this.btnGorevlendir);
            this.Controls.Add(this.lvSevkiyatlar);
            this.Name = "frmGorevlendir";
            this.Text = "...:::Görevlendir:::...";
            this.Load += new System.EventHandler(this.frmGorevlendir_Load);
            this.ResumeLayout(false);
        }

        private void frmGorevlendir_Load(object sender, EventArgs e)
        {
            try
            {
                Baglanti.Baglan();
                // Only terminals with AKTIF=1 can be chosen, in TERMINALNO order.
                SqlCommand cmd = new SqlCommand("SELECT TERMINALNO FROM MBTTERMINALLER WHERE AKTIF=1 ORDER BY TERMINALNO", Baglanti.conn);
                SqlDataReader oku = cmd.ExecuteReader();
                cmbTerminal.Items.Clear();
                while (oku.Read())
                {
                    cmbTerminal.Items.Add(oku["TERMINALNO"].ToString());
                }
                oku.Close();
                Baglanti.Kapat();
            }
            catch (SqlException Hata)
            {
                Baglanti.Kapat();
                MessageBox.Show(Hata.Message);
            }
            // Called outside the try, so shipments are listed even if the terminal query failed.
            sevkiyatlariListele();
        }

        void sevkiyatlariListele()
        {
            try
            {
                Baglanti.Baglan();
                // ISNULL counts a null ACIK as 0. SELECT * means the columns follow the table's
                // own layout.
                SqlCommand cmd = new SqlCommand("SELECT * FROM SEVKIYATIZLEME WHERE ISNULL(ACIK,0)=0 ORDER BY ID ASC", Baglanti.conn);
                SqlDataReader oku = cmd.ExecuteReader();
                lvSevkiyatlar.Items.Clear();
                // Columns are cleared too, since they are recreated from the reader's field names
                // on every load.
                lvSevkiyatlar.Columns.Clear();
                for (int i = 0; i < oku.FieldCount; i++)
                {
                    lvSevkiyatlar.Columns.Add(oku.GetName(i), 90);
                }
                while (oku.Read())
                {
                    // btnGorevlendir_Click uses this first-column text as the ID, so it matches
                    // rows only when the table's first column is ID.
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

        private void btnGorevlendir_Click(object sender, EventArgs e)
        {
            // Both a terminal and at least one selected row are required before anything is
            // written.
            if (cmbTerminal.Text == "" || lvSevkiyatlar.SelectedItems.Count == 0)
            {
                MessageBox.Show("Terminal ve Sevkiyat Seçiniz", "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Baglanti.Baglan();
                // One UPDATE per selected row with no transaction, so an error partway leaves the
                // earlier rows already assigned.
                foreach (ListViewItem lvi in lvSevkiyatlar.SelectedItems)
                {
                    SqlCommand cmd = new SqlCommand("UPDATE SEVKIYATIZLEME SET HAZIRLAYANTERMINAL=@terminal WHERE ID=@id", Baglanti.conn);
                    cmd.Parameters.AddWithValue("@terminal", cmbTerminal.Text);
                    cmd.Parameters.AddWithValue("@id", lvi.Text);
                    cmd.ExecuteNonQuery();
                }
                Baglanti.Kapat();
            }
            catch (SqlException Hata)
            {
                Baglanti.Kapat();
                MessageBox.Show(Hata.Message);
            }
            // The list is reloaded even after a failure. Assigned rows stay visible, because the
            // update changes HAZIRLAYANTERMINAL and not ACIK.
            sevkiyatlariListele();
        }
    }
}
