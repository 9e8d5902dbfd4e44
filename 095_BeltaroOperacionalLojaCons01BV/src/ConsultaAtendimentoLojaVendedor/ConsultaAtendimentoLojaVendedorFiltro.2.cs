/*
 * Defines a read-only filter entity over the V_RESUMO_VENDAS view: it holds store, seller and
 * service-date criteria and owns a composed list of ConsultaAtendimentoLojaVendedor detail rows. A
 * search builds one filter in memory from the search criteria. FillDetails then loads the detail
 * rows through the domain service, passing those criteria on in serialized form. GetFlatEntities
 * and ResetDetails walk the same parent-to-child hierarchy, and AdjustHierarchyForSaving attaches
 * parentless detail rows in a change set to this filter. CreateMetaDataMaps maps each criterion
 * property to its view column.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
	#region Usings

	using System;
	using System.Data;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ServiceModel.DomainServices.Hosting;

	#endregion //Usings

	// The publication attribute makes EntityUniqueKey the view's primary key and marks the view as
	// not updatable; the FunctionalPoint string gives the filter-to-detail composition that the
	// hierarchy methods below follow.
	[Serializable, BeltaroPublicationView(PrimaryKeys = "ConsultaAtendimentoLojaVendedorFiltro.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ConsultaAtendimentoLojaVendedorFiltro,ConsultaAtendimentoLojaVendedorFiltro.ConsultaAtendimentoLojaVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[];IsIQueryable[false]")]

	#region DataContract

	[DataContract(Name = "ConsultaAtendimentoLojaVendedorFiltro", IsReference = false)]
	[Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro")]
	public class ConsultaAtendimentoLojaVendedorFiltro : Entity
	{
		/// <summary>
		/// Backing fields for the criterion properties; each is changed only through its property
		/// setter, so validation and change events run on every real change.
		/// </summary>
		private string _CodLoja;
		private string _CodVendedor;
		private DateTime _DataAtendimento;
		private string _DescLoja;
		private int? _IdBandeiraRede;
		private int _IdLoja;
		private int? _IdVendedor;
		private string _NomeVendedor;
		/// <summary>
		/// Stays unset until the EntityUniqueKey getter first generates a value or a caller assigns
		/// one.
		/// </summary>
		private Guid _entityUniqueKey;

		#region Custom OnSearching

		/// <summary>
		/// Answers a search with a single in-memory filter, not rows read through context. Whatever
		/// CopyFromSearch takes from entitySearchList becomes that filter's state, so the caller
		/// always gets a list of exactly one element.
		/// </summary>
		public static IEnumerable<ConsultaAtendimentoLojaVendedorFiltro> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// The list holds one new filter, and index 0 is the instance that receives the search
			// criteria on the next line.
			List<ConsultaAtendimentoLojaVendedorFiltro> teste = new List<ConsultaAtendimentoLojaVendedorFiltro>() { new ConsultaAtendimentoLojaVendedorFiltro() };
			teste[0].CopyFromSearch(entitySearchList);
			return teste;
		}
		#endregion

		#region Extensibility Method Definitions

		#endregion //Extensibility Method Definitions

		#region Public Methods



		#region FlatEntities

		/// <summary>
		/// Retorna uma lista simples iniciando pela entidade e seguindo por todos os agregados, 
		/// palavra agregados por questões de compatibilidade então leia-se detalhes, tabelas aninhadas ou filhos.
		/// </summary>
		/// <returns>Retorna uma lista de entidades</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The filter is put in first, so callers can rely on the parent coming before any of
			// its details in the flat list.
			List<object> flatEntities = new List<object> 
			{
				this
			};

			// The collection getter never returns null because it creates an empty list on demand;
			// with no details, the result is just this filter.
			if ((this.ConsultaAtendimentoLojaVendedorList != null) && (this.ConsultaAtendimentoLojaVendedorList.Count() > 0))
			{
				foreach (var ConsultaAtendimentoLojaVendedor in this.ConsultaAtendimentoLojaVendedorList)
				{
					// Each detail adds its own GetFlatEntities output, so the order is
					// depth-first, following the enumeration order of the detail list.
					flatEntities.AddRange(ConsultaAtendimentoLojaVendedor.GetFlatEntities());
				}
			}
			return flatEntities;
		}
		#endregion

		#region ResetDetails
		/// <summary>
		/// Reset all details.
		/// </summary>
		public virtual void ResetDetails()
		{
			// Each detail is reset before the reference is dropped, so the whole subtree is
			// cleared and not only this level.
			if (this.ConsultaAtendimentoLojaVendedorList != null)
			{
				foreach (var ConsultaAtendimentoLojaVendedor in this.ConsultaAtendimentoLojaVendedorList)
				{
					ConsultaAtendimentoLojaVendedor.ResetDetails();
				}
				
				// The next read of ConsultaAtendimentoLojaVendedorList returns a new empty list
				// from the getter, so callers never see null. Because it is empty, a later
				// FillDetails call reloads from the service.
				this.ConsultaAtendimentoLojaVendedorList = null;
			}
		}
		#endregion

		#region FillDetails
		/// <summary>
		///  Indica que os detalhes do relacionamento ConsultaAtendimentoLojaVendedorFiltro x ConsultaAtendimentoLojaVendedor devem ser carregados a
		/// partir do servidore incluidos no objeto. AutoFillDetails
		/// </summary>
		public virtual void FillDetails(ConsultaAtendimentoLojaVendedorDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames means load every detail view; otherwise the details load only when
			// "ConsultaAtendimentoLojaVendedor" is listed, so a list such as ["Outro"] leaves the
			// details untouched.
			if (viewNames == null || viewNames.Contains("ConsultaAtendimentoLojaVendedor"))
			{
				// A null or empty serialized search becomes an empty criteria list instead of
				// being deserialized.
				var es = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The criteria are serialized again, so the service always gets a serialized list;
				// a null input therefore reaches it as a serialized empty list.
				var sd = SerializationManager<List<EntitySearch>>.ObjectToString(es);
				// Details load only when none are present; existing details are kept. To force a
				// reload, call ResetDetails first.
				if (this.ConsultaAtendimentoLojaVendedorList == null || this.ConsultaAtendimentoLojaVendedorList.Count() == 0)
				{
					// A positive take asks for the first page only, starting at row 0 with take
					// rows (take = 50 gives rows 0 to 49). A take of zero or less loads every
					// matching row through the non-paged query.
					if (take > 0)
						this.ConsultaAtendimentoLojaVendedorList = context.GetPagedConsultaAtendimentoLojaVendedor(sd, 0, take, jEntitySearch).ToArray();
					else
						this.ConsultaAtendimentoLojaVendedorList = context.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(sd, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

		#endregion

		#region AdjustForSaving
		/// <summary>
		/// Returns true only when it attached detail entries to this filter; otherwise it leaves
		/// the change set unchanged.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool returnFlag = false;
			// Only detail entries with no parent set and no current or original associations are
			// picked up, so details already linked to some filter are never taken over.
			List<ChangeSetEntry> detailChangeSetEntryList = changeSet.ChangeSetEntries.Where(e => e.Entity is ConsultaAtendimentoLojaVendedor && ((ConsultaAtendimentoLojaVendedor)e.Entity).ConsultaAtendimentoLojaVendedorFiltro == null && e.Associations == null && e.OriginalAssociations == null).ToList();

			// Linking happens only when there are parentless details and this filter has none yet;
			// a filter that already holds details is left as it is.
			if (detailChangeSetEntryList.Count > 0  && this.ConsultaAtendimentoLojaVendedorList.Count() == 0)
			{
				// The filter's detail list becomes those entities in change-set order.
				this.ConsultaAtendimentoLojaVendedorList = detailChangeSetEntryList.Select(e => (ConsultaAtendimentoLojaVendedor)e.Entity).ToList();

				List<int> indexList = new List<int>();
				// The parent's position in the change set is what each detail's association points
				// back to.
				int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (var value in detailChangeSetEntryList)
				{
					// Each detail's position is collected so the parent's association can list all
					// of them.
					indexList.Add(changeSet.ChangeSetEntries.IndexOf(value));		//Adiciona o indice na lista
					((ConsultaAtendimentoLojaVendedor)value.Entity).ConsultaAtendimentoLojaVendedorFiltro = this;	//Set parent on detail
					// Any previous associations on the detail are replaced. For example, with the
					// filter at index 0 and details at 2 and 3, each detail gets
					// {"ConsultaAtendimentoLojaVendedorFiltro": [0]}.
					value.Associations = new Dictionary<string, int[]>();			//Replace associations
					value.Associations.Add("ConsultaAtendimentoLojaVendedorFiltro", new int[] { entityIndex });
				}

				returnFlag = true;
				// The parent's existing association dictionary is kept and only created when
				// missing, so other associations it already holds survive.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Continuing the example, the parent gets {"ConsultaAtendimentoLojaVendedorList":
				// [2, 3]}. Dictionary.Add throws if the entry already has this key.
				entity.Associations.Add("ConsultaAtendimentoLojaVendedorList", indexList.ToArray());
			}

			return returnFlag;
		}

		#endregion
		#endregion Public Methods
		#region Loja
		/// <summary>
		/// Descrição: 
		///   Name: CodLoja, Type: String, IsPrimaryKey: False, IsRequired: True, MaxLength: 20, Precision: 0
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja#Beltaro.Operacional.Loja.Atendimento.BV.SPA/AtendimentoLookUpLoja#false#false##LJV_LOJA#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#IQueryable###true#false", EdmKey = "V_RESUMO_VENDAS.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				// Assigning the current value does nothing: no validation and no events. A new
				// value is validated first, so a rejected value leaves the field unchanged, and it
				// is then stored between the changing and changed notifications. Every criterion
				// setter below follows this same order.
				if (this._CodLoja != value)
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		#endregion
		#region Vendedor
		/// <summary>
		/// Descrição: 
		///   Name: CodVendedor, Type: String, IsPrimaryKey: False, IsRequired: False, MaxLength: 20, Precision: 0
		/// </summary>
		[Editable(true)]
		[Display(Name = "Código do Vendedor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "CodVendedor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Código do Vendedor)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Código do Vendedor\", \"IdVendedor\" : \"Id Vendedor\", \"NomeVendedor\" : \"Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"IdVendedor\" : false, \"NomeVendedor\" : true}];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodVendedor#false##200##Código do Vendedor#0#true##::LookUpLjvVendedor##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#IQueryable###true#false", EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR")]
		public string CodVendedor
		{
			get
			{
				return this._CodVendedor;
			}
			set
			{
				// A null CodVendedor is allowed here, since the field is optional for this filter.
				if (this._CodVendedor != value)
				{
					this.ValidateProperty("CodVendedor", value);
					this.RaiseDataMemberChanging("CodVendedor");
					this._CodVendedor = value;
					this.RaiseDataMemberChanged("CodVendedor");
				}
			}
		}
		/// <summary>
		/// Descrição: 
		///   Name: DataAtendimento, Type: DateTime, IsPrimaryKey: False, IsRequired: True, Precision: 0
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data do Atendimento", Description = "Intervalo máximo 92 dias", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
		public DateTime DataAtendimento
		{
			get
			{
				return this._DataAtendimento;
			}
			set
			{
				// Only a value that differs by DateTime equality passes, so assigning the same
				// instant again raises no events.
				if (this._DataAtendimento != value)
				{
					this.ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		/// <summary>
		/// Descrição: 
		///   Name: DescLoja, Type: String, IsPrimaryKey: False, IsRequired: True, MaxLength: 60, Precision: 0
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja#Beltaro.Operacional.Loja.Atendimento.BV.SPA/AtendimentoLookUpLoja#false#false##LJV_LOJA#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#IQueryable###true#false", EdmKey = "V_RESUMO_VENDAS.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				if (this._DescLoja != value)
				{
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		/// <summary>
		/// Descrição: 
		///   Name: IdBandeiraRede, Type: Int32, IsPrimaryKey: False, IsRequired: False, Precision: 10 Decimais: 0
		/// </summary>
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// The lifted comparison on int? treats null and any number as different, so moving
				// between null and 5 raises events, while null to null does not.
				if (this._IdBandeiraRede != value)
				{
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		/// <summary>
		/// Descrição: 
		///   Name: IdLoja, Type: Int32, IsPrimaryKey: False, IsRequired: True, Precision: 10 Decimais: 0
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 13, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja#Beltaro.Operacional.Loja.Atendimento.BV.SPA/AtendimentoLookUpLoja#false#false##LJV_LOJA#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#IQueryable###true#false", EdmKey = "V_RESUMO_VENDAS.ID_LOJA")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// IdLoja is a non-nullable int, so an unassigned filter carries 0 until a value is
				// set.
				if (this._IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		/// <summary>
		/// Descrição: 
		///   Name: IdVendedor, Type: Int32, IsPrimaryKey: False, IsRequired: False, Precision: 10 Decimais: 0
		/// </summary>
		[DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Vendedor", Description = "", Order = 16, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Id Vendedor)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Código do Vendedor\", \"IdVendedor\" : \"Id Vendedor\", \"NomeVendedor\" : \"Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"IdVendedor\" : false, \"NomeVendedor\" : true}];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdVendedor#true##10:0##Id Vendedor#1#false##::LookUpLjvVendedor##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#IQueryable###true#false", EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR")]
		public int? IdVendedor
		{
			get
			{
				return this._IdVendedor;
			}
			set
			{
				// The lifted comparison on int? treats null and any number as different, so
				// clearing a set seller id raises events.
				if (this._IdVendedor != value)
				{
					this.ValidateProperty("IdVendedor", value);
					this.RaiseDataMemberChanging("IdVendedor");
					this._IdVendedor = value;
					this.RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
		/// <summary>
		/// Descrição: 
		///   Name: NomeVendedor, Type: String, IsPrimaryKey: False, IsRequired: False, MaxLength: 120, Precision: 0
		/// </summary>
		[DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Vendedor", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Vendedor)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Código do Vendedor\", \"IdVendedor\" : \"Id Vendedor\", \"NomeVendedor\" : \"Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"IdVendedor\" : false, \"NomeVendedor\" : true}];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeVendedor#false##1200##Vendedor#2#true##::LookUpLjvVendedor##false#false##LJV_VENDEDOR#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#IQueryable###true#false", EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR")]
		public string NomeVendedor
		{
			get
			{
				return this._NomeVendedor;
			}
			set
			{
				// Same guard, validation and notification order as the other string criteria.
				if (this._NomeVendedor != value)
				{
					this.ValidateProperty("NomeVendedor", value);
					this.RaiseDataMemberChanging("NomeVendedor");
					this._NomeVendedor = value;
					this.RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}
		/// <summary>
		/// EntityUniqueKey is the only key member, and the composition association below links
		/// details through it.
		/// </summary>
		[Key]
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute]
		public Guid EntityUniqueKey
		{
			get
			{
				// The key is created lazily: when IsNullOrEmpty reports it empty, a new Guid is
				// generated and stored, so later reads on the same instance return the same value.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
				return this._entityUniqueKey;
			}
			set
			{
				// An explicitly assigned key goes through the same validation and change events as
				// the criterion properties.
				if (this._entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		#endregion

		#region Composition
		/// <summary>
		/// Backing list for the composed details; it may hold any IEnumerable a caller assigns, not
		/// only a List.
		/// </summary>
		private IEnumerable<ConsultaAtendimentoLojaVendedor> _ConsultaAtendimentoLojaVendedorList;
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlAttribute]
		[Include]
		[Composition]
		[System.ComponentModel.DataAnnotations.Association("FK_ConsultaAtendimentoLojaVendedorFiltro_ConsultaAtendimentoLojaVendedor", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[System.Xml.Serialization.SoapIgnore]
		[DataMember(Name = "ConsultaAtendimentoLojaVendedorList", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		public IEnumerable<ConsultaAtendimentoLojaVendedor> ConsultaAtendimentoLojaVendedorList
		{
			// The getter creates an empty list on demand, which is why the methods above can call
			// Count() and foreach without their own null handling.
			get
			{
				if (this._ConsultaAtendimentoLojaVendedorList == null)
					this._ConsultaAtendimentoLojaVendedorList = new List<ConsultaAtendimentoLojaVendedor>();

				return this._ConsultaAtendimentoLojaVendedorList;
			}
			set
			{
				// Change is detected by reference, so assigning a different list with the same
				// contents still raises PropertyChanged, while reassigning the same instance does
				// not.
				if (!Object.ReferenceEquals(this._ConsultaAtendimentoLojaVendedorList, value))
				{
					this._ConsultaAtendimentoLojaVendedorList = value;
					// Unlike the criterion setters, this setter does no validation and raises only
					// PropertyChanged.
					this.RaisePropertyChanged("ConsultaAtendimentoLojaVendedorList");
				}
			}
		}
		#endregion

		#region Entity Metadata

		#endregion

		#region Private Methods
		#region Create MetaData Maps
		/// <summary>
		/// Builds on the base metadata map, finding or adding the entry for
		/// BeltaroOperacional.V_RESUMO_VENDAS and then adding one property map per criterion. Each
		/// call appends these eight entries to the entry it finds.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			//Create base metadataMap
			var map = base.CreateMetaDataMaps();

			//Find the map for this class.
			var entity = map.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();

			//Is first instance of any entity, add the main class metadata map.
			if (entity == null)
			{
				// The entry is created only when the base map has none for this entity set;
				// CheckExistence is false for it.
				entity = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS), QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS" };
				map.Add(entity);
			}

			//Fill the metadata map for all properties.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// Each map links a property name (Source) to its view column (Target), keyed by the
			// same EdmKey the property's attributes carry. None is a key or a foreign key, and
			// EntityUniqueKey has no column mapping.
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			entity.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "V_RESUMO_VENDAS.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// The returned map holds the base entries plus the V_RESUMO_VENDAS entry with the
			// added property maps.
			return map;
		}
		#endregion
		#endregion
	}
	#endregion
}
