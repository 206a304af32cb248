/*
 * Maps PenztargepTorzs onto the PenztargepTorzsek table with EF6 fluent configuration: Id as the
 * key, length limits and required flags for each string column, and a required link to Ceg through
 * CegId. Like any EntityTypeConfiguration, it applies only once added to a DbModelBuilder's
 * Configurations.
 */
using System.Data.Entity.ModelConfiguration;
using Konverter.Data2023.Entities;

namespace Konverter.Data2023.EntityConfigurations
{
    public class PenztargepTorzsConfiguration : EntityTypeConfiguration<PenztargepTorzs>
    {
        /// <summary>
        /// All mapping is recorded in the constructor, so creating the instance is enough to
        /// configure it.
        /// </summary>
        public PenztargepTorzsConfiguration()
        {
            ToTable("PenztargepTorzsek");
            HasKey(p => p.Id);
            // Every HasColumnName here repeats the property name, which pins the column name so
            // that renaming a property does not rename its column. IsRequired makes the column NOT
            // NULL and makes EF validation reject null on SaveChanges; HasMaxLength likewise
            // rejects longer strings, here 9 characters for ApSzam and 1 for Naplo.
            Property(p => p.ApSzam).HasColumnName("ApSzam").HasMaxLength(9).IsRequired();
            Property(p => p.Naplo).HasColumnName("Naplo").HasMaxLength(1).IsRequired();
            // All Fokszam columns share an 8-character limit and are required, so a
            // PenztargepTorzs cannot be saved with any of them null.
            Property(p => p.PenztarFokszam).HasColumnName("PenztarFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.BankkartyaFokszam).HasColumnName("BankkartyaFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.UtalvanyFokszam).HasColumnName("UtalvanyFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.EgyebFokszam).HasColumnName("EgyebFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.KerekitesVesztesegFokszam).HasColumnName("KerekitesVesztesegFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.KerekitesNyeresegFokszam).HasColumnName("KerekitesNyeresegFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.Arbevetel5Fokszam).HasColumnName("Arbevetel5Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.Afa5Fokszam).HasColumnName("Afa5Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.Arbevetel18Fokszam).HasColumnName("Arbevetel18Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.Afa18Fokszam).HasColumnName("Afa18Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.Arbevetel27Fokszam).HasColumnName("Arbevetel27Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.Afak27Fokszam).HasColumnName("Afak27Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.ArbevetelAjtFokszam).HasColumnName("ArbevetelAjtFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.ArbevetelTamFokszam).HasColumnName("ArbevetelTamFokszam").HasMaxLength(8).IsRequired();
            // Besides Hely, this is the only column here that accepts null.
            Property(p => p.Gyujto).HasColumnName("Gyujto").HasMaxLength(8).IsOptional();
            Property(p => p.SzepKartyaFokszam).HasColumnName("SzepKartyaFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.AjandekutalvanyFokszam).HasColumnName("AjandekutalvanyFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.HusegkartyaFokszam).HasColumnName("HusegkartyaFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.SmartcardFokszam).HasColumnName("SmartcardFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.GongyolegjegyFokszam).HasColumnName("GongyolegjegyFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.KuponFokszam).HasColumnName("KuponFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.ValutaFokszam).HasColumnName("ValutaFokszam").HasMaxLength(8).IsRequired();
            // Hely has no HasColumnName, so its column follows the property name by convention and
            // changes if the property is renamed; it is optional and limited to 50 characters.
            Property(p => p.Hely).HasMaxLength(50).IsOptional();
            Property(p => p.VisszaruGongyolegSztorno05Fokszam).HasColumnName("VisszaruGongyolegSztorno05Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.VisszaruGongyolegSztorno18Fokszam).HasColumnName("VisszaruGongyolegSztorno18Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.VisszaruGongyolegSztorno27Fokszam).HasColumnName("VisszaruGongyolegSztorno27Fokszam").HasMaxLength(8).IsRequired();
            Property(p => p.VisszaruGongyolegSztornoAjtFokszam).HasColumnName("VisszaruGongyolegSztornoAjtFokszam").HasMaxLength(8).IsRequired();
            Property(p => p.VisszaruGongyolegSztornoTamFokszam).HasColumnName("VisszaruGongyolegSztornoTamFokszam").HasMaxLength(8).IsRequired();
            // Every PenztargepTorzs needs a Ceg, whose PenztargepTorzsek collection is the inverse
            // side; deleting a Ceg row cascades in the database to its PenztargepTorzs rows.
            HasRequired(p => p.Ceg).WithMany(c => c.PenztargepTorzsek).HasForeignKey(p => p.CegId).WillCascadeOnDelete();
        }
    }
}
