/*
 * Adds SOAP operations to the Service1 web-service client. Each remote operation has a blocking
 * method that calls Invoke and casts the first result, plus two Async overloads that start
 * InvokeAsync, plus a private handler that raises the matching Completed event. The short Async
 * overload only forwards a null userState. The long one creates its SendOrPostCallback field once,
 * then hands it to InvokeAsync, which later calls the On...OperationCompleted handler with
 * InvokeCompletedEventArgs. The only state shared between calls is those cached callback fields
 * and the Completed events.
 */
namespace Norvelia.alestaws {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Builds AsyncCompletedEventArgs without results, so a handler of faturaMasterKaydetCompleted sees only Error,
        /// Cancelled and UserState. Errors must be read from Error, because nothing is thrown on
        /// this path.
        /// </summary>
        private void OnfaturaMasterKaydetOperationCompleted(object arg) {
            if ((this.faturaMasterKaydetCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. Its Results array is left unread because this
                // operation returns nothing.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.faturaMasterKaydetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets the SOAPAction header and the namespaces of the request and response wrappers. With
        /// Literal use and Wrapped style, the arguments become child elements of one element named
        /// after the operation, in the same order as this method's parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/faturaMasteridBul", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string faturaMasteridBul(string evrakSeri, string evrakSira, string musteriKodu, string tipi) {
            // Invoke blocks the calling thread until the response is parsed. It finds the
            // serialization mapping by the name passed here, so the string must match this
            // method's name and the array must keep the parameter order. A SOAP fault surfaces as
            // SoapException, and an HTTP or network failure as WebException.
            object[] results = this.Invoke("faturaMasteridBul", new object[] {
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        tipi});
            // The return value always comes first in results, ahead of any out parameters. This
            // operation has none, so only index 0 is read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState. A caller that starts several of these
        /// calls cannot then tell their completions apart by UserState.
        /// </summary>
        public void faturaMasteridBulAsync(string evrakSeri, string evrakSira, string musteriKodu, string tipi) {
            this.faturaMasteridBulAsync(evrakSeri, evrakSira, musteriKodu, tipi, null);
        }
        
        public void faturaMasteridBulAsync(string evrakSeri, string evrakSira, string musteriKodu, string tipi, object userState) {
            // The callback delegate is built on the first async call and kept in a field. Later
            // calls reuse it instead of allocating a new one.
            if ((this.faturaMasteridBulOperationCompleted == null)) {
                this.faturaMasteridBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfaturaMasteridBulOperationCompleted);
            }
            // InvokeAsync returns at once. The callback runs later through the AsyncOperation tied
            // to the caller's SynchronizationContext, so in a UI application the handler runs on
            // the thread that started the call.
            this.InvokeAsync("faturaMasteridBul", new object[] {
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        tipi}, this.faturaMasteridBulOperationCompleted, userState);
        }
        
        private void OnfaturaMasteridBulOperationCompleted(object arg) {
            // When faturaMasteridBulCompleted is null the completed call is dropped silently, including any Error it
            // carried.
            if ((this.faturaMasteridBulCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that the protocol passes to
                // the callback registered in faturaMasteridBulAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on unchanged, together with Error, Cancelled
                // and the userState given when the call was started.
                this.faturaMasteridBulCompleted(this, new faturaMasteridBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same SOAP binding settings as faturaMasteridBul; only the action URI and
        /// operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/faturaMasterVarmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool faturaMasterVarmi(string evrakSeri, string evrakSira, string musteriKodu, string tipi) {
            // Sends the same four arguments, in the same order, as faturaMasteridBul.
            object[] results = this.Invoke("faturaMasterVarmi", new object[] {
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        tipi});
            // This is an unboxing cast, so results[0] must be a boxed bool. A null at that index
            // would throw NullReferenceException rather than give false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void faturaMasterVarmiAsync(string evrakSeri, string evrakSira, string musteriKodu, string tipi) {
            this.faturaMasterVarmiAsync(evrakSeri, evrakSira, musteriKodu, tipi, null);
        }
        
        public void faturaMasterVarmiAsync(string evrakSeri, string evrakSira, string musteriKodu, string tipi, object userState) {
            // Lazily creates the shared callback for faturaMasterVarmi completions. It is created
            // once and reused by every later call.
            if ((this.faturaMasterVarmiOperationCompleted == null)) {
                this.faturaMasterVarmiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfaturaMasterVarmiOperationCompleted);
            }
            // The request is queued without blocking. Completion comes back through
            // OnfaturaMasterVarmiOperationCompleted on the captured synchronization context.
            this.InvokeAsync("faturaMasterVarmi", new object[] {
                        evrakSeri,
                        evrakSira,
                        musteriKodu,
                        tipi}, this.faturaMasterVarmiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the result to faturaMasterVarmiCompleted only when faturaMasterVarmiCompleted has
        /// a subscriber. Otherwise the outcome, including any Error, goes unobserved.
        /// </summary>
        private void OnfaturaMasterVarmiOperationCompleted(object arg) {
            if ((this.faturaMasterVarmiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the event args. The boolean in it is not unboxed
                // here.
                this.faturaMasterVarmiCompleted(this, new faturaMasterVarmiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares no return value, so the response body carries nothing that the client reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/cariHareketKaydet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void cariHareketKaydet(string musteriKodu, System.DateTime tarih, System.DateTime vadetarihi, string fisno, string aciklama, float borc, float alacak, float bakiye, string hareketturu, float miktar, string plasiyerkodu, string doviztipi, float dovizkuru, float doviztutari, int iptal, int aktarildi, string evrakseri, string evraksira, string aciklama2, string kasaKodu, int portFoyNumarasi, string ozelKod, string kesideEden, string banka, string sube, string cekNo, System.DateTime vade, string kefil, string krediKartNo, string evrakTipi) {
            // Success means only that no exception was thrown. All 30 values go in the exact
            // parameter order. borc, alacak, bakiye, miktar, dovizkuru and doviztutari are float,
            // so only about seven significant digits survive: 1234567.89 is sent as 1234568.
            // tarih, vadetarihi and vade cannot be null, so a default DateTime still goes out as
            // 0001-01-01T00:00:00.
            this.Invoke("cariHareketKaydet", new object[] {
                        musteriKodu,
                        tarih,
                        vadetarihi,
                        fisno,
                        aciklama,
                        borc,
                        alacak,
                        bakiye,
                        hareketturu,
                        miktar,
                        plasiyerkodu,
                        doviztipi,
                        dovizkuru,
                        doviztutari,
                        iptal,
                        aktarildi,
                        evrakseri,
                        evraksira,
                        aciklama2,
                        kasaKodu,
                        portFoyNumarasi,
                        ozelKod,
                        kesideEden,
                        banka,
                        sube,
                        cekNo,
                        vade,
                        kefil,
                        krediKartNo,
                        evrakTipi});
        }
        
        /// <summary>
        /// Forwards all 30 arguments unchanged, adding a null userState as the last argument.
        /// </summary>
        public void cariHareketKaydetAsync(string musteriKodu, System.DateTime tarih, System.DateTime vadetarihi, string fisno, string aciklama, float borc, float alacak, float bakiye, string hareketturu, float miktar, string plasiyerkodu, string doviztipi, float dovizkuru, float doviztutari, int iptal, int aktarildi, string evrakseri, string evraksira, string aciklama2, string kasaKodu, int portFoyNumarasi, string ozelKod, string kesideEden, string banka, string sube, string cekNo, System.DateTime vade, string kefil, string krediKartNo, string evrakTipi) {
            // The argument order here must match the long overload one for one. A swap between two
            // parameters of the same type, such as borc and alacak, would compile and send the
            // wrong values.
            this.cariHareketKaydetAsync(musteriKodu, tarih, vadetarihi, fisno, aciklama, borc, alacak, bakiye, hareketturu, miktar, plasiyerkodu, doviztipi, dovizkuru, doviztutari, iptal, aktarildi, evrakseri, evraksira, aciklama2, kasaKodu, portFoyNumarasi, ozelKod, kesideEden, banka, sube, cekNo, vade, kefil, krediKartNo, evrakTipi, null);
        }
        
        public void cariHareketKaydetAsync(string musteriKodu, System.DateTime tarih, System.DateTime vadetarihi, string fisno, string aciklama, float borc, float alacak, float bakiye, string hareketturu, float miktar, string plasiyerkodu, string doviztipi, float dovizkuru, float doviztutari, int iptal, int aktarildi, string evrakseri, string evraksira, string aciklama2, string kasaKodu, int portFoyNumarasi, string ozelKod, string kesideEden, string banka, string sube, string cekNo, System.DateTime vade, string kefil, string krediKartNo, string evrakTipi, object userState) {
            // The delegate is created once per client instance and reused for every
            // cariHareketKaydet async call.
            if ((this.cariHareketKaydetOperationCompleted == null)) {
                this.cariHareketKaydetOperationCompleted = new System.Threading.SendOrPostCallback(this.OncariHareketKaydetOperationCompleted);
            }
            // Same 30-element argument array as the blocking call. Because there is no return
            // value, only Error, Cancelled and UserState matter when it completes.
            this.InvokeAsync("cariHareketKaydet", new object[] {
                        musteriKodu,
                        tarih,
                        vadetarihi,
                        fisno,
                        aciklama,
                        borc,
                        alacak,
                        bakiye,
                        hareketturu,
                        miktar,
                        plasiyerkodu,
                        doviztipi,
                        dovizkuru,
                        doviztutari,
                        iptal,
                        aktarildi,
                        evrakseri,
                        evraksira,
                        aciklama2,
                        kasaKodu,
                        portFoyNumarasi,
                        ozelKod,
                        kesideEden,
                        banka,
                        sube,
                        cekNo,
                        vade,
                        kefil,
                        krediKartNo,
                        evrakTipi}, this.cariHareketKaydetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises cariHareketKaydetCompleted only when cariHareketKaydetCompleted has a subscriber.
        /// Without one, a failed call is never reported.
        /// </summary>
        private void OncariHareketKaydetOperationCompleted(object arg) {
            if ((this.cariHareketKaydetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds plain AsyncCompletedEventArgs, so a handler must check Error itself,
                // because no exception reaches the code that started the call.
                this.cariHareketKaydetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal call with a single string argument; the response holds one boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokEsZamanliUretilsinmi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool stokEsZamanliUretilsinmi(string stokKodu) {
            // One-element argument array, in the same form as the other single-argument operation,
            // stokSATISKDVNe.
            object[] results = this.Invoke("stokEsZamanliUretilsinmi", new object[] {
                        stokKodu});
            // Unboxes results[0] as bool. The value must be an actual boxed bool, or the cast
            // throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void stokEsZamanliUretilsinmiAsync(string stokKodu) {
            this.stokEsZamanliUretilsinmiAsync(stokKodu, null);
        }
        
        public void stokEsZamanliUretilsinmiAsync(string stokKodu, object userState) {
            // Creates the completion delegate once and reuses it for later
            // stokEsZamanliUretilsinmi calls.
            if ((this.stokEsZamanliUretilsinmiOperationCompleted == null)) {
                this.stokEsZamanliUretilsinmiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstokEsZamanliUretilsinmiOperationCompleted);
            }
            // The stokKodu value is captured in the array now, so changing the caller's variable
            // later does not affect the request.
            this.InvokeAsync("stokEsZamanliUretilsinmi", new object[] {
                        stokKodu}, this.stokEsZamanliUretilsinmiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the protocol's generic completion into the typed stokEsZamanliUretilsinmiCompleted
        /// event, with no effect when nothing is subscribed.
        /// </summary>
        private void OnstokEsZamanliUretilsinmiOperationCompleted(object arg) {
            if ((this.stokEsZamanliUretilsinmiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged to
                // stokEsZamanliUretilsinmiCompletedEventArgs.
                this.stokEsZamanliUretilsinmiCompleted(this, new stokEsZamanliUretilsinmiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// 42 parameters, all sent in the order declared here. receteyiStokdanDus uses this same
        /// list with anaStokKodu appended.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/uretimSonuKaydi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void uretimSonuKaydi(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi) {
            // No check here compares isk1Tutar through iskontoToplami with iskonto1 through
            // iskonto4, fiyat or miktar; the caller must send values that agree. The float amounts
            // keep about seven significant digits. tarih, teslimTarihi, irsaliyetarih and
            // odemetarihi are always sent, even when left at default(DateTime).
            this.Invoke("uretimSonuKaydi", new object[] {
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
                        faturalastimi});
        }
        
        /// <summary>
        /// Forwards all 42 arguments plus a null userState.
        /// </summary>
        public void uretimSonuKaydiAsync(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi) {
            // The argument order has to match the long overload exactly. Several neighbours share
            // a type, such as iskonto1 through iskonto4 or evrakSeri and evrakSira, so a swap
            // would compile without error.
            this.uretimSonuKaydiAsync(fisno, stokKodu, musteriKodu, tarih, teslimTarihi, miktar, fiyat, birimFiyat, iskonto1, iskonto2, iskonto3, iskonto4, musteriIskontosu, birimKodu, depoKodu, hedefdepo, plasiyerKodu, dovizTipi, dovizKuru, dovizTutari, kdvOrani, muhasebeKodu, evrakSeri, evrakSira, tip, aciklama, iadefiyat, irsaliyeseri, irsaliyeno, irsaliyetarih, ozelkod, giriscikistipi, odemetarihi, kdvDahilmi, satirTipi, isk1Tutar, isk2Tutar, isk3Tutar, isk4Tutar, iskMTutar, iskontoToplami, faturalastimi, null);
        }
        
        public void uretimSonuKaydiAsync(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, object userState) {
            // Lazily builds the single callback reused by every async uretimSonuKaydi call on this
            // client.
            if ((this.uretimSonuKaydiOperationCompleted == null)) {
                this.uretimSonuKaydiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuretimSonuKaydiOperationCompleted);
            }
            // Starts the request without blocking. The 42-element array is filled now, and the
            // handler below runs when the response or an error arrives.
            this.InvokeAsync("uretimSonuKaydi", new object[] {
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
                        faturalastimi}, this.uretimSonuKaydiOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other void operations, uretimSonuKaydiCompleted is passed no result values, and a failure appears
        /// only in Error.
        /// </summary>
        private void OnuretimSonuKaydiOperationCompleted(object arg) {
            // When uretimSonuKaydiCompleted is null, the completion, including any Error, is
            // dropped.
            if ((this.uretimSonuKaydiCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that the protocol passes to the
                // registered callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uretimSonuKaydiCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings and the same first 42 parameters as uretimSonuKaydi, followed by
        /// anaStokKodu as the 43rd element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/receteyiStokdanDus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void receteyiStokdanDus(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string anaStokKodu) {
            // Returns nothing. anaStokKodu must stay the last array element to match its place in
            // the method signature.
            this.Invoke("receteyiStokdanDus", new object[] {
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
                        anaStokKodu});
        }
        
        /// <summary>
        /// Forwards all 43 arguments and a null userState.
        /// </summary>
        public void receteyiStokdanDusAsync(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string anaStokKodu) {
            // Keeps the same parameter order as the long overload, with anaStokKodu just before
            // the userState.
            this.receteyiStokdanDusAsync(fisno, stokKodu, musteriKodu, tarih, teslimTarihi, miktar, fiyat, birimFiyat, iskonto1, iskonto2, iskonto3, iskonto4, musteriIskontosu, birimKodu, depoKodu, hedefdepo, plasiyerKodu, dovizTipi, dovizKuru, dovizTutari, kdvOrani, muhasebeKodu, evrakSeri, evrakSira, tip, aciklama, iadefiyat, irsaliyeseri, irsaliyeno, irsaliyetarih, ozelkod, giriscikistipi, odemetarihi, kdvDahilmi, satirTipi, isk1Tutar, isk2Tutar, isk3Tutar, isk4Tutar, iskMTutar, iskontoToplami, faturalastimi, anaStokKodu, null);
        }
        
        public void receteyiStokdanDusAsync(string fisno, string stokKodu, string musteriKodu, System.DateTime tarih, System.DateTime teslimTarihi, float miktar, float fiyat, float birimFiyat, float iskonto1, float iskonto2, float iskonto3, float iskonto4, float musteriIskontosu, string birimKodu, string depoKodu, string hedefdepo, string plasiyerKodu, string dovizTipi, float dovizKuru, float dovizTutari, float kdvOrani, string muhasebeKodu, string evrakSeri, string evrakSira, string tip, string aciklama, float iadefiyat, string irsaliyeseri, string irsaliyeno, System.DateTime irsaliyetarih, string ozelkod, string giriscikistipi, System.DateTime odemetarihi, int kdvDahilmi, string satirTipi, float isk1Tutar, float isk2Tutar, float isk3Tutar, float isk4Tutar, float iskMTutar, float iskontoToplami, int faturalastimi, string anaStokKodu, object userState) {
            // The callback is created only on the first async call and then shared by later
            // receteyiStokdanDus calls.
            if ((this.receteyiStokdanDusOperationCompleted == null)) {
                this.receteyiStokdanDusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceteyiStokdanDusOperationCompleted);
            }
            // The same 43-element array as the blocking call, sent without waiting. The outcome is
            // reported only through receteyiStokdanDusCompleted.
            this.InvokeAsync("receteyiStokdanDus", new object[] {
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
                        anaStokKodu}, this.receteyiStokdanDusOperationCompleted, userState);
        }
        
        /// <summary>
        /// A failure here appears only in the Error of the arguments passed to receteyiStokdanDusCompleted. Nothing is
        /// thrown to the starter.
        /// </summary>
        private void OnreceteyiStokdanDusOperationCompleted(object arg) {
            // Does nothing when receteyiStokdanDusCompleted has no subscriber.
            if ((this.receteyiStokdanDusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes no result values, because the operation returns nothing. Cancelled and
                // UserState pass through as the protocol reported them.
                this.receteyiStokdanDusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response holds one xs:float, which this method returns as float.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/stokSATISKDVNe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public float stokSATISKDVNe(string stokKodu) {
            // Same single-argument form as stokEsZamanliUretilsinmi.
            object[] results = this.Invoke("stokSATISKDVNe", new object[] {
                        stokKodu});
            // An unboxing cast: results[0] must be a boxed float. A boxed double or int would
            // throw InvalidCastException rather than be converted.
            return ((float)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void stokSATISKDVNeAsync(string stokKodu) {
            this.stokSATISKDVNeAsync(stokKodu, null);
        }
        
        public void stokSATISKDVNeAsync(string stokKodu, object userState) {
            // Builds the stokSATISKDVNe callback once and keeps it for later calls.
            if ((this.stokSATISKDVNeOperationCompleted == null)) {
                this.stokSATISKDVNeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstokSATISKDVNeOperationCompleted);
            }
            // Returns immediately. The float result comes later through
            // OnstokSATISKDVNeOperationCompleted.
            this.InvokeAsync("stokSATISKDVNe", new object[] {
                        stokKodu}, this.stokSATISKDVNeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The float result travels in Results. It reaches stokSATISKDVNeCompleted only when stokSATISKDVNeCompleted is non-null.
        /// </summary>
        private void OnstokSATISKDVNeOperationCompleted(object arg) {
            if ((this.stokSATISKDVNeCompleted != null)) {
                // The cast relies on the protocol always handing its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed over without being unboxed, so the float is read
                // later from stokSATISKDVNeCompletedEventArgs.
                this.stokSATISKDVNeCompleted(this, new stokSATISKDVNeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
