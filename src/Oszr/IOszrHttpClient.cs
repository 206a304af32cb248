using System;
using System.Collections.Generic;
using Konverter.Semak.NavOnlineSzamlaSema3;

namespace Konverter.Oszr
{
    /// <summary>
    /// Az online számla szolgáltatás lekérdezései.
    /// </summary>
    public interface IOszrHttpClient
    {
        /// <summary>
        /// Az adott irányú számlák kivonatai a kiállítás dátuma szerinti időszakban.
        /// </summary>
        List<InvoiceDigestType> SzamlaKivonatokLekerdezese(InvoiceDirectionType irany, DateTime tol, DateTime ig);

        /// <summary>
        /// Egy számla adatai (a számla XML-je); bejövő számlánál a szállító adószámával.
        /// </summary>
        string SzamlaAdatLekerdezese(string szamlaSorszam, InvoiceDirectionType irany, string szallitoAdoszam);
    }
}
