// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Builder), not served by any registry: the rules
// that decide, from a CLR type, its key, its plain (structural) properties and its navigation properties. The
// model builder, the path parser and the JSON writer all read types through these rules.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.Web.Http.OData.Builder
{
    internal enum ClrPropertyKind
    {
        Primitive,
        PrimitiveCollection,
        Navigation,
        NavigationCollection
    }

    internal sealed class ClrProperty
    {
        public PropertyInfo Property;
        public ClrPropertyKind Kind;
        public Type ElementType;

        public string Name { get { return Property.Name; } }
        public bool IsNavigation { get { return Kind == ClrPropertyKind.Navigation || Kind == ClrPropertyKind.NavigationCollection; } }
        public bool IsCollection { get { return Kind == ClrPropertyKind.PrimitiveCollection || Kind == ClrPropertyKind.NavigationCollection; } }
    }

    internal static class ClrTypeInspector
    {
        static readonly ConcurrentDictionary<Type, PropertyInfo[]> keys = new ConcurrentDictionary<Type, PropertyInfo[]>();
        static readonly ConcurrentDictionary<Type, ClrProperty[]> properties = new ConcurrentDictionary<Type, ClrProperty[]>();

        public static bool IsPrimitive(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }

        /// <summary>The element type of a collection type (not string, not byte[]), else null.</summary>
        public static Type GetElementType(Type type)
        {
            if (type == typeof(string) || type == typeof(byte[]))
                return null;
            if (type.IsArray)
                return type.GetElementType();
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable == null ? null : enumerable.GetGenericArguments()[0];
        }

        /// <summary>Dynamic proxies (EF) stand for their base entity type.</summary>
        public static Type GetEntityClrType(Type type)
        {
            return type.Namespace == "System.Data.Entity.DynamicProxies" && type.BaseType != null ? type.BaseType : type;
        }

        /// <summary>[Key] properties (in [Column(Order)] order, else declaration order); else a property named Id or TypeNameId.</summary>
        public static PropertyInfo[] GetKeys(Type type)
        {
            return keys.GetOrAdd(type, t =>
            {
                var candidates = PublicProperties(t).Where(p => IsPrimitive(p.PropertyType)).ToList();
                var marked = candidates.Where(p => p.IsDefined(typeof(KeyAttribute), true))
                    .OrderBy(p => { var c = p.GetCustomAttribute<ColumnAttribute>(true); return c == null || c.Order < 0 ? int.MaxValue : c.Order; })
                    .ThenBy(p => p.MetadataToken).ToArray();
                if (marked.Length > 0)
                    return marked;
                var byName = candidates.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase))
                    ?? candidates.FirstOrDefault(p => string.Equals(p.Name, t.Name + "Id", StringComparison.OrdinalIgnoreCase));
                return byName == null ? new PropertyInfo[0] : new[] { byName };
            });
        }

        public static ClrProperty[] GetProperties(Type type)
        {
            return properties.GetOrAdd(type, t =>
            {
                var result = new List<ClrProperty>();
                foreach (var p in PublicProperties(t))
                {
                    var propertyType = p.PropertyType;
                    if (IsPrimitive(propertyType))
                    {
                        result.Add(new ClrProperty { Property = p, Kind = ClrPropertyKind.Primitive, ElementType = propertyType });
                        continue;
                    }
                    var element = GetElementType(propertyType);
                    var target = element ?? propertyType;
                    if (target == typeof(object) || target.IsInterface || target.IsPointer || (!target.IsClass && !IsPrimitive(target)) || typeof(Delegate).IsAssignableFrom(target) || target.IsGenericTypeDefinition)
                        continue;
                    if (element == null && typeof(IEnumerable).IsAssignableFrom(target))
                        continue;
                    // Unlike the public convention model builder, which makes a class-typed
                    // property with no discoverable key a complex type and writes it inline with
                    // its entity, this stub makes every class-typed property a navigation
                    // property, so it is written only when $expand names it.
                    var kind = element != null && IsPrimitive(element) ? ClrPropertyKind.PrimitiveCollection
                        : element == null ? ClrPropertyKind.Navigation : ClrPropertyKind.NavigationCollection;
                    result.Add(new ClrProperty { Property = p, Kind = kind, ElementType = target });
                }
                return result.ToArray();
            });
        }

        public static ClrProperty FindProperty(Type type, string name)
        {
            var all = GetProperties(type);
            return all.FirstOrDefault(p => p.Name == name) ?? all.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Readable public instance properties, the most derived one per name, without [NotMapped] / [IgnoreDataMember]
        /// ones; a [DataContract] type keeps only its [DataMember] properties.</summary>
        static IEnumerable<PropertyInfo> PublicProperties(Type type)
        {
            bool dataContract = type.IsDefined(typeof(DataContractAttribute), true);
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null)
                .Where(p => !p.IsDefined(typeof(NotMappedAttribute), true) && !p.IsDefined(typeof(IgnoreDataMemberAttribute), true))
                .Where(p => !dataContract || p.IsDefined(typeof(DataMemberAttribute), true))
                .GroupBy(p => p.Name)
                .Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First())
                .OrderBy(p => Depth(p.DeclaringType)).ThenBy(p => p.MetadataToken);
        }

        static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType)
                depth++;
            return depth;
        }
    }
}
