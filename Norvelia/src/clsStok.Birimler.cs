/*
 * Saves the unit rows of a stock item into the BIRIMLER table, and answers the lookup questions
 * that decide how each save is done. Each of the three save methods first fills an empty unit name
 * or code from the other. It then uses barkodKoduVarmiBirimTablosu, birimVarmi and
 * stokBirimSiraNoKayitEdilmisMi to choose between inserting a new row through a DataAdapter and
 * running a parameterized UPDATE through parametreliCalistir. When a sira number already belongs
 * to another unit code, stokHareketGormusmu looks in STOKHAR for rows with that code, and the
 * result limits which columns may change. The checking helpers open and close the shared connCls
 * themselves, so every check runs before a save block opens connCls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class clsStok
    {
        /// <summary>
        /// Saves a unit together with its measures (en, boy, yukseklik, agirlik, desi). The outer
        /// split is on whether the barcode already appears in BIRIMLER. Inside each side, a unit
        /// code that already exists for the stock leads to an update, and a free code leads to an
        /// insert. A sira number held by a different code leads to a rename or to a
        /// barcode-and-measures update, depending on STOKHAR.
        /// </summary>
        public void birimlerKaydet(string birimAdi, string birimKodu, string anaBirimKodu, float pay, float payda, string stokKodu, string siraNo, string barkod, float en, float boy, float yukseklik, float agirlik, float desi)
        {
            try
            {
                // An empty name takes the code and an empty code takes the name, so ("", "KOLI")
                // becomes ("KOLI", "KOLI"). If both are empty, birimKodu stays empty and the guard
                // below skips all work.
                if (birimAdi == "")
                {
                    birimAdi = birimKodu;
                }
                if (birimKodu == "")
                {
                    birimKodu = birimAdi;
                }
                if (birimKodu != "")
                {
                    // barkodKoduVarmiBirimTablosu reports false for an empty barcode even when
                    // rows with an empty barcode exist. Units without a barcode therefore always
                    // take this branch.
                    if (barkodKoduVarmiBirimTablosu(barkod) == false)//Barkodun birimlerde olup olmadığını kontrol ediyor.Eğer barkod başka bir kayıtla eşleşmemiş ise
                    {
                        // A row is inserted only when the code is new for this stock and the sira
                        // number is still free. A non-numeric siraNo makes Int32.Parse throw a
                        // FormatException. The SqlException handler below does not catch it, so it
                        // reaches the caller.
                        if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == false && stokBirimSiraNoKayitEdilmisMi(stokKodu, Int32.Parse(siraNo)) == false)//BİRİM VARMI KONTROLÜ
                        {
                            // connCls is opened only after all checks have finished, because each
                            // check helper calls Open on connCls itself. SqlConnection.Open throws
                            // InvalidOperationException on a connection that is already open.
                            connCls.Open();
                            // WHERE 1=0 returns no rows. FillSchema and Fill only give the local
                            // table the BIRIMLER column layout, so NewRow has every column, and
                            // the adapter's SELECT is the source the command builder works from.
                            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM BIRIMLER WHERE 1=0", frmGiris.connString);
                            DataSet ds;
                            DataTable table;
                            DataRow row;
                            ds = new DataSet("Norvelia");
                            adapter.FillSchema(ds, SchemaType.Source, "BIRIMLER");
                            adapter.Fill(ds, "BIRIMLER");
                            table = ds.Tables["BIRIMLER"];

                            row = table.NewRow();

                            row["BIRIMADI"] = birimAdi;
                            row["BIRIMKODU"] = birimKodu;
                            row["USTBIRIMKODU"] = anaBirimKodu;
                            row["PAY"] = pay;
                            row["PAYDA"] = payda;
                            row["STOKKODU"] = stokKodu;
                            row["SIRANO"] = siraNo;
                            row["BARKOD"] = barkod;
                            row["EN"] = en;
                            row["BOY"] = boy;
                            row["YUKSEKLIK"] = yukseklik;
                            row["AGIRLIK"] = agirlik;
                            row["DESI"] = desi;
                            table.Rows.Add(row);

                            // The SqlCommandBuilder must exist before Update is called. It
                            // supplies the INSERT that Update sends for the single row added
                            // above.
                            SqlCommandBuilder cb = new SqlCommandBuilder(adapter);
                            adapter.Update(ds, "BIRIMLER");
                            connCls.Close();

                        }
                        else
                        {
                            // The code already exists for this stock, so the row matched by code,
                            // stock and sira number is rewritten. Each float goes through
                            // Convert.ToString and a comma-to-dot Replace. Under a culture with
                            // comma decimals, 2.5f becomes "2,5" and then "2.5", which the server
                            // can convert from the string parameter.
                            if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == true)
                            {
                                parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod,EN=@en,BOY=@boy,YUKSEKLIK=@yukseklik,AGIRLIK=@agirlik,DESI=@desi WHERE BIRIMKODU=@birimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                    "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod,
                                    "@en", Convert.ToString(en).Replace(",", "."), "@boy", Convert.ToString(boy).Replace(",", "."), "@yukseklik", Convert.ToString(yukseklik).Replace(",", "."), "@agirlik", Convert.ToString(agirlik).Replace(",", "."), "@desi", Convert.ToString(desi).Replace(",", "."),
                                    "@birimKodu", birimKodu, "@stokKodu", stokKodu, "@siraNo", siraNo);

                            }
                            else// bu stokta bu birim kodu yok (sıra numarası başka bir koda ait olabilir)
                            {

                                // The code is new but the sira number is taken, so another code
                                // holds that slot. birimSiraIleBirimKoduBul returns the old code,
                                // and STOKHAR rows with that code decide how much of the row may
                                // change.
                                if (stokBirimSiraNoKayitEdilmisMi(stokKodu, Int32.Parse(siraNo)) == true)//update
                                {
                                    // The lookup by sira number runs again inside the UPDATE
                                    // arguments, so the old code is read twice.
                                    if(stokHareketGormusmu(stokKodu,birimSiraIleBirimKoduBul(stokKodu,Int32.Parse(siraNo)))==false)
                                    {
                                        // The old code has no STOKHAR rows. The row is renamed to
                                        // birimKodu and every field is overwritten; the old code
                                        // found by sira number is the match key.
                                        parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod, BIRIMKODU=@birimKodu,EN=@en,BOY=@boy,YUKSEKLIK=@yukseklik,AGIRLIK=@agirlik,DESI=@desi WHERE BIRIMKODU=@eskiBirimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                            "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod, "@birimKodu", birimKodu,
                                            "@en", Convert.ToString(en).Replace(",", "."), "@boy", Convert.ToString(boy).Replace(",", "."), "@yukseklik", Convert.ToString(yukseklik).Replace(",", "."), "@agirlik", Convert.ToString(agirlik).Replace(",", "."), "@desi", Convert.ToString(desi).Replace(",", "."),
                                            "@eskiBirimKodu", birimSiraIleBirimKoduBul(stokKodu, Int32.Parse(siraNo)), "@stokKodu", stokKodu, "@siraNo", siraNo);
                                    }
                                    else
                                    {
                                        // The old code has STOKHAR rows. Name, code, PAY, PAYDA
                                        // and USTBIRIMKODU stay unchanged, so the BIRIMKODU that
                                        // those STOKHAR rows match is kept. Only the barcode and
                                        // the measures are written.
                                        parametreliCalistir("UPDATE BIRIMLER SET BARKOD=@barkod,EN=@en,BOY=@boy,YUKSEKLIK=@yukseklik,AGIRLIK=@agirlik,DESI=@desi WHERE BIRIMKODU=@eskiBirimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                            "@barkod", barkod,
                                            "@en", Convert.ToString(en).Replace(",", "."), "@boy", Convert.ToString(boy).Replace(",", "."), "@yukseklik", Convert.ToString(yukseklik).Replace(",", "."), "@agirlik", Convert.ToString(agirlik).Replace(",", "."), "@desi", Convert.ToString(desi).Replace(",", "."),
                                            "@eskiBirimKodu", birimSiraIleBirimKoduBul(stokKodu, Int32.Parse(siraNo)), "@stokKodu", stokKodu, "@siraNo", siraNo);
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // The barcode is already in BIRIMLER. When the code exists for this stock,
                        // its row is updated without touching BARKOD, BIRIMADI or USTBIRIMKODU.
                        if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == true)//Stok kodu,birimkodu ve sıra noya bakarak verilen bilgileri stoktaki bilgiler ile günceller
                        {
                            // PAY and PAYDA are written only when no STOKHAR row uses this stock
                            // and unit code. Otherwise only the measures change.
                            if (stokHareketGormusmu(stokKodu, birimKodu) == false)
                            {
                                parametreliCalistir("UPDATE BIRIMLER SET EN=@en,BOY=@boy,YUKSEKLIK=@yukseklik,AGIRLIK=@agirlik,DESI=@desi,PAY=@pay,PAYDA=@payda WHERE BIRIMKODU=@birimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                    "@en", Convert.ToString(en).Replace(",", "."), "@boy", Convert.ToString(boy).Replace(",", "."), "@yukseklik", Convert.ToString(yukseklik).Replace(",", "."), "@agirlik", Convert.ToString(agirlik).Replace(",", "."), "@desi", Convert.ToString(desi).Replace(",", "."),
                                    "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."),
                                    "@birimKodu", birimKodu, "@stokKodu", stokKodu, "@siraNo", siraNo);
                            }
                            else
                            {
                                parametreliCalistir("UPDATE BIRIMLER SET EN=@en,BOY=@boy,YUKSEKLIK=@yukseklik,AGIRLIK=@agirlik,DESI=@desi WHERE BIRIMKODU=@birimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                    "@en", Convert.ToString(en).Replace(",", "."), "@boy", Convert.ToString(boy).Replace(",", "."), "@yukseklik", Convert.ToString(yukseklik).Replace(",", "."), "@agirlik", Convert.ToString(agirlik).Replace(",", "."), "@desi", Convert.ToString(desi).Replace(",", "."),
                                    "@birimKodu", birimKodu, "@stokKodu", stokKodu, "@siraNo", siraNo);
                            }
                        }
                        else
                        {
                            // The code is not found for this stock, so the row is inserted the
                            // same way as in the first branch. Here no
                            // stokBirimSiraNoKayitEdilmisMi check comes first.
                            if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == false)//BİRİM VARMI KONTROLÜ
                            {
                                connCls.Open();
                                SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM BIRIMLER WHERE 1=0", frmGiris.connString);
                                DataSet ds;
                                DataTable table;
                                DataRow row;
                                ds = new DataSet("Norvelia");
                                adapter.FillSchema(ds, SchemaType.Source, "BIRIMLER");
                                adapter.Fill(ds, "BIRIMLER");
                                table = ds.Tables["BIRIMLER"];

                                row = table.NewRow();

                                row["BIRIMADI"] = birimAdi;
                                row["BIRIMKODU"] = birimKodu;
                                row["USTBIRIMKODU"] = anaBirimKodu;
                                row["PAY"] = pay;
                                row["PAYDA"] = payda;
                                row["STOKKODU"] = stokKodu;
                                row["SIRANO"] = siraNo;
                                row["BARKOD"] = barkod;
                                row["EN"] = en;
                                row["BOY"] = boy;
                                row["YUKSEKLIK"] = yukseklik;
                                row["AGIRLIK"] = agirlik;
                                row["DESI"] = desi;
                                table.Rows.Add(row);

                                SqlCommandBuilder cb = new SqlCommandBuilder(adapter);
                                adapter.Update(ds, "BIRIMLER");
                                connCls.Close();
                            }
                        }
                    }
                }

            }
            catch (SqlException ex)
            {
                // On an SQL error connCls is closed, in case an insert block left it open, and the
                // message is recorded through clsDiger.kayitKaydet. The method then returns
                // normally, the same as after a successful save.
                connCls.Close();
                clsDiger.kayitKaydet("BIRIMLER KAYDET" + ex.Message,"clsStok.birimlerKaydet");
            }


        }
        /// <summary>
        /// Follows the first branch of birimlerKaydet without the measure columns: insert, update
        /// by code, or rename or barcode-only update by sira number. Nothing is saved when the
        /// barcode already appears in BIRIMLER.
        /// </summary>
        public void birimlerKaydetTicariSistem(string birimAdi, string birimKodu, string anaBirimKodu, float pay, float payda, string stokKodu, string siraNo, string barkod,float desi)
        {
            try
            {
                if (birimAdi == "")
                {
                    birimAdi = birimKodu;
                }
                // This method has no empty-code guard. When both name and code are empty, the
                // checks and any insert run with an empty code.
                if (birimKodu == "")
                {
                    birimKodu = birimAdi;
                }
                if (barkodKoduVarmiBirimTablosu(barkod) == false)//Barkodun birimlerde olup olmadığını kontrol ediyor.Eğer barkod başka bir kayıtla eşleşmemiş ise
                {
                    // The insert needs both a new code for this stock and a free sira number. A
                    // non-numeric siraNo throws a FormatException that the handler below does not
                    // catch.
                    if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == false && stokBirimSiraNoKayitEdilmisMi(stokKodu, Int32.Parse(siraNo)) == false)
                    {
                        connCls.Open();
                        SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM BIRIMLER WHERE 1=0", frmGiris.connString);
                        DataSet ds;
                        DataTable table;
                        DataRow row;
                        ds = new DataSet("Norvelia");
                        adapter.FillSchema(ds, SchemaType.Source, "BIRIMLER");
                        adapter.Fill(ds, "BIRIMLER");
                        table = ds.Tables["BIRIMLER"];

                        row = table.NewRow();

                        row["BIRIMADI"] = birimAdi;
                        row["BIRIMKODU"] = birimKodu;
                        row["USTBIRIMKODU"] = anaBirimKodu;
                        row["PAY"] = pay;
                        row["PAYDA"] = payda;
                        row["STOKKODU"] = stokKodu;
                        row["SIRANO"] = siraNo;
                        row["BARKOD"] = barkod;
                        // Only these columns are set on the new row. The other columns keep the
                        // values that NewRow gave them.
                        table.Rows.Add(row);

                        SqlCommandBuilder cb = new SqlCommandBuilder(adapter);
                        adapter.Update(ds, "BIRIMLER");
                        connCls.Close();

                    }else
                    {
                        // The code exists for this stock, so the name, PAY, PAYDA, parent code and
                        // barcode of that row are overwritten.
                        if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == true)
                        {
                            parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod WHERE BIRIMKODU=@birimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod,
                                "@birimKodu", birimKodu, "@stokKodu", stokKodu, "@siraNo", siraNo);

                        }
                        else// bu stokta bu birim kodu yok (sıra numarası başka bir koda ait olabilir)
                        {

                            if (stokBirimSiraNoKayitEdilmisMi(stokKodu, Int32.Parse(siraNo)) == true)//update
                            {
                                // The old code of the taken sira slot is checked in STOKHAR.
                                // Without STOKHAR rows, the row is renamed to the new code and
                                // fully rewritten.
                                if (stokHareketGormusmu(stokKodu, birimSiraIleBirimKoduBul(stokKodu, Int32.Parse(siraNo))) == false)
                                {
                                    parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod, BIRIMKODU=@birimKodu WHERE BIRIMKODU=@eskiBirimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                        "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod, "@birimKodu", birimKodu,
                                        "@eskiBirimKodu", birimSiraIleBirimKoduBul(stokKodu, Int32.Parse(siraNo)), "@stokKodu", stokKodu, "@siraNo", siraNo);
                                }
                                else
                                {
                                    // The old code is used in STOKHAR, so only the barcode changes
                                    // and the code those rows match is kept.
                                    parametreliCalistir("UPDATE BIRIMLER SET BARKOD=@barkod WHERE BIRIMKODU=@eskiBirimKodu AND STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                        "@barkod", barkod,
                                        "@eskiBirimKodu", birimSiraIleBirimKoduBul(stokKodu, Int32.Parse(siraNo)), "@stokKodu", stokKodu, "@siraNo", siraNo);
                                }

                            }
                        }
                    }

                }
            }
            catch (SqlException ex)
            {
                // SQL errors close connCls and are recorded through clsDiger.kayitKaydet under the
                // same tag as birimlerKaydet.
                connCls.Close();
                clsDiger.kayitKaydet("BIRIMLER KAYDET" + ex.Message,"clsStok.birimlerKaydet");
            }


        }
        /// <summary>
        /// In this variant, the updates find the row by stock code and sira number alone, not by
        /// unit code. The barcode value "TANIMSIZ" acts as a marker: an insert stores an empty
        /// barcode in its place, and every update is skipped when it is given.
        /// </summary>
        public void birimlerKaydetMikrodanKayitEderken(string birimAdi, string birimKodu, string anaBirimKodu, float pay, float payda, string stokKodu, string siraNo, string barkod)
        {
            try
            {
                if (birimAdi == "")
                {
                    birimAdi = birimKodu;
                }
                if (birimKodu == "")
                {
                    birimKodu = birimAdi;
                }
                // A payda of -1 is stored as 1; for example, pay 12 with payda -1 is saved as 12
                // and 1.
                if (payda == -1)
                {
                    payda = 1;
                }
                if (barkodKoduVarmiBirimTablosu(barkod) == false && barkodKoduVarmiBirimTablosu(barkod) == false)//Barkodun birimlerde olup olmadığını kontrol ediyor.Eğer ilgili barkod kodu başka bir kayıtla eşleşmemiş ise.
                {
                    if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == false)//BİRİM VARMI KONTROLÜ
                    {
                        // The code is new for this stock. A free sira number leads to an insert,
                        // and a taken one leads to an update of whatever unit holds that slot.
                        if (stokBirimSiraNoKayitEdilmisMi(stokKodu, Int32.Parse(siraNo)) == false)//insert
                        {
                            connCls.Open();
                            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM BIRIMLER WHERE 1=0", frmGiris.connString);
                            DataSet ds;
                            DataTable table;
                            DataRow row;
                            ds = new DataSet("Norvelia");
                            adapter.FillSchema(ds, SchemaType.Source, "BIRIMLER");
                            adapter.Fill(ds, "BIRIMLER");
                            table = ds.Tables["BIRIMLER"];

                            row = table.NewRow();

                            row["BIRIMADI"] = birimAdi;
                            row["BIRIMKODU"] = birimKodu;
                            row["USTBIRIMKODU"] = anaBirimKodu;
                            // PAY and PAYDA are assigned as strings here, unlike in the other
                            // insert blocks, so the DataColumn converts them to the column type.
                            row["PAY"] = pay.ToString();
                            row["PAYDA"] = payda.ToString();
                            row["STOKKODU"] = stokKodu;
                            row["SIRANO"] = siraNo;
                            // "TANIMSIZ" is replaced by an empty barcode, so the marker never
                            // reaches BIRIMLER.
                            if (barkod != "TANIMSIZ")
                            {
                                row["BARKOD"] = barkod;
                            }else
                            {
                                row["BARKOD"] = "";
                            }
                            table.Rows.Add(row);

                            SqlCommandBuilder cb = new SqlCommandBuilder(adapter);
                            adapter.Update(ds, "BIRIMLER");
                            connCls.Close();

                        }else//update
                        {
                            // The slot holds some unit, possibly with another code. Its name, PAY,
                            // PAYDA, parent code and barcode are overwritten and its code is kept.
                            // A "TANIMSIZ" barcode leaves the row as it is.
                            if (barkod != "TANIMSIZ")
                            {
                                parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod WHERE STOKKODU=@stokKodu AND SIRANO=@siraNo",
                                    "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod,
                                    "@stokKodu", stokKodu, "@siraNo", siraNo);

                            }
                        }

                    }
                    else
                    {
                        // The code exists for this stock. The row in the given sira slot is
                        // updated, matched by stock and sira number only, unless the barcode is
                        // "TANIMSIZ".
                        if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == true)//update varsa
                        {
                            if (barkod != "TANIMSIZ")
                            {
                                parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod WHERE STOKKODU=@stokKodu AND SIRANO=@siraNo",
                                    "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod,
                                    "@stokKodu", stokKodu, "@siraNo", siraNo);
                            }
                        }
                        else// bu stokta bu birim kodu yok (sıra numarası başka bir koda ait olabilir)
                        {
                            if (birimVarmi(birimKodu.Trim(), stokKodu, barkod) == false)//update
                            {
                                if (barkod != "TANIMSIZ")
                                {
                                    parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod WHERE STOKKODU=@stokKodu AND SIRANO=@siraNo",
                                        "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod,
                                        "@stokKodu", stokKodu, "@siraNo", siraNo);
                                }
                            }else
                            {
                                if (stokBirimSiraNoKayitEdilmisMi(stokKodu, Int32.Parse(siraNo)) == true)//eğer stoktaki diğer bilgilerin aynısı var ve stokkodu verlen ile sırano verilen kayıtlı ise.Update
                                {
                                    if (stokHareketGormusmu(stokKodu, birimSiraIleBirimKoduBul(stokKodu, Int32.Parse(siraNo))) == false)
                                    {
                                        if (barkod != "TANIMSIZ")
                                        {
                                            parametreliCalistir("UPDATE BIRIMLER SET BIRIMADI=@birimAdi,PAY=@pay,PAYDA=@payda,USTBIRIMKODU=@anaBirimKodu,BARKOD=@barkod, BIRIMKODU=@birimKodu WHERE STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                                "@birimAdi", birimAdi, "@pay", Convert.ToString(pay).Replace(",", "."), "@payda", Convert.ToString(payda).Replace(",", "."), "@anaBirimKodu", anaBirimKodu, "@barkod", barkod, "@birimKodu", birimKodu,
                                                "@stokKodu", stokKodu, "@siraNo", siraNo);
                                        }
                                    }
                                    else
                                    {
                                        if (barkod != "TANIMSIZ")
                                        {
                                            parametreliCalistir("UPDATE BIRIMLER SET BARKOD=@barkod WHERE STOKKODU=@stokKodu AND SIRANO=@siraNo ",
                                                "@barkod", barkod, "@stokKodu", stokKodu, "@siraNo", siraNo);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                connCls.Close();
                // Errors here go to clsDiger.sqlExceptionGoster rather than to the kayitKaydet
                // call used by the other two save methods.
                clsDiger.sqlExceptionGoster(ex, "", "BIRIMLER kaydet", "clsStok");
            }
        }
        private static void parametreliCalistir(string SQLcumle, params string[] adDeger)
        {
            using (SqlConnection conn = new SqlConnection(frmGiris.connString))
            {
                SqlCommand komut = new SqlCommand(SQLcumle, conn);
                for (int i = 0; i + 1 < adDeger.Length; i += 2)
                {
                    komut.Parameters.AddWithValue(adDeger[i], adDeger[i + 1] ?? "");
                }
                conn.Open();
                komut.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Returns the next free sira number for a stock, which is one more than the highest stored
        /// SIRANO.
        /// </summary>
        public static int yeniBirimIcinSiraNoBul(string stokKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            int siraNo = 1;
            try
            {
                conn.Open();
                string SQLcumle = "SET DATEFORMAT ymd SELECT MAX(SIRANO) AS SIRANO FROM BIRIMLER WHERE STOKKODU=@stokKodu";
                SqlCommand komut = new SqlCommand(SQLcumle, conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    // With SIRANO values 1, 2 and 5 the result is 6. With no rows, MAX returns
                    // NULL, so ToString gives "" and Int32.Parse throws. The catch below then
                    // leaves siraNo at 1.
                    siraNo = Int32.Parse(reader["SIRANO"].ToString()) + 1;
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
                // Any error returns the default of 1 or whatever siraNo held at that point.
                conn.Close();
            }

            return siraNo;
        }
        /// <summary>
        /// Returns the BIRIMKODU of the unit in the given sira slot of a stock. It returns an empty
        /// string when no row matches or when any error occurs.
        /// </summary>
        public static string birimSiraIleBirimKoduBul(string stokKodu,int siraNo)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            string birimKodu = "";
            try
            {
                conn.Open();
                string SQLcumle = "SET DATEFORMAT ymd SELECT * FROM BIRIMLER WHERE STOKKODU=@stokKodu AND SIRANO=@siraNo";
                SqlCommand komut = new SqlCommand(SQLcumle, conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                komut.Parameters.AddWithValue("@siraNo", siraNo.ToString());
                SqlDataReader reader = komut.ExecuteReader();
                // Only the first matching row is read.
                if (reader.Read())
                {
                    birimKodu =reader["BIRIMKODU"].ToString();
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }

            return birimKodu;
        }
        /// <summary>
        /// Reports whether STOKHAR has any row for this stock and unit code. Callers use the answer
        /// to decide whether a unit may be renamed or have its PAY and PAYDA changed.
        /// </summary>
        public bool stokHareketGormusmu(string stokKodu, string birimKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            bool varmi = false;
            string SQLcumle;
            SqlCommand komut;
            SqlDataReader reader;
            try
            {
                conn.Open();
                SQLcumle = "SET DATEFORMAT ymd SELECT STOKKODU FROM STOKHAR WHERE STOKKODU=@stokKodu AND BIRIMKODU=@birimKodu";
                komut = new SqlCommand(SQLcumle, conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                komut.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                reader = komut.ExecuteReader();
                // One row is enough, so the result is true as soon as the first row is read.
                if (reader.Read())
                {
                    varmi = true;
                }
                reader.Close();
                conn.Close();

                return varmi;
            }
            catch
            {
                conn.Close();
                // Any exception counts as "has movements". This sends callers to the narrower
                // update that keeps the name, code, PAY and PAYDA.
                return true;
            }
        }
        /// <summary>
        /// Counts the BIRIMLER rows with this stock code and sira number and reports true when the
        /// count is above zero. It uses connCls, so it must be called while connCls is closed.
        /// </summary>
        bool stokBirimSiraNoKayitEdilmisMi(string stokKodu,int siraNo)
        {
            bool varmi=false;
            int sayi = 0;
            string SQLcumle = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM BIRIMLER WHERE STOKKODU=@stokKodu AND SIRANO=@siraNo";
            try
            {
                connCls.Open();
                SqlCommand komut = new SqlCommand(SQLcumle, connCls);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                // The sira number is sent as a string parameter.
                komut.Parameters.AddWithValue("@siraNo", siraNo.ToString());
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    sayi = Int32.Parse(reader["SAYI"].ToString());
                }
                if (sayi > 0)
                {
                    varmi = true;
                }
                else
                {
                    varmi = false;
                }
                connCls.Close();
            }
            catch (SqlException ex)
            {
                connCls.Close();
                // On an SQL error the slot is reported as free, and the error is shown through
                // clsDiger.sqlExceptionGoster.
                varmi = false;
                clsDiger.sqlExceptionGoster(ex, SQLcumle, "stok birim kayıt edilsinmi", "clsStok");
            }
            return varmi;
        }

        /// <summary>
        /// Counts the BARKODLAR rows for this stock code and unit name and reports true when there
        /// is at least one. It shares connCls with the other checks and reports false on an SQL
        /// error.
        /// </summary>
        public bool barkodVarmi(string stokKodu,string birimAdi)
        {
            bool varmi = false;
            int sayi = 0;
            string SQLcumle = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM BARKODLAR WHERE STOKKODU=@stokKodu AND BIRIMADI=@birimAdi";
            try
            {
                connCls.Open();
                SqlCommand komut = new SqlCommand(SQLcumle, connCls);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                komut.Parameters.AddWithValue("@birimAdi", birimAdi ?? "");
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    sayi = Int32.Parse(reader["SAYI"].ToString());
                }
                if (sayi > 0)
                {
                    varmi = true;
                }
                else
                {
                    varmi = false;
                }
                connCls.Close();
            }
            catch (SqlException ex)
            {
                connCls.Close();
                varmi = false;
                clsDiger.sqlExceptionGoster(ex, SQLcumle, "barkodlar varmı", "clsStok");
            }
            return varmi;
        }

        /// <summary>
        /// Reports whether the barcode appears in BARKODLAR. It uses connCls and reports false on
        /// an SQL error.
        /// </summary>
        public bool barkodKoduVarmi(string barkod)
        {
            bool varmi = false;
            int sayi = 0;
            string SQLcumle = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM BARKODLAR WHERE BARKOD=@barkod";
            try
            {
                connCls.Open();
                SqlCommand komut = new SqlCommand(SQLcumle, connCls);
                komut.Parameters.AddWithValue("@barkod", barkod ?? "");
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    sayi = Int32.Parse(reader["SAYI"].ToString());
                }
                if (sayi > 0)
                {
                    // An empty barcode is reported as absent even when rows with an empty BARKOD
                    // exist, so an empty barcode never counts as taken.
                    if (barkod == "")
                    {
                        varmi = false;
                    }
                    else
                    {
                        varmi = true;
                    }
                }
                else
                {
                    varmi = false;
                }
                connCls.Close();
            }
            catch (SqlException ex)
            {
                connCls.Close();
                varmi = false;
                clsDiger.sqlExceptionGoster(ex, SQLcumle, "barkodKodu varmı", "clsStok");
            }
            return varmi;
        }

        /// <summary>
        /// Reports whether the barcode appears in the BARKOD column of BIRIMLER. The save methods
        /// use this result to choose their outer branch.
        /// </summary>
        public bool barkodKoduVarmiBirimTablosu(string barkod)
        {
            bool varmi = false;
            int sayi = 0;
            string SQLcumle = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM BIRIMLER WHERE BARKOD=@barkod";
            try
            {
                connCls.Open();
                SqlCommand komut = new SqlCommand(SQLcumle, connCls);
                komut.Parameters.AddWithValue("@barkod", barkod ?? "");
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    sayi = Int32.Parse(reader["SAYI"].ToString());
                }
                if (sayi > 0)
                {
                    // An empty barcode is reported as absent, so the many units saved without a
                    // barcode do not count as a duplicate.
                    if (barkod == "")
                    {
                        varmi = false;
                    }
                    else
                    {
                        varmi = true;
                    }
                }
                else
                {
                    varmi = false;
                }
                connCls.Close();
            }
            catch (SqlException ex)
            {
                connCls.Close();
                varmi = false;
                // On an SQL error the barcode is reported as absent, which sends the save methods
                // into their first branch.
                clsDiger.sqlExceptionGoster(ex, SQLcumle, "birim barkodKodu varmı", "clsStok");
            }
            return varmi;
        }
    }
}
