-- Ana veritabanı NORVELIA: şirketler ve kullanıcılar. frmDatabaseKur "4 Ana Database Kur" adımında çalıştırır.
CREATE TABLE [dbo].[SIRKETLER](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SIRKETADI] [nvarchar](100) NULL,
	[DOVIZTIPI] [nvarchar](10) NULL,
	[VERSIYON] [int] NULL,
	[MALIYILBASLANGIC] [datetime] NULL,
	[MALIYILBITIS] [datetime] NULL,
 CONSTRAINT [PK_SIRKETLER] PRIMARY KEY CLUSTERED ([ID] ASC)
) ON [PRIMARY]
GO
CREATE TABLE [dbo].[KULLANICILAR](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SIFRE] [nvarchar](50) NULL,
 CONSTRAINT [PK_KULLANICILAR] PRIMARY KEY CLUSTERED ([ID] ASC)
) ON [PRIMARY]
GO
