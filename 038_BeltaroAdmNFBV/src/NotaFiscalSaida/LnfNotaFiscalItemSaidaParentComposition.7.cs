/*
 * Adds seven change-tracked properties to the partial LnfNotaFiscalItemSaidaParentComposition
 * entity: two nullable short ids, two strings, a decimal, a bool and a nullable int. Each getter
 * returns its backing field, and each setter follows the same sequence: return early on an equal
 * value, pass the property name and proposed value to ValidateProperty, call
 * RaiseDataMemberChanging, store the value, then call RaiseDataMemberChanged. The attribute stacks
 * carry serialization names, display metadata, semicolon-separated FunctionalPoint settings and a
 * BeltaroPublicationField EdmKey that ties each property to a table and column path. The name
 * string in every Validate and Raise call must match the property exactly, since that string is
 * all those calls receive to identify the property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Transactions;
using System.Linq;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
        public partial class LnfNotaFiscalItemSaidaParentComposition: Entity
        {
            /// <summary>
            /// IdClassifFiscal is a nullable short, so null means no classification is set; the
            /// DataMember has no IsRequired and FunctionalPoint says IsNull[true]. It is the only
            /// property here with AutoGenerateField = false and ExcludedAsFilter[true]. Its lookup
            /// settings name LookUpPrdItemFiscal and list display columns. LookUpInfo holds keyed
            /// lists for IdItemFiscal, CodItemFiscal, DescItemFiscal and Gtin that pair names with
            /// =, and in each list IdClassifFiscalServ is paired with IdClassifFiscalServicoMun
            /// rather than with a same-named entry.
            /// </summary>
            [DataMember(Name = "IdClassifFiscal", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Classif Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdClassifFiscal#true##60##Id Classif Fiscal#14#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
            public short? IdClassifFiscal
            {
                get
                {
                    // Returns the backing field directly, with no computation, so reading the
                    // property has no side effects.
                    return this._IdClassifFiscal;
                }
                set
                {
                    // For short? the lifted != treats two nulls as equal and null versus a value
                    // as different: setting null over null does nothing, while null to 5 or 5 to
                    // null goes through validation and both events.
                    if ((this._IdClassifFiscal != value))
                    {
                        // Validation runs before any event or assignment, so if ValidateProperty
                        // throws, the field keeps its old value and neither change call is made.
                        this.ValidateProperty("IdClassifFiscal", value);
                        // Called before the assignment, so anything this call reaches that reads
                        // IdClassifFiscal still sees the old value.
                        this.RaiseDataMemberChanging("IdClassifFiscal");
                        this._IdClassifFiscal = value;
                        // Called after the store, so code reached from here reads the new value
                        // through the getter.
                        this.RaiseDataMemberChanged("IdClassifFiscal");
                    }
                }
            }
            /// <summary>
            /// CodCfop is a string limited by BeltaroStringLength(10), matching FunctionalPoint
            /// Precision[10:0]. Its Display Order of 1 is shared with CodCest, and its
            /// FunctionalPoint object class is a plain TextBox with no lookup settings and an empty
            /// LookUpInfo.
            /// </summary>
            [DataMember(IsRequired = false, Name = "CodCfop", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "CFOP", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(10), FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
            public string CodCfop
            {
                get
                {
                    return this._CodCfop;
                }
                set
                {
                    // String != compares contents ordinally, so assigning an equal string from
                    // another instance is a no-op, while "A1" versus "a1", a trailing space, or
                    // null versus an empty string each count as a change.
                    if ((this._CodCfop != value))
                    {
                        // The setter has no length check of its own; the only check it makes
                        // before storing is this ValidateProperty call.
                        this.ValidateProperty("CodCfop", value);
                        this.RaiseDataMemberChanging("CodCfop");
                        this._CodCfop = value;
                        // Called only after the new string is stored, so code reached from here
                        // reads the updated CodCfop.
                        this.RaiseDataMemberChanged("CodCfop");
                    }
                }
            }
            /// <summary>
            /// IdCfop is a nullable short with Display Order 3 and ObjectClass[LookUpTextBox], yet
            /// its LookUpInfo is empty and its FunctionalPoint lists no LookUpName. Its EdmKey ends
            /// in LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP, the same table segment as the EdmKey of
            /// CodCfop.
            /// </summary>
            [DataMember(IsRequired = false, Name = "IdCfop", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Cfop", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
            public short? IdCfop
            {
                get
                {
                    return this._IdCfop;
                }
                set
                {
                    // Same lifted short? comparison as IdClassifFiscal: assigning the value
                    // already held, including null over null, raises nothing.
                    if ((this._IdCfop != value))
                    {
                        // Runs before the changing call, so a throw here leaves IdCfop and its
                        // listeners untouched.
                        this.ValidateProperty("IdCfop", value);
                        this.RaiseDataMemberChanging("IdCfop");
                        this._IdCfop = value;
                        // Reached only after the new id is stored, so readers see the updated
                        // value.
                        this.RaiseDataMemberChanged("IdCfop");
                    }
                }
            }
            /// <summary>
            /// ValorItemOriginal is a non-nullable decimal marked IsRequired = true on DataMember
            /// and IsNull[false] in FunctionalPoint, with Precision[15:2] and DataFormatString[N2]
            /// for two-decimal display; being decimal, it can never hold null.
            /// </summary>
            [DataMember(IsRequired = true, Name = "ValorItemOriginal", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Valor Total Original", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL")]
            public decimal ValorItemOriginal
            {
                get
                {
                    return this._ValorItemOriginal;
                }
                set
                {
                    // Decimal equality ignores scale, so with 10.5m stored, assigning 10.50m
                    // compares equal and is skipped; the stored value keeps its original scale and
                    // no events fire.
                    if ((this._ValorItemOriginal != value))
                    {
                        // Precision[15:2] is metadata only; the setter itself does not round, so a
                        // value such as 1.005m that passes ValidateProperty is stored as 1.005m.
                        this.ValidateProperty("ValorItemOriginal", value);
                        this.RaiseDataMemberChanging("ValorItemOriginal");
                        this._ValorItemOriginal = value;
                        // Called after the store, so anything reached from here reads the new
                        // total.
                        this.RaiseDataMemberChanged("ValorItemOriginal");
                    }
                }
            }
            /// <summary>
            /// IndicaConsumoFinal is a required non-nullable bool shown as a CheckBox with Display
            /// Order 5; false is the default value of its type.
            /// </summary>
            [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Indica Consumo Final", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL")]
            public bool IndicaConsumoFinal
            {
                get
                {
                    return this._IndicaConsumoFinal;
                }
                set
                {
                    // For a bool the check means only a real flip, false to true or true to false,
                    // reaches validation and the change calls.
                    if ((this._IndicaConsumoFinal != value))
                    {
                        // Validation precedes both change calls, so a throw here leaves the flag
                        // as it was.
                        this.ValidateProperty("IndicaConsumoFinal", value);
                        this.RaiseDataMemberChanging("IndicaConsumoFinal");
                        this._IndicaConsumoFinal = value;
                        // Called after the store, so listeners reading the property see the
                        // flipped flag.
                        this.RaiseDataMemberChanged("IndicaConsumoFinal");
                    }
                }
            }
            /// <summary>
            /// ItemSequencia is a nullable int with IsEditable[false] and Precision[12:0]; it is
            /// the only property here whose FunctionalPoint has OrderBySequence[0] instead of -1,
            /// with Ascending orientation.
            /// </summary>
            [DataMember(IsRequired = false, Name = "ItemSequencia", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Seq.", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA")]
            public int? ItemSequencia
            {
                get
                {
                    return this._ItemSequencia;
                }
                set
                {
                    // Lifted int? comparison: null and 0 are different values, so replacing null
                    // with 0 runs validation and both change calls.
                    if ((this._ItemSequencia != value))
                    {
                        // Runs first, so a failing validation leaves the sequence unchanged and
                        // raises nothing.
                        this.ValidateProperty("ItemSequencia", value);
                        this.RaiseDataMemberChanging("ItemSequencia");
                        this._ItemSequencia = value;
                        // Called after the store, so code reached from here reads the new
                        // sequence.
                        this.RaiseDataMemberChanged("ItemSequencia");
                    }
                }
            }
            /// <summary>
            /// CodCest is a string limited by BeltaroStringLength(20) with Precision[20:0], shown
            /// as a LookUpTextBox that names the same LookUpPrdItemFiscal lookup and column lists
            /// as IdClassifFiscal. Its LookUpInfo starts with System.String where IdClassifFiscal's
            /// starts with System.Nullable&lt;Int16&gt;, and its EdmKey points at
            /// LCF_COD_ESPECIFICADOR_ST.COD_CEST.
            /// </summary>
            [DataMember(IsRequired = false, Name = "CodCest", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Cód. CEST", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Cód. CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCest#false##200##Código do CEST#12#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
            public string CodCest
            {
                get
                {
                    return this._CodCest;
                }
                set
                {
                    // Ordinal string comparison as in CodCfop, so only a content change, including
                    // case or trailing spaces, triggers an update.
                    if ((this._CodCest != value))
                    {
                        // Validation comes before the changing call and the store, so a throw
                        // leaves the old code in place.
                        this.ValidateProperty("CodCest", value);
                        this.RaiseDataMemberChanging("CodCest");
                        this._CodCest = value;
                        // Called last, after the field holds the new code.
                        this.RaiseDataMemberChanged("CodCest");
                    }
                }
            }
        }
}
