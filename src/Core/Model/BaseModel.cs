using System;
using Konverter.Data.Entities;

namespace Konverter.Core.Model
{
    /// <summary>
    /// Holds one company for the backup of the selected bookkeeping year.
    /// </summary>
    public class BaseModel : IBaseModel
    {
        private readonly Ceg ceg;

        public BaseModel(Ceg ceg)
        {
            this.ceg = ceg;
        }

        /// <summary>
        /// Biztonsági mentést készít a cégről a kiválasztott könyvelési évre, a megadott útvonalra.
        /// </summary>
        public void Backup(string path)
        {
            var fileOperation = new FileOperationWrapper();
            // Throws if the selected year is not a number; no backup is attempted then.
            var konyvelesiEv = Int32.Parse(Program.KivalasztottKonyvelesiEv);
            var backupService = new BackupService(fileOperation, ceg, konyvelesiEv, Program.verzioszam);
            backupService.Futtat(path);
        }
    }
}
