namespace Konverter.Core.Dbf
{
    /// <summary>
    /// Egy könyvelt számla a könyvelőprogram számla állományából (KISZ, KULKISZ, BESZ, KULBESZ).
    /// </summary>
    public class KonyveltSzamla
    {
        public string Szamla { get; set; }
        public string Bizszam { get; set; }
        public string Adoszam { get; set; }
    }
}
