// SQL Server store functions that the first commit calls through EF's SqlFunctions (System.Data.Entity.SqlServer): each
// method names its function in the "SqlServer" namespace ([DbFunction("SqlServer", "DATEPART")]), where EF looks for it
// among the store functions of the provider manifest. The SQLite provider's manifest declares its functions in its own
// namespace ("SQLite"), so SqlServerStoreTypes' manifest adds a second one of the "SqlServer" namespace that declares these,
// and SQLite runs them: DATEPART is written by the SQLite provider's SQL generator itself (as STRFTIME, for any built-in
// function of that name; a function registered under that name would never be called; its weekday counts from 0 on Sunday
// where SQL Server's counts from 1), CHECKSUM by the function registered below. EF's canonical TruncateTime (DbFunctions.TruncateTime,
// which the same queries group by and which SQL Server's provider writes as a CONVERT) is written by the SQLite provider under
// its own name, so it is registered below too.
using System;
using System.Data.SQLite;
using System.Linq;
using System.Xml.Linq;

namespace Beltaro.Web
{
    public static class SqlServerFunctions
    {
        /// <summary>The namespace that SqlFunctions' [DbFunction] attributes name.</summary>
        public const string Namespace = "SqlServer";

        /// <summary>
        /// The store functions of SqlFunctions that the first commit calls, in the provider manifest's form (EDM types):
        /// DatePart(string, DateTime?) and Checksum(string); and the function that stands for a whole number's cast to text
        /// (SqlServerCasts), one overload per type.
        /// </summary>
        private static readonly string[] Declarations = new[]
        {
            "<Function Name='DATEPART' BuiltIn='true'><ReturnType Type='Int32' /><Parameter Name='datepart' Type='String' Mode='In' /><Parameter Name='date' Type='DateTime' Mode='In' /></Function>",
            "<Function Name='CHECKSUM' BuiltIn='true'><ReturnType Type='Int32' /><Parameter Name='arg1' Type='String' Mode='In' /></Function>",
        }.Concat(SqlServerCasts.IntegerTypes.Select(t => "<Function Name='" + SqlServerCasts.Function + "' BuiltIn='true'><ReturnType Type='String' /><Parameter Name='value' Type='" + t + "' Mode='In' /></Function>")).ToArray();

        /// <summary>A copy of a provider manifest, in the "SqlServer" namespace, whose functions are these declarations.</summary>
        public static XDocument Manifest(XDocument manifest)
        {
            var document = new XDocument(manifest);
            var ns = document.Root.Name.Namespace;
            document.Root.SetAttributeValue("Namespace", Namespace);
            var functions = document.Root.Elements().Single(e => e.Name.LocalName == "Functions");
            functions.ReplaceNodes(Declarations.Select(d => XElement.Parse(d)).Select(d => WithNamespace(d, ns)));
            return document;
        }

        private static XElement WithNamespace(XElement element, XNamespace ns)
        {
            foreach (var e in element.DescendantsAndSelf())
                e.Name = ns + e.Name.LocalName;
            return element;
        }

        public static void Register()
        {
            SQLiteFunction.RegisterFunction(typeof(SqlServerChecksum));
            SQLiteFunction.RegisterFunction(typeof(CanonicalTruncateTime));
            SQLiteFunction.RegisterFunction(typeof(SqlServerCastAsText));
        }
    }

    /// <summary>
    /// CHECKSUM(expression, ...): an int hash of its arguments; equal arguments give equal sums, so callers can compare them.
    /// Inferred: SQL Server's own values are not reproduced (it computes them with its collations); a NULL argument counts as an
    /// empty one.
    /// </summary>
    [SQLiteFunction(Name = "CHECKSUM", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class SqlServerChecksum : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            unchecked
            {
                var sum = 0;
                foreach (var arg in args)
                {
                    var text = arg == null || arg is DBNull ? "" : arg is byte[] bytes ? Convert.ToBase64String(bytes) : Convert.ToString(arg, System.Globalization.CultureInfo.InvariantCulture);
                    foreach (var c in text)
                        sum = ((sum << 4) | (int)((uint)sum >> 28)) ^ c;
                    sum = ((sum << 4) | (int)((uint)sum >> 28)) ^ 0x1F;
                }
                return sum;
            }
        }
    }

    /// <summary>TruncateTime(date): the date at midnight, in the connection's date format (NULL stays NULL).</summary>
    [SQLiteFunction(Name = "TruncateTime", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class CanonicalTruncateTime : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
                return null;
            var date = args[0] is DateTime value ? value : SQLiteConvert.ToDateTime(Convert.ToString(args[0], System.Globalization.CultureInfo.InvariantCulture));
            return SQLiteConvert.ToString(date.Date);
        }
    }
}
