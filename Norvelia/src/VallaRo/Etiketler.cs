using DevExpress.XtraReports.UI;

namespace VallaRo
{
    /// <summary>
    /// Blank report: its layout comes from a stored template (LoadLayout), its data from the template's query.
    /// </summary>
    public class Default : XtraReport
    {
    }

    /// <summary>
    /// Shelf label (landscape): company, product name, price, unit price and unit, EAN-13 barcode, label date.
    /// </summary>
    public class RafEtiketi : XtraReport
    {
        public XRLabel lblFirmaAdi;
        public XRLabel lblUrunAdi1;
        public XRLabel lblUrunAdi2;
        public XRLabel lblFiyat;
        public XRLabel lblBirimFiyat;
        public XRLabel lblBirimKodu;
        public XRLabel lblBarkodEAN13;
        public XRLabel lblEtiketTarihi;

        public RafEtiketi()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand Detail = new DetailBand { Name = "Detail" };
            lblFirmaAdi = new XRLabel { Name = "lblFirmaAdi" };
            lblUrunAdi1 = new XRLabel { Name = "lblUrunAdi1" };
            lblUrunAdi2 = new XRLabel { Name = "lblUrunAdi2" };
            lblFiyat = new XRLabel { Name = "lblFiyat" };
            lblBirimFiyat = new XRLabel { Name = "lblBirimFiyat" };
            lblBirimKodu = new XRLabel { Name = "lblBirimKodu" };
            lblBarkodEAN13 = new XRLabel { Name = "lblBarkodEAN13" };
            lblEtiketTarihi = new XRLabel { Name = "lblEtiketTarihi" };
            Detail.Controls.AddRange(new XRControl[]
            {
                lblFirmaAdi, lblUrunAdi1, lblUrunAdi2, lblFiyat,
                lblBirimFiyat, lblBirimKodu, lblBarkodEAN13, lblEtiketTarihi
            });
            Bands.Add(Detail);
        }
    }

    /// <summary>
    /// Shelf label (portrait), with the same fields as RafEtiketi.
    /// </summary>
    public class RafEtiketiDik : RafEtiketi
    {
    }

    /// <summary>
    /// Product label with batch and lot: stock, batch, lot, expiry date, quantity and barcode.
    /// </summary>
    public class UrunEtiketiPartiLotlu : XtraReport
    {
        public XRLabel lblStokKodu;
        public XRLabel lblStokAdi;
        public XRLabel lblPartiKodu;
        public XRLabel lblLotNo;
        public XRLabel lblSKT;
        public XRLabel lblMiktar;
        public XRLabel lblBarkod;

        public UrunEtiketiPartiLotlu()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand Detail = new DetailBand { Name = "Detail" };
            lblStokKodu = new XRLabel { Name = "lblStokKodu" };
            lblStokAdi = new XRLabel { Name = "lblStokAdi" };
            lblPartiKodu = new XRLabel { Name = "lblPartiKodu" };
            lblLotNo = new XRLabel { Name = "lblLotNo" };
            lblSKT = new XRLabel { Name = "lblSKT" };
            lblMiktar = new XRLabel { Name = "lblMiktar" };
            lblBarkod = new XRLabel { Name = "lblBarkod" };
            Detail.Controls.AddRange(new XRControl[]
            {
                lblStokKodu, lblStokAdi, lblPartiKodu, lblLotNo,
                lblSKT, lblMiktar, lblBarkod
            });
            Bands.Add(Detail);
        }
    }
}
