/*
 * Handles the buttons, menu items and key presses of the transfer form's address, report, count
 * and tool tabs. Most handlers open a picker or tool form modally, or send a list view to Excel
 * through mob. Address codes are added one by one or as a numbered range, and deleted one by one.
 * Count finalisation compares each counted row with the current placement quantity and writes the
 * difference as an entry or exit in ZZZ_ADRESYERLESIM inside a single transaction. chkAktarimlar
 * pauses and resumes both transfer timers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using VallaRo;

namespace Norvelia
{
	public partial class frmAktarma: System.Windows.Forms.Form
	{
		/// <summary>
		/// These static fields hold one value shared by every frmAktarma instance; terminalNo
		/// starts as "1".
		/// </summary>
		public static int aktarmaBasladimi = 0;
		public static string terminalNo = "1";
		public static int elGirisIzni = 0;
		

		/// <summary>
		/// Uses its own connection from Baglanti.connString. The success message appears even when
		/// no row matched, because the affected-row count is not checked.
		/// </summary>
		void adresSil(string adresKodu)
		{
			SqlConnection con = new SqlConnection(Baglanti.connString);
			try
			{
				con.Open();
				string kayitSil = "DELETE FROM ZZZ_ADRESKODLARI WHERE ADRESKODU=@adresKodu";
				System.Data.SqlClient.SqlCommand kayitSilCommand = new System.Data.SqlClient.SqlCommand(kayitSil, con);
				kayitSilCommand.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
				kayitSilCommand.ExecuteNonQuery();
				MessageBox.Show("Kayıt Silindi.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				con.Close();
			}
			catch
			{
				MessageBox.Show("Kayıt Silindi Hatası adresle", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				con.Close();
			}
		}
		private void btnAdresRaporSorgula_Click(object sender, EventArgs e)
		{
			adreslemeListeleMiktarli();
		}
		private void adresSiLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string adresKodu = "";
			// Each selected item with a non-empty first column gets its own delete, its own
			// confirmation message and its own call to adresEkleListele.
			for (int i = 0; i < lvListeAdresEkle.Items.Count; i++)
			{
				if (lvListeAdresEkle.Items[i].Selected == true)
				{
					adresKodu = lvListeAdresEkle.Items[i].SubItems[0].Text;
					if (adresKodu != "")
					{
						adresSil(adresKodu);
						adresEkleListele();
					}
				}
			}
		}
		void adresAraligiKaydet()
		{
			String kok = txtAdresKoduEkle.Text;
			int bas, bit;
			// If either bound is not an integer, nothing is saved.
			if (!int.TryParse(textBox1.Text, out bas) || !int.TryParse(textBox2.Text, out bit))
			{
				return;
			}

			// Codes are the prefix followed by the number with no padding. For example, prefix
			// "A-" with 9 to 11 gives A-9, A-10 and A-11. If the start is greater than the end,
			// nothing is saved.
			for (int i = bas; i <= bit; i++)
			{

				adresKaydet(kok + i.ToString(), "");
			}
		}


		private void txtAdresKoduEkle_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+S in the code box runs the same path as the save button.
			if (e.Control == true && e.KeyCode == Keys.S)
			{
				btnAdresKaydet_Click(sender, e);
			}
		}

		private void textBox2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				adresAraligiKaydet();

				adresEkleListele();
			}
		}

		private void btnFisNoSorgula_Click(object sender, EventArgs e)
		{
			adresFisnoListele();
		}

		private void btnRehberAdresDetay_Click(object sender, EventArgs e)
		{
				frmRehberStokGenel rehberStok =new frmRehberStokGenel(this,txtAdresStokKodu);
				rehberStok.ShowDialog();
				rehberStok=null;
		}

		

		private void btnRaporStokKodu_Click(object sender, EventArgs e)
		{
			frmRehberStokGenel rehberStok = new frmRehberStokGenel(this, txtAdresRaporStokKodu);
			rehberStok.ShowDialog();
			rehberStok = null;
		}

		private void btnAsilCari_Click(object sender, EventArgs e)
		{
			frmRehberMusteriler frmRehberMusteri = new frmRehberMusteriler(this, txtDetayAsilCari);
			frmRehberMusteri.ShowDialog();
			frmRehberMusteri = null;
		}
		/// <summary>
		/// Returns the STOK_ADI of the first matching row. It returns "" when no row matches or
		/// when the query throws, since errors are swallowed.
		/// </summary>
		private string stokAdiNe(string stokKodu)
		{
			string stokAdi = "";
			try
			{
				Baglanti.Baglan();
				string stokSorgula = "SELECT STOK_ADI FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";
				System.Data.SqlClient.SqlCommand stokCommand = new System.Data.SqlClient.SqlCommand(stokSorgula, Baglanti.conn);
				stokCommand.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
				System.Data.SqlClient.SqlDataReader stokReader = stokCommand.ExecuteReader();
				if (stokReader.Read())
				{
					stokAdi = stokReader["STOK_ADI"].ToString();
				}
				stokReader.Close();
				Baglanti.Kapat();
			}
			catch
			{

			}
			return stokAdi;
		}

		
		private string musteriAdiNe(string musteriKodu)
		{
			// Its own connection: adreslemeListele calls it while its reader is open on the form's Baglanti.
			DbConnection Baglanti = new DbConnection();
			string musteriAdi = "";
			try
			{
				Baglanti.Baglan();
				// Only CARI_ISIM is read from the row; "" is returned on no match or on error.
				string musteriSorgula = "SELECT CARI_KOD,CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD=@musteriKodu";
				System.Data.SqlClient.SqlCommand musteriCommand=new System.Data.SqlClient.SqlCommand(musteriSorgula,Baglanti.conn);
				musteriCommand.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
				System.Data.SqlClient.SqlDataReader musteriReader=musteriCommand.ExecuteReader();
				if(musteriReader.Read())
				{
					musteriAdi=musteriReader["CARI_ISIM"].ToString();
				}
				musteriReader.Close();
				Baglanti.Kapat();
			}
			catch
			{
				
			}
			return musteriAdi;
		}
		
		
		private void btnAdresCari_Click(object sender, EventArgs e)
		{
			frmRehberMusteriler frmRehberMusteri=new frmRehberMusteriler(this,txtDetayAdresCari);
			frmRehberMusteri.ShowDialog();
			frmRehberMusteri = null;
		}
		private void btnAdresSil_Click(object sender, EventArgs e)
		{
			string pass = System.Configuration.ConfigurationManager.AppSettings["AdresSilmeSifresi"];
			// The typed text must match the AppSettings value exactly (ordinal, case-sensitive).
			// If the key is missing, pass is null and the check fails, because the TextBox's Text
			// is never null.
			if(pass == txtSifre.Text)
			{
				frmAdresSil frmAdresSil = new frmAdresSil();
				frmAdresSil.ShowDialog();
				frmAdresSil = null;
			}
			else
			{
				MessageBox.Show("Adres Listesi Silme Yetkiniz Yok","...:::Hata:::...",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

        private void excelEÇıkartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mob.ExceleAktar(lvListe);
        }

		private void btnGorev_Click(object sender, EventArgs e)
		{
			frmGorevlendir frmGorevlendir = new frmGorevlendir();
			frmGorevlendir.ShowDialog();
		}

		private void btnAdresRaporuExcel_Click(object sender, EventArgs e)
		{
			btnAdresRaporuExcel.Enabled = false;
			mob.ExceleAktar(lvListeAdresRaporla);
			btnAdresRaporuExcel.Enabled = true;
		}

		private void btnExcelAdresleme_Click(object sender, EventArgs e)
		{
			
			btnExcelAdresleme.Enabled = false;
			mob.ExceleAktar(lvListeAdresleme);
			btnExcelAdresleme.Enabled = true;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			frmGorevlendir frmGorevlendir = new frmGorevlendir();
			frmGorevlendir.ShowDialog();
		}

		private void btnSevkiyatIzleme_Click(object sender, EventArgs e)
		{
			frmSevkiyatIzleme frmSevkiyatIzleme = new frmSevkiyatIzleme();
			frmSevkiyatIzleme.ShowDialog();
		}

		private void btnAdresTanimlama_Click(object sender, EventArgs e)
		{
			// Tab indices 3 and 4 depend on the tab order of tabControl1.
			tabControl1.SelectedIndex = 3;
		}

		private void btnDinamikDepoIzleme_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = 4;
		}

		private void btnPaletRaporu_Click(object sender, EventArgs e)
		{
			frmPaletRapor frmPaletRapor = new frmPaletRapor();
			frmPaletRapor.ShowDialog();
		}

		private void btnUretimIzleme_Click(object sender, EventArgs e)
		{
			frmUretimIzleme frmUretimIzleme = new frmUretimIzleme();
			frmUretimIzleme.ShowDialog();
		}

		 private void button2_Click(object sender, EventArgs e)
		 {
			 mob.ExceleAktar(lvAdresSayim);
		 }

		 private void btnSayimSorgula_Click(object sender, EventArgs e)
		 {
			 sayimListele();
		 }

		 private void btnSayimKesinlestir_Click(object sender, EventArgs e)
		 {
			 if (cmbSayimFisno.Text == "")
			 {
				 cmbSayimFisno.Focus();
			 }
			 else
			 {
				 // Button2, Cancel, is the default, so pressing Enter alone does not finalise.
				 if (MessageBox.Show("SEÇTİĞİNİZ SAYIM FİŞİ BUGÜN OLARAK DEPO STOĞUNUZU EŞİTLEYECEKTİR.EMİNMİSİNİZ?", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == DialogResult.OK.ToString())
				 {
					 SqlTransaction tr = null;
					 DbConnection cn = null;
					 try
					 {
						 Baglanti.Baglan();
						 // The count rows are read on the form's Baglanti connection outside the
						 // transaction. The writes go through a second connection, cn, because
						 // Baglanti.conn is busy with this open reader.
						 string sorgu = "SELECT SUM(MIKTAR) AS MIKTAR,ADRESKODU,FISNO,PARTINO,DEPOKODU,URETIMTARIHI,STOKKODU,BIRIMKODU,PAY,PAYDA FROM ZZZ_ADRESSAYIM WHERE YERLESTIRMETARIHI=@tarih AND FISNO=@fisNo AND ISNULL(SILINDIMI,0)=0 GROUP BY STOKKODU,PARTINO,ADRESKODU,DEPOKODU,FISNO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA ORDER BY STOKKODU ASC";
						 SqlCommand cmd = new SqlCommand(sorgu, Baglanti.conn);
						 cmd.Parameters.AddWithValue("@tarih", String.Format("{0:yyyy-MM-dd}", dtSayimTariihi.Value));
						 cmd.Parameters.AddWithValue("@fisNo", cmbSayimFisno.Text);
						 SqlDataReader reader = cmd.ExecuteReader();
						 cn = new DbConnection();
						 cn.Baglan();
						 tr = cn.conn.BeginTransaction();
						 while (reader.Read())
						 {
							 decimal sayim = decimal.Parse(reader["MIKTAR"].ToString());
							 decimal yerlestirme = 0;
							 // The current quantity at the counted address is the entered amount
							 // (G) minus the removed amount (C), as computed by
							 // dbo.adresGirenMiktar.
							 string yerlestirmeQry = "SELECT (dbo.adresGirenMiktar(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,DEPOKODU,SUBEKODU,YERLESTIRMETARIHI,'G')-dbo.adresGirenMiktar(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,DEPOKODU,SUBEKODU,YERLESTIRMETARIHI,'C')) AS MIKTAR FROM ZZZ_ADRESYERLESIM WHERE STOKKODU=@stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND DEPOKODU=@depoKodu AND SILINDIMI=0";
							 SqlCommand ycmd = new SqlCommand(yerlestirmeQry, cn.conn);
							 ycmd.Transaction = tr;
							 ycmd.Parameters.AddWithValue("@stokKodu", reader["STOKKODU"].ToString());
							 ycmd.Parameters.AddWithValue("@adresKodu", reader["ADRESKODU"].ToString());
							 ycmd.Parameters.AddWithValue("@partiNo", reader["PARTINO"].ToString());
							 ycmd.Parameters.AddWithValue("@depoKodu", reader["DEPOKODU"].ToString());
							 SqlDataReader yreader = ycmd.ExecuteReader();
							 // If no placement row exists, yerlestirme stays 0 and the whole
							 // counted amount becomes an entry. When several rows match, only the
							 // first is used.
							 if (yreader.Read())
							 {
								 yerlestirme = decimal.Parse(yreader["MIKTAR"].ToString());
							 }
							 yreader.Close();
							 // The difference sets the direction. For example, 12 counted against
							 // 10 placed gives an entry of 2, while 7 against 10 gives -3, which
							 // is written as an exit of 3. A difference of 0 takes the else branch
							 // and writes a 'C' row with 0.
							 decimal fark = sayim - yerlestirme;
							 string ekleQuery = "";
							 if (fark > 0)
							 {
								 // The movement row's ADRESKODU is the literal '100'; the counted
								 // address is used only to look up the current quantity.
								 ekleQuery = "INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI) VALUES ('100',@stokKodu,@partiNo,@uretimTarihi,@birimKodu,@miktar,@pay,@payda,GETDATE(),'G','ADRESLEME','',0,@depoKodu,0,@fisNo,'','',0)";
							 }
							 else
							 {
								 fark = -1 * fark;
								 ekleQuery = "INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI) VALUES ('100',@stokKodu,@partiNo,@uretimTarihi,@birimKodu,@miktar,@pay,@payda,GETDATE(),'C','ADRESLEME','',0,@depoKodu,0,@fisNo,'','',0)";
							 }
							 SqlCommand ekleCommand = new SqlCommand(ekleQuery, cn.conn);
							 ekleCommand.Transaction = tr;
							 ekleCommand.Parameters.AddWithValue("@stokKodu", reader["STOKKODU"].ToString());
							 ekleCommand.Parameters.AddWithValue("@partiNo", reader["PARTINO"].ToString());
							 ekleCommand.Parameters.AddWithValue("@uretimTarihi", String.Format("{0:yyyy-MM-dd}", reader["URETIMTARIHI"]));
							 ekleCommand.Parameters.AddWithValue("@birimKodu", reader["BIRIMKODU"].ToString());
							 // Decimals are sent as strings with the comma swapped for a dot, so a
							 // comma-decimal "2,5" goes to the server as "2.5".
							 ekleCommand.Parameters.AddWithValue("@miktar", fark.ToString().Replace(",", "."));
							 ekleCommand.Parameters.AddWithValue("@pay", reader["PAY"].ToString().Replace(",", "."));
							 ekleCommand.Parameters.AddWithValue("@payda", reader["PAYDA"].ToString().Replace(",", "."));
							 ekleCommand.Parameters.AddWithValue("@depoKodu", reader["DEPOKODU"].ToString());
							 ekleCommand.Parameters.AddWithValue("@fisNo", reader["FISNO"].ToString());
							 ekleCommand.ExecuteNonQuery();
						 }
						 reader.Close();
						 // Marking the count rows inside the same transaction means a second
						 // finalisation of this fiş and date finds no rows, because the read
						 // filters on ISNULL(SILINDIMI,0)=0.
						 string sayimGuncelle = "UPDATE ZZZ_ADRESSAYIM SET SILINDIMI=1 WHERE FISNO=@fisNo AND YERLESTIRMETARIHI=@tarih";
						 SqlCommand updCommand = new SqlCommand(sayimGuncelle, cn.conn);
						 updCommand.Transaction = tr;
						 updCommand.Parameters.AddWithValue("@fisNo", cmbSayimFisno.Text);
						 updCommand.Parameters.AddWithValue("@tarih", String.Format("{0:yyyy-MM-dd}", dtSayimTariihi.Value));
						 updCommand.ExecuteNonQuery();
						 // Commit comes only after every insert and the update; any exception
						 // before it rolls all of them back.
						 tr.Commit();
						 cn.Kapat();
						 Baglanti.Kapat();
					 }
					 catch
					 {
						 if (tr != null)
						 {
							 // Rollback sits in its own try because it can itself throw once the
							 // connection has failed.
							 try { tr.Rollback(); } catch { }
						 }
						 if (cn != null)
							 cn.Kapat();
						 Baglanti.Kapat();
						 MessageBox.Show("Sayım Kesinleştirme Hatası", "...:::Hata:::...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					 }
				 }
			 }
		 }

		 private void dtSayimTariihi_ValueChanged(object sender, EventArgs e)
		 {
			 // The fiş list follows the chosen count date.
			 sayimFisnoDoldur();
		 }

		 private void btnRehberStokSayim_Click(object sender, EventArgs e)
		 {
			 frmRehberStokGenel stRehber = new frmRehberStokGenel(this, txtStokKoduSayim);
			 stRehber.ShowDialog();
			 stRehber = null;
		 }
		 
		 #region Tonaj Kantar Tartım
		 
		   private void button2_Click_1(object sender, EventArgs e)
		   {
			   frmKamyonTonaj frmKamyonTonaj = new frmKamyonTonaj();
			   frmKamyonTonaj.ShowDialog();
		   }
		   
		   #endregion

		   private void button3_Click(object sender, EventArgs e)
		   {
			   Norvelia norvelia = new Norvelia();
		   }

		   private void button4_Click(object sender, EventArgs e)
		   {
			   VallaRo.frmTerminalTanimlari frmTerminalTanimlari = new VallaRo.frmTerminalTanimlari();
			   frmTerminalTanimlari.Show();
		   }

		   private void btnSablonTasarimlari_Click(object sender, EventArgs e)
		   {
			   VallaRo.frmKayitliSablonlar frmSablonlar = new frmKayitliSablonlar();
			   frmSablonlar.Show();
		   }

		   private void chkAktarimlar_CheckedChanged(object sender, EventArgs e)
		   {
			   // Checking the box pauses both transfer timers; unchecking it starts both again.
			   if (chkAktarimlar.Checked)
			   {
				   timerAktarma.Enabled = false;
				   timerAktarma2.Enabled = false;
			   }
			   else
			   {
				   timerAktarma.Enabled = true;
				   timerAktarma2.Enabled = true;
			   }
		   }

		   /// <summary>
		   /// Nothing happens on change; timerAktarma_Tick reads the box's state on each tick.
		   /// </summary>
		   private void chkYaziciAktif_CheckedChanged(object sender, EventArgs e)
		   {

		   }

		   
	}
}
