/*
 * Writes one current-account movement row into CARIHAREKETLER through a DataSet round trip. It
 * loads the row by ID together with the table schema, then either appends a new row or finds the
 * existing one. Every argument is copied into its matching column, and SqlCommandBuilder produces
 * the INSERT or UPDATE when the adapter saves. A SQL error is shown to the user in a message box
 * and is not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Devir (başka sistemden aktarılan) cari hareketleri.
    /// </summary>
    public class DevirIslemleri
    {
        /// <summary>
        /// id 0 ise CARIHAREKETLER'e yeni bir hareket ekler, değilse o ID'li hareketin üzerine yazar.
        /// </summary>
        public void cariHareketKaydetEkle(string musteriKodu, DateTime tarih, DateTime vadetarihi, string fisno, string aciklama, float borc, float alacak,
       float bakiye, string hareketturu, float miktar, string plasiyerkodu, string doviztipi, float dovizkuru, float doviztutari, int iptal, int aktarildi,
       string evrakseri, string evraksira, string aciklama2, string kasaKodu, int portFoyno, string ozelKod, string kesideEden, string banka, string sube,
       string cekNo, DateTime vade, string kefil, string krediKartNo, int id)
        {
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM CARIHAREKETLER WHERE ID=@ID", con);
                da.SelectCommand.Parameters.AddWithValue("@ID", id);
                DataSet ds = new DataSet();
                // FillSchema loads the table's primary key, which both Rows.Find and the UPDATE
                // built by SqlCommandBuilder depend on.
                da.FillSchema(ds, SchemaType.Source, "CARIHAREKETLER");
                da.Fill(ds, "CARIHAREKETLER");

                DataTable table = ds.Tables["CARIHAREKETLER"];
                DataRow dr;
                // With id 0 the SELECT only supplies the schema. The new row is added before its
                // columns are set and stays in the Added state, so Update sends an INSERT.
                if (id == 0)
                {
                    dr = table.NewRow();
                    table.Rows.Add(dr);
                }
                else
                {
                    dr = table.Rows.Find(id);
                }
                dr["MUSTERIKODU"] = musteriKodu;
                dr["TARIH"] = tarih;
                dr["VADETARIHI"] = vadetarihi;
                dr["FISNO"] = fisno;
                dr["ACIKLAMA"] = aciklama;
                dr["ACIKLAMA2"] = aciklama2;
                dr["BORC"] = borc;
                dr["BAKIYE"] = bakiye;
                dr["ALACAK"] = alacak;
                dr["EVRAKSERI"] = evrakseri;
                dr["EVRAKSIRANO"] = evraksira;
                dr["HAREKETTURU"] = hareketturu;
                dr["MIKTAR"] = miktar;
                dr["PLASIYERKODU"] = plasiyerkodu;
                dr["DOVIZTIPI"] = doviztipi;
                dr["DOVIZKURU"] = dovizkuru;
                dr["DOVIZTUTARI"] = doviztutari;
                dr["KASAKODU"] = kasaKodu;
                // Both stamps take the current time on every call, so overwriting an existing row
                // also replaces its KAYITZAMANI.
                dr["KAYITZAMANI"] = DateTime.Now;
                dr["GUNCELLEMEZAMANI"] = DateTime.Now;
                dr["PORTFOYNO"] = portFoyno;
                dr["OZELKOD"] = ozelKod;
                dr["IPTAL"] = iptal;
                dr["AKTARILDI"] = aktarildi;
                dr["KESIDEEDEN"] = kesideEden;
                dr["BANKA"] = banka;
                dr["SUBE"] = sube;
                dr["CEKNO"] = cekNo;
                dr["VADE"] = vade;
                dr["KEFIL"] = kefil;
                dr["KREDIKARTNO"] = krediKartNo;
                // The builder has to exist before Update runs, because it supplies the INSERT or
                // UPDATE statements derived from the SELECT above.
                SqlCommandBuilder builder = new SqlCommandBuilder(da);
                da.Update(ds, "CARIHAREKETLER");
                con.Close();
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                con.Close();
            }
        }
    }
}
