using Npgsql;

namespace Netsis_Kutuphanesi
{
    /// <summary>
    /// The Netsis database connection of this library (PostgreSQL stands in for SQL Server).
    /// Note the parameter order: database before password.
    /// </summary>
    public static class mytype
    {
        public static string baglanti;

        public static void sqlbaglantiayarla(string server, string kullanici, string veritabani, string sifre)
        {
            baglanti = new NpgsqlConnectionStringBuilder { Host = server, Username = kullanici, Password = sifre, Database = veritabani }.ConnectionString;
        }
    }
}
