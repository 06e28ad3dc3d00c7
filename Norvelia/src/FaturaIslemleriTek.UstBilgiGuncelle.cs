/*
 * Updates a document's header fields, such as its date, delivery and payment dates, project,
 * warehouse and salesperson, in every table that holds rows for that document. It also updates the
 * header fields of current-account movement rows, and finds the next sequence number for a
 * document series. The two update methods first pass each string through sqlMetni and then splice
 * it into UPDATE text that goes to sqlCalistir. If the table name contains "2", they write to the
 * tables whose names end in 2; otherwise they write to the plain tables. evrakSiraNumaramiz opens
 * and closes the shared connection connCls itself and reads a MAX through a parameterized query.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Norvelia
{
    partial class FaturaIslemleriTek
    {
        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a single-quoted SQL literal; for
        /// example O'NEIL becomes O''NEIL. Null comes back as null, and concatenating null adds
        /// nothing, so the literal ends up as ''.
        /// </summary>
        private static string sqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Picks the set of tables from the document type, and picks the plain or "2" tables from
        /// tabloMaster. It then sets the same header columns on every row that matches the
        /// document's series, sequence, type and customer. Customer and type are only filters here
        /// and are never rewritten.
        /// </summary>
        public void evrakUstBilgiDurumuGuncelle(string evrakSeri, string evrakSira, string evrakTipi, string tabloMaster, string musteriKodu, string plasiyerKodu, string depoKodu, DateTime Tarih, DateTime Saat, DateTime TeslimTarihi, DateTime OdemeTarihi, string projeKodu)
        {
            // Joins the calendar day of Tarih with the clock time of Saat by formatting each part
            // and parsing the result. A Saat of 14:30:00 lands on Tarih's day whatever time Tarih
            // carries, and whatever date Saat carries is ignored.
            DateTime tarihSaat = DateTime.Parse(string.Format("{0:yyyy-MM-dd}", Tarih) + " " + string.Format("{0:HH:mm:ss}", Saat));
            // Every string that is spliced into the statements is escaped here. tabloMaster is not
            // escaped, because it is only tested with Contains; a null tabloMaster throws
            // NullReferenceException at that test.
            evrakSeri = sqlMetni(evrakSeri);
            evrakSira = sqlMetni(evrakSira);
            evrakTipi = sqlMetni(evrakTipi);
            musteriKodu = sqlMetni(musteriKodu);
            plasiyerKodu = sqlMetni(plasiyerKodu);
            depoKodu = sqlMetni(depoKodu);
            projeKodu = sqlMetni(projeKodu);
            
            // Any occurrence of the character 2 anywhere in tabloMaster selects the suffixed
            // tables. Both branches run the same statements per type and differ only in the table
            // names.
            if (tabloMaster.Contains("2"))
            {
                // The escaped evrakTipi is compared, ordinally and case-sensitively, with the enum
                // member names. Those names contain no apostrophe, so escaping does not change the
                // match. A type that matches none of the five branches updates nothing and raises
                // no error.
                if (evrakTipi == NorveliaEnums.EvrakTipleri.FATURA.ToString())
                {
                    // An invoice touches four tables: invoice master, dispatch master, stock
                    // movements and account movements. TARIH gets the full timestamp, while
                    // TESLIMTARIHI and ODEMETARIHI get the date only. The four statements run one
                    // after another, so each commits or fails on its own as far as this code
                    // shows.
                    sqlCalistir("UPDATE FATURAMASTER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE IRSALIYEMASTER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE STOKHAR2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    // The account-movement table matches on EVRAKSIRANO instead of EVRAKSIRA, and
                    // stores the payment date as VADETARIHI. It has no project, warehouse or
                    // delivery-date columns in this update.
                    sqlCalistir("UPDATE CARIHAREKETLER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',VADETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRANO='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.IRSALIYE.ToString())
                {
                    // A dispatch document updates only its master and its stock movements; no
                    // invoice or account rows are touched.
                    sqlCalistir("UPDATE IRSALIYEMASTER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE STOKHAR2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.SIPARIS.ToString())
                {
                    // An order writes the same header values to both its master rows and its
                    // detail rows, so the lines stay in step with the header.
                    sqlCalistir("UPDATE SIPARISMASTER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE SIPARISDETAY2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.DEPOTRANSFER.ToString())
                {
                    // A warehouse transfer uses the same two tables as a dispatch document. Only
                    // the EVRAKTIPI filter keeps the two kinds of document apart.
                    sqlCalistir("UPDATE IRSALIYEMASTER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE STOKHAR2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.TAHSILAT.ToString())
                {
                    // A collection exists only as account movements, so only TARIH, VADETARIHI and
                    // PLASIYERKODU change.
                    sqlCalistir("UPDATE CARIHAREKETLER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',VADETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRANO='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
            }
            else
            {
                // Unsuffixed tables get the same mapping as the branch above, type for type.
                if (evrakTipi == NorveliaEnums.EvrakTipleri.FATURA.ToString())
                {
                    sqlCalistir("UPDATE FATURAMASTER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE IRSALIYEMASTER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE STOKHAR SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE CARIHAREKETLER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',VADETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRANO='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.IRSALIYE.ToString())
                {
                    sqlCalistir("UPDATE IRSALIYEMASTER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE STOKHAR SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.SIPARIS.ToString())
                {
                    sqlCalistir("UPDATE SIPARISMASTER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE SIPARISDETAY SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.DEPOTRANSFER.ToString())
                {
                    sqlCalistir("UPDATE IRSALIYEMASTER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                    sqlCalistir("UPDATE STOKHAR SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',TESLIMTARIHI='" + string.Format("{0:yyyy-MM-dd}", TeslimTarihi) + "',ODEMETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PROJEKODU='" + projeKodu + "',DEPOKODU='" + depoKodu + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRA='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
                else if (evrakTipi == NorveliaEnums.EvrakTipleri.TAHSILAT.ToString())
                {
                    sqlCalistir("UPDATE CARIHAREKETLER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihSaat) + "',VADETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PLASIYERKODU='" + plasiyerKodu + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRANO='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
                }
            }
        }

        /// <summary>
        /// Rewrites the header columns of account-movement rows for one document, adding cash code,
        /// currency type, exchange rate and special code to the date, due date and salesperson.
        /// Rows are matched by series, EVRAKSIRANO, type and customer.
        /// </summary>
        public void CariHareketUstBilgiDurumuGuncelle(string evrakSeri, string evrakSira, string evrakTipi, string tabloMaster, string musteriKodu, string plasiyerKodu, DateTime Tarih, DateTime OdemeTarihi, string kasaKodu, string dovizTipi, double dovizKuru, string ozelKod)
        {
            // Formatting to yyyy-MM-dd and parsing back drops the time of day. TARIH is therefore
            // always written as midnight of Tarih's day, with no separate time argument as in the
            // header method.
            DateTime tarihGunu = DateTime.Parse(string.Format("{0:yyyy-MM-dd}", Tarih));
            evrakSeri = sqlMetni(evrakSeri);
            evrakSira = sqlMetni(evrakSira);
            evrakTipi = sqlMetni(evrakTipi);
            musteriKodu = sqlMetni(musteriKodu);
            plasiyerKodu = sqlMetni(plasiyerKodu);
            kasaKodu = sqlMetni(kasaKodu);
            dovizTipi = sqlMetni(dovizTipi);
            ozelKod = sqlMetni(ozelKod);

            // Uses the same rule as the header update: a 2 anywhere in tabloMaster selects
            // CARIHAREKETLER2.
            if (tabloMaster.Contains("2"))
            {
                // dovizKuru.ToString() follows the current culture, so a comma decimal separator
                // is swapped for a dot; under such a culture 32,5 is written as 32.5. The rate is
                // sent as a quoted string, and the database converts it to the column's type.
                sqlCalistir("UPDATE CARIHAREKETLER2 SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihGunu) + "',VADETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PLASIYERKODU='" + plasiyerKodu + "',KASAKODU='" + kasaKodu + "',DOVIZTIPI='" + dovizTipi + "',DOVIZKURU='" + dovizKuru.ToString().Replace(",", ".") + "',OZELKOD='" + ozelKod + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRANO='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
            }
            else
            {
                sqlCalistir("UPDATE CARIHAREKETLER SET TARIH='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarihGunu) + "',VADETARIHI='" + string.Format("{0:yyyy-MM-dd}", OdemeTarihi) + "',PLASIYERKODU='" + plasiyerKodu + "',KASAKODU='" + kasaKodu + "',DOVIZTIPI='" + dovizTipi + "',DOVIZKURU='" + dovizKuru.ToString().Replace(",", ".") + "',OZELKOD='" + ozelKod + "' WHERE EVRAKSERI='" + evrakSeri + "' AND EVRAKSIRANO='" + evrakSira + "' AND EVRAKTIPI='" + evrakTipi + "' AND MUSTERIKODU='" + musteriKodu + "'", false);
            }
        }

        /// <summary>
        /// Returns one more than the highest numeric EVRAKSIRA stored for the given series and TIPI
        /// in table tabloIsmi. It returns 1 when nothing matches and 0 when any step throws, so
        /// callers can tell a failure (0) from an empty series (1).
        /// </summary>
        public long evrakSiraNumaramiz(string evrakSeri, string tabloIsmi, string tipi)
        {
            string sorgu;
            SqlCommand cmdOp;
            SqlDataReader dr;

            long evrakSiraNo;
            try
            {
                // connCls is opened and closed inside this method on every path, so it must be
                // closed when the method is called.
                connCls.Open();

                // Casting to DECIMAL(20,0) makes MAX compare numbers, not text. Among '9' and
                // '10', text MAX picks '9' and the next number would collide, while the numeric
                // MAX is 10. The WHERE clause fixes a single series, so GROUP BY yields at most
                // one row. tabloIsmi is spliced into the SQL text, and the values go in as
                // parameters. A stored value that cannot be cast makes the query throw, which
                // leads to the catch and 0.
                sorgu = "SET DATEFORMAT ymd SELECT DISTINCT EVRAKSERI, MAX(CAST(EVRAKSIRA AS DECIMAL (20,0))) AS EVRAKSIRA FROM " + tabloIsmi + " WHERE EVRAKSERI=@evrakSeri AND TIPI=@tipi" + "  GROUP BY EVRAKSERI";
                cmdOp = new SqlCommand(sorgu, connCls);
                // Null arguments are sent as empty strings, so the query then looks for rows whose
                // series or TIPI is empty.
                cmdOp.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmdOp.Parameters.AddWithValue("@tipi", tipi ?? "");

                dr = cmdOp.ExecuteReader();
                evrakSiraNo = 0;
                // No row at all means the series has no matching records, and numbering starts at
                // 1.
                if (dr.Read())
                {
                    // A NULL MAX turns into "" through DBNull.ToString(), so this case also starts
                    // the sequence at 1.
                    if (dr["EVRAKSIRA"].ToString() == "")
                    {
                        evrakSiraNo = 1;
                    }
                    else
                    {
                        // DECIMAL(20,0) has scale 0, so its text has no decimal point and
                        // Int64.Parse accepts it; a stored maximum of 41 returns 42. A maximum
                        // beyond the long range throws, and the catch turns that into 0.
                        evrakSiraNo = Int64.Parse(dr["EVRAKSIRA"].ToString()) + 1;
                    }
                }
                else
                {
                    evrakSiraNo = 1;
                }
                // The reader is closed before the connection is closed.
                dr.Close();

                connCls.Close();
            }
            catch
            {
                // Any failure, whether opening, querying or parsing, closes the connection and
                // reports 0 instead of rethrowing.
                connCls.Close();
                evrakSiraNo = 0;
            }
            return evrakSiraNo;
        }
    }
}
