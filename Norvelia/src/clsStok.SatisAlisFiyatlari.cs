/*
 * Reads and writes rows in SQL Server for the partial clsStok class: STOK_ACIKLAMALARI text,
 * ETIKET_PARAMETRELERI settings keyed by PLASIYERKODU, KARMAKOLI rows, KATEGORILER printer names,
 * STOK_FIYAT_LISTELERI FIYAT values per unit, and RECETELER lookups. Each method builds its own
 * SQL text and runs it once. Some methods share the class's connCls connection, and others open a
 * new SqlConnection from frmGiris.connString. A connCls method must therefore start with connCls
 * closed, because opening an already open SqlConnection throws. Most lookups return a fallback
 * value (empty string, 0 or false) instead of throwing, and the two save methods report
 * SqlException in a message box.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Norvelia {
    internal partial class clsStok {

        #region STOK KODLARI
        /// <summary>
        /// Returns the KOLONADI column of the first STOK_ACIKLAMALARI row whose STOKKODU matches,
        /// as a string. The column name goes into the SQL text itself, and the alias KOLON lets the
        /// reader fetch it under one fixed name whatever column was asked for. A missing row and a
        /// database NULL both yield an empty string, because ToString on DBNull gives one. Any
        /// exception, including an unknown column name, also returns an empty string after connCls
        /// is closed.
        /// </summary>
        public string stokAciklamaOku(string KOLONADI, string STOKKODU)
        {
            string aciklama = "";
            try
            {
                // Uses the shared connCls, which must be closed on entry; if it is already open,
                // Open throws and the catch returns an empty string.
                connCls.Open();
                String sqlcmd = "SET DATEFORMAT ymd SELECT " + KOLONADI + " AS KOLON FROM STOK_ACIKLAMALARI WHERE STOKKODU=@STOKKODU";
                SqlCommand cmd = new SqlCommand(sqlcmd, connCls);
                // A null STOKKODU is bound as an empty string, so it can only match rows whose
                // STOKKODU is empty.
                cmd.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first row is read; if several rows share the STOKKODU, the rest are
                // ignored and the server decides which comes first.
                if (dr.Read())
                {
                    aciklama = dr["KOLON"].ToString();
                }
                dr.Close();
                connCls.Close();
            }
            catch
            {
                // Closing here returns connCls to the closed state that the next connCls method
                // expects before it calls Open.
                connCls.Close();
                aciklama = "";
            }
            return aciklama;
        }
        #endregion

        /// <summary>
        /// Saves one ETIKET_PARAMETRELERI row keyed by PLASIYERKODU. ETIKET_PARAMETRELERI_Varmi
        /// decides between an INSERT of every column and an UPDATE of every column except
        /// PLASIYERKODU. Both statements are bound with the same parameter set below. Because the
        /// choice is made before the connection opens, the check and the write run as separate
        /// round trips.
        /// </summary>
        public void ETIKET_PARAMETRELERI_kaydet(string RAFETIKETISABLON, string URUNETIKETISABLON, string YAZICI, int STOKKODUUZUNLUK, int STOKADIUZUNLUK, string BARKODUZUNLUK, string STOKKODUPARAMETRE, string STOKADIPARAMETRE, string BARKOD1PARAMETRE, string BARKOD2PARAMETRE, string BARKOD3PARAMETRE, string FIYAT1PARAMETRE, string FIYAT2PARAMETRE, string FIYAT3PARAMETRE, string BIRIMFIYATPARAMETRE, string TARIHPARAMETRE, string BIRIM1PARAMETRE, string BIRIM2PARAMETRE, string BIRIM3PARAMETRE, string BIRIM1KATSAYIPARAMETRE, string BIRIM2KATSAYIPARAMETRE, string ACIKLAMA1PARAMETRE, string ACIKLAMA2PARAMETRE, string ACIKLAMA3PARAMETRE, string PARTINOPARAMETRE, string PLASIYERKODU, string MUSTERIKODU, string SEVKMUSTERIKODU, string ADRESNO, string TARIH, string EVRAKSERI, string EVRAKSIRA, string MUSTERIKODUUZUNLUK, string SEVKMUSTERIKODUUZUNLUK, string SEVKIYATETIKETISABLON, string ADRESUZUNLUK, string UNVAN, string UNVANUZUNLUK, string URUNETIKETISERILISABLON, string YAZICI2, string YAZICI3, string MIKTAR, string KOLIMIKTAR, string ILCE, string IL, string ADRES, string ADRES2, string SERINO, string LOTNO)
        {
            string sqlCumlesi;
            if (!ETIKET_PARAMETRELERI_Varmi(PLASIYERKODU))
            {
                sqlCumlesi = "SET DATEFORMAT ymd INSERT INTO  ETIKET_PARAMETRELERI (RAFETIKETISABLON,URUNETIKETISABLON,YAZICI,STOKKODUUZUNLUK,STOKADIUZUNLUK,BARKODUZUNLUK,STOKKODUPARAMETRE,STOKADIPARAMETRE,BARKOD1PARAMETRE,BARKOD2PARAMETRE,BARKOD3PARAMETRE,FIYAT1PARAMETRE,FIYAT2PARAMETRE,FIYAT3PARAMETRE,BIRIMFIYATPARAMETRE,TARIHPARAMETRE,BIRIM1PARAMETRE,BIRIM2PARAMETRE,BIRIM3PARAMETRE,BIRIM1KATSAYIPARAMETRE,BIRIM2KATSAYIPARAMETRE,ACIKLAMA1PARAMETRE,ACIKLAMA2PARAMETRE,ACIKLAMA3PARAMETRE,PARTINOPARAMETRE,PLASIYERKODU,MUSTERIKODU,SEVKMUSTERIKODU,ADRESNO,TARIH,EVRAKSERI,EVRAKSIRA,MUSTERIKODUUZUNLUK,SEVKMUSTERIKODUUZUNLUK,SEVKIYATETIKETISABLON,ADRESUZUNLUK,UNVAN,UNVANUZUNLUK,URUNETIKETISERILISABLON,YAZICI2,YAZICI3,MIKTAR,KOLIMIKTAR,ILCE,IL,ADRES,ADRES2,SERINO,LOTNO) VALUES (@RAFETIKETISABLON,@URUNETIKETISABLON,@YAZICI,@STOKKODUUZUNLUK,@STOKADIUZUNLUK,@BARKODUZUNLUK,@STOKKODUPARAMETRE,@STOKADIPARAMETRE,@BARKOD1PARAMETRE,@BARKOD2PARAMETRE,@BARKOD3PARAMETRE,@FIYAT1PARAMETRE,@FIYAT2PARAMETRE,@FIYAT3PARAMETRE,@BIRIMFIYATPARAMETRE,@TARIHPARAMETRE,@BIRIM1PARAMETRE,@BIRIM2PARAMETRE,@BIRIM3PARAMETRE,@BIRIM1KATSAYIPARAMETRE,@BIRIM2KATSAYIPARAMETRE,@ACIKLAMA1PARAMETRE,@ACIKLAMA2PARAMETRE,@ACIKLAMA3PARAMETRE,@PARTINOPARAMETRE,@PLASIYERKODU,@MUSTERIKODU,@SEVKMUSTERIKODU,@ADRESNO,@TARIH,@EVRAKSERI,@EVRAKSIRA,@MUSTERIKODUUZUNLUK,@SEVKMUSTERIKODUUZUNLUK,@SEVKIYATETIKETISABLON,@ADRESUZUNLUK,@UNVAN,@UNVANUZUNLUK,@URUNETIKETISERILISABLON,@YAZICI2,@YAZICI3,@MIKTAR,@KOLIMIKTAR,@ILCE,@IL,@ADRES,@ADRES2,@SERINO,@LOTNO)";
            }
            else
            {
                // PLASIYERKODU appears only in the WHERE clause, so an existing row keeps its key
                // and every other column is overwritten with the new values.
                sqlCumlesi = "UPDATE ETIKET_PARAMETRELERI SET RAFETIKETISABLON = @RAFETIKETISABLON,URUNETIKETISABLON = @URUNETIKETISABLON,YAZICI = @YAZICI,STOKKODUUZUNLUK = @STOKKODUUZUNLUK,STOKADIUZUNLUK = @STOKADIUZUNLUK,BARKODUZUNLUK = @BARKODUZUNLUK,STOKKODUPARAMETRE = @STOKKODUPARAMETRE,STOKADIPARAMETRE = @STOKADIPARAMETRE,BARKOD1PARAMETRE = @BARKOD1PARAMETRE,BARKOD2PARAMETRE = @BARKOD2PARAMETRE,BARKOD3PARAMETRE = @BARKOD3PARAMETRE,FIYAT1PARAMETRE = @FIYAT1PARAMETRE,FIYAT2PARAMETRE = @FIYAT2PARAMETRE,FIYAT3PARAMETRE = @FIYAT3PARAMETRE,BIRIMFIYATPARAMETRE = @BIRIMFIYATPARAMETRE,TARIHPARAMETRE = @TARIHPARAMETRE,BIRIM1PARAMETRE = @BIRIM1PARAMETRE,BIRIM2PARAMETRE = @BIRIM2PARAMETRE,BIRIM3PARAMETRE = @BIRIM3PARAMETRE,BIRIM1KATSAYIPARAMETRE = @BIRIM1KATSAYIPARAMETRE,BIRIM2KATSAYIPARAMETRE = @BIRIM2KATSAYIPARAMETRE,ACIKLAMA1PARAMETRE = @ACIKLAMA1PARAMETRE,ACIKLAMA2PARAMETRE = @ACIKLAMA2PARAMETRE,ACIKLAMA3PARAMETRE = @ACIKLAMA3PARAMETRE,PARTINOPARAMETRE = @PARTINOPARAMETRE,MUSTERIKODU=@MUSTERIKODU,SEVKMUSTERIKODU=@SEVKMUSTERIKODU,ADRESNO=@ADRESNO,TARIH=@TARIH,EVRAKSERI=@EVRAKSERI,EVRAKSIRA=@EVRAKSIRA,MUSTERIKODUUZUNLUK=@MUSTERIKODUUZUNLUK,SEVKMUSTERIKODUUZUNLUK=@SEVKMUSTERIKODUUZUNLUK,SEVKIYATETIKETISABLON=@SEVKIYATETIKETISABLON,ADRESUZUNLUK=@ADRESUZUNLUK,UNVAN=@UNVAN,UNVANUZUNLUK=@UNVANUZUNLUK,URUNETIKETISERILISABLON=@URUNETIKETISERILISABLON,YAZICI2=@YAZICI2,YAZICI3=@YAZICI3,MIKTAR=@MIKTAR,KOLIMIKTAR=@KOLIMIKTAR,ILCE=@ILCE,IL=@IL,ADRES=@ADRES,ADRES2=@ADRES2,SERINO=@SERINO,LOTNO=@LOTNO WHERE PLASIYERKODU = @PLASIYERKODU";
            }
            // A fresh connection is used instead of connCls, so this method does not depend on
            // whether connCls is open or closed.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand(sqlCumlesi, conn);
                // Each string argument is bound with ?? "", so a null is stored as an empty string
                // rather than DBNull.
                komut.Parameters.AddWithValue("@RAFETIKETISABLON", RAFETIKETISABLON ?? "");
                komut.Parameters.AddWithValue("@URUNETIKETISABLON", URUNETIKETISABLON ?? "");
                komut.Parameters.AddWithValue("@YAZICI", YAZICI ?? "");
                // STOKKODUUZUNLUK and STOKADIUZUNLUK are the only int arguments and are bound as
                // integers. The other length values, such as BARKODUZUNLUK and UNVANUZUNLUK,
                // arrive as strings and are bound as text.
                komut.Parameters.AddWithValue("@STOKKODUUZUNLUK", STOKKODUUZUNLUK);
                komut.Parameters.AddWithValue("@STOKADIUZUNLUK", STOKADIUZUNLUK);
                komut.Parameters.AddWithValue("@BARKODUZUNLUK", BARKODUZUNLUK ?? "");
                komut.Parameters.AddWithValue("@STOKKODUPARAMETRE", STOKKODUPARAMETRE ?? "");
                komut.Parameters.AddWithValue("@STOKADIPARAMETRE", STOKADIPARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BARKOD1PARAMETRE", BARKOD1PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BARKOD2PARAMETRE", BARKOD2PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BARKOD3PARAMETRE", BARKOD3PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@FIYAT1PARAMETRE", FIYAT1PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@FIYAT2PARAMETRE", FIYAT2PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@FIYAT3PARAMETRE", FIYAT3PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BIRIMFIYATPARAMETRE", BIRIMFIYATPARAMETRE ?? "");
                komut.Parameters.AddWithValue("@TARIHPARAMETRE", TARIHPARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BIRIM1PARAMETRE", BIRIM1PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BIRIM2PARAMETRE", BIRIM2PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BIRIM3PARAMETRE", BIRIM3PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BIRIM1KATSAYIPARAMETRE", BIRIM1KATSAYIPARAMETRE ?? "");
                komut.Parameters.AddWithValue("@BIRIM2KATSAYIPARAMETRE", BIRIM2KATSAYIPARAMETRE ?? "");
                komut.Parameters.AddWithValue("@ACIKLAMA1PARAMETRE", ACIKLAMA1PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@ACIKLAMA2PARAMETRE", ACIKLAMA2PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@ACIKLAMA3PARAMETRE", ACIKLAMA3PARAMETRE ?? "");
                komut.Parameters.AddWithValue("@PARTINOPARAMETRE", PARTINOPARAMETRE ?? "");
                // The same @PLASIYERKODU binding serves both paths: it is an inserted value for
                // the INSERT and the row selector for the UPDATE.
                komut.Parameters.AddWithValue("@PLASIYERKODU", PLASIYERKODU ?? "");
                komut.Parameters.AddWithValue("@MUSTERIKODU", MUSTERIKODU ?? "");
                komut.Parameters.AddWithValue("@SEVKMUSTERIKODU", SEVKMUSTERIKODU ?? "");
                komut.Parameters.AddWithValue("@ADRESNO", ADRESNO ?? "");
                komut.Parameters.AddWithValue("@TARIH", TARIH ?? "");
                komut.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                komut.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                komut.Parameters.AddWithValue("@MUSTERIKODUUZUNLUK", MUSTERIKODUUZUNLUK ?? "");
                komut.Parameters.AddWithValue("@SEVKMUSTERIKODUUZUNLUK", SEVKMUSTERIKODUUZUNLUK ?? "");
                komut.Parameters.AddWithValue("@SEVKIYATETIKETISABLON", SEVKIYATETIKETISABLON ?? "");
                komut.Parameters.AddWithValue("@ADRESUZUNLUK", ADRESUZUNLUK ?? "");
                komut.Parameters.AddWithValue("@UNVAN", UNVAN ?? "");
                komut.Parameters.AddWithValue("@UNVANUZUNLUK", UNVANUZUNLUK ?? "");
                komut.Parameters.AddWithValue("@URUNETIKETISERILISABLON", URUNETIKETISERILISABLON ?? "");
                komut.Parameters.AddWithValue("@YAZICI2", YAZICI2 ?? "");
                komut.Parameters.AddWithValue("@YAZICI3", YAZICI3 ?? "");
                komut.Parameters.AddWithValue("@MIKTAR", MIKTAR ?? "");
                komut.Parameters.AddWithValue("@KOLIMIKTAR", KOLIMIKTAR ?? "");
                komut.Parameters.AddWithValue("@ILCE", ILCE ?? "");
                komut.Parameters.AddWithValue("@IL", IL ?? "");
                komut.Parameters.AddWithValue("@ADRES", ADRES ?? "");
                komut.Parameters.AddWithValue("@ADRES2", ADRES2 ?? "");
                komut.Parameters.AddWithValue("@SERINO", SERINO ?? "");
                komut.Parameters.AddWithValue("@LOTNO", LOTNO ?? "");
                komut.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException hata)
            {
                conn.Close();
                MessageBox.Show("ETIKET_PARAMETRELERI Kaydet" + hata.Message);
            }
        }
        #region KARMA KOLİ

        /// <summary>
        /// Karma koli var mı?
        /// </summary>
        public bool karmaKoliVarmi(string id)
        {
            // Starts as false, so a failed query or a missing reader row both report that no
            // KARMAKOLI row exists.
            bool varmi = false;
            try
            {
                // Opens the shared connCls. karmaKoliKaydet calls this method before opening
                // connCls itself, so connCls must be closed when this method returns.
                connCls.Open();
                String sqlcmd = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM KARMAKOLI WHERE ID=@ID";
                SqlCommand cmd = new SqlCommand(sqlcmd, connCls);
                // A null id is bound as an empty string.
                cmd.Parameters.AddWithValue("@ID", id ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // COUNT(*) always returns one row, so Read succeeds whenever the query runs.
                    // For example, SAYI 1 gives true and SAYI 0 gives false.
                    varmi = int.Parse(dr["SAYI"].ToString()) > 0 ? true : false;
                }
                connCls.Close();
            }
            catch
            {
                // Any exception is reported as not found: a failed open, an already open connCls
                // or a parse error.
                connCls.Close();
                varmi = false;
            }
            return varmi;
        }

        /// <summary>
        /// Returns the trimmed YAZICIADI of the KATEGORILER row whose KATEGORIKODU matches and
        /// whose AKTIF is 1. The caller can tell three outcomes apart: a name, an empty string when
        /// no active row matches, and the literal YAZICI TANIMLANMAMIS when any exception occurs.
        /// </summary>
        public string stokYazicisiNe(string anaKategoriKodu)
        {
            string sqlCmd;
            SqlDataReader dr;
            string yazici;
            try
            {
                connCls.Open();
                sqlCmd = "SET DATEFORMAT ymd SELECT YAZICIADI FROM KATEGORILER WHERE KATEGORIKODU=@KATEGORIKODU AND AKTIF=1";
                SqlCommand cmd = new SqlCommand(sqlCmd, connCls);
                // A null category code is bound as an empty string.
                cmd.Parameters.AddWithValue("@KATEGORIKODU", anaKategoriKodu ?? "");
                dr = cmd.ExecuteReader();
                yazici = "";

                if (dr.Read())
                {
                    // Trim removes surrounding whitespace, so padding stored in a fixed-width
                    // column does not reach the caller. Only the first matching row is used.
                    yazici = dr["YAZICIADI"].ToString().Trim();
                }
                else
                {
                    yazici = "";
                }
                dr.Close();
                connCls.Close();
                return yazici;
            }
            catch
            {
                // The catch closes connCls so that later connCls methods can open it again.
                connCls.Close();
                return "YAZICI TANIMLANMAMIS";
            }
        }

        /// <summary>
        /// Inserts or updates one KARMAKOLI row through a DataSet, a SqlDataAdapter and a
        /// SqlCommandBuilder, then shows a confirmation box. A new row is added when id is empty or
        /// when no row exists for the trimmed id. Otherwise the row with that ID is loaded,
        /// overwritten field by field and written back. The ID column is never assigned in either
        /// branch.
        /// </summary>
        public void karmaKoliKaydet(string id, string anaStokKodu, string detayStokKodu, string birim, string musteriKodu, float miktar, float kdv, float fiyat, bool aktif, bool kdvDahilmi, float listeFiyati, float iskontoOrani)
        {
            try
            {
                // The condition means: insert unless a row exists and id is non-empty. An id of ""
                // always inserts, while an id of "12" with an existing row falls through to the
                // update branch. karmaKoliVarmi must run before connCls.Open, since it opens and
                // closes connCls itself. A null id throws NullReferenceException at Trim; that is
                // not a SqlException, so it leaves the method.
                if (!(karmaKoliVarmi(id.Trim()) && id != ""))
                {
                    connCls.Open();
                    // WHERE 1=0 returns no rows, so Fill adds nothing. FillSchema first copies the
                    // column types, constraints and key from the source table, which gives NewRow
                    // the full column set.
                    SqlDataAdapter daKarmaKoli = new SqlDataAdapter("SELECT * FROM KARMAKOLI WHERE 1=0", frmGiris.connString);
                    DataSet dsNorvelia = new DataSet("Norvelia");
                    daKarmaKoli.FillSchema(dsNorvelia, SchemaType.Source, "KARMAKOLI");
                    daKarmaKoli.Fill(dsNorvelia, "KARMAKOLI");
                    DataTable dtKarmaKoli = dsNorvelia.Tables["KARMAKOLI"];
                    // NewRow creates a detached row. Rows.Add marks it Added, and that is what
                    // makes the adapter's Update issue an INSERT for it.
                    DataRow drKarmaKoli = dtKarmaKoli.NewRow();

                    // Only the listed columns are set. Any other column relies on its schema
                    // default or on being allowed to stay null when the INSERT runs.
                    drKarmaKoli["ANASTOKKODU"] = anaStokKodu;
                    drKarmaKoli["STOKKODU"] = detayStokKodu;
                    drKarmaKoli["BIRIM"] = birim;
                    drKarmaKoli["MUSTERIKODU"] = musteriKodu;
                    drKarmaKoli["MIKTAR"] = miktar;
                    drKarmaKoli["KDV"] = kdv;
                    drKarmaKoli["KDVDAHILMI"] = kdvDahilmi;
                    drKarmaKoli["FIYATI"] = fiyat;
                    drKarmaKoli["AKTIF"] = aktif;
                    drKarmaKoli["LISTEFIYATI"] = listeFiyati;
                    drKarmaKoli["ISKONTOORANI"] = iskontoOrani;
                    dtKarmaKoli.Rows.Add(drKarmaKoli);
                    // The builder attaches itself to the adapter and derives the INSERT and UPDATE
                    // commands from the SELECT text. It must exist before Update is called.
                    SqlCommandBuilder karmaKoliCmd = new SqlCommandBuilder(daKarmaKoli);

                    // The adapter opens and closes its own connection from frmGiris.connString for
                    // this write; connCls is not the connection it uses.
                    daKarmaKoli.Update(dsNorvelia, "KARMAKOLI");
                    MyMessageBox.ShowBoxOkCancel("Kayıt Tamamlandı.", "...:::Bilgilendirme:::...", clsMyMessageBox.MESSAGE_TYPE.BilgiYeni);
                    connCls.Close();
                }
                else
                    if (karmaKoliVarmi(id.Trim()))
                    {
                        connCls.Open();
                        // The SELECT is limited to the given ID, so Fill loads at most the rows
                        // for that key, and the builder can base its UPDATE on the same table.
                        SqlDataAdapter daKarmaKoli = new SqlDataAdapter("SELECT * FROM KARMAKOLI WHERE ID=@ID", frmGiris.connString);
                        daKarmaKoli.SelectCommand.Parameters.AddWithValue("@ID", id);
                        DataSet dsNorvelia = new DataSet("Norvelia");
                        daKarmaKoli.FillSchema(dsNorvelia, SchemaType.Source, "KARMAKOLI");
                        daKarmaKoli.Fill(dsNorvelia, "KARMAKOLI");
                        DataTable dtKarmaKoli = dsNorvelia.Tables["KARMAKOLI"];
                        // Rows.Find searches by the primary key that FillSchema put on the table,
                        // so it needs the key columns in the SELECT result.
                        DataRow drKarmaKoli = dtKarmaKoli.Rows.Find(id);
                        drKarmaKoli["ANASTOKKODU"] = anaStokKodu;
                        drKarmaKoli["STOKKODU"] = detayStokKodu;
                        drKarmaKoli["BIRIM"] = birim;
                        drKarmaKoli["MUSTERIKODU"] = musteriKodu;
                        drKarmaKoli["MIKTAR"] = miktar;
                        drKarmaKoli["KDV"] = kdv;
                        drKarmaKoli["KDVDAHILMI"] = kdvDahilmi;
                        drKarmaKoli["FIYATI"] = fiyat;
                        drKarmaKoli["AKTIF"] = aktif;
                        drKarmaKoli["LISTEFIYATI"] = listeFiyati;
                        drKarmaKoli["ISKONTOORANI"] = iskontoOrani;

                        SqlCommandBuilder karmaKoliCmd = new SqlCommandBuilder(daKarmaKoli);

                        // Only the modified row is sent, as an UPDATE generated by the command
                        // builder.
                        daKarmaKoli.Update(dsNorvelia, "KARMAKOLI");
                        MyMessageBox.ShowBoxOkCancel("Kayıt Güncellendi.", "...:::Bilgilendirme:::...", clsMyMessageBox.MESSAGE_TYPE.BilgiYeni);
                        connCls.Close();
                    }
            }
            catch (SqlException hata)
            {
                connCls.Close();
                MessageBox.Show("KARMAKOLI Kaydet" + hata.Message);
            }
        }


        #endregion

        #region STOK FİYATLARI
        /// <summary>
        /// DepodakiMiktarZamanli(S.STOKKODU,'1',0,DATEDIFF(SECOND,'1970-01-01 00:00:00','2012-02-18 00:00:00'))  
        /// </summary>
        public static void stokListesiMiktarli(ListView lvList, string depoKodu, DateTime tarih)
        {
            // Fills lvList with one item per STOK row, ordered by STOKKODU. Each item holds the
            // code as its text, then STOKADI, then the MIKTAR computed for depoKodu at tarih, then
            // STOKSEVIYESIBIRIMI as BIRIM.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            // The list is cleared before anything can fail. A failure therefore leaves the list
            // empty, or holding only the rows read before the error.
            lvList.Items.Clear();
            // Open sits outside the try, so a connection failure reaches the caller instead of
            // showing the error box.
            conn.Open();
            try
            {

                // tarih is written into the SQL text down to the second; for example, a tarih at
                // 14:05:09 appears with that time. DATEDIFF then turns it into whole seconds since
                // the epoch literal in the query. depoKodu is bound as a parameter, and the third
                // function argument is fixed at 0.
                SqlCommand cmd = new SqlCommand("SELECT STOKKODU,STOKADI,dbo.DepodakiMiktarZamanli(STOKKODU,@DEPOKODU,0,DATEDIFF(SECOND,'1970-01-01 00:00:00','" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", tarih) + "')) AS MIKTAR, STOKSEVIYESIBIRIMI AS BIRIM FROM STOK ORDER BY STOKKODU ASC", conn);
                cmd.Parameters.AddWithValue("@DEPOKODU", depoKodu ?? "");
                SqlDataReader rd = cmd.ExecuteReader();
                // Subitems are added in the order STOKADI, MIKTAR and BIRIM, so they fill the
                // item's second to fourth columns behind STOKKODU.
                while (rd.Read())
                {
                    ListViewItem lst = new ListViewItem();
                    lst.Text = rd["STOKKODU"].ToString();
                    lst.SubItems.Add(rd["STOKADI"].ToString());
                    lst.SubItems.Add(rd["MIKTAR"].ToString());
                    lst.SubItems.Add(rd["BIRIM"].ToString());
                    lvList.Items.Add(lst);
                }
                rd.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                MessageBox.Show("Stoklar listelenemedi!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the FIYAT of the first STOK_FIYAT_LISTELERI row with TIPI '1' and KDVDAHIL 1
        /// whose unit row in BIRIMLER carries this barcode and whose OZELKOD equals fiyatTipi. The
        /// result is 0 when no row matches or a SqlException occurs.
        /// </summary>
        public float stokSatisFiyatiNeKdvDahil(string barkod, string fiyatTipi, string alisSatisTipi)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            float deger = 0;
            float fiyat = 0;
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            try
            {
                conn.Open();
                // The join ties the list row to its unit through SFL.BIRIMLER = B.BIRIMKODU and
                // B.STOKKODU = SFL.STOKKODU, so the barcode picks one unit of one stock. There is
                // no ORDER BY, so when several rows match, the server decides which one comes
                // first.
                sql = "SET DATEFORMAT ymd SELECT SFL.FIYAT FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND SFL.TIPI='1' AND B.STOKKODU=SFL.STOKKODU AND SFL.KDVDAHIL=1 AND B.BARKOD=@BARKOD AND SFL.OZELKOD=@OZELKOD";
                cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@BARKOD", barkod ?? "");
                cmd.Parameters.AddWithValue("@OZELKOD", fiyatTipi ?? "");
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // FIYAT is converted through its string form with float.Parse, which uses the
                    // current culture. A FormatException here is not caught by the SqlException
                    // handler and reaches the caller.
                    fiyat = float.Parse(dr["FIYAT"].ToString());
                }
                // With no matching row, fiyat keeps its initial 0, so "no price" and a stored 0
                // look the same to the caller.
                deger = fiyat;
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                deger = 0;
            }
            return deger;
        }

        /// <summary>
        /// ANA BİRİMDE KDV DAHİL FİYATINI GÖSTERİR
        /// </summary>
        public float stokSatisFiyatiNeKdvDahil(string stokKodu, int kacinciBirim)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            float deger = 0;
            float fiyat = 0;
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            try
            {
                conn.Open();
                // kacinciBirim is written into the text as a quoted value beside '0'. For example,
                // kacinciBirim 2 gives B.SIRANO IN('2','0'), so both the requested unit and the
                // unit numbered 0 qualify, and whichever row is read first sets the result.
                sql = "SET DATEFORMAT ymd SELECT SFL.FIYAT FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND SFL.TIPI='1' AND B.STOKKODU=SFL.STOKKODU AND B.STOKKODU=@STOKKODU AND SFL.KDVDAHIL=1 AND B.SIRANO IN('" + kacinciBirim + "','0')";
                cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fiyat = float.Parse(dr["FIYAT"].ToString());
                }
                deger = fiyat;
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                deger = 0;
            }
            return deger;
        }
        /// <summary>
        /// ANA BİRİMDE KDV HARİÇ FİYATINI GÖSTERİR
        /// </summary>
        public float stokSatisFiyatiNeKdvHaric(string stokKodu, int kacinciBirim)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            float deger = 0;
            float fiyat = 0;
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            try
            {
                conn.Open();
                // Same lookup as the KDVDAHIL=1 overload, but with KDVDAHIL=0. A stock that has
                // only KDVDAHIL=1 rows returns 0 here.
                sql = "SET DATEFORMAT ymd SELECT SFL.FIYAT FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND SFL.TIPI='1' AND B.STOKKODU=SFL.STOKKODU AND B.STOKKODU=@STOKKODU AND SFL.KDVDAHIL=0 AND B.SIRANO IN('" + kacinciBirim + "','0')";
                cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fiyat = float.Parse(dr["FIYAT"].ToString());
                }
                deger = fiyat;
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                deger = 0;
            }
            return deger;
        }

        /// <summary>
        /// ANA BİRİMDE KDV HARİÇ FİYATINI GÖSTERİR
        /// </summary>
        public float stokAlisFiyatiNeKdvHaric(string stokKodu, int kacinciBirim)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            float deger = 0;
            float fiyat = 0;
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            try
            {
                conn.Open();
                // Differs from stokSatisFiyatiNeKdvHaric only in TIPI='0', reading the other TIPI
                // from the same table with the same SIRANO rule.
                sql = "SET DATEFORMAT ymd SELECT SFL.FIYAT FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND SFL.TIPI='0' AND B.STOKKODU=SFL.STOKKODU AND B.STOKKODU=@STOKKODU AND SFL.KDVDAHIL=0 AND B.SIRANO IN('" + kacinciBirim + "','0')";
                cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fiyat = float.Parse(dr["FIYAT"].ToString());
                }
                deger = fiyat;
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                deger = 0;
            }
            return deger;
        }

        public float stokAlisFiyatiNeKdvHaricTariheGore(string stokKodu, int kacinciBirim, DateTime tarih)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            float deger = 0;
            float fiyat = 0;
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            try
            {
                conn.Open();
                // Both date bounds compare against tarih cut to midnight, because the format
                // writes 00:00:00 in place of the time. For example, a tarih at 15:40 is compared
                // as the start of that day. A row whose BITISTARIHI is that same midnight still
                // matches, while a row starting later that day does not.
                sql = "SET DATEFORMAT ymd SELECT SFL.FIYAT FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND SFL.TIPI='0' AND B.STOKKODU=SFL.STOKKODU AND B.STOKKODU=@STOKKODU AND SFL.KDVDAHIL=0 AND B.SIRANO IN('" + kacinciBirim + "','0') AND SFL.BASLANGICTARIHI<='" + string.Format("{0:yyyy-MM-dd 00:00:00}", tarih) + "' AND SFL.BITISTARIHI>='" + string.Format("{0:yyyy-MM-dd 00:00:00}", tarih) + "'";
                cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fiyat = float.Parse(dr["FIYAT"].ToString());
                }
                deger = fiyat;
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                deger = 0;
            }
            return deger;
        }

        public float stokSatisFiyatiNeKdvHaricTariheGore(string stokKodu, int kacinciBirim, DateTime tarih, string musteriKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            float deger = 0;
            float fiyat = 0;
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            try
            {
                conn.Open();
                // Adds an SFL.MUSTERIKODU filter to the dated lookup with TIPI '1' and KDVDAHIL 0,
                // so only rows for that exact MUSTERIKODU count. Rows with another or an empty
                // MUSTERIKODU are skipped.
                sql = "SET DATEFORMAT ymd SELECT SFL.FIYAT FROM STOK_FIYAT_LISTELERI SFL,STOK S,BIRIMLER B WHERE SFL.STOKKODU=S.STOKKODU AND SFL.BIRIMLER=B.BIRIMKODU AND SFL.TIPI='1' AND B.STOKKODU=SFL.STOKKODU AND B.STOKKODU=@STOKKODU AND SFL.KDVDAHIL=0 AND B.SIRANO IN('" + kacinciBirim + "','0') AND SFL.BASLANGICTARIHI<='" + string.Format("{0:yyyy-MM-dd 00:00:00}", tarih) + "' AND SFL.BITISTARIHI>='" + string.Format("{0:yyyy-MM-dd 00:00:00}", tarih) + "' AND SFL.MUSTERIKODU=@MUSTERIKODU";
                cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                // A null musteriKodu is bound as an empty string, so it can only match rows whose
                // MUSTERIKODU is empty.
                cmd.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fiyat = float.Parse(dr["FIYAT"].ToString());
                }
                deger = fiyat;
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                deger = 0;
            }
            return deger;
        }
        #endregion

        #region REÇETELER
        /// <summary>
        /// Reports whether any RECETELER row matches all four keys; bagliStokKodu is compared with
        /// the MENUKODU column.
        /// </summary>
        public bool receteVarmi(string stokKodu, string bagliStokKodu, string projeKodu, string siraNo)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sqlCumlesi = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM RECETELER WHERE PROJEKODU=@PROJEKODU AND STOKKODU=@STOKKODU AND MENUKODU=@MENUKODU AND SIRANO=@SIRANO";
                SqlCommand komut = new SqlCommand(sqlCumlesi, conn);
                komut.Parameters.AddWithValue("@PROJEKODU", projeKodu ?? "");
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                komut.Parameters.AddWithValue("@MENUKODU", bagliStokKodu ?? "");
                komut.Parameters.AddWithValue("@SIRANO", siraNo ?? "");
                SqlDataReader dr = komut.ExecuteReader();
                // The result of Read is not checked, because COUNT(*) always yields one row when
                // the query succeeds.
                dr.Read();
                int deger = 0;
                deger = int.Parse(dr["SAYI"].ToString());
                dr.Close();
                conn.Close();
                return deger > 0 ? true : false;
            }
            catch
            {
                // Any exception, including a failed open or parse, is reported as false, so "not
                // found" and "lookup failed" both read as false.
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Returns the ID of the first RECETELER row matching PROJEKODU, STOKKODU and MENUKODU
        /// (given as bagliStokKodu). SIRANO is not filtered, unlike in receteVarmi, so with several
        /// rows that differ only in SIRANO, the server decides which ID comes back.
        /// </summary>
        public int receteID(string stokKodu, string bagliStokKodu, string projeKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sqlCumlesi = "SET DATEFORMAT ymd SELECT ID FROM RECETELER WHERE PROJEKODU=@PROJEKODU AND STOKKODU=@STOKKODU AND MENUKODU=@MENUKODU";
                SqlCommand komut = new SqlCommand(sqlCumlesi, conn);
                komut.Parameters.AddWithValue("@PROJEKODU", projeKodu ?? "");
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                komut.Parameters.AddWithValue("@MENUKODU", bagliStokKodu ?? "");
                SqlDataReader dr = komut.ExecuteReader();
                int id = 0;
                if (dr.Read())
                {
                    // The ID is parsed through its string form; a non-integer value goes to the
                    // catch and gives 0.
                    id = int.Parse(dr["ID"].ToString());
                }
                else
                {
                    id = 0;
                }
                dr.Close();
                conn.Close();
                return id;
            }
            catch
            {
                // 0 is returned both for a missing row and for any error, so a caller cannot use 0
                // to tell those cases apart.
                conn.Close();
                return 0;
            }
        }
        #endregion
    }
}
