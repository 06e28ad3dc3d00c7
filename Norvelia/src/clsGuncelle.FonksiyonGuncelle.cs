          /*
           * Brings a SQL Server database up to the schema the application reads through. That
           * schema is a GUNCELLEMELER log table, scalar functions for depot stock quantities and
           * amounts, unit, barcode and price lookups, customer debit and credit totals, and
           * address placement totals. It also holds an average due-date procedure and three
           * procedures that read on-hand stock from tables named after a firm and a period.
           * fonksiyonGuncelle sends each statement through sqlCalistir, choosing what to send from
           * probes for tables, columns, functions and procedures and from flag rows in
           * SISTEMGUNCELLEME. Only local variables are used, so the database itself records which
           * steps have happened.
           */
          using System;
          using System.Windows;


namespace Norvelia
{
    partial class clsGuncelle
    {
        //sistemGuncelleme
        public void fonksiyonGuncelle()
        {
            // Runs every schema step in a fixed order on each start-up. Most objects are created
            // only when the existence check says they are missing, and existing ones are left as
            // they are. The LOGOSTOKSAYISIBUL procedures are the exception: they are rewritten on
            // every run. Flagged steps in SISTEMGUNCELLEME decide which ALTERs run.
            String sqlCumlesi;
            // The log table is created before any other step because every guncellemeTablosunaYaz
            // call below writes into it.
            bool sonuc=tabloVarmi("GUNCELLEMELER");
            // sonuc is reused by every check in the method, and each check assigns it just before
            // the if that reads it, so no result carries over from one step to the next.
            if (sonuc == false)
            {
                // ID is an identity key, so each log call gets its own row number without the
                // caller supplying one. TARIH, ACIKLAMA and MODUL are NOT NULL, so every log row
                // needs a date, a text of up to 255 characters and a module label of up to 50.
                sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER](" + "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," + "[TARIH] DATETIME NOT NULL," + "[ACIKLAMA] NVARCHAR (255) NOT NULL," + "[MODUL] NVARCHAR (50) NOT NULL)" + "");
                // guncellemeTablosunaYaz takes the description first and the module label second.
                // Every call in the method uses that order, with labels such as 'FONKSİYONLAR',
                // 'MUSTERI TIPLERI', 'SİSTEM' and 'fonksiyon', and each label has to fit the
                // 50-character MODUL column.
                guncellemeTablosunaYaz("GUNLCELLEMELER TABLOSU YARATILDI", "GUNCELLEME");
                // Shown only on the pass that creates GUNCELLEMELER, so it appears once per
                // database.
                System.Windows.Forms.MessageBox.Show("Eğer Bu Mesajı Okuduysanız El Terminali Sürümünü Mutlaka Güncellemelisiniz...!!!");
            }
            // The function blocks below share one shape: a false existence result sends a CREATE
            // FUNCTION, and a true one leaves the stored definition untouched. Editing one of
            // these CREATE texts therefore changes nothing on a database where the function
            // already exists. Changing a live definition needs an ALTER step, like the flagged
            // ones inside the SIL block further down.
            sonuc = fonksiyonVarmi("DepodakiMiktar");
            // Creating this function writes no GUNCELLEMELER entry. Among the CREATE FUNCTION
            // steps in this method, only cariA and cariB log their creation.
            if (sonuc == false)
            {

                // Returns the stock balance in the base unit for one stock code and one depot,
                // taken from the earliest history up to @tarih. Each row's MIKTAR is scaled by
                // PAYDA/PAY of its unit, inflows are added and outflows subtracted. Example: 3 in
                // a unit with PAY 1 and PAYDA 12 counts as 36, and an outflow of 1 such unit takes
                // it to 24. The '01.01.1900' literal has day and month both 01, so it reads the
                // same under either day-first or month-first DATEFORMAT. TARIH<=@tarih compares
                // full datetimes, so if @tarih is midnight, later rows on that day are left out.
                // Rows with IPTAL other than 0 are excluded; a NULL ADSSTOKIPTAL counts as not
                // cancelled. The sum is cast to DECIMAL(10,2), so a balance beyond 99,999,999.99
                // raises an overflow error. With no matching rows the function returns 0, not
                // NULL.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiMiktar]" +
                                            "(@stokkodu nvarchar(50),\r\n" +

                                             "@depo nvarchar (50),\r\n" +
                                             "@tarih datetime)\r\n" +
                            "RETURNS float\r\n" +
                            "AS\r\n" +
                            "BEGIN\r\n" +
                            "  DECLARE @VAL As Float\r\n" +
                             "\t  \r\n" +
                            "  SELECT @VAL=CAST(SUM(CASE              \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" +
                                                    "ELSE 0\r\n" +
                                                    "END\r\n" +
                                                ") AS DECIMAL(10,2)) \r\n" +
                            "FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n" +
                            "WHERE \r\n" +
                            "STOK.STOKKODU=@stokkodu AND\r\n" +
                            "STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n" +
                            "BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n" +
                            "STOKHAR.TARIH>='01.01.1900' AND STOKHAR.TARIH<=@tarih AND\r\n" +
                            "STOKHAR.DEPOKODU IN (@depo) \r\n" +
                            "AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n" +
                            "AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n" +
                            "\r\n" +
                            "  \r\n" +
                            "  IF @VAL is NULL SET @VAL=0\r\n" +
                            "  RETURN @VAL\r\n" +
                            "END");
            }
            // The flagged rewrite of DepodakiMiktarBirim further down calls
            // dbo.DepodakiMiktarTarihli once per unit row. This block, earlier in the same method,
            // is where that callee is created when it is missing.
            sonuc = fonksiyonVarmi("DepodakiMiktarTarihli");
            if (sonuc == false)
            {

                // Same calculation as DepodakiMiktar, but over a closed date range where both ends
                // are included. @depo is a single value, so IN (@depo) matches that exact string
                // and does not split a list.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiMiktarTarihli]" +
                                            "(@stokkodu nvarchar(50),\r\n" +

                                             "@depo nvarchar (50),\r\n" +
                                             "@ilktarih datetime,@sontarih DATETIME)\r\n" +
                            "RETURNS float\r\n" +
                            "AS\r\n" +
                            "BEGIN\r\n" +
                            "  DECLARE @VAL As Float\r\n" +
                            "  SELECT @VAL=CAST(SUM(CASE              \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" +
                                                    "ELSE 0\r\n" +
                                                    "END\r\n" +
                                                ") AS DECIMAL(10,2)) \r\n" +
                            "FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n" +
                            "WHERE \r\n" +
                            "STOK.STOKKODU=@stokkodu AND\r\n" +
                            "STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n" +
                            "BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n" +
                            "STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n" +
                            "STOKHAR.DEPOKODU IN (@depo) \r\n" +
                            "AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n" +
                            "AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n" +
                            "\r\n" +
                            "  \r\n" +
                            "  IF @VAL is NULL SET @VAL=0\r\n" +
                            "  RETURN @VAL\r\n" +
                            "END");
            }
            // stokFiyati reads only STOK_FIYAT_LISTELERI, matching on STOKKODU, the BIRIMLER
            // column of that table and TIPI. It does not touch STOKHAR, so none of the unit
            // conversion used by the depot functions applies to it.
            sonuc = fonksiyonVarmi("stokFiyati");
            // @stokKodu is nvarchar(100) here, twice the width that the depot functions accept for
            // the same stock code.
            if (sonuc == false)
            {

                // Returns the FIYAT of the matching price row with the highest ID. With no
                // matching row the result is NULL, since this function has no default.
                sqlCalistir("CREATE FUNCTION [dbo].[stokFiyati] (" + "@stokKodu nvarchar(100)," + "@birim nvarchar(50)," + "@tipi bit" + ")" + "RETURNS float " + "AS " + "BEGIN " + "DECLARE @sonuc AS float " + "SELECT TOP(1) @sonuc=FIYAT FROM STOK_FIYAT_LISTELERI " + "WHERE STOKKODU=@stokKodu AND BIRIMLER=@birim AND TIPI=@tipi " + "ORDER BY ID DESC " + "RETURN @sonuc " + "END");
            }
            // DepodakiMiktarBirim changes its parameter list twice in this method: ZAMAN integers
            // here, dates in the flagged ALTER, then ZAMAN integers again near the end. The shape
            // a caller meets depends on which of those steps have already run on that database.
            sonuc = fonksiyonVarmi("DepodakiMiktarBirim");
            // The result stays in the base unit: SIRANO only selects which movements count, and
            // each counted row is still multiplied by PAYDA/PAY. Example: a movement of 2 in the
            // unit with SIRANO 2, PAY 1 and PAYDA 6 adds 12, not 2. The total is rounded to two
            // decimals once, after summing, not row by row.
            if (sonuc == false)
            {
                // The SIRANO filter means only movements recorded in the unit with that sequence
                // number are counted. The range is on the integer ZAMAN column, and BETWEEN
                // includes both ends.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiMiktarBirim] (" + "@stokkodu nvarchar(50), " + "@depo nvarchar (50), " + "@ilkZaman int," + "@sonZaman int," + "@siraNo int)" + "\r\n" + "    RETURNS float\r\n" + "    AS\r\n" + "    BEGIN\r\n" + "      DECLARE @VAL As Float\r\n" + "      SELECT @VAL=CAST(SUM(" + "\r\n" + "      CASE              \r\n" + "\t                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" + "                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" + "                        ELSE 0\r\n" + "                      END\r\n" + "                      ) AS DECIMAL(10,2)) \r\n" + "    FROM STOKHAR,BIRIMLER,BARKODLAR,STOK " + "\r\n" + "" + "WHERE " + "STOK.STOKKODU=@stokkodu AND " + "STOK.STOKKODU=STOKHAR.STOKKODU AND " + "BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND " + "BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND " + "BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND " + "BIRIMLER.STOKKODU=STOKHAR.STOKKODU AND " + "BIRIMLER.SIRANO=@siraNo AND " + "STOKHAR.ZAMAN BETWEEN @ilkZaman AND @sonZaman AND STOKHAR.DEPOKODU IN (@depo) " + "AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) IF @VAL is NULL SET @VAL=0 \r\n                    RETURN @VAL\r\n                    END");
            }


            // stokBirimKoduOku reads only BIRIMLER. If several rows share the stock code and
            // SIRANO, the assignment ends with the value of one of them, and the query has no
            // ORDER BY to fix which one.
            sonuc = fonksiyonVarmi("stokBirimKoduOku");
            // When no BIRIMLER row matches, the SELECT assigns nothing and @VAL keeps its initial
            // NULL, which the IF then replaces with the fixed text.
            if (sonuc == false)
            {

                // Returns the BIRIMKODU of the unit at position @siraNo for the stock. When there
                // is none, it returns the text 'BIRIM TANIMSIZ' rather than NULL, so callers must
                // test for that text.
                sqlCalistir("CREATE FUNCTION [dbo].[stokBirimKoduOku] (" + "@stokkodu nvarchar(100)," + "@siraNo int)" + "\r\n" + "    RETURNS nvarchar (100)\r\n" + "    AS\r\n" + "    BEGIN\r\n" + "      DECLARE @VAL As nvarchar (100)\r\n" + "      SELECT @VAL=BIRIMKODU " + "\r\n" + "" + "    FROM BIRIMLER " + "WHERE STOKKODU=@stokkodu AND SIRANO=@siraNo " + "IF @VAL is NULL SET @VAL='BIRIM TANIMSIZ' \r\n" + "    RETURN @VAL\r\n" + "    END");
            }


            // This outflow total and the inflow and amount functions after it join BARKODLAR to
            // BIRIMLER on BIRIMADI, while DepodakiMiktar joins on BIRIMKODU. A movement therefore
            // counts here only when a barcode row's BIRIMADI equals its unit row's BIRIMADI. The
            // flagged ALTERs inside the SIL block switch these four functions to BIRIMKODU.
            sonuc = fonksiyonVarmi("DepodakiCikisMiktariTarihli");
            if (sonuc == false)
            {

                // Only CIKIS rows pass the WHERE clause, so every summed term comes from the
                // negative CASE branch and the result is 0 or below. Example: two outflows of 5
                // boxes of 12 return -120.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiCikisMiktariTarihli]" +
                                            "(@stokkodu nvarchar(50),\r\n" +

                                             "@depo nvarchar (50),\r\n" +
                                             "@ilktarih datetime,@sontarih DATETIME)\r\n" +
                            "RETURNS float\r\n" +
                            "AS\r\n" +
                            "BEGIN\r\n" +
                            "  DECLARE @VAL As Float\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\r\n  SELECT @VAL=CAST(SUM(CASE              \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" +
                                                    "ELSE 0\r\n" +
                                                    "END\r\n" +
                                                ") AS DECIMAL(10,2)) \r\n" +
                            "FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n" +
                            "WHERE \r\n" +
                            "STOKHAR.GIRISCIKISTIPI='CIKIS' AND\r\n" +
                            "STOK.STOKKODU=@stokkodu AND\r\n" +
                            "STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BARKODLAR.BIRIMADI=BIRIMLER.BIRIMADI AND \r\n" +
                            "BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n" +
                            "STOK.STOKKODU=BIRIMLER.STOKKODU AND \r\n" +
                            "STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n" +
                            "STOKHAR.DEPOKODU IN (@depo) \r\n" +
                            "AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n" +
                            "\r\n" +
                            "\r\n" +
                            "  \r\n" +
                            "  IF @VAL is NULL SET @VAL=0\r\n" +
                            "  RETURN @VAL\r\n" +
                            "END");
            }

            // Same shape as the outflow function above, with GIRIS in place of CIKIS in the WHERE
            // clause.
            sonuc = fonksiyonVarmi("DepodakiGirisMiktariTarihli");
            if (sonuc == false)
            {

                // Only GIRIS rows pass, so the result is 0 or above; the CIKIS branch of the CASE
                // is never taken here.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiGirisMiktariTarihli]" +
                                            "(@stokkodu nvarchar(50),\r\n" +

                                             "@depo nvarchar (50),\r\n" +
                                             "@ilktarih datetime,@sontarih DATETIME)\r\n" +
                            "RETURNS float\r\n" +
                            "AS\r\n" +
                            "BEGIN\r\n" +
                            "  DECLARE @VAL As Float\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\r\n  SELECT @VAL=CAST(SUM(CASE              \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" +
                                                    "ELSE 0\r\n" +
                                                    "END\r\n" +
                                                ") AS DECIMAL(10,2)) \r\n" +
                            "FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n" +
                            "WHERE \r\n" +
                            "STOKHAR.GIRISCIKISTIPI='GIRIS' AND\r\n" +
                            "STOK.STOKKODU=@stokkodu AND\r\n" +
                            "STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BARKODLAR.BIRIMADI=BIRIMLER.BIRIMADI AND \r\n" +
                            "BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n" +
                            "STOK.STOKKODU=BIRIMLER.STOKKODU AND \r\n" +
                            "STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n" +
                            "STOKHAR.DEPOKODU IN (@depo) \r\n" +
                            "AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n" +
                            "\r\n" +
                            "\r\n" +
                            "  \r\n" +
                            "  IF @VAL is NULL SET @VAL=0\r\n" +
                            "  RETURN @VAL\r\n" +
                            "END");
            }

            // HH sits above MM and MM above SS, so a later clock time gives a larger INT as long
            // as the fields stay in range. Example: 10:30:15 packs to 169742080 and 10:31:00 packs
            // to 169803776. logodakiZaman reads no table, so its result depends only on its three
            // arguments.
            sonuc = fonksiyonVarmi("logodakiZaman");
            if (sonuc == false)
            {

                // Packs hours, minutes and seconds into one INT as HH*16777216 + MM*65536 +
                // SS*256. Example: 10, 30, 15 gives 167772160 + 1966080 + 3840 = 169742080. MM and
                // SS each keep their own byte only while they stay below 256. The INT overflows
                // once HH reaches 128.
                sqlCalistir("CREATE FUNCTION [dbo].[logodakiZaman](@HH INT,@MM INT,@SS INT) RETURNS INT AS BEGIN DECLARE @TIME INT SELECT @TIME   = (@HH*65536*256+@MM*65536+@SS*256) RETURN(@TIME) END");

            }

            // A row whose FIYAT is NULL makes its product NULL, and SUM skips NULLs, so that row
            // adds nothing to the amount. If every matching row has a NULL FIYAT, the sum is NULL
            // and the IF turns it into 0.
            sonuc = fonksiyonVarmi("DepodakiGirisMiktariTarihliTutari");
            // Nothing filters on the sign of FIYAT, so a row with a negative price lowers the
            // inflow amount.
            if (sonuc == false)
            {

                // Each row's converted quantity is multiplied by that row's FIYAT before summing.
                // Example: 2 units at 10 plus 3 units at 4 gives 32. The amount then goes through
                // the same DECIMAL(10,2) cast, so it overflows at the same limit as the
                // quantities.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiGirisMiktariTarihliTutari]" +
                                            "(@stokkodu nvarchar(50),\r\n" +

                                             "@depo nvarchar (50),\r\n" +
                                             "@ilktarih datetime,@sontarih DATETIME)\r\n" +
                            "RETURNS float\r\n" +
                            "AS\r\n" +
                            "BEGIN\r\n" +
                            "  DECLARE @VAL As Float\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\r\n  SELECT @VAL=CAST(SUM((CASE              \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" +
                                                    "ELSE 0\r\n" +
                                                    "END\r\n" +
                                                ")*STOKHAR.FIYAT) AS DECIMAL(10,2)) \r\n" +
                            "FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n" +
                            "WHERE \r\n" +
                            "STOKHAR.GIRISCIKISTIPI='GIRIS' AND\r\n" +
                            "STOK.STOKKODU=@stokkodu AND\r\n" +
                            "STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BARKODLAR.BIRIMADI=BIRIMLER.BIRIMADI AND \r\n" +
                            "BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n" +
                            "STOK.STOKKODU=BIRIMLER.STOKKODU AND \r\n" +
                            "STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n" +
                            "STOKHAR.DEPOKODU IN (@depo) \r\n" +
                            "AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n" +
                            "\r\n" +
                            "\r\n" +
                            "  \r\n" +
                            "  IF @VAL is NULL SET @VAL=0\r\n" +
                            "  RETURN @VAL\r\n" +
                            "END");
            }

            // Mirrors the inflow amount function with the filter set to CIKIS, so the GIRIS branch
            // of the CASE never applies here. The same NULL FIYAT rule holds.
            sonuc = fonksiyonVarmi("DepodakiCikisMiktariTarihliTutari");
            if (sonuc == false)
            {

                // The quantity is negative for every counted row, so this amount comes out
                // negative. Example: 4 units at 5 return -20.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiCikisMiktariTarihliTutari]" +
                                            "(@stokkodu nvarchar(50),\r\n" +

                                             "@depo nvarchar (50),\r\n" +
                                             "@ilktarih datetime,@sontarih DATETIME)\r\n" +
                            "RETURNS float\r\n" +
                            "AS\r\n" +
                            "BEGIN\r\n" +
                            "  DECLARE @VAL As Float\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\t\r\n" +
                            "\r\n  SELECT @VAL=CAST(SUM((CASE              \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" +
                                                    "WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" +
                                                    "ELSE 0\r\n" +
                                                    "END\r\n" +
                                                ")*STOKHAR.FIYAT) AS DECIMAL(10,2)) \r\n" +
                            "FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n" +
                            "WHERE \r\n" +
                            "STOKHAR.GIRISCIKISTIPI='CIKIS' AND\r\n" +
                            "STOK.STOKKODU=@stokkodu AND\r\n" +
                            "STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BARKODLAR.BIRIMADI=BIRIMLER.BIRIMADI AND \r\n" +
                            "BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n" +
                            "BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n" +
                            "STOK.STOKKODU=BIRIMLER.STOKKODU AND \r\n" +
                            "STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n" +
                            "STOKHAR.DEPOKODU IN (@depo) \r\n" +
                            "AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n" +
                            "\r\n" +
                            "\r\n" +
                            "  \r\n" +
                            "  IF @VAL is NULL SET @VAL=0\r\n" +
                            "  RETURN @VAL\r\n" +
                            "END");
            }

            // Works like DepodakiMiktarTarihli, but filters on the integer ZAMAN column instead of
            // TARIH, with both ends included.
            sonuc = fonksiyonVarmi("DepodakiMiktarZamanli");
            // This CREATE text joins BARKODLAR to BIRIMLER on BIRIMADI. The flagged ALTER inside
            // the SIL block switches the join to BIRIMKODU and keeps the ZAMAN range as it is.
            if (sonuc == false)
            {

                // The WHERE clause and the following IF share one line of text. T-SQL ends the
                // SELECT where IF starts a new statement, so the NULL check still runs after the
                // sum.
                sqlCalistir("CREATE FUNCTION [dbo].[DepodakiMiktarZamanli]" + "(@stokkodu nvarchar(50), " + "@depo nvarchar (50), " + "@ilkZaman int," + "@sonZaman int)" + "\r\n" + "    RETURNS float\r\n" + "    AS\r\n" + "    BEGIN\r\n" + "      DECLARE @VAL As Float\r\n" + "      SELECT @VAL=CAST(SUM(" + "\r\n" + "      CASE              \r\n" + "\t                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n" + "                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n" + "                        ELSE 0\r\n" + "                      END\r\n" + "                      ) AS DECIMAL(10,2)) \r\n" + "    FROM STOKHAR,BIRIMLER,BARKODLAR,STOK " + "\r\n" + "" + "WHERE STOK.STOKKODU=@stokkodu AND STOK.STOKKODU=STOKHAR.STOKKODU AND BARKODLAR.BIRIMADI=BIRIMLER.BIRIMADI AND BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND STOK.STOKKODU=BIRIMLER.STOKKODU AND STOKHAR.ZAMAN BETWEEN @ilkZaman AND @sonZaman AND STOKHAR.DEPOKODU IN (@depo) AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) IF @VAL is NULL SET @VAL=0 \r\n                    RETURN @VAL\r\n                    END");
            }



            // Every ALTER and flag step inside this block runs only on the pass that adds the SIL
            // column. After that column exists, the whole block is skipped, even if a flag below
            // still reads '0'.
            sonuc = kolonVarmi("SISTEMGUNCELLEME", "SIL");
            // The flag steps inside only UPDATE rows that already exist in SISTEMGUNCELLEME. An
            // UPDATE whose PARAMETREADI matches no row changes nothing, so a step without its flag
            // row never records that it ran.
            if (sonuc == false)
            {
                // The column is added first, so a later start-up sees it and stops running this
                // block.
                sqlCalistir("ALTER TABLE SISTEMGUNCELLEME ADD SIL NVARCHAR (200) NULL");




                // Each step follows the same pattern: test the flag for '0', issue the definition,
                // then write '1' to the flag. The UPDATE comes after the definition, so the flag
                // only moves once the statement has been sent.
                sonuc = sistemGuncellemeParametre("DepodakiMiktarBirim", "0");
                // The rewritten body sums over every BIRIMLER row with the given SIRANO, so two
                // rows sharing that SIRANO each add their own converted copy of the total. When no
                // row has that SIRANO, SUM over nothing is NULL and the function returns 0.
                if (sonuc == true)
                {
                    // This definition no longer reads STOKHAR itself. It takes the base-unit total
                    // from DepodakiMiktarTarihli and converts it back by PAY/PAYDA for the unit
                    // with the given SIRANO. Example: a base total of 36 in a unit with PAY 1 and
                    // PAYDA 12 gives 3. The parameters are now dates, not ZAMAN integers.
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiMiktarBirim]\r\n\t                                                (@stokkodu nvarchar(50),\r\n                                                     @depo nvarchar (50),\r\n                                                     @ilktarih datetime,@sontarih DATETIME,@siraNo int)\r\n                                \r\n                                RETURNS float\r\n                                AS\r\n                                BEGIN\r\n                                  DECLARE @VAL As Float\r\n\t\r\n\t                            SELECT @VAL=CAST(SUM((dbo.DepodakiMiktarTarihli(@stokkodu,@depo,@ilktarih,@sontarih)*BIRIMLER.PAY/BIRIMLER.PAYDA)) AS DECIMAL(10,2)) \r\n                                FROM BIRIMLER,STOK \r\n                                WHERE \r\n                                \r\n                                STOK.STOKKODU=@stokkodu AND                                \r\n                                STOK.STOKKODU=BIRIMLER.STOKKODU AND BIRIMLER.SIRANO=@siraNo\r\n\r\n                                IF @VAL is NULL SET @VAL=0\r\n                                  RETURN @VAL\r\n                                END");

                    // The '1' written here is tested again after the LOGO procedures. That is why
                    // this flag, unlike the others in the block, goes on to reach '3' within a
                    // single pass.
                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiMiktarBirim'");
                    // This log text is written again when the later DepodakiMiktarBirim step runs.
                    guncellemeTablosunaYaz("TUM FONKSIYONLAR TUM BIRIM SETLERINE GORE TEKRAR DÜZENLENDİ", "FONKSİYONLAR");
                }
                // The four ALTERs that follow keep each function's parameter list, so callers
                // written against the CREATE forms above keep working. What changes is the
                // BARKODLAR join, which now matches BIRIMADI to BIRIMLER.BIRIMKODU, the rule
                // DepodakiMiktar already uses.
                sonuc = sistemGuncellemeParametre("DepodakiCikisMiktariTarihli", "0");
                if (sonuc == true)
                {
                    // The rest of the text matches the CREATE form: only CIKIS rows, both date
                    // ends included, cancelled rows left out, so the result stays 0 or below.
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiCikisMiktariTarihli]\r\n\t                                                (@stokkodu nvarchar(50),\r\n                                                     @depo nvarchar (50),\r\n                                                     @ilktarih datetime,@sontarih DATETIME)\r\n                                RETURNS float\r\n                                AS\r\n                                BEGIN\r\n                                  DECLARE @VAL As Float\r\n\t\r\n\t                            SELECT @VAL=CAST(SUM(CASE              \r\n                                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                                    WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                                    ELSE 0\r\n                                    END\r\n                                ) AS DECIMAL(10,2)) \r\n                                FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                                WHERE \r\n                                STOKHAR.GIRISCIKISTIPI='CIKIS' AND\r\n                                STOK.STOKKODU=@stokkodu AND\r\n                                STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n                                BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n                                STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n                                STOKHAR.DEPOKODU IN (@depo) \r\n                                AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n                                AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n\r\n                                IF @VAL is NULL SET @VAL=0\r\n                                  RETURN @VAL\r\n                                END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiCikisMiktariTarihli'");

                }
                // Same join change for the outflow amount. Each row still multiplies its negative
                // base quantity by FIYAT.
                sonuc = sistemGuncellemeParametre("DepodakiCikisMiktariTarihliTutari", "0");
                if (sonuc == true)
                {
                    // Example: one outflow of 2 boxes of 12 at a row price of 0.5 gives -24 × 0.5
                    // = -12.
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiCikisMiktariTarihliTutari]\r\n\t                                (@stokkodu nvarchar(50),\r\n                                             @depo nvarchar (50),\r\n                                             @ilktarih datetime,@sontarih DATETIME)\r\n                                RETURNS float\r\n                                AS\r\n                                BEGIN\r\n                                  DECLARE @VAL As Float\r\n                                \t\r\n                                \t\r\n                                \t\r\n\r\n                                  SELECT @VAL=CAST(SUM((CASE              \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                                                        ELSE 0\r\n                                                        END\r\n                                                    )*STOKHAR.FIYAT) AS DECIMAL(10,2)) \r\n                                FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                                WHERE \r\n                                STOKHAR.GIRISCIKISTIPI='CIKIS' AND\r\n                                STOK.STOKKODU=@stokkodu AND\r\n                                STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n                                BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n                                STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n                                STOKHAR.DEPOKODU IN (@depo) \r\n                                AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n                                AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n\r\n                                  \r\n                                  IF @VAL is NULL SET @VAL=0\r\n                                  RETURN @VAL\r\n                                END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiCikisMiktariTarihliTutari'");

                }

                // Same join change for the inflow quantity, which stays 0 or above.
                sonuc = sistemGuncellemeParametre("DepodakiGirisMiktariTarihli", "0");
                if (sonuc == true)
                {
                    // Example: an inflow of 3 boxes of 12 plus one of 5 pieces with PAY and PAYDA
                    // both 1 gives 36 + 5 = 41.
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiGirisMiktariTarihli]\r\n\t                                (@stokkodu nvarchar(50),\r\n                                             @depo nvarchar (50),\r\n                                             @ilktarih datetime,@sontarih DATETIME)\r\n                                RETURNS float\r\n                                AS\r\n                                BEGIN\r\n                                  DECLARE @VAL As Float\r\n                                \t\r\n                                \t\r\n                                \t\r\n\r\n                                  SELECT @VAL=CAST(SUM(CASE              \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                                                        ELSE 0\r\n                                                        END\r\n                                                    ) AS DECIMAL(10,2)) \r\n                                FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                                WHERE \r\n                                STOKHAR.GIRISCIKISTIPI='GIRIS' AND\r\n                                STOK.STOKKODU=@stokkodu AND\r\n                                STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n                                BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n                                STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n                                STOKHAR.DEPOKODU IN (@depo) \r\n                                AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n                                AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n                                  \r\n                                  IF @VAL is NULL SET @VAL=0\r\n                                  RETURN @VAL\r\n                                END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiGirisMiktariTarihli'");

                }
                // Same join change for the inflow amount.
                sonuc = sistemGuncellemeParametre("DepodakiGirisMiktariTarihliTutari", "0");
                if (sonuc == true)
                {
                    // Example: 3 boxes of 12 at a row price of 2 gives 36 × 2 = 72.
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiGirisMiktariTarihliTutari]\r\n\t                                    (@stokkodu nvarchar(50),\r\n                                                 @depo nvarchar (50),\r\n                                                 @ilktarih datetime,@sontarih DATETIME)\r\n                                    RETURNS float\r\n                                    AS\r\n                                    BEGIN\r\n                                      DECLARE @VAL As Float\r\n                                    \t                                 \t\r\n                                    \t\r\n\r\n                                      SELECT @VAL=CAST(SUM((CASE              \r\n                                                            WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                                                            WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                                                            ELSE 0\r\n                                                            END\r\n                                                        )*STOKHAR.FIYAT) AS DECIMAL(10,2)) \r\n                                    FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                                    WHERE \r\n                                    STOKHAR.GIRISCIKISTIPI='GIRIS' AND\r\n                                    STOK.STOKKODU=@stokkodu AND\r\n                                    STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n                                    BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n                                    BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n                                    BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n                                    STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n                                    STOKHAR.DEPOKODU IN (@depo) \r\n                                    AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n                                    AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n                                      \r\n                                      IF @VAL is NULL SET @VAL=0\r\n                                      RETURN @VAL\r\n                                    END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiGirisMiktariTarihliTutari'");

                }

                // DepodakiMiktar and DepodakiMiktarTarihli get ALTER texts whose clauses match
                // their CREATE forms above. On a database where those CREATEs produced the
                // functions, the results stay the same. Where a different body was already stored,
                // these ALTERs replace it.
                sonuc = sistemGuncellemeParametre("DepodakiMiktar", "0");
                if (sonuc == true)
                {
                    // Keeps the fixed '01.01.1900' lower bound and the single @tarih upper bound
                    // of the CREATE form.
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiMiktar]\r\n\t                                (@stokkodu nvarchar(50),\r\n                                             @depo nvarchar (50),\r\n                                             @tarih datetime)\r\n                                RETURNS float\r\n                                AS\r\n                                BEGIN\r\n                                  DECLARE @VAL As Float\r\n                                \t  \r\n                                  SELECT @VAL=CAST(SUM(CASE              \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                                                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                                                        ELSE 0\r\n                                                        END\r\n                                                    ) AS DECIMAL(10,2)) \r\n                                FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                                WHERE \r\n                                STOK.STOKKODU=@stokkodu AND\r\n                                STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n                                BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n                                BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n                                STOKHAR.TARIH>='01.01.1900' AND STOKHAR.TARIH<=@tarih AND\r\n                                STOKHAR.DEPOKODU IN (@depo) \r\n                                AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n                                AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n\r\n                                  \r\n                                  IF @VAL is NULL SET @VAL=0\r\n                                  RETURN @VAL\r\n                                END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiMiktar'");

                }

                sonuc = sistemGuncellemeParametre("DepodakiMiktarTarihli", "0");
                if (sonuc == true)
                {
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiMiktarTarihli]\r\n\t                            (@stokkodu nvarchar(50),\r\n                                         @depo nvarchar (50),\r\n                                         @ilktarih datetime,@sontarih DATETIME)\r\n                            RETURNS float\r\n                            AS\r\n                            BEGIN\r\n                              DECLARE @VAL As Float\r\n                            \t\r\n                            \t\r\n                            \t\r\n\r\n                              SELECT @VAL=CAST(SUM(CASE              \r\n                                                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                                                    WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                                                    ELSE 0\r\n                                                    END\r\n                                                ) AS DECIMAL(10,2)) \r\n                            FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                            WHERE \r\n                            STOK.STOKKODU=@stokkodu AND\r\n                            STOK.STOKKODU=STOKHAR.STOKKODU AND \r\n                            BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND \r\n                            BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND \r\n                            BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND \r\n                            STOKHAR.TARIH>=@ilktarih AND STOKHAR.TARIH<=@sontarih AND\r\n                            STOKHAR.DEPOKODU IN (@depo) \r\n                            AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)\r\n                            AND STOK.STOKKODU=BIRIMLER.STOKKODU\r\n\r\n                              \r\n                              IF @VAL is NULL SET @VAL=0\r\n                              RETURN @VAL\r\n                            END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiMiktarTarihli'");

                }
                // DepodakiMiktarZamanli's ALTER swaps its BIRIMADI join for BIRIMKODU, like the
                // four ALTERs above, while the integer ZAMAN range stays as it was created.
                sonuc = sistemGuncellemeParametre("DepodakiMiktarZamanli", "0");
                if (sonuc == true)
                {
                    sqlCalistir("ALTER FUNCTION [dbo].[DepodakiMiktarZamanli] (@stokkodu nvarchar(50), @depo nvarchar (50), @ilkZaman int,@sonZaman int)\r\n                    RETURNS float\r\n                    AS\r\n                    BEGIN\r\n                      DECLARE @VAL As Float\r\n                      SELECT @VAL=CAST(SUM(\r\n                      CASE              \r\n\t                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                        ELSE 0\r\n                      END\r\n                      ) AS DECIMAL(10,2)) \r\n                    FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                    WHERE STOK.STOKKODU=@stokkodu AND STOK.STOKKODU=STOKHAR.STOKKODU AND BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND STOK.STOKKODU=BIRIMLER.STOKKODU AND STOKHAR.ZAMAN BETWEEN @ilkZaman AND @sonZaman AND STOKHAR.DEPOKODU IN (@depo) AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) IF @VAL is NULL SET @VAL=0 \r\n                    RETURN @VAL\r\n                    END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='DepodakiMiktarZamanli'");

                }
                // stokBirimBarkod is created nowhere else in this method, so this flagged step is
                // its only source here. WITH (NOLOCK) lets the read see rows from transactions
                // that are not yet committed. If several barcodes share the stock and unit, the
                // assignment ends with one of them, and no ORDER BY fixes which.
                sonuc = sistemGuncellemeParametre("stokBirimBarkod", "0");
                if (sonuc == true)
                {
                    // This step uses CREATE, not ALTER, so it expects stokBirimBarkod not to exist
                    // yet. The function returns '' when the stock has no barcode for that unit,
                    // and its result is limited to 50 characters by the return type.
                    sqlCalistir("CREATE FUNCTION [dbo].[stokBirimBarkod](@stokKodu nvarchar(50),@birimKodu nvarchar(50))\r\n                                    RETURNS NVARCHAR (50)\r\n                                    AS\r\n                                    BEGIN\r\n                                      DECLARE @VAL As nvarchar(100)\r\n\r\n                                     \r\n\r\n                                             SELECT @VAL=BARKOD\r\n                                             FROM   dbo.BARKODLAR WITH (NOLOCK)\r\n                                            \r\n                                             WHERE  \r\n                                    \t\r\n                                            BARKODLAR.BIRIMADI=@birimKodu and BARKODLAR.STOKKODU=@stokKodu        \r\n                                            \r\n                                      IF @VAL is NULL SET @VAL=''\r\n                                      RETURN @VAL\r\n                                    END");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='stokBirimBarkod'");
                }
                // stokBirimPay takes the unit code first and the stock code second, the reverse of
                // the order stokBirimBarkod uses, so callers have to pass them in that order.
                sonuc = sistemGuncellemeParametre("stokBirimPay", "0");
                if (sonuc == true)
                {
                    // ALTER needs stokBirimPay to already exist in the database. PAY is returned
                    // as text, and '' when no unit row matches.
                    sqlCalistir("ALTER FUNCTION [dbo].[stokBirimPay](@birimKodu nvarchar(50),@stokKodu nvarchar(100))\r\n                                        RETURNS NVARCHAR (50)\r\n                                        AS\r\n                                        BEGIN\r\n                                          DECLARE @VAL As nvarchar(100)\r\n\r\n                                         \r\n\r\n                                                 SELECT @VAL=PAY\r\n                                                 FROM   dbo.BIRIMLER WITH (NOLOCK)\r\n                                                \r\n                                                 WHERE  \r\n                                        \t\r\n                                                 BIRIMLER.BIRIMKODU=@birimKodu and BIRIMLER.STOKKODU=@stokKodu        \r\n                                                \r\n                                          IF @VAL is NULL SET @VAL=''\r\n                                          RETURN @VAL\r\n                                        END\r\n                                        ");

                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='stokBirimPay'");

                }
                // stokBirimPayda takes its arguments in the same order as stokBirimPay. A caller
                // computing with the result receives text, such as '12', or '' when the unit row
                // is missing.
                sonuc = sistemGuncellemeParametre("stokBirimPayda", "0");
                if (sonuc == true)
                {
                    // Same rule as stokBirimPay, returning PAYDA: the function must already exist,
                    // and the result is '' when no unit row matches.
                    sqlCalistir("ALTER FUNCTION [dbo].[stokBirimPayda](@birimKodu nvarchar(50),@stokKodu nvarchar(100))\r\n                                        RETURNS NVARCHAR (50)\r\n                                        AS\r\n                                        BEGIN\r\n                                          DECLARE @VAL As nvarchar(100)\r\n\r\n                                         \r\n\r\n                                                 SELECT @VAL=PAYDA\r\n                                                 FROM   dbo.BIRIMLER WITH (NOLOCK)\r\n                                                \r\n                                                 WHERE  \r\n                                        \t\r\n                                                 BIRIMLER.BIRIMKODU=@birimKodu and BIRIMLER.STOKKODU=@stokKodu        \r\n                                                \r\n                                          IF @VAL is NULL SET @VAL=''\r\n                                          RETURN @VAL\r\n                                        END\r\n                                        ");
                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='stokBirimPayda'");

                }
            }

            // This flag sits outside the SIL block, so it is tested on every start-up.
            sonuc = sistemGuncellemeParametre("MusteriTipiGIDER", "0");
            // Nothing in this method inserts a MusteriTipiGIDER row, unlike cariA and cariB, so
            // this step runs only where that row already exists and holds '0'.
            if (sonuc == true)
            {
                // Both arguments are 'GIDER'. The call is static on clsMusteri, so no customer
                // instance is needed here.
                clsMusteri.musteriTipiKaydet("GIDER", "GIDER");

                // The flag is written after the customer type is saved, so a later run does not
                // save it again while the flag reads '1'.
                sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='MusteriTipiGIDER'");
                guncellemeTablosunaYaz("MUSTERI TİPLERİNE GIDER EKLENDI", "MUSTERI TIPLERI");

                // These two log lines share the GIDER flag, so they are written once, in the same
                // pass as the GIDER customer type.
                guncellemeTablosunaYaz("VERI TABANI YEDEKLEME EKLENDI", "SİSTEM");
                guncellemeTablosunaYaz("OTOMATIK SÜRÜM GÜNCELLEME EKLENDİ", "SİSTEM");
            }
            //ortalamaVadeHesapla
            sonuc = procedureVarmi("ORTALAMAVADEHESAPLA");
            // ORTALAMAVADEHESAPLA is created only when missing and is never altered here, so edits
            // to its text reach only databases that lack it. It returns its answer as a one-row
            // result set with the column ORTALAMAVADE, not as an output parameter. When the
            // customer's debits total 0, NULLIF makes the division NULL and the returned date is
            // NULL.
            if (sonuc == false)
            {
                // Makes two cursor passes in TARIH order. The first totals ALACAK and BORC. The
                // second keeps a running BORC and treats a 'B' row with non-zero BORC as open once
                // total credit is at or below that running debit. Each open row adds BORC times
                // the days from the first open row's TARIH to its VADE, and the sum over total
                // debit, rounded up, is added to that TARIH. Example: 'B' debits of 100 on day 1
                // (due day 31) and 200 on day 10 (due day 40), then a credit of 150: 200 × 30 =
                // 6000, 6000 / 300 = 20, result day 30.
                sqlCalistir("\r\n" +
                    "CREATE PROCEDURE [dbo].[ORTALAMAVADEHESAPLA](@MUSTERIKODU NVARCHAR(50))\r\n" +
                    "AS\r\n" +
                    "DECLARE @BORC FLOAT\r\n" +
                    "DECLARE @ALACAK FLOAT\r\n" +
                    "DECLARE @BORCTOPLAM FLOAT\r\n" +
                    "DECLARE @ALACAKTOPLAM FLOAT\r\n" +
                    "DECLARE @BORCSATIR FLOAT\r\n" +
                    "DECLARE @chKapanmayanIlkFaturaTarih DATETIME\r\n" +
                    "DECLARE @chSatirToplam FLOAT\r\n" +
                    "DECLARE @chMaxToplam FLOAT\r\n" +
                    "DECLARE @TARIH DATETIME\r\n" +
                    "DECLARE @ID INT\r\n" +
                    "DECLARE @ROW INT\r\n" +
                    "DECLARE @CHVADE INT\r\n" +
                    "DECLARE @CHVADETARIHI DATETIME\r\n" +
                    "DECLARE @HAREKETTURU NVARCHAR(1)\r\n" +
                    "DECLARE @ortVadeGun FLOAT\r\n" +
                    "DECLARE @ilkFaturaID INT\r\n" +
                    "\r\n" +
                    "SET @BORC = 0\r\n" +
                    "SET @ALACAK = 0\r\n" +
                    "SET @BORCTOPLAM = 0\r\n" +
                    "SET @ALACAKTOPLAM = 0\r\n" +
                    "SET @BORCSATIR = 0\r\n" +
                    "SET @chKapanmayanIlkFaturaTarih = GETDATE()\r\n" +
                    "SET @chSatirToplam = 0\r\n" +
                    "SET @chMaxToplam = 0\r\n" +
                    "SET @ID = 0\r\n" +
                    "SET @ROW = 0\r\n" +
                    "SET @CHVADE = 0\r\n" +
                    "\r\n" +
                    "DECLARE ovHesapla CURSOR FOR SELECT ID FROM CARIHAREKETLER WHERE MUSTERIKODU=@MUSTERIKODU ORDER BY TARIH\r\n" +
                    "OPEN ovHesapla\r\n" +
                    "FETCH NEXT FROM ovHesapla INTO @ID\r\n" +
                    "BEGIN\r\n" +
                    "WHILE @@FETCH_STATUS = 0\r\n" +
                    "BEGIN\r\n" +
                    "SET NOCOUNT ON\r\n" +
                    "--KODU BURADA DÖNDÜR\r\n" +
                    "SELECT @ALACAK=ALACAK, @BORC=BORC, @TARIH=TARIH FROM CARIHAREKETLER WHERE ID=@ID\r\n" +
                    "SET @ALACAKTOPLAM = @ALACAKTOPLAM+@ALACAK\r\n" +
                    "SET @BORCTOPLAM = @BORCTOPLAM+@BORC\r\n" +
                    "--PRINT 'ALACAK : | '+CAST(CONVERT(DATE, @TARIH, 20) AS NVARCHAR(11))+' | '+CAST(ISNULL(@ALACAK,0) AS NVARCHAR(25)) \r\n" +
                    "--PRINT 'BORÇ   : | '+CAST(CONVERT(DATE, @TARIH, 20) AS NVARCHAR(11))+' | '+CAST(ISNULL(@BORC,0) AS NVARCHAR(25))\r\n" +
                    "--PRINT '--------------------------------'\r\n" +
                    "\tFETCH NEXT FROM ovHesapla INTO @ID\r\n" +
                    "END\r\n" +
                    "--PRINT 'ALACAK TOPLAM : ' + CAST(@ALACAKTOPLAM AS NVARCHAR(25))\r\n" +
                    "--PRINT 'BORÇ TOPLAM   : ' + CAST(@BORCTOPLAM AS NVARCHAR(25))\r\n" +
                    "END\r\n" +
                    "CLOSE ovHesapla\r\n" +
                    "SET @BORC = 0\r\n" +
                    "SET @ALACAK = 0\r\n" +
                    "OPEN ovHesapla\r\n" +
                    "FETCH NEXT FROM ovHesapla INTO @ID\r\n" +
                    "BEGIN\r\n" +
                    "WHILE @@FETCH_STATUS = 0\r\n" +
                    "BEGIN\r\n" +
                    "SET NOCOUNT ON\r\n" +
                    "SELECT @TARIH=TARIH, @BORC=@BORC+BORC, @BORCSATIR=BORC, @CHVADETARIHI=VADE, @HAREKETTURU=HAREKETTURU FROM CARIHAREKETLER WHERE ID=@ID\r\n" +
                    "IF @ALACAKTOPLAM <= @BORC AND @BORCSATIR <> 0\r\n" +
                    "BEGIN\r\n" +
                    "\t--BURADA VADELERİ HESAPLAMAYA BAŞLIYORUZ\r\n" +
                    "\tIF @HAREKETTURU = 'B'\r\n" +
                    "\tBEGIN\r\n" +
                    "\t\tIF @ROW = 0 --Eğer ki ilk kapanmayan tarih alınıyorsa\r\n" +
                    "\t\t\tBEGIN\r\n" +
                    "\t\t\tSELECT @chKapanmayanIlkFaturaTarih=TARIH FROM CARIHAREKETLER WHERE ID=@ID\r\n" +
                    "\t\t\tSET @ilkFaturaID = @ID\r\n" +
                    "\t\t\tSET @ROW = 1 --Bir daha buraya girmeyecek\r\n" +
                    "\t\t\tEND\r\n" +
                    "\t\tSET @CHVADE = DATEDIFF(DAY,@chKapanmayanIlkFaturaTarih,@CHVADETARIHI)\r\n" +
                    "\t\tSET @chSatirToplam = @CHVADE * @BORCSATIR\r\n" +
                    "\t\tSET @chMaxToplam = @chMaxToplam + @chSatirToplam\r\n" +
                    "\t\t--SELECT @BORCSATIR AS CH_SATIR, @CHVADE AS VADE_GUNU, @chSatirToplam AS ORT_MAX_VADE_SATIR, @TARIH AS TARIH\r\n" +
                    "\tEND\r\n" +
                    "END\r\n" +
                    "\tFETCH NEXT FROM ovHesapla INTO @ID\r\n" +
                    "END\r\n" +
                    "\tSET @ortVadeGun = (@chMaxToplam / NULLIF(@BORCTOPLAM,0))\r\n" +
                    "\tSELECT DATEADD(DAY,CEILING(@ortVadeGun),@chKapanmayanIlkFaturaTarih) AS ORTALAMAVADE\r\n" +
                    "END\r\n" +
                    "CLOSE ovHesapla\r\n" +
                    "DEALLOCATE ovHesapla");
            }
            //LOGOSTOKSAYISIBUL
            sonuc = procedureVarmi("LOGOSTOKSAYISIBULESKI");
            // Each of the three LOGO procedures is created when missing and altered otherwise,
            // with the same text in both branches. Only one branch runs per start-up, so an edit
            // has to go into both texts to reach new and existing databases alike.
            if (sonuc == false)
            {
                // Builds the query as text because the database, firm and period numbers become
                // part of the table names. @STOKKODU has its quotes doubled, so a code containing
                // ' still reads as one literal. @DEPOKODU is cast to INT inside the query, so a
                // non-numeric depot raises a conversion error when the procedure runs. ROUND to 0
                // comes before the DECIMAL(20,5) cast, so 12.6 returns 13.00000.
                sqlCalistir("\r\n                CREATE PROCEDURE LOGOSTOKSAYISIBULESKI(@SIRKETDB NVARCHAR(50), @FIRMANO NVARCHAR(3), @DONEMNO NVARCHAR(2), @DEPOKODU NVARCHAR(3), @STOKKODU NVARCHAR(50)) \r\n                AS\r\n                BEGIN\r\n                EXEC ('SELECT CAST(ROUND(G.ONHAND, 0) AS DECIMAL(20,5)) AS ONHAND FROM ['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_ITEMS I, ['+@SIRKETDB+']..dbo.L_CAPIWHOUSE C,['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_'+@DONEMNO+'_GNTOTST G WHERE G.INVENNO=C.NR AND I.LOGICALREF=G.STOCKREF AND C.FIRMNR='''+@FIRMANO+''' AND C.NR=CAST('''+@DEPOKODU+''' AS INT) AND I.CODE='''+REPLACE(@STOKKODU,'''','''''')+''' ORDER BY C.NR')\r\n                END\r\n                ");
            }
            else
            {
                // The procedure is ALTERed on every start-up when it exists, so this text is the
                // definition in force after each run.
                sqlCalistir("\r\n                ALTER PROCEDURE LOGOSTOKSAYISIBULESKI(@SIRKETDB NVARCHAR(50), @FIRMANO NVARCHAR(3), @DONEMNO NVARCHAR(2), @DEPOKODU NVARCHAR(3), @STOKKODU NVARCHAR(50)) \r\n                AS\r\n                BEGIN\r\n                EXEC ('SELECT CAST(ROUND(G.ONHAND, 0) AS DECIMAL(20,5)) AS ONHAND FROM ['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_ITEMS I, ['+@SIRKETDB+']..dbo.L_CAPIWHOUSE C,['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_'+@DONEMNO+'_GNTOTST G WHERE G.INVENNO=C.NR AND I.LOGICALREF=G.STOCKREF AND C.FIRMNR='''+@FIRMANO+''' AND C.NR=CAST('''+@DEPOKODU+''' AS INT) AND I.CODE='''+REPLACE(@STOKKODU,'''','''''')+''' ORDER BY C.NR')\r\n                END\r\n                ");
            }

            // Example: with @FIRMANO '001' and @DONEMNO '01', this procedure reads items from
            // LG_001_ITEMS and totals from LV_001_01_GNTOTST, both under the [@SIRKETDB] prefix,
            // together with L_CAPIWHOUSE.
            sonuc = procedureVarmi("LOGOSTOKSAYISIBULYENI");
            if (sonuc == false)
            {
                // Differs from LOGOSTOKSAYISIBULESKI only in the totals table, which takes the LV_
                // prefix here instead of LG_.
                sqlCalistir("\r\n                CREATE PROCEDURE LOGOSTOKSAYISIBULYENI(@SIRKETDB NVARCHAR(50), @FIRMANO NVARCHAR(3), @DONEMNO NVARCHAR(2), @DEPOKODU NVARCHAR(3), @STOKKODU NVARCHAR(50)) \r\n                AS\r\n                BEGIN\r\n                EXEC ('SELECT CAST(ROUND(G.ONHAND, 0) AS DECIMAL(20,5)) AS ONHAND FROM ['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_ITEMS I, ['+@SIRKETDB+']..dbo.L_CAPIWHOUSE C,['+@SIRKETDB+']..dbo.LV_'+@FIRMANO+'_'+@DONEMNO+'_GNTOTST G WHERE G.INVENNO=C.NR AND I.LOGICALREF=G.STOCKREF AND C.FIRMNR='''+@FIRMANO+''' AND C.NR=CAST('''+@DEPOKODU+''' AS INT) AND I.CODE='''+REPLACE(@STOKKODU,'''','''''')+''' ORDER BY C.NR')\r\n                END\r\n                ");
            }
            else
            {
                // @FIRMANO is NVARCHAR(3) and @DONEMNO is NVARCHAR(2). SQL Server cuts longer
                // procedure arguments to those widths, so a four-character firm number would build
                // a different table name.
                sqlCalistir("\r\n                ALTER PROCEDURE LOGOSTOKSAYISIBULYENI(@SIRKETDB NVARCHAR(50), @FIRMANO NVARCHAR(3), @DONEMNO NVARCHAR(2), @DEPOKODU NVARCHAR(3), @STOKKODU NVARCHAR(50)) \r\n                AS\r\n                BEGIN\r\n                EXEC ('SELECT CAST(ROUND(G.ONHAND, 0) AS DECIMAL(20,5)) AS ONHAND FROM ['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_ITEMS I, ['+@SIRKETDB+']..dbo.L_CAPIWHOUSE C,['+@SIRKETDB+']..dbo.LV_'+@FIRMANO+'_'+@DONEMNO+'_GNTOTST G WHERE G.INVENNO=C.NR AND I.LOGICALREF=G.STOCKREF AND C.FIRMNR='''+@FIRMANO+''' AND C.NR=CAST('''+@DEPOKODU+''' AS INT) AND I.CODE='''+REPLACE(@STOKKODU,'''','''''')+''' ORDER BY C.NR')\r\n                END\r\n                ");
            }

            // This variant reads the _STINVTOT totals table; everything else matches the other
            // two.
            sonuc = procedureVarmi("LOGOSTOKSAYISIBULYENI2");
            if (sonuc == false)
            {
                // Example: with @FIRMANO '001' and @DONEMNO '01', the totals table is
                // LG_001_01_STINVTOT.
                sqlCalistir("\r\n                CREATE PROCEDURE LOGOSTOKSAYISIBULYENI2(@SIRKETDB NVARCHAR(50), @FIRMANO NVARCHAR(3), @DONEMNO NVARCHAR(2), @DEPOKODU NVARCHAR(3), @STOKKODU NVARCHAR(50)) \r\n                AS\r\n                BEGIN\r\n                EXEC ('SELECT CAST(ROUND(G.ONHAND, 0) AS DECIMAL(20,5)) AS ONHAND FROM ['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_ITEMS I, ['+@SIRKETDB+']..dbo.L_CAPIWHOUSE C,['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_'+@DONEMNO+'_STINVTOT G WHERE G.INVENNO=C.NR AND I.LOGICALREF=G.STOCKREF AND C.FIRMNR='''+@FIRMANO+''' AND C.NR=CAST('''+@DEPOKODU+''' AS INT) AND I.CODE='''+REPLACE(@STOKKODU,'''','''''')+''' ORDER BY C.NR')\r\n                END\r\n                ");
            }
            else
            {
                sqlCalistir("\r\n                ALTER PROCEDURE LOGOSTOKSAYISIBULYENI2(@SIRKETDB NVARCHAR(50), @FIRMANO NVARCHAR(3), @DONEMNO NVARCHAR(2), @DEPOKODU NVARCHAR(3), @STOKKODU NVARCHAR(50)) \r\n                AS\r\n                BEGIN\r\n                EXEC ('SELECT CAST(ROUND(G.ONHAND, 0) AS DECIMAL(20,5)) AS ONHAND FROM ['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_ITEMS I, ['+@SIRKETDB+']..dbo.L_CAPIWHOUSE C,['+@SIRKETDB+']..dbo.LG_'+@FIRMANO+'_'+@DONEMNO+'_STINVTOT G WHERE G.INVENNO=C.NR AND I.LOGICALREF=G.STOCKREF AND C.FIRMNR='''+@FIRMANO+''' AND C.NR=CAST('''+@DEPOKODU+''' AS INT) AND I.CODE='''+REPLACE(@STOKKODU,'''','''''')+''' ORDER BY C.NR')\r\n                END\r\n                ");
            }
            // The flag is '1' right after the step above, so in that same pass this branch
            // replaces the PAY/PAYDA definition with the ZAMAN-based one. Flag value '2' also
            // lands here.
            if (sistemGuncellemeParametre("DepodakiMiktarBirim", "1") == true || (sistemGuncellemeParametre("DepodakiMiktarBirim", "2")))
            {
                // Restores the ZAMAN-range signature (@ilkZaman, @sonZaman, @siraNo). Any caller
                // has to match the parameter list that was in place at its last run.
                sqlCalistir("ALTER FUNCTION [dbo].[DepodakiMiktarBirim] (@stokkodu nvarchar(50), @depo nvarchar (50), @ilkZaman int,@sonZaman int,@siraNo int)\r\n                    RETURNS float\r\n                    AS\r\n                    BEGIN\r\n                      DECLARE @VAL As Float\r\n                      SELECT @VAL=CAST(SUM(\r\n                      CASE              \r\n\t                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                        ELSE 0\r\n                      END\r\n                      ) AS DECIMAL(10,2)) \r\n                    FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                    WHERE STOK.STOKKODU=@stokkodu AND STOK.STOKKODU=STOKHAR.STOKKODU AND BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND BARKODLAR.STOKKODU=STOKHAR.STOKKODU AND BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND BIRIMLER.STOKKODU=STOKHAR.STOKKODU AND BIRIMLER.SIRANO=@siraNo AND STOKHAR.ZAMAN BETWEEN @ilkZaman AND @sonZaman AND STOKHAR.DEPOKODU IN (@depo) AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) IF @VAL is NULL SET @VAL=0 \r\n                    RETURN @VAL\r\n                    END");

                // Writes '3', a value neither test above asks about, so this replacement is not
                // repeated while the flag keeps it.
                sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='3' WHERE PARAMETREADI='DepodakiMiktarBirim'");
                // No step in this method writes '2' to this flag. A row holding '2' still takes
                // this branch and ends at '3' like one holding '1'.
                guncellemeTablosunaYaz("TUM FONKSIYONLAR TUM BIRIM SETLERINE GORE TEKRAR DÜZENLENDİ", "FONKSİYONLAR");
            }
            // The INSERT comes before the existence check, so the flag row is in place whether or
            // not the function gets created in this pass.
            if (sistemGuncellemeParametreOku("cariA", "0") == "")
            {
                // The row starts with DEGER '0', and columns not named here, such as SIL, take
                // their default or NULL. A later run that reads this row back as non-empty skips
                // the whole cariA block.
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  SISTEMGUNCELLEME (PARAMETREADI,DEGER) VALUES ('cariA','0')");

                // cariA is checked and created only inside the flag block. A database that already
                // has a cariA flag row but no cariA function does not get the function from this
                // method.
                sonuc = fonksiyonVarmi("cariA");
                if (sonuc == false)
                {
                    // sqlCumlesi is built piece by piece, with \r\n after each piece. That keeps
                    // one T-SQL line per piece, so the -- remarks inside the text end at their own
                    // line and do not turn the statements after them into comment.
                    sqlCumlesi = "";
                    sqlCumlesi = sqlCumlesi + "CREATE FUNCTION cariA \r\n";
                    sqlCumlesi = sqlCumlesi + "(\r\n";
                    // @ay, @yil and @gun are int, so each comparison with '' below converts '' to
                    // 0. A date part passed as 0 therefore counts as not given.
                    sqlCumlesi = sqlCumlesi + "@musteriKodu nvarchar(50),@evrakTipi nvarchar (50),@ay int,@yil int,@gun int" + "\r\n";
                    sqlCumlesi = sqlCumlesi + ")" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "RETURNS float" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "AS" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "BEGIN" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "DECLARE @sonuc as float" + "\r\n";
                    // The outer IF chain picks the date filter: day, month, year or none. Example:
                    // @yil and @ay set with @gun 0 takes the month branch. A month with no year, a
                    // day with no month, or any NULL date part matches no branch and leaves @sonuc
                    // NULL.
                    sqlCumlesi = sqlCumlesi + "if @yil<>'' and @ay<>'' and @gun<>'' --belli bir gunun satisi alacagi yada tahsilati" + "\r\n";
                    // @musteriKodu '' selects all customers. A NULL @musteriKodu makes this test
                    // unknown and also falls through to the all-customers ELSE.
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    // Sums ALACAK for one evrak type over non-cancelled rows. ISNULL makes the
                    // result 0 when nothing matches.
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay AND DAY(TARIH)=@gun" + "\r\n";
                    // With no BEGIN/END, this ELSE pairs with the nearest IF, the customer test.
                    // The ELSE IF on the line after next pairs with the outer date test.
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    // This branch drops only the customer filter and keeps the document type and
                    // the IPTAL=0 test.
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay AND DAY(TARIH)=@gun" + "\r\n";
                    // In the month branch, YEAR and MONTH of TARIH must equal @yil and @ay, and
                    // the day of TARIH is ignored.
                    sqlCumlesi = sqlCumlesi + "else if @yil<>'' and @ay<>'' and @gun='' --belli bir ayin satisi alacagi yada tahsilati" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay" + "\r\n";
                    // The year branch is reached when only @yil is non-zero.
                    sqlCumlesi = sqlCumlesi + "else if @yil<>'' and @ay='' and @gun=''  --belli bir yilin satisi alacagi yada tahsilati" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil" + "\r\n";
                    // In the all-time branch, every non-cancelled row of the document type counts,
                    // for one customer or for all.
                    sqlCumlesi = sqlCumlesi + "else if @yil='' and @ay='' and @gun='' --tamaminin satisi alacagi yada tahsilati" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(ALACAK),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "RETURN @sonuc" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "END" + "\r\n";
                    // The text is sent as one batch. CREATE FUNCTION must be the only statement in
                    // its batch, and this text holds nothing else.
                    sqlCalistir(sqlCumlesi);
                    // Logged after the CREATE text is sent. Nothing in this block changes the
                    // cariA flag row, so it keeps DEGER '0'.
                    guncellemeTablosunaYaz("cariA Fonksiyonu Eklendi", "fonksiyon");
                }
            }

            // Same pattern as cariA, including the INSERT before the existence check.
            if (sistemGuncellemeParametreOku("cariB", "0") == "")
            {
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  SISTEMGUNCELLEME (PARAMETREADI,DEGER) VALUES ('cariB','0')");

                sonuc = fonksiyonVarmi("cariB");
                // As with cariA, an existing cariB flag row skips this check even when the
                // function itself is absent.
                if (sonuc == false)
                {
                    sqlCumlesi = "";
                    sqlCumlesi = sqlCumlesi + "CREATE FUNCTION cariB \r\n";
                    sqlCumlesi = sqlCumlesi + "(\r\n";
                    // The same int date parameters are used as in cariA, so a 0 part means not
                    // given and the same unmatched combinations return NULL.
                    sqlCumlesi = sqlCumlesi + "@musteriKodu nvarchar(50),@evrakTipi nvarchar (50),@ay int,@yil int,@gun int" + "\r\n";
                    sqlCumlesi = sqlCumlesi + ")" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "RETURNS float" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "AS" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "BEGIN" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "DECLARE @sonuc as float" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @yil<>'' and @ay<>'' and @gun<>'' --belli bir gunun satisi alacagi yada tahsilati" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    // Mirrors cariA but sums BORC, and likewise returns 0 when nothing matches.
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay AND DAY(TARIH)=@gun" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay AND DAY(TARIH)=@gun" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else if @yil<>'' and @ay<>'' and @gun='' --belli bir ayin satisi alacagi yada tahsilati" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil AND MONTH(TARIH)=@ay" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else if @yil<>'' and @ay='' and @gun=''  --belli bir yilin satisi alacagi yada tahsilati" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0 AND YEAR(TARIH)=@yil" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else if @yil='' and @ay='' and @gun='' --tamaminin satisi alacagi yada tahsilati" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "if @musteriKodu<>''" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND IPTAL=0" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "else" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "SELECT @sonuc = ISNULL(SUM(BORC),0) FROM CARIHAREKETLER WHERE EVRAKTIPI=@evrakTipi AND IPTAL=0" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "RETURN @sonuc" + "\r\n";
                    sqlCumlesi = sqlCumlesi + "END" + "\r\n";
                    // Sent as its own batch, like cariA, since CREATE FUNCTION has to stand alone.
                    sqlCalistir(sqlCumlesi);
                    guncellemeTablosunaYaz("cariB Fonksiyonu Eklendi", "fonksiyon");
                }
            }



            // adresGirenMiktar is created under this same check, so it is only created on a pass
            // where adresCikanMiktar is missing. Both functions return 0 instead of NULL when no
            // ADRESYERLESIM rows match.
            sonuc = fonksiyonVarmi("adresCikanMiktar");
            // The two functions have the same body apart from their names. Both sum MIKTAR from
            // ADRESYERLESIM filtered by the @girisCikisTipi argument, so the direction comes from
            // the caller, not from the function name. Both dates are matched by equality, not by
            // range, so the stored values must equal the arguments.
            if (sonuc == false)
            {
                //FONKSİYON ADI CİKİS YAPILAN ADRESLER
                sqlCalistir("CREATE FUNCTION [dbo].[adresCikanMiktar](@adresKodu nvarchar(50),@stokKodu nvarchar(50), @partiNo nvarchar(50),@uretimTarihi smalldatetime,@birimKodu nvarchar(50),@depoKodu int,@subeKodu int,@yerlestirmeTarihi smallDatetime,@girisCikisTipi nvarchar (30))" + "\r\n" + "RETURNS float" + "\r\n" + "AS" + "\r\n" + "BEGIN" + "\r\n" + "  DECLARE @VAL As float" + "\r\n" + "         " + "\r\n" + "         SELECT @VAL=SUM(MIKTAR)  FROM  ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND BIRIMKODU=@birimKodu) AND (CAST(URETIMTARIHI AS DATETIME) =Convert(smalldatetime,@uretimTarihi,101) AND YERLESTIRMETARIHI =Convert(smalldatetime,@yerlestirmeTarihi,101)) AND  (SUBEKODU = @subeKodu)   and (GIRISCIKISTIPI=@girisCikisTipi) AND (DEPOKODU=@depokodu) " + "\r\n" + "        " + "\r\n" + "        " + "\r\n" + "  IF @VAL is NULL SET @VAL=0" + "\r\n" + "  RETURN @VAL" + "\r\n" + "END");
                //FONKSİYON ADI GİREN ADRESLER
                sqlCalistir("CREATE FUNCTION [dbo].[adresGirenMiktar](@adresKodu nvarchar(50),@stokKodu nvarchar(50), @partiNo nvarchar(50),@uretimTarihi smalldatetime,@birimKodu nvarchar(50),@depoKodu int,@subeKodu int,@yerlestirmeTarihi smallDatetime,@girisCikisTipi nvarchar (30))" + "\r\n" + "RETURNS float" + "\r\n" + "AS" + "\r\n" + "BEGIN" + "\r\n" + "  DECLARE @VAL As float" + "\r\n" + "         " + "\r\n" + "         SELECT @VAL=SUM(MIKTAR)  FROM  ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND BIRIMKODU=@birimKodu) AND (CAST(URETIMTARIHI AS DATETIME) =Convert(smalldatetime,@uretimTarihi,101) AND YERLESTIRMETARIHI =Convert(smalldatetime,@yerlestirmeTarihi,101)) AND  (SUBEKODU = @subeKodu)   and (GIRISCIKISTIPI=@girisCikisTipi) AND (DEPOKODU=@depokodu) " + "\r\n" + "        " + "\r\n" + "        " + "\r\n" + "  IF @VAL is NULL SET @VAL=0" + "\r\n" + "  RETURN @VAL" + "\r\n" + "END");
            }
            // Unlike the two functions above, this one does not filter on the placement date. It
            // matches on the production date, unit, batch, branch, depot and direction.
            sonuc = fonksiyonVarmi("adresGirenMiktarSayim");
            // Since the placement date is not a filter, rows for the same batch and production
            // date that were placed on different dates are summed together.
            if (sonuc == false)
            {
                //FONKSİYON ADI GİREN ADRESLER SAYİM
                sqlCalistir("CREATE FUNCTION [dbo].[adresGirenMiktarSayim](@adresKodu nvarchar(50),@stokKodu nvarchar(50), @partiNo nvarchar(50),@uretimTarihi smalldatetime,@birimKodu nvarchar(50),@depoKodu int,@subeKodu int,@girisCikisTipi nvarchar (30))" + "\r\n" + "RETURNS float" + "\r\n" + "AS" + "\r\n" + "BEGIN" + "\r\n" + "  DECLARE @VAL As float" + "\r\n" + "         " + "\r\n" + "         SELECT @VAL=SUM(MIKTAR)  FROM  ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND BIRIMKODU=@birimKodu) AND (CAST(URETIMTARIHI AS DATETIME) =Convert(smalldatetime,@uretimTarihi,101)) AND  (SUBEKODU = @subeKodu)   and (GIRISCIKISTIPI=@girisCikisTipi) AND (DEPOKODU=@depokodu) " + "\r\n" + "        " + "\r\n" + "        " + "\r\n" + "  IF @VAL is NULL SET @VAL=0" + "\r\n" + "  RETURN @VAL" + "\r\n" + "END");
            }

            // IRSALIYESERI and IRSALIYENO are matched against @evrakSeri and @evrakSira. With no
            // stock code parameter, a document that produces several finished stocks returns their
            // base-unit quantities added together.
            sonuc = fonksiyonVarmi("UretilenMiktar");
            // A document with no matching URETIM rows and one whose rows net to zero both return
            // 0, so the result alone cannot tell them apart.
            if (sonuc == false)
            {
                // Counts only URETIM rows with MAMULMU=1 for the given document series and number.
                // There is no depot or date filter, so every matching row of that document is
                // included. Like the depot functions, the quantity is converted to the base unit
                // and returns 0 when nothing matches.
                sqlCalistir("CREATE FUNCTION [dbo].[UretilenMiktar] (@evrakSeri nvarchar(50),@evrakSira nvarchar (50))"+ "\r\n" +
                    "\tRETURNS float"+ "\r\n" +
                    "\tAS"+ "\r\n" +
                    "\tBEGIN"+ "\r\n" +
                    "\t  DECLARE @VAL As Float"+ "\r\n" +
                    "\t\t  "+ "\r\n" +
                    "\t  SELECT @VAL=CAST(SUM(CASE              "+ "\r\n" +
                    "\t\t\t\t\t\t\tWHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        "+ "\r\n" +
                    "\t\t\t\t\t\t\tWHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY"+ "\r\n" +
                    "\t\t\t\t\t\t\tELSE 0"+ "\r\n" +
                    "\t\t\t\t\t\t\tEND"+ "\r\n" +
                    "\t\t\t\t\t\t) AS DECIMAL(10,2)) "+ "\r\n" +
                    "\tFROM STOKHAR,BIRIMLER,BARKODLAR,STOK "+ "\r\n" +
                    "\tWHERE "+ "\r\n" +
                    "    STOKHAR.EVRAKTIPI='URETIM' AND"+ "\r\n" +
                    "    STOKHAR.MAMULMU=1 AND"+ "\r\n" +
                    "\tSTOK.STOKKODU=STOKHAR.STOKKODU AND "+ "\r\n" +
                    "\tBARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU AND "+ "\r\n" +
                    "\tBARKODLAR.STOKKODU=STOKHAR.STOKKODU AND "+ "\r\n" +
                    "\tBIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU AND                                "+ "\r\n" +
                    "\tSTOKHAR.IRSALIYESERI=@evrakSeri AND"+ "\r\n" +
                    "\tSTOKHAR.IRSALIYENO=@evrakSira                                  "+ "\r\n" +
                    "\tAND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)"+ "\r\n" +
                    "\tAND STOK.STOKKODU=BIRIMLER.STOKKODU"+ "\r\n" +
                    ""+ "\r\n" +
                    "\t  "+ "\r\n" +
                    "\t  IF @VAL is NULL SET @VAL=0"+ "\r\n" +
                    "\t  RETURN @VAL"+ "\r\n" +
                    "END");
            }
        }
    }
}
