/*
 * Holds the values of one document record as text. Each value sits behind a get/set property over
 * a private backing field, and the class has no logic beyond storing and returning what was
 * assigned. It also carries a list of instances of its own type, so one object can hold its own
 * values while the objects in Lists hold further records with the same properties. Nothing is
 * computed, parsed, validated or kept in step between properties: totals, dates and amounts are
 * all strings that callers fill and read. The only state set up automatically is the empty list
 * the constructor creates.
 */
using System.Collections.Generic;

namespace Norvelia.SablonTasarimlari
{
    /// <summary>
    /// This top-level class has no access modifier, so it is internal and only code in the same
    /// assembly can create or read it. Every string property starts as null until assigned; only
    /// Lists gets a value on construction.
    /// </summary>
    class EvrakDetay
    {
        /// <summary>
        /// Each property below follows the same pattern. The getter returns the backing field, and
        /// the setter stores the incoming value unchanged, including null or an empty string, with
        /// no trimming or length check.
        /// </summary>
        private string _EvrakSeri;
        public string EvrakSeri
        {
            get { return _EvrakSeri; }
            set { _EvrakSeri = value; }
        }
        private string _EvrakSira;
        public string EvrakSira
        {
            get { return _EvrakSira; }
            set { _EvrakSira = value; }
        }
        /// <summary>
        /// BelgeNo is stored apart from EvrakSeri and EvrakSira; the class never builds one from
        /// the others, so each returns only what was last assigned to it.
        /// </summary>
        private string _BelgeNo;
        public string BelgeNo
        {
            get { return _BelgeNo; }
            set { _BelgeNo = value; }
        }
        /// <summary>
        /// Here the backing field name is shortened while the property is named IrsaliyeEvrakSeri,
        /// and the same holds for _IrsEvrakSira below. Code that looks up fields by name must use
        /// these field names, because they are not the property name with an underscore prefix.
        /// </summary>
        private string _IrsEvrakSeri;
        public string IrsaliyeEvrakSeri
        {
            get { return _IrsEvrakSeri; }
            set { _IrsEvrakSeri = value; }
        }
        private string _IrsEvrakSira;
        public string IrsaliyeEvrakSira
        {
            get { return _IrsEvrakSira; }
            set { _IrsEvrakSira = value; }
        }
        private string _MusteriKodu;
        public string MusteriKodu
        {
            get { return _MusteriKodu; }
            set { _MusteriKodu = value; }
        }
        private string _Unvan1;
        public string Unvan1
        {
            get { return _Unvan1; }
            set { _Unvan1 = value; }
        }
        private string _Unvan2;
        public string Unvan2
        {
            get { return _Unvan2; }
            set { _Unvan2 = value; }
        }
        private string _Adres1;
        public string Adres1
        {
            get { return _Adres1; }
            set { _Adres1 = value; }
        }
        private string _Adres2;
        public string Adres2
        {
            get { return _Adres2; }
            set { _Adres2 = value; }
        }
        private string _SevkAdresi;
        public string SevkAdresi
        {
            get { return _SevkAdresi; }
            set { _SevkAdresi = value; }
        }
        /// <summary>
        /// Like every other value this is kept as text and never converted, so "3" and " 3" are
        /// stored and returned as two different strings.
        /// </summary>
        private string _KoliAdedi;
        public string KoliAdedi
        {
            get { return _KoliAdedi; }
            set { _KoliAdedi = value; }
        }
        private string _Il;
        public string Il
        {
            get { return _Il; }
            set { _Il = value; }
        }
        private string _Ilce;
        public string Ilce
        {
            get { return _Ilce; }
            set { _Ilce = value; }
        }
        private string _VD;
        public string VD
        {
            get { return _VD; }
            set { _VD = value; }
        }
        private string _VN;
        public string VN
        {
            get { return _VN; }
            set { _VN = value; }
        }
        private string _Telefon;
        public string Telefon
        {
            get { return _Telefon; }
            set { _Telefon = value; }
        }
        private string _Faks;
        public string Faks
        {
            get { return _Faks; }
            set { _Faks = value; }
        }
        private string _Tapdk;
        public string Tapdk
        {
            get { return _Tapdk; }
            set { _Tapdk = value; }
        }
        private string _EFatura;
        public string EFatura
        {
            get { return _EFatura; }
            set { _EFatura = value; }
        }
        private string _PostaKodu;
        public string PostaKodu
        {
            get { return _PostaKodu; }
            set { _PostaKodu = value; }
        }
        /// <summary>
        /// Date and time values are strings too, so their format is whatever the caller wrote.
        /// Ordinal string comparison orders them by character, not by time: "10.01" sorts before
        /// "9.01" because '1' precedes '9'.
        /// </summary>
        private string _Tarih;
        public string Tarih
        {
            get { return _Tarih; }
            set { _Tarih = value; }
        }
        private string _DuzenlemeTarihi;
        public string DuzenlemeTarihi
        {
            get { return _DuzenlemeTarihi; }
            set { _DuzenlemeTarihi = value; }
        }
        private string _DuzenlemeSaati;
        public string DuzenlemeSaati
        {
            get { return _DuzenlemeSaati; }
            set { _DuzenlemeSaati = value; }
        }
        private string _OdemeTarihi;
        public string OdemeTarihi
        {
            get { return _OdemeTarihi; }
            set { _OdemeTarihi = value; }
        }

        private string _Saat;
        public string Saat
        {
            get { return _Saat; }
            set { _Saat = value; }
        }
        private string _TeslimTarihi;
        public string TeslimTarihi
        {
            get { return _TeslimTarihi; }
            set { _TeslimTarihi = value; }
        }
        private string _Aciklama;
        public string Aciklama
        {
            get { return _Aciklama; }
            set { _Aciklama = value; }
        }
        private string _OzelKod;
        public string OzelKod
        {
            get { return _OzelKod; }
            set { _OzelKod = value; }
        }
        private string _ProjeKodu;
        public string ProjeKodu
        {
            get { return _ProjeKodu; }
            set { _ProjeKodu = value; }
        }
        private string _OdemeTipi;
        public string OdemeTipi
        {
            get { return _OdemeTipi; }
            set { _OdemeTipi = value; }
        }
        /// <summary>
        /// Alacak and Borc are separate fields. Setting one leaves the other as it was, and nothing
        /// here combines them.
        /// </summary>
        private string _Alacak;
        public string Alacak
        {
            get { return _Alacak; }
            set { _Alacak = value; }
        }
        private string _Borc;
        public string Borc
        {
            get { return _Borc; }
            set { _Borc = value; }
        }
        private string _Iskonto1;
        public string Iskonto1
        {
            get { return _Iskonto1; }
            set { _Iskonto1 = value; }
        }
        private string _Iskonto2;
        public string Iskonto2
        {
            get { return _Iskonto2; }
            set { _Iskonto2 = value; }
        }
        private string _Iskonto3;
        public string Iskonto3
        {
            get { return _Iskonto3; }
            set { _Iskonto3 = value; }
        }
        /// <summary>
        /// The three IskontoNToplam values are stored independently of Iskonto1, Iskonto2 and
        /// Iskonto3. Changing Iskonto1 does not touch Iskonto1Toplam, so a reader gets whatever
        /// each property was last set to.
        /// </summary>
        private string _Iskonto1Toplam;
        public string Iskonto1Toplam
        {
            get { return _Iskonto1Toplam; }
            set { _Iskonto1Toplam = value; }
        }
        private string _Iskonto2Toplam;
        public string Iskonto2Toplam
        {
            get { return _Iskonto2Toplam; }
            set { _Iskonto2Toplam = value; }
        }
        private string _Iskonto3Toplam;
        public string Iskonto3Toplam
        {
            get { return _Iskonto3Toplam; }
            set { _Iskonto3Toplam = value; }
        }
        private string _UrunIskontoToplami;
        public string UrunIskontoToplami
        {
            get { return _UrunIskontoToplami; }
            set { _UrunIskontoToplami = value; }
        }
        private string _EvrakIskontoToplami;
        public string EvrakIskontoToplami
        {
            get { return _EvrakIskontoToplami; }
            set { _EvrakIskontoToplami = value; }
        }
        private string _BrutToplam;
        public string BrutToplam
        {
            get { return _BrutToplam; }
            set { _BrutToplam = value; }
        }
        private string _AraToplam;
        public string AraToplam
        {
            get { return _AraToplam; }
            set { _AraToplam = value; }
        }
        private string _Kdv1Toplam;
        public string Kdv1Toplam
        {
            get { return _Kdv1Toplam; }
            set { _Kdv1Toplam = value; }
        }
        private string _Kdv2Toplam;
        public string Kdv2Toplam
        {
            get { return _Kdv2Toplam; }
            set { _Kdv2Toplam = value; }
        }
        private string _Kdv3Toplam;
        public string Kdv3Toplam
        {
            get { return _Kdv3Toplam; }
            set { _Kdv3Toplam = value; }
        }
        private string _Kdv4Toplam;
        public string Kdv4Toplam
        {
            get { return _Kdv4Toplam; }
            set { _Kdv4Toplam = value; }
        }
        private string _Kdv5Toplam;
        public string Kdv5Toplam
        {
            get { return _Kdv5Toplam; }
            set { _Kdv5Toplam = value; }
        }
        /// <summary>
        /// KdvToplam is its own field, not a sum of Kdv1Toplam through Kdv5Toplam. If those five
        /// are set to "10", "20", "0", "0" and "0", KdvToplam still returns null until a caller
        /// assigns it.
        /// </summary>
        private string _KdvToplam;
        public string KdvToplam
        {
            get { return _KdvToplam; }
            set { _KdvToplam = value; }
        }
        /// <summary>
        /// GenelToplam, AraToplam and the IskontoHaric properties below are likewise stored
        /// separately. No property here reads another, so keeping them consistent rests entirely
        /// with the code that fills them.
        /// </summary>
        private string _GenelToplam;
        public string GenelToplam
        {
            get { return _GenelToplam; }
            set { _GenelToplam = value; }
        }
        private string _IskontoHaricGenelToplam;
        public string IskontoHaricGenelToplam
        {
            get { return _IskontoHaricGenelToplam; }
            set { _IskontoHaricGenelToplam = value; }
        }
        private string _IskontoHaricAraToplam;
        public string IskontoHaricAraToplam
        {
            get { return _IskontoHaricAraToplam; }
            set { _IskontoHaricAraToplam = value; }
        }
        private string _IskontoHaricKdvToplam;
        public string IskontoHaricKdvToplam
        {
            get { return _IskontoHaricKdvToplam; }
            set { _IskontoHaricKdvToplam = value; }
        }
        private string _TevkifatOrani;
        public string TevkifatOrani
        {
            get { return _TevkifatOrani; }
            set { _TevkifatOrani = value; }
        }
        private string _TevkifatTutari;
        public string TevkifatTutari
        {
            get { return _TevkifatTutari; }
            set { _TevkifatTutari = value; }
        }
        private string _DovizTipi;
        public string DovizTipi
        {
            get { return _DovizTipi; }
            set { _DovizTipi = value; }
        }
        /// <summary>
        /// DovizKuru and DovizKurus differ by one letter but are two distinct fields. Assigning one
        /// never changes the other, so a write to the wrong name leaves the other property null.
        /// </summary>
        private string _DovizKuru;
        public string DovizKuru
        {
            get { return _DovizKuru; }
            set { _DovizKuru = value; }
        }
        private string _DovizKurus;
        public string DovizKurus
        {
            get { return _DovizKurus; }
            set { _DovizKurus = value; }
        }
        private string _YalnizTutar;
        public string YalnizTutar
        {
            get { return _YalnizTutar; }
            set { _YalnizTutar = value; }
        }
        /// <summary>
        /// OncekiBakiye and SonrakiBakiye are plain stored strings; the class never derives
        /// SonrakiBakiye from OncekiBakiye or from any amount on this instance.
        /// </summary>
        private string _OncekiBakiye;
        public string OncekiBakiye
        {
            get { return _OncekiBakiye; }
            set { _OncekiBakiye = value; }
        }
        private string _SonrakiBakiye;
        public string SonrakiBakiye
        {
            get { return _SonrakiBakiye; }
            set { _SonrakiBakiye = value; }
        }
        private string _DepoKodu;
        public string DepoKodu
        {
            get { return _DepoKodu; }
            set { _DepoKodu = value; }
        }
        private string _DepoAdi;
        public string DepoAdi
        {
            get { return _DepoAdi; }
            set { _DepoAdi = value; }
        }
        private string _HedefDepoKoduSatir;
        public string HedefDepoKoduSatir
        {
            get { return _HedefDepoKoduSatir; }
            set { _HedefDepoKoduSatir = value; }
        }
        private string _HedefDepoAdiSatir;
        public string HedefDepoAdiSatir
        {
            get { return _HedefDepoAdiSatir; }
            set { _HedefDepoAdiSatir = value; }
        }
        private string _PlasiyerKodu;
        public string PlasiyerKodu
        {
            get { return _PlasiyerKodu; }
            set { _PlasiyerKodu = value; }
        }
        private string _PlasiyerAdi;
        public string PlasiyerAdi
        {
            get { return _PlasiyerAdi; }
            set { _PlasiyerAdi = value; }
        }
        private string _StokKodu;
        public string StokKodu
        {
            get { return _StokKodu; }
            set { _StokKodu = value; }
        }
        private string _StokAdi;
        public string StokAdi
        {
            get { return _StokAdi; }
            set { _StokAdi = value; }
        }
        private string _Barkod;
        public string Barkod
        {
            get { return _Barkod; }
            set { _Barkod = value; }
        }
        private string _BirimKodu;
        public string BirimKodu
        {
            get { return _BirimKodu; }
            set { _BirimKodu = value; }
        }
        private string _BirimKodu2;
        public string BirimKodu2
        {
            get { return _BirimKodu2; }
            set { _BirimKodu2 = value; }
        }
        /// <summary>
        /// Miktar and Miktar2, like BirimKodu and BirimKodu2 above, are independent fields. The
        /// class does not tie Miktar to BirimKodu or Miktar2 to BirimKodu2.
        /// </summary>
        private string _Miktar;
        public string Miktar
        {
            get { return _Miktar; }
            set { _Miktar = value; }
        }
        private string _Miktar2;
        public string Miktar2
        {
            get { return _Miktar2; }
            set { _Miktar2 = value; }
        }
        private string _KdvOrani;
        public string KdvOrani
        {
            get { return _KdvOrani; }
            set { _KdvOrani = value; }
        }
        /// <summary>
        /// These ten properties begin with a lowercase letter, unlike the rest. C# member names are
        /// case-sensitive, so code that binds to them by name must spell them exactly as
        /// stokOzelkod1 through stokOzelkod10.
        /// </summary>
        private string _stokOzelkod1;
        public string stokOzelkod1
        {
            get { return _stokOzelkod1; }
            set { _stokOzelkod1 = value; }
        }
        private string _stokOzelkod2;
        public string stokOzelkod2
        {
            get { return _stokOzelkod2; }
            set { _stokOzelkod2 = value; }
        }
        private string _stokOzelkod3;
        public string stokOzelkod3
        {
            get { return _stokOzelkod3; }
            set { _stokOzelkod3 = value; }
        }
        private string _stokOzelkod4;
        public string stokOzelkod4
        {
            get { return _stokOzelkod4; }
            set { _stokOzelkod4 = value; }
        }
        private string _stokOzelkod5;
        public string stokOzelkod5
        {
            get { return _stokOzelkod5; }
            set { _stokOzelkod5 = value; }
        }
        private string _stokOzelkod6;
        public string stokOzelkod6
        {
            get { return _stokOzelkod6; }
            set { _stokOzelkod6 = value; }
        }
        private string _stokOzelkod7;
        public string stokOzelkod7
        {
            get { return _stokOzelkod7; }
            set { _stokOzelkod7 = value; }
        }
        private string _stokOzelkod8;
        public string stokOzelkod8
        {
            get { return _stokOzelkod8; }
            set { _stokOzelkod8 = value; }
        }
        private string _stokOzelkod9;
        public string stokOzelkod9
        {
            get { return _stokOzelkod9; }
            set { _stokOzelkod9 = value; }
        }
        private string _stokOzelkod10;
        public string stokOzelkod10
        {
            get { return _stokOzelkod10; }
            set { _stokOzelkod10 = value; }
        }
        private string _SatirAciklama;
        public string SatirAciklama
        {
            get { return _SatirAciklama; }
            set { _SatirAciklama = value; }
        }
        /// <summary>
        /// Fiyat, NetFiyat and NetFiyat2 are stored as given; no arithmetic links them or applies
        /// the Isk values below.
        /// </summary>
        private string _Fiyat;
        public string Fiyat
        {
            get { return _Fiyat; }
            set { _Fiyat = value; }
        }
        private string _NetFiyat;
        public string NetFiyat
        {
            get { return _NetFiyat; }
            set { _NetFiyat = value; }
        }
        private string _NetFiyat2;
        public string NetFiyat2
        {
            get { return _NetFiyat2; }
            set { _NetFiyat2 = value; }
        }
        /// <summary>
        /// Isk1 through Isk5 and Isk1Toplam through Isk5Toplam are a separate set from Iskonto1
        /// through Iskonto3 above. Assigning to one set leaves the other unchanged.
        /// </summary>
        private string _Isk1;
        public string Isk1
        {
            get { return _Isk1; }
            set { _Isk1 = value; }
        }
        private string _Isk2;
        public string Isk2
        {
            get { return _Isk2; }
            set { _Isk2 = value; }
        }
        private string _Isk3;
        public string Isk3
        {
            get { return _Isk3; }
            set { _Isk3 = value; }
        }
        private string _Isk4;
        public string Isk4
        {
            get { return _Isk4; }
            set { _Isk4 = value; }
        }
        private string _Isk5;
        public string Isk5
        {
            get { return _Isk5; }
            set { _Isk5 = value; }
        }
        private string _Isk1Toplam;
        public string Isk1Toplam
        {
            get { return _Isk1Toplam; }
            set { _Isk1Toplam = value; }
        }
        private string _Isk2Toplam;
        public string Isk2Toplam
        {
            get { return _Isk2Toplam; }
            set { _Isk2Toplam = value; }
        }
        private string _Isk3Toplam;
        public string Isk3Toplam
        {
            get { return _Isk3Toplam; }
            set { _Isk3Toplam = value; }
        }
        private string _Isk4Toplam;
        public string Isk4Toplam
        {
            get { return _Isk4Toplam; }
            set { _Isk4Toplam = value; }
        }
        private string _Isk5Toplam;
        public string Isk5Toplam
        {
            get { return _Isk5Toplam; }
            set { _Isk5Toplam = value; }
        }
        /// <summary>
        /// Members ending in Satir have their own storage, apart from same-stem members without the
        /// suffix, such as AraToplamSatir and AraToplam, or DepoKoduSatir and DepoKodu. The two can
        /// hold different values on the same instance.
        /// </summary>
        private string _AraToplamSatir;
        public string AraToplamSatir
        {
            get { return _AraToplamSatir; }
            set { _AraToplamSatir = value; }
        }
        private string _IskontosuzAraToplamSatir;
        public string IskontosuzAraToplamSatir
        {
            get { return _IskontosuzAraToplamSatir; }
            set { _IskontosuzAraToplamSatir = value; }
        }
        /// <summary>
        /// KdvToplamSatir and GenelToplamSatir are not derived from AraToplamSatir or from each
        /// other.
        /// </summary>
        private string _KdvToplamSatir;
        public string KdvToplamSatir
        {
            get { return _KdvToplamSatir; }
            set { _KdvToplamSatir = value; }
        }
        private string _IskontosuzGenelToplamSatir;
        public string IskontosuzGenelToplamSatir
        {
            get { return _IskontosuzGenelToplamSatir; }
            set { _IskontosuzGenelToplamSatir = value; }
        }
        private string _GenelToplamSatir;
        public string GenelToplamSatir
        {
            get { return _GenelToplamSatir; }
            set { _GenelToplamSatir = value; }
        }
        private string _DovizTipiSatir;
        public string DovizTipiSatir
        {
            get { return _DovizTipiSatir; }
            set { _DovizTipiSatir = value; }
        }
        private string _DepoKoduSatir;
        public string DepoKoduSatir
        {
            get { return _DepoKoduSatir; }
            set { _DepoKoduSatir = value; }
        }
        private string _PlasiyerKoduSatir;
        public string PlasiyerKoduSatir
        {
            get { return _PlasiyerKoduSatir; }
            set { _PlasiyerKoduSatir = value; }
        }
        private string _PlasiyerAdiSatir;
        public string PlasiyerAdiSatir
        {
            get { return _PlasiyerAdiSatir; }
            set { _PlasiyerAdiSatir = value; }
        }

        /// <summary>
        /// This public field backs Lists. Code can read or replace the list through this field or
        /// through the property, and both always refer to the same storage.
        /// </summary>
        public IList<EvrakDetay> _mlist;

        /// <summary>
        /// The setter replaces the list reference without copying it: after a.Lists = b.Lists,
        /// adding to one adds to the other. It also accepts null, after which _mlist is null too.
        /// </summary>
        public IList<EvrakDetay> Lists
        {
            get { return _mlist; }
            set { _mlist = value; }
        }

        /// <summary>
        /// Each instance gets a new empty List, so two objects never share rows unless a caller
        /// assigns the same list to both. The new list holds no elements, so building an EvrakDetay
        /// never builds nested EvrakDetay objects; any nesting comes only from callers adding
        /// instances to Lists.
        /// </summary>
        public EvrakDetay()
        {
            // The assignment goes through the property rather than the field, with the same
            // result, since the setter only stores the value.
            Lists = new List<EvrakDetay>();
        }
    }
}
