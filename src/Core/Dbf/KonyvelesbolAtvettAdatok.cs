using System.Collections.Generic;
using System.Linq;
using Konverter.Data.Entities;

namespace Konverter.Core.Dbf
{
    /// <summary>
    /// A könyvelésből átvett adatok: a cég könyvelt bejövő számlái (BESZ.DBF és KULBESZ.DBF).
    /// </summary>
    public class KonyvelesbolAtvettAdatok
    {
        public KonyvelesbolAtvettAdatok(Ceg ceg)
        {
            BejovoSzamlak = DbfOlvaso.Dbf.BeszDbfBeolvasasa(ceg.KonyvelesiAllomanyEleresiUtvonala, ceg.Konyveloprogram)
                .Concat(DbfOlvaso.Dbf.KulbeszDbfBeolvasasa(ceg.KonyvelesiAllomanyEleresiUtvonala, ceg.Konyveloprogram))
                .ToList();
        }

        public List<KonyveltSzamla> BejovoSzamlak { get; }
    }
}
