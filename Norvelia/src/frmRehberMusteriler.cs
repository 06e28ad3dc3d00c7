/*
 * A lookup dialog for customer records: pressing Enter in the code or name box runs a LIKE query
 * on TBLCASABIT and fills the list with code and name rows. Double-clicking a row, or pressing
 * Enter in the list, copies the row's code into the textbox the caller passed in and closes the
 * dialog. Every query goes through musterileriDoldur, which opens and closes the shared Baglanti
 * connection around each search. Escape closes the dialog without changing the target textbox.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class frmRehberMusteriler : Form
    {
        public Form frmKim;
        /// <summary>
        /// The caller's textbox that receives the chosen code, so the caller sees the result once
        /// the dialog closes.
        /// </summary>
        public TextBox txtKod;
        DbConnection Baglanti = new DbConnection();

        public frmRehberMusteriler(Form frm, TextBox txt)
        {
            frmKim = frm;
            txtKod = txt;
            InitializeComponent();
        }

        private void frmRehberMusteriler_Load(object sender, EventArgs e)
        {

        }

        private void frmRehberMusteriler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        /// <summary>
        /// If sql is empty, it falls back to a code-prefix search on txtKodu and replaces aranan.
        /// Only SqlException is caught here, so any other error reaches the key handlers' own catch
        /// blocks.
        /// </summary>
        private void musterileriDoldur(string sql, string aranan)
        {
            try
            {
                Baglanti.Baglan();
                if (sql == "") { sql = "SELECT CARI_KOD,CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD LIKE @aranan ORDER BY CARI_KOD ASC"; aranan = txtKodu.Text + "%"; }

                SqlCommand cmd1 = new SqlCommand(sql, Baglanti.conn);
                cmd1.Parameters.AddWithValue("@aranan", aranan ?? "");
                SqlDataReader oku = cmd1.ExecuteReader();
                // The list is cleared only after the query succeeds, so a failed search leaves the
                // previous results on screen.
                lvListeMusteriler.Items.Clear();

                while (oku.Read())
                {
                    ListViewItem item = lvListeMusteriler.Items.Add(oku["CARI_KOD"].ToString());
                    item.SubItems.Add(oku["CARI_ISIM"].ToString()); 
                }
                // The reader is closed before Kapat is called on the shared connection.
                oku.Close();
                Baglanti.Kapat();
            }
            catch (SqlException Hata)
            {
                Baglanti.Kapat();
                MessageBox.Show(Hata.Message);
            }
        }

        private void txtKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string deger = "";
                    // With the "contains" option, code "12" becomes the pattern "%12%". With the
                    // "starts with" option it becomes "12%".
                    if (rbicindeGecen.Checked == true) { deger = "%"; }
                    musterileriDoldur("SELECT CARI_KOD,dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD LIKE @aranan ORDER BY CARI_KOD ASC", deger + txtKodu.Text + "%");
                    lvListeMusteriler.Focus();
                    // If no rows come back, Items[0] throws, and the catch below shows the "no
                    // record found" message.
                    if (lvListeMusteriler.Items[0].Text != "")
                        lvListeMusteriler.Items[0].Selected = true;
                }
                catch
                {
                    MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
                }
            }
        }

        private void txtAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string deger = "";
                    if (rbicindeGecen.Checked == true) { deger = "%"; }

                    // The name column is read through dbo.TRK, and the typed pattern is matched
                    // through dbo.TRK_TERS on the server.
                    musterileriDoldur("SELECT CARI_KOD,dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE CARI_ISIM LIKE dbo.TRK_TERS(@aranan) ORDER BY CARI_KOD ASC", deger + txtAdi.Text + "%");

                    lvListeMusteriler.Focus();
                    if (lvListeMusteriler.Items[0].Text != "")
                        lvListeMusteriler.Items[0].Selected = true;
                }
                catch
                {
                    MessageBox.Show("Kayıt Bulunamadı!!!","..:::Bilgilendirme:::...");
                    // The text is selected and the box focused again, so the user can retype
                    // straight away.
                    txtAdi.SelectAll(); txtAdi.Focus();
                }
            }
        }

        /// <summary>
        /// The code of the last selected row with a non-empty code goes into the caller's textbox;
        /// the dialog then closes.
        /// </summary>
        private void detay(object sender, EventArgs e)
        {
            string kod = ""; 
            for (int i = 0; i < lvListeMusteriler.Items.Count; i++)
            {
                if (lvListeMusteriler.Items[i].Selected == true)
                {
                    kod = lvListeMusteriler.Items[i].SubItems[0].Text;

                        if (kod != "")
                        {
                            txtKod.Text = kod;
                            // Close does not stop the loop, so a later selected row would
                            // overwrite the code.
                            this.Close();
                        }
                    
                }
 
            }
        }

        private void lvListeMusteriler_KeyDown(object sender, KeyEventArgs e)
        {
            // This reuses the double-click handler, so Enter and double-click choose a row the
            // same way.
            if (e.KeyCode == Keys.Return) { detay(sender, e); }
        }

        private void btnMusteriAc_Click(object sender, EventArgs e)
        {

        }

        private void txtAdi_TextChanged(object sender, EventArgs e)
        {

        }
        
    }
}
