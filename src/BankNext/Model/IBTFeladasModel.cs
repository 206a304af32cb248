/*
 * Extends IBaseModel, so every implementer also supplies Backup(string). It adds a message string,
 * the Ceg, two methods taking a BankiFeldadasBeallitas, and a bool check over a string array that
 * returns its text through an out parameter.
 */
using Konverter.Core.Model;
using Konverter.Data.Entities;

namespace Konverter.BankNext.Model
{
    public interface IBTFeladasModel : IBaseModel
    {
        string TajekoztatoUzenetFeladasEredmenyerol { get; }
        Ceg Ceg { get; }

        void BeallitasokMentese(BankiFeldadasBeallitas beallitas);
        void FeladasiFajlokGeneralasa(BankiFeldadasBeallitas beallitas);
        bool VannakRogzitetlenNaplokKonyvelesben(out string uzenet, string[] naplok);
    }
}
