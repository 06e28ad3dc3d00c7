/*
 * Runs a form that enters items into a numbered document kept in the NORVELIA table of a local SQL
 * Server Compact database, where a document is identified by type, series and sequence number. On
 * load the form reads the newest parameter row, takes the highest series stored for the type and
 * the next sequence number inside it, fills the grid with that document's rows and shows their
 * count in the caption. Pressing Enter in the barcode box can look the item up in STOK, fill the
 * price, VAT, unit and colour boxes, and then move focus to the quantity or colour boxes. Each
 * database method opens the connection through mbt.Baglan and calls mbt.Kapat before returning
 * normally or from its catch block. The type tipi and the deletion flag silindi are shared state
 * read by the document queries.
 */
namespace Norvelia
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmIslem : Form
    {
        /// <summary>
        /// Runs once when the form opens. The order matters: MaxEvrakSeri must fill txtEvrakSeri
        /// before MaxEvrakSira reads it, and both boxes must be filled before the grid query and
        /// kacTaneVar use them.
        /// </summary>
        private void frmIslem_Load(object sender, EventArgs e)
        {
            // Picks the first language entry and marks the barcode box yellow, the colour this
            // form uses for the box expecting input.
            this.cmbDil.SelectedIndex = 0;
            this.txtBarkod.BackColor = Color.Yellow;
            // Only the SAYIM and DEPOTRANSFER types make the depot label and box visible; for any
            // other type their visibility is left as it was.
            if (string.Equals(tipi, "SAYIM"))
            {
                this.lblDepo.Visible = true;
                this.txtDepo.Visible = true;
            }
            if (string.Equals(tipi, "DEPOTRANSFER"))
            {
                this.lblDepo.Visible = true;
                this.txtDepo.Visible = true;
            }
            this.parametreler();
            // Series first, then the sequence within it. MaxEvrakSira returns one more than the
            // highest number stored for this type and series, so the grid query below normally
            // finds no rows and the caption count is 0, unless one of the two methods fell back to
            // its error value.
            this.txtEvrakSeri.Text = this.MaxEvrakSeri(tipi);
            this.txtEvrakSira.Text = this.MaxEvrakSira(tipi, this.txtEvrakSeri.Text);
            // Only TIPI and EVRAKSERINO are quote-escaped here. EVRAKSIRANO is appended unquoted,
            // so it must stay a bare integer, which MaxEvrakSira always returns. The list is
            // newest first by ID.
            string stringSql = "SELECT * FROM NORVELIA WHERE TIPI='" + (tipi ?? "").Replace("'", "''") + "' AND EVRAKSERINO='" + (this.txtEvrakSeri.Text ?? "").Replace("'", "''") + "' AND EVRAKSIRANO=" + this.txtEvrakSira.Text + " AND SILINDI=" + silindi.ToString() + " ORDER BY ID DESC";
            // The adapter fills a table named NORVELIA and the grid is bound to it; no parameters
            // are passed because the SQL already has its values built in.
            this.dataGridDoldur("NORVELIA", stringSql);
            // kacTaneVar also fills the total boxes as a side effect. With 3 matching rows and a
            // caption of "Sayim" the title reads "Sayim->3<- Adet Urun"; a failed query shows -1.
            this.Text = caption + "->" + this.kacTaneVar().ToString() + "<- Adet Urun";
            // Focus ends in the barcode box so the first Enter is handled by txtBarkod_KeyPress.
            this.txtBarkod.Focus();
        }

        /// <summary>
        /// Loads the settings from the PARAMETRELER row with the highest ID into the shared fields
        /// tamami, ilk, son, dosyaUzantisi, barkodUzunluk, miktarUzunluk and dosyaAyraci.
        /// </summary>
        private void parametreler()
        {
            try
            {
                this.mbt.Baglan();
                string cmdText = "SELECT * FROM PARAMETRELER ORDER BY ID DESC";
                SqlCeCommand sqlCeCommand = new SqlCeCommand(cmdText, this.mbt.baglanti);
                SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                // Only the first row read is used, and with ORDER BY ID DESC that is the newest
                // one.
                if (sqlCeDataReader.Read())
                {
                    tamami = int.Parse(sqlCeDataReader["TAMAMI"].ToString());
                    ilk = int.Parse(sqlCeDataReader["ILK"].ToString());
                    son = int.Parse(sqlCeDataReader["SON"].ToString());
                    dosyaUzantisi = sqlCeDataReader["DOSYAUZANTISI"].ToString().Trim();
                    barkodUzunluk = int.Parse(sqlCeDataReader["BARKODUZUNLUK"].ToString().Trim());
                    miktarUzunluk = int.Parse(sqlCeDataReader["MIKTARUZUNLUK"].ToString().Trim());
                    // AYRAC stores the separator by name. Each known name maps to its characters,
                    // for example "TabTab" to two tab characters and "BoslukBosluk" to two spaces.
                    // Any other value is used as the separator itself after trimming, so ";" stays
                    // ";", while a stored value of plain spaces would trim to an empty string;
                    // spaces can only be chosen by name.
                    if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "NoktaliVirgul"))
                    {
                        dosyaAyraci = ";";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "Virgul"))
                    {
                        dosyaAyraci = ",";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "Nokta"))
                    {
                        dosyaAyraci = ".";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "Tab"))
                    {
                        dosyaAyraci = "\t";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "TabTab"))
                    {
                        dosyaAyraci = "\t\t";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "TekTirnak"))
                    {
                        dosyaAyraci = "'";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "CiftTirnak"))
                    {
                        dosyaAyraci = "\"";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "Bosluk"))
                    {
                        dosyaAyraci = " ";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "BoslukBosluk"))
                    {
                        dosyaAyraci = "  ";
                    }
                    else if (string.Equals(sqlCeDataReader["AYRAC"].ToString().Trim(), "BoslukBoslukBosluk"))
                    {
                        dosyaAyraci = "   ";
                    }
                    else
                    {
                        dosyaAyraci = sqlCeDataReader["AYRAC"].ToString().Trim();
                    }
                }
                else
                {
                    // With an empty table the defaults are tamami 1, ilk and son 0, extension
                    // "txt", separator ";" and barkodUzunluk 0. miktarUzunluk is not set here and
                    // keeps its previous value.
                    tamami = 1;
                    ilk = 0;
                    son = 0;
                    dosyaUzantisi = "txt";
                    dosyaAyraci = ";";
                    barkodUzunluk = 0;
                }
                sqlCeDataReader.Close();
                this.mbt.Kapat();
            }
            catch (SqlCeException ex)
            {
                // On a database error only tamami, ilk and son are reset; the extension, separator
                // and length fields keep whatever they held before.
                this.mbt.Kapat();
                tamami = 1;
                ilk = 0;
                son = 0;
                MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns the highest EVRAKSERINO stored for the given type as text, or a one-letter
        /// fallback when there is none or the query fails.
        /// </summary>
        public string MaxEvrakSeri(string evrakTipi)
        {
            try
            {
                this.mbt.Baglan();
                string cmdText = "SELECT MAX(EVRAKSERINO) AS ES FROM NORVELIA WHERE TIPI=@tipi";
                SqlCeCommand sqlCeCommand = new SqlCeCommand(cmdText, this.mbt.baglanti);
                sqlCeCommand.Parameters.AddWithValue("@tipi", evrakTipi ?? "");
                SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                string seri = "A";
                // An aggregate without GROUP BY yields one row even when nothing matches, so Read
                // normally succeeds. With no rows for the type MAX is NULL, its DBNull converts to
                // "", and the series becomes "N". The "A" value is kept only if no row comes back
                // at all.
                if (sqlCeDataReader.Read())
                {
                    if (string.Equals(sqlCeDataReader["ES"].ToString(), ""))
                    {
                        seri = "N";
                    }
                    else
                    {
                        seri = sqlCeDataReader["ES"].ToString();
                    }
                }
                else
                {
                    seri = "A";
                }
                sqlCeDataReader.Close();
                this.mbt.Kapat();
                return seri;
            }
            catch (SqlCeException ex)
            {
                // After the message, "H" is returned as the series so the form can still finish
                // loading.
                this.mbt.Kapat();
                MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return "H";
            }
        }

        /// <summary>
        /// Returns the next sequence number inside a type and series as text: MAX(EVRAKSIRANO) plus
        /// one, or "1" when the series has no rows yet or the query fails. Example: stored numbers
        /// 1, 2 and 7 give "8"; gaps are not reused.
        /// </summary>
        public string MaxEvrakSira(string evrakTipi, string evrakSeri)
        {
            try
            {
                this.mbt.Baglan();
                // There is no SILINDI filter here, so rows marked deleted still hold their
                // numbers, and such a number is not handed out again while its rows stay in the
                // table.
                string cmdText = "SELECT MAX(EVRAKSIRANO) AS ES FROM NORVELIA WHERE TIPI=@tipi AND EVRAKSERINO=@seri";
                SqlCeCommand sqlCeCommand = new SqlCeCommand(cmdText, this.mbt.baglanti);
                sqlCeCommand.Parameters.AddWithValue("@tipi", evrakTipi ?? "");
                sqlCeCommand.Parameters.AddWithValue("@seri", evrakSeri ?? "");
                SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                int result;
                if (sqlCeDataReader.Read())
                {
                    if (string.Equals(sqlCeDataReader["ES"].ToString(), ""))
                    {
                        result = 1;
                    }
                    else
                    {
                        // Parsing as int keeps the result a plain integer string.
                        result = int.Parse(sqlCeDataReader["ES"].ToString()) + 1;
                    }
                }
                else
                {
                    result = 1;
                }
                sqlCeDataReader.Close();
                this.mbt.Kapat();
                return result.ToString();
            }
            catch (SqlCeException ex)
            {
                this.mbt.Kapat();
                MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return "1";
            }
        }

        /// <summary>
        /// Runs a SELECT and binds its result to dgListe. Values can be built into stringSql or
        /// passed as SqlCeParameter objects, which are added to the command in the given order. A
        /// new DataSet is made on every call, so the grid shows only the latest result.
        /// </summary>
        public void dataGridDoldur(string tabloAdi, string stringSql, params SqlCeParameter[] parametreler)
        {
            try
            {
                this.mbt.Baglan();
                SqlCeCommand sqlCeCommand = new SqlCeCommand(stringSql, this.mbt.baglanti);
                foreach (SqlCeParameter parametre in parametreler) sqlCeCommand.Parameters.Add(parametre);
                SqlCeDataAdapter sqlCeDataAdapter = new SqlCeDataAdapter(sqlCeCommand);
                DataSet dataSet = new DataSet();
                sqlCeDataAdapter.Fill(dataSet, tabloAdi);
                // Tables[0] is the single table Fill created under tabloAdi. On a database error
                // this line is skipped and the grid keeps its previous DataSource.
                this.dgListe.DataSource = dataSet.Tables[0];
                this.mbt.Kapat();
            }
            catch (SqlCeException ex)
            {
                this.mbt.Kapat();
                MessageBox.Show(ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Counts the current document's rows, taking type, series and sequence from the form and
        /// the deletion flag from silindi. While reading, it sums four money columns into the
        /// underscore fields and then writes the totals to the text boxes. These fields are only
        /// accumulators: they are reset to 0 at the end, so the next call does not add onto the
        /// previous totals.
        /// </summary>
        public int kacTaneVar()
        {
            int result;
            try
            {
                this.mbt.Baglan();
                // silindi is appended as a number and the other three values go in as parameters.
                // txtEvrakSira must hold an integer, otherwise the parse throws inside the try and
                // the method returns -1.
                string cmdText = "SELECT * FROM NORVELIA WHERE TIPI=@tipi AND EVRAKSERINO=@seri AND EVRAKSIRANO=@sira  AND SILINDI=" + silindi.ToString();
                SqlCeCommand sqlCeCommand = new SqlCeCommand(cmdText, this.mbt.baglanti);
                sqlCeCommand.Parameters.AddWithValue("@tipi", tipi ?? "");
                sqlCeCommand.Parameters.AddWithValue("@seri", this.txtEvrakSeri.Text ?? "");
                sqlCeCommand.Parameters.AddWithValue("@sira", int.Parse(this.txtEvrakSira.Text));
                SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                int num = 0;
                while (sqlCeDataReader.Read())
                {
                    // A NULL column converts to "" and makes float.Parse throw, which ends the
                    // loop and leads to -1.
                    this._araToplam += float.Parse(sqlCeDataReader["ARATOPLAM"].ToString());
                    this._iskontoToplami += float.Parse(sqlCeDataReader["ISKONTOTOPLAM"].ToString());
                    this._kdvToplami += float.Parse(sqlCeDataReader["KDVTOPLAMI"].ToString());
                    this._genelToplam += float.Parse(sqlCeDataReader["GENELTOPLAM"].ToString());
                    num++;
                }
                sqlCeDataReader.Close();
                this.mbt.Kapat();
                result = num;
            }
            catch
            {
                // Any exception, not only SQL errors, gives -1, and the totals summed before the
                // failure are still shown below.
                this.mbt.Kapat();
                result = -1;
            }
            // ARATOPLAM is treated as the amount after discount, so adding the discount total back
            // gives the subtotal before discount for txtAraToplam, while txtAraToplam2 shows it
            // after discount. Example: ARATOPLAM 90 and ISKONTOTOPLAM 10 give 100 and 90.
            this._iskontosuzAratoplam = this._araToplam + this._iskontoToplami;
            // The format gives two decimals with group separators from the current culture, so
            // 1234.5 shows as 1,234.50 under an English culture.
            this.txtAraToplam.Text = string.Format("{0:#,##0.00}", this._iskontosuzAratoplam);
            this.txtIskontoToplami.Text = string.Format("{0:#,##0.00}", this._iskontoToplami);
            this.txtAraToplam2.Text = string.Format("{0:#,##0.00}", this._araToplam);
            this.txtKdvToplam.Text = string.Format("{0:#,##0.00}", this._kdvToplami);
            this.txtGenelToplam.Text = string.Format("{0:#,##0.00}", this._genelToplam);
            this._araToplam = 0f;
            this._iskontoToplami = 0f;
            this._kdvToplami = 0f;
            this._genelToplam = 0f;
            this._iskontosuzAratoplam = 0f;
            return result;
        }

        /// <summary>
        /// Counts the rows of the current document, under the current deletion flag, that carry the
        /// given barcode. It gives 0 when none match and -1 on any failure, including a non-numeric
        /// txtEvrakSira. COUNT returns one row even when nothing matches, so num is read from SAYI.
        /// </summary>
        public int kacTaneVarBarkod(string barkod)
        {
            int result;
            try
            {
                this.mbt.Baglan();
                string cmdText = "SELECT COUNT(*) AS SAYI FROM NORVELIA WHERE TIPI=@tipi AND BARKOD=@barkod AND EVRAKSERINO=@seri AND EVRAKSIRANO=@sira AND SILINDI=" + silindi.ToString();
                SqlCeCommand sqlCeCommand = new SqlCeCommand(cmdText, this.mbt.baglanti);
                sqlCeCommand.Parameters.AddWithValue("@tipi", tipi ?? "");
                sqlCeCommand.Parameters.AddWithValue("@barkod", barkod ?? "");
                sqlCeCommand.Parameters.AddWithValue("@seri", this.txtEvrakSeri.Text ?? "");
                sqlCeCommand.Parameters.AddWithValue("@sira", int.Parse(this.txtEvrakSira.Text));
                SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                int num = 0;
                if (sqlCeDataReader.Read())
                {
                    num = int.Parse(sqlCeDataReader["SAYI"].ToString());
                }
                sqlCeDataReader.Close();
                this.mbt.Kapat();
                result = num;
            }
            catch
            {
                this.mbt.Kapat();
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Acts only on Enter (carriage return); other keys pass through untouched. The next step
        /// depends on whether the STOK table is used, whether chkSeri is checked, and on
        /// renkTakibiVarmi, which stokBul sets from the item's RENKTAKIP column.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.chkStokTablosunuKullan.Checked)
                {
                    // stokBul fills the item boxes and sets renkTakibiVarmi before it is tested
                    // below. The empty stock code makes the lookup go by barcode; if the barcode
                    // box is empty too, it searches for an empty stock code.
                    if (this.stokBul(this.txtBarkod.Text, ""))
                    {
                        // With chkSeri checked and no colours, the quantity box is skipped: the
                        // same Enter event is handed straight to txtMiktar_KeyPress without
                        // focusing txtMiktar.
                        if (this.chkSeri.Checked)
                        {
                            if (this.renkTakibiVarmi == 0)
                            {
                                this.txtMiktar_KeyPress(sender, e);
                            }
                            else
                            {
                                // A colour-tracked item switches to the third tab (index 2) and
                                // puts the highlight and focus in the first colour quantity box.
                                this.tabControl1.SelectedIndex = 2;
                                this.txtRenkMiktar1.BackColor = Color.Yellow;
                                this.txtRenkMiktar1.SelectAll();
                                this.txtRenkMiktar1.Focus();
                            }
                        }
                        else if (this.renkTakibiVarmi == 0)
                        {
                            // The barcode box goes back to white and the quantity box turns
                            // yellow, so the highlight moves with the focus.
                            this.txtBarkod.BackColor = Color.White;
                            this.txtMiktar.BackColor = Color.Yellow;
                            this.txtMiktar.SelectAll();
                            this.txtMiktar.Focus();
                        }
                        else
                        {
                            this.tabControl1.SelectedIndex = 2;
                            this.txtRenkMiktar1.BackColor = Color.Yellow;
                            this.txtRenkMiktar1.SelectAll();
                            this.txtRenkMiktar1.Focus();
                        }
                    }
                    else
                    {
                        // For an unknown barcode the box is cleared and refocused so the next
                        // entry starts empty; stokBul has already reset the item boxes.
                        MessageBox.Show("Ürün Bulunamadı");
                        this.txtBarkod.Text = "";
                        this.txtBarkod.Focus();
                    }
                }
                else if (this.chkSeri.Checked)
                {
                    // Without the STOK lookup the same branching applies, but renkTakibiVarmi is
                    // not refreshed here and keeps the value set by the last stokBul call, and the
                    // colour branch does not switch tabs.
                    if (this.renkTakibiVarmi == 0)
                    {
                        this.txtMiktar_KeyPress(sender, e);
                    }
                    else
                    {
                        this.txtRenkMiktar1.BackColor = Color.Yellow;
                        this.txtRenkMiktar1.SelectAll();
                        this.txtRenkMiktar1.Focus();
                    }
                }
                else if (this.renkTakibiVarmi == 0)
                {
                    this.txtBarkod.BackColor = Color.White;
                    this.txtMiktar.BackColor = Color.Yellow;
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else
                {
                    this.txtRenkMiktar1.BackColor = Color.Yellow;
                    this.txtRenkMiktar1.SelectAll();
                    this.txtRenkMiktar1.Focus();
                }
            }
        }

        /// <summary>
        /// Looks up one STOK row, by barcode or else by stock code, and copies its fields into the
        /// form. It returns true once a row has been read.
        /// </summary>
        private bool stokBul(string barkod, string stokKodu)
        {
            bool result = false;
            try
            {
                this.mbt.Baglan();
                string sorgu="";
                string deger = "";
                // A non-empty barcode takes precedence even if a stock code is passed too; either
                // value goes in as the @deger parameter.
                if (!string.Equals(barkod, ""))
                {
                    sorgu = "SELECT * FROM STOK WHERE BARKOD=@deger";
                    deger = barkod;
                }
                else
                {
                    sorgu = "SELECT * FROM STOK WHERE STOKKODU=@deger";
                    deger = stokKodu;
                }
                SqlCeCommand sqlCeCommand = new SqlCeCommand(sorgu, this.mbt.baglanti);
                sqlCeCommand.Parameters.AddWithValue("@deger", deger ?? "");
                SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                if (sqlCeDataReader.Read())
                {
                    result = true;
                    // BARKOD is written into txtBarkod whenever a stock code was passed, even if
                    // the search itself went by barcode; a plain barcode lookup leaves the typed
                    // text as it is.
                    if (!string.Equals(stokKodu, ""))
                    {
                        this.txtBarkod.Text = sqlCeDataReader["BARKOD"].ToString();
                    }
                    // kdvOrani and fiyat always take KDVORANI and the base FIYAT, whatever price
                    // type is chosen; only the txtFiyat box follows txtFiyatTipi.
                    this.kdvOrani = float.Parse(sqlCeDataReader["KDVORANI"].ToString());
                    this.fiyat = float.Parse(sqlCeDataReader["FIYAT"].ToString());
                    this.txtStokKodu.Text = sqlCeDataReader["STOKKODU"].ToString();
                    this.txtStokAdi.Text = sqlCeDataReader["STOKADI"].ToString();
                    // txtFiyatTipi picks which of the six price columns is shown: "1" to "6"
                    // select FIYAT to FIYAT6, and any other text, including an empty one, falls
                    // back to FIYAT. Example: "3" shows FIYAT3.
                    if (string.Equals(this.txtFiyatTipi.Text, "1"))
                    {
                        this.txtFiyat.Text = sqlCeDataReader["FIYAT"].ToString();
                    }
                    else if (string.Equals(this.txtFiyatTipi.Text, "2"))
                    {
                        this.txtFiyat.Text = sqlCeDataReader["FIYAT2"].ToString();
                    }
                    else if (string.Equals(this.txtFiyatTipi.Text, "3"))
                    {
                        this.txtFiyat.Text = sqlCeDataReader["FIYAT3"].ToString();
                    }
                    else if (string.Equals(this.txtFiyatTipi.Text, "4"))
                    {
                        this.txtFiyat.Text = sqlCeDataReader["FIYAT4"].ToString();
                    }
                    else if (string.Equals(this.txtFiyatTipi.Text, "5"))
                    {
                        this.txtFiyat.Text = sqlCeDataReader["FIYAT5"].ToString();
                    }
                    else if (string.Equals(this.txtFiyatTipi.Text, "6"))
                    {
                        this.txtFiyat.Text = sqlCeDataReader["FIYAT6"].ToString();
                    }
                    else
                    {
                        this.txtFiyat.Text = sqlCeDataReader["FIYAT"].ToString();
                    }
                    this.txtKdvOrani.Text = sqlCeDataReader["KDVORANI"].ToString();
                    this.txtBirimKodu.Text = sqlCeDataReader["BIRIM"].ToString();
                    // Only a RENKTAKIP value whose text is exactly "1" turns colour tracking on;
                    // NULL, "0" or anything else turns it off.
                    if (string.Equals(sqlCeDataReader["RENKTAKIP"].ToString(), "1"))
                    {
                        this.renkTakibiVarmi = 1;
                    }
                    else
                    {
                        this.renkTakibiVarmi = 0;
                    }
                    // The loop visits KOD1 to KOD10. All boxes are hidden and emptied first, so
                    // labels and quantities from a previous item with more colours do not stay.
                    this.renkleriGizle();
                    // The KODn columns name the colours. Each non-empty name shows the label and
                    // quantity box at the same position, and empty names are skipped without
                    // moving later colours up. Example: KOD1 "Red", KOD2 empty and KOD3 "Blue"
                    // show pairs 1 and 3, with pair 2 hidden.
                    if (this.renkTakibiVarmi == 1)
                    {
                        int renkNo = 1;
                        do
                        {
                            // Column names are built from the counter, so KOD1 to KOD10 must all
                            // exist in STOK; otherwise the indexer throws and the catch below
                            // returns.
                            string renkAdi = sqlCeDataReader["KOD" + renkNo.ToString()].ToString().Trim();
                            if (!string.Equals(renkAdi, ""))
                            {
                                if (renkNo == 1)
                                {
                                    this.lblRenk1.Text = renkAdi;
                                    this.lblRenk1.Visible = true;
                                    this.txtRenkMiktar1.Visible = true;
                                }
                                else if (renkNo == 2)
                                {
                                    this.lblRenk2.Text = renkAdi;
                                    this.lblRenk2.Visible = true;
                                    this.txtRenkMiktar2.Visible = true;
                                }
                                else if (renkNo == 3)
                                {
                                    this.lblRenk3.Text = renkAdi;
                                    this.lblRenk3.Visible = true;
                                    this.txtRenkMiktar3.Visible = true;
                                }
                                else if (renkNo == 4)
                                {
                                    this.lblRenk4.Text = renkAdi;
                                    this.lblRenk4.Visible = true;
                                    this.txtRenkMiktar4.Visible = true;
                                }
                                else if (renkNo == 5)
                                {
                                    this.lblRenk5.Text = renkAdi;
                                    this.lblRenk5.Visible = true;
                                    this.txtRenkMiktar5.Visible = true;
                                }
                                else if (renkNo == 6)
                                {
                                    this.lblRenk6.Text = renkAdi;
                                    this.lblRenk6.Visible = true;
                                    this.txtRenkMiktar6.Visible = true;
                                }
                                else if (renkNo == 7)
                                {
                                    this.lblRenk7.Text = renkAdi;
                                    this.lblRenk7.Visible = true;
                                    this.txtRenkMiktar7.Visible = true;
                                }
                                else if (renkNo == 8)
                                {
                                    this.lblRenk8.Text = renkAdi;
                                    this.lblRenk8.Visible = true;
                                    this.txtRenkMiktar8.Visible = true;
                                }
                                else if (renkNo == 9)
                                {
                                    this.lblRenk9.Text = renkAdi;
                                    this.lblRenk9.Visible = true;
                                    this.txtRenkMiktar9.Visible = true;
                                }
                                else if (renkNo == 10)
                                {
                                    this.lblRenk10.Text = renkAdi;
                                    this.lblRenk10.Visible = true;
                                    this.txtRenkMiktar10.Visible = true;
                                }
                            }
                            renkNo++;
                        }
                        while (renkNo < 11);
                    }
                }
                else
                {
                    // When no row is found, price and VAT become 0, the unit falls back to "AD"
                    // and colour tracking is switched off. This branch does not change the colour
                    // boxes.
                    result = false;
                    this.kdvOrani = 0f;
                    this.fiyat = 0f;
                    this.txtStokKodu.Text = "";
                    this.txtStokAdi.Text = "";
                    this.txtFiyat.Text = "0";
                    this.txtKdvOrani.Text = "0";
                    this.txtBirimKodu.Text = "AD";
                    this.renkTakibiVarmi = 0;
                }
                sqlCeDataReader.Close();
                this.mbt.Kapat();
            }
            catch
            {
                // Any exception closes the connection and returns whatever result holds at that
                // point, with no message shown.
                this.mbt.Kapat();
            }
            return result;
        }

        /// <summary>
        /// Resets all ten colour pairs: every label and quantity box is hidden, labels are emptied
        /// and quantity boxes set to "0", so a pair shows again only when stokBul finds a name for
        /// it.
        /// </summary>
        private void renkleriGizle()
        {
            Control[] kutular = { this.lblRenk1, this.txtRenkMiktar1, this.lblRenk2, this.txtRenkMiktar2, this.lblRenk3, this.txtRenkMiktar3, this.lblRenk4, this.txtRenkMiktar4, this.lblRenk5, this.txtRenkMiktar5, this.lblRenk6, this.txtRenkMiktar6, this.lblRenk7, this.txtRenkMiktar7, this.lblRenk8, this.txtRenkMiktar8, this.lblRenk9, this.txtRenkMiktar9, this.lblRenk10, this.txtRenkMiktar10 };
            foreach (Control kutu in kutular)
            {
                kutu.Visible = false;
                // The TextBox check tells the two kinds of control apart in the single mixed
                // array.
                kutu.Text = kutu is TextBox ? "0" : "";
            }
        }
    }
}
