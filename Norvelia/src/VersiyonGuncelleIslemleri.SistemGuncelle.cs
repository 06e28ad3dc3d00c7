using System.Data.SqlClient;

namespace Norvelia
{
    /// <summary>
    /// clsGuncelle'nin öteki sürümü: tablo, fonksiyon ve 4542-4544 adımları clsGuncelle'den, 4541 ve
    /// 4545-4551 adımları buradan çalışır (README: iki sınıfın aynı adımlarından derlenmeyenler).
    /// </summary>
    partial class VersiyonGuncelleIslemleri : clsGuncelle
    {
        /// <summary>
        /// Şirket veritabanını programın sürümüne getirir ("Sistem Güncelle" / "Sürüm Güncelleme"):
        /// önce temel tablolar (GUNCELLEMELER dahil), sonra diğer tablolar ve fonksiyonlar, sonra
        /// şirketin NORVELIA..SIRKETLER.VERSIYON'undan büyük sürüm adımları numara sırasıyla; her adım
        /// kendi sürümünü yazar.
        /// </summary>
        public void sistemGuncelle()
        {
            onemliEklemeler();
            tabloGuncelle();
            fonksiyonGuncelle();

            int versiyon = sirketVersiyonuOku();
            if (versiyon < 4541) guncelleme4541();
            if (versiyon < 4542) guncelleme4542();
            if (versiyon < 4543) guncelleme4543();
            if (versiyon < 4544) guncelleme4544();
            if (versiyon < 4545) guncelleme4545();
            if (versiyon < 4546) guncelleme4546();
            if (versiyon < 4547) guncelleme4547();
            if (versiyon < 4548) guncelleme4548();
            if (versiyon < 4549) guncelleme4549();
            if (versiyon < 4550) guncelleme4550();
            if (versiyon < 4551) guncelleme4551();
        }

        /// <summary>
        /// Girişteki şirketin VERSIYON'u; boş, sayı olmayan ya da okunamayan sürüm 0 sayılır.
        /// </summary>
        int sirketVersiyonuOku()
        {
            int versiyon = 0;
            SqlConnection myConnection = new SqlConnection(frmGiris.connStringNorvelia);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT VERSIYON FROM SIRKETLER WHERE SIRKETADI=@SIRKETADI", myConnection);
                myCommand.Parameters.AddWithValue("@SIRKETADI", frmGiris.dbSirket ?? "");
                object deger = myCommand.ExecuteScalar();
                if (deger != null) int.TryParse(deger.ToString(), out versiyon);
                myConnection.Close();
            }
            catch (SqlException)
            {
                myConnection.Close();
            }
            return versiyon;
        }
    }
}
