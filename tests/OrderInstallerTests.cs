using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace EmbroideryTests
{
    /// <summary>
    /// orderinstaller.exe run from the output folder. The Shell keys exist on Windows; here each test
    /// creates them first, as the host would have them, and removes them at its end.
    /// </summary>
    public class OrderInstallerTests : IDisposable
    {
        const string Associations = "SystemFileAssociations";
        const string Entry = "DIGITIZE THIS NOW!";

        static void CreateShellKey(string extension)
        {
            Registry.ClassesRoot.CreateSubKey(Associations + "\\." + extension + "\\Shell").Dispose();
        }

        static RegistryKey OpenEntry(string extension)
        {
            return Registry.ClassesRoot.OpenSubKey(Associations + "\\." + extension + "\\Shell\\" + Entry);
        }

        public void Dispose()
        {
            Registry.ClassesRoot.DeleteSubKeyTree(Associations + "\\.png", false);
            Registry.ClassesRoot.DeleteSubKeyTree(Associations + "\\.jpg", false);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("Embroidery Designs")]
        public void InstallWritesTheMenuEntryForPngAndJpg(string workingFolderName)
        {
            CreateShellKey("png");
            CreateShellKey("jpg");
            var workingFolder = workingFolderName == null ? Programs.OutputFolder
                : Directory.CreateDirectory(Path.Combine(Programs.NewTemporaryFolder(), workingFolderName)).FullName;

            var output = Programs.Run("orderinstaller.exe", "installshell", workingFolder);

            Assert.Contains("Shell installed png", output);
            Assert.Contains("Shell installed jpg", output);
            var folder = workingFolder + "\\";
            foreach (var extension in new[] { "png", "jpg" })
            {
                using (var entry = OpenEntry(extension))
                using (var command = entry.OpenSubKey("command"))
                {
                    Assert.Equal(folder + "TordaVio.ico", entry.GetValue("icon"));
                    Assert.Equal("\"" + folder + "designorder.exe\" \"%1\"", command.GetValue(""));
                }
            }
            Assert.True(File.Exists(Path.Combine(Programs.OutputFolder, "TordaVio.ico")));
        }

        [Fact]
        public void UninstallRemovesTheEntriesAndASecondUninstallReportsTheError()
        {
            CreateShellKey("png");
            CreateShellKey("jpg");
            Programs.Run("orderinstaller.exe", "installshell");

            var output = Programs.Run("orderinstaller.exe", "");

            Assert.Contains("Shell uninstalled! png", output);
            Assert.Contains("Shell uninstalled! jpg", output);
            Assert.Null(OpenEntry("png"));
            Assert.Null(OpenEntry("jpg"));

            output = Programs.Run("orderinstaller.exe", "");

            Assert.DoesNotContain("Shell uninstalled!", output);
            Assert.Contains("subkey does not exist", output);
        }

        [Fact]
        public void AnAbsentShellKeyReportsTheErrorAndTheOtherFormatIsStillInstalled()
        {
            CreateShellKey("jpg");

            var output = Programs.Run("orderinstaller.exe", "installshell");

            Assert.DoesNotContain("Shell installed png", output);
            Assert.Contains("Object reference not set", output);
            Assert.Contains("Shell installed jpg", output);
            Assert.Null(Registry.ClassesRoot.OpenSubKey(Associations + "\\.png"));
            using (var entry = OpenEntry("jpg"))
                Assert.NotNull(entry);
        }
    }
}
