/*
 * Tests for the data transfer window, each against a database built by running BayiProjesi.sql
 * through the EF context. Three dealers are added, with a manager placed between Bayi A and Bayi
 * B. Helpers open the window for a dealer by title, put tab-separated spreadsheet rows on the
 * clipboard and read them, and click transfer, expecting one message. The tests cover the dealer
 * list, the clipboard grid, and building documents, accounts, materials and lines. They also cover
 * reuse of existing records, defaults for cells that are not numbers, the warnings, and deletion
 * of untransferred documents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BayiSubD_Projesi_Migration;
using Entity_Database;
using Xunit;

namespace BayiSubD.Tests
{
    /// <summary>
    /// On a SQLite file made from the shipped schema, in a folder of its own for each test.
    /// </summary>
    public class DataAktarTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh folder.
        /// </summary>
        readonly string klasor = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly List<Form> acilan = new List<Form>();
        /// <summary>
        /// Ids assigned by the database. The manager added between them has Yonetici set and must
        /// not appear in the window's list.
        /// </summary>
        int bayiA, bayiB;

        public DataAktarTests()
        {
            Directory.CreateDirectory(klasor);
            // A connection string that uses |DataDirectory| resolves to this folder for the rest
            // of the app domain.
            AppDomain.CurrentDomain.SetData("DataDirectory", klasor);
            using (BayiProjesiEntities db = new BayiProjesiEntities())
            {
                // The schema script runs as one command, so the tables exist before the first Add.
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Entity_Database", "BayiProjesi.sql")));
                Bayiler a = db.Bayiler.Add(new Bayiler { BayiUnvani = "Bayi A" });
                db.Bayiler.Add(new Bayiler { BayiUnvani = "Merkez", Yonetici = true });
                Bayiler b = db.Bayiler.Add(new Bayiler { BayiUnvani = "Bayi B" });
                db.SaveChanges();
                // Read only after SaveChanges, once the database has assigned the ids.
                bayiA = a.Id;
                bayiB = b.Id;
            }
        }

        public void Dispose()
        {
            // Windows are disposed before their database folder is removed.
            acilan.ForEach(f => f.Dispose());
            Directory.Delete(klasor, true);
        }

        FormDataAktar Pencere(string bayi)
        {
            FormDataAktar aktar = new FormDataAktar();
            acilan.Add(aktar);
            aktar.Show();
            // FindStringExact returns -1 for an unknown title, which leaves nothing selected.
            ComboBox liste = Ekran.Bul<ComboBox>(aktar, "gridLookUpEdit1");
            if (bayi != null)
                liste.SelectedIndex = liste.FindStringExact(bayi);
            return aktar;
        }

        // A spreadsheet's copy: a header line, then the rows, with the 24 columns Aktar reads.
        static FormDataAktar PanoOku(FormDataAktar aktar, params string[] satirlar)
        {
            // The header becomes the grid's column names K1 to K24, which the clipboard test reads
            // back.
            string baslik = string.Join("\t", Enumerable.Range(1, 24).Select(i => "K" + i));
            Clipboard.SetText(baslik + "\r\n" + string.Join("\r\n", satirlar) + "\r\n");
            Ekran.Tikla(aktar, "buttonPanoOku");
            return aktar;
        }

        static string Satir(string tarih, string belge, string cari, string malzeme, string kdv, string carpan, string miktar, string fiyat, string isk)
        {
            // The cells feed, in this order: Tarih, No, Cariler.Kodu, Adi, three address cells,
            // VergiNo, TckNo and VergiDaire. They continue with Malzemeler.UreticiKodu, Adi, Brm1,
            // Kdv, Brm2 and Brm2Carpan, then the line's Miktar, BrmFiyati and Isk1 to Isk6. The
            // discount value is repeated into all six cells.
            return string.Join("\t", tarih, belge, cari, cari + " Ltd", "Adres", "Ilce", "Il", "VN" + cari, "TC" + cari, "VD",
                malzeme, malzeme + " Adi", "AD", kdv, "KOLI", carpan, miktar, fiyat, isk, isk, isk, isk, isk, isk);
        }

        static string Aktar(FormDataAktar aktar)
        {
            // Single fails the test unless exactly one message box appears.
            return Ekran.Calistir(() => Ekran.Tikla(aktar, "buttonAktar")).Single();
        }

        [Fact]
        public void DataAktar_PencereAcilirBayiListesindeYoneticiOlmayanBayilerVar()
        {
            FormMain.inifile_path = Path.Combine(klasor, "Ayarlar.ini");
            using (FormAyarlar ayarlar = new FormAyarlar())
            {
                ayarlar.Show();
                Ekran.Tikla(ayarlar, "buttonDataAktar");
                FormDataAktar aktar = Application.OpenForms.OfType<FormDataAktar>().Single();
                acilan.Add(aktar);
                Assert.True(aktar.Visible);
                ComboBox liste = Ekran.Bul<ComboBox>(aktar, "gridLookUpEdit1");
                // Only the two ordinary dealers, in insertion order.
                Assert.Equal(new[] { "Bayi A", "Bayi B" }, liste.Items.Cast<object>().Select(liste.GetItemText));
            }
        }

        [Fact]
        public void PanoOku_PanodakiSatirlariUstTablodaGosterir()
        {
            FormDataAktar aktar = PanoOku(Pencere("Bayi A"), Satir("2026-12-01", "D1", "C1", "U1", "20", "12", "3", "10", "0"),
                Satir("2026-12-01", "D1", "C1", "U2", "20", "12", "4", "10", "0"));
            DataTable tablo = (DataTable)Ekran.Bul<DataGridView>(aktar, "gridControl1").DataSource;
            // K11 holds the producer code, so the rows arrive in clipboard order under the
            // header's names.
            Assert.Equal(new[] { "U1", "U2" }, tablo.Rows.Cast<DataRow>().Select(r => (string)r["K11"]));
            Assert.Equal(24, tablo.Columns.Count);
        }

        [Fact]
        public void Aktar_BelgeNoBasinaBelgeYeniCariVeMalzemeSatirBasinaDetayYazar()
        {
            FormDataAktar aktar = PanoOku(Pencere("Bayi B"),
                Satir("2026-12-01", "D1", "C1", "U1", "20", "12", "3", "10", "1"),
                Satir("2026-12-01", "D1", "C1", "U2", "8", "6", "4", "25", "2"),
                Satir("2026-12-02", "D2", "C2", "U1", "20", "12", "5", "11", "0"));
            // One message for the whole batch.
            Assert.Equal("Aktarım Tamamlandı.: Aktarım Tamamlandı.", Aktar(aktar));

            using (BayiProjesiEntities db = new BayiProjesiEntities())
            {
                List<BayiyeAktarilacakBelgeler> belgeler = db.BayiyeAktarilacakBelgeler.OrderBy(b => b.No).ToList();
                // Both D1 rows become one document, so three rows give two documents.
                Assert.Equal(new[] { "D1", "D2" }, belgeler.Select(b => b.No));
                Assert.All(belgeler, b => Assert.Equal(bayiB, b.BayiId));
                Assert.All(belgeler, b => Assert.False(b.Aktarildi));
                Assert.Equal(new DateTime(2026, 12, 2), belgeler[1].Tarih);
                Assert.Equal(new[] { "C1", "C2" }, belgeler.Select(b => db.Cariler.Single(c => c.CariId == b.CariId).Kodu));
                Cariler c1 = db.Cariler.Single(c => c.Kodu == "C1");
                Assert.Equal(new[] { "C1 Ltd", "VNC1", "TCC1", "VD", bayiB.ToString() }, new[] { c1.Adi, c1.VergiNo, c1.TckNo, c1.VergiDaire, c1.BayiId.ToString() });
                Malzemeler u2 = db.Malzemeler.Single(m => m.UreticiKodu == "U2");
                Assert.Equal(new object[] { "U2 Adi", 8m, "AD", "KOLI", 6m }, new object[] { u2.Adi, u2.Kdv, u2.Brm1, u2.Brm2, u2.Brm2Carpan });
                // U1 is used in both documents but created only once.
                Assert.Equal(2, db.Malzemeler.Count());

                var detaylar = db.BayiyeAktarilacakBelgeDetaylari.OrderBy(d => d.Id).ToList()
                    .Select(d => new { Belge = belgeler.Single(b => b.BelgeId == d.BelgeId).No, Malzeme = db.Malzemeler.Find(d.MalzemeId).UreticiKodu, d.Miktar, d.BrmFiyati, d.Isk1, d.Isk6, d.BayiId });
                // One line per clipboard row, in order. Each row's single discount value shows up
                // in both Isk1 and Isk6.
                Assert.Equal(new[]
                {
                    new { Belge = "D1", Malzeme = "U1", Miktar = 3m, BrmFiyati = 10m, Isk1 = 1m, Isk6 = 1m, BayiId = bayiB },
                    new { Belge = "D1", Malzeme = "U2", Miktar = 4m, BrmFiyati = 25m, Isk1 = 2m, Isk6 = 2m, BayiId = bayiB },
                    new { Belge = "D2", Malzeme = "U1", Miktar = 5m, BrmFiyati = 11m, Isk1 = 0m, Isk6 = 0m, BayiId = bayiB }
                }, detaylar);
            }
        }

        [Fact]
        public void Aktar_BayininVarOlanCarisiVeVarOlanMalzemeKullanilir_SayiOlmayanHucreVarsayilanaDoner()
        {
            using (BayiProjesiEntities db = new BayiProjesiEntities())
            {
                // C1 already belongs to Bayi B and must be reused. C2 exists only under Bayi A, so
                // a new C2 is expected for Bayi B.
                db.Cariler.Add(new Cariler { Kodu = "C1", Adi = "Kayıtlı Cari", BayiId = bayiB });
                db.Cariler.Add(new Cariler { Kodu = "C2", Adi = "Başka Bayinin Carisi", BayiId = bayiA });
                db.Malzemeler.Add(new Malzemeler { UreticiKodu = "U1", Adi = "Kayıtlı Malzeme", Brm1 = "KG" });
                db.SaveChanges();
            }
            FormDataAktar aktar = PanoOku(Pencere("Bayi B"),
                Satir("2026-12-01", "D1", "C1", "U1", "20", "12", "3", "10", "0"),
                Satir("2026-12-01", "D2", "C2", "U2", "yok", "", "x", "?", "-"));
            Aktar(aktar);

            using (BayiProjesiEntities db = new BayiProjesiEntities())
            {
                // The two seeded accounts plus one new C2 for Bayi B.
                Assert.Equal(3, db.Cariler.Count());
                Assert.Equal("Kayıtlı Cari", db.Cariler.Single(c => c.CariId == db.BayiyeAktarilacakBelgeler.FirstOrDefault(b => b.No == "D1").CariId).Adi);
                Assert.Equal(bayiB, db.Cariler.Single(c => c.CariId == db.BayiyeAktarilacakBelgeler.FirstOrDefault(b => b.No == "D2").CariId).BayiId);
                Assert.Equal(2, db.Malzemeler.Count());
                Malzemeler u2 = db.Malzemeler.Single(m => m.UreticiKodu == "U2");
                // A new material whose cells are not numbers gets Kdv 18 and Brm2Carpan 1.
                Assert.Equal(new[] { 18m, 1m }, new[] { u2.Kdv, u2.Brm2Carpan });
                List<BayiyeAktarilacakBelgeDetaylari> detaylar = db.BayiyeAktarilacakBelgeDetaylari.OrderBy(d => d.Id).ToList();
                // The reused U1 passes its stored Brm1 "KG" to the line, not the pasted unit.
                Assert.Equal("KG", detaylar[0].Brm);
                // Quantity, price and discount fall back to 0.
                Assert.Equal(new[] { 0m, 0m, 0m }, new[] { detaylar[1].Miktar, detaylar[1].BrmFiyati, detaylar[1].Isk1 });
            }
        }

        [Fact]
        public void AktarVeSil_PanoBosVeyaOkunmadanYaDaBayiSecilmedenUyarirHicbirSeyYazmaz()
        {
            FormDataAktar aktar = Pencere("Bayi B");
            // An empty clipboard reads no rows, so transfer still asks for the clipboard to be
            // read first.
            Clipboard.Clear();
            Ekran.Tikla(aktar, "buttonPanoOku");
            Assert.Equal("Hata!: Önce Panoyu Okuyunuz.", Aktar(aktar));

            FormDataAktar bayisiz = PanoOku(Pencere(null), Satir("2026-12-01", "D1", "C1", "U1", "20", "12", "3", "10", "0"));
            // With no dealer selected, both transfer and button3 (the delete action) refuse, each
            // with one message.
            Assert.Equal(new[] { "Hata!: Bayi Seçiniz.", "Hata!: Bayi Seçiniz." },
                Ekran.Calistir(() => { Ekran.Tikla(bayisiz, "buttonAktar"); Ekran.Tikla(bayisiz, "button3"); }));

            using (BayiProjesiEntities db = new BayiProjesiEntities())
                Assert.Equal(new[] { 0, 0 }, new[] { db.BayiyeAktarilacakBelgeler.Count(), db.Cariler.Count() });
        }

        [Fact]
        public void Sil_SecilenBayininAktarilmayanBelgeleriVeDetaylariSilinirDigerleriKalir()
        {
            using (BayiProjesiEntities db = new BayiProjesiEntities())
            {
                // Each document is saved on its own, so its BelgeId is known before its two lines
                // refer to it.
                foreach (var (bayi, no, aktarildi) in new[] { (bayiA, "A1", false), (bayiA, "A2", true), (bayiB, "B1", false) })
                {
                    BayiyeAktarilacakBelgeler belge = db.BayiyeAktarilacakBelgeler.Add(new BayiyeAktarilacakBelgeler { BayiId = bayi, No = no, Aktarildi = aktarildi, Tarih = DateTime.Today, Vade = DateTime.Today });
                    db.SaveChanges();
                    db.BayiyeAktarilacakBelgeDetaylari.Add(new BayiyeAktarilacakBelgeDetaylari { BayiId = bayi, BelgeId = belge.BelgeId, Brm = no });
                    db.BayiyeAktarilacakBelgeDetaylari.Add(new BayiyeAktarilacakBelgeDetaylari { BayiId = bayi, BelgeId = belge.BelgeId, Brm = no });
                }
                db.SaveChanges();
            }
            // Only A1 qualifies: it is Bayi A's document and not yet transferred.
            Ekran.Tikla(Pencere("Bayi A"), "button3");

            using (BayiProjesiEntities db = new BayiProjesiEntities())
            {
                Assert.Equal(new[] { "A2", "B1" }, db.BayiyeAktarilacakBelgeler.OrderBy(b => b.No).Select(b => b.No));
                // Each line's Brm holds its document number, so the surviving lines can be named.
                // Both A1 lines are gone, and the lines of A2 and B1 remain.
                Assert.Equal(new[] { "A2", "A2", "B1", "B1" }, db.BayiyeAktarilacakBelgeDetaylari.OrderBy(d => d.Brm).Select(d => d.Brm));
            }
        }
    }
}
