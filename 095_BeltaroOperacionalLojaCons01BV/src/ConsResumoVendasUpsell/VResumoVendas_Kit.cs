/*
 * Defines VResumoVendas_Kit, a row type for a kit sales summary that is marked not updatable,
 * together with the query that produces its rows. Each data property uses the same setter
 * sequence: skip an unchanged value, otherwise validate, raise the changing notice, store the
 * value, then raise the changed notice. EntityUniqueKey creates its Guid lazily on first read, and
 * VResumoVendasFiltro links the row to a parent filter by reference. CreateMetaDataMaps attaches
 * property-to-column maps to the V_RESUMO_VENDAS entry of the metadata list built by the base
 * class. OnSearchingReplacement starts from the sales summary query built by VResumoVendas_Loja
 * and keeps kit rows. It reads the kit SKUs and their packaging quantities into memory and returns
 * an unexecuted query that groups sales by kit code, description and quantity into new instances
 * of this class.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Migrations;
using System.Linq;
using Beltaro.Operacional.BM;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	/// <summary>
	/// Row type of the kit summary; the publication attribute names EntityUniqueKey as the primary
	/// key and marks the view not updatable, and the FunctionalPoint string ties it to the
	/// V_RESUMO_VENDAS entity, the same entity set that CreateMetaDataMaps maps onto. Instances
	/// come from the constructors or from the projection in OnSearchingReplacement, which fills
	/// only the aggregated columns plus CodKit, DescKit and CodLoja.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "VResumoVendas_Kit")]
	[BeltaroPublicationView(PrimaryKeys = "VResumoVendas_Kit.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Kit];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	public class VResumoVendas_Kit : Entity
	{		
		#region PrivateFields
		/// <summary>
		/// Backing fields of the data properties; within this class they are written only through
		/// the property setters (the constructor defaults go through the setters too), so every
		/// change passes the equality guard and raises notifications. The nullable decimals hold
		/// view measures that may be absent, while IdLoja, DataAtendimento and IndicaKit are value
		/// types that keep 0, DateTime.MinValue and false on rows the kit search builds.
		/// </summary>
		private string _CodKit;
		private string _CodLoja;
		private string _CodOperador;
		private string _CodVendedor;
		private Nullable<decimal> _CustoMercadoriaVendida;
		private System.DateTime _DataAtendimento;
		private string _DescKit;
		private string _DescLoja;
		private Nullable<int> _IdCatalogo;
		private Nullable<int> _IdKit;
		private int _IdLoja;
		private Nullable<int> _IdOperador;
		private Nullable<int> _IdVendedor;
		private bool _IndicaKit;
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
		private Nullable<decimal> _QtdeKitDevolucao;
		private Nullable<decimal> _QtdeKitVenda;
		private Nullable<decimal> _QtdeKitVendaMenosDevolucao;
		private Nullable<decimal> _ValorBrutoVenda;
		private Nullable<decimal> _ValorCustoMedioUnitario;
		private Nullable<decimal> _ValorDescontoItem;
		private Nullable<decimal> _ValorDescontoSubtotalRateio;
		private Nullable<decimal> _ValorDevolucao;
		private Nullable<decimal> _ValorLiquidoVenda;
		private Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;

		/// <summary>
		/// Starts as the default Guid and is filled lazily by the EntityUniqueKey getter, which
		/// writes it directly, without validation or change notices.
		/// </summary>
		private System.Guid _entityUniqueKey;
		/// <summary>
		/// Parent filter reference, set by LoadParent or by the VResumoVendasFiltro setter;
		/// CreateMetaDataMaps gives it no column map.
		/// </summary>
		VResumoVendasFiltro _VResumoVendasFiltro;
		
		#endregion PrivateFields

		#region Constructors

		/// <summary>
		/// Delegates to the bool overload with true, so every instance made with new
		/// VResumoVendas_Kit(), including those created by the kit search projection, starts with
		/// the three kit quantities at 0 until an initializer overwrites them.
		/// </summary>
		public VResumoVendas_Kit()
            : this(true)
		{
		}
		
		/// <summary>
		/// With setDefaults true the three kit counters are assigned 0 through their setters, so
		/// ValidateProperty and the change notices run for each; the fields start as null, so 0
		/// differs and the guard lets each assignment through. With false every field keeps its CLR
		/// default, and the kit counters stay null.
		/// </summary>
		public VResumoVendas_Kit(bool setDefaults) 
		{
			if (setDefaults) {
				QtdeKitDevolucao = 0;
				QtdeKitVenda = 0;
				QtdeKitVendaMenosDevolucao = 0;
			}
		}
		
		#endregion Constructors
		
		#region Methods
		
		/// <summary>
		/// Fetches one VResumoVendasFiltro through the domain service and stores it in
		/// VResumoVendasFiltro. The criteria are an empty EntitySearch list that
		/// SerializationManager turns into the string form the service method takes, and the second
		/// argument is an empty string. EntityParentUniqueKey is not touched here, so the
		/// association key and the reference are set independently of each other.
		/// </summary>
		public void LoadParent(ConsResumoVendasUpsellDomainService context) 
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>(); 
			var entitySearchListParam = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Select(r => r) passes items through unchanged; FirstOrDefault keeps the first row
			// and drops any others, and with no rows the property becomes null, which raises a
			// change notice only if a filter was set before.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearchListParam, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Returns a new list whose only element is this row, since the class holds no child
		/// collections to flatten; virtual so a subclass can add its own related entities.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			var entities = new List<object>();
			entities.Add(this);
			return entities;
		}

		/// <summary>
		/// Has no body because this class keeps no detail collections to reset; virtual so
		/// subclasses can clear their own.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		#endregion Methods
		
		#region Properties
		
		/// <summary>
		/// Kit code of the summary row, taken by the kit search from the group key COD_KIT;
		/// together with DescKit and the packaging quantity it identifies each search result.
		/// Capped at 15 characters and shown in generated grids (AutoGenerateField true).
		/// </summary>
		[DataMember(Name="CodKit", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cód. Kit", Description="", Order= 3, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(15)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_KIT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_KIT")]
		public string CodKit {
			get { return _CodKit; }
			set
			{
				// String != is an ordinal, case-sensitive comparison, so only a real change
				// passes: assigning "K1" over "K1" does nothing, while "k1", or switching between
				// null and an empty string, runs the full sequence. The same guard in every data
				// property keeps repeated assignments of an equal value from raising events.
				if(_CodKit != value)
				{
					// Validation runs before anything is raised or stored, so if ValidateProperty
					// throws, the old value stays and no changing notice has fired. Handlers of
					// the changing notice still read the old value through the getter, and
					// handlers of the changed notice read the new one.
					this.ValidateProperty("CodKit", value);
					this.RaiseDataMemberChanging("CodKit");
					_CodKit = value;
					// Raised only after the field holds the new value, so handlers reading CodKit
					// get the value just assigned.
					this.RaiseDataMemberChanged("CodKit");
				}
			}
		}
		
		/// <summary>
		/// Store code, marked IsRequired for the data contract and not nullable in its metadata.
		/// The kit search assigns an empty string to every row because its grouping key has no
		/// store, and each result merges all stores.
		/// </summary>
		[DataMember(IsRequired = true, Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cód. Loja", Description="", Order= 1, AutoGenerateField=false, GroupName="")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_LOJA")]
		public string CodLoja {
			get { return _CodLoja; }
			set
			{
				if(_CodLoja != value)
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		
		/// <summary>
		/// Operator code mapped to COD_OPERADOR; the kit search never assigns it, so its rows keep
		/// null here.
		/// </summary>
		[DataMember(Name="CodOperador", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cód. Operador", Description="", Order= 2, AutoGenerateField=false, GroupName="")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR")]
		public string CodOperador {
			get { return _CodOperador; }
			set
			{
				if(_CodOperador != value)
				{
					this.ValidateProperty("CodOperador", value);
					this.RaiseDataMemberChanging("CodOperador");
					_CodOperador = value;
					this.RaiseDataMemberChanged("CodOperador");
				}
			}
		}
		
		/// <summary>
		/// Seller code mapped to COD_VENDEDOR; not part of the kit search grouping or projection,
		/// so those rows keep null.
		/// </summary>
		[DataMember(Name="CodVendedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cod Vendedor", Description="", Order= 4, AutoGenerateField=false, GroupName="")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR")]
		public string CodVendedor {
			get { return _CodVendedor; }
			set
			{
				if(_CodVendedor != value)
				{
					this.ValidateProperty("CodVendedor", value);
					this.RaiseDataMemberChanging("CodVendedor");
					_CodVendedor = value;
					this.RaiseDataMemberChanged("CodVendedor");
				}
			}
		}
		
		/// <summary>
		/// Cost of goods sold for the row. In the kit search it is the average of
		/// CUSTO_MERCADORIA_VENDIDA over the group's sales rows, not a sum: rows holding 10 and 20
		/// give 15. The nullable decimal guard compares values, so 15.0 and 15.00 count as equal
		/// and raise no events.
		/// </summary>
		[DataMember(Name="CustoMercadoriaVendida", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="CMV", Description="", Order= 9, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")]
		public Nullable<decimal> CustoMercadoriaVendida {
			get { return _CustoMercadoriaVendida; }
			set
			{
				if(_CustoMercadoriaVendida != value)
				{
					this.ValidateProperty("CustoMercadoriaVendida", value);
					this.RaiseDataMemberChanging("CustoMercadoriaVendida");
					_CustoMercadoriaVendida = value;
					this.RaiseDataMemberChanged("CustoMercadoriaVendida");
				}
			}
		}
		
		/// <summary>
		/// Attendance date, required and not nullable; the display description states a 92-day
		/// limit for the interval, and the setter itself only calls ValidateProperty. The kit
		/// search never assigns it, so its rows hold DateTime.MinValue. DateTime != compares ticks
		/// only, so a value differing just in Kind raises no events.
		/// </summary>
		[DataMember(IsRequired = true, Name="DataAtendimento", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data do Atendimento", Description="Intervalo máximo 92 dias", Order= 6, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
		public System.DateTime DataAtendimento {
			get { return _DataAtendimento; }
			set
			{
				if(_DataAtendimento != value)
				{
					this.ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					_DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		
		/// <summary>
		/// Kit description, up to 60 characters; it is part of the kit search grouping key together
		/// with COD_KIT, so one code appearing with two descriptions yields two result rows.
		/// </summary>
		[DataMember(Name="DescKit", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Kit", Description="", Order= 14, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_KIT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_KIT")]
		public string DescKit {
			get { return _DescKit; }
			set
			{
				if(_DescKit != value)
				{
					this.ValidateProperty("DescKit", value);
					this.RaiseDataMemberChanging("DescKit");
					_DescKit = value;
					this.RaiseDataMemberChanged("DescKit");
				}
			}
		}
		
		/// <summary>
		/// Store name, marked required and not nullable in its metadata; the kit search does not
		/// assign it, so its rows carry null.
		/// </summary>
		[DataMember(IsRequired = true, Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Loja", Description="", Order= 8, AutoGenerateField=false, GroupName="")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_LOJA")]
		public string DescLoja {
			get { return _DescLoja; }
			set
			{
				if(_DescLoja != value)
				{
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		
		/// <summary>
		/// Catalog id with EdmKey "null" and ExcludedAsFilter true: it has no view column,
		/// CreateMetaDataMaps gives it no map, and the kit search leaves it null.
		/// </summary>
		[DataMember(IsRequired = true, Name="IdCatalogo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="IdCatalogo", Description="", Order= 0, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
		public Nullable<int> IdCatalogo {
			get { return _IdCatalogo; }
			set
			{
				if(_IdCatalogo != value)
				{
					this.ValidateProperty("IdCatalogo", value);
					this.RaiseDataMemberChanging("IdCatalogo");
					_IdCatalogo = value;
					this.RaiseDataMemberChanged("IdCatalogo");
				}
			}
		}
		
		/// <summary>
		/// Kit id mapped to ID_KIT. The kit search matches SKUs and sales rows on ID_KIT but does
		/// not copy it into its results, so those rows keep null here and are keyed by CodKit and
		/// DescKit.
		/// </summary>
		[DataMember(Name="IdKit", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Kit", Description="", Order= 23, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_KIT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_KIT")]
		public Nullable<int> IdKit {
			get { return _IdKit; }
			set
			{
				if(_IdKit != value)
				{
					this.ValidateProperty("IdKit", value);
					this.RaiseDataMemberChanging("IdKit");
					_IdKit = value;
					this.RaiseDataMemberChanged("IdKit");
				}
			}
		}
		
		/// <summary>
		/// Store id as a non-nullable int; rows built by the kit search keep 0 because the
		/// projection never sets it.
		/// </summary>
		[DataMember(IsRequired = true, Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order= 13, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_LOJA")]
		public int IdLoja {
			get { return _IdLoja; }
			set
			{
				if(_IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// Operator id mapped to ID_OPERADOR; like the other operator and seller fields, it stays
		/// unset on kit search rows.
		/// </summary>
		[DataMember(Name="IdOperador", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Operador", Description="", Order= 14, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR")]
		public Nullable<int> IdOperador {
			get { return _IdOperador; }
			set
			{
				if(_IdOperador != value)
				{
					this.ValidateProperty("IdOperador", value);
					this.RaiseDataMemberChanging("IdOperador");
					_IdOperador = value;
					this.RaiseDataMemberChanged("IdOperador");
				}
			}
		}
		
		/// <summary>
		/// Seller id mapped to ID_VENDEDOR; stays null on kit search rows.
		/// </summary>
		[DataMember(Name="IdVendedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Vendedor", Description="", Order= 16, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR")]
		public Nullable<int> IdVendedor {
			get { return _IdVendedor; }
			set
			{
				if(_IdVendedor != value)
				{
					this.ValidateProperty("IdVendedor", value);
					this.RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					this.RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		
		/// <summary>
		/// Kit flag mapped to INDICA_KIT. The kit search keeps only source rows whose INDICA_KIT is
		/// true but does not copy the flag into its results, so those rows read false.
		/// </summary>
		[DataMember(IsRequired = true, Name="IndicaKit", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Indica Kit", Description="", Order= 29, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_KIT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.INDICA_KIT")]
		public bool IndicaKit {
			get { return _IndicaKit; }
			set
			{
				if(_IndicaKit != value)
				{
					this.ValidateProperty("IndicaKit", value);
					this.RaiseDataMemberChanging("IndicaKit");
					_IndicaKit = value;
					this.RaiseDataMemberChanged("IndicaKit");
				}
			}
		}
		
		/// <summary>
		/// Markup of the row; the kit search averages MARKUP over the group instead of summing it,
		/// so rows with 1.5 and 2.5 give 2.0.
		/// </summary>
		[DataMember(Name="Markup", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Markup", Description="", Order= 27, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.MARKUP")]
		public Nullable<decimal> Markup {
			get { return _Markup; }
			set
			{
				if(_Markup != value)
				{
					this.ValidateProperty("Markup", value);
					this.RaiseDataMemberChanging("Markup");
					_Markup = value;
					this.RaiseDataMemberChanged("Markup");
				}
			}
		}
		
		/// <summary>
		/// Operator name, up to 120 characters, mapped to NOME_OPERADOR; not filled by the kit
		/// search.
		/// </summary>
		[DataMember(Name="NomeOperador", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Operador", Description="", Order= 19, AutoGenerateField=false, GroupName="")]
		[BeltaroStringLength(120)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR")]
		public string NomeOperador {
			get { return _NomeOperador; }
			set
			{
				if(_NomeOperador != value)
				{
					this.ValidateProperty("NomeOperador", value);
					this.RaiseDataMemberChanging("NomeOperador");
					_NomeOperador = value;
					this.RaiseDataMemberChanged("NomeOperador");
				}
			}
		}
		
		/// <summary>
		/// Seller name, up to 120 characters, mapped to NOME_VENDEDOR; not filled by the kit
		/// search.
		/// </summary>
		[DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Vendedor", Description="", Order= 20, AutoGenerateField=false, GroupName="")]
		[BeltaroStringLength(120)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR")]
		public string NomeVendedor {
			get { return _NomeVendedor; }
			set
			{
				if(_NomeVendedor != value)
				{
					this.ValidateProperty("NomeVendedor", value);
					this.RaiseDataMemberChanging("NomeVendedor");
					_NomeVendedor = value;
					this.RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}
		
		/// <summary>
		/// Percentage share with no view column (EdmKey "0"), computed only by the kit search as
		/// the group sum of VALOR_LIQUIDO_VENDA divided by the group average of
		/// VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL, times 100. With rows that each hold a total of
		/// 1500 and net sales summing to 300, the result is 300 / 1500 * 100 = 20. When that
		/// average is 0 the result is 0, with no division.
		/// </summary>
		[DataMember(IsRequired = true, Name="Participacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Part", Description="", Order= 0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public Nullable<decimal> Participacao {
			get { return _Participacao; }
			set
			{
				if(_Participacao != value)
				{
					this.ValidateProperty("Participacao", value);
					this.RaiseDataMemberChanging("Participacao");
					_Participacao = value;
					this.RaiseDataMemberChanged("Participacao");
				}
			}
		}
		
		/// <summary>
		/// Average price per unit of volume, with no view column. The kit search divides the group
		/// sum of VALOR_LIQUIDO_VENDA by the group sum of QTDE_ITEM_VENDA_VOLUME: 300 over a volume
		/// of 12 gives 25. A zero volume sum yields 0 instead of a division by zero.
		/// </summary>
		[DataMember(Name="PrecoMedio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Preço Médio", Description="", Order= 28, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public Nullable<decimal> PrecoMedio {
			get { return _PrecoMedio; }
			set
			{
				if(_PrecoMedio != value)
				{
					this.ValidateProperty("PrecoMedio", value);
					this.RaiseDataMemberChanging("PrecoMedio");
					_PrecoMedio = value;
					this.RaiseDataMemberChanged("PrecoMedio");
				}
			}
		}
		
		/// <summary>
		/// Returned item count; the kit search sums QTDE_ITEM_DEVOLUCAO over the group.
		/// </summary>
		[DataMember(Name="QtdeItemDevolucao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtd. Itens Devolução", Description="", Order= 23, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
		public Nullable<decimal> QtdeItemDevolucao {
			get { return _QtdeItemDevolucao; }
			set
			{
				if(_QtdeItemDevolucao != value)
				{
					this.ValidateProperty("QtdeItemDevolucao", value);
					this.RaiseDataMemberChanging("QtdeItemDevolucao");
					_QtdeItemDevolucao = value;
					this.RaiseDataMemberChanged("QtdeItemDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Returned volume; the kit search sums it, and divides that same column's sum by the
		/// packaging quantity to get QtdeKitDevolucao.
		/// </summary>
		[DataMember(Name="QtdeItemDevolucaoVolume", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume Devolução", Description="", Order= 43, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
		public Nullable<decimal> QtdeItemDevolucaoVolume {
			get { return _QtdeItemDevolucaoVolume; }
			set
			{
				if(_QtdeItemDevolucaoVolume != value)
				{
					this.ValidateProperty("QtdeItemDevolucaoVolume", value);
					this.RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
					_QtdeItemDevolucaoVolume = value;
					this.RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Sold item count; the kit search sums QTDE_ITEM_VENDA over the group.
		/// </summary>
		[DataMember(Name="QtdeItemVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtd. Itens", Description="", Order= 24, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
		public Nullable<decimal> QtdeItemVenda {
			get { return _QtdeItemVenda; }
			set
			{
				if(_QtdeItemVenda != value)
				{
					this.ValidateProperty("QtdeItemVenda", value);
					this.RaiseDataMemberChanging("QtdeItemVenda");
					_QtdeItemVenda = value;
					this.RaiseDataMemberChanged("QtdeItemVenda");
				}
			}
		}
		
		/// <summary>
		/// Sold items net of returns; the kit search sums the view's own
		/// QTDE_ITEM_VENDA_MENOS_DEVOLUCAO column rather than subtracting here.
		/// </summary>
		[DataMember(Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtd. Itens - Devolução", Description="", Order= 25, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
		public Nullable<decimal> QtdeItemVendaMenosDevolucao {
			get { return _QtdeItemVendaMenosDevolucao; }
			set
			{
				if(_QtdeItemVendaMenosDevolucao != value)
				{
					this.ValidateProperty("QtdeItemVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					_QtdeItemVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Sold volume; in the kit search its group sum is this value, the dividend of QtdeKitVenda
		/// and the divisor of PrecoMedio.
		/// </summary>
		[DataMember(Name="QtdeItemVendaVolume", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume", Description="", Order= 47, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
		public Nullable<decimal> QtdeItemVendaVolume {
			get { return _QtdeItemVendaVolume; }
			set
			{
				if(_QtdeItemVendaVolume != value)
				{
					this.ValidateProperty("QtdeItemVendaVolume", value);
					this.RaiseDataMemberChanging("QtdeItemVendaVolume");
					_QtdeItemVendaVolume = value;
					this.RaiseDataMemberChanged("QtdeItemVendaVolume");
				}
			}
		}
		
		/// <summary>
		/// Sold volume net of returned volume; its group sum is also the dividend of
		/// QtdeKitVendaMenosDevolucao in the kit search.
		/// </summary>
		[DataMember(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume - Devolução", Description="", Order= 25, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
		public Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume {
			get { return _QtdeItemVendaVolumeMenosDevolucaoVolume; }
			set
			{
				if(_QtdeItemVendaVolumeMenosDevolucaoVolume != value)
				{
					this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
					this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					_QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Returned kits, with no view column; the default constructor starts it at 0. The kit
		/// search sets it to the group's returned volume divided by the packaging quantity, so a
		/// returned volume of 3 with quantity 3 gives 1, and a quantity of 0 gives 0.
		/// </summary>
		[DataMember(Name="QtdeKitDevolucao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtd. Kits Devolução", Description="", Order= 0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public Nullable<decimal> QtdeKitDevolucao {
			get { return _QtdeKitDevolucao; }
			set
			{
				if(_QtdeKitDevolucao != value)
				{
					this.ValidateProperty("QtdeKitDevolucao", value);
					this.RaiseDataMemberChanging("QtdeKitDevolucao");
					_QtdeKitDevolucao = value;
					this.RaiseDataMemberChanged("QtdeKitDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Sold kits: the group sum of QTDE_ITEM_VENDA_VOLUME divided by the group's packaging
		/// quantity. A kit whose SKU packaging adds up to 3, with rows summing to a volume of 12,
		/// counts 4 kits; a volume of 10 gives 3.333..., which the N3 format shows with three
		/// decimals.
		/// </summary>
		[DataMember(Name="QtdeKitVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtd. Kits", Description="", Order= 0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public Nullable<decimal> QtdeKitVenda {
			get { return _QtdeKitVenda; }
			set
			{
				if(_QtdeKitVenda != value)
				{
					this.ValidateProperty("QtdeKitVenda", value);
					this.RaiseDataMemberChanging("QtdeKitVenda");
					_QtdeKitVenda = value;
					this.RaiseDataMemberChanged("QtdeKitVenda");
				}
			}
		}
		
		/// <summary>
		/// Net kits: the group sum of QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME divided by the
		/// quantity, e.g. 9 / 3 = 3. It comes from its own column, not from QtdeKitVenda minus
		/// QtdeKitDevolucao, so it equals their difference only when that column equals sold minus
		/// returned volume.
		/// </summary>
		[DataMember(Name="QtdeKitVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtd. Kits - Devolução", Description="", Order= 0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public Nullable<decimal> QtdeKitVendaMenosDevolucao {
			get { return _QtdeKitVendaMenosDevolucao; }
			set
			{
				if(_QtdeKitVendaMenosDevolucao != value)
				{
					this.ValidateProperty("QtdeKitVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("QtdeKitVendaMenosDevolucao");
					_QtdeKitVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("QtdeKitVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Gross sales value; the kit search sums VALOR_BRUTO_VENDA over the group.
		/// </summary>
		[DataMember(Name="ValorBrutoVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Bruto", Description="", Order= 26, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
		public Nullable<decimal> ValorBrutoVenda {
			get { return _ValorBrutoVenda; }
			set
			{
				if(_ValorBrutoVenda != value)
				{
					this.ValidateProperty("ValorBrutoVenda", value);
					this.RaiseDataMemberChanging("ValorBrutoVenda");
					_ValorBrutoVenda = value;
					this.RaiseDataMemberChanged("ValorBrutoVenda");
				}
			}
		}
		
		/// <summary>
		/// Average unit cost; the kit search averages VALOR_CUSTO_MEDIO_UNITARIO over the group,
		/// since summing unit costs would scale with the number of rows.
		/// </summary>
		[DataMember(Name="ValorCustoMedioUnitario", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Custo Médio Unitário", Description="", Order= 39, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")]
		public Nullable<decimal> ValorCustoMedioUnitario {
			get { return _ValorCustoMedioUnitario; }
			set
			{
				if(_ValorCustoMedioUnitario != value)
				{
					this.ValidateProperty("ValorCustoMedioUnitario", value);
					this.RaiseDataMemberChanging("ValorCustoMedioUnitario");
					_ValorCustoMedioUnitario = value;
					this.RaiseDataMemberChanged("ValorCustoMedioUnitario");
				}
			}
		}
		
		/// <summary>
		/// Item discount value; the kit search sums it over the group.
		/// </summary>
		[DataMember(Name="ValorDescontoItem", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Desconto Itens", Description="", Order= 28, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
		public Nullable<decimal> ValorDescontoItem {
			get { return _ValorDescontoItem; }
			set
			{
				if(_ValorDescontoItem != value)
				{
					this.ValidateProperty("ValorDescontoItem", value);
					this.RaiseDataMemberChanging("ValorDescontoItem");
					_ValorDescontoItem = value;
					this.RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		
		/// <summary>
		/// Apportioned subtotal discount; the kit search sums it over the group.
		/// </summary>
		[DataMember(Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Desconto Subtotal", Description="", Order= 29, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
		public Nullable<decimal> ValorDescontoSubtotalRateio {
			get { return _ValorDescontoSubtotalRateio; }
			set
			{
				if(_ValorDescontoSubtotalRateio != value)
				{
					this.ValidateProperty("ValorDescontoSubtotalRateio", value);
					this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					_ValorDescontoSubtotalRateio = value;
					this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}
		
		/// <summary>
		/// Returned value; the kit search sums it over the group.
		/// </summary>
		[DataMember(Name="ValorDevolucao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Devolução", Description="", Order= 30, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
		public Nullable<decimal> ValorDevolucao {
			get { return _ValorDevolucao; }
			set
			{
				if(_ValorDevolucao != value)
				{
					this.ValidateProperty("ValorDevolucao", value);
					this.RaiseDataMemberChanging("ValorDevolucao");
					_ValorDevolucao = value;
					this.RaiseDataMemberChanged("ValorDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Net sales value; the kit search sums it over the group, and that sum also feeds
		/// PrecoMedio and Participacao.
		/// </summary>
		[DataMember(Name="ValorLiquidoVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Líquido", Description="", Order= 31, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
		public Nullable<decimal> ValorLiquidoVenda {
			get { return _ValorLiquidoVenda; }
			set
			{
				if(_ValorLiquidoVenda != value)
				{
					this.ValidateProperty("ValorLiquidoVenda", value);
					this.RaiseDataMemberChanging("ValorLiquidoVenda");
					_ValorLiquidoVenda = value;
					this.RaiseDataMemberChanged("ValorLiquidoVenda");
				}
			}
		}
		
		/// <summary>
		/// Net sales minus returns, summed from its own view column in the kit search rather than
		/// derived from ValorLiquidoVenda and ValorDevolucao.
		/// </summary>
		[DataMember(Name="ValorLiquidoVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Líq. - Dev.", Description="", Order= 32, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
		public Nullable<decimal> ValorLiquidoVendaMenosDevolucao {
			get { return _ValorLiquidoVendaMenosDevolucao; }
			set
			{
				if(_ValorLiquidoVendaMenosDevolucao != value)
				{
					this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					_ValorLiquidoVendaMenosDevolucao = value;
					this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Foreign key side of the association to VResumoVendasFiltro, matched against the parent's
		/// EntityUniqueKey. As a plain auto-property it runs no validation and raises no change
		/// notices, and neither LoadParent nor the VResumoVendasFiltro setter changes it.
		/// </summary>
		[DataMember(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public System.Guid EntityParentUniqueKey { get; set; }
		
		/// <summary>
		/// Primary key of the row ([Key] and the PrimaryKeys of the publication attribute); it has
		/// no view column, so the identity belongs to each instance rather than to the data it
		/// holds.
		/// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public System.Guid EntityUniqueKey { 
			get
			{
				// The first read of an unset key generates a new Guid and stores it straight in
				// the field, without notices, so later reads return the same value; two rows built
				// from identical data still get different keys.
				if(_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			set 
			{
				// Assigning the key already stored does nothing; any other value replaces the lazy
				// key through validation and the usual changing and changed notices.
				if(_entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		/// <summary>
		/// Parent filter entity. Include lets the domain service send it along with the row, the
		/// Association attribute pairs EntityParentUniqueKey here with the parent's
		/// EntityUniqueKey, and XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
		/// </summary>
		[DataMember(Name = "VResumoVendasFiltro", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ServiceModel.DomainServices.Server.Include]
		[Display(AutoGenerateField = false)]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[Association("FK_VResumoVendasFiltro_VResumoVendas_Kit", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get { return _VResumoVendasFiltro; }
			set
			{
				// Compares references, not contents, so a different instance with equal data still
				// counts as a change; the setter then raises only RaisePropertyChanged, with no
				// ValidateProperty and no changing or changed pair as in the data properties.
				if (!ReferenceEquals(_VResumoVendasFiltro, value))
				{
					_VResumoVendasFiltro = value;
					RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
		#endregion Properties
		#region DataEntityMappingMethods
		
		/// <summary>
		/// Extends the base metadata maps with the column maps of this view. It looks for the entry
		/// of the set BeltaroOperacional.V_RESUMO_VENDAS and creates one, typed as V_RESUMO_VENDAS
		/// with CheckExistence false, only when the base list has none. It then appends 29
		/// property-to-column maps, every one updatable, not a key and not a foreign key. The six
		/// properties without a view column, the two unique keys and the parent reference get no
		/// map.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaDataMap = base.CreateMetaDataMaps();
			// FirstOrDefault takes the first entry for the set if several are present; null means
			// none exists and leads to the creation below.
			var metaData = metaDataMap.Where(e => e.QualifiedEntitySetName == @"BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
			if (metaData == null)
			{
				metaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(V_RESUMO_VENDAS),
					QualifiedEntitySetName = @"BeltaroOperacional.V_RESUMO_VENDAS"
				};
				
				// The new entry goes into the same list that is returned, so callers find it
				// alongside the base entries.
				metaDataMap.Add(metaData);
			}
			// Each map pairs a property name (Source) with a column (Target) under the EdmKey also
			// written in that property's attributes; the strings are not derived from the
			// declarations, so renaming a property or column means editing both places. Maps are
			// appended as they are, with no check for a map with the same Source already in the
			// entry.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.ID_KIT",
                Source = "IdKit",
                Target = "ID_KIT",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.MARKUP",
                Source = "Markup",
                Target = "MARKUP",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.COD_KIT",
                Source = "CodKit",
                Target = "COD_KIT",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.COD_LOJA",
                Source = "CodLoja",
                Target = "COD_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.DESC_KIT",
                Source = "DescKit",
                Target = "DESC_KIT",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.DESC_LOJA",
                Source = "DescLoja",
                Target = "DESC_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.INDICA_KIT",
                Source = "IndicaKit",
                Target = "INDICA_KIT",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR",
                Source = "IdOperador",
                Target = "ID_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR",
                Source = "IdVendedor",
                Target = "ID_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR",
                Source = "CodOperador",
                Target = "COD_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR",
                Source = "CodVendedor",
                Target = "COD_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR",
                Source = "NomeOperador",
                Target = "NOME_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR",
                Source = "NomeVendedor",
                Target = "NOME_VENDEDOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA",
                Source = "QtdeItemVenda",
                Target = "QTDE_ITEM_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO",
                Source = "ValorDevolucao",
                Target = "VALOR_DEVOLUCAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			// DataAtendimento is mapped like the measures even though the kit search never assigns
			// it, so the map depends only on the view's columns, not on what that search fills.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO",
                Source = "DataAtendimento",
                Target = "DATA_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA",
                Source = "ValorBrutoVenda",
                Target = "VALOR_BRUTO_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO",
                Source = "QtdeItemDevolucao",
                Target = "QTDE_ITEM_DEVOLUCAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM",
                Source = "ValorDescontoItem",
                Target = "VALOR_DESCONTO_ITEM",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA",
                Source = "ValorLiquidoVenda",
                Target = "VALOR_LIQUIDO_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME",
                Source = "QtdeItemVendaVolume",
                Target = "QTDE_ITEM_VENDA_VOLUME",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA",
                Source = "CustoMercadoriaVendida",
                Target = "CUSTO_MERCADORIA_VENDIDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME",
                Source = "QtdeItemDevolucaoVolume",
                Target = "QTDE_ITEM_DEVOLUCAO_VOLUME",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO",
                Source = "ValorCustoMedioUnitario",
                Target = "VALOR_CUSTO_MEDIO_UNITARIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO",
                Source = "ValorDescontoSubtotalRateio",
                Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO",
                Source = "QtdeItemVendaMenosDevolucao",
                Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO",
                Source = "ValorLiquidoVendaMenosDevolucao",
                Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",
                Source = "QtdeItemVendaVolumeMenosDevolucaoVolume",
                Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"
            });
			// Returns the base list with the V_RESUMO_VENDAS entry extended; entries for other
			// sets are left as the base produced them.
			return metaDataMap;
		}
				#region Helper methods
		/// <summary>
		/// Builds the kit summary query. It sets the command timeout of the context's ObjectContext
		/// to 360 seconds, which stays on that context for later commands too. It runs three
		/// database reads here: the distinct kit ids, the SKU rows and the packaging rows. The
		/// IQueryable it returns runs its grouping and sums only when the caller enumerates it. The
		/// arguments go to VResumoVendas_Loja.CriaVResumoVendasByRawQuery; anything that call
		/// reassigns through ref stays within this method.
		/// </summary>
		public static IQueryable<VResumoVendas_Kit> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
		{
			((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
			// Keeps only rows with INDICA_KIT true and drops those whose LX_TIPO_ATENDIMENTO is 7
			// or 4; every later step, including the kit id list, sees only these rows.
			var res = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default)
							.Where(x => x.LX_TIPO_ATENDIMENTO != 7 && x.LX_TIPO_ATENDIMENTO != 4 && x.INDICA_KIT == true);

			// ToList runs the filtered query once, just to collect the distinct ID_KIT values, and
			// it must come first because the product lookup filters on this list. With no kit rows
			// the list is empty and every later step yields nothing.
			var kits = res.Select(x => x.ID_KIT).Distinct().ToList();

			// Loads into memory every PRD_SKU_PRODUTO row whose ID_ARTIGO is one of those kit ids,
			// so each kit id resolves to the SKUs filed under it.
			var gdm = context.PRD_SKU_PRODUTO.Where(x => kits.Contains(x.ID_ARTIGO)).ToList();

			// Deferred projection over the loaded list; it is read when the next query is
			// translated, so gdm must already be loaded.
			var idsSkus = gdm.Select(x => x.ID_SKU);

			// Loads the PRD_SKU_EMBALAGEM rows of those SKUs; a SKU may have several packaging
			// rows or none.
			var gdn = context.PRD_SKU_EMBALAGEM.Where(x => idsSkus.Contains(x.ID_SKU)).ToList();

			// Group join in memory: each product row gets the packaging rows of its SKU, and
			// QUANTIDADE is the sum of their QTDE. A SKU with packaging rows of 2 and 1 gets 3; a
			// SKU without packaging rows gets 0, which the kit division below turns into 0 kits.
			// As a deferred LINQ to Objects query, i is recomputed each time it is enumerated.
			var i = from a in gdm
					join b in gdn on a.ID_SKU equals b.ID_SKU into c
					select new
					{
						// The kit is identified by the product's ID_ARTIGO, the value compared
						// with ID_KIT of the sales rows in the join below.
						ID_KIT = a.ID_ARTIGO,
						ID_SKU = a.ID_SKU,
						QUANTIDADE = c.Sum(x => x.QTDE)
					};
			// res is a database query and i is a list in memory. Each sales row is joined once
			// for every distinct QUANTIDADE of its kit in i, so SKUs of a kit that share the same
			// QUANTIDADE do not repeat its rows in the sums of the same group.
			var l = from r in res
						join q in i.Select(x => new { x.ID_KIT, x.QUANTIDADE }).Distinct() on r.ID_KIT equals q.ID_KIT
						group r by new
						{
							// The key adds the packaging quantity to the kit code and description,
							// so a kit whose SKUs have different quantities, say 3 and 6, produces
							// one result row per quantity, each built from all of that kit's sales
							// rows. Store, operator, seller and date are not in the key, so rows
							// across them merge.
							COD_KIT = r.COD_KIT,
							DESC_KIT = r.DESC_KIT,
							QUANTIDADE = q.QUANTIDADE
						} into grupo
						select new VResumoVendas_Kit()
				{
					// CodLoja gets an empty string, not null, and properties not assigned here
					// keep their defaults. In the kit quantities / binds tighter than +, so each
					// is 0 plus the sum divided by QUANTIDADE, and the cast zero only makes the
					// expression decimal. A QUANTIDADE of 0 short-circuits to 0 before any
					// division. Cost, markup and unit cost are averaged, while money and quantity
					// columns are summed.
					CodLoja = "",
					CodKit = grupo.Key.COD_KIT,
					CustoMercadoriaVendida = grupo.Average(f => f.CUSTO_MERCADORIA_VENDIDA),
					DescKit = grupo.Key.DESC_KIT,
					Markup = grupo.Average(f => f.MARKUP),
					QtdeKitVenda = grupo.Key.QUANTIDADE == 0 ? 0 : (decimal)0 + grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME) / grupo.Key.QUANTIDADE,
					QtdeKitDevolucao = grupo.Key.QUANTIDADE == 0 ? 0 : (decimal)0 + grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME) / grupo.Key.QUANTIDADE,
					QtdeKitVendaMenosDevolucao = grupo.Key.QUANTIDADE == 0 ? 0 : (decimal)0 + grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME) / grupo.Key.QUANTIDADE,
					QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
					QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
					QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
					QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
					QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
					QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
					ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
					ValorCustoMedioUnitario = grupo.Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO),
					ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
					ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
					ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
					ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
					ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
					PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME),
					Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) * 100
				};
			// Returns the composed query without running it; enumeration by the caller executes
			// the grouping. By then kits, gdm and gdn are fixed, so products or packaging changed
			// after this call are not seen.
			return l;
		}
			#endregion Helper methods
			#endregion
	}
}
