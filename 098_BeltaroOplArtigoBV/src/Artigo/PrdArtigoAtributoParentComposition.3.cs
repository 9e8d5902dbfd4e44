/*
 * Holds the editable values of one record in a class derived from Entity: decimal-place counts,
 * nullable weights and purchase quantities, a unit symbol, a code, description and integer id, and
 * several boolean flags. Each property keeps its value in a private field and uses the same
 * setter. The setter checks for inequality, then calls ValidateProperty, then
 * RaiseDataMemberChanging, then writes the field, then calls RaiseDataMemberChanged, passing the
 * property name as a string each time. The data-contract and XmlAttribute markings let
 * DataContractSerializer and XmlSerializer carry the values. The FunctionalPoint, Display and
 * BeltaroPublicationField attributes hold per-field metadata such as precision, display order,
 * default expressions and filter keys. No setter reads or writes another property's field, so the
 * shown code imposes no order on assignments.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    // The DataContract name "PrdArtigoAtributo" differs from the class name, so serialized data
    // uses that contract name rather than the CLR name. IsReference = false means
    // DataContractSerializer does not preserve object identity: an instance reached twice is
    // written twice. The class-level FunctionalPoint attribute packs entity and relation names
    // into ':'-, '|'- and '#'-delimited strings, plus a SubQueryInfo text containing #ParentAlias#
    // and #Alias# tokens.
    [Serializable]
    [DataContract(Name = "PrdArtigoAtributo", IsReference = false)]
    [FunctionalPoint(ClassDescription = " ", DisplayName = "Atributos", SizeGridConfigurations = "", ReplicationKey = "", CompositionHierarchy = "", IsOlap = false, OlapCatalogName = "", CubeName = "", IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, TemporaryKeyName = "IdArtigoAtributo", ReadOnly = false, Entities = "PRD_ARTIGO_ATRIBUTO:IdArtigoAtributo|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao", SubQueryInfo = "Select 1 From #ParentAlias#.PRD_ARTIGO_ATRIBUTO_LISTA as #Alias#", EdmEntityName = "PRD_ARTIGO_ATRIBUTO", EntityRelations = "PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#TCS_ATRIBUTO(TCS_ATRIBUTO)", EdmParentEntityName = "PRD_ARTIGO", IsIQueryable = true)]
    public partial class PrdArtigoAtributoParentComposition : Entity
    {
        #region Propriedades

        #region NumeroDecimais

        // Nullable, so "no value" stays distinct from zero; with no initializer the field starts
        // as null. The attribute's DefaultValue is the bracketed name "[DECIMAIS_QTDE]", not a
        // numeric literal.
        private Byte? _NumeroDecimais;

        // EmitDefaultValue = true makes DataContractSerializer write the member even when it is
        // null. XmlAttribute makes XmlSerializer write it as an XML attribute instead of a child
        // element.
        [DataMember(EmitDefaultValue = true, Name = "NumeroDecimais")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Números Decimais", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "[DECIMAIS_QTDE]", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.NUMERO_DECIMAIS", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.NUMERO_DECIMAIS")]
        public byte? NumeroDecimais
        {
            // The getter returns the stored field directly, with no validation, default
            // substitution or notification.
            get { return _NumeroDecimais; }
            set
            {
                // For byte? this is a lifted comparison: null against null counts as equal, so
                // assigning null to a fresh instance does nothing. Going from null to 0 is a
                // change and runs the full sequence below.
                if (_NumeroDecimais != value)
                {
                    // Validation runs before any notification or write. If ValidateProperty
                    // throws, the field keeps its old value and neither change notification is
                    // raised.
                    ValidateProperty("NumeroDecimais", value);
                    // Raised while the field still holds the old value, so anything reacting to it
                    // sees the value before the change.
                    RaiseDataMemberChanging("NumeroDecimais");
                    // The write sits between the two notifications; moving it before
                    // RaiseDataMemberChanging would expose the new value too early.
                    _NumeroDecimais = value;
                    // Raised after the write, so a handler that reads NumeroDecimais here gets the
                    // new value. The string must match the property name exactly, because the
                    // compiler does not check it.
                    RaiseDataMemberChanged("NumeroDecimais");
                }
            }
        }

        #endregion

        #region NumeroDecimaisMax

        // A non-nullable byte: it defaults to 0, holds only 0 to 255, and has no "unset" state.
        private Byte _NumeroDecimaisMax;

        // IsRequired = true makes DataContractSerializer reject input that lacks this member
        // instead of leaving it at 0.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroDecimaisMax")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número Decimais", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "3:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS")]
        public byte NumeroDecimaisMax
        {
            get { return _NumeroDecimaisMax; }
            set
            {
                // The field already starts at 0, so assigning 0 to a new instance fails this test,
                // and no validation or notification happens.
                if (_NumeroDecimaisMax != value)
                {
                    // The boxed byte is passed as the value, and the name string selects which
                    // property is validated.
                    ValidateProperty("NumeroDecimaisMax", value);
                    RaiseDataMemberChanging("NumeroDecimaisMax");
                    _NumeroDecimaisMax = value;
                    RaiseDataMemberChanged("NumeroDecimaisMax");
                }
            }
        }

        #endregion

        #region Peso

        // Nullable decimal with attribute Precision "7:3" and DataFormatString "N3". For example,
        // 1.5 formatted with N3 gives "1.500", with separators following the current culture.
        private Decimal? _Peso;

        [DataMember(EmitDefaultValue = true, Name = "Peso")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Peso", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "7:3", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N3", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.PESO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PESO")]
        public decimal? Peso
        {
            get { return _Peso; }
            set
            {
                // Decimal equality compares numeric value, not scale. Replacing 1.5m with 1.500m
                // counts as equal, so the setter returns early and keeps the stored scale of one
                // digit.
                if (_Peso != value)
                {
                    // Only a different numeric value, or a switch between null and a number,
                    // reaches validation.
                    ValidateProperty("Peso", value);
                    RaiseDataMemberChanging("Peso");
                    _Peso = value;
                    RaiseDataMemberChanged("Peso");
                }
            }
        }

        #endregion

        #region PesoBruto

        // Same shape as Peso, but its FilterDataKey and EdmKey are the literal "0" rather than a
        // dotted path.
        private Decimal? _PesoBruto;

        [DataMember(EmitDefaultValue = true, Name = "PesoBruto")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Peso Bruto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "7:3", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N3", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? PesoBruto
        {
            get { return _PesoBruto; }
            set
            {
                // From null to 0m is a change; from 0m to 0.000m is not, because the two values
                // are numerically equal.
                if (_PesoBruto != value)
                {
                    // ValidateProperty sees the value exactly as assigned; the setter does no
                    // rounding to the three decimals declared in the attribute.
                    ValidateProperty("PesoBruto", value);
                    RaiseDataMemberChanging("PesoBruto");
                    _PesoBruto = value;
                    RaiseDataMemberChanged("PesoBruto");
                }
            }
        }

        #endregion

        #region PesoLiquido

        // Same metadata pattern as PesoBruto: precision "7:3", format "N3" and keys set to "0".
        private Decimal? _PesoLiquido;

        [DataMember(EmitDefaultValue = true, Name = "PesoLiquido")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Peso Liquido", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "7:3", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N3", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? PesoLiquido
        {
            get { return _PesoLiquido; }
            set
            {
                // Like the other nullable decimals, assigning the current value, or an equal value
                // with a different scale, raises nothing.
                if (_PesoLiquido != value)
                {
                    ValidateProperty("PesoLiquido", value);
                    // Notifications are skipped entirely when the guard fails, so listeners never
                    // see a changing/changed pair for a no-op assignment.
                    RaiseDataMemberChanging("PesoLiquido");
                    _PesoLiquido = value;
                    RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

        #endregion

        #region QtdeLoteEconomicoCompra

        // Precision "15:5" with format "N5". For example, 12 is shown as "12.00000" and 0.125 as
        // "0.12500".
        private Decimal? _QtdeLoteEconomicoCompra;

        [DataMember(EmitDefaultValue = true, Name = "QtdeLoteEconomicoCompra")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Lote Econômico Compra", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "15:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N5", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? QtdeLoteEconomicoCompra
        {
            get { return _QtdeLoteEconomicoCompra; }
            set
            {
                // A null-to-null assignment is a no-op here too, so clearing an already empty
                // quantity raises no events.
                if (_QtdeLoteEconomicoCompra != value)
                {
                    // Negative or zero quantities reach ValidateProperty unchanged; the setter
                    // itself applies no range check.
                    ValidateProperty("QtdeLoteEconomicoCompra", value);
                    RaiseDataMemberChanging("QtdeLoteEconomicoCompra");
                    _QtdeLoteEconomicoCompra = value;
                    RaiseDataMemberChanged("QtdeLoteEconomicoCompra");
                }
            }
        }

        #endregion

        #region QtdeMinCompra

        // Same type, precision "15:5" and "N5" format as QtdeLoteEconomicoCompra, with its own
        // field and notifications.
        private Decimal? _QtdeMinCompra;

        [DataMember(EmitDefaultValue = true, Name = "QtdeMinCompra")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Mínima de Compra", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "15:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N5", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? QtdeMinCompra
        {
            get { return _QtdeMinCompra; }
            set
            {
                // Value comparison: 10m and 10.00000m are equal, so the second assignment does
                // nothing.
                if (_QtdeMinCompra != value)
                {
                    ValidateProperty("QtdeMinCompra", value);
                    RaiseDataMemberChanging("QtdeMinCompra");
                    _QtdeMinCompra = value;
                    RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }

        #endregion

        #region QtdeMultiploCompra

        // Also precision "15:5" and "N5". The setter does not relate it to QtdeMinCompra; each
        // value is validated on its own.
        private Decimal? _QtdeMultiploCompra;

        [DataMember(EmitDefaultValue = true, Name = "QtdeMultiploCompra")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Multiplo de Compra", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "15:5", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N5", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? QtdeMultiploCompra
        {
            get { return _QtdeMultiploCompra; }
            set
            {
                // As with the other decimals, only a numeric change or a null/non-null switch
                // passes this test.
                if (_QtdeMultiploCompra != value)
                {
                    ValidateProperty("QtdeMultiploCompra", value);
                    RaiseDataMemberChanging("QtdeMultiploCompra");
                    _QtdeMultiploCompra = value;
                    RaiseDataMemberChanged("QtdeMultiploCompra");
                }
            }
        }

        #endregion

        #region SimboloUnidade

        // A string that starts as null. BeltaroStringLength(6) and Precision "6:0" declare a
        // six-character limit, and the attribute default is the bracketed name
        // "[UNIDADE_MEDIDA_DEFAULT_ARTIGO]".
        private String _SimboloUnidade;

        // ObjectClass "ComboBox" is metadata only; the property itself accepts any string.
        [DataMember(EmitDefaultValue = true, Name = "SimboloUnidade")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(6)]
        [Display(Name = "Símbolo da Unidade de Medida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "6:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "[UNIDADE_MEDIDA_DEFAULT_ARTIGO]", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "ComboBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        public string SimboloUnidade
        {
            get { return _SimboloUnidade; }
            set
            {
                // String != compares contents ordinally. A different instance holding the same
                // "UN" is equal, but "un" and "UN" differ, and so do null and "". Clearing null to
                // "" therefore raises both notifications.
                if (_SimboloUnidade != value)
                {
                    // The raw string, including any surrounding spaces, is what gets validated;
                    // the setter neither trims nor truncates it to six characters.
                    ValidateProperty("SimboloUnidade", value);
                    RaiseDataMemberChanging("SimboloUnidade");
                    _SimboloUnidade = value;
                    RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }

        #endregion

        #region VariaPrecoSku

        // A bool defaulting to false; IsRequired = true means serialized input must contain it.
        private Boolean _VariaPrecoSku;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "VariaPrecoSku")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Varia Preço por SKU", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.VARIA_PRECO_SKU", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.VARIA_PRECO_SKU")]
        public bool VariaPrecoSku
        {
            get { return _VariaPrecoSku; }
            set
            {
                // Only a real flip between true and false passes the guard; repeated assignments
                // of the same flag are silent.
                if (_VariaPrecoSku != value)
                {
                    ValidateProperty("VariaPrecoSku", value);
                    RaiseDataMemberChanging("VariaPrecoSku");
                    _VariaPrecoSku = value;
                    RaiseDataMemberChanged("VariaPrecoSku");
                }
            }
        }

        #endregion

        #region ObsSku

        // A string with no length attribute, unlike SimboloUnidade and the copy fields; its
        // attribute precision is "0:0" and its keys are empty-string literals.
        private String _ObsSku;

        [DataMember(EmitDefaultValue = true, Name = "ObsSku")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Obs Sku", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "EditBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "''", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string ObsSku
        {
            get { return _ObsSku; }
            set
            {
                // null and "" are different here, so setting "" on a fresh instance runs
                // validation and both notifications.
                if (_ObsSku != value)
                {
                    ValidateProperty("ObsSku", value);
                    RaiseDataMemberChanging("ObsSku");
                    _ObsSku = value;
                    RaiseDataMemberChanged("ObsSku");
                }
            }
        }

        #endregion

        #region GeraCBSku

        // The field has no initializer, so it starts as false even though the attribute's
        // DefaultValue is "true". The shown code never applies that attribute default.
        private Boolean _GeraCBSku;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "GeraCBSku")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Gera Código De Barras ", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "true", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "false", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool GeraCBSku
        {
            get { return _GeraCBSku; }
            set
            {
                // On a fresh instance, assigning false is a no-op and assigning true raises the
                // full sequence.
                if (_GeraCBSku != value)
                {
                    ValidateProperty("GeraCBSku", value);
                    RaiseDataMemberChanging("GeraCBSku");
                    _GeraCBSku = value;
                    RaiseDataMemberChanged("GeraCBSku");
                }
            }
        }

        #endregion

        #region CodArtigoCopia

        // Limited to 15 characters by BeltaroStringLength(15) and attribute Precision "15:0". Its
        // default expression is an empty-string literal, while the field itself starts as null.
        private String _CodArtigoCopia;

        [DataMember(EmitDefaultValue = true, Name = "CodArtigoCopia")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(15)]
        [Display(Name = "Código do Artigo  ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "15:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "\"\"", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "''", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string CodArtigoCopia
        {
            get { return _CodArtigoCopia; }
            set
            {
                // Ordinal comparison, so codes differing only in letter case count as changes.
                if (_CodArtigoCopia != value)
                {
                    ValidateProperty("CodArtigoCopia", value);
                    RaiseDataMemberChanging("CodArtigoCopia");
                    _CodArtigoCopia = value;
                    RaiseDataMemberChanged("CodArtigoCopia");
                }
            }
        }

        #endregion

        #region DescArtigoCopia

        // Limited to 60 characters, with the same empty-string default expression and
        // LookUpTextBox object class as CodArtigoCopia. The setter does not keep the two copy
        // fields in step.
        private String _DescArtigoCopia;

        [DataMember(EmitDefaultValue = true, Name = "DescArtigoCopia")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [BeltaroStringLength(60)]
        [Display(Name = "Artigo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "60:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "\"\"", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "''", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string DescArtigoCopia
        {
            get { return _DescArtigoCopia; }
            set
            {
                // Assigning the same text again is skipped; a null-to-"" change is not.
                if (_DescArtigoCopia != value)
                {
                    ValidateProperty("DescArtigoCopia", value);
                    RaiseDataMemberChanging("DescArtigoCopia");
                    _DescArtigoCopia = value;
                    RaiseDataMemberChanged("DescArtigoCopia");
                }
            }
        }

        #endregion

        #region IdArtigoCopia

        // A non-nullable int starting at 0, so 0 is the only way to express "no id". The
        // attribute's DefaultValue "0" matches that starting value.
        private Int32 _IdArtigoCopia;

        [DataMember(EmitDefaultValue = true, Name = "IdArtigoCopia")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = true, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "0", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "0", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdArtigoCopia
        {
            get { return _IdArtigoCopia; }
            set
            {
                // Assigning 0 to a new instance fails this test, so no validation or notification
                // occurs until a nonzero id arrives.
                if (_IdArtigoCopia != value)
                {
                    // The id is validated as a plain int; the setter does not check that
                    // CodArtigoCopia or DescArtigoCopia agree with it.
                    ValidateProperty("IdArtigoCopia", value);
                    RaiseDataMemberChanging("IdArtigoCopia");
                    _IdArtigoCopia = value;
                    RaiseDataMemberChanged("IdArtigoCopia");
                }
            }
        }

        #endregion

        #region PermiteEditar

        // The field has no initializer and starts as false, while the attribute's DefaultValue is
        // "true". The property also carries Editable(true) alongside the attribute's IsEditable =
        // false.
        private Boolean _PermiteEditar;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PermiteEditar")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "0", IsEditable = false, CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "true", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = true, FilterDataKey = "true", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
        public bool PermiteEditar
        {
            get { return _PermiteEditar; }
            set
            {
                // A fresh instance raises events only when set to true, because false already
                // equals the starting value.
                if (_PermiteEditar != value)
                {
                    ValidateProperty("PermiteEditar", value);
                    RaiseDataMemberChanging("PermiteEditar");
                    _PermiteEditar = value;
                    // As with every setter here, the notification fires only after the write, so
                    // readers see the final value.
                    RaiseDataMemberChanged("PermiteEditar");
                }
            }
        }

        #endregion

        #endregion
    }
}
