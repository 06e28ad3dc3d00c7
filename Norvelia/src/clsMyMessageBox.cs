/*
 * Shows an OK/Cancel dialog through MessageBox.Show and returns the button pressed; MyMessageBox
 * adds nothing and exposes the same static methods.
 */
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// Tamam / İptal düğmeli bilgilendirme kutusu.
    /// </summary>
    public class clsMyMessageBox
    {
        public enum MESSAGE_TYPE { BilgiYeni }

        /// <summary>
        /// tipi is ignored here, so the dialog has no icon.
        /// </summary>
        public static DialogResult ShowBoxOkCancel(string mesaj, string baslik, int tipi)
        {
            return MessageBox.Show(mesaj, baslik, MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// tipi is never read, so the Information icon shows whatever value is passed.
        /// </summary>
        public static DialogResult ShowBoxOkCancel(string mesaj, string baslik, MESSAGE_TYPE tipi)
        {
            return MessageBox.Show(mesaj, baslik, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// MyMessageBox: clsMyMessageBox'ın öteki adı.
    /// </summary>
    public class MyMessageBox : clsMyMessageBox
    {
    }
}
