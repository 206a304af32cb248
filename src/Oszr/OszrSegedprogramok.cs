using System;
using System.Linq;
using Konverter.Core.Dbf;
using Konverter.Data;

namespace Konverter.Oszr
{
    /// <summary>
    /// Az online számla adatok segédprogramjai.
    /// </summary>
    public static class OszrSegedprogramok
    {
        /// <summary>
        /// Igaz, ha a könyvelésben van bejövő számla ugyanazzal a számlaszámmal (kis- és
        /// nagybetűtől függetlenül) és ugyanazzal a 8 jegyű adótörzsszámmal.
        /// </summary>
        public static bool KonyveltBejovoSzamla(KulsoProgramTipus konyveloprogram, KonyvelesbolAtvettAdatok konyvelesbolAtvettAdatok, IOszrAdat oszrAdat)
        {
            return konyvelesbolAtvettAdatok.BejovoSzamlak.Any(s =>
                string.Equals(s.Szamla, oszrAdat.SzamlaSorszam, StringComparison.OrdinalIgnoreCase) &&
                s.Adoszam.Length >= 8 && s.Adoszam.Substring(0, 8) == oszrAdat.PartnerAdoszam.Substring(0, 8));
        }
    }
}
