using System.Windows.Forms;
using System.Data.SqlClient;


namespace VallaRo
{
    public static class Mesajlasma
    {
        public static string MesajOzetBilgi(string gonderen, string alici)
        {
            string okunmazBilgi = "";
            SqlConnection con = new SqlConnection(Norvelia.frmGiris.connString);
            try
            {
                con.Open();
                string yetkiQuery = "SELECT TOP 1 * FROM MBTMESAJLASMA WHERE GONDEREN=@gonderen AND ALICI=@alici ORDER BY ID DESC";
                SqlCommand yetkiCommand = new SqlCommand(yetkiQuery, con);
                yetkiCommand.Parameters.AddWithValue("@gonderen", gonderen ?? "");
                yetkiCommand.Parameters.AddWithValue("@alici", alici ?? "");
                SqlDataReader yetkiReader = yetkiCommand.ExecuteReader();
                if (yetkiReader.Read())
                {
                    if (yetkiReader["OKUNMAZAMANI"].ToString() != "")
	                {
                        okunmazBilgi = yetkiReader["MESAJ"].ToString().PadRight(25).Substring(0, 25) + "...";
                    }
                    else
                    {
                        okunmazBilgi = yetkiReader["MESAJ"].ToString().PadRight(25).Substring(0, 25) + "...OKUNMADI";
                    }	                 
                }
                yetkiReader.Close();
                con.Close();
            }
            catch (SqlException)
            {
                con.Close();
                okunmazBilgi = "Hata";
            }
            return okunmazBilgi;
        }
    }
}
