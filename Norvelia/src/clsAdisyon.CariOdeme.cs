/*
 * Reads and writes the program's SQL Server tables for clsAdisyon. The table names come from the
 * class fields tabloDetay, tabloMaster, tabloMasterIrsaliye and tabloCariHareketler. Most methods
 * open their own connection from frmGiris.connString, run one statement and close it. On failure
 * they return a fallback value (0, "" or a fixed string) instead of throwing. adisyonGuncelle
 * drives the main flow: it checks the line through adisyonSiparisMiktariKac(id), then rewrites or
 * cancels it. When the bill may be left empty it uses evrakVarmiDetay and evrakSilKomutuCalistir,
 * then makes a second check on a reopened connection.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class clsAdisyon
    {
        /// <summary>
        /// Returns KASAKODU for the ODEMETIPLERI row whose KODU matches. A null code is sent as an
        /// empty string.
        /// </summary>
        public string odemeTipiKasaKodu(string kodu)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);
            
            try
            {
                cnUser.Open();
                // Rows whose KASACALISACAK is not 1 are ignored, so such a code gives the same
                // empty result as an unknown code.
                string sT = "SET DATEFORMAT ymd SELECT KASAKODU FROM ODEMETIPLERI WHERE KODU=@KODU AND KASACALISACAK=1";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@KODU", kodu ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                // The "0" start value is never returned, because both branches below overwrite it.
                string dgr = "0";
                if (dr.Read() == true)
                {
                    dgr = dr["KASAKODU"].ToString();
                }
                else
                {
                    dgr = "";
                }
                dr.Close();
                cnUser.Close();
                return dgr;
            }
            catch
            {
                cnUser.Close();
                return "";
            }
        }

        /// <summary>
        /// Returns the customer's dbo.musterininBorcu result minus its dbo.musterininAlacagi
        /// result, both evaluated at the date in tarih. It returns 0 when the customer row is
        /// missing, when the difference is NULL, or when anything throws.
        /// </summary>
        public float musterininNetBorcuAlacagi(string musterikodu, string tarih)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);

            try
            {
                cnUser.Open();
                // tarih is parsed with the current culture, then rewritten as MM/dd/yyyy and read
                // back by CONVERT style 101. The SQL literal is therefore month first, whatever
                // the culture or the SET DATEFORMAT ymd in force.
                string sT = "SET DATEFORMAT ymd SELECT (dbo.musterininBorcu(MUSTERIKODU,Convert(smalldatetime,'" + DateTime.Parse(tarih).ToString("MM/dd/yyyy") + "',101)) -dbo.musterininAlacagi(MUSTERIKODU,Convert(smalldatetime,'" + DateTime.Parse(tarih).ToString("MM/dd/yyyy") + "',101))) as TOPLAM FROM MUSTERI where MUSTERIKODU=@MUSTERIKODU";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@MUSTERIKODU", musterikodu ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                float dgr = 0;
                if (dr.Read() == true)
                {
                    // A NULL from either function makes the subtraction NULL, and a NULL reads
                    // back as an empty string here.
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        dgr = 0;
                    }
                    else
                    {
                        // The value is turned into text and parsed again under the same current
                        // culture, so the decimal separator matches in both steps.
                        dgr = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    dgr = 0;
                }
                dr.Close();
                cnUser.Close();
                return dgr;
            }
            catch
            {
                // A FormatException from DateTime.Parse or float.Parse lands here as well and also
                // yields 0.
                cnUser.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns PLASIYERADI for the given PLASIYERKODU, or "" when no row matches.
        /// </summary>
        public string kullanicininAdiNe(string kullaniCiKodu)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);

            try
            {
                cnUser.Open();
                string sT = "SELECT PLASIYERADI FROM PLASIYERLER WHERE PLASIYERKODU=@PLASIYERKODU";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@PLASIYERKODU", kullaniCiKodu ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                string dgr = "";
                if (dr.Read() == true)
                {
                    dgr = dr["PLASIYERADI"].ToString();
                }
                dr.Close();
                cnUser.Close();
                return dgr;
            }
            catch
            {
                cnUser.Close();
                // On any exception the literal "MBT" is returned, so callers can tell an error
                // apart from a missing row ("").
                return "MBT";
            }
        }



        /// <summary>
        /// A zero id inserts a new row into tabloCariHareketler. Any other id loads the row with
        /// that ID and overwrites the same set of columns. Most arguments are copied into the
        /// column of the same name.
        /// </summary>
        public void cariHareketKaydetEkle(string musteriKodu, DateTime tarih, DateTime vadetarihi, string fisno, string aciklama, float borc, float alacak, float bakiye, string hareketturu, float miktar, string plasiyerkodu, string doviztipi, float dovizkuru, float doviztutari, int iptal, int aktarildi, string evrakseri, string evraksira, string aciklama2, string kasaKodu, int portFoyno, string ozelKod, string kesideEden, string banka, string sube, string cekNo, DateTime vade, string kefil, string krediKartNo, int id, string evrakTipi, string normalIade)
        {
            SqlConnection cnUser;
            SqlDataAdapter daStokKarti;
            DataSet dsStokKarti;
            DataTable dtStokKarti;
            DataRow drFaturaMaster;
            SqlCommandBuilder cbStokKarti;
            cnUser = new SqlConnection(frmGiris.connString);


            if (id == 0)
            {
                try
                {
                    cnUser.Open();

                    // WHERE 1=0 returns no rows, so the adapter fetches only the column layout
                    // needed to build a new row and its INSERT.
                    daStokKarti = new SqlDataAdapter("SELECT * FROM " + tabloCariHareketler + " WHERE 1=0", cnUser);
                    dsStokKarti = new DataSet();
                    // FillSchema copies the table's primary key into the DataTable.
                    // SqlCommandBuilder needs that key to generate commands, and the update branch
                    // needs it for Rows.Find.
                    daStokKarti.FillSchema(dsStokKarti, SchemaType.Source, tabloCariHareketler);

                    daStokKarti.Fill(dsStokKarti, tabloCariHareketler);
                    dtStokKarti = dsStokKarti.Tables[tabloCariHareketler];

                    drFaturaMaster = dtStokKarti.NewRow();

                    drFaturaMaster["MUSTERIKODU"] = musteriKodu;
                    // TARIH and VADETARIHI are written as short date strings in the current
                    // culture and converted to the column type by ADO.NET. VADE below is written
                    // as a DateTime.
                    drFaturaMaster["TARIH"] = tarih.ToShortDateString();
                    drFaturaMaster["VADETARIHI"] = vadetarihi.ToShortDateString();
                    // The fisno argument is not written anywhere; FISNO is always stored as 0.
                    drFaturaMaster["FISNO"] = 0;//ÖDEME EKRANI İÇİN SONDAN ALDIM
                    drFaturaMaster["ACIKLAMA"] = aciklama;
                    drFaturaMaster["ACIKLAMA2"] = aciklama2;
                    drFaturaMaster["BORC"] = borc;
                    drFaturaMaster["BAKIYE"] = bakiye;
                    drFaturaMaster["ALACAK"] = alacak;
                    drFaturaMaster["EVRAKSERI"] = evrakseri;
                    drFaturaMaster["EVRAKSIRANO"] = evraksira;
                    drFaturaMaster["HAREKETTURU"] = hareketturu;
                    drFaturaMaster["MIKTAR"] = miktar;
                    drFaturaMaster["PLASIYERKODU"] = plasiyerkodu;
                    drFaturaMaster["DOVIZTIPI"] = doviztipi;
                    drFaturaMaster["DOVIZKURU"] = dovizkuru;
                    drFaturaMaster["DOVIZTUTARI"] = doviztutari;
                    drFaturaMaster["KASAKODU"] = kasaKodu;
                    // Both timestamps take the current time here, and the update branch resets
                    // KAYITZAMANI in the same way.
                    drFaturaMaster["KAYITZAMANI"] = DateTime.Now;
                    drFaturaMaster["GUNCELLEMEZAMANI"] = DateTime.Now;
                    drFaturaMaster["PORTFOYNO"] = portFoyno;
                    drFaturaMaster["OZELKOD"] = ozelKod;
                    drFaturaMaster["IPTAL"] = iptal;
                    drFaturaMaster["AKTARILDI"] = aktarildi;

                    drFaturaMaster["KESIDEEDEN"] = kesideEden;
                    drFaturaMaster["BANKA"] = banka;
                    drFaturaMaster["SUBE"] = sube;
                    drFaturaMaster["CEKNO"] = cekNo;
                    drFaturaMaster["VADE"] = vade;
                    drFaturaMaster["KEFIL"] = kefil;
                    drFaturaMaster["KREDIKARTNO"] = krediKartNo;
                    drFaturaMaster["EVRAKTIPI"] = evrakTipi;
                    drFaturaMaster["NORMALIADE"] = normalIade;

                    // The row must be added to the table before Update, which sends only added or
                    // changed rows. The builder must exist before Update so that the adapter has
                    // an INSERT command to use.
                    dtStokKarti.Rows.Add(drFaturaMaster);
                    cbStokKarti = new SqlCommandBuilder(daStokKarti);
                    daStokKarti.Update(dsStokKarti, tabloCariHareketler);

                    cnUser.Close();
                }
                catch (SqlException ex)
                {
                    // Only SqlException is caught in the insert branch: the error is shown in a
                    // message box and nothing is saved. Other exceptions reach the caller.
                    MessageBox.Show(ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cnUser.Close();
                }
            }
            else
            {
                try
                {
                    cnUser.Open();

                    // id is an int, so the text concatenated into the query can hold only digits
                    // and a minus sign.
                    daStokKarti = new SqlDataAdapter("SELECT * FROM " + tabloCariHareketler + " WHERE ID=" + id, cnUser);
                    dsStokKarti = new DataSet();
                    daStokKarti.FillSchema(dsStokKarti, SchemaType.Source, tabloCariHareketler);

                    daStokKarti.Fill(dsStokKarti, tabloCariHareketler);
                    dtStokKarti = dsStokKarti.Tables[tabloCariHareketler];


                    // Find looks the row up by the primary key set by FillSchema. If no row has
                    // this ID it returns null, the next assignment throws, and the catch below
                    // takes over.
                    drFaturaMaster = dtStokKarti.Rows.Find(id);

                    drFaturaMaster["MUSTERIKODU"] = musteriKodu;
                    drFaturaMaster["TARIH"] = tarih.ToShortDateString();
                    drFaturaMaster["VADETARIHI"] = vadetarihi.ToShortDateString();
                    drFaturaMaster["FISNO"] = 0;//ÖDEME EKRANI İÇİN SONDAN ALDIM
                    drFaturaMaster["ACIKLAMA"] = aciklama;
                    drFaturaMaster["ACIKLAMA2"] = aciklama2;
                    drFaturaMaster["BORC"] = borc;
                    drFaturaMaster["BAKIYE"] = bakiye;
                    drFaturaMaster["ALACAK"] = alacak;
                    drFaturaMaster["EVRAKSERI"] = evrakseri;
                    drFaturaMaster["EVRAKSIRANO"] = evraksira;
                    drFaturaMaster["HAREKETTURU"] = hareketturu;
                    drFaturaMaster["MIKTAR"] = miktar;
                    drFaturaMaster["PLASIYERKODU"] = plasiyerkodu;
                    drFaturaMaster["DOVIZTIPI"] = doviztipi;
                    drFaturaMaster["DOVIZKURU"] = dovizkuru;
                    drFaturaMaster["DOVIZTUTARI"] = doviztutari;
                    drFaturaMaster["KASAKODU"] = kasaKodu;
                    drFaturaMaster["KAYITZAMANI"] = DateTime.Now;
                    drFaturaMaster["GUNCELLEMEZAMANI"] = DateTime.Now;
                    drFaturaMaster["PORTFOYNO"] = portFoyno;
                    drFaturaMaster["OZELKOD"] = ozelKod;
                    drFaturaMaster["IPTAL"] = iptal;
                    drFaturaMaster["AKTARILDI"] = aktarildi;

                    drFaturaMaster["KESIDEEDEN"] = kesideEden;
                    drFaturaMaster["BANKA"] = banka;
                    drFaturaMaster["SUBE"] = sube;
                    drFaturaMaster["CEKNO"] = cekNo;
                    drFaturaMaster["VADE"] = vade;
                    drFaturaMaster["KEFIL"] = kefil;
                    drFaturaMaster["KREDIKARTNO"] = krediKartNo;
                    drFaturaMaster["EVRAKTIPI"] = evrakTipi;
                    drFaturaMaster["NORMALIADE"] = normalIade;

                    // The builder generates the UPDATE command from the key. Update writes only
                    // the row changed above.
                    cbStokKarti = new SqlCommandBuilder(daStokKarti);
                    daStokKarti.Update(dsStokKarti, tabloCariHareketler);

                    cnUser.Close();
                }
                catch
                {
                    // Every exception in the update branch is swallowed without a message, so a
                    // missing row or failed write passes silently.
                    cnUser.Close();

                }
            }
        }


        /// <summary>
        /// Despite the name, this overload returns COUNT(*) of the matching detail rows as a float,
        /// not a sum of quantities. Its table name comes from the tabloDetay_ argument.
        /// </summary>
        public float adisyonSiparisMiktariKac(string evrakSeri_, string evrakSira_, string tabloDetay_)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);

            try
            {
                cnUser.Open();
                // Only rows with NORMALIADE='NORMAL', EVRAKTIPI='FATURA' and ACIK=0 are counted.
                // IPTAL is not tested, so cancelled lines are counted too.
                string sT = "SET DATEFORMAT ymd SELECT COUNT(*) AS TOPLAM FROM " + tabloDetay_ + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND NORMALIADE='NORMAL' AND EVRAKTIPI='FATURA' AND ACIK=0";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@EVRAKSERI", evrakSeri_ ?? "");
                cm.Parameters.AddWithValue("@EVRAKSIRA", evrakSira_ ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                float dgr = 0;
                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        dgr = 0;
                    }
                    else
                    {
                        dgr = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    dgr = 0;
                }
                dr.Close();
                cnUser.Close();
                return dgr;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and reported as 0. Other exceptions, such as a
                // parse failure, are not caught.
                MessageBox.Show(ex.Message);
                cnUser.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns SUM(MIKTAR) of the tabloDetay row whose ID matches, which is that single line's
        /// quantity. It returns 0 when no row matches, because SUM then gives NULL.
        /// </summary>
        public float adisyonSiparisMiktariKac(string siraNumarasi)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);

            try
            {
                cnUser.Open();
                string sT = "SET DATEFORMAT ymd SELECT SUM(MIKTAR) AS TOPLAM FROM " + tabloDetay + " WHERE ID=@ID";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                // The ID is sent as a string, and SQL Server converts it to the ID column type for
                // the comparison.
                cm.Parameters.AddWithValue("@ID", siraNumarasi ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                float dgr = 0;
                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        dgr = 0;
                    }
                    else
                    {
                        dgr = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    dgr = 0;
                }
                dr.Close();
                cnUser.Close();
                return dgr;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                cnUser.Close();
                return 0;
            }
        }

        /// <summary>
        /// Reports whether any detail row matches the series, number, TIPI, EVRAKTIPI and
        /// NORMALIADE, whatever its IPTAL value. Any failure returns true, the same as rows found.
        /// </summary>
        bool evrakVarmiDetay(string gelenTabloDetay, string evrakSeri, string evrakSira, string evrakTipi, string alisSatisTipi, string normalIade)
        {
            SqlConnection cnUser = new SqlConnection(frmGiris.connString);
            Boolean varmi = false;
            try
            {
                cnUser.Open();
                string sT = "";

                sT = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM " + gelenTabloDetay + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";

                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                cm.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                cm.Parameters.AddWithValue("@TIPI", alisSatisTipi ?? "");
                cm.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                cm.Parameters.AddWithValue("@NORMALIADE", normalIade ?? "");
                SqlDataReader dr;

                dr = cm.ExecuteReader();
                int sayi = 0;
                if (dr.Read() == true)
                {
                    // COUNT(*) always returns one row, so the else case does not arise on success.
                    // The count is parsed back from text.
                    sayi = int.Parse(dr["SAYI"].ToString());
                }
                dr.Close();
                cnUser.Close();

                if (sayi > 0)
                {
                    varmi = true;
                }
                else
                {
                    varmi = false;
                }

            }
            catch
            {
                cnUser.Close();
                varmi = true;
            }

            return varmi;
        }



        /// <summary>
        /// Rewrites one detail line of a bill, chosen by id, with a new quantity and price. A
        /// quantity of zero cancels the line and may remove the bill's masters and movements.
        /// Nothing happens when the line's current quantity is 0 or the line is not found.
        /// </summary>
        public void adisyonGuncelle(string fisno, string stokKodu, string musteriKodu,
            DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat,
            float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4,
            float musteriIskontosu, string birimKodu, string depoKodu, string plasiyerKodu,
            string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu,
            string evrakSeri, string evrakSira, string tip, int odemegun, string aciklama,
            int iptal, int acik, string satirTipi, 
            string id, int kdvDahilmi)
        {
            SqlConnection cnUser = new SqlConnection(frmGiris.connString);
            float adisyonMiktari = 0, fiyatKdvDahilandan = 0;
            // This is the gate for the whole method: a line that is missing or already at zero
            // quantity gives 0 here and is left untouched.
            adisyonMiktari = adisyonSiparisMiktariKac(id);

            if (adisyonMiktari > 0)
            {
                // This method has no try block, so exceptions from Open or from the commands reach
                // the caller with the connection still open.
                cnUser.Open();

                float miktarYeni = miktar;

                float kdvMiktari;
                float araToplam;
                float geneltoplam;

                // When the price excludes tax, for example miktar 2, fiyat 100 and kdvOrani 18:
                // kdvMiktari = 36, araToplam = 200, geneltoplam = 236. The price is stored
                // unchanged.
                if (kdvDahilmi == 0)
                {
                    fiyatKdvDahilandan = fiyat;
                    kdvMiktari = (miktarYeni * fiyat * kdvOrani) / 100;
                    araToplam = miktarYeni * fiyat;
                    geneltoplam = kdvMiktari + araToplam;
                }
                else
                {
                    // When the price includes tax, the net price is recovered by dividing by 1 +
                    // rate/100. For example fiyat 118 with rate 18 gives 118 / 1.18 = 100. With
                    // miktar 2: araToplam = 200, kdvMiktari = 36, geneltoplam = 236.
                    float fiyatOran = 0;
                    fiyatOran = (1 + (kdvOrani / 100));

                    fiyatKdvDahilandan = (fiyat / fiyatOran);
                    araToplam = miktarYeni * fiyatKdvDahilandan;
                    kdvMiktari = ((araToplam * kdvOrani) / 100);
                    geneltoplam = kdvMiktari + araToplam;
                }


                string sT;
                string sT2;


                // Only a positive quantity updates the line. Zero cancels it and a negative value
                // is rejected below.
                if (miktarYeni > 0)
                {
                    //YENİ MİKTAR 0 DAN BÜYÜK MÜ
                    sT = "SET DATEFORMAT ymd UPDATE  " + tabloDetay + " SET FIYAT=" + fiyatKdvDahilandan.ToString().Replace(",", ".") + ",BIRIMFIYAT=" + fiyatKdvDahilandan.ToString().Replace(",", ".") + ",MIKTAR=" + miktarYeni.ToString().Replace(",", ".") + ",KDVTOPLAMI=" + kdvMiktari.ToString().Replace(",", ".") + ",GENELTOPLAM=" + geneltoplam.ToString().Replace(",", ".") + ",ARATOPLAM=" + araToplam.ToString().Replace(",", ".") + " WHERE ID=@ID";

                    // The numbers are embedded as text, and Replace turns a comma decimal
                    // separator into a dot so SQL reads them. For example, "12,5" under a comma
                    // culture becomes 12.5. Both FIYAT and BIRIMFIYAT receive the net price.
                    SqlCommand cm = new SqlCommand(sT, cnUser);
                    cm.Parameters.AddWithValue("@ID", id);
                    cm.ExecuteNonQuery();
                }
                else
                {
                    //YENİ MİKTAR 0 DAN KÜÇÜK MÜ
                    if (miktarYeni == 0)
                    {
                        // The line is flagged with IPTAL=1, not removed, so it still exists for
                        // the first check below; the second pass skips cancelled rows.
                        sT = "SET DATEFORMAT ymd UPDATE  " + tabloDetay + " SET IPTAL=1 WHERE ID=@ID";
                        SqlCommand cm = new SqlCommand(sT, cnUser);
                        cm.Parameters.AddWithValue("@ID", id);
                        cm.ExecuteNonQuery();

                        // evrakVarmiDetay does not filter on IPTAL. It returns false only when no
                        // row matches, and that result removes the
                        // payments, the bill movements and both master records.
                        if (evrakVarmiDetay(tabloDetay, evrakSeri, evrakSira, "FATURA", "SATIS", "NORMAL") == false)
                        {//EğER SİLİNECEK SATIRIN ADISYONDA OLDUĞUNDAN BAŞKA SATIRI YOK İSE ADİSYONU SİL

                            // All four deletes run on the connection this method already opened.
                            // They go in this order: TAHSILAT movements, FATURA movements, then
                            // the rows in tabloMaster and tabloMasterIrsaliye. In the movements
                            // table the number column is EVRAKSIRANO, bound to the same @EVRAKSIRA
                            // value.
                            sT2 = "DELETE FROM " + tabloCariHareketler + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRANO=@EVRAKSIRA AND EVRAKTIPI='TAHSILAT'";
                            // The helper swallows SQL errors, so a failed delete does not stop the
                            // ones after it.
                            evrakSilKomutuCalistir(sT2, evrakSeri, evrakSira, cnUser);

                            sT2 = "DELETE FROM " + tabloCariHareketler + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRANO=@EVRAKSIRA AND EVRAKTIPI='FATURA'";
                            evrakSilKomutuCalistir(sT2, evrakSeri, evrakSira, cnUser);

                            sT2 = "DELETE FROM " + tabloMaster + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI='SATIS' AND EVRAKTIPI='FATURA' AND NORMALIADE='NORMAL'";
                            evrakSilKomutuCalistir(sT2, evrakSeri, evrakSira, cnUser);


                            // tabloMasterIrsaliye is cleared with the same series, number, TIPI,
                            // EVRAKTIPI and NORMALIADE filter as tabloMaster.
                            sT2 = "DELETE FROM " + tabloMasterIrsaliye + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI='SATIS' AND EVRAKTIPI='FATURA' AND NORMALIADE='NORMAL'";
                            evrakSilKomutuCalistir(sT2, evrakSeri, evrakSira, cnUser);
                        }
                    }
                    else
                    {
                        // A negative quantity changes nothing in the database; only this message
                        // is shown. The second pass below is skipped because the quantity is not
                        // 0.
                        MessageBox.Show("Miktar 0 Dan Küçük İşlem İptal edildi");
                    }
                }
                // The connection is closed here and reopened for the second pass, so the first
                // pass's changes are already committed when the detail rows are read again.
                cnUser.Close();


                // Second pass after the connection is closed and reopened. If no uncancelled
                // FATURA/SATIS/NORMAL detail row is left for the bill, the master records and the
                // FATURA and TAHSILAT movements are removed through clsFaturaTek and
                // clsCariHareket.
                if (miktarYeni == 0)
                {
                    //SİLİNDİĞİ İÇİN YENİ MİKTAR 0 
                    cnUser.Open();
                    // Unlike evrakVarmiDetay, this query skips rows with IPTAL=1. The line
                    // cancelled above therefore no longer counts toward the bill.
                    sT = "SET DATEFORMAT ymd SELECT * FROM " + tabloDetay + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND EVRAKTIPI='FATURA' AND TIPI='SATIS' AND NORMALIADE='NORMAL' AND IPTAL=0";
                    SqlCommand cm = new SqlCommand(sT, cnUser);
                    cm.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                    cm.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                    SqlDataReader dr;

                    dr = cm.ExecuteReader();
                    // Only whether at least one row exists matters; the values read are not used.
                    if (dr.Read() == true)
                    {
                        //Detaylı kayıt varsa bir şey yapma
                    }
                    else
                    {
                        //Hiç detaylı kayıt kalmadıysa Master ve cari hareketler masteri boşalt
                        clsFaturaTek clsFaturaTek = new clsFaturaTek();
                        clsCariHareket clsCariHareket = new clsCariHareket();
                        clsFaturaTek.evrakMasterSil(tabloMaster, evrakSeri, evrakSira, "SATIS", "FATURA", "NORMAL");
                        clsFaturaTek.evrakMasterSil(tabloMasterIrsaliye, evrakSeri, evrakSira, "SATIS", "FATURA", "NORMAL");
                        // Both movement removals pass musteriKodu and 0 along with the document
                        // type and the tabloCariHareketler name. They run through new
                        // clsCariHareket instances rather than this connection.
                        clsCariHareket.cariHareketKaydiSil(evrakSeri, evrakSira, musteriKodu, "FATURA", 0, tabloCariHareketler);
                        clsCariHareket.cariHareketKaydiSil(evrakSeri, evrakSira, musteriKodu, "TAHSILAT", 0, tabloCariHareketler);
                    }
                    // Closing the connection also ends the reader opened above.
                    cnUser.Close();
                }


            }
        }


        private static void evrakSilKomutuCalistir(string sT, string evrakSeri, string evrakSira, SqlConnection cn)
        {
            try
            {
                SqlCommand cm = new SqlCommand(sT, cn);
                cm.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                cm.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                cm.ExecuteNonQuery();
            }
            catch (SqlException)
            {
            }
        }


        /// <summary>
        /// Sums ALACAK over uncancelled TAHSILAT movements with HAREKETTURU='A' whose KAYITZAMANI
        /// lies in the given range. An empty range or any error gives 0.
        /// </summary>
        public float adisyonMasaOdenenParaZamanaGore(string baslangicTarihi, string bitisTarihi)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);

            try
            {
                cnUser.Open();
                // BETWEEN includes both ends. The bounds are sent as strings and converted by SQL
                // Server under SET DATEFORMAT ymd.
                string sT = "SET DATEFORMAT ymd SELECT SUM(ALACAK) AS MIKTAR FROM " + tabloCariHareketler + " WHERE EVRAKTIPI='TAHSILAT' AND KAYITZAMANI BETWEEN @BASLANGIC AND @BITIS AND HAREKETTURU='A' AND IPTAL=0";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@BASLANGIC", baslangicTarihi ?? "");
                cm.Parameters.AddWithValue("@BITIS", bitisTarihi ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                float dgr = 0;
                if (dr.Read() == true)
                {
                    if (dr["MIKTAR"].ToString() == "")
                    {
                        dgr = 0;
                    }
                    else
                    {
                        dgr = float.Parse(dr["MIKTAR"].ToString());
                    }
                }
                else
                {
                    dgr = 0;
                }
                cnUser.Close();
                return dgr;
            }
            catch
            {
                cnUser.Close();
                return 0;
            }
        }


        /// <summary>
        /// Sums BORC over uncancelled FATURA movements with HAREKETTURU='B' in the KAYITZAMANI
        /// range. It returns 0 when nothing matches or on any error.
        /// </summary>
        public float adisyonMasaToplamiZamanaGore(string baslangicTarihi, string bitisTarihi)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);

            try
            {
                cnUser.Open();
                // The filter is the same as in adisyonMasaOdenenParaZamanaGore except for the
                // EVRAKTIPI, the HAREKETTURU and the summed column.
                string sT = "SET DATEFORMAT ymd SELECT SUM(BORC) AS MIKTAR FROM " + tabloCariHareketler + " WHERE EVRAKTIPI='FATURA' AND KAYITZAMANI BETWEEN @BASLANGIC AND @BITIS AND HAREKETTURU='B' AND IPTAL=0";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@BASLANGIC", baslangicTarihi ?? "");
                cm.Parameters.AddWithValue("@BITIS", bitisTarihi ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                float dgr = 0;
                if (dr.Read() == true)
                {
                    if (dr["MIKTAR"].ToString() == "")
                    {
                        dgr = 0;
                    }
                    else
                    {
                        dgr = float.Parse(dr["MIKTAR"].ToString());
                    }
                }
                else
                {
                    dgr = 0;
                }
                cnUser.Close();
                return dgr;
            }
            catch
            {
                cnUser.Close();
                return 0;
            }
        }

        /// <summary>
        /// Counts FATURA movements with HAREKETTURU='B', ACIKLAMA='SATIS' and IPTAL=0 in the
        /// KAYITZAMANI range. It returns 0 on any error.
        /// </summary>
        public int adisyonSayisiZamanaGore(string baslangicTarihi, string bitisTarihi)
        {
            SqlConnection cnUser = new SqlConnection(Norvelia.frmGiris.connString);

            try
            {
                cnUser.Open();
                // COUNT(EVRAKSERI) leaves out rows whose EVRAKSERI is NULL. A bill with several
                // such movements is counted once per movement.
                string sT = "SET DATEFORMAT ymd SELECT COUNT(EVRAKSERI) AS MIKTAR FROM " + tabloCariHareketler + " WHERE ACIKLAMA='SATIS' AND EVRAKTIPI='FATURA' AND KAYITZAMANI BETWEEN @BASLANGIC AND @BITIS AND HAREKETTURU='B' AND IPTAL=0";
                SqlCommand cm = new SqlCommand(sT, cnUser);
                cm.Parameters.AddWithValue("@BASLANGIC", baslangicTarihi ?? "");
                cm.Parameters.AddWithValue("@BITIS", bitisTarihi ?? "");
                SqlDataReader dr;
                dr = cm.ExecuteReader();
                int dgr = 0;
                if (dr.Read() == true)
                {
                    if (dr["MIKTAR"].ToString() == "")
                    {
                        dgr = 0;
                    }
                    else
                    {
                        // COUNT never yields NULL, so the empty-text branch above is not reached
                        // on success.
                        dgr = int.Parse(dr["MIKTAR"].ToString());
                    }
                }
                else
                {
                    dgr = 0;
                }
                cnUser.Close();
                return dgr;
            }
            catch
            {
                cnUser.Close();
                return 0;
            }
        }




        /// <summary>
        /// Inserts one new row into tabloDetay with EVRAKTIPI 'URETIM' and NORMALIADE 'NORMAL',
        /// built from the arguments and totals worked out from quantity, price and rate. Any
        /// exception is swallowed, so a failed insert leaves no trace.
        /// </summary>
        public void receteyiStokdanDus(string fisno, string stokKodu, string musteriKodu, DateTime tarih, DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, DateTime irsaliyetarih, string ozelkod, string giriscikistipi, DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string anaStokKodu, string projeKodu, Int64 BagliSatirID)
        {
            SqlConnection cnUser = new SqlConnection(frmGiris.connString);


            try
            {
                cnUser.Open();

                float kdvMiktari;
                float araToplam;
                float geneltoplam;

                // When the price excludes tax, the result is the same as in adisyonGuncelle:
                // miktar 2, fiyat 100 and rate 18 give 36 tax, 200 subtotal and 236 total.
                if (kdvDahilmi == 0)
                {
                    kdvMiktari = (miktar * fiyat * kdvOrani) / 100;
                    araToplam = miktar * fiyat;
                    geneltoplam = kdvMiktari + araToplam;
                }
                else
                {
                    // Here the tax-included branch subtracts the rate instead of dividing by 1 +
                    // rate. For example miktar 1, fiyat 118 and rate 18: net price = 118 × 0.82 =
                    // 96.76, kdvMiktari = 21.24, araToplam = 96.76, and geneltoplam = 118. The
                    // total always equals miktar × fiyat.
                    float fiyatKdvDahilandan = 0;
                    float fiyatOran = 0;
                    fiyatOran = (kdvOrani / 100);

                    fiyatKdvDahilandan = (fiyat * (1 - fiyatOran));
                    kdvMiktari = ((miktar * fiyat * kdvOrani) / 100);
                    araToplam = miktar * fiyatKdvDahilandan;
                    geneltoplam = kdvMiktari + araToplam;
                }

                SqlDataAdapter daStokKarti;
                DataSet dsStokKarti;
                DataTable dtStokKarti;
                DataRow drFaturaMaster;
                SqlCommandBuilder cbStokKarti;


                // As in cariHareketKaydetEkle, WHERE 1=0 with FillSchema gives an empty table that
                // has the full column layout and key, ready for one new row.
                daStokKarti = new SqlDataAdapter("select * from " + tabloDetay + " WHERE 1=0", cnUser);
                dsStokKarti = new DataSet();
                daStokKarti.FillSchema(dsStokKarti, SchemaType.Source, tabloDetay);

                daStokKarti.Fill(dsStokKarti, tabloDetay);
                dtStokKarti = dsStokKarti.Tables[tabloDetay];

                drFaturaMaster = dtStokKarti.NewRow();

                drFaturaMaster["FISNO"] = fisno;
                drFaturaMaster["SATIRTIPI"] = satirTipi;
                drFaturaMaster["EVRAKSERI"] = evrakSeri;
                drFaturaMaster["EVRAKSIRA"] = evrakSira;
                drFaturaMaster["STOKKODU"] = stokKodu;
                drFaturaMaster["MUSTERIKODU"] = musteriKodu;
                drFaturaMaster["TARIH"] = tarih.ToShortDateString();
                drFaturaMaster["TESLIMTARIHI"] = teslimTarihi.ToShortDateString();
                drFaturaMaster["MIKTAR"] = miktar;
                // FIYAT stores the price as passed in, not the net price worked out above, which
                // only feeds araToplam.
                drFaturaMaster["FIYAT"] = fiyat;
                drFaturaMaster["BIRIMFIYAT"] = birimFiyat;
                drFaturaMaster["ISKONTO1"] = iskonto1;
                drFaturaMaster["ISKONTO2"] = iskonto2;
                drFaturaMaster["ISKONTO3"] = iskonto3;
                drFaturaMaster["ISKONTO4"] = iskonto4;
                drFaturaMaster["ISKONTOM"] = musteriIskontosu;
                drFaturaMaster["BIRIMKODU"] = birimKodu;
                drFaturaMaster["DEPOKODU"] = depoKodu;
                drFaturaMaster["HEDEFDEPO"] = hedefdepo;
                drFaturaMaster["PLASIYERKODU"] = plasiyerKodu;
                // SIRANO is always written as -1 for these rows.
                drFaturaMaster["SIRANO"] = -1;
                drFaturaMaster["DOVIZTIPI"] = dovizTipi;
                drFaturaMaster["DOVIZKURU"] = dovizKuru;
                drFaturaMaster["DOVIZTUTARI"] = dovizTutari;
                drFaturaMaster["KDVORANI"] = kdvOrani;
                drFaturaMaster["KDVTOPLAMI"] = kdvMiktari;
                drFaturaMaster["ARATOPLAM"] = araToplam;
                drFaturaMaster["GENELTOPLAM"] = geneltoplam;
                drFaturaMaster["MUHASEBEKODU"] = muhasebeKodu;
                drFaturaMaster["TIPI"] = tip;
                drFaturaMaster["IPTAL"] = 0;
                drFaturaMaster["ODEMETARIHI"] = odemetarihi.ToShortDateString();
                drFaturaMaster["IRSALIYESERI"] = irsaliyeseri;
                drFaturaMaster["IRSALIYENO"] = irsaliyeno;
                drFaturaMaster["IRSALIYETARIHI"] = irsaliyetarih.ToShortDateString();
                drFaturaMaster["OZELKOD"] = ozelkod;
                drFaturaMaster["GIRISCIKISTIPI"] = giriscikistipi;
                drFaturaMaster["IPTAL"] = 0;
                drFaturaMaster["AKTARILDI"] = 0;
                drFaturaMaster["ACIK"] = 0;
                // The discount arguments are taken as per-unit amounts and multiplied by the
                // quantity. For example, isk1Tutar 2.5 with miktar 4 stores 10.
                drFaturaMaster["ISKONTO1TUTAR"] = isk1Tutar * miktar;
                drFaturaMaster["ISKONTO2TUTAR"] = isk2Tutar * miktar;
                drFaturaMaster["ISKONTO3TUTAR"] = isk3Tutar * miktar;
                drFaturaMaster["ISKONTO4TUTAR"] = isk4Tutar * miktar;
                drFaturaMaster["ISKONTOMTUTAR"] = iskMTutar * miktar;
                drFaturaMaster["ISKONTOTOPLAMI"] = iskontoToplami * miktar;
                drFaturaMaster["KAYITZAMANI"] = DateTime.Now;
                drFaturaMaster["GUNCELLEMEZAMANI"] = DateTime.Now;
                drFaturaMaster["FATURALASTIMI"] = faturalastimi;
                drFaturaMaster["ANASTOKKODU"] = anaStokKodu;
                drFaturaMaster["URETIMKONTROL"] = 0;
                drFaturaMaster["ACIKLAMA"] = aciklama;
                // EVRAKTIPI and NORMALIADE are fixed here, whatever document the series and number
                // belong to.
                drFaturaMaster["EVRAKTIPI"] = "URETIM";
                drFaturaMaster["NORMALIADE"] = "NORMAL";
                // ZAMAN is filled from clsDiger.TimeStamp for the current time, next to
                // KAYITZAMANI and GUNCELLEMEZAMANI.
                drFaturaMaster["ZAMAN"] = Norvelia.clsDiger.TimeStamp(DateTime.Now);
                drFaturaMaster["PROJEKODU"] = projeKodu;
                drFaturaMaster["BAGLISATIRID"] = BagliSatirID;

                dtStokKarti.Rows.Add(drFaturaMaster);
                cbStokKarti = new SqlCommandBuilder(daStokKarti);
                // The builder must be created before Update so that the adapter has an INSERT
                // command for the added row.
                daStokKarti.Update(dsStokKarti, tabloDetay);
                cnUser.Close();
            }
            catch
            {
                // Every exception, SQL or not, ends here without a message.
                cnUser.Close();

            }
        }

    }
}
