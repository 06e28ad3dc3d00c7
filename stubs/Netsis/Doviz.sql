-- Stand-in for the exchange-rate table of the Netsis system database: load it into the database named NETSIS
-- (the program reads it with "USE NETSIS ... FROM DOVIZ"). SIRA is the currency's number, EFF_SATIS its rate.
CREATE TABLE [dbo].[DOVIZ]([TARIH] [datetime] NOT NULL, [SIRA] [int] NOT NULL, [EFF_SATIS] [float] NULL, PRIMARY KEY ([TARIH], [SIRA]))
GO
