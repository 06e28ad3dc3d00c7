/*
 * Holds one record's values as 83 string fields, each exposed through a read-write property that
 * stores and returns the value unchanged. Nothing here computes, parses, validates or cross-checks
 * anything. Totals, codes and text are all kept as whatever a caller assigns, and related values
 * such as the numbered Kdv totals and KdvToplam are never kept in step by this code. A new
 * instance comes from the implicit parameterless constructor, so every property reads null until
 * it is set, and code that formats or prints these values must handle that null case itself.
 */
namespace VallaRo
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. It has no
    /// constructor, methods or events, and its only base type is object, so equality is by
    /// reference: two instances with identical property values still compare unequal with == or
    /// Equals.
    /// </summary>
    class EvrakMaster
    {
        /// <summary>
        /// Each backing field is private and touched only by its matching property, so retyping one
        /// means changing exactly one field line and one property line. Every field starts as null
        /// because none has an initializer.
        /// </summary>
        private string _EvrakSeri;
        private string _EvrakSira;
        private string _BelgeNo;
        /// <summary>
        /// These match EvrakSeri and EvrakSira in shape only. No code here links the two pairs, so
        /// setting one pair leaves the other untouched.
        /// </summary>
        private string _IrsaliyeEvrakSeri;
        private string _IrsaliyeEvrakSira;
        private string _MusteriKodu;
        private string _Unvan1;
        private string _Unvan2;
        private string _Adres1;
        private string _Adres2;
        private string _Il;
        private string _Ilce;
        private string _VD;
        private string _VN;
        private string _Telefon;
        private string _Faks;
        private string _Tapdk;
        private string _EFatura;
        private string _PostaKodu;
        /// <summary>
        /// Tarih and Saat are plain strings, so no culture, format or time zone is applied. A value
        /// assigned as "05.03" reads back as "05.03", and any parsing happens wherever the value is
        /// consumed.
        /// </summary>
        private string _Tarih;
        private string _Saat;
        private string _SevkTarihi;
        /// <summary>
        /// This identifier uses non-ASCII letters, which C# allows. Any code that reads it by name
        /// through reflection or a template must match these exact characters, and the file must be
        /// saved in an encoding that keeps them.
        /// </summary>
        private string _Açıklama;
        private string _OzelKod;
        private string _ProjeKodu;
        /// <summary>
        /// The three Iskonto values and their Toplam counterparts are independent strings. For
        /// example, setting Iskonto1 to "10" does not fill Iskonto1Toplam or IskontoToplami, which
        /// stay null until assigned.
        /// </summary>
        private string _Iskonto1;
        private string _Iskonto2;
        private string _Iskonto3;
        private string _Iskonto1Toplam;
        private string _Iskonto2Toplam;
        private string _Iskonto3Toplam;
        private string _IskontoToplami;
        /// <summary>
        /// Every value is text, so no arithmetic can happen in this class. A caller that sets
        /// BrutToplam to "100" and IskontoToplami to "10" still has to set AraToplam itself, and
        /// the class accepts "95" there without complaint.
        /// </summary>
        private string _BrutToplam;
        private string _AraToplam;
        /// <summary>
        /// Five numbered totals and KdvToplam are stored side by side. With Kdv1Toplam "18" and
        /// Kdv2Toplam "8", KdvToplam still reads null, or any unrelated text, until a caller
        /// assigns "26".
        /// </summary>
        private string _Kdv1Toplam;
        private string _Kdv2Toplam;
        private string _Kdv3Toplam;
        private string _Kdv4Toplam;
        private string _Kdv5Toplam;
        private string _KdvToplam;
        private string _GenelToplam;
        private string _IskontoHaricGenelToplam;
        /// <summary>
        /// DovizTipi and DovizKuru are strings, so a value assigned as "1,5" or "1.5" is kept
        /// exactly as written. Which decimal separator is right depends on the code that later
        /// reads it.
        /// </summary>
        private string _DovizTipi;
        private string _DovizKuru;
        private string _YalnizTutar;
        /// <summary>
        /// These two fields are stored independently, and no rule here ties them to GenelToplam or
        /// to each other.
        /// </summary>
        private string _OncekiBakiye;
        private string _SonrakiBakiye;
        private string _DepoKodu;
        private string _DepoAdi;
        private string _HedefDepoKodu;
        private string _HedefDepoAdi;
        private string _PlasiyerKodu;
        private string _PlasiyerAdi;
        /// <summary>
        /// Thirty numbered text slots follow the same pattern. Adding a thirty-first means adding
        /// both a field here and a property below, since nothing generates them.
        /// </summary>
        private string _SabitYazi1;
        private string _SabitYazi2;
        private string _SabitYazi3;
        private string _SabitYazi4;
        private string _SabitYazi5;
        private string _SabitYazi6;
        private string _SabitYazi7;
        private string _SabitYazi8;
        private string _SabitYazi9;
        private string _SabitYazi10;
        private string _SabitYazi11;
        private string _SabitYazi12;
        private string _SabitYazi13;
        private string _SabitYazi14;
        private string _SabitYazi15;
        private string _SabitYazi16;
        private string _SabitYazi17;
        private string _SabitYazi18;
        private string _SabitYazi19;
        private string _SabitYazi20;
        private string _SabitYazi21;
        private string _SabitYazi22;
        private string _SabitYazi23;
        private string _SabitYazi24;
        private string _SabitYazi25;
        private string _SabitYazi26;
        private string _SabitYazi27;
        private string _SabitYazi28;
        private string _SabitYazi29;
        private string _SabitYazi30;


        /// <summary>
        /// Each property is a plain get and set over its backing field, with no null check,
        /// trimming or change notification. Null or an empty string is stored exactly as given, and
        /// a data-bound UI will not refresh on its own when a value changes.
        /// </summary>
        public string EvrakSeri { get { return _EvrakSeri; } set { _EvrakSeri = value; } }
        public string EvrakSira { get { return _EvrakSira; } set { _EvrakSira = value; } }
        public string BelgeNo { get { return _BelgeNo; } set { _BelgeNo = value; } }
        public string IrsaliyeEvrakSeri { get { return _IrsaliyeEvrakSeri; } set { _IrsaliyeEvrakSeri = value; } }
        public string IrsaliyeEvrakSira { get { return _IrsaliyeEvrakSira; } set { _IrsaliyeEvrakSira = value; } }
        public string MusteriKodu { get { return _MusteriKodu; } set { _MusteriKodu = value; } }
        public string Unvan1 { get { return _Unvan1; } set { _Unvan1 = value; } }
        public string Unvan2 { get { return _Unvan2; } set { _Unvan2 = value; } }
        public string Adres1 { get { return _Adres1; } set { _Adres1 = value; } }
        public string Adres2 { get { return _Adres2; } set { _Adres2 = value; } }
        public string Il { get { return _Il; } set { _Il = value; } }
        public string Ilce { get { return _Ilce; } set { _Ilce = value; } }
        /// <summary>
        /// VD and VN are used as they stand; like every other property here, they accept any
        /// string.
        /// </summary>
        public string VD { get { return _VD; } set { _VD = value; } }
        public string VN { get { return _VN; } set { _VN = value; } }
        public string Telefon { get { return _Telefon; } set { _Telefon = value; } }
        public string Faks { get { return _Faks; } set { _Faks = value; } }
        public string Tapdk { get { return _Tapdk; } set { _Tapdk = value; } }
        public string EFatura { get { return _EFatura; } set { _EFatura = value; } }
        public string PostaKodu { get { return _PostaKodu; } set { _PostaKodu = value; } }
        public string Tarih { get { return _Tarih; } set { _Tarih = value; } }
        public string Saat { get { return _Saat; } set { _Saat = value; } }
        public string SevkTarihi { get { return _SevkTarihi; } set { _SevkTarihi = value; } }
        /// <summary>
        /// Reads and writes the non-ASCII-named field above, so renaming either one means renaming
        /// the other as well.
        /// </summary>
        public string Açıklama { get { return _Açıklama; } set { _Açıklama = value; } }
        public string OzelKod { get { return _OzelKod; } set { _OzelKod = value; } }
        public string ProjeKodu { get { return _ProjeKodu; } set { _ProjeKodu = value; } }
        public string Iskonto1 { get { return _Iskonto1; } set { _Iskonto1 = value; } }
        public string Iskonto2 { get { return _Iskonto2; } set { _Iskonto2 = value; } }
        public string Iskonto3 { get { return _Iskonto3; } set { _Iskonto3 = value; } }
        public string Iskonto1Toplam { get { return _Iskonto1Toplam; } set { _Iskonto1Toplam = value; } }
        public string Iskonto2Toplam { get { return _Iskonto2Toplam; } set { _Iskonto2Toplam = value; } }
        public string Iskonto3Toplam { get { return _Iskonto3Toplam; } set { _Iskonto3Toplam = value; } }
        /// <summary>
        /// Not derived from the three Iskonto totals above it; it returns only what was last
        /// assigned.
        /// </summary>
        public string IskontoToplami { get { return _IskontoToplami; } set { _IskontoToplami = value; } }
        public string BrutToplam { get { return _BrutToplam; } set { _BrutToplam = value; } }
        public string AraToplam { get { return _AraToplam; } set { _AraToplam = value; } }
        public string Kdv1Toplam { get { return _Kdv1Toplam; } set { _Kdv1Toplam = value; } }
        public string Kdv2Toplam { get { return _Kdv2Toplam; } set { _Kdv2Toplam = value; } }
        public string Kdv3Toplam { get { return _Kdv3Toplam; } set { _Kdv3Toplam = value; } }
        public string Kdv4Toplam { get { return _Kdv4Toplam; } set { _Kdv4Toplam = value; } }
        public string Kdv5Toplam { get { return _Kdv5Toplam; } set { _Kdv5Toplam = value; } }
        public string KdvToplam { get { return _KdvToplam; } set { _KdvToplam = value; } }
        /// <summary>
        /// GenelToplam and IskontoHaricGenelToplam are both stored values, not computed from
        /// AraToplam and KdvToplam. A caller that updates one total must also update the others
        /// that depend on it.
        /// </summary>
        public string GenelToplam { get { return _GenelToplam; } set { _GenelToplam = value; } }
        public string IskontoHaricGenelToplam { get { return _IskontoHaricGenelToplam; } set { _IskontoHaricGenelToplam = value; } }
        public string DovizTipi { get { return _DovizTipi; } set { _DovizTipi = value; } }
        public string DovizKuru { get { return _DovizKuru; } set { _DovizKuru = value; } }
        public string YalnizTutar { get { return _YalnizTutar; } set { _YalnizTutar = value; } }
        public string OncekiBakiye { get { return _OncekiBakiye; } set { _OncekiBakiye = value; } }
        public string SonrakiBakiye { get { return _SonrakiBakiye; } set { _SonrakiBakiye = value; } }
        public string DepoKodu { get { return _DepoKodu; } set { _DepoKodu = value; } }
        public string DepoAdi { get { return _DepoAdi; } set { _DepoAdi = value; } }
        public string HedefDepoKodu { get { return _HedefDepoKodu; } set { _HedefDepoKodu = value; } }
        public string HedefDepoAdi { get { return _HedefDepoAdi; } set { _HedefDepoAdi = value; } }
        public string PlasiyerKodu { get { return _PlasiyerKodu; } set { _PlasiyerKodu = value; } }
        public string PlasiyerAdi { get { return _PlasiyerAdi; } set { _PlasiyerAdi = value; } }
        /// <summary>
        /// The SabitYazi properties map one-to-one onto the numbered fields, so SabitYazi7 reads
        /// and writes _SabitYazi7 and no other slot.
        /// </summary>
        public string SabitYazi1 { get { return _SabitYazi1; } set { _SabitYazi1 = value; } }
        public string SabitYazi2 { get { return _SabitYazi2; } set { _SabitYazi2 = value; } }
        public string SabitYazi3 { get { return _SabitYazi3; } set { _SabitYazi3 = value; } }
        public string SabitYazi4 { get { return _SabitYazi4; } set { _SabitYazi4 = value; } }
        public string SabitYazi5 { get { return _SabitYazi5; } set { _SabitYazi5 = value; } }
        public string SabitYazi6 { get { return _SabitYazi6; } set { _SabitYazi6 = value; } }
        public string SabitYazi7 { get { return _SabitYazi7; } set { _SabitYazi7 = value; } }
        public string SabitYazi8 { get { return _SabitYazi8; } set { _SabitYazi8 = value; } }
        public string SabitYazi9 { get { return _SabitYazi9; } set { _SabitYazi9 = value; } }
        public string SabitYazi10 { get { return _SabitYazi10; } set { _SabitYazi10 = value; } }
        public string SabitYazi11 { get { return _SabitYazi11; } set { _SabitYazi11 = value; } }
        public string SabitYazi12 { get { return _SabitYazi12; } set { _SabitYazi12 = value; } }
        public string SabitYazi13 { get { return _SabitYazi13; } set { _SabitYazi13 = value; } }
        public string SabitYazi14 { get { return _SabitYazi14; } set { _SabitYazi14 = value; } }
        public string SabitYazi15 { get { return _SabitYazi15; } set { _SabitYazi15 = value; } }
        public string SabitYazi16 { get { return _SabitYazi16; } set { _SabitYazi16 = value; } }
        public string SabitYazi17 { get { return _SabitYazi17; } set { _SabitYazi17 = value; } }
        public string SabitYazi18 { get { return _SabitYazi18; } set { _SabitYazi18 = value; } }
        public string SabitYazi19 { get { return _SabitYazi19; } set { _SabitYazi19 = value; } }
        public string SabitYazi20 { get { return _SabitYazi20; } set { _SabitYazi20 = value; } }
        public string SabitYazi21 { get { return _SabitYazi21; } set { _SabitYazi21 = value; } }
        public string SabitYazi22 { get { return _SabitYazi22; } set { _SabitYazi22 = value; } }
        public string SabitYazi23 { get { return _SabitYazi23; } set { _SabitYazi23 = value; } }
        public string SabitYazi24 { get { return _SabitYazi24; } set { _SabitYazi24 = value; } }
        public string SabitYazi25 { get { return _SabitYazi25; } set { _SabitYazi25 = value; } }
        public string SabitYazi26 { get { return _SabitYazi26; } set { _SabitYazi26 = value; } }
        public string SabitYazi27 { get { return _SabitYazi27; } set { _SabitYazi27 = value; } }
        public string SabitYazi28 { get { return _SabitYazi28; } set { _SabitYazi28 = value; } }
        public string SabitYazi29 { get { return _SabitYazi29; } set { _SabitYazi29 = value; } }
        /// <summary>
        /// Last of the 83 properties. Each field above has exactly one property here, and none of
        /// them is read-only or write-only.
        /// </summary>
        public string SabitYazi30 { get { return _SabitYazi30; } set { _SabitYazi30 = value; } }
    }
}
