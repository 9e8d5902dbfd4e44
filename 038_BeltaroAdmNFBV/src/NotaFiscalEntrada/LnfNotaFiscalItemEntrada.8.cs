/*
 * Defines part of an entity for an incoming invoice item: eight properties covering the CEST code
 * and description, the supplier reference code and text, the serial number, two flags and two
 * amounts. Every setter follows the same steps. A value equal to the current one is ignored.
 * Otherwise the value is validated, a changing notice is raised, the backing field is written and
 * a changed notice is raised. The attributes on each property give its serialized name, its
 * display settings and a key expression tying it to a database column or to a computed value. That
 * key expression is what queries and lookups use for the property.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalItemEntrada : Entity {

    	/// <summary>
    	/// CEST description. It is filled from the item-fiscal lookup, whose mapping copies the
    	/// row's DescCest into this property. Its key expression reads DESC_CEST through the
    	/// LCF_COD_ESPECIFICADOR_ST path and cuts it to at most 75 characters. A null column gives
    	/// an empty string. For example, a 100-character description yields its first 75
    	/// characters, while a 40-character one is kept whole. This property carries no
    	/// string-length attribute, unlike its siblings. The 75-character cap exists only in the
    	/// key expression and is not checked in the setter.
    	/// </summary>
    	[DataMember(Name="DescCest", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="CEST", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescCest#false##0##CEST#13#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST!=null? (LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):\"\")")]
        public string DescCest {
            get {
                return _DescCest;
            }
            set {
                // String inequality here compares contents, case-sensitively. Assigning "ABC" over
                // "abc" counts as a change, but assigning an equal string does nothing. Null and
                // the empty string count as different values.
                if (_DescCest != value)
                    {
                        // Validation runs before anything is changed. If it throws, the field
                        // keeps its old value and neither notice is raised. Any rule that must
                        // reject a value has to act here, not in the handlers.
                        ValidateProperty("DescCest", value);
                        // The changing notice is raised while the field still holds the old value,
                        // so listeners can still read the value being replaced.
                        RaiseDataMemberChanging("DescCest");
                        _DescCest = value;
                        // The changed notice comes only after the assignment. Handlers therefore
                        // read the new value through the getter.
                        RaiseDataMemberChanged("DescCest");
                    }
            }
        }
    
        /// <summary>
        /// Código do CEST
        /// </summary>
    	[DataMember(Name="CodCest", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="Cód. CEST", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
    	[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Cód. CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodCest#false##200##Código do CEST#12#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
        public string CodCest {
            // CEST code, up to 20 characters as declared. It is filled by the same item-fiscal
            // lookup as DescCest. Its key is the COD_CEST column, taken directly and not
            // truncated. Unlike DescCest, it is allowed as a filter and is shown as a lookup text
            // box.
            get {
                return _CodCest;
            }
            set {
                // Re-assigning the same code, for example when the lookup copies an unchanged row,
                // raises no notices. The comparison is a plain case-sensitive content check.
                if (_CodCest != value)
                    {
                        // Validation and both notices use the literal property name. Renaming the
                        // property without changing these strings would break the match with the
                        // name that listeners receive.
                        ValidateProperty("CodCest", value);
                        RaiseDataMemberChanging("CodCest");
                        _CodCest = value;
                        RaiseDataMemberChanged("CodCest");
                    }
            }
        }
    
        /// <summary>
        /// Código da Referência do Fornecedor
        /// </summary>
    	[DataMember(Name="RefFornecedor", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="Cód. Ref. Fornecedor", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
    	[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR")]
        public string RefFornecedor {
            // Supplier reference code, declared with a 60-character length and editable. Its key
            // is the REF_FORNECEDOR column directly, with no lookup attached.
            get {
                return _RefFornecedor;
            }
            set {
                // Clearing this field to null when it holds "" is still treated as a change, and
                // validation and both notices run.
                if (_RefFornecedor != value)
                    {
                        ValidateProperty("RefFornecedor", value);
                        RaiseDataMemberChanging("RefFornecedor");
                        _RefFornecedor = value;
                        RaiseDataMemberChanged("RefFornecedor");
                    }
            }
        }
    
        /// <summary>
        /// Referencia  do Fornecedor
        /// </summary>
    	[DataMember(Name="DescRefFornecedor", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="Ref. Fornecedor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
    	[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR")]
        public string DescRefFornecedor {
            // Supplier reference description, declared with a 120-character length and backed
            // directly by the DESC_REF_FORNECEDOR column. It is independent of RefFornecedor:
            // setting one never touches the other.
            get {
                return _DescRefFornecedor;
            }
            set {
                // A change is detected only by content. Writing the same text again is skipped
                // silently.
                if (_DescRefFornecedor != value)
                    {
                        ValidateProperty("DescRefFornecedor", value);
                        RaiseDataMemberChanging("DescRefFornecedor");
                        _DescRefFornecedor = value;
                        RaiseDataMemberChanged("DescRefFornecedor");
                    }
            }
        }
        /// <summary>
        /// Nro de Sere do Item
        /// </summary>
    	[DataMember(Name="NumeroSerie", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="Número de Série do Item", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
    	[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE")]
        public string NumeroSerie {
            // Item serial number, declared with a 40-character length and backed by the
            // NUMERO_SERIE column. It is editable and can be used as a filter.
            get {
                return _NumeroSerie;
            }
            set {
                // Only a different string passes this check, so repeated assignments of one serial
                // number do not run validation again.
                if (_NumeroSerie != value)
                    {
                        ValidateProperty("NumeroSerie", value);
                        RaiseDataMemberChanging("NumeroSerie");
                        _NumeroSerie = value;
                        RaiseDataMemberChanged("NumeroSerie");
                    }
            }
        }
        /// <summary>
        /// indica se o item é produtivo.
        /// </summary>
    	[DataMember(IsRequired=true, Name="IndicaProdutivo", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="Produtivo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL is null THEN false ELSE true END];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "@Iif(LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL==null;;false;;true)")]
        public bool IndicaProdutivo {
            // Flag marked as required in the data contract, with a default of false in its
            // metadata. It has no column of its own. The key expression derives it from
            // EX_ID_ITEM_FISCAL: a null value gives false, and any non-null id gives true. For
            // example, an item row with EX_ID_ITEM_FISCAL = 7 reads as true, and a row without one
            // reads as false. Setting the property in code changes only the in-memory field.
            get {
                return _IndicaProdutivo;
            }
            set {
                // Since a bool has two states, only a real flip passes this check. Assigning false
                // to a new instance, whose field starts false, raises nothing.
                if (_IndicaProdutivo != value)
                    {
                        ValidateProperty("IndicaProdutivo", value);
                        RaiseDataMemberChanging("IndicaProdutivo");
                        _IndicaProdutivo = value;
                        RaiseDataMemberChanged("IndicaProdutivo");
                    }
            }
        }
        /// <summary>
        /// Indica se o item é único por SKU e produtivo.
        /// </summary>
    	[DataMember(IsRequired=true, Name="IndicaUnicoSKUProdutivo", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
    	[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "false")]
        public bool IndicaUnicoSKUProdutivo {
            // Required flag with a constant key expression of "false". Any query-based value
            // therefore comes out false. It is hidden from generated fields and excluded from
            // filtering, so it is reachable only by code.
            get {
                return _IndicaUnicoSKUProdutivo;
            }
            set
            {
                // The same guard as the other setters applies. Only an actual change from true to
                // false, or back, triggers validation and notices.
                if (_IndicaUnicoSKUProdutivo != value)
                {
                    ValidateProperty("IndicaUnicoSKUProdutivo", value);
                    RaiseDataMemberChanging("IndicaUnicoSKUProdutivo");
                    _IndicaUnicoSKUProdutivo = value;
                    RaiseDataMemberChanged("IndicaUnicoSKUProdutivo");
                }
            }
        }
        /// <summary>
        /// Valor total.
        /// </summary>
    	[DataMember(Name="ValorTotal", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    	[FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
        public Nullable<decimal> ValorTotal {
            // Nullable amount with a precision of 15 and a scale of 2. Its key expression is the
            // constant "0", so no column backs it, and it is excluded from filtering. Any value
            // other than that 0 must be assigned in code.
            get {
                return _ValorTotal;
            }
            set {
                // Lifted nullable comparison: null equals null, but null differs from 0. Replacing
                // 0m with null, or null with 0m, counts as a change. Replacing 0.00m with 0m does
                // not, because decimal comparison ignores scale.
                if (_ValorTotal != value)
                    {
                        ValidateProperty("ValorTotal", value);
                        RaiseDataMemberChanging("ValorTotal");
                        _ValorTotal = value;
                        RaiseDataMemberChanged("ValorTotal");
                    }
            }
        }
    
        /// <summary>
        /// Valor acréscimo da nota fiscal
        /// </summary>
    	[DataMember(Name="ValorAcrescimoNf", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[EditableAttribute(true)]
    	[DisplayAttribute(Name="(+)Acréscimo da Nota Fiscal", Description="", Order=21, AutoGenerateField=false, GroupName="", ResourceType=null)]
    	[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF")]
        public Nullable<decimal> ValorAcrescimoNf {
            get {
                return _ValorAcrescimoNf;
            }
            set {
                // As with ValorTotal, moving between null and any number counts as a change, while
                // values equal to the decimal, such as 5.0m and 5.00m, are skipped.
                if (_ValorAcrescimoNf != value)
                    {
                        // Validation receives the nullable value as given, so a null surcharge
                        // reaches it unchanged. The setter applies no conversion to zero.
                        ValidateProperty("ValorAcrescimoNf", value);
                        RaiseDataMemberChanging("ValorAcrescimoNf");
                        _ValorAcrescimoNf = value;
                        RaiseDataMemberChanged("ValorAcrescimoNf");
                    }
            }
        }
    }
}
