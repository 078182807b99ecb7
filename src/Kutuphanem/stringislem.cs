using System.Data;

namespace Kutuphanem
{
    public static class stringislem
    {
        /// <summary>
        /// Text as a spreadsheet copies it: a row a line, tabs between the cells, the first line
        /// naming the columns.
        /// </summary>
        public static DataTable yazıyı_DataTableDonustur(string yazi)
        {
            DataTable tablo = new DataTable();
            string[] satirlar = yazi.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            foreach (string baslik in satirlar[0].Split('\t'))
                tablo.Columns.Add(baslik);
            for (int i = 1; i < satirlar.Length; i++)
                tablo.Rows.Add(satirlar[i].Split('\t'));
            return tablo;
        }
    }
}
