// Beltaro framework (Beltaro.Data), missing from the first commit: the maps of a BV entity view that does not override
// CreateMetaDataMaps, built from the view's own attributes the way the generated overrides are written.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public abstract partial class Entity
    {
        private static readonly ConcurrentDictionary<Type, List<EdmEntityMetaData>> AttributeMaps = new ConcurrentDictionary<Type, List<EdmEntityMetaData>>();

        /// <summary>
        /// The maps of a view without its own CreateMetaDataMaps (empty for a view that overrides it: the override adds
        /// its maps to the base list). One map over the view's model entity (FunctionalPoint EdmEntityName, model
        /// namespace and container from BeltaroPublicationView.EdmName) with, per view property whose EdmKey (or
        /// FilterDataKey) is "TABLE.COLUMN" of that entity, Source = property and Target = the model property of that
        /// name (or with that [Column]); a key column (PrimaryKeys, [Key]) is IsKey and NoUpdatable; a column that is the
        /// foreign key of a navigation is IsFK, keyed "TABLE.NAVIGATION.COLUMN" - also when the view names it so.
        /// </summary>
        protected List<EdmEntityMetaData> CreateMetaDataMapsFromAttributes()
        {
            var method = GetType().GetMethod("CreateMetaDataMaps", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (method == null || method.DeclaringType != typeof(Entity)) return new List<EdmEntityMetaData>();
            return AttributeMaps.GetOrAdd(GetType(), BuildMetaDataMaps).Select(m => new EdmEntityMetaData
            {
                CheckExistence = m.CheckExistence, EdmEntityType = m.EdmEntityType, QualifiedEntitySetName = m.QualifiedEntitySetName,
                PropertiesMap = m.PropertiesMap.Select(p => new EdmEntityPropertydMap
                {
                    EdmKey = p.EdmKey, Source = p.Source, Target = p.Target, TargetKeyName = p.TargetKeyName, NoUpdatable = p.NoUpdatable,
                    IsKey = p.IsKey, IsFK = p.IsFK, QualifiedEntitySetName = p.QualifiedEntitySetName, RelationPropertyName = p.RelationPropertyName
                }).ToList()
            }).ToList();
        }

        private static List<EdmEntityMetaData> BuildMetaDataMaps(Type viewType)
        {
            var maps = new List<EdmEntityMetaData>();
            var point = viewType.GetCustomAttributes(typeof(FunctionalPointAttribute), true).Cast<FunctionalPointAttribute>().FirstOrDefault(a => !string.IsNullOrEmpty(a["EdmEntityName"]));
            if (point == null) return maps;
            string table = point["EdmEntityName"];
            var view = (BeltaroPublicationViewAttribute)viewType.GetCustomAttributes(typeof(BeltaroPublicationViewAttribute), true).FirstOrDefault();
            string edmName = view == null ? null : view.EdmName;
            int dot = string.IsNullOrEmpty(edmName) ? -1 : edmName.LastIndexOf('.');
            string modelNamespace = dot < 0 ? null : edmName.Substring(0, dot), container = dot < 0 ? edmName : edmName.Substring(dot + 1);
            var modelType = FindModelType(viewType, modelNamespace, table);
            if (modelType == null) return maps;
            container = string.IsNullOrEmpty(container) ? modelType.Namespace.Replace(".", "") : container;
            var primaryKeys = new HashSet<string>((view == null || view.PrimaryKeys == null ? "" : view.PrimaryKeys).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(k => k.Trim()), StringComparer.OrdinalIgnoreCase);
            var modelProps = modelType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            Func<PropertyInfo, string> columnOf = p => { var c = (ColumnAttribute)Attribute.GetCustomAttribute(p, typeof(ColumnAttribute)); return c != null && !string.IsNullOrEmpty(c.Name) ? c.Name : p.Name; };
            // The navigation a scalar property is the foreign key of: its own [ForeignKey(nav)] or a navigation's [ForeignKey(prop)].
            Func<PropertyInfo, PropertyInfo> navigationOf = p =>
            {
                var fk = (ForeignKeyAttribute)Attribute.GetCustomAttribute(p, typeof(ForeignKeyAttribute));
                if (fk != null) return modelProps.FirstOrDefault(n => n.Name == fk.Name);
                return modelProps.FirstOrDefault(n => { var a = (ForeignKeyAttribute)Attribute.GetCustomAttribute(n, typeof(ForeignKeyAttribute)); return a != null && a.Name == p.Name && !IsScalar(n.PropertyType); });
            };
            var candidates = new List<Tuple<PropertyInfo, PropertyInfo, bool>>(); // view property, model property, matched by name
            foreach (var source in viewType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var published = (BeltaroPublicationFieldAttribute)Attribute.GetCustomAttribute(source, typeof(BeltaroPublicationFieldAttribute));
                string key = published != null && !string.IsNullOrEmpty(published.EdmKey) ? published.EdmKey
                    : Attribute.GetCustomAttributes(source, typeof(FunctionalPointAttribute)).Cast<FunctionalPointAttribute>().Select(a => a["FilterDataKey"]).FirstOrDefault(k => !string.IsNullOrEmpty(k));
                var parts = key == null ? new string[0] : key.Split('.');
                if (parts.Length < 2 || parts.Length > 3 || !string.Equals(parts[0], table, StringComparison.OrdinalIgnoreCase)) continue;
                string column = parts[parts.Length - 1];
                PropertyInfo target = modelProps.FirstOrDefault(p => p.Name == column && IsScalar(p.PropertyType));
                bool byName = target != null;
                if (target == null) target = modelProps.FirstOrDefault(p => IsScalar(p.PropertyType) && columnOf(p) == column);
                if (target == null) continue;
                // "TABLE.NAVIGATION.COLUMN" names a column of the related entity: only its foreign key column is this table's.
                if (parts.Length == 3) { var nav = navigationOf(target); if (nav == null || nav.Name != parts[1]) continue; }
                candidates.Add(Tuple.Create(source, target, byName));
            }
            var map = new EdmEntityMetaData { QualifiedEntitySetName = container + "." + table, EdmEntityType = modelType, CheckExistence = false };
            foreach (var c in candidates.OrderBy(c => c.Item3 ? 0 : 1))
            {
                if (map.PropertiesMap.Any(p => p.Target == c.Item2.Name || p.Source == c.Item1.Name)) continue;
                var nav = navigationOf(c.Item2);
                bool isKey = Attribute.IsDefined(c.Item2, typeof(KeyAttribute)) || Attribute.IsDefined(c.Item1, typeof(KeyAttribute)) || primaryKeys.Contains(table + "." + columnOf(c.Item2)) || primaryKeys.Contains(table + "." + c.Item2.Name);
                map.PropertiesMap.Add(nav == null
                    ? new EdmEntityPropertydMap { EdmKey = table + "." + c.Item2.Name, Source = c.Item1.Name, Target = c.Item2.Name, TargetKeyName = isKey ? "" : null, NoUpdatable = isKey, IsKey = isKey, IsFK = false, QualifiedEntitySetName = container + "." + table, RelationPropertyName = table }
                    : new EdmEntityPropertydMap { EdmKey = table + "." + nav.Name + "." + columnOf(c.Item2), Source = c.Item1.Name, Target = c.Item2.Name, TargetKeyName = "", NoUpdatable = isKey, IsKey = isKey, IsFK = true, QualifiedEntitySetName = container + "." + nav.PropertyType.Name, RelationPropertyName = nav.Name });
            }
            if (map.PropertiesMap.Count > 0) maps.Add(map);
            return maps;
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }

        /// <summary>The model class named table: in modelNamespace when known, looked up in the view's assembly, the assemblies it references and the loaded ones.</summary>
        private static Type FindModelType(Type viewType, string modelNamespace, string table)
        {
            var assemblies = new List<Assembly> { viewType.Assembly };
            foreach (var name in viewType.Assembly.GetReferencedAssemblies())
            {
                try { assemblies.Add(Assembly.Load(name)); } catch (Exception) { }
            }
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            foreach (var assembly in assemblies.Distinct())
            {
                if (modelNamespace != null)
                {
                    var type = assembly.GetType(modelNamespace + "." + table, false);
                    if (type != null) return type;
                    continue;
                }
                Type[] types;
                try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var found = types.FirstOrDefault(t => t.Name == table && t.IsClass && Attribute.IsDefined(t, typeof(TableAttribute)));
                if (found != null) return found;
            }
            return null;
        }
    }
}
