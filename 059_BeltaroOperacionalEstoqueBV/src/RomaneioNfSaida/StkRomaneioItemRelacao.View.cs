/*
 * Defines one row type: a link from a romaneio item (IdStkRomaneioItem) to what it relates to.
 * That is either another romaneio item (IdStkRomaneioItem_RomaneioRelacionado) or a related
 * invoice record (IdRomaneioNfRelacionada). It also carries quantity, invoice series, fiscal model
 * and a relation type. The class derives from Beltaro.Data.Entity, and all eight properties use
 * one setter pattern: compare with the stored value, validate, raise a changing notice, store,
 * raise a changed notice. The attributes carry the wiring. DataMember and XmlAttribute control
 * serialization, Display orders and labels the fields in generated UI, and the Beltaro attributes
 * hold lookup and data-key metadata.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Data;

	public partial class StkRomaneioItemRelacaoParentComposition : Beltaro.Data.Entity{

		#region IdModeloFiscal

		/// <summary>
		/// Optional fiscal model id, picked through the LookUpLcfModeloFiscal lookup. That lookup
		/// shows code and description and hides the id column, per LookUpColumns. The EdmKey
		/// reaches the value through the related invoice record (STK_ROMANEIO_NF_RELACIONADA), so
		/// it has a source only when such a record is linked. Display Order 3 places it after the
		/// key (1) and the order-2 group.
		/// </summary>
		[DataMember(Name = "IdModeloFiscal", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Id Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"CodModeloFiscal\" : \"Código do Modelo Fiscal\", \"DescModeloFiscal\" : \"Modelo Fiscal\", \"IdModeloFiscal\" : \"Id Modelo Fiscal\"}];LookUpColumns[{\"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true, \"IdModeloFiscal\" : false}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdModeloFiscal#true##12:0##Id Modelo Fiscal#2#false##::LookUpLcfModeloFiscal##false#false##LCF_MODELO_FISCAL#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable###true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Modelo Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public int? IdModeloFiscal
		{
			get
			{
				return _IdModeloFiscal;
			}
			set
			{
				// The equality test skips validation and both notifications when the value is
				// unchanged. For int?, null and 0 are different, so setting 0 on a null field
				// still runs the full sequence.
				if (_IdModeloFiscal != value)
				{
					// Validation runs before the changing notice and before the store. If it
					// throws, the field and any listeners are left as they were.
					ValidateProperty("IdModeloFiscal", value);
					// The changing and changed notices bracket the assignment. Handlers on the
					// first see the old value, and handlers on the second see the new one.
					RaiseDataMemberChanging("IdModeloFiscal");
					_IdModeloFiscal = value;
					RaiseDataMemberChanged("IdModeloFiscal");
				}
			}
		}
		#endregion
		#region IdRomaneioItemRelacao

		/// <summary>
		/// Entity key, marked by Key and DataMember IsRequired. The FunctionalPoint metadata flags
		/// it as an automatic sequence (IsAutomaticSequency[true]) and not null. Because it is a
		/// non-nullable long, an unset instance holds 0, and EmitDefaultValue = true means that 0
		/// is still serialized.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdRomaneioItemRelacao", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO")]
		[System.ComponentModel.DataAnnotations.Key()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Romaneio Item Relacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public long IdRomaneioItemRelacao
		{
			get
			{
				return _IdRomaneioItemRelacao;
			}
			set
			{
				// For a long, the first assignment of 0 to a new instance matches the default and
				// is skipped, so no validation or notices run for it.
				if (_IdRomaneioItemRelacao != value)
				{
					ValidateProperty("IdRomaneioItemRelacao", value);
					RaiseDataMemberChanging("IdRomaneioItemRelacao");
					_IdRomaneioItemRelacao = value;
					RaiseDataMemberChanged("IdRomaneioItemRelacao");
				}
			}
		}
		#endregion
		#region IdRomaneioNfRelacionada

		/// <summary>
		/// Optional id of the related invoice record. AutoGenerateField = false keeps it out of
		/// generated UI. TipoRelacaoNf's data key tests this same column, so whether it is null
		/// decides the relation type.
		/// </summary>
		[DataMember(Name = "IdRomaneioNfRelacionada", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.ID_ROMANEIO_NF_RELACIONADA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.ID_ROMANEIO_NF_RELACIONADA")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Romaneio Nf Relacionada", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public long? IdRomaneioNfRelacionada
		{
			get
			{
				return _IdRomaneioNfRelacionada;
			}
			set
			{
				// A nullable long compares by value and by null state. Going from 5 to null, or
				// from null to 5, counts as a change, while null to null does not.
				if (_IdRomaneioNfRelacionada != value)
				{
					ValidateProperty("IdRomaneioNfRelacionada", value);
					RaiseDataMemberChanging("IdRomaneioNfRelacionada");
					_IdRomaneioNfRelacionada = value;
					RaiseDataMemberChanged("IdRomaneioNfRelacionada");
				}
			}
		}
		#endregion
		#region IdStkRomaneioItem

		/// <summary>
		/// Required, non-nullable id of the romaneio item that owns this relation. Its
		/// FilterDataKey and EdmKey pass through STK_ROMANEIO_ITEM. It is hidden from generated UI
		/// (AutoGenerateField = false) but still sits in the Display Order 2 group.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio Item", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public long IdStkRomaneioItem
		{
			get
			{
				return _IdStkRomaneioItem;
			}
			set
			{
				// As with the key, an unset value is 0. Assigning 0 first does nothing, and any
				// other number validates and raises both notices.
				if (_IdStkRomaneioItem != value)
				{
					ValidateProperty("IdStkRomaneioItem", value);
					RaiseDataMemberChanging("IdStkRomaneioItem");
					_IdStkRomaneioItem = value;
					RaiseDataMemberChanged("IdStkRomaneioItem");
				}
			}
		}
		#endregion
		#region IdStkRomaneioItem_RomaneioRelacionado

		/// <summary>
		/// Optional id of another romaneio item, chosen through LookUpStkRomaneioItemPendente.
		/// QtdeRomaneioItem and SerieNf use the same lookup, and the leading field of each
		/// LookUpInfo names the lookup column each takes: IdStkRomaneioItem here,
		/// QtdeRomaneioItemRetornar and NfSerie there. The EdmKey follows
		/// NTS_ROMANEIO_ITEM_RELACIONADO. SerieNf's data key tests this same relation for null.
		/// </summary>
		[DataMember(Name = "IdStkRomaneioItem_RomaneioRelacionado", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Id Stk Romaneio Item1)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{\"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataStkMov\" : \"Data Stk Mov\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"QtdeRomaneioItemRetornar\" : \"Qtde Romaneio Item\", \"PrecoUnitario\" : \"PrecoUnitario\", \"NfDanfeChave\" : \"Nf Danfe Chave\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataStkMov\" : true, \"IdStkRomaneioItem\" : true, \"QtdeRomaneioItemRetornar\" : true, \"PrecoUnitario\" : true, \"NfDanfeChave\" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdStkRomaneioItem#true##24:0##Id Stk Romaneio Item#4#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.ID_STK_ROMANEIO_ITEM")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Stk Romaneio Item1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public long? IdStkRomaneioItem_RomaneioRelacionado
		{
			get
			{
				return _IdStkRomaneioItem_RomaneioRelacionado;
			}
			set
			{
				// Clearing the lookup to null after it held an id counts as a change and raises
				// both notices.
				if (_IdStkRomaneioItem_RomaneioRelacionado != value)
				{
					ValidateProperty("IdStkRomaneioItem_RomaneioRelacionado", value);
					RaiseDataMemberChanging("IdStkRomaneioItem_RomaneioRelacionado");
					_IdStkRomaneioItem_RomaneioRelacionado = value;
					RaiseDataMemberChanged("IdStkRomaneioItem_RomaneioRelacionado");
				}
			}
		}
		#endregion
		#region QtdeRomaneioItem

		/// <summary>
		/// Quantity for the relation. In the metadata it is required and not null, with default 0
		/// and format N0, yet the property type is decimal? and accepts null in the setter. When
		/// filled from the pending-item lookup, its LookUpInfo takes the QtdeRomaneioItemRetornar
		/// column as the source value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Quantidade)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{\"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataStkMov\" : \"Data Stk Mov\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"QtdeRomaneioItemRetornar\" : \"Qtde Romaneio Item\", \"PrecoUnitario\" : \"PrecoUnitario\", \"NfDanfeChave\" : \"Nf Danfe Chave\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataStkMov\" : true, \"IdStkRomaneioItem\" : true, \"QtdeRomaneioItemRetornar\" : true, \"PrecoUnitario\" : true, \"NfDanfeChave\" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#QtdeRomaneioItemRetornar#false##15:5##Qtde Romaneio Item#5#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Quantidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public decimal? QtdeRomaneioItem
		{
			get
			{
				return _QtdeRomaneioItem;
			}
			set
			{
				// Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
				// so the setter does nothing and the stored value keeps its original scale.
				if (_QtdeRomaneioItem != value)
				{
					ValidateProperty("QtdeRomaneioItem", value);
					RaiseDataMemberChanging("QtdeRomaneioItem");
					_QtdeRomaneioItem = value;
					RaiseDataMemberChanged("QtdeRomaneioItem");
				}
			}
		}
		#endregion
		#region SerieNf

		/// <summary>
		/// Invoice series, limited by BeltaroStringLength(5) and excluded as a filter. Its EdmKey
		/// is a conditional. When ID_STK_ROMANEIO_ITEM_RELACIONADO is not null, the series comes
		/// from that item's romaneio invoice list (NF_SERIE). Otherwise it comes from the related
		/// invoice record's SERIE_NF. Which relation is set therefore decides the data source.
		/// </summary>
		[DataMember(Name = "SerieNf", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Série)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{\"NfNumero\" : \"Nf Numero\", \"NfSerie\" : \"Nf Serie\", \"DataStkMov\" : \"Data Stk Mov\", \"IdStkRomaneioItem\" : \"Id Stk Romaneio Item\", \"QtdeRomaneioItemRetornar\" : \"Qtde Romaneio Item\", \"PrecoUnitario\" : \"PrecoUnitario\", \"NfDanfeChave\" : \"Nf Danfe Chave\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataStkMov\" : true, \"IdStkRomaneioItem\" : true, \"QtdeRomaneioItemRetornar\" : true, \"PrecoUnitario\" : true, \"NfDanfeChave\" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroStringLength(5)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NfSerie#false##50##Nf Serie#2#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Série", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public string SerieNf
		{
			get
			{
				return _SerieNf;
			}
			set
			{
				// String != compares contents, so assigning an equal string is skipped. Null and
				// the empty string differ, so replacing null with "" raises both notices.
				if (_SerieNf != value)
				{
					ValidateProperty("SerieNf", value);
					RaiseDataMemberChanging("SerieNf");
					_SerieNf = value;
					RaiseDataMemberChanged("SerieNf");
				}
			}
		}
		#endregion
		#region TipoRelacaoNf

		/// <summary>
		/// Relation type, shown as a ComboBox bound to the dmvTipoRelacaoNF domain, with default 1
		/// and Display Order 0, so it comes first. Its EdmKey yields 1 when
		/// ID_ROMANEIO_NF_RELACIONADA is null and 2 otherwise. For example, a row with
		/// IdRomaneioNfRelacionada = 42 maps to 2, and a row with it null maps to 1.
		/// </summary>
		[DataMember(Name = "TipoRelacaoNf", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvTipoRelacaoNF];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA == null ? (short)1 : (short)2)")]
		[System.ComponentModel.DataAnnotations.Display(Name = "Tipo Relação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute]
		public short? TipoRelacaoNf
		{
			get
			{
				return _TipoRelacaoNf;
			}
			set
			{
				// As with the other nullable fields, going from 1 to null or from null to 1 counts
				// as a change, and reassigning the same short does not.
				if (_TipoRelacaoNf != value)
				{
					ValidateProperty("TipoRelacaoNf", value);
					RaiseDataMemberChanging("TipoRelacaoNf");
					_TipoRelacaoNf = value;
					RaiseDataMemberChanged("TipoRelacaoNf");
				}
			}
		}
		#endregion
	}
}
