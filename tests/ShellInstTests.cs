using System;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace EmbroideryTests
{
    /// <summary>
    /// shellinst.exe run under mono in the output folder, which holds TxtThumbnailHandler.dll and its
    /// SharpShell.dll. Each test removes the keys it made.
    /// </summary>
    public class ShellInstTests : IDisposable
    {
        const string Register = "register_embroidery_thumbnail_shell";
        const string ThumbnailProvider = "{e357fccd-a995-4576-b01f-234630154e96}";
        static readonly string[] Extensions = "dst tef pes exp xxx sew hus pcs jef csd pcm pec shv u01 emd dsb dsz inb ksm sst phb plt tap".Split(' ');

        static readonly string ClsidKey = "CLSID\\" + Assembly.LoadFrom(System.IO.Path.Combine(Programs.OutputFolder, "TxtThumbnailHandler.dll"))
            .GetType("TxtThumbnailHandler.TxtThumbnailHandler").GUID.ToString("B");

        static string HandlerKey(string extension)
        {
            using (var key = Registry.ClassesRoot.OpenSubKey("." + extension))
                return key?.GetValue("") + "\\ShellEx\\" + ThumbnailProvider;
        }

        static bool Exists(string keyName)
        {
            using (var key = Registry.ClassesRoot.OpenSubKey(keyName))
                return key != null;
        }

        public ShellInstTests()
        {
            // a class key left from an earlier version
            Registry.ClassesRoot.CreateSubKey("dst.1").Dispose();
        }

        public void Dispose()
        {
            foreach (var extension in Extensions)
            {
                using (var key = Registry.ClassesRoot.OpenSubKey("." + extension))
                    if (key?.GetValue("") is string className)
                        Registry.ClassesRoot.DeleteSubKeyTree(className, false);
                Registry.ClassesRoot.DeleteSubKeyTree("." + extension, false);
            }
            Registry.ClassesRoot.DeleteSubKeyTree(ClsidKey, false);
            Registry.ClassesRoot.DeleteSubKeyTree("dst.1", false);
        }

        [Fact]
        public void RegisterInstallsTheServerForAllExtensionsAndRemovesOldKeys()
        {
            var output = Programs.Run("shellinst.exe", Register);

            Assert.Contains("Thumbnails extension installed!", output);
            using (var inproc = Registry.ClassesRoot.OpenSubKey(ClsidKey + "\\InprocServer32"))
                Assert.Equal("TxtThumbnailHandler.TxtThumbnailHandler", inproc.GetValue("Class"));
            foreach (var extension in Extensions)
                using (var handler = Registry.ClassesRoot.OpenSubKey(HandlerKey(extension)))
                    Assert.Equal(ClsidKey.Substring("CLSID\\".Length), handler.GetValue(""));
            Assert.False(Exists("dst.1"));
        }

        [Fact]
        public void ARunWithoutTheArgumentUninstallsAndPrintsNothing()
        {
            Programs.Run("shellinst.exe", Register);
            var handlerKeys = Extensions.Select(HandlerKey).ToArray();

            var output = Programs.Run("shellinst.exe", "");

            Assert.Equal("", output.Trim());
            Assert.False(Exists(ClsidKey));
            Assert.DoesNotContain(handlerKeys, Exists);
        }

        [Fact]
        public void WithoutTheServerDllTheRegistryIsLeftAlone()
        {
            // The message box waits for a person, so the test ends the process itself.
            using (var process = Programs.Start("shellinst.exe", Register, Programs.NewTemporaryFolder()))
            {
                try
                {
                    Assert.False(process.WaitForExit(8000));
                    Assert.True(Exists("dst.1"));
                    Assert.False(Exists(ClsidKey));
                }
                finally
                {
                    process.Kill();
                }
            }
        }
    }
}
