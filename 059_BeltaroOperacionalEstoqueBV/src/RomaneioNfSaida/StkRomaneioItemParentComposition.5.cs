/*
 * Holds six identifier properties of the StkRomaneioItemParentComposition entity, each wrapping a
 * backing field with change notification. Every setter runs the same sequence: it does nothing
 * when the new value equals the stored one, and otherwise it validates, raises the changing
 * notification, stores the value and raises the changed notification. Attributes give each
 * property a data-contract name and XML-attribute serialization, plus display metadata. Beltaro
 * publication and functional-point descriptors on each property give a database key path (EdmKey)
 * and, for all but IdStkRomaneio, a lookup name. IdStkRomaneioItem carries [Key], and together
 * with IdStkRomaneio it is the only member marked IsRequired in the data contract.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneioItemParentComposition : Entity
    {
        #region Properties
		/// <summary>
		/// Nullable int filled through the LookUpStkRomaneioDetalheLista lookup, whose EdmKey path
		/// ends at STK_LOCALIZACAO.ID_STK_LOCALIZACAO. Display Order is 6 and AutoGenerateField is
		/// false, so generated grids or forms that honour DataAnnotations do not create a column
		/// for it automatically. The functional-point descriptor declares Precision[10:0] and
		/// IsNull[true], which matches the nullable type, so null is a legitimate "no location"
		/// value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdStkLocalizacao#false##12:0##Id Stk Localizacao#3#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Localizacao)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, Name="IdStkLocalizacao")]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Description="", Name="Id Stk Localizacao", Order=6, AutoGenerateField=false, GroupName="")]
	    public System.Nullable<int> IdStkLocalizacao
	    {
	        // Returns the backing field as stored, with no lazy loading or computation.
	        get { return _IdStkLocalizacao; }
	        set
	        {
	            // Uses the lifted != operator of Nullable<int>: null vs null counts as equal and
	            // raises no events, null vs 7 counts as different and runs the whole block.
	            // Repeated assignment of the same value (for example re-binding a form) therefore
	            // triggers no validation and no notifications.
	            if (_IdStkLocalizacao != value)
	            {
	                // Validation happens before any notification and before the store, so during
	                // validation the field still holds the old value.
	                ValidateProperty("IdStkLocalizacao", value);
	                // The changing notification is raised while the old value is still readable
	                // through the getter.
	                RaiseDataMemberChanging("IdStkLocalizacao");
	                // The store sits between the two notifications. Moving it before
	                // RaiseDataMemberChanging would let the "changing" listeners see the new value
	                // instead of the old one.
	                _IdStkLocalizacao = value;
	                // Raised last, so anything reacting to the change reads the new value through
	                // the getter.
	                RaiseDataMemberChanged("IdStkLocalizacao");
	            }
	        }
	    }

		/// <summary>
		/// Nullable int for the lot, served by the same LookUpStkRomaneioDetalheLista lookup as
		/// IdStkLocalizacao, with EdmKey ending at STK_LOTE.ID_STK_LOTE. Its Display Order is 5,
		/// one before IdStkLocalizacao, so ordered layouts put lot before location. IsNull[true] in
		/// the descriptor allows null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdStkLote#false##12:0##Id Stk Lote#4#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, Name="IdStkLote")]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Description="", Name="Id Stk Lote", Order=5, AutoGenerateField=false, GroupName="")]
	    public System.Nullable<int> IdStkLote
	    {
	        get { return _IdStkLote; }
	        set
	        {
	            // Same lifted comparison as the other nullable setters: null to null is a no-op,
	            // and null to a number, or one number to another, proceeds.
	            if (_IdStkLote != value)
	            {
	                // Same validate → changing → store → changed order as every other setter here.
	                // Keep the four calls in this order if the property is edited.
	                ValidateProperty("IdStkLote", value);
	                RaiseDataMemberChanging("IdStkLote");
	                _IdStkLote = value;
	                RaiseDataMemberChanged("IdStkLote");
	            }
	        }
	    }

		/// <summary>
		/// Non-nullable long for the parent romaneio, with EdmKey
		/// STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO. LookUpInfo is empty and the descriptor
		/// names no LookUpName, so this property has no lookup. DataMember IsRequired=true makes
		/// DataContractSerializer fail deserialization when the member is absent, and
		/// EmitDefaultValue=true writes it even when it is 0.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[DataMember(IsRequired=true, EmitDefaultValue = true, Name="IdStkRomaneio")]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Description="", Name="Id Stk Romaneio", Order=3, AutoGenerateField=false, GroupName="")]
	    public long IdStkRomaneio
	    {
	        // Being a plain long, this returns 0 until assigned.
	        get { return _IdStkRomaneio; }
	        set
	        {
	            // On a fresh instance the field is 0, so assigning 0 raises nothing. Assigning 15
	            // runs validation and both notifications.
	            if (_IdStkRomaneio != value)
	            {
	                ValidateProperty("IdStkRomaneio", value);
	                RaiseDataMemberChanging("IdStkRomaneio");
	                _IdStkRomaneio = value;
	                RaiseDataMemberChanged("IdStkRomaneio");
	            }
	        }
	    }

		/// <summary>
		/// Entity key of the item, marked [Key] and required in the data contract. The descriptor
		/// has IsAutomaticSequency[true], IsEditable[false] and IsNull[false], and the Display name
		/// is "Id Romaneio Item". It is the only property here with AutoGenerateField=true. Its
		/// Display Order of 1 is shared with IdStkRomaneioItemDetalhe and IdUnidadeMedida, so their
		/// relative placement is not settled by Order alone.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int64>#IdStkRomaneioItem#true##24:0##Id Stk Romaneio Item#5#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
		[DataMember(IsRequired=true, EmitDefaultValue = true, Name="IdStkRomaneioItem")]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Description="", Name="Id Romaneio Item", Order=1, AutoGenerateField=true, GroupName="")]
		[Key]
	    public long IdStkRomaneioItem
	    {
	        // Returns the stored key value. A new instance reads 0 until assigned.
	        get { return _IdStkRomaneioItem; }
	        set
	        {
	            // The key goes through the same guard and notification path as ordinary fields,
	            // with no special protection against being changed after assignment.
	            if (_IdStkRomaneioItem != value)
	            {
	                // Validation sees the incoming key before listeners are told of the change.
	                ValidateProperty("IdStkRomaneioItem", value);
	                RaiseDataMemberChanging("IdStkRomaneioItem");
	                _IdStkRomaneioItem = value;
	                RaiseDataMemberChanged("IdStkRomaneioItem");
	            }
	        }
	    }

		/// <summary>
		/// Nullable long that points into the detail list, with EdmKey
		/// STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM and the LookUpStkRomaneioDetalheLista
		/// lookup. Its Display name is "Id Stk Romaneio Item", a label also used in the lookup's
		/// column captions. The descriptor marks it IsNull[true] and IsAutomaticSequency[true].
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int64>#IdStkRomaneioItemDetalhe#true##24:0##Id Stk Romaneio Item#6#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, Name="IdStkRomaneioItemDetalhe")]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Description="", Name="Id Stk Romaneio Item", Order=1, AutoGenerateField=false, GroupName="")]
	    public System.Nullable<long> IdStkRomaneioItemDetalhe
	    {
	        // Returns the backing field unchanged; null means no detail row is linked.
	        get { return _IdStkRomaneioItemDetalhe; }
	        set
	        {
	            // Lifted comparison on Nullable<long>: a change from 3 to null or from null to 3
	            // counts as a change, while null to null does not.
	            if (_IdStkRomaneioItemDetalhe != value)
	            {
	                ValidateProperty("IdStkRomaneioItemDetalhe", value);
	                RaiseDataMemberChanging("IdStkRomaneioItemDetalhe");
	                _IdStkRomaneioItemDetalhe = value;
	                RaiseDataMemberChanged("IdStkRomaneioItemDetalhe");
	            }
	        }
	    }

		/// <summary>
		/// Nullable short for the unit of measure, reached through the EdmKey path
		/// PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA and served by the LookUpPrdSkuProduto
		/// lookup rather than the detail-list lookup used above. In its LookUpColumns only CodSku,
		/// DescSku and NomeUnidade are true. The descriptor declares Precision[5:0],
		/// IsEditable[false] and IsNull[true].
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdUnidadeMedida#true##60##Id Unidade Medida#8#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#InativoArtigo[IdUnidadeMedida,NomeUnidade,IdStatus,LxStatus,InativoArtigo];IdUnidadeMedida,NomeUnidade[IdUnidadeMedida,NomeUnidade]#CodSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];CodClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];DescClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdClassifFiscal[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdFinalidade[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdOrigemMercadoria[IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IdSku[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];IndicaNumeroSerie[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoBruto[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade];PesoLiquido[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,NomeUnidade=NomeUnidade]#true#false", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
		[FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Produto (SKU)"", ""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdSku"" : ""Id Sku"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IndicaNumeroSerie"" : ""Indica Numero Serie"", ""PesoBruto"" : ""Peso Bruto"", ""PesoLiquido"" : ""Peso Liquido"", ""NomeUnidade"" : ""Unidade""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""CodClassifFiscal"" : false, ""DescClassifFiscal"" : false, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdSku"" : false, ""IdUnidadeMedida"" : false, ""IndicaNumeroSerie"" : false, ""PesoBruto"" : false, ""PesoLiquido"" : false, ""NomeUnidade"" : true}];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, Name="IdUnidadeMedida")]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Description="", Name="Id Unidade Medida", Order=1, AutoGenerateField=false, GroupName="")]
	    public System.Nullable<short> IdUnidadeMedida
	    {
	        // Returns the stored short, or null when no unit is set.
	        get { return _IdUnidadeMedida; }
	        set
	        {
	            // Lifted comparison on Nullable<short>, so it follows the same no-op rule for an
	            // unchanged value, including null to null.
	            if (_IdUnidadeMedida != value)
	            {
	                ValidateProperty("IdUnidadeMedida", value);
	                RaiseDataMemberChanging("IdUnidadeMedida");
	                _IdUnidadeMedida = value;
	                // Last step of the shared sequence: it runs only after the new unit is stored,
	                // so listeners read the updated value.
	                RaiseDataMemberChanged("IdUnidadeMedida");
	            }
	        }
	    }
        #endregion
    }
}
