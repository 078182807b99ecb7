using Npgsql;

namespace Kutuphanem
{
    /// <summary>
    /// The connection that Kutuphanem's data calls use. The commercial program's SQL Server is
    /// stood in for by PostgreSQL, so this is an Npgsql connection string.
    /// </summary>
    public static class mytype
    {
        public static string baglanti;

        public static void sqlbaglantiayarla(string server, string kullanici, string sifre, string veritabani)
        {
            baglanti = new NpgsqlConnectionStringBuilder { Host = server, Username = kullanici, Password = sifre, Database = veritabani }.ConnectionString;
        }
    }

    public static class Datatable_islem
    {
        public static void data_tablo_doldur_sql_d_source_met(System.Data.DataTable tablo, string sql)
        {
            using (NpgsqlDataAdapter adaptor = new NpgsqlDataAdapter(sql, mytype.baglanti))
                adaptor.Fill(tablo);
        }
    }
}
