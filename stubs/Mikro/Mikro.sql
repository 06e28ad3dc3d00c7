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
-- Stock cards (sto_birim2_katsayi -12: one unit 2 is 12 of unit 1; *_vergi: VAT row number), sales price lists,
-- barcodes (*_pntr: 1 unit 1, 2 unit 2) and stock movements (sth_tip 2: transfer between depots)
CREATE TABLE [dbo].[STOKLAR]([sto_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [sto_kod] [nvarchar](25) NULL, [sto_isim] [nvarchar](127) NULL,
	[sto_birim1_ad] [nvarchar](10) NULL, [sto_birim2_ad] [nvarchar](10) NULL, [sto_birim2_katsayi] [float] NULL, [sto_toptan_vergi] [tinyint] NULL,
	[sto_perakende_vergi] [tinyint] NULL, [sto_anagrup_kod] [nvarchar](25) NULL, [sto_altgrup_kod] [nvarchar](25) NULL, [sto_marka_kodu] [nvarchar](25) NULL)
CREATE TABLE [dbo].[STOK_SATIS_FIYAT_LISTE_TANIMLARI]([sfl_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [sfl_sirano] [int] NULL, [sfl_aciklama] [nvarchar](50) NULL,
	[sfl_kdvdahil] [bit] NULL)
CREATE TABLE [dbo].[STOK_SATIS_FIYAT_LISTELERI]([sfiyat_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [sfiyat_stokkod] [nvarchar](25) NULL,
	[sfiyat_listesirano] [int] NULL, [sfiyat_birim_pntr] [tinyint] NULL, [sfiyat_fiyati] [float] NULL, [sfiyat_doviz] [tinyint] NULL)
CREATE TABLE [dbo].[BARKOD_TANIMLARI]([bar_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [bar_kodu] [nvarchar](50) NULL, [bar_stokkodu] [nvarchar](25) NULL,
	[bar_birimpntr] [tinyint] NULL)
CREATE TABLE [dbo].[STOK_HAREKETLERI]([sth_RECno] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [sth_tarih] [datetime] NULL, [sth_tip] [tinyint] NULL,
	[sth_evrakno_seri] [nvarchar](20) NULL, [sth_evrakno_sira] [int] NULL, [sth_satirno] [int] NULL, [sth_stok_kod] [nvarchar](25) NULL,
	[sth_plasiyer_kodu] [nvarchar](25) NULL, [sth_miktar] [float] NULL, [sth_tutar] [float] NULL, [sth_giris_depo_no] [int] NULL, [sth_cikis_depo_no] [int] NULL,
	[sth_create_date] [datetime] NULL, [sth_lastup_date] [datetime] NULL)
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
