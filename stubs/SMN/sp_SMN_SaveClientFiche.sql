-- Stand-in for the outside SMN system's procedure sp_SMN_SaveClientFiche: the SMN system installs it in the company
-- database and calls it; this script creates it as a plain procedure with the parameters the program's
-- version update (guncelleme4543, 4544, 4546) gives it, so that the update's ALTER PROCEDURE replaces it.
CREATE PROCEDURE [dbo].[sp_SMN_SaveClientFiche]
	(
	@FICHENO NVARCHAR(16),
	@DocumentNumber NVARCHAR(16),
	@FicheType nvarchar(10),
	@SpecialCode nvarchar(10),
	@FicheDate datetime,
	@FicheLineNumber int,
	@DocumentDate datetime,
	@SalesManCode nvarchar(25),
	@CustomerCode nvarchar(25),
	@FicheLineAmount float,
	@LineDescription nvarchar(50),
	@SpecialCode2 nvarchar(25),
	@CurrencyCode nvarchar(5),
	@CashBoxCode nvarchar(50),
	@PaymentDate datetime,
	@BankName nvarchar(25),
	@BranchName nvarchar(25),
	@CheckSerialNumber nvarchar(25)
	)
AS
	SET NOCOUNT ON
