/*
 * Reads the DEPO_KODU and DEPO_ISMI columns of TBLSTOKDP into one static list shared by all
 * instances, and then looks names up by code. Each Depolar object holds a single row.
 * IListDepoListesiYukle must run before DepoAdiNe, because the lookup only reads that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo
{
    public class Depolar
    {
        string dep_ID;
        string dep_Adi;
        string dep_diziOlacak;

        public string dep_no
        {
            get { return dep_ID; }
            set { dep_ID = value; }
        }
        public string dep_adi
        {
            get { return dep_Adi; }
            set { dep_Adi = value; }
        }
       /// <summary>
       /// Holds the code and name joined by a semicolon, e.g. code "01" and name "Ana" give
       /// "01;Ana".
       /// </summary>
       public string dep_dizi
        {
            get { return dep_diziOlacak; }
            set { dep_diziOlacak = value; }
        }

       #region Depo Liste

        /// <summary>
        /// Static, so a load started from any instance replaces the contents for every reader.
        /// </summary>
        public static List<Depolar> depolistesi = new List<Depolar>();

        public void IListDepoListesiYukle()
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(Norvelia.frmGiris.connString))
                {
                    sqlCon.Open();
                    String sqlQuery = "select DEPO_KODU , DEPO_ISMI FROM TBLSTOKDP";
                    SqlCommand sqlComd = new SqlCommand(sqlQuery, sqlCon);
                    SqlDataReader sdrDepoOku = sqlComd.ExecuteReader();
                    // Clearing happens only after the query succeeds, so a failed connection or
                    // query keeps the previous rows.
                    depolistesi.RemoveRange(0, depolistesi.Count);
                    while (sdrDepoOku.Read())
                    {
                        Depolar depo = new Depolar();
                        depo.dep_no = sdrDepoOku["DEPO_KODU"].ToString();
                        depo.dep_adi = sdrDepoOku["DEPO_ISMI"].ToString();
                        depo.dep_dizi = sdrDepoOku["DEPO_KODU"].ToString() + ";" + sdrDepoOku["DEPO_ISMI"].ToString();
                        depolistesi.Add(depo);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so callers cannot tell a failed load from
                // an empty table.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

       #region Depoİdsine görede depo adı bulunması

        /// <summary>
        /// Scans in list order and returns the first name whose code matches exactly. An unknown
        /// code, or a list not yet loaded, gives an empty string.
        /// </summary>
        public static string DepoAdiNe(string depoID)
        {
            string sonuc = "";
            for (int i = 0; i < depolistesi.Count; i++)
            {
                if (depolistesi[i].dep_no == depoID)
                {
                    sonuc = depolistesi[i].dep_adi;
                    break;
                } 
            }
            return sonuc;
        }

        #endregion

    }
}
