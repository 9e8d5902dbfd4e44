/*
 * An entity row for one cash entry of a store session in the cash reconciliation, published as a
 * view with IsUpdatable = false and keyed by EntityUniqueKey. Every primitive setter works the
 * same way: it leaves an equal value alone, otherwise it validates, raises the changing notice,
 * stores the value and raises the changed notice. The row points up to a ConferenciaCaixasLoja
 * parent through EntityParentUniqueKey. Its relationship hooks stay inert: GetFlatEntities yields
 * only the row itself, FillDetails and ResetDetails do nothing, and AdjustHierarchyForSaving
 * returns false. LxStatusConferenciaName turns the status code into a readable name through
 * LX_STATUS_CONFERENCIA.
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

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	/// <summary>
	/// One cash entry of a session in the reconciliation, with its amount as credit or debit.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "ConferenciaCaixaLancamentoLoja.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Lançamentos de Caixa];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "ConferenciaCaixaLancamentoLoja")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLancamentoLoja")]
	public class ConferenciaCaixaLancamentoLoja : Beltaro.Data.Entity
	{
		#region Members

		/// <summary>
		/// Backs Editado, a field in the DmvEditado domain that is kept out of generated grids and
		/// out of filters.
		/// </summary>
		private int _Editado;
		private int _IdLoja;
		private string _ChaveData;
		/// <summary>
		/// Credito and Debito are nullable, so a row can carry an amount on either side, on both,
		/// or on neither.
		/// </summary>
		private decimal? _Credito;
		private decimal? _Debito;
		/// <summary>
		/// The control (LJV_CTRL) id of the cash session that the entry belongs to.
		/// </summary>
		private long _IdControle;
		private DateTime _DataLancamento;
		private long _IdCaixaLancamento;
		private string _Terminal;
		private string _DescLancamento;
		private string _Historico;
		/// <summary>
		/// Backs LxStatusConferencia; LxStatusConferenciaName derives its text from this byte.
		/// </summary>
		private byte _LxStatusConferencia;

		#endregion

		#region Primitive Properties

		/// <summary>
		/// Marked Editable(true) for data annotations, but its FunctionalPoint sets
		/// IsEditable[false] and IsNull[false], as most primitive fields below do.
		/// </summary>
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
				// Setting the value the field already holds does nothing: no validation and no
				// notices run.
				if (this._IdLoja != value)
				{
					// Validation runs before the changing notice and before the field is written,
					// so listeners are only told about a value that has passed ValidateProperty.
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					// Changing is raised while the old value is still in place and changed after
					// the new one is stored; reordering these three lines would show listeners the
					// wrong value.
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// The text key labelled "Data"; it is a string, not a DateTime, and it may be null
		/// (IsNull[true]).
		/// </summary>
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
				// String != compares the text, so assigning an equal string held in a different
				// instance counts as no change.
				if (this._ChaveData != value)
				{
					this.ValidateProperty("ChaveData", value);
					this.RaiseDataMemberChanging("ChaveData");
					this._ChaveData = value;
					this.RaiseDataMemberChanged("ChaveData");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Credito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Crédito", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? Credito
		{
			get
			{
				return this._Credito;
			}
			set
			{
				// Nullable.Equals treats null and null as equal and null and 0 as different, so
				// clearing a credit of 0 to null still raises the notices.
				if (!Nullable.Equals(this._Credito, value))
				{
					this.ValidateProperty("Credito", value);
					this.RaiseDataMemberChanging("Credito");
					this._Credito = value;
					this.RaiseDataMemberChanged("Credito");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Debito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Débito", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? Debito
		{
			get
			{
				return this._Debito;
			}
			set
			{
				// Same null-aware comparison as Credito: null and 0 are different values here.
				if (!Nullable.Equals(this._Debito, value))
				{
					this.ValidateProperty("Debito", value);
					this.RaiseDataMemberChanging("Debito");
					this._Debito = value;
					this.RaiseDataMemberChanged("Debito");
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

		/// <summary>
		/// DateTime != compares ticks only, so a value that differs only in DateTimeKind is treated
		/// as unchanged and no notice is raised.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Lançamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public DateTime DataLancamento
		{
			get
			{
				return this._DataLancamento;
			}
			set
			{
				if (this._DataLancamento != value)
				{
					this.ValidateProperty("DataLancamento", value);
					this.RaiseDataMemberChanging("DataLancamento");
					this._DataLancamento = value;
					this.RaiseDataMemberChanged("DataLancamento");
				}
			}
		}

		/// <summary>
		/// The cash-entry id, which is separate from EntityUniqueKey, the key this view is
		/// published under.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Lançamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long IdCaixaLancamento
		{
			get
			{
				return this._IdCaixaLancamento;
			}
			set
			{
				if (this._IdCaixaLancamento != value)
				{
					this.ValidateProperty("IdCaixaLancamento", value);
					this.RaiseDataMemberChanging("IdCaixaLancamento");
					this._IdCaixaLancamento = value;
					this.RaiseDataMemberChanged("IdCaixaLancamento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Terminal", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Terminal
		{
			get
			{
				return this._Terminal;
			}
			set
			{
				if (this._Terminal != value)
				{
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lançamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string DescLancamento
		{
			get
			{
				return this._DescLancamento;
			}
			set
			{
				if (this._DescLancamento != value)
				{
					this.ValidateProperty("DescLancamento", value);
					this.RaiseDataMemberChanging("DescLancamento");
					this._DescLancamento = value;
					this.RaiseDataMemberChanged("DescLancamento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Historico", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Histórico", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Historico
		{
			get
			{
				return this._Historico;
			}
			set
			{
				if (this._Historico != value)
				{
					this.ValidateProperty("Historico", value);
					this.RaiseDataMemberChanging("Historico");
					this._Historico = value;
					this.RaiseDataMemberChanged("Historico");
				}
			}
		}

		/// <summary>
		/// A raw code in the LX_STATUS_CONFERENCIA domain; screens read its text from
		/// LxStatusConferenciaName.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusConferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Status Conferência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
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

		/// <summary>
		/// Hidden from generated fields (AutoGenerateField = false, no display name) and excluded
		/// from filters (ExcludedAsFilter[true]).
		/// </summary>
		[DataMember(IsRequired = true, Name = "Editado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "", AutoGenerateField = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[DmvEditado];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int Editado
		{
			get
			{
				return this._Editado;
			}
			set
			{
				if (this._Editado != value)
				{
					this.ValidateProperty("Editado", value);
					this.RaiseDataMemberChanging("Editado");
					this._Editado = value;
					this.RaiseDataMemberChanged("Editado");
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
				// When the extension reports the key as empty, a new Guid is generated and stored,
				// so later reads return that same key instead of a new one each time.
				if (_EntityUniqueKey.IsNullOrEmpty())
					_EntityUniqueKey = Guid.NewGuid();
				return _EntityUniqueKey;
			}
			set
			{
				// A key set from outside replaces the generated one, and the change goes through
				// the usual validate-and-notify sequence.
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
		/// The parent row; the Association pairs this row's EntityParentUniqueKey with the parent's
		/// EntityUniqueKey and marks this side as the foreign key.
		/// </summary>
		private ConferenciaCaixasLoja _ConferenciaCaixasLoja;
		[DataMember(Name = "ConferenciaCaixasLoja", EmitDefaultValue = true)]
		[Include]
		[Display(AutoGenerateField = false)]
		[Association("FK_ConferenciaCaixasLoja_ConferenciaCaixaLancamentoLoja", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		[XmlIgnore]
		[SoapIgnore()]
		public ConferenciaCaixasLoja ConferenciaCaixasLoja
		{
			get
			{
				return _ConferenciaCaixasLoja;
			}
			set
			{
				// Compared by reference and announced through RaisePropertyChanged only; unlike
				// the data fields, there is no validation and no changing notice.
				if (!object.ReferenceEquals(_ConferenciaCaixasLoja, value))
				{
					_ConferenciaCaixasLoja = value;
					RaisePropertyChanged("ConferenciaCaixasLoja");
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
			// The list holds only this row, because the entity loads no detail rows.
			List<object> FlatEntities = new List<object>() { this };
			return FlatEntities;
		}

		/// <summary>
		/// Functionality that will undo the FillDetails() function or whatsoever might load the details.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Functionality to load details of this Entity.
		/// </summary>
		public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
		}

		/// <summary>
		/// Joins the new detail rows of the change set to this row (object reference and index maps both ways). True when it linked any.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Always false: the row links no detail rows from the change set.
			var revert = false;
			return revert;
		}

		#endregion

		#region Domains Methods

		// Codes of LX_STATUS_CONFERENCIA mapped to readable names, keyed by the code as a string.
		public Dictionary<string, string> GetLxStatusConferenciaValues()
		{
			// The map is fetched anew on every call, and LxStatusConferenciaName calls this method
			// on every read.
			return LX_STATUS_CONFERENCIA.GetValues();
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
				// The byte is looked up by its decimal text; for example, a code of 3 looks up the
				// key "3", and a code missing from the map yields string.Empty rather than an
				// exception.
				return GetLxStatusConferenciaValues().TryGetValue(LxStatusConferencia.ToString(), out name) ? name : string.Empty;
			}
			// An incoming value is discarded, so a deserialized name can never disagree with
			// LxStatusConferencia.
			set { }
		}

		#endregion
	}
}
