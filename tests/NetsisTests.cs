/*
 * Checks the settings window's connection test and product query against a local PostgreSQL. Each
 * test fills the window with server, user, password, main and source database and branch number,
 * clicks a button through Ekran.Calistir and asserts on the messages or on the result window.
 * Malzemeler resets the product table in a given database so the query test knows exactly which
 * rows exist. xUnit builds a new instance per test, so each test gets its own window and settings
 * file path.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BayiSubD_Projesi_Migration;
using Npgsql;
using Xunit;

namespace BayiSubD.Tests
{
    /// <summary>
    /// Against the PostgreSQL that .ci/run starts on 127.0.0.1: role netsis (password netsis),
    /// main database netsis and source database netsis_kaynak, both made from stubs/netsis.sql.
    /// </summary>
    public class NetsisTests : IDisposable
    {
        readonly FormAyarlar ayarlar = new FormAyarlar();

        public NetsisTests()
        {
            // A new file in the temp folder per test keeps settings saved by one test from
            // reaching another or touching a real settings file.
            FormMain.inifile_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            // The window is shown first because PerformClick acts only on a button that is visible
            // and enabled.
            ayarlar.Show();
            Ekran.Yaz(ayarlar, "textBoxSqlServer", "127.0.0.1");
            Ekran.Yaz(ayarlar, "textBoxSqlUserName", "netsis");
            Ekran.Yaz(ayarlar, "textBoxSqlUserPass", "netsis");
            Ekran.Yaz(ayarlar, "textBoxSqlDatabase", "netsis");
            Ekran.Yaz(ayarlar, "textBoxSqlDatabase2", "netsis_kaynak");
            Ekran.Yaz(ayarlar, "textBoxNetsisSubeNo", "0");
        }

        public void Dispose()
        {
            ayarlar.Dispose();
        }

        /// <summary>
        /// Empties TBLSTSABIT in the named database, then adds one row per code, named as the code
        /// plus " Çelik Vida" with KDV_ORANI 20; with no codes the table stays empty.
        /// </summary>
        static void Malzemeler(string veritabani, params string[] kodlar)
        {
            using (NpgsqlConnection baglanti = new NpgsqlConnection("Host=127.0.0.1;Username=netsis;Password=netsis;Database=" + veritabani))
            {
                baglanti.Open();
                new NpgsqlCommand("DELETE FROM TBLSTSABIT", baglanti).ExecuteNonQuery();
                foreach (string kod in kodlar)
                {
                    NpgsqlCommand ekle = new NpgsqlCommand("INSERT INTO TBLSTSABIT (STOK_KODU, STOK_ADI, KDV_ORANI) VALUES (@kod, @ad, 20)", baglanti);
                    ekle.Parameters.AddWithValue("kod", kod);
                    ekle.Parameters.AddWithValue("ad", kod + " Çelik Vida");
                    ekle.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void NetOpenxTest_DogruAyarlarlaBaglantiSaglanirVeSirketKapanir()
        {
            Assert.Equal(new[] { ": Bağlantı Sağlandı." }, Ekran.Calistir(() => Ekran.Tikla(ayarlar, "buttonNetopentest")));
            // The company handle is null again after a successful test, so the button closes what
            // it opened.
            Assert.Null(Netsis_Kutuphanesi.NetOpenIslemleri.sirket);
        }

        [Fact]
        public void NetOpenxTest_YanlisSifreSirketAcilamadiBosSubeBaglantiHatasi()
        {
            Ekran.Yaz(ayarlar, "textBoxSqlUserPass", "yanlis");
            string mesaj = Ekran.Calistir(() => Ekran.Tikla(ayarlar, "buttonNetopentest")).Single();
            // A wrong password yields one message with caption "Hata!" whose text starts with
            // "Şirket Açılamadı.".
            Assert.StartsWith("Hata!: Şirket Açılamadı.", mesaj);

            Ekran.Yaz(ayarlar, "textBoxSqlUserPass", "netsis");
            Ekran.Yaz(ayarlar, "textBoxNetsisSubeNo", "");
            mesaj = Ekran.Calistir(() => Ekran.Tikla(ayarlar, "buttonNetopentest")).Single();
            // With the password restored but no branch number, the failure text carries a
            // FormatException.
            Assert.StartsWith("Hata!: Bağlantı Hatası.System.FormatException", mesaj);
        }

        [Fact]
        public void MalzemeKontrol_KaynakVeritabanindaSuzgeceUyanMalzemeleriGosterir()
        {
            // The source database gets A100, A200 and B100 and the main one only A300, so getting
            // exactly A100 and A200 shows the query reads the source database and applies the
            // filter, which drops B100.
            Malzemeler("netsis_kaynak", "A100", "A200", "B100");
            Malzemeler("netsis", "A300");
            Ekran.Yaz(ayarlar, "textBoxMalzemeSql", "STOK_KODU like 'A%'");
            string sql = null;
            DataTable satirlar = null;
            // The callback copies the query text and grid data of the result window, then closes
            // it so its modal loop ends and the click returns.
            Ekran.Calistir(() => Ekran.Tikla(ayarlar, "buttonMalzemeKontrol"), f =>
            {
                Assert.Equal("Malzemeler", f.Text);
                sql = Ekran.Oku(f, "textBoxSql");
                satirlar = (DataTable)Ekran.Bul<DataGridView>(f, "dataGridViewSonuc").DataSource;
                f.Close();
            });
            // The filter is appended unchanged after "where ", which gives the double space before
            // it.
            Assert.EndsWith("FROM TBLSTSABIT STOK where  STOK_KODU like 'A%'", sql);
            // Column 1 holds the name; names are sorted because row order from the database is not
            // fixed.
            Assert.Equal(new[] { "A100 Çelik Vida", "A200 Çelik Vida" }, satirlar.Rows.Cast<DataRow>().Select(r => (string)r[1]).OrderBy(a => a));
        }

        [Fact]
        public void MalzemeKontrol_BosSuzgecBaglantiHatasi()
        {
            Ekran.Yaz(ayarlar, "textBoxMalzemeSql", "");
            // An empty filter makes the button show a single connection error message.
            Assert.StartsWith("Hata!: Bağlantı Hatası.", Ekran.Calistir(() => Ekran.Tikla(ayarlar, "buttonMalzemeKontrol")).Single());
        }
    }
}
