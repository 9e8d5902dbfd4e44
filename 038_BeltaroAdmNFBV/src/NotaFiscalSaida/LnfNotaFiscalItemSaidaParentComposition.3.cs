/*
 * Defines four string properties of an entity mapped to the LNF_NOTA_FISCAL_ITEM_SAIDA table, each
 * with change tracking. Their attributes give each one a serialized name, a maximum length,
 * display settings and a lookup configuration string. Every setter follows one fixed sequence: it
 * ignores a value equal to the current one, calls ValidateProperty, raises a changing
 * notification, stores the value in its backing field and raises a changed notification. Three of
 * the properties name the same LookUpPrdItemFiscal lookup, whose mapping string lists all three of
 * them, so one pick there can supply them together. DescOperacaoFinalidade has its own lookup,
 * whose info names IdDocumentoTipo.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    //NF: LNF_NOTA_FISCAL_ITEM_SAIDA
    public partial class LnfNotaFiscalItemSaidaParentComposition : Entity
    {
        /// <summary>
        /// This is the only property here whose DataMember lacks IsRequired, and the only one with
        /// AutoGenerateField = false. That matches IsNull[true] in its FunctionalPoint string,
        /// while the other three declare IsNull[false]. Its FunctionalPoint string also says
        /// IsEditable[false] and connects it to IdClassificacaoServico. Its FilterDataKey reaches
        /// the text through two joined tables rather than a column on the item row. In the
        /// LookUpInfo mapping, the lookup's IdClassifFiscalServ is paired with
        /// IdClassifFiscalServicoMun, unlike the other pairs, which share one name on both sides.
        /// </summary>
        [DataMember(Name = "DescClassifFiscalServ", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Classif Fiscal Servico", Description = "", Order = (3), AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassificacaoServico];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Desc Classif Fiscal Servico)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscalServ#false##600##Desc Classif Fiscal Servico#11#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscalServ
        {
            get { return this._DescClassifFiscalServ;}
            // C# compares strings by value, so assigning the same text again, or null over null,
            // returns without validating or raising anything. Without this guard, every repeated
            // binding write would produce a changing and changed pair for a value that did not
            // change.
            set
            {
                if (this._DescClassifFiscalServ != value)
                {
                    // Validation runs while the backing field still holds the old value, so a
                    // rejection that throws here leaves both the field and any listeners
                    // untouched.
                    ValidateProperty("DescClassifFiscalServ", value);
                    // Changing is raised before the assignment and Changed after it. A handler of
                    // the first therefore reads the old value through the getter, and a handler of
                    // the second reads the new one. Reordering these three lines would break that
                    // guarantee.
                    this.RaiseDataMemberChanging("DescClassifFiscalServ");
                    this._DescClassifFiscalServ = value;
                    this.RaiseDataMemberChanged("DescClassifFiscalServ");
                
                }
            }
        }
        /// <summary>
        /// This property is required and limited to 40 characters. With EmitDefaultValue = true, a
        /// null value is still written by the data contract serializer instead of being skipped.
        /// Its Order is 1, the same as DescOperacaoFinalidade, so that number alone does not decide
        /// which of the two comes first. The FunctionalPoint string marks it IsEditable[false] with
        /// ConnectedField IdFinalidade. The LookUpInfo maps DescFinalidade=DescFinalidade from the
        /// LookUpPrdItemFiscal result, so the text arrives with the picked item rather than being
        /// typed.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescFinalidade", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Finalidade", Description = "", Order = (1), AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Finalidade)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescFinalidade#false##400##Desc Finalidade#7#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            get { return this._DescFinalidade;}
            set
            {
                // For example, setting "A" when the field already holds "A" stops here. Setting
                // "A" when it holds null, or null when it holds "A", continues to validation,
                // because null differs from any non-null string.
                if (this._DescFinalidade != value)
                {
                    // The value reaches ValidateProperty under the name "DescFinalidade".
                    // Validation therefore depends on this string matching the property name
                    // exactly, and the same literal is used by both notifications below.
                    ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    // The field is written only between the two notifications and only after
                    // validation has returned. This is the single place where the value changes
                    // through the property.
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                
                }
            }
        }
        /// <summary>
        /// This property is required and limited to 120 characters, with Order 2 for display.
        /// Unlike the two lookup-filled descriptions, its FunctionalPoint string says
        /// IsEditable[true] and leaves ConnectedField empty. Its FilterDataKey points at a column
        /// on the item row itself, LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL, not at a joined
        /// table. The LookUpInfo names DescItemFiscal, IdItemFiscal, CodItemFiscal and Gtin as
        /// entry points, and each lists the same set of columns to copy from the picked
        /// PRD_ITEM_FISCAL row.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescItemFiscal", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Item Fiscal", Description = "", Order = (2), AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescItemFiscal#false##1200##Desc Item Fiscal#2#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
        {
            get { return this._DescItemFiscal;}
            set
            {
                // The guard is the same here: an equal string means no validation and no events.
                // Code that needs to re-run validation must therefore assign a different value,
                // because re-assigning the current one has no effect.
                if (this._DescItemFiscal != value)
                {
                    // If ValidateProperty rejects the value, for instance text over the
                    // 120-character limit declared above, nothing after this call runs.
                    ValidateProperty("DescItemFiscal", value);
                    this.RaiseDataMemberChanging("DescItemFiscal");
                    // The backing field is written directly instead of through the property, so
                    // this assignment does not re-enter the setter.
                    this._DescItemFiscal = value;
                    this.RaiseDataMemberChanged("DescItemFiscal");
                
                }
            }
        }
        /// <summary>
        /// This property is required and limited to 60 characters. With IsRequired = true on the
        /// DataMember, data contract deserialization of a payload that omits DescOperacaoFinalidade
        /// fails instead of leaving the property null. Its FunctionalPoint string connects it to
        /// IdOperacaoFinalidade and uses its own lookup, LookUpLcfOperacaoFinalidadeItem. That
        /// lookup shows only two columns, with the ID hidden and the description visible. Its
        /// LookUpInfo names IdDocumentoTipo and the LCF_OPERACAO_FINALIDADE table.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Finalidade da Operação", Description = "", Order = (1), AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : false, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescOperacaoFinalidade#false##600##Descrição#1#true##::LookUpLcfOperacaoFinalidadeItem##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdDocumentoTipo[IdDocumentoTipo]##true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get { return this._DescOperacaoFinalidade;}
            set
            {
                // A value equal to the current one returns here, so no validation or notification
                // takes place.
                if (this._DescOperacaoFinalidade != value)
                {
                    // As in the other setters, validation comes first, so a rejected value never
                    // reaches the backing field or either notification.
                    ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    // The changing and changed notifications wrap this assignment. Listeners
                    // therefore always see a consistent old value before the change and the new
                    // value after it.
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                
                }
            }
        }
	}

}
