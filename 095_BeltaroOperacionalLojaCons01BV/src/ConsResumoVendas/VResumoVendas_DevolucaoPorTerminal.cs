/*
 * Builds a read-only, aggregated list of returned items for the sales summary, grouped by sales
 * channel, return reason, product and terminal. OnSearchingReplacement applies the caller's filter
 * text to LJV_ATENDIMENTO_ITEM, keeps non-cancelled items of non-cancelled attendances of one
 * attendance type, groups them and projects one VResumoVendas_DevolucaoPorTerminal per group. Each
 * row gets summed quantity, volume, gross and net values and a quantity-weighted gross price. The
 * result is an IQueryable, so the database runs it only when enumerated, and callers can still
 * compose onto it. Row identity is a Guid made on first read rather than taken from the data, and
 * LoadParent separately attaches the filter record as the row's parent.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	/// <summary>
	/// Returned items by terminal, reason and product (tab Devolução of the sales summary).
	/// Read-only aggregation view over LJV_ATENDIMENTO_ITEM, child of the filter record VResumoVendasFiltro.
	/// </summary>
	[System.Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="VResumoVendas_DevolucaoPorTerminal.EntityUniqueKey")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Devoluções por Terminal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_ITEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="VResumoVendas_DevolucaoPorTerminal")]
	public partial class VResumoVendas_DevolucaoPorTerminal : Beltaro.Data.Entity
	{
		// Reads the filter record with no criteria and makes it the parent of this row, as the module's other views do.
		public void LoadParent(ConsResumoVendasDomainService context)
		{
			// An empty criteria list. Once serialized, it asks the service for the filter record
			// without any condition, so whichever record comes back first becomes the parent.
			var arrayOfEntitySearch = new List<Beltaro.Tools.EntitySearch>();
			// The service's search method takes its criteria as a string, so the typed list is
			// turned into that string form here before the call.
			string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(arrayOfEntitySearch);
			// Select(r => r) passes each record through unchanged. FirstOrDefault takes the first
			// record, or null when the call yields none, and the setter raises its change notice
			// only when the value differs. Only the navigation property is assigned here;
			// EntityParentUniqueKey keeps whatever value it already had.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Returns a one-element list holding just this row, since the view carries no detail
		/// collections to flatten beside it. Being virtual, a derived type may return more objects.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			return new List<object>() { this };
		}

		/// <summary>
		/// Left empty because the row owns no detail collections to clear. Being virtual, a derived
		/// type can supply its own reset.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>The view's rows, aggregated by the database from the search's filter text over LJV_ATENDIMENTO_ITEM.</summary>
		public static IQueryable<VResumoVendas_DevolucaoPorTerminal> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{
			// Null or empty filter text becomes the literal predicate "true", which keeps every
			// item, and a null parameter list becomes an empty array, so the string-predicate
			// Where overload always gets both arguments. The text is read against
			// LJV_ATENDIMENTO_ITEM, so it must use paths relative to that entity, like the EdmKey
			// values on the properties below. The group key has eight members and includes neither
			// store nor date. Items from different stores or days that share channel, reason,
			// product and terminal therefore add into a single row.
			var source = context.LJV_ATENDIMENTO_ITEM.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
			// The returned items (LX_TIPO_ATENDIMENTO 2, inferred) that were not cancelled, one row per sales channel, reason and product, per terminal of the cash register.
			return source.Where(i => !i.ITEM_CANCELADO && i.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO == 2 && !i.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO)
				.GroupBy(i => new { i.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO, i.LJV_ATENDIMENTO.LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO, i.LJV_ATENDIMENTO.LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO, i.PRD_SKU_PRODUTO.COD_SKU, i.PRD_SKU_PRODUTO.DESC_SKU, i.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL, i.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL, i.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA })
				.Select(g => new VResumoVendas_DevolucaoPorTerminal
				{
					CodCanalVenda = g.Key.COD_CANAL_VENDA,
					CodMotivoDevolucao = g.Key.COD_MOTIVO_DEVOLUCAO,
					CodSku = g.Key.COD_SKU,
					CodTerminal = g.Key.COD_TERMINAL,
					DescMotivoDevolucao = g.Key.DESC_MOTIVO_DEVOLUCAO,
					DescSku = g.Key.DESC_SKU,
					DescTerminal = g.Key.DESC_TERMINAL,
					IdMotivoDevolucao = g.Key.ID_MOTIVO_DEVOLUCAO,
					PrecoBruto = g.Sum(i => i.QTDE_ITEM) == 0 ? 0 : g.Sum(i => i.PRECO_BRUTO_ITEM * i.QTDE_ITEM) / g.Sum(i => i.QTDE_ITEM),
					QtdeItens = g.Sum(i => (decimal?)i.QTDE_ITEM),
					ValorBruto = g.Sum(i => i.PRECO_BRUTO_ITEM * i.QTDE_ITEM),
					ValorLiquido = g.Sum(i => i.VALOR_LIQUIDO_PAGO),
					Volume = g.Sum(i => (decimal?)i.VOLUME)
				});
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="CodCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Canal de Venda", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
		public string CodCanalVenda { get; set; }

		/// <summary>
		/// Not assigned by OnSearchingReplacement, so rows from that query leave it null. Because
		/// the store is not in the group key, restricting stores can only happen in the filter
		/// text, before grouping, never as a split of the result rows.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA")]
		public string CodLoja { get; set; }

		/// <summary>
		/// Non-nullable and not projected, so rows from the query hold DateTime.MinValue here. As
		/// with the store, a date range can narrow the items only through the filter text, and
		/// items of every matching day add into the same row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataAtendimento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Atendimento", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTime];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
		public System.DateTime DataAtendimento { get; set; }

		/// <summary>
		/// Not projected, so rows from the query keep it null. CodCanalVenda is the only channel
		/// value the aggregation fills.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Canal de Venda", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
		public string DescCanalVenda { get; set; }

		/// <summary>
		/// Not projected, so rows from the query keep it null, like CodLoja. The attributes still
		/// map it to the store description path.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja { get; set; }

		/// <summary>
		/// A nullable int that the aggregation does not set, so it stays null in every row produced
		/// by OnSearchingReplacement.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bandeira", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede { get; set; }

		/// <summary>
		/// A non-nullable int that the projection leaves unset, so query rows read 0 here rather
		/// than null. Code that checks it cannot tell an unset value from a stored 0.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Canal de Venda", Description="", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_LOJA.ID_LJV_CANAL_VENDA")]
		public int IdLjvCanalVenda { get; set; }

		/// <summary>
		/// Non-nullable and not projected, so it reads 0 in query rows, the same as
		/// IdLjvCanalVenda.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_LOJA")]
		public int IdLoja { get; set; }

		/// <summary>
		/// Has no DataMember attribute, so under the class's DataContract the data contract
		/// serializer leaves it out. It is also not projected. Its mapping path runs through the
		/// attendance's seller list rather than a single reference.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
		public int? IdVendedor { get; set; }

		/// <summary>
		/// The first member of the group key. It is a short?, so attendances that carry no reason
		/// id fall into a group with a null id rather than being dropped.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoDevolucao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
		public short? IdMotivoDevolucao { get; set; }

		/// <summary>
		/// Sits in the group key beside the id and the description. It adds no extra split as long
		/// as each reason id has a single code and description.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodMotivoDevolucao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Motivo", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_MOTIVO_DEVOLUCAO.COD_MOTIVO_DEVOLUCAO")]
		public string CodMotivoDevolucao { get; set; }

		/// <summary>
		/// Taken from the same reason record as CodMotivoDevolucao and grouped with it. It is shown
		/// as the reason's label.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescMotivoDevolucao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Motivo Devolução", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO")]
		public string DescMotivoDevolucao { get; set; }

		/// <summary>
		/// The product code, read from the item's SKU record and part of the group key. Each
		/// product therefore gets its own row per reason and terminal.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodSku", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Produto", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
		public string CodSku { get; set; }

		/// <summary>
		/// Taken from the same SKU record as CodSku. It is grouped together with the code, so it
		/// does not split a product's row on its own.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescSku", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
		public string DescSku { get; set; }

		/// <summary>
		/// Reached from the attendance through its cash-register control record to the terminal. It
		/// is part of the group key, so the same terminal code in two stores still yields one row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodTerminal", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Terminal", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
		public string CodTerminal { get; set; }

		/// <summary>
		/// Read from the same terminal record as CodTerminal and grouped with it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescTerminal", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Terminal", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
		public string DescTerminal { get; set; }

		/// <summary>
		/// A quantity-weighted average rather than a sum. For example, price 10 with quantity 2 and
		/// price 16 with quantity 1 give 36 divided by 3, which is 12. If the group's total
		/// quantity is 0, the result is 0 instead of a division. Adding the averages of two rows
		/// would not give their joint average, which fits the attribute's aggregation None while
		/// the other measures use Sum.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrecoBruto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preço Bruto", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM")]
		public decimal? PrecoBruto { get; set; }

		/// <summary>
		/// The group's summed item quantity. The cast to decimal? gives the sum the same nullable
		/// type as this property. This total is also the divisor behind PrecoBruto.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="QtdeItens", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde. Itens", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ITEM.QTDE_ITEM];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.QTDE_ITEM")]
		public decimal? QtdeItens { get; set; }

		/// <summary>
		/// Sums price times quantity item by item; the earlier example gives 20 plus 16, which is
		/// 36. Because it is built from the items directly, no rounding of PrecoBruto enters it. It
		/// is also the dividend that PrecoBruto uses.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorBruto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Bruto", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM * LJV_ATENDIMENTO_ITEM.QTDE_ITEM];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM * LJV_ATENDIMENTO_ITEM.QTDE_ITEM")]
		public decimal? ValorBruto { get; set; }

		/// <summary>
		/// Summed from the stored net amount paid per item, with no recalculation from price or
		/// quantity. It can therefore differ from ValorBruto by whatever the stored amount already
		/// reflects.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ValorLiquido", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Líquido", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO")]
		public decimal? ValorLiquido { get; set; }

		/// <summary>
		/// The summed item volume, cast to decimal? like QtdeItens so its type matches this
		/// nullable property.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Volume", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Volume", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ITEM.VOLUME];IsMeasure[true]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VOLUME")]
		public decimal? Volume { get; set; }

		/// <summary>
		/// The association on VResumoVendasFiltro pairs this value with the filter record's
		/// EntityUniqueKey. The aggregation query does not set it, so it holds Guid.Empty until
		/// something assigns it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// Stays Guid.Empty until the getter or setter first fills it.
		/// </summary>
		private System.Guid _entityUniqueKey;

		/// <summary>
		/// The row's key, named in the class's PrimaryKeys. It does not come from any grouped
		/// column, so running the same search twice yields rows with different keys.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		public System.Guid EntityUniqueKey
		{
			// On first read of an empty key, a new Guid is made and stored. Every later read
			// returns that same value, so each instance keeps a stable key without the query
			// having to supply one.
			get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return this._entityUniqueKey; }
			// An equal value skips everything. Otherwise validation and the changing notice come
			// before the assignment, and the changed notice after it.
			set { if (this._entityUniqueKey != value) { this.ValidateProperty("EntityUniqueKey", value); this.RaiseDataMemberChanging("EntityUniqueKey"); this._entityUniqueKey = value; this.RaiseDataMemberChanged("EntityUniqueKey"); } }
		}

		/// <summary>
		/// Holds the parent filter record. It is null until LoadParent or a caller assigns it.
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;

		/// <summary>
		/// The Include attribute brings the parent along with the row in domain-service results.
		/// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendasFiltro", EmitDefaultValue=true)]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorTerminal", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get { return this._VResumoVendasFiltro; }
			// Raises a single property-changed notice, with no validation or changing notice as on
			// EntityUniqueKey. Assigning the same value does nothing.
			set { if (this._VResumoVendasFiltro != value) { this._VResumoVendasFiltro = value; this.RaisePropertyChanged("VResumoVendasFiltro"); } }
		}
	}
}
