// Beltaro framework (Beltaro.Data), missing from the first commit: the definition of a view's automatic search
// ("DataSearch automatico", the static __SearchExpression__ of 030 RegraImpostoLocal's LCF_IMPOSTO_REGRA publication,
// another version that stays out of the build). The only caller builds the definition; none runs it, so it holds
// what it was given: what is searched (flags and the model entity), the view properties the search returns, and the
// query part that picks a row.
using System;
using System.Collections.Generic;

namespace Beltaro.Data
{
    /// <summary>What a search runs over; a search of the view's own entity is Entity.</summary>
    [Flags]
    public enum DataSearchFlags
    {
        Entity = 1
    }

    /// <summary>
    /// One view property as the model describes it: its name, the kind of data it holds (e.g. "TEXTO") and its type.
    /// </summary>
    public class EdmPropertyMetaData
    {
        // The fourth argument is null at the only call site; taken as the model column the property maps, when it
        // differs from the name (inferred).
        public EdmPropertyMetaData(string propertyName, string dataKind, Type propertyType, string edmPropertyName)
        {
            PropertyName = propertyName;
            DataKind = dataKind;
            PropertyType = propertyType;
            EdmPropertyName = edmPropertyName;
        }

        public string PropertyName { get; private set; }
        public string DataKind { get; private set; }
        public Type PropertyType { get; private set; }
        public string EdmPropertyName { get; private set; }
    }

    /// <summary>One property that a search returns for each row it finds.</summary>
    public class DataSearchResultMap
    {
        public DataSearchResultMap(EdmPropertyMetaData property)
        {
            Property = property;
        }

        public EdmPropertyMetaData Property { get; private set; }
    }

    /// <summary>
    /// The definition of a view's automatic search: over which model entity it runs, which properties it returns and
    /// the query part (property and comparison) that selects the rows.
    /// </summary>
    public class DataSearch
    {
        // The two flags are true and false at the only call site and nothing reads them; their meaning (whether the
        // search is used automatically, whether it may return several rows) is inferred.
        public DataSearch(DataSearchFlags flags, EdmEntityMetaData entity, bool isAutomatic, bool isMultiple,
            DataSearchResultMap[] results, QueryPartData queryPart)
        {
            Flags = flags;
            Entity = entity;
            IsAutomatic = isAutomatic;
            IsMultiple = isMultiple;
            Results = new List<DataSearchResultMap>(results ?? new DataSearchResultMap[0]);
            QueryPart = queryPart;
        }

        public DataSearchFlags Flags { get; private set; }
        public EdmEntityMetaData Entity { get; private set; }
        public bool IsAutomatic { get; private set; }
        public bool IsMultiple { get; private set; }
        public IList<DataSearchResultMap> Results { get; private set; }
        public QueryPartData QueryPart { get; private set; }
    }
}
