/*
 * Reinstalls a SharpShell thumbnail server with 64-bit registration. Main loads the server DLL,
 * clears a fixed set of HKEY_CLASSES_ROOT keys and removes any existing install and registration.
 * It then installs and registers the server again only when asked to by a command-line argument.
 * Failures are shown in message boxes rather than returned as exit codes. KillShellProcess
 * separately ends COM Surrogate host processes.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SharpShell.ServerRegistration;

namespace shellinst
{
    class Program
    {
        public static void KillShellProcess()
        {
            // Processes are first filtered by name; the description check then narrows them to
            // those whose main module describes itself as COM Surrogate.
            foreach (var process in Process.GetProcesses().Where(pr => pr.ProcessName == "dllhost"))
            {
                // Reading MainModule can fail for processes that are inaccessible or of another
                // bitness, and Kill can fail for processes that have already exited. Each failure
                // is printed, and the loop moves on to the next process.
                try
                {
                    if (process.MainModule?.FileVersionInfo.FileDescription == "COM Surrogate")
                    {
                        process.Kill();
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }
       

        public static void DeleteUsedKeys()
        {

            // Each name is removed with its whole subtree under HKEY_CLASSES_ROOT; DeleteKey
            // silently skips names that are absent or can't be deleted.
            DeleteKey("dst.1");
            DeleteKey("tef.1");
            DeleteKey("pes.1");
            DeleteKey("exp.1");
            DeleteKey("xxx.1");
            DeleteKey("sew.1");
            DeleteKey("hus.1");
            DeleteKey("pcs.1");
            DeleteKey("jef.1");
            DeleteKey("csd.1");
            DeleteKey("pcm.1");
            DeleteKey("pec.1");
            DeleteKey("shv.1");
            DeleteKey("u01.1");
            DeleteKey("emd.1");
            DeleteKey("dsb.1");
            DeleteKey("dsz.1");
            DeleteKey("inb.1");
            DeleteKey("ksm.1");
            DeleteKey("sst.1");
            DeleteKey("phb.1");
            DeleteKey("plt.1");
            DeleteKey("tap.1");
            

           
        }

        public static void DeleteKey(string keyName)
        {
            var hkcr = Registry.ClassesRoot;
            try
            {
                // The false argument turns a missing key into a no-op instead of an exception; any
                // other error, such as lacking rights, is swallowed by the empty catch.
                hkcr.DeleteSubKeyTree(keyName, false);
            }
            catch
            {
                // ignored
            }
            finally
            {
                hkcr.Dispose();
            }
        }
        static void Main(string[] args)
        {
            try
            {
                // The DLL name is relative, so Path.GetFullPath inside LoadServer resolves it
                // against the current working directory, not the executable's folder.
                var serverEntry = ServerManagerApi.LoadServer("TxtThumbnailHandler.dll");

                if (serverEntry==null)
                {
                    MessageBox.Show("Couldn't Find Embroidery Thumbnail Shell dll!");
                    return;
                }
                DeleteUsedKeys();

                // Uninstall and unregister run on every launch, so starting without the argument
                // only removes the extension; with the argument, the old registration is removed
                // before a fresh one is made.
                ServerRegistrationManager.UninstallServer(serverEntry.Server,RegistrationType.OS64Bit);
                ServerRegistrationManager.UnregisterServer(serverEntry.Server, RegistrationType.OS64Bit);
                // Only this exact single argument triggers installation; extra arguments or
                // different casing fall through to uninstall-only.
                if (args.Length == 1 && args[0] == "register_embroidery_thumbnail_shell")
                {
                    
                    ServerRegistrationManager.InstallServer(serverEntry.Server, RegistrationType.OS64Bit, true);
                    ServerRegistrationManager.RegisterServer(serverEntry.Server, RegistrationType.OS64Bit);
                    
                    // Success is confirmed by reading back the registration for the server's
                    // CLSID; if nothing is found, no message is printed.
                    if (ServerRegistrationManager.GetServerRegistrationInfo(serverEntry.Server.ServerClsid, RegistrationType.OS64Bit) != null)
                    {
                        Console.WriteLine("Thumbnails extension installed!");
                    }

                }
               
            }
            catch (Exception e)
            {
                // Any failure, including the invalid-server exception from LoadServer, ends here
                // with only its message shown.
                MessageBox.Show("Couldn't Install Embroidery Thumbnail Shell - " + e.Message);
            }
        }
      


     
    }
}
