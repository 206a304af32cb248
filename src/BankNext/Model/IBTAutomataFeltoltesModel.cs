/*
 * Model contract in which BankiTetelekFeltoltese is overloaded, taking either two strings plus
 * gyujto or gyujto alone. An int getter and a bool getter sit beside it.
 */
using Konverter.BankNext.Model;

namespace Konverter.BankNext.Model
{
    public interface IBTAutomataFeltoltesModel
    {
        void BankiTetelekFeltoltese(string terhelesFokonyviSzama, string jovairasFokonyviSzama, string gyujto);
        void BankiTetelekFeltoltese(string gyujto);
        int GyujtoHossza { get; }
        bool NagybetusGyujto { get; }
    }
}
