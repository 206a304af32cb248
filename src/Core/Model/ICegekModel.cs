/*
 * Model contract whose three setter methods share one shape, a List<Ceg> plus a bool. A bool
 * getter and a List<string> getter complete it.
 */
using Konverter.Data.Entities;
using System.Collections.Generic;

namespace Konverter.Core.Model
{
    public interface ICegekModel
    {
        bool AutomataLetoltesWorkerFut { get; }
        List<string> ProblemasCegek { get; }

        void AutomataPenztargepAdatLetoltesBeallitasa(List<Ceg> selectedCompanies, bool value);
        void AutomataBejovoSzamlaLetoltesBeallitasa(List<Ceg> selectedCompanies, bool value);
        void AutomataKimenoSzamlaLetoltesBeallitasa(List<Ceg> selectedCompanies, bool value);
    }
}
