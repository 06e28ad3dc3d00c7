/*
 * Re-encrypts every password in KULLANICILAR through clsDiger.Sifrele in one batched SQL string,
 * and logs update entries to GUNCELLEMELER after creating SISTEMGUNCELLEME if it is absent; text
 * values pass through sqlMetni before concatenation.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Norvelia
{
    partial class clsGuncelle
    {
        clsDiger clsDiger;
        private void kullaniciTablosunuSifrele()
        {
            SqlConnection sqlCon = new SqlConnection(frmGiris.connStringNorvelia);
            sqlCon.Open();
            SqlCommand cmdSifre = new SqlCommand("SELECT * FROM KULLANICILAR",sqlCon);
            SqlDataReader dr = cmdSifre.ExecuteReader();
            // GETDATE() seeds the batch so each row can append ";UPDATE ..."; with no users the
            // batch is only this SELECT.
            string sSQLString = "SELECT GETDATE()";
            while(dr.Read())
            {
                sSQLString += ";UPDATE KULLANICILAR SET SIFRE='" + sqlMetni(clsDiger.Sifrele(dr["SIFRE"].ToString())) + "' WHERE ID=" + dr["ID"].ToString();
            }
            dr.Close();
            sqlCon.Close();
            sqlCalistirNorvelia(sSQLString, false);
        }
        public void guncellemeTablosunaYaz(string aciklama,string modulAdi)
        {
            string sorgu;
            if (!tabloVarmi("SISTEMGUNCELLEME")) 
            {
                 sorgu = "CREATE TABLE [dbo].[SISTEMGUNCELLEME]([ID] [int] IDENTITY(1,1) NOT NULL, [PARAMETREADI] [nvarchar](100) NOT NULL, [DEGER] [int] NULL, PRIMARY KEY(PARAMETREADI))";
                 sqlCalistir(sorgu, false);
            }
            
                
            // SET DATEFORMAT ymd matches the yyyy-MM-dd timestamp so the server reads it
            // year-month-day.
            sorgu = "SET DATEFORMAT ymd"+" INSERT INTO  GUNCELLEMELER (TARIH,ACIKLAMA,MODUL) VALUES ('" + String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now) + "','"+sqlMetni(aciklama)+"','"+sqlMetni(modulAdi)+"')";
            SQLCalistir(sorgu, 0);
        }
        private static string sqlMetni(string deger)
        {
            // Null becomes empty and each single quote doubles, so a'b becomes a''b.
            return (deger ?? "").Replace("'", "''");
        }
    }
}
