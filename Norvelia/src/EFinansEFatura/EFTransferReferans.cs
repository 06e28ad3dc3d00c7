namespace Norvelia.EFinansEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv5))]
    public partial class gidenBelgeDurumv4 : gidenBelgeDurumv3 {
        
        private string gtbFiiliIhracatTarihiField;
        
        private string gtbGcbTescilNoField;
        
        private string gtbRefNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gtbFiiliIhracatTarihi {
            get {
                return this.gtbFiiliIhracatTarihiField;
            }
            set {
                this.gtbFiiliIhracatTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gtbGcbTescilNo {
            get {
                return this.gtbGcbTescilNoField;
            }
            set {
                this.gtbGcbTescilNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string gtbRefNo {
            get {
                return this.gtbRefNoField;
            }
            set {
                this.gtbRefNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gidenBelgeDurumv6))]
    public partial class gidenBelgeDurumv5 : gidenBelgeDurumv4 {
        
        private string yanitEttnField;
        
        private string yanitVerilenBelgeEttnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yanitEttn {
            get {
                return this.yanitEttnField;
            }
            set {
                this.yanitEttnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string yanitVerilenBelgeEttn {
            get {
                return this.yanitVerilenBelgeEttnField;
            }
            set {
                this.yanitVerilenBelgeEttnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(belgev4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(belgev5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(belgev6))]
    public partial class belgev3 : belgev2 {
        
        private string odenecekTutarField;
        
        private string odenecekTutarDovizCinsiField;
        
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(belgev5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(belgev6))]
    public partial class belgev4 : belgev3 {
        
        private string arsivlenmisField;
        
        private string belgeHashField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arsivlenmis {
            get {
                return this.arsivlenmisField;
            }
            set {
                this.arsivlenmisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeHash {
            get {
                return this.belgeHashField;
            }
            set {
                this.belgeHashField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(belgev6))]
    public partial class belgev5 : belgev4 {
        
        private string faturaGelisTarihiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaGelisTarihi {
            get {
                return this.faturaGelisTarihiField;
            }
            set {
                this.faturaGelisTarihiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeleriIndirPortalParametreleri {
        
        private string baslangicGonderimTarihiField;
        
        private string[] belgeEttnListesiField;
        
        private string belgeFormatiField;
        
        private string belgeTuruField;
        
        private string bitisGonderimTarihiField;
        
        private string faturaBaslangicTarihiField;
        
        private string faturaBitisTarihiField;
        
        private string kaynakField;
        
        private string pageCountField;
        
        private string vergiTcKimlikNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baslangicGonderimTarihi {
            get {
                return this.baslangicGonderimTarihiField;
            }
            set {
                this.baslangicGonderimTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("belgeEttnListesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] belgeEttnListesi {
            get {
                return this.belgeEttnListesiField;
            }
            set {
                this.belgeEttnListesiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeFormati {
            get {
                return this.belgeFormatiField;
            }
            set {
                this.belgeFormatiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru {
            get {
                return this.belgeTuruField;
            }
            set {
                this.belgeTuruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bitisGonderimTarihi {
            get {
                return this.bitisGonderimTarihiField;
            }
            set {
                this.bitisGonderimTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaBaslangicTarihi {
            get {
                return this.faturaBaslangicTarihiField;
            }
            set {
                this.faturaBaslangicTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturaBitisTarihi {
            get {
                return this.faturaBitisTarihiField;
            }
            set {
                this.faturaBitisTarihiField = value;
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
        public string pageCount {
            get {
                return this.pageCountField;
            }
            set {
                this.pageCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vergiTcKimlikNo {
            get {
                return this.vergiTcKimlikNoField;
            }
            set {
                this.vergiTcKimlikNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9136")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeDurumParametreleri {
        
        private string belgeNoField;
        
        private string[] belgeNoListField;
        
        private string belgeNoTipiField;
        
        private string belgeTuruField;
        
        private string donusTipiVersiyonField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("belgeNoList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] belgeNoList {
            get {
                return this.belgeNoListField;
            }
            set {
                this.belgeNoListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeNoTipi {
            get {
                return this.belgeNoTipiField;
            }
            set {
                this.belgeNoTipiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string belgeTuru {
            get {
                return this.belgeTuruField;
            }
            set {
                this.belgeTuruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string donusTipiVersiyon {
            get {
                return this.donusTipiVersiyonField;
            }
            set {
                this.donusTipiVersiyonField = value;
            }
        }
    }
}
