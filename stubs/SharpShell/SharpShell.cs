// Stand-in for the SharpShell library (not served by the NuGet registry here): only the members that
// this project calls. Registration writes and removes the real registry keys; the thumbnail handler
// base takes the item's stream as Explorer hands it over and hands back GetThumbnailImage's bitmap.
using System;
using System.ComponentModel.Composition;
using System.Drawing;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using SharpShell.Attributes;

namespace SharpShell
{
    public enum ServerType
    {
        ShellThumbnailHandler
    }

    public interface ISharpShellServer
    {
        ServerType ServerType { get; }
        Guid ServerClsid { get; }
    }

    /// <summary>
    /// Every class deriving from this is the ISharpShellServer export of its assembly.
    /// </summary>
    [InheritedExport(typeof(ISharpShellServer))]
    public abstract class SharpShellServer : ISharpShellServer
    {
        public abstract ServerType ServerType { get; }
        public Guid ServerClsid => GetType().GUID;
    }
}

namespace SharpShell.Attributes
{
    public enum AssociationType
    {
        ClassOfExtension
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class COMServerAssociationAttribute : Attribute
    {
        public COMServerAssociationAttribute(AssociationType associationType, params string[] associations)
        {
            AssociationType = associationType;
            Associations = associations;
        }

        public AssociationType AssociationType { get; }
        public string[] Associations { get; }
    }
}

namespace SharpShell.SharpThumbnailHandler
{
    public abstract class SharpThumbnailHandler : SharpShellServer
    {
        public override ServerType ServerType => ServerType.ShellThumbnailHandler;

        /// <summary>
        /// The item's stream, carrying the file's name as the shell's stream does.
        /// </summary>
        protected FileStream SelectedItemStream { get; private set; }

        // IInitializeWithStream: the shell hands over the item's stream.
        public void Initialize(FileStream stream)
        {
            SelectedItemStream = stream;
        }

        // IThumbnailProvider: the shell asks for the thumbnail of a size.
        public Bitmap GetThumbnail(uint width)
        {
            return GetThumbnailImage(width);
        }

        protected abstract Bitmap GetThumbnailImage(uint width);

        protected void LogError(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace SharpShell.ServerRegistration
{
    public enum RegistrationType
    {
        OS64Bit
    }

    public class ServerRegistrationInfo
    {
    }

    public static class ServerRegistrationManager
    {
        private const string ThumbnailProviderHandler = "{e357fccd-a995-4576-b01f-234630154e96}";

        private static RegistryKey OpenClassesRoot()
        {
            return RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);
        }

        private static string HandlerKeyName(string className)
        {
            return className + @"\ShellEx\" + ThumbnailProviderHandler;
        }

        private static string ClsidKeyName(Guid clsid)
        {
            return @"CLSID\" + clsid.ToString("B");
        }

        public static void InstallServer(ISharpShellServer server, RegistrationType registrationType, bool codeBase)
        {
            var type = server.GetType();
            using (var classesRoot = OpenClassesRoot())
            using (var serverKey = classesRoot.CreateSubKey(ClsidKeyName(server.ServerClsid)))
            using (var inproc = serverKey.CreateSubKey("InprocServer32"))
            {
                serverKey.SetValue(null, type.Name);
                inproc.SetValue(null, "mscoree.dll");
                inproc.SetValue("ThreadingModel", "Both");
                inproc.SetValue("Assembly", type.Assembly.FullName);
                inproc.SetValue("Class", type.FullName);
                inproc.SetValue("RuntimeVersion", type.Assembly.ImageRuntimeVersion);
                if (codeBase)
                    inproc.SetValue("CodeBase", type.Assembly.CodeBase);
            }
        }

        public static void UninstallServer(ISharpShellServer server, RegistrationType registrationType)
        {
            using (var classesRoot = OpenClassesRoot())
                classesRoot.DeleteSubKeyTree(ClsidKeyName(server.ServerClsid), false);
        }

        public static void RegisterServer(ISharpShellServer server, RegistrationType registrationType)
        {
            using (var classesRoot = OpenClassesRoot())
            {
                foreach (var extension in Extensions(server))
                {
                    string className;
                    using (var extensionKey = classesRoot.CreateSubKey(extension))
                    {
                        className = extensionKey.GetValue(null) as string;
                        if (string.IsNullOrEmpty(className))
                        {
                            className = extension.TrimStart('.') + "_auto_file";
                            extensionKey.SetValue(null, className);
                        }
                    }
                    using (var handlerKey = classesRoot.CreateSubKey(HandlerKeyName(className)))
                        handlerKey.SetValue(null, server.ServerClsid.ToString("B"));
                }
            }
        }

        public static void UnregisterServer(ISharpShellServer server, RegistrationType registrationType)
        {
            using (var classesRoot = OpenClassesRoot())
            {
                foreach (var extension in Extensions(server))
                {
                    using (var extensionKey = classesRoot.OpenSubKey(extension))
                    {
                        if (extensionKey?.GetValue(null) is string className && className.Length > 0)
                            classesRoot.DeleteSubKeyTree(HandlerKeyName(className), false);
                    }
                }
            }
        }

        public static ServerRegistrationInfo GetServerRegistrationInfo(Guid serverClsid, RegistrationType registrationType)
        {
            using (var classesRoot = OpenClassesRoot())
            using (var serverKey = classesRoot.OpenSubKey(ClsidKeyName(serverClsid)))
                return serverKey == null ? null : new ServerRegistrationInfo();
        }

        private static string[] Extensions(ISharpShellServer server)
        {
            return server.GetType().GetCustomAttributes(typeof(COMServerAssociationAttribute), true)
                .Cast<COMServerAssociationAttribute>()
                .Where(a => a.AssociationType == AssociationType.ClassOfExtension)
                .SelectMany(a => a.Associations).ToArray();
        }
    }
}
