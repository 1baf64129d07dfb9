// Stand-in for Accura Updater, the outside program the setup tool starts (UpdaterLauncher looks
// for AccuraUpdater.exe beside itself or in ../AccuraUpdater). It updates nothing: each start
// appends to AccuraUpdater.log beside it the time, the arguments and the settings file
// (AccuraUpdater.xml) the setup tool wrote for it.
using System;
using System.IO;

namespace AccuraUpdater
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var settings = Path.Combine(folder, "AccuraUpdater.xml");
            var text = string.Format("{0:yyyy-MM-dd HH:mm:ss} started, arguments: [{1}]{2}{3}{2}",
                DateTime.Now, string.Join(" ", args), Environment.NewLine,
                File.Exists(settings) ? File.ReadAllText(settings) : "(no AccuraUpdater.xml)");
            File.AppendAllText(Path.Combine(folder, "AccuraUpdater.log"), text);
            return 0;
        }
    }
}
