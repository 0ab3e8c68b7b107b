// Stand-in for the maker's updater IKWUpdater.exe (it asked the vendor's server for updates and installed them).
// It contacts nothing: it appends the status and update URLs it was started with to IKWUpdater.log beside itself.
using System;
using System.IO;

namespace IKWUpdater
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IKWUpdater.log");
            File.AppendAllText(log, DateTime.Now.ToString("s") + "\t" + string.Join("\t", args) + Environment.NewLine);
            return 0;
        }
    }
}
