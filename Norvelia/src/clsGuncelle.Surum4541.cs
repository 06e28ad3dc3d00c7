/*
 * Brings a company database to version 4541. It widens document sequence columns to BIGINT,
 * rewrites two stored procedures that import invoice and dispatch lines, adds a product statement
 * procedure if absent, and records the new version. kolonVarmi and procedureVarmi decide which
 * steps run, and sqlCalistir sends each statement on its own connection to frmGiris.connString.
 * The version stamp goes to the NORVELIA database through sqlCalistirNorvelia. No transaction
 * spans the steps, and sqlCalistir catches SqlException instead of rethrowing it, so a failed
 * statement does not undo earlier ones.
 */
using System;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class clsGuncelle
    {
        /// <summary>
        /// Steps run in a fixed order: column widening, the two ALTER PROCEDURE rewrites, the
        /// conditional CREATE, the version stamp and two history rows. The procedure bodies insert
        /// INT document numbers into the widened columns, which BIGINT accepts unchanged. A
        /// database lacking sp_SMN_SaveInvoice or sp_SMN_SaveDispatch skips that rewrite without
        /// notice and is still stamped 4541 by the same call.
        /// </summary>
        private void guncelleme4541()
        {
            // Only the CARIHAREKETLER column is checked; when it exists, all 24 ALTERs below run.
            // An ALTER on a table that is missing fails inside sqlCalistir without affecting the
            // others.
            if (kolonVarmi("CARIHAREKETLER", "EVRAKSIRANO") == true)
            {
                // BIGINT raises the upper limit from 2,147,483,647 to 9,223,372,036,854,775,807,
                // so a document number of 2,147,483,648 fits only after this step. Each ALTER runs
                // on its own connection and commits on its own, and SQL Server rejects the change
                // if an index or constraint depends on the column.
                sqlCalistir("ALTER TABLE CARIHAREKETLER ALTER COLUMN EVRAKSIRANO BIGINT", false);
                // sp_SMN_SaveInvoice below writes its INT @sth_evrakno_sira into this column of
                // CARIHAREKETLER2, and the wider type stores those values unchanged.
                sqlCalistir("ALTER TABLE CARIHAREKETLER2 ALTER COLUMN EVRAKSIRANO BIGINT", false);
                // Each of the eight table families is altered as its base, 2 and 3 tables, in that
                // order.
                sqlCalistir("ALTER TABLE CARIHAREKETLER3 ALTER COLUMN EVRAKSIRANO BIGINT", false);

                // From here on the column is named EVRAKSIRA rather than EVRAKSIRANO.
                // sp_SMN_SaveInvoice computes new numbers from MAX(CAST(EVRAKSIRA AS INT)) over
                // FATURAMASTER2.
                sqlCalistir("ALTER TABLE FATURAMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE FATURAMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE FATURAMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);

                // sp_SMN_SaveDispatch takes MAX(EVRAKSIRA) over IRSALIYEMASTER2 without a cast,
                // reading this column as it is altered here.
                sqlCalistir("ALTER TABLE IRSALIYEMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE IRSALIYEMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE IRSALIYEMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);

                // Neither procedure in this step reads or writes SIPARISMASTER or TEKLIFMASTER;
                // for these tables only the column type changes.
                sqlCalistir("ALTER TABLE SIPARISMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE SIPARISMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE SIPARISMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);

                sqlCalistir("ALTER TABLE TEKLIFMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE TEKLIFMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE TEKLIFMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);

                // Both procedures insert each imported line into STOKHAR2 with EVRAKSIRA set to
                // the document number. sp_SMN_ProductEkstreDetail reads STOKHAR.EVRAKSIRA as
                // FicheNumber.
                sqlCalistir("ALTER TABLE STOKHAR ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE STOKHAR2 ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE STOKHAR3 ALTER COLUMN EVRAKSIRA BIGINT", false);

                // The detail tables get the same type as their masters above, so a master's
                // EVRAKSIRA and its details' EVRAKSIRA share one type.
                sqlCalistir("ALTER TABLE SIPARISDETAY ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE SIPARISDETAY2 ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE SIPARISDETAY3 ALTER COLUMN EVRAKSIRA BIGINT", false);

                sqlCalistir("ALTER TABLE TEKLIFDETAY ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE TEKLIFDETAY2 ALTER COLUMN EVRAKSIRA BIGINT", false);
                sqlCalistir("ALTER TABLE TEKLIFDETAY3 ALTER COLUMN EVRAKSIRA BIGINT", false);

            }
            // procedureVarmi looks the name up in INFORMATION_SCHEMA.ROUTINES on
            // frmGiris.connString. ALTER PROCEDURE fails on a missing procedure, so the rewrite
            // runs only where one exists and nothing is created otherwise. The new body uses
            // series FATSMN with TIPI SATIS and CIKIS when @SalesOrPurchase is 1, else AFATSMN,
            // ALIS and GIRIS. A FISNO already in FATURAMASTER2 for that series and type reuses its
            // EVRAKSIRA, so repeated calls append lines to one invoice. An unseen FISNO takes the
            // series maximum plus one, so 41 becomes 42. SIRANO counts the lines already stored,
            // numbering from 0.
            if (procedureVarmi("sp_SMN_SaveInvoice") == true)
            {
                // The whole body goes as one command, as CREATE and ALTER PROCEDURE require. The
                // only SIRKETLER lookup in the text names a company literal that .Replace swaps
                // for frmGiris.dbSirket with quotes doubled, so the procedure reads the current
                // company's DOVIZTIPI. A @CurrencyCode equal to it gets rate 1; any other currency
                // divides price, line total and the six discounts by @LineCurrencyRate, so 1000 at
                // 25 becomes 40. ARATOPLAM is LineTotal less the six discounts, KDVTOPLAMI is
                // ARATOPLAM times the rate over 100, and GENELTOPLAM is their sum: 100 less 10 at
                // rate 18 gives 90, 16.2 and 106.2.
                sqlCalistir(@"ALTER PROCEDURE [dbo].[sp_SMN_SaveInvoice]
	(		
		@FICHENO NVARCHAR(16),-- SMN DEKI FICHENO
		@FicheDate datetime,		
		@FicheLineNumber int,--SIFIRDAN ARTARAK GIDIYOR MIKRODA
		@DocumentDate datetime,
		@SalesManCode nvarchar(25),
		@CustomerCode nvarchar(25),
		@ProductCode nvarchar(25),
		@ProductPrice float,
		@ProductAmount float,
		@ProductUnitNumber tinyint,--BIRIM FIYAT
		@LineTotal float,--ISKONTOSUZ ARA TOPLAM
		@LineDiscountTotal1 float,--ISKONTO 1 TOPLAMI
		@LineDiscountTotal2 float,--ISKONTO 2 TOPLAMI
		@LineDiscountTotal3 float,--ISKONTO 3 TOPLAMI
		@LineDiscountTotal4 float,--ISKONTO 4 TOPLAMI
		@LineDiscountTotal5 float,--ISKONTO 5 TOPLAMI
		@LineDiscountTotal6 float,--ISKONTO 6 TOPLAMI
		@LineVatRate tinyint,-- 0 8 18 
		@LineVatTotal float,-- ISKONTO DUSULDUKTEN SONRAKI KDV TOPLAMI
		@LineDescription1 nvarchar(50),
		@LineDescription2 nvarchar(50),
		@WareHouseNumber int,--ZORUNLU GELMESI LAZIM
		@CurrencyCode nvarchar(5),--TL USD EUR 
		@SpecialCode nvarchar(25),-- YOKSA BOS GONDERILECEK
		@CustomerAddressNumber int,
		@LineCurrencyCode Nvarchar(5), -- SATIR DOVİZ KODU
		@LineCurrencyRate float, -- SATIR DOVİZ KURU
		@NormalOrReturns int,
		@SalesOrPurchase int,
		@ORDERFICHENO nvarchar(16),
		@ORDERLINENUMBER int
		
		--İlk once Carihareket Kayıt edilmeli Çünkü ID si  stok hareketlerine yazılacak
		--yada en son update edilebilir.
		--ben ikinisini tercih edecegim.
	)
AS
BEGIN
DECLARE 
		@KeyFieldValue nvarchar(20),
		@sth_evrakno_seri nvarchar(8), 
		@sth_evrakno_sira int,
		@sth_line_number int

      -- SET NOCOUNT ON added to prevent extra result sets from
	-- interfering with SELECT statements.
	SET NOCOUNT ON;
	-- gelen fis Numarasına göre evrak aktaracagız....
	
	DECLARE @yeniEvrakSiraNo int
	DECLARE @yeniEvrakMi int
	DECLARE @sth_doviz_cinsi nvarchar (5)
	DECLARE @sth_opno int
	DECLARE @sth_Otv_Pntr int
    DECLARE @sth_Otv_Vergi float
    DECLARE @sth_otvtutari float
	
	SELECT @sth_doviz_cinsi=@CurrencyCode
	SELECT @sth_opno=ORTALAMAVADE FROM MUSTERI where MUSTERIKODU=@CustomerCode
	
	DECLARE @STOKHARTIPI nvarchar(25)
	DECLARE @STOKHARGIRISCIKISTIPI NVARCHAR(25)
	if(@SalesOrPurchase=1)
		BEGIN
		SET @STOKHARTIPI='SATIS'
		SET @STOKHARGIRISCIKISTIPI='CIKIS'
		SET @sth_evrakno_seri='FATSMN'
		END
	else
		BEGIN
		SET @STOKHARTIPI='ALIS'
		SET @STOKHARGIRISCIKISTIPI='GIRIS'
		SET @sth_evrakno_seri='AFATSMN'
		END

	

	SELECT @yeniEvrakMi=COUNT(*) FROM FATURAMASTER2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI and FISNO=@FICHENO
	SELECT @sth_line_number=COUNT(*) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI and FISNO=@FICHENO
	if @yeniEvrakMi=0
		SELECT @yeniEvrakSiraNo=(ISNULL(MAX( CAST(EVRAKSIRA AS INT) ),0)+1) FROM FATURAMASTER2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI --and FISNO=@FICHENO
	ELSE
		SELECT @yeniEvrakSiraNo=ISNULL(MAX(CAST(EVRAKSIRA AS INT)),0) FROM FATURAMASTER2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI and FISNO=@FICHENO
	
	SET @sth_evrakno_sira=@yeniEvrakSiraNo

	DECLARE @sth_alt_doviz_kuru float
	DECLARE @LineVatRate_yeni int

	SET @sth_alt_doviz_kuru=@LineCurrencyRate
	SET @LineVatRate_yeni=@LineVatRate

	--OTV 
	SELECT @sth_otvtutari=ISNULL(OTVORANI,0) FROM STOK WHERE STOKKODU=@ProductCode
	if @sth_otvtutari>0
		BEGIN
			SET @sth_Otv_Pntr=@LineVatRate_yeni
			SET @sth_Otv_Vergi=((@ProductAmount*@sth_otvtutari)*@LineVatRate/100)
			set @sth_otvtutari = (@ProductAmount*@sth_otvtutari)
		END
	else
		BEGIN
			SET @sth_Otv_Pntr=0
			SET @sth_Otv_Vergi =0
			set @sth_otvtutari =0
		END
		DECLARE @sth_yeni_tutar float
		set @sth_yeni_tutar=ROUND(@LineTotal,2)
		set @LineVatTotal = (@sth_yeni_tutar * @LineVatRate)/100
	--OTV ISLERI BITTI
	
	

	declare @EVRAKTIPI nvarchar(25)
	SET @EVRAKTIPI='FATURA'

	declare @NORMALIADE nvarchar(25)

	if(@NormalOrReturns=1)
		BEGIN
		SET @NORMALIADE='IADE'
		END
	else
		BEGIN
		SET @NORMALIADE='NORMAL'
		END	

	DECLARE @STOKANABIRIMI nvarchar(25)
	
	SELECT @STOKANABIRIMI=STOKSEVIYESIBIRIMI FROM STOK WHERE STOKKODU=@ProductCode

	
	DECLARE @sth_doviz_kuru float
	
	SET @sth_alt_doviz_kuru=@LineCurrencyRate

	DECLARE @firmaDovizTipi nvarchar(25)

	SELECT @firmaDovizTipi=DOVIZTIPI FROM NORVELIA..SIRKETLER WHERE SIRKETADI='NORVELIA2016'

	if(@firmaDovizTipi=@sth_doviz_cinsi)
		BEGIN
			set @sth_doviz_kuru=1
		END
	else
		BEGIN
			SET @sth_alt_doviz_kuru=@LineCurrencyRate
		END

	if(@firmaDovizTipi=@sth_doviz_cinsi)
		BEGIN
			set @sth_doviz_kuru=1
		END
	else
		BEGIN
			SET @sth_doviz_kuru=@LineCurrencyRate

			SET @ProductPrice = @ProductPrice/@sth_doviz_kuru
			SET @LineTotal = @LineTotal /@sth_doviz_kuru
			SET @LineVatTotal = @LineVatTotal /@sth_doviz_kuru
			SET @LineDiscountTotal1 = @LineDiscountTotal1/@sth_doviz_kuru
			SET @LineDiscountTotal2 = @LineDiscountTotal2/@sth_doviz_kuru
			SET @LineDiscountTotal3 = @LineDiscountTotal3/@sth_doviz_kuru
			SET @LineDiscountTotal4 = @LineDiscountTotal4/@sth_doviz_kuru
			SET @LineDiscountTotal5 = @LineDiscountTotal5/@sth_doviz_kuru
			SET @LineDiscountTotal6 = @LineDiscountTotal6/@sth_doviz_kuru
		END


	DECLARE @SATIRARATOPLAM FLOAT
	DECLARE @SATIRKDVTUTARI FLOAT
	DECLARE @SATIRGENELTOPLAM FLOAT
	DECLARE @URUNISKONTOTOPLAMI FLOAT
	DECLARE @EVRAKISKONTOTOPLAMI FLOAT

	DECLARE @EVRAKKDV1TOPLAMI FLOAT
	DECLARE @EVRAKKDV2TOPLAMI FLOAT
	DECLARE @EVRAKKDV3TOPLAMI FLOAT
	DECLARE @EVRAKKDV4TOPLAMI FLOAT
	DECLARE @EVRAKKDV5TOPLAMI FLOAT

	SET @SATIRARATOPLAM=@LineTotal - @LineDiscountTotal1 - @LineDiscountTotal2 - @LineDiscountTotal3 - @LineDiscountTotal4 - @LineDiscountTotal5 - @LineDiscountTotal6
	SET @SATIRKDVTUTARI=@SATIRARATOPLAM*@LineVatRate_yeni/100
	SET @SATIRGENELTOPLAM = @SATIRARATOPLAM + @SATIRKDVTUTARI
	SET @URUNISKONTOTOPLAMI = @LineDiscountTotal1 + @LineDiscountTotal2 + @LineDiscountTotal3 + @LineDiscountTotal4 + @LineDiscountTotal5 + @LineDiscountTotal6
	SET @EVRAKISKONTOTOPLAMI = @URUNISKONTOTOPLAMI --ŞİMDİLİK

	if(@LineVatRate_yeni=1)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = @SATIRKDVTUTARI
		SET @EVRAKKDV2TOPLAMI =0
		SET @EVRAKKDV3TOPLAMI =0
		SET @EVRAKKDV4TOPLAMI =0
		SET @EVRAKKDV5TOPLAMI =0
		END
	IF 	(@LineVatRate_yeni=8)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI =@SATIRKDVTUTARI
		SET @EVRAKKDV3TOPLAMI =0
		SET @EVRAKKDV4TOPLAMI =0
		SET @EVRAKKDV5TOPLAMI =0
		END

		IF 	(@LineVatRate_yeni=18)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI =0
		SET @EVRAKKDV3TOPLAMI =@SATIRKDVTUTARI
		SET @EVRAKKDV4TOPLAMI =0
		SET @EVRAKKDV5TOPLAMI =0
		END
		IF 	(@LineVatRate_yeni=20)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI =0
		SET @EVRAKKDV3TOPLAMI =0
		SET @EVRAKKDV4TOPLAMI =@SATIRKDVTUTARI
		SET @EVRAKKDV5TOPLAMI =0
		END

		IF 	(@LineVatRate_yeni>20)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI = 0
		SET @EVRAKKDV3TOPLAMI = 0
		SET @EVRAKKDV4TOPLAMI = 0
		SET @EVRAKKDV5TOPLAMI = @SATIRKDVTUTARI
		END


		DECLARE @myid uniqueidentifier  
		SET @myid = NEWID() 

	DECLARE @norveliaZaman int
	SELECT @norveliaZaman =DATEDIFF(S,'1970-01-01',@FicheDate)
    -- Insert statements for procedure here
	INSERT INTO [dbo].[STOKHAR2]
           ([SATIRTIPI]
           ,[FISNO]
           ,[EVRAKSERI]
           ,[EVRAKSIRA]
           ,[STOKKODU]
           ,[MUSTERIKODU]
           ,[TARIH]
           ,[TESLIMTARIHI]
           ,[ODEMETARIHI]
           ,[MIKTAR]
           ,[FIYAT]
           ,[BIRIMFIYAT]
           ,[BIRIMKODU]
           ,[ISKONTO1]
           ,[ISKONTO2]
           ,[ISKONTO3]
           ,[ISKONTO4]
           ,[ISKONTOM]
           ,[DEPOKODU]
           ,[HEDEFDEPO]
           ,[PLASIYERKODU]
           ,[SIRANO]
           ,[TIPI]
           ,[GIRISCIKISTIPI]
           ,[IADEFIYAT]
           ,[KDVORANI]
           ,[KDVTOPLAMI]
           ,[ARATOPLAM]
           ,[GENELTOPLAM]
           ,[ACIKLAMA]
           ,[IRSALIYESERI]
           ,[IRSALIYENO]
           ,[IRSALIYETARIHI]
           ,[DOVIZTIPI]
           ,[DOVIZKURU]
           ,[DOVIZTUTARI]
           ,[OZELKOD]
           ,[MUHASEBEKODU]
           ,[IPTAL]
           ,[ACIK]
           ,[AKTARILDI]
           ,[ISKONTO1TUTAR]
           ,[ISKONTO2TUTAR]
           ,[ISKONTO3TUTAR]
           ,[ISKONTO4TUTAR]
           ,[ISKONTOMTUTAR]
           ,[ISKONTOTOPLAMI]
           ,[KAYITZAMANI]
           ,[GUNCELLEMEZAMANI]
           ,[FATURALASTIMI]
           ,[MAMULMU]
           ,[ANASTOKKODU]
           ,[URETIMKONTROL]
           ,[ADSSTOKIPTAL]
           ,[KDVDAHILMI]
           ,[YAZDIRMASAYISI]
           ,[EVRAKTIPI]
           ,[TESLIMMIKTAR]
           ,[SUBEKODU]
           ,[ODEMETIPI]
           ,[SEVKMUSTERIKODU]
           ,[KAMPANYASTOKKODU]
           ,[KAMPANYAMIKTAR]
           ,[KAMPANYABIRIMKODU]
           ,[ZAMAN]
           ,[NORMALIADE]
           ,[HAREKETOZELKODU]
           ,[BAGLISIPARISID]
           ,[KARGOFIRMAKODU]
           ,[KARGOTAKIPNO]
           ,[PROJEKODU]
           ,[YETKIKODU]
           ,[TERMINALID]
           ,[KOD2]
           ,[DOVIZKODU]
           ,[DOVIZLIFIYAT]
           ,[KOSULKODU]
           ,[RENKADI1]
           ,[RENKMIKTAR1]
           ,[RENKADI2]
           ,[RENKMIKTAR2]
           ,[RENKADI3]
           ,[RENKMIKTAR3]
           ,[RENKADI4]
           ,[RENKMIKTAR4]
           ,[RENKADI5]
           ,[RENKMIKTAR5]
           ,[RENKADI6]
           ,[RENKMIKTAR6]
           ,[RENKADI7]
           ,[RENKMIKTAR7]
           ,[RENKADI8]
           ,[RENKMIKTAR8]
           ,[RENKADI9]
           ,[RENKMIKTAR9]
           ,[RENKADI10]
           ,[RENKMIKTAR10]
           ,[RENKADI11]
           ,[RENKMIKTAR11]
           ,[RENKADI12]
           ,[RENKMIKTAR12]
           ,[RENKADI13]
           ,[RENKMIKTAR13]
           ,[RENKADI14]
           ,[RENKMIKTAR14]
           ,[RENKADI15]
           ,[RENKMIKTAR15]
           ,[RENKADI16]
           ,[RENKMIKTAR16]
           ,[RENKADI17]
           ,[RENKMIKTAR17]
           ,[RENKADI18]
           ,[RENKMIKTAR18]
           ,[RENKADI19]
           ,[RENKMIKTAR19]
           ,[RENKADI20]
           ,[RENKMIKTAR20]
           ,[STOKVADE]
           ,[KAMPANYAKODU]
           ,[ISKONTOKODU]
           ,[OKUMAMIKTARI]
           ,[KASAMIKTARI]
           ,[BIREBIR]
           ,[MIKTAR2]
           ,[BIRIMKODU2]
           ,[BIRIMMIKTAR2]
           ,[TAKIPNO]
           ,[XZRAPORU]
           ,[KAYITEDEN]
           ,[GUNCELLEYEN]
           ,[OTV]
           ,[OTVTOPLAMI])
     VALUES
           ('STOK' --<SATIRTIPI, nvarchar(50),>
           ,@FICHENO--<FISNO, nvarchar(50),>
           ,@sth_evrakno_seri--<EVRAKSERI, nvarchar(50),>
           ,@sth_evrakno_sira--<EVRAKSIRA, nvarchar(50),>
           ,@ProductCode--<STOKKODU, nvarchar(100),>
           ,@CustomerCode --<MUSTERIKODU, nvarchar(100),>
           ,@FicheDate--<TARIH, smalldatetime,>
           ,@FicheDate--<TESLIMTARIHI, smalldatetime,>
           ,@FicheDate--<ODEMETARIHI, smalldatetime,>
           ,@ProductAmount--<MIKTAR, float,>
           ,@ProductPrice--<FIYAT, float,>
           ,@ProductPrice--<BIRIMFIYAT, float,>
           ,@STOKANABIRIMI--<BIRIMKODU, nvarchar(50),>
           ,ISNULL(((@LineDiscountTotal1/NULLIF(@LineTotal,0))*100),0)--<ISKONTO1, float,>
           ,ISNULL(((@LineDiscountTotal2/NULLIF((@LineTotal-@LineDiscountTotal1),0))*100),0)--<ISKONTO2, float,>
           ,ISNULL(((@LineDiscountTotal3/NULLIF((@LineTotal-@LineDiscountTotal1-@LineDiscountTotal2),0))*100),0)--<ISKONTO3, float,>
           ,ISNULL(((@LineDiscountTotal4/NULLIF((@LineTotal-@LineDiscountTotal1-@LineDiscountTotal2-@LineDiscountTotal3),0))*100),0)--<ISKONTO4, float,>
           ,ISNULL(((@LineDiscountTotal5/NULLIF((@LineTotal-@LineDiscountTotal1-@LineDiscountTotal2-@LineDiscountTotal3),0))*100),0)--<ISKONTOM, float,>
           ,@WareHouseNumber--<DEPOKODU, nvarchar(50),>
           ,'0'--<HEDEFDEPO, nvarchar(50),>
           ,@SalesManCode--<PLASIYERKODU, nvarchar(50),>
           ,@sth_line_number--<SIRANO, int,>
           ,@STOKHARTIPI--<TIPI, nvarchar(50),>
           ,@STOKHARGIRISCIKISTIPI--<GIRISCIKISTIPI, nvarchar(50),>
           ,0--<IADEFIYAT, float,>
           ,@LineVatRate_yeni--<KDVORANI, float,>
           ,@SATIRKDVTUTARI--<KDVTOPLAMI, float,>
           ,@SATIRARATOPLAM--<ARATOPLAM, float,>
           ,@SATIRGENELTOPLAM --<GENELTOPLAM, float,>
           ,@LineDescription1 + @LineDescription2--<ACIKLAMA, nvarchar(200),>
           ,''--<IRSALIYESERI, nvarchar(50),>
           ,0--<IRSALIYENO, nvarchar(50),>
           ,@FicheDate--<IRSALIYETARIHI, smalldatetime,>
           ,@LineCurrencyCode--<DOVIZTIPI, nvarchar(50),>
           ,@sth_doviz_kuru--<DOVIZKURU, float,>
           ,@LineTotal--<DOVIZTUTARI, float,>
           ,''--<OZELKOD, nvarchar(50),>
           ,''--<MUHASEBEKODU, nvarchar(50),>
           ,0--<IPTAL, bit,>
           ,'0'--<ACIK, bit,>
           ,'0'--<AKTARILDI, bit,>
           ,(@LineDiscountTotal1)--<ISKONTO1TUTAR, float,>
           ,(@LineDiscountTotal2)--<ISKONTO2TUTAR, float,>
           ,(@LineDiscountTotal3)--<ISKONTO3TUTAR, float,>
           ,(@LineDiscountTotal4)--<ISKONTO4TUTAR, float,>
           ,(@LineDiscountTotal5)--<ISKONTOMTUTAR, float,>
           ,(@LineDiscountTotal1+@LineDiscountTotal2+@LineDiscountTotal3+@LineDiscountTotal4+@LineDiscountTotal5) --<ISKONTOTOPLAMI, float,>
           ,GETDATE()--<KAYITZAMANI, smalldatetime,>
           ,GETDATE()--<GUNCELLEMEZAMANI, smalldatetime,>
           ,'0'--<FATURALASTIMI, bit,>
           ,1--<MAMULMU, bit,>
           ,@ProductCode--<ANASTOKKODU, nvarchar(50),>
           ,0--<URETIMKONTROL, bit,>
           ,0--<ADSSTOKIPTAL, bit,>
           ,0--<KDVDAHILMI, bit,>
           ,0--<YAZDIRMASAYISI, int,>
           ,@EVRAKTIPI--<EVRAKTIPI, nvarchar(50),>
           ,0--<TESLIMMIKTAR, float,>
           ,'0'--<SUBEKODU, nvarchar(50),>
           ,''--<ODEMETIPI, nvarchar(50),>
           ,''--<SEVKMUSTERIKODU, nvarchar(50),>
           ,''--<KAMPANYASTOKKODU, nvarchar(50),>
           ,'0'--<KAMPANYAMIKTAR, float,>
           ,''--<KAMPANYABIRIMKODU, nvarchar(50),>
           ,@norveliaZaman--<ZAMAN, int,>
           ,@NORMALIADE--<NORMALIADE, nvarchar(10),>
           ,''--<HAREKETOZELKODU, nvarchar(50),>
           ,''--<BAGLISIPARISID, nvarchar(50),>
           ,''--<KARGOFIRMAKODU, nvarchar(50),>
           ,''--<KARGOTAKIPNO, nvarchar(50),>
           ,''--<PROJEKODU, nvarchar(50),>
           ,''--<YETKIKODU, nvarchar(50),>
           ,'0'--<TERMINALID, int,>
           ,''--<KOD2, nvarchar(50),>
           ,@CurrencyCode--<DOVIZKODU, nvarchar(50),>
           ,@LineTotal--<DOVIZLIFIYAT, float,>
           ,''--<KOSULKODU, nvarchar(50),>
           ,''--<RENKADI1, nvarchar(50),>
           ,'0'--<RENKMIKTAR1, float,>
           ,''--<RENKADI2, nvarchar(50),>
           ,'0'--<RENKMIKTAR2, float,>
           ,''--<RENKADI3, nvarchar(50),>
           ,'0'--<RENKMIKTAR3, float,>
           ,''--<RENKADI4, nvarchar(50),>
           ,'0'--<RENKMIKTAR4, float,>
           ,''--<RENKADI5, nvarchar(50),>
           ,'0'--<RENKMIKTAR5, float,>
           ,''--<RENKADI6, nvarchar(50),>
           ,'0'--<RENKMIKTAR6, float,>
           ,''--<RENKADI7, nvarchar(50),>
           ,'0'--<RENKMIKTAR7, float,>
           ,''--<RENKADI8, nvarchar(50),>
           ,'0'--<RENKMIKTAR8, float,>
           ,''--<RENKADI9, nvarchar(50),>
           ,'0'--<RENKMIKTAR9, float,>
           ,''--<RENKADI10, nvarchar(50),>
           ,'0'--<RENKMIKTAR10, float,>
           ,''--<RENKADI11, nvarchar(50),>
           ,'0'--<RENKMIKTAR11, float,>
           ,''--<RENKADI12, nvarchar(50),>
           ,'0'--<RENKMIKTAR12, float,>
           ,''--<RENKADI13, nvarchar(50),>
           ,'0'--<RENKMIKTAR13, float,>
           ,''--<RENKADI14, nvarchar(50),>
           ,'0'--<RENKMIKTAR14, float,>
           ,''--<RENKADI15, nvarchar(50),>
           ,'0'--<RENKMIKTAR15, float,>
           ,''--<RENKADI16, nvarchar(50),>
           ,'0'--<RENKMIKTAR16, float,>
           ,''--<RENKADI17, nvarchar(50),>
           ,'0'--<RENKMIKTAR17, float,>
           ,''--<RENKADI18, nvarchar(50),>
           ,'0'--<RENKMIKTAR18, float,>
           ,''--<RENKADI19, nvarchar(50),>
           ,'0'--<RENKMIKTAR19, float,>
           ,''--<RENKADI20, nvarchar(50),>
           ,'0'--<RENKMIKTAR20, float,>
           ,'0'--<STOKVADE, int,>
           ,''--<KAMPANYAKODU, nvarchar(50),>
           ,''--<ISKONTOKODU, nvarchar(50),>
           ,'0'--<OKUMAMIKTARI, float,>
           ,'0'--<KASAMIKTARI, float,>
           ,'0'--<BIREBIR, int,>
           ,'0'--<MIKTAR2, float,>
           ,''--<BIRIMKODU2, nvarchar(50),>
           ,'0'--<BIRIMMIKTAR2, float,>
           ,''--<TAKIPNO, nvarchar(100),>
           ,''--<XZRAPORU, nvarchar(50),>
           ,'smn'--<KAYITEDEN, nvarchar(50),>
           ,''--<GUNCELLEYEN, nvarchar(50),>
           ,'0'--<OTV, float,>
           ,'0'--<OTVTOPLAMI, float,>
		   )

		   DECLARE @sth_RECno int
		   SET @sth_RECno=@@IDENTITY
		   --
		   --MASTER KAYDEDELIM
		   if @yeniEvrakMi=0
		   BEGIN

		   INSERT INTO [dbo].[FATURAMASTER2]
           ([EVRAKSERI]
           ,[EVRAKSIRA]
           ,[MUSTERIKODU]
           ,[TIPI]
           ,[FISNO]
           ,[TARIH]
           ,[ODEMETARIHI]
           ,[MALFAZLASIKDV]
           ,[MUSTERIISKONTOTOPLAMI]
           ,[EVRAKISKONTOTOPLAMI]
           ,[URUNISKONTOSUTOPLAMI]
           ,[ARATOPLAM]
           ,[KDVTUTARI]
           ,[GENELTOPLAM]
           ,[ISKONTOSUZARATOPLAM]
           ,[ISKONTOSUZKDVTUTARI]
           ,[ISKONTOSUZGENELTOPLAM]
           ,[ACIKLAMA]
           ,[DOVIZTIPI]
           ,[DOVIZKURU]
           ,[DOVIZTUTARI]
           ,[AKTARILDI]
           ,[IPTAL]
           ,[KDV1]
           ,[KDV1TOPLAM]
           ,[KDV2]
           ,[KDV2TOPLAM]
           ,[KDV3]
           ,[KDV3TOPLAM]
           ,[KDV4]
           ,[KDV4TOPLAM]
           ,[KDV5]
           ,[KDV5TOPLAM]
           ,[EVRAKTIPI]
           ,[SUBEKODU]
           ,[FATURALASTIMI]
           ,[BAGLANANEVRAKTIPI]
           ,[PLASIYERKODU]
           ,[DEPOKODU]
           ,[ODEMETIPI]
           ,[OZELKOD]
           ,[ISKONTO1]
           ,[ISKONTO1TOPLAM]
           ,[ISKONTO2]
           ,[ISKONTO2TOPLAM]
           ,[ISKONTO3]
           ,[ISKONTO3TOPLAM]
           ,[ADRESNO]
           ,[SEVKMUSTERIKODU]
           ,[IRSALIYESERI]
           ,[IRSALIYENO]
           ,[SHARATOPLAM]
           ,[SHKDVTUTARI]
           ,[SHGENELTOPLAM]
           ,[ZAMAN]
           ,[NORMALIADE]
           ,[KALEMADEDI]
           ,[TESLIMTARIHI]
           ,[KDVDAHILMI]
           ,[ISARETKOY]
           ,[PROJEKODU]
           ,[YETKIKODU]
           ,[TERMINALID]
           ,[DOVIZKODU]
           ,[KOSULKODU]
           ,[ENLEM]
           ,[BOYLAM]
           ,[GUVENLIKKODU]
           ,[SMSSTATUS]
           ,[TEVKIFATORANI]
           ,[TEVKIFATTUTARI]
           ,[EPOSTAGONDERILDIMI]
           ,[EPOSTAACIKLAMA]
           ,[TAKIPNO]
           ,[GOOGLEADRES]
           --,[YAZDIRMASAYISI]
           ,[HEDEFDEPOKODU]
           --,[XZRAPORU]
           ,[BELGENOTU]
           ,[KAYITEDEN]
           ,[KAYITZAMANI]
           ,[GUNCELLEYEN]
           ,[GUNCELLEMEZAMANI]
           ,[OTVTOPLAMI])
     VALUES
           (@sth_evrakno_seri--<EVRAKSERI, nvarchar(50),>
           ,@sth_evrakno_sira--<EVRAKSIRA, nvarchar(50),>
           ,@CustomerCode--<MUSTERIKODU, nvarchar(50),>
           ,@STOKHARTIPI--<TIPI, nvarchar(50),>
           ,@FICHENO--<FISNO, nvarchar(50),>
           ,@FicheDate--<TARIH, smalldatetime,>
           ,@FicheDate--<ODEMETARIHI, smalldatetime,>
           ,'0'--<MALFAZLASIKDV, float,>
           ,'0'--<MUSTERIISKONTOTOPLAMI, float,>
           ,@EVRAKISKONTOTOPLAMI--<EVRAKISKONTOTOPLAMI, float,>
           ,@URUNISKONTOTOPLAMI--<URUNISKONTOSUTOPLAMI, float,>
           ,@SATIRARATOPLAM--<ARATOPLAM, float,>
           ,@SATIRKDVTUTARI--<KDVTUTARI, float,>
           ,@SATIRGENELTOPLAM--<GENELTOPLAM, float,>
           ,'0'--<ISKONTOSUZARATOPLAM, float,>
           ,'0'--<ISKONTOSUZKDVTUTARI, float,>
           ,'0'--<ISKONTOSUZGENELTOPLAM, float,>
           ,@LineDescription1--<ACIKLAMA, nvarchar(50),>
           ,@CurrencyCode--<DOVIZTIPI, nvarchar(50),>
           ,@sth_doviz_kuru--<DOVIZKURU, float,>
           ,@SATIRARATOPLAM--<DOVIZTUTARI, float,>
           ,'0'--<AKTARILDI, bit,>
           ,'0'--<IPTAL, bit,>
           ,1--<KDV1, float,>
           ,@EVRAKKDV1TOPLAMI--<KDV1TOPLAM, float,>
           ,'8'--<KDV2, float,>
           ,@EVRAKKDV2TOPLAMI--<KDV2TOPLAM, float,>
           ,'18'--<KDV3, float,>
           ,@EVRAKKDV3TOPLAMI--<KDV3TOPLAM, float,>
           ,'20'--<KDV4, float,>
           ,@EVRAKKDV4TOPLAMI--<KDV4TOPLAM, float,>
           ,0--<KDV5, float,>
           ,@EVRAKKDV5TOPLAMI--<KDV5TOPLAM, float,>
           ,@EVRAKTIPI--<EVRAKTIPI, nvarchar(50),>
           ,'0'--<SUBEKODU, nvarchar(50),>
           ,'0'--<FATURALASTIMI, int,>
           ,''--<BAGLANANEVRAKTIPI, nvarchar(50),>
           ,@SalesManCode --<PLASIYERKODU, nvarchar(50),>
           ,@WareHouseNumber--<DEPOKODU, nvarchar(50),>
           ,''--<ODEMETIPI, nvarchar(50),>
           ,''--<OZELKOD, nvarchar(50),>
           ,'0'--<ISKONTO1, float,>
           ,'0'--<ISKONTO1TOPLAM, float,>
           ,'0'--<ISKONTO2, float,>
           ,'0'--<ISKONTO2TOPLAM, float,>
           ,'0'--<ISKONTO3, float,>
           ,'0'--<ISKONTO3TOPLAM, float,>
           ,@CustomerAddressNumber--<ADRESNO, int,>
           ,''--<SEVKMUSTERIKODU, nvarchar(50),>
           ,''--<IRSALIYESERI, nvarchar(10),>
           ,'0'--<IRSALIYENO, int,>
           ,'0'--<SHARATOPLAM, float,>
           ,'0'--<SHKDVTUTARI, float,>
           ,'0'--<SHGENELTOPLAM, float,>
           ,@norveliaZaman--<ZAMAN, int,>
           ,@NORMALIADE--<NORMALIADE, nvarchar(10),>
           ,'1'--<KALEMADEDI, int,>
           ,@FicheDate--<TESLIMTARIHI, datetime,>
           ,'0'--<KDVDAHILMI, int,>
           ,''--<ISARETKOY, nvarchar(1),>
           ,''--<PROJEKODU, nvarchar(50),>
           ,''--<YETKIKODU, nvarchar(50),>
           ,'0'--<TERMINALID, int,>
           ,@CurrencyCode--<DOVIZKODU, nvarchar(50),>
           ,''--<KOSULKODU, nvarchar(50),>
           ,'0'--<ENLEM, nvarchar(50),>
           ,'0'--<BOYLAM, nvarchar(50),>
           ,''--<GUVENLIKKODU, nvarchar(50),>
           ,'0'--<SMSSTATUS, int,>
           ,'0'--<TEVKIFATORANI, float,>
           ,'0'--<TEVKIFATTUTARI, float,>
           ,'0'--<EPOSTAGONDERILDIMI, int,>
           ,''--<EPOSTAACIKLAMA, nvarchar(max),>
           ,@myid--<TAKIPNO, nvarchar(100),>
           ,''--<GOOGLEADRES, nvarchar(200),>
           --,'0'--<YAZDIRMASAYISI, int,>
           ,'0'--<HEDEFDEPOKODU, nvarchar(50),>
           --,''--<XZRAPORU, nvarchar(50),>
           ,''--<BELGENOTU, nvarchar(max),>
           ,'smn'--<KAYITEDEN, nvarchar(50),>
           ,getdate()--<KAYITZAMANI, datetime,>
           ,''--<GUNCELLEYEN, nvarchar(50),>
           ,getdate()--<GUNCELLEMEZAMANI, datetime,>
           ,'0'--<OTVTOPLAMI, float,>
		   )
		   END

		   DECLARE @KALEMADEDI int
		   SELECT @KALEMADEDI=COUNT(*) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 
		   
		   DECLARE @ARATOPLAM FLOAT
		   SELECT @ARATOPLAM=ISNULL(SUM(ARATOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @KDVTUTARI FLOAT
		   SELECT @KDVTUTARI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @GENELTOPLAM FLOAT
		   SELECT @GENELTOPLAM=ISNULL(SUM(GENELTOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @SHARATOPLAM FLOAT
		   SELECT @SHARATOPLAM=ISNULL(SUM(ARATOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @SHKDVTUTARI FLOAT
		   SELECT @SHKDVTUTARI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @SHGENELTOPLAM FLOAT
		   SELECT @SHGENELTOPLAM=ISNULL(SUM(GENELTOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @DOVIZTUTARI FLOAT
		   SELECT @DOVIZTUTARI=ISNULL(SUM(DOVIZTUTARI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   
		   SELECT @URUNISKONTOTOPLAMI=ISNULL(SUM(ISKONTOTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @ISKONTOSUZGENELTOPLAM FLOAT
		   SELECT @ISKONTOSUZGENELTOPLAM=ISNULL(SUM(ISKONTOTOPLAMI+GENELTOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   
		   SELECT @EVRAKISKONTOTOPLAMI=ISNULL(SUM(ISKONTOTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   
		   SELECT @EVRAKKDV1TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=1
		   SELECT @EVRAKKDV2TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=8
		   SELECT @EVRAKKDV3TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=18
		   SELECT @EVRAKKDV4TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=20
		   SELECT @EVRAKKDV5TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI>20


	       UPDATE FATURAMASTER2 SET KDV1TOPLAM=@EVRAKKDV1TOPLAMI,KDV2TOPLAM=@EVRAKKDV2TOPLAMI,KDV3TOPLAM=@EVRAKKDV3TOPLAMI,KDV4TOPLAM=@EVRAKKDV4TOPLAMI,KDV5TOPLAM=@EVRAKKDV5TOPLAMI,EVRAKISKONTOTOPLAMI=@EVRAKISKONTOTOPLAMI,ISKONTOSUZGENELTOPLAM=@ISKONTOSUZGENELTOPLAM, URUNISKONTOSUTOPLAMI=@URUNISKONTOTOPLAMI,KALEMADEDI=@KALEMADEDI,ARATOPLAM=@ARATOPLAM,KDVTUTARI=@KDVTUTARI,GENELTOPLAM=@GENELTOPLAM,SHARATOPLAM=@SHARATOPLAM,SHKDVTUTARI=@SHKDVTUTARI,SHGENELTOPLAM=@SHGENELTOPLAM,DOVIZTUTARI=@DOVIZTUTARI WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI
		   --CARIHAREKET YAZALIM
		   DECLARE @ALACAK FLOAT
		   DECLARE @BORC FLOAT
		   DECLARE @HAREKETTURU NVARCHAR(1)
		   
		   if (@SalesOrPurchase=1)
			BEGIN
			SET @ALACAK=0
			SET @BORC =@GENELTOPLAM
			SET @HAREKETTURU ='B'
			END
		   ELSE
		   BEGIN
			SET @ALACAK=@GENELTOPLAM
			SET @BORC =0
			SET @HAREKETTURU ='A'
			END
			if @yeniEvrakMi=0
			BEGIN
		   INSERT INTO [dbo].[CARIHAREKETLER2]
           ([MUSTERIKODU]
           ,[TARIH]
           ,[VADETARIHI]
           ,[FISNO]
           ,[EVRAKSERI]
           ,[EVRAKSIRANO]
           ,[ACIKLAMA]
           ,[ACIKLAMA2]
           ,[BORC]
           ,[ALACAK]
           ,[BAKIYE]
           ,[HAREKETTURU]
           ,[MIKTAR]
           ,[PLASIYERKODU]
           ,[DOVIZTIPI]
           ,[DOVIZKURU]
           ,[DOVIZTUTARI]
           ,[KASAKODU]
           ,[KAYITZAMANI]
           ,[GUNCELLEMEZAMANI]
           ,[PORTFOYNO]
           ,[IPTAL]
           ,[AKTARILDI]
           ,[KARSIMUSTERIKODU]
           ,[OZELKOD]
           ,[KARSIREF]
           ,[KESIDEEDEN]
           ,[BANKA]
           ,[SUBE]
           ,[CEKNO]
           ,[VADE]
           ,[KEFIL]
           ,[KREDIKARTNO]
           ,[EVRAKTIPI]
           ,[FATURAEVRAKSERI]
           ,[FATURAEVRAKSIRA]
           ,[NORMALIADE]
           ,[TAKSITLEREVRAKSERI]
           ,[TAKSITLEREVRAKSIRA]
           ,[ODENENTUTAR]
           ,[TERMINALID]
           ,[ENLEM]
           ,[BOYLAM]
           ,[TEVKIFATORANI]
           ,[TEVKIFATTUTARI]
           ,[EPOSTAGONDERILDIMI]
           ,[EPOSTAACIKLAMA]
           ,[TAKIPNO]
           ,[GOOGLEADRES]
           ,[XZRAPORU]
           ,[KAYITEDEN]
           ,[GUNCELLEYEN]
           ,[KISINO]
           ,[BELGENOTU]
           ,[MASTERGUID]
           ,[DETAYGUID]
           ,[KISISAYISI]
           ,[MASAKODU]
           ,[ALTDOVIZKURU])
     VALUES
           (@CustomerCode --<MUSTERIKODU, nvarchar(50),>
           ,@FicheDate --<TARIH, smalldatetime,>
           ,@FicheDate --<VADETARIHI, smalldatetime,>
           ,@FICHENO --<FISNO, nvarchar(50),>
           ,@sth_evrakno_seri --<EVRAKSERI, nvarchar(50),>
           ,@sth_evrakno_sira --<EVRAKSIRANO, nvarchar(50),>
           ,@STOKHARTIPI --<ACIKLAMA, nvarchar(50),>
           ,'SMN AKTARIM'--<ACIKLAMA2, nvarchar(200),>
           ,@BORC--<BORC, float,>
           ,@ALACAK --<ALACAK, float,>
           ,0--<BAKIYE, float,>
           ,@HAREKETTURU -- <HAREKETTURU, nvarchar(50),>
           ,0--<MIKTAR, float,>
           ,@SalesManCode --<PLASIYERKODU, nvarchar(50),>
           ,@sth_doviz_cinsi --<DOVIZTIPI, nvarchar(50),>
           ,@sth_doviz_kuru --<DOVIZKURU, float,>
           ,@GENELTOPLAM --<DOVIZTUTARI, float,>
           ,'' --<KASAKODU, nvarchar(50),>
           ,getdate() --<KAYITZAMANI, smalldatetime,>
           ,getdate() --<GUNCELLEMEZAMANI, smalldatetime,>
           ,0 --<PORTFOYNO, int,>
           ,0--<IPTAL, bit,>
           ,0--<AKTARILDI, bit,>
           ,''--<KARSIMUSTERIKODU, nvarchar(100),>
           ,''--<OZELKOD, nvarchar(100),>
           ,0--<KARSIREF, bigint,>
           ,''--<KESIDEEDEN, nvarchar(200),>
           ,''--<BANKA, nvarchar(50),>
           ,''--<SUBE, nvarchar(50),>
           ,''--<CEKNO, nvarchar(50),>
           ,@FicheDate--<VADE, smalldatetime,>
           ,''--<KEFIL, nvarchar(200),>
           ,''--<KREDIKARTNO, nvarchar(30),>
           ,@EVRAKTIPI--<EVRAKTIPI, nvarchar(50),>
           ,''--<FATURAEVRAKSERI, nvarchar(50),>
           ,0--<FATURAEVRAKSIRA, int,>
           ,@NORMALIADE --<NORMALIADE, nvarchar(10),>
           ,''--<TAKSITLEREVRAKSERI, nvarchar(10),>
           ,0--<TAKSITLEREVRAKSIRA, float,>
           ,0--<ODENENTUTAR, float,>
           ,0--<TERMINALID, int,>
           ,0--<ENLEM, nvarchar(50),>
           ,0--<BOYLAM, nvarchar(50),>
           ,0--<TEVKIFATORANI, float,>
           ,0--<TEVKIFATTUTARI, float,>
           ,0--<EPOSTAGONDERILDIMI, int,>
           ,''--<EPOSTAACIKLAMA, nvarchar(max),>
           ,@myid --<TAKIPNO, nvarchar(100),>
           ,'' --<GOOGLEADRES, nvarchar(200),>
           ,'' --<XZRAPORU, nvarchar(50),>
           ,'SMN' --<KAYITEDEN, nvarchar(50),>
           ,'' --<GUNCELLEYEN, nvarchar(50),>
           ,0--<KISINO, int,>
           ,'' --<BELGENOTU, nvarchar(max),>
           ,@myid --<MASTERGUID, nvarchar(50),>
           ,@myid --<DETAYGUID, nvarchar(50),>
           ,0--<KISISAYISI, int,>
           ,'' --<MASAKODU, nvarchar(50),>
           ,@sth_alt_doviz_kuru--<ALTDOVIZKURU, float,>)
		   )
		   END
		   --CARIHAREKET UPDATE EDELİM

		   UPDATE CARIHAREKETLER2 SET ALACAK=@ALACAK,BORC=@BORC,DOVIZTUTARI=@DOVIZTUTARI WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRANO=@sth_evrakno_sira AND EVRAKTIPI=@EVRAKTIPI AND HAREKETTURU=@HAREKETTURU
		   

		   
		   --PRINT CONVERT(NVARCHAR(20),@sth_RECno)
		   

		   SELECT @KeyFieldValue=CONVERT(NVARCHAR(20),@sth_RECno)

		   SELECT @KeyFieldValue as KeyFieldValue, @sth_evrakno_seri as DocumentSerial, @sth_evrakno_sira as DocumentNumber,@FicheLineNumber AS LineNumer
END".Replace("NORVELIA2016",(frmGiris.dbSirket ?? "").Replace("'", "''")),false);
            }
            // Like the invoice rewrite, this one is skipped where the procedure is absent. Both
            // bodies insert the master row only for a new document, with KALEMADEDI 1 and the
            // first line's totals. Every call then re-sums all STOKHAR2 lines of the document into
            // the master's totals, item count and VAT buckets, with KDV1 to KDV5 holding rates 1,
            // 8, 18, 20 and above 20. Line discount percentages divide by what remains after
            // earlier discounts: LineTotal 100 with discounts 10 and 9 gives ISKONTO1 10 and
            // ISKONTO2 9/90*100 = 10, and NULLIF turns a zero base into 0.
            if (procedureVarmi("sp_SMN_SaveDispatch") == true)
            {
                // Differs from the invoice body in series IRSSMN or AIRSSMN, master table
                // IRSALIYEMASTER2 and an uncast MAX(EVRAKSIRA), while its lines still carry
                // EVRAKTIPI FATURA. Its ledger block sits inside a comment, so it writes no ledger
                // rows. The invoice procedure, by contrast, inserts a CARIHAREKETLER2 row for a
                // new invoice (BORC with B on a sale, ALACAK with A otherwise) and rewrites its
                // amounts from the re-summed GENELTOPLAM on every call. Both return the STOKHAR2
                // identity, series, document number and @FicheLineNumber. ZAMAN holds seconds from
                // 1970-01-01, so 1970-01-02 gives 86400.
                sqlCalistir(@"ALTER PROCEDURE [dbo].[sp_SMN_SaveDispatch]
	(		
		@FICHENO NVARCHAR(16),-- SMN DEKI FICHENO
		@FicheDate datetime,		
		@FicheLineNumber int,--SIFIRDAN ARTARAK GIDIYOR MIKRODA
		@DocumentDate datetime,
		@SalesManCode nvarchar(25),
		@CustomerCode nvarchar(25),
		@ProductCode nvarchar(25),
		@ProductPrice float,
		@ProductAmount float,
		@ProductUnitNumber tinyint,--BIRIM FIYAT
		@LineTotal float,--ISKONTOSUZ ARA TOPLAM
		@LineDiscountTotal1 float,--ISKONTO 1 TOPLAMI
		@LineDiscountTotal2 float,--ISKONTO 2 TOPLAMI
		@LineDiscountTotal3 float,--ISKONTO 3 TOPLAMI
		@LineDiscountTotal4 float,--ISKONTO 4 TOPLAMI
		@LineDiscountTotal5 float,--ISKONTO 5 TOPLAMI
		@LineDiscountTotal6 float,--ISKONTO 6 TOPLAMI
		@LineVatRate tinyint,-- 0 8 18 
		@LineVatTotal float,-- ISKONTO DUSULDUKTEN SONRAKI KDV TOPLAMI
		@LineDescription1 nvarchar(50),
		@LineDescription2 nvarchar(50),
		@WareHouseNumber int,--ZORUNLU GELMESI LAZIM
		@CurrencyCode nvarchar(5),--TL USD EUR 
		@SpecialCode nvarchar(25),-- YOKSA BOS GONDERILECEK
		@CustomerAddressNumber int,
		@LineCurrencyCode Nvarchar(5), -- SATIR DOVİZ KODU
		@LineCurrencyRate float, -- SATIR DOVİZ KURU
		@NormalOrReturns int,
		@SalesOrPurchase int,
		@ORDERFICHENO nvarchar(16),
		@ORDERLINENUMBER int
		
		--İlk once Carihareket Kayıt edilmeli Çünkü ID si  stok hareketlerine yazılacak
		--yada en son update edilebilir.
		--ben ikinisini tercih edecegim.
	)
AS
BEGIN
DECLARE 
		@KeyFieldValue nvarchar(20),
		@sth_evrakno_seri nvarchar(8), 
		@sth_evrakno_sira int,
		@sth_line_number int

      -- SET NOCOUNT ON added to prevent extra result sets from
	-- interfering with SELECT statements.
	SET NOCOUNT ON;
	-- gelen fis Numarasına göre evrak aktaracagız....
	
	DECLARE @yeniEvrakSiraNo int
	DECLARE @yeniEvrakMi int
	DECLARE @sth_doviz_cinsi nvarchar (5)
	DECLARE @sth_opno int
	DECLARE @sth_Otv_Pntr int
    DECLARE @sth_Otv_Vergi float
    DECLARE @sth_otvtutari float
	
	SELECT @sth_doviz_cinsi=@CurrencyCode
	SELECT @sth_opno=ORTALAMAVADE FROM MUSTERI where MUSTERIKODU=@CustomerCode
	
	DECLARE @STOKHARTIPI nvarchar(25)
	DECLARE @STOKHARGIRISCIKISTIPI NVARCHAR(25)
	if(@SalesOrPurchase=1)
		BEGIN
		SET @STOKHARTIPI='SATIS'
		SET @STOKHARGIRISCIKISTIPI='CIKIS'
		SET @sth_evrakno_seri='IRSSMN'
		END
	else
		BEGIN
		SET @STOKHARTIPI='ALIS'
		SET @STOKHARGIRISCIKISTIPI='GIRIS'
		SET @sth_evrakno_seri='AIRSSMN'
		END

	

	SELECT @yeniEvrakMi=COUNT(*) FROM IRSALIYEMASTER2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI and FISNO=@FICHENO
	SELECT @sth_line_number=COUNT(*) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI and FISNO=@FICHENO
	if @yeniEvrakMi=0
		SELECT @yeniEvrakSiraNo=(ISNULL(MAX(EVRAKSIRA),0)+1) FROM IRSALIYEMASTER2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI--and sip_belgeno=@FICHENO
	ELSE
		SELECT @yeniEvrakSiraNo=ISNULL(MAX(EVRAKSIRA),0) FROM IRSALIYEMASTER2 WHERE EVRAKSERI=@sth_evrakno_seri and TIPI=@STOKHARTIPI and FISNO=@FICHENO
	
	SET @sth_evrakno_sira=@yeniEvrakSiraNo

	DECLARE @sth_alt_doviz_kuru float
	DECLARE @LineVatRate_yeni int

	SET @sth_alt_doviz_kuru=@LineCurrencyRate
	SET @LineVatRate_yeni=@LineVatRate

	--OTV 
	SELECT @sth_otvtutari=ISNULL(OTVORANI,0) FROM STOK WHERE STOKKODU=@ProductCode
	if @sth_otvtutari>0
		BEGIN
			SET @sth_Otv_Pntr=@LineVatRate_yeni
			SET @sth_Otv_Vergi=((@ProductAmount*@sth_otvtutari)*@LineVatRate/100)
			set @sth_otvtutari = (@ProductAmount*@sth_otvtutari)
		END
	else
		BEGIN
			SET @sth_Otv_Pntr=0
			SET @sth_Otv_Vergi =0
			set @sth_otvtutari =0
		END
		DECLARE @sth_yeni_tutar float
		set @sth_yeni_tutar=ROUND(@LineTotal,2)
		set @LineVatTotal = (@sth_yeni_tutar * @LineVatRate)/100
	--OTV ISLERI BITTI
	
	

	declare @EVRAKTIPI nvarchar(25)
	SET @EVRAKTIPI='FATURA'

	declare @NORMALIADE nvarchar(25)

	if(@NormalOrReturns=1)
		BEGIN
		SET @NORMALIADE='IADE'
		END
	else
		BEGIN
		SET @NORMALIADE='NORMAL'
		END	

	DECLARE @STOKANABIRIMI nvarchar(25)
	
	SELECT @STOKANABIRIMI=STOKSEVIYESIBIRIMI FROM STOK WHERE STOKKODU=@ProductCode

	
	DECLARE @sth_doviz_kuru float
	
	SET @sth_alt_doviz_kuru=@LineCurrencyRate

	DECLARE @firmaDovizTipi nvarchar(25)

	SELECT @firmaDovizTipi=DOVIZTIPI FROM NORVELIA..SIRKETLER WHERE SIRKETADI='NORVELIA2016'

	if(@firmaDovizTipi=@sth_doviz_cinsi)
		BEGIN
			set @sth_doviz_kuru=1
		END
	else
		BEGIN
			SET @sth_alt_doviz_kuru=@LineCurrencyRate
		END

	if(@firmaDovizTipi=@sth_doviz_cinsi)
		BEGIN
			set @sth_doviz_kuru=1
		END
	else
		BEGIN
			SET @sth_doviz_kuru=@LineCurrencyRate

			SET @ProductPrice = @ProductPrice/@sth_doviz_kuru
			SET @LineTotal = @LineTotal /@sth_doviz_kuru
			SET @LineVatTotal = @LineVatTotal /@sth_doviz_kuru
			SET @LineDiscountTotal1 = @LineDiscountTotal1/@sth_doviz_kuru
			SET @LineDiscountTotal2 = @LineDiscountTotal2/@sth_doviz_kuru
			SET @LineDiscountTotal3 = @LineDiscountTotal3/@sth_doviz_kuru
			SET @LineDiscountTotal4 = @LineDiscountTotal4/@sth_doviz_kuru
			SET @LineDiscountTotal5 = @LineDiscountTotal5/@sth_doviz_kuru
			SET @LineDiscountTotal6 = @LineDiscountTotal6/@sth_doviz_kuru
		END


	DECLARE @SATIRARATOPLAM FLOAT
	DECLARE @SATIRKDVTUTARI FLOAT
	DECLARE @SATIRGENELTOPLAM FLOAT
	DECLARE @URUNISKONTOTOPLAMI FLOAT
	DECLARE @EVRAKISKONTOTOPLAMI FLOAT

	DECLARE @EVRAKKDV1TOPLAMI FLOAT
	DECLARE @EVRAKKDV2TOPLAMI FLOAT
	DECLARE @EVRAKKDV3TOPLAMI FLOAT
	DECLARE @EVRAKKDV4TOPLAMI FLOAT
	DECLARE @EVRAKKDV5TOPLAMI FLOAT

	SET @SATIRARATOPLAM=@LineTotal - @LineDiscountTotal1 - @LineDiscountTotal2 - @LineDiscountTotal3 - @LineDiscountTotal4 - @LineDiscountTotal5 - @LineDiscountTotal6
	SET @SATIRKDVTUTARI=@SATIRARATOPLAM*@LineVatRate_yeni/100
	SET @SATIRGENELTOPLAM = @SATIRARATOPLAM + @SATIRKDVTUTARI
	SET @URUNISKONTOTOPLAMI = @LineDiscountTotal1 + @LineDiscountTotal2 + @LineDiscountTotal3 + @LineDiscountTotal4 + @LineDiscountTotal5 + @LineDiscountTotal6
	SET @EVRAKISKONTOTOPLAMI = @URUNISKONTOTOPLAMI --ŞİMDİLİK

	if(@LineVatRate_yeni=1)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = @SATIRKDVTUTARI
		SET @EVRAKKDV2TOPLAMI =0
		SET @EVRAKKDV3TOPLAMI =0
		SET @EVRAKKDV4TOPLAMI =0
		SET @EVRAKKDV5TOPLAMI =0
		END
	IF 	(@LineVatRate_yeni=8)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI =@SATIRKDVTUTARI
		SET @EVRAKKDV3TOPLAMI =0
		SET @EVRAKKDV4TOPLAMI =0
		SET @EVRAKKDV5TOPLAMI =0
		END

		IF 	(@LineVatRate_yeni=18)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI =0
		SET @EVRAKKDV3TOPLAMI =@SATIRKDVTUTARI
		SET @EVRAKKDV4TOPLAMI =0
		SET @EVRAKKDV5TOPLAMI =0
		END
		IF 	(@LineVatRate_yeni=20)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI =0
		SET @EVRAKKDV3TOPLAMI =0
		SET @EVRAKKDV4TOPLAMI =@SATIRKDVTUTARI
		SET @EVRAKKDV5TOPLAMI =0
		END

		IF 	(@LineVatRate_yeni>20)
		BEGIN
		SET @EVRAKKDV1TOPLAMI = 0
		SET @EVRAKKDV2TOPLAMI = 0
		SET @EVRAKKDV3TOPLAMI = 0
		SET @EVRAKKDV4TOPLAMI = 0
		SET @EVRAKKDV5TOPLAMI = @SATIRKDVTUTARI
		END


		DECLARE @myid uniqueidentifier  
		SET @myid = NEWID() 

	DECLARE @norveliaZaman int
	SELECT @norveliaZaman =DATEDIFF(S,'1970-01-01',@FicheDate)
    -- Insert statements for procedure here
	INSERT INTO [dbo].[STOKHAR2]
           ([SATIRTIPI]
           ,[FISNO]
           ,[EVRAKSERI]
           ,[EVRAKSIRA]
           ,[STOKKODU]
           ,[MUSTERIKODU]
           ,[TARIH]
           ,[TESLIMTARIHI]
           ,[ODEMETARIHI]
           ,[MIKTAR]
           ,[FIYAT]
           ,[BIRIMFIYAT]
           ,[BIRIMKODU]
           ,[ISKONTO1]
           ,[ISKONTO2]
           ,[ISKONTO3]
           ,[ISKONTO4]
           ,[ISKONTOM]
           ,[DEPOKODU]
           ,[HEDEFDEPO]
           ,[PLASIYERKODU]
           ,[SIRANO]
           ,[TIPI]
           ,[GIRISCIKISTIPI]
           ,[IADEFIYAT]
           ,[KDVORANI]
           ,[KDVTOPLAMI]
           ,[ARATOPLAM]
           ,[GENELTOPLAM]
           ,[ACIKLAMA]
           ,[IRSALIYESERI]
           ,[IRSALIYENO]
           ,[IRSALIYETARIHI]
           ,[DOVIZTIPI]
           ,[DOVIZKURU]
           ,[DOVIZTUTARI]
           ,[OZELKOD]
           ,[MUHASEBEKODU]
           ,[IPTAL]
           ,[ACIK]
           ,[AKTARILDI]
           ,[ISKONTO1TUTAR]
           ,[ISKONTO2TUTAR]
           ,[ISKONTO3TUTAR]
           ,[ISKONTO4TUTAR]
           ,[ISKONTOMTUTAR]
           ,[ISKONTOTOPLAMI]
           ,[KAYITZAMANI]
           ,[GUNCELLEMEZAMANI]
           ,[FATURALASTIMI]
           ,[MAMULMU]
           ,[ANASTOKKODU]
           ,[URETIMKONTROL]
           ,[ADSSTOKIPTAL]
           ,[KDVDAHILMI]
           ,[YAZDIRMASAYISI]
           ,[EVRAKTIPI]
           ,[TESLIMMIKTAR]
           ,[SUBEKODU]
           ,[ODEMETIPI]
           ,[SEVKMUSTERIKODU]
           ,[KAMPANYASTOKKODU]
           ,[KAMPANYAMIKTAR]
           ,[KAMPANYABIRIMKODU]
           ,[ZAMAN]
           ,[NORMALIADE]
           ,[HAREKETOZELKODU]
           ,[BAGLISIPARISID]
           ,[KARGOFIRMAKODU]
           ,[KARGOTAKIPNO]
           ,[PROJEKODU]
           ,[YETKIKODU]
           ,[TERMINALID]
           ,[KOD2]
           ,[DOVIZKODU]
           ,[DOVIZLIFIYAT]
           ,[KOSULKODU]
           ,[RENKADI1]
           ,[RENKMIKTAR1]
           ,[RENKADI2]
           ,[RENKMIKTAR2]
           ,[RENKADI3]
           ,[RENKMIKTAR3]
           ,[RENKADI4]
           ,[RENKMIKTAR4]
           ,[RENKADI5]
           ,[RENKMIKTAR5]
           ,[RENKADI6]
           ,[RENKMIKTAR6]
           ,[RENKADI7]
           ,[RENKMIKTAR7]
           ,[RENKADI8]
           ,[RENKMIKTAR8]
           ,[RENKADI9]
           ,[RENKMIKTAR9]
           ,[RENKADI10]
           ,[RENKMIKTAR10]
           ,[RENKADI11]
           ,[RENKMIKTAR11]
           ,[RENKADI12]
           ,[RENKMIKTAR12]
           ,[RENKADI13]
           ,[RENKMIKTAR13]
           ,[RENKADI14]
           ,[RENKMIKTAR14]
           ,[RENKADI15]
           ,[RENKMIKTAR15]
           ,[RENKADI16]
           ,[RENKMIKTAR16]
           ,[RENKADI17]
           ,[RENKMIKTAR17]
           ,[RENKADI18]
           ,[RENKMIKTAR18]
           ,[RENKADI19]
           ,[RENKMIKTAR19]
           ,[RENKADI20]
           ,[RENKMIKTAR20]
           ,[STOKVADE]
           ,[KAMPANYAKODU]
           ,[ISKONTOKODU]
           ,[OKUMAMIKTARI]
           ,[KASAMIKTARI]
           ,[BIREBIR]
           ,[MIKTAR2]
           ,[BIRIMKODU2]
           ,[BIRIMMIKTAR2]
           ,[TAKIPNO]
           ,[XZRAPORU]
           ,[KAYITEDEN]
           ,[GUNCELLEYEN]
           ,[OTV]
           ,[OTVTOPLAMI])
     VALUES
           ('STOK' --<SATIRTIPI, nvarchar(50),>
           ,@FICHENO--<FISNO, nvarchar(50),>
           ,@sth_evrakno_seri--<EVRAKSERI, nvarchar(50),>
           ,@sth_evrakno_sira--<EVRAKSIRA, nvarchar(50),>
           ,@ProductCode--<STOKKODU, nvarchar(100),>
           ,@CustomerCode --<MUSTERIKODU, nvarchar(100),>
           ,@FicheDate--<TARIH, smalldatetime,>
           ,@FicheDate--<TESLIMTARIHI, smalldatetime,>
           ,@FicheDate--<ODEMETARIHI, smalldatetime,>
           ,@ProductAmount--<MIKTAR, float,>
           ,@ProductPrice--<FIYAT, float,>
           ,@ProductPrice--<BIRIMFIYAT, float,>
           ,@STOKANABIRIMI--<BIRIMKODU, nvarchar(50),>
           ,ISNULL(((@LineDiscountTotal1/NULLIF(@LineTotal,0))*100),0)--<ISKONTO1, float,>
           ,ISNULL(((@LineDiscountTotal2/NULLIF(@LineTotal-@LineDiscountTotal1,0))*100),0)--<ISKONTO2, float,>
           ,ISNULL(((@LineDiscountTotal3/NULLIF(@LineTotal-@LineDiscountTotal1-@LineDiscountTotal2,0))*100),0)--<ISKONTO3, float,>
           ,ISNULL(((@LineDiscountTotal4/NULLIF(@LineTotal-@LineDiscountTotal1-@LineDiscountTotal2-@LineDiscountTotal3,0))*100),0)--<ISKONTO4, float,>
           ,ISNULL(((@LineDiscountTotal5/NULLIF(@LineTotal-@LineDiscountTotal1-@LineDiscountTotal2-@LineDiscountTotal3,0))*100),0)--<ISKONTOM, float,>
           ,@WareHouseNumber--<DEPOKODU, nvarchar(50),>
           ,'0'--<HEDEFDEPO, nvarchar(50),>
           ,@SalesManCode--<PLASIYERKODU, nvarchar(50),>
           ,@sth_line_number--<SIRANO, int,>
           ,@STOKHARTIPI--<TIPI, nvarchar(50),>
           ,@STOKHARGIRISCIKISTIPI--<GIRISCIKISTIPI, nvarchar(50),>
           ,0--<IADEFIYAT, float,>
           ,@LineVatRate_yeni--<KDVORANI, float,>
           ,@SATIRKDVTUTARI--<KDVTOPLAMI, float,>
           ,@SATIRARATOPLAM--<ARATOPLAM, float,>
           ,@SATIRGENELTOPLAM --<GENELTOPLAM, float,>
           ,@LineDescription1 + @LineDescription2--<ACIKLAMA, nvarchar(200),>
           ,''--<IRSALIYESERI, nvarchar(50),>
           ,0--<IRSALIYENO, nvarchar(50),>
           ,@FicheDate--<IRSALIYETARIHI, smalldatetime,>
           ,@LineCurrencyCode--<DOVIZTIPI, nvarchar(50),>
           ,@sth_doviz_kuru--<DOVIZKURU, float,>
           ,@LineTotal--<DOVIZTUTARI, float,>
           ,''--<OZELKOD, nvarchar(50),>
           ,''--<MUHASEBEKODU, nvarchar(50),>
           ,0--<IPTAL, bit,>
           ,'0'--<ACIK, bit,>
           ,'0'--<AKTARILDI, bit,>
           ,(@LineDiscountTotal1)--<ISKONTO1TUTAR, float,>
           ,(@LineDiscountTotal2)--<ISKONTO2TUTAR, float,>
           ,(@LineDiscountTotal3)--<ISKONTO3TUTAR, float,>
           ,(@LineDiscountTotal4)--<ISKONTO4TUTAR, float,>
           ,(@LineDiscountTotal5)--<ISKONTOMTUTAR, float,>
           ,(@LineDiscountTotal1+@LineDiscountTotal2+@LineDiscountTotal3+@LineDiscountTotal4+@LineDiscountTotal5) --<ISKONTOTOPLAMI, float,>
           ,GETDATE()--<KAYITZAMANI, smalldatetime,>
           ,GETDATE()--<GUNCELLEMEZAMANI, smalldatetime,>
           ,'0'--<FATURALASTIMI, bit,>
           ,1--<MAMULMU, bit,>
           ,@ProductCode--<ANASTOKKODU, nvarchar(50),>
           ,0--<URETIMKONTROL, bit,>
           ,0--<ADSSTOKIPTAL, bit,>
           ,0--<KDVDAHILMI, bit,>
           ,0--<YAZDIRMASAYISI, int,>
           ,@EVRAKTIPI--<EVRAKTIPI, nvarchar(50),>
           ,0--<TESLIMMIKTAR, float,>
           ,'0'--<SUBEKODU, nvarchar(50),>
           ,''--<ODEMETIPI, nvarchar(50),>
           ,''--<SEVKMUSTERIKODU, nvarchar(50),>
           ,''--<KAMPANYASTOKKODU, nvarchar(50),>
           ,'0'--<KAMPANYAMIKTAR, float,>
           ,''--<KAMPANYABIRIMKODU, nvarchar(50),>
           ,@norveliaZaman--<ZAMAN, int,>
           ,@NORMALIADE--<NORMALIADE, nvarchar(10),>
           ,''--<HAREKETOZELKODU, nvarchar(50),>
           ,''--<BAGLISIPARISID, nvarchar(50),>
           ,''--<KARGOFIRMAKODU, nvarchar(50),>
           ,''--<KARGOTAKIPNO, nvarchar(50),>
           ,''--<PROJEKODU, nvarchar(50),>
           ,''--<YETKIKODU, nvarchar(50),>
           ,'0'--<TERMINALID, int,>
           ,''--<KOD2, nvarchar(50),>
           ,@CurrencyCode--<DOVIZKODU, nvarchar(50),>
           ,@LineTotal--<DOVIZLIFIYAT, float,>
           ,''--<KOSULKODU, nvarchar(50),>
           ,''--<RENKADI1, nvarchar(50),>
           ,'0'--<RENKMIKTAR1, float,>
           ,''--<RENKADI2, nvarchar(50),>
           ,'0'--<RENKMIKTAR2, float,>
           ,''--<RENKADI3, nvarchar(50),>
           ,'0'--<RENKMIKTAR3, float,>
           ,''--<RENKADI4, nvarchar(50),>
           ,'0'--<RENKMIKTAR4, float,>
           ,''--<RENKADI5, nvarchar(50),>
           ,'0'--<RENKMIKTAR5, float,>
           ,''--<RENKADI6, nvarchar(50),>
           ,'0'--<RENKMIKTAR6, float,>
           ,''--<RENKADI7, nvarchar(50),>
           ,'0'--<RENKMIKTAR7, float,>
           ,''--<RENKADI8, nvarchar(50),>
           ,'0'--<RENKMIKTAR8, float,>
           ,''--<RENKADI9, nvarchar(50),>
           ,'0'--<RENKMIKTAR9, float,>
           ,''--<RENKADI10, nvarchar(50),>
           ,'0'--<RENKMIKTAR10, float,>
           ,''--<RENKADI11, nvarchar(50),>
           ,'0'--<RENKMIKTAR11, float,>
           ,''--<RENKADI12, nvarchar(50),>
           ,'0'--<RENKMIKTAR12, float,>
           ,''--<RENKADI13, nvarchar(50),>
           ,'0'--<RENKMIKTAR13, float,>
           ,''--<RENKADI14, nvarchar(50),>
           ,'0'--<RENKMIKTAR14, float,>
           ,''--<RENKADI15, nvarchar(50),>
           ,'0'--<RENKMIKTAR15, float,>
           ,''--<RENKADI16, nvarchar(50),>
           ,'0'--<RENKMIKTAR16, float,>
           ,''--<RENKADI17, nvarchar(50),>
           ,'0'--<RENKMIKTAR17, float,>
           ,''--<RENKADI18, nvarchar(50),>
           ,'0'--<RENKMIKTAR18, float,>
           ,''--<RENKADI19, nvarchar(50),>
           ,'0'--<RENKMIKTAR19, float,>
           ,''--<RENKADI20, nvarchar(50),>
           ,'0'--<RENKMIKTAR20, float,>
           ,'0'--<STOKVADE, int,>
           ,''--<KAMPANYAKODU, nvarchar(50),>
           ,''--<ISKONTOKODU, nvarchar(50),>
           ,'0'--<OKUMAMIKTARI, float,>
           ,'0'--<KASAMIKTARI, float,>
           ,'0'--<BIREBIR, int,>
           ,'0'--<MIKTAR2, float,>
           ,''--<BIRIMKODU2, nvarchar(50),>
           ,'0'--<BIRIMMIKTAR2, float,>
           ,''--<TAKIPNO, nvarchar(100),>
           ,''--<XZRAPORU, nvarchar(50),>
           ,'smn'--<KAYITEDEN, nvarchar(50),>
           ,''--<GUNCELLEYEN, nvarchar(50),>
           ,'0'--<OTV, float,>
           ,'0'--<OTVTOPLAMI, float,>
		   )

		   DECLARE @sth_RECno int
		   SET @sth_RECno=@@IDENTITY
		   --
		   --MASTER KAYDEDELIM
		   if @yeniEvrakMi=0
		   BEGIN

		   INSERT INTO [dbo].[IRSALIYEMASTER2]
           ([EVRAKSERI]
           ,[EVRAKSIRA]
           ,[MUSTERIKODU]
           ,[TIPI]
           ,[FISNO]
           ,[TARIH]
           ,[ODEMETARIHI]
           ,[MALFAZLASIKDV]
           ,[MUSTERIISKONTOTOPLAMI]
           ,[EVRAKISKONTOTOPLAMI]
           ,[URUNISKONTOSUTOPLAMI]
           ,[ARATOPLAM]
           ,[KDVTUTARI]
           ,[GENELTOPLAM]
           ,[ISKONTOSUZARATOPLAM]
           ,[ISKONTOSUZKDVTUTARI]
           ,[ISKONTOSUZGENELTOPLAM]
           ,[ACIKLAMA]
           ,[DOVIZTIPI]
           ,[DOVIZKURU]
           ,[DOVIZTUTARI]
           ,[AKTARILDI]
           ,[IPTAL]
           ,[KDV1]
           ,[KDV1TOPLAM]
           ,[KDV2]
           ,[KDV2TOPLAM]
           ,[KDV3]
           ,[KDV3TOPLAM]
           ,[KDV4]
           ,[KDV4TOPLAM]
           ,[KDV5]
           ,[KDV5TOPLAM]
           ,[EVRAKTIPI]
           ,[SUBEKODU]
           ,[FATURALASTIMI]
           ,[BAGLANANEVRAKTIPI]
           ,[PLASIYERKODU]
           ,[DEPOKODU]
           ,[ODEMETIPI]
           ,[OZELKOD]
           ,[ISKONTO1]
           ,[ISKONTO1TOPLAM]
           ,[ISKONTO2]
           ,[ISKONTO2TOPLAM]
           ,[ISKONTO3]
           ,[ISKONTO3TOPLAM]
           ,[ADRESNO]
           ,[SEVKMUSTERIKODU]
           ,[IRSALIYESERI]
           ,[IRSALIYENO]
           ,[SHARATOPLAM]
           ,[SHKDVTUTARI]
           ,[SHGENELTOPLAM]
           ,[ZAMAN]
           ,[NORMALIADE]
           ,[KALEMADEDI]
           ,[TESLIMTARIHI]
           ,[KDVDAHILMI]
           ,[ISARETKOY]
           ,[PROJEKODU]
           ,[YETKIKODU]
           ,[TERMINALID]
           ,[DOVIZKODU]
           ,[KOSULKODU]
           ,[ENLEM]
           ,[BOYLAM]
           ,[GUVENLIKKODU]
           ,[SMSSTATUS]
           ,[TEVKIFATORANI]
           ,[TEVKIFATTUTARI]
           ,[EPOSTAGONDERILDIMI]
           ,[EPOSTAACIKLAMA]
           ,[TAKIPNO]
           ,[GOOGLEADRES]
           --,[YAZDIRMASAYISI]
           ,[HEDEFDEPOKODU]
           --,[XZRAPORU]
           ,[BELGENOTU]
           ,[KAYITEDEN]
           ,[KAYITZAMANI]
           ,[GUNCELLEYEN]
           ,[GUNCELLEMEZAMANI]
           ,[OTVTOPLAMI])
     VALUES
           (@sth_evrakno_seri--<EVRAKSERI, nvarchar(50),>
           ,@sth_evrakno_sira--<EVRAKSIRA, nvarchar(50),>
           ,@CustomerCode--<MUSTERIKODU, nvarchar(50),>
           ,@STOKHARTIPI--<TIPI, nvarchar(50),>
           ,@FICHENO--<FISNO, nvarchar(50),>
           ,@FicheDate--<TARIH, smalldatetime,>
           ,@FicheDate--<ODEMETARIHI, smalldatetime,>
           ,'0'--<MALFAZLASIKDV, float,>
           ,'0'--<MUSTERIISKONTOTOPLAMI, float,>
           ,@EVRAKISKONTOTOPLAMI--<EVRAKISKONTOTOPLAMI, float,>
           ,@URUNISKONTOTOPLAMI--<URUNISKONTOSUTOPLAMI, float,>
           ,@SATIRARATOPLAM--<ARATOPLAM, float,>
           ,@SATIRKDVTUTARI--<KDVTUTARI, float,>
           ,@SATIRGENELTOPLAM--<GENELTOPLAM, float,>
           ,'0'--<ISKONTOSUZARATOPLAM, float,>
           ,'0'--<ISKONTOSUZKDVTUTARI, float,>
           ,'0'--<ISKONTOSUZGENELTOPLAM, float,>
           ,@LineDescription1--<ACIKLAMA, nvarchar(50),>
           ,@CurrencyCode--<DOVIZTIPI, nvarchar(50),>
           ,@sth_doviz_kuru--<DOVIZKURU, float,>
           ,@SATIRARATOPLAM--<DOVIZTUTARI, float,>
           ,'0'--<AKTARILDI, bit,>
           ,'0'--<IPTAL, bit,>
           ,1--<KDV1, float,>
           ,@EVRAKKDV1TOPLAMI--<KDV1TOPLAM, float,>
           ,'8'--<KDV2, float,>
           ,@EVRAKKDV2TOPLAMI--<KDV2TOPLAM, float,>
           ,'18'--<KDV3, float,>
           ,@EVRAKKDV3TOPLAMI--<KDV3TOPLAM, float,>
           ,'20'--<KDV4, float,>
           ,@EVRAKKDV4TOPLAMI--<KDV4TOPLAM, float,>
           ,0--<KDV5, float,>
           ,@EVRAKKDV5TOPLAMI--<KDV5TOPLAM, float,>
           ,@EVRAKTIPI--<EVRAKTIPI, nvarchar(50),>
           ,'0'--<SUBEKODU, nvarchar(50),>
           ,'0'--<FATURALASTIMI, int,>
           ,''--<BAGLANANEVRAKTIPI, nvarchar(50),>
           ,@SalesManCode --<PLASIYERKODU, nvarchar(50),>
           ,@WareHouseNumber--<DEPOKODU, nvarchar(50),>
           ,''--<ODEMETIPI, nvarchar(50),>
           ,''--<OZELKOD, nvarchar(50),>
           ,'0'--<ISKONTO1, float,>
           ,'0'--<ISKONTO1TOPLAM, float,>
           ,'0'--<ISKONTO2, float,>
           ,'0'--<ISKONTO2TOPLAM, float,>
           ,'0'--<ISKONTO3, float,>
           ,'0'--<ISKONTO3TOPLAM, float,>
           ,@CustomerAddressNumber--<ADRESNO, int,>
           ,''--<SEVKMUSTERIKODU, nvarchar(50),>
           ,''--<IRSALIYESERI, nvarchar(10),>
           ,'0'--<IRSALIYENO, int,>
           ,'0'--<SHARATOPLAM, float,>
           ,'0'--<SHKDVTUTARI, float,>
           ,'0'--<SHGENELTOPLAM, float,>
           ,@norveliaZaman--<ZAMAN, int,>
           ,@NORMALIADE--<NORMALIADE, nvarchar(10),>
           ,'1'--<KALEMADEDI, int,>
           ,@FicheDate--<TESLIMTARIHI, datetime,>
           ,'0'--<KDVDAHILMI, int,>
           ,''--<ISARETKOY, nvarchar(1),>
           ,''--<PROJEKODU, nvarchar(50),>
           ,''--<YETKIKODU, nvarchar(50),>
           ,'0'--<TERMINALID, int,>
           ,@CurrencyCode--<DOVIZKODU, nvarchar(50),>
           ,''--<KOSULKODU, nvarchar(50),>
           ,'0'--<ENLEM, nvarchar(50),>
           ,'0'--<BOYLAM, nvarchar(50),>
           ,''--<GUVENLIKKODU, nvarchar(50),>
           ,'0'--<SMSSTATUS, int,>
           ,'0'--<TEVKIFATORANI, float,>
           ,'0'--<TEVKIFATTUTARI, float,>
           ,'0'--<EPOSTAGONDERILDIMI, int,>
           ,''--<EPOSTAACIKLAMA, nvarchar(max),>
           ,@myid--<TAKIPNO, nvarchar(100),>
           ,''--<GOOGLEADRES, nvarchar(200),>
           --,'0'--<YAZDIRMASAYISI, int,>
           ,'0'--<HEDEFDEPOKODU, nvarchar(50),>
           --,''--<XZRAPORU, nvarchar(50),>
           ,''--<BELGENOTU, nvarchar(max),>
           ,'smn'--<KAYITEDEN, nvarchar(50),>
           ,getdate()--<KAYITZAMANI, datetime,>
           ,''--<GUNCELLEYEN, nvarchar(50),>
           ,getdate()--<GUNCELLEMEZAMANI, datetime,>
           ,'0'--<OTVTOPLAMI, float,>
		   )
		   END

		   DECLARE @KALEMADEDI int
		   SELECT @KALEMADEDI=COUNT(*) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 
		   
		   DECLARE @ARATOPLAM FLOAT
		   SELECT @ARATOPLAM=ISNULL(SUM(ARATOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @KDVTUTARI FLOAT
		   SELECT @KDVTUTARI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @GENELTOPLAM FLOAT
		   SELECT @GENELTOPLAM=ISNULL(SUM(GENELTOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @SHARATOPLAM FLOAT
		   SELECT @SHARATOPLAM=ISNULL(SUM(ARATOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @SHKDVTUTARI FLOAT
		   SELECT @SHKDVTUTARI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @SHGENELTOPLAM FLOAT
		   SELECT @SHGENELTOPLAM=ISNULL(SUM(GENELTOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @DOVIZTUTARI FLOAT
		   SELECT @DOVIZTUTARI=ISNULL(SUM(DOVIZTUTARI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   
		   SELECT @URUNISKONTOTOPLAMI=ISNULL(SUM(ISKONTOTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   DECLARE @ISKONTOSUZGENELTOPLAM FLOAT
		   SELECT @ISKONTOSUZGENELTOPLAM=ISNULL(SUM(ISKONTOTOPLAMI+GENELTOPLAM),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   
		   SELECT @EVRAKISKONTOTOPLAMI=ISNULL(SUM(ISKONTOTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI 

		   
		   SELECT @EVRAKKDV1TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=1
		   SELECT @EVRAKKDV2TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=8
		   SELECT @EVRAKKDV3TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=18
		   SELECT @EVRAKKDV4TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI=20
		   SELECT @EVRAKKDV5TOPLAMI=ISNULL(SUM(KDVTOPLAMI),0) FROM STOKHAR2 WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND GIRISCIKISTIPI=@STOKHARGIRISCIKISTIPI AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI AND KDVORANI>20


	       UPDATE IRSALIYEMASTER2 SET KDV1TOPLAM=@EVRAKKDV1TOPLAMI,KDV2TOPLAM=@EVRAKKDV2TOPLAMI,KDV3TOPLAM=@EVRAKKDV3TOPLAMI,KDV4TOPLAM=@EVRAKKDV4TOPLAMI,KDV5TOPLAM=@EVRAKKDV5TOPLAMI,EVRAKISKONTOTOPLAMI=@EVRAKISKONTOTOPLAMI,ISKONTOSUZGENELTOPLAM=@ISKONTOSUZGENELTOPLAM, URUNISKONTOSUTOPLAMI=@URUNISKONTOTOPLAMI,KALEMADEDI=@KALEMADEDI,ARATOPLAM=@ARATOPLAM,KDVTUTARI=@KDVTUTARI,GENELTOPLAM=@GENELTOPLAM,SHARATOPLAM=@SHARATOPLAM,SHKDVTUTARI=@SHKDVTUTARI,SHGENELTOPLAM=@SHGENELTOPLAM,DOVIZTUTARI=@DOVIZTUTARI WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRA=@sth_evrakno_sira AND EVRAKTIPI=@EVRAKTIPI AND TIPI=@STOKHARTIPI
		   
		   /* CARI HAREKETE ISLENSIN PARAMETRESI ACISA YAPACAK AMA NORVELIA TARAFINDADA YAPMIS OLABİLİRİZ.
		   --CARIHAREKET YAZALIM
		   DECLARE @ALACAK FLOAT
		   DECLARE @BORC FLOAT
		   DECLARE @HAREKETTURU NVARCHAR(1)
		   
		   if (@SalesOrPurchase=1)
			BEGIN
			SET @ALACAK=0
			SET @BORC =@GENELTOPLAM
			SET @HAREKETTURU ='B'
			END
		   ELSE
		   BEGIN
			SET @ALACAK=@GENELTOPLAM
			SET @BORC =0
			SET @HAREKETTURU ='A'
			END
			--FATURADAN KOPYALNDIGI ICIN IRSALIYEDE CARIHAREKET YOK
			if @yeniEvrakMi=9999
			BEGIN
		   INSERT INTO [dbo].[CARIHAREKETLER2]
           ([MUSTERIKODU]
           ,[TARIH]
           ,[VADETARIHI]
           ,[FISNO]
           ,[EVRAKSERI]
           ,[EVRAKSIRANO]
           ,[ACIKLAMA]
           ,[ACIKLAMA2]
           ,[BORC]
           ,[ALACAK]
           ,[BAKIYE]
           ,[HAREKETTURU]
           ,[MIKTAR]
           ,[PLASIYERKODU]
           ,[DOVIZTIPI]
           ,[DOVIZKURU]
           ,[DOVIZTUTARI]
           ,[KASAKODU]
           ,[KAYITZAMANI]
           ,[GUNCELLEMEZAMANI]
           ,[PORTFOYNO]
           ,[IPTAL]
           ,[AKTARILDI]
           ,[KARSIMUSTERIKODU]
           ,[OZELKOD]
           ,[KARSIREF]
           ,[KESIDEEDEN]
           ,[BANKA]
           ,[SUBE]
           ,[CEKNO]
           ,[VADE]
           ,[KEFIL]
           ,[KREDIKARTNO]
           ,[EVRAKTIPI]
           ,[FATURAEVRAKSERI]
           ,[FATURAEVRAKSIRA]
           ,[NORMALIADE]
           ,[TAKSITLEREVRAKSERI]
           ,[TAKSITLEREVRAKSIRA]
           ,[ODENENTUTAR]
           ,[TERMINALID]
           ,[ENLEM]
           ,[BOYLAM]
           ,[TEVKIFATORANI]
           ,[TEVKIFATTUTARI]
           ,[EPOSTAGONDERILDIMI]
           ,[EPOSTAACIKLAMA]
           ,[TAKIPNO]
           ,[GOOGLEADRES]
           ,[XZRAPORU]
           ,[KAYITEDEN]
           ,[GUNCELLEYEN]
           ,[KISINO]
           ,[BELGENOTU]
           ,[MASTERGUID]
           ,[DETAYGUID]
           ,[KISISAYISI]
           ,[MASAKODU]
           ,[ALTDOVIZKURU])
     VALUES
           (@CustomerCode --<MUSTERIKODU, nvarchar(50),>
           ,@FicheDate --<TARIH, smalldatetime,>
           ,@FicheDate --<VADETARIHI, smalldatetime,>
           ,@FICHENO --<FISNO, nvarchar(50),>
           ,@sth_evrakno_seri --<EVRAKSERI, nvarchar(50),>
           ,@sth_evrakno_sira --<EVRAKSIRANO, nvarchar(50),>
           ,@STOKHARTIPI --<ACIKLAMA, nvarchar(50),>
           ,'SMN AKTARIM'--<ACIKLAMA2, nvarchar(200),>
           ,@BORC--<BORC, float,>
           ,@ALACAK --<ALACAK, float,>
           ,0--<BAKIYE, float,>
           ,@HAREKETTURU -- <HAREKETTURU, nvarchar(50),>
           ,0--<MIKTAR, float,>
           ,@SalesManCode --<PLASIYERKODU, nvarchar(50),>
           ,@sth_doviz_cinsi --<DOVIZTIPI, nvarchar(50),>
           ,@sth_doviz_kuru --<DOVIZKURU, float,>
           ,@GENELTOPLAM --<DOVIZTUTARI, float,>
           ,'' --<KASAKODU, nvarchar(50),>
           ,getdate() --<KAYITZAMANI, smalldatetime,>
           ,getdate() --<GUNCELLEMEZAMANI, smalldatetime,>
           ,0 --<PORTFOYNO, int,>
           ,0--<IPTAL, bit,>
           ,0--<AKTARILDI, bit,>
           ,''--<KARSIMUSTERIKODU, nvarchar(100),>
           ,''--<OZELKOD, nvarchar(100),>
           ,0--<KARSIREF, bigint,>
           ,''--<KESIDEEDEN, nvarchar(200),>
           ,''--<BANKA, nvarchar(50),>
           ,''--<SUBE, nvarchar(50),>
           ,''--<CEKNO, nvarchar(50),>
           ,@FicheDate--<VADE, smalldatetime,>
           ,''--<KEFIL, nvarchar(200),>
           ,''--<KREDIKARTNO, nvarchar(30),>
           ,@EVRAKTIPI--<EVRAKTIPI, nvarchar(50),>
           ,''--<FATURAEVRAKSERI, nvarchar(50),>
           ,0--<FATURAEVRAKSIRA, int,>
           ,@NORMALIADE --<NORMALIADE, nvarchar(10),>
           ,''--<TAKSITLEREVRAKSERI, nvarchar(10),>
           ,0--<TAKSITLEREVRAKSIRA, float,>
           ,0--<ODENENTUTAR, float,>
           ,0--<TERMINALID, int,>
           ,0--<ENLEM, nvarchar(50),>
           ,0--<BOYLAM, nvarchar(50),>
           ,0--<TEVKIFATORANI, float,>
           ,0--<TEVKIFATTUTARI, float,>
           ,0--<EPOSTAGONDERILDIMI, int,>
           ,''--<EPOSTAACIKLAMA, nvarchar(max),>
           ,@myid --<TAKIPNO, nvarchar(100),>
           ,'' --<GOOGLEADRES, nvarchar(200),>
           ,'' --<XZRAPORU, nvarchar(50),>
           ,'SMN' --<KAYITEDEN, nvarchar(50),>
           ,'' --<GUNCELLEYEN, nvarchar(50),>
           ,0--<KISINO, int,>
           ,'' --<BELGENOTU, nvarchar(max),>
           ,@myid --<MASTERGUID, nvarchar(50),>
           ,@myid --<DETAYGUID, nvarchar(50),>
           ,0--<KISISAYISI, int,>
           ,'' --<MASAKODU, nvarchar(50),>
           ,@sth_alt_doviz_kuru--<ALTDOVIZKURU, float,>)
		   )
		   END
		   --CARIHAREKET UPDATE EDELİM

		   UPDATE CARIHAREKETLER2 SET ALACAK=@ALACAK,BORC=@BORC,DOVIZTUTARI=@DOVIZTUTARI WHERE EVRAKSERI=@sth_evrakno_seri AND EVRAKSIRANO=@sth_evrakno_sira AND EVRAKTIPI=@EVRAKTIPI AND HAREKETTURU=@HAREKETTURU
		   */

		   
		   --PRINT CONVERT(NVARCHAR(20),@sth_RECno)
		   

		   SELECT @KeyFieldValue=CONVERT(NVARCHAR(20),@sth_RECno)

		   SELECT @KeyFieldValue as KeyFieldValue, @sth_evrakno_seri as DocumentSerial, @sth_evrakno_sira as DocumentNumber,@FicheLineNumber AS LineNumer
END".Replace("NORVELIA2016",(frmGiris.dbSirket ?? "").Replace("'", "''")),false);
            }
            // This is the only step guarded the other way: it runs only when the procedure is
            // missing, so an existing sp_SMN_ProductEkstreDetail keeps the body it already has.
            if (procedureVarmi("sp_SMN_ProductEkstreDetail") == false)
            {
                // The text is one command beginning with CREATE PROCEDURE, with
                // Environment.NewLine between clauses. It lists STOKHAR movements of one product
                // (@sto_kod) for one customer (@cari_kod), joined to STOK for the product name and
                // ordered by TARIH, which fills both FicheDate and DocumentDate. Price is FIYAT
                // rounded to two decimals, and CurrencyTotal multiplies GENELTOPLAM by DOVIZKURU,
                // so 106.2 at rate 1 stays 106.2.
                sqlCalistir("CREATE PROCEDURE [dbo].[sp_SMN_ProductEkstreDetail](@FirmID int,  @cari_kod  nvarchar(25),  @sto_kod  nvarchar(25))" + System.Environment.NewLine + "AS" + System.Environment.NewLine + System.Environment.NewLine + "SELECT " + System.Environment.NewLine + "ProductCode=SH.STOKKODU," + System.Environment.NewLine + "ProductName=S.STOKADI," + System.Environment.NewLine + "PartyCode=SH.PARTIKODU," + System.Environment.NewLine + "LotNo=SH.LOTNO," + System.Environment.NewLine + "FicheDate=SH.TARIH," + System.Environment.NewLine + "FicheSerial=SH.EVRAKSERI," + System.Environment.NewLine + "FicheNumber=SH.EVRAKSIRA," + System.Environment.NewLine + "DocumentNumber=SH.FISNO," + System.Environment.NewLine + "DocumentDate=SH.TARIH," + System.Environment.NewLine + "FicheType=SH.TIPI+'.'+SH.EVRAKTIPI," + System.Environment.NewLine + "Amount=SH.MIKTAR," + System.Environment.NewLine + "UnitName=SH.BIRIMKODU," + System.Environment.NewLine + "Price=Round(FIYAT,2)," + System.Environment.NewLine + "SubTotal=SH.ARATOPLAM," + System.Environment.NewLine + "TaxTotal=SH.KDVTOPLAMI," + System.Environment.NewLine + "NetTotal=SH.GENELTOPLAM," + System.Environment.NewLine + "CurrencyTotal=GENELTOPLAM*SH.DOVIZKURU" + System.Environment.NewLine + " FROM STOKHAR SH INNER JOIN STOK S ON SH.STOKKODU=S.STOKKODU and SH.STOKKODU=@sto_kod WHERE SH.MUSTERIKODU=@cari_kod order by SH.TARIH", false);
            }

            // Stamps the company row of SIRKETLER in the NORVELIA database once every step above
            // has been attempted. sqlCalistir returns no status, so the stamp does not depend on
            // whether earlier statements succeeded. frmGiris.dbSirket is null-guarded and
            // quote-doubled before concatenation, so a name A'B is sent as 'A''B'.
            sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4541' WHERE SIRKETADI='" + (frmGiris.dbSirket ?? "").Replace("'", "''") + "'", false);
            // Each call appends a GUNCELLEMELER history row stamped with the local time as
            // yyyy-MM-dd HH:mm:ss. guncellemeTablosunaYaz first creates SISTEMGUNCELLEME on
            // frmGiris.connString if it is missing.
            guncellemeTablosunaYaz("EVRAKSIRALAR REAL YAPILDI", "master detay");
            // A second, independent history row under module SMN records the procedure rewrites;
            // it is inserted whether or not the row before it succeeded.
            guncellemeTablosunaYaz("SP ler guncellendı smn", "SMN");
        }
    }
}
