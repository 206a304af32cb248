/*
 * Maps outgoing invoice records to the KimenoSzamlak table with the same column layout as the
 * incoming invoice mapping: summary fields, the raw XML in an unbounded blob column, state and
 * operation codes, and a required link to a company. A company reaches these rows through its
 * OszrAdatok collection.
 */
using Konverter.Data2023.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Konverter.Data2023.EntityConfigurations
{
    /// <summary>
    /// A KonverterContext KSzOsaAdat tipusu peldanyainak beallitasai.
    /// </summary>
    public class KSzOsaAdatConfiguration : EntityTypeConfiguration<KSzOsaAdat>
    {
        public KSzOsaAdatConfiguration()
        {
            ToTable("KimenoSzamlak");
            HasKey(x => x.Id);
            // This index is not unique either, so it serves per-company lookups by number without
            // rejecting repeated numbers.
            HasIndex(x => new { x.CegId, x.SzamlaSorszam });
            Property(x => x.Id).HasColumnName("Id");
            Property(x => x.SzamlaSorszam).HasColumnName("Sorszam").HasMaxLength(50);
            Property(x => x.PartnerAdoszam).HasColumnName("PartnerAdoszam").HasMaxLength(11);
            Property(x => x.Partnernev).HasColumnName("PartnerNev").HasMaxLength(512);
            Property(x => x.TeljesitesDatuma).HasColumnName("TeljesitesDatuma");
            Property(x => x.KibocsatasDatuma).HasColumnName("KibocsatasDatuma");
            Property(x => x.BruttoVegosszeg).HasColumnName("BruttoVegosszeg");
            Property(x => x.Devizanem).HasColumnName("Devizanem").HasMaxLength(3);
            Property(x => x.Xml).HasColumnName("Xml").HasColumnType("blob").IsMaxLength();
            Property(x => x.XmlVerzio).HasColumnName("XmlVerzio");
            Property(x => x.Allapot).HasColumnName("Allapot");
            Property(x => x.MuveletTipus).HasColumnName("Muvelet");
            Property(x => x.OszrSzamlaTipus).HasColumnName("Tipus");
            // Here the payment-method column is FizetiMod, whereas the incoming invoice table uses
            // FizetesMod.
            Property(x => x.FizetiMod).HasColumnName("FizetiMod");
            Property(x => x.TranzakcioAzonosito).HasColumnName("TranzakcioAzonosito").HasMaxLength(30);
            Property(x => x.CegId).HasColumnName("CegId");

            // CegId must reference an existing company.
            HasRequired(x => x.Ceg)
                .WithMany(c => c.OszrAdatok)
                .HasForeignKey(x => x.CegId);
        }
    }
}
