/*
 * Model contract with two read-only bools and four parameterless methods, one of which returns a
 * BindingList of AutomataLetoltesNaplo entries.
 */
using Konverter.Data.Entities;
using System.ComponentModel;

namespace Konverter.Core.Model
{
    public interface IAutomataModel
    {
        bool AutomataLetoltesWokerFut { get; }
        bool AutomataNaplobejegyzesekTorolhetok { get; }
        void AutomataNaplobejegyzesekBetoltese();
        BindingList<AutomataLetoltesNaplo> AutomataLetoltesNaplobejegyzesekLekerese();
        void AutomataNaplobejegyzesekTorlese();
        void AutomataLetoltesWorkerFutattasa();
    }
}
