/*
 * Models one cash-register conference row as a serializable entity that sends change
 * notifications, and manages its child list of payment details. Every scalar property setter
 * follows the same sequence: compare with the stored value, validate, raise a changing notice,
 * store, then raise a changed notice, so assigning an unchanged value triggers nothing. LoadParent
 * and FillDetails build EntitySearch filters, serialize them to strings and pass them to the
 * domain service. LoadParent fills Filtro by store, and FillDetails fills Pagamentos_DetalhesList
 * by payment id. ResetDetails clears the loaded children so that a later FillDetails reloads them.
 * AdjustHierarchyForSaving links unparented payment-detail entries in a save change set back to
 * this conference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
	/// <summary>
	/// Entidade que represeta uma conferência da operação de caixa
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Conferência];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[:IdPagto];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "Conferencias")]
	[BeltaroPublicationView(PrimaryKeys = "Conferencias.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	public class Conferencias : Entity
	{
		#region Campos Privados
		/// <summary>
		/// These are the backing fields for the public properties. The nullable ones start as null,
		/// while _IdPagto, _IdContaMovQuebraSobra and _IdContaMovDeposito are plain Int32 values
		/// and start at 0 until assigned.
		/// </summary>
		private String _TipoPagamento;
		private Decimal? _ValorSistema;
		private Decimal? _ValorInformado;
		private Decimal? _Diferenca;
		private Int16? _Status;
		private Int64? _IdConferenciaLancamento;
		private Int64? _IdConferencia;
		private Int64? _IdCaixaControle;
		private Int32? _IdLoja;
		private Int32? _IdTerminal;
		private Boolean? _financeiroIntegrado;
		private Boolean? _selecao;
		/// <summary>
		/// FillDetails and AdjustHierarchyForSaving use this value to match payment details, so it
		/// needs to be set before either of them runs.
		/// </summary>
		private Int32 _IdPagto;
		private String _Observacao;
		private DateTime? _DataMov;
		private Int32 _IdContaMovQuebraSobra;
		private Int32 _IdContaMovDeposito;
		private Decimal? _ValorVenda;
		private String _DescLoja;
		private String _CodLoja;
		private Decimal? _TotalValorVenda;
		private Decimal? _TotalValorSistema;
		private Decimal? _TotalValorInformado;
		private Decimal? _TotalDiferenca;
		private DateTime? _DataHoraFechamento;
		/// <summary>
		/// Read this through EntityUniqueKey rather than directly, because the getter replaces a
		/// key that IsNullOrEmpty flags with a freshly generated Guid.
		/// </summary>
		private Guid _entityUniqueKey;
		private Filtro _Filtro;
		/// <summary>
		/// This field can hold null after ResetDetails. The Pagamentos_DetalhesList getter swaps
		/// null for a new empty List, so callers of the property never receive null.
		/// </summary>
		private IEnumerable<Pagamentos_Detalhes> _Pagamentos_DetalhesList;
		/// <summary>
		/// The StatusName getter writes this cache on every read. The StatusName setter can
		/// overwrite it, but the next read recomputes it from Status.
		/// </summary>
		private string _statusName;
		#endregion Campos Privados
		#region Métodos de Carga Inicial

		/// <summary>
		/// Metodo responsável por carregar propriedade(s) da Entidade Pai
		/// </summary>
		/// <param name="context">Domain Service</param>
		public void LoadParent(ConferenciaCaixaOperadorDomainService context)
		{
			// This collects the searches sent to the service. Only one is added here, a condition
			// on the store id.
			List<EntitySearch> ParentSearchs = new List<EntitySearch>();
			// A search is written as three ordered expressions (property name, operator, value),
			// which together read as IdLoja == this.IdLoja. For example, IdLoja 12 gives IdLoja ==
			// 12.
			EntitySearch FiltrosearchFiltro = new EntitySearch("Filtro");
			FiltrosearchFiltro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
			FiltrosearchFiltro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualTo, "=="));
			FiltrosearchFiltro.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdLoja));
			ParentSearchs.Add(FiltrosearchFiltro);
			// The domain service method takes the searches as one string, so the list is
			// serialized with SerializationManager before the call.
			string PEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(ParentSearchs);
			// FirstOrDefault keeps only the first matching Filtro and leaves the property null
			// when nothing matches, and String.Empty is passed as the second argument. Changing
			// IdLoja later does not refresh Filtro, so call LoadParent again after such a change.
			Filtro = context.GetFiltroByEntitySearchNoAssociations(PEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
		}
		#endregion Métodos de Carga Inicial
		#region Serialização e Métodos Auxiliares
		/// <summary>
		/// Método que retorna os detalhes da entidade em uma lista simples
		/// A estrutura flat, é adequada para aplicar treatments em todos os detalhes
		/// </summary>
		/// <returns>List(Entity)</returns>
		public virtual List<Object> GetFlatEntities()
		{
			// The conference itself always comes first, so the result is never empty. With no
			// details it is a one-item list containing just this entity.
			List<Object> EntitiesFlat = new List<Object>() { this };
			if (Pagamentos_DetalhesList != null && Pagamentos_DetalhesList.Count() > 0)
			{
				// Each detail adds its own flattened list, so the order is depth-first: this
				// conference, then the first detail and everything under it, then the next detail.
				// If each detail returns only itself, two details give [this, detail1, detail2].
				foreach (Pagamentos_Detalhes _Pagamentos_Detalhes in Pagamentos_DetalhesList)
				{
					EntitiesFlat.AddRange(_Pagamentos_Detalhes.GetFlatEntities());
				}
			}
			return EntitiesFlat;
		}

		/// <summary>
		/// Método que reseta o carregamento dos detalhes da entidade
		/// </summary>
		public virtual void ResetDetails()
		{
			// Setting the list to null is what makes the next FillDetails reload. The getter then
			// returns a new empty list, and FillDetails only queries when the list is empty.
			if (Pagamentos_DetalhesList != null)
			{
				foreach (Pagamentos_Detalhes _Pagamentos_Detalhes in Pagamentos_DetalhesList)
				{
					// Children are reset before the list is dropped, so each detail clears its own
					// loaded descendants while it is still reachable from here.
					_Pagamentos_Detalhes.ResetDetails();
				}
				Pagamentos_DetalhesList = null;
			}
		}
		/// <summary>
		/// Método que executa as buscas de detalhes da entidade
		/// </summary>
		/// <param name="context">Domain Service</param>
		/// <param name="serializedEntitySearch">Expressão de filtro em string</param>
		/// <param name="viewNames">Array com as views que serão carregadas</param>
		/// <param name="jEntitySearch">Busca no formato JSON</param>
		/// <param name="take">Número de registros que serão retornados</param>
		public virtual void FillDetails(ConferenciaCaixaOperadorDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames means every detail view is loaded. Otherwise the payment details
			// load only when "Pagamentos_Detalhes" appears in the array, so an array without it
			// leaves the current list untouched.
			if (viewNames == null || viewNames.Contains("Pagamentos_Detalhes"))
			{
				// Searches supplied by the caller are kept, and the IdPagto condition is appended
				// after them, so the query combines both. A null or empty string starts from an
				// empty list instead of being deserialized.
				List<EntitySearch> parentSearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The search is named after the child entity, so the service applies it to payment
				// details and not to conferences.
				EntitySearch PagamentosDetalhessearch = new EntitySearch("Pagamentos_Detalhes");
				PagamentosDetalhessearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPagto"));
				PagamentosDetalhessearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualTo, "=="));
				// Details are matched on this conference's IdPagto as it stands at call time. With
				// an unset IdPagto of 0, the search asks for IdPagto == 0.
				PagamentosDetalhessearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPagto));
				parentSearchs.Add(PagamentosDetalhessearch);
				// The combined list is serialized again, because the paged and unpaged service
				// methods both take the search as a string.
				string PEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(parentSearchs);
				// Details that are already loaded are kept and no query runs. To force a reload,
				// call ResetDetails first. The search string above is still built even when this
				// branch is skipped.
				if (Pagamentos_DetalhesList == null || Pagamentos_DetalhesList.Count() == 0)
				{
					// A positive take requests one page, passing 0 and take as the paging
					// arguments; for example, take 20 passes 0 and 20. Zero or a negative take
					// loads every match. Both branches materialize the result into an array, so
					// enumerating the list later does not query again.
					if (take > 0)
						Pagamentos_DetalhesList = context.GetPagedPagamentos_Detalhes(PEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						Pagamentos_DetalhesList = context.GetPagamentos_DetalhesByEntitySearchNoAssociations(PEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}	
			
		}
		/// <summary>
		/// Método que verifica a necessidade de completar hierarquicamente a entidade que deverá ser salva
		/// </summary>
		/// <param name="entity">ChangeSetEntry</param>
		/// <param name="changeSet">ChangeSet</param>
		/// <returns>Boolean</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// This flag stays false unless unparented details are attached below, and it tells the
			// caller whether any associations were added to the change set.
			bool HierarchyChanged = false;
			// This picks change-set entries holding a Pagamentos_Detalhes with the same IdPagto
			// that has no Conferencias parent and neither current nor original associations. These
			// are details sent for saving without a link to their conference.
			List<ChangeSetEntry> ModifiedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is Pagamentos_Detalhes
											&& ((Pagamentos_Detalhes)e.Entity).Conferencias == null
											&& e.Associations == null
											&& e.OriginalAssociations == null
											&& ((Pagamentos_Detalhes)e.Entity).IdPagto == this.IdPagto).ToList();
			// Linking happens only when this conference has no details in memory. If its list
			// already holds items, the change set is left as it is and false is returned.
			if (ModifiedEntities.Count > 0 && this.Pagamentos_DetalhesList.Count() == 0)
			{
				// The matched detail entities become this conference's list, kept in change-set
				// order.
				Pagamentos_DetalhesList = ModifiedEntities.Select(e => (Pagamentos_Detalhes)e.Entity).ToList();
				List<Int32> PKs = new List<Int32>();
				// This is the position of this conference's own entry in the change set, and each
				// child's association points back to it by this index.
				Int32 Pindex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry mEntity in ModifiedEntities)
				{
					// Child positions are collected in the same order as ModifiedEntities. For
					// example, with the parent at index 0 and details at 3 and 5, each detail gets
					// Conferencias → [0] and the parent gets Pagamentos_DetalhesList → [3, 5].
					PKs.Add(changeSet.ChangeSetEntries.IndexOf(mEntity));
					((Pagamentos_Detalhes)mEntity.Entity).Conferencias = this;
					// Each child gets a fresh Associations map holding only its Conferencias
					// entry. The filter above already required its associations to be null, so
					// nothing is lost.
					mEntity.Associations = new Dictionary<String, Int32[]>();
					mEntity.Associations.Add("Conferencias", new Int32[] { Pindex });
				}
				HierarchyChanged = true;
				// The parent's map is created only if it is absent, so associations it already
				// holds stay alongside the new entry.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<String, Int32[]>();
				entity.Associations.Add("Pagamentos_DetalhesList", PKs.ToArray());
			}
			return HierarchyChanged;
		}
		#endregion Serialização e Métodos Auxiliares

		#region Propriedades

		/// <summary>
		/// Tipo do Pagamento
		/// </summary>
		[DataMember(Name = "TipoPagamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public String TipoPagamento
		{
			get
			{
				return _TipoPagamento;
			}

			// All the scalar setters below share this pattern. ValidateProperty runs before the
			// changing notice and before the assignment, so if validation throws, the stored value
			// stays as it was and no notice is raised.
			set
			{
				// String != compares by value, so assigning an equal string raises nothing. Null
				// and an empty string count as different values.
				if (_TipoPagamento != value)
				{
					this.ValidateProperty("TipoPagamento", value);
					RaiseDataMemberChanging("TipoPagamento");
					_TipoPagamento = value;
					RaiseDataMemberChanged("TipoPagamento");
				}
			}
		}

		/// <summary>
		/// Valor calculo pelo PDV
		/// </summary>
		[DataMember(Name = "ValorSistema", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Calculado PDV", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? ValorSistema
		{
			get
			{
				return _ValorSistema;
			}

			set
			{
				// Nullable decimals compare by value, and null equals only null. Going from null
				// to 0 counts as a change and raises both notices, while 10.0 replacing 10.00
				// compares equal and raises nothing.
				if (_ValorSistema != value)
				{
					this.ValidateProperty("ValorSistema", value);
					RaiseDataMemberChanging("ValorSistema");
					_ValorSistema = value;
					RaiseDataMemberChanged("ValorSistema");
				}
			}
		}

		/// <summary>
		/// Valor informado pelo operador do PDV
		/// </summary>
		[DataMember(Name = "ValorInformado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Informado Pelo Caixa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? ValorInformado
		{
			get
			{
				return _ValorInformado;
			}

			set
			{
				// The amount entered by the operator is stored as given. Nothing in this class
				// checks it against ValorSistema.
				if (_ValorInformado != value)
				{
					this.ValidateProperty("ValorInformado", value);
					RaiseDataMemberChanging("ValorInformado");
					_ValorInformado = value;
					RaiseDataMemberChanged("ValorInformado");
				}
			}
		}

		/// <summary>
		/// Diferenca
		/// </summary>
		[DataMember(Name = "Diferenca", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Diferença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? Diferenca
		{
			get
			{
				return _Diferenca;
			}

			set
			{
				// Diferenca is stored as given. Nothing in this class derives it from ValorSistema
				// or ValorInformado, so whoever fills the entity must set it.
				if (_Diferenca != value)
				{
					this.ValidateProperty("Diferenca", value);
					RaiseDataMemberChanging("Diferenca");
					_Diferenca = value;
					RaiseDataMemberChanged("Diferenca");
				}
			}
		}

		/// <summary>
		/// Status da conferência: 1 - Aberta (editável), 2 - Integrada (não editável)
		/// </summary>
		[DataMember(Name = "Status", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_CONFERENCIA_CTRL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Int16? Status
		{
			get
			{
				return _Status;
			}

			set
			{
				// Only the raw code is stored here. StatusName looks it up through the status
				// domain on each read, so a change of Status alters StatusName without any
				// notification raised for StatusName.
				if (_Status != value)
				{
					this.ValidateProperty("Status", value);
					RaiseDataMemberChanging("Status");
					_Status = value;
					RaiseDataMemberChanged("Status");
				}
			}
		}

		/// <summary>
		/// Id do lançamento financeiro gerado na integração
		/// </summary>
		[DataMember(Name = "IdConferenciaLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Conferencia lancamento", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Int64? IdConferenciaLancamento
		{
			get
			{
				return _IdConferenciaLancamento;
			}

			set
			{
				// The integration launch id is only stored here. No method in this class reads it.
				if (_IdConferenciaLancamento != value)
				{
					this.ValidateProperty("IdConferenciaLancamento", value);
					RaiseDataMemberChanging("IdConferenciaLancamento");
					_IdConferenciaLancamento = value;
					RaiseDataMemberChanged("IdConferenciaLancamento");
				}
			}
		}

		/// <summary>
		/// Identificador da conferência (Tabela view LX_CONFERENCIA_CTRL)
		/// </summary>
		[DataMember(Name = "IdConferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Conferencia", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Int64? IdConferencia
		{
			get
			{
				return _IdConferencia;
			}

			set
			{
				// IdConferencia, IdCaixaControle and IdTerminal are plain stored ids. None of them
				// takes part in LoadParent, FillDetails or AdjustHierarchyForSaving.
				if (_IdConferencia != value)
				{
					this.ValidateProperty("IdConferencia", value);
					RaiseDataMemberChanging("IdConferencia");
					_IdConferencia = value;
					RaiseDataMemberChanged("IdConferencia");
				}
			}
		}

		/// <summary>
		/// Id do movimento de caixa no LJ_CAIXA_CTRL
		/// </summary>
		[DataMember(Name = "IdCaixaControle", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Caixa Controle", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Int64? IdCaixaControle
		{
			get
			{
				return _IdCaixaControle;
			}

			set
			{
				if (_IdCaixaControle != value)
				{
					this.ValidateProperty("IdCaixaControle", value);
					RaiseDataMemberChanging("IdCaixaControle");
					_IdCaixaControle = value;
					RaiseDataMemberChanged("IdCaixaControle");
				}
			}
		}

		/// <summary>
		/// Código interno da loja
		/// </summary>
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[3];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Int32? IdLoja
		{
			get
			{
				return _IdLoja;
			}

			set
			{
				// LoadParent filters Filtro by this value at call time. Changing it afterwards
				// leaves the loaded Filtro as it was until LoadParent runs again.
				if (_IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Identificador do terminal
		/// </summary>
		[DataMember(Name = "IdTerminal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Terminal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Int32? IdTerminal
		{
			get
			{
				return _IdTerminal;
			}

			set
			{
				if (_IdTerminal != value)
				{
					this.ValidateProperty("IdTerminal", value);
					RaiseDataMemberChanging("IdTerminal");
					_IdTerminal = value;
					RaiseDataMemberChanged("IdTerminal");
				}
			}
		}

		/// <summary>
		/// Financeiro Integrado
		/// </summary>
		[DataMember(Name = "financeiroIntegrado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Financeiro Integrado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		public Boolean? financeiroIntegrado
		{
			get
			{
				return _financeiroIntegrado;
			}

			set
			{
				// This is a three-state flag in which null is distinct from false, so setting
				// false on an entity that holds null raises both notices.
				if (_financeiroIntegrado != value)
				{
					this.ValidateProperty("financeiroIntegrado", value);
					RaiseDataMemberChanging("financeiroIntegrado");
					_financeiroIntegrado = value;
					RaiseDataMemberChanged("financeiroIntegrado");
				}
			}
		}

		/// <summary>
		/// This is a nullable check-box flag with no display name. Like the others, it raises
		/// notices only on an actual change, and null counts as different from false.
		/// </summary>
		[DataMember(Name = "selecao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		public Boolean? selecao
		{
			get
			{
				return _selecao;
			}

			set
			{
				if (_selecao != value)
				{
					this.ValidateProperty("selecao", value);
					RaiseDataMemberChanging("selecao");
					_selecao = value;
					RaiseDataMemberChanged("selecao");
				}
			}
		}

		/// <summary>
		/// Identificador interno do pagamento
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPagto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Int32 IdPagto
		{
			get
			{
				return _IdPagto;
			}

			set
			{
				// IdPagto is the key that FillDetails and AdjustHierarchyForSaving use to match
				// details. Changing it does not drop details already loaded for the old value, so
				// call ResetDetails and then FillDetails to load the new ones.
				if (_IdPagto != value)
				{
					this.ValidateProperty("IdPagto", value);
					RaiseDataMemberChanging("IdPagto");
					_IdPagto = value;
					RaiseDataMemberChanged("IdPagto");
				}
			}
		}

		/// <summary>
		/// Observação
		/// </summary>
		[DataMember(Name = "Observacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Observação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public String Observacao
		{
			get
			{
				return _Observacao;
			}

			set
			{
				// Free text stored as given, with the same value comparison as the other strings.
				if (_Observacao != value)
				{
					this.ValidateProperty("Observacao", value);
					RaiseDataMemberChanging("Observacao");
					_Observacao = value;
					RaiseDataMemberChanged("Observacao");
				}
			}
		}

		/// <summary>
		/// Data da conferência
		/// </summary>
		[DataMember(Name = "DataMov", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public DateTime? DataMov
		{
			get
			{
				return _DataMov;
			}

			set
			{
				// DateTime values compare by ticks. The same date with a different time of day
				// therefore counts as a change, even though the dd/MM/yyyy display format shows
				// the same text.
				if (_DataMov != value)
				{
					this.ValidateProperty("DataMov", value);
					RaiseDataMemberChanging("DataMov");
					_DataMov = value;
					RaiseDataMemberChanged("DataMov");
				}
			}
		}

		/// <summary>
		/// This is a non-nullable account id that its attributes tie to the LookUpQuebraSobraCaixa
		/// lookup. Before any assignment it reads 0, so assigning 0 at that point raises nothing.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdContaMovQuebraSobra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdContaMov#true##0###0#true##::LookUpQuebraSobraCaixa#Beltaro.Operacional.Loja.Caixa.BV.SPA/QuebraSobraCaixa#true#false##LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", EdmKey = "0")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpQuebraSobraCaixa];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpQuebraSobraCaixa];LookUpFinalize[finalizeLookUpQuebraSobraCaixa];LookUpDisplayColumns[{\"IdContaMov\" : \"\"}];LookUpColumns[{\"IdContaMov\" : true}];FilterDataKey[0];IsMeasure[false]")]
		public Int32 IdContaMovQuebraSobra
		{
			get
			{
				return _IdContaMovQuebraSobra;
			}

			set
			{
				if (_IdContaMovQuebraSobra != value)
				{
					this.ValidateProperty("IdContaMovQuebraSobra", value);
					RaiseDataMemberChanging("IdContaMovQuebraSobra");
					_IdContaMovQuebraSobra = value;
					RaiseDataMemberChanged("IdContaMovQuebraSobra");
				}
			}
		}

		/// <summary>
		/// This is a non-nullable account id that its attributes tie to the LookUpDeposito lookup.
		/// As with the field above, it reads 0 until assigned, and assigning 0 first raises no
		/// notice.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdContaMovDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdContaMov#true##0###0#true##::LookUpDeposito#Beltaro.Operacional.Loja.Caixa.BV.SPA/DepositoTransferenciaCaixa#true#false##LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#IQueryable###true#false", EdmKey = "0")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpDeposito];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpDeposito];LookUpFinalize[finalizeLookUpDeposito];LookUpDisplayColumns[{\"IdContaMov\" : \"\"}];LookUpColumns[{\"IdContaMov\" : true}];FilterDataKey[0];IsMeasure[false]")]
		public Int32 IdContaMovDeposito
		{
			get
			{
				return _IdContaMovDeposito;
			}

			set
			{
				if (_IdContaMovDeposito != value)
				{
					this.ValidateProperty("IdContaMovDeposito", value);
					RaiseDataMemberChanging("IdContaMovDeposito");
					_IdContaMovDeposito = value;
					RaiseDataMemberChanged("IdContaMovDeposito");
				}
			}
		}

		/// <summary>
		/// Valor de Venda
		/// </summary>
		[DataMember(Name = "ValorVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? ValorVenda
		{
			get
			{
				return _ValorVenda;
			}

			set
			{
				// The sale amount for this row is stored as given. It is not computed from the
				// payment details.
				if (_ValorVenda != value)
				{
					this.ValidateProperty("ValorVenda", value);
					RaiseDataMemberChanging("ValorVenda");
					_ValorVenda = value;
					RaiseDataMemberChanged("ValorVenda");
				}
			}
		}

		/// <summary>
		/// Descrição da loja (Tabela view LJ_LOJA)
		/// </summary>
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public String DescLoja
		{
			get
			{
				return _DescLoja;
			}

			set
			{
				// The store description and code are plain stored values. LoadParent does not copy
				// them from Filtro, and Filtro does not update them.
				if (_DescLoja != value)
				{
					this.ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		/// <summary>
		/// Código da Loja (Tabela view LJ_LOJA)
		/// </summary>
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public String CodLoja
		{
			get
			{
				return _CodLoja;
			}

			set
			{
				if (_CodLoja != value)
				{
					this.ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// Valor total de venda
		/// </summary>
		[DataMember(Name = "TotalValorVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Total Valor Venda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? TotalValorVenda
		{
			get
			{
				return _TotalValorVenda;
			}

			set
			{
				// The Total* properties are stored the same way as the per-row amounts. This class
				// never sums the rows or the payment details into them.
				if (_TotalValorVenda != value)
				{
					this.ValidateProperty("TotalValorVenda", value);
					RaiseDataMemberChanging("TotalValorVenda");
					_TotalValorVenda = value;
					RaiseDataMemberChanged("TotalValorVenda");
				}
			}
		}

		/// <summary>
		/// Valor total PDV
		/// </summary>
		[DataMember(Name = "TotalValorSistema", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Total Valor Calculado PDV", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? TotalValorSistema
		{
			get
			{
				return _TotalValorSistema;
			}

			set
			{
				if (_TotalValorSistema != value)
				{
					this.ValidateProperty("TotalValorSistema", value);
					RaiseDataMemberChanging("TotalValorSistema");
					_TotalValorSistema = value;
					RaiseDataMemberChanged("TotalValorSistema");
				}
			}
		}

		/// <summary>
		/// Valor Informado
		/// </summary>
		[DataMember(Name = "TotalValorInformado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Total Valor Informado Pelo Caixa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? TotalValorInformado
		{
			get
			{
				return _TotalValorInformado;
			}

			set
			{
				if (_TotalValorInformado != value)
				{
					this.ValidateProperty("TotalValorInformado", value);
					RaiseDataMemberChanging("TotalValorInformado");
					_TotalValorInformado = value;
					RaiseDataMemberChanged("TotalValorInformado");
				}
			}
		}

		/// <summary>
		/// Diferença
		/// </summary>
		[DataMember(Name = "TotalDiferenca", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Total Diferença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N02];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public Decimal? TotalDiferenca
		{
			get
			{
				return _TotalDiferenca;
			}

			set
			{
				// The total difference is stored as given. It is not recalculated from
				// TotalValorSistema and TotalValorInformado when those change.
				if (_TotalDiferenca != value)
				{
					this.ValidateProperty("TotalDiferenca", value);
					RaiseDataMemberChanging("TotalDiferenca");
					_TotalDiferenca = value;
					RaiseDataMemberChanged("TotalDiferenca");
				}
			}
		}

		/// <summary>
		/// Data/Hora de fechamento da integração
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataHoraFechamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public DateTime? DataHoraFechamento
		{
			get
			{
				return _DataHoraFechamento;
			}

			set
			{
				// The closing timestamp uses the same by-ticks comparison as DataMov, so a change
				// in the time of day alone raises notices.
				if (_DataHoraFechamento != value)
				{
					this.ValidateProperty("DataHoraFechamento", value);
					RaiseDataMemberChanging("DataHoraFechamento");
					_DataHoraFechamento = value;
					RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}

		/// <summary>
		/// Trata-se do preenchimento da chave primária da entidade pai.
		/// </summary>
		[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// Chave primária (somente uma por entidade)
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public Guid EntityUniqueKey
		{
			get
			{
				// A key that IsNullOrEmpty flags is replaced with a new Guid on read and written
				// straight to the field, so no change notification is raised for it. Two fresh
				// instances therefore end up with different keys the first time each is read.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			set
			{
				// Assigned keys go through the usual validate-and-notify sequence. A value that
				// IsNullOrEmpty would flag is stored, but it is replaced on the next read.
				if (_entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		#endregion Propriedades

		#region Navigation Properties
		/// <summary>
		/// Entidade Filtro relacionada com a Entidade Pai
		/// </summary>
		[DataMember(Name = "Filtro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[IncludeAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_Filtro_Conferencias", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		public Filtro Filtro
		{
			get
			{
				return _Filtro;
			}
			set
			{
				// Navigation setters compare by reference and raise only PropertyChanged, with no
				// validation or data-member notices. Replacing the value with an equal but
				// distinct object therefore still notifies.
				if (!Object.ReferenceEquals(_Filtro, value))
				{
					_Filtro = value;
					RaisePropertyChanged("Filtro");
				}
			}
		}
		/// <summary>
		/// Lista de entidades Pagamentos_DetalhesList relacionadas com a Entidade Pai
		/// </summary>
		[DataMember(Name = "Pagamentos_DetalhesList", EmitDefaultValue = true)]
		[XmlIgnore()]
		[XmlAttribute()]
		[IncludeAttribute()]
		[SoapIgnore()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_Conferencias_Pagamentos_Detalhes", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[System.ComponentModel.DataAnnotations.CompositionAttribute()]
		public IEnumerable<Pagamentos_Detalhes> Pagamentos_DetalhesList
		{
			get
			{
				// Lazy creation means the property never returns null, so callers can call Count()
				// or enumerate without a null check. Creating the empty List does not raise
				// PropertyChanged.
				if (_Pagamentos_DetalhesList == null)
					_Pagamentos_DetalhesList = new List<Pagamentos_Detalhes>();
				return _Pagamentos_DetalhesList;
			}
			set
			{
				// Assigning the same list instance raises nothing, even if its contents were
				// changed in place.
				if (!Object.ReferenceEquals(_Pagamentos_DetalhesList, value))
				{
					_Pagamentos_DetalhesList = value;
					RaisePropertyChanged("Pagamentos_DetalhesList");
				}
			}
		}
		#endregion
		/// <summary>
		/// Método que retorna os valores possíveis da coluna Status
		/// </summary>
		/// <returns>Dicionário (valor, descrição)</returns>
		public Dictionary<string, string> GetStatusValues()
		{
			// The values come from the LX_STATUS_CONFERENCIA_CTRL domain, keyed by status code as
			// a string, and StatusName indexes them with Status.ToString().
			return Domains.LX_STATUS_CONFERENCIA_CTRL.GetValues();
		}

		/// <summary>
		/// Status da conferência: 1 - Aberta (editável), 2 - Integrada (não-editável)
		/// </summary>
		[DataMember(IsRequired = false, Name = "StatusName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string StatusName
		{
			get
			{
				// When Status is null, the name becomes an empty string and no domain lookup is
				// made.
				if (Status.IsNull())
				{
					_statusName = string.Empty;
				}
				else
				{
					// For example, Status 2 becomes the key "2". If the domain contains that key
					// its description is returned; otherwise the name is an empty string.
					var key = Status.ToString();
					var values = GetStatusValues();
					var newValue = values.ContainsKey(key) ? values[key] : string.Empty;
					// This comparison only avoids a redundant field write. No notification is
					// raised in either case.
					if (newValue != _statusName)
						_statusName = newValue;
				}
				return _statusName;
			}
			set
			{
				// A value set here lasts only until the next read, because the getter always
				// recomputes the name from Status.
				_statusName = value;
			}
		}


	}
}
