/*
 * Handles the address placement screens of frmAktarma, along with the transfer timer and a few
 * small window events. Listing methods build a SELECT from a fixed base, append an AND clause for
 * each filled filter control, and bind every parameter whether or not its clause was appended.
 * They then fill a ListView from a SqlDataReader between Baglanti.Baglan and Baglanti.Kapat. The
 * delete paths read IDs or the same filter controls back from the screen, so the list is queried
 * before deleting and again afterwards. Address codes are saved by checking whether the code
 * exists and then inserting or updating it on a separate connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;


namespace Norvelia
{
    public partial class frmAktarma : Form
    {
        /// <summary>
        /// Runs each transfer whose pending-count text box is above zero, then lowers the visible
        /// counter by one. The timer is switched off first, so no new Tick fires while the
        /// transfers and DoEvents run, and it is switched back on only at the end. If any count box
        /// holds non-numeric text, int.Parse throws, nothing here catches it, and the timer stays
        /// off.
        /// </summary>
        void timerAktarma2_Tick(object sender, EventArgs e)
        {
            timerAktarma2.Enabled = false;
            System.Windows.Forms.Application.DoEvents();
            lblTimer.BackColor = System.Drawing.Color.Green;
            // One new instance per tick, and every transfer call below goes through it.
            Norvelia mob_ = new Norvelia();

            int sayac;

            // The pending counts are read from the text boxes on every tick, so those boxes must
            // already hold whole numbers when the timer starts.
            if (int.Parse(txtSAYIMAktarilmayan.Text) > 0)
            {
                mob_.NetsisSayimAktar();
            }
            if (int.Parse(txtDATAktarilmayan.Text) > 0)
            {
                mob_.NetsisDATAktar(cmbDat.Text);
            }
            if (int.Parse(txtALISIRSALIYESIAktarilmayan.Text) > 0)
            {
                mob_.NetsisIRSALIYEAktar("G", 4); //ALIS IRSALIYESI
            }
            if (int.Parse(txtSATISIRSALIYESIAktarilmayan.Text) > 0)
            {
                mob_.NetsisIRSALIYEAktar("C", 3); //SATIS IRSALIYESI
            }
            if (int.Parse(txtSUBSIPARISAktarilmayan.Text) > 0)
            {
                mob_.NetsisSIPARISAktar("C", 6); //SUBE SIPARISI
            }
            if (int.Parse(txtSSIPARISAktarilmayan.Text) > 0)
            {
                mob_.NetsisSIPARISAktar("G", 7); //STOK SIPARISI
            }
            if (int.Parse(txtMSIPARISAktarilmayan.Text) > 0)
            {
                mob_.NetsisSIPARISAktar("C", 6); //MUSTERI SIPARISI
            }
            if (int.Parse(txtStokAktarilmayan.Text) > 0)
            {
                mob_.TBLSTSABITKaydet();
            }
            if (int.Parse(txtUretimAktarilmayan.Text) > 0)
            {
                mob_.uretimAktar();
            }
            // Labels are printed only when the pending count is positive and the printer checkbox
            // is ticked. The printer name is taken from cmbYazicilar.
            if (int.Parse(txtAktarilmayanEtiket.Text) > 0)
            {
                if (chkYaziciAktif.Checked)
                {
                    mob_.urunEtiketleriniYaz(cmbYazicilar.Text);
                }
            }

            // txtSayac counts ticks downward, so "10" becomes "9". Nothing here stops at zero, so
            // the value can go negative.
            sayac = int.Parse(txtSayac.Text);
            sayac = sayac - 1;
            txtSayac.BackColor = System.Drawing.Color.Green;
            txtSayac.Text = sayac.ToString();
            timerAktarma2.Enabled = true;
        }

        /// <summary>
        /// Reloads through doldur every time the checkbox changes, in either direction.
        /// </summary>
        void chkHata_CheckedChanged(object sender, EventArgs e)
        {

            doldur();
        }

        void btnLogTemizle_Click(object sender, EventArgs e)
        {
            Norvelia mob_ = new Norvelia();
            // Only rows whose HATA is 'BASARILI' are removed, so other log rows stay.
            mob_.SQLCalistirNorvelia("DELETE FROM ZZZ_LOGS WHERE HATA='BASARILI'", 1f);
            mob_ = null;
        }
        void frmAktarma_Closed(object sender, EventArgs e)
        {
            // Closing this form ends the whole application, not just this window.
            Application.Exit();
        }
        void ntfmbt_Click(object sender, EventArgs e)
        {
            // Pairs with btnKucul_Click: the form is only hidden and shown, never closed, so its
            // fields and lists keep their state.
            this.Visible = true;
        }
        void btnKucul_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        void btnEtiketKaydet_Click(object sender, EventArgs e)
        {

            Norvelia mob_ = new Norvelia();
            mob_.etiketParametreYaz(txtTerminalID.Text, txtEan13.Text, txtEan8.Text, txtCode39.Text, txtYazici.Text, txtStokAdiUzunluk.Text); ;
            mob_ = null;
        }

        void chkElleGirisIzni_CheckedChanged(object sender, EventArgs e)
        {

            // Stores the checkbox in the elGirisIzni field: 1 when checked, 0 otherwise.
            if (chkElleGirisIzni.Checked)
            {
                elGirisIzni = 1;
            }
            else
            {
                elGirisIzni = 0;
            }
        }

        void cmbTerminal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection keeps the previous terminalNo and returns focus to the combo box.
            if (cmbTerminal.Text != "")
            {
                terminalNo = cmbTerminal.Text;
            }
            else
            {
                cmbTerminal.Focus();
            }
        }


        void btnSayim_Click(object sender, EventArgs e)
        {
            frmSayim fs_ = new frmSayim();
            // Opened modeless. Setting fs_ to null only drops the local reference and does not
            // close the form.
            fs_.Show();
            fs_ = null;
        }

        void timerEtiket_Tick(object sender, EventArgs e)
        {

            Norvelia mob = new Norvelia();
            // The maximum label count is passed as the raw text of the box.
            mob.BarkodEtiketYaz(txtMaksimumEtiketMiktari.Text);
            mob = null;

        }

        void btnStokKartlari_Click(object sender, EventArgs e)
        {
            frmStokKartlari stk_ = new frmStokKartlari();
            // Opened modal, so this handler waits until the stock card form is closed.
            stk_.ShowDialog();

        }
        void btnSorgula_Click(object sender, EventArgs e)
        {
            terminalNoSorgula();
        }

        /// <summary>
        /// For one terminal, finds the highest FISNO in each document table, counting only fiş
        /// numbers that start with the typed terminal number. Each result row shows the document
        /// type, the last fiş number, the terminal and the entry/exit type.
        /// </summary>
        void terminalNoSorgula()
        {
            string arananTerminalNo = "";
            arananTerminalNo = txtTerminalNo.Text;
            try
            {
                Baglanti.Baglan();
                // The DAT part has no GROUP BY, so it always returns one row, with an empty
                // SONFISNO when nothing matches. The grouped parts return no row in that case. The
                // DAT row's GIRISCIKISTIPI is the fixed text 'GC'.
                string _strSql = "SELECT MAX(FISNO)AS SONFISNO,'GC' AS GIRISCIKISTIPI,'DAT' AS TIPI FROM ZZZ_TABLODAT WHERE FISNO LIKE @terminalNo + '%'";
                // LIKE @terminalNo + '%' is a prefix match: "T01" matches T0105 and T01AB, and an
                // empty box matches every row. UNION also removes identical result rows.
                _strSql = _strSql + " UNION SELECT MAX(FISNO)AS SONFISNO,GIRISCIKISTIPI,'ALIS IRSALIYESI' AS TIPI  FROM ZZZ_TABLOIRSALIYE WHERE GIRISCIKISTIPI='G' AND FISNO LIKE @terminalNo + '%' GROUP BY GIRISCIKISTIPI";
                _strSql = _strSql + " UNION SELECT MAX(FISNO)AS SONFISNO,GIRISCIKISTIPI,'SATIS IRSALIYESI'AS TIPI  FROM ZZZ_TABLOIRSALIYE WHERE GIRISCIKISTIPI='C' AND FISNO LIKE @terminalNo + '%' GROUP BY GIRISCIKISTIPI";
                _strSql = _strSql + " UNION SELECT MAX(FISNO)AS SONFISNO,GIRISCIKISTIPI,'SATICI SIPARISI'AS TIPI  FROM ZZZ_TABLOSIPARIS WHERE GIRISCIKISTIPI='G' AND FISNO LIKE @terminalNo + '%' GROUP BY GIRISCIKISTIPI";
                _strSql = _strSql + " UNION SELECT MAX(FISNO)AS SONFISNO,GIRISCIKISTIPI,'MUSTERI SIPARISI'AS TIPI  FROM ZZZ_TABLOSIPARIS WHERE GIRISCIKISTIPI='C' AND FISNO LIKE @terminalNo + '%' GROUP BY GIRISCIKISTIPI";

                SqlCommand cmd = new SqlCommand(_strSql, Baglanti.conn);
                cmd.Parameters.AddWithValue("@terminalNo", arananTerminalNo);
                SqlDataReader myReader = cmd.ExecuteReader();
                lvListeTerminal.Items.Clear();
                while (myReader.Read())
                {
                    ListViewItem lvi = this.lvListeTerminal.Items.Add(myReader["TIPI"].ToString());
                    lvi.SubItems.Add(myReader["SONFISNO"].ToString());
                    // This column repeats the searched text, not a value read from the database.
                    lvi.SubItems.Add(arananTerminalNo); //TERMINALNO
                    lvi.SubItems.Add(myReader["GIRISCIKISTIPI"].ToString());
                }
                myReader.Close();
                Baglanti.Kapat();
            }
            catch
            {
                // Any failure closes the connection and shows a short message. The list keeps the
                // rows added so far.
                Baglanti.Kapat();
                MessageBox.Show("terminal listeleme hatası");
            }

        }
        void btnAdresSorgula_Click(object sender, EventArgs e)
        {
            adreslemeListele();
        }
        /// <summary>
        /// MIKTAR is the net stock for each address key. It is the 'G' total from
        /// dbo.adresGirenMiktar minus the 'C' total for the same address, stock, lot, production
        /// date, unit, depot, branch and placement date.
        /// </summary>
        void adreslemeListeleMiktarli()
        {

            try
            {
                Baglanti.Baglan();
                // WHERE 1=1 lets each optional filter below begin with AND, whichever ones are
                // active.
                string _adreslemeListe = "SELECT (dbo.adresGirenMiktar(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,DEPOKODU,SUBEKODU,YERLESTIRMETARIHI,'G')-dbo.adresGirenMiktar(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,DEPOKODU,SUBEKODU,YERLESTIRMETARIHI,'C')) AS MIKTAR,ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,SUBEKODU,DEPOKODU,S.OLCU_BR2,dbo.TRK(S.STOK_ADI) AS STOK_ADI FROM ZZZ_ADRESYERLESIM,TBLSTSABIT S WHERE 1=1 AND SILINDIMI=0 AND ZZZ_ADRESYERLESIM.STOKKODU=S.STOK_KODU";
                string _strSql2 = "";

                if (cbAdresRaporUretimTarihi.Checked == true)
                {
                    _strSql2 = _strSql2 + " AND URETIMTARIHI BETWEEN @baslangicTarihi AND @bitisTarihi ";
                }
                if (cbAdresRaporYerlestirmeTarihi.Checked == true)
                {
                    _strSql2 = _strSql2 + " AND YERLESTIRMETARIHI BETWEEN @baslangicTarihi AND @bitisTarihi ";
                }
                if (txtAdresRaporStokKodu.Text != "")
                {
                    _strSql2 = _strSql2 + " AND STOKKODU=@stokKodu";
                }
                if (txtAdresRaporKodu.Text != "")
                {
                    _strSql2 = _strSql2 + " AND ADRESKODU=@adresKodu";
                }
                if (txtAdresRaporPartiNo.Text != "")
                {
                    _strSql2 = _strSql2 + " AND PARTINO=@partiNo";
                }

                // Every selected column that is not an aggregate must also be listed here. A
                // column added to the SELECT must be added to this GROUP BY too.
                _adreslemeListe = _adreslemeListe + _strSql2 + " GROUP BY ZZZ_ADRESYERLESIM.STOKKODU,ZZZ_ADRESYERLESIM.BIRIMKODU,ZZZ_ADRESYERLESIM.URETIMTARIHI,ZZZ_ADRESYERLESIM.ADRESKODU,ZZZ_ADRESYERLESIM.PARTINO,ZZZ_ADRESYERLESIM.DEPOKODU,ZZZ_ADRESYERLESIM.SUBEKODU,ZZZ_ADRESYERLESIM.YERLESTIRMETARIHI,ZZZ_ADRESYERLESIM.PAY,ZZZ_ADRESYERLESIM.PAYDA,S.OLCU_BR2,S.STOK_ADI";
                // txtsql shows the final SQL text exactly as it is sent.
                txtsql.Text = _adreslemeListe;
                SqlCommand cmd = new SqlCommand(_adreslemeListe, Baglanti.conn);
                // Both date checkboxes compare against the same range. The start comes from
                // dtpadresRaporUretimTarihi and the end from dtpAdresRaporYerlestirmeTarihi, each
                // sent as MM/dd/yyyy text.
                cmd.Parameters.AddWithValue("@baslangicTarihi", dtpadresRaporUretimTarihi.Value.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@bitisTarihi", dtpAdresRaporYerlestirmeTarihi.Value.ToString("MM/dd/yyyy"));
                // Every parameter is bound each time. Those whose clause was not appended are
                // simply not used by the query text.
                cmd.Parameters.AddWithValue("@stokKodu", txtAdresRaporStokKodu.Text);
                cmd.Parameters.AddWithValue("@adresKodu", txtAdresRaporKodu.Text);
                cmd.Parameters.AddWithValue("@partiNo", txtAdresRaporPartiNo.Text);
                SqlDataReader myReader = cmd.ExecuteReader();

                lvListeAdresRaporla.Items.Clear();

                while (myReader.Read())
                {

                    ListViewItem lvi = this.lvListeAdresRaporla.Items.Add(myReader["STOKKODU"].ToString());
                    lvi.SubItems.Add(myReader["STOK_ADI"].ToString());
                    lvi.SubItems.Add(myReader["MIKTAR"].ToString());
                    lvi.SubItems.Add(myReader["BIRIMKODU"].ToString());
                    // Converts the net quantity with the row's PAY/PAYDA ratio into the unit shown
                    // in the OLCU_BR2 column, for example 12 * 1 / 6 = 2. A PAYDA of zero throws,
                    // which ends the loop in the catch with the list partly filled.
                    decimal miktar2 = (decimal.Parse(myReader["MIKTAR"].ToString()) * decimal.Parse(myReader["PAY"].ToString())) / decimal.Parse(myReader["PAYDA"].ToString());
                    lvi.SubItems.Add(miktar2.ToString());
                    lvi.SubItems.Add(myReader["OLCU_BR2"].ToString());
                    lvi.SubItems.Add(myReader["URETIMTARIHI"].ToString());
                    lvi.SubItems.Add(myReader["ADRESKODU"].ToString());
                    lvi.SubItems.Add(myReader["PARTINO"].ToString());
                    lvi.SubItems.Add(myReader["DEPOKODU"].ToString());
                    lvi.SubItems.Add(myReader["SUBEKODU"].ToString());
                    lvi.SubItems.Add(myReader["YERLESTIRMETARIHI"].ToString());
                    lvi.SubItems.Add(myReader["PAY"].ToString());
                    lvi.SubItems.Add(myReader["PAYDA"].ToString());



                }
                myReader.Close();
                Baglanti.Kapat();
            }
            catch
            {
                // No message is shown here, and the list keeps whatever rows were added before the
                // failure.
                Baglanti.Kapat();
            }
        }

        /// <summary>
        /// Compares counted quantities (ZZZ_ADRESSAYIM.MIKTAR) with DPMIKTAR for one count date and
        /// count fiş number. DPMIKTAR is the 'G' total minus the 'C' total from
        /// dbo.adresGirenMiktarSayim for the same key.
        /// </summary>
        void sayimListele()
        {

            try
            {
                Baglanti.Baglan();
                // The count date and fiş number are always required, and the picked date must
                // equal YERLESTIRMETARIHI exactly.
                string _adreslemeListe = "SELECT (dbo.adresGirenMiktarSayim(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,DEPOKODU,SUBEKODU,'G')-dbo.adresGirenMiktarSayim(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,DEPOKODU,SUBEKODU,'C')) AS DPMIKTAR,ASY.MIKTAR,ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,SUBEKODU,DEPOKODU,S.OLCU_BR2,dbo.TRK(S.STOK_ADI) AS STOK_ADI FROM ZZZ_ADRESSAYIM ASY,TBLSTSABIT S WHERE 1=1 AND ASY.SILINDIMI=0 AND ASY.STOKKODU=S.STOK_KODU AND YERLESTIRMETARIHI=@sayimTarihi AND FISNO=@sayimFisNo";
                string _strSql2 = "";

                if (chkUretimTarihiSayim.Checked == true)
                {
                    // Only strictly later production dates pass. The picker used is
                    // dtpUretimTarihi, the same one adreslemeListele reads.
                    _strSql2 = _strSql2 + " AND URETIMTARIHI>@uretimTarihi ";
                }
                if (txtStokKoduSayim.Text != "")
                {
                    _strSql2 = _strSql2 + " AND STOKKODU=@stokKodu";
                }
                if (txtAdresKoduSayim.Text != "")
                {
                    _strSql2 = _strSql2 + " AND ADRESKODU=@adresKodu";
                }
                if (txtPartiNoSayim.Text != "")
                {
                    _strSql2 = _strSql2 + " AND PARTINO=@partiNo";
                }

                // ASY.MIKTAR is grouped as well, so identical keys with different counted amounts
                // stay as separate rows.
                _adreslemeListe = _adreslemeListe + _strSql2 + " GROUP BY ASY.STOKKODU,ASY.BIRIMKODU,ASY.URETIMTARIHI,ASY.ADRESKODU,ASY.PARTINO,ASY.DEPOKODU,ASY.SUBEKODU,ASY.YERLESTIRMETARIHI,ASY.PAY,ASY.PAYDA,S.OLCU_BR2,S.STOK_ADI,ASY.MIKTAR";
                txtsql.Text = _adreslemeListe;
                SqlCommand cmd = new SqlCommand(_adreslemeListe, Baglanti.conn);
                // The count date is sent as yyyy-MM-dd text, while the production date below is
                // sent as MM/dd/yyyy.
                cmd.Parameters.AddWithValue("@sayimTarihi", string.Format("{0:yyyy-MM-dd}", dtSayimTariihi.Value));
                cmd.Parameters.AddWithValue("@sayimFisNo", cmbSayimFisno.Text);
                cmd.Parameters.AddWithValue("@uretimTarihi", dtpUretimTarihi.Value.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@stokKodu", txtStokKoduSayim.Text);
                cmd.Parameters.AddWithValue("@adresKodu", txtAdresKoduSayim.Text);
                cmd.Parameters.AddWithValue("@partiNo", txtPartiNoSayim.Text);
                SqlDataReader myReader = cmd.ExecuteReader();

                lvAdresSayim.Items.Clear();

                while (myReader.Read())
                {

                    ListViewItem lvi = this.lvAdresSayim.Items.Add(myReader["STOKKODU"].ToString());
                    lvi.SubItems.Add(myReader["STOK_ADI"].ToString());
                    // Columns come in two blocks of four. First come the counted quantity, unit,
                    // converted quantity and OLCU_BR2, then the same four for DPMIKTAR, then the
                    // key fields.
                    lvi.SubItems.Add(myReader["MIKTAR"].ToString());
                    lvi.SubItems.Add(myReader["BIRIMKODU"].ToString());
                    decimal miktar2 = (decimal.Parse(myReader["MIKTAR"].ToString()) * decimal.Parse(myReader["PAY"].ToString())) / decimal.Parse(myReader["PAYDA"].ToString());
                    lvi.SubItems.Add(miktar2.ToString());
                    lvi.SubItems.Add(myReader["OLCU_BR2"].ToString());
                    lvi.SubItems.Add(myReader["DPMIKTAR"].ToString());
                    lvi.SubItems.Add(myReader["BIRIMKODU"].ToString());
                    // Uses the same PAY/PAYDA ratio as the counted quantity, so both converted
                    // figures are in the same unit and can be compared directly.
                    decimal depoMiktari2 = (decimal.Parse(myReader["DPMIKTAR"].ToString()) * decimal.Parse(myReader["PAY"].ToString())) / decimal.Parse(myReader["PAYDA"].ToString());
                    lvi.SubItems.Add(depoMiktari2.ToString());
                    lvi.SubItems.Add(myReader["OLCU_BR2"].ToString());
                    lvi.SubItems.Add(myReader["URETIMTARIHI"].ToString());
                    lvi.SubItems.Add(myReader["ADRESKODU"].ToString());
                    lvi.SubItems.Add(myReader["PARTINO"].ToString());
                    lvi.SubItems.Add(myReader["DEPOKODU"].ToString());
                    lvi.SubItems.Add(myReader["SUBEKODU"].ToString());
                    lvi.SubItems.Add(myReader["YERLESTIRMETARIHI"].ToString());
                    lvi.SubItems.Add(myReader["PAY"].ToString());
                    lvi.SubItems.Add(myReader["PAYDA"].ToString());



                }
                myReader.Close();
                Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }
        }

        /// <summary>
        /// Lists placement rows for the chosen entry/exit type and placement type. The rows are
        /// joined to the address codes table and the stock card table, so a row with no match in
        /// either is not listed.
        /// </summary>
        void adreslemeListele()
        {

            try
            {
                Baglanti.Baglan();
                // GIRISCIKISTIPI and TIPI are matched against the combo boxes' displayed text,
                // which must therefore equal the stored values.
                string _adreslemeListe = "SELECT AK.ADRESKODU,AY.*,S.OLCU_BR2,dbo.TRK(S.STOK_ADI) AS STOK_ADI FROM ZZZ_ADRESKODLARI AK,ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE S.STOK_KODU=AY.STOKKODU AND AK.ADRESKODU=AY.ADRESKODU AND GIRISCIKISTIPI=@girisCikisTipi AND TIPI=@yerlestirmeTipi";
                string _strSql2 = "";

                // The checkbox switches between deleted rows only and live rows only. The two are
                // never shown together.
                if (cbSilinenleriGoster.Checked == true)
                {
                    _strSql2 += " AND AY.SILINDIMI=1";
                }
                else
                {
                    _strSql2 += " AND AY.SILINDIMI=0";
                }
                if (cbUretimTarihi.Checked == true)
                {
                    // Both date filters are strict greater-than comparisons against the picker
                    // values.
                    _strSql2 = _strSql2 + " AND AY.URETIMTARIHI>@uretimTarihi ";
                }
                if (cbYerlestirmeTarihi.Checked == true)
                {
                    _strSql2 = _strSql2 + " AND AY.YERLESTIRMETARIHI>@yerlesimTarihi ";
                }
                if (txtAdresStokKodu.Text != "")
                {
                    _strSql2 = _strSql2 + " AND AY.STOKKODU=@stokKodu";
                }
                if (txtAdresKodu.Text != "")
                {
                    _strSql2 = _strSql2 + " AND AY.ADRESKODU=@adresKodu";
                }
                if (txtPartiNo.Text != "")
                {
                    _strSql2 = _strSql2 + " AND AY.PARTINO=@partiNo";
                }
                if (txtDetayAsilCari.Text != "")
                {
                    _strSql2 = _strSql2 + " AND AY.ASILCARI=@asilCari";
                }
                if (txtDetayAdresCari.Text != "")
                {
                    _strSql2 = _strSql2 + " AND AY.ADRESCARI=@adresCari";
                }
                if (txtAdresFisNo.Text != "")
                {
                    _strSql2 = _strSql2 + " AND AY.FISNO=@fisNo";
                }
                _adreslemeListe = _adreslemeListe + _strSql2 + " ORDER BY AY.URETIMTARIHI ASC";
                SqlCommand cmd = new SqlCommand(_adreslemeListe, Baglanti.conn);
                cmd.Parameters.AddWithValue("@girisCikisTipi", cmbAdresGirisCikis.Text);
                cmd.Parameters.AddWithValue("@yerlestirmeTipi", cmbYerlestirmeTipi.Text);
                cmd.Parameters.AddWithValue("@uretimTarihi", dtpUretimTarihi.Value.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@yerlesimTarihi", dtpYerlesimTarihi.Value.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@stokKodu", txtAdresStokKodu.Text);
                cmd.Parameters.AddWithValue("@adresKodu", txtAdresKodu.Text);
                cmd.Parameters.AddWithValue("@partiNo", txtPartiNo.Text);
                cmd.Parameters.AddWithValue("@asilCari", txtDetayAsilCari.Text);
                cmd.Parameters.AddWithValue("@adresCari", txtDetayAdresCari.Text);
                cmd.Parameters.AddWithValue("@fisNo", txtAdresFisNo.Text);
                SqlDataReader myReader = cmd.ExecuteReader();

                lvListeAdresleme.Items.Clear();

                while (myReader.Read())
                {

                    // The ID in the first column is what seciliAdresleriSil reads to delete a row,
                    // so it has to stay at SubItems[0].
                    ListViewItem lvi = this.lvListeAdresleme.Items.Add(myReader["ID"].ToString());
                    lvi.SubItems.Add(myReader["ADRESKODU"].ToString());
                    lvi.SubItems.Add(myReader["STOKKODU"].ToString());
                    lvi.SubItems.Add(myReader["STOK_ADI"].ToString());
                    lvi.SubItems.Add(myReader["PARTINO"].ToString());
                    lvi.SubItems.Add(myReader["URETIMTARIHI"].ToString());
                    lvi.SubItems.Add(myReader["BIRIMKODU"].ToString());
                    lvi.SubItems.Add(myReader["MIKTAR"].ToString());
                    lvi.SubItems.Add(myReader["OLCU_BR2"].ToString());
                    // Uses the same PAY/PAYDA conversion as the reports, for example 24 * 1 / 12 =
                    // 2.
                    decimal miktar2 = (decimal.Parse(myReader["MIKTAR"].ToString()) * decimal.Parse(myReader["PAY"].ToString())) / decimal.Parse(myReader["PAYDA"].ToString());
                    lvi.SubItems.Add(miktar2.ToString());
                    lvi.SubItems.Add(myReader["PAY"].ToString());
                    lvi.SubItems.Add(myReader["PAYDA"].ToString());
                    lvi.SubItems.Add(myReader["YERLESTIRMETARIHI"].ToString());
                    lvi.SubItems.Add(myReader["TIPI"].ToString());
                    lvi.SubItems.Add(myReader["FISNO"].ToString());
                    lvi.SubItems.Add(myReader["ASILCARI"].ToString());
                    // Each cari code is followed by the value musteriAdiNe returns for it, with
                    // one call per code per row.
                    lvi.SubItems.Add(musteriAdiNe(myReader["ASILCARI"].ToString()));
                    lvi.SubItems.Add(myReader["ADRESCARI"].ToString());
                    lvi.SubItems.Add(musteriAdiNe(myReader["ADRESCARI"].ToString()));

                }
                myReader.Close();
                Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }
        }
        /// <summary>
        /// Walks every list item, not only SelectedItems. Each selected row with a non-empty ID is
        /// deleted through adresTekSil, which shows its own message for every row.
        /// </summary>
        void seciliAdresleriSil()
        {
            string id = "";
            for (int i = 0; i < lvListeAdresleme.Items.Count; i++)
            {

                if (lvListeAdresleme.Items[i].Selected)
                {
                    id = lvListeAdresleme.Items[i].SubItems[0].Text;
                    if (id != "")
                    {
                        adresTekSil(id);
                    }
                }
            }
        }

        void frmAktarma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Deletes the selected rows, then runs the query again so the list no longer shows them.
        /// </summary>
        void satırSilToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            seciliAdresleriSil();
            btnAdresSorgula_Click(sender, e);
        }

        /// <summary>
        /// Deletes using the same filter controls that adreslemeListele reads. It does not make the
        /// listing's joins, so it also matches rows that have no address code or stock card.
        /// Matching rows are removed with DELETE rather than marked through SILINDIMI.
        /// </summary>
        void adresListeSil()
        {
            try
            {
                Baglanti.Baglan();
                string _strSql = "DELETE FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI=@girisCikisTipi AND TIPI=@yerlestirmeTipi ";
                string _strSql2 = "";
                if (cbSilinenleriGoster.Checked == true)
                {
                    _strSql2 += " AND SILINDIMI=1";
                }
                else
                {
                    _strSql2 += " AND SILINDIMI=0";
                }
                if (txtAdresFisNo.Text != "")
                {
                    _strSql2 = _strSql2 + " AND FISNO=@fisNo";
                }
                if (cbUretimTarihi.Checked == true)
                {
                    _strSql2 = _strSql2 + " AND URETIMTARIHI>@uretimTarihi ";
                }
                if (cbYerlestirmeTarihi.Checked == true)
                {
                    _strSql2 = _strSql2 + " AND YERLESTIRMETARIHI>@yerlesimTarihi ";
                }
                if (txtAdresStokKodu.Text != "")
                {
                    _strSql2 = _strSql2 + " AND STOKKODU=@stokKodu";
                }
                if (txtAdresKodu.Text != "")
                {
                    _strSql2 = _strSql2 + " AND ADRESKODU=@adresKodu";
                }
                if (txtPartiNo.Text != "")
                {
                    _strSql2 = _strSql2 + " AND PARTINO=@partiNo";
                }
                if (txtDetayAsilCari.Text != "")
                {
                    _strSql2 = _strSql2 + " AND ASILCARI=@asilCari";
                }
                if (txtDetayAdresCari.Text != "")
                {
                    _strSql2 = _strSql2 + " AND ADRESCARI=@adresCari";
                }

                _strSql = _strSql + _strSql2;
                SqlCommand cmd = new SqlCommand(_strSql, Baglanti.conn);
                cmd.Parameters.AddWithValue("@girisCikisTipi", cmbAdresGirisCikis.Text);
                cmd.Parameters.AddWithValue("@yerlestirmeTipi", cmbYerlestirmeTipi.Text);
                cmd.Parameters.AddWithValue("@fisNo", txtAdresFisNo.Text);
                cmd.Parameters.AddWithValue("@uretimTarihi", dtpUretimTarihi.Value.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@yerlesimTarihi", dtpYerlesimTarihi.Value.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@stokKodu", txtAdresStokKodu.Text);
                cmd.Parameters.AddWithValue("@adresKodu", txtAdresKodu.Text);
                cmd.Parameters.AddWithValue("@partiNo", txtPartiNo.Text);
                cmd.Parameters.AddWithValue("@asilCari", txtDetayAsilCari.Text);
                cmd.Parameters.AddWithValue("@adresCari", txtDetayAdresCari.Text);
                cmd.ExecuteNonQuery();
                // This message appears whenever the command succeeds, even if no row matched,
                // because the affected-row count is not checked.
                MessageBox.Show("Kayıtlar Silindi.", "...:::Uyarı:::...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Baglanti.Kapat();
            }
            catch
            {
                MessageBox.Show("Hata oldu Aktarma Sil", "...:::Bilgi:::...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Baglanti.Kapat();
            }
        }
        /// <summary>
        /// Removes one placement row by its ID and reports success or failure in a message box.
        /// </summary>
        void adresTekSil(string id)
        {
            try
            {
                Baglanti.Baglan();
                string _strSql = "DELETE FROM ZZZ_ADRESYERLESIM WHERE ID=@id ";
                SqlCommand cmd = new SqlCommand(_strSql, Baglanti.conn);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Kayıt Silindi.", "...:::Uyarı:::...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Baglanti.Kapat();
            }
            catch
            {
                MessageBox.Show("Hata oldu Aktarma Sil", "...:::Bilgi:::...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Baglanti.Kapat();
            }
        }

        void listeyiSilToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // The list is refreshed first so that it reflects the filters adresListeSil is about
            // to use.
            btnAdresSorgula_Click(sender, e);
            DialogResult result = MessageBox.Show("Dikkat Listedeki Tüm Veriler Silinecek \nDevam Etmek İstiyormusnuz?", "...:::Uyarı:::...",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            // The expected password is today's day of the month plus the AdresListesiSilmeGunEki
            // app setting, compared as text. On the 14th with a setting of 3, the password is
            // "17". A missing setting converts to 0.
            int dd2 = DateTime.Now.Day + Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["AdresListesiSilmeGunEki"]);
            // Deleting needs both a matching password and OK. A wrong password shows the error
            // even if the user pressed Cancel.
            if (dd2.ToString() == txtSifre.Text)
            {
                if (result == DialogResult.OK)
                {
                    adresListeSil();
                    btnAdresSorgula_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Adres Listesi Silme Yetkiniz Yok", "...:::Hata:::...",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads every address code and description, in no set order, into the add-address list.
        /// </summary>
        void adresEkleListele()
        {


            try
            {
                Baglanti.Baglan();
                string _strSql = "SELECT * FROM ZZZ_ADRESKODLARI";



                SqlCommand cmd = new SqlCommand(_strSql, Baglanti.conn);
                SqlDataReader myReader = cmd.ExecuteReader();
                lvListeAdresEkle.Items.Clear();
                while (myReader.Read())
                {
                    ListViewItem lvi = this.lvListeAdresEkle.Items.Add(myReader["ADRESKODU"].ToString());
                    lvi.SubItems.Add(myReader["ADRESACIKLAMA"].ToString());
                }
                myReader.Close();
                Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }

        }

        void adresFisnoListele()
        {


            try
            {
                Baglanti.Baglan();
                // Only exit ('C') placement rows for the typed fiş number are listed.
                string _strSql = "SELECT * FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND FISNO=@fisNo";

                SqlCommand cmd = new SqlCommand(_strSql, Baglanti.conn);
                cmd.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                SqlDataReader myReader = cmd.ExecuteReader();
                lvListeFisNo.Items.Clear();
                while (myReader.Read())
                {
                    ListViewItem lvi = this.lvListeFisNo.Items.Add(myReader["ID"].ToString());
                    lvi.SubItems.Add(myReader["STOKKODU"].ToString());
                    lvi.SubItems.Add(myReader["ADRESKODU"].ToString());
                    lvi.SubItems.Add(myReader["PARTINO"].ToString());
                    lvi.SubItems.Add(myReader["URETIMTARIHI"].ToString());
                    lvi.SubItems.Add(myReader["YERLESTIRMETARIHI"].ToString());
                    lvi.SubItems.Add(myReader["BIRIMKODU"].ToString());
                    lvi.SubItems.Add(myReader["MIKTAR"].ToString());
                    lvi.SubItems.Add(myReader["SUBEKODU"].ToString());
                    lvi.SubItems.Add(myReader["DEPOKODU"].ToString());
                }
                myReader.Close();
                Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }


        }

        void btnAdresKaydet_Click(object sender, EventArgs e)
        {
            string _adresKodu = "";
            string _aciklama = "";
            _adresKodu = txtAdresKoduEkle.Text;
            _aciklama = txtAdresAciklama.Text;
            // An empty code is refused and focus returns to the box. Otherwise the code is saved
            // and the list is reloaded.
            if (txtAdresKoduEkle.Text != "")
            {
                adresKaydet(_adresKodu, _aciklama);
                adresEkleListele();
            }
            else
            {
                MessageBox.Show("Adres Kodu Giriniz", "...:::Uyarı:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAdresKoduEkle.Focus();
            }


        }

        /// <summary>
        /// Returns true when at least one ZZZ_ADRESKODLARI row has the code. Any query failure
        /// returns false.
        /// </summary>
        bool adresVarmi(string adresKodu)
        {
            bool sonuc = false;
            try
            {
                Baglanti.Baglan();
                string _strSql = "SELECT COUNT(*)AS SONUC FROM ZZZ_ADRESKODLARI  WHERE ADRESKODU=@adresKodu";
                SqlCommand cmd = new SqlCommand(_strSql, Baglanti.conn);
                cmd.Parameters.AddWithValue("@adresKodu", adresKodu);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read())
                {
                    if (myReader["SONUC"].ToString() != "0")
                    {
                        sonuc = true;
                    }
                }
                Baglanti.Kapat();
            }
            catch
            {
                Baglanti.Kapat();
            }
            return sonuc;
        }
        /// <summary>
        /// Inserts a new code, or updates the description of an existing one. The existence check
        /// runs on the shared Baglanti connection, while the write uses its own SqlConnection built
        /// from Baglanti.connString.
        /// </summary>
        void adresKaydet(string adresKodu, string adresAciklama)
        {
            SqlConnection _conn__ = new SqlConnection(Baglanti.connString);
            try
            {

                _conn__.Open();
                string _strSql;
                SqlCommand cmd;
                // A false result, including one caused by a failed query in adresVarmi, leads to
                // the INSERT.
                if (adresVarmi(adresKodu) == false)
                {
                    _strSql = "INSERT INTO ZZZ_ADRESKODLARI(ADRESKODU,ADRESACIKLAMA)" +
                      "VALUES(@adresKodu,@adresAciklama)";
                    cmd = new SqlCommand(_strSql, _conn__);
                    cmd.Parameters.AddWithValue("@adresKodu", adresKodu);
                    cmd.Parameters.AddWithValue("@adresAciklama", adresAciklama);
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("Kayıt Eklendi.", "...:::Bilgilendirme:::...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (adresVarmi(adresKodu) == true)
                {

                    _strSql = "UPDATE ZZZ_ADRESKODLARI SET ADRESACIKLAMA=@adresAciklama" +
                    " WHERE ADRESKODU=@adresKodu";
                    cmd = new SqlCommand(_strSql, _conn__);
                    cmd.Parameters.AddWithValue("@adresAciklama", adresAciklama);
                    cmd.Parameters.AddWithValue("@adresKodu", adresKodu);
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("Kayıt Güncellendi.", "...:::Bilgilendirme:::...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                _conn__.Close();
            }
            catch
            {

                // Any failure in the insert or update shows this message and closes the private
                // connection.
                MessageBox.Show("Kayıt ekleme Hatası adresle", "...:::Bilgilendirme:::...",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                _conn__.Close();
            }
        }
    }
}
