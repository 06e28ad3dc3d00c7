using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

//
// Bu kod kaynak şema kullanılarak otomatik olarak oluşturulmuştur... wsdl, sürüm=2.0.50727.9136.
// 
namespace Norvelia.EFinansEFatura {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public class gelenBelgeTutarBilgileri : serviceReturnType {
        
        private string belgeNoField;
        
        private string belgeTarihiField;
        
        private string ettnField;
        
        private string kdvToplamTutariField;
        
        private string kdvToplamTutariDovizCinsiField;
        
        private string malHizmetToplamTutariField;
        
        private string malHizmetToplamTutariDovizCinsiField;
        
        private string odenecekTutarField;
        
        private string odenecekTutarDovizCinsiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo {
            get {
                return this.belgeNoField;
            }
            set {
                this.belgeNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTarihi {
            get {
                return this.belgeTarihiField;
            }
            set {
                this.belgeTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn {
            get {
                return this.ettnField;
            }
            set {
                this.ettnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kdvToplamTutari {
            get {
                return this.kdvToplamTutariField;
            }
            set {
                this.kdvToplamTutariField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kdvToplamTutariDovizCinsi {
            get {
                return this.kdvToplamTutariDovizCinsiField;
            }
            set {
                this.kdvToplamTutariDovizCinsiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malHizmetToplamTutari {
            get {
                return this.malHizmetToplamTutariField;
            }
            set {
                this.malHizmetToplamTutariField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malHizmetToplamTutariDovizCinsi {
            get {
                return this.malHizmetToplamTutariDovizCinsiField;
            }
            set {
                this.malHizmetToplamTutariDovizCinsiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odenecekTutar {
            get {
                return this.odenecekTutarField;
            }
            set {
                this.odenecekTutarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odenecekTutarDovizCinsi {
            get {
                return this.odenecekTutarDovizCinsiField;
            }
            set {
                this.odenecekTutarDovizCinsiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public class gidenBelgeTutarBilgileri : serviceReturnType {
        
        private string belgeNoField;
        
        private string belgeTarihiField;
        
        private string ettnField;
        
        private string kdvToplamTutariField;
        
        private string kdvToplamTutariDovizCinsiField;
        
        private string malHizmetToplamTutariField;
        
        private string malHizmetToplamTutariDovizCinsiField;
        
        private string odenecekTutarField;
        
        private string odenecekTutarDovizCinsiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo {
            get {
                return this.belgeNoField;
            }
            set {
                this.belgeNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTarihi {
            get {
                return this.belgeTarihiField;
            }
            set {
                this.belgeTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn {
            get {
                return this.ettnField;
            }
            set {
                this.ettnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kdvToplamTutari {
            get {
                return this.kdvToplamTutariField;
            }
            set {
                this.kdvToplamTutariField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kdvToplamTutariDovizCinsi {
            get {
                return this.kdvToplamTutariDovizCinsiField;
            }
            set {
                this.kdvToplamTutariDovizCinsiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malHizmetToplamTutari {
            get {
                return this.malHizmetToplamTutariField;
            }
            set {
                this.malHizmetToplamTutariField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string malHizmetToplamTutariDovizCinsi {
            get {
                return this.malHizmetToplamTutariDovizCinsiField;
            }
            set {
                this.malHizmetToplamTutariDovizCinsiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odenecekTutar {
            get {
                return this.odenecekTutarField;
            }
            set {
                this.odenecekTutarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odenecekTutarDovizCinsi {
            get {
                return this.odenecekTutarDovizCinsiField;
            }
            set {
                this.odenecekTutarDovizCinsiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public class faturaTarihcesiData : serviceReturnType {
        
        private string bagliKayitIdField;
        
        private string faturaEttnField;
        
        private short islemField;
        
        private string islemAciklamaField;
        
        private sbyte islemKanaliField;
        
        private string islemKanaliAciklamaField;
        
        private string islemSonucuField;
        
        private string islemZamaniField;
        
        private string kullaniciField;
        
        private string kullaniciIpField;
        
        private string zarfEttnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bagliKayitId {
            get {
                return this.bagliKayitIdField;
            }
            set {
                this.bagliKayitIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaEttn {
            get {
                return this.faturaEttnField;
            }
            set {
                this.faturaEttnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short islem {
            get {
                return this.islemField;
            }
            set {
                this.islemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemAciklama {
            get {
                return this.islemAciklamaField;
            }
            set {
                this.islemAciklamaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte islemKanali {
            get {
                return this.islemKanaliField;
            }
            set {
                this.islemKanaliField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemKanaliAciklama {
            get {
                return this.islemKanaliAciklamaField;
            }
            set {
                this.islemKanaliAciklamaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemSonucu {
            get {
                return this.islemSonucuField;
            }
            set {
                this.islemSonucuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemZamani {
            get {
                return this.islemZamaniField;
            }
            set {
                this.islemZamaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanici {
            get {
                return this.kullaniciField;
            }
            set {
                this.kullaniciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullaniciIp {
            get {
                return this.kullaniciIpField;
            }
            set {
                this.kullaniciIpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zarfEttn {
            get {
                return this.zarfEttnField;
            }
            set {
                this.zarfEttnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gelenBelgeDurumv2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gelenBelgeDurumv3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gelenBelgeDurumv4))]
    public class gelenBelgeDurum : serviceReturnType {
        
        private string alimTarihiField;
        
        private string belgeNoField;
        
        private string ettnField;
        
        private string yanitDetayiField;
        
        private int yanitDurumuField;
        
        private string yanitGonderimCevabiDetayiField;
        
        private int yanitGonderimCevabiKoduField;
        
        private int yanitGonderimDurumuField;
        
        private string yanitGonderimTarihiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alimTarihi {
            get {
                return this.alimTarihiField;
            }
            set {
                this.alimTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo {
            get {
                return this.belgeNoField;
            }
            set {
                this.belgeNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn {
            get {
                return this.ettnField;
            }
            set {
                this.ettnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yanitDetayi {
            get {
                return this.yanitDetayiField;
            }
            set {
                this.yanitDetayiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yanitDurumu {
            get {
                return this.yanitDurumuField;
            }
            set {
                this.yanitDurumuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yanitGonderimCevabiDetayi {
            get {
                return this.yanitGonderimCevabiDetayiField;
            }
            set {
                this.yanitGonderimCevabiDetayiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yanitGonderimCevabiKodu {
            get {
                return this.yanitGonderimCevabiKoduField;
            }
            set {
                this.yanitGonderimCevabiKoduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yanitGonderimDurumu {
            get {
                return this.yanitGonderimDurumuField;
            }
            set {
                this.yanitGonderimDurumuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yanitGonderimTarihi {
            get {
                return this.yanitGonderimTarihiField;
            }
            set {
                this.yanitGonderimTarihiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gelenBelgeDurumv3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gelenBelgeDurumv4))]
    public class gelenBelgeDurumv2 : gelenBelgeDurum {
        
        private long siraNoField;
        
        private int yereleAktarimDurumuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long siraNo {
            get {
                return this.siraNoField;
            }
            set {
                this.siraNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yereleAktarimDurumu {
            get {
                return this.yereleAktarimDurumuField;
            }
            set {
                this.yereleAktarimDurumuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gelenBelgeDurumv4))]
    public class gelenBelgeDurumv3 : gelenBelgeDurumv2 {
        
        private string kepDurumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kepDurum {
            get {
                return this.kepDurumField;
            }
            set {
                this.kepDurumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public class gidenBelgeleriListeleData : serviceReturnType {
        
        private string alimDurumuField;
        
        private string alimZamaniField;
        
        private string belgeOidField;
        
        private string ettnField;
        
        private string hataMesajiField;
        
        private string islemYapanVknField;
        
        private string kaynakField;
        
        private string kullaniciKoduField;
        
        private string yerelBelgeNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alimDurumu {
            get {
                return this.alimDurumuField;
            }
            set {
                this.alimDurumuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alimZamani {
            get {
                return this.alimZamaniField;
            }
            set {
                this.alimZamaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeOid {
            get {
                return this.belgeOidField;
            }
            set {
                this.belgeOidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn {
            get {
                return this.ettnField;
            }
            set {
                this.ettnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hataMesaji {
            get {
                return this.hataMesajiField;
            }
            set {
                this.hataMesajiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemYapanVkn {
            get {
                return this.islemYapanVknField;
            }
            set {
                this.islemYapanVknField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kaynak {
            get {
                return this.kaynakField;
            }
            set {
                this.kaynakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullaniciKodu {
            get {
                return this.kullaniciKoduField;
            }
            set {
                this.kullaniciKoduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yerelBelgeNo {
            get {
                return this.yerelBelgeNoField;
            }
            set {
                this.yerelBelgeNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv6))]
    public class gidenBelgeDurum : serviceReturnType {
        
        private string aciklamaField;
        
        private string alimTarihiField;
        
        private string belgeNoField;
        
        private int durumField;
        
        private string ettnField;
        
        private string gonderimCevabiDetayiField;
        
        private int gonderimCevabiKoduField;
        
        private int gonderimDurumuField;
        
        private string gonderimTarihiField;
        
        private string olusturulmaTarihiField;
        
        private string yanitDetayiField;
        
        private int yanitDurumuField;
        
        private string yanitTarihiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alimTarihi {
            get {
                return this.alimTarihiField;
            }
            set {
                this.alimTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNo {
            get {
                return this.belgeNoField;
            }
            set {
                this.belgeNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int durum {
            get {
                return this.durumField;
            }
            set {
                this.durumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ettn {
            get {
                return this.ettnField;
            }
            set {
                this.ettnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderimCevabiDetayi {
            get {
                return this.gonderimCevabiDetayiField;
            }
            set {
                this.gonderimCevabiDetayiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gonderimCevabiKodu {
            get {
                return this.gonderimCevabiKoduField;
            }
            set {
                this.gonderimCevabiKoduField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int gonderimDurumu {
            get {
                return this.gonderimDurumuField;
            }
            set {
                this.gonderimDurumuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gonderimTarihi {
            get {
                return this.gonderimTarihiField;
            }
            set {
                this.gonderimTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string olusturulmaTarihi {
            get {
                return this.olusturulmaTarihiField;
            }
            set {
                this.olusturulmaTarihiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yanitDetayi {
            get {
                return this.yanitDetayiField;
            }
            set {
                this.yanitDetayiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int yanitDurumu {
            get {
                return this.yanitDurumuField;
            }
            set {
                this.yanitDurumuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yanitTarihi {
            get {
                return this.yanitTarihiField;
            }
            set {
                this.yanitTarihiField = value;
            }
        }
    }
}
