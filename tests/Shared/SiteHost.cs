using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using NUnit.Framework;

namespace Beltaro.Tests
{
    /// <summary>
    /// Runs the program as the README's start command does (the IIS stand-in serving the web application), on a copy
    /// of the site whose App_Data is the test's own; contexts the test creates use that same database.
    /// </summary>
    public sealed class SiteHost : IDisposable
    {
        private readonly Process process;

        private SiteHost(string root, int port)
        {
            Root = root;
            var start = new ProcessStartInfo("mono", $"\"{Path.Combine(root, "bin", "IisStandIn.exe")}\" -root \"{root}\" -port {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // ASP.NET shadow-copies bin under the temporary folder; keeping it in the site copy lets Dispose remove it.
            start.EnvironmentVariables["TMPDIR"] = Directory.CreateDirectory(Path.Combine(root, "tmp")).FullName;
            process = Process.Start(start);
            Client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/"), Timeout = TimeSpan.FromMinutes(10) };
        }

        public string Root { get; }

        public HttpClient Client { get; }

        public static string SourceSite => Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..", "..", "100_BeltaroWeb"));

        /// <summary>Starts the site with the given users-and-permissions file (and values of its Web.config's appSettings) and waits until the application has started.</summary>
        public static SiteHost Start(string permissionsJson = "{\"users\":[]}", IDictionary<string, string> settings = null)
        {
            var root = Path.Combine(Path.GetTempPath(), "beltaro-site-" + Guid.NewGuid().ToString("N"));
            Copy(SourceSite, root);
            if (settings != null)
            {
                var config = XDocument.Load(Path.Combine(root, "Web.config"));
                foreach (var setting in settings)
                    config.Root.Element("appSettings").Elements("add").Single(a => (string)a.Attribute("key") == setting.Key).SetAttributeValue("value", setting.Value);
                config.Save(Path.Combine(root, "Web.config"));
            }
            Directory.CreateDirectory(Path.Combine(root, "App_Data"));
            File.WriteAllText(Path.Combine(root, "App_Data", "permissions.json"), permissionsJson);
            AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(root, "App_Data"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var host = new SiteHost(root, port);
            Assert.That(host.process.StandardOutput.ReadLine(), Does.StartWith("Serving"));
            using (var first = host.Client.GetAsync("").Result) // the first request runs Application_Start
                Assert.That((int)first.StatusCode, Is.LessThan(500), "the site's start failed: " + first.Content.ReadAsStringAsync().Result);
            return host;
        }

        /// <summary>A request as the given user, with Basic credentials.</summary>
        public HttpResponseMessage Send(HttpMethod method, string path, string user, string password, HttpContent content = null)
        {
            var request = new HttpRequestMessage(method, path) { Content = content };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
            return Client.SendAsync(request).Result;
        }

        public void Dispose()
        {
            Client.Dispose();
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            Directory.Delete(Root, true);
        }

        private static void Copy(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (var file in new[] { "Web.config", "Global.asax" })
                File.Copy(Path.Combine(source, file), Path.Combine(target, file));
            var bin = Path.Combine(source, "bin");
            Directory.CreateDirectory(Path.Combine(target, "bin"));
            foreach (var directory in Directory.GetDirectories(bin, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(directory.Replace(bin, Path.Combine(target, "bin")));
            foreach (var file in Directory.GetFiles(bin, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(bin, Path.Combine(target, "bin")));
        }
    }
}
