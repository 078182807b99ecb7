/*
 * xUnit tests for the settings window, driven through Ekran. As used here, Ekran finds controls by
 * name, types into them, clicks them, and returns the message boxes a click shows in the form
 * "title: text". Each test gets its own temporary ini path in the constructor, and Dispose deletes
 * it, so every test starts with no settings file. The tests check that saving encrypts every
 * field, keeps foreign sections and reloads the same values. They also check that the program-type
 * choice falls back to index 0 and enables the matching fields, and that closing writes nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BayiSubD_Projesi_Migration;
using Xunit;

namespace BayiSubD.Tests
{
    public class AyarlarTests : IDisposable
    {
        /// <summary>
        /// Every text box the save round trip fills and expects back. The program-type combo box is
        /// handled separately.
        /// </summary>
        public static readonly string[] Alanlar =
        {
            "textBoxWebServiceAdres", "textBoxBayiVkno", "textBoxBayiSifresi", "textBoxSqlServer", "textBoxSqlUserName",
            "textBoxSqlUserPass", "textBoxSqlDatabase", "textBoxSqlDatabase2", "textBoxLogoSirketNo", "textBoxLogoDonemNo",
            "textBoxLogoSirketNo2", "textBoxLogoDonemNo2", "textBoxNetsisSubeNo", "textBoxNetsisSubeNo2",
            "textBoxTicariProgramKullaniciAdi", "textBoxTicariProgramSifre", "textBoxMalzemeSql"
        };

        public AyarlarTests()
        {
            // Set before any window is built, because the windows read this static path when they
            // load. The file itself is not created here.
            FormMain.inifile_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
        }

        public void Dispose()
        {
            // File.Delete does not throw for a missing file, as happens after the close test.
            File.Delete(FormMain.inifile_path);
        }

        /// <summary>
        /// Opens the settings window, fills it through doldur and saves it with Kaydet.
        /// </summary>
        internal static void Kaydet(Action<FormAyarlar> doldur)
        {
            FormAyarlar ayarlar = new FormAyarlar();
            ayarlar.Show();
            doldur(ayarlar);
            // Saving must show exactly this one information box and then dispose the window.
            Assert.Equal(new[] { "Bilgi: Ayarlar Kayıt Edildi.Ayarların Etkin Olması İçin Programı Yeniden Başlatınız.!" },
                Ekran.Calistir(() => Ekran.Tikla(ayarlar, "buttonKaydet")));
            Assert.True(ayarlar.IsDisposed);
        }

        static ComboBox ProgramTuru(Form ayarlar)
        {
            return Ekran.Bul<ComboBox>(ayarlar, "comboBoxTicariProgramTuru");
        }

        [Fact]
        public void Baslangic_AyarlarDugmesiAyarlarPenceresiniAcar()
        {
            using (FormMain ana = new FormMain())
            {
                ana.Show();
                Type acilan = null;
                // The callback gets the window the click opens, records its type and closes it.
                Ekran.Calistir(() => Ekran.Tikla(ana, "buttonAyarlar"), f => { acilan = f.GetType(); f.Close(); });
                Assert.Equal(typeof(FormAyarlar), acilan);
            }
        }

        [Fact]
        public void Kaydet_SifreliYazarDigerBolumleriKorurVeSonrakiAcilisAyniDegerleriGosterir()
        {
            // A section the form does not own, written with \n endings. The check below strips \r,
            // so the file's own line endings do not matter.
            File.WriteAllText(FormMain.inifile_path, "[Diger]\nAnahtar=Deger\n");
            Kaydet(ayarlar =>
            {
                foreach (string alan in Alanlar)
                    Ekran.Yaz(ayarlar, alan, alan + "-değer");
                ProgramTuru(ayarlar).SelectedIndex = 0;
            });

            string dosya = File.ReadAllText(FormMain.inifile_path);
            // No typed value appears in plain text, so every field must be stored encrypted.
            Assert.DoesNotContain("-değer", dosya);
            Assert.Contains("[Diger]\nAnahtar=Deger\n", dosya.Replace("\r", ""));

            using (FormAyarlar ayarlar = new FormAyarlar())
            {
                ayarlar.Show();
                Assert.Equal(Alanlar.Select(a => a + "-değer"), Alanlar.Select(a => Ekran.Oku(ayarlar, a)));
                Assert.Equal(0, ProgramTuru(ayarlar).SelectedIndex);
            }
        }

        [Fact]
        public void Yukle_KayitliLogoSecilir_EksikYaDaGecersizTurNetsiseDoner()
        {
            Kaydet(ayarlar => ProgramTuru(ayarlar).SelectedIndex = 1);
            using (FormAyarlar ayarlar = new FormAyarlar())
            {
                ayarlar.Show();
                Assert.Equal(1, ProgramTuru(ayarlar).SelectedIndex);
            }

            Kutuphanem.IniFile dosya = new Kutuphanem.IniFile { path = FormMain.inifile_path };
            // Three stored values must each fall back to index 0: an encrypted "2", a plain
            // unencrypted "1", and an empty value.
            foreach (string gecersiz in new[] { new Kutuphanem._CryptoEngine("CRYPTO_KEY_PLACEHOLDER").Encrypt("2", true), "1", "" })
            {
                // Written straight through IniFile, replacing the saved TicariTur on each round.
                dosya.IniWriteValue("Genel", "TicariTur", gecersiz);
                using (FormAyarlar ayarlar = new FormAyarlar())
                {
                    ayarlar.Show();
                    Assert.Equal(0, ProgramTuru(ayarlar).SelectedIndex);
                }
            }
        }

        [Fact]
        public void ProgramTuru_NetsisSubeAlanlariniLogoSirketVeDonemAlanlariniAcar()
        {
            string[] netsis = { "textBoxNetsisSubeNo", "textBoxNetsisSubeNo2" };
            string[] logo = { "textBoxLogoSirketNo", "textBoxLogoDonemNo", "textBoxLogoSirketNo2", "textBoxLogoDonemNo2" };
            using (FormAyarlar ayarlar = new FormAyarlar())
            {
                ayarlar.Show();
                // Selects 1 and then 0, so each state is reached as a change from the other. Index
                // 0 enables only the Netsis fields, and index 1 enables only the Logo fields.
                for (int tur = 1; tur >= 0; tur--)
                {
                    ProgramTuru(ayarlar).SelectedIndex = tur;
                    Assert.All(netsis, a => Assert.Equal(tur == 0, Ekran.Bul<Control>(ayarlar, a).Enabled));
                    Assert.All(logo, a => Assert.Equal(tur == 1, Ekran.Bul<Control>(ayarlar, a).Enabled));
                }
            }
        }

        [Fact]
        public void Kapat_PencereyiKapatirHicbirSeyYazmaz()
        {
            FormAyarlar ayarlar = new FormAyarlar();
            ayarlar.Show();
            Ekran.Yaz(ayarlar, "textBoxBayiVkno", "123");
            Ekran.Tikla(ayarlar, "buttonKapat");
            Assert.True(ayarlar.IsDisposed);
            // Closing must not even create the ini file.
            Assert.False(File.Exists(FormMain.inifile_path));
        }
    }
}
