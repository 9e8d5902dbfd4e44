/*
 * Holds one cash-session row of a store's day and owns the list of that session's
 * ConferenciaCaixaLancamentoLoja entries. When reading, FillDetails builds a search for entries
 * sharing this row's IdLoja, ChaveData and IdControle and adds it to the caller's search list. It
 * queries the domain service only when no entries are held, then recurses into each entry. When
 * saving, AdjustHierarchyForSaving finds unlinked entries with those same three values in the
 * ChangeSet and wires object references and change-set index maps both ways. GetFlatEntities and
 * ResetDetails walk the same list, parent before entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
	/// <summary>
	/// Cash sessions of a store and day in the reconciliation: one row per session and conference status, with credit and debit totals and its entries in ConferenciaCaixaLancamentoLojaList.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "ConferenciaCaixasLoja.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Conferência de Caixas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "ConferenciaCaixasLoja")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixasLoja")]
	public class ConferenciaCaixasLoja : Beltaro.Data.Entity
	{
		#region Members

		private int _IdBeltaroConf;
		/// <summary>
		/// IdLoja, ChaveData and IdControle are the three values that FillDetails filters entries
		/// on and that AdjustHierarchyForSaving matches new entries against. IdLoja and ChaveData
		/// alone also key the ConferenciaTotais association.
		/// </summary>
		private int _IdLoja;
		private string _ChaveData;
		private long _IdControle;
		/// <summary>
		/// Nullable ids, compared in their setters with Nullable.Equals, so null and any value,
		/// including 0, count as different.
		/// </summary>
		private int? _IdTerminal;
		private string _DescTerminal;
		private long? _IdCaixaCtrl;
		private DateTime? _DataHoraAbertura;
		private DateTime? _DataHoraFechamento;
		/// <summary>
		/// Stored totals, not computed from ConferenciaCaixaLancamentoLojaList. Nothing in this
		/// class recomputes them when entries are loaded or linked.
		/// </summary>
		private decimal? _TotalCredito;
		private decimal? _TotalDebito;
		/// <summary>
		/// Byte code named through LX_STATUS_CONFERENCIA_CTRL. The entry rows use
		/// LX_STATUS_CONFERENCIA for their own status byte.
		/// </summary>
		private byte _LxStatusConferencia;
		private int? _IdCtrlConferencia;
		private string _ObsConferencia;
		private string _ObsIntegracao;

		#endregion

		#region Primitive Properties

		[DataMember(IsRequired = true, Name = "IdBeltaroConf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Beltaro Conferência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int IdBeltaroConf
		{
			get
			{
				return this._IdBeltaroConf;
			}
			set
			{
				// A write of the value already held returns here with no validation and no events.
				// Every scalar setter below follows this pattern: validate, raise Changing with
				// the old value in place, store, raise Changed.
				if (this._IdBeltaroConf != value)
				{
					this.ValidateProperty("IdBeltaroConf", value);
					this.RaiseDataMemberChanging("IdBeltaroConf");
					this._IdBeltaroConf = value;
					this.RaiseDataMemberChanged("IdBeltaroConf");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if (this._IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ChaveData", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string ChaveData
		{
			get
			{
				return this._ChaveData;
			}
			set
			{
				// String != compares contents, so an equal string from another instance is not
				// stored again and raises nothing.
				if (this._ChaveData != value)
				{
					this.ValidateProperty("ChaveData", value);
					this.RaiseDataMemberChanging("ChaveData");
					this._ChaveData = value;
					this.RaiseDataMemberChanged("ChaveData");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Controle", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long IdControle
		{
			get
			{
				return this._IdControle;
			}
			set
			{
				if (this._IdControle != value)
				{
					this.ValidateProperty("IdControle", value);
					this.RaiseDataMemberChanging("IdControle");
					this._IdControle = value;
					this.RaiseDataMemberChanged("IdControle");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdTerminal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Terminal", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int? IdTerminal
		{
			get
			{
				return this._IdTerminal;
			}
			set
			{
				if (!Nullable.Equals(this._IdTerminal, value))
				{
					this.ValidateProperty("IdTerminal", value);
					this.RaiseDataMemberChanging("IdTerminal");
					this._IdTerminal = value;
					this.RaiseDataMemberChanged("IdTerminal");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescTerminal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Terminal", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string DescTerminal
		{
			get
			{
				return this._DescTerminal;
			}
			set
			{
				if (this._DescTerminal != value)
				{
					this.ValidateProperty("DescTerminal", value);
					this.RaiseDataMemberChanging("DescTerminal");
					this._DescTerminal = value;
					this.RaiseDataMemberChanged("DescTerminal");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Caixa", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long? IdCaixaCtrl
		{
			get
			{
				return this._IdCaixaCtrl;
			}
			set
			{
				if (!Nullable.Equals(this._IdCaixaCtrl, value))
				{
					this.ValidateProperty("IdCaixaCtrl", value);
					this.RaiseDataMemberChanging("IdCaixaCtrl");
					this._IdCaixaCtrl = value;
					this.RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DataHoraAbertura", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Abertura", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public DateTime? DataHoraAbertura
		{
			get
			{
				return this._DataHoraAbertura;
			}
			set
			{
				// Nullable.Equals on DateTime? treats null to a date as a change. Between two
				// dates, it compares ticks and ignores Kind, so a Kind-only difference is not
				// stored.
				if (!Nullable.Equals(this._DataHoraAbertura, value))
				{
					this.ValidateProperty("DataHoraAbertura", value);
					this.RaiseDataMemberChanging("DataHoraAbertura");
					this._DataHoraAbertura = value;
					this.RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DataHoraFechamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Fechamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public DateTime? DataHoraFechamento
		{
			get
			{
				return this._DataHoraFechamento;
			}
			set
			{
				if (!Nullable.Equals(this._DataHoraFechamento, value))
				{
					this.ValidateProperty("DataHoraFechamento", value);
					this.RaiseDataMemberChanging("DataHoraFechamento");
					this._DataHoraFechamento = value;
					this.RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "TotalCredito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Total Crédito", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? TotalCredito
		{
			get
			{
				return this._TotalCredito;
			}
			set
			{
				if (!Nullable.Equals(this._TotalCredito, value))
				{
					this.ValidateProperty("TotalCredito", value);
					this.RaiseDataMemberChanging("TotalCredito");
					this._TotalCredito = value;
					this.RaiseDataMemberChanged("TotalCredito");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "TotalDebito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Total Débito", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? TotalDebito
		{
			get
			{
				return this._TotalDebito;
			}
			set
			{
				if (!Nullable.Equals(this._TotalDebito, value))
				{
					this.ValidateProperty("TotalDebito", value);
					this.RaiseDataMemberChanging("TotalDebito");
					this._TotalDebito = value;
					this.RaiseDataMemberChanged("TotalDebito");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "LxStatusConferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Status Conferência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA_CTRL];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public byte LxStatusConferencia
		{
			get
			{
				return this._LxStatusConferencia;
			}
			set
			{
				if (this._LxStatusConferencia != value)
				{
					this.ValidateProperty("LxStatusConferencia", value);
					this.RaiseDataMemberChanging("LxStatusConferencia");
					this._LxStatusConferencia = value;
					this.RaiseDataMemberChanged("LxStatusConferencia");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdCtrlConferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Conferência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int? IdCtrlConferencia
		{
			get
			{
				return this._IdCtrlConferencia;
			}
			set
			{
				if (!Nullable.Equals(this._IdCtrlConferencia, value))
				{
					this.ValidateProperty("IdCtrlConferencia", value);
					this.RaiseDataMemberChanging("IdCtrlConferencia");
					this._IdCtrlConferencia = value;
					this.RaiseDataMemberChanged("IdCtrlConferencia");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ObsConferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Obs. Conferência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string ObsConferencia
		{
			get
			{
				return this._ObsConferencia;
			}
			set
			{
				if (this._ObsConferencia != value)
				{
					this.ValidateProperty("ObsConferencia", value);
					this.RaiseDataMemberChanging("ObsConferencia");
					this._ObsConferencia = value;
					this.RaiseDataMemberChanged("ObsConferencia");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ObsIntegracao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Obs. Integração", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string ObsIntegracao
		{
			get
			{
				return this._ObsIntegracao;
			}
			set
			{
				if (this._ObsIntegracao != value)
				{
					this.ValidateProperty("ObsIntegracao", value);
					this.RaiseDataMemberChanging("ObsIntegracao");
					this._ObsIntegracao = value;
					this.RaiseDataMemberChanged("ObsIntegracao");
				}
			}
		}

		#endregion

		#region Collection addressors

		private Guid _EntityUniqueKey;
		/// <summary>The row's own key (a new Guid on first read); its details join on it through their EntityParentUniqueKey.</summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey
		{
			get
			{
				// When the field is empty, the getter writes a fresh Guid straight into it,
				// bypassing validation and change events. That first read fixes the key that
				// entries must carry in EntityParentUniqueKey for the
				// ConferenciaCaixaLancamentoLojaList association to join them.
				if (_EntityUniqueKey.IsNullOrEmpty())
					_EntityUniqueKey = Guid.NewGuid();
				return _EntityUniqueKey;
			}
			set
			{
				// Replacing the key after entries have stored it in EntityParentUniqueKey leaves
				// them holding the old value. The list association joins on exactly these two
				// fields.
				if (_EntityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_EntityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		/// <summary>The EntityUniqueKey of the parent row.</summary>
		[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		public Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// The ConferenciaTotais association joins on IdLoja and ChaveData only, not IdControle.
		/// Several sessions of the same store and date can therefore map to the same totals row.
		/// </summary>
		private ConferenciaTotais _ConferenciaTotais;
		[DataMember(Name = "ConferenciaTotais", EmitDefaultValue = true)]
		[Include]
		[Display(AutoGenerateField = false)]
		[Association("FK_ConferenciaTotais_ConferenciaCaixasLoja", "IdLoja,ChaveData", "IdLoja,ChaveData", IsForeignKey = true)]
		[XmlIgnore]
		[SoapIgnore()]
		public ConferenciaTotais ConferenciaTotais
		{
			get
			{
				return _ConferenciaTotais;
			}
			set
			{
				// Reference comparison, and RaisePropertyChanged alone, without ValidateProperty
				// or the data-member events the scalar setters raise.
				if (!object.ReferenceEquals(_ConferenciaTotais, value))
				{
					_ConferenciaTotais = value;
					RaisePropertyChanged("ConferenciaTotais");
				}
			}
		}

		/// <summary>
		/// Backing field for the entries. It is null after ResetDetails, but the getter never
		/// returns null.
		/// </summary>
		private IEnumerable<ConferenciaCaixaLancamentoLoja> _ConferenciaCaixaLancamentoLojaList;
		[XmlIgnore]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[Association("FK_ConferenciaCaixasLoja_ConferenciaCaixaLancamentoLoja", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[SoapIgnore()]
		[DataMember(Name = "ConferenciaCaixaLancamentoLojaList", EmitDefaultValue = true)]
		public IEnumerable<ConferenciaCaixaLancamentoLoja> ConferenciaCaixaLancamentoLojaList
		{
			get
			{
				// A null field is replaced by an empty List on read, so callers can enumerate and
				// call Count() without a null check. This happens even right after ResetDetails
				// cleared the field.
				if (_ConferenciaCaixaLancamentoLojaList == null)
					_ConferenciaCaixaLancamentoLojaList = new List<ConferenciaCaixaLancamentoLoja>();
				return _ConferenciaCaixaLancamentoLojaList;
			}
			set
			{
				// Reference comparison, so assigning a new array with the same entries still
				// replaces the list and raises RaisePropertyChanged.
				if (!object.ReferenceEquals(_ConferenciaCaixaLancamentoLojaList, value))
				{
					_ConferenciaCaixaLancamentoLojaList = value;
					RaisePropertyChanged("ConferenciaCaixaLancamentoLojaList");
				}
			}
		}

		#endregion

		#region Relationship Loaders

		/// <summary>
		/// This row and its loaded details, depth-first, parent before children.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The parent comes first, then each entry's own flattening in list order. For example,
			// a session with entries A and B yields [session, A, B]. Reading the list here creates
			// an empty one if none is held.
			List<object> FlatEntities = new List<object>() { this };
			foreach (var r in ConferenciaCaixaLancamentoLojaList)
				FlatEntities.AddRange(r.GetFlatEntities());
			return FlatEntities;
		}

		/// <summary>
		/// Functionality that will undo the FillDetails() function or whatsoever might load the details.
		/// </summary>
		public virtual void ResetDetails()
		{
			// The getter never yields null, so this block runs on every call. Each entry is reset
			// first, then the field is cleared.
			if (ConferenciaCaixaLancamentoLojaList != null)
			{
				foreach (ConferenciaCaixaLancamentoLoja r in ConferenciaCaixaLancamentoLojaList)
					r.ResetDetails();
				// After this, the next read produces a fresh empty list. FillDetails then sees
				// zero entries and queries the service again.
				ConferenciaCaixaLancamentoLojaList = null;
			}
		}

		/// <summary>
		/// Functionality to load details of this Entity.
		/// </summary>
		public virtual void FillDetails(ConsultaIntegracaoCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames loads the entries unconditionally. Otherwise they load only when
			// the exact, case-sensitive string "ConferenciaCaixaLancamentoLoja" is among the
			// names.
			if (viewNames == null || viewNames.Contains("ConferenciaCaixaLancamentoLoja"))
			{
				// The caller's serialized search list is deserialized, or started empty when null
				// or empty, and this session's entry filter is added to the resulting list. The
				// serializedEntitySearch string itself stays as passed and is what each entry
				// later receives.
				var serializedEntitySearchNew = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The filter is a flat token sequence of property, operator, value, with &&
				// between the clauses. It reads IdLoja == this.IdLoja && ChaveData ==
				// this.ChaveData && IdControle == this.IdControle; for example, store 10, key "X"
				// and control 7 give IdLoja == 10 && ChaveData == "X" && IdControle == 7.
				EntitySearch entitysearch = new EntitySearch("ConferenciaCaixaLancamentoLoja");
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, @"IdLoja"));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, @"ChaveData"));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ChaveData));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, @"IdControle"));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdControle));
				serializedEntitySearchNew.Add(entitysearch);
				// The combined list goes back to the service in serialized string form. When rows
				// are queried, take > 0 asks for a page of the first take rows starting at 0,
				// while take 0 fetches all matches through the NoAssociations query.
				var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearchNew);
				// Queries only when no rows are loaded yet (the screen's search fills the details itself).
				if (ConferenciaCaixaLancamentoLojaList == null || ConferenciaCaixaLancamentoLojaList.Count() == 0)
					ConferenciaCaixaLancamentoLojaList = take > 0 ? context.GetPagedConferenciaCaixaLancamentoLoja(serializedSearch, 0, take, jEntitySearch).ToArray() : context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Select(r => r).ToArray();
				// Each entry gets the caller's original serializedEntitySearch, not the one with
				// this session's filter added. The same jEntitySearch, viewNames and take are
				// passed on.
				foreach (ConferenciaCaixaLancamentoLoja r in ConferenciaCaixaLancamentoLojaList)
					r.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
			}
		}

		/// <summary>
		/// Joins the new detail rows of the change set to this row (object reference and index maps both ways). True when it linked any.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Starts false and changes only inside the linking block below.
			var revert = false;
			// Picks change-set entries that are ConferenciaCaixaLancamentoLoja rows not yet
			// linked: no parent reference, and both Associations and OriginalAssociations null.
			// Their IdLoja, ChaveData and IdControle must also equal this session's. ChaveData
			// uses string ==, so two null keys match each other.
			var associationsToVerify = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixaLancamentoLoja && ((ConferenciaCaixaLancamentoLoja)e.Entity).ConferenciaCaixasLoja == null && e.Associations == null && e.OriginalAssociations == null && ((ConferenciaCaixaLancamentoLoja)e.Entity).IdLoja == IdLoja && ((ConferenciaCaixaLancamentoLoja)e.Entity).ChaveData == ChaveData && ((ConferenciaCaixaLancamentoLoja)e.Entity).IdControle == IdControle).ToList();
			// Links only when matches exist and this session holds no entries yet. A session that
			// already holds entries changes nothing and returns false. Count() is 0 rather than
			// failing when the field was null, because the getter supplies an empty list.
			if (associationsToVerify.Count > 0 && ConferenciaCaixaLancamentoLojaList.Count() == 0)
			{
				// The list now holds the very entry objects found in the change set, in change-set
				// order.
				ConferenciaCaixaLancamentoLojaList = associationsToVerify.Select(e => (ConferenciaCaixaLancamentoLoja)e.Entity).ToList();
				var indexList = new List<Int32>();
				// Index maps use positions in ChangeSetEntries. Each entry points back to this
				// session's position, and the session lists each entry's position. For example, a
				// session at 0 with entries at 3 and 5 gives each entry {"ConferenciaCaixasLoja":
				// [0]} and the session {"ConferenciaCaixaLancamentoLojaList": [3, 5]}.
				var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var e in associationsToVerify.ToArray())
				{
					// After recording the position, the entry's parent reference is set to this
					// session. Then the entry's own AdjustHierarchyForSaving runs, and its result
					// is discarded.
					indexList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((ConferenciaCaixaLancamentoLoja)e.Entity).ConferenciaCaixasLoja = this;
					// A new dictionary is created because the filter above took only entries whose
					// Associations was null.
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("ConferenciaCaixasLoja", new[] { thisIndex });
					((ConferenciaCaixaLancamentoLoja)e.Entity).AdjustHierarchyForSaving(e, changeSet);
				}
				// True marks that links were made on this call. It is returned to the caller
				// unchanged.
				revert = true;
				// An existing dictionary on the session is kept and only the list key is added.
				// Dictionary.Add throws ArgumentException if "ConferenciaCaixaLancamentoLojaList"
				// is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("ConferenciaCaixaLancamentoLojaList", indexList.ToArray());
			}
			return revert;
		}

		#endregion

		#region Domains Methods

		// Codes of LX_STATUS_CONFERENCIA_CTRL mapped to readable names, keyed by the code as a string.
		public Dictionary<string, string> GetLxStatusConferenciaValues()
		{
			// Backed by the LX_STATUS_CONFERENCIA_CTRL domain, a different table from the
			// LX_STATUS_CONFERENCIA one that entries use for their status byte.
			return LX_STATUS_CONFERENCIA_CTRL.GetValues();
		}

		/// <summary>The readable name of LxStatusConferencia.</summary>
		[DataMember]
		[XmlAttribute]
		[Display(AutoGenerateField = false)]
		public string LxStatusConferenciaName
		{
			get
			{
				string name;
				// Looks up the byte by its decimal text: for example, code 1 becomes key "1". A
				// code absent from the dictionary gives an empty string. The dictionary is fetched
				// again on every read.
				return GetLxStatusConferenciaValues().TryGetValue(LxStatusConferencia.ToString(), out name) ? name : string.Empty;
			}
			// Writes are discarded, so a deserialized or assigned name never changes
			// LxStatusConferencia. The getter keeps deriving the name from the code.
			set { }
		}

		#endregion
	}
}
