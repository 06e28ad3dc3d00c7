/*
 * Three XtraReport label layouts built the same way: one detail band holds three text labels and
 * one barcode. All four controls are public fields so the caller can fill them, and no size or
 * position is set here.
 */
using DevExpress.XtraReports.UI;

namespace Norvelia.ETIKET
{
    /// <summary>
    /// Product labels in three sizes (Norvelia.YazdirEtiketBiyoMedikal picks one by ZZZ_MBTETIKET.TIPI):
    /// stock code, stock name, batch number and a barcode of "stock code;batch".
    /// </summary>
    public class UrunEtiketi_10x10 : XtraReport
    {
        public XRLabel lblStokKodu;
        public XRLabel lblStokAdi;
        public XRLabel lblPartiNo;
        public XRBarCode Barkod;

        public UrunEtiketi_10x10()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand Detail = new DetailBand { Name = "Detail" };
            lblStokKodu = new XRLabel { Name = "lblStokKodu" };
            lblStokAdi = new XRLabel { Name = "lblStokAdi" };
            lblPartiNo = new XRLabel { Name = "lblPartiNo" };
            Barkod = new XRBarCode { Name = "Barkod" };
            Detail.Controls.AddRange(new XRControl[] { lblStokKodu, lblStokAdi, lblPartiNo, Barkod });
            Bands.Add(Detail);
        }
    }

    public class UrunEtiketi_2x4 : XtraReport
    {
        public XRLabel lblStokKodu;
        public XRLabel lblStokAdi;
        /// <summary>
        /// This layout names its batch label lblPartiKodu while the other two use lblPartiNo, so
        /// code that fills the labels has to pick the field per class.
        /// </summary>
        public XRLabel lblPartiKodu;
        public XRBarCode Barkod;

        public UrunEtiketi_2x4()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand Detail = new DetailBand { Name = "Detail" };
            lblStokKodu = new XRLabel { Name = "lblStokKodu" };
            lblStokAdi = new XRLabel { Name = "lblStokAdi" };
            lblPartiKodu = new XRLabel { Name = "lblPartiKodu" };
            Barkod = new XRBarCode { Name = "Barkod" };
            Detail.Controls.AddRange(new XRControl[] { lblStokKodu, lblStokAdi, lblPartiKodu, Barkod });
            Bands.Add(Detail);
        }
    }

    public class UrunEtiketi_3X5 : XtraReport
    {
        public XRLabel lblStokKodu;
        public XRLabel lblStokAdi;
        public XRLabel lblPartiNo;
        public XRBarCode Barkod;

        public UrunEtiketi_3X5()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DetailBand Detail = new DetailBand { Name = "Detail" };
            lblStokKodu = new XRLabel { Name = "lblStokKodu" };
            lblStokAdi = new XRLabel { Name = "lblStokAdi" };
            lblPartiNo = new XRLabel { Name = "lblPartiNo" };
            Barkod = new XRBarCode { Name = "Barkod" };
            Detail.Controls.AddRange(new XRControl[] { lblStokKodu, lblStokAdi, lblPartiNo, Barkod });
            Bands.Add(Detail);
        }
    }
}
