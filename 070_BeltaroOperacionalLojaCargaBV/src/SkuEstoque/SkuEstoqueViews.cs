/*
 * Declares two read-only, serializable row types for stock by SKU and store: StkSaldo, whose
 * eleven properties are all set by the service's SumStkSaldo projection, and CatStkSaldo, the same
 * fields plus a brand id and a sales-channel id whose keys point at PRD_ARTIGO_BANDEIRA and
 * PRD_ARTIGO_CANAL_VENDA. Each property's publication attributes give the model path it comes
 * from. That path doubles as its filter data key, and SearchStkSaldoSku hands typeof(StkSaldo) to
 * ReplaceFieldToFilterDataKey. Every setter in both views only does work on a real change: it
 * validates, then announces the change, stores the value, and announces it again.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#endregion

// Views of the SkuEstoque screen that no part held, written in the generated shape of the module's views. Their fields are the
// ones the service's projections fill (GetCatStkSaldo, GetCatStkSaldoByEntitySearch): the stock is summed per SKU and store,
// which is why its quantity is never a filter (GetExcludedFilters); rows have no key of their own (the Sku feed keys its copies of these views by a Guid).
// The model paths of the fields are inferred from their names.
namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
	/// <summary>
	/// Stock of each SKU in each store: the balances (STK_SALDO_SKU) of the store's deposits summed per SKU, with the SKU's and its article's status.
	/// </summary>
	[DataContract(IsReference = false, Name = "StkSaldo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkSaldo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[STK_SALDO_SKU:IdSku|PRD_SKU_PRODUTO:IdSku|PRD_ARTIGO:IdArtigo|STK_DEPOSITO:IdLoja];SubQueryInfo[];EdmEntityName[STK_SALDO_SKU];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class StkSaldo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The list holds just this instance, because the view has no detail collections: the
			// flattened form of a row is the row itself, and ResetDetails below has nothing to
			// clear.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Article of the SKU, read through the balance's PRD_SKU_PRODUTO. SumStkSaldo assigns its
		/// group key straight into this int, so the key's type must stay assignable to int without
		/// a cast; making the property nullable or narrowing it means changing that projection in
		/// step.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
		public int IdArtigo
		{
			// Reads the backing field only; nothing is computed or loaded on access.
			get
			{
				return _IdArtigo;
			}
			// Every setter in both views has this shape, so a change to the notification order
			// here should be made in all of them.
			set
			{
				// The guard turns the assignment of an equal value into a no-op, with no
				// validation and no events. Example: setting IdArtigo to 7 when it already holds 7
				// returns at once, while setting it to 8 runs the four steps below.
				if (_IdArtigo != value)
				{
					// Validation sees the incoming value before any event fires and while the
					// field still holds the old value.
					ValidateProperty("IdArtigo", value);
					// Listeners told of the coming change can still read the old value, because
					// the field is assigned only after this call.
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					// Fired after the store, so a listener reading IdArtigo here gets the new
					// value.
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		/// <summary>
		/// Nullable both in the type and in the contract (IsRequired false, IsNull[true]), so a row
		/// without a fiscal classification on its SKU travels as null. Because EmitDefaultValue is
		/// true, null is still written out instead of being left out.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				// For short? the comparison is lifted: null against null counts as equal and does
				// nothing, while null against 3 counts as a change and raises both events.
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Nullable like IdClassifFiscal and taken from the same PRD_SKU_PRODUTO row, so two
		/// balances of one SKU always carry the same value and never split a SumStkSaldo group.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Read from ID_GPECON_FILTRO of the SKU's PRD_ARTIGO, two navigations from the balance.
		/// The property name and the column name differ, so a search on IdGpecon is rewritten to
		/// the longer key in FilterDataKey.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Store of the balance's deposit (STK_DEPOSITO.ID_LOJA), and the only group key that does
		/// not come from the SKU or its article. This is why one SKU yields one row per store.
		/// Example: balances of SKU 10 of 5 and 7 in two deposits of store 3 give one row with
		/// store 3; a deposit whose store is null forms its own row with IdLoja null.
		/// </summary>
		private int? _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLoja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_LOJA];IsMeasure[false]")]
		public int? IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					// The same validate, announce, store, announce order as IdArtigo; it is only
					// reached when the nullable value really differs.
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Taken from STK_SALDO_SKU.ID_SKU on the balance itself, whereas the service's StkSaldoSku
		/// projection reads the id through PRD_SKU_PRODUTO. A filter on this field therefore tests
		/// the balance's own column.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					// As with every property, validation is given the property name as a string
					// that must match the property, which is also the name under which the events
					// fire.
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Status of the SKU's article (PRD_ARTIGO.ID_STATUS), non-nullable short. As a group key
		/// it never changes the row count for a given SKU, because each SKU has one article.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Inactive flag of the article, kept separate from the SKU's own flag in InativoSku. A row
		/// can therefore show an active SKU of an inactive article, or the other way round.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// The SKU's own inactive flag from PRD_SKU_PRODUTO. It is a required bool in the contract,
		/// so a deserialized row that lacks it fails instead of defaulting to false.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// The SKU's for-sale flag, passed through from PRD_SKU_PRODUTO unchanged. Like the other
		/// status fields it is part of the grouping key, so it is constant for a given SKU.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// The row's single measure (AggregationFunction[Sum], IsMeasure[true]). It holds the sum
		/// of QTDE_ESTOQUE over the balances that the search left, grouped per SKU and store.
		/// Example: balances of 5, 7 and -2 for SKU 10 in store 3 give 10. Its name and its key
		/// also appear as the strings "StkSaldo|QtdeEstoque" and
		/// "StkSaldo|STK_SALDO_SKU.QTDE_ESTOQUE" in GetExcludedFilters, so renaming either means
		/// updating those strings.
		/// </summary>
		private decimal _QtdeEstoque;

		/// <summary>
		/// Gets and sets the QtdeEstoque property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeEstoque", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "QtdeEstoque", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_SALDO_SKU.QTDE_ESTOQUE];IsMeasure[true]")]
		public decimal QtdeEstoque
		{
			get
			{
				return _QtdeEstoque;
			}
			set
			{
				// Decimal equality compares values and ignores scale, so assigning 12.00 when 12.0
				// is stored counts as no change: the events do not fire and the stored scale stays
				// 12.0.
				if (_QtdeEstoque != value)
				{
					// Validation sees the summed decimal here, not the individual balances behind
					// it.
					ValidateProperty("QtdeEstoque", value);
					RaiseDataMemberChanging("QtdeEstoque");
					_QtdeEstoque = value;
					RaiseDataMemberChanged("QtdeEstoque");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Stock of each SKU in each store (StkSaldo) per brand (PRD_ARTIGO_BANDEIRA) and sales channel (PRD_ARTIGO_CANAL_VENDA) of its article.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatStkSaldo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatStkSaldo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];Entities[STK_SALDO_SKU:IdSku|PRD_ARTIGO_BANDEIRA:IdBandeiraRede|PRD_ARTIGO_CANAL_VENDA:IdLjvCanalVenda];SubQueryInfo[];EdmEntityName[STK_SALDO_SKU];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class CatStkSaldo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// As in StkSaldo, a row is its own single flat entity, since this view has no details
			// either.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Same source path and non-nullable type as StkSaldo.IdArtigo. Keeping the two views'
		/// shared fields identical is what lets the same STK_SALDO_SKU keys filter both.
		/// </summary>
		private int _IdArtigo;

		/// <summary>
		/// Gets and sets the IdArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdArtigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_ARTIGO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_ARTIGO];IsMeasure[false]")]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				if (_IdArtigo != value)
				{
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		/// <summary>
		/// Unlike the shared fields, its key starts at PRD_ARTIGO_BANDEIRA, not at STK_SALDO_SKU,
		/// and is named in the class's Entities list. Its Display Order of 2 pushes the shared
		/// fields one step down, so Order numbers follow the alphabetical order of property names.
		/// A new property means renumbering the ones after it.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// Same nullable source as in StkSaldo; only its Display Order moved, to 3.
		/// </summary>
		private short? _IdClassifFiscal;

		/// <summary>
		/// Gets and sets the IdClassifFiscal property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdClassifFiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		public short? IdClassifFiscal
		{
			get
			{
				return _IdClassifFiscal;
			}
			set
			{
				if (_IdClassifFiscal != value)
				{
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}

		/// <summary>
		/// Nullable, from the SKU's PRD_SKU_PRODUTO as in StkSaldo.
		/// </summary>
		private short? _IdFinalidade;

		/// <summary>
		/// Gets and sets the IdFinalidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdFinalidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_FINALIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_FINALIDADE];IsMeasure[false]")]
		public short? IdFinalidade
		{
			get
			{
				return _IdFinalidade;
			}
			set
			{
				if (_IdFinalidade != value)
				{
					ValidateProperty("IdFinalidade", value);
					RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
					RaiseDataMemberChanged("IdFinalidade");
				}
			}
		}

		/// <summary>
		/// Same article column and nullability as StkSaldo.IdGpecon; only its display position
		/// differs.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdGpecon", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Second key that starts outside STK_SALDO_SKU, at PRD_ARTIGO_CANAL_VENDA, and is listed
		/// with IdBandeiraRede in the class's Entities. Both are required non-nullable ints, so
		/// every row of this view carries a brand and a channel, unlike the nullable store.
		/// </summary>
		private int _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				if (_IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		/// <summary>
		/// Nullable store of the balance's deposit, as in StkSaldo; a null here still passes the
		/// change guard only when the old value was not null.
		/// </summary>
		private int? _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdLoja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_LOJA];IsMeasure[false]")]
		public int? IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Balance's own SKU column, the same key as StkSaldo.IdSku and the first entity named in
		/// the class's Entities list.
		/// </summary>
		private int _IdSku;

		/// <summary>
		/// Gets and sets the IdSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdSku", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.ID_SKU")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_SKU];IsMeasure[false]")]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Article status, non-nullable short, from the same path as in StkSaldo.
		/// </summary>
		private short _IdStatus;

		/// <summary>
		/// Gets and sets the IdStatus property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdStatus", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
		public short IdStatus
		{
			get
			{
				return _IdStatus;
			}
			set
			{
				if (_IdStatus != value)
				{
					ValidateProperty("IdStatus", value);
					RaiseDataMemberChanging("IdStatus");
					_IdStatus = value;
					RaiseDataMemberChanged("IdStatus");
				}
			}
		}

		/// <summary>
		/// Article inactive flag from PRD_ARTIGO, required in the contract.
		/// </summary>
		private bool _InativoArtigo;

		/// <summary>
		/// Gets and sets the InativoArtigo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoArtigo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		public bool InativoArtigo
		{
			get
			{
				return _InativoArtigo;
			}
			set
			{
				if (_InativoArtigo != value)
				{
					ValidateProperty("InativoArtigo", value);
					RaiseDataMemberChanging("InativoArtigo");
					_InativoArtigo = value;
					RaiseDataMemberChanged("InativoArtigo");
				}
			}
		}

		/// <summary>
		/// The SKU's own inactive flag, required in the contract like InativoArtigo.
		/// </summary>
		private bool _InativoSku;

		/// <summary>
		/// Gets and sets the InativoSku property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "InativoSku", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
		public bool InativoSku
		{
			get
			{
				return _InativoSku;
			}
			set
			{
				if (_InativoSku != value)
				{
					ValidateProperty("InativoSku", value);
					RaiseDataMemberChanging("InativoSku");
					_InativoSku = value;
					RaiseDataMemberChanged("InativoSku");
				}
			}
		}

		/// <summary>
		/// For-sale flag of the SKU, copied unchanged from PRD_SKU_PRODUTO.
		/// </summary>
		private bool _IndicaSkuVenda;

		/// <summary>
		/// Gets and sets the IndicaSkuVenda property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSkuVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaSkuVenda", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.INDICA_SKU_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.INDICA_SKU_VENDA];IsMeasure[false]")]
		public bool IndicaSkuVenda
		{
			get
			{
				return _IndicaSkuVenda;
			}
			set
			{
				if (_IndicaSkuVenda != value)
				{
					ValidateProperty("IndicaSkuVenda", value);
					RaiseDataMemberChanging("IndicaSkuVenda");
					_IndicaSkuVenda = value;
					RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}

		/// <summary>
		/// The measure of this view, carrying the same Sum aggregation, IsMeasure and
		/// ExcludedAsFilter marks as StkSaldo.QtdeEstoque. Its key is the balance's QTDE_ESTOQUE,
		/// so its value is a sum over balances and is never one balance's quantity.
		/// </summary>
		private decimal _QtdeEstoque;

		/// <summary>
		/// Gets and sets the QtdeEstoque property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeEstoque", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "QtdeEstoque", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_SALDO_SKU.QTDE_ESTOQUE];IsMeasure[true]")]
		public decimal QtdeEstoque
		{
			get
			{
				return _QtdeEstoque;
			}
			set
			{
				// Value equality without scale applies here too: 3 and 3.000 count as the same and
				// raise no events.
				if (_QtdeEstoque != value)
				{
					ValidateProperty("QtdeEstoque", value);
					RaiseDataMemberChanging("QtdeEstoque");
					_QtdeEstoque = value;
					RaiseDataMemberChanged("QtdeEstoque");
				}
			}
		}

		#endregion
	}
}
