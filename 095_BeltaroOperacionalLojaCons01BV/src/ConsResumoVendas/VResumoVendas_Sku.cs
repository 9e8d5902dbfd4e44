/*
 * Holds one row of a per-product sales summary and the query that produces those rows.
 * OnSearchingReplacement reads raw sales rows through
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery and drops two attendance types and gift-voucher
 * items. It then groups the remaining rows by product code, product description and bulk-sale
 * flag, and fills the sums, averages and ratios below from each group. Every data property setter
 * follows the same order: skip when unchanged, validate, raise the changing notice, store, raise
 * the changed notice. CreateMetaDataMaps ties 29 of these properties to columns of
 * V_RESUMO_VENDAS, and LoadParent fills the VResumoVendasFiltro association, which links through
 * EntityParentUniqueKey and EntityUniqueKey.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	/// <summary>
	/// Classe que representa a entidade de negócio.
	/// </summary>
	[DataContract(IsReference = false, Name = "VResumoVendas_Sku")]
	[BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "VResumoVendas_Sku.EntityUniqueKey", IsUpdatable = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Produto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[Serializable]
	public class VResumoVendas_Sku : Entity
	{
		#region Atributos
		/// <summary>
		/// Backing fields for the properties below. Each is written through its property setter;
		/// _entityUniqueKey can also be written by the EntityUniqueKey getter.
		/// </summary>
		private string _CodLoja;
		private string _CodOperador;
		private string _CodSku;
		private string _CodVendedor;
		/// <summary>
		/// Nullable decimal fields start as null. The search projection assigns every one of them
		/// from a group sum, average or ratio, so a null on a projected row comes from the
		/// aggregate expression itself.
		/// </summary>
		private Nullable<decimal> _CustoMercadoriaVendida;
		/// <summary>
		/// DateTime is a value type, so this starts at DateTime.MinValue. OnSearchingReplacement
		/// does not assign it, so projected rows carry that default.
		/// </summary>
		private DateTime _DataAtendimento;
		private string _DescLoja;
		private string _DescSku;
		/// <summary>
		/// Among these int identifiers only _IdLoja is non-nullable, so it defaults to 0 instead of
		/// null. The search projection assigns none of them.
		/// </summary>
		private Nullable<int> _IdCatalogo;
		private int _IdLoja;
		private Nullable<int> _IdOperador;
		private Nullable<int> _IdSku;
		private Nullable<int> _IdVendedor;
		/// <summary>
		/// A plain bool that defaults to false. On projected rows it always holds the grouping key
		/// value.
		/// </summary>
		private bool _IndicaVendaAGranel;
		private Nullable<decimal> _Markup;
		private string _NomeOperador;
		private string _NomeVendedor;
		private Nullable<decimal> _Participacao;
		private Nullable<decimal> _PrecoMedio;
		private Nullable<decimal> _QtdeItemDevolucao;
		private Nullable<decimal> _QtdeItemDevolucaoVolume;
		private Nullable<decimal> _QtdeItemVenda;
		private Nullable<decimal> _QtdeItemVendaMenosDevolucao;
		private Nullable<decimal> _QtdeItemVendaVolume;
		private Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
		private Nullable<decimal> _ValorBrutoVenda;
		private Nullable<decimal> _ValorCustoMedioUnitario;
		private Nullable<decimal> _ValorDescontoItem;
		private Nullable<decimal> _ValorDescontoSubtotalRateio;
		private Nullable<decimal> _ValorDevolucao;
		private Nullable<decimal> _ValorLiquidoVenda;
		private Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
		private Nullable<decimal> _CmvDevolucao;
		/// <summary>
		/// Starts as Guid.Empty. The EntityUniqueKey getter replaces it with a fresh Guid on the
		/// first read if IsNullOrEmpty reports the stored value empty, so later reads return that
		/// same Guid until the setter changes it.
		/// </summary>
		private Guid _entityUniqueKey;
		#endregion
		
		#region LoadParent
		/// <summary>
		/// Fills VResumoVendasFiltro from the domain service. An empty EntitySearch list is
		/// serialized to a string and passed with an empty second argument, and the first entity
		/// returned becomes the parent, or null when nothing is returned. No value of this row goes
		/// into the call, so every row that loads its parent this way sends the same arguments.
		/// </summary>
		public void LoadParent(ConsResumoVendasDomainService context)
		{
			// The list stays empty, so no search criteria are added before serialization.
			var entitySearch = new List<EntitySearch>();
			// SerializationManager turns the list into the string form that the domain-service
			// method takes as its first argument.
			string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// FirstOrDefault stops at the first entity. Assigning through the property raises the
			// VResumoVendasFiltro change notice only when the value differs.
			VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
		}
		#endregion LoadParent

		#region Métodos Públicos
		/// <summary>
		/// Returns a new list holding only this instance. Each call builds a fresh list, so callers
		/// may change it without touching the entity. Being virtual, a derived type can override it
		/// to add more entities to the flattened result.
		/// </summary>
		public virtual List<object> GetFlatEntities() 
        {
            var entities = new List<object>();
            entities.Add(this);
            return entities;
        }

        /// <summary>
        /// Does nothing here, because this type holds no detail collections. Derived types can
        /// override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
	
		#endregion Métodos Públicos

		#region Atributos Publicos

		/// <summary>
		/// Store code, at most 20 characters by BeltaroStringLength and marked IsRequired in the
		/// data contract, so DataContractSerializer rejects input that lacks it.
		/// OnSearchingReplacement sets it to an empty string because its groups can span several
		/// stores and no single store code applies. CreateMetaDataMaps maps it to COD_LOJA.
		/// </summary>
		[BeltaroStringLength(20)]
		[DataMember(Name="CodLoja", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Cód. Loja", Description="", Order=1, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.COD_LOJA",LookUpInfo="",IsSuggestion=false)]
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			set
			{
				// String != is an ordinal value comparison, so null and "" count as different, and
				// replacing one with the other still runs the full sequence. ValidateProperty runs
				// before RaiseDataMemberChanging and before the assignment, so if validation
				// throws, neither the notice nor the field change happens. Every other data setter
				// below uses this same order.
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		
		/// <summary>
		/// Operator code, optional and up to 20 characters. OnSearchingReplacement does not assign
		/// it, so projected rows leave it null, but CreateMetaDataMaps still maps it to
		/// COD_OPERADOR.
		/// </summary>
		[BeltaroStringLength(20)]
		[DataMember(Name="CodOperador", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Cód. Operador", Description="", Order=2, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.COD_OPERADOR",LookUpInfo="",IsSuggestion=false)]
		public string CodOperador
		{
			get
			{
				return _CodOperador;
			}
			set
			{
				if (_CodOperador != value)
				{
					ValidateProperty("CodOperador", value);
					RaiseDataMemberChanging("CodOperador");
					_CodOperador = value;
					RaiseDataMemberChanged("CodOperador");
				}
			}
		}
		
		/// <summary>
		/// Product code, up to 25 characters. On projected rows it is the first part of the
		/// grouping key, copied from COD_SKU. Two result rows can share a code when their
		/// description or bulk flag differs.
		/// </summary>
		[BeltaroStringLength(25)]
		[DataMember(Name="CodSku", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Cód. Produto", Description="", Order=3, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.COD_SKU",LookUpInfo="",IsSuggestion=false)]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
		
		/// <summary>
		/// Seller code, optional and up to 20 characters. The search projection does not set it, so
		/// it is null on projected rows. It is mapped to COD_VENDEDOR.
		/// </summary>
		[BeltaroStringLength(20)]
		[DataMember(Name="CodVendedor", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Cod Vendedor", Description="", Order=4, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR",LookUpInfo="",IsSuggestion=false)]
		public string CodVendedor
		{
			get
			{
				return _CodVendedor;
			}
			set
			{
				if (_CodVendedor != value)
				{
					ValidateProperty("CodVendedor", value);
					RaiseDataMemberChanging("CodVendedor");
					_CodVendedor = value;
					RaiseDataMemberChanged("CodVendedor");
				}
			}
		}
		
		/// <summary>
		/// Cost of goods sold for the group. The projection averages CUSTO_MERCADORIA_VENDIDA over
		/// only the rows whose VALOR_CUSTO_MEDIO_UNITARIO is above zero, and uses 0 when no row
		/// qualifies. Example: three rows with cost 10 and unit cost 2, cost 20 and unit cost 0,
		/// and cost 30 and unit cost 3 give (10 + 30) / 2 = 20.
		/// </summary>
		[DataMember(Name="CustoMercadoriaVendida", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="CMV", Description="", Order=9, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> CustoMercadoriaVendida
		{
			get
			{
				return _CustoMercadoriaVendida;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, but null and 0 as different.
				// Changing a null value to 0 therefore still validates and raises both notices,
				// and the same holds for every nullable setter in this class.
				if (_CustoMercadoriaVendida != value)
				{
					ValidateProperty("CustoMercadoriaVendida", value);
					RaiseDataMemberChanging("CustoMercadoriaVendida");
					_CustoMercadoriaVendida = value;
					RaiseDataMemberChanged("CustoMercadoriaVendida");
				}
			}
		}
		
		/// <summary>
		/// Attendance date, required and non-nullable. The search projection does not set it, so
		/// projected rows carry DateTime.MinValue. CreateMetaDataMaps maps it to DATA_ATENDIMENTO.
		/// </summary>
		[DataMember(Name="DataAtendimento", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Data do Atendimento", Description="Intervalo máximo 92 dias", Order=6, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO",LookUpInfo="",IsSuggestion=false)]
		public System.DateTime DataAtendimento
		{
			get
			{
				return _DataAtendimento;
			}
			set
			{
				// DateTime equality compares ticks only. Two values that differ just in Kind count
				// as equal, so the setter leaves the field and the notifications untouched.
				if (_DataAtendimento != value)
				{
					ValidateProperty("DataAtendimento", value);
					RaiseDataMemberChanging("DataAtendimento");
					_DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		
		/// <summary>
		/// Store description, up to 60 characters and marked required in the data contract. The
		/// grouping key has no store in it, and the projection leaves this value null.
		/// </summary>
		[BeltaroStringLength(60)]
		[DataMember(Name="DescLoja", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Loja", Description="", Order=8, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.DESC_LOJA",LookUpInfo="",IsSuggestion=false)]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		
		/// <summary>
		/// Product description, up to 120 characters, copied from DESC_SKU as the second part of
		/// the grouping key. Source rows that share a product code but differ only in description
		/// end up as separate result rows.
		/// </summary>
		[BeltaroStringLength(120)]
		[DataMember(Name="DescSku", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Produto", Description="", Order=9, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.DESC_SKU",LookUpInfo="",IsSuggestion=false)]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}
		
		/// <summary>
		/// Catalog identifier whose EdmKey is the string "null" and which is marked
		/// ExcludedAsFilter. CreateMetaDataMaps adds no mapping for it, and the projection leaves
		/// it null.
		/// </summary>
		[DataMember(Name="IdCatalogo", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="IdCatalogo", Description="", Order=0, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="null",LookUpInfo="",IsSuggestion=false)]
		public Nullable<int> IdCatalogo
		{
			get
			{
				return _IdCatalogo;
			}
			set
			{
				if (_IdCatalogo != value)
				{
					ValidateProperty("IdCatalogo", value);
					RaiseDataMemberChanging("IdCatalogo");
					_IdCatalogo = value;
					RaiseDataMemberChanged("IdCatalogo");
				}
			}
		}
		
		/// <summary>
		/// Store identifier held as a non-nullable int, so it defaults to 0. The projection does
		/// not set it, so every projected row reports 0 here, while the metadata maps it to
		/// ID_LOJA.
		/// </summary>
		[DataMember(Name="IdLoja", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Id Loja", Description="", Order=13, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.ID_LOJA",LookUpInfo="",IsSuggestion=false)]
		public int IdLoja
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
		/// Operator identifier, optional and mapped to ID_OPERADOR. The projection does not fill
		/// it.
		/// </summary>
		[DataMember(Name="IdOperador", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Id Operador", Description="", Order=14, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.ID_OPERADOR",LookUpInfo="",IsSuggestion=false)]
		public Nullable<int> IdOperador
		{
			get
			{
				return _IdOperador;
			}
			set
			{
				if (_IdOperador != value)
				{
					ValidateProperty("IdOperador", value);
					RaiseDataMemberChanging("IdOperador");
					_IdOperador = value;
					RaiseDataMemberChanged("IdOperador");
				}
			}
		}
		
		/// <summary>
		/// Product identifier, mapped to ID_SKU and listed first in CreateMetaDataMaps. The
		/// projection groups by product code rather than by this id and leaves it null.
		/// </summary>
		[DataMember(Name="IdSku", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Id Sku", Description="", Order=15, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.ID_SKU",LookUpInfo="",IsSuggestion=false)]
		public Nullable<int> IdSku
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
		/// Seller identifier, mapped to ID_VENDEDOR and left null by the projection.
		/// </summary>
		[DataMember(Name="IdVendedor", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Id Vendedor", Description="", Order=16, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR",LookUpInfo="",IsSuggestion=false)]
		public Nullable<int> IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		
		/// <summary>
		/// Bulk-sale flag and the third part of the grouping key. A product code sold both in bulk
		/// and by unit produces two rows, one true and one false, each with its own totals and
		/// ratios.
		/// </summary>
		[DataMember(Name="IndicaVendaAGranel", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Venda a Granel", Description="", Order=30, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL",LookUpInfo="",IsSuggestion=false)]
		public bool IndicaVendaAGranel
		{
			get
			{
				return _IndicaVendaAGranel;
			}
			set
			{
				if (_IndicaVendaAGranel != value)
				{
					ValidateProperty("IndicaVendaAGranel", value);
					RaiseDataMemberChanging("IndicaVendaAGranel");
					_IndicaVendaAGranel = value;
					RaiseDataMemberChanged("IndicaVendaAGranel");
				}
			}
		}
		
		/// <summary>
		/// Net value per unit after returns, divided by the average positive unit cost. Example:
		/// net after returns 100, quantity after returns 10 and unit costs 4 and 4 give 100 / 10 /
		/// 4 = 2.5. A zero quantity sum yields 0 before any division. With no positive unit cost
		/// the average is null, the division is null, and ?? turns it into 0. Only positive costs
		/// enter the average, so that divisor is never zero.
		/// </summary>
		[DataMember(Name="Markup", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Markup", Description="", Order=27, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.MARKUP",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> Markup
		{
			get
			{
				return _Markup;
			}
			set
			{
				if (_Markup != value)
				{
					ValidateProperty("Markup", value);
					RaiseDataMemberChanging("Markup");
					_Markup = value;
					RaiseDataMemberChanged("Markup");
				}
			}
		}
		
		/// <summary>
		/// Operator name, up to 120 characters and optional. The projection does not set it.
		/// </summary>
		[BeltaroStringLength(120)]
		[DataMember(Name="NomeOperador", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Operador", Description="", Order=19, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR",LookUpInfo="",IsSuggestion=false)]
		public string NomeOperador
		{
			get
			{
				return _NomeOperador;
			}
			set
			{
				if (_NomeOperador != value)
				{
					ValidateProperty("NomeOperador", value);
					RaiseDataMemberChanging("NomeOperador");
					_NomeOperador = value;
					RaiseDataMemberChanged("NomeOperador");
				}
			}
		}
		
		/// <summary>
		/// Seller name, up to 120 characters and marked required in the data contract. The
		/// projection leaves it null.
		/// </summary>
		[BeltaroStringLength(120)]
		[DataMember(Name="NomeVendedor", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="Vendedor", Description="", Order=20, AutoGenerateField=false, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR",LookUpInfo="",IsSuggestion=false)]
		public string NomeVendedor
		{
			get
			{
				return _NomeVendedor;
			}
			set
			{
				if (_NomeVendedor != value)
				{
					ValidateProperty("NomeVendedor", value);
					RaiseDataMemberChanging("NomeVendedor");
					_NomeVendedor = value;
					RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}
		
		/// <summary>
		/// Percentage computed by dividing the sum of VALOR_LIQUIDO_VENDA by the average of
		/// VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL and multiplying by 100. An average of 0 gives 0
		/// and skips the division. Example: net 250 against an average total of 1000 gives 25. When
		/// every row in the group carries the same total, the average equals that total. This value
		/// has no column mapping and is excluded as a filter.
		/// </summary>
		[DataMember(Name="Participacao", EmitDefaultValue=true, IsRequired=true)]
		[Display(Name="% Part", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> Participacao
		{
			get
			{
				return _Participacao;
			}
			set
			{
				if (_Participacao != value)
				{
					ValidateProperty("Participacao", value);
					RaiseDataMemberChanging("Participacao");
					_Participacao = value;
					RaiseDataMemberChanged("Participacao");
				}
			}
		}
		
		/// <summary>
		/// Net value after returns divided by quantity after returns, or 0 when that quantity sum
		/// is 0. Example: 300 over 12 units gives 25. It is computed only in the query, has no
		/// column mapping, and declares precision 38:5 with currency format.
		/// </summary>
		[DataMember(Name="PrecoMedio", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Preço Médio", Description="", Order=28, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> PrecoMedio
		{
			get
			{
				return _PrecoMedio;
			}
			set
			{
				if (_PrecoMedio != value)
				{
					ValidateProperty("PrecoMedio", value);
					RaiseDataMemberChanging("PrecoMedio");
					_PrecoMedio = value;
					RaiseDataMemberChanged("PrecoMedio");
				}
			}
		}
		
		/// <summary>
		/// Returned quantity summed per group and mapped to QTDE_ITEM_DEVOLUCAO. CmvDevolucao also
		/// subtracts this total from QtdeItemVenda.
		/// </summary>
		[DataMember(Name="QtdeItemDevolucao", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Qtd. Itens Devolução", Description="", Order=23, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> QtdeItemDevolucao
		{
			get
			{
				return _QtdeItemDevolucao;
			}
			set
			{
				if (_QtdeItemDevolucao != value)
				{
					ValidateProperty("QtdeItemDevolucao", value);
					RaiseDataMemberChanging("QtdeItemDevolucao");
					_QtdeItemDevolucao = value;
					RaiseDataMemberChanged("QtdeItemDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Returned volume summed per group. Like QtdeItemVendaVolume, its FunctionalPoint
		/// aggregation is None, while the other quantity totals declare Sum.
		/// </summary>
		[DataMember(Name="QtdeItemDevolucaoVolume", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Volume Devolução", Description="", Order=43, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> QtdeItemDevolucaoVolume
		{
			get
			{
				return _QtdeItemDevolucaoVolume;
			}
			set
			{
				if (_QtdeItemDevolucaoVolume != value)
				{
					ValidateProperty("QtdeItemDevolucaoVolume", value);
					RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
					_QtdeItemDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Sold quantity summed per group. CmvDevolucao starts from this total minus the returned
		/// quantity.
		/// </summary>
		[DataMember(Name="QtdeItemVenda", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Qtd. Itens", Description="", Order=24, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> QtdeItemVenda
		{
			get
			{
				return _QtdeItemVenda;
			}
			set
			{
				if (_QtdeItemVenda != value)
				{
					ValidateProperty("QtdeItemVenda", value);
					RaiseDataMemberChanging("QtdeItemVenda");
					_QtdeItemVenda = value;
					RaiseDataMemberChanged("QtdeItemVenda");
				}
			}
		}
		
		/// <summary>
		/// Quantity after returns summed per group. It is the divisor for PrecoMedio and Markup,
		/// and their zero checks test this total.
		/// </summary>
		[DataMember(Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Qtd. Itens - Devolução", Description="", Order=25, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> QtdeItemVendaMenosDevolucao
		{
			get
			{
				return _QtdeItemVendaMenosDevolucao;
			}
			set
			{
				if (_QtdeItemVendaMenosDevolucao != value)
				{
					ValidateProperty("QtdeItemVendaMenosDevolucao", value);
					RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					_QtdeItemVendaMenosDevolucao = value;
					RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Sold volume summed per group and mapped to QTDE_ITEM_VENDA_VOLUME.
		/// </summary>
		[DataMember(Name="QtdeItemVendaVolume", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Volume", Description="", Order=47, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> QtdeItemVendaVolume
		{
			get
			{
				return _QtdeItemVendaVolume;
			}
			set
			{
				if (_QtdeItemVendaVolume != value)
				{
					ValidateProperty("QtdeItemVendaVolume", value);
					RaiseDataMemberChanging("QtdeItemVendaVolume");
					_QtdeItemVendaVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolume");
				}
			}
		}
		
		/// <summary>
		/// Volume after returns summed per group. Its Display order is 25, the same value
		/// QtdeItemVendaMenosDevolucao declares.
		/// </summary>
		[DataMember(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
		{
			get
			{
				return _QtdeItemVendaVolumeMenosDevolucaoVolume;
			}
			set
			{
				if (_QtdeItemVendaVolumeMenosDevolucaoVolume != value)
				{
					ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
					RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					_QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Gross sales value summed per group, mapped to VALOR_BRUTO_VENDA, with precision 38:5 and
		/// currency format.
		/// </summary>
		[DataMember(Name="ValorBrutoVenda", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Valor Bruto", Description="", Order=26, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> ValorBrutoVenda
		{
			get
			{
				return _ValorBrutoVenda;
			}
			set
			{
				if (_ValorBrutoVenda != value)
				{
					ValidateProperty("ValorBrutoVenda", value);
					RaiseDataMemberChanging("ValorBrutoVenda");
					_ValorBrutoVenda = value;
					RaiseDataMemberChanged("ValorBrutoVenda");
				}
			}
		}
		
		/// <summary>
		/// Average unit cost over the rows with a unit cost above zero, or 0 when none qualify.
		/// Example: unit costs 2, 0 and 4 average to (2 + 4) / 2 = 3, not 2. The same positive-cost
		/// filter also feeds Markup, CustoMercadoriaVendida and CmvDevolucao.
		/// </summary>
		[DataMember(Name="ValorCustoMedioUnitario", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Custo Médio Unitário", Description="", Order=39, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> ValorCustoMedioUnitario
		{
			get
			{
				return _ValorCustoMedioUnitario;
			}
			set
			{
				if (_ValorCustoMedioUnitario != value)
				{
					ValidateProperty("ValorCustoMedioUnitario", value);
					RaiseDataMemberChanging("ValorCustoMedioUnitario");
					_ValorCustoMedioUnitario = value;
					RaiseDataMemberChanged("ValorCustoMedioUnitario");
				}
			}
		}
		
		/// <summary>
		/// Item discount value summed per group and mapped to VALOR_DESCONTO_ITEM.
		/// </summary>
		[DataMember(Name="ValorDescontoItem", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Desconto Itens", Description="", Order=28, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> ValorDescontoItem
		{
			get
			{
				return _ValorDescontoItem;
			}
			set
			{
				if (_ValorDescontoItem != value)
				{
					ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					_ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		
		/// <summary>
		/// Subtotal discount share summed per group and mapped to VALOR_DESCONTO_SUBTOTAL_RATEIO.
		/// Unlike most other money totals, it declares precision 38:2.
		/// </summary>
		[DataMember(Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Desconto Subtotal", Description="", Order=29, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> ValorDescontoSubtotalRateio
		{
			get
			{
				return _ValorDescontoSubtotalRateio;
			}
			set
			{
				if (_ValorDescontoSubtotalRateio != value)
				{
					ValidateProperty("ValorDescontoSubtotalRateio", value);
					RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					_ValorDescontoSubtotalRateio = value;
					RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}
		
		/// <summary>
		/// Returned value summed per group and mapped to VALOR_DEVOLUCAO.
		/// </summary>
		[DataMember(Name="ValorDevolucao", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Valor Devolução", Description="", Order=30, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> ValorDevolucao
		{
			get
			{
				return _ValorDevolucao;
			}
			set
			{
				if (_ValorDevolucao != value)
				{
					ValidateProperty("ValorDevolucao", value);
					RaiseDataMemberChanging("ValorDevolucao");
					_ValorDevolucao = value;
					RaiseDataMemberChanged("ValorDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Net sales value summed per group. It is also the numerator of Participacao.
		/// </summary>
		[DataMember(Name="ValorLiquidoVenda", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Valor Líquido", Description="", Order=31, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> ValorLiquidoVenda
		{
			get
			{
				return _ValorLiquidoVenda;
			}
			set
			{
				if (_ValorLiquidoVenda != value)
				{
					ValidateProperty("ValorLiquidoVenda", value);
					RaiseDataMemberChanging("ValorLiquidoVenda");
					_ValorLiquidoVenda = value;
					RaiseDataMemberChanged("ValorLiquidoVenda");
				}
			}
		}
		
		/// <summary>
		/// Net sales value after returns summed per group. It is the numerator of both PrecoMedio
		/// and Markup.
		/// </summary>
		[DataMember(Name="ValorLiquidoVendaMenosDevolucao", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="Valor Líq. - Dev.", Description="", Order=32, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> ValorLiquidoVendaMenosDevolucao
		{
			get
			{
				return _ValorLiquidoVendaMenosDevolucao;
			}
			set
			{
				if (_ValorLiquidoVendaMenosDevolucao != value)
				{
					ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					_ValorLiquidoVendaMenosDevolucao = value;
					RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Quantity sold minus quantity returned, multiplied by the same positive-cost average of
		/// CUSTO_MERCADORIA_VENDIDA used for CustoMercadoriaVendida, which is 0 when no row
		/// qualifies. Example: 12 sold, 2 returned and an average of 20 give (12 - 2) * 20 = 200.
		/// This value has no column mapping.
		/// </summary>
		[DataMember(Name="CmvDevolucao", EmitDefaultValue=true, IsRequired=false)]
		[Display(Name="CMV Devolução", Description="", Order=0, AutoGenerateField=true, ResourceType=null, GroupName="")]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0",LookUpInfo="",IsSuggestion=false)]
		public Nullable<decimal> CmvDevolucao
		{
			get
			{
				return _CmvDevolucao;
			}
			set
			{
				if (_CmvDevolucao != value)
				{
					ValidateProperty("CmvDevolucao", value);
					RaiseDataMemberChanging("CmvDevolucao");
					_CmvDevolucao = value;
					RaiseDataMemberChanged("CmvDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Plain auto-property with no validation or notifications. It is the foreign-key side of
		/// the VResumoVendasFiltro association and is matched against the parent's EntityUniqueKey.
		/// The projection does not set it, so projected rows hold Guid.Empty.
		/// </summary>
		[DataMember(Name="EntityParentUniqueKey", EmitDefaultValue=true, IsRequired=false)]
		[XmlAttribute()]
		[Editable(true)]
		public Guid EntityParentUniqueKey { get; set; }
		
		/// <summary>
		/// Entity key, marked with Key. Because the getter creates a Guid on demand, a new instance
		/// reports a generated key on its first read, and later reads return the same value. Each
		/// projected row therefore gets its own key.
		/// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true, IsRequired=false)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		public Guid EntityUniqueKey
		{
			get
			{
				// A key is generated here so that a row built without one, such as a projected
				// row, still has a value to serve as its Key.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			set
			{
				if (_entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		
		/// <summary>
		/// Links this row's EntityParentUniqueKey to the parent's EntityUniqueKey. Include asks the
		/// domain service to send the parent along with the row, while XmlIgnore and SoapIgnore
		/// keep it out of XML and SOAP serialization. Its setter skips ValidateProperty and uses
		/// RaisePropertyChanged instead of the data-member notices.
		/// </summary>
		[Association("FK_VResumoVendasFiltro_VResumoVendas_Sku", "EntityParentUniqueKey", "EntityUniqueKey" , IsForeignKey=true)]
		[Display(AutoGenerateField=false)]
		[DataMember(Name="VResumoVendasFiltro", EmitDefaultValue=true, IsRequired=false)]
		[XmlAttribute()]
		[Include()]
		[XmlIgnore]
		[SoapIgnore]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get
			{
				return _VResumoVendasFiltro;
			}
			set
			{
				if (_VResumoVendasFiltro != value)
				{
					_VResumoVendasFiltro = value;
					RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
		/// <summary>
		/// Holds the parent assigned by LoadParent or by the property setter. It stays null until
		/// one of them assigns it.
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;
		#endregion Atributos Publicos

		#region Criação de MetaData de Entidade

		/// <summary>
		/// Adds this view's column mappings to the map for BeltaroOperacional.V_RESUMO_VENDAS,
		/// creating that map if the base class did not supply one. Each call adds the property maps
		/// again to whatever map is found.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// Reuses a map that base.CreateMetaDataMaps already returned for V_RESUMO_VENDAS. The
			// first match on the qualified entity set name is taken.
			EdmEntityMetaData map = maps.Where<EdmEntityMetaData>(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
			// When no such map exists, a new one for V_RESUMO_VENDAS is created with
			// CheckExistence false and appended. The returned list therefore always holds a map
			// for that entity set.
			if (map == null)
			{
				map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(V_RESUMO_VENDAS), QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS" };
				maps.Add(map);
			}
			
			// Each entry pairs a property name (Source) with a column (Target) and its EdmKey, and
			// marks it updatable, not a key and not a foreign key. The 29 entries leave out
			// Participacao, PrecoMedio, CmvDevolucao and IdCatalogo, which have no column here.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.MARKUP", Source = "Markup", Target = "MARKUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL", Source = "IndicaVendaAGranel", Target = "INDICA_VENDA_A_GRANEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = "CustoMercadoriaVendida", Target = "CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO", Source = "ValorCustoMedioUnitario", Target = "VALOR_CUSTO_MEDIO_UNITARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName="V_RESUMO_VENDAS" });
			// The returned list holds the base maps plus the V_RESUMO_VENDAS map with these
			// entries added.
			return maps;
		}
		#endregion Criação de MetaData de Entidade

		#region Replic OnSearching

		/// <summary>
		/// Implementa uma consulta ao contexto que depois será a fonte de dados para a pesquisa da entidade.
		/// </summary>
		///	<param name="context">O contexto de dados.</param>
		///	<param name="dynQuery">A consulta dinâmica.</param>
		///	<param name="parameters">Os parametros atribuídos ao SQL.</param>
		///	<param name="entitySearchList">lista de EntitySearch</param>
		/// <returns>A consulta agrupada por produto.</returns>
		public static IQueryable<VResumoVendas_Sku> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{
			((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
			// The raw query builder receives dynQuery and parameters by reference, so any values
			// it assigns replace this method's local copies. The timeout set just above is on the
			// shared ObjectContext, so it also applies to later commands run through that context.
			// Rows with LX_TIPO_ATENDIMENTO 7 or 4 are dropped before grouping.
			var resultado = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default)
								.Where(x => x.LX_TIPO_ATENDIMENTO != 7
										 && x.LX_TIPO_ATENDIMENTO != 4);
			// The gift-voucher item type is held as a string, so int.Parse converts it for the
			// comparison, and a non-numeric value would raise FormatException. Removing these rows
			// keeps voucher items out of every sum and ratio below.
			resultado = resultado.Where(r => r.LX_TIPO_ITEM != int.Parse(Beltaro.Operacional.Loja.Cons01.BV.Domains.LX_TIPO_ITEM.ValePresente.Value));
			// The query stays deferred: nothing runs until the caller enumerates it, and then the
			// query provider evaluates the grouping and every aggregate. Within each group, the
			// cost averages look only at rows with a positive VALOR_CUSTO_MEDIO_UNITARIO. Average
			// over an empty subset yields null, which ?? replaces with 0. The ratios check their
			// divisor against 0 first, so a group with no net quantity or a zero total gets 0.
			return from r in resultado
				   group r by new
				   {
					   // The grouping key has three values: product code, description and bulk
					   // flag. Example: code A with description X, found in rows flagged true and
					   // in rows flagged false, becomes two result rows.
					   r.COD_SKU,
					   r.DESC_SKU,
					   r.INDICA_VENDA_A_GRANEL,
				   } into grupo
				   select new VResumoVendas_Sku
				   {
					   // The key carries no store, so the store code is set to an empty string.
					   // The store description, all ids, codes and names other than the product's,
					   // and the date are not assigned and keep their defaults. Each aggregate
					   // below reads only the rows of its own group.
					   CodLoja = "",
					   CodSku = grupo.Key.COD_SKU,
					   DescSku = grupo.Key.DESC_SKU,
					   QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
					   QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
					   QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
					   QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
					   IndicaVendaAGranel = grupo.Key.INDICA_VENDA_A_GRANEL,
					   QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
					   QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
					   ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
					   ValorCustoMedioUnitario = (grupo.Where(f => f.VALOR_CUSTO_MEDIO_UNITARIO > 0).Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO) ?? 0),
					   ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
					   ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
					   ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
					   ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
					   ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
					   PrecoMedio =
					   grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) != 0 ? grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) : 0,
					   Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * 100,
					   Markup =
					   (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 :
					   grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) /
					   grupo.Where(w => w.VALOR_CUSTO_MEDIO_UNITARIO > 0).Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO)) ?? 0,
					   CustoMercadoriaVendida =
					   grupo.Where(w => w.VALOR_CUSTO_MEDIO_UNITARIO > 0).Average(e => e.CUSTO_MERCADORIA_VENDIDA) ?? 0,
					   CmvDevolucao =
					   (grupo.Sum(e => e.QTDE_ITEM_VENDA) - grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO)) *
					   (grupo.Where(w => w.VALOR_CUSTO_MEDIO_UNITARIO > 0).Average(e => e.CUSTO_MERCADORIA_VENDIDA) ?? 0),
				   };
		}

		#endregion Replic OnSearching
	}
}
