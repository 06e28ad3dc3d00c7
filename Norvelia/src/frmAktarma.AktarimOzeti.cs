/*
 * Keeps the transfer screen current on each timerAktarma tick. The timer is stopped, one COUNT
 * query per staging table fills the pending-record boxes, and the newest log rows are loaded into
 * lvListe. When chkYaziciAktif is checked, label printing also runs before the timer is started
 * again. doldur goes through the shared Baglanti connection, while DataSetDondur and
 * ReadImageFromSqlDatabase_StoredAsBinary each open their own SqlConnection from
 * frmGiris.connString and so do not depend on Baglanti's state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class frmAktarma : Form
    {
        /// <summary>
        /// Refreshes the counters that timerAktarma2 reads and the log list, then, while the label
        /// printer is active, prints one job of the label queue (MBTETIKETLER).
        /// </summary>
        void timerAktarma_Tick(object sender, EventArgs e)
        {
            timerAktarma.Enabled = false;
            lblTimer.BackColor = System.Drawing.Color.Red;
            sayisalOzet();
            doldur();
            if (chkYaziciAktif.Checked)
            {
                EtiketYazDevexSistemeTanimliOlanlar();
            }
            timerAktarma.Enabled = true;
        }

        //Aktarılmayan kayıt sayıları: timerAktarma2 yalnız sayısı sıfırdan büyük olanları aktarır.
        void sayisalOzet()
        {
            // Each box gets its own round trip; the count is shown as plain digits.
            txtSAYIMAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TBLSAYIM WHERE AKTARILDI=0").ToString();
            txtDATAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLODAT WHERE AKTARILDI=0").ToString();
            // The same table feeds two boxes: rows with GIRISCIKISTIPI 'G' go to the
            // ALISIRSALIYESI box and rows with 'C' go to the SATISIRSALIYESI box.
            txtALISIRSALIYESIAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLOIRSALIYE WHERE AKTARILDI=0 AND GIRISCIKISTIPI='G'").ToString();
            txtSATISIRSALIYESIAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLOIRSALIYE WHERE AKTARILDI=0 AND GIRISCIKISTIPI='C'").ToString();
            txtSUBSIPARISAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLOSUBESIPARIS WHERE AKTARILDI=0").ToString();
            txtSSIPARISAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLOSIPARIS WHERE AKTARILDI=0 AND GIRISCIKISTIPI='G'").ToString();
            txtMSIPARISAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLOSIPARIS WHERE AKTARILDI=0 AND GIRISCIKISTIPI='C'").ToString();
            txtStokAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_STOK WHERE AKTARILDI=0").ToString();
            txtUretimAktarilmayan.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLOURETIM WHERE AKTARILDI=0").ToString();
            // Labels use a different rule from the transfer tables: a row counts only while it is
            // active and not yet printed.
            txtAktarilmayanEtiket.Text = mob.SQLSayi("SELECT COUNT(*) AS SAYI FROM ZZZ_MBTETIKET WHERE AKTIF=1 AND ETIKETYAZILDIMI=0").ToString();
        }

        //Aktarım loglarını (ZZZ_LOGS) listeler; chkHata işaretliyse yalnız hataları.
        void doldur()
        {
            try
            {
                Baglanti.Baglan();
                // TOP 1000 together with ORDER BY ID DESC keeps the newest 1000 rows.
                string sorgu = "SELECT TOP 1000 * FROM ZZZ_LOGS";
                if (chkHata.Checked)
                {
                    // Without wildcards NOT LIKE works as an inequality, so every row whose HATA
                    // is not 'BASARILI' is kept; rows with a NULL HATA drop out because the
                    // comparison is unknown.
                    sorgu = sorgu + " WHERE HATA NOT LIKE 'BASARILI'";
                }
                sorgu = sorgu + " ORDER BY ID DESC";
                SqlCommand cmd = new SqlCommand(sorgu, Baglanti.conn);
                SqlDataReader rdr = cmd.ExecuteReader();
                // The list is cleared only after the reader has opened, so a failing query leaves
                // the previous rows on screen.
                lvListe.Items.Clear();
                while (rdr.Read())
                {
                    // Subitems follow the order ID, ISLEM, ZAMAN, HATA, SIRANUMARASI.
                    ListViewItem lvi = lvListe.Items.Add(rdr["ID"].ToString());
                    lvi.SubItems.Add(rdr["ISLEM"].ToString());
                    lvi.SubItems.Add(rdr["ZAMAN"].ToString());
                    lvi.SubItems.Add(rdr["HATA"].ToString());
                    lvi.SubItems.Add(rdr["SIRANUMARASI"].ToString());
                }
                rdr.Close();
                Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }
        }

        //Etiket şablonunun sorgusunun sonucu (tablo "Dt").
        DataSet DataSetDondur(string sql)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                // On a SqlException the returned DataSet has no "Dt" table.
                da.Fill(ds, "Dt");
                conn.Close();
            }
            catch (SqlException hata)
            {
                conn.Close();
                MessageBox.Show(hata.Message, "...:::Şablon Sorgusu:::...");
            }
            return ds;
        }

        //Resmi ortası etrafında verilen açıyla döndürür.
        Image RotateImage(Bitmap resim, float aci)
        {
            Bitmap donmus = new Bitmap(resim.Width, resim.Height);
            using (Graphics g = Graphics.FromImage(donmus))
            {
                // Moving the origin to the centre, rotating, and moving back makes the image pivot
                // on its middle. The canvas keeps the source size, so a 200x100 image turned 90
                // degrees shows only its middle 100x100, with transparent strips on both sides.
                g.TranslateTransform(resim.Width / 2f, resim.Height / 2f);
                g.RotateTransform(aci);
                g.TranslateTransform(-resim.Width / 2f, -resim.Height / 2f);
                g.DrawImage(resim, 0, 0, resim.Width, resim.Height);
            }
            return donmus;
        }

        //Stoğun veritabanında ikili olarak saklanan resmi (TBLSTOKRESIM) geçici bir dosyaya yazar ve yolunu döner; resim yoksa "".
        string ReadImageFromSqlDatabase_StoredAsBinary(string stokKodu)
        {
            string dosyaYolu = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 RESIM FROM TBLSTOKRESIM WHERE STOK_KODU=@STOKKODU", conn);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                // The as-cast turns both a missing row and a NULL RESIM into null, so either case
                // returns "".
                byte[] resim = cmd.ExecuteScalar() as byte[];
                if (resim != null && resim.Length > 0)
                {
                    // A GUID name gives every call a new file; nothing here deletes it.
                    dosyaYolu = Path.Combine(Path.GetTempPath(), "URUNRESIM_" + Guid.NewGuid().ToString("N") + ".img");
                    File.WriteAllBytes(dosyaYolu, resim);
                }
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return dosyaYolu;
        }
    }
}
