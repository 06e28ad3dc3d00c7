/*
 * Shows rows from the table named in REHBERSECIM and returns the code of the row the user picks.
 * The search box opens with GelenAramaKriteri, and every change to it re-runs listele, which
 * matches the text anywhere in either column. Down arrow moves from the box into the list, and
 * Enter or a double-click on a row runs detay, which writes the code back through REHBERSECIM and
 * closes the form. Escape closes the form without a choice.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using static Norvelia.TABLOLARIMIZ;

namespace Norvelia
{
    /// <summary>
    /// Genel rehber: REHBERSECIM'in tablosunu (TabloAdi) iki kolonuyla (AranacakKolon1: kod, AranacakKolon2: ad) listeler;
    /// arama kutusu GelenAramaKriteri ile açılır. Seçilen kod SecilenKod'a ve degerGonderilecekTextBox'a yazılır.
    /// </summary>
    public class frmRehber : Form
    {
        private TextBox txtAra;
        private ListView lvListe;

        public frmRehber()
        {
            txtAra = new TextBox();
            txtAra.Name = "txtAra";
            txtAra.Dock = DockStyle.Top;
            txtAra.TextChanged += new EventHandler(txtAra_TextChanged);
            txtAra.KeyDown += new KeyEventHandler(txtAra_KeyDown);
            lvListe = new ListView();
            lvListe.Name = "lvListe";
            lvListe.Dock = DockStyle.Fill;
            lvListe.View = View.Details;
            lvListe.FullRowSelect = true;
            lvListe.GridLines = true;
            lvListe.Columns.Add("Kodu", 125);
            lvListe.Columns.Add("Adı", 370);
            lvListe.DoubleClick += new EventHandler(detay);
            lvListe.KeyDown += new KeyEventHandler(lvListe_KeyDown);
            // lvListe is added before txtAra so the text box takes the top strip and the list
            // fills the rest.
            Controls.Add(lvListe);
            Controls.Add(txtAra);
            ClientSize = new System.Drawing.Size(518, 374);
            // KeyPreview lets the Escape handler see keys from every child control.
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "...:::Rehber:::...";
            Load += new EventHandler(frmRehber_Load);
            KeyDown += new KeyEventHandler(frmRehber_KeyDown);
        }

        private void frmRehber_Load(object sender, EventArgs e)
        {
            // A non-empty criterion fires TextChanged, so listele runs once from the event and
            // once more below. With an empty criterion, only the explicit call below runs.
            txtAra.Text = REHBERSECIM.GelenAramaKriteri ?? "";
            listele();
        }

        /// <summary>
        /// Kod ya da adında aranan geçen satırlar. Kasalar KASAKODLARI tablosundadır.
        /// </summary>
        void listele()
        {
            string tablo = REHBERSECIM.TabloAdi == Tablolarimiz.KASALAR ? "KASAKODLARI" : REHBERSECIM.TabloAdi.ToString();
            // Table and column names cannot be SQL parameters, so they are joined into the text.
            // Only the search value goes in as @aranan.
            string kolon1 = "[" + REHBERSECIM.AranacakKolon1 + "]", kolon2 = "[" + REHBERSECIM.AranacakKolon2 + "]";
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT " + kolon1 + "," + kolon2 + " FROM " + tablo + " WHERE " + kolon1 + " LIKE @aranan OR " +
                        kolon2 + " LIKE @aranan ORDER BY " + kolon1, conn);
                    // For example, "ab" becomes "%ab%". An empty box gives "%%", which matches
                    // every row with a non-null code or name.
                    cmd.Parameters.AddWithValue("@aranan", "%" + txtAra.Text + "%");
                    SqlDataReader oku = cmd.ExecuteReader();
                    // The list is cleared only after the reader opens, so a failed query keeps the
                    // earlier rows.
                    lvListe.Items.Clear();
                    while (oku.Read())
                    {
                        ListViewItem item = lvListe.Items.Add(oku[0].ToString());
                        item.SubItems.Add(oku[1].ToString());
                    }
                    oku.Close();
                }
            }
            catch (SqlException Hata)
            {
                MessageBox.Show(Hata.Message, "..:::Bilgilendirme:::...");
            }
        }

        private void txtAra_TextChanged(object sender, EventArgs e)
        {
            listele();
        }

        private void txtAra_KeyDown(object sender, KeyEventArgs e)
        {
            // The first row is selected so that Enter picks it at once.
            if (e.KeyCode == Keys.Down && lvListe.Items.Count > 0) { lvListe.Focus(); lvListe.Items[0].Selected = true; }
        }

        private void detay(object sender, EventArgs e)
        {
            if (lvListe.SelectedItems.Count == 0) { return; }
            REHBERSECIM.SecilenKod = lvListe.SelectedItems[0].Text;
            // The target textbox is optional. SecilenKod is set either way.
            if (REHBERSECIM.degerGonderilecekTextBox != null) { REHBERSECIM.degerGonderilecekTextBox.Text = REHBERSECIM.SecilenKod; }
            Close();
        }

        private void lvListe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { detay(sender, e); }
        }

        private void frmRehber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }
    }
}
