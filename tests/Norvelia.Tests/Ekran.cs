/*
 * Runs form code in tests on a dedicated STA thread and handles modal message boxes without a
 * user. Calistir owns the thread and carries any failure back to the test. MesajKutusunuKapat must
 * run inside it, because its WinForms timer only ticks while that thread pumps messages, which a
 * modal box's own loop does. Ayarla edits the in-memory appSettings so that later
 * ConfigurationManager reads see the new value.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Norvelia.Tests
{
    /// <summary>
    /// Formları testte çalıştırır: bir STA iş parçacığında, açılan mesaj kutularını kapatıp metinlerini okuyarak.
    /// </summary>
    static class Ekran
    {
        public static void Calistir(Action is_)
        {
            // Set on the worker thread and read only after Join. The caller therefore sees any
            // exception, including a failed assertion, and rethrows it with the original as the
            // inner exception.
            Exception hata = null;
            Thread t = new Thread(() => { try { is_(); } catch (Exception e) { hata = e; } });
            // WinForms controls and message boxes need a single-threaded apartment, and the
            // apartment must be set before Start.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (hata != null) throw new Exception(hata.Message, hata);
        }

        /// <summary>
        /// İşi yapar; bu sırada açılan her mesaj kutusu kapatılır. Son mesaj kutusunun metnini döner (hepsi verilirse
        /// her birinin metni ona eklenir).
        /// </summary>
        public static string MesajKutusunuKapat(Action is_, System.Collections.Generic.List<string> hepsi = null)
        {
            string metin = null;
            // Created on the calling thread. While is_ blocks in a modal MessageBox, that box's
            // own message loop dispatches these ticks every 100 ms.
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Each tick closes at most one box and then breaks, because closing a form
                        // changes Application.OpenForms during enumeration. Later boxes close on
                        // later ticks, so metin ends up holding the text of the last one.
                        metin = MesajMetni(f);
                        hepsi?.Add(metin);
                        f.Close();
                        break;
                    }
                }
            };
            zamanlayici.Start();
            try { is_(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return metin;
        }

        /// <summary>
        /// App.config ayarını test için değiştirir (program ayarları ConfigurationManager'dan okur).
        /// </summary>
        public static void Ayarla(string anahtar, string deger)
        {
            // Mono her AppSettings okumasında yeni bir kopya verir: ayar, önbellekteki yapılandırmada değiştirilir.
            object sistem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null);
            System.Reflection.PropertyInfo yapilandirma = sistem?.GetType().GetProperty("Configuration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (yapilandirma != null)
            {
                System.Configuration.KeyValueConfigurationCollection monoAyarlar = ((System.Configuration.Configuration)yapilandirma.GetValue(sistem, null)).AppSettings.Settings;
                monoAyarlar.Remove(anahtar);
                // Removing the key first leaves it with only the new value; a null value just
                // deletes the key.
                if (deger != null) monoAyarlar.Add(anahtar, deger);
                return;
            }
            System.Collections.Specialized.NameValueCollection ayarlar = System.Configuration.ConfigurationManager.AppSettings;
            // AppSettings is read-only. Clearing the base class's flag lets the indexer assign
            // without throwing.
            typeof(System.Collections.Specialized.NameObjectCollectionBase).GetField("_readOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(ayarlar, false);
            ayarlar[anahtar] = deger;
        }

        static string MesajMetni(Form f)
        {
            System.Reflection.FieldInfo alan = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Uses the msgbox_text field when the box type has one, otherwise the form's caption.
            return alan != null ? (string)alan.GetValue(f) : f.Text;
        }
    }
}
