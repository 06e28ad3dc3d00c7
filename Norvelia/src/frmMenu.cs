/*
 * Main menu of operation buttons that open other forms. Most buttons write the same type string
 * into the static `caption` and `tipi` fields of `frmIslem` (or `frmStok` for stock), then create
 * and show a new instance without blocking. Because those fields are static, every instance shares
 * them, and the next click overwrites them. `Kur` opens `frmKur` with no setup. Data import opens
 * `frmAktarma` modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;


namespace Norvelia
{
	public class frmMenu : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnSiparis;
		private System.Windows.Forms.Button btnIrsaliye;
		private System.Windows.Forms.Button btnKur;
		private System.Windows.Forms.Button btnFatura;
		private System.Windows.Forms.Button btnDepoTransfer;
		private System.Windows.Forms.Button btnMalkabul;
		private System.Windows.Forms.Button btnMalSevkiyat;
		private System.Windows.Forms.Button btnSubeSiparis;
		private System.Windows.Forms.Button btnMalGirisIade;
		private System.Windows.Forms.Button btnReyonSiparis;
		private System.Windows.Forms.Button btnEtiket;
		private System.Windows.Forms.Button btnMalCikisIade;
		private System.Windows.Forms.Button btnSayim;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnStok;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Panel panel1;

		public frmMenu()
		{
			//
			// Windows Form Designer desteği için gerekli
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		/// <summary>
		/// Places the buttons in two columns, at x 8 and x 128, with rows about 27 pixels apart
		/// starting at y 34. The header panel sits above the first row. Layout is suspended until
		/// every control is added and sized.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnStok = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.btnKapat = new System.Windows.Forms.Button();
			this.btnSayim = new System.Windows.Forms.Button();
			this.btnMalCikisIade = new System.Windows.Forms.Button();
			this.btnEtiket = new System.Windows.Forms.Button();
			this.btnReyonSiparis = new System.Windows.Forms.Button();
			this.btnMalGirisIade = new System.Windows.Forms.Button();
			this.btnSubeSiparis = new System.Windows.Forms.Button();
			this.btnMalSevkiyat = new System.Windows.Forms.Button();
			this.btnMalkabul = new System.Windows.Forms.Button();
			this.btnDepoTransfer = new System.Windows.Forms.Button();
			this.btnFatura = new System.Windows.Forms.Button();
			this.btnKur = new System.Windows.Forms.Button();
			this.btnIrsaliye = new System.Windows.Forms.Button();
			this.btnSiparis = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.panel1.Controls.Add(this.btnImport);
			this.panel1.Controls.Add(this.btnStok);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.btnKapat);
			this.panel1.Controls.Add(this.btnSayim);
			this.panel1.Controls.Add(this.btnMalCikisIade);
			this.panel1.Controls.Add(this.btnEtiket);
			this.panel1.Controls.Add(this.btnReyonSiparis);
			this.panel1.Controls.Add(this.btnMalGirisIade);
			this.panel1.Controls.Add(this.btnSubeSiparis);
			this.panel1.Controls.Add(this.btnMalSevkiyat);
			this.panel1.Controls.Add(this.btnMalkabul);
			this.panel1.Controls.Add(this.btnDepoTransfer);
			this.panel1.Controls.Add(this.btnFatura);
			this.panel1.Controls.Add(this.btnKur);
			this.panel1.Controls.Add(this.btnIrsaliye);
			this.panel1.Controls.Add(this.btnSiparis);
			this.panel1.Location = new System.Drawing.Point(-1, -1);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(235, 276);
			// 
			// btnImport
			// 
			this.btnImport.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnImport.Location = new System.Drawing.Point(128, 196);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(100, 20);
			this.btnImport.TabIndex = 1;
			this.btnImport.Text = "Veri Aktarma";
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnStok
			// 
			this.btnStok.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnStok.Location = new System.Drawing.Point(8, 196);
			this.btnStok.Name = "btnStok";
			this.btnStok.Size = new System.Drawing.Size(100, 20);
			this.btnStok.TabIndex = 0;
			this.btnStok.Text = "Stok";
			this.btnStok.Click += new System.EventHandler(this.btnStok_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Silver;
			this.panel2.Controls.Add(this.label1);
			this.panel2.Location = new System.Drawing.Point(8, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(224, 32);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Silver;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(12, -1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(208, 30);
			this.label1.Text = "İşlem Menüsü";
			// 
			// btnKapat
			// 
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(128, 222);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(100, 20);
			this.btnKapat.TabIndex = 2;
			this.btnKapat.Text = "Kapat";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// btnSayim
			// 
			this.btnSayim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnSayim.Location = new System.Drawing.Point(128, 170);
			this.btnSayim.Name = "btnSayim";
			this.btnSayim.Size = new System.Drawing.Size(100, 20);
			this.btnSayim.TabIndex = 3;
			this.btnSayim.Text = "Sayım";
			this.btnSayim.Click += new System.EventHandler(this.btnSayim_Click);
			// 
			// btnMalCikisIade
			// 
			this.btnMalCikisIade.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnMalCikisIade.Location = new System.Drawing.Point(128, 143);
			this.btnMalCikisIade.Name = "btnMalCikisIade";
			this.btnMalCikisIade.Size = new System.Drawing.Size(100, 20);
			this.btnMalCikisIade.TabIndex = 4;
			this.btnMalCikisIade.Text = "Mal Çıkış İade";
			this.btnMalCikisIade.Click += new System.EventHandler(this.btnMalCikisIade_Click);
			// 
			// btnEtiket
			// 
			this.btnEtiket.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnEtiket.Location = new System.Drawing.Point(8, 170);
			this.btnEtiket.Name = "btnEtiket";
			this.btnEtiket.Size = new System.Drawing.Size(100, 20);
			this.btnEtiket.TabIndex = 5;
			this.btnEtiket.Text = "Etiket";
			this.btnEtiket.Click += new System.EventHandler(this.btnEtiket_Click);
			// 
			// btnReyonSiparis
			// 
			this.btnReyonSiparis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnReyonSiparis.Location = new System.Drawing.Point(8, 143);
			this.btnReyonSiparis.Name = "btnReyonSiparis";
			this.btnReyonSiparis.Size = new System.Drawing.Size(100, 20);
			this.btnReyonSiparis.TabIndex = 6;
			this.btnReyonSiparis.Text = "Reyon Sipariş";
			this.btnReyonSiparis.Click += new System.EventHandler(this.btnReyonSiparis_Click);
			// 
			// btnMalGirisIade
			// 
			this.btnMalGirisIade.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnMalGirisIade.Location = new System.Drawing.Point(128, 115);
			this.btnMalGirisIade.Name = "btnMalGirisIade";
			this.btnMalGirisIade.Size = new System.Drawing.Size(100, 20);
			this.btnMalGirisIade.TabIndex = 7;
			this.btnMalGirisIade.Text = "Mal Giriş İade";
			this.btnMalGirisIade.Click += new System.EventHandler(this.btnMalGirisIade_Click);
			// 
			// btnSubeSiparis
			// 
			this.btnSubeSiparis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnSubeSiparis.Location = new System.Drawing.Point(8, 116);
			this.btnSubeSiparis.Name = "btnSubeSiparis";
			this.btnSubeSiparis.Size = new System.Drawing.Size(100, 20);
			this.btnSubeSiparis.TabIndex = 8;
			this.btnSubeSiparis.Text = "Şube Sipariş";
			this.btnSubeSiparis.Click += new System.EventHandler(this.btnSubeSiparis_Click);
			// 
			// btnMalSevkiyat
			// 
			this.btnMalSevkiyat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnMalSevkiyat.Location = new System.Drawing.Point(128, 88);
			this.btnMalSevkiyat.Name = "btnMalSevkiyat";
			this.btnMalSevkiyat.Size = new System.Drawing.Size(100, 20);
			this.btnMalSevkiyat.TabIndex = 9;
			this.btnMalSevkiyat.Text = "Mal Sevkiyat";
			this.btnMalSevkiyat.Click += new System.EventHandler(this.btnMalSevkiyat_Click);
			// 
			// btnMalkabul
			// 
			this.btnMalkabul.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnMalkabul.Location = new System.Drawing.Point(8, 89);
			this.btnMalkabul.Name = "btnMalkabul";
			this.btnMalkabul.Size = new System.Drawing.Size(100, 20);
			this.btnMalkabul.TabIndex = 10;
			this.btnMalkabul.Text = "Mal Kabul";
			this.btnMalkabul.Click += new System.EventHandler(this.btnMalkabul_Click);
			// 
			// btnDepoTransfer
			// 
			this.btnDepoTransfer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnDepoTransfer.Location = new System.Drawing.Point(128, 61);
			this.btnDepoTransfer.Name = "btnDepoTransfer";
			this.btnDepoTransfer.Size = new System.Drawing.Size(100, 20);
			this.btnDepoTransfer.TabIndex = 11;
			this.btnDepoTransfer.Text = "Depo Transfer";
			this.btnDepoTransfer.Click += new System.EventHandler(this.btnDepoTransfer_Click);
			// 
			// btnFatura
			// 
			this.btnFatura.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnFatura.Location = new System.Drawing.Point(8, 61);
			this.btnFatura.Name = "btnFatura";
			this.btnFatura.Size = new System.Drawing.Size(100, 20);
			this.btnFatura.TabIndex = 12;
			this.btnFatura.Text = "Fatura";
			this.btnFatura.Click += new System.EventHandler(this.btnFatura_Click);
			// 
			// btnKur
			// 
			this.btnKur.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnKur.Location = new System.Drawing.Point(8, 222);
			this.btnKur.Name = "btnKur";
			this.btnKur.Size = new System.Drawing.Size(100, 20);
			this.btnKur.TabIndex = 13;
			this.btnKur.Text = "Kur";
			this.btnKur.Click += new System.EventHandler(this.btnKur_Click);
			// 
			// btnIrsaliye
			// 
			this.btnIrsaliye.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnIrsaliye.Location = new System.Drawing.Point(128, 34);
			this.btnIrsaliye.Name = "btnIrsaliye";
			this.btnIrsaliye.Size = new System.Drawing.Size(100, 20);
			this.btnIrsaliye.TabIndex = 14;
			this.btnIrsaliye.Text = "Irsaliye";
			this.btnIrsaliye.Click += new System.EventHandler(this.btnIrsaliye_Click);
			// 
			// btnSiparis
			// 
			this.btnSiparis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnSiparis.Location = new System.Drawing.Point(8, 34);
			this.btnSiparis.Name = "btnSiparis";
			this.btnSiparis.Size = new System.Drawing.Size(100, 20);
			this.btnSiparis.TabIndex = 15;
			this.btnSiparis.Text = "Sipariş";
			this.btnSiparis.Click += new System.EventHandler(this.btnSiparis_Click);
			// 
			// frmMenu
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(234, 275);
			this.Controls.Add(this.panel1);
			this.Name = "frmMenu";
			this.Text = "MENU";
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Closes only this menu. Forms already opened with `Show` are separate windows.
		/// </summary>
		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnSiparis_Click(object sender, System.EventArgs e)
		{
			// Both static values must be set before the new form is created, so the instance
			// starts with this operation's type. The same pattern repeats in the handlers below,
			// each with its own string.
			frmIslem.caption = "SIPARIS";
			frmIslem.tipi    = "SIPARIS";
      
			frmIslem f  = new frmIslem();
			// `Show` is non-modal, so the menu stays usable. Repeated clicks open more windows,
			// all sharing the current static values.
			f.Show();
			// Clearing the local reference does not close or dispose the form that is already
			// shown.
			f = null;
		}

		private void btnIrsaliye_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "IRSALIYE";
			frmIslem.tipi    = "IRSALIYE";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnFatura_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "FATURA";
			frmIslem.tipi    = "FATURA";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnDepoTransfer_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "DEPOTRANSFER";
			frmIslem.tipi    = "DEPOTRANSFER";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnMalkabul_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "MALKABUL";
			frmIslem.tipi    = "MALKABUL";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnMalSevkiyat_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "MALSEVKIYAT";
			frmIslem.tipi    = "MALSEVKIYAT";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnSubeSiparis_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "SUBESIPARIS";
			frmIslem.tipi    = "SUBESIPARIS";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnMalGirisIade_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "MALGIRISIADE";
			frmIslem.tipi    = "MALGIRISIADE";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnReyonSiparis_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "REYONSIPARIS";
			frmIslem.tipi    = "REYONSIPARIS";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnMalCikisIade_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "MALCIKISIADE";
			frmIslem.tipi    = "MALCIKISIADE";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnEtiket_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "ETIKET";
			frmIslem.tipi    = "ETIKET";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnSayim_Click(object sender, System.EventArgs e)
		{
			frmIslem.caption = "SAYIM";
			frmIslem.tipi    = "SAYIM";
      
			frmIslem f  = new frmIslem();
			f.Show();
			f = null;
		}

		private void btnKur_Click(object sender, System.EventArgs e)
		{
			// No static setup is done here, unlike the other operation buttons.
			frmKur f  = new frmKur();
			f.Show();
			f = null;
		}

		private void btnStok_Click(object sender, System.EventArgs e)
		{
      // `frmStok` uses its own static `caption` and `tipi`, separate from the ones on `frmIslem`.
      frmStok.caption = "STOK";
			frmStok.tipi    = "STOK";
      
			frmStok f  = new frmStok();
			f.Show();
			f = null;
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
      frmAktarma f = new frmAktarma();
      
      // `ShowDialog` blocks the menu until the import form closes. This is the only modal form
      // opened from this menu.
      f.ShowDialog();
		}

	}
}
