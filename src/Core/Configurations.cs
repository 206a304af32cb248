namespace Konverter.Core
{
    /// <summary>
    /// A program fájlneveinek állandói.
    /// </summary>
    public static class Configurations
    {
        public const string LICENC_FILE_NAME = "licenc.lic";
        public const string DATABASE_FILE_NAME = "Konverter.sdf";
    }
}
