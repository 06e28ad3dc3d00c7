using System;
using System.Windows.Forms;
using static Norvelia.TABLOLARIMIZ;

namespace Norvelia
{
    /// <summary>
    /// Shared, process-wide selection state: every caller reads and writes the same single set of
    /// values, so setting them again replaces the previous selection.
    /// </summary>
    public static class REHBERSECIM
    {

        static Tablolarimiz _TabloAdi;
        static String _AranacakKolon1;
        static String _AranacakKolon2;
        static String _SecilenKod;
        static String _GelenAramaKriteri;
        static TextBox _degerGonderilecekTextBox;

        public static Tablolarimiz TabloAdi { get { return _TabloAdi; } set { _TabloAdi = value; } }

        public static String AranacakKolon1 { get { return _AranacakKolon1; } set { _AranacakKolon1 = value; } }

        public static String AranacakKolon2 { get { return _AranacakKolon2; } set { _AranacakKolon2 = value; } }

        public static String SecilenKod { get { return _SecilenKod; } set { _SecilenKod = value; } }

        public static String GelenAramaKriteri { get { return _GelenAramaKriteri; } set { _GelenAramaKriteri = value; } }

        public static TextBox degerGonderilecekTextBox { get { return _degerGonderilecekTextBox; } set { _degerGonderilecekTextBox = value; } }

        /// <summary>
        /// Resets the selection: the table goes to Tablolarimiz.NULL and the strings go to empty.
        /// The text box reference itself stays assigned; only its Text is emptied.
        /// </summary>
        public static void Temizle() {

            TabloAdi = Tablolarimiz.NULL;
            SecilenKod = "";
            AranacakKolon1 = "";
            AranacakKolon2 = "";
            // If no text box was assigned, the NullReferenceException is swallowed so the reset
            // still reaches GelenAramaKriteri below.
            try
            {
                degerGonderilecekTextBox.Text = "";
            }
            catch 
            { }
            GelenAramaKriteri = "";
        }


    }


}
