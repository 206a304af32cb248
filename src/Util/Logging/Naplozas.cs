using System.IO;
using Konverter.Core;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace Konverter.Util.Logging
{
    /// <summary>
    /// A log4net naplózás beállítása: a napló a munkamappa Konverter.log fájljába kerül.
    /// </summary>
    public static class Naplozas
    {
        /// <summary>
        /// Beállítja a naplózást a program indulásakor.
        /// </summary>
        public static void Beallitas()
        {
            var layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
            layout.ActivateOptions();
            var appender = new FileAppender
            {
                File = Path.Combine(Segedprogramok.GetWorkFolderPath(), "Konverter.log"),
                AppendToFile = true,
                Layout = layout
            };
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);
        }
    }
}
