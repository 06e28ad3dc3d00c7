/*
 * Builds a one-line preview of the newest message sent from one user to another, and marks it when
 * it has not been read.
 */
using System.Windows.Forms;
using System.Data.SqlClient;


namespace VallaRo
{
    public static class Mesajlasma
    {
        public static string MesajOzetBilgi(string gonderen, string alici)
        {
            string ozetBilgi = "";
            SqlConnection con = new SqlConnection(Norvelia.frmGiris.connString);
            try
            {
                con.Open();
                // Only the sender-to-recipient direction is queried, and the highest ID is taken
                // as the newest message.
                string sonMesajSorgusu = "SELECT TOP 1 * FROM MBTMESAJLASMA WHERE GONDEREN=@gonderen AND ALICI=@alici ORDER BY ID DESC";
                SqlCommand sonMesajKomutu = new SqlCommand(sonMesajSorgusu, con);
                sonMesajKomutu.Parameters.AddWithValue("@gonderen", gonderen ?? "");
                sonMesajKomutu.Parameters.AddWithValue("@alici", alici ?? "");
                SqlDataReader sonMesajOkuyucu = sonMesajKomutu.ExecuteReader();
                if (sonMesajOkuyucu.Read())
                {
                    // A database null read time converts to "", so such messages get the unread
                    // marker.
                    if (sonMesajOkuyucu["OKUNMAZAMANI"].ToString() != "")
	                {
                        // The text is padded with spaces and then cut to exactly 25 characters, so
                        // "Merhaba" becomes "Merhaba" plus 18 spaces, followed by "...".
                        ozetBilgi = sonMesajOkuyucu["MESAJ"].ToString().PadRight(25).Substring(0, 25) + "...";
                    }
                    else
                    {
                        ozetBilgi = sonMesajOkuyucu["MESAJ"].ToString().PadRight(25).Substring(0, 25) + "...OKUNMADI";
                    }	                 
                }
                sonMesajOkuyucu.Close();
                con.Close();
            }
            catch (SqlException)
            {
                con.Close();
                ozetBilgi = "Hata";
            }
            // Empty when no message exists, and "Hata" after a SqlException.
            return ozetBilgi;
        }
    }
}
