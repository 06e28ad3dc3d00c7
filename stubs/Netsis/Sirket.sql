-- Stand-in for a Netsis company database: only the tables, columns and functions this program's
-- code uses (the transfer console, counts, customer lookup, templates). Load it into the company database
-- of a company that works with Netsis, and into the database named by the setting sirketVeritabani (types: Tipler.sql).
-- Text is stored as plain Turkish here, so dbo.TRK and dbo.TRK_TERS return it unchanged.
CREATE TABLE [dbo].[TBLCASABIT]([CARI_KOD] [varchar](35) NOT NULL PRIMARY KEY, [CARI_ISIM] [varchar](100) NULL, [KOSULKODU] [varchar](8) NULL)
CREATE TABLE [dbo].[TBLSTSABIT]([STOK_KODU] [varchar](35) NOT NULL PRIMARY KEY, [STOK_ADI] [varchar](50) NULL,
	[BARKOD1] [varchar](35) NULL, [BARKOD2] [varchar](35) NULL, [BARKOD3] [varchar](35) NULL, [KOD_1] [varchar](8) NULL, [KOD_3] [varchar](8) NULL,
	[OLCU_BR1] [varchar](3) NULL, [OLCU_BR2] [varchar](3) NULL, [OLCU_BR3] [varchar](3) NULL,
	[PAY_1] [float] NULL, [PAYDA_1] [float] NULL, [PAY2] [float] NULL, [PAYDA2] [float] NULL,
	[EN] [float] NULL, [BOY] [float] NULL, [GENISLIK] [float] NULL, [BIRIM_AGIRLIK] [float] NULL,
	[SATIS_FIAT1] [float] NULL, [KDV_ORANI] [float] NULL, [GRUP_KODU] [varchar](8) NULL, [DUZELTMETARIHI] [datetime] NULL)
CREATE TABLE [dbo].[TBLSTSABITEK]([STOK_KODU] [varchar](35) NOT NULL PRIMARY KEY, [INGISIM] [varchar](50) NULL, [KULL1S] [varchar](50) NULL, [KULL2S] [varchar](50) NULL)
CREATE TABLE [dbo].[TBLSTOKKOD3]([GRUP_KOD] [varchar](8) NOT NULL PRIMARY KEY, [GRUP_ISIM] [varchar](30) NULL)
CREATE TABLE [dbo].[TBLSTOKBAR]([STOK_KODU] [varchar](35) NULL, [BARKOD] [varchar](35) NULL, [I_YEDEK1] [smallint] NULL)
CREATE TABLE [dbo].[TBLSTOKURM]([MAMUL_KODU] [varchar](35) NULL, [HAM_KODU] [varchar](35) NULL, [MIKTAR] [float] NULL)
CREATE TABLE [dbo].[TBLSTOKDP]([DEPO_KODU] [smallint] NOT NULL PRIMARY KEY, [DEPO_ISMI] [varchar](30) NULL, [SUBE_KODU] [smallint] NULL)
CREATE TABLE [dbo].[TBLSUBELER]([SUBE_KODU] [smallint] NOT NULL PRIMARY KEY, [UNVAN] [varchar](50) NULL)
CREATE TABLE [dbo].[TBLSTHAR]([INCKEYNO] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [STOK_KODU] [varchar](35) NULL, [FISNO] [varchar](15) NULL,
	[STHAR_GCMIK] [float] NULL, [STHAR_GCKOD] [varchar](1) NULL, [STHAR_TARIH] [datetime] NULL, [STHAR_FTIRSIP] [varchar](1) NULL,
	[STHAR_HTUR] [varchar](1) NULL, [STHAR_CARIKOD] [varchar](35) NULL, [STHAR_SIPNUM] [varchar](15) NULL, [L_YEDEK9] [int] NULL,
	[SUBE_KODU] [smallint] NULL, [DEPO_KODU] [smallint] NULL, [CEVRIM] [float] NULL, [STHAR_NF] [float] NULL, [STHAR_BF] [float] NULL, [STHAR_KDV] [float] NULL,
	[STHAR_ODEGUN] [smallint] NULL, [STHAR_ACIKLAMA] [varchar](35) NULL)
CREATE TABLE [dbo].[TBLSIPATRA]([INCKEYNO] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [STOK_KODU] [varchar](35) NULL, [FISNO] [varchar](15) NULL,
	[STHAR_GCMIK] [float] NULL, [STHAR_GCKOD] [varchar](1) NULL, [STHAR_FTIRSIP] [varchar](1) NULL, [STHAR_HTUR] [varchar](1) NULL,
	[STHAR_CARIKOD] [varchar](35) NULL, [STHAR_SIPNUM] [varchar](15) NULL, [STHAR_ODEGUN] [int] NULL,
	[SUBE_KODU] [smallint] NULL, [DEPO_KODU] [smallint] NULL, [STHAR_TARIH] [datetime] NULL, [STHAR_NF] [float] NULL, [STHAR_BF] [float] NULL, [STHAR_KDV] [float] NULL)
CREATE TABLE [dbo].[TBLFATUIRS]([ARTAN] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [FATIRS_NO] [varchar](15) NULL, [FTIRSIP] [varchar](1) NULL, [CARI_KODU] [varchar](35) NULL,
	[TOPLAM_MIK] [float] NULL, [BRUTTUTAR] [float] NULL, [SAT_ISKT] [float] NULL, [GEN_ISK1T] [float] NULL, [GEN_ISK2T] [float] NULL, [GEN_ISK3T] [float] NULL,
	[GEN_ISK1O] [float] NULL, [GEN_ISK2O] [float] NULL, [GEN_ISK3O] [float] NULL, [KDV] [float] NULL, [GENELTOPLAM] [float] NULL, [DOVIZTUT] [float] NULL,
	[SUBE_KODU] [smallint] NULL, [TARIH] [datetime] NULL, [ACIKLAMA] [varchar](50) NULL)
CREATE TABLE [dbo].[TBLSIPAMAS]([FATIRS_NO] [varchar](15) NULL, [FTIRSIP] [varchar](1) NULL, [CARI_KODU] [varchar](35) NULL,
	[SUBE_KODU] [smallint] NULL, [TARIH] [datetime] NULL, [ACIKLAMA] [varchar](50) NULL)
CREATE TABLE [dbo].[TBLFATUEK]([FATIRSNO] [varchar](15) NULL, [FKOD] [varchar](1) NULL)
CREATE TABLE [dbo].[TBLSSATIRAC]([INCKEYNO] [int] NULL, [SUBE_KODU] [smallint] NULL, [BGTIP] [varchar](1) NULL, [FATNO] [varchar](15) NULL,
	[CKOD] [varchar](35) NULL, [SIRANO] [int] NULL, [ACIKLAMA1] [varchar](50) NULL, [ONAYTIPI] [varchar](1) NULL)
CREATE TABLE [dbo].[TBLKOSDETAY]([INCKEYNO] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [KOSUL_KOD] [varchar](8) NULL, [VADEGUNU] [int] NULL,
	[BASLANGICTARIHI] [datetime] NULL, [BITISTARIHI] [datetime] NULL)
CREATE TABLE [dbo].[TBLSERITRA]([STOK_KODU] [varchar](35) NULL)
CREATE TABLE [dbo].[TBLSTOKRESIM]([STOK_KODU] [varchar](35) NOT NULL PRIMARY KEY, [RESIM] [image] NULL)
CREATE TABLE [dbo].[TBLSAYIM]([INCKEYNO] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [SUBE_KODU] [smallint] NULL, [STOK_KODU] [varchar](35) NULL,
	[DEPO_KODU] [smallint] NULL, [CEVRIM] [float] NULL, [MIKTAR] [float] NULL, [TARIH] [datetime] NULL, [ACIKLAMA] [varchar](50) NULL,
	[S_YEDEK1] [varchar](15) NULL, [SAYIM_FISNO] [varchar](15) NULL)
CREATE TABLE [dbo].[TBLSAYIMSERI]([KAYIT_TIPI] [varchar](1) NULL, [SERI_NO] [varchar](25) NULL, [STOK_KODU] [varchar](35) NULL, [STRA_INC] [int] NULL,
	[TARIH] [datetime] NULL, [ACIK1] [varchar](15) NULL, [ACIK2] [varchar](15) NULL, [ACIK3] [varchar](15) NULL, [GCKOD] [varchar](1) NULL,
	[MIKTAR] [float] NULL, [MIKTAR2] [float] NULL, [BELGENO] [varchar](15) NULL, [BELGETIP] [varchar](1) NULL, [HARACIK] [varchar](15) NULL,
	[SUBE_KODU] [smallint] NULL, [DEPOKOD] [smallint] NULL, [SIPNO] [varchar](15) NULL, [KARSISERI] [varchar](25) NULL,
	[YEDEK1] [varchar](15) NULL, [YEDEK2] [varchar](15) NULL, [YEDEK3] [float] NULL, [YEDEK4] [float] NULL,
	[YEDEK5] [int] NULL, [YEDEK6] [int] NULL, [YEDEK7] [datetime] NULL, [YEDEK8] [datetime] NULL, [ONAYTIPI] [varchar](1) NULL, [ONAYNUM] [int] NULL)
GO
CREATE FUNCTION [dbo].[TRK](@metin nvarchar(4000))
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN @metin
END
GO
CREATE FUNCTION [dbo].[TRK_TERS](@metin nvarchar(4000))
RETURNS nvarchar(4000)
AS
BEGIN
	RETURN @metin
END
GO
