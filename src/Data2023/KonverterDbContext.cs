/*
 * Opens the previous year's SQLite database from a connection string supplied by the caller. It
 * never creates or migrates a schema. It exposes the version table and the companies, and explicit
 * configurations map the other entities.
 */
using System.Data.Entity;
using System.Data.SQLite;
using Konverter.Data2023.Entities;
using Konverter.Data2023.EntityConfigurations;

namespace Konverter.Data2023
{
    /// <summary>
    /// Az előző évi program adatbázisa, az adatok átvételéhez.
    /// </summary>
    public class KonverterDbContext : DbContext
    {
        /// <summary>
        /// Shares one size limit with the current context, so both stay the same value.
        /// </summary>
        public const int AdatbazisfajlMaximalisMeret = Data.KonverterDbContext.AdatbazisfajlMaximalisMeret;

        static KonverterDbContext()
        {
            // A null initializer stops Entity Framework from creating or checking the schema, so
            // an old file is opened exactly as it stands.
            Database.SetInitializer<KonverterDbContext>(null);
        }

        /// <summary>
        /// The argument must be a full connection string, not a file path. Passing true makes the
        /// context own the SQLiteConnection and dispose it with itself.
        /// </summary>
        public KonverterDbContext(string kapcsolat) : base(new SQLiteConnection(kapcsolat), true)
        {
        }

        public DbSet<DbVerzio> AdatbazisVerzioszam { get; set; }
        public DbSet<Ceg> Cegek { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Each configuration is registered explicitly, so entities without a DbSet here, such
            // as OpgAdat, are still part of the model.
            modelBuilder.Configurations.Add(new AutomataLetoltesNaploConfiguration());
            modelBuilder.Configurations.Add(new BSzOsaAdatConfiguration());
            modelBuilder.Configurations.Add(new BankiFeltetelConfiguration());
            modelBuilder.Configurations.Add(new CegConfiguration());
            modelBuilder.Configurations.Add(new DbVerzioConfiguration());
            modelBuilder.Configurations.Add(new KSzOsaAdatConfiguration());
            modelBuilder.Configurations.Add(new OpgAdatConfiguration());
            modelBuilder.Configurations.Add(new PenztargepTorzsConfiguration());
        }
    }
}
