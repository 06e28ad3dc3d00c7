/*
 * Prints pending labels recorded in the ZZZ_MBTETIKET table. For a pallet label, the first active,
 * unprinted row for a work order is joined to its stock and barcode records. Its values are
 * substituted into a .prn template read from disk, Turkish letters are reduced to plain ASCII
 * letters, and the text is sent raw to a printer. The row is marked printed only if that send
 * succeeds. For shipment labels, each active, unprinted row is handed in turn to
 * sevkiyatBarkoduYaz. Both methods close the connection and swallow any exception.
 */
#region

using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;

#endregion

namespace Norvelia
{
    public partial class Norvelia
    {
        public void paletBarkoduYaz(string isemrino, string barkod1)
        {
            DbConnection conn = new DbConnection();

            try
            {
                conn.Baglan();
                string strSql =
                    "SELECT S.STOK_KODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.PAY_1,S.PAYDA_1,S.PAY2,S.PAYDA2,E.* FROM ZZZ_MBTETIKET E,TBLSTSABIT S,TBLSTOKBAR B WHERE B.BARKOD=E.BARKOD1 AND B.STOK_KODU=S.STOK_KODU AND E.ISEMRINO=@ISEMRINO AND AKTIF=1 AND ETIKETYAZILDIMI=0 AND TIPI='PALET'";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, conn.conn);
                cmd.Parameters.AddWithValue("@ISEMRINO", isemrino ?? string.Empty);
                System.Data.SqlClient.SqlDataReader rs = cmd.ExecuteReader();
                // Only the first matching row is printed per call, so several pending pallet rows
                // for one work order need repeated calls; with no match nothing is printed.
                if (rs.Read())
                {
                    string filePath = @"C:\Program Files\Norvelia\NetsisDepo\PALET.prn";
                    String printerName = "INTERMEC";
                    StreamReader sr = new StreamReader(filePath,Encoding.Default);
                    string sLine = sr.ReadToEnd();
                    sr.Close();
                    // The placeholder tokens come from static members of frmGiris; the order of
                    // replacements only matters if a substituted value contains another
                    // placeholder.
                    sLine = sLine.Replace(frmGiris.stokAdiEtiket, rs["STOK_ADI"].ToString());
                    sLine = sLine.Replace(frmGiris.stokKoduEtiket, rs["STOK_KODU"].ToString());
                    sLine = sLine.Replace(frmGiris.partiNo, rs["PARTINO"].ToString());
                    sLine = sLine.Replace(frmGiris.barkod1, rs["BARKOD1"].ToString());
                    sLine = sLine.Replace("@ISEMRINO", rs["ISEMRINO"].ToString().Trim());
                    // The date is written as day, month and four-digit year separated by dots; a
                    // DBNull value formats as an empty string.
                    sLine = sLine.Replace("@URETIMTARIHI", String.Format("{0:dd.MM.yyyy}", rs["URETIMTARIHI"]));
                    // Replaces the same placeholder again, now with the trimmed barcode, but the
                    // untrimmed replacement of the same placeholder above has already run, so this
                    // call only matters if that replacement put the placeholder text back into the
                    // template.
                    sLine = sLine.Replace(frmGiris.barkod1, rs["BARKOD1"].ToString().Trim());

                    // These replacements and the asterisk removal apply to the whole output,
                    // template text included, not just the substituted values.
                    sLine = sLine.Replace("İ", "I");
                    sLine = sLine.Replace("ş", "s");
                    sLine = sLine.Replace("ı", "i");
                    sLine = sLine.Replace("Ş", "S");
                    sLine = sLine.Replace("Ü", "U");
                    sLine = sLine.Replace("ü", "u");
                    sLine = sLine.Replace("Ü", "U");
                    sLine = sLine.Replace("ç", "c");
                    sLine = sLine.Replace("Ğ", "G");
                    sLine = sLine.Replace("ğ", "g");
                    sLine = sLine.Replace("Ç", "C");
                    sLine = sLine.Replace("Ö", "O");
                    sLine = sLine.Replace("ö", "o");
                    sLine = sLine.Replace("*", "");
                    bool bSuccess = false;
                    bSuccess = RawPrinterHelper.SendStringToPrinter(printerName, sLine);
                    if (bSuccess)
                    {
                        // Setting ETIKETYAZILDIMI to 1 drops the row from the selection above, so
                        // it is not printed again; a failed send leaves it at 0 to be tried on a
                        // later call.
                        strSql = "UPDATE ZZZ_MBTETIKET SET ETIKETYAZILDIMI=1 WHERE ID=" + rs["ID"].ToString();
                        SQLCalistir(strSql, 0f);
                    }
                }
                rs.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }

        }

        public void sevkiyatBarkodlariniYaz()
        {
            DbConnection conn = new DbConnection();

            try
            {
                conn.Baglan();
                string strSql = "SELECT * FROM ZZZ_MBTETIKET WHERE AKTIF=1 AND ETIKETYAZILDIMI=0 AND TIPI='SEVKIYAT'";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql, conn.conn);
                System.Data.SqlClient.SqlDataReader rs = cmd.ExecuteReader();
                while (rs.Read())
                {
                     // Column values are passed as strings, so a DBNull column arrives as an empty
                     // string.
                     sevkiyatBarkoduYaz(rs["MUSTERIKODU"].ToString(),rs["SEVKMUSTERIKODU"].ToString(),rs["SIPARISNO"].ToString(), rs["PALETSAYISI"].ToString(), rs["PALETNO"].ToString());
                }
                rs.Close();
                conn.Kapat();
            }
            catch
            {
                // An exception from any row ends the loop, and the rows not yet handled stay
                // unprinted for a later call.
                conn.Kapat();
            }

        }
    }
}
