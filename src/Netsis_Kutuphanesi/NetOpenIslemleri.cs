/*
 * Holds one NetOpenX session in static fields, shared by every caller. Callers assign the
 * connection settings first. SirketAc then creates a kernel and logs into the company with them,
 * and SirketKapat logs off and frees the library.
 */
using System;
using NetOpenX50;

namespace Netsis_Kutuphanesi
{
    /// <summary>
    /// Opens and closes the Netsis company through NetOpenX with the settings set here.
    /// </summary>
    public static class NetOpenIslemleri
    {
        public static string netsiskulad;
        public static string netsissifre;
        public static string netsissirket;
        public static string netsissqladi;
        public static string netsissqlkullanici;
        public static string netsissqlsifre;
        public static int netsisSube;
        public static string netsisVeritabani;

        public static Kernel kernel;
        public static Sirket sirket;

        /// <summary>
        /// True when the company is open. A failure gives false, and is shown when hataGoster is
        /// true.
        /// </summary>
        public static bool SirketAc(bool hataGoster)
        {
            try
            {
                kernel = new Kernel();
                // Reads all the static settings at this moment, so they must be assigned before
                // the call.
                sirket = kernel.yeniSirket(netsissqladi, netsissirket, netsissqlkullanici, netsissqlsifre, netsiskulad, netsissifre, netsisSube);
                return true;
            }
            catch (Exception ex)
            {
                if (hataGoster)
                    Kutuphanem.messageboxlarım.hata_mesaj("Şirket Açılamadı." + ex.Message, "Hata!");
                // A failed open still closes, without messages. This frees a kernel made before
                // the failure and leaves both fields null.
                SirketKapat(false);
                return false;
            }
        }

        public static void SirketKapat(bool hataGoster)
        {
            try
            {
                // Either field may be null after a partial open, so each is checked on its own.
                if (sirket != null)
                    sirket.LogOff();
                if (kernel != null)
                    kernel.FreeNetsisLibrary();
            }
            catch (Exception ex)
            {
                if (hataGoster)
                    Kutuphanem.messageboxlarım.hata_mesaj("Şirket Kapatılamadı." + ex.Message, "Hata!");
            }
            finally
            {
                // Cleared in finally, so a failing LogOff still leaves both fields null for the
                // next SirketAc.
                sirket = null;
                kernel = null;
            }
        }
    }
}
