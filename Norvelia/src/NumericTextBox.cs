/*
 * Two TextBox subclasses filter keystrokes in OnKeyPress: a rejected key is marked handled before
 * the base handler runs, so the character is never typed.
 */
using System.Globalization;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class Norvelia
    {
        /// <summary>
        /// Yalnızca ondalıklı sayı girilen metin kutusu: rakamlar, bir ondalık ayırıcı ve baştaki eksi işareti.
        /// </summary>
        public class NumericTextBox : TextBox
        {
            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                string ayirici = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // A key passes if it is a digit or a control key such as Backspace. It also passes
                // if it is the current culture's decimal separator and the text has none yet, or
                // if it is '-' typed at position 0 with no '-' in the text yet.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) &&
                    !(e.KeyChar.ToString() == ayirici && !Text.Contains(ayirici)) &&
                    !(e.KeyChar == '-' && SelectionStart == 0 && !Text.Contains("-")))
                {
                    e.Handled = true;
                }
                base.OnKeyPress(e);
            }
        }

        /// <summary>
        /// Yalnızca tamsayı girilen metin kutusu.
        /// </summary>
        public class intTextBox : TextBox
        {
            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                // Only digits and control keys pass, so neither a sign nor a separator can be
                // typed.
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) { e.Handled = true; }
                base.OnKeyPress(e);
            }
        }
    }
}
