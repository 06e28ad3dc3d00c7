namespace NorveliaEnums
{
    /// <summary>
    /// Evrakın alış mı satış mı olduğu; kodlar değeri adıyla (ToString) karşılaştırır.
    /// </summary>
    public enum AlisSatisTipleri { ALIS, SATIS }

    /// <summary>
    /// Evrak tipleri; kodlar değeri adıyla (ToString) karşılaştırır.
    /// </summary>
    public enum EvrakTipleri { FATURA, IRSALIYE, SIPARIS, DEPOTRANSFER, TAHSILAT }

    /// <summary>
    /// Cari hareketin yönü: A alacak, B borç.
    /// </summary>
    public enum CariHareketTuru { A, B }

    /// <summary>
    /// Netsis evrak numarasının biçimi (15 karakter): EVRAKSERIORTADA sıfırlar, seri, sıra ("00000000000AB45");
    /// EVRAKSERIBASTA seri, sıfırlar, sıra ("AB0000000000045").
    /// </summary>
    public enum BICIM { EVRAKSERIORTADA, EVRAKSERIBASTA }
}

namespace Norvelia
{
    /// <summary>
    /// e-İşlem belgesinin senaryosu: e-fatura ya da e-irsaliye (numara kütüğündeki EVRAKTIPI FATURA / IRSALIYE).
    /// </summary>
    public enum eIslemBelgeSenaryoTipi { EFATURA, EIRSALIYE }
}
