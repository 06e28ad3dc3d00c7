/*
 * EtiketClass holds one label's values, all stored as strings, so the caller formats numbers and
 * dates before assigning them. A report binds to the Lists of a single instance and prints one
 * label for each entry. The properties of that holder instance are not read for printing.
 */
using System.Collections.Generic;

namespace VallaRo
{
    /// <summary>
    /// One label's values, all as text, for the label reports' data source (a report takes the Lists
    /// of one EtiketClass, one entry per label).
    /// </summary>
    public class EtiketClass
    {
        public string Barkod1 { get; set; }
        public string Barkod2 { get; set; }
        public string Barkod3 { get; set; }
        public string Barkod4 { get; set; }
        public string Barkod5 { get; set; }
        public string BasimTarihi { get; set; }
        public string Fiyat { get; set; }
        public string BirimKodu { get; set; }
        public string BirimFiyat { get; set; }
        public string FiyatDegisiklikTarihi { get; set; }
        public string Boyut { get; set; }
        public string DovizKodu { get; set; }
        public string EECKodu { get; set; }
        public string FirmaAdi { get; set; }
        public string Gorunum { get; set; }
        public string IcAmbalajAdedi { get; set; }
        public string Icindekiler { get; set; }
        public string LotNo { get; set; }
        public string Mensei { get; set; }
        public string Miktar { get; set; }
        public string PartiKodu { get; set; }
        public string PartiLotBarkodu { get; set; }
        public string QRCodeData { get; set; }
        public string SeriNumarasi { get; set; }
        public string SeriNumarasiBarkodu { get; set; }
        public string SonKullanmaTarihi { get; set; }
        public string StokAdi1 { get; set; }
        public string StokAdi2 { get; set; }
        public string StokKodu { get; set; }
        public string UrunAciklamasi { get; set; }
        public string YerliUretim { get; set; }

        public EtiketClass()
        {
            // Lists starts as an empty list, so callers can add entries without creating it first.
            // The setter can still replace it.
            Lists = new List<EtiketClass>();
        }

        /// <summary>
        /// Each entry is a separate EtiketClass with its own empty Lists.
        /// </summary>
        public IList<EtiketClass> Lists { get; set; }
    }
}
