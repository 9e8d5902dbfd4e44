// Beltaro framework (Beltaro.Tools), missing from the first commit: the forms of ReplaceFieldToFilterDataKey that the
// Loja.Carga Promocao service calls with its graph-filter and alias switches.
using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// ReplaceFieldToFilterDataKey for a filter over a composition graph: each search keeps its own entity name, so the
        /// fields are replaced as the plain overload does.
        /// </summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(List<EntitySearch> entitySearches, Type bvType, bool? isFilterGrafo)
        {
            return ReplaceFieldToFilterDataKey(entitySearches, bvType);
        }

        /// <summary>
        /// ReplaceFieldToFilterDataKey keeping the names of fields that have no data key (an alias): the plain overload keeps
        /// them unless asked to remove them, so it is called without removing.
        /// </summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(List<EntitySearch> entitySearches, Type bvType, bool? keepNameWhenFilterHasAlias, bool? isFilterGrafo = null)
        {
            return ReplaceFieldToFilterDataKey(entitySearches, bvType, keepNameWhenFilterHasAlias != true);
        }
    }
}

namespace Beltaro.Tools
{
    /// <summary>The fluent form of SerializationManager that the Loja.Carga MobileDatabase service calls on a value.</summary>
    public static class SerializationManagerExtension
    {
        /// <summary>The value, ready to be serialized (or, for a string, read back) by SerializationManager.</summary>
        public static SerializationSubject<T> SerializationManager<T>(this T value)
        {
            return new SerializationSubject<T>(value);
        }
    }

    /// <summary>A value handed to SerializationManager through the fluent form.</summary>
    public class SerializationSubject<T>
    {
        private readonly T _value;

        public SerializationSubject(T value)
        {
            _value = value;
        }

        /// <summary>The value as SerializationManager&lt;T&gt;.ObjectToString writes it.</summary>
        public string ObjectToString()
        {
            return global::Beltaro.Tools.SerializationManager<T>.ObjectToString(_value);
        }

        /// <summary>The object the value (a serialized string) holds, as SerializationManager&lt;TResult&gt;.StringToObject reads it.</summary>
        public TResult StringToObject<TResult>()
        {
            return global::Beltaro.Tools.SerializationManager<TResult>.StringToObject(_value as string);
        }
    }
}
