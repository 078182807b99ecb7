/*
 * Edits the program settings kept in an INI file whose path comes from FormMain.inifile_path. On
 * load, each key is read, decrypted with a _CryptoEngine and shown in its control. Kaydet encrypts
 * each control's value with an engine built from the same key string and writes it back under the
 * same section and key, so the load and save lists must stay in step. The program-type combo box
 * decides whether the Logo or the Netsis fields are editable. Other buttons test a company
 * connection or query materials using the values currently typed, unsaved, and open the service
 * and data-transfer forms.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BayiSubD_Projesi_Migration
{
    public partial class FormAyarlar : Form
    {
        public FormAyarlar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by load and save; its path is only assigned in FormAyarlar_Load, which runs
        /// before any button can be clicked, so buttonKaydet_Click writes to the same file that was
        /// read.
        /// </summary>
        private Kutuphanem.IniFile dosya_in = new Kutuphanem.IniFile();


        /// <summary>
        /// Any exception outside the inner TicariTur block is swallowed, so fields after the
        /// failing key keep their designer defaults (empty text).
        /// </summary>
        private void FormAyarlar_Load(object sender, EventArgs e)
        {
            try
            {
                dosya_in.path = FormMain.inifile_path;

                // The key string must match the one used in buttonKaydet_Click, or the values
                // written there cannot be decrypted here.
                Kutuphanem._CryptoEngine ce = new Kutuphanem._CryptoEngine("CRYPTO_KEY_PLACEHOLDER");

                // Setting the index raises SelectedIndexChanged, so the Logo/Netsis fields are
                // enabled or disabled even if the saved type below is also 0 and no further change
                // event fires.
                comboBoxTicariProgramTuru.SelectedIndex = 0;
                textBoxWebServiceAdres.Text = ce.Decrypt(dosya_in.IniReadValue("Service", "Adres"), true, false);
                textBoxBayiVkno.Text = ce.Decrypt(dosya_in.IniReadValue("Service", "Vkno"), true, false);
                textBoxBayiSifresi.Text = ce.Decrypt(dosya_in.IniReadValue("Service", "Sifre"), true, false);
                textBoxSqlServer.Text = ce.Decrypt(dosya_in.IniReadValue("Veritabani", "Ad"), true, false);
                textBoxSqlUserName.Text = ce.Decrypt(dosya_in.IniReadValue("Veritabani", "Kulad"), true, false);
                textBoxSqlUserPass.Text = ce.Decrypt(dosya_in.IniReadValue("Veritabani", "Sifre"), true, false);
                textBoxSqlDatabase.Text = ce.Decrypt(dosya_in.IniReadValue("Veritabani", "VeritabanAsil"), true, false);
                textBoxSqlDatabase2.Text = ce.Decrypt(dosya_in.IniReadValue("Veritabani", "VeritabanKaynak"), true, false);
                // TicariTur holds the saved index as text, "0" for Netsis or "1" for Logo. A
                // missing, non-numeric or out-of-range value throws here and falls back to 0
                // instead of ending the outer load.
                try
                {
                    comboBoxTicariProgramTuru.SelectedIndex = Convert.ToInt32(ce.Decrypt(dosya_in.IniReadValue("Genel", "TicariTur"), true, false));
                }
                catch
                {
                    comboBoxTicariProgramTuru.SelectedIndex = 0;
                }
                textBoxLogoSirketNo.Text = ce.Decrypt(dosya_in.IniReadValue("Logo", "SirketNo"), true, false);
                textBoxLogoDonemNo.Text = ce.Decrypt(dosya_in.IniReadValue("Logo", "DonemNo"), true, false);
                textBoxLogoSirketNo2.Text = ce.Decrypt(dosya_in.IniReadValue("Logo", "SirketNoKaynak"), true, false);
                textBoxLogoDonemNo2.Text = ce.Decrypt(dosya_in.IniReadValue("Logo", "DonemNoKaynak"), true, false);
                textBoxNetsisSubeNo.Text = ce.Decrypt(dosya_in.IniReadValue("Netsis", "SubeNo"), true, false);
                textBoxNetsisSubeNo2.Text = ce.Decrypt(dosya_in.IniReadValue("Netsis", "SubeNoKaynak"), true, false);
                textBoxTicariProgramKullaniciAdi.Text = ce.Decrypt(dosya_in.IniReadValue("Genel", "TicariPrgKullanici"), true, false);
                textBoxTicariProgramSifre.Text = ce.Decrypt(dosya_in.IniReadValue("Genel", "TicariPrgSifre"), true, false);
                textBoxMalzemeSql.Text = ce.Decrypt(dosya_in.IniReadValue("Genel", "MalzemeSql"), true, false);
            }
            catch
            {
            
            }
        }

        private void buttonKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Index 0 is "Netsis" and 1 is "Logo", in the order the designer adds the items. Disabled
        /// boxes keep their text and are still saved by Kaydet.
        /// </summary>
        private void comboBoxTicariProgramTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTicariProgramTuru.SelectedIndex == 0)
            {
                textBoxLogoDonemNo.Enabled = false;
                textBoxLogoDonemNo2.Enabled = false;
                textBoxLogoSirketNo.Enabled = false;
                textBoxLogoSirketNo2.Enabled = false;
                textBoxNetsisSubeNo.Enabled = true;
                textBoxNetsisSubeNo2.Enabled = true;
            }
            else
            {
                textBoxLogoDonemNo.Enabled = true;
                textBoxLogoDonemNo2.Enabled = true;
                textBoxLogoSirketNo.Enabled = true;
                textBoxLogoSirketNo2.Enabled = true;
                textBoxNetsisSubeNo.Enabled = false;
                textBoxNetsisSubeNo2.Enabled = false;
            }
        }

        /// <summary>
        /// Every field is written, including those disabled for the other program type, so
        /// switching types does not lose the stored Logo or Netsis numbers. The new values are only
        /// read when the form loads again; the message asks for a restart.
        /// </summary>
        private void buttonKaydet_Click(object sender, EventArgs e)
        {
            Kutuphanem._CryptoEngine ce = new Kutuphanem._CryptoEngine("CRYPTO_KEY_PLACEHOLDER");
            
            
            dosya_in.IniWriteValue("Service", "Adres", ce.Encrypt(textBoxWebServiceAdres.Text, true));
            dosya_in.IniWriteValue("Service", "Vkno", ce.Encrypt(textBoxBayiVkno.Text, true));
            dosya_in.IniWriteValue("Service", "Sifre", ce.Encrypt(textBoxBayiSifresi.Text, true));
            dosya_in.IniWriteValue("Veritabani", "Ad", ce.Encrypt(textBoxSqlServer.Text, true));
            dosya_in.IniWriteValue("Veritabani", "Kulad", ce.Encrypt(textBoxSqlUserName.Text, true));
            dosya_in.IniWriteValue("Veritabani", "Sifre", ce.Encrypt(textBoxSqlUserPass.Text, true));
            dosya_in.IniWriteValue("Veritabani", "VeritabanAsil", ce.Encrypt(textBoxSqlDatabase.Text, true));
            dosya_in.IniWriteValue("Veritabani", "VeritabanKaynak", ce.Encrypt(textBoxSqlDatabase2.Text, true));
            // Stores the index rather than the item text, matching the Convert.ToInt32 read in
            // FormAyarlar_Load.
            dosya_in.IniWriteValue("Genel", "TicariTur", ce.Encrypt(comboBoxTicariProgramTuru.SelectedIndex.ToString(), true));
            dosya_in.IniWriteValue("Logo", "SirketNo", ce.Encrypt(textBoxLogoSirketNo.Text, true));
            dosya_in.IniWriteValue("Logo", "DonemNo", ce.Encrypt(textBoxLogoDonemNo.Text, true));
            dosya_in.IniWriteValue("Logo", "SirketNoKaynak", ce.Encrypt(textBoxLogoSirketNo2.Text, true));
            dosya_in.IniWriteValue("Logo", "DonemNoKaynak", ce.Encrypt(textBoxLogoDonemNo2.Text, true));
            dosya_in.IniWriteValue("Netsis", "SubeNo", ce.Encrypt(textBoxNetsisSubeNo.Text, true));
            dosya_in.IniWriteValue("Netsis", "SubeNoKaynak", ce.Encrypt(textBoxNetsisSubeNo2.Text, true));
            dosya_in.IniWriteValue("Genel", "TicariPrgKullanici", ce.Encrypt(textBoxTicariProgramKullaniciAdi.Text, true));
            dosya_in.IniWriteValue("Genel", "TicariPrgSifre", ce.Encrypt(textBoxTicariProgramSifre.Text, true));
            dosya_in.IniWriteValue("Genel", "MalzemeSql", ce.Encrypt(textBoxMalzemeSql.Text,true));
            Kutuphanem.messageboxlarım.bilgi_mesaj("Ayarlar Kayıt Edildi.Ayarların Etkin Olması İçin Programı Yeniden Başlatınız.!", "Bilgi");
            this.Close();
        }

        /// <summary>
        /// Uses the typed values, not the saved ones, so a connection can be checked before Kaydet.
        /// The main database name serves as both the company and the database.
        /// </summary>
        private void buttonNetopentest_Click(object sender, EventArgs e)
        {
            try
            {
                Netsis_Kutuphanesi.mytype.sqlbaglantiayarla(textBoxSqlServer.Text, textBoxSqlUserName.Text, textBoxSqlDatabase.Text, textBoxSqlUserPass.Text);

                Netsis_Kutuphanesi.NetOpenIslemleri.netsiskulad = textBoxTicariProgramKullaniciAdi.Text;
                Netsis_Kutuphanesi.NetOpenIslemleri.netsissifre = textBoxTicariProgramSifre.Text;
                Netsis_Kutuphanesi.NetOpenIslemleri.netsissirket = textBoxSqlDatabase.Text;
                Netsis_Kutuphanesi.NetOpenIslemleri.netsissqladi = textBoxSqlServer.Text;
                Netsis_Kutuphanesi.NetOpenIslemleri.netsissqlkullanici = textBoxSqlUserName.Text;
                Netsis_Kutuphanesi.NetOpenIslemleri.netsissqlsifre = textBoxSqlUserPass.Text;
                // Empty or non-numeric branch text throws FormatException here, which the catch
                // below reports with the connection-error message.
                Netsis_Kutuphanesi.NetOpenIslemleri.netsisSube = Convert.ToInt32(textBoxNetsisSubeNo.Text);
                Netsis_Kutuphanesi.NetOpenIslemleri.netsisVeritabani = textBoxSqlDatabase.Text;


                // The company is closed again right after a successful open; when SirketAc returns
                // false no message is shown.
                if (Netsis_Kutuphanesi.NetOpenIslemleri.SirketAc(true))
                {
                    Kutuphanem.messageboxlarım.bilgi_mesaj("Bağlantı Sağlandı.", "");
                    Netsis_Kutuphanesi.NetOpenIslemleri.SirketKapat(true);
                }

            }
            catch (Exception ex)
            {
                Kutuphanem.messageboxlarım.hata_mesaj("Bağlantı Hatası."+ex.ToString(), "Hata!");
            }
           
        }

        /// <summary>
        /// Runs against the source database (textBoxSqlDatabase2), not the main one, using the
        /// typed, unsaved connection values.
        /// </summary>
        private void buttonMalzemeKontrol_Click(object sender, EventArgs e)
        {
            try
            {
                Kutuphanem.mytype.sqlbaglantiayarla(textBoxSqlServer.Text, textBoxSqlUserName.Text, textBoxSqlUserPass.Text, textBoxSqlDatabase2.Text);

                System.Data.DataTable DT = new DataTable();
                string stmm = " select STOK_KODU,dbo.TRK(STOK_ADI),KDV_ORANI,SATIS_FIAT1,ALIS_FIAT1,PAY_1,PAYDA_1,OLCU_BR1,OLCU_BR2,OLCU_BR3,BARKOD1,BARKOD2 ";
                // The filter text is appended verbatim after WHERE, so it must be a complete SQL
                // condition over TBLSTSABIT aliased STOK, e.g. "STOK.STOK_KODU LIKE 'A%'".
                stmm = stmm + " ,PAY2,PAYDA2,URETICI_KODU  FROM TBLSTSABIT STOK where  " + textBoxMalzemeSql.Text;
                Kutuphanem.Datatable_islem.data_tablo_doldur_sql_d_source_met(DT, stmm);
                Kutuphanem.messageboxlarım.EkranaDokumVeDataVer(stmm, DT, "Malzemeler");

            }
            catch (Exception ex)
            {
                Kutuphanem.messageboxlarım.hata_mesaj("Bağlantı Hatası." + ex.ToString(), "Hata!");
            }
        }

        private void buttonServis_Click(object sender, EventArgs e)
        {
            FormServiceControl FormServis = new FormServiceControl();
            // ShowDialog blocks this form until the service form is closed.
            FormServis.ShowDialog();
        }

        private void buttonDataAktar_Click(object sender, EventArgs e)
        {
            FormDataAktar aktarma = new FormDataAktar();
            // Show opens the transfer form modelessly, so this settings form stays usable while it
            // is open.
            aktarma.Show();
        }
    }
}
