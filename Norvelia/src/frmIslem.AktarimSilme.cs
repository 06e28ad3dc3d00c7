/*
 * Lets the user of the frmIslem form delete, browse and export rows of the NORVELIA table for the
 * current document, which is keyed by tipi, the series in txtEvrakSeri and the sequence number in
 * txtEvrakSira. Every list refresh builds the same SELECT with sqlMetni and sqlSayi, passes it to
 * dataGridDoldur, and puts the kacTaneVar count in the caption. The form field silindi picks
 * whether the grid and export show active (0) or deleted (1) rows. An export writes one delimited
 * text line per row, then offers kayitlariSil and reruns frmIslem_Load. Small helpers pad text to
 * a fixed width, look up color codes by language and round-trip text through code page 1254.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.SqlServerCe;
using System.Text;
using System.Globalization;
      


namespace Norvelia
{
	public partial class frmIslem : System.Windows.Forms.Form
	{
		private void menuSil_Click(object sender, System.EventArgs e)
		{
            // Only the OK result goes on. Cancel leaves the row as it is and does not refresh the
            // grid.
            if ((MessageBox.Show("Kaydı Silmek İstediğinizden Eminmisiniz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)).ToString() == "OK")
            {
            
            try
            {
                // The first grid column holds the row's ID. If there is no current cell or the
                // value is not numeric, the exception goes to the catch below.
                int gosterge = dgListe.CurrentCell.RowNumber;
                int ID = int.Parse(dgListe[gosterge,0].ToString());

                mbt.Baglan();
                // This is a soft delete: the row stays in NORVELIA with SILINDI=1, so the
                // "deleted" view can still show it and exports filtered on SILINDI=1 still include
                // it.
                string sqlIfade = "UPDATE NORVELIA SET SILINDI=1 WHERE ID=" + ID;
                SqlCeCommand sqlKomut = mbt.baglanti.CreateCommand();
                sqlKomut.CommandText = sqlIfade;
                sqlKomut.ExecuteNonQuery();
                mbt.Kapat();
                MessageBox.Show("Ürün Silindi", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            }
            catch
            {

                // Errors are swallowed after closing the connection. The user gets no message, and
                // the grid is still reloaded below.
                mbt.Kapat();

            }
            // Reloads the grid whether or not the update worked, so the list shows what the table
            // now holds for this document.
            string vtAdi = "NORVELIA";
            string sqlCumle = "SELECT * FROM " + vtAdi + " WHERE TIPI='" + sqlMetni(tipi) + "' AND EVRAKSERINO='"
                + sqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRANO=" + sqlSayi(txtEvrakSira.Text) + " AND SILINDI=" + silindi +" ORDER BY ID DESC";
            dataGridDoldur(vtAdi, sqlCumle);
            this.Text = caption + "->" + kacTaneVar().ToString() + "<- Adet Urun";
            txtBarkod.Text = "";
            // Quantity goes back to its default of 1, ready for the next scan.
            txtMiktar.Text = "1";
            txtBarkod.Focus();
            }
		}

		private void dgListe_Click(object sender, System.EventArgs e)
		{
			try
			{
				int yeri = dgListe.CurrentCell.RowNumber;
				// With no visible rows, no popup is shown.
				if (dgListe.VisibleRowCount>0)
				{
					dgListe.Select(yeri);
					int popupY = 45;
					int x = 30 ;
					// The popup follows the tapped row for the first six rows and is fixed at y=45
					// after that. For example, row 2 gives 30+2*15=60, row 5 gives 105, and row 6
					// gives 45.
					if (yeri>5) 
					{
						popupY = 45;
					}
					else
					{
						popupY = 30 + yeri * 15;
					}
					popup.Show(this.dgListe, new Point(x, popupY));
				}
			}
			catch
			{
		
			}
		}

		private void chkKontrol_CheckStateChanged(object sender, System.EventArgs e)
		{
			this.txtBarkod.SelectAll();
			this.txtBarkod.Focus();
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void btnKaydet_Click(object sender, System.EventArgs e)
        {
            string dosyaAdi = "";
             dosyaAdi = txtEvrakSeri.Text + txtEvrakSira.Text;
            // Each document type gets its own export folder, created on demand. This runs outside
            // the try, so a failure here is not caught by this method.
            String yol = "\\Program Files\\norvelia\\Dosyalar\\" + tipi + "\\";
            if (System.IO.Directory.Exists(yol) == false)
            {
                System.IO.Directory.CreateDirectory(yol);
            }
            try
            {

                // The default name is series plus sequence. For example, series "A" and sequence
                // "12" give "A12." followed by the trimmed extension.
                string deger = yol + dosyaAdi + "." + dosyaUzantisi.Trim();
                if (chkTumDosyalar.Checked == false)
                {
                    deger = yol + dosyaAdi + "." + dosyaUzantisi.Trim();
                }
                else
                {
                    // The all-documents name concatenates TUM_, the type, and today's day, month
                    // and year with no separators or zero padding.
                    deger = yol  + "TUM_" + tipi + DateTime.Today.Day + DateTime.Today.Month + DateTime.Today.Year + "." + dosyaUzantisi.Trim();
                }

                // An existing file with the same name is removed, so each export replaces the
                // previous one rather than appending.
                if (File.Exists(deger) == true)
                {
                    File.Delete(deger);
                }
                if (File.Exists(deger) == false)
                {
                    // StreamWriter over a stream writes UTF-8. The file exists from this point, so
                    // a later failure leaves it on disk with whatever was written.
                    System.IO.Stream str = File.Create(deger);
                    TextWriter tw = new StreamWriter(str);
                    // This local connection is the one used for the export query. The outer catch
                    // at the end closes the form's mbt field instead.
                    DbConnection mbt = new DbConnection();
                    SqlCeDataReader dr = null;
                    try
                    {
                    mbt.Baglan();
                    string komut = "";
                    if (chkTumDosyalar.Checked == false)
                    {
                        komut = "SELECT * FROM NORVELIA WHERE TIPI=@tipi AND EVRAKSERINO=@evrakSeri AND EVRAKSIRANO=@evrakSira AND SILINDI=" + silindi +" ORDER BY ID DESC";
                    }
                    else
                    {
                        // The all-documents export ignores series and sequence and takes every row
                        // of this type with the current SILINDI filter.
                        komut = "SELECT * FROM NORVELIA WHERE TIPI=@tipi AND SILINDI=" + silindi + " ORDER BY ID DESC";
                    }
                    SqlCeCommand myCommand1 = new SqlCeCommand(komut, mbt.baglanti);
                    myCommand1.Parameters.AddWithValue("@tipi", tipi ?? "");
                    if (chkTumDosyalar.Checked == false)
                    {
                        myCommand1.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
                        // An empty or non-numeric sequence makes int.Parse throw. The inner catch
                        // then closes everything and rethrows, and the outer catch swallows the
                        // error.
                        myCommand1.Parameters.AddWithValue("@evrakSira", int.Parse(txtEvrakSira.Text));
                    }
                    dr = myCommand1.ExecuteReader();
                    string depo = "0";
                    string hedefDepo = "0";
                    
                    // Empty warehouse boxes are written as "0" so the field is never blank.
                    if (txtDepo.Text == "")
                    {
                        depo = "0";
                    }
                    else
                    {
                        depo = txtDepo.Text;
                    }
                    if (txtHedefDepoNo.Text == "")
                    {
                        hedefDepo = "0";
                    }
                    else
                    {
                        hedefDepo = txtHedefDepoNo.Text;
                    }
                    
                
                    while (dr.Read())
                    {
                        string barkod = "";
                        string miktar = "";
                        string kod1 = "";
                        string kod1Miktar = "";
                        string kod2 = "";
                        string kod2Miktar = "";
                        string kod3 = "";
                        string kod3Miktar = "";
                        string kod4 = "";
                        string kod4Miktar = "";
                        string kod5 = "";
                        string kod5Miktar = "";
                        string kod6 = "";
                        string kod6Miktar = "";
                        string kod7 = "";
                        string kod7Miktar = "";
                        string kod8 = "";
                        string kod8Miktar = "";
                        string kod9 = "";
                        string kod9Miktar = "";
                        string kod10 = "";
                        string kod10Miktar = "";
                        string tarih = "";
                        string musteriKodu = "";
                        string kodMiktarAlanlari = ";";
                        string basliklar = "";
                        string fiyatVeToplamlar = "";
                        string urunAlanlari = "";

						// The date is always written as year-month-day with 24-hour time. An empty
						// TARIH gives an empty string.
						tarih = string.Format("{0:yyyy-MM-dd HH:mm:ss}", dr["TARIH"]);
                        musteriKodu = dr["MUSTERIKODU"].ToString().Trim();
                        barkod = dr["BARKOD"].ToString().Trim();
                        miktar = dr["MIKTAR"].ToString().Trim();
                        kod1 = dr["KOD1"].ToString();
                        kod1Miktar = dr["KOD1MIKTAR"].ToString();
                        kod2 = dr["KOD2"].ToString();
                        kod2Miktar = dr["KOD2MIKTAR"].ToString();
                        kod3 = dr["KOD3"].ToString();
                        kod3Miktar = dr["KOD3MIKTAR"].ToString();
                        kod4 = dr["KOD4"].ToString();
                        kod4Miktar = dr["KOD4MIKTAR"].ToString();
                        kod5 = dr["KOD5"].ToString();
                        kod5Miktar = dr["KOD5MIKTAR"].ToString();
                        kod6 = dr["KOD6"].ToString();
                        kod6Miktar = dr["KOD6MIKTAR"].ToString();
                        kod7 = dr["KOD7"].ToString();
                        kod7Miktar = dr["KOD7MIKTAR"].ToString();
                        kod8 = dr["KOD8"].ToString();
                        kod8Miktar = dr["KOD8MIKTAR"].ToString();
                        kod9 = dr["KOD9"].ToString();
                        kod9Miktar = dr["KOD9MIKTAR"].ToString();
                        kod10 = dr["KOD10"].ToString();
                        kod10Miktar = dr["KOD10MIKTAR"].ToString();
                        string bosluk1 = "";
                        string sifirDolgusu = "";

                        // A barkodUzunluk of 0 means no padding. Otherwise bosluk1 collects the
                        // spaces that are written after the barcode.
                        if (barkodUzunluk == 0)
                        {
                            barkod = barkod;
                        }
                        else
                        {
							int barkodunUzunlugu =0;
                            int kacDaneBosluk = 0;
                            barkodunUzunlugu = barkod.Length;
                            // For example, with barkodUzunluk 13 and barcode "12345", 13-5=8
                            // spaces follow it. A barcode longer than the width gets no spaces and
                            // is not cut.
                            kacDaneBosluk = barkodUzunluk - barkodunUzunlugu;
                            if (kacDaneBosluk > 0)
                            {
                                for (int i = 0; i < kacDaneBosluk;i++)
                                {
                                    bosluk1 = bosluk1 +" ";
                                   
                                }
                                
                                
                            }
                            barkod = barkod;
                        }
                        if (miktarUzunluk == 0)
                        {
                            miktar = miktar;
                        }
                        else
                        {
                            if (miktarUzunluk > 0)
                            {
								int miktarUzunlugu = 0;
                             miktarUzunlugu = miktar.Length;
                            // Zeros go in front of the quantity. For example, with miktarUzunluk 5
                            // and miktar "12", this gives "000" and the output is "00012". The
                            // same prefix is also put in front of each of the ten code quantities
                            // below.
                            int kacSifir = miktarUzunluk - miktarUzunlugu;
                            if (kacSifir > 0)
                            {
                                for (int i = 0; i < kacSifir; i++)
                                {
                                    sifirDolgusu = "0" + sifirDolgusu;

                                }
                                
                            }
                            miktar = miktar;
                            }
                        }
                        
                        
                        
                        // kodMiktarAlanlari starts with ";" whatever dosyaAyraci is. Each of the
                        // ten code/quantity pairs adds two fields, and each of these fields ends
                        // with the separator.
                        kodMiktarAlanlari = kodMiktarAlanlari + kod1 + dosyaAyraci + sifirDolgusu + kod1Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod2 + dosyaAyraci + sifirDolgusu + kod2Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod3 + dosyaAyraci + sifirDolgusu + kod3Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod4 + dosyaAyraci + sifirDolgusu + kod4Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod5 + dosyaAyraci + sifirDolgusu + kod5Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod6 + dosyaAyraci + sifirDolgusu + kod6Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod7 + dosyaAyraci + sifirDolgusu + kod7Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod8 + dosyaAyraci + sifirDolgusu + kod8Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod9 + dosyaAyraci + sifirDolgusu + kod9Miktar + dosyaAyraci;
                        kodMiktarAlanlari = kodMiktarAlanlari + kod10 + dosyaAyraci + sifirDolgusu + kod10Miktar + dosyaAyraci;
                        // Every row starts with five header fields: customer code (untrimmed
                        // here), title, series, sequence and date. Each is followed by the
                        // separator.
                        basliklar = dr["MUSTERIKODU"].ToString() + dosyaAyraci + dr["UNVAN"].ToString() + dosyaAyraci
                            + dr["EVRAKSERINO"].ToString() + dosyaAyraci + dr["EVRAKSIRANO"].ToString() + dosyaAyraci + tarih + dosyaAyraci;
                                    
                        // Eleven price, tax, discount and total values use the current culture's
                        // group and decimal marks. The last one has no trailing separator, so it
                        // ends the line.
                        fiyatVeToplamlar = string.Format("{0:#,##0.00}", dr["FIYAT"]) + dosyaAyraci + string.Format("{0:#,##0.00}", dr["KDVORANI"]) + dosyaAyraci
                                       + string.Format("{0:#,##0.00}", dr["ISKONTO1"]) + dosyaAyraci + string.Format("{0:#,##0.00}",dr["ISKONTO2"]) + dosyaAyraci
                                       + string.Format("{0:#,##0.00}",dr["ISKONTO3"]) + dosyaAyraci + string.Format("{0:#,##0.00}",dr["ISKONTO1TOPLAM"]) + dosyaAyraci
                                       + string.Format("{0:#,##0.00}", dr["ISKONTO2TOPLAM"]) + dosyaAyraci + string.Format("{0:#,##0.00}", dr["ISKONTO3TOPLAM"])  + dosyaAyraci
                            + string.Format("{0:#,##0.00}",dr["ARATOPLAM"]) + dosyaAyraci + string.Format("{0:#,##0.00}",dr["KDVTOPLAMI"]) + dosyaAyraci
                            + string.Format("{0:#,##0.00}",dr["GENELTOPLAM"]);
                                 
                       
                            
                        // SAYIM lines add source warehouse, padded barcode and quantity.
                        // DEPOTRANSFER also adds the target warehouse. Neither carries the price
                        // fields.
                        if (tipi == "SAYIM")
                        {
                            urunAlanlari = depo.Trim() + dosyaAyraci + barkod + bosluk1 + dosyaAyraci + sifirDolgusu + miktar;
                            tw.WriteLine(basliklar + urunAlanlari + kodMiktarAlanlari);
                        }
                        else
                        {
                            if (tipi == "DEPOTRANSFER")
                            {
                                urunAlanlari = depo.Trim() + dosyaAyraci + hedefDepo + dosyaAyraci + barkod + bosluk1+ dosyaAyraci + sifirDolgusu + miktar;
                                tw.WriteLine(basliklar + urunAlanlari + kodMiktarAlanlari);
                            }
                            else
                            {
                                // Any other type writes barcode, quantity and the trimmed customer
                                // code, then the code fields and the price block.
                                urunAlanlari = barkod + bosluk1 + dosyaAyraci + sifirDolgusu + miktar + dosyaAyraci + musteriKodu;
                                tw.WriteLine(basliklar + urunAlanlari + kodMiktarAlanlari + fiyatVeToplamlar);
                            }
                        }
                    }
                    }
                    catch
                    {
                        // The reader may still be null if the failure came before ExecuteReader.
                        // All three resources are released before the exception is rethrown to the
                        // outer catch.
                        if (dr != null)
                        {
                            dr.Close();
                        }
                        mbt.Kapat();
                        tw.Close();
                        throw;
                    }
                    // On success the reader is closed before the connection, and the writer is
                    // closed to flush the file before the user is asked about deleting the rows.
                    dr.Close();
                    mbt.Kapat();
                    tw.Close();
                    tw = null;
                    // kayitlariSil asks its own question, and frmIslem_Load then reinitialises the
                    // form whatever the answer was.
                    kayitlariSil();
                    frmIslem_Load(sender, e);


                 
                    
                }
            }
            catch
            {
                // Export errors end here with no message to the user.
                mbt.Kapat();
            }
        }

        private void kayitlariSil()
        {
            // The same OK-only confirmation as a single delete. Cancel skips both the update and
            // the refresh.
            if ((MessageBox.Show("Kayıtların Aktarımı Yapıldı\nEğer Bu Dosya Uzerine Devam Etmeyecekseniz Silinmesi Gerekli\nSilinmesini Onaylıyor musunuz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)).ToString() == "OK")
            {
                try
                {
                    mbt.Baglan();
                    // Only active rows of the current document are marked. The SILINDI=0 condition
                    // is fixed and does not follow the silindi filter, so rows already deleted
                    // stay as they are.
                    string sqlIfade = "UPDATE NORVELIA SET SILINDI=1 WHERE TIPI=@tipi AND EVRAKSERINO=@evrakSeri AND EVRAKSIRANO=@evrakSira AND SILINDI=0";
                    SqlCeCommand sqlKomut = mbt.baglanti.CreateCommand();
                    sqlKomut.CommandText = sqlIfade;
                    sqlKomut.Parameters.AddWithValue("@tipi", tipi ?? "");
                    sqlKomut.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
                    sqlKomut.Parameters.AddWithValue("@evrakSira", int.Parse(txtEvrakSira.Text));
                    sqlKomut.ExecuteNonQuery();
                    mbt.Kapat();
                    MessageBox.Show("Kayıtlar Silindi", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                }
                catch
                {

                    // A failed update is swallowed, and the grid below is still reloaded.
                    mbt.Kapat();

                }
                string vtAdi = "NORVELIA";
                string sqlCumle = "SELECT * FROM " + vtAdi + " WHERE TIPI='" + sqlMetni(tipi) + "' AND EVRAKSERINO='"
                    + sqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRANO=" + sqlSayi(txtEvrakSira.Text) + "  AND SILINDI=" + silindi + " ORDER BY ID DESC";
                dataGridDoldur(vtAdi, sqlCumle);
                this.Text = caption + "->" + kacTaneVar().ToString() + "<- Adet Urun";
                txtBarkod.Text = "";
                txtMiktar.Text = "1";
                txtBarkod.Focus();
            }

        }

        private void btnHepsiniSil_Click(object sender, System.EventArgs e)
        {

            // Uses the same confirm-then-soft-delete path that runs after an export.
            kayitlariSil();
        }

        private void txtEvrakSeri_TextChanged(object sender, System.EventArgs e)
        {
            // A new series gets its sequence number from MaxEvrakSira. When that changes the text,
            // txtEvrakSira_TextChanged also runs, so the grid is loaded twice.
            txtEvrakSira.Text = MaxEvrakSira(tipi, txtEvrakSeri.Text);
            string vtAdi = "NORVELIA";
            string sqlCumle = "SELECT * FROM " + vtAdi + " WHERE TIPI='" + sqlMetni(tipi) + "' AND EVRAKSERINO='"
                + sqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRANO=" + sqlSayi(txtEvrakSira.Text) + " AND SILINDI=" + silindi +" ORDER BY ID DESC";
            dataGridDoldur(vtAdi, sqlCumle);
            this.Text = caption + "->" + kacTaneVar().ToString() + "<- Adet Urun";
            txtBarkod.Focus();
        }

        private void txtEvrakSeri_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter reruns the series handler, so the sequence is set again from MaxEvrakSira and
            // any number typed in by hand is replaced.
            if (e.KeyChar == '\r')
            {
                txtEvrakSeri_TextChanged(sender,e );
            }
        }

        private void txtEvrakSira_TextChanged(object sender, System.EventArgs e)
        {
            // A non-numeric sequence becomes NULL through sqlSayi. EVRAKSIRANO=NULL matches no row
            // in SQL, so the grid comes up empty instead of failing.
            string vtAdi = "NORVELIA";
            string sqlCumle = "SELECT * FROM " + vtAdi + " WHERE TIPI='" + sqlMetni(tipi) + "' AND EVRAKSERINO='"
                + sqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRANO=" + sqlSayi(txtEvrakSira.Text) + " AND SILINDI=" + silindi +" ORDER BY ID DESC";
            dataGridDoldur(vtAdi, sqlCumle);
            this.Text = caption + "->" + kacTaneVar().ToString() + "<- Adet Urun";
            // The customer box is cleared first, so it stays empty when no row matches or the
            // lookup fails.
            txtMusteriKodu.Text = "";
            try
            {
                mbt.Baglan();
                
                string yaz = "SELECT MUSTERIKODU FROM NORVELIA WHERE TIPI=@tipi AND EVRAKSERINO=@evrakSeri AND EVRAKSIRANO=@evrakSira AND SILINDI=" + silindi;
                SqlCeCommand myCommand1 = new SqlCeCommand(yaz, mbt.baglanti);
                myCommand1.Parameters.AddWithValue("@tipi", tipi ?? "");
                myCommand1.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
                myCommand1.Parameters.AddWithValue("@evrakSira", int.Parse(txtEvrakSira.Text));
                SqlCeDataReader dr = myCommand1.ExecuteReader();
                // Only the first matching row is read. All rows of one document are expected to
                // share a customer code.
                if (dr.Read())
                {
                    txtMusteriKodu.Text = dr["MUSTERIKODU"].ToString();
                }
                
                dr.Close();
                mbt.Kapat();
                
            }
            catch
            {
                mbt.Kapat();
               
            }
           
        }

        private void chkSeri_CheckStateChanged(object sender, System.EventArgs e)
        {
            
        }

        private void chkSilindi_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Checked shows active rows (silindi 0), and unchecked shows deleted rows (1). This
            // value then drives every later grid load and export.
            if (chkSilindi.Checked == true)
            {
                silindi = 0;
            }
            else
            {
                silindi = 1;
            }
            
            string vtAdi = "NORVELIA";
            string sqlCumle = "SELECT * FROM " + vtAdi + " WHERE TIPI='" + sqlMetni(tipi) + "' AND EVRAKSERINO='"
                                + sqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRANO=" + sqlSayi(txtEvrakSira.Text) + " AND SILINDI=" + silindi +" ORDER BY ID DESC";
            dataGridDoldur(vtAdi, sqlCumle);
            this.Text = caption + "->" + kacTaneVar().ToString() + "<- Adet Urun";
            txtBarkod.Focus();
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
            // Tab index 1 is the one where scanning happens, so the barcode box gets focus
            // whenever it is shown.
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
        }

        private void tabControl1_GotFocus(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
        }
        public string soldanOkuSolaDayali(string gelenYazi, int kacKarakterOlucak)
        {
            // Left-aligns to a fixed width. Spaces are appended and the first kacKarakterOlucak
            // characters are kept, so "AB" with 5 gives "AB   " and longer input is cut at the
            // right. A width beyond input plus padding, or a negative width, makes Substring
            // throw. A null input gives all spaces.
            gelenYazi = gelenYazi + "                                                                                                                       ";
            return gelenYazi.Substring(0, kacKarakterOlucak);
        }
        public string soldanOkuSagaDayali(string gelenYazı, int kacKarakterOlucak)
        {
            // Right-aligns to a fixed width by prepending spaces and keeping the last
            // kacKarakterOlucak characters. "AB" with 5 gives "   AB", and "ABCDEFG" with 3 gives
            // "EFG".
            gelenYazı = "                                                                                                                   " + gelenYazı;
            return gelenYazı.Substring(gelenYazı.Length - kacKarakterOlucak, kacKarakterOlucak);
        }
        public static string sagdanOkuSagaDayali(string param, int length)
        {
            // Same right alignment as soldanOkuSagaDayali, but static so it needs no form
            // instance.
            param = "                                                                                                                       " + param;
            return param.Substring(param.Length - length, length);
        }
           
       
        public string renkKoduDilKarsiligi(string renkKodu, int dilNumarasi)

        {
            // The input is returned unchanged when no RENKLER row matches, when dilNumarasi is
            // outside 1 to 5, or when the lookup throws.
            string cevap = renkKodu;
             try
            {
                mbt.Baglan();
                // The lookup always matches on the language-1 column. The number only chooses
                // which language column is returned.
                string qrStr1 = "SELECT * FROM RENKLER WHERE RENKKODUDIL1=@renkKodu";
                SqlCeCommand myCommand1 = new SqlCeCommand(qrStr1, mbt.baglanti);
                myCommand1.Parameters.AddWithValue("@renkKodu", renkKodu ?? "");
                SqlCeDataReader dr = myCommand1.ExecuteReader();
                if (dr.Read())
                {
                   if (dilNumarasi == 1)
                    {
                        cevap = dr["RENKKODUDIL1"].ToString();
                    }
                    else if (dilNumarasi == 2)
                    {
                        cevap = dr["RENKKODUDIL2"].ToString();
                    }
                    else if (dilNumarasi == 3)
                    {
                        cevap = dr["RENKKODUDIL3"].ToString();

                    }
                    else if (dilNumarasi == 4)
                    {
                        cevap = dr["RENKKODUDIL4"].ToString();

                    }
                    else if (dilNumarasi == 5)
                    {
                        cevap = dr["RENKKODUDIL5"].ToString();

                    }
                    
                    
                }
                dr.Close();
                mbt.Kapat();
               
            }
            catch
            {
                mbt.Kapat();
                cevap = renkKodu;
            }
            return cevap;
        }

        public string unicodeToTrEncoding(string strIn)
        {
            // Converts the UTF-16 bytes to code page 1254 and decodes them back. Characters that
            // code page cannot hold come back as the encoding's fallback character. A null input
            // throws from GetBytes.
            Encoding trEncoding = Encoding.GetEncoding("windows-1254");
            Encoding unicode = Encoding.Unicode;
            byte[] unicodeBayt = unicode.GetBytes(strIn);
            byte[] unicodeByteConvert = Encoding.Convert(unicode, trEncoding, unicodeBayt);
            char[] unicodeChar = new char[trEncoding.GetCharCount(unicodeByteConvert, 0, unicodeByteConvert.Length)];
            trEncoding.GetChars(unicodeByteConvert, 0, unicodeByteConvert.Length, unicodeChar, 0);
            return new string(unicodeChar);
        }

        private static string sqlMetni(string deger)
        {
            // Makes a value fit inside a single-quoted SQL literal. Null becomes empty and each
            // quote is doubled, so O'Neil becomes O''Neil.
            return (deger ?? "").Replace("'", "''");
        }

        private static string sqlSayi(string deger)
        {
            int sayi;
            // int.TryParse accepts surrounding spaces and a sign. " 42 " gives "42", written with
            // invariant digits so it can be put into SQL text.
            if (int.TryParse(deger, out sayi))
            {
                return sayi.ToString(CultureInfo.InvariantCulture);
            }
            // Empty or non-numeric input gives the SQL keyword NULL, which keeps the query valid
            // and matches nothing in an equality test.
            return "NULL";
        }
    }

}
