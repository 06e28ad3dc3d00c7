/*
 * Declares one public completion event per remote operation on a SOAP HTTP client proxy, each
 * typed by its own handler delegate. The class inherits request sending and endpoint handling from
 * SoapHttpClientProtocol, and its other partial declarations share these events. Callers attach
 * handlers here to receive the outcome of the matching call, so a handler should be attached
 * before that call starts.
 */
namespace Norvelia.alestaws {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is a field-like event, so it stays null until a handler is attached, and any code
        /// that raises it has to check for null first. Attaching the same handler twice makes it
        /// run twice per completion.
        /// </summary>
        public event faturaMasterVarmiCompletedEventHandler faturaMasterVarmiCompleted;
        
        /// <summary>
        /// Several handlers may be attached at once. They run in the order they were added, and an
        /// exception thrown by one stops the handlers after it from running.
        /// </summary>
        public event cariHareketKaydetCompletedEventHandler cariHareketKaydetCompleted;
        
        public event stokEsZamanliUretilsinmiCompletedEventHandler stokEsZamanliUretilsinmiCompleted;
        
        public event uretimSonuKaydiCompletedEventHandler uretimSonuKaydiCompleted;
        
        public event receteyiStokdanDusCompletedEventHandler receteyiStokdanDusCompleted;
        
        public event stokSATISKDVNeCompletedEventHandler stokSATISKDVNeCompleted;
        
        /// <summary>
        /// Each event is separate from the others. A handler attached here never hears about
        /// completions of other operations, even when their names look related.
        /// </summary>
        public event irsaliyeMasterKaydetCompletedEventHandler irsaliyeMasterKaydetCompleted;
        
        public event stokBirim1NeCompletedEventHandler stokBirim1NeCompleted;
        
        public event dovizToplamHesaplaCompletedEventHandler dovizToplamHesaplaCompleted;
        
        public event iskontosuzGenelToplamCompletedEventHandler iskontosuzGenelToplamCompleted;
        
        public event iskontosuzKdvToplamiCompletedEventHandler iskontosuzKdvToplamiCompleted;
        
        public event iskontosuzAraToplamHesaplaCompletedEventHandler iskontosuzAraToplamHesaplaCompleted;
        
        public event iskontoMHesaplaCompletedEventHandler iskontoMHesaplaCompleted;
        
        public event araToplamHesaplaCompletedEventHandler araToplamHesaplaCompleted;
        
        public event lokasyonDepoKoduCompletedEventHandler lokasyonDepoKoduCompleted;
        
        public event FaturaNetToplamiCompletedEventHandler FaturaNetToplamiCompleted;
        
        public event genelToplamFaturaCompletedEventHandler genelToplamFaturaCompleted;
        
        public event MusteriIndirimiFaturaCompletedEventHandler MusteriIndirimiFaturaCompleted;
        
        public event stokPKDVNeCompletedEventHandler stokPKDVNeCompleted;
        
        public event urunIskontoToplamiCompletedEventHandler urunIskontoToplamiCompleted;
        
        public event kdvToplamFaturaCompletedEventHandler kdvToplamFaturaCompleted;
        
        public event faturaKDVToplamiOranaGoreCompletedEventHandler faturaKDVToplamiOranaGoreCompleted;
        
        public event stokPerakendeFiyatStokKoduCompletedEventHandler stokPerakendeFiyatStokKoduCompleted;
        
        public event plasiyerDepoKoduCompletedEventHandler plasiyerDepoKoduCompleted;
        
        public event masaAcCompletedEventHandler masaAcCompleted;
        
        /// <summary>
        /// Although the name resembles kontrolluAktarCompleted below, this is a distinct event with
        /// its own delegate type. A handler written for one cannot be attached to the other unless
        /// the two delegate signatures match.
        /// </summary>
        public event kontrolluAktarTelderenCompletedEventHandler kontrolluAktarTelderenCompleted;
        
        public event kontrolluAktarCompletedEventHandler kontrolluAktarCompleted;
        
        public event evrakSiraNumaramizCompletedEventHandler evrakSiraNumaramizCompleted;
        
        public event adisyonDoldurCompletedEventHandler adisyonDoldurCompleted;
        
        public event musterininNetBorcuAlacagiCompletedEventHandler musterininNetBorcuAlacagiCompleted;
        
        public event adisyonKayitCompletedEventHandler adisyonKayitCompleted;
        
        public event adisyonIptalCompletedEventHandler adisyonIptalCompleted;
        
        public event kullanicininAdiNeCompletedEventHandler kullanicininAdiNeCompleted;
        
        public event faturaMusteriIndirimiToplamiCompletedEventHandler faturaMusteriIndirimiToplamiCompleted;
        
        public event araToplamFaturaIskontosuzCompletedEventHandler araToplamFaturaIskontosuzCompleted;
        
        public event araToplamFaturaCompletedEventHandler araToplamFaturaCompleted;
        
        public event faturaIskontoToplamiCompletedEventHandler faturaIskontoToplamiCompleted;
        
        public event faturaIskontosuzGenelToplamiCompletedEventHandler faturaIskontosuzGenelToplamiCompleted;
        
        /// <summary>
        /// Handlers stay attached for as long as the proxy lives unless they are removed with -=. A
        /// long-lived Service1 therefore keeps its subscribers reachable.
        /// </summary>
        public event testYazdirCompletedEventHandler testYazdirCompleted;
        
        public event testDenemeCompletedEventHandler testDenemeCompleted;
        
        public event testDOSMODECompletedEventHandler testDOSMODECompleted;
        
        public event SendToStringPrinterCompletedEventHandler SendToStringPrinterCompleted;
        
        public event MutfakAdisyonYazdirCompletedEventHandler MutfakAdisyonYazdirCompleted;
        
        public event AdisyonYazdirCompletedEventHandler AdisyonYazdirCompleted;
        
        /// <summary>
        /// Removing a handler that was never attached has no effect and raises no error. This is
        /// also the case when the event is still null.
        /// </summary>
        public event kullaniciGirisKontrolCompletedEventHandler kullaniciGirisKontrolCompleted;
    }
}
