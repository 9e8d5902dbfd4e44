/*
 * Holds one part of the PrdSkuCodigoBarra entity: properties that bring values from the related
 * SKU row, the article, its unit of measure and a brand attribute onto the barcode entity. Each
 * property stores its value in a private backing field. Each setter runs the same steps in a fixed
 * order: compare, validate, raise the changing notification, store, raise the changed
 * notification. The attributes on each property carry its metadata: a FunctionalPoint string
 * (precision, nullability, default, editor class, filter path), a BeltaroPublicationField EdmKey,
 * the serialization name, and a display label and order.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Code Information of the class
    /// </summary>
#line default
#line hidden
    public partial class PrdSkuCodigoBarra : Beltaro.Data.Entity
    {
        /// <summary>
        /// The value is a non-nullable byte, so it can never be null and holds only 0 to 255. That
        /// is why Precision[3:0] is enough: 255 has three digits. IsNull[false] and DefaultValue[1]
        /// agree with this. Because the DataMember has IsRequired=true, deserializing a payload
        /// without LxEmbalagem fails instead of silently leaving the default. The ComboBox choices
        /// come from the DmvEmbalagem domain.
        /// </summary>
        [FunctionalPoint(
            "Precision[3:0];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[false];"+
        "DomainName[DmvEmbalagem];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[ComboBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LX_EMBALAGEM];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.LX_EMBALAGEM")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxEmbalagem", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Conteúdo", Description="", ResourceType = null, GroupName = "", Order = 14, AutoGenerateField = true)]
        [XmlAttribute()]
        public byte LxEmbalagem
        {
            get
            {
                // Reading only returns the stored field. It never validates and never raises a
                // notification, so it is cheap to call while binding.
                return this._LxEmbalagem;
            }
            set
            {
                // The guard makes reassigning the current value a no-op. For example, setting 1
                // when 1 is already stored skips validation and raises no changing or changed
                // event.
                if ((this._LxEmbalagem != value))
                {
                    // Validation gets the proposed value while the old one is still stored. Each
                    // of the four string literals in this setter must match the property name
                    // exactly; rename the property and all four must change with it.
                    this.ValidateProperty("LxEmbalagem", value);
                    // Changing is raised before the write, so a handler at this point still reads
                    // the previous value through the getter.
                    this.RaiseDataMemberChanging("LxEmbalagem");
                    this._LxEmbalagem = value;
                    // Changed is raised last, so any handler that reads the property sees the
                    // value just stored.
                    this.RaiseDataMemberChanged("LxEmbalagem");
                }
            }
        }

        /// <summary>
        /// The scale of 3 in Precision[9:3] matches the three decimals of the .NET N3 format
        /// string. For example, 12.5 is displayed as 12.500, with the group separator of the
        /// current culture. IsNull[true] fits the nullable decimal type.
        /// </summary>
        [FunctionalPoint(
            "Precision[9:3];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.MULTIPLO_UNIDADE];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.MULTIPLO_UNIDADE")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="MultiploUnidade", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Multiplo Unidade", Description="", ResourceType = null, GroupName = "", Order = 15, AutoGenerateField = true)]
        [XmlAttribute()]
        public System.Nullable<decimal> MultiploUnidade
        {
            get
            {
                return this._MultiploUnidade;
            }
            set
            {
                // The comparison uses lifted != on Nullable<decimal>. Null against null counts as
                // equal, so no event is raised, while null against 0 differs and does raise
                // events. Decimal equality ignores trailing zeros: if 1.0m is stored, assigning
                // 1.00m compares equal, so nothing changes and the stored value keeps its original
                // scale.
                if ((this._MultiploUnidade != value))
                {
                    this.ValidateProperty("MultiploUnidade", value);
                    this.RaiseDataMemberChanging("MultiploUnidade");
                    this._MultiploUnidade = value;
                    this.RaiseDataMemberChanged("MultiploUnidade");
                }
            }
        }

        /// <summary>
        /// NomeUnidade is reached through the article's unit of measure (EdmKey path), so it
        /// describes the parent article, not this barcode row. BeltaroStringLength(60) matches
        /// Precision[60:0].
        /// </summary>
        [FunctionalPoint(
            "Precision[60:0];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[LookUpTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [BeltaroStringLength(60)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="NomeUnidade", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Unidade", Description="", ResourceType = null, GroupName = "", Order = 4, AutoGenerateField = true)]
        [XmlAttribute()]
        public string NomeUnidade
        {
            get
            {
                return this._NomeUnidade;
            }
            set
            {
                // String != compares values ordinally and is case-sensitive. Changing "kg" to
                // "KG", or null to an empty string, counts as a change and runs validation and
                // both notifications.
                if ((this._NomeUnidade != value))
                {
                    this.ValidateProperty("NomeUnidade", value);
                    this.RaiseDataMemberChanging("NomeUnidade");
                    this._NomeUnidade = value;
                    this.RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }

        /// <summary>
        /// Precision[0:0] together with the EditBox object class puts no declared length on this
        /// note field, unlike the other strings in this class, which carry a BeltaroStringLength.
        /// </summary>
        [FunctionalPoint(
            "Precision[0:0];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[EditBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.OBS_SKU];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.OBS_SKU")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ObsSku", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Obs Sku", Description="", ResourceType = null, GroupName = "", Order = 16, AutoGenerateField = true)]
        [XmlAttribute()]
        public string ObsSku
        {
            get
            {
                return this._ObsSku;
            }
            set
            {
                // Like every string property here, a value that is equal but held in a different
                // instance does not pass this guard. Only a different character sequence, or a
                // switch between null and non-null, does.
                if ((this._ObsSku != value))
                {
                    this.ValidateProperty("ObsSku", value);
                    this.RaiseDataMemberChanging("ObsSku");
                    this._ObsSku = value;
                    this.RaiseDataMemberChanged("ObsSku");
                }
            }
        }

        /// <summary>
        /// This nullable short field uses a NumericTextBox with no DataFormatString. Unlike the
        /// decimal fields, it gets no fixed decimal display; its Precision scale of 0 fits a whole
        /// number.
        /// </summary>
        [FunctionalPoint(
            "Precision[6:0];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ORDEM_VISUALIZACAO")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="OrdemVisualizacao", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ordem Visualizacao", Description="", ResourceType = null, GroupName = "", Order = 17, AutoGenerateField = true)]
        [XmlAttribute()]
        public System.Nullable<short> OrdemVisualizacao
        {
            get
            {
                return this._OrdemVisualizacao;
            }
            set
            {
                // Lifted comparison again: clearing a stored 3 to null raises events, while
                // assigning null when the field is already null does nothing.
                if ((this._OrdemVisualizacao != value))
                {
                    this.ValidateProperty("OrdemVisualizacao", value);
                    this.RaiseDataMemberChanging("OrdemVisualizacao");
                    this._OrdemVisualizacao = value;
                    this.RaiseDataMemberChanged("OrdemVisualizacao");
                }
            }
        }

        /// <summary>
        /// This is the only property whose FilterDataKey and EdmKey hold the literal true instead
        /// of a table.column path. It also has an empty display name and Order 0. The bool type,
        /// IsNull[false], DefaultValue[true] and IsRequired=true together mean a value must always
        /// be present when a payload is deserialized.
        /// </summary>
        [FunctionalPoint(
            "Precision[0];" +
        "IsEditable[false];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[false];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[TextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[true];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="true")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PermiteExcluir", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", ResourceType = null, GroupName = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        public bool PermiteExcluir
        {
            get
            {
                return this._PermiteExcluir;
            }
            set
            {
                // Bool comparison is a plain value test, so only a real flip between true and
                // false reaches validation and the notifications.
                if ((this._PermiteExcluir != value))
                {
                    this.ValidateProperty("PermiteExcluir", value);
                    this.RaiseDataMemberChanging("PermiteExcluir");
                    this._PermiteExcluir = value;
                    this.RaiseDataMemberChanged("PermiteExcluir");
                }
            }
        }

        /// <summary>
        /// Precision[7:3] with N3 keeps three decimals on display. For example, 2.5 shows as 2.500
        /// and 1234.5 shows as 1,234.500 in a culture that uses a comma as the group separator.
        /// </summary>
        [FunctionalPoint(
            "Precision[7:3];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_BRUTO];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PESO_BRUTO")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PesoBruto", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Peso Bruto", Description="", ResourceType = null, GroupName = "", Order = 18, AutoGenerateField = true)]
        [XmlAttribute()]
        public System.Nullable<decimal> PesoBruto
        {
            get
            {
                return this._PesoBruto;
            }
            set
            {
                if ((this._PesoBruto != value))
                {
                    this.ValidateProperty("PesoBruto", value);
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }

        /// <summary>
        /// This setter compares only against its own stored value. Nothing in it checks PesoLiquido
        /// against PesoBruto, so any pairing is accepted as far as this code goes.
        /// </summary>
        [FunctionalPoint(
            "Precision[7:3];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_LIQUIDO];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PESO_LIQUIDO")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PesoLiquido", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Peso Liquido", Description="", ResourceType = null, GroupName = "", Order = 19, AutoGenerateField = true)]
        [XmlAttribute()]
        public System.Nullable<decimal> PesoLiquido
        {
            get
            {
                return this._PesoLiquido;
            }
            set
            {
                if ((this._PesoLiquido != value))
                {
                    this.ValidateProperty("PesoLiquido", value);
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

        /// <summary>
        /// Precision[15:5] matches the five decimals of N5. For example, 10 is displayed as
        /// 10.00000. The three purchase-quantity properties below share this precision and format.
        /// </summary>
        [FunctionalPoint(
            "Precision[15:5];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeLoteEconomicoCompra", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Lote Econômico Compra", Description="", ResourceType = null, GroupName = "", Order = 20, AutoGenerateField = true)]
        [XmlAttribute()]
        public System.Nullable<decimal> QtdeLoteEconomicoCompra
        {
            get
            {
                return this._QtdeLoteEconomicoCompra;
            }
            set
            {
                if ((this._QtdeLoteEconomicoCompra != value))
                {
                    this.ValidateProperty("QtdeLoteEconomicoCompra", value);
                    this.RaiseDataMemberChanging("QtdeLoteEconomicoCompra");
                    this._QtdeLoteEconomicoCompra = value;
                    this.RaiseDataMemberChanged("QtdeLoteEconomicoCompra");
                }
            }
        }

        /// <summary>
        /// The minimum purchase quantity is set on its own. Its setter does not compare it with
        /// QtdeLoteEconomicoCompra or QtdeMultiploCompra.
        /// </summary>
        [FunctionalPoint(
            "Precision[15:5];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeMinCompra", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Mínima de Compra", Description="", ResourceType = null, GroupName = "", Order = 21, AutoGenerateField = true)]
        [XmlAttribute()]
        public System.Nullable<decimal> QtdeMinCompra
        {
            get
            {
                return this._QtdeMinCompra;
            }
            set
            {
                if ((this._QtdeMinCompra != value))
                {
                    this.ValidateProperty("QtdeMinCompra", value);
                    this.RaiseDataMemberChanging("QtdeMinCompra");
                    this._QtdeMinCompra = value;
                    this.RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }

        /// <summary>
        /// Same nullable decimal pattern with N5 formatting. Setting the value from null to 0
        /// counts as a change, while 0 to 0.00000 does not, because decimal equality ignores scale.
        /// </summary>
        [FunctionalPoint(
            "Precision[15:5];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[NumericTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeMultiploCompra", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde Multiplo de Compra", Description="", ResourceType = null, GroupName = "", Order = 22, AutoGenerateField = true)]
        [XmlAttribute()]
        public System.Nullable<decimal> QtdeMultiploCompra
        {
            get
            {
                return this._QtdeMultiploCompra;
            }
            set
            {
                if ((this._QtdeMultiploCompra != value))
                {
                    this.ValidateProperty("QtdeMultiploCompra", value);
                    this.RaiseDataMemberChanging("QtdeMultiploCompra");
                    this._QtdeMultiploCompra = value;
                    this.RaiseDataMemberChanged("QtdeMultiploCompra");
                }
            }
        }

        /// <summary>
        /// Precision[6:0] on a string is a length, matching BeltaroStringLength(6); it is not a
        /// numeric range like the same precision on OrdemVisualizacao.
        /// </summary>
        [FunctionalPoint(
            "Precision[6:0];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[ComboBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        [BeltaroStringLength(6)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SimboloUnidade", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Símbolo da Unidade de Medida", Description="", ResourceType = null, GroupName = "", Order = 6, AutoGenerateField = true)]
        [XmlAttribute()]
        public string SimboloUnidade
        {
            get
            {
                return this._SimboloUnidade;
            }
            set
            {
                if ((this._SimboloUnidade != value))
                {
                    this.ValidateProperty("SimboloUnidade", value);
                    this.RaiseDataMemberChanging("SimboloUnidade");
                    this._SimboloUnidade = value;
                    this.RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }

        /// <summary>
        /// BeltaroStringLength(15) matches Precision[15:0]. CodArtigo and CodAtributo both use
        /// display Order 1, and NomeUnidade (4) and SimboloUnidade (6) follow. That places all four
        /// ahead of the SKU fields numbered 14 to 22.
        /// </summary>
        [FunctionalPoint(
            "Precision[15:0];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[TextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.COD_ARTIGO")]
        [BeltaroStringLength(15)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodArtigo", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Artigo", Description="", ResourceType = null, GroupName = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute()]
        public string CodArtigo
        {
            get
            {
                return this._CodArtigo;
            }
            set
            {
                if ((this._CodArtigo != value))
                {
                    this.ValidateProperty("CodArtigo", value);
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }

        /// <summary>
        /// The value comes through the article's brand and manufacturer to the brand attribute, and
        /// is limited to 10 characters by both BeltaroStringLength and Precision[10:0]. It is
        /// edited through a LookUpTextBox, the same editor class as NomeUnidade.
        /// </summary>
        [FunctionalPoint(
            "Precision[10:0];" +
        "IsEditable[true];"+
            "CustomMediaTable[];"+
            "IsAutomaticSequency[false];"+
        "IsNull[true];"+
        "DomainName[];KpiName[];" +
        "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
        "ObjectClass[LookUpTextBox];ConnectedField[];"+
        "Mask[];MaskType[];ExcludedAsFilter[true];"+
            "FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO];"+
                "IsMeasure[false]")
        ]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.COD_ATRIBUTO")]
        [BeltaroStringLength(10)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodAtributo", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Atributo", Description="", ResourceType = null, GroupName = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute()]
        public string CodAtributo
        {
            get
            {
                return this._CodAtributo;
            }
            set
            {
                // The same ordinal string guard applies: only a real change in characters, or a
                // switch between null and non-null, runs validation and the two notifications.
                if ((this._CodAtributo != value))
                {
                    this.ValidateProperty("CodAtributo", value);
                    this.RaiseDataMemberChanging("CodAtributo");
                    this._CodAtributo = value;
                    this.RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

    }
}
