namespace Konverter.Data.Entities
{
    /// <summary>
    /// Egy cég banki importálási feltétele: oszlop, művelet és tranzakciótípus alapján illeszt, és
    /// főkönyvi számot, helyettesítő szöveget vagy partnerkódot ad.
    /// </summary>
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
        public virtual string CompanyId { get; set; }
        public virtual Ceg Company { get; set; }
    }
}
