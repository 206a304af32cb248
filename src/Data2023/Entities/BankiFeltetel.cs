/*
 * Entity row for one rule: ColumnType, Action, TransactionType and Value, with LedgerAccount,
 * ReplacementText and Partnerkod as its outputs, owned by one Ceg.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Konverter.Data2023.Entities
{
    public class BankiFeltetel
    {
        public int Id { get; set; }
        public BankiFeltetelOszlopTipus ColumnType { get; set; }
        public MuveletTipus Action { get; set; }
        public TranzakcioTipus TransactionType { get; set; }
        public string Value { get; set; }
        public string LedgerAccount { get; set; }
        public string ReplacementText { get; set; }
        public string Partnerkod { get; set; }
        /// <summary>
        /// CompanyId is Company plus Ceg's key name Id, so EF6 convention takes it as the foreign
        /// key behind Company and Ceg.BankiFeltetelek.
        /// </summary>
        public virtual string CompanyId { get; set; }
        public virtual Ceg Company { get; set; }
    }
}
