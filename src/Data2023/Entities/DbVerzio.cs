/*
 * Entity with one integer, VersionNumber, and no other members.
 */
namespace Konverter.Data2023.Entities
{
    public class DbVerzio
    {
        public int VersionNumber { get; set; }
    }
}
