// Stand-in for Netsis's NetOpenX library (a COM library of the Netsis commercial program, which
// can't be had here). Only what Netsis_Kutuphanesi.NetOpenIslemleri calls: opening a company
// connects to that company's database with the given SQL login, on the PostgreSQL server that
// stands in for Netsis's SQL Server, and throws when it can't; closing releases it. The Netsis
// user, password and branch are taken as the real call takes them; the stand-in has no Netsis
// users to check them against.
using System.Collections.Generic;
using Npgsql;

namespace NetOpenX50
{
    public class Kernel
    {
        private readonly List<Sirket> sirketler = new List<Sirket>();

        public Sirket yeniSirket(string sqlSunucu, string sirketAdi, string sqlKullanici, string sqlSifre, string netsisKullanici, string netsisSifre, int sube)
        {
            NpgsqlConnection baglanti = new NpgsqlConnection(new NpgsqlConnectionStringBuilder { Host = sqlSunucu, Database = sirketAdi, Username = sqlKullanici, Password = sqlSifre }.ConnectionString);
            baglanti.Open();
            Sirket sirket = new Sirket(baglanti);
            sirketler.Add(sirket);
            return sirket;
        }

        public void FreeNetsisLibrary()
        {
            foreach (Sirket sirket in sirketler)
                sirket.LogOff();
            sirketler.Clear();
        }
    }

    public class Sirket
    {
        private readonly NpgsqlConnection baglanti;

        internal Sirket(NpgsqlConnection baglanti)
        {
            this.baglanti = baglanti;
        }

        public void LogOff()
        {
            baglanti.Dispose();
        }
    }
}
