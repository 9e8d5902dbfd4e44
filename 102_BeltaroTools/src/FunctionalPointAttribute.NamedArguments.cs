// Beltaro framework (Beltaro.Tools), missing from the first commit: members the Adm.NF parts call.
namespace Beltaro.Tools
{
    public partial class FunctionalPointAttribute
    {
        /// <summary>The generated views' named-argument form (one argument per definition key; a get...Result
        /// argument holds the key between "get" and "Result"): the values are kept as the definition's would be.</summary>
        public FunctionalPointAttribute(
            int orderBySequence = -1,
            bool isEditable = false,
            bool displayPercent = false,
            bool isAutomaticSequency = false,
            bool isNull = false,
            bool isIdentity = false,
            bool isReadOnly = false,
            bool isLocalCache = false,
            bool isRequired = false,
            bool isDbGenerated = false,
            bool isCollection = false,
            bool isViewCollection = false,
            bool isAssociation = false,
            bool isRecursiveAssociation = false,
            bool getExcludedAsFilterResult = false,
            bool getIsNavigationAccessResult = false,
            bool getIsUpdatedOnPathResult = false,
            bool getIsMeasureResult = false,
            bool isConstructor = false,
            bool getIsCacheItemResult = false,
            string getMaskTypeResult = null,
            string getMaskTypeForApplicationServicesResult = null,
            string getLookUpNameResult = null,
            string getLookUpTitleResult = null,
            string getLookUpQueryResult = null,
            string getLookUpQueryForCsharpResult = null,
            string getLookUpQueryForSilverlightResult = null,
            string getLookUpFinalizeResult = null,
            string getLookUpPostProccessingResult = null,
            string getDefaultValueResult = null,
            string getDefaultValueSilverlightResult = null,
            string getDataFormatStringResult = null,
            string getObjectClassResult = null,
            string getConnectedFieldResult = null,
            string getMaskResult = null,
            string getMediaTableResult = null,
            string getPrecisionResult = null,
            string getLookUpKeyResult = null,
            string getLookUpDisplayKeyResult = null,
            string getFilterDataKeyResult = null,
            string getLookUpColumnsResult = null,
            string getLookUpDisplayColumnsResult = null,
            string getDomainNameResult = null,
            string getAggregationFunctionResult = null,
            string getOrderByOrientationResult = null,
            string getKpiNameResult = null,
            string getKpiRelatedAttributeResult = null,
            bool getExcludeForeignEntityPropertyResult = false,
            bool getIsInternalServiceOnlyResult = false)
        {
            // orderBySequence is the only int argument, so Put stores it through the
            // invariant-culture conversion. It is stored even when left at its default, so the key
            // always holds a value such as "-1".
            Put("OrderBySequence", orderBySequence);
            // Every bool argument is stored whether or not it was given. A flag left at false
            // still writes "false" under its key, so each of these keys is always present after
            // this constructor runs.
            Put("IsEditable", isEditable);
            Put("DisplayPercent", displayPercent);
            Put("IsAutomaticSequency", isAutomaticSequency);
            Put("IsNull", isNull);
            Put("IsIdentity", isIdentity);
            Put("IsReadOnly", isReadOnly);
            Put("IsLocalCache", isLocalCache);
            Put("IsRequired", isRequired);
            Put("IsDbGenerated", isDbGenerated);
            Put("IsCollection", isCollection);
            Put("IsViewCollection", isViewCollection);
            Put("IsAssociation", isAssociation);
            Put("IsRecursiveAssociation", isRecursiveAssociation);
            // For the get...Result arguments, the key is the part of the name between "get" and
            // "Result". For example, getExcludedAsFilterResult is stored under "ExcludedAsFilter",
            // and getIsMeasureResult under "IsMeasure".
            Put("ExcludedAsFilter", getExcludedAsFilterResult);
            Put("IsNavigationAccess", getIsNavigationAccessResult);
            Put("IsUpdatedOnPath", getIsUpdatedOnPathResult);
            Put("IsMeasure", getIsMeasureResult);
            // isConstructor sits among the get...Result arguments but takes the plain form, so its
            // key is its own name with the first letter raised.
            Put("IsConstructor", isConstructor);
            Put("IsCacheItem", getIsCacheItemResult);
            // For the string arguments, a null (the default) writes nothing, so the key is left as
            // _values already held it. An empty string is not null, so it is stored under its key
            // as "".
            Put("MaskType", getMaskTypeResult);
            Put("MaskTypeForApplicationServices", getMaskTypeForApplicationServicesResult);
            Put("LookUpName", getLookUpNameResult);
            Put("LookUpTitle", getLookUpTitleResult);
            Put("LookUpQuery", getLookUpQueryResult);
            Put("LookUpQueryForCsharp", getLookUpQueryForCsharpResult);
            Put("LookUpQueryForSilverlight", getLookUpQueryForSilverlightResult);
            Put("LookUpFinalize", getLookUpFinalizeResult);
            // Keys are written exactly as spelled here, including "LookUpPostProccessing"; a
            // lookup under another spelling would not find this value.
            Put("LookUpPostProccessing", getLookUpPostProccessingResult);
            Put("DefaultValue", getDefaultValueResult);
            Put("DefaultValueSilverlight", getDefaultValueSilverlightResult);
            Put("DataFormatString", getDataFormatStringResult);
            Put("ObjectClass", getObjectClassResult);
            Put("ConnectedField", getConnectedFieldResult);
            Put("Mask", getMaskResult);
            Put("MediaTable", getMediaTableResult);
            // Precision is taken as a string and stored as given. Converting a string to a string
            // returns the same text, so "2" stays "2" and nothing is parsed.
            Put("Precision", getPrecisionResult);
            Put("LookUpKey", getLookUpKeyResult);
            Put("LookUpDisplayKey", getLookUpDisplayKeyResult);
            Put("FilterDataKey", getFilterDataKeyResult);
            Put("LookUpColumns", getLookUpColumnsResult);
            Put("LookUpDisplayColumns", getLookUpDisplayColumnsResult);
            Put("DomainName", getDomainNameResult);
            Put("AggregationFunction", getAggregationFunctionResult);
            Put("OrderByOrientation", getOrderByOrientationResult);
            Put("KpiName", getKpiNameResult);
            Put("KpiRelatedAttribute", getKpiRelatedAttributeResult);
            // Like the other bool flags, these last two are stored as "false" when not given.
            Put("ExcludeForeignEntityProperty", getExcludeForeignEntityPropertyResult);
            Put("IsInternalServiceOnly", getIsInternalServiceOnlyResult);
        }

        /// <summary>
        /// Put turns one argument into the text form _values holds. A bool becomes lowercase "true"
        /// or "false", any other non-null value becomes its invariant-culture text, and a null
        /// leaves the key untouched. Each key is put once here, so no argument overwrites another.
        /// </summary>
        private void Put(string key, object value)
        {
            // The bool test comes first because Convert.ToString would write "True" or "False"
            // with a capital letter. This branch keeps the lowercase form the definition text
            // uses.
            if (value is bool) _values[key] = (bool)value ? "true" : "false";
            else if (value != null) _values[key] = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
