using System.Data;
using Konverter.Data;

namespace Konverter.Core.DbfOlvaso
{
    /// <summary>
    /// A könyvelőprogram dBASE állományainak olvasása.
    /// </summary>
    public interface IDbfOlvaso
    {
        /// <summary>
        /// A könyvelésben rögzített naplók (NAPLO.DBF).
        /// </summary>
        DataTable BeolvasNaploDbf(string konyvelesiAllomanyEleresiUtvonala, KulsoProgramTipus konyveloprogram);
    }
}
