/*
 * Client-side SOAP proxy methods that call a remote web service over HTTP through the inherited
 * SoapHttpClientProtocol. Each blocking method packs its arguments, in declaration order, into an
 * object array and passes it with the operation name to Invoke, which serializes a
 * document/literal wrapped request and returns the decoded response values. The asynchronous
 * starters create their SendOrPostCallback once per instance, store it in a field and call
 * InvokeAsync. When the call ends, the base class calls the matching On…OperationCompleted method,
 * which wraps the outcome in event args and raises the matching Completed event. Most operations
 * here return a DataSet; faturaKaydet and faturaMasterKaydet send record values and return
 * nothing, and EvrakSiraNoBul returns an int.
 */
namespace Norvelia.alestaws {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void baglantiTestiAsync() {
            // Forwards a null userState, so the UserState seen by baglantiTestiCompleted handlers
            // is null and this call cannot be told apart by its state from other calls started
            // through this overload.
            this.baglantiTestiAsync(null);
        }
        
        /// <remarks/>
        public void baglantiTestiAsync(object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls on this instance reuse the same SendOrPostCallback instead of allocating a new
            // one each time.
            if ((this.baglantiTestiOperationCompleted == null)) {
                this.baglantiTestiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbaglantiTestiOperationCompleted);
            }
            // The string must equal the name of a method in this class that carries the SOAP
            // attribute, because InvokeAsync reads that method's metadata to build the request.
            // The empty array sends a request with no parameters. Control returns at once, and the
            // outcome arrives later through OnbaglantiTestiOperationCompleted.
            this.InvokeAsync("baglantiTesti", new object[0], this.baglantiTestiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class posts the finished call through the synchronization context
        /// that was current when InvokeAsync was called, so in a UI application the Completed
        /// handlers run on that UI thread.
        /// </summary>
        private void OnbaglantiTestiOperationCompleted(object arg) {
            // When no handler is attached to baglantiTestiCompleted, the completed result and any Error are discarded.
            if ((this.baglantiTestiCompleted != null)) {
                // The base class hands its InvokeCompletedEventArgs over as a plain object, so it
                // is cast back here to read Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values go into the typed args, including the whole Results array rather
                // than only its first element. Handlers check Error and Cancelled before they use
                // the result.
                this.baglantiTestiCompleted(this, new baglantiTestiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/lokasyonlar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet lokasyonlar() {
            // Blocks the calling thread until the response arrives. A SOAP fault from the server
            // surfaces as a SoapException thrown from Invoke and a transport failure as a
            // WebException, so the return line never runs in those cases.
            object[] results = this.Invoke("lokasyonlar", new object[0]);
            // The response carries its single return value at index 0. This is a reference cast: a
            // null return stays null, and a value of another type throws InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void lokasyonlarAsync() {
            // Starts the same call with a null userState; the DataSet is delivered only through
            // lokasyonlarCompleted, never as a return value.
            this.lokasyonlarAsync(null);
        }
        
        /// <remarks/>
        public void lokasyonlarAsync(object userState) {
            // Each operation has its own callback field, so a finished lokasyonlar call is routed
            // only to OnlokasyonlarOperationCompleted and never to another operation's handler.
            if ((this.lokasyonlarOperationCompleted == null)) {
                this.lokasyonlarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlokasyonlarOperationCompleted);
            }
            // InvokeAsync uses the metadata of the blocking lokasyonlar method, including its
            // wrapped literal style, so a change to that attribute changes the asynchronous
            // request as well.
            this.InvokeAsync("lokasyonlar", new object[0], this.lokasyonlarOperationCompleted, userState);
        }
        
        private void OnlokasyonlarOperationCompleted(object arg) {
            // lokasyonlarCompleted is the completed event for lokasyonlar. Without a handler, the DataSet and any
            // Error are discarded.
            if ((this.lokasyonlarCompleted != null)) {
                // Same cast as in the other completion handlers; without it the Results array and
                // the Error value would be unreachable.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lokasyonlarCompleted(this, new lokasyonlarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/masalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet masalar(string lokasyonKodu) {
            // In the wrapped style each array element becomes a child element named after the
            // parameter at the same position in this method. For example, masalar("A1") sends one
            // child lokasyonKodu holding A1, and renaming the parameter renames the element the
            // server receives.
            object[] results = this.Invoke("masalar", new object[] {
                        lokasyonKodu});
            // A DataSet returned by an ASMX service travels with its own schema, so the tables and
            // columns come from the server response; nothing in this code fixes their names.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void masalarAsync(string lokasyonKodu) {
            // Null userState overload; the result arrives only through masalarCompleted.
            this.masalarAsync(lokasyonKodu, null);
        }
        
        /// <remarks/>
        public void masalarAsync(string lokasyonKodu, object userState) {
            if ((this.masalarOperationCompleted == null)) {
                this.masalarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmasalarOperationCompleted);
            }
            // The one-element array mirrors the single parameter of masalar, which InvokeAsync
            // uses to name and type the request element, so its length and order must stay in step
            // with that method.
            this.InvokeAsync("masalar", new object[] {
                        lokasyonKodu}, this.masalarOperationCompleted, userState);
        }
        
        private void OnmasalarOperationCompleted(object arg) {
            // masalarCompleted is the completed event for masalar. Without a handler, the result is discarded.
            if ((this.masalarCompleted != null)) {
                // Cast back from object so the outcome of the masalar call can be read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.masalarCompleted(this, new masalarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/anaKategoriDoldur", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet anaKategoriDoldur() {
            // Sends an empty wrapped request; like the other blocking calls, it waits for the
            // reply on the calling thread.
            object[] results = this.Invoke("anaKategoriDoldur", new object[0]);
            // Reference cast of the single return value; a null response element gives a null
            // DataSet, not an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void anaKategoriDoldurAsync() {
            // Passes a null userState to the overload below.
            this.anaKategoriDoldurAsync(null);
        }
        
        /// <remarks/>
        public void anaKategoriDoldurAsync(object userState) {
            // Created only when the field is still null, so every later anaKategoriDoldurAsync
            // call on this instance reuses the same delegate.
            if ((this.anaKategoriDoldurOperationCompleted == null)) {
                this.anaKategoriDoldurOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanaKategoriDoldurOperationCompleted);
            }
            // Returns before the server answers; an error from this call is reported through the
            // Error of anaKategoriDoldurCompleted and is not thrown here.
            this.InvokeAsync("anaKategoriDoldur", new object[0], this.anaKategoriDoldurOperationCompleted, userState);
        }
        
        private void OnanaKategoriDoldurOperationCompleted(object arg) {
            // anaKategoriDoldurCompleted is the completed event for anaKategoriDoldur. Without a handler, the result is
            // discarded.
            if ((this.anaKategoriDoldurCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState come straight from the base class, so a cancelled
                // call still raises the event, with Cancelled set.
                this.anaKategoriDoldurCompleted(this, new anaKategoriDoldurCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/listeUrunler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listeUrunler(string fiyatListesi, string lokasyokKodu, string anaKategoriKodu, string musteriKodu) {
            // The order must match the parameters of listeUrunler: fiyatListesi, lokasyokKodu,
            // anaKategoriKodu, musteriKodu. Values are mapped by position, so swapping two strings
            // here would put each value under the other's element name without any compile error.
            object[] results = this.Invoke("listeUrunler", new object[] {
                        fiyatListesi,
                        lokasyokKodu,
                        anaKategoriKodu,
                        musteriKodu});
            // The filtered product rows come back as one DataSet in results[0].
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void listeUrunlerAsync(string fiyatListesi, string lokasyokKodu, string anaKategoriKodu, string musteriKodu) {
            // Forwards all four filters unchanged and adds a null userState.
            this.listeUrunlerAsync(fiyatListesi, lokasyokKodu, anaKategoriKodu, musteriKodu, null);
        }
        
        /// <remarks/>
        public void listeUrunlerAsync(string fiyatListesi, string lokasyokKodu, string anaKategoriKodu, string musteriKodu, object userState) {
            // Same lazy delegate setup as the other operations; the field is shared by every
            // listeUrunlerAsync call on this instance.
            if ((this.listeUrunlerOperationCompleted == null)) {
                this.listeUrunlerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlisteUrunlerOperationCompleted);
            }
            // The same four values in the same order as the blocking call, because both are
            // serialized against the parameter list of listeUrunler.
            this.InvokeAsync("listeUrunler", new object[] {
                        fiyatListesi,
                        lokasyokKodu,
                        anaKategoriKodu,
                        musteriKodu}, this.listeUrunlerOperationCompleted, userState);
        }
        
        private void OnlisteUrunlerOperationCompleted(object arg) {
            // listeUrunlerCompleted is the completed event for listeUrunler. Without a handler, the result is
            // discarded.
            if ((this.listeUrunlerCompleted != null)) {
                // Unpacks the finished listeUrunler call before the typed args are built.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listeUrunlerCompleted(this, new listeUrunlerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/listeAdisyonUrunler", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet listeAdisyonUrunler(string fiyatListesi, string lokasyokKodu, string anaKategoriKodu, string musteriKodu) {
            // Takes the same four parameters as listeUrunler but names the listeAdisyonUrunler
            // operation. Any difference between the two results comes from the server, not from
            // this code.
            object[] results = this.Invoke("listeAdisyonUrunler", new object[] {
                        fiyatListesi,
                        lokasyokKodu,
                        anaKategoriKodu,
                        musteriKodu});
            // Reference cast of the first response value to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void listeAdisyonUrunlerAsync(string fiyatListesi, string lokasyokKodu, string anaKategoriKodu, string musteriKodu) {
            // Null userState overload of the asynchronous call.
            this.listeAdisyonUrunlerAsync(fiyatListesi, lokasyokKodu, anaKategoriKodu, musteriKodu, null);
        }
        
        /// <remarks/>
        public void listeAdisyonUrunlerAsync(string fiyatListesi, string lokasyokKodu, string anaKategoriKodu, string musteriKodu, object userState) {
            if ((this.listeAdisyonUrunlerOperationCompleted == null)) {
                this.listeAdisyonUrunlerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlisteAdisyonUrunlerOperationCompleted);
            }
            // Parameter order must match the blocking listeAdisyonUrunler, whose metadata
            // InvokeAsync uses for element names.
            this.InvokeAsync("listeAdisyonUrunler", new object[] {
                        fiyatListesi,
                        lokasyokKodu,
                        anaKategoriKodu,
                        musteriKodu}, this.listeAdisyonUrunlerOperationCompleted, userState);
        }
        
        private void OnlisteAdisyonUrunlerOperationCompleted(object arg) {
            // listeAdisyonUrunlerCompleted is the completed event for listeAdisyonUrunler. Without a handler, the result is
            // discarded.
            if ((this.listeAdisyonUrunlerCompleted != null)) {
                // Cast back from the object posted by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listeAdisyonUrunlerCompleted(this, new listeAdisyonUrunlerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokAciklamalari", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet stokAciklamalari(string stokKodu) {
            // A one-element request whose child element is named stokKodu.
            object[] results = this.Invoke("stokAciklamalari", new object[] {
                        stokKodu});
            // The DataSet returned for the given stokKodu is passed through without further
            // processing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void stokAciklamalariAsync(string stokKodu) {
            // Forwards stokKodu with a null userState.
            this.stokAciklamalariAsync(stokKodu, null);
        }
        
        /// <remarks/>
        public void stokAciklamalariAsync(string stokKodu, object userState) {
            if ((this.stokAciklamalariOperationCompleted == null)) {
                this.stokAciklamalariOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstokAciklamalariOperationCompleted);
            }
            // Returns at once; the stokAciklamalari response is delivered later through
            // OnstokAciklamalariOperationCompleted.
            this.InvokeAsync("stokAciklamalari", new object[] {
                        stokKodu}, this.stokAciklamalariOperationCompleted, userState);
        }
        
        private void OnstokAciklamalariOperationCompleted(object arg) {
            // stokAciklamalariCompleted is the completed event for stokAciklamalari. Without a handler, the result is
            // discarded.
            if ((this.stokAciklamalariCompleted != null)) {
                // Same cast pattern; Results holds the DataSet when Error is null.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stokAciklamalariCompleted(this, new stokAciklamalariCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariListesi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet cariListesi(string rehberKosul, string gelenDeger) {
            // Two string elements are sent, rehberKosul first and gelenDeger second; this order
            // has to follow the method's parameter order.
            object[] results = this.Invoke("cariListesi", new object[] {
                        rehberKosul,
                        gelenDeger});
            // The matching rows come back as a DataSet at index 0 of the response values.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void cariListesiAsync(string rehberKosul, string gelenDeger) {
            // Null userState overload; both strings are forwarded unchanged.
            this.cariListesiAsync(rehberKosul, gelenDeger, null);
        }
        
        /// <remarks/>
        public void cariListesiAsync(string rehberKosul, string gelenDeger, object userState) {
            if ((this.cariListesiOperationCompleted == null)) {
                this.cariListesiOperationCompleted = new System.Threading.SendOrPostCallback(this.OncariListesiOperationCompleted);
            }
            // Same two-element order as the blocking cariListesi call.
            this.InvokeAsync("cariListesi", new object[] {
                        rehberKosul,
                        gelenDeger}, this.cariListesiOperationCompleted, userState);
        }
        
        private void OncariListesiOperationCompleted(object arg) {
            // cariListesiCompleted is the completed event for cariListesi. Without a handler, the result is
            // discarded.
            if ((this.cariListesiCompleted != null)) {
                // Unpacks the finished cariListesi call for the typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cariListesiCompleted(this, new cariListesiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/plasiyerlerListele", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet plasiyerlerListele() {
            // A parameterless wrapped request, like lokasyonlar and anaKategoriDoldur.
            object[] results = this.Invoke("plasiyerlerListele", new object[0]);
            // Reference cast; a null response element yields a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void plasiyerlerListeleAsync() {
            // Passes a null userState to the overload below.
            this.plasiyerlerListeleAsync(null);
        }
        
        /// <remarks/>
        public void plasiyerlerListeleAsync(object userState) {
            if ((this.plasiyerlerListeleOperationCompleted == null)) {
                this.plasiyerlerListeleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnplasiyerlerListeleOperationCompleted);
            }
            // InvokeAsync reads the metadata of plasiyerlerListele, so the two stay tied by the
            // operation name string.
            this.InvokeAsync("plasiyerlerListele", new object[0], this.plasiyerlerListeleOperationCompleted, userState);
        }
        
        private void OnplasiyerlerListeleOperationCompleted(object arg) {
            // plasiyerlerListeleCompleted is the completed event for plasiyerlerListele. Without a handler, the result is
            // discarded.
            if ((this.plasiyerlerListeleCompleted != null)) {
                // Cast back to reach the result and completion state of plasiyerlerListele.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.plasiyerlerListeleCompleted(this, new plasiyerlerListeleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/faturaKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void faturaKaydet(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string evrakTipi) {
            // The array Invoke returns is ignored because the operation is void; a return without
            // an exception is the only sign that the save succeeded. DateTime values go out as
            // xs:dateTime and float values as xs:float, and a float keeps only about seven
            // significant digits, so amounts are rounded to that precision before they are sent.
            // Positions count from zero in declaration order, for example fisno at 0 and miktar at
            // 5.
            this.Invoke("faturaKaydet", new object[] {
                        fisno,
                        stokKodu,
                        musteriKodu,
                        tarih,
                        teslimTarihi,
                        miktar,
                        fiyat,
                        birimFiyat,
                        iskonto1,
                        iskonto2,
                        iskonto3,
                        iskonto4,
                        musteriIskontosu,
                        birimKodu,
                        depoKodu,
                        hedefdepo,
                        plasiyerKodu,
                        dovizTipi,
                        dovizKuru,
                        dovizTutari,
                        kdvOrani,
                        muhasebeKodu,
                        evrakSeri,
                        evrakSira,
                        tip,
                        aciklama,
                        iadefiyat,
                        irsaliyeseri,
                        irsaliyeno,
                        irsaliyetarih,
                        ozelkod,
                        giriscikistipi,
                        odemetarihi,
                        kdvDahilmi,
                        satirTipi,
                        isk1Tutar,
                        isk2Tutar,
                        isk3Tutar,
                        isk4Tutar,
                        iskMTutar,
                        iskontoToplami,
                        faturalastimi,
                        evrakTipi});
        }
        
        /// <remarks/>
        public void faturaKaydetAsync(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string evrakTipi) {
            // Forwards every argument in the same order and adds a null userState, so
            // faturaKaydetCompleted handlers receive a null UserState.
            this.faturaKaydetAsync(fisno, stokKodu, musteriKodu, tarih, teslimTarihi, miktar, fiyat, birimFiyat, iskonto1, iskonto2, iskonto3, iskonto4, musteriIskontosu, birimKodu, depoKodu, hedefdepo, plasiyerKodu, dovizTipi, dovizKuru, dovizTutari, kdvOrani, muhasebeKodu, evrakSeri, evrakSira, tip, aciklama, iadefiyat, irsaliyeseri, irsaliyeno, irsaliyetarih, ozelkod, giriscikistipi, odemetarihi, kdvDahilmi, satirTipi, isk1Tutar, isk2Tutar, isk3Tutar, isk4Tutar, iskMTutar, iskontoToplami, faturalastimi, evrakTipi, null);
        }
        
        /// <remarks/>
        public void faturaKaydetAsync(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string evrakTipi, object userState) {
            // Lazy creation of the completion delegate, reused for all later saves started on this
            // instance.
            if ((this.faturaKaydetOperationCompleted == null)) {
                this.faturaKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfaturaKaydetOperationCompleted);
            }
            // Serialized against the parameter list of faturaKaydet, so the element names and
            // positions match the blocking call. Each call sends one line of values, and no value
            // is expected back.
            this.InvokeAsync("faturaKaydet", new object[] {
                        fisno,
                        stokKodu,
                        musteriKodu,
                        tarih,
                        teslimTarihi,
                        miktar,
                        fiyat,
                        birimFiyat,
                        iskonto1,
                        iskonto2,
                        iskonto3,
                        iskonto4,
                        musteriIskontosu,
                        birimKodu,
                        depoKodu,
                        hedefdepo,
                        plasiyerKodu,
                        dovizTipi,
                        dovizKuru,
                        dovizTutari,
                        kdvOrani,
                        muhasebeKodu,
                        evrakSeri,
                        evrakSira,
                        tip,
                        aciklama,
                        iadefiyat,
                        irsaliyeseri,
                        irsaliyeno,
                        irsaliyetarih,
                        ozelkod,
                        giriscikistipi,
                        odemetarihi,
                        kdvDahilmi,
                        satirTipi,
                        isk1Tutar,
                        isk2Tutar,
                        isk3Tutar,
                        isk4Tutar,
                        iskMTutar,
                        iskontoToplami,
                        faturalastimi,
                        evrakTipi}, this.faturaKaydetOperationCompleted, userState);
        }
        
        private void OnfaturaKaydetOperationCompleted(object arg) {
            // faturaKaydetCompleted is the completed event for faturaKaydet. Without a handler, a failed save started
            // through faturaKaydetAsync raises nothing.
            if ((this.faturaKaydetCompleted != null)) {
                // Cast back from object; the Results array of a void operation carries no value
                // and is not read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because the operation returns no value, so
                // handlers receive only Error, Cancelled and UserState.
                this.faturaKaydetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EvrakSiraNoBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EvrakSiraNoBul(string tabloAdi, string evrakSeri, string evrakSira, string tipi) {
            // Four string elements are sent, in the order tabloAdi, evrakSeri, evrakSira, tipi.
            object[] results = this.Invoke("EvrakSiraNoBul", new object[] {
                        tabloAdi,
                        evrakSeri,
                        evrakSira,
                        tipi});
            // The (int) cast on an object is an unbox: a boxed int comes back as is, a null
            // element throws NullReferenceException, and any other boxed type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EvrakSiraNoBulAsync(string tabloAdi, string evrakSeri, string evrakSira, string tipi) {
            // Null userState overload; the int arrives only through EvrakSiraNoBulCompleted.
            this.EvrakSiraNoBulAsync(tabloAdi, evrakSeri, evrakSira, tipi, null);
        }
        
        /// <remarks/>
        public void EvrakSiraNoBulAsync(string tabloAdi, string evrakSeri, string evrakSira, string tipi, object userState) {
            // The delegate is created once per instance and reused for later EvrakSiraNoBulAsync
            // calls.
            if ((this.EvrakSiraNoBulOperationCompleted == null)) {
                this.EvrakSiraNoBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEvrakSiraNoBulOperationCompleted);
            }
            // Same four values in the same order as the blocking EvrakSiraNoBul, whose metadata
            // shapes this request.
            this.InvokeAsync("EvrakSiraNoBul", new object[] {
                        tabloAdi,
                        evrakSeri,
                        evrakSira,
                        tipi}, this.EvrakSiraNoBulOperationCompleted, userState);
        }
        
        private void OnEvrakSiraNoBulOperationCompleted(object arg) {
            // EvrakSiraNoBulCompleted is the completed event for EvrakSiraNoBul.
            if ((this.EvrakSiraNoBulCompleted != null)) {
                // Cast back from the object posted by the base class on completion.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sequence number is carried in EvrakSiraNoBulCompletedEventArgs. As with the
                // other operations, it is dropped when EvrakSiraNoBulCompleted has no handler.
                this.EvrakSiraNoBulCompleted(this, new EvrakSiraNoBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/faturaMasterKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void faturaMasterKaydet(string evrakSeri, string evrakSira, string musteriKodu, string evrakTipi, string fisNo, System.DateTime tarih, float araToplam, float iskontomToplam, float faturaiskontoToplam, float uruniskontoToplam, float kdvTutar, System.DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam, float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi, int iptal, float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam, float kdv2Toplam, float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipimiz) {
            // The values are serialized by position against this method's parameters, from
            // evrakSeri at 0 through evrakTipimiz last. The element names follow the parameter
            // names exactly, including the non-ASCII letter in malfazlasıKdv, which is valid in an
            // XML name, so renaming any parameter changes what the server receives. The return
            // array is ignored because the operation is void.
            this.Invoke("faturaMasterKaydet", new object[] {
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        evrakTipi,
                        fisNo,
                        tarih,
                        araToplam,
                        iskontomToplam,
                        faturaiskontoToplam,
                        uruniskontoToplam,
                        kdvTutar,
                        odemeTarihi,
                        iskontosuzAraToplam,
                        malfazlasıKdv,
                        genelToplam,
                        iskontosuzKdvTutari,
                        iskontosuzGenelToplam,
                        aciklama,
                        dovizTipi,
                        dovizKuru,
                        dovizTutari,
                        aktarildi,
                        iptal,
                        kdv1,
                        kdv2,
                        kdv3,
                        kdv4,
                        kdv5,
                        kdv1Toplam,
                        kdv2Toplam,
                        kdv3Toplam,
                        kdv4Toplam,
                        kdv5Toplam,
                        evrakTipimiz});
        }
        
        /// <remarks/>
        public void faturaMasterKaydetAsync(string evrakSeri, string evrakSira, string musteriKodu, string evrakTipi, string fisNo, System.DateTime tarih, float araToplam, float iskontomToplam, float faturaiskontoToplam, float uruniskontoToplam, float kdvTutar, System.DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam, float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi, int iptal, float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam, float kdv2Toplam, float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipimiz) {
            // Forwards every argument unchanged and adds a null userState.
            this.faturaMasterKaydetAsync(evrakSeri, evrakSira, musteriKodu, evrakTipi, fisNo, tarih, araToplam, iskontomToplam, faturaiskontoToplam, uruniskontoToplam, kdvTutar, odemeTarihi, iskontosuzAraToplam, malfazlasıKdv, genelToplam, iskontosuzKdvTutari, iskontosuzGenelToplam, aciklama, dovizTipi, dovizKuru, dovizTutari, aktarildi, iptal, kdv1, kdv2, kdv3, kdv4, kdv5, kdv1Toplam, kdv2Toplam, kdv3Toplam, kdv4Toplam, kdv5Toplam, evrakTipimiz, null);
        }
        
        /// <remarks/>
        public void faturaMasterKaydetAsync(string evrakSeri, string evrakSira, string musteriKodu, string evrakTipi, string fisNo, System.DateTime tarih, float araToplam, float iskontomToplam, float faturaiskontoToplam, float uruniskontoToplam, float kdvTutar, System.DateTime odemeTarihi, float iskontosuzAraToplam, float malfazlasıKdv, float genelToplam, float iskontosuzKdvTutari, float iskontosuzGenelToplam, string aciklama, string dovizTipi, float dovizKuru, float dovizTutari, int aktarildi, int iptal, float kdv1, float kdv2, float kdv3, float kdv4, float kdv5, float kdv1Toplam, float kdv2Toplam, float kdv3Toplam, float kdv4Toplam, float kdv5Toplam, string evrakTipimiz, object userState) {
            // On first use, points faturaMasterKaydetOperationCompleted at
            // OnfaturaMasterKaydetOperationCompleted and keeps it for later calls on this
            // instance.
            if ((this.faturaMasterKaydetOperationCompleted == null)) {
                this.faturaMasterKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfaturaMasterKaydetOperationCompleted);
            }
            // The element order must stay identical to the blocking faturaMasterKaydet, because
            // InvokeAsync serializes against that method's parameter list.
            this.InvokeAsync("faturaMasterKaydet", new object[] {
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        evrakTipi,
                        fisNo,
                        tarih,
                        araToplam,
                        iskontomToplam,
                        faturaiskontoToplam,
                        uruniskontoToplam,
                        kdvTutar,
                        odemeTarihi,
                        iskontosuzAraToplam,
                        malfazlasıKdv,
                        genelToplam,
                        iskontosuzKdvTutari,
                        iskontosuzGenelToplam,
                        aciklama,
                        dovizTipi,
                        dovizKuru,
                        dovizTutari,
                        aktarildi,
                        iptal,
                        kdv1,
                        kdv2,
                        kdv3,
                        kdv4,
                        kdv5,
                        kdv1Toplam,
                        kdv2Toplam,
                        kdv3Toplam,
                        kdv4Toplam,
                        kdv5Toplam,
                        evrakTipimiz}, this.faturaMasterKaydetOperationCompleted, userState);
        }
    }
}
