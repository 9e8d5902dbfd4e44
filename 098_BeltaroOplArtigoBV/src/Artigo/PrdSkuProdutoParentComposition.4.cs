/*
 * Declares part of an entity class that exposes SKU product attributes as properties: a product
 * flag, purchase and sales flags, variant labels, a width and a fiscal item code. Metadata
 * attributes on each property drive serialization, display and lookups. Every property reads its
 * backing field directly, and every setter runs the same sequence: compare with the stored value,
 * validate, raise a changing notification, store, then raise a changed notification. State lives
 * only in those backing fields. Assigning a value equal to the stored one does nothing, so no
 * validation or notification runs in that case.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
        public partial class PrdSkuProdutoParentComposition : Entity
        {
            /// <summary>
            /// Nullable flag read through a related finalidade row: FilterDataKey and EdmKey both
            /// name the path PRD_SKU_PRODUTO.LCF_FINALIDADE.INDICA_PRODUTO. The FunctionalPoint
            /// string marks it IsNull[true], shows it as a check box and ties it to the
            /// LookUpLcfFinalidade lookup, whose display columns include this same flag.
            /// EmitDefaultValue=true keeps a null value in data contract output instead of dropping
            /// the member.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="IndicaProduto")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade];LookUpTitle[Seleção de (Indica Produto)];LookUpQuery[executeLookUpLcfFinalidade];LookUpFinalize[finalizeLookUpLcfFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Código da Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"IndicaProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IndicaProduto\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_FINALIDADE.INDICA_PRODUTO];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.LCF_FINALIDADE.INDICA_PRODUTO", IsSuggestion=false, LookUpInfo="System.Nullable<Boolean>#IndicaProduto#false##0:0##Indica Produto#2#true##::LookUpLcfFinalidade##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
            [Display(Name="Indica Produto", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
            public Nullable<bool> IndicaProduto
            {
                // Returns the backing field as is, with no defaulting or loading step, so callers
                // must be ready for null.
                get
                {
                    return this._IndicaProduto; 
                }
                set
                {
                    // The lifted != on bool? already yields a plain bool, so the cast changes
                    // nothing, and null and false compare unequal. Example: with null stored,
                    // assigning false gives null != false = true and the update runs. Assigning
                    // null again gives false, and the setter returns without any notification.
                    if ((bool)(this._IndicaProduto != value))
                    {
                        // Validation runs first, while the field still holds the old value and
                        // before either notification. Whatever ValidateProperty does with the name
                        // and proposed value therefore happens before observers hear of a change.
                        this.ValidateProperty("IndicaProduto", value);
                        // Raised before the store, so anything it triggers still sees the old
                        // value through the getter.
                        this.RaiseDataMemberChanging("IndicaProduto");
                        // The store sits between the two notifications; moving it above
                        // RaiseDataMemberChanging would let the changing step observe the new
                        // value.
                        this._IndicaProduto = value;
                        // Raised only after the store, so handlers reading IndicaProduto get the
                        // new value. The property name is passed as a plain string literal in
                        // three places, so renaming the property means editing each literal by
                        // hand.
                        this.RaiseDataMemberChanged("IndicaProduto");
                    }
                }
            }

            /// <summary>
            /// Required, non-nullable purchase flag. IsRequired=true makes the data contract
            /// serializer reject input that lacks this member, and IsNull[false] in the metadata
            /// agrees with that. Unlike IndicaProduto, it maps straight to a PRD_SKU_PRODUTO column
            /// and has no lookup.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="IndicaSkuCompra", IsRequired=true)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.INDICA_SKU_COMPRA", IsSuggestion=false, LookUpInfo="")]
            [Display(Name="Utilizado em Compra", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
            public bool IndicaSkuCompra
            {
                get
                {
                    return this._IndicaSkuCompra; 
                }
                set
                {
                    // A plain bool comparison with no null state: only a real true/false flip
                    // passes this test, so setting the current value repeatedly raises nothing.
                    if ((bool)(this._IndicaSkuCompra != value))
                    {
                        this.ValidateProperty("IndicaSkuCompra", value);
                        this.RaiseDataMemberChanging("IndicaSkuCompra");
                        this._IndicaSkuCompra = value;
                        this.RaiseDataMemberChanged("IndicaSkuCompra");
                    }
                }
            }

            /// <summary>
            /// Sales counterpart of IndicaSkuCompra, with the same required, non-nullable contract.
            /// Display Order 13 follows the purchase flag's 12.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="IndicaSkuVenda", IsRequired=true)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.INDICA_SKU_VENDA", IsSuggestion=false, LookUpInfo="")]
            [Display(Name="Utilizado em Vendas", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
            public bool IndicaSkuVenda
            {
                get
                {
                    return this._IndicaSkuVenda; 
                }
                set
                {
                    if ((bool)(this._IndicaSkuVenda != value))
                    {
                        this.ValidateProperty("IndicaSkuVenda", value);
                        this.RaiseDataMemberChanging("IndicaSkuVenda");
                        this._IndicaSkuVenda = value;
                        this.RaiseDataMemberChanged("IndicaSkuVenda");
                    }
                }
            }

            /// <summary>
            /// The property and data member are spelled Labe3, while the display name and lookup
            /// title say Label3. Both LookUpDisplayColumns and LookUpColumns list Label3 and Labe3
            /// as separate keys. Because the DataMember Name is given explicitly, renaming the C#
            /// property would not change the serialized name Labe3.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="Labe3")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor3];LookUpTitle[Seleção de (Label3)];LookUpQuery[executeLookUpPrdArtigoVarianteValor3];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor3];LookUpDisplayColumns[{\"IdPrdVarianteValor3\" : \"Id Prd Variante Valor3\", \"Label3\" : \"Label3\", \"Labe3\" : \"Label3\"}];LookUpColumns[{\"IdPrdVarianteValor3\" : true, \"Label3\" : true, \"Labe3\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.LABEL];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.LABEL", IsSuggestion=false, LookUpInfo="System.String#Labe3#false##60:0##Label3#4#true##::LookUpPrdArtigoVarianteValor3##false#false#PRD_ARTIGO_VARIANTE_VALOR3#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false")]
            [Display(Name="Label3", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
[BeltaroStringLength(60)]
            public string Labe3
            {
                get
                {
                    return this._Labe3; 
                }
                set
                {
                    // String != compares contents, not references, so assigning an equal string
                    // built elsewhere is a no-op. Null and the empty string count as different, so
                    // switching between them does validate and notify.
                    if ((bool)(this._Labe3 != value))
                    {
                        this.ValidateProperty("Labe3", value);
                        this.RaiseDataMemberChanging("Labe3");
                        this._Labe3 = value;
                        this.RaiseDataMemberChanged("Labe3");
                    }
                }
            }

            /// <summary>
            /// The four variant labels and LabelHorizontal are each capped at 60 characters by
            /// BeltaroStringLength, which matches Precision[60:0] in the metadata. That length
            /// check is expected to run through ValidateProperty before the value is stored.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="Label1")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor1];LookUpTitle[Seleção de (Label1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor1];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor1];LookUpDisplayColumns[{\"IdPrdVarianteValor1\" : \"Id Prd Variante Valor1\", \"DescAtributo1\" : \"Desc Atributo\", \"DescAtributoResumido1\" : \"Desc Atributo Resumido\", \"Label1\" : \"Label1\"}];LookUpColumns[{\"IdPrdVarianteValor1\" : true, \"DescAtributo1\" : true, \"DescAtributoResumido1\" : true, \"Label1\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.LABEL];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.LABEL", IsSuggestion=false, LookUpInfo="System.String#Label1#false##60:0##Label1#4#true##::LookUpPrdArtigoVarianteValor1##false#false#PRD_ARTIGO_VARIANTE_VALOR1#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo1,DescAtributo1,DescAtributoResumido1[CodAtributo1,DescAtributo1,DescAtributoResumido1]#IdPrdVarianteValor1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1];Label1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1]#true#false")]
            [Display(Name="Label1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
[BeltaroStringLength(60)]
            public string Label1
            {
                get
                {
                    return this._Label1; 
                }
                set
                {
                    // Same guard and sequence as the other labels. Label1's lookup is wider,
                    // though: per its FunctionalPoint string it also shows DescAtributo1 and
                    // DescAtributoResumido1 beside the id and the label, while Label2 and Label4
                    // show only id and label.
                    if ((bool)(this._Label1 != value))
                    {
                        this.ValidateProperty("Label1", value);
                        this.RaiseDataMemberChanging("Label1");
                        this._Label1 = value;
                        this.RaiseDataMemberChanged("Label1");
                    }
                }
            }

            /// <summary>
            /// Reads the LABEL column of PRD_ARTIGO_VARIANTE_VALOR2 through the SKU row. Every
            /// label here shares Display Order 3, so Order alone does not fix their relative
            /// position in generated layouts.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="Label2")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor2];LookUpTitle[Seleção de (Label2)];LookUpQuery[executeLookUpPrdArtigoVarianteValor2];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor2];LookUpDisplayColumns[{\"IdPrdVarianteValor2\" : \"Id Prd Variante Valor2\", \"Label2\" : \"Label2\"}];LookUpColumns[{\"IdPrdVarianteValor2\" : true, \"Label2\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.LABEL];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.LABEL", IsSuggestion=false, LookUpInfo="System.String#Label2#false##60:0##Label2#3#true##::LookUpPrdArtigoVarianteValor2##false#false#PRD_ARTIGO_VARIANTE_VALOR2#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false")]
            [Display(Name="Label2", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
[BeltaroStringLength(60)]
            public string Label2
            {
                get
                {
                    return this._Label2; 
                }
                set
                {
                    if ((bool)(this._Label2 != value))
                    {
                        this.ValidateProperty("Label2", value);
                        this.RaiseDataMemberChanging("Label2");
                        this._Label2 = value;
                        this.RaiseDataMemberChanged("Label2");
                    }
                }
            }

            /// <summary>
            /// Same shape as Label2, differing only in the variant number 4 in its lookup names,
            /// EdmKey and FilterDataKey.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="Label4")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor4];LookUpTitle[Seleção de (Label4)];LookUpQuery[executeLookUpPrdArtigoVarianteValor4];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor4];LookUpDisplayColumns[{\"IdPrdVarianteValor4\" : \"Id Prd Variante Valor4\", \"Label4\" : \"Label4\"}];LookUpColumns[{\"IdPrdVarianteValor4\" : true, \"Label4\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.LABEL];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.LABEL", IsSuggestion=false, LookUpInfo="System.String#Label4#false##60:0##Label4#3#true##::LookUpPrdArtigoVarianteValor4##false#false#PRD_ARTIGO_VARIANTE_VALOR4#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false")]
            [Display(Name="Label4", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
[BeltaroStringLength(60)]
            public string Label4
            {
                get
                {
                    return this._Label4; 
                }
                set
                {
                    if ((bool)(this._Label4 != value))
                    {
                        this.ValidateProperty("Label4", value);
                        this.RaiseDataMemberChanging("Label4");
                        this._Label4 = value;
                        this.RaiseDataMemberChanged("Label4");
                    }
                }
            }

            /// <summary>
            /// The horizontal label comes from PRD_ARTIGO_VARIANTE_VALOR with no number suffix,
            /// unlike Labe3 and Label1 through Label4. Its display name is just Label, and its
            /// lookup display map pairs IdPrdVarianteValorHorizontal with LabelHorizontal.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="LabelHorizontal")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValorHorizontal];LookUpTitle[Seleção de (Label)];LookUpQuery[executeLookUpPrdArtigoVarianteValorHorizontal];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValorHorizontal];LookUpDisplayColumns[{\"IdPrdVarianteValorHorizontal\" : \"Id Prd Variante Valor\", \"LabelHorizontal\" : \"Label Horizontal\"}];LookUpColumns[{\"IdPrdVarianteValorHorizontal\" : true, \"LabelHorizontal\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.LABEL", IsSuggestion=false, LookUpInfo="System.String#LabelHorizontal#false##60:0##Label Horizontal#1#true##::LookUpPrdArtigoVarianteValorHorizontal##false#false#PRD_ARTIGO_VARIANTE_VALOR#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
            [Display(Name="Label", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
[BeltaroStringLength(60)]
            public string LabelHorizontal
            {
                get
                {
                    return this._LabelHorizontal; 
                }
                set
                {
                    // Reassigning the value already held triggers no validation and no
                    // notification, the same as for every other label.
                    if ((bool)(this._LabelHorizontal != value))
                    {
                        this.ValidateProperty("LabelHorizontal", value);
                        this.RaiseDataMemberChanging("LabelHorizontal");
                        this._LabelHorizontal = value;
                        this.RaiseDataMemberChanged("LabelHorizontal");
                    }
                }
            }

            /// <summary>
            /// Optional decimal width stored directly on PRD_SKU_PRODUTO, with no lookup. The
            /// metadata gives Precision[10:3], a numeric text box and IsEditable[true].
            /// IsEditable[true] is also set on the two SKU flags and LxCodigoItemFiscal, but not on
            /// the labels or IndicaProduto.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="Largura")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.LARGURA];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.LARGURA", IsSuggestion=false, LookUpInfo="")]
            [Display(Name="Largura", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
            public Nullable<decimal> Largura
            {
                get
                {
                    return this._Largura; 
                }
                set
                {
                    // Lifted decimal? comparison uses numeric equality and ignores scale. Example:
                    // with 1.5 stored, assigning 1.50 compares equal, so nothing is stored or
                    // raised and the old scale stays. Null versus 0 compares unequal, so clearing
                    // a zero width does notify.
                    if ((bool)(this._Largura != value))
                    {
                        this.ValidateProperty("Largura", value);
                        this.RaiseDataMemberChanging("Largura");
                        this._Largura = value;
                        this.RaiseDataMemberChanged("Largura");
                    }
                }
            }

            /// <summary>
            /// Required fiscal item code held as a byte, so the value is 0 to 255, which fits in
            /// the three digits of Precision[3:0]. DomainName[LX_CODIGO_ITEM_FISCAL] with
            /// ObjectClass[ComboBox] ties it to a named set of choices. Its key path goes through
            /// PRD_ARTIGO rather than ending on a PRD_SKU_PRODUTO column.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="LxCodigoItemFiscal", IsRequired=true)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_CODIGO_ITEM_FISCAL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL];IsMeasure[false]")]
            [BeltaroPublicationField(EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL", IsSuggestion=false, LookUpInfo="")]
            [Display(Name="Geração do Item Fiscal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [EditableAttribute(true)]
            public byte LxCodigoItemFiscal
            {
                get
                {
                    return this._LxCodigoItemFiscal; 
                }
                set
                {
                    // The bytes are promoted to int for the comparison. Because the type is
                    // non-nullable, 0 is a real code here rather than an absence: if the field
                    // still holds 0, assigning 0 raises nothing.
                    if ((bool)(this._LxCodigoItemFiscal != value))
                    {
                        // The proposed code is validated before either notification, as in every
                        // setter here, so the byte reaching the field has already gone through
                        // ValidateProperty.
                        this.ValidateProperty("LxCodigoItemFiscal", value);
                        this.RaiseDataMemberChanging("LxCodigoItemFiscal");
                        this._LxCodigoItemFiscal = value;
                        this.RaiseDataMemberChanged("LxCodigoItemFiscal");
                    }
                }
            }
        }
}
