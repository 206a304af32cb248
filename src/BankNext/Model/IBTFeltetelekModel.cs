/*
 * Model contract with three read-only DataTables and a read-only BindingList<BankiFeltetel>. Its
 * delete takes one BankiFeltetel, while its save takes no argument, so the item to save must
 * already be held by the implementation.
 */
using Konverter.Data.Entities;
using System.ComponentModel;
using System.Data;

namespace Konverter.BankNext.Model
{
    public interface IBTFeltetelekModel
    {
        DataTable Vevok { get; }
        DataTable Szallitok { get; }
        DataTable FokonyviSzamlak { get; }
        BindingList<BankiFeltetel> BankiFeltetelek { get; }

        void FeltetelTorleseAdatbazisbol(BankiFeltetel kivalasztottFeltetel);
        void UjFeltetelMenteseAdatbazisba();
    }
}
