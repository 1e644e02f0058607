/*
 * Loads a shell extension server from a DLL through MEF and wraps it in a ServerEntry holding its
 * name, path, type, class id and instance. LoadServer fills the entry, and GetSecurityStatus later
 * rereads the assembly at ServerPath.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using SharpShell;

namespace shellinst
{

    /// <summary>
    /// The server entry represents all information about a .NET
    /// Shell Extension server DLL that is loaded into SharpShell.
    /// </summary>
    public class ServerEntry
    {

        public string ServerName { get; set; }


        public string ServerPath { get; set; }


        public Guid ClassId { get; set; }


        public ServerType ServerType { get; set; }


        public ISharpShellServer Server { get; set; }
        public string GetSecurityStatus()
        {

            // Only checks whether the assembly carries a public key; it reads the file's assembly
            // name without loading it and throws if ServerPath isn't a readable assembly.
            var publicKey = AssemblyName.GetAssemblyName(ServerPath).GetPublicKey();
            if (publicKey == null || publicKey.Length == 0)
                return "Not Signed";
            return "Signed";
        }
    }
    public static class ServerManagerApi
    {
      
        public static ServerEntry LoadServer(string path)
        {
            try
            {
                var serverEntry = new ServerEntry();
                serverEntry.ServerName = Path.GetFileNameWithoutExtension(path);


                serverEntry.ServerPath = path;


                var catalog = new AssemblyCatalog(Path.GetFullPath(path));

                var container = new CompositionContainer(catalog);

                // GetExport requires exactly one ISharpShellServer export in the assembly; none or
                // several make it throw, which lands in the catch below.
                var server = container.GetExport<ISharpShellServer>().Value;

                serverEntry.ServerType = server.ServerType;


                // Type.GUID yields the GUID from the class's Guid attribute when one is present.
                serverEntry.ClassId = server.GetType().GUID;

                serverEntry.Server = server;

                return serverEntry;
            }
            catch (Exception)
            {
               // The original exception and its message are dropped, so every load failure reads
               // the same apart from the file name.
               throw  new Exception("The file '" + Path.GetFileName(path) + "' is not a Valid Server.");
            }
        }
    }
}
