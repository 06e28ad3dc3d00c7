/*
 * A WinForms tile control that shows one item as a flat button with an optional image, a name
 * label, a price label and two currency labels. The caller fills the public fields or properties
 * first. The Load handler then copies them into the labels and loads the image from its path.
 * Hover handlers on the control and on the button switch the cursor to a hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Norvelia.Component
{
    public partial class yemekButonu : UserControl
    {

        public enum AlignType{   Left, Center,  Right }
        
        private AlignType align = AlignType.Center;
        
        #region Properties
        public AlignType TextAlign
        {
            get { return align; }
            // Invalidating the name label makes it repaint the next time the message loop runs.
            set { align = value; lblStokAdi.Invalidate(); }
        }
        
        /// <summary>
        /// Each public field backs the property below it, so setting either one stores the same
        /// value. The setters only store that value, so the labels show only what was set before
        /// Load ran.
        /// </summary>
        public string stokKodu = "";
        public string StokKodu
        {
            set { stokKodu = value; }
            get { return stokKodu; }
        }

        public string stokAdi = "";
        public string StokAdi
        {
            set { stokAdi = value; }
            get { return stokAdi; }
        }

        public float fiyat = 0;
        public float Fiyat
        {
            set { fiyat = value; }
            get { return fiyat; }
        }

        public float kdvOrani = 0;
        public float KdvOrani
        {
            set { kdvOrani = value; }
            get { return kdvOrani; }
        }
  
        public string dovizTipi = "";  
        public string DovizTipi
        {
            set { dovizTipi = value; }
            get { return dovizTipi; }
        }

        public string dovizAdi = "";
        public string DovizAdi
        {
            set { dovizAdi = value; }
            get { return dovizAdi; }
        }
        public string resimYolu = "";
        public string ResimYolu
        {
            set { resimYolu = value; }
            get { return resimYolu; }
        }

        public string calismaDizini = "";

        #endregion

        public yemekButonu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs once, before the control is first shown. Values assigned after that do not
        /// reach the labels unless they are set again by hand.
        /// </summary>
        private void buttonYemek_Load(object sender, EventArgs e)
        {
            lblStokAdi.Text = StokAdi;
            // The float is widened to double and rounded to two decimals, then formatted with the
            // current culture. For example, 3.14159 becomes "3,14" under a culture that uses a
            // comma as its decimal separator.
            lblFiyat.Text = Math.Round(Fiyat,2).ToString();
            lblDovizTipi.Text = DovizTipi;
            lblDovizAdi.Text = DovizAdi;

            StokKodu = stokKodu;
            StokAdi = stokAdi;
            Fiyat = fiyat;
            StokAdi = stokAdi;
            KdvOrani = kdvOrani;
            DovizTipi = dovizTipi;
            DovizAdi = dovizAdi;

            // File.Exists returns false for a null, empty or unreadable path, so in that case the
            // button simply stays without an image. Image.FromFile keeps the file open for as long
            // as the image exists.
            if (System.IO.File.Exists(resimYolu) == true)
            {
                btnYemek.Image = Image.FromFile(resimYolu);
            }
        }

        private void yemekButonu_Click(object sender, EventArgs e)
        {
            StokKodu = stokKodu;
            StokAdi = stokAdi;
            Fiyat = fiyat;
            StokAdi = stokAdi;
            KdvOrani = kdvOrani;
            DovizTipi = dovizTipi;
            DovizAdi = dovizAdi;
        }

        /// <summary>
        /// Forwards the click to the control's own click handler, so clicking the picture and
        /// clicking the tile run the same code.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            yemekButonu_Click(sender, e);
        }

        private void yemekButonu_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void btnYemek_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }



    }
}
