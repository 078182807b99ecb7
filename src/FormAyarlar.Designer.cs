namespace BayiSubD_Projesi_Migration
{
    partial class FormAyarlar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAyarlar));
            this.textBoxWebServiceAdres = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBayiVkno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxBayiSifresi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSqlServer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSqlDatabase = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSqlUserName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxSqlUserPass = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxLogoSirketNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxLogoDonemNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxNetsisSubeNo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxTicariProgramTuru = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonKaydet = new System.Windows.Forms.Button();
            this.buttonKapat = new System.Windows.Forms.Button();
            this.textBoxSqlDatabase2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxLogoSirketNo2 = new System.Windows.Forms.TextBox();
            this.textBoxLogoDonemNo2 = new System.Windows.Forms.TextBox();
            this.textBoxNetsisSubeNo2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxTicariProgramKullaniciAdi = new System.Windows.Forms.TextBox();
            this.textBoxTicariProgramSifre = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxMalzemeSql = new System.Windows.Forms.TextBox();
            this.buttonNetopentest = new System.Windows.Forms.Button();
            this.buttonMalzemeKontrol = new System.Windows.Forms.Button();
            this.buttonServis = new System.Windows.Forms.Button();
            this.buttonDataAktar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxWebServiceAdres
            // 
            this.textBoxWebServiceAdres.Location = new System.Drawing.Point(117, 12);
            this.textBoxWebServiceAdres.Name = "textBoxWebServiceAdres";
            this.textBoxWebServiceAdres.Size = new System.Drawing.Size(360, 20);
            this.textBoxWebServiceAdres.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Web Service Adres";
            // 
            // textBoxBayiVkno
            // 
            this.textBoxBayiVkno.Location = new System.Drawing.Point(117, 38);
            this.textBoxBayiVkno.Name = "textBoxBayiVkno";
            this.textBoxBayiVkno.Size = new System.Drawing.Size(133, 20);
            this.textBoxBayiVkno.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Bayi VkNo";
            // 
            // textBoxBayiSifresi
            // 
            this.textBoxBayiSifresi.Location = new System.Drawing.Point(117, 64);
            this.textBoxBayiSifresi.Name = "textBoxBayiSifresi";
            this.textBoxBayiSifresi.PasswordChar = '*';
            this.textBoxBayiSifresi.Size = new System.Drawing.Size(133, 20);
            this.textBoxBayiSifresi.TabIndex = 0;
            this.textBoxBayiSifresi.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Bayi Şifresi";
            // 
            // textBoxSqlServer
            // 
            this.textBoxSqlServer.Location = new System.Drawing.Point(117, 115);
            this.textBoxSqlServer.Name = "textBoxSqlServer";
            this.textBoxSqlServer.Size = new System.Drawing.Size(133, 20);
            this.textBoxSqlServer.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Sql Server";
            // 
            // textBoxSqlDatabase
            // 
            this.textBoxSqlDatabase.Location = new System.Drawing.Point(117, 141);
            this.textBoxSqlDatabase.Name = "textBoxSqlDatabase";
            this.textBoxSqlDatabase.Size = new System.Drawing.Size(133, 20);
            this.textBoxSqlDatabase.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Database";
            // 
            // textBoxSqlUserName
            // 
            this.textBoxSqlUserName.Location = new System.Drawing.Point(117, 167);
            this.textBoxSqlUserName.Name = "textBoxSqlUserName";
            this.textBoxSqlUserName.Size = new System.Drawing.Size(133, 20);
            this.textBoxSqlUserName.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "User Name";
            // 
            // textBoxSqlUserPass
            // 
            this.textBoxSqlUserPass.Location = new System.Drawing.Point(117, 193);
            this.textBoxSqlUserPass.Name = "textBoxSqlUserPass";
            this.textBoxSqlUserPass.Size = new System.Drawing.Size(133, 20);
            this.textBoxSqlUserPass.TabIndex = 0;
            this.textBoxSqlUserPass.UseSystemPasswordChar = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "User Passw.";
            // 
            // textBoxLogoSirketNo
            // 
            this.textBoxLogoSirketNo.Location = new System.Drawing.Point(117, 244);
            this.textBoxLogoSirketNo.Name = "textBoxLogoSirketNo";
            this.textBoxLogoSirketNo.Size = new System.Drawing.Size(133, 20);
            this.textBoxLogoSirketNo.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 247);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Sirket No";
            // 
            // textBoxLogoDonemNo
            // 
            this.textBoxLogoDonemNo.Location = new System.Drawing.Point(117, 270);
            this.textBoxLogoDonemNo.Name = "textBoxLogoDonemNo";
            this.textBoxLogoDonemNo.Size = new System.Drawing.Size(133, 20);
            this.textBoxLogoDonemNo.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Dönem No";
            // 
            // textBoxNetsisSubeNo
            // 
            this.textBoxNetsisSubeNo.Location = new System.Drawing.Point(117, 296);
            this.textBoxNetsisSubeNo.Name = "textBoxNetsisSubeNo";
            this.textBoxNetsisSubeNo.Size = new System.Drawing.Size(133, 20);
            this.textBoxNetsisSubeNo.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 299);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Şube No";
            // 
            // comboBoxTicariProgramTuru
            // 
            this.comboBoxTicariProgramTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTicariProgramTuru.FormattingEnabled = true;
            this.comboBoxTicariProgramTuru.Items.AddRange(new object[] {
            "Netsis",
            "Logo"});
            this.comboBoxTicariProgramTuru.Location = new System.Drawing.Point(117, 217);
            this.comboBoxTicariProgramTuru.Name = "comboBoxTicariProgramTuru";
            this.comboBoxTicariProgramTuru.Size = new System.Drawing.Size(133, 21);
            this.comboBoxTicariProgramTuru.TabIndex = 2;
            this.comboBoxTicariProgramTuru.SelectedIndexChanged += new System.EventHandler(this.comboBoxTicariProgramTuru_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 220);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Ticari Program Türü";
            // 
            // buttonKaydet
            // 
            this.buttonKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKaydet.Location = new System.Drawing.Point(323, 410);
            this.buttonKaydet.Name = "buttonKaydet";
            this.buttonKaydet.Size = new System.Drawing.Size(75, 28);
            this.buttonKaydet.TabIndex = 3;
            this.buttonKaydet.Text = "Kaydet";
            this.buttonKaydet.UseVisualStyleBackColor = true;
            this.buttonKaydet.Click += new System.EventHandler(this.buttonKaydet_Click);
            // 
            // buttonKapat
            // 
            this.buttonKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKapat.Location = new System.Drawing.Point(404, 410);
            this.buttonKapat.Name = "buttonKapat";
            this.buttonKapat.Size = new System.Drawing.Size(75, 28);
            this.buttonKapat.TabIndex = 3;
            this.buttonKapat.Text = "Kapat";
            this.buttonKapat.UseVisualStyleBackColor = true;
            this.buttonKapat.Click += new System.EventHandler(this.buttonKapat_Click);
            // 
            // textBoxSqlDatabase2
            // 
            this.textBoxSqlDatabase2.Location = new System.Drawing.Point(358, 141);
            this.textBoxSqlDatabase2.Name = "textBoxSqlDatabase2";
            this.textBoxSqlDatabase2.Size = new System.Drawing.Size(119, 20);
            this.textBoxSqlDatabase2.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(256, 144);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Database Kaynak";
            // 
            // textBoxLogoSirketNo2
            // 
            this.textBoxLogoSirketNo2.Location = new System.Drawing.Point(358, 240);
            this.textBoxLogoSirketNo2.Name = "textBoxLogoSirketNo2";
            this.textBoxLogoSirketNo2.Size = new System.Drawing.Size(119, 20);
            this.textBoxLogoSirketNo2.TabIndex = 0;
            // 
            // textBoxLogoDonemNo2
            // 
            this.textBoxLogoDonemNo2.Location = new System.Drawing.Point(358, 266);
            this.textBoxLogoDonemNo2.Name = "textBoxLogoDonemNo2";
            this.textBoxLogoDonemNo2.Size = new System.Drawing.Size(119, 20);
            this.textBoxLogoDonemNo2.TabIndex = 0;
            // 
            // textBoxNetsisSubeNo2
            // 
            this.textBoxNetsisSubeNo2.Location = new System.Drawing.Point(358, 292);
            this.textBoxNetsisSubeNo2.Name = "textBoxNetsisSubeNo2";
            this.textBoxNetsisSubeNo2.Size = new System.Drawing.Size(119, 20);
            this.textBoxNetsisSubeNo2.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(256, 247);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Sirket No Kaynak";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(256, 273);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Dönem No Kaynak";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(256, 299);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Şube No Kaynak";
            // 
            // textBoxTicariProgramKullaniciAdi
            // 
            this.textBoxTicariProgramKullaniciAdi.Location = new System.Drawing.Point(117, 322);
            this.textBoxTicariProgramKullaniciAdi.Name = "textBoxTicariProgramKullaniciAdi";
            this.textBoxTicariProgramKullaniciAdi.Size = new System.Drawing.Size(133, 20);
            this.textBoxTicariProgramKullaniciAdi.TabIndex = 0;
            // 
            // textBoxTicariProgramSifre
            // 
            this.textBoxTicariProgramSifre.Location = new System.Drawing.Point(117, 348);
            this.textBoxTicariProgramSifre.Name = "textBoxTicariProgramSifre";
            this.textBoxTicariProgramSifre.Size = new System.Drawing.Size(133, 20);
            this.textBoxTicariProgramSifre.TabIndex = 0;
            this.textBoxTicariProgramSifre.UseSystemPasswordChar = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 325);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Ticari P. Kullanıcı Adı";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 351);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Ticari P. Sifre";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 377);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Malzeme Filtresi Sql";
            // 
            // textBoxMalzemeSql
            // 
            this.textBoxMalzemeSql.Location = new System.Drawing.Point(117, 374);
            this.textBoxMalzemeSql.Name = "textBoxMalzemeSql";
            this.textBoxMalzemeSql.Size = new System.Drawing.Size(360, 20);
            this.textBoxMalzemeSql.TabIndex = 0;
            // 
            // buttonNetopentest
            // 
            this.buttonNetopentest.Location = new System.Drawing.Point(117, 410);
            this.buttonNetopentest.Name = "buttonNetopentest";
            this.buttonNetopentest.Size = new System.Drawing.Size(112, 28);
            this.buttonNetopentest.TabIndex = 4;
            this.buttonNetopentest.Text = "Net Openx Test";
            this.buttonNetopentest.UseVisualStyleBackColor = true;
            this.buttonNetopentest.Click += new System.EventHandler(this.buttonNetopentest_Click);
            // 
            // buttonMalzemeKontrol
            // 
            this.buttonMalzemeKontrol.Location = new System.Drawing.Point(8, 410);
            this.buttonMalzemeKontrol.Name = "buttonMalzemeKontrol";
            this.buttonMalzemeKontrol.Size = new System.Drawing.Size(103, 28);
            this.buttonMalzemeKontrol.TabIndex = 4;
            this.buttonMalzemeKontrol.Text = "Malzeme Kontrol";
            this.buttonMalzemeKontrol.UseVisualStyleBackColor = true;
            this.buttonMalzemeKontrol.Click += new System.EventHandler(this.buttonMalzemeKontrol_Click);
            // 
            // buttonServis
            // 
            this.buttonServis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonServis.Location = new System.Drawing.Point(235, 410);
            this.buttonServis.Name = "buttonServis";
            this.buttonServis.Size = new System.Drawing.Size(75, 28);
            this.buttonServis.TabIndex = 3;
            this.buttonServis.Text = "Servis Ayarları";
            this.buttonServis.UseVisualStyleBackColor = true;
            this.buttonServis.Click += new System.EventHandler(this.buttonServis_Click);
            // 
            // buttonDataAktar
            // 
            this.buttonDataAktar.Location = new System.Drawing.Point(358, 41);
            this.buttonDataAktar.Name = "buttonDataAktar";
            this.buttonDataAktar.Size = new System.Drawing.Size(103, 28);
            this.buttonDataAktar.TabIndex = 4;
            this.buttonDataAktar.Text = "Data aktar";
            this.buttonDataAktar.UseVisualStyleBackColor = true;
            this.buttonDataAktar.Click += new System.EventHandler(this.buttonDataAktar_Click);
            // 
            // FormAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 450);
            this.Controls.Add(this.buttonDataAktar);
            this.Controls.Add(this.buttonMalzemeKontrol);
            this.Controls.Add(this.buttonNetopentest);
            this.Controls.Add(this.buttonKapat);
            this.Controls.Add(this.buttonServis);
            this.Controls.Add(this.buttonKaydet);
            this.Controls.Add(this.comboBoxTicariProgramTuru);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxNetsisSubeNo2);
            this.Controls.Add(this.textBoxTicariProgramSifre);
            this.Controls.Add(this.textBoxNetsisSubeNo);
            this.Controls.Add(this.textBoxLogoDonemNo2);
            this.Controls.Add(this.textBoxMalzemeSql);
            this.Controls.Add(this.textBoxTicariProgramKullaniciAdi);
            this.Controls.Add(this.textBoxLogoDonemNo);
            this.Controls.Add(this.textBoxLogoSirketNo2);
            this.Controls.Add(this.textBoxLogoSirketNo);
            this.Controls.Add(this.textBoxSqlUserPass);
            this.Controls.Add(this.textBoxSqlUserName);
            this.Controls.Add(this.textBoxSqlDatabase2);
            this.Controls.Add(this.textBoxSqlDatabase);
            this.Controls.Add(this.textBoxSqlServer);
            this.Controls.Add(this.textBoxBayiSifresi);
            this.Controls.Add(this.textBoxBayiVkno);
            this.Controls.Add(this.textBoxWebServiceAdres);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAyarlar";
            this.Text = "Ayarlar";
            this.Load += new System.EventHandler(this.FormAyarlar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxWebServiceAdres;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBayiVkno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxBayiSifresi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSqlServer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSqlDatabase;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSqlUserName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxSqlUserPass;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxLogoSirketNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxLogoDonemNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxTicariProgramTuru;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonKaydet;
        private System.Windows.Forms.Button buttonKapat;
        private System.Windows.Forms.TextBox textBoxNetsisSubeNo;
        private System.Windows.Forms.TextBox textBoxSqlDatabase2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxLogoSirketNo2;
        private System.Windows.Forms.TextBox textBoxLogoDonemNo2;
        private System.Windows.Forms.TextBox textBoxNetsisSubeNo2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxTicariProgramKullaniciAdi;
        private System.Windows.Forms.TextBox textBoxTicariProgramSifre;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxMalzemeSql;
        private System.Windows.Forms.Button buttonNetopentest;
        private System.Windows.Forms.Button buttonMalzemeKontrol;
        private System.Windows.Forms.Button buttonServis;
        private System.Windows.Forms.Button buttonDataAktar;
    }
}
