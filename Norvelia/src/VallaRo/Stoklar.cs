/*
 * Stoklar looks up stock and batch/lot card data for labels, running each query over its own
 * connection on frmGiris.connString. The shared reader returns null for a missing row, a database
 * NULL or a SqlException, so most methods give "" when data is missing and never throw a
 * SqlException. Prices are returned as two-decimal text in the current culture.
 */
using System;
using System.Data.SqlClient;
using Norvelia;

namespace VallaRo
{
    /// <summary>
    /// Stok bilgileri, etiketler için (frmAktarma'nın etiket kuyruğu): Netsis stok kartı (TBLSTSABIT, ek bilgiler
    /// TBLSTSABITEK, ek barkodlar TBLSTOKBAR) ve parti/lot kartları (PARTILOT). Bulunamayan bilgi "" döner.
    /// Birim N'nin 1 tanesi PAYDA/PAY kadar ana birimdir (birim 2: PAY_1/PAYDA_1, birim 3: PAY2/PAYDA2).
    /// </summary>
    public static class Stoklar
    {
        static object oku(string sql, string stokKodu)
        {
            object sonuc = null;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                sonuc = cmd.ExecuteScalar();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            // Mapping DBNull to null lets callers treat a NULL column the same as a missing row.
            // For example, Convert.ToString turns both into "".
            return sonuc == DBNull.Value ? null : sonuc;
        }

        static string fiyatBicimi(double fiyat)
        {
            // The current culture's decimal separator is used, so 12.5 gives "12.50", or "12,50"
            // in Turkish.
            return string.Format("{0:0.00}", fiyat);
        }

        public static string stokAdiNe(string stokKodu)
        {
            return Convert.ToString(oku("SELECT dbo.TRK(STOK_ADI) FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", stokKodu));
        }

        public static string stokBarkodNe(string stokKodu)
        {
            // When the card's BARKOD1 is empty or the stock is not found, the barcode is taken
            // from the extra barcode table.
            string barkod = Convert.ToString(oku("SELECT BARKOD1 FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", stokKodu));
            if (barkod == "")
            {
                barkod = Convert.ToString(oku("SELECT TOP 1 BARKOD FROM TBLSTOKBAR WHERE STOK_KODU=@STOKKODU", stokKodu));
            }
            return barkod;
        }

        public static string stokBirimNe(string stokKodu)
        {
            return Convert.ToString(oku("SELECT OLCU_BR1 FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", stokKodu));
        }

        //Kartın satış fiyatı (SATIS_FIAT1); Netsis kart fiyatı bütün depolarda aynıdır.
        public static string stokFiyatiNe(string stokKodu, string depoNo)
        {
            // With no card or no price, the value becomes 0 and the text is "0.00".
            return fiyatBicimi(Convert.ToDouble(oku("SELECT SATIS_FIAT1 FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", stokKodu) ?? 0));
        }

        //birimNo (2 ya da 3) biriminin fiyatı; başka bir değer ana birimin fiyatıdır.
        public static string stokBirimFiyatiNe(string stokKodu, string depoNo, string birimNo)
        {
            // Unit prices are scaled by the card's ratios. For example, with SATIS_FIAT1 = 100,
            // PAY_1 = 1 and PAYDA_1 = 12, unit 2 costs 100*12/1 = 1200.
            string oran = "1";
            if (birimNo == "2") oran = "PAYDA_1/PAY_1";
            if (birimNo == "3") oran = "PAYDA2/PAY2";
            return fiyatBicimi(Convert.ToDouble(oku("SELECT SATIS_FIAT1*" + oran + " FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", stokKodu) ?? 0));
        }

        //Fiyatın (kartın) son değiştiği tarih; yoksa null.
        public static DateTime? stokFiyatiDegisiklikTarihi(string stokKodu, string depoNo)
        {
            // The cast gives null when the card or the date is missing.
            return (DateTime?)oku("SELECT DUZELTMETARIHI FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", stokKodu);
        }

        //Yerli üretim bilgisi: TBLSTSABITEK'te parametre YERLIURETIMKOLONU'nun adını verdiği kolon ("E" yerli); takip yoksa "".
        public static string stokYerliUretimMiOku(string stokKodu)
        {
            // The parameter holds a column name. An empty value or "TAKIP YOK" turns off
            // domestic-production tracking.
            string kolon = Islemler.parametreDegerOku("YERLIURETIMKOLONU", "-1");
            if (kolon == "" || kolon == "TAKIP YOK")
            {
                return "";
            }
            // The column name is placed into the SQL text because a parameter can stand only for a
            // value, not for a column.
            return Convert.ToString(oku("SELECT " + kolon + " FROM TBLSTSABITEK WHERE STOK_KODU=@STOKKODU", stokKodu));
        }

        public static bool stokYerliUretimMi(string stokKodu)
        {
            // Only "E" counts as domestic; an empty or any other value means it is not.
            return stokYerliUretimMiOku(stokKodu) == "E";
        }

        //Parti/lot kartının son kullanma tarihi (gg-aa-yyyy); kart yoksa "".
        public static string partiLotKartiSKT(string partiKodu, string lotNo, string stokKodu)
        {
            object skt = null;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 pl_son_kullanim_tar FROM PARTILOT WHERE pl_partikodu=@PARTIKODU AND pl_lotno=@LOTNO AND pl_stokkodu=@STOKKODU", conn);
                cmd.Parameters.AddWithValue("@PARTIKODU", partiKodu ?? "");
                // An empty lot number is searched as "0".
                cmd.Parameters.AddWithValue("@LOTNO", lotNo == "" ? "0" : lotNo);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                skt = cmd.ExecuteScalar();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            // Formatting a null argument gives "", so a missing card or a NULL date returns an
            // empty string.
            return string.Format("{0:dd-MM-yyyy}", skt == DBNull.Value ? null : skt);
        }
    }
}
