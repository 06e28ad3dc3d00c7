-- Stand-in for the outside SMN system's procedure sp_SMN_SaveInvoice: the SMN system installs it in the company
-- database and calls it; this script creates it as a plain procedure with the parameters the program's
-- version update (guncelleme4541) gives it, so that the update's ALTER PROCEDURE replaces it.
CREATE PROCEDURE [dbo].[sp_SMN_SaveInvoice]
	(
	@FICHENO NVARCHAR(16),
	@FicheDate datetime,
	@FicheLineNumber int,
	@DocumentDate datetime,
	@SalesManCode nvarchar(25),
	@CustomerCode nvarchar(25),
	@ProductCode nvarchar(25),
	@ProductPrice float,
	@ProductAmount float,
	@ProductUnitNumber tinyint,
	@LineTotal float,
	@LineDiscountTotal1 float,
	@LineDiscountTotal2 float,
	@LineDiscountTotal3 float,
	@LineDiscountTotal4 float,
	@LineDiscountTotal5 float,
	@LineDiscountTotal6 float,
	@LineVatRate tinyint,
	@LineVatTotal float,
	@LineDescription1 nvarchar(50),
	@LineDescription2 nvarchar(50),
	@WareHouseNumber int,
	@CurrencyCode nvarchar(5),
	@SpecialCode nvarchar(25),
	@CustomerAddressNumber int,
	@LineCurrencyCode nvarchar(5),
	@LineCurrencyRate float,
	@NormalOrReturns int,
	@SalesOrPurchase int,
	@ORDERFICHENO nvarchar(16),
	@ORDERLINENUMBER int,
	@Latitude float,
	@Longitude float
	)
AS
	SET NOCOUNT ON
