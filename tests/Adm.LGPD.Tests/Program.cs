using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Adm.LGPD.Tests
{
    /// <summary>
    /// Starts the program once for all fixtures: ana may do anything in the module, leo may only query it, and rui
    /// has permissions on another module only.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.LGPD.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"leo\",\"password\":\"pw3\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.LGPD.BV#*\",\"operations\":[\"Query\",\"Select\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;

        /// <summary>The request headers of a caller with Basic credentials, as services and reports receive them.</summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // The permission service running in the test process (services and reports called in-process) reads the same users.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}
