/*
 * Tracks and checks how IRSALIYE records move from local staging tables to the remote company
 * database. Local ZZZ_TABLOIRSALIYE and ZZZ_PARTINOLAR rows carry an AKTARILDI flag, which the
 * mark methods set to 1. The existence and lookup methods query TBLFATUIRS and TBLSTHAR through a
 * DbConnectionUzak opened on frmGiris.sirketVeritabani. NetsisIRSALIYEAktar reads the pending
 * FISNO values for one GIRISCIKISTIPI and hands each one to NetsisIRSALIYEAktarFisno. Every method
 * opens its own connection, calls Kapat on both the success and exception paths, and swallows
 * errors, returning false or 0 where it has a return value.
 */
using System;
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;using System.Data.SqlTypes;
using System.Management;
using System.Security.Cryptography;
namespace Norvelia
{
  public partial class  Norvelia
    {
        #region NETSISJET

        /// <summary>
        /// Sets AKTARILDI to 1 on the ZZZ_TABLOIRSALIYE row with this ID. NetsisIRSALIYEAktar keeps
        /// selecting a FISNO while any of its rows is still 0, so every row of a FISNO must be
        /// marked before that FISNO drops out. Errors are caught and only close the connection, and
        /// nothing is returned to report the outcome.
        /// </summary>
        public void NetsisaktarildiIRSALIYEYap(string ID)
        {
            DbConnection db = new DbConnection();
            try
            {
                db.Baglan();
                string sql = "UPDATE ZZZ_TABLOIRSALIYE SET AKTARILDI=1 WHERE ID=@ID";
                SqlCommand command = new SqlCommand(sql, db.conn);
                command.Parameters.AddWithValue("@ID", ID);
                command.ExecuteNonQuery();
                db.Kapat();
            }
            catch { db.Kapat(); }
        }
        /// <summary>
        /// Same flag update as NetsisaktarildiIRSALIYEYap, applied to ZZZ_PARTINOLAR by ID, and
        /// likewise silent on failure.
        /// </summary>
        public void NetsisaktarildiPARTINOYap(string ID)
        {
            DbConnection db = new DbConnection();
            try
            {
                db.Baglan();
                string sql = "UPDATE ZZZ_PARTINOLAR SET AKTARILDI=1 WHERE ID=@ID";
                SqlCommand command = new SqlCommand(sql, db.conn);
                command.Parameters.AddWithValue("@ID", ID);
                command.ExecuteNonQuery();
                db.Kapat();
            }
            catch { db.Kapat(); }
        }
        /// <summary>
        /// Returns true when the remote TBLFATUIRS has at least one row matching both FATIRS_NO and
        /// FTIRSIP. A connection or query error also returns false, so false means either no header
        /// row or a failed check.
        /// </summary>
        public bool NetsisIRSALIYEKaydiVarmi(string FATIRS_NO, string FTIRSIP)
        {
            DbConnectionUzak db = new DbConnectionUzak();
            try
            {
                db.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT COUNT(*) AS SAYI from TBLFATUIRS WHERE FATIRS_NO=@FATIRS_NO AND FTIRSIP=@FTIRSIP";
                SqlCommand komut = new SqlCommand(sql, db.conn);
                komut.Parameters.AddWithValue("@FATIRS_NO", FATIRS_NO);
                komut.Parameters.AddWithValue("@FTIRSIP", FTIRSIP);
                SqlDataReader okuyucu = komut.ExecuteReader();
                okuyucu.Read();
                int sonuc = 0;
                // COUNT(*) always yields exactly one row, so the unchecked Read is enough here.
                // For example, two matching rows give sonuc 2, which returns true.
                sonuc = int.Parse(okuyucu["SAYI"].ToString());
                okuyucu.Close();
                db.Kapat();
                if (sonuc > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                db.Kapat();
                return false;
            }
        }
        /// <summary>
        /// Line-level counterpart of NetsisIRSALIYEKaydiVarmi. A TBLSTHAR row counts only when all
        /// five values match, including L_YEDEK9. As above, an error yields false.
        /// </summary>
        public bool NetsisIRSALIYESatirKaydiVarmi(string FISNO, string FTIRSIP, string STHAR_HTUR, string STOK_KODU, string L_YEDEK9)
        {
            DbConnectionUzak db = new DbConnectionUzak();
            try
            {
                db.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT COUNT(*) AS SAYI from TBLSTHAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STOK_KODU=@STOK_KODU AND STHAR_HTUR=@STHAR_HTUR AND L_YEDEK9=@L_YEDEK9";
                SqlCommand komut = new SqlCommand(sql, db.conn);
                komut.Parameters.AddWithValue("@FISNO", FISNO);
                komut.Parameters.AddWithValue("@FTIRSIP", FTIRSIP);
                komut.Parameters.AddWithValue("@STOK_KODU", STOK_KODU);
                komut.Parameters.AddWithValue("@STHAR_HTUR", STHAR_HTUR);
                komut.Parameters.AddWithValue("@L_YEDEK9", L_YEDEK9);
                SqlDataReader okuyucu = komut.ExecuteReader();
                okuyucu.Read();
                int sonuc = 0;
                sonuc = int.Parse(okuyucu["SAYI"].ToString());
                okuyucu.Close();
                db.Kapat();
                if (sonuc > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                db.Kapat();
                return false;
            }
        }
        /// <summary>
        /// Returns INCKEYNO from the first row the reader yields for the four keys. There is no
        /// ORDER BY, so when several rows match, the server decides which one comes first. The
        /// method returns 0 when there is no row, when INCKEYNO is null, or on any error.
        /// </summary>
        public int NetsisIRSALIYESatirKaydiNumarasi(string FISNO, string FTIRSIP, string STHAR_HTUR, string STOK_KODU)
        {
            int gonderilecekdeger = 0;
            DbConnectionUzak db = new DbConnectionUzak();
            try
            {
                db.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT INCKEYNO SAYI from TBLSTHAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STOK_KODU=@STOK_KODU AND STHAR_HTUR=@STHAR_HTUR";
                SqlCommand komut = new SqlCommand(sql, db.conn);
                komut.Parameters.AddWithValue("@FISNO", FISNO);
                komut.Parameters.AddWithValue("@FTIRSIP", FTIRSIP);
                komut.Parameters.AddWithValue("@STOK_KODU", STOK_KODU);
                komut.Parameters.AddWithValue("@STHAR_HTUR", STHAR_HTUR);
                SqlDataReader okuyucu = komut.ExecuteReader();
                int sonuc = 0;
                if (okuyucu.Read())
                {
                    // DBNull.Value.ToString() is an empty string, so this check keeps int.Parse
                    // from throwing on a null INCKEYNO.
                    if (okuyucu["SAYI"].ToString() != "")
                    {
                        sonuc = int.Parse(okuyucu["SAYI"].ToString());
                    }
                }
                okuyucu.Close();
                db.Kapat();
                gonderilecekdeger = sonuc;
                return sonuc;
            }
            catch (Exception ex)
            {
                db.Kapat();
                return 0;
            }
        }
        /// <summary>
        /// Selects the still-pending fis numbers for the given GIRISCIKISTIPI and calls
        /// NetsisIRSALIYEAktarFisno for each one, passing STHAR_FTIRSIP through. The whole loop
        /// sits inside one try, so an exception stops it, and later FISNO values wait for the next
        /// call.
        /// </summary>
        public void NetsisIRSALIYEAktar(string girisCikisTipi, int STHAR_FTIRSIP)
        {
            DbConnection db = new DbConnection();
            try
            {
                db.Baglan();
                // DISTINCT turns the many line rows of one FISNO into a single call, and ORDER BY
                // FISNO ASC fixes the order in which fis numbers are handled.
                string sql = "SELECT DISTINCT FISNO FROM ZZZ_TABLOIRSALIYE WHERE AKTARILDI=0 AND GIRISCIKISTIPI=@GIRISCIKISTIPI ORDER BY FISNO ASC";
                SqlCommand komut = new SqlCommand(sql, db.conn);
                komut.Parameters.AddWithValue("@GIRISCIKISTIPI", girisCikisTipi);
                SqlDataReader okuyucu = komut.ExecuteReader();
                while (okuyucu.Read())
                {
                    NetsisIRSALIYEAktarFisno(okuyucu["FISNO"].ToString(), girisCikisTipi, STHAR_FTIRSIP);
                }
                okuyucu.Close();
                db.Kapat();
            }
            catch (Exception ex)
            {
                db.Kapat();
            }
        }
        /// <summary>
        /// Counts TBLSTHAR rows with this FISNO, STHAR_FTIRSIP and STHAR_GCKOD, using the local
        /// DbConnection rather than the remote one. It returns 0 both when nothing matches and when
        /// the query fails.
        /// </summary>
        public int NetsisIRSALIYEKalemMiktari(string FISNO, string CARI_KODU, string girisCikisTipi, int STHAR_FTIRSIP)
        {
            DbConnection db = new DbConnection();
            try
            {
                db.Baglan();
                string sql = "SELECT COUNT(*) AS SAYI FROM TBLSTHAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@STHAR_FTIRSIP AND STHAR_GCKOD=@STHAR_GCKOD";
                SqlCommand komut = new SqlCommand(sql, db.conn);
                komut.Parameters.AddWithValue("@FISNO", FISNO);
                komut.Parameters.AddWithValue("@STHAR_FTIRSIP", STHAR_FTIRSIP);
                komut.Parameters.AddWithValue("@STHAR_GCKOD", girisCikisTipi);
                SqlDataReader okuyucu = komut.ExecuteReader();
                int sonuc = 0;
                if (okuyucu.Read())
                {
                    sonuc = int.Parse(okuyucu["SAYI"].ToString());
                }
                okuyucu.Close();
                db.Kapat();
                return sonuc;
            }
            catch (Exception ex)
            {
                db.Kapat();
                return 0;
            }
        }
        #endregion
    }
}
