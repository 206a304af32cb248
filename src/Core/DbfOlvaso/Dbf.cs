/*
 * Reads the accounting program's four invoice files by file name from the given folder, all
 * through SzamlakBeolvasasa, and maps each non-deleted row to a KonyveltSzamla.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Konverter.Core.Dbf;
using Konverter.Data;

namespace Konverter.Core.DbfOlvaso
{
    /// <summary>
    /// A könyvelőprogram számla állományainak olvasói.
    /// </summary>
    public static class Dbf
    {
        /// <summary>
        /// Forintos kimenő számlák (KISZ.DBF).
        /// </summary>
        public static List<KonyveltSzamla> KiszDbfBeolvasasa(string konyvelesiAllomanyEleresiUtvonala, KulsoProgramTipus konyveloprogram)
        {
            return SzamlakBeolvasasa(konyvelesiAllomanyEleresiUtvonala, "KISZ.DBF");
        }

        /// <summary>
        /// Devizás kimenő számlák (KULKISZ.DBF).
        /// </summary>
        public static List<KonyveltSzamla> KulkiszDbfBeolvasasa(string konyvelesiAllomanyEleresiUtvonala, KulsoProgramTipus konyveloprogram)
        {
            return SzamlakBeolvasasa(konyvelesiAllomanyEleresiUtvonala, "KULKISZ.DBF");
        }

        /// <summary>
        /// Forintos bejövő számlák (BESZ.DBF).
        /// </summary>
        public static List<KonyveltSzamla> BeszDbfBeolvasasa(string konyvelesiAllomanyEleresiUtvonala, KulsoProgramTipus konyveloprogram)
        {
            return SzamlakBeolvasasa(konyvelesiAllomanyEleresiUtvonala, "BESZ.DBF");
        }

        /// <summary>
        /// Devizás bejövő számlák (KULBESZ.DBF).
        /// </summary>
        public static List<KonyveltSzamla> KulbeszDbfBeolvasasa(string konyvelesiAllomanyEleresiUtvonala, KulsoProgramTipus konyveloprogram)
        {
            return SzamlakBeolvasasa(konyvelesiAllomanyEleresiUtvonala, "KULBESZ.DBF");
        }

        /// <summary>
        /// Returns rows in file order. A missing file raises FileNotFoundException from
        /// DbfFajlOlvaso, and an empty file gives an empty list.
        /// </summary>
        private static List<KonyveltSzamla> SzamlakBeolvasasa(string mappa, string fajlnev)
        {
            // Field<string> needs the szamla, bizszam and adoszam columns to exist and to be
            // character fields: a missing column throws, and a numeric one would be read as
            // decimal and fail the cast. Character fields are never DBNull here, so empty values
            // come back as "".
            return new DbfFajlOlvaso().Beolvas(mappa, fajlnev).AsEnumerable()
                .Select(sor => new KonyveltSzamla
                {
                    Szamla = sor.Field<string>("szamla"),
                    Bizszam = sor.Field<string>("bizszam"),
                    Adoszam = sor.Field<string>("adoszam")
                })
                .ToList();
        }
    }
}
