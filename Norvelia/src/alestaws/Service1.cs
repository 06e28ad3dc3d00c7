namespace Norvelia.alestaws {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback logoTeslimEdeceklerimOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoDepodakiMiktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ePostaGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ePostaGonderNetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSGOnderOperationCompleted;
        
        private System.Threading.SendOrPostCallback teslimatMesajiGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback haberOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback androidLisansKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback androidLisansiBilgileriOperationCompleted;
        
        private System.Threading.SendOrPostCallback androidLisansiBilgileriSirketTumLisanslarOperationCompleted;
        
        private System.Threading.SendOrPostCallback androidLisansiBilgileriSirketOperationCompleted;
        
        private System.Threading.SendOrPostCallback androidLisansiVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalisilanDizinOperationCompleted;
        
        private System.Threading.SendOrPostCallback parametreYukleOperationCompleted;
        
        private System.Threading.SendOrPostCallback calismaDiziniOkuOperationCompleted;
        
        private System.Threading.SendOrPostCallback baglantiTestiOperationCompleted;
        
        private System.Threading.SendOrPostCallback lokasyonlarOperationCompleted;
        
        private System.Threading.SendOrPostCallback masalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback anaKategoriDoldurOperationCompleted;
        
        private System.Threading.SendOrPostCallback listeUrunlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback listeAdisyonUrunlerOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokAciklamalariOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariListesiOperationCompleted;
        
        private System.Threading.SendOrPostCallback plasiyerlerListeleOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback EvrakSiraNoBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaMasterKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaMasteridBulOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaMasterVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback cariHareketKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokEsZamanliUretilsinmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback uretimSonuKaydiOperationCompleted;
        
        private System.Threading.SendOrPostCallback receteyiStokdanDusOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokSATISKDVNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback irsaliyeMasterKaydetOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokBirim1NeOperationCompleted;
        
        private System.Threading.SendOrPostCallback dovizToplamHesaplaOperationCompleted;
        
        private System.Threading.SendOrPostCallback iskontosuzGenelToplamOperationCompleted;
        
        private System.Threading.SendOrPostCallback iskontosuzKdvToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback iskontosuzAraToplamHesaplaOperationCompleted;
        
        private System.Threading.SendOrPostCallback iskontoMHesaplaOperationCompleted;
        
        private System.Threading.SendOrPostCallback araToplamHesaplaOperationCompleted;
        
        private System.Threading.SendOrPostCallback lokasyonDepoKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback FaturaNetToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback genelToplamFaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MusteriIndirimiFaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokPKDVNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback urunIskontoToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback kdvToplamFaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaKDVToplamiOranaGoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback stokPerakendeFiyatStokKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback plasiyerDepoKoduOperationCompleted;
        
        private System.Threading.SendOrPostCallback masaAcOperationCompleted;
        
        private System.Threading.SendOrPostCallback kontrolluAktarTelderenOperationCompleted;
        
        private System.Threading.SendOrPostCallback kontrolluAktarOperationCompleted;
        
        private System.Threading.SendOrPostCallback evrakSiraNumaramizOperationCompleted;
        
        private System.Threading.SendOrPostCallback adisyonDoldurOperationCompleted;
        
        private System.Threading.SendOrPostCallback musterininNetBorcuAlacagiOperationCompleted;
        
        private System.Threading.SendOrPostCallback adisyonKayitOperationCompleted;
        
        private System.Threading.SendOrPostCallback adisyonIptalOperationCompleted;
        
        private System.Threading.SendOrPostCallback kullanicininAdiNeOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaMusteriIndirimiToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback araToplamFaturaIskontosuzOperationCompleted;
        
        private System.Threading.SendOrPostCallback araToplamFaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaIskontoToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback faturaIskontosuzGenelToplamiOperationCompleted;
        
        private System.Threading.SendOrPostCallback testYazdirOperationCompleted;
        
        private System.Threading.SendOrPostCallback testDenemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback testDOSMODEOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendToStringPrinterOperationCompleted;
        
        private System.Threading.SendOrPostCallback MutfakAdisyonYazdirOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdisyonYazdirOperationCompleted;
        
        private System.Threading.SendOrPostCallback kullaniciGirisKontrolOperationCompleted;
        
        private System.Threading.SendOrPostCallback adisyonNeKadarOdenmisOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoStokSonSatisFiyatiMusteriOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoStokSonAlisFiyatiOperationCompleted;
        
        private System.Threading.SendOrPostCallback logodaSeriVarmiOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoSevkiyazIzlemeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Service1() {
            this.Url = global::Norvelia.Properties.Settings.Default.Norvelia_alestaws_Service1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event logoTeslimEdeceklerimCompletedEventHandler logoTeslimEdeceklerimCompleted;
        
        /// <remarks/>
        public event logoDepodakiMiktarCompletedEventHandler logoDepodakiMiktarCompleted;
        
        /// <remarks/>
        public event ePostaGonderCompletedEventHandler ePostaGonderCompleted;
        
        /// <remarks/>
        public event ePostaGonderNetCompletedEventHandler ePostaGonderNetCompleted;
        
        /// <remarks/>
        public event SMSGOnderCompletedEventHandler SMSGOnderCompleted;
        
        /// <remarks/>
        public event teslimatMesajiGonderCompletedEventHandler teslimatMesajiGonderCompleted;
        
        /// <remarks/>
        public event haberOkuCompletedEventHandler haberOkuCompleted;
        
        /// <remarks/>
        public event androidLisansKontrolCompletedEventHandler androidLisansKontrolCompleted;
        
        /// <remarks/>
        public event androidLisansiBilgileriCompletedEventHandler androidLisansiBilgileriCompleted;
        
        /// <remarks/>
        public event androidLisansiBilgileriSirketTumLisanslarCompletedEventHandler androidLisansiBilgileriSirketTumLisanslarCompleted;
        
        /// <remarks/>
        public event androidLisansiBilgileriSirketCompletedEventHandler androidLisansiBilgileriSirketCompleted;
        
        /// <remarks/>
        public event androidLisansiVarmiCompletedEventHandler androidLisansiVarmiCompleted;
        
        /// <remarks/>
        public event CalisilanDizinCompletedEventHandler CalisilanDizinCompleted;
        
        /// <remarks/>
        public event parametreYukleCompletedEventHandler parametreYukleCompleted;
        
        /// <remarks/>
        public event calismaDiziniOkuCompletedEventHandler calismaDiziniOkuCompleted;
        
        /// <remarks/>
        public event baglantiTestiCompletedEventHandler baglantiTestiCompleted;
        
        /// <remarks/>
        public event lokasyonlarCompletedEventHandler lokasyonlarCompleted;
        
        /// <remarks/>
        public event masalarCompletedEventHandler masalarCompleted;
        
        /// <remarks/>
        public event anaKategoriDoldurCompletedEventHandler anaKategoriDoldurCompleted;
        
        /// <remarks/>
        public event listeUrunlerCompletedEventHandler listeUrunlerCompleted;
        
        /// <remarks/>
        public event listeAdisyonUrunlerCompletedEventHandler listeAdisyonUrunlerCompleted;
        
        /// <remarks/>
        public event stokAciklamalariCompletedEventHandler stokAciklamalariCompleted;
        
        /// <remarks/>
        public event cariListesiCompletedEventHandler cariListesiCompleted;
        
        /// <remarks/>
        public event plasiyerlerListeleCompletedEventHandler plasiyerlerListeleCompleted;
        
        /// <remarks/>
        public event faturaKaydetCompletedEventHandler faturaKaydetCompleted;
        
        /// <remarks/>
        public event EvrakSiraNoBulCompletedEventHandler EvrakSiraNoBulCompleted;
        
        /// <remarks/>
        public event faturaMasterKaydetCompletedEventHandler faturaMasterKaydetCompleted;
        
        /// <remarks/>
        public event faturaMasteridBulCompletedEventHandler faturaMasteridBulCompleted;
    }
}
