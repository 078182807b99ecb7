/*
 * Static helpers that show modal message boxes with an information or an error icon. Another
 * helper opens a window that shows a SQL text above a read-only grid of its result.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Kutuphanem
{
    public static class messageboxlarım
    {
        public static void bilgi_mesaj(string mesaj, string baslik)
        {
            MessageBox.Show(mesaj, baslik, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void hata_mesaj(string mesaj, string baslik)
        {
            MessageBox.Show(mesaj, baslik, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows, modally, the SQL that ran above the rows it returned.
        /// </summary>
        public static void EkranaDokumVeDataVer(string sql, DataTable tablo, string baslik)
        {
            // The using disposes the window after ShowDialog returns, since a dialog closed by the
            // user is only hidden.
            using (Form ekran = new Form())
            {
                ekran.Text = baslik;
                ekran.Size = new Size(800, 500);
                ekran.Controls.Add(new DataGridView { Name = "dataGridViewSonuc", Dock = DockStyle.Fill, DataSource = tablo, ReadOnly = true, AllowUserToAddRows = false });
                // Added after the Fill grid, so docking places it first along the top and the grid
                // takes the space below it.
                ekran.Controls.Add(new TextBox { Name = "textBoxSql", Dock = DockStyle.Top, Multiline = true, ReadOnly = true, Height = 60, Text = sql });
                ekran.ShowDialog();
            }
        }
    }
}
