/*
 * Maps incoming invoice records to the BejovoSzamlak table. Each row holds the summary fields of
 * one invoice, its raw XML, its version and processing state, and belongs to one company through
 * CegId. The composite index on company and invoice number is not unique, so the same number may
 * appear more than once for a company.
 */
using Konverter.Data2023.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Konverter.Data2023.EntityConfigurations
{
    /// <summary>
    /// A KonverterContext BSzOdaAdat tipusu peldanyainak beallitasai.
    /// </summary>
    public class BSzOsaAdatConfiguration : EntityTypeConfiguration<BSzOdaAdat>
    {
        public BSzOsaAdatConfiguration()
        {
            ToTable("BejovoSzamlak");
            HasKey(x => x.Id);
            // Because the index on CegId and SzamlaSorszam is not unique, it gives per-company
            // lookups by number without rejecting repeated numbers.
            HasIndex(x => new { x.CegId, x.SzamlaSorszam });
            Property(x => x.Id).HasColumnName("Id");
            Property(x => x.SzamlaSorszam).HasColumnName("Sorszam").HasMaxLength(50);
            Property(x => x.PartnerAdoszam).HasColumnName("PartnerAdoszam").HasMaxLength(11);
            Property(x => x.Partnernev).HasColumnName("PartnerNev").HasMaxLength(512);
            Property(x => x.TeljesitesDatuma).HasColumnName("TeljesitesDatuma");
            Property(x => x.KibocsatasDatuma).HasColumnName("KibocsatasDatuma");
            Property(x => x.BruttoVegosszeg).HasColumnName("BruttoVegosszeg");
            Property(x => x.Devizanem).HasColumnName("Devizanem").HasMaxLength(3);
            // The raw invoice XML is stored as bytes in an unbounded blob column.
            Property(x => x.Xml).HasColumnName("Xml").HasColumnType("blob").IsMaxLength();
            Property(x => x.XmlVerzio).HasColumnName("XmlVerzio");
            Property(x => x.Allapot).HasColumnName("Allapot");
            Property(x => x.MuveletTipus).HasColumnName("Muvelet");
            Property(x => x.OszrSzamlaTipus).HasColumnName("Tipus");
            // This table names the payment-method column FizetesMod, while the outgoing invoice
            // mapping stores the same property as FizetiMod, so hand-written SQL has to use the
            // name that belongs to each table.
            Property(x => x.FizetiMod).HasColumnName("FizetesMod");
            Property(x => x.TranzakcioAzonosito).HasColumnName("TranzakcioAzonosito").HasMaxLength(30);
            Property(i => i.CegId).HasColumnName("CegId");

            // The required relationship makes CegId a non-nullable foreign key, so each invoice
            // must point to an existing company and appears in that company's BejovoSzamlak
            // collection.
            HasRequired(x => x.Ceg)
                .WithMany(c => c.BejovoSzamlak)
                .HasForeignKey(x => x.CegId);
        }
    }
}
