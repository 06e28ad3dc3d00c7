/*
 * Adds one static flag to the partial clsGuncelle class.
 */
using System.Windows.Forms;

namespace Norvelia
{
    partial class clsGuncelle
    {
        /// <summary>
        /// One process-wide value, false until some code sets it.
        /// </summary>
        public static bool sifirdanmiGuncelleniyor=false;
    }
}
