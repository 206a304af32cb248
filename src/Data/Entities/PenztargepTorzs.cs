/*
 * Holds one cash register's master data in the current database: the ApSzam, the Naplo value and
 * the ledger account numbers, each as a plain string with no checks. Nothing here requires any
 * field to be filled.
 */
namespace Konverter.Data.Entities
{
    /// <summary>
    /// Egy cég pénztárgépének törzsadatai: az AP szám, a napló és a főkönyvi számok.
    /// </summary>
    public class PenztargepTorzs
    {
        /// <summary>
        /// Entity Framework treats Id as the key by convention. KonverterDbContext removes table
        /// pluralizing, so any table it maps for this class is named after the class.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Account numbers are strings, so leading zeros and any formatting are kept exactly as
        /// stored.
        /// </summary>
        public string ApSzam { get; set; }
        public string Naplo { get; set; }
        /// <summary>
        /// The initializer is null and the schema script runs only for a missing file, so a
        /// property added here needs its column added to existing database files some other way.
        /// </summary>
        public string PenztarFokszam { get; set; }
        public string BankkartyaFokszam { get; set; }
        public string UtalvanyFokszam { get; set; }
        public string EgyebFokszam { get; set; }
        public string KerekitesVesztesegFokszam { get; set; }
        public string KerekitesNyeresegFokszam { get; set; }
        public string Arbevetel5Fokszam { get; set; }
        public string Afa5Fokszam { get; set; }
        public string Arbevetel18Fokszam { get; set; }
        public string Afa18Fokszam { get; set; }
        public string Arbevetel27Fokszam { get; set; }
        public string Afak27Fokszam { get; set; }
        public string ArbevetelAjtFokszam { get; set; }
        public string ArbevetelTamFokszam { get; set; }
        public string Gyujto { get; set; }
        public string SzepKartyaFokszam { get; set; }
        public string AjandekutalvanyFokszam { get; set; }
        public string HusegkartyaFokszam { get; set; }
        public string SmartcardFokszam { get; set; }
        public string GongyolegjegyFokszam { get; set; }
        public string KuponFokszam { get; set; }
        public string Hely { get; set; }
        public string ValutaFokszam { get; set; }
        public string VisszaruGongyolegSztorno05Fokszam { get; set; }
        public string VisszaruGongyolegSztorno18Fokszam { get; set; }
        public string VisszaruGongyolegSztorno27Fokszam { get; set; }
        public string VisszaruGongyolegSztornoAjtFokszam { get; set; }
        public string VisszaruGongyolegSztornoTamFokszam { get; set; }
        /// <summary>
        /// CegId and the Ceg navigation both point at the company. Renaming either can break the
        /// naming convention Entity Framework may use to pair them.
        /// </summary>
        public string CegId { get; set; }
        public Ceg Ceg { get; set; }
    }
}
