/*
 * Exception subclass with a parameterless constructor and one that forwards a message to
 * Exception.
 */
using System;

namespace Konverter.Core.Exceptions
{
    public class BackupErrorException: Exception
    {
        public BackupErrorException()
        {
        }

        public BackupErrorException(string message)
            :base(message)
        {
        }
    }
}
