using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace EmbroideryTests
{
    /// <summary>
    /// designorder.exe run under mono, pointed at the stand-ins: the order site (served here by the
    /// test), the Edge driver and Selenium Manager, and the console calls.
    /// </summary>
    public class DesignOrderTests
    {
        static readonly string[] LeftBehind = { "msedgedriver", "chromedriver", "chromium" };

        static string Environment(string orderUrl)
        {
            return "ORDER_URL=" + orderUrl + ";SE_MANAGER_PATH=" + Path.Combine(Programs.OutputFolder, "selenium-manager.sh")
                + ";LD_PRELOAD=" + Path.Combine(Programs.OutputFolder, "libuser32.so");
        }

        static int[] RunningIds()
        {
            return Process.GetProcesses().Where(p => LeftBehind.Contains(p.ProcessName)).Select(p => p.Id).ToArray();
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ThePictureIsAttachedOnTheOrderPageAndTheProgramEndsItself()
        {
            var port = FreePort();
            var page = File.ReadAllBytes(Path.Combine(Programs.OutputFolder, "..", "stubs", "ordersite", "membership", "web", "digitizing", "order", "index.html"));
            var chosen = new BlockingCollection<string>();
            var site = new HttpListener();
            site.Prefixes.Add("http://127.0.0.1:" + port + "/");
            site.Start();
            Task.Run(() =>
            {
                while (site.IsListening)
                {
                    var context = site.GetContext();
                    if (context.Request.Url.AbsolutePath == "/chosen")
                        chosen.Add(context.Request.QueryString["name"]);
                    else
                        context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                }
            });
            var picture = Path.Combine(Programs.NewTemporaryFolder(), "picture.png");
            new Bitmap(8, 8).Save(picture);
            var before = RunningIds();
            try
            {
                using (var program = Programs.Start("designorder.exe", "\"" + picture + "\"", environment: Environment("http://127.0.0.1:" + port + "/membership/web/digitizing/order")))
                {
                    Assert.True(chosen.TryTake(out var name, 60000));
                    Assert.Equal("picture.png", name);
                    Assert.True(program.WaitForExit(30000));
                    Assert.DoesNotContain(Process.GetProcesses(), p => p.ProcessName == "msedgedriver" && !before.Contains(p.Id));
                }
            }
            finally
            {
                foreach (var id in RunningIds().Except(before))
                    try { Process.GetProcessById(id).Kill(); } catch (Exception) { }
                site.Close();
            }
        }

        [Fact]
        public void WithoutAPictureItReturnsQuietly()
        {
            foreach (var arguments in new[] { "", "\"\"", "/no/such/picture.png" })
            {
                using (var program = Programs.Start("designorder.exe", arguments, environment: Environment("http://127.0.0.1:1/")))
                {
                    Assert.True(program.WaitForExit(20000));
                    Assert.Equal("", program.StandardOutput.ReadToEnd() + program.StandardError.ReadToEnd());
                    // a run that started the driver would have ended by killing itself
                    Assert.Equal(0, program.ExitCode);
                }
            }
        }
    }
}
