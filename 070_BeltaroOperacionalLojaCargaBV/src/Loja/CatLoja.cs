/*
 * Holds one row of LJV_LOJA as a bindable entity with twenty scalar properties and a list of
 * StkDeposito details that are joined on IdLoja. For reads, FillDetails adds an IdLoja filter to
 * the caller's searches and asks the LojaDomainService for the warehouses. GetFlatEntities then
 * lists the store followed by what each detail flattens to. On save, AdjustHierarchyForSaving
 * links warehouse entries of the same change set to this store by their positions in that change
 * set. CreateMetaDataMaps tells the data layer which LJV_LOJA column each property reads and
 * writes, and every scalar setter runs the same steps: compare, validate, raise changing, store,
 * raise changed.
 */
#region Directives
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;

#endregion

// The store view of the Loja screen (no part held it), written in the generated shape of the module's views over LJV_LOJA; its fields are the ones the service's filters name, and its details are the store's warehouses (the StkDeposito view, whose CatLoja association points back here).
namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
	/// <summary>
	/// Store, with its address and warehouses.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatLoja")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_LOJA.ID_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Loja.CatLoja")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatLoja|StkDeposito];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class CatLoja : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The store itself is put in first, so index 0 of the flat list always holds the
			// master and its details follow it.
			var entities = new List<object>() { this };
			// Each detail adds whatever its own GetFlatEntities returns, in list order. With two
			// warehouses w1 and w2 that each return only themselves, the result is [store, w1,
			// w2]. StkDepositoList must not be null here, because a foreach over a null list
			// throws NullReferenceException.
			foreach (var detail in StkDepositoList) entities.AddRange(detail.GetFlatEntities());
			return entities;
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
			// This assigns a new empty list instead of clearing the old one, so a caller still
			// holding the old list keeps its items, and the setter raises the StkDepositoList
			// change. An empty list is also what lets FillDetails query again, since it loads only
			// when no details are held.
			StkDepositoList = new List<StkDeposito>();
		}

		/// <summary>
		/// Loads the warehouses of this store (when viewNames is null or names StkDeposito and none are held yet):
		/// the caller's search plus IdLoja == this store, at most take rows when take is positive.
		/// </summary>
		public virtual void FillDetails(LojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames loads every detail view. Any array without "StkDeposito", including
			// an empty array, skips the block entirely and leaves StkDepositoList as it was.
			if (viewNames == null || viewNames.Contains("StkDeposito"))
			{
				// The caller's searches arrive as one serialized list. A null or empty string
				// starts from an empty list, so the IdLoja filter added below is then the only
				// search sent.
				List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The new search targets the StkDeposito view with three expressions, in the order
				// field, operator, value, which read IdLoja == this store's IdLoja. With IdLoja 7,
				// only warehouses whose IdLoja is 7 match.
				EntitySearch search = new EntitySearch("StkDeposito");
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
				// The IdLoja search is appended after the caller's searches and is sent together
				// with them in one list.
				searches.Add(search);
				// The list is serialized back to a string because both domain service calls below
				// take their searches in that form.
				string detailSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
				// The query runs only while no details are held, so a second call keeps the first
				// result; call ResetDetails first to reload. When take is 10, the paged call asks
				// for rows from offset 0 with a size of 10. When take is 0 or negative, the
				// unpaged search without associations is used.
				if (StkDepositoList == null || StkDepositoList.Count == 0)
					StkDepositoList = take > 0
						? context.GetPagedStkDeposito(detailSearch, 0, take, jEntitySearch).ToList()
						: context.GetStkDepositoByEntitySearchNoAssociations(detailSearch, jEntitySearch).ToList();
			}
		}

		/// <summary>
		/// Links the details that arrived in the same change set without association data (and whose key to this
		/// master equals its own) to this master, so they are saved under it. Returns true when the hierarchy changed.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// This stays false unless warehouse entries are linked below, and the caller reads it
			// to learn whether the hierarchy was changed.
			bool result = false;
			// This is the position of the master's entry in the change set. Association arrays
			// refer to entries by these positions, so each linked detail records this number as
			// its parent link.
			int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
			// A warehouse entry qualifies only if it has no parent object, no current or original
			// association data, and the same IdLoja as this store. Entries already tied to a
			// master by association data are left alone. For example, with entries [store IdLoja
			// 5, warehouse IdLoja 5, warehouse IdLoja 6], only the entry at position 1 is picked.
			var StkDepositoListDetails = changeSet.ChangeSetEntries.Where(e => e.Entity is StkDeposito && ((StkDeposito)e.Entity).CatLoja == null && e.Associations == null && e.OriginalAssociations == null && ((StkDeposito)e.Entity).IdLoja == this.IdLoja).ToList();
			// Linking happens only when this store holds no details yet; otherwise no entry is
			// touched and false is returned. StkDepositoList must be non-null for the Count check
			// to run.
			if (StkDepositoListDetails.Count > 0 && StkDepositoList.Count == 0)
			{
				// The master's detail list becomes exactly the matched entities, in change-set
				// order, and the setter raises the StkDepositoList change.
				StkDepositoList = StkDepositoListDetails.Select(e => (StkDeposito)e.Entity).ToList();
				// Each matched detail points back to this store in two ways: as an object through
				// CatLoja, and through an association named CatLoja that holds the master's
				// position. The filter admits only entries with no association data, so nothing of
				// theirs is overwritten.
				foreach (var detail in StkDepositoListDetails)
				{
					((StkDeposito)detail.Entity).CatLoja = this;
					detail.Associations = new Dictionary<string, int[]> { { "CatLoja", new[] { thisIndex } } };
				}
				// The master's association dictionary is created only when it is missing, so
				// associations it already holds for other relations are kept.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// This records the details' positions under StkDepositoList. With the master at 0
				// and details at 1 and 2, the master gets {StkDepositoList: [1, 2]} and each
				// detail holds {CatLoja: [0]}. Dictionary.Add throws ArgumentException if the
				// master already has a StkDepositoList key.
				entity.Associations.Add("StkDepositoList", StkDepositoListDetails.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
				// Once linked, the details no longer pass the filter, because their CatLoja is
				// set. The list is also no longer empty, so a repeat call returns false and adds
				// nothing.
				result = true;
			}
			return result;
		}
		#endregion

		#region Properties

		#region Details

		/// <summary>
		/// The list starts empty, so a new store can be flattened, filled or adjusted for saving
		/// before any detail is loaded. Only the setter can make it null.
		/// </summary>
		private List<StkDeposito> _StkDepositoList = new List<StkDeposito>();

		/// <summary>
		/// Gets and sets the StkDeposito details of this CatLoja.
		/// </summary>
		[DataMember(IsRequired = false, Name = "StkDepositoList", EmitDefaultValue = true)]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[Association("FK_CatLoja_StkDeposito", "IdLoja", "IdLoja")]
		public List<StkDeposito> StkDepositoList
		{
			get
			{
				return _StkDepositoList;
			}
			set
			{
				// The detail setter has no equality check and no validation. Assigning the same
				// list again still raises a change, and null is accepted.
				_StkDepositoList = value;
				// This notifies through RaisePropertyChanged, while the scalar properties use the
				// RaiseDataMemberChanging and RaiseDataMemberChanged pair.
				RaisePropertyChanged("StkDepositoList");
			}
		}
		#endregion


		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 100
		/// characters.
		/// </summary>
		private string _Bairro;

		/// <summary>
		/// Gets and sets the Bairro property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Bairro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "Bairro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.BAIRRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.BAIRRO];IsMeasure[false]")]
		public string Bairro
		{
			get
			{
				return _Bairro;
			}
			set
			{
				// When the value is unchanged, the equality check skips validation and both
				// notifications, so assigning the same text again raises nothing.
				if (_Bairro != value)
				{
					// Validation runs before the field changes. If it throws, the old value stays
					// and no notification is raised.
					ValidateProperty("Bairro", value);
					// Changing is raised before the assignment and changed after it, so listeners
					// can see the old value first and the new one second.
					RaiseDataMemberChanging("Bairro");
					_Bairro = value;
					RaiseDataMemberChanged("Bairro");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 9
		/// characters.
		/// </summary>
		private string _Cep;

		/// <summary>
		/// Gets and sets the Cep property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Cep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(9)]
		[Editable(true)]
		[Display(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.CEP")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.CEP];IsMeasure[false]")]
		public string Cep
		{
			get
			{
				return _Cep;
			}
			set
			{
				// This follows the same order as Bairro: compare, validate, raise changing, store,
				// raise changed.
				if (_Cep != value)
				{
					ValidateProperty("Cep", value);
					RaiseDataMemberChanging("Cep");
					_Cep = value;
					RaiseDataMemberChanged("Cep");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 100
		/// characters.
		/// </summary>
		private string _Cidade;

		/// <summary>
		/// Gets and sets the Cidade property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Cidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "Cidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.CIDADE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.CIDADE];IsMeasure[false]")]
		public string Cidade
		{
			get
			{
				return _Cidade;
			}
			set
			{
				if (_Cidade != value)
				{
					ValidateProperty("Cidade", value);
					RaiseDataMemberChanging("Cidade");
					_Cidade = value;
					RaiseDataMemberChanged("Cidade");
				}
			}
		}

		/// <summary>
		/// The field holds a string code of at most 20 characters. It is separate from IdLoja,
		/// which is the key used for details and saving.
		/// </summary>
		private string _CodLoja;

		/// <summary>
		/// Gets and sets the CodLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(20)]
		[Editable(true)]
		[Display(Name = "CodLoja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.COD_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			set
			{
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
		/// The field is null until set, and its StringLength attribute declares at most 100
		/// characters.
		/// </summary>
		private string _Complemento;

		/// <summary>
		/// Gets and sets the Complemento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Complemento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "Complemento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.COMPLEMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COMPLEMENTO];IsMeasure[false]")]
		public string Complemento
		{
			get
			{
				return _Complemento;
			}
			set
			{
				if (_Complemento != value)
				{
					ValidateProperty("Complemento", value);
					RaiseDataMemberChanging("Complemento");
					_Complemento = value;
					RaiseDataMemberChanged("Complemento");
				}
			}
		}

		/// <summary>
		/// The field is a nullable date, where null means no date is held. No StringLength applies
		/// to it.
		/// </summary>
		private DateTime? _DataAbertura;

		/// <summary>
		/// Gets and sets the DataAbertura property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataAbertura", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataAbertura", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DATA_ABERTURA")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_ABERTURA];IsMeasure[false]")]
		public DateTime? DataAbertura
		{
			get
			{
				return _DataAbertura;
			}
			set
			{
				// For DateTime?, != compares both presence and value. Null against null is equal
				// and skips the setter, while null against a date, or a date against null, counts
				// as a change.
				if (_DataAbertura != value)
				{
					ValidateProperty("DataAbertura", value);
					RaiseDataMemberChanging("DataAbertura");
					_DataAbertura = value;
					RaiseDataMemberChanged("DataAbertura");
				}
			}
		}

		/// <summary>
		/// The field is a nullable date like DataAbertura. No rule in this class ties the two dates
		/// together or orders them.
		/// </summary>
		private DateTime? _DataFechamento;

		/// <summary>
		/// Gets and sets the DataFechamento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataFechamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "DataFechamento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DATA_FECHAMENTO")]
		[FunctionalPoint("Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_FECHAMENTO];IsMeasure[false]")]
		public DateTime? DataFechamento
		{
			get
			{
				return _DataFechamento;
			}
			set
			{
				// Two dates that differ only in their time of day are not equal, so such an
				// assignment runs validation and raises both notifications.
				if (_DataFechamento != value)
				{
					ValidateProperty("DataFechamento", value);
					RaiseDataMemberChanging("DataFechamento");
					_DataFechamento = value;
					RaiseDataMemberChanged("DataFechamento");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 5
		/// characters.
		/// </summary>
		private string _Ddd;

		/// <summary>
		/// Gets and sets the Ddd property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Ddd", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(5)]
		[Editable(true)]
		[Display(Name = "Ddd", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DDD")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DDD];IsMeasure[false]")]
		public string Ddd
		{
			get
			{
				return _Ddd;
			}
			set
			{
				if (_Ddd != value)
				{
					ValidateProperty("Ddd", value);
					RaiseDataMemberChanging("Ddd");
					_Ddd = value;
					RaiseDataMemberChanged("Ddd");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 60
		/// characters.
		/// </summary>
		private string _DescLoja;

		/// <summary>
		/// Gets and sets the DescLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescLoja", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DESC_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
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
		/// The field is null until set, and its StringLength attribute declares at most 40
		/// characters.
		/// </summary>
		private string _DescPais;

		/// <summary>
		/// Gets and sets the DescPais property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescPais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(40)]
		[Editable(true)]
		[Display(Name = "DescPais", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DESC_PAIS")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DESC_PAIS];IsMeasure[false]")]
		public string DescPais
		{
			get
			{
				return _DescPais;
			}
			set
			{
				if (_DescPais != value)
				{
					ValidateProperty("DescPais", value);
					RaiseDataMemberChanging("DescPais");
					_DescPais = value;
					RaiseDataMemberChanged("DescPais");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 2
		/// characters.
		/// </summary>
		private string _DescUf;

		/// <summary>
		/// Gets and sets the DescUf property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescUf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(2)]
		[Editable(true)]
		[Display(Name = "DescUf", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DESC_UF")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DESC_UF];IsMeasure[false]")]
		public string DescUf
		{
			get
			{
				return _DescUf;
			}
			set
			{
				if (_DescUf != value)
				{
					ValidateProperty("DescUf", value);
					RaiseDataMemberChanging("DescUf");
					_DescUf = value;
					RaiseDataMemberChanged("DescUf");
				}
			}
		}

		/// <summary>
		/// This is a plain int, so it reads 0 until set, and its DataMember marks it as required.
		/// Setting it to 0 on a new store raises nothing, because the value is unchanged.
		/// </summary>
		private int _IdBeltaro;

		/// <summary>
		/// Gets and sets the IdBeltaro property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdBeltaro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdBeltaro", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_BELTARO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_BELTARO];IsMeasure[false]")]
		public int IdBeltaro
		{
			get
			{
				return _IdBeltaro;
			}
			set
			{
				if (_IdBeltaro != value)
				{
					ValidateProperty("IdBeltaro", value);
					RaiseDataMemberChanging("IdBeltaro");
					_IdBeltaro = value;
					RaiseDataMemberChanged("IdBeltaro");
				}
			}
		}

		/// <summary>
		/// This is the key of the view: it carries the Key attribute, the PrimaryKeys of the class
		/// and the only IsKey map. It is the field FillDetails filters on, the field
		/// AdjustHierarchyForSaving matches details by, and both ends of FK_CatLoja_StkDeposito. It
		/// reads 0 until set.
		/// </summary>
		private int _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name = "IdLoja", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				// Changing the key here does not change the IdLoja of warehouses already in
				// StkDepositoList, so their values can then differ from this store's.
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
		/// This is a plain bool that reads false until set, and its DataMember marks it as
		/// required.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// The field is a nullable decimal, where null means no value is held.
		/// </summary>
		private decimal? _Latitude;

		/// <summary>
		/// Gets and sets the Latitude property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Latitude", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Latitude", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.LATITUDE")]
		[FunctionalPoint("Precision[12:8];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LATITUDE];IsMeasure[false]")]
		public decimal? Latitude
		{
			get
			{
				return _Latitude;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 1.50 when 1.5 is held counts as
				// unchanged and raises nothing.
				if (_Latitude != value)
				{
					ValidateProperty("Latitude", value);
					RaiseDataMemberChanging("Latitude");
					_Latitude = value;
					RaiseDataMemberChanged("Latitude");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 200
		/// characters.
		/// </summary>
		private string _Logradouro;

		/// <summary>
		/// Gets and sets the Logradouro property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Logradouro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(200)]
		[Editable(true)]
		[Display(Name = "Logradouro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.LOGRADOURO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LOGRADOURO];IsMeasure[false]")]
		public string Logradouro
		{
			get
			{
				return _Logradouro;
			}
			set
			{
				if (_Logradouro != value)
				{
					ValidateProperty("Logradouro", value);
					RaiseDataMemberChanging("Logradouro");
					_Logradouro = value;
					RaiseDataMemberChanged("Logradouro");
				}
			}
		}

		/// <summary>
		/// The field is a nullable decimal and is compared the same way as Latitude.
		/// </summary>
		private decimal? _Longitude;

		/// <summary>
		/// Gets and sets the Longitude property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Longitude", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Longitude", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.LONGITUDE")]
		[FunctionalPoint("Precision[12:8];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LONGITUDE];IsMeasure[false]")]
		public decimal? Longitude
		{
			get
			{
				return _Longitude;
			}
			set
			{
				if (_Longitude != value)
				{
					ValidateProperty("Longitude", value);
					RaiseDataMemberChanging("Longitude");
					_Longitude = value;
					RaiseDataMemberChanged("Longitude");
				}
			}
		}

		/// <summary>
		/// The field is a string of at most 10 characters, not a number type, so its type alone
		/// does not stop values that contain letters.
		/// </summary>
		private string _Numero;

		/// <summary>
		/// Gets and sets the Numero property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Numero", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(10)]
		[Editable(true)]
		[Display(Name = "Numero", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.NUMERO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.NUMERO];IsMeasure[false]")]
		public string Numero
		{
			get
			{
				return _Numero;
			}
			set
			{
				if (_Numero != value)
				{
					ValidateProperty("Numero", value);
					RaiseDataMemberChanging("Numero");
					_Numero = value;
					RaiseDataMemberChanged("Numero");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 20
		/// characters.
		/// </summary>
		private string _Telefone;

		/// <summary>
		/// Gets and sets the Telefone property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Telefone", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(20)]
		[Editable(true)]
		[Display(Name = "Telefone", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.TELEFONE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.TELEFONE];IsMeasure[false]")]
		public string Telefone
		{
			get
			{
				return _Telefone;
			}
			set
			{
				if (_Telefone != value)
				{
					ValidateProperty("Telefone", value);
					RaiseDataMemberChanging("Telefone");
					_Telefone = value;
					RaiseDataMemberChanged("Telefone");
				}
			}
		}

		/// <summary>
		/// The field is null until set, and its StringLength attribute declares at most 10
		/// characters.
		/// </summary>
		private string _TipoLogradouro;

		/// <summary>
		/// Gets and sets the TipoLogradouro property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "TipoLogradouro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(10)]
		[Editable(true)]
		[Display(Name = "TipoLogradouro", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.TIPO_LOGRADOURO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.TIPO_LOGRADOURO];IsMeasure[false]")]
		public string TipoLogradouro
		{
			get
			{
				return _TipoLogradouro;
			}
			set
			{
				if (_TipoLogradouro != value)
				{
					ValidateProperty("TipoLogradouro", value);
					RaiseDataMemberChanging("TipoLogradouro");
					_TipoLogradouro = value;
					RaiseDataMemberChanged("TipoLogradouro");
				}
			}
		}

		#endregion

		#region Metadata

		/// <summary>
		/// Maps the view's properties to the columns of LJV_LOJA.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The method starts from the base maps, so entries added by the Entity base class are
			// kept and this view only adds its own.
			var edmEntityMetaDataMaps = base.CreateMetaDataMaps();
			// This looks for an entry already registered for the LJV_LOJA set; FirstOrDefault
			// gives null when there is none.
			var edmEntityMetaData = edmEntityMetaDataMaps.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA")).FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// The new entry names LJV_LOJA as its EDM type and sets CheckExistence to false.
				// It is added to the list so the property maps below have a place to go.
				edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				};
				edmEntityMetaDataMaps.Add(edmEntityMetaData);
			}


			// One map per scalar property follows. Each pairs a property name (Source) with an
			// LJV_LOJA column (Target) under the EdmKey that the property's
			// BeltaroPublicationField attribute also names, so renaming a property or column means
			// changing both places.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.BAIRRO",
				Source = "Bairro",
				Target = "BAIRRO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.CEP",
				Source = "Cep",
				Target = "CEP",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.CIDADE",
				Source = "Cidade",
				Target = "CIDADE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.COD_LOJA",
				Source = "CodLoja",
				Target = "COD_LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.COMPLEMENTO",
				Source = "Complemento",
				Target = "COMPLEMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// The two date columns map like the text columns. Their types come from the
			// properties, and none is set here.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.DATA_ABERTURA",
				Source = "DataAbertura",
				Target = "DATA_ABERTURA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.DATA_FECHAMENTO",
				Source = "DataFechamento",
				Target = "DATA_FECHAMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.DDD",
				Source = "Ddd",
				Target = "DDD",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.DESC_LOJA",
				Source = "DescLoja",
				Target = "DESC_LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.DESC_PAIS",
				Source = "DescPais",
				Target = "DESC_PAIS",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.DESC_UF",
				Source = "DescUf",
				Target = "DESC_UF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// ID_BELTARO maps as a plain column and not as a key, though its property is required.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.ID_BELTARO",
				Source = "IdBeltaro",
				Target = "ID_BELTARO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// This is the only map with IsKey true, matching the Key attribute on IdLoja and the
			// PrimaryKeys of the class.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// INATIVO maps to the bool property, which is never null because its type is not
			// nullable.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.INATIVO",
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// LATITUDE and, below, LONGITUDE map the nullable decimal properties one to one.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.LATITUDE",
				Source = "Latitude",
				Target = "LATITUDE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.LOGRADOURO",
				Source = "Logradouro",
				Target = "LOGRADOURO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.LONGITUDE",
				Source = "Longitude",
				Target = "LONGITUDE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.NUMERO",
				Source = "Numero",
				Target = "NUMERO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.TELEFONE",
				Source = "Telefone",
				Target = "TELEFONE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// TIPO_LOGRADOURO is the last of the twenty maps, one for each scalar property and in
			// the same alphabetical order as the properties.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_LOJA.TIPO_LOGRADOURO",
				Source = "TipoLogradouro",
				Target = "TIPO_LOGRADOURO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
				RelationPropertyName = "LJV_LOJA" // Relation name.
			});


			// The method returns the base list with twenty property maps added to the LJV_LOJA
			// entry. StkDepositoList gets no map, because it is a detail list and not a column of
			// this view.
			return edmEntityMetaDataMaps;
		}
		#endregion
	}
}
