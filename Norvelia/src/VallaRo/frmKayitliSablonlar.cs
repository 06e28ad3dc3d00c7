/*
 * Lists saved report-template rows from the MBTEVRAKSABLONLAR table, lets the user register a
 * .repx file with a document type and SQL query, and opens DevExpress report designers for saved
 * or new templates. Loading the form calls listele, which fills the list and removes rows whose
 * template file is gone. Clicking a row copies its cells into the secilen* fields and the edit
 * boxes. The edit, save and delete buttons then read those fields and clear them afterwards. SQL
 * queries go through DataSetDondur, which builds a DataSet from the connection string held by
 * frmGiris.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VallaRo.EtiketSablonlari;
using DevExpress.XtraReports.UI;


namespace VallaRo
{
    public partial class frmKayitliSablonlar : Form
    {
        /// <summary>
        /// Selection state copied from the clicked list row. An empty secilenSatirID means nothing
        /// is selected, and the button handlers check for that.
        /// </summary>
        string secilenSatirID = "";
        string secilenEvrakTipi = "";
        string secilenDosyaYolu = "";
        string secilenDosyaAdi="";
        string secilenTabloAdi = "";
        string secilenRaporKodu = "";
        string secilenSorguCumlesi = "";
        string secilenDataSource = "";

        public frmKayitliSablonlar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a single .repx file can be picked. The full path goes to the read-only path box,
        /// and the bare file name goes to the label that btnKaydet saves as the file name.
        /// </summary>
        private void btnDosyaSec_Click(object sender, EventArgs e)
        {
            openFileDialogSablon.Filter = "Şablon Dosyaları |*.repx";
            openFileDialogSablon.Multiselect = false;
            if (openFileDialogSablon.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialogSablon.FileName != "")
                {
                    txtDosyaYolu.Text = openFileDialogSablon.FileName;
                    lblDosyaAdi.Text = openFileDialogSablon.SafeFileName;
                }
            }
        }

        /// <summary>
        /// Runs the query into a table named "Dt" on a new connection. Any failure is swallowed, so
        /// callers get an empty DataSet (or one filled up to the point of failure) rather than an
        /// exception. The designer then opens with no usable data instead of stopping.
        /// </summary>
        public DataSet DataSetDondur(string sql)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Norvelia.frmGiris.connString);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql, conn);
                da.Fill(ds, "Dt");
                conn.Close();
                return ds;
            }
            catch
            {
                conn.Close();
                return ds;
            }
        }

        /// <summary>
        /// Needs a row selected first. It picks a report class by the row's query and type, loads
        /// the saved layout where there is one, and opens the designer. Afterwards it clears most
        /// of the selection, so the row must be clicked again before the next edit.
        /// </summary>
        private void btnSeciliTasarimiDuzenle_Click(object sender, EventArgs e)
        {
            

            if (secilenSatirID == "")
            {
                MessageBox.Show("Tasarım Seçiniz", "Bilgi");
                return;
            }

            // A missing file only stops the edit when a path was stored. Rows with an empty path
            // show the message and still go on to the query-only branch below.
            if (!System.IO.File.Exists(secilenDosyaYolu))
            {
                string adres = "http://www.vendor.example/downloads/sablonlar/Sablon.repx";
                MessageBox.Show(adres+" nden Dosyayı programın kurulu olduğu klasore kopyalamanız gereklidir. Kopyalama sonucunda uygulama hata verir ise en son kurulum dosyası ile tekrar kurulum yapılmalıdır.", "Güncelleme Bilgisi");
                if (secilenDosyaYolu != "")
                    return;

            }

            if (secilenSatirID != "")
            {
                // Rows without a query open only for the listed label types, each with its own
                // report class. Any other type with an empty query opens nothing, but the
                // selection is still cleared below.
                if (secilenSorguCumlesi == "")
                {
                    if (secilenEvrakTipi == "SEVKIYATETIKETI")
                    {
                        SevkiyatEtiketi raporTasarimi = new SevkiyatEtiketi();
                        raporTasarimi.DisplayName = secilenDosyaAdi;
                        raporTasarimi.Name = secilenDosyaAdi;
                        raporTasarimi.LoadLayout(secilenDosyaYolu);
                        raporTasarimi.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
                    }
                    else if (secilenEvrakTipi == "RAFETIKETI" || secilenEvrakTipi == "RAFETIKETIDIK" || secilenEvrakTipi == "TEKLIETIKET" || secilenEvrakTipi == "DORTLUETIKET" || secilenEvrakTipi == "BESLIETIKET" || secilenEvrakTipi == "BUYUKETIKET" || secilenEvrakTipi == "KUCUKETIKET" || secilenEvrakTipi == "DAGITICIETIKETI")
                    {
                        BosEtiket raporTasarimi = new BosEtiket();
                        raporTasarimi.DisplayName = secilenDosyaAdi;
                        raporTasarimi.Name = secilenDosyaAdi;
                        raporTasarimi.LoadLayout(secilenDosyaYolu);
                        raporTasarimi.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
                    }
                }
                else if (secilenDosyaYolu == "")
                {
                    if (secilenSorguCumlesi != "")
                    {
                        Default raporTasarimi = new Default();
                        raporTasarimi.DataSource = DataSetDondur(secilenSorguCumlesi);
                        raporTasarimi.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
                    }
                    else
                    {
                        Default raporTasarimi = new Default();
                        raporTasarimi.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
                    }
                }
                else
                {
                    // Path and query both set: the layout is loaded before the DataSource is
                    // assigned, so the query result is bound to the loaded design.
                    Default raporDizayn = new Default();
                    raporDizayn.DisplayName = secilenDosyaAdi;
                    raporDizayn.Name = secilenDosyaAdi;
                    raporDizayn.LoadLayout(secilenDosyaYolu);
                    raporDizayn.DataSource = DataSetDondur(secilenSorguCumlesi);
                    raporDizayn.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
                }
                secilenSatirID = "";
                secilenEvrakTipi = "";
                secilenDosyaYolu = "";
                secilenDosyaAdi = "";
                secilenSorguCumlesi = "";
            }
        }

        /// <summary>
        /// The path box and the type combo must both be filled, and focus moves to whichever is
        /// empty. Empty strings are passed in the fourth and fifth positions, and the query box
        /// text goes in the sixth. The list is then reloaded.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtDosyaYolu.Text == "")
            {
                txtDosyaYolu.Focus();
                return;
            }

            if (cmbEvrakTipi.Text == "")
            {
                cmbEvrakTipi.Focus();
                return;
            }

            string dosyaYolu = txtDosyaYolu.Text;
            string dosyaAdi = lblDosyaAdi.Text;

            clsGuncelle.evrakSablonlarinaKaydet(cmbEvrakTipi.Text, txtDosyaYolu.Text, lblDosyaAdi.Text, "", "", txtSorguCumlesi.Text);

            secilenSatirID = "";
            secilenEvrakTipi = "";
            secilenDosyaYolu = "";
            secilenDosyaAdi = "";
            listele();
        }

        /// <summary>
        /// Reads all template rows, newest ID first, into the list. Any row it deletes makes the
        /// loop run once more, so the list ends up showing only the remaining rows.
        /// </summary>
        private void listele()
        {
            bool tekrarListele = true;
            while (tekrarListele)
            {
                tekrarListele = false;
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Norvelia.frmGiris.connString);
                try
                {
                    conn.Open();
                    string sql = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR ORDER BY ID DESC";
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                    System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();

                    // Clearing happens only after the query succeeds, so a failed open or read
                    // leaves the previous list in place.
                    lvListe.Items.Clear();

                    bool silmebayragi = false;
                    while (dr.Read())
                    {
                        // The subitem order must match the column order in the designer, because
                        // lvListe_Click reads cells by index 0 to 6.
                        ListViewItem lstEkle = new ListViewItem();
                        lstEkle.Text = dr["ID"].ToString();
                        lstEkle.SubItems.Add(dr["EVRAKTIPI"].ToString());
                        lstEkle.SubItems.Add(dr["DOSYAYOLU"].ToString());
                        lstEkle.SubItems.Add(dr["DOSYAADI"].ToString());
                        lstEkle.SubItems.Add(dr["TABLOADI"].ToString());
                        lstEkle.SubItems.Add(dr["RAPORKODU"].ToString());
                        lstEkle.SubItems.Add(dr["SORGUCUMLESI"].ToString());

                        // Dosya Yolu sistemde mevcut değil ise (klasörü erişilebilir iken) ilgili satır host tablosundan silinecek
                        if (!System.IO.File.Exists(dr["DOSYAYOLU"].ToString()) && (dr["DOSYAYOLU"].ToString() == "" || System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(dr["DOSYAYOLU"].ToString()))))
                        {
                            clsGuncelle.SQLCalistir("DELETE FROM MBTEVRAKSABLONLAR WHERE ID=" + dr["ID"].ToString(), false);
                            silmebayragi = true;
                        }
                        // The row is still added in this pass even when deleted; the extra pass
                        // started below clears it out of the list.
                        lvListe.Items.Add(lstEkle);

                    }
                    dr.Close();
                    conn.Close();

                    if (silmebayragi)
                    {
                        tekrarListele = true;
                    }

                }
                catch
                {
                    // tekrarListele is still false if an exception is thrown, so an error ends the
                    // loop after one attempt.
                    conn.Close();
                }
            }
        }

        private void frmKayitliSablonlar_Load(object sender, EventArgs e)
        {
            listele();
        }

        /// <summary>
        /// Loops over every item and copies each selected one. With several rows selected, the last
        /// selected row's values are the ones kept.
        /// </summary>
        private void lvListe_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListe.Items.Count; i++)
            {
                if (lvListe.Items[i].Selected)
                {
                    secilenSatirID = lvListe.Items[i].SubItems[0].Text;
                    secilenEvrakTipi = lvListe.Items[i].SubItems[1].Text;
                    secilenDosyaYolu = lvListe.Items[i].SubItems[2].Text;
                    secilenDosyaAdi = lvListe.Items[i].SubItems[3].Text;
                    secilenTabloAdi = lvListe.Items[i].SubItems[4].Text;
                    secilenRaporKodu = lvListe.Items[i].SubItems[5].Text;
                    secilenSorguCumlesi = lvListe.Items[i].SubItems[6].Text;

                    txtDosyaYolu.Text = secilenDosyaYolu;
                    // The query box is set after the combo text. If the combo change fills in a
                    // default query, the row's stored query still ends up in the box.
                    cmbEvrakTipi.Text = secilenEvrakTipi;
                    lblDosyaAdi.Text = secilenDosyaAdi;
                    txtSorguCumlesi.Text = secilenSorguCumlesi;
                }
            }
        }

        /// <summary>
        /// TryParse means an empty or non-numeric selection deletes nothing. The selection is
        /// cleared and the list reloaded either way.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            long silinecekID;
            if (long.TryParse(secilenSatirID, out silinecekID))
                clsGuncelle.SQLCalistir("DELETE FROM MBTEVRAKSABLONLAR WHERE ID="+silinecekID,false);
            secilenSatirID = "";
            secilenEvrakTipi = "";
            secilenDosyaYolu = "";
            secilenDosyaAdi = "";
            secilenRaporKodu = "";
            secilenTabloAdi = "";
            secilenSorguCumlesi = "";
            listele();
        }

        /// <summary>
        /// Opens the designer on a blank Default report with no layout and no data source.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            Default raporTasarimi = new Default();
            raporTasarimi.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
        }

        /// <summary>
        /// A built-in invoice/dispatch query is the default, and any text in the query box replaces
        /// it. The designer opens without a saved layout, bound to the query result.
        /// </summary>
        private void btnIrsaliyeSablon_Click(object sender, EventArgs e)
        {
            secilenSorguCumlesi = "SELECT M.*,S.STOK_ADI FROM TBLFATUIRS M,TBLSTHAR D,TBLSTSABIT S,TBLCASABIT C WHERE C.CARI_KOD=M.CARI_KODU AND S.STOK_KODU=D.STOK_KODU AND M.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KODU AND M.FATIRS_NO='#FICHENUMBER#'";
            if(txtSorguCumlesi.Text!="")
                secilenSorguCumlesi = txtSorguCumlesi.Text;

            Default raporDizayn = new Default();
            raporDizayn.DisplayName = "Stok Hareketleri";
            raporDizayn.Name = "Stok Hareketleri";
            raporDizayn.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporDizayn.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
        }

        /// <summary>
        /// Same flow as the dispatch button, but with an order-table query and a different report
        /// name.
        /// </summary>
        private void btnSiparisSablon_Click(object sender, EventArgs e)
        {
            secilenSorguCumlesi = "SELECT M.*,S.STOK_ADI FROM TBLSIPAMAS M,TBLSIPATRA D,TBLSTSABIT S,TBLCASABIT C WHERE C.CARI_KOD=M.CARI_KODU AND S.STOK_KODU=D.STOK_KODU AND M.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KODU AND M.FATIRS_NO='#FICHENUMBER#'";
            if (txtSorguCumlesi.Text != "")
                secilenSorguCumlesi = txtSorguCumlesi.Text;

            Default raporDizayn = new Default();
            raporDizayn.DisplayName = "Sipariş Hareketleri";
            raporDizayn.Name = "Sipariş Hareketleri";
            raporDizayn.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporDizayn.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
        }

        /// <summary>
        /// Uses the same default query text as the dispatch button, under its own report name.
        /// </summary>
        private void btnDATSablon_Click(object sender, EventArgs e)
        {
            secilenSorguCumlesi = "SELECT M.*,S.STOK_ADI FROM TBLFATUIRS M,TBLSTHAR D,TBLSTSABIT S,TBLCASABIT C WHERE C.CARI_KOD=M.CARI_KODU AND S.STOK_KODU=D.STOK_KODU AND M.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KODU AND M.FATIRS_NO='#FICHENUMBER#'";
            if (txtSorguCumlesi.Text != "")
                secilenSorguCumlesi = txtSorguCumlesi.Text;

            Default raporDizayn = new Default();
            raporDizayn.DisplayName = "DAT Hareketleri";
            raporDizayn.Name = "DAT Hareketleri";
            raporDizayn.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporDizayn.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);

        }

        /// <summary>
        /// Fills the query box with a default query for IRSALIYE, SIPARIS and DEPOTRANSFER,
        /// replacing what was typed. URUNETIKETI leaves the box unchanged.
        /// </summary>
        private void cmbEvrakTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEvrakTipi.Text == "IRSALIYE")
            {
                txtSorguCumlesi.Text = "SELECT M.*,S.STOK_ADI FROM TBLFATUIRS M,TBLSTHAR D,TBLSTSABIT S,TBLCASABIT C WHERE C.CARI_KOD=M.CARI_KODU AND S.STOK_KODU=D.STOK_KODU AND M.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KODU AND M.FATIRS_NO='#FICHENUMBER#'";
            }
            if (cmbEvrakTipi.Text == "SIPARIS")
            {
                txtSorguCumlesi.Text = "SELECT M.*,S.STOK_ADI FROM TBLSIPAMAS M,TBLSIPATRA D,TBLSTSABIT S,TBLCASABIT C WHERE C.CARI_KOD=M.CARI_KODU AND S.STOK_KODU=D.STOK_KODU AND M.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KODU AND M.FATIRS_NO='#FICHENUMBER#'";
            }
            if (cmbEvrakTipi.Text == "DEPOTRANSFER")
            {
                txtSorguCumlesi.Text = "SELECT M.*,S.STOK_ADI FROM TBLFATUIRS M,TBLSTHAR D,TBLSTSABIT S,TBLCASABIT C WHERE C.CARI_KOD=M.CARI_KODU AND S.STOK_KODU=D.STOK_KODU AND M.FATIRS_NO=D.FISNO AND D.STHAR_CARIKOD=M.CARI_KODU AND M.FATIRS_NO='#FICHENUMBER#'";
            }
        }

        /// <summary>
        /// Label template: the default query joins stock tables on a product-code placeholder, and
        /// any text in the query box replaces it before binding.
        /// </summary>
        private void btnEtiketSablon_Click(object sender, EventArgs e)
        {
            secilenSorguCumlesi = "SELECT S.*,SR.* FROM TBLSERITRA SR,TBLSTSABIT S WHERE SR.STOK_KODU=S.STOK_KODU AND S.STOK_KODU='#PRODUCTCODE#'";
            if (txtSorguCumlesi.Text != "")
                secilenSorguCumlesi = txtSorguCumlesi.Text;

            Default raporDizayn = new Default();
            raporDizayn.DisplayName = "StokEtiketi";
            raporDizayn.Name = "StokEtiketi";
            raporDizayn.DataSource = DataSetDondur(secilenSorguCumlesi);
            raporDizayn.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.XtraReports.UserDesigner.DesignDockPanelType.Default);
 
        }
    }
}
