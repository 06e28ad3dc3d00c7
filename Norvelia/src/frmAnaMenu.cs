/*
 * Side menu that maps the selected tree leaf's text to an action: a key in menuFormlari opens a
 * new form, a key in menuIslemleri runs a job, and any other leaf does nothing. On load, and after
 * each favourite is added, the current user's saved shortcuts are read from KULLANICIMENULERI and
 * listed under a "Favori Menülerim" node at the top of the tree. A favourite stores the leaf's
 * text, so choosing it goes through the same text lookup as the original leaf.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class frmAnaMenu : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ImageList ımageListMenu;
        public TextBox txtAdisyonNo;
        private ContextMenuStrip cmsAnaMenu;
        private ToolStripMenuItem favoriMenülerimeEkleToolStripMenuItem;
        public TreeView tvAnaMenu;

        /// <summary>
        /// favorileriDoldur finds an existing top-level node by this exact text, so the node is
        /// reused instead of being added a second time.
        /// </summary>
        const string favoriMenulerim = "Favori Menülerim";

        /// <summary>
        /// Menü yaprağının metni -> açılacak form. Dalın metni aynı olan yapraklar aynı formu açar.
        /// </summary>
        public static Dictionary<string, Func<Form>> menuFormlari = new Dictionary<string, Func<Form>>
        {
            { "Plasiyer Tanımları", () => new frmPlasiyer() },
            { "Şablon Tanımları", () => new VallaRo.frmKayitliSablonlar() },
            { "Evrak Dizayn", () => new VallaRo.frmKayitliSablonlar() },
            { "Alış Faturası", () => new frmFaturaTek("ALIS", "NORMAL") },
            { "Alış Faturası Iade", () => new frmFaturaTek("ALIS", "IADE") },
            { "Satış Faturası", () => new frmFaturaTek("SATIS", "NORMAL") },
            { "Satış Faturası Iade", () => new frmFaturaTek("SATIS", "IADE") },
            { "Norvelia Aktarım", () => new frmNorveliaAktarim() },
            { "Mikro Veri Çekme", () => new frmWebSayfasi() },
            { "Ticari Sistemlere Transfer", () => new frmAktarma() },
        };

        /// <summary>
        /// Form açmayan, bir iş yapan menü yaprakları: yaprağın metni -> iş.
        /// </summary>
        public static Dictionary<string, Action> menuIslemleri = new Dictionary<string, Action>
        {
            { "Sistem Güncelle", () => new VersiyonGuncelleIslemleri().sistemGuncelle() },
            { "Sürüm Güncelleme", () => new VersiyonGuncelleIslemleri().sistemGuncelle() },
        };

        public frmAnaMenu()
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

        private void frmAnaMenu_Load(object sender, EventArgs e)
        {
            favorileriDoldur();
        }

        /// <summary>
        /// Kullanıcının KULLANICIMENULERI kayıtları ağacın başında "Favori Menülerim" dalında gösterilir.
        /// </summary>
        void favorileriDoldur()
        {
            TreeNode favori = null;
            // Only top-level nodes are searched, and if several match, the last one wins.
            foreach (TreeNode n in tvAnaMenu.Nodes) { if (n.Text == favoriMenulerim) favori = n; }
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT KISAYOL FROM KULLANICIMENULERI WHERE KULLANICIADI=@KULLANICIADI ORDER BY SIRANO", conn);
                    cmd.Parameters.AddWithValue("@KULLANICIADI", frmGiris.kullaniciKodu ?? "");
                    SqlDataReader oku = cmd.ExecuteReader();
                    // If opening or querying fails, the empty catch swallows the error before this
                    // point, so no node is created or cleared and the tree stays as it was.
                    if (favori == null) { favori = new TreeNode(favoriMenulerim); tvAnaMenu.Nodes.Insert(0, favori); }
                    // Clearing first stops a reload from listing the same shortcuts twice.
                    favori.Nodes.Clear();
                    while (oku.Read()) { favori.Nodes.Add(oku["KISAYOL"].ToString()); }
                    oku.Close();
                    favori.Expand();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Seçili düğümün metnine göre formu açar ya da işi yapar; formu programda olmayan yaprak bir şey açmaz.
        /// </summary>
        private void AnaMenuAc(object sender, EventArgs e)
        {
            TreeNode secili = tvAnaMenu.SelectedNode;
            // Only leaves act. A branch, or no selection at all, returns here.
            if (secili == null || secili.Nodes.Count > 0) { return; }
            Func<Form> yeniForm;
            // Both dictionaries are checked, so a text present in both would open the form and
            // then also run the job.
            if (menuFormlari.TryGetValue(secili.Text, out yeniForm))
            {
                // Each call builds a new instance, so pressing Enter twice opens two windows.
                Form f = yeniForm();
                f.Show();
            }
            Action is_;
            if (menuIslemleri.TryGetValue(secili.Text, out is_))
            {
                is_();
            }
        }

        private void tvAnaMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a branch only expands it. Leaves act only when AnaMenuAc runs.
            if (e.Node.Nodes.Count > 0) { e.Node.Expand(); }
        }

        private void tvAnaMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { AnaMenuAc(sender, e); }
        }

        private void frmAnaMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { tvAnaMenu.CollapseAll(); }
        }

        private void favoriMenülerimeEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode secili = tvAnaMenu.SelectedNode;
            // Branches cannot become favourites; only leaves, whose text the lookups match.
            if (secili == null || secili.Nodes.Count > 0) { return; }
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    // SIRANO is the user's current row count plus one. For example, a user with 3
                    // favourites gets 4. Adding the same leaf again inserts another row, so it is
                    // listed twice.
                    SqlCommand cmd = new SqlCommand("INSERT INTO KULLANICIMENULERI (KISAYOL,KULLANICIADI,SIRANO) " +
                        "SELECT @KISAYOL,@KULLANICIADI,COUNT(*)+1 FROM KULLANICIMENULERI WHERE KULLANICIADI=@KULLANICIADI", conn);
                    cmd.Parameters.AddWithValue("@KISAYOL", secili.Text);
                    cmd.Parameters.AddWithValue("@KULLANICIADI", frmGiris.kullaniciKodu ?? "");
                    cmd.ExecuteNonQuery();
                }
                // Reloading shows the new entry in SIRANO order.
                favorileriDoldur();
            }
            catch (SqlException hata)
            {
                // Only SqlException is caught here; any other exception is not handled by this
                // method.
                MessageBox.Show(hata.Message, "...:::Bilgilendirme:::...");
            }
        }
    }
}
