-- Stand-in for a Mikro company database: only the tables, columns and functions this program's Mikro import
-- (frmWebSayfasi) uses. Load it into the Mikro database its settings name. cha_tip 0 is a debit, 1 a credit.
CREATE TABLE [dbo].[CARI_HESAP_GRUPLARI]([crg_kod] [nvarchar](25) NOT NULL PRIMARY KEY, [crg_isim] [nvarchar](40) NULL)
CREATE TABLE [dbo].[CARI_HESAPLAR]([cari_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [cari_Guid] [uniqueidentifier] NULL,
	[cari_kod] [nvarchar](25) NULL, [cari_unvan1] [nvarchar](127) NULL, [cari_unvan2] [nvarchar](127) NULL, [cari_doviz_cinsi] [tinyint] NULL,
	[cari_bolge_kodu] [nvarchar](25) NULL, [cari_grup_kodu] [nvarchar](25) NULL)
CREATE TABLE [dbo].[CARI_HESAP_HAREKETLERI]([cha_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [cha_kod] [nvarchar](25) NULL,
	[cha_tip] [tinyint] NULL, [cha_meblag] [float] NULL, [cha_tarihi] [datetime] NULL, [cha_create_date] [datetime] NULL, [cha_lastup_date] [datetime] NULL,
	[cha_evrakno_seri] [nvarchar](20) NULL, [cha_evrakno_sira] [int] NULL, [cha_aciklama] [nvarchar](40) NULL, [cha_evrak_tip] [tinyint] NULL,
	[cha_normal_Iade] [tinyint] NULL, [cha_satici_kodu] [nvarchar](25) NULL, [cha_d_kur] [float] NULL)
GO
-- The older (v11) names of the same two tables
CREATE TABLE [dbo].[CARI]([cari_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [cari_kod] [nvarchar](25) NULL, [cari_unvan1] [nvarchar](127) NULL,
	[cari_unvan2] [nvarchar](127) NULL, [cari_doviz_cinsi] [tinyint] NULL, [cari_bolge_kodu] [nvarchar](25) NULL)
CREATE TABLE [dbo].[CARIHAR]([cha_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [cha_kod] [nvarchar](25) NULL, [cha_evrakno_seri] [nvarchar](20) NULL,
	[cha_evrakno_sira] [int] NULL, [cha_tarihi] [datetime] NULL, [cha_vade] [datetime] NULL, [cha_meblag] [float] NULL, [cha_aciklama] [nvarchar](40) NULL,
	[cha_tip] [tinyint] NULL, [cha_normal_Iade] [tinyint] NULL, [cha_evrak_tip] [tinyint] NULL, [cha_kasa_hizkod] [nvarchar](25) NULL,
	[cha_create_date] [datetime] NULL, [cha_lastup_date] [datetime] NULL)
GO
-- Balance (debit - credit) of a current account between two dates
CREATE FUNCTION [dbo].[fn_CariHesapOrjinalDovizBakiye](@firmaNo nvarchar(10), @cariTip tinyint, @cariKod nvarchar(25), @grupKod nvarchar(25),
	@merkezKod nvarchar(25), @projeKod nvarchar(25), @ilkTarih datetime, @sonTarih datetime, @dovizCinsi tinyint)
RETURNS float
AS
BEGIN
	DECLARE @VAL float
	SELECT @VAL=SUM(CASE WHEN cha_tip=0 THEN cha_meblag ELSE -cha_meblag END) FROM CARI_HESAP_HAREKETLERI
	WHERE cha_kod=@cariKod AND cha_tarihi>=@ilkTarih AND cha_tarihi<=@sonTarih
	IF @VAL IS NULL SET @VAL=0
	RETURN @VAL
END
GO
CREATE FUNCTION [dbo].[fn_CariGrupIsmi](@cariKod nvarchar(25))
RETURNS nvarchar(40)
AS
BEGIN
	DECLARE @VAL nvarchar(40)
	SELECT @VAL=crg_isim FROM CARI_HESAPLAR INNER JOIN CARI_HESAP_GRUPLARI ON cari_grup_kodu=crg_kod WHERE cari_kod=@cariKod
	IF @VAL IS NULL SET @VAL=''
	RETURN @VAL
END
GO
