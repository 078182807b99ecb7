/*
 * A window that checks whether the web service saved in the settings answers for this dealer. On
 * load it decrypts the address, tax number and password from the Service section of the ini file
 * at FormMain.inifile_path. The address is shown read-only and the other two are kept in fields.
 * The check button builds a WCF client over plain HTTP to that address and asks for the dealer's
 * details. It reports success only when the reply is not null; a null reply points to a wrong tax
 * number or password.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using BayiSubD_Projesi_Migration.ServiceReferenceSubd;

namespace BayiSubD_Projesi_Migration
{
    public partial class FormServiceControl : Form
    {
        public FormServiceControl()
        {
            InitializeComponent();
        }

        private Kutuphanem.IniFile dosya_in = new Kutuphanem.IniFile();

        private string bayiVkno;
        private string bayiSifresi;

        private void FormServiceControl_Load(object sender, EventArgs e)
        {
            // The saved settings, read as FormAyarlar reads them.
            dosya_in.path = FormMain.inifile_path;
            Kutuphanem._CryptoEngine ce = new Kutuphanem._CryptoEngine("CRYPTO_KEY_PLACEHOLDER");
            textBoxWebServiceAdres.Text = ce.Decrypt(dosya_in.IniReadValue("Service", "Adres"), true, false);
            bayiVkno = ce.Decrypt(dosya_in.IniReadValue("Service", "Vkno"), true, false);
            bayiSifresi = ce.Decrypt(dosya_in.IniReadValue("Service", "Sifre"), true, false);
        }

        private void buttonKontrol_Click(object sender, EventArgs e)
        {
            try
            {
                // A new client is built on each click, using BasicHttpBinding defaults. Any
                // exception goes to the catch and is shown with its full text, from a malformed
                // address to a fault or a timeout.
                ServiceSubdClient servis = new ServiceSubdClient(new BasicHttpBinding(), new EndpointAddress(textBoxWebServiceAdres.Text));
                // The call runs off the window's thread: under Mono, a WCF call made on it can wait
                // on the window's own message loop until it times out.
                BayiBilgi bayi = Task.Run(() => servis.BayiBilgileriAl(bayiVkno, bayiSifresi)).GetAwaiter().GetResult();
                servis.Close();
                if (bayi != null)
                    Kutuphanem.messageboxlarım.bilgi_mesaj("Bağlantı Sağlandı.", "");
                else
                    Kutuphanem.messageboxlarım.hata_mesaj("Bayi Bilgileri Alınamadı. VkNo ve Şifreyi Kontrol Ediniz.", "Hata!");
            }
            catch (Exception ex)
            {
                Kutuphanem.messageboxlarım.hata_mesaj("Bağlantı Hatası." + ex.ToString(), "Hata!");
            }
        }
    }
}
