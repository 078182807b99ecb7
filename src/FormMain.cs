using System;
using System.IO;
using System.Windows.Forms;

namespace BayiSubD_Projesi_Migration
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The settings file, beside the exe. Every window reads and writes its settings here.
        /// </summary>
        public static string inifile_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ayarlar.ini");

        public FormMain()
        {
            InitializeComponent();
        }

        private void buttonAyarlar_Click(object sender, EventArgs e)
        {
            using (FormAyarlar ayarlar = new FormAyarlar())
                ayarlar.ShowDialog();
        }
    }
}
