/*
 * Keeps one set of document header values (series, sequence, dates, codes, depots, currency) in
 * static fields behind the underscore-suffixed properties, so every part of the program reads and
 * writes the same copy.
 */
using System;
namespace Norvelia
{
    /// <summary>
    /// All state is static, so two instances share the same values, and constructing a new instance
    /// overwrites whatever another part of the program set before.
    /// </summary>
    class clsDatMaster
    {
        private static string evrakSeri;
        private static string evrakSira;
        private static DateTime tarih;
        private static DateTime teslimTarihi;
        private static DateTime odemeTarihi;
        private static string musteriKodu;
        private static string kaynakDepo;
        private static string hedefDepo;
        private static string fisno;
        private static string dovizTipi;
        private static string plasiyerKodu;
        private static string tabloMaster;
        public static string evrakSeri_ { get { return evrakSeri; } set { evrakSeri = value; } }
        public static string evrakSira_ { get { return evrakSira; } set { evrakSira = value; } }
        public static DateTime tarih_ { get { return tarih; } set { tarih = value; } }
        public static DateTime teslimTarihi_ { get { return teslimTarihi; } set { teslimTarihi = value; } }
        public static DateTime odemeTarihi_ { get { return odemeTarihi; } set { odemeTarihi = value; } }
        public static string musteriKodu_ { get { return musteriKodu; } set { musteriKodu = value; } }
        public static string kaynakDepo_ { get { return kaynakDepo; } set { kaynakDepo = value; } }
        public static string hedefDepo_ { get { return hedefDepo; } set { hedefDepo = value; } }
        public static string fisno_ { get { return fisno; } set { fisno = value; } }
        public static string dovizTipi_ { get { return dovizTipi; } set { dovizTipi = value; } }
        public static string plasiyerKodu_ { get { return plasiyerKodu; } set { plasiyerKodu = value; } }
        public static string tabloMaster_ { get { return tabloMaster; } set { tabloMaster = value; } }

        /// <summary>
        /// Resets the shared header: strings become empty and the three dates become the current
        /// local time. plasiyerKodu and tabloMaster are left untouched and keep earlier values.
        /// dovizTipi copies frmGiris.sirketDovizTipi as it stands at construction time.
        /// </summary>
        public clsDatMaster()
        {
            evrakSeri_ = "";
            evrakSira_ = "";
            tarih_ = DateTime.Now;
            teslimTarihi_ = DateTime.Now;
            odemeTarihi_ = DateTime.Now;
            musteriKodu_ = "";
            kaynakDepo_ = "";
            hedefDepo_ = "";
            fisno_ = "";
            dovizTipi_ =frmGiris.sirketDovizTipi;
        }
    }
}
