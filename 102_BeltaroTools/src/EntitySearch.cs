// Beltaro framework (Beltaro.Tools), missing from the first commit: the entity search that clients, services and
// reports pass around as text. One EntitySearch is a token list "Field Operator Value (Condition Field Operator
// Value)*"; the searches of a list are joined with AND when a query is built (Beltaro.Data.DbContextExtensions).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.Tools
{
    /// <summary>The token kinds of an entity search (EntitySearchExpression.Name); each value is the constant's own name.</summary>
    public static class EntitySearchExpressionName
    {
        /// <summary>
        /// The constants name token kinds; SetConditions writes only Condition, Field, Operator and
        /// Value, and AdjustExcludedFilters looks for Field, so a reader of tokens must expect
        /// those four names in a rebuilt search.
        /// </summary>
        public const string AND = "AND";
        public const string ANDALSO = "ANDALSO";
        public const string ARGUMENT = "ARGUMENT";
        public const string ATTRIBUTE = "ATTRIBUTE";
        public const string Aggregator = "Aggregator";
        public const string Alias = "Alias";
        public const string And = "And";
        public const string AndOrOperator = "AndOrOperator";
        public const string Argument = "Argument";
        public const string Attribute = "Attribute";
        public const string AttributeComparer = "AttributeComparer";
        public const string AttributeName = "AttributeName";
        public const string AttributeValue = "AttributeValue";
        public const string BeginExpression = "BeginExpression";
        public const string BinaryExpression = "BinaryExpression";
        public const string BinaryOperator = "BinaryOperator";
        public const string BinaryOperator_EqualTo = "BinaryOperator_EqualTo";
        public const string BooleanOperator = "BooleanOperator";
        public const string CAMPO = "CAMPO";
        public const string CONSTANT = "CONSTANT";
        public const string ClassField = "ClassField";
        public const string Column = "Column";
        public const string ColumnName = "ColumnName";
        public const string Comparasion = "Comparasion";
        public const string ComparationOperator = "ComparationOperator";
        public const string Comparator = "Comparator";
        public const string CompareOperator = "CompareOperator";
        public const string CompareParameter = "CompareParameter";
        public const string ComparedValue = "ComparedValue";
        public const string Comparer = "Comparer";
        public const string ComparisionExpression = "ComparisionExpression";
        public const string ComparisionOperator = "ComparisionOperator";
        public const string Comparison = "Comparison";
        public const string ComparisonOperation = "ComparisonOperation";
        public const string ComparisonOperator = "ComparisonOperator";
        public const string ComparisonValue = "ComparisonValue";
        public const string ConcatOperator = "ConcatOperator";
        public const string Condition = "Condition";
        public const string ConditionOperator = "ConditionOperator";
        public const string Conditional = "Conditional";
        public const string ConditionalOperator = "ConditionalOperator";
        public const string Connector = "Connector";
        public const string Const = "Const";
        public const string Constant = "Constant";
        public const string ConstantExpression = "ConstantExpression";
        public const string ConstantMember = "ConstantMember";
        public const string ConstantName = "ConstantName";
        public const string ConstantParam = "ConstantParam";
        public const string ConstantValue = "ConstantValue";
        public const string Contains = "Contains";
        public const string Criterion = "Criterion";
        public const string CriterionName = "CriterionName";
        public const string Data = "Data";
        public const string DataFieldName = "DataFieldName";
        public const string DataMember = "DataMember";
        public const string DefaultName = "DefaultName";
        public const string DefaultValue = "DefaultValue";
        public const string Enclosure = "Enclosure";
        public const string EndGroup = "EndGroup";
        public const string EntityKey = "EntityKey";
        public const string EntityName = "EntityName";
        public const string EntityParam = "EntityParam";
        public const string EntityPropertyName = "EntityPropertyName";
        public const string EntitySearchExpressionOperator = "EntitySearchExpressionOperator";
        public const string EntitySearchExpressionPropertyNameAttribute = "EntitySearchExpressionPropertyNameAttribute";
        public const string EntitySearchExpressionValue = "EntitySearchExpressionValue";
        public const string EntitySearchExpressionValueAttribute = "EntitySearchExpressionValueAttribute";
        public const string EntitySearchExpressionVerbAttribute = "EntitySearchExpressionVerbAttribute";
        public const string EntitySearchTargetFieldName = "EntitySearchTargetFieldName";
        public const string Equal = "Equal";
        public const string EqualOperator = "EqualOperator";
        public const string EqualSimbol = "EqualSimbol";
        public const string EqualTo = "EqualTo";
        public const string EqualityOperator = "EqualityOperator";
        public const string EqualsOperator = "EqualsOperator";
        public const string EqualsTo = "EqualsTo";
        public const string Expression = "Expression";
        public const string ExpressionColumn = "ExpressionColumn";
        public const string ExpressionContinuationOperator = "ExpressionContinuationOperator";
        public const string ExpressionLeft = "ExpressionLeft";
        public const string ExpressionName = "ExpressionName";
        public const string ExpressionOperator = "ExpressionOperator";
        public const string ExpressionRight = "ExpressionRight";
        public const string ExpressionRightValue = "ExpressionRightValue";
        public const string ExpressionValue = "ExpressionValue";
        public const string FIELD = "FIELD";
        public const string FIELDNAME = "FIELDNAME";
        public const string Field = "Field";
        public const string FieldExpression = "FieldExpression";
        public const string FieldName = "FieldName";
        public const string FieldValue = "FieldValue";
        public const string Filter = "Filter";
        public const string FilterName = "FilterName";
        public const string FilterOperation = "FilterOperation";
        public const string FilterOperator = "FilterOperator";
        public const string FilterValue = "FilterValue";
        public const string FirstEntityMember = "FirstEntityMember";
        public const string FirstOperand = "FirstOperand";
        public const string Function = "Function";
        public const string FunctionName = "FunctionName";
        public const string Governor = "Governor";
        public const string HasPropertyNamed = "HasPropertyNamed";
        public const string Identifier = "Identifier";
        public const string InnerValue = "InnerValue";
        public const string IsEqualTo = "IsEqualTo";
        public const string Key = "Key";
        public const string KeyName = "KeyName";
        public const string KeyValue = "KeyValue";
        public const string KeyYielded = "KeyYielded";
        public const string Label = "Label";
        public const string Left = "Left";
        public const string LeftMember = "LeftMember";
        public const string LeftOperand = "LeftOperand";
        public const string LeftProperty = "LeftProperty";
        public const string LeftSideVariable = "LeftSideVariable";
        public const string LessThanMoreThan = "LessThanMoreThan";
        public const string LitExpr = "LitExpr";
        public const string Literal = "Literal";
        public const string Load = "Load";
        public const string LogOp = "LogOp";
        public const string LogicOperator = "LogicOperator";
        public const string Logical = "Logical";
        public const string LogicalAnd = "LogicalAnd";
        public const string LogicalConnector = "LogicalConnector";
        public const string LogicalConnectorAnd = "LogicalConnectorAnd";
        public const string LogicalOperator = "LogicalOperator";
        public const string LogicalOperatorName = "LogicalOperatorName";
        public const string Logicaloperator = "Logicaloperator";
        public const string Maneuver = "Maneuver";
        public const string Member = "Member";
        public const string MemberName = "MemberName";
        public const string MethodReference = "MethodReference";
        public const string MethodValue = "MethodValue";
        public const string NAME = "NAME";
        public const string Name = "Name";
        public const string NameField = "NameField";
        public const string NextCondition = "NextCondition";
        public const string None = "None";
        public const string NotDefined = "NotDefined";
        public const string O = "O";
        public const string OPERADOR = "OPERADOR";
        public const string OPERATOR = "OPERATOR";
        public const string Object = "Object";
        public const string On = "On";
        public const string Op = "Op";
        public const string Oper = "Oper";
        public const string Operacao = "Operacao";
        public const string Operador_relacional = "Operador_relacional";
        public const string Operand = "Operand";
        public const string OperandLeft = "OperandLeft";
        public const string OperandRight = "OperandRight";
        public const string Operation = "Operation";
        public const string OperationName = "OperationName";
        public const string OperationValue = "OperationValue";
        public const string Operator = "Operator";
        public const string OperatorAndAlso = "OperatorAndAlso";
        public const string OperatorEquals = "OperatorEquals";
        public const string OperatorExp = "OperatorExp";
        public const string OperatorIdentifier = "OperatorIdentifier";
        public const string OperatorIs = "OperatorIs";
        public const string OperatorLogical = "OperatorLogical";
        public const string OperatorName = "OperatorName";
        public const string OperatorType = "OperatorType";
        public const string OperatorVal = "OperatorVal";
        public const string Operators = "Operators";
        public const string PARAMETER_NAME = "PARAMETER_NAME";
        public const string PROPERTY = "PROPERTY";
        public const string Parameter = "Parameter";
        public const string PrimitiveValue = "PrimitiveValue";
        public const string Prop = "Prop";
        public const string PropName = "PropName";
        public const string Property = "Property";
        public const string PropertyAccessor = "PropertyAccessor";
        public const string PropertyC = "PropertyC";
        public const string PropertyDynamicValue = "PropertyDynamicValue";
        public const string PropertyIdentifier = "PropertyIdentifier";
        public const string PropertyName = "PropertyName";
        public const string PropertyNameExp = "PropertyNameExp";
        public const string PropertyNameOrDefaultValue = "PropertyNameOrDefaultValue";
        public const string PropertyOperator = "PropertyOperator";
        public const string PropertyPath = "PropertyPath";
        public const string PropertySelector = "PropertySelector";
        public const string PropertyValue = "PropertyValue";
        public const string PropertyValueOrAlias = "PropertyValueOrAlias";
        public const string PropertyValueType = "PropertyValueType";
        public const string Propertyname = "Propertyname";
        public const string Propertyvalue = "Propertyvalue";
        public const string Propriedade = "Propriedade";
        public const string Q = "Q";
        public const string QueryProperty = "QueryProperty";
        public const string RELATIONAL = "RELATIONAL";
        public const string ReferenceValue = "ReferenceValue";
        public const string Relational = "Relational";
        public const string Right = "Right";
        public const string RightMember = "RightMember";
        public const string RightOperand = "RightOperand";
        public const string RightSideVariable = "RightSideVariable";
        public const string RightValue = "RightValue";
        public const string STRING_VALUE = "STRING_VALUE";
        public const string SearchFieldName = "SearchFieldName";
        public const string SearchOperator = "SearchOperator";
        public const string SearchTerm = "SearchTerm";
        public const string SearchValue = "SearchValue";
        public const string SecondOperand = "SecondOperand";
        public const string Select = "Select";
        public const string Set = "Set";
        public const string Symbol = "Symbol";
        public const string Target = "Target";
        public const string V = "V";
        public const string VALOR = "VALOR";
        public const string VALUE = "VALUE";
        public const string ValExprInt = "ValExprInt";
        public const string Valor = "Valor";
        public const string Value = "Value";
        public const string ValueCompare = "ValueCompare";
        public const string ValueComparer = "ValueComparer";
        public const string ValueComparison = "ValueComparison";
        public const string ValueDescription = "ValueDescription";
        public const string ValueExp = "ValueExp";
        public const string ValueFirst = "ValueFirst";
        public const string ValueName = "ValueName";
        public const string ValueString = "ValueString";
        public const string ValueToFilter = "ValueToFilter";
        public const string ValueToLookup = "ValueToLookup";
        public const string Values = "Values";
        public const string Variable = "Variable";
        public const string VariableValue = "VariableValue";
        public const string entitySearchOperatorType = "entitySearchOperatorType";
        public const string eq = "eq";
        public const string field = "field";
        public const string intEntitySearchValue = "intEntitySearchValue";
        public const string left = "left";
        public const string oper = "oper";
        public const string operation = "operation";
        public const string propertyName = "propertyName";
        public const string right = "right";
        public const string val = "val";
        public const string value = "value";
        /// <summary>
        /// The new modifier hides the inherited static object.Equals method name in this class; the
        /// member is a string constant like the others and does not change equality.
        /// </summary>
        public new const string Equals = "Equals";
    }

    /// <summary>
    /// One token of a search's Expressions list: Name gives its kind and Value holds the field
    /// name, the operator, the compared value or the connector, depending on its position in the
    /// list.
    /// </summary>
    public class EntitySearchExpression
    {
        public EntitySearchExpression() { }

        public EntitySearchExpression(string name, object value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Expression and PropertyName below read and write this same string and are JsonIgnore, so
        /// the kind is serialized once under Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>The token kind, one of the EntitySearchExpressionName constants (the same as Name).</summary>
        [JsonIgnore]
        public string Expression
        {
            get { return Name; }
            set { Name = value; }
        }

        /// <summary>The token name (the same as Name).</summary>
        [JsonIgnore]
        public string PropertyName
        {
            get { return Name; }
            set { Name = value; }
        }

        /// <summary>An excluded token takes its whole condition out of the search.</summary>
        public bool Excluded { get; set; }

        /// <summary>The field as the client's search named it, where it is read under another name (see ParseFromJEntitySearch).</summary>
        public string SearchedField { get; set; }

        /// <summary>
        /// Setting Value also sets ValueType, which RestoreValueType uses after deserialization to
        /// give the value back its CLR type.
        /// </summary>
        public object Value
        {
            get { return _value; }
            set
            {
                // An enum value is stored as its member name, so a search never carries an enum
                // type that the reading side might not load; ValueType is then null because the
                // stored value is a string.
                _value = value is System.Enum ? value.ToString() : value;
                // Null and string values record no type, since JSON gives them back unchanged; any
                // other value records its full type name, e.g. "System.Decimal" for 10m.
                ValueType = _value == null || _value is string ? null : _value.GetType().FullName;
            }
        }
        private object _value;

        /// <summary>The CLR type of Value, kept so a number or date comes back with its own type after a round trip.</summary>
        public string ValueType { get; set; }

        /// <summary>
        /// Json.NET calls OnDeserialized methods after filling the object, so this runs once per
        /// token read back from text, after both _value and ValueType are set.
        /// </summary>
        [OnDeserialized]
        private void RestoreValueType(StreamingContext context)
        {
            // Nothing to restore when no type was recorded or no value was read.
            if (ValueType == null || _value == null) return;
            // Type.GetType with a full name (not assembly-qualified) finds types in the calling
            // assembly and mscorlib; for other types it returns null and the value is left as JSON
            // produced it.
            var type = Type.GetType(ValueType);
            // A value that already has the recorded type, such as a string, or a long recorded as
            // Int64, is kept as it is.
            if (type == null || type.IsInstanceOfType(_value)) return;
            var keep = ValueType;
            // A Guid comes back from JSON as its text, so it is rebuilt from that text; a string
            // that is not a Guid makes the constructor throw.
            if (type == typeof(Guid)) _value = new Guid(_value.ToString());
            else if (type == typeof(DateTime) && _value is string) _value = DateTime.Parse((string)_value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            else if (type == typeof(DateTimeOffset)) _value = DateTimeOffset.Parse(_value.ToString(), CultureInfo.InvariantCulture);
            else if (_value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) _value = System.Convert.ChangeType(_value, type, CultureInfo.InvariantCulture);
            else if (_value is JArray) _value = ((JArray)_value).ToObject(type);
            // ValueType ends as it was read, whatever branch ran.
            ValueType = keep;
        }

        /// <summary>
        /// Debugging text such as "Field=IdLoja" or "Value=3".
        /// </summary>
        public override string ToString() { return Name + "=" + Value; }
    }

    /// <summary>One condition read from an entity search: Connector (before it), Field, Operator and Value.</summary>
    public class EntitySearchCondition
    {
        /// <summary>
        /// The logical token before this condition ("&amp;&amp;", "||", "and", ...); the first
        /// condition of a list always has null here.
        /// </summary>
        public string Connector { get; set; }
        public string Field { get; set; }
        public string Operator { get; set; }
        public object Value { get; set; }
        /// <summary>
        /// The client's own field name when Field was rewritten to another path;
        /// AdjustExcludedFilters matches on either.
        /// </summary>
        public string SearchedField { get; set; }
        public bool Excluded { get; set; }
    }

    public partial class EntitySearch
    {
        /// <summary>
        /// Compared after trimming and lower-casing, so "AND", " OrElse " and "&amp;&amp;" all
        /// count as connectors.
        /// </summary>
        private static readonly string[] Connectors = { "&&", "||", "and", "or", "andalso", "orelse" };

        /// <summary>
        /// Every constructor starts with an empty token list, so a new search has no conditions
        /// rather than a null list.
        /// </summary>
        public EntitySearch()
        {
            Expressions = new List<EntitySearchExpression>();
        }

        public EntitySearch(string entityName) : this()
        {
            EntityName = entityName;
        }

        /// <summary>The BV class the fields belong to.</summary>
        public string EntityName { get; set; }

        /// <summary>The model entity the fields are mapped to (set by ReplaceFieldToFilterDataKey).</summary>
        public string EdmEntityName { get; set; }

        /// <summary>The parent model entity of the BV class (FunctionalPoint EdmParentEntityName).</summary>
        public string EdmParentEntityName { get; set; }

        /// <summary>The sub-query text of the BV class (FunctionalPoint SubQueryInfo).</summary>
        public string SubQueryInfo { get; set; }

        /// <summary>The model tables the BV class reads, comma separated (from FunctionalPoint Entities).</summary>
        public string BaseEntityNames { get; set; }

        /// <summary>
        /// Tokens in reading order: Field, Operator, Value, and a Condition connector between two
        /// such triples; GetConditions reads them purely by position, not by Name.
        /// </summary>
        public List<EntitySearchExpression> Expressions { get; set; }

        /// <summary>
        /// Only strings can be connectors; a number or null value is never one.
        /// </summary>
        public static bool IsConnector(object value)
        {
            var s = value as string;
            return s != null && Connectors.Contains(s.Trim().ToLowerInvariant());
        }

        /// <summary>
        /// Reads the tokens by position: a field, its operator and its value; a logical token joins two conditions.
        /// Conditions with an Excluded token are left out unless includeExcluded.
        /// </summary>
        public List<EntitySearchCondition> GetConditions(bool includeExcluded = false)
        {
            // A small state machine: step 0 expects a field or a connector, step 1 the operator,
            // step 2 the value; a condition is added only when its value token is read.
            var result = new List<EntitySearchCondition>();
            EntitySearchCondition current = null;
            string pendingConnector = null;
            int step = 0;
            bool excluded = false;
            // A null token list is read as empty, so a search with Expressions set to null gives
            // no conditions.
            foreach (var token in Expressions ?? new List<EntitySearchExpression>())
            {
                // A connector is recognised only where a field is expected, so "and" as an
                // operator or a value is kept as data; a field whose text is itself a connector
                // word is taken as a connector.
                if (step == 0 && IsConnector(token.Value))
                {
                    pendingConnector = ((string)token.Value).Trim();
                    continue;
                }
                if (step == 0)
                {
                    // The excluded flag collects the Excluded marks of the field, operator and
                    // value tokens of one condition, so a mark on any of the three excludes it.
                    excluded = false;
                    // When no connector token came between two conditions, "&&" is assumed.
                    // Example: tokens IdLoja, ==, 1, "||", Status, >, 2 give IdLoja == 1 and then
                    // Status > 2 with Connector "||".
                    current = new EntitySearchCondition { Connector = result.Count == 0 ? null : (pendingConnector ?? "&&"), Field = System.Convert.ToString(token.Value, CultureInfo.InvariantCulture), SearchedField = token.SearchedField };
                    pendingConnector = null;
                    step = 1;
                }
                else if (step == 1)
                {
                    current.Operator = System.Convert.ToString(token.Value, CultureInfo.InvariantCulture);
                    step = 2;
                }
                else
                {
                    current.Value = token.Value;
                    // The flag is updated after this branch, so the value token's own mark is
                    // added here directly.
                    current.Excluded = excluded || token.Excluded;
                    // Excluded conditions are still flagged on the returned object when
                    // includeExcluded is set, so callers such as GetValidProperties can tell them
                    // apart.
                    if (includeExcluded || !(excluded || token.Excluded)) result.Add(current);
                    step = 0;
                }
                // A trailing field or field-operator pair without a value token never becomes a
                // condition.
                excluded |= token.Excluded;
            }
            // If the first condition was skipped as excluded, the next one would start with a
            // connector; this keeps the rule that the first has none.
            if (result.Count > 0) result[0].Connector = null;
            return result;
        }

        /// <summary>Rebuilds the token list from conditions.</summary>
        public void SetConditions(IEnumerable<EntitySearchCondition> conditions)
        {
            // The old tokens are replaced, not merged; the conditions passed in are read once, in
            // order.
            var tokens = new List<EntitySearchExpression>();
            foreach (var c in conditions)
            {
                // A connector token is written only between conditions, so the first condition's
                // Connector is ignored and a missing one becomes "&&".
                if (tokens.Count > 0) tokens.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, c.Connector ?? "&&"));
                // Excluded and SearchedField are stored on the field token, which is where
                // GetConditions and AdjustExcludedFilters read them back.
                tokens.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, c.Field) { SearchedField = c.SearchedField, Excluded = c.Excluded });
                tokens.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, c.Operator));
                tokens.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, c.Value));
            }
            Expressions = tokens;
        }

        /// <summary>The value compared with field in its occurrence-th condition (1 = first), or null.</summary>
        public object GetExpressionValue(string field, int occurrence = 1)
        {
            // Excluded conditions are counted too, and field names match ignoring case; an
            // occurrence of 0 or less reads as 1. Example: with IdLoja == 1 and IdLoja == 2,
            // occurrence 2 returns 2 and occurrence 3 returns null.
            var match = GetConditions(true).Where(c => string.Equals(c.Field, field, StringComparison.OrdinalIgnoreCase)).Skip(Math.Max(0, occurrence - 1)).FirstOrDefault();
            return match == null ? null : match.Value;
        }

        /// <summary>
        /// Marks the field tokens whose "EntityName|Field" is in excludedFilters as Excluded, the field as the client's search
        /// named it as well: the query built from the conditions (GetConditions) leaves them out, while the business filters,
        /// which read the tokens, still apply them.
        /// </summary>
        public static void AdjustExcludedFilters(List<EntitySearch> filters, List<string> excludedFilters)
        {
            // Nothing to do without searches or without names to exclude.
            if (filters == null || excludedFilters == null || excludedFilters.Count == 0) return;
            // Matching uses List.Contains, so "PedidoBV|IdLoja" is compared case-sensitively, and
            // the search's EntityName must be set for a field to match; only field tokens are
            // marked, which is enough because GetConditions extends the mark to the whole
            // condition.
            foreach (var search in filters)
                foreach (var token in search.Expressions ?? new List<EntitySearchExpression>())
                    if (token.Name == EntitySearchExpressionName.Field && (excludedFilters.Contains(search.EntityName + "|" + System.Convert.ToString(token.Value, CultureInfo.InvariantCulture)) || (token.SearchedField != null && excludedFilters.Contains(search.EntityName + "|" + token.SearchedField))))
                        token.Excluded = true;
        }

        /// <summary>
        /// Replaces each field (a property of bvType) by its filter data key: the FunctionalPoint FilterDataKey or the
        /// BeltaroPublicationField EdmKey ("TABLE.COLUMN"), and records the model entity of bvType. With
        /// removeUnmapped, conditions on properties that have no key are dropped; otherwise they keep their name. Excluded
        /// conditions stay excluded.
        /// </summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(List<EntitySearch> entitySearches, Type bvType, bool removeUnmapped = false)
        {
            // The searches passed in are not changed: each result is a new search built from the
            // conditions GetConditions returns, which are new objects.
            var result = new List<EntitySearch>();
            if (entitySearches == null) return result;
            // Only functional points that publish a filter data key are mapped; their names must
            // differ ignoring case, since ToDictionary throws on a duplicate key.
            var keys = bvType.GetFunctionalPoints(false, true).Where(p => !string.IsNullOrEmpty(p.FilterDataKey)).ToDictionary(p => p.Name, p => p.FilterDataKey, StringComparer.OrdinalIgnoreCase);
            var edmEntityName = bvType.GetFunctionalPointOfType("EdmEntityName");
            var entities = bvType.GetFunctionalPointOfType("Entities");
            // Entities is read as "TABLE:x|TABLE2:y"; only the part before each colon is kept, so
            // that input gives "TABLE,TABLE2".
            var baseEntityNames = string.IsNullOrEmpty(entities) ? null : string.Join(",", entities.Split('|').Select(e => e.Split(':')[0]));
            foreach (var search in entitySearches)
            {
                // Values already on the search win over those of bvType, so a search mapped
                // earlier keeps its model entity.
                var copy = new EntitySearch(search.EntityName)
                {
                    EdmEntityName = search.EdmEntityName ?? edmEntityName,
                    EdmParentEntityName = search.EdmParentEntityName ?? bvType.GetFunctionalPointOfType("EdmParentEntityName"),
                    SubQueryInfo = search.SubQueryInfo ?? bvType.GetFunctionalPointOfType("SubQueryInfo"),
                    BaseEntityNames = search.BaseEntityNames ?? baseEntityNames
                };
                var conditions = new List<EntitySearchCondition>();
                // Excluded conditions are read as well, so they pass through with their Excluded
                // mark and are written back by SetConditions.
                foreach (var c in search.GetConditions(true))
                {
                    string key;
                    if (keys.TryGetValue(c.Field ?? "", out key)) c.Field = key;
                    else if (removeUnmapped && !(c.Field ?? "").Contains(".") && !(c.Excluded && c.Field == "LinqValidProperties")) continue;
                    // Earlier conditions may have been dropped, so the first kept one loses its
                    // connector.
                    if (conditions.Count == 0) c.Connector = null;
                    conditions.Add(c);
                }
                copy.SetConditions(conditions);
                // A search whose every condition was dropped is left out of the result altogether,
                // so the result can be shorter than the input.
                if (copy.Expressions.Count > 0) result.Add(copy);
            }
            return result;
        }

        /// <summary>A search "Property == value" for every public property of entity that holds a non-default value.</summary>
        public static List<EntitySearch> ReadQueryFromEntityObject(object entity)
        {
            // A null entity gives an empty list; otherwise the list holds at most one search.
            var result = new List<EntitySearch>();
            if (entity == null) return result;
            // The entity name is the runtime type's short name, not its full name.
            var search = new EntitySearch(entity.GetType().Name);
            var conditions = new List<EntitySearchCondition>();
            foreach (var prop in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Only read-write properties are used, and indexers are skipped since they need
                // arguments.
                if (!prop.CanRead || !prop.CanWrite || prop.GetIndexParameters().Length > 0) continue;
                var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                // Only scalar types make conditions; collections, nested objects and other
                // reference types are skipped.
                if (!(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(DateTimeOffset))) continue;
                var value = prop.GetValue(entity, null);
                // Null values and empty strings mean "not filled" and make no condition.
                if (value == null || (value is string && ((string)value).Length == 0)) continue;
                // A non-nullable value type holding its default (0, false, Guid.Empty,
                // DateTime.MinValue) is also treated as not filled; a nullable property holding 0
                // still makes a condition, e.g. int? Qtd = 0 gives Qtd == 0.
                if (prop.PropertyType.IsValueType && Nullable.GetUnderlyingType(prop.PropertyType) == null && value.Equals(Activator.CreateInstance(prop.PropertyType))) continue;
                // A string containing "%" is compared with Like, so "ABC%" asks for a prefix; an
                // enum value is stored as its name by the Value setter.
                conditions.Add(new EntitySearchCondition { Connector = "&&", Field = prop.Name, Operator = value is string && ((string)value).Contains("%") ? "Like" : "==", Value = value });
            }
            // An entity with no filled property gives an empty list, not a search without
            // conditions.
            if (conditions.Count == 0) return result;
            conditions[0].Connector = null;
            search.SetConditions(conditions);
            result.Add(search);
            return result;
        }

        /// <summary>
        /// The distinct view properties the searches name (a model data key "TABLE.COLUMN" names none): the fields of their
        /// conditions and the columns that an export's LinqValidProperties clause lists.
        /// </summary>
        public static string[] GetValidProperties(List<EntitySearch> entitySearches)
        {
            // Excluded conditions are read so that the LinqValidProperties clause can be found.
            var conditions = (entitySearches ?? new List<EntitySearch>()).SelectMany(s => s.GetConditions(true)).ToList();
            // Example: IdLoja == 1, PEDIDO.ID == 2 and the excluded clause with value "Nome,Data"
            // give IdLoja, Nome and Data; the dotted data key is left out, other excluded
            // conditions are ignored, and repeats appear once.
            return conditions.Where(c => !c.Excluded).Select(c => c.Field)
                .Concat(conditions.Where(c => c.Excluded && c.Field == "LinqValidProperties").SelectMany(c => System.Convert.ToString(c.Value, CultureInfo.InvariantCulture).Split(',')))
                .Where(f => !string.IsNullOrEmpty(f) && !f.Contains(".")).Distinct().ToArray();
        }

        /// <summary>
        /// Keeps, from a serialized search of sourceEntity, the conditions on the fields named by "source#target" pairs,
        /// renamed to the target field and moved to targetEntity. With maxConditions &gt; 0 at most that many are kept.
        /// </summary>
        public static string FilterExpressionFields(string serializedEntitySearch, string sourceEntity, string targetEntity, int maxConditions, params string[] fieldPairs)
        {
            // Null or empty text is returned as it came, not as a serialized empty list.
            if (string.IsNullOrEmpty(serializedEntitySearch)) return serializedEntitySearch;
            // Pairs without exactly one "#" are ignored; source names must differ ignoring case,
            // since ToDictionary throws on a duplicate key.
            var map = (fieldPairs ?? new string[0]).Select(p => p.Split('#')).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1], StringComparer.OrdinalIgnoreCase);
            var result = new List<EntitySearch>();
            foreach (var search in SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) ?? new List<EntitySearch>())
            {
                // A search is kept only if its entity matches sourceEntity, or if either name is
                // empty.
                if (!string.IsNullOrEmpty(search.EntityName) && !string.IsNullOrEmpty(sourceEntity) && search.EntityName != sourceEntity) continue;
                var conditions = new List<EntitySearchCondition>();
                // Excluded conditions are not read, so they are never carried to the target
                // entity.
                foreach (var c in search.GetConditions())
                {
                    string target;
                    // Example: with pair "IdLoja#IdFilial", IdLoja == 3 && Nome Like "A%" gives
                    // only IdFilial == 3.
                    if (!map.TryGetValue(c.Field ?? "", out target)) continue;
                    // Counting only mapped conditions: with maxConditions 1 the first mapped one
                    // is kept and reading stops.
                    if (maxConditions > 0 && conditions.Count >= maxConditions) break;
                    c.Field = target;
                    if (conditions.Count == 0) c.Connector = null;
                    conditions.Add(c);
                }
                // A search left with no mapped condition is dropped; if all are dropped the result
                // is a serialized empty list.
                if (conditions.Count == 0) continue;
                var copy = new EntitySearch(targetEntity);
                copy.SetConditions(conditions);
                result.Add(copy);
            }
            return SerializationManager<List<EntitySearch>>.ObjectToString(result);
        }

        /// <summary>Reads a client search (JSON) into a serialized List&lt;EntitySearch&gt;; see ParseConditions for the format.</summary>
        public static string ParseFromJEntitySearch(string jEntitySearch, bool ignoreEmptyValues = false)
        {
            // Without a view type no field is mapped and no value is converted; only the
            // empty-value filter applies.
            return ParseFromJEntitySearch(null, jEntitySearch, false, false, ignoreEmptyValues);
        }

        /// <summary>
        /// Reads the search for bvType, converting values to property types but keeping field names
        /// and empty values.
        /// </summary>
        public static string ParseFromJEntitySearch(Type bvType, string jEntitySearch)
        {
            return ParseFromJEntitySearch(bvType, jEntitySearch, false, false, false);
        }

        /// <summary>
        /// Reads a client search for bvType. With mapToDataKeys the fields are replaced by their filter data keys
        /// (removeUnmapped drops fields without one); ignoreEmptyValues drops conditions whose value is null or "".
        /// A model path of another table than bvType's EdmEntityName ("V_RESUMO_VENDAS.ID_LOJA", "LJV_CAIXA_CTRL.ID_CAIXA_CTRL")
        /// takes the data key of bvType's property named after its column (IdLoja, IdCaixaCtrl), which reaches that column from
        /// the view's table, else names the same path on the view's table ("LJV_LOJA.ID_LOJA": "V_RESUMO_VENDAS.ID_LOJA"), which
        /// keeps the client's field for the view's excluded filters (AdjustExcludedFilters).
        /// An empty input gives an empty text.
        /// </summary>
        public static string ParseFromJEntitySearch(Type bvType, string jEntitySearch, bool mapToDataKeys, bool removeUnmapped = false, bool ignoreEmptyValues = false)
        {
            // Empty or blank input gives an empty text, not a serialized empty list.
            if (string.IsNullOrWhiteSpace(jEntitySearch)) return "";
            // Empty values are dropped before anything else, so they are never rewritten or
            // converted.
            var conditions = ParseConditions(jEntitySearch).Where(c => !ignoreEmptyValues || !(c.Value == null || (c.Value is string && ((string)c.Value).Length == 0))).ToList();
            var dataKeys = bvType == null ? null : bvType.GetFunctionalPoints(false, true).Where(p => !string.IsNullOrEmpty(p.FilterDataKey)).ToList();
            var edmEntityName = bvType.GetFunctionalPointOfType("EdmEntityName");
            // Rewritten only when the view's model entity is known, the field is a dotted path, it
            // is not already on the view's table and it is not one of bvType's published data
            // keys.
            foreach (var c in conditions.Where(c => !string.IsNullOrEmpty(edmEntityName) && (c.Field ?? "").Contains(".") && !c.Field.StartsWith(edmEntityName + ".", StringComparison.Ordinal) && !dataKeys.Any(p => p.FilterDataKey == c.Field)))
            {
                // The column is the last path part without underscores, e.g. "ID_CAIXA_CTRL"
                // becomes "IDCAIXACTRL", matched to a property name ignoring case.
                var column = c.Field.Substring(c.Field.LastIndexOf('.') + 1).Replace("_", "");
                var dataKey = dataKeys.Where(p => string.Equals(p.Name, column, StringComparison.OrdinalIgnoreCase)).Select(p => p.FilterDataKey).FirstOrDefault();
                // Only the fallback keeps the client's path in SearchedField, so an excluded
                // filter named by it is still found.
                if (dataKey == null) c.SearchedField = c.Field;
                // The fallback swaps only the first path part: with view table V, "A.B.C" becomes
                // "V.B.C".
                c.Field = dataKey ?? edmEntityName + c.Field.Substring(c.Field.IndexOf('.'));
            }
            if (conditions.Count == 0) return "";
            // The filters above may have removed the first condition, so the new first one loses
            // its connector.
            conditions[0].Connector = null;
            foreach (var c in conditions.Where(c => bvType != null && (c.Value is IConvertible || c.Value is List<object>)))
            {
                // JSON numbers come as long or double: the value, or each item of a list (kept as a list of that type), takes the
                // type of the property it is compared with (named by itself or by its filter data key).
                var dataKey = dataKeys.FirstOrDefault(p => string.Equals(p.FilterDataKey, c.Field, StringComparison.OrdinalIgnoreCase));
                // The property is found by the data key's property name, or else by the field
                // itself ignoring case; a field that names neither is left unconverted.
                var property = bvType.GetProperty(dataKey == null ? c.Field : dataKey.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                var type = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                var items = c.Value as List<object> ?? new List<object> { c.Value };
                // Strings, enums and types that do not implement IConvertible are skipped, as is a
                // condition with any item that is not convertible; text is converted only for a
                // DateTime property.
                if (type == null || type == typeof(string) || type.IsEnum || !typeof(IConvertible).IsAssignableFrom(type) || items.Any(i => !(i is IConvertible) || (i is string && type != typeof(DateTime)))) continue;
                var converted = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
                // Example: a decimal property and JSON 10 (a long) give 10m; [1,2] for an int
                // property gives a List<int>. A number outside the target type's range makes
                // ChangeType throw.
                foreach (var i in items) converted.Add(System.Convert.ChangeType(i, type, CultureInfo.InvariantCulture));
                // A list stays a list of the property's type; a single value is unwrapped again.
                c.Value = c.Value is List<object> ? converted : converted[0];
            }
            // The search is named after bvType's short name, or null without a type.
            var search = new EntitySearch(bvType == null ? null : bvType.Name);
            search.SetConditions(conditions);
            var list = new List<EntitySearch> { search };
            // Data-key mapping runs after the value conversion, which looks properties up by their
            // view names and data keys.
            if (mapToDataKeys && bvType != null) list = ReplaceFieldToFilterDataKey(list, bvType, removeUnmapped);
            return SerializationManager<List<EntitySearch>>.ObjectToString(list);
        }

        /// <summary>
        /// Client search format: a JSON array (or one object) of conditions {"Field"|"PropertyName", "Operator",
        /// "Value", "Condition"}; "Condition" ("&amp;&amp;" or "||") joins the condition to the previous one. A serialized
        /// List&lt;EntitySearch&gt; (objects with "Expressions") is read as well.
        /// </summary>
        public static List<EntitySearchCondition> ParseConditions(string jEntitySearch)
        {
            var result = new List<EntitySearchCondition>();
            // The clause "LinqValidProperties{LinqValidProperties#==#S<columns>}" that the exports append to the search
            // names the columns they load (GetValidProperties), not a condition: it is read as an excluded one.
            var validProperties = new List<EntitySearchCondition>();
            // Example: "LinqValidProperties{LinqValidProperties#==#SNome,Data}" is cut out of the
            // text and read as Field LinqValidProperties, Operator "==", Value "Nome,Data",
            // Excluded; the text left is then parsed as JSON.
            jEntitySearch = System.Text.RegularExpressions.Regex.Replace(jEntitySearch ?? "", @"\b(LinqValidProperties)\{\1#([^#{}]*)#S([^{}]*)\}", m =>
            {
                validProperties.Add(new EntitySearchCondition { Connector = "&&", Field = m.Groups[1].Value, Operator = m.Groups[2].Value, Value = m.Groups[3].Value, Excluded = true });
                return "";
            });
            // A text that held only the clause is not parsed as JSON.
            if (!string.IsNullOrWhiteSpace(jEntitySearch)) ReadConditions(jEntitySearch, result);
            // The clause conditions always come after the JSON ones, whatever their place in the
            // text.
            result.AddRange(validProperties);
            // The first condition of the combined list has no connector.
            if (result.Count > 0) result[0].Connector = null;
            return result;
        }

        private static void ReadConditions(string jEntitySearch, List<EntitySearchCondition> result)
        {
            // Text that is not valid JSON makes JToken.Parse throw; a single object is read like
            // an array of one.
            var token = JToken.Parse(jEntitySearch);
            var items = token is JArray ? ((JArray)token).Children() : new[] { token }.AsEnumerable();
            // Array items that are not objects, such as strings or numbers, are skipped.
            foreach (var item in items.OfType<JObject>())
            {
                if (item["Expressions"] != null)
                {
                    // A serialized EntitySearch is read through GetConditions, including its
                    // excluded conditions.
                    foreach (var c in item.ToObject<EntitySearch>().GetConditions(true))
                    {
                        // The first condition of a later search is joined to earlier ones with
                        // "&&".
                        if (c.Connector == null && result.Count > 0) c.Connector = "&&";
                        result.Add(c);
                    }
                    continue;
                }
                // Returns the first of the given property names present on the item, matched
                // ignoring case, so "field" and "PropertyName" both work.
                Func<string[], JToken> get = names => names.Select(n => item.GetValue(n, StringComparison.OrdinalIgnoreCase)).FirstOrDefault(t => t != null);
                var field = get(new[] { "Field", "PropertyName", "Property", "Name" });
                // An object naming no field makes no condition.
                if (field == null) continue;
                var op = get(new[] { "Operator", "Op" });
                var value = get(new[] { "Value" });
                var connector = get(new[] { "Condition", "Connector", "LogicalOperator" });
                // The operator defaults to "==", the connector to "&&", and a JSON array value
                // becomes a List<object> that ParseFromJEntitySearch may convert to a typed list.
                result.Add(new EntitySearchCondition
                {
                    Connector = result.Count == 0 ? null : (connector == null ? "&&" : connector.ToString()),
                    Field = field.ToString(),
                    Operator = op == null ? "==" : op.ToString(),
                    Value = value == null || value.Type == JTokenType.Null ? null : value is JArray ? (object)value.ToObject<List<object>>() : ((JValue)value).Value
                });
            }
        }
    }

    public static class EntitySearchExtension
    {
        /// <summary>
        /// Extension form of AdjustExcludedFilters, so callers can write
        /// filters.AdjustExcludedFilters(names).
        /// </summary>
        public static void AdjustExcludedFilters(this List<EntitySearch> filters, List<string> excludedFilters)
        {
            EntitySearch.AdjustExcludedFilters(filters, excludedFilters);
        }
    }
}
