/*
 * Maps BankiFeltetel rules to the Feltetelek table, with English property names stored under
 * Hungarian column names. A rule combines a column type, an action, a transaction type, a match
 * value, a ledger account, a replacement text and a partner code, and each rule belongs to one
 * company through CegAzon.
 */
using Konverter.Data2023.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Konverter.Data2023.EntityConfigurations
{
    /// <summary>
    /// A KonverterContext BankiFeltetel típusú példányainak beállításai.
    /// </summary>
    public class BankiFeltetelConfiguration : EntityTypeConfiguration<BankiFeltetel>
    {
        public BankiFeltetelConfiguration()
        {
            ToTable("Feltetelek");
            HasKey(i => i.Id);
            Property(i => i.Id).HasColumnName("ID");
            Property(i => i.ColumnType).HasColumnName("OszlopMegnevezesTipus");
            Property(i => i.Action).HasColumnName("MuveletTipus");
            Property(i => i.TransactionType).HasColumnName("TranzakcioTipus");
            // The match value may hold 100 characters but the replacement text only 40, so a
            // replacement longer than 40 does not fit its column.
            Property(i => i.Value).HasColumnName("Ertek").HasMaxLength(100);
            Property(i => i.LedgerAccount).HasColumnName("FokonyviSzam").HasMaxLength(8);
            Property(i => i.ReplacementText).HasColumnName("HelyettesitoSzoveg").HasMaxLength(40);
            Property(i => i.CompanyId).HasColumnName("CegAzon");
            Property(i => i.Partnerkod).HasColumnName("Partnerkod").HasMaxLength(5);

            HasRequired(i => i.Company)
                .WithMany(c => c.BankiFeltetelek)
                .HasForeignKey(i => i.CompanyId);
        }
    }
}
