/*
 * Declares the three-member Betumeret enum and IBaseModel, whose only member is Backup(string).
 */
namespace Konverter.Core
{
    public enum Betumeret
    {
        Normal,
        Kozepes,
        Nagy
    }
}

namespace Konverter.Core.Model
{
    public interface IBaseModel
    {
        void Backup(string backupPath);
    }
}
