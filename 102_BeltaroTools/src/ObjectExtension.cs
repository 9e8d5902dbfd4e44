// Beltaro framework (Beltaro.Tools), missing from the first commit: object, type and string helpers the parts call
// (IsNullOrEmpty, InList, GetPropertyValue, GetKeyProperties, ConvertToDictionary, ...) and the functional-point
// metadata readers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.Tools
{
    public static partial class ObjectExtension
    {
        /// <summary>True for null, DBNull, an empty or blank string, an empty collection and a value type's default (0, an empty Guid) other than false, which a search or flag gives as a value.</summary>
        public static bool IsNullOrEmpty(this object value)
        {
            // Null and DBNull are caught before any GetType call, so both count as empty without
            // throwing.
            if (value == null || value is DBNull) return true;
            var s = value as string;
            // Text is empty after trimming, so "   " counts as empty just like "".
            if (s != null) return s.Trim().Length == 0;
            // Each value type except bool is compared with its default from
            // Activator.CreateInstance: 0, 0m, Guid.Empty and default(DateTime) are empty. A bool
            // falls through to false, so false is kept as a real search or flag value.
            if (value.GetType().IsValueType && !(value is bool)) return value.Equals(Activator.CreateInstance(value.GetType()));
            // Only non-generic ICollection instances reach this count check, such as arrays and
            // List<T>. Any other object falls through to false.
            var e = value as ICollection;
            if (e != null) return e.Count == 0;
            return false;
        }

        /// <summary>
        /// Unlike IsNullOrEmpty, only null and DBNull qualify here: "", 0 and empty collections are
        /// not null. NotIsNull negates this result.
        /// </summary>
        public static bool IsNull(this object value)
        {
            return value == null || value is DBNull;
        }

        /// <summary>
        /// Uses LINQ Contains with T's default equality, so 3.InList(1, 2, 3) is true. A null list
        /// gives false instead of throwing.
        /// </summary>
        public static bool InList<T>(this T value, params T[] list)
        {
            return list != null && list.Contains(value);
        }

        /// <summary>Reads a property by name; a dotted name walks nested properties. Null when missing.</summary>
        public static object GetPropertyValue(this object source, string propertyName)
        {
            // Each dot-separated part is resolved on the object the previous part returned:
            // "Cliente.Nome" reads Cliente, then Nome on that value.
            object current = source;
            foreach (var part in (propertyName ?? "").Split('.'))
            {
                // A null link in the chain ends the walk with null instead of throwing, for
                // example when Cliente is null in "Cliente.Nome".
                if (current == null) return null;
                // The lookup includes non-public and static members. When no property has the
                // name, a field of that name is tried.
                var prop = current.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                if (prop == null)
                {
                    var field = current.GetType().GetField(part, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                    // A part that is neither a property nor a field makes the whole read return
                    // null.
                    if (field == null) return null;
                    current = field.GetValue(current);
                }
                else current = prop.GetValue(current, null);
            }
            return current;
        }

        /// <summary>Writes a property by name, converting the value to the property type.</summary>
        public static void SetPropertyValue(this object target, string propertyName, object value)
        {
            // Only public instance properties are written. A missing or read-only property is
            // skipped silently, with no exception.
            var prop = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (prop == null || !prop.CanWrite) return;
            // The value passes through ChangeType first, so "5" can be assigned to an int or int?
            // property.
            prop.SetValue(target, ChangeType(value, prop.PropertyType), null);
        }

        /// <summary>Converts value to type, accepting nullable targets, enums and Guid from text.</summary>
        public static object ChangeType(object value, Type type)
        {
            // Null and DBNull both convert to null, whatever the target type.
            if (value == null || value is DBNull) return null;
            // A Nullable<T> target is unwrapped, so converting to int? uses int as the real
            // target.
            var target = Nullable.GetUnderlyingType(type) ?? type;
            // A value already of the target type is returned unchanged.
            if (target.IsInstanceOfType(value)) return value;
            // Enums accept their name as text, case-insensitively ("ativo" for Ativo), or an
            // underlying number through Enum.ToObject.
            if (target.IsEnum) return value is string ? System.Enum.Parse(target, (string)value, true) : System.Enum.ToObject(target, value);
            // A Guid is built from the value's text form.
            if (target == typeof(Guid)) return new Guid(value.ToString());
            // Empty text converts to null for any non-string target, so "" for an int? property
            // becomes null and not a FormatException.
            if (value is string && ((string)value).Length == 0 && target != typeof(string)) return null;
            // Everything else goes through Convert.ChangeType with the invariant culture: "12.5"
            // converts to 12.5m no matter what the server culture is.
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>Names of the key properties: [Key] members, else the keys named by BeltaroPublicationView.</summary>
        public static List<string> GetKeyProperties(this Type type)
        {
            // Properties marked [Key], inherited attributes included, come first.
            var keys = type.GetProperties().Where(p => p.IsDefined(typeof(KeyAttribute), true)).Select(p => p.Name).ToList();
            // Once any [Key] property exists, BeltaroPublicationView is never consulted.
            if (keys.Count > 0) return keys;
            var view = type.GetCustomAttributes(typeof(BeltaroPublicationViewAttribute), true).OfType<BeltaroPublicationViewAttribute>().FirstOrDefault();
            // Without a view attribute or its PrimaryKeys, the empty list is returned.
            if (view == null || string.IsNullOrEmpty(view.PrimaryKeys)) return keys;
            // PrimaryKeys may separate names with commas or semicolons: "ID_A; ID_B" yields ID_A
            // and ID_B.
            var edmKeys = view.PrimaryKeys.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(k => k.Trim()).ToList();
            foreach (var prop in type.GetProperties())
            {
                var field = prop.GetCustomAttributes(typeof(BeltaroPublicationFieldAttribute), true).OfType<BeltaroPublicationFieldAttribute>().FirstOrDefault();
                // A property is a key when its BeltaroPublicationField EdmKey is one of those
                // names. The match is ordinal and case-sensitive, and results follow property
                // order.
                if (field != null && edmKeys.Contains(field.EdmKey)) keys.Add(prop.Name);
            }
            return keys;
        }

        public static List<string> GetKeyProperties(this object entity)
        {
            // A Type is used directly, a string is treated as a full type name resolved by
            // FindType, and any other object uses its runtime type.
            var type = entity as Type;
            if (type != null) return GetKeyProperties(type);
            var name = entity as string;
            if (name != null) return GetKeyProperties(FindType(name));
            return GetKeyProperties(entity.GetType());
        }

        /// <summary>Finds a type by full name in every loaded assembly.</summary>
        public static Type FindType(string fullName)
        {
            // Type.GetType is tried first, then each loaded assembly in AppDomain order. The first
            // hit wins, and no assembly is loaded to find the type.
            var type = Type.GetType(fullName);
            if (type != null) return type;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = asm.GetType(fullName);
                if (type != null) return type;
            }
            return null;
        }

        /// <summary>The message of an exception and of all its inner exceptions, joined by separator.</summary>
        public static string GetCompleteMessage(this System.Exception exception, string separator = " ")
        {
            // Messages are collected from the outermost exception inward. The separator goes only
            // between them, so outer "A" with inner "B" gives "A B".
            var sb = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                if (sb.Length > 0) sb.Append(separator);
                sb.Append(e.Message);
            }
            return sb.ToString();
        }

        /// <summary>The FunctionalPoint value stored under key on the type, or null.</summary>
        public static string GetFunctionalPointOfType(this Type type, string key)
        {
            // A null type gives null rather than throwing.
            if (type == null) return null;
            // Only the first FunctionalPointAttribute (inherited ones included) is read, and its
            // indexer supplies the value under key.
            var fp = type.GetCustomAttributes(typeof(FunctionalPointAttribute), true).OfType<FunctionalPointAttribute>().FirstOrDefault();
            return fp == null ? null : fp[key];
        }

        public static T GetFunctionalPointOfType<T>(this Type type, string key)
        {
            // The text passes through ChangeType, so a "true" entry read as bool gives true.
            return (T)ChangeType(GetFunctionalPointOfType(type, key), typeof(T));
        }

        public static string GetFunctionalPoint(this PropertyInfo property, string key)
        {
            // This is the same lookup as the type version, made on a single property.
            var fp = property.GetCustomAttributes(typeof(FunctionalPointAttribute), true).OfType<FunctionalPointAttribute>().FirstOrDefault();
            return fp == null ? null : fp[key];
        }

        /// <summary>
        /// Describes the public properties of a BV class from their FunctionalPoint, BeltaroPublicationField and
        /// data-annotation attributes. Without forceGetAll only properties that carry a FunctionalPoint are listed;
        /// with recursiveCall the properties of parent classes marked by EdmParentEntityName are not repeated.
        /// </summary>
        public static List<PropertyDefinitions> GetFunctionalPoints(this Type type, bool recursiveCall = false, bool forceGetAll = false)
        {
            var result = new List<PropertyDefinitions>();
            if (type == null) return result;
            // Keys are computed once per type to fill IsPK for every listed property.
            var keys = GetKeyProperties(type);
            // With recursiveCall, DeclaredOnly limits the listing to the type's own properties, so
            // inherited ones are not listed again.
            var flags = BindingFlags.Public | BindingFlags.Instance | (recursiveCall ? BindingFlags.DeclaredOnly : 0);
            foreach (var prop in type.GetProperties(flags))
            {
                var fp = prop.GetCustomAttributes(typeof(FunctionalPointAttribute), true).OfType<FunctionalPointAttribute>().FirstOrDefault();
                // Properties without a FunctionalPoint are skipped unless forceGetAll asks for
                // every property.
                if (fp == null && !forceGetAll) continue;
                // Indexers are skipped because they cannot be described as single values.
                if (prop.GetIndexParameters().Length > 0) continue;
                var field = prop.GetCustomAttributes(typeof(BeltaroPublicationFieldAttribute), true).OfType<BeltaroPublicationFieldAttribute>().FirstOrDefault();
                var display = prop.GetCustomAttributes(typeof(DisplayAttribute), true).OfType<DisplayAttribute>().FirstOrDefault();
                var editable = prop.GetCustomAttributes(typeof(EditableAttribute), true).OfType<EditableAttribute>().FirstOrDefault();
                // FunctionalPoint values are copied into a case-insensitive dictionary, so
                // "displayname" still finds DisplayName. Without the attribute the dictionary is
                // empty.
                var values = fp == null ? new Dictionary<string, string>() : new Dictionary<string, string>(fp.Values, StringComparer.OrdinalIgnoreCase);
                // v returns null for a missing key, which lets the ?? fallbacks below pick the
                // next source.
                Func<string, string> v = k => { string s; return values.TryGetValue(k, out s) ? s : null; };
                // A Nullable<T> is unwrapped for DataType, so an int? property reports "Int32"
                // while FullDataType keeps the nullable type.
                var underlying = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                // The caption comes from the FunctionalPoint DisplayName, else the Display
                // attribute's name, else the property name.
                var caption = v("DisplayName") ?? (display != null ? display.GetName() : null) ?? prop.Name;
                string filterDataKey = v("FilterDataKey");
                // Without an explicit FilterDataKey, the publication field's EdmKey is used.
                if (string.IsNullOrEmpty(filterDataKey) && field != null) filterDataKey = field.EdmKey;
                // IsNullable is true for reference types and Nullable<T>. IsEditable takes
                // FunctionalPoint text over the Editable attribute, defaulting to true.
                // IsBrowsable is false only when Browsable(false) is present, and Order numbers
                // listed properties 0, 1, 2 in listing order.
                result.Add(new PropertyDefinitions
                {
                    Name = prop.Name,
                    Caption = caption,
                    DataType = underlying.Name,
                    FullDataType = prop.PropertyType.FullName ?? prop.PropertyType.Name,
                    IsNullable = !prop.PropertyType.IsValueType || Nullable.GetUnderlyingType(prop.PropertyType) != null,
                    IsPK = keys.Contains(prop.Name),
                    IsEditable = ToBool(v("IsEditable"), editable == null || editable.AllowEdit),
                    IsBrowsable = !(prop.GetCustomAttributes(typeof(System.ComponentModel.BrowsableAttribute), true).OfType<System.ComponentModel.BrowsableAttribute>().Any(b => !b.Browsable)),
                    FilterDataKey = filterDataKey ?? "",
                    EdmKey = field != null ? field.EdmKey : null,
                    LookUpInfo = field != null ? field.LookUpInfo : null,
                    Domain = v("DomainName") ?? "",
                    ObjectClass = v("ObjectClass"),
                    Precision = v("Precision"),
                    DataFormatString = v("DataFormatString"),
                    DefaultValue = v("DefaultValue"),
                    Mask = v("Mask"),
                    ExcludedAsFilter = ToBool(v("ExcludedAsFilter"), false),
                    Order = result.Count,
                    Values = values
                });
            }
            return result;
        }

        /// <summary>True for true, "true" (any case) and non-zero numbers.</summary>
        public static bool ToBoolean(object value)
        {
            // Null is false, and a bool is returned as it is.
            if (value == null) return false;
            if (value is bool) return (bool)value;
            bool b; decimal d;
            // Other values are read as invariant text, so 1.5 becomes "1.5" before parsing.
            var s = System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (bool.TryParse(s, out b)) return b;
            // Text that is not "true" or "false" (any case) is true only when it is a non-zero
            // number: "2" is true, while "0" and "abc" are false.
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) && d != 0;
        }

        internal static bool ToBool(string text, bool fallback)
        {
            bool b;
            // Only text that parses as "true" or "false" overrides the fallback. "1", "yes" and
            // null all return the fallback.
            return text != null && bool.TryParse(text.Trim(), out b) ? b : fallback;
        }
    }

    /// <summary>One property of a BV class as read by ObjectExtension.GetFunctionalPoints.</summary>
    public class PropertyDefinitions
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string DataType { get; set; }
        public string FullDataType { get; set; }
        public bool IsNullable { get; set; }
        public bool IsPK { get; set; }
        public bool IsEditable { get; set; }
        public bool IsBrowsable { get; set; }
        public string FilterDataKey { get; set; }
        public string EdmKey { get; set; }
        public string LookUpInfo { get; set; }
        public string Domain { get; set; }
        public string ObjectClass { get; set; }
        public string Precision { get; set; }
        public string DataFormatString { get; set; }
        public string DefaultValue { get; set; }
        public string Mask { get; set; }
        public bool ExcludedAsFilter { get; set; }
        /// <summary>Position of the column in exports; -1 when hidden.</summary>
        public int Order { get; set; }
        /// <summary>
        /// All FunctionalPoint entries of the property, in the case-insensitive copy, so callers
        /// can read keys the named properties do not cover.
        /// </summary>
        public Dictionary<string, string> Values { get; set; }
    }

    public static partial class StringExtension
    {
        /// <summary>
        /// This comparison is ordinal and case-sensitive: "a".InList("A") is false. A null list
        /// gives false.
        /// </summary>
        public static bool InList(this string value, params string[] list)
        {
            return list != null && list.Contains(value);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            // Whitespace-only text counts as empty here, the same as the object overload.
            return string.IsNullOrWhiteSpace(value);
        }

        public static string Left(this string value, int length)
        {
            // Text shorter than length is returned whole: "ABCDE".Left(3) is "ABC", and
            // "AB".Left(3) is "AB".
            if (value == null) return null;
            return value.Length <= length ? value : value.Substring(0, length);
        }

        public static string Right(this string value, int length)
        {
            if (value == null) return null;
            // The last characters are kept: "ABCDE".Right(2) is "DE".
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>Reads a JSON object (or array of name/value objects) into a dictionary of texts.</summary>
        public static Dictionary<string, string> ConvertToDictionary(this string json)
        {
            var result = new Dictionary<string, string>();
            // Null, empty or blank JSON gives an empty dictionary. Malformed text makes
            // JToken.Parse throw.
            if (string.IsNullOrWhiteSpace(json)) return result;
            var token = JToken.Parse(json);
            if (token is JObject)
            {
                // Each property of an object becomes an entry. JSON null becomes a null value, and
                // nested objects or arrays are stored as their JSON text.
                foreach (var p in (JObject)token) result[p.Key] = p.Value.Type == JTokenType.Null ? null : p.Value.ToString();
            }
            else if (token is JArray)
            {
                foreach (var item in (JArray)token)
                {
                    // Inside an array, an object's first property value is the key and its second
                    // property value the value: [{"n":"A","v":"1"}] gives A = "1".
                    if (item is JObject && item.Count() >= 1)
                    {
                        var props = ((JObject)item).Properties().ToList();
                        var key = props[0].Value.ToString();
                        // A later item with the same key overwrites the earlier one. An object
                        // with only one property stores null.
                        result[key] = props.Count > 1 && props[1].Value.Type != JTokenType.Null ? props[1].Value.ToString() : null;
                    }
                    else result[item.ToString()] = null;
                }
            }
            return result;
        }

        /// <summary>The same as ConvertToDictionary(separator, open, keyValueSeparator, close) with the four markers in an array.</summary>
        public static Dictionary<string, string> ConvertToDictionary(this string text, string[] markers)
        {
            // markers must hold four entries in the order separator, open, keyValueSeparator,
            // close.
            return ConvertToDictionary(text, markers[0], markers[1], markers[2], markers[3]);
        }

        /// <summary>
        /// Reads "[Name:Caption],[Name:]" style text: items split by separator, each enclosed by open/close with
        /// key and value split by keyValueSeparator. An empty value is stored as an empty string.
        /// </summary>
        public static Dictionary<string, string> ConvertToDictionary(this string text, string separator, string open, string keyValueSeparator, string close)
        {
            var result = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(text)) return result;
            // Splitting on close plus separator keeps separators inside items intact. With ",",
            // "[", ":", "]", the text "[A:Nome],[B:]" splits into "[A:Nome" and "[B:]".
            foreach (var raw in text.Split(new[] { close + separator }, StringSplitOptions.RemoveEmptyEntries))
            {
                var item = raw.Trim();
                if (item.StartsWith(open)) item = item.Substring(open.Length);
                // Open and close are stripped only where present. The last item keeps its close,
                // so "[B:]" becomes "B:", while "[A:Nome" becomes "A:Nome".
                if (item.EndsWith(close)) item = item.Substring(0, item.Length - close.Length);
                if (item.Length == 0) continue;
                // The key ends at the first keyValueSeparator, so the value may itself contain it.
                // "B:" stores B as "", and an item with no separator is stored with "".
                int idx = item.IndexOf(keyValueSeparator, StringComparison.Ordinal);
                if (idx < 0) result[item] = "";
                else result[item.Substring(0, idx)] = item.Substring(idx + keyValueSeparator.Length);
            }
            return result;
        }
    }

    /// <summary>
    /// Finds a class by name in an assembly by name and creates it. The assembly name may be a pattern with * and ?
    /// ("*.Implementations*"): then every loaded assembly and every dll/exe of the application's bin folders
    /// (base directory and private bin path) whose name matches is searched, the loaded ones first.
    /// </summary>
    public static class ImplementationHelper<T> where T : class
    {
        public static T GetInstance(string intName, string intAssemblyName)
        {
            // Only a name containing * or ? triggers the pattern search. A null name takes the
            // exact-name path.
            if (intAssemblyName != null && intAssemblyName.IndexOfAny(new[] { '*', '?' }) >= 0)
            {
                foreach (var asm in MatchingAssemblies(intAssemblyName))
                {
                    var found = CreateFrom(asm, intName);
                    if (found != null) return found;
                }
                // If no matching assembly holds the class, the result is null.
                return null;
            }
            // An already loaded assembly with that simple name is preferred. Otherwise
            // Assembly.Load is tried, and an I/O failure such as a missing file returns null.
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == intAssemblyName);
            if (assembly == null)
            {
                try { assembly = Assembly.Load(intAssemblyName); }
                catch (System.IO.IOException) { return null; }
            }
            return CreateFrom(assembly, intName);
        }

        private static T CreateFrom(Assembly assembly, string intName)
        {
            Type[] types;
            // When some types fail to load, the types that did load are still searched.
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            // The first non-abstract type, with a simple or full name equal to intName and
            // assignable to T, is chosen. Interfaces are abstract, so they are excluded.
            var type = types.FirstOrDefault(t => (t.Name == intName || t.FullName == intName) && typeof(T).IsAssignableFrom(t) && !t.IsAbstract);
            return type == null ? null : (T)Activator.CreateInstance(type);
        }

        /// <summary>The loaded assemblies, then the bin folders' files not loaded yet, whose simple name matches the pattern.</summary>
        private static IEnumerable<Assembly> MatchingAssemblies(string pattern)
        {
            // The pattern becomes an anchored, case-insensitive regex in which * means any run of
            // characters and ? one character, so "*.Implementations*" matches
            // "Adm.Implementations.NF".
            var regex = new System.Text.RegularExpressions.Regex("^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // seen holds simple names, so an assembly already loaded is not loaded again from
            // disk, and each name is yielded once.
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Dynamic assemblies are skipped. Because this is an iterator, GetInstance stops at
            // its first match and later files are never loaded.
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToList())
            {
                var name = asm.GetName().Name;
                if (seen.Add(name) && regex.IsMatch(name)) yield return asm;
            }
            var setup = AppDomain.CurrentDomain.SetupInformation;
            var dirs = new List<string> { AppDomain.CurrentDomain.BaseDirectory };
            // Search folders are the base directory plus each ';'-separated entry of
            // RelativeSearchPath, or else PrivateBinPath, with relative entries combined with the
            // base directory.
            foreach (var bin in (AppDomain.CurrentDomain.RelativeSearchPath ?? setup.PrivateBinPath ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                dirs.Add(System.IO.Path.IsPathRooted(bin) ? bin : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, bin));
            foreach (var dir in dirs.Distinct(StringComparer.OrdinalIgnoreCase).Where(System.IO.Directory.Exists))
                foreach (var file in System.IO.Directory.EnumerateFiles(dir, "*.*").Where(f => f.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)))
                {
                    var name = System.IO.Path.GetFileNameWithoutExtension(file);
                    // The regex is checked before seen.Add, so only matching names are recorded as
                    // seen.
                    if (!regex.IsMatch(name) || !seen.Add(name)) continue;
                    Assembly asm = null;
                    // The file is first loaded by its assembly name and falls back to LoadFrom
                    // when that name cannot be resolved. Files that fail with I/O, bad-image (a
                    // native dll) or security errors are skipped.
                    try { asm = Assembly.Load(AssemblyName.GetAssemblyName(file)); }
                    catch (System.IO.FileNotFoundException) { try { asm = Assembly.LoadFrom(file); } catch (System.IO.IOException) { } }
                    catch (Exception e) when (e is System.IO.IOException || e is BadImageFormatException || e is System.Security.SecurityException) { }
                    if (asm != null) yield return asm;
                }
        }

        /// <summary>Creates the first concrete class implementing T found in the loaded assemblies.</summary>
        public static T GetInstance()
        {
            // Assemblies are searched in AppDomain order, and the first match wins.
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                // A match must be assignable to T, concrete, and have a public parameterless
                // constructor, because Activator.CreateInstance needs one.
                var type = types.FirstOrDefault(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && t.GetConstructor(Type.EmptyTypes) != null);
                if (type != null) return (T)Activator.CreateInstance(type);
            }
            return null;
        }
    }

    public static class SerializationExtension
    {
        /// <summary>Reads text written by SerializationManager&lt;T&gt;.ObjectToString.</summary>
        public static T StringToObject<T>(this string text)
        {
            // Parsing is delegated to SerializationManager<T>, including its special handling of
            // EntitySearch lists.
            return SerializationManager<T>.StringToObject(text);
        }
    }

    /// <summary>Text (JSON) serialization of the objects passed between client, services and reports.</summary>
    public static class SerializationManager<T>
    {
        /// <summary>
        /// Reference loops are ignored, so object graphs that point back to a parent serialize
        /// without an exception. Null members are written out.
        /// </summary>
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            NullValueHandling = NullValueHandling.Include
        };

        public static string ObjectToString(T value)
        {
            return JsonConvert.SerializeObject(value, Settings);
        }

        public static T StringToObject(string text)
        {
            // Null or empty text gives default(T): null for classes and zero for numbers.
            if (string.IsNullOrEmpty(text))
                return default(T);
            // A look-up reads its search as one EntitySearch, which the controllers parse as a list (ParseFromJEntitySearch):
            // the list's conditions are read as one search.
            if (typeof(T) == typeof(EntitySearch) && text.TrimStart().StartsWith("["))
            {
                var list = JsonConvert.DeserializeObject<List<EntitySearch>>(text, Settings) ?? new List<EntitySearch>();
                // A one-element list is returned as that search.
                if (list.Count == 1)
                    return (T)(object)list[0];
                // Otherwise one search is built under the first entry's name. Its conditions are
                // all conditions in order, with each search's first condition set to "&&" and the
                // very first then cleared to null: [c1, c2] and [c3] give c1 null, c2 unchanged,
                // c3 "&&". The condition objects are changed in place.
                var search = new EntitySearch(list.Select(e => e.EntityName).FirstOrDefault());
                search.SetConditions(list.SelectMany(e => e.GetConditions().Select((c, i) => { if (i == 0) c.Connector = "&&"; return c; })).Select((c, i) => { if (i == 0) c.Connector = null; return c; }).ToList());
                return (T)(object)search;
            }
            // All other text, including an EntitySearch given as one object, is plain JSON
            // deserialization.
            return JsonConvert.DeserializeObject<T>(text, Settings);
        }

        public static T JsonToObject(string json)
        {
            // Behaves exactly like StringToObject, including the empty-text and EntitySearch-list
            // rules.
            return StringToObject(json);
        }
    }
}
