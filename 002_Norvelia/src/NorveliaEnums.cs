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
}
