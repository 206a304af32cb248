/*
 * Maps the schema version record to the Verzio table, where the version number is itself the
 * primary key, so each version can be stored only once.
 */
using Konverter.Data2023.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Konverter.Data2023.EntityConfigurations
{
    public class DbVerzioConfiguration : EntityTypeConfiguration<DbVerzio>
    {
        public DbVerzioConfiguration()
        {
            ToTable("Verzio");

            HasKey(d => d.VersionNumber);
            Property(d => d.VersionNumber).HasColumnName("Verzio");
        }
    }
}
