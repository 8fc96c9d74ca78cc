/*
 * Checks that the main window offers an update only when a local HTTP server serves a newer
 * version file, and that the PDF manual sits beside the program assembly. UpdateOffered sets
 * UpdateURL before building the form and reads the menu item right after construction, so the
 * setting must be in place first.
 */
using FSManager2IndTAResult.Properties;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace FSManager2IndTAResult.Tests
{
    public class UpdateAndManualTests
    {
        static int FreePort()
        {
            // Port 0 lets the system pick an unused port; stopping the probe frees it for the
            // HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Creates the main window with UpdateURL on a local server that answers the version file
        /// with servedVersion (no server when null); tells whether "Uppdatering finns!" is shown.
        /// </summary>
        static bool UpdateOffered(string servedVersion)
        {
            var port = FreePort();
            Settings.Default["UpdateURL"] = "http://127.0.0.1:" + port + "/program/";
            using (var listener = new HttpListener())
            {
                if (servedVersion != null)
                {
                    listener.Prefixes.Add("http://127.0.0.1:" + port + "/program/");
                    listener.Start();
                    // Answers exactly one request; any path other than the version file gets an
                    // empty body.
                    Task.Run(() =>
                    {
                        var context = listener.GetContext();
                        var body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/program/FSManager2IndTAResult.version" ? servedVersion : "");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    });
                }
                using (var form = new formFSManager2IndTAResult())
                    return Ui.Menu(form, "uppdateringFinnsToolStripMenuItem").Available;
            }
        }

        [Fact]
        public void UpdateCheckOffersOnlyANewerVersion()
        {
            // Covers newer (with a trailing newline), equal to the assembly version, and no server
            // listening at all.
            Assert.True(UpdateOffered("99.0.0.0\n"));
            Assert.False(UpdateOffered(typeof(formFSManager2IndTAResult).Assembly.GetName().Version.ToString()));
            Assert.False(UpdateOffered(null));
        }

        [Fact]
        public void ManualLiesBesideTheProgram()
        {
            var folder = Path.GetDirectoryName(new Uri(typeof(formFSManager2IndTAResult).Assembly.CodeBase).LocalPath);
            var manual = File.ReadAllBytes(Path.Combine(folder, "FSManager2IndTAResult Manual.pdf"));
            // Every PDF file begins with the ASCII header "%PDF".
            Assert.Equal("%PDF", Encoding.ASCII.GetString(manual, 0, 4));
        }
    }
}
