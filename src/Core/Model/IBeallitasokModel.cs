/*
 * Settings model contract in which AtveteliRiport is the only read-write property.
 * BeallitasokMentese takes five values at once, with the same types as the view's
 * FrissitesEllenorzese, Betumeret, BiztonsagiMentesHelye, AutomataLetoltesKerdesProgramIndulasakor
 * and AtlepettJelolesAnalitikaban.
 */
namespace Konverter.Core.Model
{
    public interface IBeallitasokModel
    {
        string LicencFajlElersiUtvonala { get; }
        string ElozoEviDbEleresiUtvonala { get; }

        string AtveteliRiport { get; set; }
        bool FrissitesEllenorzese { get; }
        Betumeret Betumeret { get; }
        string BiztonsagiMentesHelye { get; }
        bool AutomataLetoltesKerdesProgramIndulasakor { get; }
        bool AtlepettJelolesAnalitikaban { get; }
        void AdatokAtvetele(string elozoEviDbEleresiUtvonala);
        bool BiztonsagiMentesMappajaLetezik(string utvonal);
        /// <summary>
        /// Maps the int argument to one of Betumeret's three values.
        /// </summary>
        Betumeret AjanlottBetumeretMeghatarozasa(int kepernyoSzelessegPixelben);
        void BeallitasokMentese(bool frissitesEllenorzese, Betumeret betumeret, string biztonagiMentesHelye, bool automataLetoltesKerdesMegjeleniteseProgramIndulasakor, bool atlepettJelolesAnalitikaban);
        void UpdateFontSize();
        /// <summary>
        /// A method here, whereas IBeallitasokView exposes AdatbazisAllomanyHelye as a read-write
        /// property.
        /// </summary>
        string AdatbazisAllomanyHelye();
    }
}
