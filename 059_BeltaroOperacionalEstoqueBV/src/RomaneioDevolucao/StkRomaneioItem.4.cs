/*
 * Adds four identifier properties to the partial StkRomaneioItem entity: its own key, the parent
 * IdStkRomaneio, and two nullable links to an origin item and that item's header. Every setter
 * follows one sequence. It compares the incoming value with the stored field and, only on a real
 * change, calls ValidateProperty, then RaiseDataMemberChanging, assigns the field, then calls
 * RaiseDataMemberChanged. The attributes on each property drive data-contract and XML
 * serialization and display metadata. They also carry FunctionalPoint and BeltaroPublicationField
 * strings that tie the property to a column path such as STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM.
 */
using System;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	public partial class StkRomaneioItem : Beltaro.Data.Entity
	{
	
		/// <summary>
		/// IdStkRomaneio holds the parent header's id as a non-nullable long. IsRequired with
		/// EmitDefaultValue=true means the data contract writes it even while it is still 0, and
		/// deserialization fails if it is absent. FunctionalPoint marks it IsNull[false] and not
		/// auto-sequenced. Its FilterDataKey STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO reaches
		/// the header through the direct join.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public long IdStkRomaneio
		{
			get
			{
				// The getter returns the stored field directly, with no validation or
				// notification, so reading never raises events.
				return _IdStkRomaneio;
			}
			set
			{
				// Equality guard: assigning the value already stored, for example 42 over 42,
				// skips validation and both notifications, so re-binding an unchanged value raises
				// nothing.
				if ((_IdStkRomaneio != value))
				{
					// Validation sees the incoming value while the field still holds the old one.
					// The same property-name literal appears in all three calls, so renaming the
					// property means changing all three strings together.
					ValidateProperty("IdStkRomaneio", value);
					// The changing notification is raised before assignment, so a handler that
					// reads the getter here still gets the previous value.
					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					// The changed notification is raised only after the field holds the new value,
					// so on a change from 17 to 42 a handler reads 42.
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}
		/// <summary>
		/// IdStkRomaneioItem is the entity key ([Key]). It is the only one of the four whose
		/// FunctionalPoint flags IsAutomaticSequency[true]. Display Order 1 places it ahead of
		/// IdStkRomaneio at Order 3, and its ObjectClass is a NumericTextBox rather than a lookup.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.Key]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
		public long IdStkRomaneioItem
		{
			get
			{
				// Returns the stored key; the value is whatever was last assigned or loaded, with
				// no fallback.
				return _IdStkRomaneioItem;
			}
			set
			{
				// Same guard as the other setters. Being the key gives no extra treatment here: a
				// new value passes through the same validation and notifications as any plain
				// field.
				if ((_IdStkRomaneioItem != value))
				{
					ValidateProperty("IdStkRomaneioItem", value);
					RaiseDataMemberChanging("IdStkRomaneioItem");
					// The key field changes only between the two notifications, so listeners never
					// see a half-applied state on this property.
					_IdStkRomaneioItem = value;
					RaiseDataMemberChanged("IdStkRomaneioItem");
				}
			}
		}
		/// <summary>
		/// IdStkRomaneioItemOrigem is nullable and, unlike the other three, its DataMember omits
		/// IsRequired, so a payload may leave it out. FunctionalPoint declares IsNull[true] and a
		/// LookUpTextBox bound to LookUpStkRomaneioItem. Its display columns list origin data such
		/// as NumeroRomaneioOrigem, CodSku and DescSku, and LookUpColumns marks only those three as
		/// true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="IdStkRomaneioItemOrigem", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Id Stk Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int64>#IdStkRomaneioItemOrigem#true##24:0##Id Stk Romaneio Item#0#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.ID_STK_ROMANEIO_ITEM")]
		public System.Nullable<long> IdStkRomaneioItemOrigem
		{
			get
			{
				// Returns the nullable field as is; callers must check HasValue before using
				// .Value, since an unset origin link reads as null.
				return _IdStkRomaneioItemOrigem;
			}
			set
			{
				// Lifted comparison on Nullable<long>: null against null is not a change, null
				// against 5 is, and 5 against 5 is not. Clearing an origin link that is already
				// empty therefore raises nothing.
				if ((_IdStkRomaneioItemOrigem != value))
				{
					// When the origin link is being cleared, the value passed here is null, so
					// validation also runs for the empty case.
					ValidateProperty("IdStkRomaneioItemOrigem", value);
					// The changing notification precedes assignment, so handlers still see the
					// prior origin item id, or null if none was set.
					RaiseDataMemberChanging("IdStkRomaneioItemOrigem");
					_IdStkRomaneioItemOrigem = value;
					// Raised after assignment, so handlers that reload origin details from this id
					// read the new one.
					RaiseDataMemberChanged("IdStkRomaneioItemOrigem");
				}
			}
		}
		/// <summary>
		/// IdStkRomaneioOrigem uses the same lookup name, query and finalize entries as
		/// IdStkRomaneioItemOrigem, with identical display columns. Its FilterDataKey
		/// STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO reaches a header
		/// through the origin item join (STK_ROMANEIO_ITEM1), not through the direct STK_ROMANEIO
		/// join that IdStkRomaneio uses. The two header ids can therefore differ on one item.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdStkRomaneioOrigem", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItem];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneioItem];LookUpFinalize[finalizeLookUpStkRomaneioItem];LookUpDisplayColumns[{\"IdStkRomaneioItemOrigem\" : \"Id Stk Romaneio Item\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"NumeroRomaneioOrigem\" : \"Romaneio de Origem\", \"CodSku\" : \"Código de Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodClassifFiscal\" : \"CodClassifFiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"PesoBruto\" : \"Peso Bruto\", \"PesoLiquido\" : \"Peso Liquido\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"QtdeRomaneioItemOrigem\" : \"Qtde Romaneio Item\", \"QtdeRomaneioItemRetornado\" : \"Qtde Romaneio Item Retornado\", \"IdStkRomaneioOrigem\" : \"Id Stk Romaneio\", \"ValorRomaneioItem\" : \"Valor Romaneio Item\"}];LookUpColumns[{\"IdStkRomaneioItemOrigem\" : false, \"LxFatorStkMovValor\" : false, \"NumeroRomaneioOrigem\" : true, \"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodClassifFiscal\" : false, \"IdClassifFiscal\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"PesoBruto\" : false, \"PesoLiquido\" : false, \"IdUnidadeMedida\" : false, \"QtdeRomaneioItemOrigem\" : false, \"QtdeRomaneioItemRetornado\" : false, \"IdStkRomaneioOrigem\" : false, \"ValorRomaneioItem\" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int64>#IdStkRomaneioOrigem#true##24:0##Id Stk Romaneio#15#false##::LookUpStkRomaneioItem##true#false#STK_ROMANEIO_ITEM1#STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#CodSku,DescSku,IdSku,PesoBruto,PesoLiquido[CodSku,DescSku,IdSku,CodClassifFiscal,IdClassifFiscal,IdFinalidade,IdOrigemMercadoria,PesoBruto,PesoLiquido,IdUnidadeMedida];[IdUnidadeMedida];IdUnidadeMedida[IdUnidadeMedida]#IdStkRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];LxFatorStkMovValor[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];NumeroRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];DescSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];IdSku[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida];PesoBruto[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];PesoLiquido[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];QtdeRomaneioItemOrigem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];QtdeRomaneioItemRetornado[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem];IdStkRomaneioOrigem[CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida];ValorRomaneioItem[NumeroRomaneioOrigem=NumeroRomaneioOrigem,CodSku=CodSku,DescSku=DescSku,IdSku=IdSku,CodClassifFiscal=CodClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,PesoBruto=PesoBruto,PesoLiquido=PesoLiquido,IdUnidadeMedida=IdUnidadeMedida,IdStkRomaneioOrigem=IdStkRomaneioOrigem]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_ITEM1.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public System.Nullable<long> IdStkRomaneioOrigem
		{
			get
			{
				// Returns the stored nullable header id without reading it from the origin item,
				// so it reflects only what was last assigned.
				return _IdStkRomaneioOrigem;
			}
			set
			{
				// The same lifted-null guard applies: a repeated null or a repeated id skips every
				// call below.
				if ((_IdStkRomaneioOrigem != value))
				{
					// Validation runs with the new header id, or null, before any notification,
					// and the field still holds the old value at this point.
					ValidateProperty("IdStkRomaneioOrigem", value);
					RaiseDataMemberChanging("IdStkRomaneioOrigem");
					// Assigning here does not touch IdStkRomaneioItemOrigem. Keeping the origin
					// item and origin header in step is left to whichever code sets both
					// properties.
					_IdStkRomaneioOrigem = value;
					// The changed notification comes last, after the field holds the new value, as
					// in every setter here.
					RaiseDataMemberChanged("IdStkRomaneioOrigem");
				}
			}
		}
	}
}
