/*
 * Ends every dllhost process described as COM Surrogate, then every msedgedriver process, and
 * finally its own process, skipping any single process that fails so the sweep continues.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace clearshell
{
    class Program
    {
        private static void KillSurrogate()
        {
            var procs = Process.GetProcesses().Where(pr => pr.ProcessName == "dllhost");

            foreach (var p in procs)
            {
                try
                {
                    // Reading MainModule can throw for a process that cannot be inspected, and the
                    // catch then skips it.
                    if (p.MainModule?.FileVersionInfo.FileDescription == "COM Surrogate")
                    {
                        p.Kill();
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
        }

        private static void KillWebDriver()
        {

            var procs = Process.GetProcesses().Where(pr => pr.ProcessName == "msedgedriver");

            foreach (var p in procs)
            {
                try
                {
                    p.Kill();

                }
                catch (Exception)
                {
                    continue;
                }
            }
            // Killing the current process ends it at once, so Main never returns normally after
            // this call.
            Process.GetCurrentProcess().Kill();
        }

        static void Main(string[] args)
        {
            // Any exception that escapes is swallowed, so the program exits without reporting it.
            try
            {
                // KillSurrogate must come first because KillWebDriver ends this process.
                KillSurrogate();
                KillWebDriver();
            }
            catch (Exception) { }
        }

    }
}
