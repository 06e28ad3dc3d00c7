-- Stand-in for Mikro's table-valued function fn_CariFoy (a current account's statement), written from what the Mikro
-- import (frmWebSayfasi.mikroCariHareketlerHepsi) reads under Mikro's report column names: the side as text, normal or
-- return as text, the amount in the debit or the credit column by its side, and the customer's movements dated from
-- @ilkTarih to @sonTarih (yyyyMMdd). Load it after Mikro.sql, into the same database.
CREATE FUNCTION [dbo].[fn_CariFoy](@firmaNo nvarchar(10), @cariTip tinyint, @cariKod nvarchar(25), @grupKod nvarchar(25),
	@devirTarihi nvarchar(8), @ilkTarih nvarchar(8), @sonTarih nvarchar(8), @dovizCinsi tinyint, @projeKod nvarchar(25))
RETURNS TABLE
AS
RETURN (SELECT CASE WHEN cha_tip=1 THEN N'Alacak' ELSE N'Borç' END AS [msg_S_0100], cha_kod AS [#msg_S_0200], cha_evrakno_sira AS [#msg_S_0093],
	cha_tarihi AS [msg_S_0089], cha_evrakno_seri AS [msg_S_0090], cha_evrakno_sira AS [msg_S_0091], cha_aciklama AS [msg_S_0094], cha_evrak_tip AS [msg_S_0003],
	CASE WHEN cha_normal_Iade=1 THEN N'İade' ELSE N'Normal' END AS [msg_S_0097], cha_satici_kodu AS [msg_S_1129],
	CASE WHEN cha_tip=0 THEN cha_meblag ELSE 0 END AS [msg_S_0101\T], CASE WHEN cha_tip=1 THEN cha_meblag ELSE 0 END AS [msg_S_0102\T],
	cha_d_kur AS [msg_S_0104], cha_meblag AS [msg_S_0105\T]
	FROM CARI_HESAP_HAREKETLERI WHERE cha_kod=@cariKod AND cha_tarihi>=CONVERT(datetime,@ilkTarih,112) AND cha_tarihi<DATEADD(day,1,CONVERT(datetime,@sonTarih,112)))
GO
