/*
 * Adds or removes a right-click shell verb for .png and .jpg files under
 * HKEY_CLASSES_ROOT\SystemFileAssociations. With no arguments it deletes the verb for both
 * extensions, and with "installshell" as the first argument it registers the verb, pointing at an
 * icon and executable in the current directory. Any other first argument only waits. Each helper
 * prints its own exception message and returns false, so one extension can succeed while the other
 * fails.
 */
using System;
using Microsoft.Win32;

namespace orderinstaller
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                bool png = DeleteFormatKey("png");
                bool jpg = DeleteFormatKey("jpg");

                if (png)
                {
                    Console.WriteLine("Shell uninstalled! png");
                }
                if (jpg)
                {
                    Console.WriteLine("Shell uninstalled! jpg");
                }
            }
            else if (args[0] == "installshell")
            {
                // The icon and executable are resolved against the working directory, not the
                // argument, so run this from the folder holding TordaVio.ico and designorder.exe.
                string path = System.IO.Directory.GetCurrentDirectory();

                if (path == String.Empty)
                {
                    Console.WriteLine("Path not provided!");
                    return;
                }

                // The trailing backslash lets the file names below be appended directly, so
                // C:\Tools becomes C:\Tools\TordaVio.ico.
                path += "\\";

                bool png = CreateFormatKey("png", path);
                bool jpg = CreateFormatKey("jpg", path);

                if (png)
                {
                    Console.WriteLine("Shell installed png");
                }
                if (jpg)
                {
                    Console.WriteLine("Shell installed jpg");
                }
            }

            // This pause runs on every path, leaving the printed results visible for two seconds
            // before the process exits.
            System.Threading.Thread.Sleep(2000);
        }

        private static bool CreateFormatKey(string fileExtension, string path)
        {
            try
            {
                // OpenSubKey returns null when the Shell key is missing, so the next call then
                // throws and the catch reports false. Passing true opens the key for writing.
                RegistryKey shellKey = Registry.ClassesRoot.OpenSubKey("SystemFileAssociations\\." + fileExtension + "\\Shell", true);

                // This name must match the one DeleteFormatKey removes.
                RegistryKey newKey = shellKey.CreateSubKey("DIGITIZE THIS NOW!");

                newKey.SetValue("icon", path + "TordaVio.ico");

                RegistryKey cmdKey = newKey.CreateSubKey("command");

                // The empty name sets the key's default value. Quoting the program and %1 keeps
                // paths with spaces as one argument each.
                cmdKey.SetValue("", "\"" + path + "designorder.exe\" \"%1\"");

                cmdKey.Close();
                cmdKey.Dispose();

                shellKey.Close();
                shellKey.Dispose();

                newKey.Close();
                newKey.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        private static bool DeleteFormatKey(string fileExtension)
        {
            try
            {
                RegistryKey shellKey = Registry.ClassesRoot.OpenSubKey("SystemFileAssociations\\." + fileExtension + "\\Shell", true);

                // This removes the verb and its command subkey together. If the verb was never
                // installed, this throws and the method returns false.
                shellKey.DeleteSubKeyTree("DIGITIZE THIS NOW!");

                shellKey.Close();
                shellKey.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
