// The models map columns with SQL Server's store type names ([Column(TypeName = "numeric")], "varchar(max)", "bigint",
// "date", "varbinary(max)"...), which the manifest of the SQLite provider that stands in for SQL Server partly lacks,
// so EF fails to build those models. The start wraps the SQLite provider: its manifest also knows these names, each a
// copy of the SQLite type that stands for it, and its commands come inside SqlServerParameters' shells; everything else
// (SQL, parameters, services) is the SQLite provider's own. The manifest also declares the SQL Server store functions that
// the first commit calls through SqlFunctions (SqlServerFunctions).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Beltaro.Web
{
    public static class SqlServerStoreTypes
    {
        /// <summary>SQL Server store type name and the SQLite manifest type that stands for it.</summary>
        private static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>
        {
            { "numeric", "decimal" }, { "bigint", "integer" }, { "varchar(max)", "varchar" }, { "varbinary(max)", "blob" },
            { "date", "datetime" },
        };

        private static readonly string[] InvariantNames = { "System.Data.SQLite", "System.Data.SQLite.EF6" };
        private static readonly ConcurrentDictionary<DbProviderServices, DbProviderServices> Wrappers = new ConcurrentDictionary<DbProviderServices, DbProviderServices>();
        private static bool registered;

        /// <summary>Puts the wrapper in place of the SQLite provider; call before the first context is used.</summary>
        public static void Register()
        {
            if (registered)
                return;
            registered = true;
            System.Data.Entity.Infrastructure.Interception.DbInterception.Add(new SqlServerStatements());
            System.Data.Entity.Infrastructure.Interception.DbInterception.Add(new SqlServerCasts());
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(SqlServerIsNull));
            System.Data.SQLite.SQLiteFunction.RegisterFunction(typeof(SqlServerGetDate));
            SqlServerFunctions.Register();
            DbConfiguration.Loaded += (sender, e) => e.ReplaceService<DbProviderServices>((services, key) =>
                services != null && !(services is Provider) && InvariantNames.Contains(key as string) ? Wrappers.GetOrAdd(services, s => new Provider(s)) : services);
        }

        private sealed class Provider : DbProviderServices
        {
            private readonly DbProviderServices inner;
            private readonly ConcurrentDictionary<string, Manifest> manifests = new ConcurrentDictionary<string, Manifest>();

            public Provider(DbProviderServices inner) { this.inner = inner; }

            protected override DbProviderManifest GetDbProviderManifest(string manifestToken) =>
                manifests.GetOrAdd(manifestToken ?? "", token => new Manifest(inner.GetProviderManifest(manifestToken)));

            protected override string GetDbProviderManifestToken(DbConnection connection) => inner.GetProviderManifestToken(connection);

            // The SQLite provider writes its SQL and parameters only with its own manifest; its commands run on the
            // connections of SqlServerParameters.
            protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) =>
                new Definition(inner.CreateCommandDefinition((providerManifest as Manifest)?.Inner ?? providerManifest, commandTree));

            // The SQLite provider types a query's Guid parameter as text, which never equals the Guid that it stores as a blob.
            protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
            {
                inner.SetParameterValue(parameter, parameterType, value);
                if (value is Guid)
                    parameter.DbType = DbType.Guid;
            }

            public override object GetService(Type type, object key) => inner.GetService(type, key);

            public override IEnumerable<object> GetServices(Type type, object key) => inner.GetServices(type, key);
        }

        private sealed class Definition : DbCommandDefinition
        {
            private readonly DbCommandDefinition inner;

            public Definition(DbCommandDefinition inner) { this.inner = inner; }

            public override DbCommand CreateCommand() => SqlServerParameters.Wrap(inner.CreateCommand());
        }

        private sealed class Manifest : DbXmlEnabledProviderManifest
        {
            public readonly DbProviderManifest Inner;
            private readonly ReadOnlyCollection<EdmFunction> functions;

            public Manifest(DbProviderManifest inner) : this(inner, ManifestXml(inner), true) { }

            private Manifest(DbProviderManifest inner, XDocument document, bool withSqlServerFunctions) : base(document.CreateReader())
            {
                Inner = inner;
                // EF looks a store function up by the namespace that its [DbFunction] names: SqlFunctions' are declared by a
                // manifest of SQL Server's namespace.
                functions = withSqlServerFunctions
                    ? base.GetStoreFunctions().Concat(new Manifest(inner, SqlServerFunctions.Manifest(document), false).GetStoreFunctions()).ToList().AsReadOnly()
                    : base.GetStoreFunctions();
            }

            /// <summary>The SQLite provider's manifest with a renamed copy of each type that a SQL Server name stands for.</summary>
            private static XDocument ManifestXml(DbProviderManifest inner)
            {
                var assembly = inner.GetType().Assembly;
                XDocument document;
                using (var stream = assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().Single(n => n.EndsWith(".ProviderManifest.xml"))))
                    document = XDocument.Load(stream);
                var types = document.Root.Elements().Single(e => e.Name.LocalName == "Types");
                var byName = types.Elements().ToDictionary(e => (string)e.Attribute("Name"), StringComparer.OrdinalIgnoreCase);
                foreach (var alias in Aliases.Where(a => !byName.ContainsKey(a.Key)))
                {
                    var type = new XElement(byName[alias.Value]);
                    type.SetAttributeValue("Name", alias.Key);
                    types.Add(type);
                }
                return document;
            }

            public override ReadOnlyCollection<EdmFunction> GetStoreFunctions() => functions;

            protected override XmlReader GetDbInformation(string informationType) => Inner.GetInformation(informationType);

            public override TypeUsage GetEdmType(TypeUsage storeType) => Usage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind), storeType);

            public override TypeUsage GetStoreType(TypeUsage edmType)
            {
                var store = Inner.GetStoreType(edmType);
                return Usage(StoreTypeNameToStorePrimitiveType[store.EdmType.Name], store);
            }

            public override bool SupportsEscapingLikeArgument(out char escapeCharacter) => Inner.SupportsEscapingLikeArgument(out escapeCharacter);

            public override string EscapeLikeArgument(string argument) => Inner.EscapeLikeArgument(argument);

            public override bool SupportsInExpression() => Inner.SupportsInExpression();

            /// <summary>A usage of the type with the facets of another usage (the length, precision and scale that it sets).</summary>
            private static TypeUsage Usage(PrimitiveType type, TypeUsage facets)
            {
                var maxLength = Facet(facets, "MaxLength");
                switch (type.PrimitiveTypeKind)
                {
                    case PrimitiveTypeKind.String:
                        var unicode = (bool?)Facet(facets, "Unicode") ?? true;
                        var fixedLength = (bool?)Facet(facets, "FixedLength") ?? false;
                        return maxLength is int length ? TypeUsage.CreateStringTypeUsage(type, unicode, fixedLength, length) : TypeUsage.CreateStringTypeUsage(type, unicode, fixedLength);
                    case PrimitiveTypeKind.Binary:
                        var fixedBinary = (bool?)Facet(facets, "FixedLength") ?? false;
                        return maxLength is int size ? TypeUsage.CreateBinaryTypeUsage(type, fixedBinary, size) : TypeUsage.CreateBinaryTypeUsage(type, fixedBinary);
                    case PrimitiveTypeKind.Decimal:
                        return Facet(facets, "Precision") is byte precision && Facet(facets, "Scale") is byte scale ? TypeUsage.CreateDecimalTypeUsage(type, precision, scale) : TypeUsage.CreateDecimalTypeUsage(type);
                    case PrimitiveTypeKind.DateTime:
                        return TypeUsage.CreateDateTimeTypeUsage(type, null);
                    default:
                        return TypeUsage.CreateDefaultTypeUsage(type);
                }
            }

            /// <summary>A facet's value, null when it is unset or unbounded.</summary>
            private static object Facet(TypeUsage usage, string name) =>
                usage.Facets.TryGetValue(name, false, out var facet) && !facet.IsUnbounded ? facet.Value : null;
        }
    }
}
