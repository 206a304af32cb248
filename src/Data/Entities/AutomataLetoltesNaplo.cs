using System;

namespace Konverter.Data.Entities
{
    /// <summary>
    /// Az automata letöltés egy naplóbejegyzése; a céget névvel tárolja, így a cég törlése után is
    /// megmarad.
    /// </summary>
    public class AutomataLetoltesNaplo
    {
        public int Id { get; set; }
        public DateTime Datum { get; set; }
        public string Cegnev { get; set; }
        public AutomataLetoltesNaplobejegyzesKategoria Kategoria { get; set; }
        public string Uzenet { get; set; }
    }
}
