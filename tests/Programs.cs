using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The programs share the machine's processes and registry, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmbroideryTests
{
    /// <summary>
    /// Runs the built programs from the output folder under mono, as a user starts them.
    /// </summary>
    public static class Programs
    {
        public static readonly string OutputFolder = FindOutputFolder();

        static string FindOutputFolder()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "EmbroideryDesigns.sln")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "out");
        }

        public static Process Start(string program, string arguments, string workingFolder = null, string environment = null)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(OutputFolder, program) + "\" " + arguments)
            {
                WorkingDirectory = workingFolder ?? OutputFolder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            foreach (var pair in (environment ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                info.EnvironmentVariables[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            return Process.Start(info);
        }

        /// <summary>Runs a program to its end and gives back what it printed.</summary>
        public static string Run(string program, string arguments, string workingFolder = null, string environment = null)
        {
            using (var process = Start(program, arguments, workingFolder, environment))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                Assert.True(process.WaitForExit(120000), program + " did not end");
                return output.Result + error.Result;
            }
        }

        public static string NewTemporaryFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Starts a copy of sleep under another name, so that it runs as a process of that name.</summary>
        public static Process StartNamedProcess(string folder, string name)
        {
            var file = Path.Combine(folder, name);
            File.Copy("/bin/sleep", file);
            return Process.Start(new ProcessStartInfo(file, "120") { UseShellExecute = false });
        }
    }
}
