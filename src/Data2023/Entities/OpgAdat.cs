/*
 * Holds one daily closing of a cash register read from the previous year's database. It records
 * the ApSzam, the closing number and its time, the day's turnover, revenues split into the 05, 18,
 * 27, Ajt and Tam columns, amounts by payment type, Visszaru, Gongyoleg and Sztorno amounts with
 * the same split, and the Feladva flag. The Data2023 context registers OpgAdatConfiguration for
 * its mapping.
 */
using System;

namespace Konverter.Data2023.Entities
{
    /// <summary>
    /// Egy pénztárgép napi zárásának adatai az előző évi adatbázisban.
    /// </summary>
    public class OpgAdat
    {
        public int Id { get; set; }
        public string ApSzam { get; set; }
        public string ZarasSorszam { get; set; }
        public DateTime Idopont { get; set; }
        /// <summary>
        /// All amounts are decimal, so sums of the split columns stay exact, with no binary
        /// floating-point rounding.
        /// </summary>
        public decimal NapiForgalom { get; set; }
        public decimal Arbevetel05 { get; set; }
        public decimal Arbevetel18 { get; set; }
        public decimal Arbevetel27 { get; set; }
        public decimal ArbevetelAjt { get; set; }
        public decimal ArbevetelTam { get; set; }
        public decimal Keszpenz { get; set; }
        public decimal Bankkartya { get; set; }
        public decimal Ajandekutalvany { get; set; }
        public decimal SzepKartya { get; set; }
        public decimal Husegkartya { get; set; }
        public decimal Smartcard { get; set; }
        public decimal Gongyolegjegy { get; set; }
        public decimal Kupon { get; set; }
        public decimal Egyeb { get; set; }
        /// <summary>
        /// Feladva is a non-nullable bool, so a newly built instance starts as false.
        /// </summary>
        public bool Feladva { get; set; }
        public decimal Valuta { get; set; }
        public decimal Visszaru05 { get; set; }
        public decimal Visszaru18 { get; set; }
        public decimal Visszaru27 { get; set; }
        public decimal VisszaruAjt { get; set; }
        public decimal VisszaruTam { get; set; }
        public decimal Gongyoleg05 { get; set; }
        public decimal Gongyoleg18 { get; set; }
        public decimal Gongyoleg27 { get; set; }
        public decimal GongyolegAjt { get; set; }
        public decimal GongyolegTam { get; set; }
        public decimal Sztorno05 { get; set; }
        public decimal Sztorno18 { get; set; }
        public decimal Sztorno27 { get; set; }
        public decimal SztornoAjt { get; set; }
        public decimal SztornoTam { get; set; }
        /// <summary>
        /// No using brings in Konverter.Data.Entities, so Ceg here resolves within the Data2023
        /// namespaces, not to the current database's entity.
        /// </summary>
        public string CegId { get; set; }
        public Ceg Ceg { get; set; }
    }
}
