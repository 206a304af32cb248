/*
 * Switches three automatic-download flags on a list of companies and saves them through the
 * context passed in. Enabling a flag is refused for any company whose KommunikacioNavRendszerrel
 * is false; such companies are listed in ProblemasCegek as "Id - Nev", while disabling always
 * applies. ProblemasCegek is cleared at the start of each call, so it describes only the most
 * recent call.
 */
using System.Collections.Generic;
using Konverter.Data;
using Konverter.Data.Entities;

namespace Konverter.Core.Model
{
    /// <summary>
    /// Cégek kezeléséhez model
    /// </summary>
	public class CegekModel:ICegekModel
	{
        /// <summary>
        /// SaveChanges on this context persists changes only for Ceg objects that this same context
        /// is tracking.
        /// </summary>
        private readonly KonverterDbContext dbContext;

        /// <summary>
        /// hibás cég rekordok listáját tartalmazza
        /// </summary>
        public List<string> ProblemasCegek { get; set; }

        /// <summary>
        /// Automata letöltő figyelőszolgáltatás fut-e 
        /// </summary>
        public bool AutomataLetoltesWorkerFut =>
            AutomataLetoltesWorker.Instance.Fut;

        /// <summary>
        /// létrehozza a CegekModel-t
        /// </summary>
        /// <param name="dbContext"></param>
        public CegekModel(KonverterDbContext dbContext)
        {
            this.dbContext = dbContext;
            ProblemasCegek = new List<string>();
        }

        /// <summary>
        /// automata pénztárgép adatletöltését állítja be
        /// </summary>
        public void AutomataPenztargepAdatLetoltesBeallitasa(List<Ceg> cegek, bool ertek)
        {
            ProblemasCegek.Clear();
            foreach (var ceg in cegek)
            {
                // With ertek true and KommunikacioNavRendszerrel false, the company is reported
                // and its flag is left unchanged; with ertek false, the flag is cleared regardless
                // of that setting.
                if (!ceg.KommunikacioNavRendszerrel && ertek != false)
                {
                    ProblemasCegek.Add(ceg.Id + " - " + ceg.Nev);
                }
                else
                {
                    ceg.AutomataPenztargepAdatLetoltes = ertek;
                }

            }
            // Changes are saved even when some companies were refused, so the accepted ones are
            // persisted in the same call.
            dbContext.SaveChanges();
        }

        /// <summary>
        /// automata bejövő számla letöltését állítja be
        /// </summary>
        public void AutomataBejovoSzamlaLetoltesBeallitasa(List<Ceg> cegek, bool ertek)
        {
            ProblemasCegek.Clear();
            foreach (var ceg in cegek)
            {
                if (!ceg.KommunikacioNavRendszerrel && ertek != false)
                {
                    ProblemasCegek.Add(ceg.Id + " - " + ceg.Nev);
                }
                else
                {
                    ceg.AutomataBejovoSzamlaLetoltes = ertek;
                }

            }
            dbContext.SaveChanges();
        }

        /// <summary>
        /// automata kimenő számla letöltését állítja be
        /// </summary>
        public void AutomataKimenoSzamlaLetoltesBeallitasa(List<Ceg> cegek, bool ertek)
        {
            ProblemasCegek.Clear();
            foreach (var ceg in cegek)
            {
                if (!ceg.KommunikacioNavRendszerrel && ertek != false)
                {
                    ProblemasCegek.Add(ceg.Id + " - " + ceg.Nev);
                }
                else
                {
                    ceg.AutomataKimenoSzamlaLetoltes = ertek;
                }

            }
            dbContext.SaveChanges();
        }

    }
}
