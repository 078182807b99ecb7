/*
 * An Entity Framework 6 context over the dealer database, with one plain class for each of its
 * five tables: Bayiler, Cariler, Malzemeler, BayiyeAktarilacakBelgeler and
 * BayiyeAktarilacakBelgeDetaylari. The static constructor turns off database initialization, so
 * the context works only on tables that already exist and never creates or changes them. The
 * classes have no navigation properties. A document points at its dealer and its account through
 * plain integer ids, and a line points at its dealer, document and material the same way, so
 * callers have to match these ids themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Entity_Database
{
    /// <summary>
    /// The central dealer database. Its tables are made by BayiProjesi.sql, not by Entity
    /// Framework; the connection string "BayiProjesiEntities" is in App.config.
    /// </summary>
    public class BayiProjesiEntities : DbContext
    {
        /// <summary>
        /// Runs once per process, before the first context is built. With a null initializer, EF
        /// neither creates, seeds nor checks the schema.
        /// </summary>
        static BayiProjesiEntities()
        {
            Database.SetInitializer<BayiProjesiEntities>(null);
        }

        public BayiProjesiEntities()
            : base("name=BayiProjesiEntities")
        {
        }

        public DbSet<Bayiler> Bayiler { get; set; }
        public DbSet<Cariler> Cariler { get; set; }
        public DbSet<Malzemeler> Malzemeler { get; set; }
        public DbSet<BayiyeAktarilacakBelgeler> BayiyeAktarilacakBelgeler { get; set; }
        public DbSet<BayiyeAktarilacakBelgeDetaylari> BayiyeAktarilacakBelgeDetaylari { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF looks for pluralized table names. For example, Bayiler would be
            // looked for as Bayilers. With the convention removed, each class maps to a table with
            // exactly its own name.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }

    public class Bayiler
    {
        /// <summary>
        /// Needs no [Key], because EF's convention takes a property named Id as the key.
        /// </summary>
        public int Id { get; set; }
        public string BayiUnvani { get; set; }
        public bool Yonetici { get; set; }
    }

    public class Cariler
    {
        /// <summary>
        /// Marked explicitly because CariId matches neither Id nor the class-name-plus-Id
        /// convention (CarilerId).
        /// </summary>
        [Key]
        public int CariId { get; set; }
        public int BayiId { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string Adres { get; set; }
        public string Ilce { get; set; }
        public string Il { get; set; }
        public string VergiNo { get; set; }
        public string VergiDaire { get; set; }
        public string TckNo { get; set; }
    }

    public class Malzemeler
    {
        /// <summary>
        /// Marked for the same reason: MalzemeId is not MalzemelerId.
        /// </summary>
        [Key]
        public int MalzemeId { get; set; }
        public string Kodu { get; set; }
        public string UreticiKodu { get; set; }
        public string Adi { get; set; }
        public bool Aktif { get; set; }
        public decimal AlisKdv { get; set; }
        public decimal Kdv { get; set; }
        public string Brm1 { get; set; }
        public string Brm2 { get; set; }
        public decimal Brm2Carpan { get; set; }
    }

    public class BayiyeAktarilacakBelgeler
    {
        /// <summary>
        /// Marked for the same reason as CariId. BayiId and CariId below are plain ids with no
        /// mapped relation.
        /// </summary>
        [Key]
        public int BelgeId { get; set; }
        public int BayiId { get; set; }
        public int CariId { get; set; }
        public string No { get; set; }
        public string BelgeNo { get; set; }
        public int Turu { get; set; }
        public DateTime Tarih { get; set; }
        public DateTime Vade { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// The delete test relies on this flag: only documents where it is false are removed for
        /// the chosen dealer.
        /// </summary>
        public bool Aktarildi { get; set; }
        public string AktarimLogu { get; set; }
        public bool Arsivlendi { get; set; }
        public int AmbarId { get; set; }
        public int Durumu { get; set; }
        public int DovizTuru { get; set; }
        public decimal DovizKuru { get; set; }
        public decimal Brut { get; set; }
        public decimal Isk { get; set; }
        public decimal GenelIsk1 { get; set; }
        public decimal GenelIsk2 { get; set; }
        public decimal GenelIsk3 { get; set; }
        public decimal GenelIskTutar1 { get; set; }
        public decimal GenelIskTutar2 { get; set; }
        public decimal GenelIskTutar3 { get; set; }
        public decimal Net { get; set; }
        public decimal Kdv { get; set; }
        public decimal EkKdv { get; set; }
        public decimal GenelToplam { get; set; }
    }

    public class BayiyeAktarilacakBelgeDetaylari
    {
        /// <summary>
        /// Key by convention, like Bayiler.Id. BelgeId and MalzemeId are matched to their rows by
        /// hand.
        /// </summary>
        public int Id { get; set; }
        public int BayiId { get; set; }
        public int BelgeId { get; set; }
        public int MalzemeId { get; set; }
        public decimal Miktar { get; set; }
        public string Brm { get; set; }
        public int BrmSira { get; set; }
        public decimal BrmCarpani { get; set; }
        public decimal BrmFiyati { get; set; }
        public decimal Isk1 { get; set; }
        public decimal Isk2 { get; set; }
        public decimal Isk3 { get; set; }
        public decimal Isk4 { get; set; }
        public decimal Isk5 { get; set; }
        public decimal Isk6 { get; set; }
    }
}
