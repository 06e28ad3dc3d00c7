using System;
using System.Data.SqlClient;

namespace Norvelia
{
    /// <summary>
    /// Logo arama yardımcıları (frmNorveliaAktarim.stokHareketleriYapDAT): Logo veritabanına
    /// frmGiris.ulasilacakBaglantiSorgusuLogo ile bağlanır; firma tabloları frmGiris.sirketDonemi
    /// (LG_001_), dönem tabloları sirketDonemi + calismaDonemi (LG_001_01_) ile başlar. Bulunamayan
    /// ya da okunamayan değer 0 sayılır.
    /// </summary>
    public partial class Norvelia
    {
        //Logoda stok kartının LOGICALREF'i
        public int stockRefBul(string stokKodu)
        {
            return int.Parse(logoDegerOku("SELECT LOGICALREF FROM " + frmGiris.sirketDonemi + "ITEMS WHERE CODE=@CODE", "@CODE", stokKodu));
        }

        //Aynı irsaliyeye aynı stok kartından STLINE'a yazılmış satır sayısı
        public int IrsaliyeSatiriDahaOnceKaydedilmismiStline(string irsaliyeRef, string stockRef)
        {
            return int.Parse(logoDegerOku("SELECT COUNT(*) FROM " + frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE WHERE STFICHEREF=@STFICHEREF AND STOCKREF=@STOCKREF",
                "@STFICHEREF", irsaliyeRef, "@STOCKREF", stockRef));
        }

        //İrsaliyenin (STFICHE) sıradaki satır numarası
        public int LogoSatirNoBulSTFICHEREF_IRSALIYE(string irsaliyeRef)
        {
            return int.Parse(logoDegerOku("SELECT ISNULL(MAX(STFICHELNNO),0)+1 FROM " + frmGiris.sirketDonemi + frmGiris.calismaDonemi + "STLINE WHERE STFICHEREF=@STFICHEREF",
                "@STFICHEREF", irsaliyeRef));
        }

        //Stok kartının birim seti
        public string stokUNITSETREFBul(int stockRef)
        {
            return logoDegerOku("SELECT UNITSETREF FROM " + frmGiris.sirketDonemi + "ITEMS WHERE LOGICALREF=@LOGICALREF", "@LOGICALREF", stockRef);
        }

        //Birim setinin ana birimi
        public string stokUOMREFBUL(string unitSetRef)
        {
            return logoDegerOku("SELECT LOGICALREF FROM " + frmGiris.sirketDonemi + "UNITSETL WHERE UNITSETREF=@UNITSETREF AND MAINUNIT=1", "@UNITSETREF", unitSetRef);
        }

        //Plasiyer kodunun firmadaki LOGICALREF'i
        public int salesManRefBul(string plasiyerKodu, string firmNr)
        {
            int firma;
            int.TryParse(firmNr, out firma);
            return int.Parse(logoDegerOku("SELECT LOGICALREF FROM LG_SLSMAN WHERE CODE=@CODE AND FIRMNR=@FIRMNR", "@CODE", plasiyerKodu, "@FIRMNR", firma));
        }

        /// <summary>
        /// Sorgunun ilk değeri; satır yoksa, değer NULL ise ya da hata olursa "0".
        /// </summary>
        string logoDegerOku(string sql, params object[] parametreler)
        {
            SqlConnection conn = new SqlConnection(frmGiris.ulasilacakBaglantiSorgusuLogo);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                for (int i = 0; i < parametreler.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)parametreler[i], parametreler[i + 1] ?? "");
                }
                object deger = cmd.ExecuteScalar();
                conn.Close();
                if (deger == null || deger == DBNull.Value)
                {
                    return "0";
                }
                return deger.ToString();
            }
            catch
            {
                conn.Close();
                return "0";
            }
        }
    }
}
