/*
 * Holds one record of string values in flat properties, plus a list of records of the same type,
 * and does nothing beyond storing and returning what is set. Every property is a plain get/set
 * pair over its own private string field. So every value starts as null, and anything assigned is
 * kept as is, including empty or non-numeric text. The only work done on construction is giving
 * Lists a new empty List, so a record can hold child records of its own type. Callers fill the
 * properties and read them back, in any order.
 */
using System.Collections.Generic;

namespace VallaRo
{
    /// <summary>
    /// Declared without an access modifier, so as a top-level class it is internal: only code in
    /// the same assembly can create or read it.
    /// </summary>
    class EvrakDetay
    {
        /// <summary>
        /// _mlist is the storage behind Lists and is itself public. Code may read or replace the
        /// list through either name, and both always show the same reference.
        /// </summary>
        public IList<EvrakDetay> _mlist;

        /// <summary>
        /// Each getter returns the field above it and each setter overwrites that field, with no
        /// trimming, null check or change notification.
        /// </summary>
        private string evrakseri;
        public string EvrakSeri
        {
            get { return evrakseri; }
            set { evrakseri = value; }
        }

        private string evraksira;
        public string EvrakSira
        {
            get { return evraksira; }
            set { evraksira = value; }
        }

        private string belgeno;
        public string BelgeNo
        {
            get { return belgeno; }
            set { belgeno = value; }
        }

        /// <summary>
        /// These fields are separate from EvrakSeri and EvrakSira, so setting one pair leaves the
        /// other untouched and a record can carry both at once.
        /// </summary>
        private string irsaliyeevrakseri;
        public string IrsaliyeEvrakSeri
        {
            get { return irsaliyeevrakseri; }
            set { irsaliyeevrakseri = value; }
        }

        private string irsaliyeevraksira;
        public string IrsaliyeEvrakSira
        {
            get { return irsaliyeevraksira; }
            set { irsaliyeevraksira = value; }
        }



        /// <summary>
        /// Values from here on are stored in the same unchecked way: a null, empty or whitespace
        /// string is kept exactly as given.
        /// </summary>
        private string musterikodu;
        public string MusteriKodu
        {
            get { return musterikodu; }
            set { musterikodu = value; }
        }

        private string unvan1;
        public string Unvan1
        {
            get { return unvan1; }
            set { unvan1 = value; }
        }

        private string unvan2;
        public string Unvan2
        {
            get { return unvan2; }
            set { unvan2 = value; }
        }

        private string adres1;
        public string Adres1
        {
            get { return adres1; }
            set { adres1 = value; }
        }

        private string adres2;
        public string Adres2
        {
            get { return adres2; }
            set { adres2 = value; }
        }

        private string sevkadresi;
        public string SevkAdresi
        {
            get { return sevkadresi; }
            set { sevkadresi = value; }
        }

        /// <summary>
        /// The value is a string, so a consumer needing a number has to parse it and handle text
        /// that does not parse.
        /// </summary>
        private string koliadedi;
        public string KoliAdedi
        {
            get { return koliadedi; }
            set { koliadedi = value; }
        }

        private string il;
        public string Il
        {
            get { return il; }
            set { il = value; }
        }

        private string ilce;
        public string Ilce
        {
            get { return ilce; }
            set { ilce = value; }
        }

        private string vd;
        public string VD
        {
            get { return vd; }
            set { vd = value; }
        }

        private string vn;
        public string VN
        {
            get { return vn; }
            set { vn = value; }
        }

        private string telefon;
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        private string faks;
        public string Faks
        {
            get { return faks; }
            set { faks = value; }
        }

        private string tapdk;
        public string Tapdk
        {
            get { return tapdk; }
            set { tapdk = value; }
        }

        private string efatura;
        public string EFatura
        {
            get { return efatura; }
            set { efatura = value; }
        }

        /// <summary>
        /// The field is spelled postkodu while the property is PostaKodu, so reflection over fields
        /// rather than properties sees the shorter name.
        /// </summary>
        private string postkodu;
        public string PostaKodu
        {
            get { return postkodu; }
            set { postkodu = value; }
        }



        /// <summary>
        /// Dates and times are held as strings, so no format is enforced. A value set in one
        /// pattern and read by code expecting another only fails when that code parses it.
        /// </summary>
        private string tarih;
        public string Tarih
        {
            get { return tarih; }
            set { tarih = value; }
        }

        /// <summary>
        /// duztarih and duzsaat back DuzenlemeTarihi and DuzenlemeSaati. They are independent of
        /// Tarih and Saat, so setting one pair does not touch the other.
        /// </summary>
        private string duztarih;
        public string DuzenlemeTarihi
        {
            get { return duztarih; }
            set { duztarih = value; }
        }

        private string duzsaat;
        public string DuzenlemeSaati
        {
            get { return duzsaat; }
            set { duzsaat = value; }
        }

        private string odetarih;
        public string OdemeTarihi
        {
            get { return odetarih; }
            set { odetarih = value; }
        }

        private string saat;
        public string Saat
        {
            get { return saat; }
            set { saat = value; }
        }

        private string teslimtarih;
        public string TeslimTarihi
        {
            get { return teslimtarih; }
            set { teslimtarih = value; }
        }

        private string aciklama;
        public string Aciklama
        {
            get { return aciklama; }
            set { aciklama = value; }
        }

        private string ozelkod;
        public string OzelKod
        {
            get { return ozelkod; }
            set { ozelkod = value; }
        }

        private string projekodu;
        public string ProjeKodu
        {
            get { return projekodu; }
            set { projekodu = value; }
        }

        private string odemetipi;
        public string OdemeTipi
        {
            get { return odemetipi; }
            set { odemetipi = value; }
        }



        /// <summary>
        /// Amounts are strings too, so arithmetic needs parsing first. How text containing a comma
        /// or a dot parses depends on the culture used.
        /// </summary>
        private string alacak;
        public string Alacak
        {
            get { return alacak; }
            set { alacak = value; }
        }

        private string borc;
        public string Borc
        {
            get { return borc; }
            set { borc = value; }
        }

        /// <summary>
        /// Iskonto1 to Iskonto3 and their Toplam counterparts are a set of three, distinct from the
        /// five Isk properties further down. No property copies values between the two sets.
        /// </summary>
        private string iskonto1;
        public string Iskonto1
        {
            get { return iskonto1; }
            set { iskonto1 = value; }
        }

        private string iskonto2;
        public string Iskonto2
        {
            get { return iskonto2; }
            set { iskonto2 = value; }
        }

        private string iskonto3;
        public string Iskonto3
        {
            get { return iskonto3; }
            set { iskonto3 = value; }
        }

        private string iskonto1toplam;
        public string Iskonto1Toplam
        {
            get { return iskonto1toplam; }
            set { iskonto1toplam = value; }
        }

        private string iskonto2toplam;
        public string Iskonto2Toplam
        {
            get { return iskonto2toplam; }
            set { iskonto2toplam = value; }
        }

        private string iskonto3toplam;
        public string Iskonto3Toplam
        {
            get { return iskonto3toplam; }
            set { iskonto3toplam = value; }
        }

        /// <summary>
        /// uriskonto backs UrunIskontoToplami and evriskonto backs EvrakIskontoToplami. Neither is
        /// computed from the Iskonto or Isk values; each holds whatever was last assigned.
        /// </summary>
        private string uriskonto;
        public string UrunIskontoToplami
        {
            get { return uriskonto; }
            set { uriskonto = value; }
        }

        private string evriskonto;
        public string EvrakIskontoToplami
        {
            get { return evriskonto; }
            set { evriskonto = value; }
        }

        /// <summary>
        /// No total is derived here. BrutToplam, AraToplam, the five Kdv totals, KdvToplam and
        /// GenelToplam are each set on their own, so a record whose total does not match its parts
        /// is stored without complaint.
        /// </summary>
        private string brtoplam;
        public string BrutToplam
        {
            get { return brtoplam; }
            set { brtoplam = value; }
        }

        private string aratoplam;
        public string AraToplam
        {
            get { return aratoplam; }
            set { aratoplam = value; }
        }

        /// <summary>
        /// There are exactly five numbered Kdv total slots. Another one would need a new field and
        /// property pair, since no collection holds them.
        /// </summary>
        private string kdv1toplam;
        public string Kdv1Toplam
        {
            get { return kdv1toplam; }
            set { kdv1toplam = value; }
        }

        private string kdv2toplam;
        public string Kdv2Toplam
        {
            get { return kdv2toplam; }
            set { kdv2toplam = value; }
        }

        private string kdv3toplam;
        public string Kdv3Toplam
        {
            get { return kdv3toplam; }
            set { kdv3toplam = value; }
        }

        private string kdv4toplam;
        public string Kdv4Toplam
        {
            get { return kdv4toplam; }
            set { kdv4toplam = value; }
        }

        private string kdv5toplam;
        public string Kdv5Toplam
        {
            get { return kdv5toplam; }
            set { kdv5toplam = value; }
        }

        private string kdvtoplam;
        public string KdvToplam
        {
            get { return kdvtoplam; }
            set { kdvtoplam = value; }
        }

        private string genel;
        public string GenelToplam
        {
            get { return genel; }
            set { genel = value; }
        }

        /// <summary>
        /// The three IskontoHaric values are fields apart from GenelToplam, AraToplam and
        /// KdvToplam, so both sets of figures can be held at the same time.
        /// </summary>
        private string iskontoharicgenel;
        public string IskontoHaricGenelToplam
        {
            get { return iskontoharicgenel; }
            set { iskontoharicgenel = value; }
        }

        private string iskontoharicara;
        public string IskontoHaricAraToplam
        {
            get { return iskontoharicara; }
            set { iskontoharicara = value; }
        }

        private string iskontoharickdv;
        public string IskontoHaricKdvToplam
        {
            get { return iskontoharickdv; }
            set { iskontoharickdv = value; }
        }

        /// <summary>
        /// TevkifatOrani and TevkifatTutari are unrelated as far as this class goes: setting the
        /// rate does not update the amount.
        /// </summary>
        private string tevkifatorani;
        public string TevkifatOrani
        {
            get { return tevkifatorani; }
            set { tevkifatorani = value; }
        }

        private string tevkifattutari;
        public string TevkifatTutari
        {
            get { return tevkifattutari; }
            set { tevkifattutari = value; }
        }

        /// <summary>
        /// DovizTipi is backed by doviztipi and DovizKuru by doviz. Binding by name uses the
        /// property names, so a rename of either property breaks that binding even though the field
        /// names stay the same.
        /// </summary>
        private string doviztipi;
        public string DovizTipi
        {
            get { return doviztipi; }
            set { doviztipi = value; }
        }

        private string doviz;
        public string DovizKuru
        {
            get { return doviz; }
            set { doviz = value; }
        }

        /// <summary>
        /// DovizKurus has its own field, apart from doviz behind DovizKuru. The two property names
        /// differ by one letter, and setting one leaves the other null.
        /// </summary>
        private string dovizkurus;
        public string DovizKurus
        {
            get { return dovizkurus; }
            set { dovizkurus = value; }
        }

        /// <summary>
        /// yalnizTutar is camel-cased unlike most fields here, which matters only to code that
        /// looks fields up by name.
        /// </summary>
        private string yalnizTutar;
        public string YalnizTutar
        {
            get { return yalnizTutar; }
            set { yalnizTutar = value; }
        }

        /// <summary>
        /// OncekiBakiye and SonrakiBakiye are stored independently; nothing here adds or subtracts
        /// any amount to get one from the other.
        /// </summary>
        private string oncekibakiye;
        public string OncekiBakiye
        {
            get { return oncekibakiye; }
            set { oncekibakiye = value; }
        }

        private string sonrakibakiye;
        public string SonrakiBakiye
        {
            get { return sonrakibakiye; }
            set { sonrakibakiye = value; }
        }

        /// <summary>
        /// DepoKodu and DepoAdi are held apart from DepoKoduSatir further down, so a record can
        /// carry a value in each.
        /// </summary>
        private string depokodu;
        public string DepoKodu
        {
            get { return depokodu; }
            set { depokodu = value; }
        }

        private string depoadi;
        public string DepoAdi
        {
            get { return depoadi; }
            set { depoadi = value; }
        }
        
        /// <summary>
        /// The fields hedefdepokodu and hedefdepoadi lack the Satir suffix their properties carry,
        /// so lookups by field name and by property name use different names.
        /// </summary>
        private string hedefdepokodu;
        public string HedefDepoKoduSatir
        {
            get { return hedefdepokodu; }
            set { hedefdepokodu = value; }
        }

        private string hedefdepoadi;
        public string HedefDepoAdiSatir
        {
            get { return hedefdepoadi; }
            set { hedefdepoadi = value; }
        }

        private string plasiyerkodu;
        public string PlasiyerKodu
        {
            get { return plasiyerkodu; }
            set { plasiyerkodu = value; }
        }

        private string plasiyeradi;
        public string PlasiyerAdi
        {
            get { return plasiyeradi; }
            set { plasiyeradi = value; }
        }

        /// <summary>
        /// StokKodu, StokAdi and Barkod are three independent strings; the class never looks one up
        /// from another.
        /// </summary>
        private string stokkodu;
        public string StokKodu
        {
            get { return stokkodu; }
            set { stokkodu = value; }
        }
        
        private string stokadi;
        public string StokAdi
        {
            get { return stokadi; }
            set { stokadi = value; }
        }

        private string barkod;
        public string Barkod
        {
            get { return barkod; }
            set { barkod = value; }
        }

        /// <summary>
        /// BirimKodu with Miktar and BirimKodu2 with Miktar2 form two parallel pairs, and nothing
        /// converts a value between them.
        /// </summary>
        private string birimKodu;
        public string BirimKodu
        {
            get { return birimKodu; }
            set { birimKodu = value; }
        }

        private string birimKodu2;
        public string BirimKodu2
        {
            get { return birimKodu2; }
            set { birimKodu2 = value; }
        }

        private string miktar;
        public string Miktar
        {
            get { return miktar; }
            set { miktar = value; }
        }

        private string miktar2;
        public string Miktar2
        {
            get { return miktar2; }
            set { miktar2 = value; }
        }

        /// <summary>
        /// KdvOrani is one string per record, not tied to any of the five Kdv total slots above.
        /// </summary>
        private string kdvorani;
        public string KdvOrani
        {
            get { return kdvorani; }
            set { kdvorani = value; }
        }

        /// <summary>
        /// The ten stokOzelkod properties start with a lower-case letter. Since C# member names are
        /// case-sensitive, code reading them by name must match that exact case.
        /// </summary>
        private string stokozelkod1;
        public string stokOzelkod1
        {
            get { return stokozelkod1; }
            set { stokozelkod1 = value; }
        }

        private string stokozelkod2;
        public string stokOzelkod2
        {
            get { return stokozelkod2; }
            set { stokozelkod2 = value; }
        }

        private string stokozelkod3;
        public string stokOzelkod3
        {
            get { return stokozelkod3; }
            set { stokozelkod3 = value; }
        }

        private string stokozelkod4;
        public string stokOzelkod4
        {
            get { return stokozelkod4; }
            set { stokozelkod4 = value; }
        }

        private string stokozelkod5;
        public string stokOzelkod5
        {
            get { return stokozelkod5; }
            set { stokozelkod5 = value; }
        }

        private string stokozelkod6;
        public string stokOzelkod6
        {
            get { return stokozelkod6; }
            set { stokozelkod6 = value; }
        }

        private string stokozelkod7;
        public string stokOzelkod7
        {
            get { return stokozelkod7; }
            set { stokozelkod7 = value; }
        }

        private string stokozelkod8;
        public string stokOzelkod8
        {
            get { return stokozelkod8; }
            set { stokozelkod8 = value; }
        }

        private string stokozelkod9;
        public string stokOzelkod9
        {
            get { return stokozelkod9; }
            set { stokozelkod9 = value; }
        }

        private string stokozelkod10;
        public string stokOzelkod10
        {
            get { return stokozelkod10; }
            set { stokozelkod10 = value; }
        }

        /// <summary>
        /// SatirAciklama is separate from Aciklama, and each keeps its own text.
        /// </summary>
        private string satiraciklama;
        public string SatirAciklama
        {
            get { return satiraciklama; }
            set { satiraciklama = value; }
        }

        /// <summary>
        /// Fiyat, NetFiyat and NetFiyat2 are stored side by side without any link, so NetFiyat is
        /// not computed from Fiyat or the Isk values.
        /// </summary>
        private string fiyat;
        public string Fiyat
        {
            get { return fiyat; }
            set { fiyat = value; }
        }

        private string netfiyat;
        public string NetFiyat
        {
            get { return netfiyat; }
            set { netfiyat = value; }
        }

        private string netfiyat2;
        public string NetFiyat2
        {
            get { return netfiyat2; }
            set { netfiyat2 = value; }
        }

        /// <summary>
        /// The five Isk slots and five Isk Toplam slots match by number only: setting Isk1 does not
        /// fill Isk1Toplam.
        /// </summary>
        private string isk1;
        public string Isk1
        {
            get { return isk1; }
            set { isk1 = value; }
        }

        private string isk2;
        public string Isk2
        {
            get { return isk2; }
            set { isk2 = value; }
        }

        private string isk3;
        public string Isk3
        {
            get { return isk3; }
            set { isk3 = value; }
        }

        private string isk4;
        public string Isk4
        {
            get { return isk4; }
            set { isk4 = value; }
        }

        private string isk5;
        public string Isk5
        {
            get { return isk5; }
            set { isk5 = value; }
        }

        private string isk1toplam;
        public string Isk1Toplam
        {
            get { return isk1toplam; }
            set { isk1toplam = value; }
        }

        private string isk2toplam;
        public string Isk2Toplam
        {
            get { return isk2toplam; }
            set { isk2toplam = value; }
        }

        private string isk3toplam;
        public string Isk3Toplam
        {
            get { return isk3toplam; }
            set { isk3toplam = value; }
        }

        private string isk4toplam;
        public string Isk4Toplam
        {
            get { return isk4toplam; }
            set { isk4toplam = value; }
        }

        private string isk5toplam;
        public string Isk5Toplam
        {
            get { return isk5toplam; }
            set { isk5toplam = value; }
        }

        /// <summary>
        /// These Satir totals are fields apart from the similarly named totals above, so filling
        /// one set never changes the other.
        /// </summary>
        private string araToplamSatir;
        public string AraToplamSatir
        {
            get { return araToplamSatir; }
            set { araToplamSatir = value; }
        }

        private string iskontosuzAraToplamSatir;
        public string IskontosuzAraToplamSatir
        {
            get { return iskontosuzAraToplamSatir; }
            set { iskontosuzAraToplamSatir = value; }
        }

        private string kdvToplamSatir;
        public string KdvToplamSatir
        {
            get { return kdvToplamSatir; }
            set { kdvToplamSatir = value; }
        }

        private string iskontosuzGenelToplamSatir;
        public string IskontosuzGenelToplamSatir
        {
            get { return iskontosuzGenelToplamSatir; }
            set { iskontosuzGenelToplamSatir = value; }
        }

        private string genelToplamSatir;
        public string GenelToplamSatir
        {
            get { return genelToplamSatir; }
            set { genelToplamSatir = value; }
        }

        /// <summary>
        /// DovizTipiSatir, DepoKoduSatir, PlasiyerKoduSatir and PlasiyerAdiSatir each have their
        /// own field, apart from DovizTipi, DepoKodu, PlasiyerKodu and PlasiyerAdi.
        /// </summary>
        private string doviztipiSatir;
        public string DovizTipiSatir
        {
            get { return doviztipiSatir; }
            set { doviztipiSatir = value; }
        }

        private string depokoduSatir;
        public string DepoKoduSatir
        {
            get { return depokoduSatir; }
            set { depokoduSatir = value; }
        }

        private string plasiyerkoduSatir;
        public string PlasiyerKoduSatir
        {
            get { return plasiyerkoduSatir; }
            set { plasiyerkoduSatir = value; }
        }

        private string plasiyeradiSatir;
        public string PlasiyerAdiSatir
        {
            get { return plasiyeradiSatir; }
            set { plasiyeradiSatir = value; }
        }

        /// <summary>
        /// Only Lists is set up here. Every string property stays null until assigned, so readers
        /// must expect null for any value never filled.
        /// </summary>
        public EvrakDetay()
        {
            // Each new record gets its own empty list, so separately created records never share
            // children. A record added to another's Lists brings its own list with it, which
            // allows nesting to any depth.
            Lists = new List<EvrakDetay>();
        }

        /// <summary>
        /// Example: after var d = new EvrakDetay(), d.Lists.Count is 0 and d._mlist is the same
        /// object. After d.Lists = null, d._mlist is null too, and d.Lists.Add throws
        /// NullReferenceException.
        /// </summary>
        public IList<EvrakDetay> Lists
        {
            get
            {
                return _mlist;
            }
            set
            {
                // The setter stores the reference it is given without copying, so later changes
                // made through the caller's list show up in Lists.
                _mlist = value;
            }
        }
    }
}
