/*
 * Holds four identifiers for a stock romaneio item: its own key, the romaneio it belongs to, and
 * an optional origin item together with that item's romaneio. Each one is an Int64 property on an
 * Entity subclass, carrying attributes for display, lookup, data contract and XML serialization.
 * Every setter runs the same sequence: it does nothing when the new value equals the stored one,
 * and otherwise validates, raises a changing notification, stores the value and raises a changed
 * notification. The two origin properties name the same lookup, LookUpStkRomaneioItem, with the
 * query executeLookUpStkRomaneioItem and the finalize step finalizeLookUpStkRomaneioItem.
 */
using Beltaro.Tools;
using System;
using Beltaro.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	/// <summary>
	/// No metadata available for this class.
	/// </summary>
	public partial class StkRomaneioItemParentComposition: Entity
	{
        #region Members

        #region Primitive Properties

		/// <summary>
		/// Identifies the romaneio this item belongs to. Being a non-nullable Int64, a fresh
		/// instance reads 0. EmitDefaultValue = true makes the data contract serializer write it
		/// even when it is 0, and IsRequired = true makes deserialization fail when the member is
		/// absent. Its metadata path STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO reaches the
		/// value through the item's parent romaneio.
		/// </summary>
		[Editable(true)]
		[Display(
			Description = "",
			Name = "Id Stk Romaneio",
			Order = 3,
			AutoGenerateField = true,
			GroupName = ""
		)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]"),BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
        [DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		public System.Int64 IdStkRomaneio
		{
			// Returns the backing field directly; reading never validates or raises notifications.
			get
			{
				return _IdStkRomaneio;
			}
			// Every assignment that changes the value goes through validation and both
			// notifications. Code that writes the backing field instead bypasses them.
			set
			{
				// Equal values short-circuit the whole setter. Setting 42 when 42 is already
				// stored runs no validation and raises no events.
				if (_IdStkRomaneio != value)
				{
					// Validation comes first. If it throws, the statements below never run, so the
					// field keeps its old value and no notification goes out.
					ValidateProperty("IdStkRomaneio", value);
					// Raised while the field still holds the old value, so a listener reading the
					// property at this point sees the value being replaced.
					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					// Raised only after the assignment, so a listener reading the property here
					// sees the new value.
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}

		/// <summary>
		/// The Key attribute makes this the entity key. Its FunctionalPoint metadata is the only
		/// one in this class that sets IsAutomaticSequency[true]. Like every property here, it is
		/// serialized as an XML attribute and as a required data contract member.
		/// </summary>
		[Editable(true)]
		[Display(
			Description = "",
			Name = "Id Stk Romaneio Item",
			Order = 1,
			AutoGenerateField = true,
			GroupName = ""
		)]
        [Key]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]"),BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		public System.Int64 IdStkRomaneioItem
		{
			// Plain read of the stored key, with no side effects.
			get
			{
				return _IdStkRomaneioItem;
			}
			// Uses the same guard, validate, notify, assign, notify order as the other setters.
			// Changing the key therefore raises the same notifications as any other field.
			set
			{
				// Reassigning the current key is a no-op. This means re-binding the same value
				// triggers neither validation nor change events.
				if (_IdStkRomaneioItem != value)
				{
					// If validation throws, the key stays as it was and no changing event has been
					// raised yet.
					ValidateProperty("IdStkRomaneioItem", value);
					// Listeners are told the key is about to change before the new value is
					// stored.
					RaiseDataMemberChanging("IdStkRomaneioItem");
					_IdStkRomaneioItem = value;
					// This notification reports the key only after it holds its new value.
					RaiseDataMemberChanged("IdStkRomaneioItem");
				}
			}
		}

		/// <summary>
		/// Optional reference to another romaneio item. It is Nullable&lt;Int64&gt;, its DataMember
		/// has IsRequired = false, and its FunctionalPoint sets IsNull[true], so null stands for no
		/// origin item. The metadata path STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM
		/// points at the item through a second link to the same table. The lookup lists columns
		/// such as NumeroRomaneioOrigem, CodSku and DescSku.
		/// </summary>
		[Editable(true)]
		[Display(
			Description = "",
			Name = "Id Stk Romaneio Item",
			Order = 1,
			AutoGenerateField = true,
			GroupName = ""
		)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int64>#IdStkRomaneioItemOrigem#true##24:0##Id Stk Romaneio Item#0#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Id Stk Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [DataMember(Name = "IdStkRomaneioItemOrigem", EmitDefaultValue = true, IsRequired = false)]
		[XmlAttribute()]
		public System.Nullable<System.Int64> IdStkRomaneioItemOrigem
		{
			// Returns null when no origin item has been set.
			get
			{
				return _IdStkRomaneioItemOrigem;
			}
			// Accepts null as well as any Int64. Clearing the origin to null takes the same
			// validate-and-notify path as setting a number.
			set
			{
				// This comparison is the lifted nullable operator. Null against null counts as
				// equal and skips the setter, null against 7 differs and proceeds, and 7 against 7
				// counts as equal and skips.
				if (_IdStkRomaneioItemOrigem != value)
				{
					// The candidate value, possibly null, is validated before anything changes. A
					// throw leaves the previous origin in place.
					ValidateProperty("IdStkRomaneioItemOrigem", value);
					// Sent before the store, while the old origin value is still readable.
					RaiseDataMemberChanging("IdStkRomaneioItemOrigem");
					// Stores the new origin, which may be null.
					_IdStkRomaneioItemOrigem = value;
					// Lets listeners react once the new origin, or its absence, is in place.
					RaiseDataMemberChanged("IdStkRomaneioItemOrigem");
				}
			}
		}

		/// <summary>
		/// Identifies the romaneio of the origin item, reached through the path
		/// STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO. It shares the
		/// LookUpStkRomaneioItem lookup with IdStkRomaneioItemOrigem. The type is nullable, so it
		/// can hold null in memory, but its DataMember has IsRequired = true and its
		/// FunctionalPoint sets IsNull[false].
		/// </summary>
		[Editable(true)]
		[Display(
			Description = "",
			Name = "Id Stk Romaneio",
			Order = 3,
			AutoGenerateField = true,
			GroupName = ""
		)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int64>#IdStkRomaneioOrigem#true##24:0##Id Stk Romaneio#15#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [DataMember(Name = "IdStkRomaneioOrigem", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		public System.Nullable<System.Int64> IdStkRomaneioOrigem
		{
			// Returns the stored origin romaneio identifier, which is null until a value is
			// assigned.
			get
			{
				return _IdStkRomaneioOrigem;
			}
			// Follows the same sequence as the origin item setter, so the two origin fields can be
			// changed one after the other with a separate notification for each.
			set
			{
				// As with the origin item, null equals null here, so assigning null when null is
				// already stored raises nothing.
				if (_IdStkRomaneioOrigem != value)
				{
					// Validation sees the new value before either notification, and if it throws
					// the stored romaneio identifier is unchanged.
					ValidateProperty("IdStkRomaneioOrigem", value);
					// Announces the change while the previous origin romaneio is still stored.
					RaiseDataMemberChanging("IdStkRomaneioOrigem");
					// Commits the new origin romaneio identifier.
					_IdStkRomaneioOrigem = value;
					// Fires last, after the field already holds its new value, so listeners see
					// the updated origin romaneio.
					RaiseDataMemberChanged("IdStkRomaneioOrigem");
				}
			}
		}
		#endregion

        #endregion

	}
}
