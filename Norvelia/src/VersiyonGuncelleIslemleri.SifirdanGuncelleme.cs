/*
 * Adds a publicly writable static flag to the partial class.
 */
namespace Norvelia
{
    partial class VersiyonGuncelleIslemleri
    {
        /// <summary>
        /// Shared across all callers and starts false until code sets it.
        /// </summary>
        public static bool sifirdanmiGuncelleniyor = false;
    }
}
