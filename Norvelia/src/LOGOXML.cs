/*
 * Builds XML material slip files from one day's stock counts in one warehouse. Each method reads
 * the count rows not yet marked AKTARILDI, totals them per item in the item's upper unit, and
 * compares each total with the warehouse quantity returned by logoDepodakiMiktar. Where there is a
 * difference in the method's direction, it writes a transaction line for that difference:
 * sayimFisiFazlasiNormal and sayimFisiFazlasiSerili write lines where the count is above the
 * warehouse quantity, and sayimFisiEksigiNormal writes lines where it is below. Every grouped row,
 * with or without a line, is also passed to clsStok.sayimGunuSonucKaydet. The methods read shared
 * class fields for the output folder and the commercial system's database and periods after
 * calling logoTicariSistemBilgisiDoldur, and only SqlException is caught and reported.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Text;
using System.Runtime.InteropServices;

namespace Norvelia
{
    public partial class LOGOXML
    {
        /// <summary>
        /// Writes SAYIMFAZLASI.xml with one transaction per item whose counted total for the day is
        /// above the warehouse quantity; the line quantity is the excess. Count rows that carry a
        /// serial number are left out of the totals here, while sayimFisiFazlasiSerili keeps them.
        /// </summary>
        public void sayimFisiFazlasiNormal(DateTime baslangicTarihi, string depoKodu, string fisno)
        {
            // The SUM converts every count row into the item's upper unit before adding. For
            // example, 24 counted in a unit with PAY=12 and PAYDA=1 gives 24*1/12 = 2. Grouping
            // leaves TARIH out, so all rows of the same item on that day form one group and one
            // line, which carries the latest count time of that day.
            string sqlString = "SET DATEFORMAT ymd "
                               +"SELECT SYM.STOKKODU, SUM(SYM.MIKTAR*B.PAYDA/B.PAY) AS MIKTAR, B.USTBIRIMKODU AS BIRIMKODU, MAX(SYM.TARIH) AS TARIH,"  
                               +"SYM.DEPOKODU "      
                               +"FROM SAYIM SYM, BIRIMLER B "
                               +"WHERE SYM.BIRIMKODU=B.BIRIMKODU AND SYM.STOKKODU=B.STOKKODU AND "
                               +"SYM.TARIH BETWEEN '"+ string.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi) +"' AND '"+ string.Format("{0:yyyy-MM-dd 23:59:29}", baslangicTarihi) +"' AND " 
                               +"SYM.DEPOKODU=@depoKodu AND SYM.AKTARILDI=0 " 
                               +" AND (SYM.SERINO IS NULL or SYM.SERINO='') "
                               +"GROUP BY SYM.STOKKODU, B.USTBIRIMKODU,SYM.DEPOKODU";
            // Called first, ahead of every read of ticariSistemVeritabani, sirketDonemi,
            // calismaDonemi and dosyaDirectory in this method, so whatever it sets is in place
            // before the path and the warehouse lookups are built.
            logoTicariSistemBilgisiDoldur();
            // This connection carries the grouped reader from opening until the closing tags are
            // written, and it is the one closed if a SqlException is caught.
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            SqlConnection baglanti1 = new SqlConnection(frmGiris.connString);
            try
            { 
                    // The file name is appended to dosyaDirectory with no separator added, so the
                    // folder value has to end with one for the file to land inside it.
                    if (!Directory.Exists(dosyaDirectory))
                        Directory.CreateDirectory(dosyaDirectory);
                    string path = dosyaDirectory + "SAYIMFAZLASI.xml";
                    // An existing file is deleted only when dosyaKullanimdami returns false for
                    // it, so the fresh slip starts from an empty file.
                    if (File.Exists(path) && !dosyaKullanimdami(path))
                        File.Delete(path);

                    // When dosyaKullanimdami returns true, the whole block is skipped: nothing is
                    // queried, no file is written and no message is shown.
                    if (!dosyaKullanimdami(path))
                    {
                        baglanti.Open();
                        SqlCommand komut = new SqlCommand(sqlString, baglanti);
                        // A null warehouse code is sent as an empty string, so the parameter
                        // always has a value. The query then just matches rows with an empty
                        // DEPOKODU.
                        komut.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                        // The reader keeps baglanti busy until it is closed after the loop, so any
                        // other query needs its own connection.
                        SqlDataReader reader = komut.ExecuteReader();

                        FileStream fs = null;
                        fs = File.Create(path);
                        // The writer's encoding and the declaration written next must name the
                        // same code page, or Turkish characters in codes would be read wrongly.
                        TextWriter tw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("ISO-8859-9"));                   
                        tw.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-9\"?>");
                        int i = 0;
                        while (reader.Read())
                        {
                            // The slip header is written inside the loop, on the first grouped
                            // row, because its DATE and DATE_CREATED are taken from that row's
                            // TARIH.
                            if (i == 0)
                            {
                                tw.WriteLine("<MATERIAL_SLIPS>");
                                tw.WriteLine("  <SLIP DBOP=\"INS\" >");
                                tw.WriteLine("  <GROUP>3</GROUP> ");
                                tw.WriteLine("  <TYPE>50</TYPE> ");
                                tw.WriteLine("  <NUMBER>" + fisno + "</NUMBER> ");
                                // TARIH here is the MAX from the query, the latest count time of
                                // the first item, written as two-digit day, two-digit month and
                                // four-digit year separated by dots.
                                tw.WriteLine("  <DATE>" + DateTime.Parse(reader["TARIH"].ToString()).ToString("dd.MM.yyyy") + "</DATE> ");    //tarih
                                // TIME is built from the current clock at export, not from the
                                // count time.
                                tw.WriteLine("  <TIME>" + logodakiZaman(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second) + "</TIME> ");  //zaman 
                                tw.WriteLine("  <SOURCE_WH>"+ depoKodu +"</SOURCE_WH> ");
                                tw.WriteLine("  <RC_RATE>1</RC_RATE> "); 
                                tw.WriteLine("  <CREATED_BY>1</CREATED_BY> ");
                                tw.WriteLine("  <DATE_CREATED>" + DateTime.Parse(reader["TARIH"].ToString()).ToString("dd.MM.yyyy") + "</DATE_CREATED>");//tarih
                                // Current minute and second are written without padding, so minute
                                // 5 appears as 5, not 05.
                                tw.WriteLine("  <MIN_CREATED>" + DateTime.Now.Minute.ToString() + "</MIN_CREATED> ");
                                tw.WriteLine("  <SEC_CREATED>" + DateTime.Now.Second.ToString() + "</SEC_CREATED> ");  
                                tw.WriteLine("  <CURRSEL_TOTALS>3</CURRSEL_TOTALS> ");
                                tw.WriteLine("  <DATA_REFERENCE></DATA_REFERENCE> ");
                                tw.WriteLine("    <TRANSACTIONS>");
                            }
                            // The query filters on @depoKodu, so this is the same warehouse as
                            // depoKodu, only trimmed.
                            string depo=reader["DEPOKODU"].ToString().Trim();
                            if (depo == "0") depo = "0";
                            // The period strings are stripped of "LG" and "_" before the lookup,
                            // so a value such as LG_012 is passed as 012. The result is compared
                            // directly with MIKTAR, which the query gives in the upper unit.
                            float miktar = logoDepodakiMiktar(ticariSistemVeritabani, 
                                                                     sirketDonemi.Replace("LG", "").Replace("_", ""), 
                                                                     calismaDonemi.Replace("LG", "").Replace("_", ""), 
                                                                     depo,
                                                                     reader["STOKKODU"].ToString().Trim());

                            // The day's count result is saved for every grouped row before the
                            // comparison, so items with no difference are recorded too.
                            clsStok.sayimGunuSonucKaydet(reader["STOKKODU"].ToString().Trim(), reader["DEPOKODU"].ToString().Trim(), DateTime.Parse(reader["TARIH"].ToString()),
                                                                    float.Parse(reader["MIKTAR"].ToString()), reader["BIRIMKODU"].ToString());

                            // Only a strict excess writes a line; a count equal to or below the
                            // warehouse quantity writes nothing in this method.
                            if(miktar < float.Parse(reader["MIKTAR"].ToString()))
                            {
                                tw.WriteLine("    <TRANSACTION> ");
                                tw.WriteLine("      <ITEM_CODE>" + reader["STOKKODU"].ToString().Trim() + "</ITEM_CODE>"); //stok kodu
                                tw.WriteLine("      <LINE_TYPE>0</LINE_TYPE>");
                                tw.WriteLine("      <SOURCEINDEX>"+ depoKodu +"</SOURCEINDEX>  ");
                                // i counts every grouped row, written or not, so line numbers can
                                // skip: if only the first and third rows differ, they get 0 and 2.
                                tw.WriteLine("      <LINE_NUMBER>" + i + "</LINE_NUMBER>  ");
                                // Worked example: counted 7.5, warehouse 5, difference 2.5,
                                // formatted as 2.50 (or 2,50 under a comma-decimal culture), and
                                // the Replace turns any comma into a dot.
                                tw.WriteLine("      <QUANTITY>" + string.Format("{0:0.00}", float.Parse(reader["MIKTAR"].ToString().Trim()) - miktar).Replace(",", ".")  + "</QUANTITY>  ");// miktar ve birim
                                tw.WriteLine("      <RC_XRATE>1</RC_XRATE>  ");
                                tw.WriteLine("      <UNIT_CODE>" + reader["BIRIMKODU"].ToString().Trim() + "</UNIT_CODE>  ");
                                // The conversion factors come from birimPay and birimPayda for the
                                // row's BIRIMKODU, which the query aliases from the upper unit
                                // code.
                                tw.WriteLine("      <UNIT_CONV1>" + birimPay(reader["BIRIMKODU"].ToString(), reader["STOKKODU"].ToString()) + "</UNIT_CONV1>");//birimlerder hesaplanacak
                                tw.WriteLine("      <UNIT_CONV2>" + birimPayda(reader["BIRIMKODU"].ToString(), reader["STOKKODU"].ToString()) + "</UNIT_CONV2>");
                                tw.WriteLine("      <DATA_REFERENCE></DATA_REFERENCE> ");
                                tw.WriteLine("      <DETAILS />  ");
                                tw.WriteLine("      <EU_VAT_STATUS>4</EU_VAT_STATUS>");
                                tw.WriteLine("      <EDT_CURR>160</EDT_CURR>  ");
                                tw.WriteLine("    </TRANSACTION>");
                            }
                            // Incremented for every row, so it also stays nonzero once the header
                            // has been written.
                            i++;
                        }
                        // The reader and its connection are released before the closing tags are
                        // written.
                        reader.Close();
                        baglanti.Close();  
                        tw.WriteLine("          </TRANSACTIONS>");
                        tw.WriteLine("          <DEFNFLDSLIST>");
                        tw.WriteLine("          </DEFNFLDSLIST>");
                        tw.WriteLine("      </SLIP>");
                        tw.WriteLine("</MATERIAL_SLIPS>");
                        // Closing the writer flushes the buffered text and closes the FileStream
                        // under it.
                        tw.Close();
                     
                    }

            }
            catch (SqlException sqlex)
            {
                // Only the main connection is closed here; the failing SQL text is passed along
                // for the message.
                baglanti.Close();
                DigerIslemler.sqlExceptionGoster(sqlex, sqlString, "Logo XML Sayım Fazlası Çıkarma", "LOGOXML.cs");
            }
           

        }

        /// <summary>
        /// Same flow as sayimFisiFazlasiNormal, written to SAYIMFAZLASI_SERILI.xml, but the totals
        /// include serial-numbered rows. Items for which Stok.stokSeriTakibiVarmi returns "1" also
        /// get an SL_DETAILS block listing each counted serial.
        /// </summary>
        public void sayimFisiFazlasiSerili(DateTime baslangicTarihi, string depoKodu, string fisno)
        {
            // Unlike the non-serial query, there is no SERINO condition, so serial and non-serial
            // count rows of an item are summed together into one total.
            string sqlString = "SET DATEFORMAT ymd "
                               + "SELECT SYM.STOKKODU, SUM(SYM.MIKTAR*B.PAYDA/B.PAY) AS MIKTAR, B.USTBIRIMKODU AS BIRIMKODU, MAX(SYM.TARIH) AS TARIH,"
                             + "SYM.DEPOKODU "
                               + "FROM SAYIM SYM, BIRIMLER B "
                               + "WHERE SYM.BIRIMKODU=B.BIRIMKODU AND SYM.STOKKODU=B.STOKKODU AND "
                               + "SYM.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:29}", baslangicTarihi) + "' AND "
                               + "SYM.DEPOKODU=@depoKodu AND SYM.AKTARILDI=0 "
                               + "GROUP BY SYM.STOKKODU, B.USTBIRIMKODU,SYM.DEPOKODU";
            logoTicariSistemBilgisiDoldur();
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            // A second connection is needed for the per-item serial query, because baglanti stays
            // busy with the open grouped reader while the loop runs.
            SqlConnection baglanti1 = new SqlConnection(frmGiris.connString);
            try
            {
                if (!Directory.Exists(dosyaDirectory))
                    Directory.CreateDirectory(dosyaDirectory);
                // A separate file name keeps this export from replacing SAYIMFAZLASI.xml in the
                // same folder.
                string path = dosyaDirectory + "SAYIMFAZLASI_SERILI.xml";
                if (File.Exists(path) && !dosyaKullanimdami(path))
                    File.Delete(path);

                if (!dosyaKullanimdami(path))
                {
                    baglanti.Open();
                    SqlCommand komut = new SqlCommand(sqlString, baglanti);
                    komut.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                    SqlDataReader reader = komut.ExecuteReader();

                    FileStream fs = null;
                    fs = File.Create(path);
                    TextWriter tw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("ISO-8859-9"));
                    tw.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-9\"?>");
                    int i = 0;
                    while (reader.Read())
                    {
                        if (i == 0)
                        {
                            tw.WriteLine("<MATERIAL_SLIPS>");
                            tw.WriteLine("  <SLIP DBOP=\"INS\" >");
                            tw.WriteLine("  <GROUP>3</GROUP> ");
                            tw.WriteLine("  <TYPE>50</TYPE> ");
                            tw.WriteLine("  <NUMBER>" + fisno + "</NUMBER> ");
                            tw.WriteLine("  <DATE>" + DateTime.Parse(reader["TARIH"].ToString()).ToString("dd.MM.yyyy") + "</DATE> ");    //tarih
                            tw.WriteLine("  <TIME>" + logodakiZaman(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second) + "</TIME> ");  //zaman 
                            tw.WriteLine("  <SOURCE_WH>" + depoKodu + "</SOURCE_WH> ");
                            tw.WriteLine("  <RC_RATE>1</RC_RATE> ");
                            tw.WriteLine("  <CREATED_BY>1</CREATED_BY> ");
                            tw.WriteLine("  <DATE_CREATED>" + DateTime.Parse(reader["TARIH"].ToString()).ToString("dd.MM.yyyy") + "</DATE_CREATED>");//tarih
                            tw.WriteLine("  <MIN_CREATED>" + DateTime.Now.Minute.ToString() + "</MIN_CREATED> ");
                            tw.WriteLine("  <SEC_CREATED>" + DateTime.Now.Second.ToString() + "</SEC_CREATED> ");
                            tw.WriteLine("  <CURRSEL_TOTALS>3</CURRSEL_TOTALS> ");
                            tw.WriteLine("  <DATA_REFERENCE></DATA_REFERENCE> ");
                            tw.WriteLine("    <TRANSACTIONS>");
                        }

                        // The lookup uses the depoKodu argument rather than the row's DEPOKODU;
                        // the query filter makes them the same warehouse, only without trimming.
                        float miktar = logoDepodakiMiktar(ticariSistemVeritabani, sirketDonemi.Replace("LG", "").Replace("_", ""), calismaDonemi.Replace("LG", "").Replace("_", ""), 
                                                                                                                                                    depoKodu, reader["STOKKODU"].ToString().Trim());

                        // As in the non-serial method, every grouped row is saved before the
                        // comparison, whether or not a line is written.
                        clsStok.sayimGunuSonucKaydet(reader["STOKKODU"].ToString().Trim(), reader["DEPOKODU"].ToString().Trim(), DateTime.Parse(reader["TARIH"].ToString()),
                                                                  float.Parse(reader["MIKTAR"].ToString()), reader["BIRIMKODU"].ToString());

                        // Only a strict excess produces a transaction and, with it, any serial
                        // list.
                        if (miktar < float.Parse(reader["MIKTAR"].ToString()))
                        {
                            tw.WriteLine("    <TRANSACTION> ");
                            tw.WriteLine("      <ITEM_CODE>" + reader["STOKKODU"].ToString().Trim() + "</ITEM_CODE>"); //stok kodu
                            tw.WriteLine("      <LINE_TYPE>0</LINE_TYPE>");
                            tw.WriteLine("      <SOURCEINDEX>"+ depoKodu +"</SOURCEINDEX>  ");
                            tw.WriteLine("      <LINE_NUMBER>" + i + "</LINE_NUMBER>  ");
                            tw.WriteLine("      <QUANTITY>" + string.Format("{0:0.00}", float.Parse(reader["MIKTAR"].ToString().Trim()) - miktar).Replace(",", ".") + "</QUANTITY>  ");// miktar ve birim
                            tw.WriteLine("      <RC_XRATE>1</RC_XRATE>  ");
                            tw.WriteLine("      <UNIT_CODE>" + reader["BIRIMKODU"].ToString().Trim() + "</UNIT_CODE>  ");
                            tw.WriteLine("      <UNIT_CONV1>" + birimPay(reader["BIRIMKODU"].ToString(), reader["STOKKODU"].ToString()) + "</UNIT_CONV1>");//birimlerder hesaplanacak
                            tw.WriteLine("      <UNIT_CONV2>" + birimPayda(reader["BIRIMKODU"].ToString(), reader["STOKKODU"].ToString()) + "</UNIT_CONV2>");
                            tw.WriteLine("      <DATA_REFERENCE></DATA_REFERENCE> ");
                            // The check compares against the string "1"; any other returned value
                            // writes the line without SL_DETAILS.
                            if (Stok.stokSeriTakibiVarmi(reader["STOKKODU"].ToString()) == "1")
                            {
                                tw.WriteLine("      <SL_DETAILS>");
                                // Opened per serial-tracked item and closed again after its
                                // serials are read, so it is free for the next item.
                                baglanti1.Open();
                                // These rows are not grouped by serial, so every count row of the
                                // item that day with a SERINO becomes one serial line.
                                string sqlString1 = "SET DATEFORMAT ymd SELECT SERINO,LOTNO FROM SAYIM WHERE STOKKODU=@stokKodu AND DEPOKODU=@depoKodu "
                                                                                         + "AND TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:29}", baslangicTarihi) + "' AND AKTARILDI=0 AND SERINO<>''";
                                // SERINO<>'' also leaves out NULL serials, because a comparison
                                // with NULL is never true in SQL.
                                SqlCommand komut1 = new SqlCommand(sqlString1, baglanti1);
                                komut1.Parameters.AddWithValue("@stokKodu", reader["STOKKODU"].ToString());
                                komut1.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                                SqlDataReader reader1 = komut1.ExecuteReader();
                                // Each serial row becomes one entry with quantity 1, independent
                                // of the line QUANTITY above, which is the excess over the
                                // warehouse quantity.
                                while (reader1.Read())
                                {
                                    tw.WriteLine("      <SERIAL_LOT_TRN>  ");
                                    tw.WriteLine("        <SOURCE_MT_REFERENCE></SOURCE_MT_REFERENCE>   ");
                                    tw.WriteLine("        <SOURCE_SLT_REFERENCE></SOURCE_SLT_REFERENCE>   ");
                                    tw.WriteLine("        <SOURCE_QUANTITY>0</SOURCE_QUANTITY> ");
                                    tw.WriteLine("        <IOCODE>4</IOCODE>   ");
                                    tw.WriteLine("        <SL_TYPE>2</SL_TYPE>   ");
                                    // Only SERINO is written; the entry's unit code below is the
                                    // upper unit from the grouped row.
                                    tw.WriteLine("        <SL_CODE>" + reader1["SERINO"].ToString() + "</SL_CODE>   ");
                                    tw.WriteLine("        <MU_QUANTITY>1</MU_QUANTITY>   ");
                                    tw.WriteLine("        <UNIT_CODE>" + reader["BIRIMKODU"].ToString().Trim() + "</UNIT_CODE>   ");
                                    tw.WriteLine("        <QUANTITY>1</QUANTITY>   ");
                                    tw.WriteLine("        <REM_QUANTITY></REM_QUANTITY>   ");
                                    tw.WriteLine("        <LU_REM_QUANTITY></LU_REM_QUANTITY>   ");
                                    tw.WriteLine("        <UNIT_CONV1>1</UNIT_CONV1>   ");
                                    tw.WriteLine("        <UNIT_CONV2>1</UNIT_CONV2>   ");
                                    // DATE_EXPIRED takes the grouped row's TARIH, the latest count
                                    // time of the item that day.
                                    tw.WriteLine("        <DATE_EXPIRED>" + DateTime.Parse(reader["TARIH"].ToString()).ToString("dd.MM.yyyy") + "</DATE_EXPIRED>   ");
                                    tw.WriteLine("        <DATA_REFERENCE></DATA_REFERENCE>  ");
                                    tw.WriteLine("        <ORGLOGOID />   ");
                                    tw.WriteLine("        <ORGLINKREF>0</ORGLINKREF>   ");
                                    tw.WriteLine("      </SERIAL_LOT_TRN>  ");
                                }
                                // Both are closed before the outer loop moves on, so the next item
                                // can open baglanti1 again.
                                reader1.Close();
                                baglanti1.Close();
                                tw.WriteLine("      </SL_DETAILS>");
                            }
                            // DETAILS and the closing fields follow SL_DETAILS whether or not a
                            // serial list was written.
                            tw.WriteLine("      <DETAILS />  ");
                            tw.WriteLine("      <EU_VAT_STATUS>4</EU_VAT_STATUS>");
                            tw.WriteLine("      <EDT_CURR>160</EDT_CURR>  ");
                            tw.WriteLine("    </TRANSACTION>");
                        }
                        i++;
                    }
                    reader.Close();
                    baglanti.Close();
                    // Closing tags are written after the reader and connection are released, the
                    // same as in the non-serial export.
                    tw.WriteLine("          </TRANSACTIONS>");
                    tw.WriteLine("          <DEFNFLDSLIST>");
                    tw.WriteLine("          </DEFNFLDSLIST>");
                    tw.WriteLine("      </SLIP>");
                    tw.WriteLine("</MATERIAL_SLIPS>");
                    tw.Close();

                }

            }
            catch (SqlException sqlex)
            {
                // Only baglanti is closed here; the message names this as a surplus export.
                baglanti.Close();
                DigerIslemler.sqlExceptionGoster(sqlex, sqlString, "Logo XML Sayım Fazlası Çıkarma", "LOGOXML.cs");
            }


        }

        /// <summary>
        /// Writes SAYIMEKSIGI.xml with one transaction per item whose counted total for the day is
        /// below the warehouse quantity; the line quantity is the shortfall. Serial-numbered count
        /// rows are left out of the totals.
        /// </summary>
        public void sayimFisiEksigiNormal(DateTime baslangicTarihi, string depoKodu, string fisno)
        {
            // The query is the same as the non-serial surplus query, so both exports see the same
            // grouped totals for a day and warehouse.
            string sqlString = "SET DATEFORMAT ymd "
                               + "SELECT SYM.STOKKODU, SUM(SYM.MIKTAR*B.PAYDA/B.PAY) AS MIKTAR, B.USTBIRIMKODU AS BIRIMKODU, MAX(SYM.TARIH) AS TARIH,"
                               + "SYM.DEPOKODU "
                               + "FROM SAYIM SYM, BIRIMLER B "
                               + "WHERE SYM.BIRIMKODU=B.BIRIMKODU AND SYM.STOKKODU=B.STOKKODU AND "
                               + "SYM.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:29}", baslangicTarihi) + "' AND "
                               + "SYM.DEPOKODU=@depoKodu AND SYM.AKTARILDI=0 "
                               + " AND (SYM.SERINO IS NULL or SYM.SERINO='')  "
                               + "GROUP BY SYM.STOKKODU, B.USTBIRIMKODU,SYM.DEPOKODU";
            logoTicariSistemBilgisiDoldur();
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            SqlConnection baglanti1 = new SqlConnection(frmGiris.connString);
            try
            {
                if (!Directory.Exists(dosyaDirectory))
                    Directory.CreateDirectory(dosyaDirectory);
                // Own file name, so this slip and the surplus slips can be in the folder at the
                // same time.
                string path = dosyaDirectory + "SAYIMEKSIGI.xml";
                if (File.Exists(path) && !dosyaKullanimdami(path))
                    File.Delete(path);

                if (!dosyaKullanimdami(path))
                {
                    baglanti.Open();
                    SqlCommand komut = new SqlCommand(sqlString, baglanti);
                    komut.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                    SqlDataReader reader = komut.ExecuteReader();

                    FileStream fs = null;
                    fs = File.Create(path);
                    TextWriter tw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("ISO-8859-9"));
                    tw.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-9\"?>");
                    int i = 0;
                    while (reader.Read())
                    {
                        if (i == 0)
                        {
                            tw.WriteLine("<MATERIAL_SLIPS>");
                            tw.WriteLine("  <SLIP DBOP=\"INS\" >");
                            tw.WriteLine("  <GROUP>3</GROUP> ");
                            // The header matches the surplus slip except for this TYPE value; the
                            // comparison and the subtraction below are also reversed.
                            tw.WriteLine("  <TYPE>51</TYPE> ");
                            tw.WriteLine("  <NUMBER>" + fisno + "</NUMBER> ");
                            tw.WriteLine("  <DATE>" + DateTime.Parse(reader["TARIH"].ToString()).ToString("dd.MM.yyyy") + "</DATE> ");    //tarih
                            tw.WriteLine("  <TIME>" + logodakiZaman(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second) + "</TIME> ");  //zaman 
                            tw.WriteLine("  <SOURCE_WH>" + depoKodu + "</SOURCE_WH> ");
                            tw.WriteLine("  <RC_RATE>1</RC_RATE> ");
                            tw.WriteLine("  <CREATED_BY>1</CREATED_BY> ");
                            tw.WriteLine("  <DATE_CREATED>" + DateTime.Parse(reader["TARIH"].ToString()).ToString("dd.MM.yyyy") + "</DATE_CREATED>");//tarih
                            tw.WriteLine("  <MIN_CREATED>" + DateTime.Now.Minute.ToString() + "</MIN_CREATED> ");
                            tw.WriteLine("  <SEC_CREATED>" + DateTime.Now.Second.ToString() + "</SEC_CREATED> ");
                            tw.WriteLine("  <CURRSEL_TOTALS>3</CURRSEL_TOTALS> ");
                            tw.WriteLine("  <DATA_REFERENCE></DATA_REFERENCE> ");
                            tw.WriteLine("    <TRANSACTIONS>");
                        }
                        // Equal to depoKodu after trimming, because of the query's warehouse
                        // filter.
                        string depo = reader["DEPOKODU"].ToString().Trim();
                        if (depo == "0") depo = "0";
                        // Same lookup as in the surplus export: the period strings are stripped of
                        // "LG" and "_" and the result is compared with the upper-unit total.
                        float miktar = logoDepodakiMiktar(ticariSistemVeritabani, sirketDonemi.Replace("LG", "").Replace("_", ""), calismaDonemi.Replace("LG", "").Replace("_", ""), depo,
                                                                                                                                                       reader["STOKKODU"].ToString().Trim());

                        // Every grouped row is saved here too, before the comparison, so running
                        // both the surplus and shortage exports for a day passes the same rows to
                        // it from each.
                        clsStok.sayimGunuSonucKaydet(reader["STOKKODU"].ToString().Trim(), reader["DEPOKODU"].ToString().Trim(), DateTime.Parse(reader["TARIH"].ToString()),
                                                                  float.Parse(reader["MIKTAR"].ToString()), reader["BIRIMKODU"].ToString());

                        // Only a strict shortfall writes a line; equal counts and excesses are
                        // skipped.
                        if (miktar > float.Parse(reader["MIKTAR"].ToString()))
                        {
                            tw.WriteLine("    <TRANSACTION> ");
                            tw.WriteLine("      <ITEM_CODE>" + reader["STOKKODU"].ToString().Trim() + "</ITEM_CODE>"); //stok kodu
                            tw.WriteLine("      <LINE_TYPE>0</LINE_TYPE>");
                            tw.WriteLine("      <SOURCEINDEX>" + depoKodu + "</SOURCEINDEX>  ");
                            tw.WriteLine("      <LINE_NUMBER>" + i + "</LINE_NUMBER>  ");
                            // Worked example: warehouse 10, counted 7.5, shortfall 2.5, written as
                            // 2.50 once any comma is replaced with a dot.
                            tw.WriteLine("      <QUANTITY>" + string.Format("{0:0.00}", miktar - float.Parse(reader["MIKTAR"].ToString().Trim())).Replace(",", ".") + "</QUANTITY>  ");// miktar ve birim
                            tw.WriteLine("      <RC_XRATE>1</RC_XRATE>  ");
                            tw.WriteLine("      <UNIT_CODE>" + reader["BIRIMKODU"].ToString().Trim() + "</UNIT_CODE>  ");
                            tw.WriteLine("      <UNIT_CONV1>" + birimPay(reader["BIRIMKODU"].ToString(), reader["STOKKODU"].ToString()) + "</UNIT_CONV1>");//birimlerder hesaplanacak
                            tw.WriteLine("      <UNIT_CONV2>" + birimPayda(reader["BIRIMKODU"].ToString(), reader["STOKKODU"].ToString()) + "</UNIT_CONV2>");
                            tw.WriteLine("      <DATA_REFERENCE></DATA_REFERENCE> ");
                            tw.WriteLine("      <DETAILS />  ");
                            tw.WriteLine("      <EU_VAT_STATUS>4</EU_VAT_STATUS>");
                            tw.WriteLine("      <EDT_CURR>160</EDT_CURR>  ");
                            tw.WriteLine("    </TRANSACTION>");
                        }
                        // Counts every grouped row, so LINE_NUMBER values can have gaps where rows
                        // had no shortfall.
                        i++;
                    }
                    reader.Close();
                    baglanti.Close();
                    tw.WriteLine("          </TRANSACTIONS>");
                    tw.WriteLine("          <DEFNFLDSLIST>");
                    tw.WriteLine("          </DEFNFLDSLIST>");
                    tw.WriteLine("      </SLIP>");
                    tw.WriteLine("</MATERIAL_SLIPS>");
                    // Closing the writer flushes the text and closes the file.
                    tw.Close();

                }

            }
            catch (SqlException sqlex)
            {
                // Reports the SQL error with the query text under the shortage export's title;
                // exceptions other than SqlException are not caught here.
                baglanti.Close();
                DigerIslemler.sqlExceptionGoster(sqlex, sqlString, "Logo XML Sayım Eksiği Çıkarma", "LOGOXML.cs");
            }


        }

    }
}
