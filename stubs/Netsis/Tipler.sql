-- Stand-in for the user-defined types of a Netsis company database that this program's transfer console uses
-- (frmAktarma creates ZZZ_TBLSAYIM with them). Load it, with Sirket.sql, into the company database.
CREATE TYPE [dbo].[TDBSMALLINT] FROM [smallint] NULL
CREATE TYPE [dbo].[TDBINTEGER] FROM [int] NULL
CREATE TYPE [dbo].[TDBBYTE] FROM [tinyint] NULL
CREATE TYPE [dbo].[TDBFLOAT] FROM [float] NULL
CREATE TYPE [dbo].[TDBDATETIME] FROM [datetime] NULL
CREATE TYPE [dbo].[TDBSTOKKOD] FROM [varchar](35) NULL
CREATE TYPE [dbo].[TDBCARIKOD] FROM [varchar](35) NULL
CREATE TYPE [dbo].[TDBBELGENO] FROM [varchar](15) NULL
CREATE TYPE [dbo].[TDBPROJEKOD] FROM [varchar](15) NULL
GO
