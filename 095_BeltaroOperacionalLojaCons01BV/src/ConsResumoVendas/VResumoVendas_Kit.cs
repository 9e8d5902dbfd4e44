/*
 * Builds kit-level rows for a sales summary: a serializable entity with change-notifying
 * properties, a map from those properties to the V_RESUMO_VENDAS columns, and a static query that
 * fills the entity from sales rows. OnSearchingReplacement takes the filtered sales rows, keeps
 * only kit rows, and works out a divisor for each kit from the packaging quantities of the kit's
 * SKUs. It then groups by kit code, description and that divisor, sums or averages the money and
 * quantity columns, and divides summed volumes by the divisor to get kit counts.
 * CreateMetaDataMaps supplies the column map for the mapped properties. LoadParent attaches the
 * filter entity through the domain service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	#region VResumoVendas_Kit

	/// <summary>
	/// One row of the kit summary. Rows come from the projection in OnSearchingReplacement, which
	/// fills only the kit, quantity and value properties and sets CodLoja to an empty string. Every
	/// other property keeps its constructor or type default in those rows: null strings and
	/// nullable numbers, zero ids, false for IndicaKit and the default DateTime for
	/// DataAtendimento. The class attribute names EntityUniqueKey as the primary key, so row
	/// identity rests only on that Guid and not on any sales column.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationViewAttribute(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "VResumoVendas_Kit.EntityUniqueKey")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Kit];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "VResumoVendas_Kit")]
	public class VResumoVendas_Kit : Entity
	{
		#region Default Constructor

		/// <summary>
		/// Chains to the bool overload with true. Every parameterless construction, including the
		/// object initializer in the search projection, therefore starts with the three kit
		/// quantities at zero before the initializer overwrites them.
		/// </summary>
		public VResumoVendas_Kit() : 
				this(true)
		{
			
		}

		/// <summary>
		/// With setDefaults false, the three kit quantities stay null, as they do for every other
		/// nullable property. With true, they start at zero.
		/// </summary>
		public VResumoVendas_Kit(bool setDefaults)
		{
			// The defaults are assigned through the public setters, not the fields. Each
			// assignment therefore passes through ValidateProperty and raises the changing and
			// changed notifications, even while the object is still being built.
			if (setDefaults)
			{ 
				// Each setter compares with the current null field, so zero is seen as a change
				// and is stored. QtdeKitVendaMenosDevolucao gets the same zero even though the
				// search query computes it separately from the other two.
				QtdeKitDevolucao = ((decimal?)(0));
				QtdeKitVenda = ((decimal?)(0));
				QtdeKitVendaMenosDevolucao = ((decimal?)(0));
			}
		}
		
        /// <summary>
        /// Loads the parent filter entity and stores it in VResumoVendasFiltro. The lookup is made
        /// through the given domain service with no conditions taken from this row.
        /// EntityParentUniqueKey is neither read nor set here.
        /// </summary>
        public void LoadParent(ConsResumoVendasDomainService context)
        {
            // The search list stays empty. The serialized filter passed on below therefore carries
            // no condition tied to this row's kit, store or date.
            List<EntitySearch> estes = new List<EntitySearch>();
            // The domain-service method takes its filters as a string, so the list is turned into
            // text first with the generic serialization helper.
            string filters = SerializationManager<List<EntitySearch>>.ObjectToString(estes);         
            // The second argument is an empty string. The identity Select leaves the sequence
            // unchanged. FirstOrDefault keeps only the first filter returned, or null when the
            // service returns nothing, and that value replaces any parent set earlier.
            this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(filters, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Returns the entity graph as a flat list. This type has no child collections, so the list
        /// holds this one instance. Overrides in derived types can add more.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>{
					
                this
            };
            
            // The list is new on each call, so callers can add to it or remove from it without
            // affecting this entity.
            return entities;
        }

        /// <summary>
        /// There are no detail collections to clear, so the method body is empty. It stays virtual
        /// so derived types can reset their own details.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

		#endregion

		/// <summary>
		/// Kit code, up to 15 characters, nullable. It is one of the three grouping keys in
		/// OnSearchingReplacement, so each distinct code gets its own summary row. It is shown in
		/// generated forms (AutoGenerateField true) and is mapped to V_RESUMO_VENDAS.COD_KIT in
		/// CreateMetaDataMaps.
		/// </summary>
		private string _CodKit;
		[DataMember(Name="CodKit", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cód. Kit", Order=3, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_KIT];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_KIT")]
		public string CodKit
		{
			get
			{
				return this._CodKit;
			}
			set
			{	
				// Assigning the value already held is a no-op: no validation and no notifications.
				// Every data-member setter below follows this pattern. For strings the comparison
				// is by value. For the nullable numbers, two nulls count as equal, and null
				// against zero counts as a change.
				if(this._CodKit != value)
				{					
					// Validation runs on the incoming value before the field changes and before
					// any notification, so listeners never see a value that has not been through
					// ValidateProperty.
					ValidateProperty("CodKit", value);
    				// The changing notification comes before the assignment and the changed
    				// notification after it. Anything that records the old value must handle the
    				// first event, because the field is overwritten between the two.
    				RaiseDataMemberChanging("CodKit");
					this._CodKit = value;
					RaiseDataMemberChanged("CodKit");
				}
			}
		}
		
		/// <summary>
		/// Store code. The data contract marks it IsRequired, and the metadata marks it not
		/// nullable. The search projection still sets it to an empty string rather than null,
		/// because the grouping has no store key and one kit row can span several stores.
		/// </summary>
		private string _CodLoja;
		[DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cód. Loja", Order=1, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{	
				if(this._CodLoja != value)
				{					
					ValidateProperty("CodLoja", value);
    				RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		
		/// <summary>
		/// Operator code, nullable, up to 20 characters. The search projection never sets it, so it
		/// is null in kit summary rows. It is still mapped to COD_OPERADOR for filtering.
		/// </summary>
		private string _CodOperador;
		[DataMember(Name="CodOperador", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cód. Operador", Order=2, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR")]
		public string CodOperador
		{
			get
			{
				return this._CodOperador;
			}
			set
			{	
				if(this._CodOperador != value)
				{					
					ValidateProperty("CodOperador", value);
    				RaiseDataMemberChanging("CodOperador");
					this._CodOperador = value;
					RaiseDataMemberChanged("CodOperador");
				}
			}
		}
		
		/// <summary>
		/// Seller code, nullable, up to 20 characters. Like the other seller fields, it stays null
		/// in kit summary rows because the grouping drops it.
		/// </summary>
		private string _CodVendedor;
		[DataMember(Name="CodVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cod Vendedor", Order=4, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR")]
		public string CodVendedor
		{
			get
			{
				return this._CodVendedor;
			}
			set
			{	
				if(this._CodVendedor != value)
				{					
					ValidateProperty("CodVendedor", value);
    				RaiseDataMemberChanging("CodVendedor");
					this._CodVendedor = value;
					RaiseDataMemberChanged("CodVendedor");
				}
			}
		}
		
		/// <summary>
		/// Cost of goods sold. The search projection fills it with the average of
		/// CUSTO_MERCADORIA_VENDIDA over the grouped rows, not a sum, and CmvDevolucao reuses that
		/// same average.
		/// </summary>
		private decimal? _CustoMercadoriaVendida;
		[DataMember(Name="CustoMercadoriaVendida", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="CMV", Order=9, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")]
		public decimal? CustoMercadoriaVendida
		{
			get
			{
				return this._CustoMercadoriaVendida;
			}
			set
			{	
				if(this._CustoMercadoriaVendida != value)
				{					
					ValidateProperty("CustoMercadoriaVendida", value);
    				RaiseDataMemberChanging("CustoMercadoriaVendida");
					this._CustoMercadoriaVendida = value;
					RaiseDataMemberChanged("CustoMercadoriaVendida");
				}
			}
		}
		
		/// <summary>
		/// Service date, a non-nullable DateTime marked IsRequired. The projection does not set it,
		/// so kit rows keep DateTime's default value. The column mapping remains so that date
		/// filters can reach DATA_ATENDIMENTO.
		/// </summary>
		private DateTime _DataAtendimento;
		[DataMember(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data do Atendimento", Order=6, Description="Intervalo máximo 92 dias", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
		public DateTime DataAtendimento
		{
			get
			{
				return this._DataAtendimento;
			}
			set
			{	
				if(this._DataAtendimento != value)
				{					
					ValidateProperty("DataAtendimento", value);
    				RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		
		/// <summary>
		/// Kit description, up to 60 characters. It is the second grouping key. The same code with
		/// two different descriptions therefore gives two summary rows.
		/// </summary>
		private string _DescKit;
		[DataMember(Name="DescKit", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Kit", Order=14, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_KIT];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_KIT")]
		public string DescKit
		{
			get
			{
				return this._DescKit;
			}
			set
			{	
				if(this._DescKit != value)
				{					
					ValidateProperty("DescKit", value);
    				RaiseDataMemberChanging("DescKit");
					this._DescKit = value;
					RaiseDataMemberChanged("DescKit");
				}
			}
		}
		
		/// <summary>
		/// Store description, required and up to 60 characters by its attributes. It is not set by
		/// the kit projection, so it is null in those rows.
		/// </summary>
		private string _DescLoja;
		[DataMember(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Loja", Order=8, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{	
				if(this._DescLoja != value)
				{					
					ValidateProperty("DescLoja", value);
    				RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		
		/// <summary>
		/// Catalog id. Its EdmKey is the text "null" and ExcludedAsFilter is true, so it has no
		/// entry in CreateMetaDataMaps and takes no part in column filtering. It is also not filled
		/// by the search query.
		/// </summary>
		private int? _IdCatalogo;
		[DataMember(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="IdCatalogo", Order=0, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
		public int? IdCatalogo
		{
			get
			{
				return this._IdCatalogo;
			}
			set
			{	
				if(this._IdCatalogo != value)
				{					
					ValidateProperty("IdCatalogo", value);
    				RaiseDataMemberChanging("IdCatalogo");
					this._IdCatalogo = value;
					RaiseDataMemberChanged("IdCatalogo");
				}
			}
		}
		
		/// <summary>
		/// Kit id, mapped to ID_KIT. The search query joins on ID_KIT from the sales rows, but the
		/// grouping key uses COD_KIT and DESC_KIT, so this property is left null in the projected
		/// rows.
		/// </summary>
		private int? _IdKit;
		[DataMember(Name="IdKit", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Kit", Order=23, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_KIT];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_KIT")]
		public int? IdKit
		{
			get
			{
				return this._IdKit;
			}
			set
			{	
				if(this._IdKit != value)
				{					
					ValidateProperty("IdKit", value);
    				RaiseDataMemberChanging("IdKit");
					this._IdKit = value;
					RaiseDataMemberChanged("IdKit");
				}
			}
		}
		
		/// <summary>
		/// Store id, a plain int, so unset rows read as 0 rather than null. It is mapped to ID_LOJA
		/// for filtering but not filled by the kit projection.
		/// </summary>
		private int _IdLoja;
		[DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Loja", Order=13, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_LOJA")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{	
				if(this._IdLoja != value)
				{					
					ValidateProperty("IdLoja", value);
    				RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// Operator id, nullable. It is mapped to ID_OPERADOR and is null in kit summary rows.
		/// </summary>
		private int? _IdOperador;
		[DataMember(Name="IdOperador", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Operador", Order=14, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR")]
		public int? IdOperador
		{
			get
			{
				return this._IdOperador;
			}
			set
			{	
				if(this._IdOperador != value)
				{					
					ValidateProperty("IdOperador", value);
    				RaiseDataMemberChanging("IdOperador");
					this._IdOperador = value;
					RaiseDataMemberChanged("IdOperador");
				}
			}
		}
		
		/// <summary>
		/// Seller id, nullable. It is mapped to ID_VENDEDOR and is null in kit summary rows.
		/// </summary>
		private int? _IdVendedor;
		[DataMember(Name="IdVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Vendedor", Order=16, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR")]
		public int? IdVendedor
		{
			get
			{
				return this._IdVendedor;
			}
			set
			{	
				if(this._IdVendedor != value)
				{					
					ValidateProperty("IdVendedor", value);
    				RaiseDataMemberChanging("IdVendedor");
					this._IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		
		/// <summary>
		/// Kit flag, a plain bool marked IsRequired. The search query keeps only sales rows whose
		/// INDICA_KIT is true, but it never copies the flag into the result, so projected rows read
		/// false.
		/// </summary>
		private bool _IndicaKit;
		[DataMember(IsRequired=true, Name="IndicaKit", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Indica Kit", Order=29, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_KIT];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.INDICA_KIT")]
		public bool IndicaKit
		{
			get
			{
				return this._IndicaKit;
			}
			set
			{	
				if(this._IndicaKit != value)
				{					
					ValidateProperty("IndicaKit", value);
    				RaiseDataMemberChanging("IndicaKit");
					this._IndicaKit = value;
					RaiseDataMemberChanged("IndicaKit");
				}
			}
		}
		
		/// <summary>
		/// Markup, filled in the projection as the average of MARKUP over the group. A group with
		/// many low-volume rows therefore weighs them the same as high-volume ones.
		/// </summary>
		private decimal? _Markup;
		[DataMember(Name="Markup", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Markup", Order=27, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.MARKUP")]
		public decimal? Markup
		{
			get
			{
				return this._Markup;
			}
			set
			{	
				if(this._Markup != value)
				{					
					ValidateProperty("Markup", value);
    				RaiseDataMemberChanging("Markup");
					this._Markup = value;
					RaiseDataMemberChanged("Markup");
				}
			}
		}
		
		/// <summary>
		/// Operator name, up to 120 characters, nullable. It is mapped to NOME_OPERADOR and not set
		/// by the kit projection.
		/// </summary>
		private string _NomeOperador;
		[DataMember(Name="NomeOperador", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Operador", Order=19, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR")]
		public string NomeOperador
		{
			get
			{
				return this._NomeOperador;
			}
			set
			{	
				if(this._NomeOperador != value)
				{					
					ValidateProperty("NomeOperador", value);
    				RaiseDataMemberChanging("NomeOperador");
					this._NomeOperador = value;
					RaiseDataMemberChanged("NomeOperador");
				}
			}
		}
		
		/// <summary>
		/// Seller name, up to 120 characters, nullable. It is mapped to NOME_VENDEDOR and not set
		/// by the kit projection.
		/// </summary>
		private string _NomeVendedor;
		[DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Vendedor", Order=20, Description="", AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR")]
		public string NomeVendedor
		{
			get
			{
				return this._NomeVendedor;
			}
			set
			{	
				if(this._NomeVendedor != value)
				{					
					ValidateProperty("NomeVendedor", value);
    				RaiseDataMemberChanging("NomeVendedor");
					this._NomeVendedor = value;
					RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}
		
		/// <summary>
		/// Share of the grand total, as a percentage with two decimals (Precision 5:2, format N2).
		/// Its EdmKey is "0", so it has no column map and is excluded as a filter; only the
		/// projection fills it. Worked example: summed VALOR_LIQUIDO_VENDA of 300 and an average
		/// VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL of 1500 give 300 / 1500 * 100 = 20. When that
		/// average is zero, the value is 0 instead of a division.
		/// </summary>
		private decimal? _Participacao;
		[DataMember(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="% Part", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? Participacao
		{
			get
			{
				return this._Participacao;
			}
			set
			{	
				if(this._Participacao != value)
				{					
					ValidateProperty("Participacao", value);
    				RaiseDataMemberChanging("Participacao");
					this._Participacao = value;
					RaiseDataMemberChanged("Participacao");
				}
			}
		}
		
		/// <summary>
		/// Average price per volume unit. It has no column map (EdmKey "0"), though its aggregation
		/// function is Sum. The projection divides summed VALOR_LIQUIDO_VENDA by summed
		/// QTDE_ITEM_VENDA_VOLUME. For example, 300 over 12 gives 25, and a zero volume total gives
		/// 0 rather than a division by zero.
		/// </summary>
		private decimal? _PrecoMedio;
		[DataMember(Name="PrecoMedio", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Preço Médio", Order=28, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? PrecoMedio
		{
			get
			{
				return this._PrecoMedio;
			}
			set
			{	
				if(this._PrecoMedio != value)
				{					
					ValidateProperty("PrecoMedio", value);
    				RaiseDataMemberChanging("PrecoMedio");
					this._PrecoMedio = value;
					RaiseDataMemberChanged("PrecoMedio");
				}
			}
		}
		
		/// <summary>
		/// Returned item count, summed over the group and formatted with no decimals (N0), although
		/// the column keeps three decimals. CmvDevolucao subtracts this sum from QtdeItemVenda.
		/// </summary>
		private decimal? _QtdeItemDevolucao;
		[DataMember(Name="QtdeItemDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Itens Devolução", Order=23, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
		public decimal? QtdeItemDevolucao
		{
			get
			{
				return this._QtdeItemDevolucao;
			}
			set
			{	
				if(this._QtdeItemDevolucao != value)
				{					
					ValidateProperty("QtdeItemDevolucao", value);
    				RaiseDataMemberChanging("QtdeItemDevolucao");
					this._QtdeItemDevolucao = value;
					RaiseDataMemberChanged("QtdeItemDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Returned volume. Its sum over the group is used twice: as is, and divided by the kit
		/// divisor to give QtdeKitDevolucao.
		/// </summary>
		private decimal? _QtdeItemDevolucaoVolume;
		[DataMember(Name="QtdeItemDevolucaoVolume", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Volume Devolução", Order=43, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
		public decimal? QtdeItemDevolucaoVolume
		{
			get
			{
				return this._QtdeItemDevolucaoVolume;
			}
			set
			{	
				if(this._QtdeItemDevolucaoVolume != value)
				{					
					ValidateProperty("QtdeItemDevolucaoVolume", value);
    				RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
					this._QtdeItemDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Sold item count, summed over the group. Together with QtdeItemDevolucao, it is the base
		/// of the net quantity in CmvDevolucao.
		/// </summary>
		private decimal? _QtdeItemVenda;
		[DataMember(Name="QtdeItemVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Itens", Order=24, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
		public decimal? QtdeItemVenda
		{
			get
			{
				return this._QtdeItemVenda;
			}
			set
			{	
				if(this._QtdeItemVenda != value)
				{					
					ValidateProperty("QtdeItemVenda", value);
    				RaiseDataMemberChanging("QtdeItemVenda");
					this._QtdeItemVenda = value;
					RaiseDataMemberChanged("QtdeItemVenda");
				}
			}
		}
		
		/// <summary>
		/// Net item count as stored in the column, summed over the group. The query does not
		/// recompute it from QtdeItemVenda and QtdeItemDevolucao.
		/// </summary>
		private decimal? _QtdeItemVendaMenosDevolucao;
		[DataMember(Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Itens - Devolução", Order=25, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
		public decimal? QtdeItemVendaMenosDevolucao
		{
			get
			{
				return this._QtdeItemVendaMenosDevolucao;
			}
			set
			{	
				if(this._QtdeItemVendaMenosDevolucao != value)
				{					
					ValidateProperty("QtdeItemVendaMenosDevolucao", value);
    				RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					this._QtdeItemVendaMenosDevolucao = value;
					RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Sold volume. It feeds three derived values: its group sum is stored here, divided by the
		/// kit divisor for QtdeKitVenda, and used as the divisor of PrecoMedio.
		/// </summary>
		private decimal? _QtdeItemVendaVolume;
		[DataMember(Name="QtdeItemVendaVolume", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Volume", Order=47, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
		public decimal? QtdeItemVendaVolume
		{
			get
			{
				return this._QtdeItemVendaVolume;
			}
			set
			{	
				if(this._QtdeItemVendaVolume != value)
				{					
					ValidateProperty("QtdeItemVendaVolume", value);
    				RaiseDataMemberChanging("QtdeItemVendaVolume");
					this._QtdeItemVendaVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolume");
				}
			}
		}
		
		/// <summary>
		/// Net volume as stored in the column, summed over the group. Divided by the kit divisor,
		/// it gives QtdeKitVendaMenosDevolucao.
		/// </summary>
		private decimal? _QtdeItemVendaVolumeMenosDevolucaoVolume;
		[DataMember(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Volume - Devolução", Order=25, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
		public decimal? QtdeItemVendaVolumeMenosDevolucaoVolume
		{
			get
			{
				return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
			}
			set
			{	
				if(this._QtdeItemVendaVolumeMenosDevolucaoVolume != value)
				{					
					ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
    				RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
		}
		
		/// <summary>
		/// Returned kits, derived only in the projection (EdmKey empty, excluded as filter). Worked
		/// example: returned volume summing to 8 with a divisor of 4 gives 2 kits. A divisor of 0
		/// gives 0.
		/// </summary>
		private decimal? _QtdeKitDevolucao;
		[DataMember(Name="QtdeKitDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Kits Devolução", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? QtdeKitDevolucao
		{
			get
			{
				return this._QtdeKitDevolucao;
			}
			set
			{	
				if(this._QtdeKitDevolucao != value)
				{					
					ValidateProperty("QtdeKitDevolucao", value);
    				RaiseDataMemberChanging("QtdeKitDevolucao");
					this._QtdeKitDevolucao = value;
					RaiseDataMemberChanged("QtdeKitDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Sold kits: the summed sold volume divided by the group's packaging total. Worked
		/// example: volume 12 and a divisor of 4 give 3 kits. The N3 format keeps fractions visible
		/// when the volume does not divide evenly, as with 10 / 4 = 2.5.
		/// </summary>
		private decimal? _QtdeKitVenda;
		[DataMember(Name="QtdeKitVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Kits", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? QtdeKitVenda
		{
			get
			{
				return this._QtdeKitVenda;
			}
			set
			{	
				if(this._QtdeKitVenda != value)
				{					
					ValidateProperty("QtdeKitVenda", value);
    				RaiseDataMemberChanging("QtdeKitVenda");
					this._QtdeKitVenda = value;
					RaiseDataMemberChanged("QtdeKitVenda");
				}
			}
		}
		
		/// <summary>
		/// Starts at zero through the default constructor, and the projection replaces it with the
		/// net volume over the divisor, or 0 when the divisor is 0. Its aggregation function is
		/// None, unlike the Sum on the two kit counts above.
		/// </summary>
		private decimal? _QtdeKitVendaMenosDevolucao;
		/// <summary>
		/// Net kits derived from the volume difference. It is not mapped to a column.
		/// </summary>
		[DataMember(Name="QtdeKitVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Kits - Devolução", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? QtdeKitVendaMenosDevolucao
		{
			get
			{
				return this._QtdeKitVendaMenosDevolucao;
			}
			set
			{	
				if(this._QtdeKitVendaMenosDevolucao != value)
				{					
					ValidateProperty("QtdeKitVendaMenosDevolucao", value);
    				RaiseDataMemberChanging("QtdeKitVendaMenosDevolucao");
					this._QtdeKitVendaMenosDevolucao = value;
					RaiseDataMemberChanged("QtdeKitVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Gross sales value, summed over the group and formatted as currency (C2) from a
		/// five-decimal column.
		/// </summary>
		private decimal? _ValorBrutoVenda;
		[DataMember(Name="ValorBrutoVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Bruto", Order=26, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
		public decimal? ValorBrutoVenda
		{
			get
			{
				return this._ValorBrutoVenda;
			}
			set
			{	
				if(this._ValorBrutoVenda != value)
				{					
					ValidateProperty("ValorBrutoVenda", value);
    				RaiseDataMemberChanging("ValorBrutoVenda");
					this._ValorBrutoVenda = value;
					RaiseDataMemberChanged("ValorBrutoVenda");
				}
			}
		}
		
		/// <summary>
		/// Average unit cost, taken in the projection as the plain average of
		/// VALOR_CUSTO_MEDIO_UNITARIO over the grouped rows.
		/// </summary>
		private decimal? _ValorCustoMedioUnitario;
		[DataMember(Name="ValorCustoMedioUnitario", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Custo Médio Unitário", Order=39, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")]
		public decimal? ValorCustoMedioUnitario
		{
			get
			{
				return this._ValorCustoMedioUnitario;
			}
			set
			{	
				if(this._ValorCustoMedioUnitario != value)
				{					
					ValidateProperty("ValorCustoMedioUnitario", value);
    				RaiseDataMemberChanging("ValorCustoMedioUnitario");
					this._ValorCustoMedioUnitario = value;
					RaiseDataMemberChanged("ValorCustoMedioUnitario");
				}
			}
		}
		
		/// <summary>
		/// Item discount, summed over the group.
		/// </summary>
		private decimal? _ValorDescontoItem;
		[DataMember(Name="ValorDescontoItem", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Desconto Itens", Order=28, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
		public decimal? ValorDescontoItem
		{
			get
			{
				return this._ValorDescontoItem;
			}
			set
			{	
				if(this._ValorDescontoItem != value)
				{					
					ValidateProperty("ValorDescontoItem", value);
    				RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		
		/// <summary>
		/// Share of the subtotal discount, summed over the group.
		/// </summary>
		private decimal? _ValorDescontoSubtotalRateio;
		[DataMember(Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Desconto Subtotal", Order=29, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
		public decimal? ValorDescontoSubtotalRateio
		{
			get
			{
				return this._ValorDescontoSubtotalRateio;
			}
			set
			{	
				if(this._ValorDescontoSubtotalRateio != value)
				{					
					ValidateProperty("ValorDescontoSubtotalRateio", value);
    				RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					this._ValorDescontoSubtotalRateio = value;
					RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}
		
		/// <summary>
		/// Returned value, summed over the group.
		/// </summary>
		private decimal? _ValorDevolucao;
		[DataMember(Name="ValorDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Devolução", Order=30, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
		public decimal? ValorDevolucao
		{
			get
			{
				return this._ValorDevolucao;
			}
			set
			{	
				if(this._ValorDevolucao != value)
				{					
					ValidateProperty("ValorDevolucao", value);
    				RaiseDataMemberChanging("ValorDevolucao");
					this._ValorDevolucao = value;
					RaiseDataMemberChanged("ValorDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Net sales value, summed over the group. It is also the numerator of PrecoMedio and
		/// Participacao, so a change to its source column moves those two as well.
		/// </summary>
		private decimal? _ValorLiquidoVenda;
		[DataMember(Name="ValorLiquidoVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Líquido", Order=31, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
		public decimal? ValorLiquidoVenda
		{
			get
			{
				return this._ValorLiquidoVenda;
			}
			set
			{	
				if(this._ValorLiquidoVenda != value)
				{					
					ValidateProperty("ValorLiquidoVenda", value);
    				RaiseDataMemberChanging("ValorLiquidoVenda");
					this._ValorLiquidoVenda = value;
					RaiseDataMemberChanged("ValorLiquidoVenda");
				}
			}
		}
		
		/// <summary>
		/// Net value after returns, summed from its own column rather than computed as
		/// ValorLiquidoVenda minus ValorDevolucao.
		/// </summary>
		private decimal? _ValorLiquidoVendaMenosDevolucao;
		[DataMember(Name="ValorLiquidoVendaMenosDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Líq. - Dev.", Order=32, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
		public decimal? ValorLiquidoVendaMenosDevolucao
		{
			get
			{
				return this._ValorLiquidoVendaMenosDevolucao;
			}
			set
			{	
				if(this._ValorLiquidoVendaMenosDevolucao != value)
				{					
					ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
    				RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					this._ValorLiquidoVendaMenosDevolucao = value;
					RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Cost of the net quantity, with no column map (EdmKey "0"). The projection multiplies
		/// summed sold items minus summed returned items by the average cost. Worked example: 10
		/// sold, 2 returned and an average cost of 5 give (10 - 2) * 5 = 40.
		/// </summary>
		private decimal? _CmvDevolucao;
		[DataMember(Name="CmvDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="CMV Devolução", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? CmvDevolucao
		{
			get
			{
				return this._CmvDevolucao;
			}
			set
			{	
				if(this._CmvDevolucao != value)
				{					
					ValidateProperty("CmvDevolucao", value);
    				RaiseDataMemberChanging("CmvDevolucao");
					this._CmvDevolucao = value;
					RaiseDataMemberChanged("CmvDevolucao");
				}
			}
		}
		
		/// <summary>
		/// Parent key named as the foreign key in the association to VResumoVendasFiltro. It is an
		/// auto-property, so it skips the validation and notifications of the other data members.
		/// Nothing in this class assigns it, so it holds the empty Guid unless set from outside.
		/// </summary>
		[DataMember(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public Guid EntityParentUniqueKey
		{
			get;
			set;
		}

		/// <summary>
		/// Backing field of the primary key. It stays empty until the first read of EntityUniqueKey
		/// or an explicit assignment.
		/// </summary>
		private Guid _entityUniqueKey;
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public Guid EntityUniqueKey
		{
			// An assignment follows the same compare, validate and notify sequence as the data
			// properties, so an explicit key replaces one generated earlier.
			set
			{
				if(this._entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
			// The getter can change state: the first read of an empty key stores a new Guid, and
			// every later read returns that same value.
			get
			{
				// The generated key is stored without ValidateProperty or any change notification.
				// Two loads of the same summary data therefore give rows with different keys, and
				// a row's key is fixed only from its first read.
				if (this._entityUniqueKey.IsNullOrEmpty())
					this._entityUniqueKey = Guid.NewGuid();

				return this._entityUniqueKey;
			}
		}

		/// <summary>
		/// Parent filter entity. The Include attribute sends it along with this entity through the
		/// domain service, and the XmlIgnore and SoapIgnore attributes leave it out of XML and SOAP
		/// output. LoadParent is the method here that fills it.
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;
		[DataMember(Name="VResumoVendasFiltro", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.Include()]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[System.ComponentModel.DataAnnotations.Association("FK_VResumoVendasFiltro_VResumoVendas_Kit", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get
			{
				return this._VResumoVendasFiltro;
			}
			set
			{
				// The change check compares the current and new values with the != operator, so
				// assigning the parent the field already holds does nothing.
				if ((this._VResumoVendasFiltro != value))
				{
					this._VResumoVendasFiltro = value;
					// Only a property-changed event is raised. There is no ValidateProperty call
					// and no changing event, unlike the data members, because this is a navigation
					// value rather than a column.
					this.RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
		
		/// <summary>
		/// Adds the column map for this entity's mapped properties to the metadata list from the
		/// base class. It reuses the V_RESUMO_VENDAS entry when the base list already has one, so
		/// property maps from other sources stay beside these.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metadata = base.CreateMetaDataMaps();
			// Only the first entry with the exact qualified name is used. The match is an ordinal
			// string comparison, so a difference in case would count as missing.
			var metaDataItemContext = metadata.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();

			// When the base has no entry, one is created with CheckExistence false and appended.
			// Without it, the property maps below would have nowhere to go.
			if (metaDataItemContext == null)
			{
				// The entry points at the V_RESUMO_VENDAS model type, which is where each Target
				// column name below is resolved.
				var newMetaData = new EdmEntityMetaData{ QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", EdmEntityType = typeof(global::Beltaro.Operacional.BM.V_RESUMO_VENDAS), CheckExistence = false };
				metaDataItemContext = newMetaData;
				metadata.Add(metaDataItemContext);
			}

			// One map per column-backed property, 29 in all, each with Source as the property name
			// and Target as the column. None is a key or a foreign key, and all are updatable.
			// Properties whose EdmKey is empty, "0" or "null" have no map, so they exist only in
			// the search projection.
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.ID_KIT", Source = "IdKit", Target = "ID_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.MARKUP", Source = "Markup", Target = "MARKUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.COD_KIT", Source = "CodKit", Target = "COD_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.DESC_KIT", Source = "DescKit", Target = "DESC_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.INDICA_KIT", Source = "IndicaKit", Target = "INDICA_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = "CustoMercadoriaVendida", Target = "CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO", Source = "ValorCustoMedioUnitario", Target = "VALOR_CUSTO_MEDIO_UNITARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			metaDataItemContext.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"});
			
			// The returned list is the one obtained from the base, with the added entry or extra
			// maps in it.
			return metadata;
		}
		
		/// <summary>
		/// Replaces the default search with a query that builds kit summary rows. It sets a
		/// 360-second command timeout on the object context passed in, so later commands on that
		/// same context keep this timeout. The sales rows come from VResumoVendas_Loja's raw-query
		/// builder, which takes the dynamic query and parameters by reference and can rewrite both.
		/// The kit and packaging lookups run at once, while the grouped result is returned
		/// unexecuted.
		/// </summary>
		public static IQueryable<global::Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Kit> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;

			// Keeps sales rows whose INDICA_KIT is true and whose LX_TIPO_ATENDIMENTO is neither 7
			// nor 4. A row with a null type still passes both inequality tests in C# terms, though
			// a database comparison may treat null differently.
			var entry = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Enums.Abas.Default).Where(x => x.LX_TIPO_ATENDIMENTO != 7 && x.LX_TIPO_ATENDIMENTO != 4 && x.INDICA_KIT == true);

			// Runs the filtered sales query once, just to collect the distinct kit ids. The same
			// query is composed again in the join below, so the sales source is read twice.
			var kits = entry.Select(x => x.ID_KIT).Distinct().ToList();

			// Loads the products whose article id is one of the sales kit ids. The cast to int?
			// matches the nullable ID_KIT list, and a null kit id in that list matches no product.
			var produtos = context.PRD_SKU_PRODUTO.Where(x => kits.Contains((int?)x.ID_ARTIGO)).ToList();

			// This stays a deferred sequence over the in-memory product list, so it is enumerated
			// again each time the Contains call below is translated or run.
			var idsSkus = produtos.Select(x => x.ID_SKU);

			// Loads every packaging row for those SKUs into memory. A SKU with no packaging row is
			// simply absent here.
			var embalagens = context.PRD_SKU_EMBALAGEM.Where(x => idsSkus.Contains(x.ID_SKU)).ToList();

			// For each product, sums QTDE over its packaging rows, in memory. The sum becomes the
			// kit's divisor, QUANTIDADE. A SKU with no packaging row gets a sum of 0, which later
			// makes the kit counts 0 instead of causing a division. Worked example: two packaging
			// rows with QTDE 2 and 2 give QUANTIDADE 4 for that SKU's kit.
			var idsSkusEQuantidadesKits = produtos.GroupJoin(embalagens,
				 a => a.ID_SKU, b => b.ID_SKU,
				 (a, b) => new
				 {
					 ID_KIT = a.ID_ARTIGO,
					 ID_SKU = a.ID_SKU,
					 QUANTIDADE = b.Sum(x => x.QTDE)
				 });

			// An inner join on kit id. A sales row is joined once for each distinct QUANTIDADE of
			// its kit, so SKUs of a kit that share the same QUANTIDADE do not repeat it in the sums,
			// and a row whose kit has no product entry is dropped from the summary.
			var results = entry.Join(idsSkusEQuantidadesKits.Select(x => new { x.ID_KIT, x.QUANTIDADE }).Distinct(),
			    r => r.ID_KIT,
			    q => (int?)q.ID_KIT,
			    (r, q) => new
			    {
				    r,
				    q
			    })
			.GroupBy(h => new
            {
                h.r.COD_KIT,
                h.r.DESC_KIT,
				h.q.QUANTIDADE,
			}, h => h.r)
			.Select(g => new VResumoVendas_Kit
			{
				CodLoja = "",
				CodKit = g.Key.COD_KIT,
				CustoMercadoriaVendida = (decimal?)g.Average(f => f.CUSTO_MERCADORIA_VENDIDA),
				DescKit = g.Key.DESC_KIT,
				Markup = (decimal?)g.Average(f => f.MARKUP),
				QtdeKitVenda = (g.Key.QUANTIDADE == 0 ? (decimal?)(int?)0 : ((decimal?)g.Sum(f => f.QTDE_ITEM_VENDA_VOLUME) / g.Key.QUANTIDADE)),
				QtdeKitDevolucao = (g.Key.QUANTIDADE == 0 ? (decimal?)(int?)0 : ((decimal?)g.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME) / g.Key.QUANTIDADE)),
				QtdeKitVendaMenosDevolucao = (g.Key.QUANTIDADE == 0 ? (decimal?)(int?)0 : ((decimal?)g.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME) / g.Key.QUANTIDADE)),
				QtdeItemDevolucao = g.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
				QtdeItemDevolucaoVolume = g.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
				QtdeItemVenda = g.Sum(f => f.QTDE_ITEM_VENDA),
				QtdeItemVendaVolume = g.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
				QtdeItemVendaMenosDevolucao = g.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
				QtdeItemVendaVolumeMenosDevolucaoVolume = g.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
				ValorBrutoVenda = g.Sum(f => f.VALOR_BRUTO_VENDA),
				ValorCustoMedioUnitario = g.Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO),
				ValorDescontoItem = g.Sum(f => f.VALOR_DESCONTO_ITEM),
				ValorDescontoSubtotalRateio = g.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
				ValorDevolucao = g.Sum(f => f.VALOR_DEVOLUCAO),
				ValorLiquidoVenda = g.Sum(f => f.VALOR_LIQUIDO_VENDA),
				ValorLiquidoVendaMenosDevolucao = g.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
				PrecoMedio = ((decimal?)(int?)0 == g.Sum(e => e.QTDE_ITEM_VENDA_VOLUME) ? (decimal?)(int?)0 : g.Sum(e => e.VALOR_LIQUIDO_VENDA) / g.Sum(e => e.QTDE_ITEM_VENDA_VOLUME)),
				Participacao = ((decimal?)g.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == (decimal?)(int?)0 ? (decimal?)(int?)0 : (g.Sum(e => e.VALOR_LIQUIDO_VENDA) / (decimal?)g.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) * (decimal?)(int?)100)),
				CmvDevolucao = (g.Sum(f => f.QTDE_ITEM_VENDA) - g.Sum(f => f.QTDE_ITEM_DEVOLUCAO)) * g.Average(f => f.CUSTO_MERCADORIA_VENDIDA),
			});
			// The query is returned unexecuted; the caller runs it when it enumerates, so the
			// context must still be alive then. Because QUANTIDADE is part of the group key, a kit
			// whose SKUs have different packaging totals (say 4 and 6) appears twice, once per
			// divisor, and each row divides the same volume by its own divisor.
			return results;
		}
	}

	#endregion
}
