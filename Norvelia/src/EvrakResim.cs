/*
 * Draws a stored sales document (a customer header, its stock lines and its totals) as text onto a
 * background picture with GDI+, then saves the picture under the program's Evraklar folder and
 * returns it. The fixed-width text helpers pad or cut each field to a set number of characters, so
 * that columns drawn in Courier New stay under each other from row to row. The query helpers each
 * read one value over their own SqlConnection built from frmGiris.connString. Label texts and the
 * background path come from OZELKODLAR rows with MODULKODU 'OZELKOD', selected by KOD. The two
 * renderers share this flow but use different scale, spacing, column widths and failure handling,
 * and the background picture must exist before either one can draw.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Norvelia;
using System.Drawing;
using System.IO;

namespace Norvelia
{
    /// <summary>
    /// Keeps no fields. Every helper except degerSifirIse is static, and each database helper opens
    /// its own connection on every call, so a renderer makes many short-lived connections alongside
    /// the one it holds open itself.
    /// </summary>
    class EvrakResim
    {
        /// <summary>
        /// Left-aligns text in a field of kacKarakterOlucak characters by padding on the right or
        /// cutting off the end. Example: ("AB12", 8) becomes "AB12****" and then "AB12    ".
        /// ("ABCDEFGHIJ", 4) gives "ABCD". A null gelenYazi concatenates as empty, so the result is
        /// all spaces.
        /// </summary>
        public static string soldanOkuSolaDayali(string gelenYazi, int kacKarakterOlucak)
        {
              string sonuc="";
              // The appended run of '*' guarantees that Substring(0, width) has enough characters
              // for any width up to the run's length. The run is turned back into spaces at the
              // end.
              gelenYazi = gelenYazi + "*******************************************************************************************************************************************************************************************************************************";
              // This branch only runs when the width exceeds the padded length. In that case the
              // whole padded string is returned, and the result is shorter than asked for.
              if (gelenYazi.Length < kacKarakterOlucak)
              {
                  sonuc = gelenYazi.Substring(0, gelenYazi.Length);
              }
              else
              {
                  sonuc = gelenYazi.Substring(0,kacKarakterOlucak);
              }
              // The replacement also hits any '*' that was already in the input, so "A*B" comes
              // out as "A B".
              sonuc = sonuc.Replace("*", " ");
            
              return sonuc;
        }
        
        /// <summary>
        /// Right-aligns text in a field of length characters by padding on the left. Example:
        /// ("12,50", 7) gives "  12,50". Longer input loses its leading characters: ("1.234,50", 6)
        /// gives "234,50". length must be between zero and the padded length, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string sagdanOkuSagaDayali(string param, int length)
        {
            
            param = "**********************************************************************************" + param;

            // Taking the last length characters of the padded text is what puts the value against
            // the right edge of the field.
            string result = param.Substring(param.Length - length, length);
            result = result.Replace("*", " ");
           
            return result;
        }
      
        /// <summary>
        /// Returns the last length characters with no padding, so ("ABC123", 3) gives "123". length
        /// must not exceed param.Length.
        /// </summary>
        public static string sagdanOku(string param, int length)
        {
            return param.Substring(param.Length - length, length);
        }
        /// <summary>
        /// Rewrites a numeric string with uzunluk digits after the separator
        /// frmGiris.ondalikAyirici. With "," as the separator, ("12,5", 2) gives "12,50" and
        /// ("12,5", 0) gives "12". A value without the separator gets "00" appended, so ("7", 2)
        /// gives "7,00".
        /// </summary>
        public static string sayiCevir(String sayi,int uzunluk)
        {
            // These defaults matter on failure. If the cut at the integer part throws before
            // virgulOncesi is assigned, the uzunluk == 0 branch below returns this "0".
            string virgulOncesi = "0";
            string virgulSonrasi = "0";
            string gelen = "0";
            decimal sayiRakam;
            try 
	        {
                // Parsing uses the current culture. Input that cannot be parsed becomes 0, and the
                // integer part below is then cut from "0". For "abc,5", "0".Substring(0, 3)
                // throws, and the catch returns "0" + separator + "00".
                sayiRakam = Convert.ToDecimal(sayi);	
	        }
            catch
	        {
		        sayiRakam = 0;
	        }
            // The separator is searched for in the raw input, not in the parsed value. sayi must
            // not be null, because IndexOf runs outside any try.
            int indexOku = sayi.IndexOf(frmGiris.ondalikAyirici);
            int virgulSonrasiAdet = 0;
            
            if (indexOku != -1)
            {
                try
                {
                    // Four trailing zeros make short fractions long enough to fill the requested
                    // digits. "12,5" becomes "12,50000".
                    sayi = sayi + "0000";
                    // The integer part is cut from the decimal's own text at the index found in
                    // the input, so both texts must have the same digits before the separator.
                    // Example: "12,5" parses to 12.5, whose text "12,5" cut at 2 gives "12".
                    virgulOncesi = sayiRakam.ToString().Substring(0, indexOku);
                    // Counts the characters after the separator in the padded input. For
                    // "12,50000" that is 8 - 2 - 1 = 5.
                    virgulSonrasiAdet = sayi.Length - virgulOncesi.Length - 1;
                    // Extra digits are cut off, not rounded: ("12,567", 2) yields "12,56".
                    if (virgulSonrasiAdet > uzunluk)
                    {
                        virgulSonrasi = sayi.Substring(indexOku + 1, uzunluk);
                    }
                    else
                    {
                        // When uzunluk is at least the count, every digit is kept, padding
                        // included, so ("1,5", 6) yields "1,50000".
                        virgulSonrasi = sayi.Substring(indexOku + 1, virgulSonrasiAdet);
                    }
                    gelen = virgulOncesi + frmGiris.ondalikAyirici + virgulSonrasi;
                }
                catch
                {
                    // Any failure in the cutting above (for example Substring out of range) gives
                    // a zero value with two decimals.
                    gelen = "0" + frmGiris.ondalikAyirici + "00";
                }
                // Zero decimals drop the separator and the fraction, even after the catch. For
                // example, ("3,0000", 0) returns "3".
                if (uzunluk == 0)
                {
                    gelen = virgulOncesi;
                }
                return gelen;
            }
            else
            {
                if(indexOku ==-1)
                {
                    if(uzunluk!=0)
                    {
                        // Whole numbers always get exactly two zeros, whatever uzunluk is, so
                        // ("7", 3) still gives "7,00".
                        return sayi + frmGiris.ondalikAyirici + "00";
                    }
                    else
                    {
                        // With uzunluk 0 a whole number comes back exactly as it was passed in.
                        return sayi;
                    }
                }
                else
                {
                    return sayi;
                }
            }
               
        }
        /// <summary>
        /// Builds a run of spaces by repeated concatenation. 0 gives "", and both 3 and -3 give "
        /// ".
        /// </summary>
        public static string BoslukVer(int boslukSayisi)
        {
            try
	        {
                int boslukAdedi = Math.Abs(boslukSayisi); // Sadece pozitif bir sayı olmasını sağlamak için
                string gelen = "";
                string bosluk = " ";
                for (int i = 0; i < boslukAdedi; i++)
                {
                    gelen= gelen + bosluk;
                }
                return gelen;	
	        }
	        catch
	        {
                // Math.Abs throws OverflowException for int.MinValue, so that one input returns a
                // single space instead of a run.
                return " ";
	        }
        }
        /// <summary>
        /// Returns the named column of the first row from a query built from the three arguments,
        /// or "" when no row matches. A database NULL also gives "", because DBNull.ToString() is
        /// empty.
        /// </summary>
        public static string tablodanKolonOku(string kolon, string tabloAdi,string whereCumlesi)
        {
            string sonuc = "";
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                // The arguments are inserted into the statement text as given, so whereCumlesi
                // must carry its own WHERE keyword, as every call in this class does. SET
                // DATEFORMAT ymd runs in the same batch, so any date literal in whereCumlesi is
                // read as year-month-day.
                string sorgu = "SET DATEFORMAT ymd SELECT " + kolon + " FROM " + tabloAdi + " " + whereCumlesi;
                SqlCommand com = new SqlCommand(sorgu, con);
                SqlDataReader dr = com.ExecuteReader();
                // Only the first row is read. Any further matches are ignored.
                if (dr.Read())
                {
                    // The reader is indexed by name, so kolon must be a plain column name that
                    // appears in the result. Otherwise the indexer throws
                    // IndexOutOfRangeException, which the SqlException handler below does not
                    // catch, so the error reaches the caller.
                    sonuc = dr[kolon].ToString();
                }
                dr.Close();
                con.Close();
            }
            catch (SqlException err)
            {
                con.Close();
                sonuc = "";
                MessageBox.Show("tablodanKolonOku KODU Hatası" + err.Message);
            }
            return sonuc;
        }
        /// <summary>
        /// Reads one column of the customer address row chosen by customer code and address
        /// sequence, returning the first match or "". kolon is inserted into the text and used as
        /// the reader key, while the two keys are passed as parameters, with null sent as "".
        /// </summary>
        private static string musteriAdresKolonOku(string kolon, string musteriKodu, string sira)
        {
            string sonuc = "";
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                string sorgu = "SET DATEFORMAT ymd SELECT " + kolon + " FROM MUSTERIADRESLERI WHERE MUSTERIKODU=@MUSTERIKODU AND SIRA=@SIRA";
                SqlCommand com = new SqlCommand(sorgu, con);
                com.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                com.Parameters.AddWithValue("@SIRA", sira ?? "");
                SqlDataReader dr = com.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = dr[kolon].ToString();
                }
                dr.Close();
                con.Close();
            }
            catch (SqlException err)
            {
                con.Close();
                sonuc = "";
                MessageBox.Show("tablodanKolonOku KODU Hatası" + err.Message);
            }
            return sonuc;
        }
        /// <summary>
        /// Bracket-quotes a possibly schema-qualified table name so it can be joined into a
        /// statement, since table names cannot be passed as parameters. Example: "dbo.DETAY"
        /// becomes "[dbo].[DETAY]".
        /// </summary>
        private static string tabloAdiYaz(string tabloAdi)
        {
            // A null name becomes "", and splitting that yields one empty part, so the result is
            // "[]".
            string[] parcalar = (tabloAdi ?? "").Split('.');
            for (int i = 0; i < parcalar.Length; i++)
            {
                // Doubling each ']' keeps a name that contains one inside its brackets: "a]b"
                // becomes "[a]]b]".
                parcalar[i] = "[" + parcalar[i].Replace("]", "]]") + "]";
            }
            return string.Join(".", parcalar);
        }
        /// <summary>
        /// Instance counterpart of the string overload of degerBosIse, so it needs an EvrakResim
        /// object to call. It returns the fallback only for null or "", and keeps whitespace such
        /// as " " as given.
        /// </summary>
        public string degerSifirIse(string deger, string degerBosIseDonecekDeger)
		{
            string geridonenDeger = deger;
            if (deger == "" || deger == null)
            {
                geridonenDeger = degerBosIseDonecekDeger;

            }
            return geridonenDeger;
		}
        /// <summary>
        /// Returns the fallback only for null or "". For example, (null, "REKENING") gives
        /// "REKENING", while ("  ", "X") gives "  " because whitespace is not treated as empty.
        /// </summary>
        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            string geridonenDeger = deger;
            if (deger == "" || deger == null)
            {
                geridonenDeger = degerBosIseDonecekDeger;

            }
            return geridonenDeger;
        }
      
        /// <summary>
        /// bool.ToString() yields "True" or "False", so the comparison never matches and deger is
        /// returned as passed.
        /// </summary>
        public static bool degerBosIse(bool deger, bool degerBosIseDonecekDeger)
        {
            bool geridonenDeger = deger;
            if (deger.ToString() == "")
            {
                geridonenDeger = degerBosIseDonecekDeger;

            }
            return geridonenDeger;
        }
        /// <summary>
        /// Compares the current-culture text of deger with the empty string, and returns the
        /// fallback only when they match.
        /// </summary>
        public static float degerBosIse(float deger, float degerBosIseDonecekDeger)
        {
            float geridonenDeger = deger;
            if (deger.ToString() == "")
            {
                geridonenDeger = degerBosIseDonecekDeger;

            }
            return geridonenDeger;
        }
        /// <summary>
        /// Draws the document at four times the base layout, with all coordinates and font sizes
        /// multiplied by olcek. It saves the result as &lt;exe dir&gt;\Evraklar\&lt;detail
        /// table&gt;\&lt;title&gt;_&lt;series&gt;_&lt;number&gt;.jpg. Any exception after the
        /// connection opens closes the connection, is shown, and null is returned.
        /// </summary>
        public static System.Drawing.Bitmap faturadanResimYazdir3000(string musteriKodu_, string evrakSeri_, string evrakSira_, string tabloMaster_, string tabloDetay_, string evrakTipi_, string alisSatisTipi_, string adresNo_, string normalIade_)
        {

            // The underscore parameters and these local copies hold the same values, and the calls
            // below use both forms interchangeably.
            string tabloMaster = tabloMaster_;
            string evrakSeri = evrakSeri_;
            string evrakSira = evrakSira_;
            string alisSatisTipi = alisSatisTipi_;
            string normalIade = normalIade_;
            string evrakTipi = evrakTipi_;
            FaturaIslemleriTek faturaIslemleri = new FaturaIslemleriTek();
            string dosyaAdi = "";
            // "SIPARIS" gives "ORDER", "IRSALIYE" gives "FICHE", and any other type, null
            // included, keeps "INVOICE". The title is used only in the file name.
            string dosyaKagitBasligi = "INVOICE";
            if (evrakTipi == "SIPARIS")
            {
                dosyaKagitBasligi = "ORDER";
            }
            else if (evrakTipi == "IRSALIYE")
            {
                dosyaKagitBasligi = "FICHE";
            }
            // Example: with series "A" and number "15", an invoice is saved as INVOICE_A_15.jpg
            // inside Evraklar\<tabloDetay_>. File.Create does not create folders, so a missing
            // folder throws at save time, and the catch then returns null.
            dosyaAdi = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Evraklar\\" + tabloDetay_ + "\\" + dosyaKagitBasligi + "_" + evrakSeri_ + "_" + evrakSira_ + ".jpg";


            string s = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ARKAPLAN'");
            // The ARKAPLAN setting is a path relative to the program's folder.
            string arkaPlanYolu = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + s;
            // This check comes before the try and before conn is opened, so a missing background
            // returns null without touching the database.
            if (!System.IO.File.Exists(arkaPlanYolu))
            {
                MyMessageBox.ShowBoxOkCancel("Arka Plan Resmi Bulunamadı", "Bilgi", 3);
                return null;
            }
            string sabitAralikliFont = "Courier New";

            // Every base coordinate, pen width and font size is multiplied by olcek. A base x of
            // 500 lands at 2000 px, and a base y of 140 at 560 px.
            int olcek = 4;
            // The Font constructor used below reads these sizes in points, so fontboyutu is 36 pt
            // for the header and lines and fontboyutu2 is 48 pt for the totals.
            int fontboyutu = 9 * olcek;
            int fontboyutu2 = 12 * olcek;
         

            // Vertical offset of the header block. Header rows sit at baslikUstBosluk + 20 to
            // + 160 before scaling.
            int baslikUstBosluk = 70;
            // The picture is read and written through managed file calls: under Mono, GDI+ opens file names itself and
            // does not map the "\\" paths that MONO_IOMAP maps for managed calls.
            Bitmap arkaPlanResmi = new Bitmap(new MemoryStream(File.ReadAllBytes(arkaPlanYolu)));
            //Bu yöntem ile grafik zemini oluşturuyoruz.

            Graphics grafik_yaz = Graphics.FromImage(arkaPlanResmi);
            //Üst satırın kalemini tanımlıyoruz.
            Pen ustSatVurgulu = new Pen(Color.LightGray, 25 * olcek);
            // At scale 4 this pen is 40 px wide and the header bar pen above is 100 px wide.
            Pen kalem = new Pen(Color.LightGray, 10 * olcek);//Alt satırın kalemini tanımlıyoruz.
            // This connection serves the customer read and the line item read. The helper calls in
            // between open their own connections while this one stays open.
            SqlConnection conn = new SqlConnection(frmGiris.connString);

            //********************************************************************************************************************
            //SATIR ÜSTÜ*

            try
            {

                conn.Open();
                // Only the first matching customer row is used. If there is none, every header
                // field stays "" and drawing continues.
                string komut = "SET DATEFORMAT ymd SELECT * FROM MUSTERI WHERE MUSTERIKODU=@MUSTERIKODU";
                SqlCommand comm = new SqlCommand(komut, conn);
                comm.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu_ ?? "");
                SqlDataReader dtr = comm.ExecuteReader();
                string mUNVAN = "";
                string mUNVAN2 = "";
                string mADRES1 = "";
                string mIL = "";
                string mILCE = "";
                string mPOSTAKODU = "";
                string mVDAIRESI = "";
                string mVERGINUMARASI = "";
                if (dtr.Read())
                {
                    mUNVAN = dtr["UNVAN"].ToString();
                    mUNVAN2 = dtr["UNVAN2"].ToString();
                    mADRES1 = dtr["ADRES"].ToString();
                    mIL = dtr["IL"].ToString();
                    mILCE = dtr["ILCE"].ToString();
                    mPOSTAKODU = dtr["POSTAKODU"].ToString();
                    mVDAIRESI = dtr["VERGIDAIRESI"].ToString();
                    mVERGINUMARASI = dtr["VERGINUMARASI"].ToString();
                }
                dtr.Close();

                // Each header value is drawn after a label read from OZELKODLAR by KOD, so label
                // wording comes from data, not from this code.
                string musteriKodu = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='MUSTERIKODU'");
                grafik_yaz.DrawString(musteriKodu + musteriKodu_, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(500 * olcek, (baslikUstBosluk + 70) * olcek));
                // The left column steps down in base units of 20, from 90 to 170, and each step is
                // then multiplied by olcek.
                grafik_yaz.DrawString(mUNVAN, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (baslikUstBosluk + 20) * olcek));
                grafik_yaz.DrawString(mUNVAN2, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek, (baslikUstBosluk + 40) * olcek));
                grafik_yaz.DrawString(mADRES1, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (baslikUstBosluk + 60) * olcek));
                grafik_yaz.DrawString(mPOSTAKODU, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (baslikUstBosluk + 80) * olcek));
                // The province is drawn on the same row as the postal code, at base x 85.
                grafik_yaz.DrawString(mIL, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(85 * olcek , (baslikUstBosluk + 80) * olcek));
                grafik_yaz.DrawString(mVDAIRESI, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (baslikUstBosluk + 100) * olcek));
                grafik_yaz.DrawString(mVERGINUMARASI, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(120 * olcek , (baslikUstBosluk + 100) * olcek));


                string sevkAdresiA1 = "";
                string sevkAdresiA2 = "";
                string sevkAdresiA3 = "";
                string sevkAdresiA4 = "";
                string sevkAdresiSira = adresNo_;
                // Each address column is a separate query on its own connection, all keyed by the
                // same customer code and sequence.
                sevkAdresiA1 = musteriAdresKolonOku("ADRES", musteriKodu_, sevkAdresiSira);
                sevkAdresiA2 = musteriAdresKolonOku("IL", musteriKodu_, sevkAdresiSira);
                sevkAdresiA3 = musteriAdresKolonOku("ILCE", musteriKodu_, sevkAdresiSira);



                grafik_yaz.DrawString(mVERGINUMARASI, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (baslikUstBosluk + 120) * olcek));




                // When adresNo_ is "0", the ship-to line is drawn as an empty string. Any other
                // value, null included, draws the trimmed ADRES, IL and ILCE joined by single
                // spaces, for example "Street 1 CityA DistrictB".
                if (sevkAdresiSira != "0")
                {
                    sevkAdresiA4 = sevkAdresiA1.Trim() + " " + sevkAdresiA2 + " " + sevkAdresiA3;
                    grafik_yaz.DrawString(sevkAdresiA4, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (baslikUstBosluk + 140) * olcek));

                }
                else
                {
                    grafik_yaz.DrawString("", new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (baslikUstBosluk + 140) * olcek));
                }

                string sevkYeriAdres5 = "";
                // SEMT is read and drawn on the right regardless of the "0" check above.
                sevkYeriAdres5 = musteriAdresKolonOku("SEMT", musteriKodu_, sevkAdresiSira);
                grafik_yaz.DrawString(sevkYeriAdres5, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(500 * olcek , (baslikUstBosluk + 160) * olcek));



                // The master row's OZELKOD is printed after the payment label, and an empty value
                // prints "REKENING" instead.
                string OZELKOD = faturaIslemleri.faturaMasterKolonDegerOkuString(tabloMaster_, evrakSeri_, evrakSira_, alisSatisTipi_, evrakTipi_, normalIade_, "OZELKOD");
                string odemeShr = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ODEMEKODU'");
                grafik_yaz.DrawString(odemeShr + degerBosIse(OZELKOD, "REKENING"), new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(500 * olcek , (baslikUstBosluk + 130) * olcek));

                // Base y 262 puts the 100 px grey bar across the column header rows, from 20 px to
                // 2964 px. The header texts are drawn after it, so they sit on top of the bar.
                grafik_yaz.DrawLine(ustSatVurgulu, new Point(5 * olcek, (baslikUstBosluk + 192) * olcek), new Point(741 * olcek, (baslikUstBosluk + 192) * olcek));

                string ustSatirBosluk = "";
                ustSatirBosluk = "                                                Normaal Inc.     Normal  Bedrag        ";
                // The two column header rows come from USTSATIR1 and USTSATIR2 and are drawn at
                // base y 250 and 260, in the same font as the item rows.
                string ustSatirSatir1 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='USTSATIR1'");
                grafik_yaz.DrawString(ustSatirSatir1, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(5 * olcek, (baslikUstBosluk + 180) * olcek));
                ustSatirBosluk = "Art.nr.   Artikel                     %Krt Aant bedr.  kort. BTW bedrag incl.korting           ";
                string ustSatirSatir2 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='USTSATIR2'");
                grafik_yaz.DrawString(ustSatirSatir2, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(5 * olcek, (baslikUstBosluk + 190) * olcek));
                // The detail table name is bracket-quoted by tabloAdiYaz, and every value is a
                // parameter. Only STOK lines with IPTAL = 0 are selected, and STOK supplies the
                // item name. The statement has no ORDER BY, so the row order is whatever the
                // server returns.
                string komut1 = "SET DATEFORMAT ymd SELECT SH.*,S.STOKADI FROM " + tabloAdiYaz(tabloDetay_) + " SH,STOK S WHERE SH.STOKKODU=S.STOKKODU AND SH.EVRAKSERI=@EVRAKSERI"
                + " AND SH.EVRAKSIRA=@EVRAKSIRA AND SH.EVRAKTIPI=@EVRAKTIPI AND SH.TIPI=@TIPI AND SH.MUSTERIKODU=@MUSTERIKODU"
                + " AND SH.SATIRTIPI='STOK' AND SH.NORMALIADE=@NORMALIADE AND SH.IPTAL=0";
                SqlCommand comm1 = new SqlCommand(komut1, conn);
                comm1.Parameters.AddWithValue("@EVRAKSERI", evrakSeri_ ?? "");
                comm1.Parameters.AddWithValue("@EVRAKSIRA", evrakSira_ ?? "");
                comm1.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi_ ?? "");
                comm1.Parameters.AddWithValue("@TIPI", alisSatisTipi_ ?? "");
                comm1.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu_ ?? "");
                comm1.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader dtr1 = comm1.ExecuteReader();
                string sTARIH = "";
                string sPLASIYERKODU = "";
                string sSTOKKODU = "";
                string sSTOKADI = "";
                string sBIRIMKODU = "";
                string sMIKTAR = "";
                string sFIYAT = "";
                string sBIRIMFIYAT = "";
                string sKDVORANI = "";
                string sISKONTO1 = "";
                string sISKONTO2 = "";
                string sISKONTO3 = "";
                string sISKONTO4 = "";
                string sISKONTOM = "";
                string sISKONTO1TUTAR = "";
                string sISKONTO2TUTAR = "";
                string sISKONTO3TUTAR = "";
                string sISKONTO4TUTAR = "";
                string sISKONTOMTUTAR = "";
                // y is advanced before each row is drawn, so the first item row sits at base 273
                // (1092 px), and each following row sits 13 base units (52 px) lower.
                int satirAraligi = 13;
                int satirlarinBaslayacagiPixel = 260;
                int satirSayisi = 0;
                while (dtr1.Read())
                {

                    sTARIH = dtr1["TARIH"].ToString();
                    sPLASIYERKODU = dtr1["PLASIYERKODU"].ToString();
                    sSTOKKODU = dtr1["STOKKODU"].ToString();
                    sSTOKADI = dtr1["STOKADI"].ToString();
                    sBIRIMKODU = dtr1["BIRIMKODU"].ToString();
                    sMIKTAR = dtr1["MIKTAR"].ToString();
                    sFIYAT = dtr1["FIYAT"].ToString();
                    sBIRIMFIYAT = dtr1["BIRIMFIYAT"].ToString();
                    sKDVORANI = dtr1["KDVORANI"].ToString();
                    sISKONTO1 = dtr1["ISKONTO1"].ToString();
                    sISKONTO2 = dtr1["ISKONTO2"].ToString();
                    sISKONTO3 = dtr1["ISKONTO3"].ToString();
                    sISKONTO4 = dtr1["ISKONTO4"].ToString();
                    sISKONTOM = dtr1["ISKONTOM"].ToString();
                    sISKONTO1TUTAR = dtr1["ISKONTO1TUTAR"].ToString();
                    sISKONTO2TUTAR = dtr1["ISKONTO2TUTAR"].ToString();
                    sISKONTO3TUTAR = dtr1["ISKONTO3TUTAR"].ToString();
                    sISKONTO4TUTAR = dtr1["ISKONTO4TUTAR"].ToString();
                    sISKONTOMTUTAR = dtr1["ISKONTOMTUTAR"].ToString();
                    // Gross line amount equals ARATOPLAM plus the five discount amounts. For
                    // example, 90 + 10 + 0 + 0 + 0 + 0 gives 100. float.Parse uses the current
                    // culture, and a NULL column gives "", so the resulting FormatException
                    // reaches the outer catch and the method returns null.
                    float aratoplam2 = float.Parse(dtr1["ARATOPLAM"].ToString()) + float.Parse(sISKONTO1TUTAR) + float.Parse(sISKONTO2TUTAR) + float.Parse(sISKONTO3TUTAR) + float.Parse(sISKONTO4TUTAR) + float.Parse(sISKONTOMTUTAR);

                    string ARATOPLAM2 = aratoplam2.ToString();
                    string ARATOPLAM1 = dtr1["ARATOPLAM"].ToString();


                    satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + satirAraligi;

                    // Builds a 95-character row: code 8, name 38, discount % 3 (left-aligned),
                    // quantity 4, price 7, VAT % 2, gross 9 and net 9 (right-aligned). Example:
                    // with ',' as the separator, FIYAT "12,5" becomes "12,50" and then "  12,50",
                    // and MIKTAR "3,0000" becomes "3" and then "   3".
                    string kalemSatiri = soldanOkuSolaDayali(sSTOKKODU, 8) + BoslukVer(1) + soldanOkuSolaDayali(sSTOKADI, 38) + BoslukVer(1) + soldanOkuSolaDayali(sayiCevir(sISKONTO1, 0), 3) + BoslukVer(2) + sagdanOkuSagaDayali(sayiCevir(sMIKTAR, 0), 4) + BoslukVer(2) + sagdanOkuSagaDayali(sayiCevir(sFIYAT, 2), 7) + BoslukVer(3) + sagdanOkuSagaDayali(sayiCevir(sKDVORANI, 0), 2) + BoslukVer(3) + sagdanOkuSagaDayali(sayiCevir(ARATOPLAM2, 2), 9) + BoslukVer(3) + sagdanOkuSagaDayali(sayiCevir(ARATOPLAM1, 2), 9);

                    // Courier New is monospaced, so equal character counts keep every field under
                    // the same field of the rows above.
                    grafik_yaz.DrawString(kalemSatiri , new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(10 * olcek , satirlarinBaslayacagiPixel * olcek));
                    satirSayisi = satirSayisi + 1;
                    // A non-empty line note adds an indented row 10 base units lower and counts as
                    // a row. A line with a note therefore uses 23 base units of height instead of
                    // 13.
                    string acikl = dtr1["ACIKLAMA"].ToString();
                    if (acikl != "")
                    {

                        grafik_yaz.DrawString(BoslukVer(9) + acikl, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(10 * olcek, (satirlarinBaslayacagiPixel + 10) * olcek));
                        satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + 10;
                        satirSayisi = satirSayisi + 1;
                    }


                }
                dtr1.Close();
                conn.Close();

                // Padding brings the count up to 40 rows, so that the totals block does not rise
                // on short documents. The blank strings draw nothing visible, and only the y
                // advance matters. Example: 10 plain rows end at 390, 30 padding steps of 13 reach
                // 780, and the +20 below moves y to 800, with the separator at 820 (3280 px).
                if (satirSayisi < 40)
                {
                    for (int i = 0; i < 40 - satirSayisi; i++)
                    {
                        satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + satirAraligi;
                        grafik_yaz.DrawString(" ", new Font(sabitAralikliFont, fontboyutu), Brushes.Black, new PointF(20 * olcek, (satirlarinBaslayacagiPixel + 20) * olcek));
                    }

                }
                // With 40 or more counted rows there is no padding, and the separator follows the
                // last row directly.
                satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + 20;
                grafik_yaz.DrawLine(kalem, new Point(5 * olcek, (satirlarinBaslayacagiPixel + 20) * olcek), new Point(741 * olcek, (satirlarinBaslayacagiPixel + 20) * olcek));







                string fisacik = faturaIslemleri.faturaMasterKolonDegerOkuString(tabloMaster_, evrakSeri_, evrakSira_, alisSatisTipi_, evrakTipi_, normalIade_, "ACIKLAMA");
                // The document note is drawn at the same y as the separator line, and after it, so
                // the text sits over the grey band.
                grafik_yaz.DrawString(fisacik, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20 * olcek , (satirlarinBaslayacagiPixel + 20) * olcek));

                // The totals rows start 20 base units below the note row and then step down by 20.
                satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + 20;

                //***********************************ALT**********************************
                float topAratoplam = 0;
                float topiskonto = 0;
                float topAraraToplam = 0;
                float topKdv = 0;
                float topGenelToplam = 0;
                float topaltiiskonto = 0;



                string detayTabloAdi = tabloDetay_;

                // Net subtotal is the gross subtotal minus line discounts, and the grand total
                // adds the VAT. Example: 100 - 10 = 90, then 90 + 18.90 = 108.90.
                topAratoplam = faturaIslemleri.iskontosuzAraToplam(detayTabloAdi, evrakSeri_, evrakSira_, alisSatisTipi, normalIade, evrakTipi);
                topiskonto = faturaIslemleri.satirIskontosuToplami(detayTabloAdi, evrakSeri_, evrakSira_, alisSatisTipi, normalIade, evrakTipi);
                topAraraToplam = topAratoplam - topiskonto;

                topKdv = faturaIslemleri.kdvToplami(detayTabloAdi, evrakSeri_, evrakSira_, alisSatisTipi, normalIade, evrakTipi);
                topGenelToplam = topAraraToplam + topKdv;



                string fisTARIH = faturaIslemleri.faturaMasterKolonDegerOkuString(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "TARIH");
                String fisSaatiYazisi = String.Format("{0:HH:mm}", fisTARIH);
                // fisTARIH is already a string, so the format item inserts it as it was read and
                // the date shows in the text form returned by faturaMasterKolonDegerOkuString.
                String fisTarihiYazisi = String.Format("{0:dd-MM-yyyy}", fisTARIH);

                string faturaNumarasiKisaTXT = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='FATURANUMARASI'");
                // Label, series and number are joined as label + "A-15" and fitted to 27
                // characters, so a longer result is cut on the right.
                grafik_yaz.DrawString(soldanOkuSolaDayali(faturaNumarasiKisaTXT.Trim() + evrakSeri_.Trim() + "-" + evrakSira_.Trim(), 27), new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(500 * olcek , (baslikUstBosluk + 90) * olcek));

                string tarihKisaTXT = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='TARIH'");
                grafik_yaz.DrawString(soldanOkuSolaDayali(tarihKisaTXT + fisTarihiYazisi, 27), new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(500 * olcek , (baslikUstBosluk + 110) * olcek));



                float kdv1Toplam = 0;
                // KDV1TOPLAM and KDV2TOPLAM feed the two VAT lines below. "#,##0.00" follows the
                // current culture, so 1234.5 shows as "1.234,50" or "1,234.50" depending on its
                // separators.
                kdv1Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV1TOPLAM");
                String sonuc23 = String.Format("{0:#,##0.00}", kdv1Toplam);
                float kdv2Toplam = 0;
                kdv2Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV2TOPLAM");
                String sonuc24 = String.Format("{0:#,##0.00}", kdv2Toplam);
                float kdv3Toplam = 0;
                kdv3Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV3TOPLAM");
                String sonuc232 = String.Format("{0:#,##0.00}", kdv3Toplam);
                float kdv4Toplam = 0;
                kdv4Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV4TOPLAM");
                String sonuc234 = String.Format("{0:#,##0.00}", kdv4Toplam);
                float kdv5Toplam = 0;
                kdv5Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV5TOPLAM");
                String sonuc2345 = String.Format("{0:#,##0.00}", kdv5Toplam);

                string sonuc1;
                string sonuc2;
                String sonuc121;
                String sonuc122;
                String sonuc123;
                String sonuc1234;

                float kdvyuzdesi = 0;
                float kdvyuzdesi2 = 0;


                // The two VAT rates are joined into the VAT lines through float.ToString(), so a
                // rate of 21 prints "21" and a rate of 9 prints "9".
                kdvyuzdesi = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV1");
                kdvyuzdesi2 = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV2");
                topaltiiskonto = faturaIslemleri.faturaAltiiskontoToplam(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade);

                float altIskontoluGenelToplam = topGenelToplam - topaltiiskonto;
                sonuc1 = String.Format("{0:#,##0.00}", topAratoplam);
                sonuc2 = String.Format("{0:#,##0.00}", topiskonto);
                sonuc121 = String.Format("{0:#,##0.00}", topAraraToplam);
                sonuc122 = String.Format("{0:#,##0.00}", topKdv);
                sonuc123 = String.Format("{0:#,##0.00}", topGenelToplam);
                sonuc1234 = String.Format("{0:#,##0.00}", topaltiiskonto);

                // Seven bottom labels: ALTSATIR1 to 3 and 7 head the subtotal, discount, net and
                // grand total lines. ALTSATIR4 comes before each VAT rate, and ALTSATIR5 or
                // ALTSATIR6 follow it.
                string sTK1 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR1'");
                string sTK2 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR2'");
                string sTK3 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR3'");
                string sTK4 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR4'");
                string sTK5 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR5'");
                string sTK6 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR6'");
                string sTK7 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR7'");
                // Each amount follows two spaces and is right-aligned in 15 characters. "108,90"
                // becomes nine spaces followed by "108,90".
                string araToplamSatiri = sTK1 + BoslukVer(2) + sagdanOkuSagaDayali(sonuc1, 15);
                string iskontoSatiri = sTK2 + BoslukVer(2) + sagdanOkuSagaDayali(sonuc2, 15);
                string netAraToplamSatiri = sTK3 + BoslukVer(2) + sagdanOkuSagaDayali(sonuc121, 15);
                string kdv1Satiri = "";
                if(kdvyuzdesi.ToString().Length==2)
                {
                    kdv1Satiri = sTK4+ kdvyuzdesi + sTK5 + BoslukVer(2) + sagdanOkuSagaDayali(sonuc23, 15);
                }
                else
                {
                      kdv1Satiri = sTK4 + kdvyuzdesi + sTK5 + BoslukVer(2) + sagdanOkuSagaDayali(sonuc23, 15);
                }
                string kdv2Satiri = "";
                // A two-character rate such as "21" gets two spaces, and other lengths get three.
                // A one-character rate such as "9" therefore keeps its amount in the same column
                // as "21".
                if (kdvyuzdesi2.ToString().Length == 2)
                {
                    kdv2Satiri = sTK4 + kdvyuzdesi2 + sTK6 + BoslukVer(2) + sagdanOkuSagaDayali(sonuc24, 15);
                }
                else
                {
                    kdv2Satiri = sTK4 + kdvyuzdesi2 + sTK6 + BoslukVer(3) + sagdanOkuSagaDayali(sonuc24, 15);
                }
                string genelToplamSatiri = sTK7 + BoslukVer(2) + sagdanOkuSagaDayali(sonuc123, 15);
                // Totals use the 48 pt font at base x 200 (800 px), in rows 20 base units apart.
                grafik_yaz.DrawString(araToplamSatiri, new Font(sabitAralikliFont, fontboyutu2, FontStyle.Bold), Brushes.Black, new PointF(200 * olcek, (satirlarinBaslayacagiPixel + 20) * olcek));
                grafik_yaz.DrawString(iskontoSatiri, new Font(sabitAralikliFont, fontboyutu2, FontStyle.Bold), Brushes.Black, new PointF(200 * olcek, (satirlarinBaslayacagiPixel + 40) * olcek));
                grafik_yaz.DrawString(netAraToplamSatiri, new Font(sabitAralikliFont, fontboyutu2, FontStyle.Bold), Brushes.Black, new PointF(200 * olcek, (satirlarinBaslayacagiPixel + 60) * olcek));
                grafik_yaz.DrawString(kdv1Satiri, new Font(sabitAralikliFont, fontboyutu2, FontStyle.Bold), Brushes.Black, new PointF(200 * olcek, (satirlarinBaslayacagiPixel + 80) * olcek));
                grafik_yaz.DrawString(kdv2Satiri, new Font(sabitAralikliFont, fontboyutu2, FontStyle.Bold), Brushes.Black, new PointF(200 * olcek, (satirlarinBaslayacagiPixel + 100) * olcek));
                grafik_yaz.DrawString(genelToplamSatiri, new Font(sabitAralikliFont, fontboyutu2, FontStyle.Bold), Brushes.Black, new PointF(200 * olcek, (satirlarinBaslayacagiPixel + 120) * olcek));



                // An existing file of the same name is deleted first and a new one is created. The
                // image is encoded with its RawFormat, which is the format the background picture
                // was loaded in.
                if (File.Exists(dosyaAdi))
                {
                    File.Delete(dosyaAdi);
                }
                using (FileStream dosya = File.Create(dosyaAdi)) { arkaPlanResmi.Save(dosya, arkaPlanResmi.RawFormat); }
            }
            catch (Exception err)
            {
                // The connection is closed here because the failure may have come before the close
                // after the item rows.
                conn.Close();
                MessageBox.Show("Evrak Resmi Hazırlanamadı: " + err.Message);
                return null;
            }

            // The drawn bitmap goes back to the caller, who decides how long to keep it.
            return arkaPlanResmi;
        }
        /// <summary>
        /// Draws the same document at base scale with a 9 pt font, 15-unit rows and narrower
        /// columns, and saves it as
        /// Evraklar\&lt;tabloDetay_&gt;\&lt;frmGiris.dbSirket&gt;_&lt;series&gt;_&lt;number&gt;.jpg.
        /// Unlike faturadanResimYazdir3000, it shows no message on failure and returns the bitmap
        /// in every case.
        /// </summary>
        public static System.Drawing.Bitmap faturadanResimYazdir650PixelCalisan(string musteriKodu_, string evrakSeri_, string evrakSira_, string tabloMaster_, string tabloDetay_, string evrakTipi_, string alisSatisTipi_, string adresNo_, string normalIade_)
        {

            string tabloMaster = tabloMaster_;
            string evrakSeri = evrakSeri_;
            string evrakSira = evrakSira_;
            string alisSatisTipi = alisSatisTipi_;
            string normalIade = normalIade_;
            string evrakTipi = evrakTipi_;
            FaturaIslemleriTek faturaIslemleri = new FaturaIslemleriTek();

            string dosyaAdi = "";
            // The file name starts with frmGiris.dbSirket, not with a document title, so every
            // document type with the same series and number shares one file name in a folder.
            dosyaAdi = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Evraklar\\" + tabloDetay_ + "\\" + frmGiris.dbSirket + "_" + evrakSeri_ + "_" + evrakSira_ + ".jpg";
            
            string s = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ARKAPLAN'");
            // The background path is not checked here. If the file is missing, the Bitmap
            // constructor throws outside the try, and the exception reaches the caller.
            string arkaPlanYolu = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + s;
            string sabitAralikliFont = "Courier New";
            int fontboyutu = 9;
            int baslikUstBosluk = 70;
            // A Bitmap built from a path keeps that file open until it is disposed.
            Bitmap arkaPlanResmi = new Bitmap(arkaPlanYolu);
            //Bu yöntem ile grafik zemini oluşturuyoruz.

            Graphics grafik_yaz = Graphics.FromImage(arkaPlanResmi);
            //Üst satırın kalemini tanımlıyoruz.
            Pen ustSatVurgulu = new Pen(Color.LightGray, 25);
            Pen kalem = new Pen(Color.LightGray, 10);//Alt satırın kalemini tanımlıyoruz.
            // This connection serves the customer read and the line read, while the helper calls
            // open their own connections.
            SqlConnection conn = new SqlConnection(frmGiris.connString);

            //********************************************************************************************************************
            //SATIR ÜSTÜ*
            try
            {
                conn.Open();
                string komut = "SET DATEFORMAT ymd SELECT * FROM MUSTERI WHERE MUSTERIKODU=@MUSTERIKODU";

                SqlCommand comm = new SqlCommand(komut, conn);
                comm.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu_ ?? "");
                SqlDataReader dtr = comm.ExecuteReader();
                string mUNVAN = "";
                string mUNVAN2 = "";
                string mADRES1 = "";
                string mIL = "";
                string mILCE = "";
                string mPOSTAKODU = "";
                string mVDAIRESI = "";
                string mVERGINUMARASI = "";
                if (dtr.Read())
                {
                    mUNVAN = dtr["UNVAN"].ToString();
                    mUNVAN2 = dtr["UNVAN2"].ToString();
                    mADRES1 = dtr["ADRES"].ToString();
                    mIL = dtr["IL"].ToString();
                    mILCE = dtr["ILCE"].ToString();
                    mPOSTAKODU = dtr["POSTAKODU"].ToString();
                    mVDAIRESI = dtr["VERGIDAIRESI"].ToString();
                    mVERGINUMARASI = dtr["VERGINUMARASI"].ToString();
                }
                dtr.Close();
                string musteriKodu = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='MUSTERIKODU'");
                // The right-hand column sits at x 400 and the left column at x 20, both unscaled
                // pixels.
                grafik_yaz.DrawString(musteriKodu + musteriKodu_, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(400, baslikUstBosluk + 70));
                grafik_yaz.DrawString(mUNVAN, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, baslikUstBosluk + 20));
                grafik_yaz.DrawString(mUNVAN2, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, baslikUstBosluk + 40));
                grafik_yaz.DrawString(mADRES1, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, baslikUstBosluk + 60));
                grafik_yaz.DrawString(mPOSTAKODU, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, baslikUstBosluk + 80));
                grafik_yaz.DrawString(mIL, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(85, baslikUstBosluk + 80));
                grafik_yaz.DrawString(mVDAIRESI, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, baslikUstBosluk + 100));
                grafik_yaz.DrawString(mVERGINUMARASI, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(120, baslikUstBosluk + 100));


                string sevkAdresiA1 = "";
                string sevkAdresiA2 = "";
                string sevkAdresiA3 = "";
                string sevkAdresiA4 = "";
                string sevkAdresiSira = adresNo_;
                sevkAdresiA1 = musteriAdresKolonOku("ADRES", musteriKodu_, sevkAdresiSira);
                sevkAdresiA2 = musteriAdresKolonOku("IL", musteriKodu_, sevkAdresiSira);
                sevkAdresiA3 = musteriAdresKolonOku("ILCE", musteriKodu_, sevkAdresiSira);



                grafik_yaz.DrawString(mVERGINUMARASI, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, baslikUstBosluk + 120));




                // The ship-to line is always built from ADRES, IL and ILCE, whatever adresNo_
                // holds.
                sevkAdresiA4 = sevkAdresiA1.Trim() + " " + sevkAdresiA2 + " " + sevkAdresiA3;
                grafik_yaz.DrawString(sevkAdresiA4, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, baslikUstBosluk + 140));
                string sevkYeriAdres5 = "";
                sevkYeriAdres5 = musteriAdresKolonOku("SEMT", musteriKodu_, sevkAdresiSira);
                grafik_yaz.DrawString(sevkYeriAdres5, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(400, baslikUstBosluk + 160));



                string OZELKOD = faturaIslemleri.faturaMasterKolonDegerOkuString(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade_, "OZELKOD");
                string odemeShr = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ODEMEKODU'");
                grafik_yaz.DrawString(odemeShr + degerBosIse(OZELKOD, "REKENING"), new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(400, baslikUstBosluk + 130));

                // The 25 px header bar spans from x 5 to x 670 at y 262, and the header texts
                // drawn after it sit on top.
                grafik_yaz.DrawLine(ustSatVurgulu, new Point(5, baslikUstBosluk + 192), new Point(670, baslikUstBosluk + 192));

                string ustSatirBosluk = "";
                ustSatirBosluk = "                                                Normaal Inc.     Normal  Bedrag        ";
                string ustSatirSatir1 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='USTSATIR1'");
                grafik_yaz.DrawString(ustSatirSatir1, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(5, baslikUstBosluk + 180));
                ustSatirBosluk = "Art.nr.   Artikel                     %Krt Aant bedr.  kort. BTW bedrag incl.korting           ";
                string ustSatirSatir2 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='USTSATIR2'");
                grafik_yaz.DrawString(ustSatirSatir2, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(5, baslikUstBosluk + 190));
                // Selects STOK lines of this document that match series, number, type, buy/sell
                // type, customer and the normal/return flag, with STOK supplying the name. The
                // table name is bracket-quoted and every value is a parameter.
                string komut1 = "SET DATEFORMAT ymd SELECT SH.*,S.STOKADI FROM " + tabloAdiYaz(tabloDetay_) + " SH,STOK S WHERE SH.STOKKODU=S.STOKKODU AND SH.EVRAKSERI=@EVRAKSERI"
                + " AND SH.EVRAKSIRA=@EVRAKSIRA AND SH.EVRAKTIPI=@EVRAKTIPI AND SH.TIPI=@TIPI AND SH.MUSTERIKODU=@MUSTERIKODU"
                + " AND SH.SATIRTIPI='STOK' AND SH.NORMALIADE=@NORMALIADE";
                SqlCommand comm1 = new SqlCommand(komut1, conn);
                comm1.Parameters.AddWithValue("@EVRAKSERI", evrakSeri_ ?? "");
                comm1.Parameters.AddWithValue("@EVRAKSIRA", evrakSira_ ?? "");
                comm1.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi_ ?? "");
                comm1.Parameters.AddWithValue("@TIPI", alisSatisTipi_ ?? "");
                comm1.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu_ ?? "");
                comm1.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader dtr1 = comm1.ExecuteReader();
                string sTARIH = "";
                string sPLASIYERKODU = "";
                string sSTOKKODU = "";
                string sSTOKADI = "";
                string sBIRIMKODU = "";
                string sMIKTAR = "";
                string sFIYAT = "";
                string sBIRIMFIYAT = "";
                string sKDVORANI = "";
                string sISKONTO1 = "";
                string sISKONTO2 = "";
                string sISKONTO3 = "";
                string sISKONTO4 = "";
                string sISKONTOM = "";
                string sISKONTO1TUTAR = "";
                string sISKONTO2TUTAR = "";
                string sISKONTO3TUTAR = "";
                string sISKONTO4TUTAR = "";
                string sISKONTOMTUTAR = "";
                int satirAraligi = 15;
                int satirlarinBaslayacagiPixel = 260;
                int satirSayisi = 0;
                while (dtr1.Read())
                {

                    sTARIH = dtr1["TARIH"].ToString();
                    sPLASIYERKODU = dtr1["PLASIYERKODU"].ToString();
                    sSTOKKODU = dtr1["STOKKODU"].ToString();
                    sSTOKADI = dtr1["STOKADI"].ToString();
                    sBIRIMKODU = dtr1["BIRIMKODU"].ToString();
                    sMIKTAR = dtr1["MIKTAR"].ToString();
                    sFIYAT = dtr1["FIYAT"].ToString();
                    sBIRIMFIYAT = dtr1["BIRIMFIYAT"].ToString();
                    sKDVORANI = dtr1["KDVORANI"].ToString();
                    sISKONTO1 = dtr1["ISKONTO1"].ToString();
                    sISKONTO2 = dtr1["ISKONTO2"].ToString();
                    sISKONTO3 = dtr1["ISKONTO3"].ToString();
                    sISKONTO4 = dtr1["ISKONTO4"].ToString();
                    sISKONTOM = dtr1["ISKONTOM"].ToString();
                    sISKONTO1TUTAR = dtr1["ISKONTO1TUTAR"].ToString();
                    sISKONTO2TUTAR = dtr1["ISKONTO2TUTAR"].ToString();
                    sISKONTO3TUTAR = dtr1["ISKONTO3TUTAR"].ToString();
                    sISKONTO4TUTAR = dtr1["ISKONTO4TUTAR"].ToString();
                    sISKONTOMTUTAR = dtr1["ISKONTOMTUTAR"].ToString();
                    // The gross amount is ARATOPLAM plus the five discount amounts. If a value
                    // cannot be parsed, the catch below stops all further drawing and saving.
                    float aratoplam2 = float.Parse(dtr1["ARATOPLAM"].ToString()) + float.Parse(sISKONTO1TUTAR) + float.Parse(sISKONTO2TUTAR) + float.Parse(sISKONTO3TUTAR) + float.Parse(sISKONTO4TUTAR) + float.Parse(sISKONTOMTUTAR);

                    string ARATOPLAM2 = aratoplam2.ToString();
                    string ARATOPLAM1 = dtr1["ARATOPLAM"].ToString();


                    satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + satirAraligi;

                    // Builds an 81-character row: code 8, name 32 and discount 3, with the
                    // quantity placed directly after the discount and no space between them. The
                    // three amount fields are only 6 wide, so "1.234,50" prints as "234,50".
                    string kalemSatiri = soldanOkuSolaDayali(sSTOKKODU, 8) + BoslukVer(1) + soldanOkuSolaDayali(sSTOKADI, 32) + BoslukVer(1) + soldanOkuSolaDayali(sayiCevir(sISKONTO1, 0), 3) + sagdanOkuSagaDayali(sayiCevir(sMIKTAR, 0), 4) + BoslukVer(3) + sagdanOkuSagaDayali(sayiCevir(sFIYAT, 2), 6) + BoslukVer(3) + sagdanOkuSagaDayali(sayiCevir(sKDVORANI, 0), 2) + BoslukVer(3) + sagdanOkuSagaDayali(sayiCevir(ARATOPLAM2, 2), 6) + BoslukVer(3) + sagdanOkuSagaDayali(sayiCevir(ARATOPLAM1, 2), 6);

                    // Item rows use the regular style, while the header and totals are bold.
                    grafik_yaz.DrawString(kalemSatiri, new Font(sabitAralikliFont, fontboyutu), Brushes.Black, new PointF(10, satirlarinBaslayacagiPixel));
                    satirSayisi = satirSayisi + 1;


                }
                dtr1.Close();
                conn.Close();

                // Pads up to 22 rows. Example: 5 rows end at y 335, 17 steps of 15 reach 590, the
                // separator is drawn at 610, the note at 630, and the totals at 650 to 750.
                if (satirSayisi < 22)
                {
                    for (int i = 0; i < 22 - satirSayisi; i++)
                    {
                        satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + satirAraligi;
                        grafik_yaz.DrawString(" ", new Font(sabitAralikliFont, fontboyutu), Brushes.Black, new PointF(20, satirlarinBaslayacagiPixel + 20));
                    }

                }

                // Here the separator is drawn 20 below the padded y, before y is advanced.
                grafik_yaz.DrawLine(kalem, new Point(5, satirlarinBaslayacagiPixel + 20), new Point(670, satirlarinBaslayacagiPixel + 20));



                // After this step, the note row is drawn 20 below the separator and the totals
                // start 20 below the note.
                satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + 20;
                string fisacik = faturaIslemleri.faturaMasterKolonDegerOkuString(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "ACIKLAMA");
                grafik_yaz.DrawString(fisacik, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(20, satirlarinBaslayacagiPixel + 20));
                //***********************************ALT**********************************
                float topAratoplam = 0;
                float topiskonto = 0;
                float topAraraToplam = 0;
                float topKdv = 0;
                float topGenelToplam = 0;
                float topaltiiskonto = 0;

                satirlarinBaslayacagiPixel = satirlarinBaslayacagiPixel + 20;
                string detayTabloAdi = tabloDetay_;

                topAratoplam = faturaIslemleri.iskontosuzAraToplam(detayTabloAdi, evrakSeri_, evrakSira_, alisSatisTipi, normalIade, evrakTipi);
                topiskonto = faturaIslemleri.satirIskontosuToplami(detayTabloAdi, evrakSeri_, evrakSira_, alisSatisTipi, normalIade, evrakTipi);
                topAraraToplam = topAratoplam - topiskonto;

                topKdv = faturaIslemleri.kdvToplami(detayTabloAdi, evrakSeri_, evrakSira_, alisSatisTipi, normalIade, evrakTipi);
                topGenelToplam = topAraraToplam + topKdv;



                string fisTARIH = faturaIslemleri.faturaMasterKolonDegerOkuString(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "TARIH");
                String fisSaatiYazisi = String.Format("{0:HH:mm}", fisTARIH);
                String fisTarihiYazisi = String.Format("{0:dd-MM-yyyy}", fisTARIH);

                string faturaNumarasiKisaTXT = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='FATURANUMARASI'");
                grafik_yaz.DrawString(soldanOkuSolaDayali(faturaNumarasiKisaTXT.Trim() + evrakSeri_.Trim() + "-" + evrakSira_.Trim(), 27), new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(400, baslikUstBosluk + 90));

                string tarihKisaTXT = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='TARIH'");
                grafik_yaz.DrawString(soldanOkuSolaDayali(tarihKisaTXT + fisTarihiYazisi, 27), new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(400, baslikUstBosluk + 110));



                float kdv1Toplam = 0;
                kdv1Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV1TOPLAM");
                String sonuc23 = String.Format("{0:#,##0.00}", kdv1Toplam);
                float kdv2Toplam = 0;
                kdv2Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV2TOPLAM");
                String sonuc24 = String.Format("{0:#,##0.00}", kdv2Toplam);
                float kdv3Toplam = 0;
                kdv3Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV3TOPLAM");
                String sonuc232 = String.Format("{0:#,##0.00}", kdv3Toplam);
                float kdv4Toplam = 0;
                kdv4Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV4TOPLAM");
                String sonuc234 = String.Format("{0:#,##0.00}", kdv4Toplam);
                float kdv5Toplam = 0;
                kdv5Toplam = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV5TOPLAM");
                String sonuc2345 = String.Format("{0:#,##0.00}", kdv5Toplam);

                string sonuc1;
                string sonuc2;
                String sonuc121;
                String sonuc122;
                String sonuc123;
                String sonuc1234;

                float kdvyuzdesi = 0;
                float kdvyuzdesi2 = 0;



                kdvyuzdesi = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV1");
                kdvyuzdesi2 = faturaIslemleri.faturaMasterKolonDegerOkuFloat(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade, "KDV2");

                topaltiiskonto = faturaIslemleri.faturaAltiiskontoToplam(tabloMaster, evrakSeri_, evrakSira_, alisSatisTipi, evrakTipi, normalIade);

                float altIskontoluGenelToplam = topGenelToplam - topaltiiskonto;
                sonuc1 = String.Format("{0:#,##0.00}", topAratoplam);
                sonuc2 = String.Format("{0:#,##0.00}", topiskonto);
                sonuc121 = String.Format("{0:#,##0.00}", topAraraToplam);
                sonuc122 = String.Format("{0:#,##0.00}", topKdv);
                sonuc123 = String.Format("{0:#,##0.00}", topGenelToplam);
                sonuc1234 = String.Format("{0:#,##0.00}", topaltiiskonto);

                string sTK1 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR1'");
                string sTK2 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR2'");
                string sTK3 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR3'");
                string sTK4 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR4'");
                string sTK5 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR5'");
                string sTK6 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR6'");
                string sTK7 = tablodanKolonOku("ACIKLAMA2", "OZELKODLAR", " WHERE MODULKODU='OZELKOD' AND KOD='ALTSATIR7'");
                // Labels and amounts are joined with no spacing, so any gap between them must come
                // from the label text itself.
                string araToplamSatiri = sTK1 + sagdanOkuSagaDayali(sonuc1, 15);
                string iskontoSatiri = sTK2 + sagdanOkuSagaDayali(sonuc2, 15);
                string netAraToplamSatiri = sTK3 + sagdanOkuSagaDayali(sonuc121, 15);
                // The rate goes between ALTSATIR4 and ALTSATIR5 (or ALTSATIR6 on the next line) as
                // float.ToString() text, with no width adjustment.
                string kdv1Satiri = sTK4 + kdvyuzdesi + sTK5 + sagdanOkuSagaDayali(sonuc23, 15);
                string kdv2Satiri = sTK4 + kdvyuzdesi2 + sTK6 + sagdanOkuSagaDayali(sonuc24, 15);
                string genelToplamSatiri = sTK7 + sagdanOkuSagaDayali(sonuc123, 15);
                // Totals use the 9 pt bold font at x 210, in rows 20 pixels apart.
                grafik_yaz.DrawString(araToplamSatiri, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(210, satirlarinBaslayacagiPixel + 20));
                grafik_yaz.DrawString(iskontoSatiri, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(210, satirlarinBaslayacagiPixel + 40));
                grafik_yaz.DrawString(netAraToplamSatiri, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(210, satirlarinBaslayacagiPixel + 60));
                grafik_yaz.DrawString(kdv1Satiri, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(210, satirlarinBaslayacagiPixel + 80));
                grafik_yaz.DrawString(kdv2Satiri, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(210, satirlarinBaslayacagiPixel + 100));
                grafik_yaz.DrawString(genelToplamSatiri, new Font(sabitAralikliFont, fontboyutu, FontStyle.Bold), Brushes.Black, new PointF(210, satirlarinBaslayacagiPixel + 120));




                if (File.Exists(dosyaAdi))
                {
                    File.Delete(dosyaAdi);
                }
                // An existing file is deleted first so that the save writes a new file at
                // dosyaAdi.
                arkaPlanResmi.Save(dosyaAdi);
            }
            catch
            {
                // Every exception is swallowed here: the connection is closed, no message is
                // shown, and the drawing stops where it failed, so the file may not be written.
                conn.Close();
            }

            // The bitmap is returned even after a failure, possibly only partly drawn, so callers
            // cannot tell from the result whether the document was saved.
            return arkaPlanResmi;
        }



    }


}
