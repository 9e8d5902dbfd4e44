/*
 * Declares four string properties on the StkRomaneioItemParentComposition entity: CodSku, DescSku,
 * DescDeposito and DescDepositoDestino. Attributes on each property control three things:
 * serialization (DataContract and XmlSerializer), display order and labels, a length limit, and
 * Beltaro lookup metadata. CodSku and DescSku are bound to LookUpStkRomaneioItem, while the two
 * depot descriptions use LookUpStkDeposito and LookUpStkDeposito1. Every setter follows the same
 * sequence from the Beltaro.Data.Entity base: skip when the value is unchanged, validate, raise
 * Changing, store, raise Changed. The only state involved is each property's own backing field.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;

	public partial class StkRomaneioItemParentComposition : Beltaro.Data.Entity
	{
		/// <summary>
		/// IsRequired makes DataContractSerializer reject input with no CodSku member, and
		/// EmitDefaultValue writes it out even when null. XmlAttribute makes XmlSerializer write it
		/// as an attribute rather than a child element. The length limit of 25 matches
		/// Precision[25:0] in the FunctionalPoint string. That string also sets IsNull[false] and
		/// names LookUpStkRomaneioItem, the same lookup DescSku uses. Its FilterDataKey and the
		/// EdmKey both point at STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código de Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Código de Produto (SKU))];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodSku#false##25:0##Código de Produto (SKU)#3#true##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public string CodSku
		{
			// Reading has no side effects: it hands back the stored field with no conversion or
			// loading.
			get
			{
				// A value set through deserialization or by the setter below comes back here
				// exactly as stored, including null.
				return _CodSku;
			}
			set
			{
				// String != compares content ordinally and case-sensitively. Assigning "ABC" over
				// "ABC" is therefore a no-op with no validation and no events, while "abc" over
				// "ABC" goes through. Null over null is skipped, but null over an empty string
				// counts as a change.
				if (_CodSku != value)
				{
					// Validation checks the incoming value before any state changes. If it throws,
					// the exception propagates and both the field and the change events are left
					// untouched.
					base.ValidateProperty("CodSku", value);
					// Changing is raised while _CodSku still holds the old value, so handlers can
					// still read the previous SKU code. Moving this call below the assignment
					// would hide that value from them.
					base.RaiseDataMemberChanging("CodSku");
					// The assignment sits between the two notifications so that every listener
					// sees a consistent before-and-after pair.
					_CodSku = value;
					// Changed fires only after the store, so handlers reading CodSku get the new
					// value. The property name is passed as a literal in all three base calls, so
					// renaming the property means updating these strings too.
					base.RaiseDataMemberChanged("CodSku");
				}
			}
		}

		/// <summary>
		/// DescDeposito is required in the data contract like CodSku, with a 60-character limit
		/// matching Precision[60:0]. The FunctionalPoint string links it to CodDeposito through
		/// ConnectedField and to LookUpStkDeposito. That lookup lists CodDeposito, DescDeposito and
		/// IdStkDeposito, but LookUpColumns marks only the first two as true. The EdmKey path is
		/// STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescDeposito", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Depósito de Origem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito de Origem)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito#1#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			// Returns the stored depot description without touching the connected CodDeposito
			// value.
			get
			{
				return _DescDeposito;
			}
			set
			{
				// Same ordinal content check as CodSku: re-assigning identical text raises no
				// events and runs no validation.
				if (_DescDeposito != value)
				{
					// Validation of the new depot text happens before the Changing notification,
					// so a rejected value never produces a Changing event.
					base.ValidateProperty("DescDeposito", value);
					base.RaiseDataMemberChanging("DescDeposito");
					_DescDeposito = value;
					// The literal "DescDeposito" must stay in step with the property name for
					// base-class listeners keyed on it.
					base.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}

		/// <summary>
		/// Unlike the other three properties, the DataMember here omits IsRequired (default false),
		/// so input without this member still deserializes and leaves the field at its default. The
		/// FunctionalPoint string sets IsNull[true] for the same field. It uses a second depot
		/// lookup, LookUpStkDeposito1, with the Destino column names. Per LookUpInfo, that lookup
		/// reads the alias STK_DEPOSITO1 over the STK_DEPOSITO table, so the origin and destination
		/// depots come from separate joins of one table.
		/// </summary>
		[DataMember(Name = "DescDepositoDestino", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Depósito de Destino", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Depósito de Destino)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescDepositoDestino#false##60:0##Depósito#1#true##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO")]
		public string DescDepositoDestino
		{
			// May return null, since this field is optional in both the contract and the
			// functional metadata.
			get
			{
				return _DescDepositoDestino;
			}
			set
			{
				// Because the field is optional, clearing it from text to null counts as a change
				// and runs the full validate-and-notify sequence. Assigning null when it is
				// already null is skipped.
				if (_DescDepositoDestino != value)
				{
					// The validation hook receives the possibly null value as-is. This setter does
					// not coerce null to an empty string.
					base.ValidateProperty("DescDepositoDestino", value);
					base.RaiseDataMemberChanging("DescDepositoDestino");
					_DescDepositoDestino = value;
					// Changed is raised after the store, mirroring the other three setters, so
					// listeners read the new destination description.
					base.RaiseDataMemberChanged("DescDepositoDestino");
				}
			}
		}

		/// <summary>
		/// DescSku allows 120 characters, matching Precision[120:0], and is required in the data
		/// contract. ConnectedField[CodSku] ties it to the SKU code, and it shares
		/// LookUpStkRomaneioItem with CodSku. Of the lookup's display columns, LookUpColumns marks
		/// only NumeroRomaneioOrigem, CodSku and DescSku as true. Display Order 2 places it right
		/// after CodSku at 1. The EdmKey and FilterDataKey point at
		/// STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescSku", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Produto (SKU)", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(120)]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescSku#false##120:0##Produto (SKU)#4#true##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku
		{
			// Returns the stored description. Nothing here re-derives it from CodSku, so the two
			// can differ if set independently.
			get
			{
				return _DescSku;
			}
			set
			{
				// Description text is compared by content: trailing-space or case differences
				// count as changes and trigger validation and events.
				if (_DescSku != value)
				{
					// Runs before any notification, so a value the base rejects leaves _DescSku
					// and all listeners untouched.
					base.ValidateProperty("DescSku", value);
					// Fired while the old description is still stored, letting handlers compare it
					// against the incoming value.
					base.RaiseDataMemberChanging("DescSku");
					// Stores the reference as given; the setter neither trims it nor enforces the
					// 120-character limit itself.
					_DescSku = value;
					// Completes the Changing and Changed pair for DescSku, passing the same
					// literal name as the two calls above.
					base.RaiseDataMemberChanged("DescSku");
				}
			}
		}
	}
}
