// Beltaro framework (Beltaro.Tools), missing from the first commit: the enumerations named by the parts' attributes and entity searches.
namespace Beltaro.Tools
{
    public enum AuditType
    {
        None,
        ALL,
        Addon,
        All,
        AllInNotIdenty,
        AllPropertiesWithHistory,
        Any,
        Audit,
        Audited,
        Automatic,
        Basic,
        CLEAN,
        Changes,
        Configure,
        Create,
        CreateAndDelete,
        Customized,
        Db,
        Default,
        Design,
        Disable,
        Disabled,
        Enable,
        Entidade,
        Entity,
        FULL,
        Flat,
        ForeignTransactions,
        Full,
        FullInclusionAuditOption,
        Ignore,
        Log,
        Logged,
        Mutable,
        NONE,
        Negocio,
        Nenhum,
        Neutral,
        Never,
        NeverAudit,
        No,
        NoAudit,
        NoAudited,
        NoCreatorUserAndCreatedDateButWithLastModifier,
        NoLog,
        NotLogged,
        Object,
        Off,
        OldNew,
        OnlyChanges,
        Persistent,
        Read,
        Simple,
        Simplified,
        SuppressAudit,
        Table,
        TableAudit,
        TargetProperties,
        Trigger,
        Update,
        UpdateDelete
    }

    public enum ObjectClass
    {
        CheckBox,
        ComboBox,
        DateTimeTextBox,
        LookUpTextBox,
        NumericTextBox,
        TextBox
    }

    public enum ControlParser
    {
        TextBox
    }

    public enum BeltaroObjectClass
    {
        CheckBox,
        ComboBox,
        DateTimeTextBox,
        EditBox,
        LookUpTextBox,
        NumericTextBox,
        TextBox
    }

    public enum ObjectClasses
    {
        ComboBox
    }

    public enum ObjectClassType
    {
        LookUpTextBox,
        NumericTextBox,
        TextBox
    }

    public enum AggregationFunction
    {
        None,
        Min,
        Sum
    }

    public enum AggregationFunctions
    {
        None
    }

    public enum AggregationFunctionType
    {
        None
    }

    public enum BeltaroAggregationFunctions
    {
        None
    }

    public enum BeltaroAggregateFunction
    {
        None
    }

    public enum FunctionalPointParameterAggregationFunction
    {
        None
    }

    public enum OrderByOrientation
    {
        Ascending
    }

    public enum OrderByOrientationType
    {
        Ascending
    }

    public enum BeltaroOrderBy
    {
        Ascending
    }

    public enum BeltaroOrderByOrientation
    {
        Ascending
    }

    public enum OrderByOrientations
    {
        Ascending
    }

    public enum MaskTypes
    {
        None,
        Numeric,
        Standard
    }

    public enum MaskType
    {
        None,
        Standard
    }

    public enum FunctionalPointClass
    {
        LookUp
    }

    public enum EntitySearchExpressionOperator
    {
        And,
        Equal,
        Like
    }

    public enum EntitySearchExpressionName
    {
        AND,
        ANDALSO,
        ARGUMENT,
        ATTRIBUTE,
        Aggregator,
        Alias,
        And,
        AndOrOperator,
        Argument,
        Attribute,
        AttributeComparer,
        AttributeName,
        AttributeValue,
        BeginExpression,
        BinaryExpression,
        BinaryOperator,
        BinaryOperator_EqualTo,
        BooleanOperator,
        CAMPO,
        CONSTANT,
        ClassField,
        Column,
        ColumnName,
        Comparasion,
        ComparationOperator,
        Comparator,
        CompareOperator,
        CompareParameter,
        ComparedValue,
        Comparer,
        ComparisionExpression,
        ComparisionOperator,
        Comparison,
        ComparisonOperation,
        ComparisonOperator,
        ComparisonValue,
        ConcatOperator,
        Condition,
        ConditionOperator,
        Conditional,
        ConditionalOperator,
        Connector,
        Const,
        Constant,
        ConstantExpression,
        ConstantMember,
        ConstantName,
        ConstantParam,
        ConstantValue,
        Contains,
        Criterion,
        CriterionName,
        Data,
        DataFieldName,
        DataMember,
        DefaultName,
        DefaultValue,
        Enclosure,
        EndGroup,
        EntityKey,
        EntityName,
        EntityParam,
        EntityPropertyName,
        EntitySearchExpressionOperator,
        EntitySearchExpressionPropertyNameAttribute,
        EntitySearchExpressionValue,
        EntitySearchExpressionValueAttribute,
        EntitySearchExpressionVerbAttribute,
        EntitySearchTargetFieldName,
        Equal,
        EqualOperator,
        EqualSimbol,
        EqualTo,
        EqualityOperator,
        EqualsOperator,
        EqualsTo,
        Expression,
        ExpressionColumn,
        ExpressionContinuationOperator,
        ExpressionLeft,
        ExpressionName,
        ExpressionOperator,
        ExpressionRight,
        ExpressionRightValue,
        ExpressionValue,
        FIELD,
        FIELDNAME,
        Field,
        FieldExpression,
        FieldName,
        FieldValue,
        Filter,
        FilterName,
        FilterOperation,
        FilterOperator,
        FilterValue,
        FirstEntityMember,
        FirstOperand,
        Function,
        FunctionName,
        Governor,
        HasPropertyNamed,
        Identifier,
        InnerValue,
        IsEqualTo,
        Key,
        KeyName,
        KeyValue,
        KeyYielded,
        Label,
        Left,
        LeftMember,
        LeftOperand,
        LeftProperty,
        LeftSideVariable,
        LessThanMoreThan,
        LitExpr,
        Literal,
        Load,
        LogOp,
        LogicOperator,
        Logical,
        LogicalAnd,
        LogicalConnector,
        LogicalConnectorAnd,
        LogicalOperator,
        LogicalOperatorName,
        Logicaloperator,
        Maneuver,
        Member,
        MemberName,
        MethodReference,
        MethodValue,
        NAME,
        Name,
        NameField,
        NextCondition,
        None,
        NotDefined,
        O,
        OPERADOR,
        OPERATOR,
        Object,
        On,
        Op,
        Oper,
        Operacao,
        Operador_relacional,
        Operand,
        OperandLeft,
        OperandRight,
        Operation,
        OperationName,
        OperationValue,
        Operator,
        OperatorAndAlso,
        OperatorEquals,
        OperatorExp,
        OperatorIdentifier,
        OperatorIs,
        OperatorLogical,
        OperatorName,
        OperatorType,
        OperatorVal,
        Operators,
        PARAMETER_NAME,
        PROPERTY,
        Parameter,
        PrimitiveValue,
        Prop,
        PropName,
        Property,
        PropertyAccessor,
        PropertyC,
        PropertyDynamicValue,
        PropertyIdentifier,
        PropertyName,
        PropertyNameExp,
        PropertyNameOrDefaultValue,
        PropertyOperator,
        PropertyPath,
        PropertySelector,
        PropertyValue,
        PropertyValueOrAlias,
        PropertyValueType,
        Propertyname,
        Propertyvalue,
        Propriedade,
        Q,
        QueryProperty,
        RELATIONAL,
        ReferenceValue,
        Relational,
        Right,
        RightMember,
        RightOperand,
        RightSideVariable,
        RightValue,
        STRING_VALUE,
        SearchFieldName,
        SearchOperator,
        SearchTerm,
        SearchValue,
        SecondOperand,
        Select,
        Set,
        Symbol,
        Target,
        V,
        VALOR,
        VALUE,
        ValExprInt,
        Valor,
        Value,
        ValueCompare,
        ValueComparer,
        ValueComparison,
        ValueDescription,
        ValueExp,
        ValueFirst,
        ValueName,
        ValueString,
        ValueToFilter,
        ValueToLookup,
        Values,
        Variable,
        VariableValue,
        entitySearchOperatorType,
        eq,
        field,
        intEntitySearchValue,
        left,
        oper,
        operation,
        propertyName,
        right,
        val,
        value
    }

    public enum FunctionalPointParameterOrderByOrientation
    {
        Ascending
    }
}
