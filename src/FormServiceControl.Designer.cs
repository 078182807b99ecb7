namespace BayiSubD_Projesi_Migration
{
    partial class FormServiceControl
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
            this.textBoxWebServiceAdres = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonKontrol = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxWebServiceAdres
            // 
            this.textBoxWebServiceAdres.Location = new System.Drawing.Point(117, 12);
            this.textBoxWebServiceAdres.Name = "textBoxWebServiceAdres";
            this.textBoxWebServiceAdres.ReadOnly = true;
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
            // buttonKontrol
            // 
            this.buttonKontrol.Location = new System.Drawing.Point(374, 38);
            this.buttonKontrol.Name = "buttonKontrol";
            this.buttonKontrol.Size = new System.Drawing.Size(103, 28);
            this.buttonKontrol.TabIndex = 2;
            this.buttonKontrol.Text = "Bağlantı Kontrol";
            this.buttonKontrol.UseVisualStyleBackColor = true;
            this.buttonKontrol.Click += new System.EventHandler(this.buttonKontrol_Click);
            // 
            // FormServiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 78);
            this.Controls.Add(this.buttonKontrol);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxWebServiceAdres);
            this.Name = "FormServiceControl";
            this.Text = "Servis Ayarları";
            this.Load += new System.EventHandler(this.FormServiceControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxWebServiceAdres;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonKontrol;
    }
}
