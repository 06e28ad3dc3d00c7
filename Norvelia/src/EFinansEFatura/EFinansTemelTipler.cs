namespace Norvelia.EFinansEFatura {
    using System.Xml.Serialization;

    // e-Finans servis tiplerinin diğer dosyalardaki tiplerin türediği temel halkaları: yalnızca türeme
    // zincirini kurarlar, kendi alanları yoktur.

    /// <summary>Servis cevaplarının ortak tabanı.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class serviceReturnType {
    }

    /// <summary>Giden belge durumu, 2. sürüm.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeDurumv2 : gidenBelgeDurum {
    }

    /// <summary>Giden belge durumu, 3. sürüm.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeDurumv3 : gidenBelgeDurumv2 {
    }

    /// <summary>Giden belge durumu, 6. sürüm.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class gidenBelgeDurumv6 : gidenBelgeDurumv5 {
    }

    /// <summary>Belge, 2. sürüm: belgev3 ... belgev6'nın tabanı.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class belgev2 {
    }

    /// <summary>Belge, 6. sürüm.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://service.connector.uut.cs.com.tr/")]
    public partial class belgev6 : belgev5 {
    }
}
