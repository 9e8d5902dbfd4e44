/*
 * Holds one store-attendance payment together with its store, control day, attendance, payment
 * type, card administrator, terminal, cash session and reconciliation data, as a data-contract
 * entity that a domain service publishes as a view marked not updatable. Each payment owns a
 * composed list of change records. FillDetails fetches that list through
 * ConferenciaCaixaLojaDomainService by IdAtendimentoPgto, ResetDetails drops it, GetFlatEntities
 * flattens the payment and its changes, and AdjustHierarchyForSaving links change records arriving
 * in a change set to this payment by object reference and by index. Every scalar setter runs the
 * same guarded sequence of validate, changing, store and changed. CreateMetaDataMaps ties only the
 * key and the conference status back to the LJV_ATENDIMENTO_PGTO entity set.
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
	/// Query view of the payments of store attendances keyed by LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO, with the store, day and
	/// session of the attendance and the reconciliation row (LJV_CTRL_CONFERENCIA) of its control and payment type.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_PGTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#LJV_LOJA(LJV_LOJA)#LJV_TERMINAL(LJV_TERMINAL)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvAtendimentoPgtoLoja")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja")]
	public class LjvAtendimentoPgtoLoja : Entity
	{
		/// <summary>
		/// Gets all entities of composition
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The payment itself is always the first element, so the result is never empty; with
			// no change records loaded it holds exactly this one object.
			List<object> FlatEntities = new List<object>() { this };
			// The getter never yields null, so this loop needs no guard; each change record adds
			// itself and its own descendants depth first, after this payment and in list order.
			foreach (var r in LjvAtendimentoPgtoLojaAlteracaoList)
				FlatEntities.AddRange(r.GetFlatEntities());
			// Example: a payment with changes A and B, each flattening to itself only, returns
			// [payment, A, B].
			return FlatEntities;
		}

		/// <summary>
		/// Undoes what loaded the details (the payment changes).
		/// </summary>
		public virtual void ResetDetails()
		{
			// Reading the property creates an empty list when the backing field is null, so this
			// condition holds on every call and the body always runs.
			if (LjvAtendimentoPgtoLojaAlteracaoList != null)
			{
				// Each child resets its own details first, so nothing loaded beneath a change
				// record stays cached once this payment's list is released.
				foreach (LjvAtendimentoPgtoLojaAlteracao r in LjvAtendimentoPgtoLojaAlteracaoList)
					r.ResetDetails();
				// Assigning null raises a property-changed notification only when a list was
				// stored; the next read then hands back a fresh empty list, which FillDetails
				// treats as not yet loaded.
				LjvAtendimentoPgtoLojaAlteracaoList = null;
			}
		}

		/// <summary>
		/// Backing store for the composed change records; it holds null until first read or
		/// assignment, and after FillDetails it holds the array that the query produced.
		/// </summary>
		private IEnumerable<LjvAtendimentoPgtoLojaAlteracao> _LjvAtendimentoPgtoLojaAlteracaoList;
		/// <summary>The changes made to this payment (LJV_ATENDIMENTO_PGTO_ALTERACAO), joined on IdAtendimentoPgto.</summary>
		[XmlIgnore]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[Association("FK_LjvAtendimentoPgtoLoja_LjvAtendimentoPgtoLojaAlteracao", "IdAtendimentoPgto", "IdAtendimentoPgto", IsForeignKey = false)]
		[SoapIgnore()]
		[DataMember(Name = "LjvAtendimentoPgtoLojaAlteracaoList", EmitDefaultValue = true)]
		public IEnumerable<LjvAtendimentoPgtoLojaAlteracao> LjvAtendimentoPgtoLojaAlteracaoList
		{
			get
			{
				// Lazily creating an empty list lets GetFlatEntities, FillDetails and
				// AdjustHierarchyForSaving call Count or enumerate without null checks; the
				// created list is kept, so later reads return the same instance.
				if (_LjvAtendimentoPgtoLojaAlteracaoList == null)
					_LjvAtendimentoPgtoLojaAlteracaoList = new List<LjvAtendimentoPgtoLojaAlteracao>();
				return _LjvAtendimentoPgtoLojaAlteracaoList;
			}
			set
			{
				// Reference equality rather than content comparison: assigning a different
				// collection with identical items still notifies, while reassigning the same
				// instance is silent.
				if (!object.ReferenceEquals(_LjvAtendimentoPgtoLojaAlteracaoList, value))
				{
					_LjvAtendimentoPgtoLojaAlteracaoList = value;
					// Only the collection property is announced here; the scalar properties
					// instead use the changing and changed pair of member notifications.
					RaisePropertyChanged("LjvAtendimentoPgtoLojaAlteracaoList");
				}
			}
		}

		/// <summary>
		/// Loads the payment changes of this payment (only when none are loaded yet).
		/// </summary>
		public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] details = null, int take = 0)
		{
			// A null details array means load every detail; otherwise the caller must name this
			// detail by the entity name or by the list property name, compared exactly, so a
			// differently cased entry is ignored.
			if (details == null || details.Contains("LjvAtendimentoPgtoLojaAlteracao") || details.Contains("LjvAtendimentoPgtoLojaAlteracaoList"))
			{
				// Filters already supplied by the caller are kept and the child filter is appended
				// to them, so the query returns only change records that satisfy both.
				var serializedEntitySearchNew = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The filter is built as three expressions in a fixed order, property name,
				// operator, then value, to read as IdAtendimentoPgto == this payment's key.
				EntitySearch entitysearch = new EntitySearch("LjvAtendimentoPgtoLojaAlteracao");
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, @"IdAtendimentoPgto"));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				// The key is taken from this instance at call time, so IdAtendimentoPgto must be
				// set before details are requested; with the default of zero the filter matches
				// key 0.
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimentoPgto));
				serializedEntitySearchNew.Add(entitysearch);
				// The combined filter is serialized back to a string because the domain service
				// query takes it in serialized form; jEntitySearch is handed on unchanged.
				var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearchNew);
				// Rows load only while the list is empty, so a second call keeps the records
				// already held even when the filters differ; ResetDetails must run first to force
				// a reload. A take above zero caps the rows, so take 50 keeps at most 50; zero or
				// a negative value loads them all. ToArray runs the query at once.
				if (LjvAtendimentoPgtoLojaAlteracaoList == null || LjvAtendimentoPgtoLojaAlteracaoList.Count() == 0)
					LjvAtendimentoPgtoLojaAlteracaoList = take > 0 ? context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Take(take).ToArray() : context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(serializedSearch, jEntitySearch).ToArray();
			}
		}

		/// <summary>
		/// Joins the new payment changes of the change set to this payment (object reference and index maps both ways). True when it linked any.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless links are actually created, which tells the caller whether this
			// payment's change set entry was altered.
			var revert = false;
			// Selects only change records that are still unlinked: no parent reference, no
			// association maps on either side, and a key equal to this payment's. Records already
			// tied to a parent object or carrying association data are left as they are.
			var associationsToVerify = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoLojaAlteracao && ((LjvAtendimentoPgtoLojaAlteracao)e.Entity).LjvAtendimentoPgtoLoja == null && e.Associations == null && e.OriginalAssociations == null && ((LjvAtendimentoPgtoLojaAlteracao)e.Entity).IdAtendimentoPgto == IdAtendimentoPgto).ToList();
			// Linking happens only while this payment has no change records of its own; if any are
			// loaded, the matching change set entries stay unlinked and the method returns false.
			if (associationsToVerify.Count > 0 && LjvAtendimentoPgtoLojaAlteracaoList.Count() == 0)
			{
				// The change records from the change set become this payment's composed list, in
				// the same order in which they appear in the change set.
				LjvAtendimentoPgtoLojaAlteracaoList = associationsToVerify.Select(e => (LjvAtendimentoPgtoLojaAlteracao)e.Entity).ToList();
				// Collects the change set positions of the linked records so this payment's entry
				// can point at them by index.
				var indexList = new List<Int32>();
				// Position of this payment's own entry in the change set; every linked child
				// records it as its parent index.
				var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var e in associationsToVerify.ToArray())
				{
					// Example: entries [0 payment key 5, 1 change key 5, 2 change key 5, 3 change
					// key 7] give thisIndex 0, indexList [1, 2], and entry 3 is skipped.
					indexList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((LjvAtendimentoPgtoLojaAlteracao)e.Entity).LjvAtendimentoPgtoLoja = this;
					// A new map is safe here because the filter accepted only entries whose
					// Associations was null.
					e.Associations = new Dictionary<string, int[]>();
					// The child's map points back to the parent under the parent property name, so
					// in the example entries 1 and 2 both get LjvAtendimentoPgtoLoja mapped to
					// [0].
					e.Associations.Add("LjvAtendimentoPgtoLoja", new[] { thisIndex });
				}
				// Set inside the block, so true means at least one record was linked, since the
				// block needs a non-empty selection.
				revert = true;
				// This payment's own entry may already carry other associations; they are kept,
				// and only a missing map is created.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws when the key already exists, so this entry must not
				// already hold a LjvAtendimentoPgtoLojaAlteracaoList association; in the example
				// the value is [1, 2].
				entity.Associations.Add("LjvAtendimentoPgtoLojaAlteracaoList", indexList.ToArray());
			}
			// Returns whether the payment and its change set entries were modified by this call.
			return revert;
		}

		#region Members

		/// <summary>
		/// Backing fields for the scalar view columns. Each value-type field is nullable exactly
		/// where its property's FunctionalPoint marks IsNull[true], and every string field carries
		/// IsNull[true].
		/// </summary>
		private long _IdAtendimentoPgto;
		private int _IdLoja;
		private string _CodLoja;
		private string _DescLoja;
		private DateTime _DataCtrl;
		private long _IdControle;
		private string _NumeroAtendimento;
		/// <summary>
		/// Coded value checked against the LX_TIPO_ATENDIMENTO domain named in the property's
		/// FunctionalPoint; the code here never interprets it.
		/// </summary>
		private byte _LxTipoAtendimento;
		private bool _AtendimentoCancelado;
		private DateTime? _DataHoraCancelamento;
		private string _CpfCnpj;
		private byte _LxIdTipoPgto;
		private string _DescTipoPgto;
		private short? _IdAdmCartao;
		private string _CodAdmCartao;
		private string _DescAdmCartao;
		private string _LxCodTefRede;
		private string _IdBandeiraTef;
		/// <summary>
		/// Nullable amount: a payment row may have no value, which stays distinct from zero.
		/// </summary>
		private decimal? _Valor;
		/// <summary>
		/// Non-nullable, so a payment without a due date holds DateTime.MinValue here rather than
		/// null.
		/// </summary>
		private DateTime _Vencimento;
		private string _Agencia;
		private string _Banco;
		private string _ChequeDigito;
		private string _ContaCorrente;
		private string _NsuTef;
		private string _NumeroTitulo;
		private short _ParcelasCartao;
		/// <summary>
		/// The payment's own conference status; together with the key it is the only property that
		/// CreateMetaDataMaps maps back to a table column.
		/// </summary>
		private byte _LxStatusConferencia;
		private int? _IdTerminalAtendimento;
		private string _DescTerminalAtendimento;
		/// <summary>
		/// This field and those below it down to the control status carry an empty EdmKey and
		/// FilterDataKey, so no column path in this class's attributes leads to them.
		/// </summary>
		private int? _IdTerminal;
		private string _DescTerminal;
		private long? _IdCaixaCtrl;
		private DateTime? _DataHoraAbertura;
		private DateTime? _DataHoraFechamento;
		private int? _IdCtrlConferencia;
		/// <summary>
		/// The only non-nullable member of the reconciliation group, so it reads as zero when no
		/// reconciliation row was joined.
		/// </summary>
		private int _IdBeltaroConf;
		private string _ObsConferencia;
		private string _ObsIntegracao;
		/// <summary>
		/// Nullable status of the reconciliation control row, checked against the
		/// LX_STATUS_CONFERENCIA_CTRL domain; null when no such row was joined.
		/// </summary>
		private byte? _LxStatusConferenciaCtrl;

		#endregion

		#region Primitive Properties

		/// <summary>
		/// Key of the view, matching PrimaryKeys on the class. IsRequired makes the data contract
		/// serializer reject a payload that lacks this member, and every scalar property here is
		/// marked the same way.
		/// </summary>
		[Key]
		[DataMember(IsRequired = true, Name = "IdAtendimentoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pagamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
		public long IdAtendimentoPgto
		{
			get
			{
				return this._IdAtendimentoPgto;
			}
			set
			{
				// Equal values return at once, so reassigning the current key neither validates
				// nor raises any notification.
				if (this._IdAtendimentoPgto != value)
				{
					// Validation runs before the changing notification and before the store, so a
					// value that fails validation is never written and no change is announced.
					this.ValidateProperty("IdAtendimentoPgto", value);
					this.RaiseDataMemberChanging("IdAtendimentoPgto");
					this._IdAtendimentoPgto = value;
					this.RaiseDataMemberChanged("IdAtendimentoPgto");
				}
			}
		}

		/// <summary>
		/// The FilterDataKey path shows the store is reached from the payment through the
		/// attendance, the cash session and the control row to LJV_LOJA, the join chain named in
		/// the class EntityRelations.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA")]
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

		[DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cód. Loja", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				if (this._CodLoja != value)
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Loja", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA")]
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
		/// Control day taken from the control row on the same join chain as the store fields.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataCtrl", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL")]
		public DateTime DataCtrl
		{
			get
			{
				return this._DataCtrl;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value that differs from the stored
				// one only in DateTimeKind is treated as unchanged and raises no notification.
				if (this._DataCtrl != value)
				{
					this.ValidateProperty("DataCtrl", value);
					this.RaiseDataMemberChanging("DataCtrl");
					this._DataCtrl = value;
					this.RaiseDataMemberChanged("DataCtrl");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Controle", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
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

		[DataMember(IsRequired = true, Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Atendimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO")]
		public string NumeroAtendimento
		{
			get
			{
				return this._NumeroAtendimento;
			}
			set
			{
				if (this._NumeroAtendimento != value)
				{
					this.ValidateProperty("NumeroAtendimento", value);
					this.RaiseDataMemberChanging("NumeroAtendimento");
					this._NumeroAtendimento = value;
					this.RaiseDataMemberChanged("NumeroAtendimento");
				}
			}
		}

		/// <summary>
		/// Domain-coded byte from the attendance row; zero is also the default when the field is
		/// never set.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Atendimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[LX_TIPO_ATENDIMENTO];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO")]
		public byte LxTipoAtendimento
		{
			get
			{
				return this._LxTipoAtendimento;
			}
			set
			{
				if (this._LxTipoAtendimento != value)
				{
					this.ValidateProperty("LxTipoAtendimento", value);
					this.RaiseDataMemberChanging("LxTipoAtendimento");
					this._LxTipoAtendimento = value;
					this.RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
		}

		/// <summary>
		/// Attendance-level flag, so every payment of a cancelled attendance reports it, paired
		/// with the nullable cancellation time below.
		/// </summary>
		[DataMember(IsRequired = true, Name = "AtendimentoCancelado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cancelado", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
		public bool AtendimentoCancelado
		{
			get
			{
				return this._AtendimentoCancelado;
			}
			set
			{
				if (this._AtendimentoCancelado != value)
				{
					this.ValidateProperty("AtendimentoCancelado", value);
					this.RaiseDataMemberChanging("AtendimentoCancelado");
					this._AtendimentoCancelado = value;
					this.RaiseDataMemberChanged("AtendimentoCancelado");
				}
			}
		}

		/// <summary>
		/// Null means no cancellation time was recorded for the attendance.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataHoraCancelamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cancelamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
		public DateTime? DataHoraCancelamento
		{
			get
			{
				return this._DataHoraCancelamento;
			}
			set
			{
				// Nullable.Equals treats two nulls as equal and null against any value as
				// different, so clearing a set time notifies while clearing an already null one
				// does not.
				if (!Nullable.Equals(this._DataHoraCancelamento, value))
				{
					this.ValidateProperty("DataHoraCancelamento", value);
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					this.RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "CpfCnpj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CPF/CNPJ", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.CPF_CNPJ")]
		public string CpfCnpj
		{
			get
			{
				return this._CpfCnpj;
			}
			set
			{
				if (this._CpfCnpj != value)
				{
					this.ValidateProperty("CpfCnpj", value);
					this.RaiseDataMemberChanging("CpfCnpj");
					this._CpfCnpj = value;
					this.RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}

		/// <summary>
		/// Payment type code taken from the joined LJV_TIPO_PGTO row; DescTipoPgto below carries
		/// its description.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Pagamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgto
		{
			get
			{
				return this._LxIdTipoPgto;
			}
			set
			{
				if (this._LxIdTipoPgto != value)
				{
					this.ValidateProperty("LxIdTipoPgto", value);
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo de Pagamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				if (this._DescTipoPgto != value)
				{
					this.ValidateProperty("DescTipoPgto", value);
					this.RaiseDataMemberChanging("DescTipoPgto");
					this._DescTipoPgto = value;
					this.RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}

		/// <summary>
		/// Nullable because LJV_ADM_CARTAO appears among the class relations and may have no row
		/// for a payment; the code and description below follow the same rule.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Adm. Cartão", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
		public short? IdAdmCartao
		{
			get
			{
				return this._IdAdmCartao;
			}
			set
			{
				if (!Nullable.Equals(this._IdAdmCartao, value))
				{
					this.ValidateProperty("IdAdmCartao", value);
					this.RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					this.RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "CodAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cód. Adm. Cartão", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.COD_ADM_CARTAO")]
		public string CodAdmCartao
		{
			get
			{
				return this._CodAdmCartao;
			}
			set
			{
				if (this._CodAdmCartao != value)
				{
					this.ValidateProperty("CodAdmCartao", value);
					this.RaiseDataMemberChanging("CodAdmCartao");
					this._CodAdmCartao = value;
					this.RaiseDataMemberChanged("CodAdmCartao");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Adm. Cartão", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
		public string DescAdmCartao
		{
			get
			{
				return this._DescAdmCartao;
			}
			set
			{
				if (this._DescAdmCartao != value)
				{
					this.ValidateProperty("DescAdmCartao", value);
					this.RaiseDataMemberChanging("DescAdmCartao");
					this._DescAdmCartao = value;
					this.RaiseDataMemberChanged("DescAdmCartao");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "LxCodTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Rede TEF", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE")]
		public string LxCodTefRede
		{
			get
			{
				return this._LxCodTefRede;
			}
			set
			{
				if (this._LxCodTefRede != value)
				{
					this.ValidateProperty("LxCodTefRede", value);
					this.RaiseDataMemberChanging("LxCodTefRede");
					this._LxCodTefRede = value;
					this.RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdBandeiraTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Bandeira TEF", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF")]
		public string IdBandeiraTef
		{
			get
			{
				return this._IdBandeiraTef;
			}
			set
			{
				if (this._IdBandeiraTef != value)
				{
					this.ValidateProperty("IdBandeiraTef", value);
					this.RaiseDataMemberChanging("IdBandeiraTef");
					this._IdBandeiraTef = value;
					this.RaiseDataMemberChanged("IdBandeiraTef");
				}
			}
		}

		/// <summary>
		/// Path sits directly on LJV_ATENDIMENTO_PGTO, like the TEF, cheque and instalment fields
		/// that follow, rather than on a joined table.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Valor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR")]
		public decimal? Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				// Decimal equality ignores scale, so changing 10.0m to 10.00m counts as no change
				// and raises no notification.
				if (!Nullable.Equals(this._Valor, value))
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}

		/// <summary>
		/// Direct column of the payment row, marked IsNull[false] in its FunctionalPoint.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Vencimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.VENCIMENTO")]
		public DateTime Vencimento
		{
			get
			{
				return this._Vencimento;
			}
			set
			{
				if (this._Vencimento != value)
				{
					this.ValidateProperty("Vencimento", value);
					this.RaiseDataMemberChanging("Vencimento");
					this._Vencimento = value;
					this.RaiseDataMemberChanged("Vencimento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Agencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.AGENCIA")]
		public string Agencia
		{
			get
			{
				return this._Agencia;
			}
			set
			{
				if (this._Agencia != value)
				{
					this.ValidateProperty("Agencia", value);
					this.RaiseDataMemberChanging("Agencia");
					this._Agencia = value;
					this.RaiseDataMemberChanged("Agencia");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Banco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Banco", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.BANCO")]
		public string Banco
		{
			get
			{
				return this._Banco;
			}
			set
			{
				if (this._Banco != value)
				{
					this.ValidateProperty("Banco", value);
					this.RaiseDataMemberChanging("Banco");
					this._Banco = value;
					this.RaiseDataMemberChanged("Banco");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ChequeDigito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Dígito Cheque", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO")]
		public string ChequeDigito
		{
			get
			{
				return this._ChequeDigito;
			}
			set
			{
				if (this._ChequeDigito != value)
				{
					this.ValidateProperty("ChequeDigito", value);
					this.RaiseDataMemberChanging("ChequeDigito");
					this._ChequeDigito = value;
					this.RaiseDataMemberChanged("ChequeDigito");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ContaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Conta Corrente", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE")]
		public string ContaCorrente
		{
			get
			{
				return this._ContaCorrente;
			}
			set
			{
				if (this._ContaCorrente != value)
				{
					this.ValidateProperty("ContaCorrente", value);
					this.RaiseDataMemberChanging("ContaCorrente");
					this._ContaCorrente = value;
					this.RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "NsuTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "NSU TEF", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.NSU_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.NSU_TEF")]
		public string NsuTef
		{
			get
			{
				return this._NsuTef;
			}
			set
			{
				if (this._NsuTef != value)
				{
					this.ValidateProperty("NsuTef", value);
					this.RaiseDataMemberChanging("NsuTef");
					this._NsuTef = value;
					this.RaiseDataMemberChanged("NsuTef");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "NumeroTitulo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Número Título", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.NUMERO_TITULO")]
		public string NumeroTitulo
		{
			get
			{
				return this._NumeroTitulo;
			}
			set
			{
				if (this._NumeroTitulo != value)
				{
					this.ValidateProperty("NumeroTitulo", value);
					this.RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					this.RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}

		/// <summary>
		/// Instalment count of the payment; zero is the default when no value is assigned.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ParcelasCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Parcelas", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")]
		public short ParcelasCartao
		{
			get
			{
				return this._ParcelasCartao;
			}
			set
			{
				if (this._ParcelasCartao != value)
				{
					this.ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}

		/// <summary>
		/// Coded by the LX_STATUS_CONFERENCIA domain; unlike the control status further below this
		/// one is non-nullable and maps to the payment table through CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusConferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Status Conferência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_STATUS_CONFERENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LX_STATUS_CONFERENCIA")]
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

		[DataMember(IsRequired = true, Name = "IdTerminalAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Terminal Atendimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
		public int? IdTerminalAtendimento
		{
			get
			{
				return this._IdTerminalAtendimento;
			}
			set
			{
				if (!Nullable.Equals(this._IdTerminalAtendimento, value))
				{
					this.ValidateProperty("IdTerminalAtendimento", value);
					this.RaiseDataMemberChanging("IdTerminalAtendimento");
					this._IdTerminalAtendimento = value;
					this.RaiseDataMemberChanged("IdTerminalAtendimento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescTerminalAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Terminal Atendimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
		public string DescTerminalAtendimento
		{
			get
			{
				return this._DescTerminalAtendimento;
			}
			set
			{
				if (this._DescTerminalAtendimento != value)
				{
					this.ValidateProperty("DescTerminalAtendimento", value);
					this.RaiseDataMemberChanging("DescTerminalAtendimento");
					this._DescTerminalAtendimento = value;
					this.RaiseDataMemberChanged("DescTerminalAtendimento");
				}
			}
		}

		/// <summary>
		/// Distinct from IdTerminalAtendimento above, whose path runs through the cash session;
		/// this one has no column path in its attributes.
		/// </summary>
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

		/// <summary>
		/// Null when no reconciliation row is attached to this payment.
		/// </summary>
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

		/// <summary>
		/// Non-nullable identifier of the reconciliation group, marked IsNull[false]; it stays zero
		/// unless a value is assigned.
		/// </summary>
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
				if (this._IdBeltaroConf != value)
				{
					this.ValidateProperty("IdBeltaroConf", value);
					this.RaiseDataMemberChanging("IdBeltaroConf");
					this._IdBeltaroConf = value;
					this.RaiseDataMemberChanged("IdBeltaroConf");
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

		/// <summary>
		/// Nullable status of the control row, so null stays distinct from any coded value in
		/// LX_STATUS_CONFERENCIA_CTRL.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusConferenciaCtrl", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Status Conferência Controle", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[LX_STATUS_CONFERENCIA_CTRL];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public byte? LxStatusConferenciaCtrl
		{
			get
			{
				return this._LxStatusConferenciaCtrl;
			}
			set
			{
				// Compared through Nullable.Equals like the other nullable members, so null to
				// null is silent and null to a code notifies.
				if (!Nullable.Equals(this._LxStatusConferenciaCtrl, value))
				{
					this.ValidateProperty("LxStatusConferenciaCtrl", value);
					this.RaiseDataMemberChanging("LxStatusConferenciaCtrl");
					this._LxStatusConferenciaCtrl = value;
					this.RaiseDataMemberChanged("LxStatusConferenciaCtrl");
				}
			}
		}

		#endregion

		#region Entity Metadata

		/// <summary>
		/// Create relationship with domain entities: the payment row (its key and its conference status, which the screen changes).
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class maps and adds to them, so any entity sets the base
			// already maps are returned alongside this one.
			List<EdmEntityMetaData> entityMetaDataList = base.CreateMetaDataMaps();
			// Looks the payment table up by its qualified set name, so a map for it supplied by
			// the base class is reused rather than created twice.
			EdmEntityMetaData entityMetaData = entityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_PGTO").FirstOrDefault();
			if (entityMetaData == null)
			{
				// Created only when the base class did not supply the payment set; CheckExistence
				// is false on this new map.
				entityMetaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO"
				};
				// The new map joins the list before properties are added, so both additions below
				// land on the instance that is returned.
				entityMetaDataList.Add(entityMetaData);
			}
			// The key map, IsKey true, links IdAtendimentoPgto to ID_ATENDIMENTO_PGTO so the right
			// payment row can be located.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO",
				Source = "IdAtendimentoPgto",
				Target = "ID_ATENDIMENTO_PGTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO"
			});
			// The only non-key column mapped: LxStatusConferencia goes to LX_STATUS_CONFERENCIA
			// and is left updatable. No other property of this view has a map here.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO.LX_STATUS_CONFERENCIA",
				Source = "LxStatusConferencia",
				Target = "LX_STATUS_CONFERENCIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO"
			});
			// Returns the base maps plus the payment set carrying these two properties.
			return entityMetaDataList;
		}

		#endregion
	}
}
