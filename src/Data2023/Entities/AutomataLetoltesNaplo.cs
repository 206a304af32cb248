/*
 * Entity row holding a Datum, a Kategoria and an Uzenet text; Cegnev is plain text, not a foreign
 * key to Ceg.
 */
using System;

namespace Konverter.Data2023.Entities
{
    public class AutomataLetoltesNaplo
    {
        public int Id { get; set; }
        public DateTime Datum { get; set; }
        public string Cegnev { get; set; }
        public AutomataLetoltesNaplobejegyzesKategoria Kategoria { get; set; }
        public string Uzenet { get; set; }
    }
}
