// Beltaro framework (Beltaro.Tools), missing from the first commit: the enumerations named by the parts' attributes and entity searches.
namespace Beltaro.Tools
{
    /// <summary>
    /// Members take implicit values in declaration order, so None is 0 and the default, ALL is 1
    /// and Addon is 2. Inserting a member shifts every later value, which changes the meaning of
    /// any stored number.
    /// </summary>
    public enum AuditType
    {
        None,
        /// <summary>
        /// ALL and All, FULL and Full, and NONE and None differ only in case, yet each is a
        /// distinct member with its own value; a case-sensitive name match selects exactly one of
        /// each pair.
        /// </summary>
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

    /// <summary>
    /// Holds the ObjectClass names plus EditBox, which shifts the values after it: LookUpTextBox is
    /// 3 in ObjectClass but 4 here, so convert between the two by name rather than by cast.
    /// </summary>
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

    /// <summary>
    /// None is 0, Min is 1 and Sum is 2; only None lines up numerically with the single-member
    /// aggregation enums below.
    /// </summary>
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

    /// <summary>
    /// In each single-member enum here, that member is 0, the type's default value, so an unset
    /// field of the type already reads as it.
    /// </summary>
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

    /// <summary>
    /// MaskType.Standard is 1 while MaskTypes.Standard is 2, so casting MaskType.Standard to
    /// MaskTypes yields Numeric.
    /// </summary>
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


    public enum FunctionalPointParameterOrderByOrientation
    {
        Ascending
    }
}
