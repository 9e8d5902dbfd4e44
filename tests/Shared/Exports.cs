using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using NUnit.Framework;

namespace Beltaro.Tests
{
    /// <summary>
    /// A screen's exports as the client receives them: the POST of the positions the action reads, the Excel workbook's
    /// rows, and the report package whose .trdx is read as the report engine reads it.
    /// </summary>
    public static class Exports
    {
        /// <summary>The export's answer (a base64 text), asserting it is 200.</summary>
        public static string Post(SiteHost host, string path, string user, string password, params string[] parameters)
        {
            using (var response = host.Send(HttpMethod.Post, path, user, password, new StringContent(JsonConvert.SerializeObject(parameters), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, path + ": " + body);
                return JsonConvert.DeserializeObject<string>(body);
            }
        }

        /// <summary>The rows of the workbook's first sheet (filter line, captions, then one row per entity), as cell texts.</summary>
        public static List<List<string>> ExcelRows(string base64)
        {
            using (var zip = new ZipArchive(new MemoryStream(Convert.FromBase64String(base64))))
            {
                var sheet = zip.Entries.First(e => e.FullName.Contains("worksheets/"));
                using (var stream = sheet.Open())
                {
                    XNamespace ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
                    return XDocument.Load(stream).Descendants(ns + "row").Select(r => r.Elements(ns + "c").Select(c => string.Concat(c.Descendants().Where(d => d.Name.LocalName == "t" || d.Name.LocalName == "v").Select(d => d.Value))).ToList()).ToList();
                }
            }
        }

        /// <summary>
        /// The report export of path: its package holds the .trdx and the reports assembly that holds the class its object
        /// data source names; answers the rows of that data source's member called as the .trdx calls it (its parameters,
        /// "= ReportItem" being the processed report) on the report parameters the .trdx carries, with the caller's
        /// credentials as the report viewer passes them (AuthorizationToken).
        /// </summary>
        public static List<object> ReportRows(SiteHost host, string path, string user, string password, params string[] parameters)
        {
            var package = new ZipArchive(new MemoryStream(Convert.FromBase64String(Post(host, path, user, password, parameters))));
            var trdx = XDocument.Load(package.Entries.Single(e => e.Name.EndsWith(".trdx")).Open());
            var source = trdx.Descendants().Single(e => e.Name.LocalName == "ObjectDataSource");
            var type = Type.GetType((string)source.Attribute("DataSource"), true);
            var bundled = package.Entries.SingleOrDefault(e => e.Name == type.Assembly.GetName().Name + ".dll");
            Assert.IsNotNull(bundled, "the package lacks " + type.Assembly.GetName().Name + ".dll");
            using (var copy = new MemoryStream()) { bundled.Open().CopyTo(copy); CollectionAssert.AreEqual(File.ReadAllBytes(type.Assembly.Location), copy.ToArray()); }
            var definition = new Telerik.Reporting.Report();
            foreach (var parameter in trdx.Descendants().Where(e => e.Name.LocalName == "ReportParameter"))
                definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = (string)parameter.Attribute("Name"), Value = parameter.Value });
            var token = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            var report = new Telerik.Reporting.Processing.Report(definition, new Dictionary<string, object> { { "AuthorizationToken", token } });
            var values = source.Descendants().Where(e => e.Name.LocalName == "Parameter").ToDictionary(e => (string)e.Attribute("Name"), e => e.Value == "= ReportItem" ? (object)report : e.Value);
            var member = type.GetMethods(BindingFlags.Public | BindingFlags.Instance).Single(m => m.Name == (string)source.Attribute("DataMember") && m.GetParameters().All(p => values.ContainsKey(p.Name)));
            try
            {
                return ((IEnumerable)member.Invoke(Activator.CreateInstance(type), member.GetParameters().Select(p => values[p.Name]).ToArray())).Cast<object>().ToList();
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
