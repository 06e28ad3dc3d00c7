/*
 * Reads, sums and deletes invoice header and line rows identified by five keys: series, number,
 * purchase/sale type, document type and normal/return flag. anahtarlariEkle binds those keys the
 * same way for every query. Each method returns a neutral value ("" or 0) when a SQL error is
 * caught. Instance methods share the connCls connection, opening it at the start and closing it at
 * the end, while the static kalemAdedi makes its own. Table and column names are joined into the
 * SQL text, so callers pass them as plain names.
 */
using System;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class FaturaIslemleriTek
    {
        /// <summary>
        /// Opening this connection while it is already open throws InvalidOperationException, which
        /// the catch blocks here do not handle. No instance method may run while another one holds
        /// it open, so they must be called one after another.
        /// </summary>
        SqlConnection connCls = new SqlConnection(frmGiris.connString);

        /// <summary>
        /// Evrak başlığı, beş anahtarıyla (seri, sıra, alış/satış, evrak tipi, normal/iade) tabloda var mı.
        /// </summary>
        public bool faturaMasterVarmi(string masterTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade)
        {
            // A SQL error also yields "", so a failed lookup reads as no header.
            return faturaMasteridBul(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade) != "";
        }

        /// <summary>
        /// Evrak başlığının ID'si; yoksa "".
        /// </summary>
        public string faturaMasteridBul(string masterTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade)
        {
            return faturaMasterKolonDegerOkuString(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade, "ID");
        }

        public string faturaMasterKolonDegerOkuString(string masterTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade, string kolon)
        {
            string deger = "";
            try
            {
                connCls.Open();
                // Only the first row read is used, and a NULL value comes back as "", the same as
                // no row.
                SqlCommand cmd = new SqlCommand("SET DATEFORMAT ymd SELECT " + kolon + " FROM " + masterTabloAdi +
                    " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE", connCls);
                anahtarlariEkle(cmd, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade);
                SqlDataReader oku = cmd.ExecuteReader();
                if (oku.Read()) { deger = oku[kolon].ToString(); }
                oku.Close();
                connCls.Close();
            }
            catch (SqlException)
            {
                connCls.Close();
            }
            return deger;
        }

        public float faturaMasterKolonDegerOkuFloat(string masterTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade, string kolon)
        {
            float deger;
            // TryParse uses the current culture and leaves 0 on failure, so an empty or missing
            // value gives 0.
            float.TryParse(faturaMasterKolonDegerOkuString(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade, kolon), out deger);
            return deger;
        }

        /// <summary>
        /// Evrak altı iskontolarının toplamı (başlıktaki EVRAKISKONTOTOPLAMI).
        /// </summary>
        public float faturaAltiiskontoToplam(string masterTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade)
        {
            return faturaMasterKolonDegerOkuFloat(masterTabloAdi, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade, "EVRAKISKONTOTOPLAMI");
        }

        /// <summary>
        /// Satırların iskontosuz ara toplamı: ARATOPLAM satır iskontoları düşülmüş tutardır.
        /// </summary>
        public float iskontosuzAraToplam(string detayTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string normalIade, string evrakTipi)
        {
            // Adding each line's discount back restores its gross amount: ARATOPLAM 90 with
            // ISKONTOTOPLAMI 10 counts as 100. These three sums take normalIade before evrakTipi,
            // the reverse of the header methods.
            return satirToplami("ISNULL(ARATOPLAM,0)+ISNULL(ISKONTOTOPLAMI,0)", detayTabloAdi, evrakSeri, evrakSira, alisSatisTipi, normalIade, evrakTipi);
        }

        public float satirIskontosuToplami(string detayTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string normalIade, string evrakTipi)
        {
            return satirToplami("ISNULL(ISKONTOTOPLAMI,0)", detayTabloAdi, evrakSeri, evrakSira, alisSatisTipi, normalIade, evrakTipi);
        }

        public float kdvToplami(string detayTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string normalIade, string evrakTipi)
        {
            return satirToplami("ISNULL(KDVTOPLAMI,0)", detayTabloAdi, evrakSeri, evrakSira, alisSatisTipi, normalIade, evrakTipi);
        }

        float satirToplami(string ifade, string detayTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string normalIade, string evrakTipi)
        {
            float toplam = 0;
            try
            {
                connCls.Open();
                // ISNULL around SUM turns a document with no lines into 0. IPTAL=0 skips lines
                // whose IPTAL is NULL, while kalemAdedi counts them.
                SqlCommand cmd = new SqlCommand("SELECT ISNULL(SUM(" + ifade + "),0) FROM " + detayTabloAdi +
                    " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE AND IPTAL=0", connCls);
                // anahtarlariEkle takes evrakTipi before normalIade, so the arguments are swapped
                // back into that order here.
                anahtarlariEkle(cmd, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade);
                toplam = Convert.ToSingle(cmd.ExecuteScalar());
                connCls.Close();
            }
            catch (SqlException)
            {
                connCls.Close();
            }
            return toplam;
        }

        /// <summary>
        /// Evrakın satır sayısı (iptal edilmemiş satırlar).
        /// </summary>
        public static int kalemAdedi(string detayTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade)
        {
            int adet = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // ISNULL(IPTAL,0)=0 counts lines with no IPTAL value as live ones.
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM " + detayTabloAdi +
                    " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE AND ISNULL(IPTAL,0)=0", conn);
                anahtarlariEkle(cmd, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade);
                adet = Convert.ToInt32(cmd.ExecuteScalar());
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return adet;
        }

        public static int TimeStamp(DateTime tarih)
        {
            // Gives the same seconds-since-1970 value as DigerIslemler.TimeStamp.
            return DigerIslemler.TimeStamp(tarih);
        }

        /// <summary>
        /// Evrak başlığını beş anahtarıyla siler.
        /// </summary>
        public void evrakMasterSil(string masterTabloAdi, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade)
        {
            try
            {
                connCls.Open();
                // Every header row matching the five keys is removed, not just one.
                SqlCommand cmd = new SqlCommand("DELETE FROM " + masterTabloAdi +
                    " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE", connCls);
                anahtarlariEkle(cmd, evrakSeri, evrakSira, alisSatisTipi, evrakTipi, normalIade);
                cmd.ExecuteNonQuery();
                connCls.Close();
            }
            catch (SqlException e)
            {
                connCls.Close();
                // Unlike the read methods, a delete error is shown to the user, though it is still
                // not rethrown.
                DigerIslemler.sqlExceptionGoster(e, "", masterTabloAdi + " Sil", "FaturaIslemleriTek");
            }
        }

        /// <summary>
        /// Evrakın cari hareketlerine, evrak tarihindeki döviz kurunu (DOVIZKURLARI) alt döviz kuru olarak yazar;
        /// "2" tablolarının evrakı CARIHAREKETLER2'dedir.
        /// </summary>
        public void altDovizKurlariGuncelle(string musteriKodu, string dovizTipi, string evrakSeri, string evrakSira, string evrakTipi, string normalIade, DateTime tarih, string masterTabloAdi)
        {
            // A '2' anywhere in the name picks the second table, so a header table named like
            // FATURA2 maps to CARIHAREKETLER2.
            string tablo = masterTabloAdi.Contains("2") ? "CARIHAREKETLER2" : "CARIHAREKETLER";
            try
            {
                connCls.Open();
                // The subquery takes the newest DOVIZSATIS dated on or before TARIH, and 1 is
                // written when no such rate exists. Rows are matched on EVRAKSIRANO and the
                // customer code with no purchase/sale filter, and errors pass silently.
                SqlCommand cmd = new SqlCommand("SET DATEFORMAT ymd UPDATE " + tablo + " SET ALTDOVIZKURU=ISNULL((SELECT TOP 1 DOVIZSATIS FROM DOVIZKURLARI" +
                    " WHERE DOVIZKODU=@DOVIZTIPI AND TARIH<=@TARIH ORDER BY TARIH DESC),1) WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRANO=@EVRAKSIRA" +
                    " AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE AND MUSTERIKODU=@MUSTERIKODU", connCls);
                cmd.Parameters.AddWithValue("@DOVIZTIPI", dovizTipi ?? "");
                cmd.Parameters.AddWithValue("@TARIH", tarih);
                cmd.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                cmd.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                cmd.ExecuteNonQuery();
                connCls.Close();
            }
            catch (SqlException)
            {
                connCls.Close();
            }
        }

        public void sqlCalistir(string sql, bool mesajCiksinmi)
        {
            // Forwards to clsGuncelle.sqlCalistir with the local connection string.
            clsGuncelle.sqlCalistir(sql, mesajCiksinmi, frmGiris.connString);
        }

        static void anahtarlariEkle(SqlCommand cmd, string evrakSeri, string evrakSira, string alisSatisTipi, string evrakTipi, string normalIade)
        {
            // Null keys are bound as empty strings, so they match only rows holding ''.
            // alisSatisTipi fills @TIPI.
            cmd.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
            cmd.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
            cmd.Parameters.AddWithValue("@TIPI", alisSatisTipi ?? "");
            cmd.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
            cmd.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
        }
    }

    /// <summary>
    /// clsFaturaTek: FaturaIslemleriTek'in öteki adı (Adisyon ve clsAdisyon bu adla çağırır).
    /// </summary>
    class clsFaturaTek : FaturaIslemleriTek
    {
    }
}
