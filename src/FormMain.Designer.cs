namespace BayiSubD_Projesi_Migration
{
    partial class FormMain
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
            this.buttonAyarlar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonAyarlar
            // 
            this.buttonAyarlar.Location = new System.Drawing.Point(12, 12);
            this.buttonAyarlar.Name = "buttonAyarlar";
            this.buttonAyarlar.Size = new System.Drawing.Size(103, 28);
            this.buttonAyarlar.TabIndex = 0;
            this.buttonAyarlar.Text = "Ayarlar";
            this.buttonAyarlar.UseVisualStyleBackColor = true;
            this.buttonAyarlar.Click += new System.EventHandler(this.buttonAyarlar_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 61);
            this.Controls.Add(this.buttonAyarlar);
            this.Name = "FormMain";
            this.Text = "Bayi SubD";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonAyarlar;
    }
}
