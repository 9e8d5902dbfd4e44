/*
 * Holds part of the StkRomaneioItemParentComposition entity, which derives from Entity, with four
 * id columns of a romaneio item: the SKU, the stock deposit, an optional destination deposit and
 * an optional goods origin. Each getter returns its backing field directly. Each setter follows
 * one guarded sequence: compare the old and new values, call ValidateProperty with the incoming
 * value, raise the changing notification, store the value, then raise the changed notification.
 * The attributes carry serialization rules for DataContract and XmlSerializer, display labels and
 * order, and lookup metadata strings that tie each column to a lookup name and an EdmKey path. No
 * setter reads another property here, so callers can assign these ids in any order.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	using System;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Linq.Expressions;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ComponentModel.DataAnnotations.Schema;
	
	public partial class StkRomaneioItemParentComposition : Entity
	{
		#region Atributos
		
        /// <summary>
        /// IdSku is a nullable int. DataMember with IsRequired=true makes DataContractSerializer
        /// demand the member on deserialization, even though its value may be null, and
        /// EmitDefaultValue=true writes it out when null. Its lookup metadata names
        /// LookUpStkRomaneioItem, the same lookup IdOrigemMercadoria uses, and the EdmKey follows
        /// STK_ROMANEIO_ITEM into PRD_SKU_PRODUTO.ID_SKU.
        /// </summary>
        [DataMember(Name="IdSku", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdSku#false##12:0##Id Sku#5#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = @"STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
		public System.Nullable<int> IdSku
		{
			// Reads have no side effects: no validation and no notification, just the stored
			// value.
			get
			{
				return _IdSku;
			}
			set
			{
				// The current and incoming values are captured into locals so the comparison below
				// works on a stable pair, not on the field being written.
				var currentValue = _IdSku;
				var newValue = value;
				// This uses lifted equality on Nullable<int>. If the field holds 5 and value is 5,
				// nothing happens. Null over 5 or 5 over null proceeds, and null over null does
				// nothing. Repeating an assignment therefore raises no notifications and skips
				// validation.
				if (!(currentValue == newValue))
				{
					// Validation runs before any state changes. If it throws, neither notification
					// fires and _IdSku keeps its old value. The cast boxes the value, and a null
					// nullable becomes a null reference.
					ValidateProperty("IdSku", (object)value);
					// The changing notification fires while _IdSku still holds the old value, so a
					// handler that reads IdSku here sees the value being replaced.
					RaiseDataMemberChanging("IdSku");
					// The assignment must stay between the two notifications. Moving it before the
					// changing call would hand old-value handlers the new value.
					_IdSku = value;
					// The changed notification fires only after the store, so handlers reading
					// IdSku now see the new value.
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

        /// <summary>
        /// IdStkDeposito is a plain int, so it can never be null. DataMember IsRequired=true means
        /// a serialized payload without this member fails to deserialize. Its lookup is
        /// LookUpStkDeposito, and the EdmKey points at STK_DEPOSITO.ID_STK_DEPOSITO through the
        /// first deposit relation.
        /// </summary>
        [DataMember(Name="IdStkDeposito", EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false", EdmKey = @"STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		public int IdStkDeposito
		{
			// Like the other getters, this returns the field with no checks, so an unassigned
			// deposit reads as whatever the field was initialised with.
			get
			{
				return _IdStkDeposito;
			}
			set
			{
				var currentValue = _IdStkDeposito;
				var newValue = value;
				// This is an ordinary int comparison. Assigning 7 when the field already holds 7
				// skips validation and both notifications, while 7 to 8 runs the full sequence
				// below.
				if (!(currentValue == newValue))
				{
					// Validation comes first, with the value boxed to object. A throw here leaves
					// _IdStkDeposito unchanged and raises nothing.
					ValidateProperty("IdStkDeposito", (object)value);
					// Changing is raised before the store, so listeners still observe the previous
					// deposit id.
					RaiseDataMemberChanging("IdStkDeposito");
					_IdStkDeposito = value;
					// Changed is raised after the store, matching the order used by every setter
					// in this class.
					RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}

        /// <summary>
        /// IdStkDepositoDestino is a nullable int. Its DataMember has no IsRequired, so a payload
        /// may omit it and it then deserializes as null. It shares the display name "Id Stk
        /// Deposito" and Order 9 with IdStkDeposito, so a UI built from Display attributes labels
        /// both the same. The lookup name LookUpStkDeposito1 and the EdmKey through STK_DEPOSITO1
        /// are what tell the destination apart from the source deposit.
        /// </summary>
        [DataMember(Name="IdStkDepositoDestino", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdStkDepositoDestino#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposito1##false#false#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable###true#false", EdmKey = @"STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito1];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito1];LookUpFinalize[finalizeLookUpStkDeposito1];LookUpDisplayColumns[{\"CodDepositoDestino\" : \"Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDepositoDestino\" : true, \"DescDepositoDestino\" : true, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO];IsMeasure[false]")]
		public System.Nullable<int> IdStkDepositoDestino
		{
			// The getter returns null when no destination has been stored, because the property
			// type is nullable.
			get
			{
				return _IdStkDepositoDestino;
			}
			set
			{
				var currentValue = _IdStkDepositoDestino;
				var newValue = value;
				// Clearing a destination works through the lifted comparison. If the field holds
				// 3, assigning null compares unequal and proceeds, while assigning null over null
				// does nothing.
				if (!(currentValue == newValue))
				{
					// Validation receives a null reference when the destination is being cleared,
					// so any rule it applies to this name must accept null for the clear to
					// succeed.
					ValidateProperty("IdStkDepositoDestino", (object)value);
					// The changing notification is raised with the old destination still in place.
					RaiseDataMemberChanging("IdStkDepositoDestino");
					// The new destination is stored only after validation passed and the changing
					// handlers ran.
					_IdStkDepositoDestino = value;
					// The changed notification closes the sequence, so handlers see the stored
					// destination.
					RaiseDataMemberChanged("IdStkDepositoDestino");
				}
			}
		}

        /// <summary>
        /// IdOrigemMercadoria is a nullable byte, so it holds 0 to 255 or null. Its DataMember has
        /// no IsRequired, so it may be absent from a payload. It uses the same
        /// LookUpStkRomaneioItem lookup as IdSku, and its EdmKey runs through PRD_SKU_PRODUTO to
        /// LCF_ORIGEM_MERCADORIA, so the stored origin is reached via the SKU's product row, not a
        /// column of its own relation.
        /// </summary>
        [DataMember(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Origem Mercadoria", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Byte>#IdOrigemMercadoria#false##3:0##Id Origem Mercadoria#9#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = @"STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Id Origem Mercadoria)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		public System.Nullable<byte> IdOrigemMercadoria
		{
			// The getter returns the raw byte? value with no conversion.
			get
			{
				return _IdOrigemMercadoria;
			}
			set
			{
				// Both values are held as byte? locals, so the comparison below stays in the
				// nullable byte domain and never widens to int for storage.
				var currentValue = _IdOrigemMercadoria;
				var newValue = value;
				// The lifted byte? comparison makes assigning 2 over 2 a no-op, while 2 over null
				// or null over 2 runs the full sequence.
				if (!(currentValue == newValue))
				{
					// Validation runs with the boxed byte or a null reference before any change. A
					// failure leaves the previous origin in place.
					ValidateProperty("IdOrigemMercadoria", (object)value);
					// The changing notification fires with the previous origin still readable.
					RaiseDataMemberChanging("IdOrigemMercadoria");
					// The store happens only once validation and the changing handlers have
					// completed without throwing.
					_IdOrigemMercadoria = value;
					// The changed notification is raised after the store, the last step of the
					// same order every setter here keeps.
					RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}
		#endregion

	}
}
