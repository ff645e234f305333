// Stand-in for Update.exe, the installer program AppUpdater starts (not to be had here): it records
// the arguments it was started with in Update.log in its working folder, prints them and exits.
using System;
using System.IO;

namespace UpdateStandIn
{
    public static class Program
    {
        public static int Main(string[] asArgs)
        {
            string lsLine = DateTime.Now.ToString("s") + " " + String.Join(" ", asArgs);
            File.AppendAllText(Path.Combine(Environment.CurrentDirectory, "Update.log"), lsLine + Environment.NewLine);
            Console.WriteLine("Update.exe started with: " + String.Join(" ", asArgs));
            return 0;
        }
    }
}
