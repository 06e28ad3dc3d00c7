/*
 * Exports ListView or DataGridView contents toward Excel and prints queued product labels. A
 * ListView export first drives a hidden Excel instance through COM, filling one worksheet cell by
 * cell. If anything in that path throws, the same lists are written instead as tab-separated text
 * to a file the user picks. The static flags excelAktarimiBasladimi and kacSatirExcelYazilacak are
 * set while a ListView export runs and are reset only after a successful interop export. Label
 * printing reads active, unprinted rows of ZZZ_MBTETIKET and prints each row's copies through
 * YazdirEtiketBiyoMedikal, then marks the row printed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using Norvelia.ETIKET;

namespace Norvelia
{
    public partial class Norvelia
    {
        /// <summary>
        /// Reorders a dot-separated day.month.year string into month.day.year, so "d.m.y" comes
        /// back as "m.d.y"; parts after the third are dropped.
        /// </summary>
        private string tarihFormatla(string tarih)
        {
            // Holds today's short date as the value the catch returns; on the normal path it is
            // replaced by the reordered string.
            String bugun = System.DateTime.Now.ToShortDateString();
            String gun = "";
            String ay = "";
            String yil = "";
            // The indexing below sits outside the try, so input with fewer than three
            // dot-separated parts throws IndexOutOfRangeException to the caller.
            String[] alinanTarih = tarih.Split('.'); ;
            gun = alinanTarih[0];
            ay = alinanTarih[1];
            yil = alinanTarih[2];
            try
            {
                bugun = ay + "." + gun + "."+ yil;
                return bugun;
            }
            catch
            {
                return bugun;
            }
        }
        /// <summary>
        /// Static and shared by every instance; set true when a ListView export starts and set
        /// false only on the interop success path, so it stays true after a fallback export.
        /// </summary>
        public static bool excelAktarimiBasladimi = false;
        /// <summary>
        /// Static counter that is set back to zero at the end of each successful interop export.
        /// </summary>
        public static int kacSatirExcelYazilacak = 0;
        /// <summary>
        /// Fills row 1 with the column headers and rows 2 onward with the items, then shows the
        /// workbook unsaved. Any exception, including Excel failing to start, falls to the catch,
        /// which offers a save dialog and writes a text file through Export2ExcelListView.
        /// </summary>
        public void ExceleAktar(ListView lvList)
        {
            excelAktarimiBasladimi = true;
            try
            {
                // If the Excel COM server can't be created, the exception lands in the catch below
                // and the file fallback runs.
                Microsoft.Office.Interop.Excel.Application m_objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                if (m_objExcel == null)
                {
                    throw new Exception("Excel Başlatılamadı. Excel Kurulu Olmaya Bilir.");
                }
                // Excel stays hidden while cells are filled and is shown only after the last row
                // is written.
                m_objExcel.Visible = false;
                Microsoft.Office.Interop.Excel.Workbook m_objBookk = m_objExcel.Workbooks.Add(1);
                Microsoft.Office.Interop.Excel.Worksheet m_objSheetk;
                m_objSheetk = (Microsoft.Office.Interop.Excel.Worksheet)m_objBookk.Worksheets[1];
                int x = 1;
                int y = 1;
                // Widths come from the ListView pixel width by integer division by 6: a 120-pixel
                // column gets width 20, and a 5-pixel column gets 0.
                foreach (ColumnHeader kolon in lvList.Columns)
                {
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).ColumnWidth = kolon.Width / 6;
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.SkyBlue);
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Font.Name = "Tahoma";
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Font.Size = 11;
                    m_objSheetk.Cells[y, x] = kolon.Text;
                    x++;
                }

                // Data rows start directly under the header row.
                y++;
                foreach (ListViewItem satir in lvList.Items)
                {
                    x = 1;
                    // Every subitem is written, the item's own text first, so a row with more
                    // subitems than columns runs past the header cells.
                    foreach (ListViewItem.ListViewSubItem altKolon in satir.SubItems)
                    {
                        m_objSheetk.Cells[y, x] = altKolon.Text;
                        // The test uses the sheet row y, not the item index: sheet rows 3, 5, 7
                        // and so on turn silver, while the first data row, sheet row 2, stays
                        // plain.
                        if (y % 2 == 1)
                        {
                            ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);
                        }
                        x++;
                    }
                    y++;
                }

                // The workbook is left open and visible for the user; it is not saved, and no COM
                // references are released here.
                m_objExcel.Visible = true;
                excelAktarimiBasladimi = false;
                kacSatirExcelYazilacak = 0;
                MessageBox.Show("Aktarım Tamamlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch
            {
                // Fallback path: the user picks a file name and the list is written as
                // tab-separated text. Cancelling the dialog leaves no output and shows no message.
                SaveFileDialog dosyaMenuE = new SaveFileDialog();
                dosyaMenuE.Filter = "Excel Dosyası (*.xls)|*.xls";
                if (dosyaMenuE.ShowDialog() == DialogResult.OK)
                {
                    // An empty file name skips the export.
                    if (dosyaMenuE.FileName != "")
                    {
                        Export2ExcelListView(lvList, dosyaMenuE.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Writes both lists to the same sheet, the second list's header row directly under the
        /// first list's last item with no gap. On failure it falls back to the two-list text
        /// export.
        /// </summary>
        public void ExceleAktar(ListView lvList,ListView lvList2)
        {
            excelAktarimiBasladimi = true;
            try
            {
                // Creation failure is handled exactly as in the single-list overload: the catch
                // runs the text fallback.
                Microsoft.Office.Interop.Excel.Application m_objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                if (m_objExcel == null)
                {
                    throw new Exception("Excel Başlatılamadı. Excel Kurulu Olmaya Bilir.");
                }
                m_objExcel.Visible = false;
                Microsoft.Office.Interop.Excel.Workbook m_objBookk = m_objExcel.Workbooks.Add(1);
                Microsoft.Office.Interop.Excel.Worksheet m_objSheetk;
                m_objSheetk = (Microsoft.Office.Interop.Excel.Worksheet)m_objBookk.Worksheets[1];
                // x walks the columns and y walks the rows; y keeps counting across both lists.
                int x = 1; int y = 1;
                foreach (ColumnHeader kolon in lvList.Columns)
                {
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).ColumnWidth = kolon.Width / 6;
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.SkyBlue);
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Font.Name = "Tahoma";
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Font.Size = 11;
                    m_objSheetk.Cells[y, x] = kolon.Text;
                    x++;
                }

                y++;
                // Same row writing as in the single-list overload, with silver shading on odd
                // sheet rows.
                foreach (ListViewItem satir in lvList.Items)
                {
                    x = 1;
                    foreach (ListViewItem.ListViewSubItem altKolon in satir.SubItems)
                    {
                        m_objSheetk.Cells[y, x] = altKolon.Text;
                        if (y % 2 == 1)
                        {
                            ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);
                        }
                        x++;
                    }
                    y++;
                }
                ////////////////////ÝKÝNCÝ LÝSTE AKTARIM BAÞLIYOR/////////////////
                x = 1;
                // x has just been reset to column 1 while y carries on. With 3 items in the first
                // list, this header lands on row 5 and the second list's data starts on row 6.
                foreach (ColumnHeader kolon in lvList2.Columns)
                {
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).ColumnWidth = kolon.Width / 6;
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.SkyBlue);
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Font.Name = "Tahoma";
                    ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Font.Size = 11;
                    // Widths are set again from the second list's headers, so for each column the
                    // later width wins.
                    m_objSheetk.Cells[y, x] = kolon.Text;
                    x++;
                }
                y++;
                foreach (ListViewItem satir in lvList2.Items)
                {
                    x = 1;
                    foreach (ListViewItem.ListViewSubItem altKolon in satir.SubItems)
                    {
                        m_objSheetk.Cells[y, x] = altKolon.Text;
                        // The odd/even count carries over from the first list, so which rows of
                        // the second list turn silver depends on how many rows came before it.
                        if (y % 2 == 1)
                        {
                            ((Microsoft.Office.Interop.Excel.Range)m_objSheetk.Cells[y, x]).Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);
                        }
                        x++;
                    }
                    y++;
                }


                // As in the single-list overload, Excel is shown unsaved and the shared flags are
                // reset only here.
                m_objExcel.Visible = true;
                excelAktarimiBasladimi = false;
                kacSatirExcelYazilacak = 0;
                MessageBox.Show("Aktarım Tamamlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch
            {
                SaveFileDialog dosyaMenuE = new SaveFileDialog();
                dosyaMenuE.Filter = "Excel Dosyası (*.xls)|*.xls";
                if (dosyaMenuE.ShowDialog() == DialogResult.OK)
                {
                    if (dosyaMenuE.FileName != "")
                    {
                        // Fallback writes both lists into one text file.
                        Export2ExcelListView(lvList, lvList2, dosyaMenuE.FileName);
                    }
                }
            }
        }

        //Listview içindeki Bilgileri Excele Attırır.
        public void Export2ExcelListView(ListView lvList, string dosyaAdi)
        {
            string[] kolonBilgileri;

            // Any exception, such as an unwritable path, ends the export with its message in a box
            // rather than propagating.
            try
            {
                kolonBilgileri = new string[lvList.Columns.Count]; //Listview deki sütun sayýsýný aldýk kolonBilgileri'ne atadýk
                // Writes plain tab-separated text in the system default encoding and overwrites
                // any existing file. Excel can open it even though the dialog offers an .xls
                // extension.
                System.IO.StreamWriter Yaz = new System.IO.StreamWriter(dosyaAdi.Trim(), false, Encoding.Default);
                Yaz.AutoFlush = true;  //Dosya Yaz.Close Komutu çalýþmadan Otomatik olarak fiziksek dosyaya yazýlýyor

                //Kolon adlarý alýnýyor
                for (int kolons = 0; kolons < lvList.Columns.Count; kolons++)
                {
                    int stnWidth = lvList.Columns[kolons].Width; // kolon genislikleri. Burada kullanýlmýyor baþka yerlerde kullanýlýyor
                    string stnText; // Kolon Adý

                    try
                    {
                        stnText = "\t" + lvList.Columns[kolons].Text.ToString(); // Exceldeki Kolonun baþlangýcýna \t koyuyoruz. Çünkü ilk kolonu koopyalayacaðýmýz hücrenin üzerine koyuyoruz (Eðer excel boþ bir dosyaysa buna gerek yok)
                        Yaz.Write(stnText); //Dosyaya yazdýr
                    }
                    catch
                    {
                    }
                }

                // The header line ends with a bare "\n", while data lines use WriteLine and end
                // with the platform newline.
                Yaz.Write("\n"); // \n Dosyaya bir alt Satýra indirir
                int i = 1;

                // Each line holds at most Columns.Count cells. When an item has fewer subitems,
                // reading the missing ones throws and the error is swallowed, so the line just
                // ends early; subitems beyond the column count are not written.
                for (int items = 0; items < lvList.Items.Count; items++)
                {
                    if (i <= lvList.Items.Count) //Progressbar için mevcut sayýsý
                        i++;
                    string strRow = "";
                    for (int subitems = 0; subitems < lvList.Columns.Count; subitems++)
                    {
                        try
                        {
                            strRow += "\t" + lvList.Items[items].SubItems[subitems].Text.ToString(); //Satýrýn baþlangýcýna tap koyuyor ardýndan satýrdaki diðer sütun verisini dosyaya aktarýyor
                        }
                        catch
                        {
                        }
                    }
                    Yaz.WriteLine(strRow); //Tüm sütunlardan belli satýrýn verileri aktarýldýktan sonra alt satýra iniyor
                }

                // Close ends the file before FileInfo checks it, so the check sees the finished
                // file.
                Yaz.Close(); //Fiziksek dosyaya yazmayý bitir.

                System.IO.FileInfo dosyaAc = new System.IO.FileInfo(dosyaAdi.Trim());

                // The success box appears only if the file exists after writing; otherwise nothing
                // is shown.
                if (dosyaAc.Exists) //Yazdýktan ve Fiziki dosya hazýrlandýktan sonra bilgi kutusu
                    MessageBox.Show("İşlem Tamamlandı", "Excel e Dosya Oluşturma", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Excel Olusturma Hatası");
            }
        }

        /// <summary>
        /// Same text format as the single-list overload: the first list's header and rows, then the
        /// second list's header and rows, in one file with no blank line between them.
        /// </summary>
        public void Export2ExcelListView(ListView lvList, ListView lvList2, string dosyaAdi)
        {
            System.IO.StreamWriter Yaz;
            string[] kolonBilgileri;

            try
            {
                // Opened before any list is read, so a bad path throws at once and no list content
                // is touched.
                Yaz = new System.IO.StreamWriter(dosyaAdi.Trim(), false, Encoding.Default);
                kolonBilgileri = new string[lvList.Columns.Count]; //Listview deki sütun sayýsýný aldýk kolonBilgileri'ne atadýk
                Yaz.AutoFlush = true;  //Dosya Yaz.Close Komutu çalýþmadan Otomatik olarak fiziksek dosyaya yazýlýyor

                //Kolon adlarý alýnýyor
                for (int kolons = 0; kolons < lvList.Columns.Count; kolons++)
                {
                    int stnWidth = lvList.Columns[kolons].Width; // kolon genislikleri. Burada kullanýlmýyor baþka yerlerde kullanýlýyor
                    string stnText; // Kolon Adý

                    try
                    {
                        stnText = "\t" + lvList.Columns[kolons].Text.ToString(); // Exceldeki Kolonun baþlangýcýna \t koyuyoruz. Çünkü ilk kolonu koopyalayacaðýmýz hücrenin üzerine koyuyoruz (Eðer excel boþ bir dosyaysa buna gerek yok)
                        Yaz.Write(stnText); //Dosyaya yazdýr
                    }
                    catch
                    {
                    }
                }

                Yaz.Write("\n"); // \n Dosyaya bir alt Satýra indirir
                int i = 1;

                for (int items = 0; items < lvList.Items.Count; items++)
                {
                    if (i <= lvList.Items.Count) //Progressbar için mevcut sayýsý
                        i++;
                    string strRow = "";
                    for (int subitems = 0; subitems < lvList.Columns.Count; subitems++)
                    {
                        try
                        {
                            strRow += "\t" + lvList.Items[items].SubItems[subitems].Text.ToString(); //Satýrýn baþlangýcýna tap koyuyor ardýndan satýrdaki diðer sütun verisini dosyaya aktarýyor
                        }
                        catch
                        {
                        }
                    }
                    Yaz.WriteLine(strRow); //Tüm sütunlardan belli satýrýn verileri aktarýldýktan sonra alt satýra iniyor
                }
                kolonBilgileri = new string[lvList2.Columns.Count];
                Yaz.AutoFlush = true;  //Dosya Yaz.Close Komutu çalýþmadan Otomatik olarak fiziksek dosyaya yazýlýyor

                //Kolon adlarý alýnýyor
                for (int kolons = 0; kolons < lvList2.Columns.Count; kolons++)
                {
                    int stnWidth = lvList2.Columns[kolons].Width; // kolon genislikleri. Burada kullanýlmýyor baþka yerlerde kullanýlýyor
                    string stnText; // Kolon Adý

                    try
                    {
                        stnText = "\t" + lvList2.Columns[kolons].Text.ToString(); // Exceldeki Kolonun baþlangýcýna \t koyuyoruz. Çünkü ilk kolonu koopyalayacaðýmýz hücrenin üzerine koyuyoruz (Eðer excel boþ bir dosyaysa buna gerek yok)
                        Yaz.Write(stnText); //Dosyaya yazdýr
                    }
                    catch
                    {
                    }
                }

                // The second header line starts right after the first list's last data line.
                Yaz.Write("\n"); // \n Dosyaya bir alt Satýra indirir

                // Rows follow the same rules as the first list: only as many cells as lvList2 has
                // columns, and missing subitems are dropped.
                for (int items = 0; items < lvList2.Items.Count; items++)
                {
                    if (i <= lvList2.Items.Count) //Progressbar için mevcut sayýsý
                        i++;
                    string strRow = "";
                    for (int subitems = 0; subitems < lvList2.Columns.Count; subitems++)
                    {
                        try
                        {
                            strRow += "\t" + lvList2.Items[items].SubItems[subitems].Text.ToString(); //Satýrýn baþlangýcýna tap koyuyor ardýndan satýrdaki diðer sütun verisini dosyaya aktarýyor
                        }
                        catch
                        {
                        }
                    }
                    Yaz.WriteLine(strRow); //Tüm sütunlardan belli satýrýn verileri aktarýldýktan sonra alt satýra iniyor
                }
                // A single Close ends the file after both lists are written.
                Yaz.Close(); //Fiziksek dosyaya yazmayý bitir.

                System.IO.FileInfo dosyaAc = new System.IO.FileInfo(dosyaAdi.Trim());

                if (dosyaAc.Exists) //Yazdýktan ve Fiziki dosya hazýrlandýktan sonra bilgi kutusu
                    MessageBox.Show("İşlem Tamamlandı", "Excel e Dosya Oluşturma", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Excel Olusturma Hatası");
            }
        }

        //DataGrid içindeki Bilgileri Excele Attırır.
        public void ExceleAktarDataGrid(DataGridView myDataGridView)
        {
            // Unlike the ListView export, this path has no fallback: a failure to start Excel
            // propagates to the caller.
            Microsoft.Office.Interop.Excel.Application m_objExcel;
            Microsoft.Office.Interop.Excel.Workbook m_objBooks;
            Microsoft.Office.Interop.Excel.Worksheet m_objSheets;

            // Missing.Value stands in for each omitted optional COM argument in the Add, SaveAs
            // and Close calls.
            object Opt = System.Reflection.Missing.Value;
            m_objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            m_objBooks = m_objExcel.Workbooks.Add(Opt);
            m_objSheets = (Microsoft.Office.Interop.Excel.Worksheet)m_objBooks.Worksheets.get_Item(1);

            int columnCount = 1;
            // Sheet columns are 1-based and grid columns 0-based, hence the index columnCount - 1.
            for (columnCount = 1; columnCount < myDataGridView.Columns.Count + 1; columnCount++)
            {
                m_objSheets.Cells[1, columnCount] = myDataGridView.Columns[columnCount - 1].HeaderText;
            }
            // The last grid row is never exported: with Rows.Count 5, grid rows 0 to 3 go to sheet
            // rows 2 to 5. In a grid that lets users add rows, that last row is the blank new-row
            // entry.
            for (int rowCount = 0; rowCount < myDataGridView.Rows.Count - 1; rowCount++)
            {
                for (int kolon = 0; kolon < myDataGridView.Columns.Count; kolon++)
                {

                    // A cell whose Value is null is written as an empty string.
                    m_objSheets.Cells[rowCount + 2, kolon + 1] = Convert.ToString(myDataGridView.Rows[rowCount].Cells[kolon].Value);
                }
            }

            // Excel was never made visible, so this dialog is the only way to keep the result.
            SaveFileDialog dosyaMenuE = new SaveFileDialog();
            dosyaMenuE.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (dosyaMenuE.ShowDialog() == DialogResult.OK)
            {
                // On cancel or an empty name the workbook is not saved and Excel is not quit,
                // though the references below are still released.
                if (dosyaMenuE.FileName != "")
                {
                    // Saves in the xlWorkbookNormal format with exclusive access, then Close(true)
                    // and Quit end the Excel session.
                    m_objBooks.SaveAs(dosyaMenuE.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Opt, Opt, Opt, Opt, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Opt, Opt, Opt, Opt, Opt);
                    m_objBooks.Close(true, Opt, Opt);
                    m_objExcel.Quit();
                }
            }

            // References are released sheet first, then workbook, then application, from inner
            // object to outer.
            releaseObject(m_objSheets);
            releaseObject(m_objBooks);
            releaseObject(m_objExcel);
        }

        //Excel Görevi Bitince Excel Process'i bellekten kaldýrýyor
        private void releaseObject(object obj)
        {
            // ReleaseComObject drops this wrapper's hold on the COM object. Setting obj to null
            // clears only the local parameter, not the caller's variable.
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                // Runs on success and on failure, forcing a collection so released wrappers are
                // finalized.
                GC.Collect();
            }
        }

        //int deðer mi?
        public static bool isNumeric(string Input2Parse)
        {
            // Only FormatException is caught: "42" gives true and "4.2" gives false, while null
            // throws ArgumentNullException and "99999999999" throws OverflowException to the
            // caller.
            try
            {
                int i = int.Parse(Input2Parse);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
        //girilen string int dönüþtürülür ve return edilir. Eðer hata olursa yoksaDonusDegeri tanýmýna atýlan int deðer return edilir.
        public static int isNullToInt(string Input2Parse, int yoksaDonusDegeri)
        {
            // "abc" with a default of 0 returns 0. A null input or a value outside the int range
            // still throws, because only FormatException is caught.
            try
            {
                return int.Parse(Input2Parse);
            }
            catch (FormatException)
            {
                return yoksaDonusDegeri;
            }
        }

        /// <summary>
        /// Prints every active, unprinted label row by handing its ID to SistemEtiketlerinizYaz.
        /// Any exception here only closes the connection and shows nothing.
        /// </summary>
        internal void urunEtiketleriniYaz(string yaziciAdi)
        {
            DbConnection baglanti = new DbConnection();
            try
            {

                baglanti.Baglan();
                SqlCommand komut = new SqlCommand("SELECT * FROM ZZZ_MBTETIKET WHERE AKTIF=1 AND ETIKETYAZILDIMI=0", baglanti.conn);
                SqlDataReader oku = komut.ExecuteReader();
                // Each ID is handled through a new DbConnection in SistemEtiketlerinizYaz, which
                // checks again that the row is still active and unprinted.
                while (oku.Read())
                {
                    SistemEtiketlerinizYaz(oku["ID"].ToString(), yaziciAdi);
                }
                oku.Close();
                baglanti.Kapat();
            }
            catch
            {
                baglanti.Kapat();
            }
        }

        /// <summary>
        /// Re-reads one queued row by ID, prints its copies on the chosen label type and marks it
        /// printed. Errors are shown in a message box instead of propagating, so the caller's loop
        /// moves on to the next ID.
        /// </summary>
        private void SistemEtiketlerinizYaz(string ID, string yaziciAdi)
        {
            DbConnection baglanti = new DbConnection();
            try
            {
                String ETIKETTARIHI = DateTime.Now.Day + "." + DateTime.Now.Month + "." + DateTime.Now.Year;
                String stkKODU = "0";
                String KOLIICI = yaziciAdi;

                baglanti.Baglan();

                // The ID goes in as a parameter, and the same active and unprinted filters apply,
                // so a row marked in the meantime is skipped.
                SqlCommand komut = new SqlCommand("SELECT * FROM ZZZ_MBTETIKET WHERE AKTIF=1 AND ETIKETYAZILDIMI=0 AND ID=@ID", baglanti.conn);
                komut.Parameters.AddWithValue("@ID", ID);
                SqlDataReader oku = komut.ExecuteReader();

                if (oku.Read())
                {
                    long koli = 0;
                    long koli2 = 1;
                    // MIKTAR is the number of label copies. For example, 3 prints three identical
                    // labels, while 0 or a negative value prints none, yet the row is still marked
                    // printed. A value that is not a whole number throws FormatException, which
                    // the general catch below handles, so the row stays unmarked and the queue
                    // run goes on.
                    koli = long.Parse(oku["MIKTAR"].ToString());
                    string barkod = oku["BARKOD"].ToString();
                    string barkod2 = oku["BARKOD"].ToString();
                    // Spaces are appended to the stock name before it reaches the label.
                    string stokAdi = stokAdiNe(barkod) + "                                                       ";
                    string firmaAdi = MusteriUnvani(oku["MUSTERIKODU"].ToString());
                    string PAYDA_1 = stokPAYDA_1(barkod2);
                    string PAYDA_2 = stokPAYDA2(barkod2);
                    string OLCU_BR = stokOLCU_BR2(barkod2);
                    // Built as "PAYDA_1/PAYDA_2 OLCU_BR": 1, 12 and ADET give "1/12 ADET".
                    string OLCU_BIRIMI = PAYDA_1 + "/" + PAYDA_2 + " " + OLCU_BR;
                    string stokFiyati = stokFiyatiNe(barkod2, oku["DEPONO"].ToString());
                    string koliBarkod = stokBarkod2(barkod2).Trim();
                    string palletBarkod = stokBarkod3(barkod2).Trim();
                    string raftBarkod = stokBarkod4(barkod2).Trim();
                    string partiNo = oku["PARTINO"].ToString();
                    koliBarkod = partiNo;
                    string koliIciYazisi = oku["MIKTAR1"].ToString();
                    palletBarkod = koliIciYazisi;
                    string UretimTarihi = "";
                    UretimTarihi = String.Format("{0:dd.MM.yyyy}", oku["ETIKETTARIHI"]).Replace("00:00:00", "");
                    string stokBirimi = stokBirimNe(barkod2);
                    string tipi = oku["TIPI"].ToString();

                    for (int i = 0; i < koli; i++)
                    {

                        // The arguments are positional: BARKOD fills the stock-code slot,
                        // OLCU_BIRIMI the koliIciYazisi slot and PARTINO the partiNo slot, so the
                        // label shows the barcode as stock code and the batch number as party.
                        YazdirEtiketBiyoMedikal(barkod2, stokAdi, OLCU_BIRIMI, partiNo, yaziciAdi,tipi);

                    }

                    // Runs only after every copy has printed. If a print throws, control jumps to
                    // a catch first and the row stays queued for the next run.
                    string sorgu = "UPDATE ZZZ_MBTETIKET SET ETIKETYAZILDIMI=1 WHERE ID=" + oku["ID"].ToString();
                    SQLCalistir(sorgu, 0);

                }
                // The reader and connection are closed here on the normal path; each catch closes
                // the connection itself.
                oku.Close();
                baglanti.Kapat();
            }
            catch (SqlException ex)
            {
                baglanti.Kapat();
                MessageBox.Show("BILGI : " + ex.Message, "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                baglanti.Kapat();
                MessageBox.Show("BILGI : " + ex.Message, "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Picks one of three label forms by the trimmed tipi and prints it on the named printer.
        /// Any other tipi value prints nothing and raises no error.
        /// </summary>
        public void YazdirEtiketBiyoMedikal(String stokKodu, String stokAdi, String koliIciYazisi, String partiNo, String yaziciAdi,String tipi)
        {
            try
            {
                // The barcode content joins stock code and batch with a semicolon: "8690001" and
                // "P12" give "8690001;P12".
                String BARKODUYAZ = stokKodu + ";" + partiNo;
                tipi=tipi.Trim();
                #region ETIKETYAZDIRILIYOR
                // Matching is exact and case-sensitive: "10x10" matches, "10X10" does not.
                if (tipi == "10x10")
                {
                    UrunEtiketi_10x10 FRM_ETIKET_JALVEVAN = new UrunEtiketi_10x10();
                    FRM_ETIKET_JALVEVAN.lblStokKodu.Text = stokKodu;
                    FRM_ETIKET_JALVEVAN.lblStokAdi.Text = stokAdi;
                    FRM_ETIKET_JALVEVAN.lblPartiNo.Text = partiNo;
                    FRM_ETIKET_JALVEVAN.Barkod.Text = BARKODUYAZ;
                    FRM_ETIKET_JALVEVAN.Print(yaziciAdi);
                }
                else if (tipi == "2x4")
                {
                    UrunEtiketi_2x4 FRM_ETIKET_JALVEVAN = new UrunEtiketi_2x4();
                    FRM_ETIKET_JALVEVAN.lblStokKodu.Text = stokKodu;
                    FRM_ETIKET_JALVEVAN.lblStokAdi.Text = stokAdi;
                    // On this form the batch goes into lblPartiKodu rather than lblPartiNo.
                    FRM_ETIKET_JALVEVAN.lblPartiKodu.Text = partiNo;
                    FRM_ETIKET_JALVEVAN.Barkod.Text = BARKODUYAZ;
                    FRM_ETIKET_JALVEVAN.Print(yaziciAdi);
                }
                else if (tipi == "3x5")
                {
                    // "3x5" here is lower-case even though the form type name uses an upper-case
                    // X.
                    UrunEtiketi_3X5 FRM_ETIKET_JALVEVAN = new UrunEtiketi_3X5();
                    FRM_ETIKET_JALVEVAN.lblStokKodu.Text = stokKodu;
                    FRM_ETIKET_JALVEVAN.lblStokAdi.Text = stokAdi;
                    FRM_ETIKET_JALVEVAN.lblPartiNo.Text = partiNo;
                    FRM_ETIKET_JALVEVAN.Barkod.Text = BARKODUYAZ;
                    FRM_ETIKET_JALVEVAN.Print(yaziciAdi);
                }
                #endregion
            }
            catch (Exception)
            {
                // Print errors are passed on, so the caller shows them once and the row is not
                // marked printed.
                throw;
            }

        }
    }

}
