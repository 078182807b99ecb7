/*
 * Starts SubdService.exe under mono on a free loopback port for each test, with a tax number and
 * dealer password it accepts, and checks the service settings window against it. Kontrol saves the
 * address, number and a chosen password, opens a new settings window, clicks its service button
 * and, inside the service window, clicks the check button and returns the one message shown. Tests
 * vary the password or stop the service first, then compare that message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BayiSubD_Projesi_Migration;
using Xunit;

namespace BayiSubD.Tests
{
    /// <summary>
    /// Against the SubD web service stand-in (stubs/SubdService), started here on 127.0.0.1.
    /// </summary>
    public class ServisTests : IDisposable
    {
        readonly string adres;
        readonly Process servis;

        public ServisTests()
        {
            FormMain.inifile_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so the service can bind that port.
            TcpListener bosPort = new TcpListener(IPAddress.Loopback, 0);
            bosPort.Start();
            adres = "http://127.0.0.1:" + ((IPEndPoint)bosPort.LocalEndpoint).Port + "/ServiceSubd";
            bosPort.Stop();
            // Arguments are the address, then the tax number and password the service accepts;
            // output is redirected so its readiness line can be read.
            servis = Process.Start(new ProcessStartInfo("mono", "SubdService.exe " + adres + " 1234567890 bayisifresi")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the service prints its first line, so no test calls it before it
            // listens.
            Assert.StartsWith("SubD servisi hazır", servis.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            // A test may already have killed the service.
            if (!servis.HasExited)
                servis.Kill();
            File.Delete(FormMain.inifile_path);
        }

        // Saves the service settings in the settings window, then checks them in the window that
        // its Servis Ayarları button opens.
        string Kontrol(string sifre)
        {
            AyarlarTests.Kaydet(f =>
            {
                Ekran.Yaz(f, "textBoxWebServiceAdres", adres);
                Ekran.Yaz(f, "textBoxBayiVkno", "1234567890");
                Ekran.Yaz(f, "textBoxBayiSifresi", sifre);
            });
            // The window is created after saving so it loads the saved values.
            using (FormAyarlar ayarlar = new FormAyarlar())
            {
                ayarlar.Show();
                return Assert.Single(Ekran.Calistir(() => Ekran.Tikla(ayarlar, "buttonServis"), f =>
                {
                    Assert.IsType<FormServiceControl>(f);
                    Assert.Equal(adres, Ekran.Oku(f, "textBoxWebServiceAdres"));
                    Ekran.Tikla(f, "buttonKontrol");
                    f.Close();
                }));
            }
        }

        [Fact]
        public void ServisAyarlari_KayitliBayiIleBaglantiSaglanir()
        {
            // A success message with no caption comes back when the saved password matches the one
            // the service was started with.
            Assert.Equal(": Bağlantı Sağlandı.", Kontrol("bayisifresi"));
        }

        [Fact]
        public void ServisAyarlari_YanlisSifreReddedilir()
        {
            Assert.StartsWith("Hata!: Bayi Bilgileri Alınamadı.", Kontrol("yanlis"));
        }

        [Fact]
        public void ServisAyarlari_ServisKapaliykenHataGosterir()
        {
            servis.Kill();
            // Waiting for exit makes sure the port is closed before the check, so the failure is a
            // missing endpoint.
            servis.WaitForExit();
            Assert.StartsWith("Hata!: Bağlantı Hatası.System.ServiceModel.EndpointNotFoundException", Kontrol("bayisifresi"));
        }
    }
}
