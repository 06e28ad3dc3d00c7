/*
 * Lists the local STOK table in a read-only grid, matching a text fragment against barcode, stock
 * code or name. Load lists with an empty filter; the Bul button or Enter in the text box reruns
 * the search with the trimmed text. Each search opens the shared connection, fills a new DataSet,
 * closes the connection and shows the row count in the title.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Norvelia
{
	/// <summary>
	/// Yerel STOK tablosunun listesi: barkod, stok kodu ya da stok adının bir parçasıyla bulunur.
	/// </summary>
	public class frmStok : System.Windows.Forms.Form
	{
		// frmMenu bunları formu açmadan önce yazar (frmIslem'deki gibi).
		public static string caption;
		public static string tipi;

		private DbConnection mbt = new DbConnection();
		private System.Windows.Forms.TextBox txtAra;
		private System.Windows.Forms.Button btnBul;
		private System.Windows.Forms.DataGrid dgStok;
		private System.Windows.Forms.Button btnKapat;

		public frmStok()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtAra = new System.Windows.Forms.TextBox();
			this.btnBul = new System.Windows.Forms.Button();
			this.dgStok = new System.Windows.Forms.DataGrid();
			this.btnKapat = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtAra
			// 
			this.txtAra.Location = new System.Drawing.Point(2, 2);
			this.txtAra.Name = "txtAra";
			this.txtAra.Size = new System.Drawing.Size(170, 20);
			this.txtAra.TabIndex = 0;
			this.txtAra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAra_KeyPress);
			// 
			// btnBul
			// 
			this.btnBul.Location = new System.Drawing.Point(176, 2);
			this.btnBul.Name = "btnBul";
			this.btnBul.Size = new System.Drawing.Size(60, 23);
			this.btnBul.TabIndex = 1;
			this.btnBul.Text = "Bul";
			this.btnBul.Click += new System.EventHandler(this.btnBul_Click);
			// 
			// dgStok
			// 
			this.dgStok.Location = new System.Drawing.Point(2, 28);
			this.dgStok.Name = "dgStok";
			this.dgStok.ReadOnly = true;
			this.dgStok.Size = new System.Drawing.Size(234, 236);
			// 
			// btnKapat
			// 
			this.btnKapat.Location = new System.Drawing.Point(156, 268);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(80, 23);
			this.btnKapat.TabIndex = 2;
			this.btnKapat.Text = "Kapat";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// frmStok
			// 
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.txtAra);
			this.Controls.Add(this.btnBul);
			this.Controls.Add(this.dgStok);
			this.Controls.Add(this.btnKapat);
			this.Name = "frmStok";
			this.Load += new System.EventHandler(this.frmStok_Load);
			this.ResumeLayout(false);
		}

		private void frmStok_Load(object sender, EventArgs e)
		{
			this.Text = caption;
			stokListele("");
			txtAra.Focus();
		}

		private void stokListele(string aranan)
		{
			try
			{
				mbt.Baglan();
				SqlCeCommand komut = new SqlCeCommand("SELECT STOKKODU,BARKOD,STOKADI,FIYAT,KDVORANI,BIRIM FROM STOK WHERE BARKOD LIKE @ara OR STOKKODU LIKE @ara OR STOKADI LIKE @ara ORDER BY STOKADI", mbt.baglanti);
				// An empty search gives %%, which lists every row where at least one of the three
				// columns is not NULL; a typed % or _ also acts as a wildcard.
				komut.Parameters.AddWithValue("@ara", "%" + aranan + "%");
				SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
				DataSet dataSet = new DataSet();
				adaptor.Fill(dataSet, "STOK");
				dgStok.DataSource = dataSet.Tables[0];
				mbt.Kapat();
				// Example: caption "Stok" with 12 rows gives "Stok->12<- Adet Stok".
				this.Text = caption + "->" + dataSet.Tables[0].Rows.Count + "<- Adet Stok";
			}
			catch (SqlCeException hata)
			{
				mbt.Kapat();
				MessageBox.Show(hata.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
		}

		private void btnBul_Click(object sender, EventArgs e)
		{
			stokListele(txtAra.Text.Trim());
			txtAra.SelectAll();
			txtAra.Focus();
		}

		private void txtAra_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				btnBul_Click(sender, e);
			}
		}

		private void btnKapat_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
