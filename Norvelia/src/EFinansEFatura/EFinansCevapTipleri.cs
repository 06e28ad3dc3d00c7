#pragma warning disable 1591

namespace Norvelia.EFinansEFatura {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public class irsaliyeTarihcesiData : serviceReturnType {
        
        private string bagliKayitIdField;
        
        private string irsaliyeEttnField;
        
        private short islemField;
        
        private string islemAciklamaField;
        
        private sbyte islemKanaliField;
        
        private string islemKanaliAciklamaField;
        
        private string islemSonucuField;
        
        private string islemZamaniField;
        
        private string kullaniciField;
        
        private string kullaniciIpField;

        private string zarfEttnField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bagliKayitId {
            get {
                return this.bagliKayitIdField;
            }
            set {
                this.bagliKayitIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string irsaliyeEttn {
            get {
                return this.irsaliyeEttnField;
            }
            set {
                this.irsaliyeEttnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short islem {
            get {
                return this.islemField;
            }
            set {
                this.islemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemAciklama {
            get {
                return this.islemAciklamaField;
            }
            set {
                this.islemAciklamaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte islemKanali {
            get {
                return this.islemKanaliField;
            }
            set {
                this.islemKanaliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemKanaliAciklama {
            get {
                return this.islemKanaliAciklamaField;
            }
            set {
                this.islemKanaliAciklamaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemSonucu {
            get {
                return this.islemSonucuField;
            }
            set {
                this.islemSonucuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemZamani {
            get {
                return this.islemZamaniField;
            }
            set {
                this.islemZamaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullanici {
            get {
                return this.kullaniciField;
            }
            set {
                this.kullaniciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kullaniciIp {
            get {
                return this.kullaniciIpField;
            }
            set {
                this.kullaniciIpField = value;
            }
        }
        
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
       
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public class kontorAzaltResp : serviceReturnType {
        
        private int kanalTipiField;
        
        private bool kontorAzaldiField;
        
        private string kontorTipiField;
        
        private decimal miktarField;
        
        private bool miktarFieldSpecified;
        
        private int odemeTipiField;

        private int paketTipiField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int kanalTipi {
            get {
                return this.kanalTipiField;
            }
            set {
                this.kanalTipiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool kontorAzaldi {
            get {
                return this.kontorAzaldiField;
            }
            set {
                this.kontorAzaldiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kontorTipi {
            get {
                return this.kontorTipiField;
            }
            set {
                this.kontorTipiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool miktarSpecified {
            get {
                return this.miktarFieldSpecified;
            }
            set {
                this.miktarFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int odemeTipi {
            get {
                return this.odemeTipiField;
            }
            set {
                this.odemeTipiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int paketTipi {
            get {
                return this.paketTipiField;
            }
            set {
                this.paketTipiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public class gelenBelgeDurumv4 : gelenBelgeDurumv3 {
        private string gibIptalDurumField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gibIptalDurum {
            get {
                return this.gibIptalDurumField;
            }
            set {
                this.gibIptalDurumField = value;
            }
        }
    }
}
