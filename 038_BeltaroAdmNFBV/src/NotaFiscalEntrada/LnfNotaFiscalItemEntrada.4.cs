/*
 * Declares four string properties of the LnfNotaFiscalItemEntrada entity: a fiscal item
 * description, a goods origin description, a GTIN code and an operation purpose description. Each
 * property has its own backing field and carries data-contract, XML, length, display and lookup
 * metadata in attributes. Every setter runs the same sequence: do nothing if the value is
 * unchanged, then call ValidateProperty, raise the changing notification, store the value, and
 * raise the changed notification. Three of the properties name the LookUpPrdItemFiscal lookup, and
 * the fourth names LookUpLcfOperacaoFinalidadeItem. Warning 1591 is switched off for the whole
 * file and restored at its end, so these public members build without XML documentation comments.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

	public partial class LnfNotaFiscalItemEntrada: Entity
	{
		/// <summary>
		/// Of the four properties here, this is the only one with IsRequired=true on its
		/// DataMember, and its FunctionalPoint string also says IsNull[false]. The value is limited
		/// to 120 characters and is connected to CodItemFiscal. In the LookUpInfo string, the keys
		/// IdItemFiscal, CodItemFiscal, DescItemFiscal and Gtin each list the same pairs of lookup
		/// column and item property. Most pairs have matching names, but DescFinalidade pairs with
		/// DescFinalidadeItem and IdFinalidade pairs with IdFinalidadeItem, so renaming either item
		/// property means editing every one of those lists.
		/// </summary>
		[DataMember(Name="DescItemFiscal", IsRequired=true, EmitDefaultValue=true)]
		[BeltaroStringLength(120)]
		[DisplayAttribute(Name="Item Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL", IsSuggestion=false, LookUpInfo="System.String#DescItemFiscal#false##1200##Item Fiscal#2#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
		public string DescItemFiscal 
		{
			// The getter has no lazy load and no default value. It returns null until a setter or
			// deserialization assigns the field.
			get
			{
				// Returns the backing field as it is, so a value read here has already passed
				// through the setter sequence or came in by deserialization.
				return this._DescItemFiscal;
			}
			// Assigning the value the field already holds is a no-op: there is no validation and
			// no notification.
			set
			{
				// String inequality here compares by value, ordinally and case-sensitively. For
				// example, changing "Parafuso" to "parafuso" counts as a change and runs the full
				// sequence, and so does replacing null with "".
				if ((this._DescItemFiscal != value))
				{
					// Validation runs before any notification and before the field is written.
					// Whatever ValidateProperty does with a bad value therefore happens while the
					// old value is still in place.
					this.ValidateProperty("DescItemFiscal", value);
					// The changing notification fires while the field still holds the old value,
					// so a listener at this point reads the previous description.
					this.RaiseDataMemberChanging("DescItemFiscal");
					// The store sits between the two notifications. Moving it before the changing
					// notification would let listeners see the new value too early.
					this._DescItemFiscal = value;
					// The changed notification fires only after the store, so listeners reading
					// the property at this point get the new value.
					this.RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}
		
		/// <summary>
		/// This property is optional: its DataMember has no IsRequired, and the FunctionalPoint
		/// string says IsNull[true]. It holds up to 60 characters, and the FunctionalPoint string
		/// marks it IsEditable[false] with no connected field. Its FilterDataKey goes through
		/// LCF_ORIGEM_MERCADORIA rather than a column of the item table. The LookUpPrdItemFiscal
		/// mapping lists name it as a target (DescOrigemMercadoria=DescOrigemMercadoria), which
		/// ties its value to the fiscal item chosen there.
		/// </summary>
		[DataMember(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
		[BeltaroStringLength(60)]
		[DisplayAttribute(Name="Origem Mercadoria", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA", IsSuggestion=false, LookUpInfo="System.String#DescOrigemMercadoria#false##600##Origem Mercadoria#6#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
		public string DescOrigemMercadoria 
		{
			// Like the other getters, it returns the stored field with no fallback, so an item
			// with no origin yields null.
			get
			{
				// Returns the backing field without translating null to an empty string.
				return this._DescOrigemMercadoria;
			}
			// The setter follows the same guarded sequence as DescItemFiscal, keyed on the name
			// "DescOrigemMercadoria".
			set
			{
				// An unchanged value, including null assigned over null, returns here and raises
				// no events.
				if ((this._DescOrigemMercadoria != value))
				{
					// The string passed must match the property name exactly, because the same
					// literal names the member for validation and for both notifications.
					this.ValidateProperty("DescOrigemMercadoria", value);
					// The field still holds the old origin description when this notification
					// fires.
					this.RaiseDataMemberChanging("DescOrigemMercadoria");
					// The new value is written only after validation and the changing
					// notification.
					this._DescOrigemMercadoria = value;
					// Listeners learn of the new origin description only after it has been stored.
					this.RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// The GTIN is limited to 20 characters, and its FunctionalPoint string gives it a TextBox
		/// object class rather than LookUpTextBox. Its LookUpInfo string starts from the lookup
		/// column CodigoBarraGtin instead of Gtin, and LookUpColumns marks CodigoBarraGtin as
		/// false. Gtin is also one of the four keys in the LookUpPrdItemFiscal mapping lists,
		/// alongside IdItemFiscal, CodItemFiscal and DescItemFiscal.
		/// </summary>
		[DataMember(Name="Gtin", EmitDefaultValue=true)]
		[BeltaroStringLength(20)]
		[DisplayAttribute(Name="GTIN", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (GTIN)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"DescItemFiscal\" : \"Item Fiscal\", \"CodClassifFiscal\" : \"Código Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"DescFinalidade\" : \"Finalidade\", \"NomeUnidade\" : \"Unidade de Medida\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : false, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN", IsSuggestion=false, LookUpInfo="System.String#CodigoBarraGtin#false##250##Codigo Barra Gtin#11#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false")]
		public string Gtin 
		{
			// The getter returns the stored GTIN text as it is, with no format or check-digit
			// handling.
			get
			{
				// Returns the backing field, which is null until a value is assigned.
				return this._Gtin;
			}
			// The setter does not trim or normalize, so "789 " and "789" are different values and
			// both pass the inequality test.
			set
			{
				// Only a different string moves past this test into validation and notification.
				if ((this._Gtin != value))
				{
					// Checks run under the name "Gtin", the DataMember name, not under the lookup
					// column name CodigoBarraGtin.
					this.ValidateProperty("Gtin", value);
					// The changing notification goes out while the old GTIN is still stored.
					this.RaiseDataMemberChanging("Gtin");
					// The store happens between the two notifications, keeping the same order as
					// the other setters.
					this._Gtin = value;
					// The changed notification closes the sequence once the new GTIN is in the
					// field.
					this.RaiseDataMemberChanged("Gtin");
				}
			}
		}
		
		/// <summary>
		/// Its Display Order is 1, against 2 for DescOrigemMercadoria, 3 for DescItemFiscal and 4
		/// for Gtin. So it is declared last but sorts first wherever Order is honored. It is
		/// connected to IdOperacaoFinalidade and uses its own lookup, which shows two columns:
		/// IdOperacaoFinalidade and DescOperacaoFinalidade. Its LookUpInfo lists IdDocumentoTipo
		/// where the item lookup lists column mappings.
		/// </summary>
		[DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
		[BeltaroStringLength(60)]
		[DisplayAttribute(Name="Finalidade da Operação", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", IsSuggestion=false, LookUpInfo="System.String#DescOperacaoFinalidade#false##600##Descrição#1#true##::LookUpLcfOperacaoFinalidadeItem##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdDocumentoTipo[IdDocumentoTipo]##true#false")]
		public string DescOperacaoFinalidade 
		{
			// Returns the stored purpose description, or null when none has been set.
			get
			{
				// Returns the backing field directly.
				return this._DescOperacaoFinalidade;
			}
			// The setter uses the same guarded sequence, keyed on the name
			// "DescOperacaoFinalidade".
			set
			{
				// Assigning the current value again skips validation and both events.
				if ((this._DescOperacaoFinalidade != value))
				{
					// Validation sees the candidate value before anything is written to the field.
					this.ValidateProperty("DescOperacaoFinalidade", value);
					// Listeners notified here still read the previous purpose description.
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					// The field changes only after the changing notification has gone out.
					this._DescOperacaoFinalidade = value;
					// This notification ends the setter, and the property now returns the new
					// value.
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
	}
}
#pragma warning restore 1591
