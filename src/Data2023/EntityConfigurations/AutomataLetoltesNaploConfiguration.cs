/*
 * Maps the automatic download log entity to the AutomataLetoltesNaplo table, keyed by Id. Each
 * mapped column is marked required, so a log row always carries a date, company name, category and
 * message.
 */
using Konverter.Data2023.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Konverter.Data2023.EntityConfigurations
{
    /// <summary>
    /// A KonverterContext AutomataLetoltesNaplo tipusu peldanyainak beallitasai.
    /// </summary>
    public class AutomataLetoltesNaploConfiguration : EntityTypeConfiguration<AutomataLetoltesNaplo>
    {
        public AutomataLetoltesNaploConfiguration()
        {
            ToTable("AutomataLetoltesNaplo");
            HasKey(x => x.Id);
            Property(x => x.Datum)
                .HasColumnName("Datum")
                .IsRequired();
            // Cegnev allows at most 70 characters and Uzenet at most 500, so longer values must be
            // shortened before saving.
            Property(x => x.Cegnev)
                .HasColumnName("Cegnev")
                .HasMaxLength(70)
                .IsRequired();
            Property(x => x.Kategoria)
                .HasColumnName("Kategoria")
                .IsRequired();
            Property(x => x.Uzenet)
                .HasColumnName("Uzenet")
                .HasMaxLength(500)
                .IsRequired();
        }
    }
}
