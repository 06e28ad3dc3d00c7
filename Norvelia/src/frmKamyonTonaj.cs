/*
 * Builds a one-day tonnage summary for trucks. The date picker's day fills three filter lists
 * (report code, plate and note number) from ZZZ_TABLOIRSALIYE. Each list button then runs one
 * grouped query, fills lv_Liste with its rows and adds a totals row at the end. btnEkle collects
 * note numbers into TXTFISLER as quoted, comma-separated text. FisListesi parses that text into an
 * array, and FisParametreAdlari and FisParametreleriniEkle turn the same array into matching
 * placeholders and parameter values. Each handler opens its own DbConnection and calls Kapat both
 * on the normal path and in its catch block.
 */
namespace Norvelia
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Daily truck tonnage by product group in three units, read either from the dispatch note
    /// table or from stock movements.
    /// </summary>
    public class frmKamyonTonaj : Form
    {
        /// <summary>
        /// Only its Year, Month and Day go into the queries, so the time part of the picked value
        /// has no effect. Changing the value reloads all three filter lists.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// Both the DataSource query and btnListe read its Text, not SelectedIndex. The style is
        /// left at the default, which allows typing, so a typed value is also used as a filter.
        /// </summary>
        private ComboBox cmbKamyonRaporKodu;
        private Button btnListe;
        /// <summary>
        /// Filled the same way as the report code list, but from KAMYONPLAKA. Only btnListe reads
        /// it; btnNetsis never does.
        /// </summary>
        private ComboBox cmbPlaka;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label7;
        /// <summary>
        /// Selecting a note number here filters nothing by itself. Its text reaches the queries
        /// only after btnEkle copies it into TXTFISLER.
        /// </summary>
        private ComboBox cmbFisno;
        private Button btnEkle;
        /// <summary>
        /// State shared by btnEkle and both list buttons. Any non-empty text turns on the note
        /// filter. The user can also edit it by hand, because FisListesi simply splits whatever it
        /// holds on commas.
        /// </summary>
        private TextBox TXTFISLER;
        private Button btnNetsis;
        private Button btnExcel;
        /// <summary>
        /// Has seven columns: the code, then quantity and unit for units 1 to 3. Each list button
        /// clears it before filling, so it only ever holds the latest result.
        /// </summary>
        private ListView lv_Liste;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private IContainer components = null;


        public frmKamyonTonaj()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs one distinct-value query per filter list over a single open connection and closes
        /// each reader before the next ExecuteReader. Each list is cleared only after its own query
        /// has run. So if a query throws, that list and the ones after it keep their previous
        /// items, and only the error message is shown.
        /// </summary>
        private void frmKamyonTonaj_Load(object sender, EventArgs e)
        {
            DbConnection connection = new DbConnection();
            try
            {
                string cmdText;
                connection.Baglan();
                // The date parts are inserted as plain integers, so the three conditions match any
                // row whose TARIH falls anywhere on the picked day.
                cmdText = "SELECT DISTINCT(KAMYONRAPORKODU) AS SONUC FROM ZZZ_TABLOIRSALIYE SH WHERE YEAR(SH.TARIH)=" + this.dateTimePicker1.Value.Year + " AND MONTH(SH.TARIH)=" + this.dateTimePicker1.Value.Month + " AND DAY(SH.TARIH)=" + this.dateTimePicker1.Value.Day;
                SqlCommand cmd = new SqlCommand(cmdText, connection.conn);
                SqlDataReader reader = cmd.ExecuteReader();
                this.cmbKamyonRaporKodu.Items.Clear();
                // "SECINIZ" at index 0 means "no filter". btnListe compares the combo text to this
                // exact string, so both must stay the same.
                this.cmbKamyonRaporKodu.Items.Add("SECINIZ");
                while (reader.Read())
                {
                    this.cmbKamyonRaporKodu.Items.Add(reader["SONUC"].ToString());
                }
                reader.Close();
                // This is always true once "SECINIZ" has been added, so each list starts on its
                // no-filter entry.
                if (this.cmbKamyonRaporKodu.Items.Count > 0)
                {
                    this.cmbKamyonRaporKodu.SelectedIndex = 0;
                }
                cmdText = "SELECT DISTINCT(KAMYONPLAKA) AS SONUC FROM ZZZ_TABLOIRSALIYE SH WHERE YEAR(SH.TARIH)=" + this.dateTimePicker1.Value.Year + " AND MONTH(SH.TARIH)=" + this.dateTimePicker1.Value.Month + " AND DAY(SH.TARIH)=" + this.dateTimePicker1.Value.Day;
                cmd = new SqlCommand(cmdText, connection.conn);
                reader = cmd.ExecuteReader();
                this.cmbPlaka.Items.Clear();
                this.cmbPlaka.Items.Add("SECINIZ");
                while (reader.Read())
                {
                    this.cmbPlaka.Items.Add(reader["SONUC"].ToString());
                }
                reader.Close();
                if (this.cmbPlaka.Items.Count > 0)
                {
                    this.cmbPlaka.SelectedIndex = 0;
                }
                reader.Close();
                cmdText = "SELECT DISTINCT(FISNO) AS SONUC FROM ZZZ_TABLOIRSALIYE SH WHERE YEAR(SH.TARIH)=" + this.dateTimePicker1.Value.Year + " AND MONTH(SH.TARIH)=" + this.dateTimePicker1.Value.Month + " AND DAY(SH.TARIH)=" + this.dateTimePicker1.Value.Day;
                cmd = new SqlCommand(cmdText, connection.conn);
                reader = cmd.ExecuteReader();
                this.cmbFisno.Items.Clear();
                this.cmbFisno.Items.Add("SECINIZ");
                while (reader.Read())
                {
                    this.cmbFisno.Items.Add(reader["SONUC"].ToString());
                }
                reader.Close();
                if (this.cmbFisno.Items.Count > 0)
                {
                    this.cmbFisno.SelectedIndex = 0;
                }
                reader.Close();
                connection.Kapat();
            }
            catch (Exception ex)
            {
                connection.Kapat();
                MessageBox.Show(ex.Message);
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Reloads all three lists for the new day. Each list is cleared first, so values from
            // the previous day do not remain, and each selection returns to "SECINIZ".
            this.frmKamyonTonaj_Load(sender, e);
        }

        /// <summary>
        /// Called once per list click. The single array it returns feeds both the placeholder names
        /// and the parameter values, so their counts always agree. Empty entries stay in the array.
        /// For example, "'A1',,'B2'" gives { "A1", "", "B2" }, and the empty string becomes a
        /// parameter like the others.
        /// </summary>
        private string[] FisListesi()
        {
            // Splitting an empty text still gives one empty element. That is why callers add the
            // IN clause only when the text box is not empty.
            string[] fisler = this.TXTFISLER.Text.Split(',');
            for (int i = 0; i < fisler.Length; i++)
            {
                // Strips the spaces and quotes added for display. For example, "'A1', 'B2'"
                // becomes { "A1", "B2" }. The values are passed only as parameters, so the quotes
                // are never part of the SQL.
                fisler[i] = fisler[i].Trim().Trim('\'');
            }
            return fisler;
        }

        /// <summary>
        /// Returns "" only for an empty array. That cannot come from FisListesi, because Split
        /// always returns at least one element.
        /// </summary>
        private string FisParametreAdlari(string[] fisler)
        {
            string adlar = "";
            for (int i = 0; i < fisler.Length; i++)
            {
                // Builds one placeholder per entry, so three entries give "@FIS0,@FIS1,@FIS2". The
                // names must match those added in FisParametreleriniEkle, and both must be given
                // the same array.
                adlar = adlar + (i > 0 ? "," : "") + "@FIS" + i;
            }
            return adlar;
        }

        /// <summary>
        /// Adds one string parameter per element, in the same index order as the names built by
        /// FisParametreAdlari.
        /// </summary>
        private void FisParametreleriniEkle(SqlCommand cmd, string[] fisler)
        {
            for (int i = 0; i < fisler.Length; i++)
            {
                cmd.Parameters.AddWithValue("@FIS" + i, fisler[i]);
            }
        }

        /// <summary>
        /// Appends up to three optional filters after the join and date conditions. It then runs
        /// one grouped query, writes one row per group and adds a totals row. The filters are
        /// joined with AND, so each extra filter can only narrow the result.
        /// </summary>
        private void btnListe_Click(object sender, EventArgs e)
        {
            DbConnection connection = new DbConnection();
            try
            {
                string cmdText;
                connection.Baglan();
                string filtre = "";
                string[] fisler = this.FisListesi();
                // An empty text is not "SECINIZ", so it still turns this filter on and matches
                // rows whose plate equals the empty string.
                if (this.cmbPlaka.Text != "SECINIZ")
                {
                    filtre = " AND SH.KAMYONPLAKA=@PLAKA";
                }
                if (this.cmbKamyonRaporKodu.Text != "SECINIZ")
                {
                    filtre = filtre + " AND SH.KAMYONRAPORKODU=@RAPORKODU";
                }
                // The check uses the raw text. A box holding only spaces gives fisler = { "" }, so
                // the clause becomes IN(@FIS0) with @FIS0 set to an empty string.
                if (this.TXTFISLER.Text != "")
                {
                    filtre = filtre + " AND SH.FISNO IN(" + this.FisParametreAdlari(fisler) + ")";
                }
                // Units 2 and 3 are derived from unit 1 by each stock card's ratio. For example,
                // 5000 in unit 1 with PAY_1 = 1 and PAYDA_1 = 1000 gives 5 in unit 2. One row
                // comes out per KOD_1 and unit combination. Matching YEAR, MONTH and DAY keeps the
                // whole chosen day, whatever the time part.
                cmdText = "SELECT S.KOD_1,SUM(SH.MIKTAR) AS MIKTAR1,S.OLCU_BR1,SUM(SH.MIKTAR*S.PAY_1/S.PAYDA_1) AS MIKTAR2,S.OLCU_BR2,SUM(SH.MIKTAR*S.PAY2/S.PAYDA2) AS MIKTAR3,S.OLCU_BR3 FROM ZZZ_TABLOIRSALIYE SH,TBLSTSABIT S WHERE SH.STOK_KODU=S.STOK_KODU AND YEAR(SH.TARIH)=" + this.dateTimePicker1.Value.Year + " AND MONTH(SH.TARIH)=" + this.dateTimePicker1.Value.Month + " AND DAY(SH.TARIH)=" + this.dateTimePicker1.Value.Day + filtre + " GROUP BY S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.KOD_1";
                SqlCommand cmd = new SqlCommand(cmdText, connection.conn);
                // Both parameters are always added, even when their filter is off. A parameter
                // that the text does not reference is only declared.
                cmd.Parameters.AddWithValue("@PLAKA", this.cmbPlaka.Text);
                cmd.Parameters.AddWithValue("@RAPORKODU", this.cmbKamyonRaporKodu.Text);
                this.FisParametreleriniEkle(cmd, fisler);
                // The reader's columns follow the SELECT aliases, and the loop below reads them by
                // those names.
                SqlDataReader reader = cmd.ExecuteReader();
                this.lv_Liste.Items.Clear();
                // Grand totals are summed on the client from the same strings shown in the rows,
                // so they use the same culture for formatting and parsing.
                float toplamMiktar1 = 0f;
                float toplamMiktar2 = 0f;
                float toplamMiktar3 = 0f;
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem {
                        Text = reader["KOD_1"].ToString()
                    };
                    item.SubItems.Add(reader["MIKTAR1"].ToString());
                    item.SubItems.Add(reader["OLCU_BR1"].ToString());
                    item.SubItems.Add(reader["MIKTAR2"].ToString());
                    item.SubItems.Add(reader["OLCU_BR2"].ToString());
                    item.SubItems.Add(reader["MIKTAR3"].ToString());
                    item.SubItems.Add(reader["OLCU_BR3"].ToString());
                    this.lv_Liste.Items.Add(item);
                    // Each row's quantity is added to its running float total in the same pass
                    // that builds the row, so the totals cover exactly the rows shown.
                    toplamMiktar1 += float.Parse(reader["MIKTAR1"].ToString());
                    toplamMiktar2 += float.Parse(reader["MIKTAR2"].ToString());
                    toplamMiktar3 += float.Parse(reader["MIKTAR3"].ToString());
                }
                reader.Close();
                // Everything after this uses only the three local sums, so the connection is no
                // longer needed.
                connection.Kapat();
                // The totals row goes last, with empty code and unit cells, so each sum sits under
                // its quantity column. The Excel export includes it.
                ListViewItem toplamSatiri = new ListViewItem {
                    Text = ""
                };
                toplamSatiri.SubItems.Add(toplamMiktar1.ToString());
                toplamSatiri.SubItems.Add("");
                toplamSatiri.SubItems.Add(toplamMiktar2.ToString());
                toplamSatiri.SubItems.Add("");
                toplamSatiri.SubItems.Add(toplamMiktar3.ToString());
                toplamSatiri.SubItems.Add("");
                this.lv_Liste.Items.Add(toplamSatiri);
            }
            catch (Exception ex)
            {
                connection.Kapat();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Appends the current combo text without checking for duplicates. Adding A1 twice gives
        /// "'A1','A1'", which repeats a value inside IN and leaves the result unchanged.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Each note number is stored quoted and comma-separated, the format FisListesi parses
            // back.
            if (this.TXTFISLER.Text == "")
            {
                this.TXTFISLER.Text = "'" + this.cmbFisno.Text + "'";
            }
            else
            {
                this.TXTFISLER.Text = this.TXTFISLER.Text + ",'" + this.cmbFisno.Text + "'";
            }
            // Collapses any doubled quote. An empty combo text gives "''", which becomes "'", and
            // FisListesi later trims that to an empty number.
            this.TXTFISLER.Text = this.TXTFISLER.Text.ToString().Replace("''", "'");
        }

        /// <summary>
        /// Creates a new Norvelia instance on every click and passes it the list view as it stands,
        /// including the totals row if one was added.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports whatever the list currently shows, from either the list or the Netsis query.
            new Norvelia().ExceleAktar(this.lv_Liste);
        }

        private void btnNetsis_Click(object sender, EventArgs e)
        {
            DbConnection connection = new DbConnection();
            try
            {
                string cmdText;
                connection.Baglan();
                string filtre = "";
                string[] fisler = this.FisListesi();
                // This path filters only by dispatch note numbers. The plate and report code
                // selections are not applied to the stock movement query.
                if (this.TXTFISLER.Text != "")
                {
                    filtre = filtre + " AND SH.FISNO IN(" + this.FisParametreAdlari(fisler) + ")";
                }
                // Same grouping and unit ratios as the list query, but quantities come from
                // STHAR_GCMIK and the date from STHAR_TARIH.
                cmdText = "SELECT S.KOD_1,SUM(SH.STHAR_GCMIK) AS MIKTAR1,S.OLCU_BR1,SUM(SH.STHAR_GCMIK*S.PAY_1/S.PAYDA_1) AS MIKTAR2,S.OLCU_BR2,SUM(SH.STHAR_GCMIK*S.PAY2/S.PAYDA2) AS MIKTAR3,S.OLCU_BR3 FROM TBLSTHAR SH,TBLSTSABIT S WHERE SH.STOK_KODU=S.STOK_KODU AND YEAR(SH.STHAR_TARIH)=" + this.dateTimePicker1.Value.Year + " AND MONTH(SH.STHAR_TARIH)=" + this.dateTimePicker1.Value.Month + " AND DAY(SH.STHAR_TARIH)=" + this.dateTimePicker1.Value.Day + filtre + " GROUP BY S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.KOD_1";
                SqlCommand cmd = new SqlCommand(cmdText, connection.conn);
                // Adds nothing when the note filter is off and TXTFISLER is empty. The single
                // empty element then gets a parameter that the query never references.
                this.FisParametreleriniEkle(cmd, fisler);
                SqlDataReader reader = cmd.ExecuteReader();
                // The list is cleared only after ExecuteReader succeeds, so a failed query leaves
                // the previous result on screen.
                this.lv_Liste.Items.Clear();
                float toplamMiktar1 = 0f;
                float toplamMiktar2 = 0f;
                float toplamMiktar3 = 0f;
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem {
                        Text = reader["KOD_1"].ToString()
                    };
                    item.SubItems.Add(reader["MIKTAR1"].ToString());
                    item.SubItems.Add(reader["OLCU_BR1"].ToString());
                    item.SubItems.Add(reader["MIKTAR2"].ToString());
                    item.SubItems.Add(reader["OLCU_BR2"].ToString());
                    item.SubItems.Add(reader["MIKTAR3"].ToString());
                    item.SubItems.Add(reader["OLCU_BR3"].ToString());
                    this.lv_Liste.Items.Add(item);
                    toplamMiktar1 += float.Parse(reader["MIKTAR1"].ToString());
                    toplamMiktar2 += float.Parse(reader["MIKTAR2"].ToString());
                    toplamMiktar3 += float.Parse(reader["MIKTAR3"].ToString());
                }
                reader.Close();
                connection.Kapat();
                // The totals row has the same layout as in btnListe, with empty code and unit
                // cells under the quantity sums.
                ListViewItem toplamSatiri = new ListViewItem {
                    Text = ""
                };
                toplamSatiri.SubItems.Add(toplamMiktar1.ToString());
                toplamSatiri.SubItems.Add("");
                toplamSatiri.SubItems.Add(toplamMiktar2.ToString());
                toplamSatiri.SubItems.Add("");
                toplamSatiri.SubItems.Add(toplamMiktar3.ToString());
                toplamSatiri.SubItems.Add("");
                this.lv_Liste.Items.Add(toplamSatiri);
            }
            catch (Exception ex)
            {
                connection.Kapat();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases the container only on an explicit Dispose, not from a finalizer, and then lets
        /// the base Form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, and wires the five Click and ValueChanged handlers plus
        /// Load. The column order set here matches the order in which both list handlers add
        /// SubItems. lv_Liste is anchored on all four sides, so it resizes with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cmbKamyonRaporKodu = new System.Windows.Forms.ComboBox();
            this.btnListe = new System.Windows.Forms.Button();
            this.cmbPlaka = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbFisno = new System.Windows.Forms.ComboBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.TXTFISLER = new System.Windows.Forms.TextBox();
            this.btnNetsis = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.lv_Liste = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 27);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // cmbKamyonRaporKodu
            // 
            this.cmbKamyonRaporKodu.FormattingEnabled = true;
            this.cmbKamyonRaporKodu.Location = new System.Drawing.Point(214, 27);
            this.cmbKamyonRaporKodu.Name = "cmbKamyonRaporKodu";
            this.cmbKamyonRaporKodu.Size = new System.Drawing.Size(196, 21);
            this.cmbKamyonRaporKodu.TabIndex = 1;
            // 
            // btnListe
            // 
            this.btnListe.Location = new System.Drawing.Point(852, 24);
            this.btnListe.Name = "btnListe";
            this.btnListe.Size = new System.Drawing.Size(129, 23);
            this.btnListe.TabIndex = 2;
            this.btnListe.Text = "Liste";
            this.btnListe.UseVisualStyleBackColor = true;
            this.btnListe.Click += new System.EventHandler(this.btnListe_Click);
            // 
            // cmbPlaka
            // 
            this.cmbPlaka.FormattingEnabled = true;
            this.cmbPlaka.Location = new System.Drawing.Point(416, 27);
            this.cmbPlaka.Name = "cmbPlaka";
            this.cmbPlaka.Size = new System.Drawing.Size(196, 21);
            this.cmbPlaka.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Tarih";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Kamyon Rapor Kodu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(413, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Kamyon Plaka Kodu";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(615, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "İrsaliye No";
            // 
            // cmbFisno
            // 
            this.cmbFisno.FormattingEnabled = true;
            this.cmbFisno.Location = new System.Drawing.Point(618, 26);
            this.cmbFisno.Name = "cmbFisno";
            this.cmbFisno.Size = new System.Drawing.Size(196, 21);
            this.cmbFisno.TabIndex = 13;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(820, 25);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(26, 23);
            this.btnEkle.TabIndex = 15;
            this.btnEkle.Text = "+";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // TXTFISLER
            // 
            this.TXTFISLER.Location = new System.Drawing.Point(8, 49);
            this.TXTFISLER.Name = "TXTFISLER";
            this.TXTFISLER.Size = new System.Drawing.Size(838, 20);
            this.TXTFISLER.TabIndex = 16;
            // 
            // btnNetsis
            // 
            this.btnNetsis.Location = new System.Drawing.Point(852, 47);
            this.btnNetsis.Name = "btnNetsis";
            this.btnNetsis.Size = new System.Drawing.Size(129, 23);
            this.btnNetsis.TabIndex = 18;
            this.btnNetsis.Text = "Netsis Liste";
            this.btnNetsis.UseVisualStyleBackColor = true;
            this.btnNetsis.Click += new System.EventHandler(this.btnNetsis_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(852, 0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(126, 23);
            this.btnExcel.TabIndex = 19;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // lv_Liste
            // 
            this.lv_Liste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Liste.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lv_Liste.FullRowSelect = true;
            this.lv_Liste.GridLines = true;
            this.lv_Liste.Location = new System.Drawing.Point(8, 75);
            this.lv_Liste.Name = "lv_Liste";
            this.lv_Liste.Size = new System.Drawing.Size(970, 398);
            this.lv_Liste.TabIndex = 20;
            this.lv_Liste.UseCompatibleStateImageBehavior = false;
            this.lv_Liste.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Kod 1";
            this.columnHeader1.Width = 87;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Birim 1 Miktar";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Birim 1";
            this.columnHeader3.Width = 98;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Birim 2 Miktar";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 148;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Birim 2";
            this.columnHeader5.Width = 71;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Birim 3 Miktar";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 151;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Birim 3";
            this.columnHeader7.Width = 69;
            // 
            // frmKamyonTonaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 485);
            this.Controls.Add(this.lv_Liste);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnNetsis);
            this.Controls.Add(this.TXTFISLER);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbFisno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPlaka);
            this.Controls.Add(this.btnListe);
            this.Controls.Add(this.cmbKamyonRaporKodu);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "frmKamyonTonaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KAMYON TONAJ";
            this.Load += new System.EventHandler(this.frmKamyonTonaj_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
