namespace Konverter.Core
{
    /// <summary>
    /// A főablak, amelyhez a belőle nyitott ablakok visszaszólnak.
    /// </summary>
    public interface IMainView
    {
        /// <summary>
        /// Újra engedélyezi a főmenüt.
        /// </summary>
        void MenuEngedelyezese();
        void ClearAutomataDownloadToolStripLabel();
    }
}
