/*
 * Maps daily closing data to the OpgAdatok table. Each row holds one closing of one ApSzam for a
 * company, with amounts under the 05, 18, 27, Ajt and Tam suffixes and totals per payment type.
 * Every column is required, and a unique index keeps a company from storing the same ApSzam and
 * closing number twice. Rows are deleted together with their company.
 */
using Konverter.Data2023.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Konverter.Data2023.EntityConfigurations
{
    /// <summary>
    /// A KonverterContext OpgAdat tipusu peldanyainak beallitasai.
    /// </summary>
    public class OpgAdatConfiguration : EntityTypeConfiguration<OpgAdat>
    {
        public OpgAdatConfiguration()
        {
            ToTable("OpgAdatok");
            HasKey(o => o.Id);
            // A second row with the same CegId, ApSzam and ZarasSorszam fails at the database.
            // Re-importing closing 0012 of the same ApSzam for the same company is one such case,
            // so duplicates must be filtered out before SaveChanges, or the whole save fails.
            HasIndex(o => new { o.CegId, o.ApSzam, o.ZarasSorszam }).IsUnique();
            // ApSzam allows 9 characters and ZarasSorszam 4, so a closing number above 9999 does
            // not fit if it is stored as digits.
            Property(o => o.ApSzam).HasColumnName("ApSzam").HasMaxLength(9).IsRequired();
            Property(o => o.ZarasSorszam).HasColumnName("ZarasSorszam").HasMaxLength(4).IsRequired();
            Property(o => o.Idopont).HasColumnName("Idopont").IsRequired();

            // The five suffixes recur in the Arbevetel, Visszaru, Gongyoleg and Sztorno groups
            // below, so a new suffix would need a property and a mapping in each of the four
            // groups.
            Property(o => o.NapiForgalom).HasColumnName("NapiForgalom").IsRequired();
            Property(o => o.Arbevetel05).HasColumnName("Arbevetel05").IsRequired();
            Property(o => o.Arbevetel18).HasColumnName("Arbevetel18").IsRequired();
            Property(o => o.Arbevetel27).HasColumnName("Arbevetel27").IsRequired();
            Property(o => o.ArbevetelAjt).HasColumnName("ArbevetelAjt").IsRequired();
            Property(o => o.ArbevetelTam).HasColumnName("ArbevetelTam").IsRequired();
            Property(o => o.Keszpenz).HasColumnName("Keszpenz").IsRequired();
            Property(o => o.Bankkartya).HasColumnName("Bankkartya").IsRequired();
            Property(o => o.Ajandekutalvany).HasColumnName("Ajandekutalvany").IsRequired();
            Property(o => o.SzepKartya).HasColumnName("SzepKartya").IsRequired();
            Property(o => o.Husegkartya).HasColumnName("Husegkartya").IsRequired();
            Property(o => o.Smartcard).HasColumnName("Smartcard").IsRequired();
            Property(o => o.Gongyolegjegy).HasColumnName("Gongyolegjegy").IsRequired();
            Property(o => o.Kupon).HasColumnName("Kupon").IsRequired();
            Property(o => o.Egyeb).HasColumnName("Egyeb").IsRequired();
            Property(o => o.Feladva).HasColumnName("Feladva").IsRequired();

            Property(o => o.Valuta).HasColumnName("Valuta").IsRequired();
            Property(o => o.Visszaru05).HasColumnName("Visszaru05").IsRequired();
            Property(o => o.Visszaru18).HasColumnName("Visszaru18").IsRequired();
            Property(o => o.Visszaru27).HasColumnName("Visszaru27").IsRequired();
            Property(o => o.VisszaruAjt).HasColumnName("VisszaruAjt").IsRequired();
            Property(o => o.VisszaruTam).HasColumnName("VisszaruTam").IsRequired();

            Property(o => o.Gongyoleg05).HasColumnName("Gongyoleg05").IsRequired();
            Property(o => o.Gongyoleg18).HasColumnName("Gongyoleg18").IsRequired();
            Property(o => o.Gongyoleg27).HasColumnName("Gongyoleg27").IsRequired();
            Property(o => o.GongyolegAjt).HasColumnName("GongyolegAjt").IsRequired();
            Property(o => o.GongyolegTam).HasColumnName("GongyolegTam").IsRequired();

            Property(o => o.Sztorno05).HasColumnName("Sztorno05").IsRequired();
            Property(o => o.Sztorno18).HasColumnName("Sztorno18").IsRequired();
            Property(o => o.Sztorno27).HasColumnName("Sztorno27").IsRequired();
            Property(o => o.SztornoAjt).HasColumnName("SztornoAjt").IsRequired();
            Property(o => o.SztornoTam).HasColumnName("SztornoTam").IsRequired();

            // WillCascadeOnDelete makes the database remove all of a company's OpgAdatok rows when
            // the company row is deleted, so deleting a company needs no separate cleanup of its
            // closings.
            HasRequired(o => o.Ceg)
                .WithMany(c => c.OpgAdatok)
                .HasForeignKey(o => o.CegId)
                .WillCascadeOnDelete();
        }
    }
}
