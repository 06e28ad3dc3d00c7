/*
 * Turns the barcode, quantity and product boxes of the form into one row of the NORVELIA table in
 * SQL Server CE, then refreshes the list grid and resets the input boxes. Both entry points, the
 * Add button and Enter in the quantity box, go through ekle. ekle computes the line totals into
 * form fields, then builds and runs an INSERT, or an UPDATE when same-barcode merging is on and a
 * matching row exists. kayitParametreleri reads those total fields, so ekle must set them before
 * calling it, and renkParametreleri adds the ten color code and quantity pairs that both
 * statements use. Rows belong to a document through the static tipi together with the series and
 * order number boxes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace Norvelia
{
	public partial class frmIslem : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when a statement actually ran. It returns false when the barcode box
		/// is empty, the quantity does not end in a digit, a number fails to parse, the
		/// large-quantity prompt is cancelled or the database throws. The emptiness test reads
		/// txtBarkod, while the stored barcode is cut from the barkod argument.
		/// </summary>
		private bool ekle(string barkod)
		{
			
			bool ekleme=false;
			
			if(txtBarkod.Text.ToString()!="")
			{
				// Only the last character is tested, so "12," sends focus back to the quantity box
				// here, while "a1" passes this check, fails later in float.Parse and ends in the
				// FormatException handler.
				if(txtMiktar.Text.ToString().Length>0 && Char.IsNumber(txtMiktar.Text.ToString(),(txtMiktar.Text.ToString().Length)-1))
				{
			
				string sqlCumlesi,kayitBarkodu;
				int varmi=0;
					kayitBarkodu="";

				try
				{
					// When tamami is 1 the whole barcode is stored; otherwise ilk is the start
					// index and son the length of the part kept, so ilk 2 and son 5 turn
					// "ABCDEFGHIJ" into "CDEFG".
					if (tamami == 1)
						kayitBarkodu = barkod;
					else
						kayitBarkodu = barkod.Substring(ilk,son);
							
					#region Toplamlar Hesaplanıyor
					// Commas become periods and parsing uses the invariant culture, so "12,5" and
					// "12.5" both give 12.5 whatever the device locale.
					fiyat=float.Parse(txtFiyat.Text.Replace(",","."),CultureInfo.InvariantCulture);
					kdvOrani=float.Parse(txtKdvOrani.Text.Replace(",","."),CultureInfo.InvariantCulture);

					// Discounts cascade, each rate applying to what is left after the earlier
					// ones: price 10, quantity 2 and rates 10, 5, 0 give gross 20, first 2, second
					// (20-2)*5/100 = 0.9, third 0, total 2.9.
					iskonto1Toplam = (fiyat * float.Parse(txtMiktar.Text.Replace(",","."),CultureInfo.InvariantCulture)*float.Parse(txtIsk1.Text.Replace(",","."),CultureInfo.InvariantCulture))/100;
					iskonto2Toplam = (((fiyat * float.Parse(txtMiktar.Text.Replace(",","."),CultureInfo.InvariantCulture)) - iskonto1Toplam) * float.Parse(txtIsk2.Text.Replace(",","."),CultureInfo.InvariantCulture))/100;
					iskonto3Toplam = (((fiyat * float.Parse(txtMiktar.Text.Replace(",","."),CultureInfo.InvariantCulture)) - iskonto1Toplam - iskonto2Toplam) * float.Parse(txtIsk3.Text.Replace(",","."),CultureInfo.InvariantCulture))/100;
					iskontoToplami = iskonto1Toplam + iskonto2Toplam + iskonto3Toplam;

					// Continuing the example, the net is 20 - 2.9 = 17.1; with VAT rate 18 the tax
					// is 3.078 and the grand total 20.178.
					araToplam = (fiyat * float.Parse(txtMiktar.Text.Replace(",","."),CultureInfo.InvariantCulture)) - iskontoToplami;
					kdvToplami = (araToplam * kdvOrani)/100;
					genelToplam = araToplam + kdvToplami;
					#endregion
							
					System.Data.SqlServerCe.SqlCeCommand cmd=new System.Data.SqlServerCe.SqlCeCommand();

					#region Insert Into SQL Yaratiliyor
					if(chkKontrol.Checked==true)
					{
						// The count chooses the statement: zero inserts a new row, above zero adds
						// to the existing row, and any other value also inserts.
						varmi=kacTaneVarBarkod(barkod);
						if(varmi==0)
						{
							sqlCumlesi="INSERT INTO NORVELIA (BARKOD,STOKKODU,BIRIMKODU,MUSTERIKODU,UNVAN,STOKADI,MIKTAR,FIYAT,KDVORANI,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTOTOPLAM,ARATOPLAM,KDVTOPLAMI,GENELTOPLAM,TIPI,EVRAKSERINO,EVRAKSIRANO,SILINDI,KOD1,KOD1MIKTAR,KOD2,KOD2MIKTAR,KOD3,KOD3MIKTAR,KOD4,KOD4MIKTAR,KOD5,KOD5MIKTAR,KOD6,KOD6MIKTAR,KOD7,KOD7MIKTAR,KOD8,KOD8MIKTAR,KOD9,KOD9MIKTAR,KOD10,KOD10MIKTAR,TARIH)" + 
								" VALUES(@BARKOD,@STOKKODU,@BIRIMKODU,@MUSTERIKODU,@UNVAN,@STOKADI,@MIKTAR,@FIYAT,@KDVORANI,@ISKONTO1,@ISKONTO2,@ISKONTO3,@ISKONTO1TOPLAM,@ISKONTO2TOPLAM,@ISKONTO3TOPLAM,@ISKONTOTOPLAM,@ARATOPLAM,@KDVTOPLAMI,@GENELTOPLAM,@TIPI,@EVRAKSERINO,@EVRAKSIRANO,0,@KOD1,@KOD1MIKTAR,@KOD2,@KOD2MIKTAR,@KOD3,@KOD3MIKTAR,@KOD4,@KOD4MIKTAR,@KOD5,@KOD5MIKTAR,@KOD6,@KOD6MIKTAR,@KOD7,@KOD7MIKTAR,@KOD8,@KOD8MIKTAR,@KOD9,@KOD9MIKTAR,@KOD10,@KOD10MIKTAR,@TARIH)";
							kayitParametreleri(cmd,kayitBarkodu);
						}
						else if(varmi>0)
						{
							// SQL reads every right-hand side from the row as it was before the UPDATE, so the totals
							// are written out from the new quantity (MIKTAR+@MIKTAR) and the row's own rates.
							sqlCumlesi="UPDATE NORVELIA SET MIKTAR=MIKTAR +@MIKTAR"+
								",ISKONTO1TOPLAM=((MIKTAR+@MIKTAR)*FIYAT*ISKONTO1/100),ISKONTO2TOPLAM=((MIKTAR+@MIKTAR)*FIYAT*ISKONTO2/100),ISKONTO3TOPLAM=((MIKTAR+@MIKTAR)*FIYAT*ISKONTO3/100),ISKONTOTOPLAM=((MIKTAR+@MIKTAR)*FIYAT*(ISKONTO1+ISKONTO2+ISKONTO3)/100),"+
								"ARATOPLAM=((MIKTAR+@MIKTAR)*FIYAT*(1-(ISKONTO1+ISKONTO2+ISKONTO3)/100)),KDVTOPLAMI=((MIKTAR+@MIKTAR)*FIYAT*(1-(ISKONTO1+ISKONTO2+ISKONTO3)/100)*KDVORANI/100),GENELTOPLAM=((MIKTAR+@MIKTAR)*FIYAT*(1-(ISKONTO1+ISKONTO2+ISKONTO3)/100)*(1+KDVORANI/100)),"+
								"KOD1=@KOD1,KOD1MIKTAR=@KOD1MIKTAR,KOD2=@KOD2,KOD2MIKTAR=@KOD2MIKTAR,KOD3=@KOD3,KOD3MIKTAR=@KOD3MIKTAR,KOD4=@KOD4,KOD4MIKTAR=@KOD4MIKTAR,KOD5=@KOD5,KOD5MIKTAR=@KOD5MIKTAR,"+
								"KOD6=@KOD6,KOD6MIKTAR=@KOD6MIKTAR,KOD7=@KOD7,KOD7MIKTAR=@KOD7MIKTAR,KOD8=@KOD8,KOD8MIKTAR=@KOD8MIKTAR,KOD9=@KOD9,KOD9MIKTAR=@KOD9MIKTAR,KOD10=@KOD10,KOD10MIKTAR=@KOD10MIKTAR"+
								" WHERE TIPI=@TIPI AND BARKOD=@BARKOD AND EVRAKSERINO=@EVRAKSERINO AND EVRAKSIRANO=@EVRAKSIRANO";
							// The UPDATE binds only the added quantity, the ten color pairs and
							// the four key values. Price, rates and product text stay as stored in
							// the row, while the color columns are overwritten with the current
							// values.
							cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@MIKTAR",float.Parse(txtMiktar.Text.Replace(",","."),CultureInfo.InvariantCulture)));
							renkParametreleri(cmd);
							cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@TIPI",tipi==null ? "" : tipi));
							cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@BARKOD",kayitBarkodu));
							cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@EVRAKSERINO",txtEvrakSeri.Text));
							cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@EVRAKSIRANO",txtEvrakSira.Text));
						}
						else
						{
							sqlCumlesi="INSERT INTO NORVELIA (BARKOD,STOKKODU,BIRIMKODU,MUSTERIKODU,UNVAN,STOKADI,MIKTAR,FIYAT,KDVORANI,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTOTOPLAM,ARATOPLAM,KDVTOPLAMI,GENELTOPLAM,TIPI,EVRAKSERINO,EVRAKSIRANO,SILINDI,KOD1,KOD1MIKTAR,KOD2,KOD2MIKTAR,KOD3,KOD3MIKTAR,KOD4,KOD4MIKTAR,KOD5,KOD5MIKTAR,KOD6,KOD6MIKTAR,KOD7,KOD7MIKTAR,KOD8,KOD8MIKTAR,KOD9,KOD9MIKTAR,KOD10,KOD10MIKTAR,TARIH)" + 
								" VALUES(@BARKOD,@STOKKODU,@BIRIMKODU,@MUSTERIKODU,@UNVAN,@STOKADI,@MIKTAR,@FIYAT,@KDVORANI,@ISKONTO1,@ISKONTO2,@ISKONTO3,@ISKONTO1TOPLAM,@ISKONTO2TOPLAM,@ISKONTO3TOPLAM,@ISKONTOTOPLAM,@ARATOPLAM,@KDVTOPLAMI,@GENELTOPLAM,@TIPI,@EVRAKSERINO,@EVRAKSIRANO,0,@KOD1,@KOD1MIKTAR,@KOD2,@KOD2MIKTAR,@KOD3,@KOD3MIKTAR,@KOD4,@KOD4MIKTAR,@KOD5,@KOD5MIKTAR,@KOD6,@KOD6MIKTAR,@KOD7,@KOD7MIKTAR,@KOD8,@KOD8MIKTAR,@KOD9,@KOD9MIKTAR,@KOD10,@KOD10MIKTAR,@TARIH)";
							kayitParametreleri(cmd,kayitBarkodu);
						}

					}
						
					else
					{
						sqlCumlesi="INSERT INTO NORVELIA (BARKOD,STOKKODU,BIRIMKODU,MUSTERIKODU,UNVAN,STOKADI,MIKTAR,FIYAT,KDVORANI,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTOTOPLAM,ARATOPLAM,KDVTOPLAMI,GENELTOPLAM,TIPI,EVRAKSERINO,EVRAKSIRANO,SILINDI,KOD1,KOD1MIKTAR,KOD2,KOD2MIKTAR,KOD3,KOD3MIKTAR,KOD4,KOD4MIKTAR,KOD5,KOD5MIKTAR,KOD6,KOD6MIKTAR,KOD7,KOD7MIKTAR,KOD8,KOD8MIKTAR,KOD9,KOD9MIKTAR,KOD10,KOD10MIKTAR,TARIH)" + 
							" VALUES(@BARKOD,@STOKKODU,@BIRIMKODU,@MUSTERIKODU,@UNVAN,@STOKADI,@MIKTAR,@FIYAT,@KDVORANI,@ISKONTO1,@ISKONTO2,@ISKONTO3,@ISKONTO1TOPLAM,@ISKONTO2TOPLAM,@ISKONTO3TOPLAM,@ISKONTOTOPLAM,@ARATOPLAM,@KDVTOPLAMI,@GENELTOPLAM,@TIPI,@EVRAKSERINO,@EVRAKSIRANO,0,@KOD1,@KOD1MIKTAR,@KOD2,@KOD2MIKTAR,@KOD3,@KOD3MIKTAR,@KOD4,@KOD4MIKTAR,@KOD5,@KOD5MIKTAR,@KOD6,@KOD6MIKTAR,@KOD7,@KOD7MIKTAR,@KOD8,@KOD8MIKTAR,@KOD9,@KOD9MIKTAR,@KOD10,@KOD10MIKTAR,@TARIH)";
						kayitParametreleri(cmd,kayitBarkodu);
					}
					#endregion

					// Every parse and every parameter is done by this point, so a FormatException
					// is always thrown before the connection is opened.
					float miktarKontrol=float.Parse(txtMiktar.Text.Replace(",","."),CultureInfo.InvariantCulture);
					// 2 means no prompt was needed, 1 that the user confirmed, 0 that they
					// cancelled. Any nonzero value runs the statement, so 99999 passes without a
					// question and 100000 asks.
					int okkontrol=2;
					if(miktarKontrol>99999)
					{
						if(MessageBox.Show("Miktar Cok Buyuk\nDevam Etmek İstiyormusunuz?","DIKKAT",MessageBoxButtons.OKCancel,
							MessageBoxIcon.Question,MessageBoxDefaultButton.Button1).ToString()=="OK")
						{
							okkontrol=1;
						}
						else
						{
							okkontrol=0;
						}
					}
					if(okkontrol!=0)
					{
						// The connection is opened for this one command and closed right after; if
						// ExecuteNonQuery throws a SqlCeException, this Kapat is skipped and the
						// handler below closes it instead.
						mbt.Baglan();
						cmd.CommandText=sqlCumlesi;
						cmd.Connection=mbt.baglanti;
						cmd.ExecuteNonQuery();
						mbt.Kapat();
						ekleme=true;
					}

					}
					catch(System.Data.SqlServerCe.SqlCeException)
					{
						mbt.Kapat();
						ekleme=false;
					}
					catch(FormatException)
					{
						// This exception comes before Baglan, so there is no connection to close.
						ekleme=false;
					}

					
				}
				else
				{
					// Selecting the text lets the next typing replace the rejected quantity at
					// once.
					txtMiktar.SelectAll();
					txtMiktar.Focus();
					ekleme=false;
				}
			}
			else
			{
				// With an empty barcode box, focus returns to it and nothing is written.
				txtBarkod.Focus();
				ekleme=false;
			}
			
			return ekleme;
		}

		/// <summary>
		/// Fills every INSERT parameter from the form and from the total fields that ekle has just
		/// computed; called before those are set, it would store the previous line's totals.
		/// Product text has commas turned into periods, and a non-numeric price, rate, discount or
		/// quantity box throws FormatException up to ekle.
		/// </summary>
		private void kayitParametreleri(System.Data.SqlServerCe.SqlCeCommand cmd,string kayitBarkodu)
		{
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@BARKOD",kayitBarkodu));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@STOKKODU",txtStokKodu.Text.Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@BIRIMKODU",txtBirimKodu.Text.Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@MUSTERIKODU",txtMusteriKodu.Text.Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@UNVAN",txtUnvan.Text.Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@STOKADI",txtStokAdi.Text.Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@MIKTAR",float.Parse(txtMiktar.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@FIYAT",float.Parse(txtFiyat.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KDVORANI",float.Parse(txtKdvOrani.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ISKONTO1",float.Parse(txtIsk1.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ISKONTO2",float.Parse(txtIsk2.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ISKONTO3",float.Parse(txtIsk3.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			// Totals are passed as text; float.ToString follows the device culture, and swapping
			// the comma for a period turns "2,9" into "2.9".
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ISKONTO1TOPLAM",iskonto1Toplam.ToString().Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ISKONTO2TOPLAM",iskonto2Toplam.ToString().Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ISKONTO3TOPLAM",iskonto3Toplam.ToString().Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ISKONTOTOPLAM",iskontoToplami.ToString().Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@ARATOPLAM",araToplam.ToString().Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KDVTOPLAMI",kdvToplami.ToString().Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@GENELTOPLAM",genelToplam.ToString().Replace(",",".")));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@TIPI",tipi==null ? "" : tipi));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@EVRAKSERINO",txtEvrakSeri.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@EVRAKSIRANO",txtEvrakSira.Text));
			renkParametreleri(cmd);
			// The timestamp is sent as text in year-month-day order with a 24-hour clock.
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@TARIH",string.Format("{0:yyyy-MM-dd HH:mm:ss}",DateTime.Now)));
		}

		/// <summary>
		/// Adds the ten color code and quantity pairs used by both statements; codes come from the
		/// label texts and quantities from the boxes. With the designer defaults, an empty label
		/// and "0", a pair stores an empty code and zero.
		/// </summary>
		private void renkParametreleri(System.Data.SqlServerCe.SqlCeCommand cmd)
		{
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD1",lblRenk1.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD1MIKTAR",float.Parse(txtRenkMiktar1.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD2",lblRenk2.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD2MIKTAR",float.Parse(txtRenkMiktar2.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD3",lblRenk3.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD3MIKTAR",float.Parse(txtRenkMiktar3.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD4",lblRenk4.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD4MIKTAR",float.Parse(txtRenkMiktar4.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD5",lblRenk5.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD5MIKTAR",float.Parse(txtRenkMiktar5.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD6",lblRenk6.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD6MIKTAR",float.Parse(txtRenkMiktar6.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD7",lblRenk7.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD7MIKTAR",float.Parse(txtRenkMiktar7.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD8",lblRenk8.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD8MIKTAR",float.Parse(txtRenkMiktar8.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD9",lblRenk9.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD9MIKTAR",float.Parse(txtRenkMiktar9.Text.Replace(",","."),CultureInfo.InvariantCulture)));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD10",lblRenk10.Text));
			cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@KOD10MIKTAR",float.Parse(txtRenkMiktar10.Text.Replace(",","."),CultureInfo.InvariantCulture)));
		}


		/// <summary>
		/// Runs ekle on the barcode box text; only on success does it reload the grid and clear the
		/// inputs, so on failure every box keeps its contents.
		/// </summary>
		private void btnEkle_Click(object sender, System.EventArgs e)
		{
			if(ekle(txtBarkod.Text))
			{
				// Lists the current document's rows, newest first. silindi is an int joined into
				// the text and filters on the SILINDI flag, which new rows get as 0; the key
				// values go in as parameters.
				string sorgu="SELECT * FROM NORVELIA WHERE TIPI=@tipi AND EVRAKSERINO=@seri AND EVRAKSIRANO=@sira AND SILINDI="+
							 silindi+" ORDER BY ID DESC";

				dataGridDoldur("NORVELIA",sorgu,new System.Data.SqlServerCe.SqlCeParameter("@tipi",tipi==null ? "" : tipi),new System.Data.SqlServerCe.SqlCeParameter("@seri",txtEvrakSeri.Text),new System.Data.SqlServerCe.SqlCeParameter("@sira",txtEvrakSira.Text));

				// The title shows caption followed by the row count from kacTaneVar.
				this.Text=caption+"->"+kacTaneVar().ToString()+"<- Adet Ürün";
				
				txtBarkod.Text = "";
				txtStokKodu.Text ="";
				txtStokAdi.Text = "";
				txtFiyat.Text = "0";
				txtKdvOrani.Text = "0";
				txtIsk1.Text = "0";
				txtIsk2.Text = "0";
				txtIsk3.Text = "0";

				// Only the color quantities are reset; the color labels keep their text, so the
				// next line stores the same codes unless they change.
				txtRenkMiktar1.Text="0";
				txtRenkMiktar2.Text="0";
				txtRenkMiktar3.Text="0";
				txtRenkMiktar4.Text="0";
				txtRenkMiktar5.Text="0";
				txtRenkMiktar6.Text="0";
				txtRenkMiktar7.Text="0";
				txtRenkMiktar8.Text="0";
				txtRenkMiktar9.Text="0";
				txtRenkMiktar10.Text="0";

				txtMiktar.Text = "1";				

				txtBarkod.Focus();
			}
		}

		/// <summary>
		/// Enter in the quantity box runs the same add as the button but resets fewer boxes: the
		/// discount boxes and the color quantities keep their values for the next line.
		/// </summary>
		private void txtMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				if(!ekle(txtBarkod.Text))
					return;

				string sorgu="SELECT * FROM NORVELIA WHERE TIPI=@tipi AND EVRAKSERINO=@seri AND EVRAKSIRANO=@sira AND SILINDI="+
					silindi+" ORDER BY ID DESC";					
									
				dataGridDoldur("NORVELIA",sorgu,new System.Data.SqlServerCe.SqlCeParameter("@tipi",tipi==null ? "" : tipi),new System.Data.SqlServerCe.SqlCeParameter("@seri",txtEvrakSeri.Text),new System.Data.SqlServerCe.SqlCeParameter("@sira",txtEvrakSira.Text));

				this.Text=caption+"->"+kacTaneVar().ToString()+"<- Adet Urun";

				// The quantity box goes back to white and the barcode box turns yellow; the button
				// path changes neither color.
				txtMiktar.BackColor=Color.White;
				txtBarkod.BackColor=Color.Yellow;

				txtStokAdi.Text = "";
				txtStokKodu.Text = "";
				txtFiyat.Text = "0";
				txtKdvOrani.Text = "0";

				txtBarkod.Text = "";
				txtMiktar.Text = "1";
							
				txtBarkod.Focus();
			}
		}
	}
}
