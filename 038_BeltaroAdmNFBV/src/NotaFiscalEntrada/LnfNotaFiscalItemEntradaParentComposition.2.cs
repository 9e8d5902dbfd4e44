/*
 * Holds four string properties of the partial LnfNotaFiscalItemEntradaParentComposition class:
 * classification text, item purpose, fiscal item text and operation purpose, each kept in a
 * private backing field. Attributes on each property control data-contract and XML-attribute
 * serialization, display label and order, length limits, and the lookup metadata strings read by
 * the Beltaro tooling. DescClassifFiscal, DescFinalidadeItem and DescItemFiscal share the
 * LookUpPrdItemFiscal lookup, whose mapping copies values from one chosen row into all three and
 * into related code and id fields. DescOperacaoFinalidade uses its own operation-purpose lookup.
 * Every setter runs the same sequence: a change check, validation, a changing notice, the store
 * and a changed notice.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntradaParentComposition
    {
		/// <summary>
		/// Classification text for the item. Its lookup returns fiscal-item rows, and choosing one
		/// fills this field together with the code, origin, purpose, unit and CEST fields listed in
		/// the mapping. A mapped field renamed on either side stops being filled.
		/// BeltaroStringLength caps the text at 60 characters, and the value may be null.
		/// </summary>
		[DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "NCM", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (NCM)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##600##Classificação Fiscal#4#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
		public string DescClassifFiscal
		{
			// Returns the backing field as stored, with no default or trimming, so it reads null
			// until something assigns a value.
			get
			{
				return this._DescClassifFiscal;
            }
			// Assignments go through the guarded sequence below, and every setter here uses the
			// same order of the four calls.
			set
			{
				// String inequality compares contents, not references. Assigning "ABC" over a
				// stored "ABC" therefore skips validation and raises no events. Null over null is
				// also a no-op, but "" over null counts as a change.
				if (this._DescClassifFiscal != value)
				{
					// Validation sees the incoming value before anything is announced or stored.
					// If ValidateProperty throws, the field keeps its old value and neither
					// notification fires.
					this.ValidateProperty("DescClassifFiscal", value);
					// Raised while the field still holds the old value, so a handler that reads
					// DescClassifFiscal at this point sees the value about to be replaced.
					this.RaiseDataMemberChanging("DescClassifFiscal");
					// Writes the backing field directly. Code that writes the field anywhere else
					// skips both validation and the two notifications.
					this._DescClassifFiscal = value;
					// Raised only after the store, so handlers read the new value. Moving this
					// call above the assignment would hand them the old one.
					this.RaiseDataMemberChanged("DescClassifFiscal");
				}
			}
		}

        /// <summary>
        /// Finalidade Item
        /// </summary>
		[DataMember(Name = "DescFinalidadeItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Finalidade Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Finalidade Item)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescFinalidade#false##400##Finalidade#7#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE")]
		public string DescFinalidadeItem
		{
			// Returns the stored item purpose. The fiscal-item lookup mapping pairs the row's
			// DescFinalidade column with this property (DescFinalidade=DescFinalidadeItem), and
			// IdFinalidade with IdFinalidadeItem, so the row and entity names differ here.
			get
			{
				return this._DescFinalidadeItem;
            }
			set
			{
				// Equal text returns at once, with no validation and no events. A different value,
				// including null replacing text, continues below.
				if (this._DescFinalidadeItem != value)
				{
					// The property name is passed as a literal string. If the property is renamed
					// and the literal is not, validation and both notifications still receive the
					// old name.
					this.ValidateProperty("DescFinalidadeItem", value);
					this.RaiseDataMemberChanging("DescFinalidadeItem");
					this._DescFinalidadeItem = value;
					// Listeners see this change only after the 40-character item purpose is
					// stored. This is the same post-store timing used by the other setters.
					this.RaiseDataMemberChanged("DescFinalidadeItem");
				}
			}
		}

		/// <summary>
		/// Unlike the other properties here, the fiscal item text is marked IsRequired on its data
		/// member and IsNull[false] in its metadata. It allows up to 120 characters and names
		/// CodItemFiscal as its connected field. Because IsRequired is set, data-contract
		/// deserialization fails when the member is absent from the input. Its lookup mapping is
		/// keyed by IdItemFiscal, CodItemFiscal, DescItemFiscal and Gtin, and each key lists the
		/// same thirteen assignments, from CodClassifFiscal through IdCest.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescItemFiscal#false##1200##Item Fiscal#2#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
		public string DescItemFiscal
		{
			// Returns the stored text. The required flag does not give a fresh instance a value,
			// so this can still return null until it is assigned.
			get
			{
				return this._DescItemFiscal;
            }
			set
			{
				// Clearing the text to null counts as a change and reaches ValidateProperty.
				// Nothing in this setter rejects null by itself.
				if (this._DescItemFiscal != value)
				{
					this.ValidateProperty("DescItemFiscal", value);
					// The changing notice comes after validation accepts the value, so listeners
					// are never told about a change that validation stopped.
					this.RaiseDataMemberChanging("DescItemFiscal");
					this._DescItemFiscal = value;
					// Fires once per real change. Assigning the same text repeatedly raises it
					// only the first time, because later assignments fail the inequality check.
					this.RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}

        /// <summary>
        /// Finalidade da operação
        /// </summary>
		[DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Finalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##600##Descrição#1#true##::LookUpLcfOperacaoFinalidadeItem##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdDocumentoTipo[IdDocumentoTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			// Filled from the LookUpLcfOperacaoFinalidadeItem lookup over LCF_OPERACAO_FINALIDADE,
			// which shows only IdOperacaoFinalidade and DescOperacaoFinalidade and names
			// IdOperacaoFinalidade as the connected field. Its publication info also lists
			// IdDocumentoTipo. Unlike the fiscal-item lookup, it carries no list of fields to copy
			// into this entity.
			get
			{
				return this._DescOperacaoFinalidade;
            }
			// BeltaroStringLength caps the value at 60 characters and the metadata marks it
			// nullable. Assigning null when text is stored passes the change check and goes
			// through validation like any other new value.
			set
			{
				// Same content comparison as the other setters. Re-selecting the operation purpose
				// already shown leaves the field and listeners untouched.
				if (this._DescOperacaoFinalidade != value)
				{
					// Validation comes first, so if ValidateProperty throws for the new operation
					// purpose, the old text stays in place and no notification fires.
					this.ValidateProperty("DescOperacaoFinalidade", value);
					// Raised before the store, so handlers can still read the previous operation
					// purpose.
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					// This is the only place in this setter where the backing field changes, and
					// it sits between the two notifications.
					this._DescOperacaoFinalidade = value;
					// Raised after the store, so handlers reading DescOperacaoFinalidade get the
					// value just assigned.
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
    }
}
