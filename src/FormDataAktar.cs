/*
 * Reads clipboard text into a DataTable, shows it in the upper grid, and on request writes it to
 * the database as documents with detail lines for the dealer picked in the lookup. ClipboardOku
 * fills tabloclp, either when the read button is pressed or when a clipboard-change message
 * reaches WndProc. buttonAktar_Click later consumes tabloclp, so a read must come before a
 * transfer. The transfer walks the rows in order and creates any missing customers and materials.
 * It starts a new header for each run of equal document numbers. A separate button deletes every
 * not-yet-transferred document of the chosen dealer, together with its lines.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Entity_Database;

namespace BayiSubD_Projesi_Migration
{
    public class FormDataAktar : Form
    {
        /// <summary>
        /// Handle of the next window in the clipboard viewer chain; WndProc forwards clipboard
        /// messages to it and replaces it when that window leaves the chain.
        /// </summary>
        IntPtr SonrakiClipboardOgesi;
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetClipboardViewer(IntPtr hWnd);
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);
        private IContainer components = null;

        private Button buttonPanoOku;
        private GridLookUpEdit gridLookUpEdit1;
        private GridView gridLookUpEdit1View;
        private Button buttonAktar;
        private Label label1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridControl gridControl2;
        private GridView gridView2;
        private Button button3;

        /// <summary>
        /// The designer builds the controls here; the dealer list is loaded later, in the Load
        /// handler.
        /// </summary>
        public FormDataAktar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handles the two clipboard viewer chain messages and then always passes every message,
        /// including these two, to the base form's handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            int WM_DRAWCLIPBOARD = 0x308;
            int WM_CHANGECBCHAIN = 0x030D;
            // On a clipboard content change, re-read the clipboard first, then pass the same
            // message on so the rest of the chain is also notified.
            if (m.Msg == WM_DRAWCLIPBOARD)
            {
                ClipboardOku();
                SendMessage(SonrakiClipboardOgesi, m.Msg, m.WParam, m.LParam);
            }
            else if (m.Msg == WM_CHANGECBCHAIN)
            {
                // When the window being removed is the one this form forwards to, the new
                // successor carried in LParam takes its place; otherwise the notice is passed down
                // the chain.
                if (m.WParam == SonrakiClipboardOgesi)
                {
                    SonrakiClipboardOgesi = m.LParam;
                }
                else
                {
                    SendMessage(SonrakiClipboardOgesi, m.Msg, m.WParam, m.LParam);
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Holds the table parsed from the last clipboard read; it stays null until text is found,
        /// and buttonAktar_Click refuses to run while it is null.
        /// </summary>
        DataTable tabloclp;
        string Sonclipboarddegeri;
        /// <summary>
        /// Updates the table and the upper grid only when the clipboard holds text; otherwise the
        /// previous table and grid contents are kept.
        /// </summary>
        void ClipboardOku()
        {
            IDataObject panoVerisi = Clipboard.GetDataObject();
            if (panoVerisi != null && panoVerisi.GetDataPresent(DataFormats.Text))
            {
                Sonclipboarddegeri = (string)panoVerisi.GetData(DataFormats.Text);
                // The whole text is handed to the library converter, and the grid is bound
                // directly to the table it returns.
                tabloclp = Kutuphanem.stringislem.yazıyı_DataTableDonustur(Sonclipboarddegeri);
                gridControl1.DataSource = tabloclp;
            }
        }

        /// <summary>
        /// Column layout expected per row: 0 date, 1 document number, 2 to 9 customer fields, 10
        /// producer code, 11 name, 12 unit, 13 VAT rate, 14 second unit, 15 its multiplier, 16
        /// quantity, 17 price, 18 to 23 discounts.
        /// </summary>
        private void buttonAktar_Click(object sender, EventArgs e)
        {
            // Fixed factor of 1, written both as the document's exchange rate and as each line's
            // unit multiplier.
            int kur = 1;
            if (gridLookUpEdit1.EditValue == null)
            {
                Kutuphanem.messageboxlarım.hata_mesaj("Bayi Seçiniz.", "Hata!");
                return;
            }
            if (tabloclp == null)
            {
                Kutuphanem.messageboxlarım.hata_mesaj("Önce Panoyu Okuyunuz.", "Hata!");
                return;
            }

            using (BayiProjesiEntities DT_B = new BayiProjesiEntities())
            {
                // The lookup's ValueMember is Id, so EditValue holds the dealer's Id, which is
                // parsed back to an int here.
                int bayiid = Convert.ToInt32(gridLookUpEdit1.EditValue.ToString());
                string belgeno = "";
                List<BayiyeAktarilacakBelgeDetaylari> detlist = new List<BayiyeAktarilacakBelgeDetaylari>();
                BayiyeAktarilacakBelgeler bayib = new BayiyeAktarilacakBelgeler();

                // Rows must arrive grouped by document number. For rows A, A, B, header A is saved
                // at row 0 and rows 0 and 1 are queued. At row 2 those lines are saved and header
                // B starts, and after the loop B's line is saved.
                for (int i = 0; i < tabloclp.Rows.Count; i++)
                {
                    // A date that Convert cannot parse leaves today's date in place.
                    DateTime tarih = DateTime.Today;
                    try
                    {
                        tarih = Convert.ToDateTime(tabloclp.Rows[i][0].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    if (belgeno != tabloclp.Rows[i][1].ToString())
                    {  //Detayları eklediğimiz fonk
                        // The pending lines belong to the previous document, so they are saved
                        // before detlist and bayib are replaced. This is skipped on the first
                        // header because nothing is pending yet.
                        if (belgeno != "")
                        {
                            DT_B.BayiyeAktarilacakBelgeDetaylari.AddRange(detlist);
                            DT_B.SaveChanges();
                        }
                        detlist = new List<BayiyeAktarilacakBelgeDetaylari>();

                        bayib = new BayiyeAktarilacakBelgeler();
                        bayib.Tarih = tarih;
                        belgeno = tabloclp.Rows[i][1].ToString();

                        string carikodu = tabloclp.Rows[i][2].ToString();
                        string CariUnvanı = tabloclp.Rows[i][3].ToString();
                        string cariadres = tabloclp.Rows[i][4].ToString();
                        string cariilce = tabloclp.Rows[i][5].ToString();
                        string cariil = tabloclp.Rows[i][6].ToString();
                        string caritc = tabloclp.Rows[i][7].ToString();
                        string caritck = tabloclp.Rows[i][8].ToString();
                        string cariVD = tabloclp.Rows[i][9].ToString();

                        // A customer is matched on code within the selected dealer only, so the
                        // same code under another dealer gets its own record. Columns 3 to 9 are
                        // used only when a new customer is created here.
                        Cariler cari = DT_B.Cariler.Where(c => c.Kodu == carikodu && c.BayiId == bayiid).FirstOrDefault();
                        if (cari == null)
                        {
                            cari = new Cariler();
                            cari.Kodu = carikodu;
                            cari.Adi = CariUnvanı;
                            cari.Adres = cariadres;
                            cari.Ilce = cariilce;
                            cari.Il = cariil;
                            cari.VergiNo = caritc;
                            cari.VergiDaire = cariVD;
                            cari.TckNo = caritck;
                            cari.BayiId = bayiid;
                            DT_B.Cariler.Add(cari);
                            // Saving at once makes Entity Framework fill in the generated CariId,
                            // which the header needs just below.
                            DT_B.SaveChanges();
                        }

                        bayib.CariId = cari.CariId;
                        bayib.No = belgeno;
                        // The header gets fixed starting values: zero totals and discounts, not
                        // transferred, not archived, and due date equal to the document date.
                        bayib.Turu = 8;
                        bayib.GenelIsk1 = 0;
                        bayib.GenelIsk2 = 0;
                        bayib.Aciklama = "1";
                        bayib.Aktarildi = false;
                        bayib.AktarimLogu = "";
                        bayib.AmbarId = -1;
                        bayib.Arsivlendi = false;
                        bayib.BayiId = bayiid;
                        bayib.BelgeNo = "";
                        bayib.Brut = 0;
                        bayib.DovizKuru = kur;
                        bayib.DovizTuru = 0;
                        bayib.Durumu = 0;
                        bayib.EkKdv = 0;
                        bayib.GenelIsk3 = 0;
                        bayib.GenelIskTutar1 = 0;
                        bayib.GenelIskTutar2 = 0;
                        bayib.GenelIskTutar3 = 0;
                        bayib.GenelToplam = 0;
                        bayib.Isk = 0;
                        bayib.Kdv = 0;
                        bayib.Net = 0;
                        bayib.Tarih = tarih;
                        bayib.Vade = tarih;
                        DT_B.BayiyeAktarilacakBelgeler.Add(bayib);
                        // The header is saved right away so its generated BelgeId is available to
                        // every line created for this document.
                        DT_B.SaveChanges();
                    }

                    string Malzureticikodu = tabloclp.Rows[i][10].ToString();
                    // A material is matched by producer code across all dealers, unlike customers.
                    // The first match wins, and name, unit and VAT are read only for creating a
                    // new one.
                    Malzemeler malz = DT_B.Malzemeler.Where(m => m.UreticiKodu == Malzureticikodu).FirstOrDefault();
                    string Malzadi = tabloclp.Rows[i][11].ToString();
                    string Malzbmk = tabloclp.Rows[i][12].ToString();
                    // The VAT rate falls back to 18 and the second-unit multiplier to 1 when the
                    // cell cannot be parsed as a decimal.
                    decimal Malzkdv = 18;
                    try
                    {
                        Malzkdv = Convert.ToDecimal(tabloclp.Rows[i][13].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    string Malzbm2 = tabloclp.Rows[i][14].ToString();
                    decimal Malzbm2carpani = 1;
                    try
                    {
                        Malzbm2carpani = Convert.ToDecimal(tabloclp.Rows[i][15].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    if (malz == null)
                    {
                        malz = new Malzemeler();
                        malz.Kodu = Malzureticikodu;
                        malz.UreticiKodu = Malzureticikodu;
                        malz.Adi = Malzadi;
                        malz.Aktif = true;
                        malz.AlisKdv = Malzkdv;
                        malz.Kdv = Malzkdv;
                        malz.Brm1 = Malzbmk;
                        malz.Brm2 = Malzbm2;
                        malz.Brm2Carpan = Malzbm2carpani;

                        DT_B.Malzemeler.Add(malz);
                        // Saved immediately so the new MalzemeId can go into the detail line.
                        DT_B.SaveChanges();
                    }
                    // Quantity, price and the six discounts each fall back to 0 when their cell is
                    // empty or not a number.
                    decimal miktar = 0;
                    try
                    {
                        miktar = Convert.ToDecimal(tabloclp.Rows[i][16].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    decimal fiyat = 0;
                    try
                    {
                        fiyat = Convert.ToDecimal(tabloclp.Rows[i][17].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    decimal isk1 = 0;
                    try
                    {
                        isk1 = Convert.ToDecimal(tabloclp.Rows[i][18].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    decimal isk2 = 0;
                    try
                    {
                        isk2 = Convert.ToDecimal(tabloclp.Rows[i][19].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    decimal isk3 = 0;
                    try
                    {
                        isk3 = Convert.ToDecimal(tabloclp.Rows[i][20].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    decimal isk4 = 0;
                    try
                    {
                        isk4 = Convert.ToDecimal(tabloclp.Rows[i][21].ToString());
                    }
                    catch (Exception)
                    {
                    }


                    decimal isk5 = 0;
                    try
                    {
                        isk5 = Convert.ToDecimal(tabloclp.Rows[i][22].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    decimal isk6 = 0;
                    try
                    {
                        isk6 = Convert.ToDecimal(tabloclp.Rows[i][23].ToString());
                    }
                    catch (Exception)
                    {
                    }

                    BayiyeAktarilacakBelgeDetaylari det = new BayiyeAktarilacakBelgeDetaylari();
                    det.BayiId = bayiid;
                    det.Brm = Malzbmk;
                    det.BrmCarpani = kur;
                    det.BrmFiyati = fiyat;
                    det.Miktar = miktar;
                    det.Isk1 = isk1;
                    det.Isk2 = isk2;
                    det.Isk3 = isk3;
                    det.Isk4 = isk4;
                    det.Isk5 = isk5;
                    det.Isk6 = isk6;
                    det.BelgeId = bayib.BelgeId;
                    det.MalzemeId = malz.MalzemeId;
                    // This later assignment decides the unit: the line ends up with the material's
                    // Brm1, which for an existing material can differ from column 12.
                    det.Brm = malz.Brm1;
                    det.BrmSira = 1;
                    det.BrmCarpani = kur;
                    // Lines are only queued here; they are written when the document number
                    // changes or after the loop ends.
                    detlist.Add(det);


                }
                // Writes the lines of the last document, which the in-loop flush never reaches. An
                // empty table writes nothing but still shows the completion message.
                if (detlist.Count > 0)
                {
                    DT_B.BayiyeAktarilacakBelgeDetaylari.AddRange(detlist);
                    DT_B.SaveChanges();
                }
                Kutuphanem.messageboxlarım.bilgi_mesaj("Aktarım Tamamlandı.", "Aktarım Tamamlandı.");
            }

        }

        private void buttonPanoOku_Click(object sender, EventArgs e)
        {
            ClipboardOku();
        }

        /// <summary>
        /// Removes, for the selected dealer, every document whose Aktarildi flag is false, together
        /// with that dealer's detail lines for each such document.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (gridLookUpEdit1.EditValue == null)
            {
                Kutuphanem.messageboxlarım.hata_mesaj("Bayi Seçiniz.", "Hata!");
                return;
            }
            using (BayiProjesiEntities DT_B = new BayiProjesiEntities())
            {
                int bayiid = Convert.ToInt32(gridLookUpEdit1.EditValue.ToString());

                var belgelist = DT_B.BayiyeAktarilacakBelgeler.Where(b => b.Aktarildi == false && b.BayiId == bayiid);
                // Both queries are materialized with ToList before entities are marked Deleted, so
                // the marking does not change a result set while it is being read.
                foreach (BayiyeAktarilacakBelgeler belge in belgelist.ToList())
                {
                    var detayListe = DT_B.BayiyeAktarilacakBelgeDetaylari.Where(b => b.BelgeId == belge.BelgeId && b.BayiId == bayiid);
                    DT_B.Entry(belge).State = System.Data.Entity.EntityState.Deleted;
                    foreach (var item in detayListe.ToList())
                    {
                        DT_B.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                }
                // A single SaveChanges issues all the deletions at once, after every document and
                // line has been marked.
                DT_B.SaveChanges();
            }
        }

        /// <summary>
        /// Fills the dealer lookup with dealers whose Yonetici flag is false, projected to Id and
        /// title so the editor shows the title and returns the Id.
        /// </summary>
        private void FormDataAktar_Load(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;
            using (BayiProjesiEntities DT_B = new BayiProjesiEntities())
            {
                var bayiListesi = DT_B.Bayiler.Where(b => b.Yonetici == false).Select(b => new { b.Id, b.BayiUnvani }).ToList();
                this.gridLookUpEdit1.Properties.DataSource = bayiListesi;
                this.gridLookUpEdit1.Properties.DisplayMember = "BayiUnvani";
                this.gridLookUpEdit1.Properties.ValueMember = "Id";
            }
        }

        /// <summary>
        /// Disposes the designer's component container when one exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the read button and clipboard grid at the top, the dealer lookup and
        /// transfer button in the middle, the lower grid, and the delete button anchored to the
        /// bottom left.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonPanoOku = new Button();
            this.gridLookUpEdit1 = new GridLookUpEdit();
            this.gridLookUpEdit1View = new GridView();
            this.buttonAktar = new Button();
            this.label1 = new Label();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridControl2 = new GridControl();
            this.gridView2 = new GridView();
            this.button3 = new Button();
            ((ISupportInitialize)(this.gridLookUpEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.gridControl2)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanoOku
            // 
            this.buttonPanoOku.Location = new Point(32, 7);
            this.buttonPanoOku.Name = "buttonPanoOku";
            this.buttonPanoOku.Size = new Size(75, 23);
            this.buttonPanoOku.TabIndex = 1;
            this.buttonPanoOku.Text = "Pano Oku";
            this.buttonPanoOku.UseVisualStyleBackColor = true;
            this.buttonPanoOku.Click += new EventHandler(this.buttonPanoOku_Click);
            // 
            // gridLookUpEdit1
            // 
            this.gridLookUpEdit1.Location = new Point(32, 278);
            this.gridLookUpEdit1.Name = "gridLookUpEdit1";
            this.gridLookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gridLookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit1.Size = new Size(231, 20);
            this.gridLookUpEdit1.TabIndex = 2;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // buttonAktar
            // 
            this.buttonAktar.Location = new Point(269, 275);
            this.buttonAktar.Name = "buttonAktar";
            this.buttonAktar.Size = new Size(75, 23);
            this.buttonAktar.TabIndex = 3;
            this.buttonAktar.Text = "Aktar";
            this.buttonAktar.UseVisualStyleBackColor = true;
            this.buttonAktar.Click += new EventHandler(this.buttonAktar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(-1, 280);
            this.label1.Name = "label1";
            this.label1.Size = new Size(27, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Bayi";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridControl1.Location = new Point(32, 36);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(979, 233);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridControl2.Location = new Point(32, 304);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new Size(979, 242);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // button3
            // 
            this.button3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button3.Location = new Point(32, 552);
            this.button3.Name = "button3";
            this.button3.Size = new Size(231, 24);
            this.button3.TabIndex = 6;
            this.button3.Text = "Aktarılmayan Verilerin Tamamını Sil";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // FormDataAktar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1013, 578);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonAktar);
            this.Controls.Add(this.gridLookUpEdit1);
            this.Controls.Add(this.buttonPanoOku);
            this.Name = "FormDataAktar";
            this.Text = "DataAktar";
            this.Load += new EventHandler(this.FormDataAktar_Load);
            ((ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.gridControl2)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
