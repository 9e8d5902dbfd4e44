// Stand-in for an Analysis Services server (can't be had here): answers the XMLA requests that ADOMD.NET sends over
// HTTP (SOAP, plain XML). Discover requests get empty rowsets (the data sources one names the catalog), the session
// commands a session, and an MDX statement an empty flattened rowset whose columns are the axes the statement names
// (the captions of the row levels, the measures of the columns). It holds no cube data.
// ADOMD.NET on Mono needs its settings file AnalysisServices.AppSettings.json, named by the environment variable
// MS_AS_AppSettingsPath (a process without user interface; otherwise it asks Windows for a console window), and a
// User ID and Password in the connection string (otherwise it takes the Windows identity, which Mono lacks).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace AnalysisServicesStandIn
{
    public sealed class XmlaStandIn : IDisposable
    {
        private const string Xmla = "urn:schemas-microsoft-com:xml-analysis";
        private readonly string prefix;
        private volatile HttpListener listener;
        private volatile bool disposed;

        /// <summary>
        /// Serves the prefix; while another process's stand-in holds its address (test runs side by side), that one answers
        /// alike and this one takes the address over once it is free.
        /// </summary>
        private XmlaStandIn(string prefix)
        {
            this.prefix = prefix;
            if (!TryListen())
                new Thread(() => { while (!disposed && !TryListen()) Thread.Sleep(100); }) { IsBackground = true }.Start();
        }

        /// <summary>Serves the HTTP address named by the Data Source of an ADOMD.NET connection string.</summary>
        public static XmlaStandIn Start(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var url = new Uri((string)builder["Data Source"]);
            return new XmlaStandIn(url.GetLeftPart(UriPartial.Authority) + url.AbsolutePath.Substring(0, url.AbsolutePath.LastIndexOf('/') + 1));
        }

        public void Dispose()
        {
            disposed = true;
            listener?.Close();
        }

        private bool TryListen()
        {
            var candidate = new HttpListener();
            candidate.Prefixes.Add(prefix);
            try
            {
                candidate.Start();
            }
            catch (Exception e) when (e is SocketException || e is HttpListenerException)
            {
                candidate.Close();
                return false;
            }
            listener = candidate;
            if (disposed)
                candidate.Close();
            else
                new Thread(() => Serve(candidate)) { IsBackground = true, Name = "XMLA stand-in" }.Start();
            return true;
        }

        private static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Answer(context); }
                    catch (Exception) { context.Response.Abort(); }
                });
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            using (var response = context.Response)
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                var names = new XmlNamespaceManager(request.NameTable);
                names.AddNamespace("x", Xmla);
                var header = request.SelectSingleNode("//*[local-name()='BeginSession']") != null
                    ? "<soap:Header><Session xmlns=\"" + Xmla + "\" SessionId=\"" + Guid.NewGuid() + "\"/></soap:Header>" : "";
                string body;
                var discover = request.SelectSingleNode("//x:Discover/x:RequestType", names);
                if (discover != null)
                    body = "<DiscoverResponse xmlns=\"" + Xmla + "\"><return>" + DiscoverRowset(discover.InnerText.Trim(), request.SelectSingleNode("//x:PropertyList/x:Catalog", names)?.InnerText) + "</return></DiscoverResponse>";
                else
                {
                    var statement = request.SelectSingleNode("//x:Execute/x:Command/x:Statement", names)?.InnerText.Trim() ?? "";
                    body = "<ExecuteResponse xmlns=\"" + Xmla + "\"><return>" + (statement.Length == 0 ? "<root xmlns=\"" + Xmla + ":empty\"/>" : Rowset(AxisColumns(statement), "")) + "</return></ExecuteResponse>";
                }
                var bytes = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" + header + "<soap:Body>" + body + "</soap:Body></soap:Envelope>");
                response.ContentType = "text/xml";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
        }

        private static string DiscoverRowset(string requestType, string catalog)
        {
            if (requestType != "DISCOVER_DATASOURCES")
                return Rowset(new[] { "PropertyName", "Value" }.Select(c => Tuple.Create(c, "xsd:string")), "");
            var name = SecurityElement.Escape(catalog ?? "");
            return Rowset(new[] { "DataSourceName", "DataSourceInfo", "ProviderName", "AuthenticationMode" }.Select(c => Tuple.Create(c, "xsd:string")),
                "<row><DataSourceName>" + name + "</DataSourceName><DataSourceInfo>" + name + "</DataSourceInfo><ProviderName>XMLA stand-in</ProviderName><AuthenticationMode>Unauthenticated</AuthenticationMode></row>");
        }

        /// <summary>A rowset of the given columns (name, XML type) and rows.</summary>
        private static string Rowset(IEnumerable<Tuple<string, string>> columns, string rows)
        {
            var fields = string.Concat(columns.Select(c => "<xsd:element sql:field=\"" + SecurityElement.Escape(c.Item1) + "\" name=\"" + XmlConvert.EncodeLocalName(c.Item1) + "\" type=\"" + c.Item2 + "\" minOccurs=\"0\"/>"));
            return "<root xmlns=\"" + Xmla + ":rowset\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                "<xsd:schema targetNamespace=\"" + Xmla + ":rowset\" xmlns:sql=\"urn:schemas-microsoft-com:xml-sql\" elementFormDefault=\"qualified\">" +
                "<xsd:element name=\"root\"><xsd:complexType><xsd:sequence minOccurs=\"0\" maxOccurs=\"unbounded\"><xsd:element name=\"row\" type=\"row\"/></xsd:sequence></xsd:complexType></xsd:element>" +
                "<xsd:complexType name=\"row\"><xsd:sequence>" + fields + "</xsd:sequence></xsd:complexType></xsd:schema>" + rows + "</root>";
        }

        /// <summary>
        /// The columns of the flattened rowset of an MDX SELECT: the caption of each level whose members the ROWS axis asks
        /// for, then each measure of the COLUMNS axis.
        /// </summary>
        private static IEnumerable<Tuple<string, string>> AxisColumns(string statement)
        {
            var axes = TopLevelAxes(statement);
            string rows, columns;
            axes.TryGetValue("ROWS", out rows);
            axes.TryGetValue("COLUMNS", out columns);
            var levels = Regex.Matches(rows ?? "", @"(\[[^\]]+\](?:\.\[[^\]]+\])+)\.(?:ALLMEMBERS|MEMBERS|CHILDREN)\b", RegexOptions.IgnoreCase)
                .Cast<Match>().Select(m => m.Groups[1].Value + ".[MEMBER_CAPTION]");
            var measures = Regex.Matches(columns ?? "", @"\[Measures\]\.\[[^\]]+\]", RegexOptions.IgnoreCase).Cast<Match>().Select(m => m.Value);
            return levels.Distinct().Select(l => Tuple.Create(l, "xsd:string")).Concat(measures.Distinct().Select(m => Tuple.Create(m, "xsd:double"))).ToList();
        }

        /// <summary>The sets of the outer SELECT by axis (COLUMNS, ROWS, ...; axis numbers 0 and 1 read as those).</summary>
        private static Dictionary<string, string> TopLevelAxes(string statement)
        {
            var axes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var depth = 0;
            var start = -1;
            var inBracket = false;
            for (var i = 0; i < statement.Length; i++)
            {
                var c = statement[i];
                if (inBracket) { inBracket = c != ']'; continue; }
                if (c == '[') { inBracket = true; continue; }
                if (c == '(' || c == '{') depth++;
                else if (c == ')' || c == '}') depth--;
                else if (depth == 0 && IsWord(statement, i, "SELECT") && start < 0) start = i + 6;
                else if (depth == 0 && start >= 0 && IsWord(statement, i, "FROM")) break;
                else if (depth == 0 && start >= 0 && IsWord(statement, i, "ON"))
                {
                    var axis = Regex.Match(statement.Substring(i + 2), @"^\s*(\w+)");
                    var name = axis.Groups[1].Value.ToUpperInvariant();
                    axes[name == "0" ? "COLUMNS" : name == "1" ? "ROWS" : name] = statement.Substring(start, i - start);
                    i += 2 + axis.Length;
                    var comma = statement.IndexOf(',', i);
                    start = comma >= 0 && statement.Substring(i, comma - i).Trim().Length == 0 ? comma + 1 : i;
                }
            }
            return axes;
        }

        private static bool IsWord(string text, int index, string word)
        {
            return string.Compare(text, index, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (index == 0 || !char.IsLetterOrDigit(text[index - 1]))
                && (index + word.Length == text.Length || !char.IsLetterOrDigit(text[index + word.Length]));
        }
    }
}
