/*
 * Declares one nested enum; the enclosing class has no other members.
 */
namespace Norvelia {
    public class TABLOLARIMIZ {

        /// <summary>
        /// Members number 0 upward in listed order, so inserting or reordering renumbers later
        /// ones.
        /// </summary>
        public enum Tablolarimiz { BIRIMLER, CARIHAREKETLER, DEPOLAR, DOVIZKURLARI, KASALAR, KATEGORILER, KAYITLAR, KULLANICILAR, LOKASYONLAR, MASALAR, MUSTERI, OZELKODLAR, PARAMETRELER, STOK_FIYAT_LISTELERI, STOKHAR, STOK, PARTILOT, NULL, PLASIYERLER, }
    }
}
