/*
 * Base view contract, extended by IBTFeladasView, with a folder dialog, a message method and a
 * bool-returning question method.
 */
namespace Konverter.Core.View
{
    public interface IFeladasBaseView
    {
        string FolderBrowserDialogMegjelenitese();
        void UzenetMegjelenitese(string szoveg, bool figyelmeztetes = false);
        bool KerdesMegjelenitese(string szoveg, bool kivalasztvaIgenGomb = true);
    }
}
