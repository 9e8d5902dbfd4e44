/*
 * Presents payments from LJV_ATENDIMENTO_PGTO as read-only summary rows: one row per payment type
 * and sales channel, with the summed amount and the average card instalment count.
 * OnSearchingReplacement builds that query. It applies the caller's dynamic filter text to single
 * payment rows, drops payments of cancelled attendances, then groups them and projects each group
 * into a new instance of this class. Every property outside that projection keeps its default
 * value. Each row gets a generated Guid key on first read, and LoadParent attaches the summary's
 * filter record as the row's parent through the VResumoVendasFiltro association.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	/// <summary>
	/// Payments summed by payment type (tab Tipo de Pagamento of the sales summary). Read-only aggregation view over
	/// LJV_ATENDIMENTO_PGTO, child of the filter record VResumoVendasFiltro.
	/// </summary>
	[System.Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="VResumoVendas_TipoPagamento.EntityUniqueKey")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Tipo Pgto.];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_PGTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="VResumoVendas_TipoPagamento")]
	public partial class VResumoVendas_TipoPagamento : Beltaro.Data.Entity
	{
		// Reads the filter record with no criteria and makes it the parent of this row, as the module's other views do.
		public void LoadParent(ConsResumoVendasDomainService context)
		{
			// An empty criteria list, so the lookup below applies no conditions to the filter
			// records.
			var arrayOfEntitySearch = new List<Beltaro.Tools.EntitySearch>();
			// The domain service's search method takes its criteria as a string, so the empty list
			// is serialized into that form first.
			string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(arrayOfEntitySearch);
			// Select(r => r) passes rows through unchanged. FirstOrDefault keeps the first filter
			// record returned, and when the search returns none the parent becomes null.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Returns a one-element list holding only this row. The class has no child collections to
		/// flatten, and the parent reference is not added.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			return new List<object>() { this };
		}

		/// <summary>
		/// Left empty: the class holds no detail collections, so there is nothing to clear.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>The view's rows, aggregated by the database from the search's filter text over LJV_ATENDIMENTO_PGTO.</summary>
		public static IQueryable<VResumoVendas_TipoPagamento> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{
			// The dynamic filter text runs against single payment rows before grouping. Criteria
			// on the payment's attendance, such as its date or store, therefore narrow which
			// payments are summed, not which summary rows appear. An empty dynQuery becomes the
			// literal predicate "true", which keeps every row, and a null parameter list becomes
			// an empty argument array. Nothing executes here: the returned IQueryable runs when it
			// is enumerated.
			var source = context.LJV_ATENDIMENTO_PGTO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
			// One row per sales channel and payment type of the attendances that were not cancelled.
			return source.Where(p => !p.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO)
				.GroupBy(p => new { p.LX_ID_TIPO_PGTO, p.LJV_TIPO_PGTO.DESC_TIPO_PGTO, p.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA })
				.Select(g => new VResumoVendas_TipoPagamento
				{
					CodCanalVenda = g.Key.COD_CANAL_VENDA,
					LxIdTipoPgto = g.Key.LX_ID_TIPO_PGTO,
					DescTipoPgto = g.Key.DESC_TIPO_PGTO,
					ParcelasCartao = g.Average(p => (double)p.PARCELAS_CARTAO),
					Valor = g.Sum(p => p.VALOR)
				});
		}

		/// <summary>
		/// Filled from the group key, so rows of two channels with the same payment type stay
		/// apart. The channel's description and id are not in the key and stay at their defaults.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Canal de Venda", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
		public string CodCanalVenda { get; set; }

		/// <summary>
		/// Not filled by the projection in OnSearchingReplacement, so it is null in every result
		/// row. Its FilterDataKey path points at the store code of the payment's attendance.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA")]
		public string CodLoja { get; set; }

		/// <summary>
		/// Not filled by the projection. DateTime is not nullable, so it reads as DateTime.MinValue
		/// in every result row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataAtendimento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Atendimento", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTime];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
		public System.DateTime DataAtendimento { get; set; }

		/// <summary>
		/// Not in the group key or the projection, so it is null in result rows even though
		/// CodCanalVenda is set.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Canal de Venda", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
		public string DescCanalVenda { get; set; }

		/// <summary>
		/// Not filled by the projection, so it is null in result rows.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja { get; set; }

		/// <summary>
		/// Nullable and not filled by the projection, so it is null in result rows. Its path runs
		/// through the attendance's store.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bandeira", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede { get; set; }

		/// <summary>
		/// Not filled by the projection. It is a non-nullable int, so it reads 0 in every result
		/// row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Canal de Venda", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.ID_LJV_CANAL_VENDA")]
		public int IdLjvCanalVenda { get; set; }

		/// <summary>
		/// Not filled by the projection, so it reads 0 in every result row. Its path is the
		/// attendance's ID_LOJA.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_LOJA")]
		public int IdLoja { get; set; }

		// The filter's seller (V_RESUMO_VENDAS.ID_VENDEDOR) through the attendance's sellers: a search key only, no row carries it.
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
		public int? IdVendedor { get; set; }

		/// <summary>
		/// First member of the group key. As a byte it holds ids from 0 to 255.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="LxIdTipoPgto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Tipo Pgto.", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgto { get; set; }

		/// <summary>
		/// Also part of the group key, read through the payment's LJV_TIPO_PGTO navigation, so each
		/// row carries the type's label next to its id.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescTipoPgto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Pgto.", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
		public string DescTipoPgto { get; set; }

		/// <summary>
		/// Average of PARCELAS_CARTAO over the group. Each value is cast to double before
		/// averaging, so a group whose payments have 1 and 2 instalments yields 1.5. Its
		/// FunctionalPoint entry marks it as a measure with Avg.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ParcelasCartao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Parcelas", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Avg];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")]
		public double ParcelasCartao { get; set; }

		/// <summary>
		/// Sum of VALOR over the group. For example, payments of 100.00 and 50.00 with the same
		/// type and channel give one row with 150.00. Its FunctionalPoint entry marks it as a
		/// measure with Sum.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Valor", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.VALOR")]
		public decimal? Valor { get; set; }

		/// <summary>
		/// Foreign-key side of the VResumoVendasFiltro association, matched against the filter
		/// record's EntityUniqueKey. The projection does not set it, so it holds Guid.Empty unless
		/// assigned.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// Backing field for EntityUniqueKey. It stays Guid.Empty until the getter generates a
		/// value or the setter assigns one.
		/// </summary>
		private System.Guid _entityUniqueKey;

		/// <summary>
		/// The view's declared primary key, named in PrimaryKeys on the class. It comes from no
		/// column, so the same group read in two searches gets two different keys.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		public System.Guid EntityUniqueKey
		{
			// The first read of an unset key generates a new Guid and stores it. Later reads
			// return that same value, and each row in a result gets its own key.
			get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return this._entityUniqueKey; }
			// Assigning the current value does nothing. Otherwise ValidateProperty runs before the
			// changing notice and the write, so if validation throws, the field keeps its old
			// value and no change events are raised.
			set { if (this._entityUniqueKey != value) { this.ValidateProperty("EntityUniqueKey", value); this.RaiseDataMemberChanging("EntityUniqueKey"); this._entityUniqueKey = value; this.RaiseDataMemberChanged("EntityUniqueKey"); } }
		}

		/// <summary>
		/// Backing field for the parent link. It is null until LoadParent or the setter assigns it.
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;

		/// <summary>
		/// Parent link to the filter record. Include has the domain service send the filter along
		/// with the row, while XmlIgnore and SoapIgnore keep it out of XML serialization. The
		/// association pairs EntityParentUniqueKey here with the filter's EntityUniqueKey.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendasFiltro", EmitDefaultValue=true)]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamento", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get { return this._VResumoVendasFiltro; }
			// Compares by reference and raises only PropertyChanged. It skips the validation and
			// changing notice that EntityUniqueKey's setter uses.
			set { if (this._VResumoVendasFiltro != value) { this._VResumoVendasFiltro = value; this.RaisePropertyChanged("VResumoVendasFiltro"); } }
		}
	}
}
