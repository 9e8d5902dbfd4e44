// Beltaro framework (Beltaro.Data), missing from the first commit: turns entity searches into the string predicate
// and named parameters that the model sets' Where(string, params) takes, and describes model entities.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>
        /// Appends to whereClause the predicate of the searches ("( it.A = @p0 Or it.B &lt;&gt; @p1 ) And ( ... )": each
        /// search in "( " and " )", searches joined with " And ", its conditions joined by their own connectors, " And "
        /// or " Or ", as the raw-SQL readers of the text take it) and adds one ObjectParameter per value, named "p" and
        /// its number (startIndex plus the parameters already in the list). Fields are model paths
        /// ("TABLE.COLUMN"; the leading table name of the search's model entity is dropped), written as
        /// alias.prefix.path ("it.ID_LOJA" by default). Values are converted to the type of the field when known.
        /// </summary>
        public static void GetEntityQueryExpression(this DbContext context, List<global::Beltaro.Tools.EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string prefix = "", string alias = "it", int startIndex = 0)
        {
            BuildQueryExpression(entitySearches, ref whereClause, parameters, prefix, alias, startIndex, (name, path) => FindEntityType(context, name));
        }

        public static void GetEntityQueryExpression(this List<global::Beltaro.Tools.EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string prefix = "", string alias = "it", int startIndex = 0)
        {
            BuildQueryExpression(entitySearches, ref whereClause, parameters, prefix, alias, startIndex, ModelEntityType);
        }

        /// <summary>The table of the search last written with each parameter list, which the client's condition text of the same query reads.</summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<List<ObjectParameter>, string> SearchTables = new System.Runtime.CompilerServices.ConditionalWeakTable<List<ObjectParameter>, string>();

        internal static string SearchTable(List<ObjectParameter> parameters)
        {
            string table;
            return parameters != null && SearchTables.TryGetValue(parameters, out table) ? table : null;
        }

        /// <summary>The client's fields that the searches written with each parameter list read under their own table's name and the view excludes.</summary>
        internal static readonly System.Runtime.CompilerServices.ConditionalWeakTable<List<ObjectParameter>, List<string>> ExcludedSearchedFields = new System.Runtime.CompilerServices.ConditionalWeakTable<List<ObjectParameter>, List<string>>();

        /// <summary>The entity types found for each set name in the contexts of the loaded assemblies; a model assembly loaded later clears them.</summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Type[]> ModelEntityTypes = WatchModelAssemblies(new System.Collections.Concurrent.ConcurrentDictionary<string, System.Type[]>());

        private static System.Collections.Concurrent.ConcurrentDictionary<string, System.Type[]> WatchModelAssemblies(System.Collections.Concurrent.ConcurrentDictionary<string, System.Type[]> types)
        {
            AppDomain.CurrentDomain.AssemblyLoad += (sender, e) =>
            {
                if (!e.LoadedAssembly.IsDynamic && IsModelAssembly(e.LoadedAssembly)) types.Clear();
            };
            return types;
        }

        private static bool IsModelAssembly(Assembly assembly)
        {
            return assembly.GetReferencedAssemblies().Any(r => r.Name == "EntityFramework");
        }

        /// <summary>
        /// The entity type of the set named entitySetName in the first context of the loaded assemblies whose entity holds path
        /// (several models hold a set of one name, each with its own columns), else in the first that has the set.
        /// </summary>
        internal static System.Type ModelEntityType(string entitySetName, string path)
        {
            if (string.IsNullOrEmpty(entitySetName)) return null;
            var types = ModelEntityTypes.GetOrAdd(entitySetName, name => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && IsModelAssembly(a)).SelectMany(a =>
            {
                try { return a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
            }).Where(t => typeof(DbContext).IsAssignableFrom(t) && !t.IsAbstract).Select(t => FindEntityType(t, name)).Where(t => t != null).Distinct().ToArray());
            return types.FirstOrDefault(t => path != null && PathType(t, path) != null) ?? types.FirstOrDefault();
        }

        private static void BuildQueryExpression(List<global::Beltaro.Tools.EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string prefix, string alias, int startIndex, Func<string, string, System.Type> entityType)
        {
            if (entitySearches == null) return;
            var sb = new StringBuilder(whereClause ?? "");
            foreach (var search in entitySearches)
            {
                if (parameters != null) ExcludedSearchedFields.GetOrCreateValue(parameters).AddRange(search.GetConditions(true).Where(c => c.Excluded && c.SearchedField != null).Select(c => c.SearchedField));
                var conditions = search.GetConditions();
                if (conditions.Count == 0) continue;
                var root = string.IsNullOrEmpty(search.EdmEntityName) ? null : entityType(search.EdmEntityName, null);
                if (root != null && parameters != null) { SearchTables.Remove(parameters); SearchTables.Add(parameters, search.EdmEntityName); }
                var group = new StringBuilder();
                foreach (var condition in conditions)
                {
                    if (group.Length > 0) group.Append(IsOr(condition.Connector) ? " Or " : " And ");
                    var path = RelativePath(condition.Field, search.EdmEntityName);
                    if (!string.IsNullOrEmpty(prefix)) path = prefix.TrimEnd('.') + "." + path;
                    group.Append(BuildCondition(path, string.IsNullOrEmpty(alias) ? path : alias + "." + path, condition.Operator, condition.Value, root == null ? null : entityType(search.EdmEntityName, path), parameters, startIndex));
                }
                if (sb.Length > 0) sb.Append(" And ");
                sb.Append("( ").Append(group).Append(" )");
            }
            whereClause = sb.ToString();
        }

        internal static bool IsOr(string connector)
        {
            var c = (connector ?? "").Trim().ToLowerInvariant();
            return c == "||" || c == "or" || c == "orelse";
        }

        internal static string RelativePath(string field, string edmEntityName)
        {
            field = (field ?? "").Trim();
            if (!string.IsNullOrEmpty(edmEntityName) && field.StartsWith(edmEntityName + ".", StringComparison.Ordinal))
                return field.Substring(edmEntityName.Length + 1);
            return field;
        }

        /// <summary>
        /// One condition as text ("it.A = @p0", "&lt;&gt;" for not equal); the value becomes a new named parameter. A path through a
        /// collection of root ("it.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR") holds when one of its rows does;
        /// path ends with typePath, the path from root.
        /// </summary>
        internal static string BuildCondition(string typePath, string path, string op, object value, System.Type root, List<ObjectParameter> parameters, int startIndex)
        {
            var steps = typePath.Split('.');
            var stepType = root;
            for (int i = 0; stepType != null && i < steps.Length - 1; i++)
            {
                var prop = stepType.GetProperty(steps[i], BindingFlags.Public | BindingFlags.Instance);
                stepType = prop == null ? null : prop.PropertyType;
                if (stepType == null || stepType == typeof(string) || !stepType.IsGenericType || !typeof(IEnumerable).IsAssignableFrom(stepType)) continue;
                var rest = string.Join(".", steps, i + 1, steps.Length - i - 1);
                return path.Substring(0, path.Length - rest.Length - 1) + ".Any(" + BuildCondition(rest, rest, op, value, stepType.GetGenericArguments()[0], parameters, startIndex) + ")";
            }
            var fieldType = root == null ? null : PathType(root, typePath);
            var o = (op ?? "==").Trim().ToLowerInvariant();
            Func<object, object> convert = v =>
            {
                if (fieldType == null || v == null) return v;
                try { return ObjectExtension.ChangeType(v, fieldType); }
                catch (FormatException) { return v; }
                catch (InvalidCastException) { return v; }
            };
            // An empty value of a field that is no text compares as no value, as does such a member of an "in" list.
            Func<object, bool> none = v => v == null || ("".Equals(v) && convert(v) == null);
            if (none(value) || o == "isnull" || o == "isnotnull")
                return path + (o == "!=" || o == "<>" || o == "notequal" || o == "ne" || o == "notin" || o == "isnotnull" ? " is not null" : " is null");

            Func<object, string> param = v =>
            {
                var name = "p" + (startIndex + parameters.Count).ToString(CultureInfo.InvariantCulture);
                parameters.Add(new ObjectParameter(name, v ?? DBNull.Value));
                return "@" + name;
            };

            switch (o)
            {
                case "like":
                    var text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    bool starts = text.EndsWith("%"), ends = text.StartsWith("%");
                    var core = text.Trim('%');
                    if (starts && ends) return path + ".Contains(" + param(core) + ")";
                    if (starts) return path + ".StartsWith(" + param(core) + ")";
                    if (ends) return path + ".EndsWith(" + param(core) + ")";
                    return path + " = " + param(core);
                case "contains": return path + ".Contains(" + param(Convert.ToString(value, CultureInfo.InvariantCulture)) + ")";
                case "startswith": return path + ".StartsWith(" + param(Convert.ToString(value, CultureInfo.InvariantCulture)) + ")";
                case "endswith": return path + ".EndsWith(" + param(Convert.ToString(value, CultureInfo.InvariantCulture)) + ")";
                case "in":
                case "notin":
                    var items = ((value as IEnumerable) != null && !(value is string) ? ((IEnumerable)value).Cast<object>() : new[] { value }).ToList();
                    if (items.Count == 0) return o == "in" ? "false" : "true";
                    // Entity SQL's set ("it.X in {@p0, @p1}", "not in") and, for an empty member, "is null" ("is not null").
                    var set = items.Any(i => !none(i)) ? path + (o == "notin" ? " not in {" : " in {") + string.Join(", ", items.Where(i => !none(i)).Select(i => param(convert(i)))) + "}" : null;
                    var noValue = items.Any(none) ? path + (o == "notin" ? " is not null" : " is null") : null;
                    return set == null || noValue == null ? set ?? noValue : "( " + set + (o == "notin" ? " And " : " Or ") + noValue + " )";
                case "=": case "==": case "equal": case "eq": return path + " = " + param(convert(value));
                case "!=": case "<>": case "notequal": case "ne": return path + " <> " + param(convert(value));
                case ">": case "greaterthan": case "gt": return path + " > " + param(convert(value));
                case ">=": case "greaterthanorequal": case "ge": return path + " >= " + param(convert(value));
                case "<": case "lessthan": case "lt": return path + " < " + param(convert(value));
                case "<=": case "lessthanorequal": case "le": return path + " <= " + param(convert(value));
                default: throw new NotSupportedException("Operador de pesquisa não suportado: " + op);
            }
        }

        /// <summary>The CLR type of a dotted property path on type (a step after a collection is one of its rows'), or null when a step is missing.</summary>
        internal static System.Type PathType(System.Type type, string path)
        {
            foreach (var part in path.Split('.'))
            {
                if (type != typeof(string) && type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type)) type = type.GetGenericArguments()[0];
                var prop = type.GetProperty(part, BindingFlags.Public | BindingFlags.Instance);
                if (prop == null) return null;
                type = prop.PropertyType;
            }
            return type;
        }

        /// <summary>The first entity of the context's sets that has a public property named name, or null.</summary>
        internal static System.Type ModelPropertyOwner(DbContext context, string name)
        {
            return context == null ? null : context.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => FindEntityType(context, p.Name)).FirstOrDefault(t => t != null && t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance) != null);
        }

        /// <summary>The entity type of the context set named entitySetName (a DbSet, IDbSet or ExtendedDbSet property).</summary>
        public static System.Type FindEntityType(DbContext context, string entitySetName)
        {
            return context == null ? null : FindEntityType(context.GetType(), entitySetName);
        }

        private static System.Type FindEntityType(System.Type contextType, string entitySetName)
        {
            if (string.IsNullOrEmpty(entitySetName)) return null;
            var prop = contextType.GetProperty(entitySetName, BindingFlags.Public | BindingFlags.Instance);
            if (prop == null) return null;
            var set = prop.PropertyType.GetInterfaces().Concat(new[] { prop.PropertyType })
                .FirstOrDefault(i => i.IsGenericType && (i.GetGenericTypeDefinition() == typeof(IQueryable<>)));
            return set == null ? null : set.GetGenericArguments()[0];
        }

        /// <summary>
        /// The "TABLE.COLUMN" names of the model entity tableName whose property carries a FunctionalPoint with
        /// ExcludedAsFilter true.
        /// </summary>
        public static string[] GetFilteringDisabledList(this DbContext context, string tableName)
        {
            var type = FindEntityType(context, tableName);
            if (type == null) return new string[0];
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => ObjectExtension.ToBoolean(p.GetFunctionalPoint("ExcludedAsFilter")))
                .Select(p => tableName + "." + ColumnName(p))
                .ToArray();
        }

        internal static string ColumnName(PropertyInfo property)
        {
            var column = property.GetCustomAttributes(typeof(ColumnAttribute), true).OfType<ColumnAttribute>().FirstOrDefault();
            return column != null && !string.IsNullOrEmpty(column.Name) ? column.Name : property.Name;
        }

        /// <summary>The properties of the model entity entityName (a set of the context), for a filter builder.</summary>
        public static List<BmMetaDataProperty> GetBmEntityProperties(this DbContext context, string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(context, entityName, parentDataPath);
        }
    }

    public static partial class EntityFilterHelper
    {
        /// <summary>
        /// The predicate of a client search (see global::Beltaro.Tools.EntitySearch.ParseConditions) over model columns, with its
        /// values added to parameters; empty when the search has no condition. A path of a model table ("LJV_PEDIDO.LX_STATUS_PEDIDO")
        /// and a column name are written against the table of the query's own search (written before with the same parameters),
        /// else against the table the path names: a condition that table does not hold ("V_RESUMO_VENDAS.ID_VENDEDOR" on the
        /// sales summary's LJV_ATENDIMENTO_PGTO tab) is left out, as is a name that no entity of the model holds (a field of the
        /// view: "IdLoja", the sales summary's "IndicaParametroUpsellAtivo") or a path of a table that no set of the model holds
        /// (a view's data key: "LNF_NOTA_FISCAL_RELACIONADA_ITENS.ID_NOTA_FISCAL_RELACIONADA"): the view's search, read from the same client search,
        /// applies them through the view's data keys. A path that the view's search read on its own table and excludes is left out too.
        /// </summary>
        public static string JExpressionToEntitySql(this DbContext db, string jEntityFilterExpression, List<ObjectParameter> parameters)
        {
            if (string.IsNullOrWhiteSpace(jEntityFilterExpression)) return "";
            var conditions = global::Beltaro.Tools.EntitySearch.ParseConditions(jEntityFilterExpression);
            var table = DbContextExtensions.FindEntityType(db, DbContextExtensions.SearchTable(parameters));
            List<string> excluded;
            if (parameters == null || !DbContextExtensions.ExcludedSearchedFields.TryGetValue(parameters, out excluded)) excluded = new List<string>();
            var sb = new StringBuilder();
            foreach (var c in conditions.Where(c => !c.Excluded && !excluded.Contains(c.Field)))
            {
                var path = c.Field ?? "";
                int dot = path.IndexOf('.');
                var named = dot > 0 ? DbContextExtensions.FindEntityType(db, path.Substring(0, dot)) : null;
                if (named != null) path = path.Substring(dot + 1);
                var root = table ?? named ?? (dot > 0 ? null : DbContextExtensions.ModelPropertyOwner(db, path));
                if (root == null || DbContextExtensions.PathType(root, path) == null) continue;
                if (sb.Length > 0) sb.Append(DbContextExtensions.IsOr(c.Connector) ? " Or " : " And ");
                sb.Append(DbContextExtensions.BuildCondition(path, "it." + path, c.Operator, c.Value, root, parameters, 0));
            }
            return sb.Length == 0 ? "" : "( " + sb + " )";
        }

        /// <summary>
        /// The scalar and navigation properties of the model entity entityName (a set of the context, or a
        /// navigation path below it given by parentDataPath), each with its data path from the root entity.
        /// </summary>
        public static List<BmMetaDataProperty> GetBmEntityProperties(DbContext context, string entityName, string parentDataPath)
        {
            var result = new List<BmMetaDataProperty>();
            var type = DbContextExtensions.FindEntityType(context, entityName);
            if (type == null) return result;
            var prefix = string.IsNullOrEmpty(parentDataPath) ? "" : parentDataPath + ".";
            if (!string.IsNullOrEmpty(parentDataPath))
            {
                type = DbContextExtensions.PathType(type, DbContextExtensions.RelativePath(parentDataPath, entityName));
                if (type == null) return result;
                if (type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type)) type = type.GetGenericArguments()[0];
            }
            var keys = type.GetKeyProperties();
            foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (prop.GetIndexParameters().Length > 0 || prop.IsDefined(typeof(NotMappedAttribute), true)) continue;
                var pt = prop.PropertyType;
                var underlying = Nullable.GetUnderlyingType(pt) ?? pt;
                bool collection = pt != typeof(string) && typeof(IEnumerable).IsAssignableFrom(pt) && pt != typeof(byte[]);
                bool navigation = collection || (!underlying.IsValueType && underlying != typeof(string) && underlying != typeof(byte[]));
                var maxLength = prop.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.MaxLengthAttribute), true).OfType<System.ComponentModel.DataAnnotations.MaxLengthAttribute>().FirstOrDefault();
                result.Add(new BmMetaDataProperty
                {
                    Name = prop.Name,
                    DataPath = prefix + prop.Name,
                    EntityName = type.Name,
                    DataType = collection ? pt.GetGenericArguments().Select(a => a.Name).FirstOrDefault() : underlying.Name,
                    IsKey = keys.Contains(prop.Name),
                    IsNullable = !pt.IsValueType || Nullable.GetUnderlyingType(pt) != null,
                    IsNavigation = navigation,
                    IsCollection = collection,
                    MaxLength = maxLength == null ? (int?)null : maxLength.Length
                });
            }
            return result;
        }
    }
}
