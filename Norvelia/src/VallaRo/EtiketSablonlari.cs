/*
 * These are label report classes that create their controls in code and add them to one detail
 * band. Each control gets only a Name here, with no bounds, text or bindings, so the look of a
 * label comes from elsewhere. The controls are public fields, so calling code can fill or hide
 * them directly.
 */
using DevExpress.XtraReports.UI;

namespace VallaRo.EtiketSablonlari
{
    /// <summary>
    /// Blank label: its layout comes from a stored template (LoadLayout), bound to a list of EtiketClass.
    /// pcbYerliUretim is the domestic-production mark, shown only for domestic stock.
    /// </summary>
    public class BosEtiket : XtraReport
    {
        /// <summary>
        /// This field is public so that printing code can show the mark for domestic stock.
        /// </summary>
        public XRPictureBox pcbYerliUretim;

        public BosEtiket()
        {
            // The controls must exist before the report is used, because the public fields are
            // null until InitializeComponent runs.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand Detail = new DetailBand { Name = "Detail" };
            pcbYerliUretim = new XRPictureBox { Name = "pcbYerliUretim" };
            pcbYerliUretim.Visible = false;
            Detail.Controls.AddRange(new XRControl[]
            {
                pcbYerliUretim
            });
            Bands.Add(Detail);
        }
    }

    /// <summary>
    /// Blank shipment label: its layout comes from a stored template (LoadLayout).
    /// </summary>
    public class SevkiyatEtiketi : XtraReport
    {
    }

    /// <summary>
    /// Package label: product names in Turkish and English, model, colour, package number of the total,
    /// package size, weight and volume, the package's parts (lblSatir = part, lblDeger = quantity), a QR code
    /// and the product image.
    /// </summary>
    public class UrunEtiketiAltetro : XtraReport
    {
        /// <summary>
        /// The lblSatirN fields pair by number with the lblDegerN fields. For example, lblSatir3
        /// holds a part and lblDeger3 holds its quantity, which allows at most 11 parts per
        /// package.
        /// </summary>
        public XRLabel lblSatir1;
        public XRLabel lblSatir2;
        public XRLabel lblSatir3;
        public XRLabel lblSatir4;
        public XRLabel lblSatir5;
        public XRLabel lblSatir6;
        public XRLabel lblSatir7;
        public XRLabel lblSatir8;
        public XRLabel lblSatir9;
        public XRLabel lblSatir10;
        public XRLabel lblSatir11;
        public XRLabel lblDeger1;
        public XRLabel lblDeger2;
        public XRLabel lblDeger3;
        public XRLabel lblDeger4;
        public XRLabel lblDeger5;
        public XRLabel lblDeger6;
        public XRLabel lblDeger7;
        public XRLabel lblDeger8;
        public XRLabel lblDeger9;
        public XRLabel lblDeger10;
        public XRLabel lblDeger11;
        public XRLabel lblLotNo;
        public XRLabel lblModel1;
        public XRLabel lblModel2;
        public XRLabel lblPaketAgirligi;
        public XRLabel lblPaketHacmi;
        public XRLabel lblPaketNo1;
        public XRLabel lblPaketNo2;
        public XRLabel lblToplamPaketSayisi1;
        public XRLabel lblToplamPaketSayisi2;
        public XRLabel lblPaketOlculeri;
        public XRLabel lblRenkColor1;
        public XRLabel lblRenkColor2;
        public XRLabel lblRevizyonNo;
        public XRLabel lblUrunAdi1Turkce;
        public XRLabel lblUrunAdi1Ingilizce;
        public XRLabel lblUrunAdi2Turkce;
        public XRLabel lblUrunAdi2Ingilizce;
        public XRLabel lblBarkod;
        /// <summary>
        /// Only the control is created here. The barcode symbology and its data are not set in this
        /// code.
        /// </summary>
        public XRBarCode qrBarcode;
        public XRPictureBox imgUrun;

        public UrunEtiketiAltetro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All 42 controls are added to the single detail band, and the band is added to the report
        /// last.
        /// </summary>
        private void InitializeComponent()
        {
            DetailBand Detail = new DetailBand { Name = "Detail" };
            lblSatir1 = new XRLabel { Name = "lblSatir1" };
            lblSatir2 = new XRLabel { Name = "lblSatir2" };
            lblSatir3 = new XRLabel { Name = "lblSatir3" };
            lblSatir4 = new XRLabel { Name = "lblSatir4" };
            lblSatir5 = new XRLabel { Name = "lblSatir5" };
            lblSatir6 = new XRLabel { Name = "lblSatir6" };
            lblSatir7 = new XRLabel { Name = "lblSatir7" };
            lblSatir8 = new XRLabel { Name = "lblSatir8" };
            lblSatir9 = new XRLabel { Name = "lblSatir9" };
            lblSatir10 = new XRLabel { Name = "lblSatir10" };
            lblSatir11 = new XRLabel { Name = "lblSatir11" };
            lblDeger1 = new XRLabel { Name = "lblDeger1" };
            lblDeger2 = new XRLabel { Name = "lblDeger2" };
            lblDeger3 = new XRLabel { Name = "lblDeger3" };
            lblDeger4 = new XRLabel { Name = "lblDeger4" };
            lblDeger5 = new XRLabel { Name = "lblDeger5" };
            lblDeger6 = new XRLabel { Name = "lblDeger6" };
            lblDeger7 = new XRLabel { Name = "lblDeger7" };
            lblDeger8 = new XRLabel { Name = "lblDeger8" };
            lblDeger9 = new XRLabel { Name = "lblDeger9" };
            lblDeger10 = new XRLabel { Name = "lblDeger10" };
            lblDeger11 = new XRLabel { Name = "lblDeger11" };
            lblLotNo = new XRLabel { Name = "lblLotNo" };
            lblModel1 = new XRLabel { Name = "lblModel1" };
            lblModel2 = new XRLabel { Name = "lblModel2" };
            lblPaketAgirligi = new XRLabel { Name = "lblPaketAgirligi" };
            lblPaketHacmi = new XRLabel { Name = "lblPaketHacmi" };
            lblPaketNo1 = new XRLabel { Name = "lblPaketNo1" };
            lblPaketNo2 = new XRLabel { Name = "lblPaketNo2" };
            lblToplamPaketSayisi1 = new XRLabel { Name = "lblToplamPaketSayisi1" };
            lblToplamPaketSayisi2 = new XRLabel { Name = "lblToplamPaketSayisi2" };
            lblPaketOlculeri = new XRLabel { Name = "lblPaketOlculeri" };
            lblRenkColor1 = new XRLabel { Name = "lblRenkColor1" };
            lblRenkColor2 = new XRLabel { Name = "lblRenkColor2" };
            lblRevizyonNo = new XRLabel { Name = "lblRevizyonNo" };
            lblUrunAdi1Turkce = new XRLabel { Name = "lblUrunAdi1Turkce" };
            lblUrunAdi1Ingilizce = new XRLabel { Name = "lblUrunAdi1Ingilizce" };
            lblUrunAdi2Turkce = new XRLabel { Name = "lblUrunAdi2Turkce" };
            lblUrunAdi2Ingilizce = new XRLabel { Name = "lblUrunAdi2Ingilizce" };
            lblBarkod = new XRLabel { Name = "lblBarkod" };
            qrBarcode = new XRBarCode { Name = "qrBarcode" };
            imgUrun = new XRPictureBox { Name = "imgUrun" };
            Detail.Controls.AddRange(new XRControl[]
            {
                lblSatir1, lblSatir2, lblSatir3, lblSatir4,
                lblSatir5, lblSatir6, lblSatir7, lblSatir8,
                lblSatir9, lblSatir10, lblSatir11, lblDeger1,
                lblDeger2, lblDeger3, lblDeger4, lblDeger5,
                lblDeger6, lblDeger7, lblDeger8, lblDeger9,
                lblDeger10, lblDeger11, lblLotNo, lblModel1,
                lblModel2, lblPaketAgirligi, lblPaketHacmi, lblPaketNo1,
                lblPaketNo2, lblToplamPaketSayisi1, lblToplamPaketSayisi2, lblPaketOlculeri,
                lblRenkColor1, lblRenkColor2, lblRevizyonNo, lblUrunAdi1Turkce,
                lblUrunAdi1Ingilizce, lblUrunAdi2Turkce, lblUrunAdi2Ingilizce, lblBarkod,
                qrBarcode, imgUrun
            });
            Bands.Add(Detail);
        }
    }
}
