/*
 * Holds one sales-check row for a store (IdLoja) and a ChaveData, broken down by payment type
 * (LxIdTipoPgto) and card administrator (IdAdmCartao), and links it to one ConferenciaTotais
 * parent and a list of ConferenciaVendaAtendimentoLoja children. LoadParent and FillDetails fetch
 * those relations through ConferenciaCaixaLojaDomainService by serializing EntitySearch lists that
 * filter on the shared key values this row carries. GetFlatEntities, ResetDetails and FillDetails
 * walk the child tree recursively, so a caller works with the whole hierarchy through this one
 * object. AdjustHierarchyForSaving rebuilds parent–child links inside a ChangeSet by matching the
 * same key values and writing change-set indexes into each entry's Associations. Most scalar
 * properties share one guarded setter pattern, and two Name properties turn coded values into
 * display text through domain lookups.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	
	/// <summary>
	/// Entity ConferenciaVendasLoja
	/// </summary>
	[Serializable]	
	[DataContract(IsReference = false, Name = "ConferenciaVendasLoja")]
	[BeltaroPublicationView(PrimaryKeys="ConferenciaVendasLoja.EntityUniqueKey", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Conferência de Vendas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	public class ConferenciaVendasLoja : Entity
	{
		#region Variables

		/// <summary>
		/// Backing fields for the properties below. Apart from the getters that fill
		/// EntityUniqueKey, the child list and the two Name values lazily, code in this class
		/// changes them only through the setters, so validation and change notifications run.
		/// </summary>
		private	int   _Id;
		private	string   _TipoPagamento;
		private	decimal?   _ValorTotal;
		/// <summary>
		/// A count kept as a nullable decimal, so null means no value is known and is distinct from
		/// zero.
		/// </summary>
		private	decimal?   _QtdeDocumentos;
		private	int   _IdLoja;
		/// <summary>
		/// Together with IdLoja, ChaveData and IdAdmCartao, this payment-type code is part of the
		/// key FillDetails and AdjustHierarchyForSaving use to pick this row's children; as a byte
		/// it ranges 0 to 255.
		/// </summary>
		private	byte   _LxIdTipoPgto;
		private	decimal?   _ValorTotalCancelado;
		private	string   _ChaveData;
		/// <summary>
		/// Nullable short: when it is null, AdjustHierarchyForSaving still matches children whose
		/// IdAdmCartao is also null, because C# treats two null short? values as equal.
		/// </summary>
		private	short?   _IdAdmCartao;
		private	string   _DescAdmCartao;
		private	byte   _LxStatusConferencia;
		private	long   _IdControle;
		private	DateTime?   _DataHoraAbertura;
		private	DateTime?   _DataHoraFechamento;
		private	int?   _IdTerminal;
		private	string   _DescTerminal;
		private	int?   _IdCtrlConferencia;
		private	long?   _IdCaixaCtrl;
		private	int   _IdBeltaroConf;
		private	string   _ObsConferencia;
		private	string   _ObsIntegracao;
		private	int   _Editado;
		private	string   _IdBandeiraTef;
		private	string   _LxCodTefRede;
		/// <summary>
		/// Stays Guid.Empty until EntityUniqueKey is first read, which then creates and keeps a new
		/// Guid.
		/// </summary>
		private Guid _entityUniqueKey;
		/// <summary>
		/// Single parent totals record; LoadParent overwrites it on each call and leaves it null
		/// when its query finds nothing.
		/// </summary>
		private ConferenciaTotais _ConferenciaTotais;
		/// <summary>
		/// Child rows. The property getter swaps a null here for an empty List, and ResetDetails
		/// sets it back to null to drop loaded children.
		/// </summary>
		private IEnumerable<ConferenciaVendaAtendimentoLoja> _ConferenciaVendaAtendimentoLojaList;

		#endregion

		#region Public Functions
		/// <summary>
		/// Loads the parent totals by querying ConferenciaTotais where IdLoja and ChaveData equal
		/// this row's values, and stores the first match (or null) in ConferenciaTotais. Each call
		/// queries again, so IdLoja and ChaveData must be set first.
		/// </summary>
		public void LoadParent(ConferenciaCaixaLojaDomainService context)
		{
			// A fresh list is used here, unlike FillDetails, so no caller-supplied filters take
			// part in the parent query.
			List<EntitySearch> listEntitySearch = new List<EntitySearch>();
			EntitySearch eSConferenciaTotais = new EntitySearch("ConferenciaTotais"); 
			// Expressions are added as a flat token sequence of property, operator and value, so
			// these seven calls spell IdLoja == value && ChaveData == value; their order must be
			// kept.
			eSConferenciaTotais.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
			eSConferenciaTotais.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			eSConferenciaTotais.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
			eSConferenciaTotais.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
			eSConferenciaTotais.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
			eSConferenciaTotais.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			eSConferenciaTotais.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ChaveData));
			listEntitySearch.Add(eSConferenciaTotais);
			// The domain service takes the filter as a serialized string, so the list is converted
			// before the call.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
			// The empty second argument is passed where FillDetails passes jEntitySearch.
			// FirstOrDefault keeps only the first returned record and yields null for an empty
			// result.
			ConferenciaTotais = context.GetConferenciaTotaisByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Flattens this row and its loaded descendants into one list: this object first, then, for
		/// each child in list order, whatever that child's own GetFlatEntities returns. With two
		/// children and nothing loaded below them the result starts with this row and holds three
		/// or more entries.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The row itself is always first, so the result is never empty even without children.
			List<object> result = new List<object> { this };

			// The property getter never returns null, so in practice only the Count check decides;
			// with no children the list holds just this row.
			if (ConferenciaVendaAtendimentoLojaList != null && ConferenciaVendaAtendimentoLojaList.Count() > 0)
			{
				foreach (ConferenciaVendaAtendimentoLoja childItem in ConferenciaVendaAtendimentoLojaList)
				{
					// Each child contributes its own flattened list, which makes the walk
					// recursive and keeps descendants next to their parent.
					result.AddRange(childItem.GetFlatEntities());
				}
			}

			// Returns a new list each call; changing it does not touch
			// ConferenciaVendaAtendimentoLojaList.
			return result;
		}

		/// <summary>
		/// Drops loaded children recursively so a later FillDetails will query again, because
		/// FillDetails only queries when the list is empty.
		/// </summary>
		public virtual void ResetDetails()
		{
			// Reading the property creates an empty list when the backing field is null, so this
			// test always passes and the block runs even on a fresh row.
			if (ConferenciaVendaAtendimentoLojaList != null)
			{
				foreach (ConferenciaVendaAtendimentoLoja childItem in ConferenciaVendaAtendimentoLojaList)
				{
					// Children are reset before the list is dropped so their own descendants are
					// released as well.
					childItem.ResetDetails();
				}

				// Assigning null goes through the setter, which raises a change notification only
				// when a list was present; the next read then yields a new empty list.
				ConferenciaVendaAtendimentoLojaList = null;
			}
		}
		/// <summary>
		/// Loads children matching this row's IdLoja, ChaveData, LxIdTipoPgto and IdAdmCartao, then
		/// asks each child to load its own details with the same arguments. viewNames limits which
		/// relations load, take &gt; 0 fetches just the first take records, and
		/// serializedEntitySearch carries extra filters that are kept ahead of the one built here.
		/// </summary>
		public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames means load every relation; otherwise the child name must be listed
			// or nothing happens at this level or below.
			if (viewNames == null || viewNames.Contains("ConferenciaVendaAtendimentoLoja"))
			{
				// Caller filters are deserialized into the list first; a null or empty string
				// starts from an empty list, leaving the key filter built below as the only entry.
				List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Expressions chain four equality tests with && as flat property, operator and
				// value tokens, so their order must stay in step.
				EntitySearch eSConferenciaVendaAtendimentoLoja = new EntitySearch("ConferenciaVendaAtendimentoLoja"); 
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ChaveData));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "LxIdTipoPgto"));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, LxIdTipoPgto));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAdmCartao"));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				eSConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAdmCartao));
				listEntitySearch.Add(eSConferenciaVendaAtendimentoLoja);
				// The combined list, caller filters plus the key filter, is serialized because the
				// service takes a string.
				string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
				// Children already in memory are not queried again; call ResetDetails first to
				// force a reload. The getter never yields null, so the Count test is what decides.
				if (ConferenciaVendaAtendimentoLojaList == null || ConferenciaVendaAtendimentoLojaList.Count() == 0)
				{
					// With take = 20 the paged call asks for records from offset 0 with page size
					// 20; with take = 0 or less the unpaged call returns every match.
					if (take > 0)
						ConferenciaVendaAtendimentoLojaList = context.GetPagedConferenciaVendaAtendimentoLoja(entitySearch, 0, take, jEntitySearch).ToArray();
					else
						ConferenciaVendaAtendimentoLojaList = context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).Select(r => r).ToArray();
				}
				// This loop runs whether the children were just fetched or were already present,
				// so existing children still get their own details filled.
				foreach (ConferenciaVendaAtendimentoLoja item in ConferenciaVendaAtendimentoLojaList)
				{
					// The original serializedEntitySearch is passed on, not the string built here,
					// so this level's key filter is not inherited by the next level.
					item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
		}

		/// <summary>
		/// Rebuilds the link from this row to its children inside a ChangeSet whose entries arrived
		/// without associations. It finds child entries that have no parent object, no Associations
		/// and no OriginalAssociations, and whose four key values equal this row's. It links each
		/// one both ways, recurses into it, and returns true only when it made links.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool result = false;
		    // A child is taken only when all four keys match. For example, a parent with IdLoja 7,
		    // ChaveData "A", LxIdTipoPgto 2 and IdAdmCartao null takes a child with 7, "A", 2 and
		    // null, and skips one whose IdAdmCartao is 3.
		    var foundEntries = changeSet.ChangeSetEntries.Where(e =>
		                                                        e.Entity is ConferenciaVendaAtendimentoLoja && ((ConferenciaVendaAtendimentoLoja)e.Entity).ConferenciaVendasLoja == null && e.Associations == null && e.OriginalAssociations == null
																&& ((ConferenciaVendaAtendimentoLoja)e.Entity).IdLoja == this.IdLoja && ((ConferenciaVendaAtendimentoLoja)e.Entity).ChaveData == this.ChaveData && ((ConferenciaVendaAtendimentoLoja)e.Entity).LxIdTipoPgto == this.LxIdTipoPgto && ((ConferenciaVendaAtendimentoLoja)e.Entity).IdAdmCartao == this.IdAdmCartao).ToList();
		    // Links are made only while the in-memory list is empty; after the first successful
		    // call the list is filled, so a repeat call for the same entry skips this block and
		    // its Dictionary.Add calls.
		    if (foundEntries.Count > 0 && ConferenciaVendaAtendimentoLojaList.Count() == 0)
		    {
		        // The matched child objects become this row's children in change-set order.
		        this.ConferenciaVendaAtendimentoLojaList = foundEntries.Select(e => ((ConferenciaVendaAtendimentoLoja)e.Entity)).ToList();
                // Indexes of the child entries, collected for the association written on this
                // row's entry after the loop.
                List<int> changeSetIndexes = new List<int>();
                // Position of this row's own entry, which each child records as its parent
                // reference. If entity is not in ChangeSetEntries, IndexOf returns -1 and that
                // value is stored.
                int myIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in foundEntries)
                {
                    // For entries at positions 3 and 5 with this row at position 0, this collects
                    // [3, 5], and each child below receives a "ConferenciaVendasLoja" entry
                    // holding [0].
                    changeSetIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((ConferenciaVendaAtendimentoLoja)e.Entity).ConferenciaVendasLoja = this;
                    // Children were selected only when Associations was null, so a new dictionary
                    // is created here and the Add below cannot meet an existing key.
                    e.Associations = new Dictionary<string,int[]>();
                    e.Associations.Add("ConferenciaVendasLoja", new[]{myIndex});
                    ((ConferenciaVendaAtendimentoLoja)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }
		        // True means at least one child entry was found and linked during this call.
		        result = true;

                // This row's entry may already carry associations, for example from its own
                // parent's pass, so the dictionary is reused when present and created otherwise.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string,int[]>();
                // Dictionary.Add throws if the key already exists. The empty-list condition above
                // stops a second call from reaching this line for the same row.
                entity.Associations.Add("ConferenciaVendaAtendimentoLojaList", changeSetIndexes.ToArray());
            }
            // False when no matching child entries exist or children were already present; the
            // ChangeSet is then left untouched by this row.
            return result;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Id
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false)]
		[DataMember(IsRequired = true, Name = "Id")]
		[XmlAttribute]
		public int Id
		{
			// Plain read of the backing field; this property adds no lazy creation or conversion.
			get
			{
				return _Id;
			}
			// Shared setter pattern used by the scalar properties below: skip when the value is
			// unchanged, then validate, raise changing, store and raise changed, in that order.
			set
			{
				// Assigning the current value returns here, so it neither validates nor raises any
				// notification.
				if (_Id != value)
				{
					// Validation runs before anything changes; if it throws, the field and
					// listeners stay as they were.
					ValidateProperty("Id", value);
					// Changing is raised while the old value is still stored, so listeners can
					// read it before the write.
					RaiseDataMemberChanging("Id");
					_Id = value;
					// Changed is raised after the write, so listeners see the new value.
					RaiseDataMemberChanged("Id");
				}
			}
		}

		/// <summary>
		/// TipoPagamento
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Tipo de Pagamento", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "TipoPagamento")]
		[XmlAttribute]
		public string TipoPagamento
		{
			get
			{
				return _TipoPagamento;
			}
			set
			{
				// String comparison here is by value, so assigning an equal string from another
				// instance is skipped; switching between null and "" counts as a change.
				if (_TipoPagamento != value)
				{
					ValidateProperty("TipoPagamento", value);
					RaiseDataMemberChanging("TipoPagamento");
					_TipoPagamento = value;
					RaiseDataMemberChanged("TipoPagamento");
				}
			}
		}

		/// <summary>
		/// ValorTotal
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Total", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(Name = "ValorTotal")]
		[XmlAttribute]
		public decimal? ValorTotal
		{
			get
			{
				return _ValorTotal;
			}
			set
			{
				// Nullable decimal comparison treats null and 0 as different, so setting 0 over
				// null raises notifications. Trailing zeros do not count: 10.0 and 10.00 compare
				// equal and the assignment is skipped.
				if (_ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		/// <summary>
		/// QtdeDocumentos
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Qtde.", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(Name = "QtdeDocumentos")]
		[XmlAttribute]
		public decimal? QtdeDocumentos
		{
			get
			{
				return _QtdeDocumentos;
			}
			set
			{
				// Same nullable rule as ValorTotal: null to 0 is a change, while 5 to 5.0 is not.
				if (_QtdeDocumentos != value)
				{
					ValidateProperty("QtdeDocumentos", value);
					RaiseDataMemberChanging("QtdeDocumentos");
					_QtdeDocumentos = value;
					RaiseDataMemberChanged("QtdeDocumentos");
				}
			}
		}

		/// <summary>
		/// IdLoja
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="0")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false)]
		[DataMember(IsRequired = true, Name = "IdLoja")]
		[XmlAttribute]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				// IdLoja is one of the keys used by LoadParent, FillDetails and
				// AdjustHierarchyForSaving; changing it after children are loaded does not
				// refilter the loaded list until ResetDetails and FillDetails run again.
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
		/// LxIdTipoPgto
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 3, AutoGenerateField = false)]
		[DataMember(IsRequired = true, Name = "LxIdTipoPgto")]
		[XmlAttribute]
		public byte LxIdTipoPgto
		{
			get
			{
				return _LxIdTipoPgto;
			}
			set
			{
				// Also a child-matching key, read by FillDetails and AdjustHierarchyForSaving; a
				// byte setter cannot receive values above 255.
				if (_LxIdTipoPgto != value)
				{
					ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}

		/// <summary>
		/// ValorTotalCancelado
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Total Cancelado", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(Name = "ValorTotalCancelado")]
		[XmlAttribute]
		public decimal? ValorTotalCancelado
		{
			get
			{
				return _ValorTotalCancelado;
			}
			set
			{
				// Nullable decimal with the same null-versus-zero rule as ValorTotal.
				if (_ValorTotalCancelado != value)
				{
					ValidateProperty("ValorTotalCancelado", value);
					RaiseDataMemberChanging("ValorTotalCancelado");
					_ValorTotalCancelado = value;
					RaiseDataMemberChanged("ValorTotalCancelado");
				}
			}
		}

		/// <summary>
		/// ChaveData
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"\"")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "ChaveData")]
		[XmlAttribute]
		public string ChaveData
		{
			get
			{
				return _ChaveData;
			}
			set
			{
				// ChaveData is matched with == in AdjustHierarchyForSaving, so letter case and
				// surrounding spaces must agree exactly for a child to be linked.
				if (_ChaveData != value)
				{
					ValidateProperty("ChaveData", value);
					RaiseDataMemberChanging("ChaveData");
					_ChaveData = value;
					RaiseDataMemberChanged("ChaveData");
				}
			}
		}

		/// <summary>
		/// IdAdmCartao
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvAdmCartao];LookUpTitle[Seleção de (Id Adm Cartao)];LookUpQuery[executeLookUpLjvAdmCartao];LookUpFinalize[finalizeLookUpLjvAdmCartao];LookUpDisplayColumns[{\"DescAdmCartao\" : \"Administradora de Cartão\", \"IdAdmCartao\" : \"Id Adm Cartao\"}];LookUpColumns[{\"DescAdmCartao\" : true, \"IdAdmCartao\" : false}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdAdmCartao#true##60##Id Adm Cartao#4#false##::LookUpLjvAdmCartao##false#false##LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable###true#false", EdmKey="null")]
		[Editable(true)]
		[Display(Name = "Id Adm Cartao", Description = "", Order = 6, AutoGenerateField = false)]
		[DataMember(Name = "IdAdmCartao")]
		[XmlAttribute]
		public short? IdAdmCartao
		{
			get
			{
				return _IdAdmCartao;
			}
			set
			{
				// Null and 0 are different values here, and LoadParent does not use this field
				// while FillDetails does, so only the children depend on it.
				if (_IdAdmCartao != value)
				{
					ValidateProperty("IdAdmCartao", value);
					RaiseDataMemberChanging("IdAdmCartao");
					_IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}

		/// <summary>
		/// DescAdmCartao
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAdmCartao];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvAdmCartao];LookUpTitle[Seleção de (Adm. Cartão)];LookUpQuery[executeLookUpLjvAdmCartao];LookUpFinalize[finalizeLookUpLjvAdmCartao];LookUpDisplayColumns[{\"DescAdmCartao\" : \"Administradora de Cartão\", \"IdAdmCartao\" : \"Id Adm Cartao\"}];LookUpColumns[{\"DescAdmCartao\" : true, \"IdAdmCartao\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAdmCartao#false##600##Administradora de Cartão#3#true##::LookUpLjvAdmCartao##false#false##LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable###true#false", EdmKey="\"\"")]
		[Editable(true)]
		[Display(Name = "Adm. Cartão", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "DescAdmCartao")]
		[XmlAttribute]
		public string DescAdmCartao
		{
			get
			{
				return _DescAdmCartao;
			}
			set
			{
				// Compared by string value like TipoPagamento; null and "" count as different.
				if (_DescAdmCartao != value)
				{
					ValidateProperty("DescAdmCartao", value);
					RaiseDataMemberChanging("DescAdmCartao");
					_DescAdmCartao = value;
					RaiseDataMemberChanged("DescAdmCartao");
				}
			}
		}

		/// <summary>
		/// LxStatusConferencia
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA_CTRL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Status", Description = "", Order = 11, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "LxStatusConferencia")]
		[XmlAttribute]
		public byte LxStatusConferencia
		{
			get
			{
				return _LxStatusConferencia;
			}
			set
			{
				// Changing this code changes what LxStatusConferenciaName returns on its next
				// read, because that getter recomputes from this value.
				if (_LxStatusConferencia != value)
				{
					ValidateProperty("LxStatusConferencia", value);
					RaiseDataMemberChanging("LxStatusConferencia");
					_LxStatusConferencia = value;
					RaiseDataMemberChanged("LxStatusConferencia");
				}
			}
		}

		/// <summary>
		/// IdControle
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Id Controle", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "IdControle")]
		[XmlAttribute]
		public long IdControle
		{
			get
			{
				return _IdControle;
			}
			set
			{
				// A long value with no nullable case; the plain guarded setter applies.
				if (_IdControle != value)
				{
					ValidateProperty("IdControle", value);
					RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					RaiseDataMemberChanged("IdControle");
				}
			}
		}

		/// <summary>
		/// DataHoraAbertura
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="null")]
		[Editable(true)]
		[Display(Name = "Abertura", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "DataHoraAbertura")]
		[XmlAttribute]
		public DateTime? DataHoraAbertura
		{
			get
			{
				return _DataHoraAbertura;
			}
			set
			{
				// Nullable DateTime equality compares the stored date and time, so two values
				// naming the same moment with different Kind still compare equal; null versus a
				// date counts as a change.
				if (_DataHoraAbertura != value)
				{
					ValidateProperty("DataHoraAbertura", value);
					RaiseDataMemberChanging("DataHoraAbertura");
					_DataHoraAbertura = value;
					RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}

		/// <summary>
		/// DataHoraFechamento
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="null")]
		[Editable(true)]
		[Display(Name = "Fechamento", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "DataHoraFechamento")]
		[XmlAttribute]
		public DateTime? DataHoraFechamento
		{
			get
			{
				return _DataHoraFechamento;
			}
			set
			{
				// Same nullable DateTime rule as DataHoraAbertura.
				if (_DataHoraFechamento != value)
				{
					ValidateProperty("DataHoraFechamento", value);
					RaiseDataMemberChanging("DataHoraFechamento");
					_DataHoraFechamento = value;
					RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}

		/// <summary>
		/// IdTerminal
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 28, AutoGenerateField = false)]
		[DataMember(IsRequired = true, Name = "IdTerminal")]
		[XmlAttribute]
		public int? IdTerminal
		{
			get
			{
				return _IdTerminal;
			}
			set
			{
				// Nullable int: null and 0 differ, so moving from null to 0 raises notifications.
				if (_IdTerminal != value)
				{
					ValidateProperty("IdTerminal", value);
					RaiseDataMemberChanging("IdTerminal");
					_IdTerminal = value;
					RaiseDataMemberChanged("IdTerminal");
				}
			}
		}

		/// <summary>
		/// DescTerminal
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Terminal", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "DescTerminal")]
		[XmlAttribute]
		public string DescTerminal
		{
			get
			{
				return _DescTerminal;
			}
			set
			{
				// String compared by value, with the same null-versus-empty rule as the other
				// strings.
				if (_DescTerminal != value)
				{
					ValidateProperty("DescTerminal", value);
					RaiseDataMemberChanging("DescTerminal");
					_DescTerminal = value;
					RaiseDataMemberChanged("DescTerminal");
				}
			}
		}

		/// <summary>
		/// IdCtrlConferencia
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Id Ctrl Conferencia", Description = "", Order = 28, AutoGenerateField = false)]
		[DataMember(IsRequired = true, Name = "IdCtrlConferencia")]
		[XmlAttribute]
		public int? IdCtrlConferencia
		{
			get
			{
				return _IdCtrlConferencia;
			}
			set
			{
				// Nullable int with the same null-versus-zero rule as IdTerminal.
				if (_IdCtrlConferencia != value)
				{
					ValidateProperty("IdCtrlConferencia", value);
					RaiseDataMemberChanging("IdCtrlConferencia");
					_IdCtrlConferencia = value;
					RaiseDataMemberChanged("IdCtrlConferencia");
				}
			}
		}

		/// <summary>
		/// IdCaixaCtrl
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Id Controle", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "IdCaixaCtrl")]
		[XmlAttribute]
		public long? IdCaixaCtrl
		{
			get
			{
				return _IdCaixaCtrl;
			}
			set
			{
				// Nullable long; a null and 0 are separate states for this value.
				if (_IdCaixaCtrl != value)
				{
					ValidateProperty("IdCaixaCtrl", value);
					RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}

		/// <summary>
		/// IdBeltaroConf
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="0")]
		[Editable(true)]
		[Display(Name = "Id Beltaro Conf", Description = "", Order = 0, AutoGenerateField = false)]
		[DataMember(IsRequired = true, Name = "IdBeltaroConf")]
		[XmlAttribute]
		public int IdBeltaroConf
		{
			get
			{
				return _IdBeltaroConf;
			}
			set
			{
				// Non-nullable int, so a missing value can only be represented as 0.
				if (_IdBeltaroConf != value)
				{
					ValidateProperty("IdBeltaroConf", value);
					RaiseDataMemberChanging("IdBeltaroConf");
					_IdBeltaroConf = value;
					RaiseDataMemberChanged("IdBeltaroConf");
				}
			}
		}

		/// <summary>
		/// ObsConferencia
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Obs. Conferência", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "ObsConferencia")]
		[XmlAttribute]
		public string ObsConferencia
		{
			get
			{
				return _ObsConferencia;
			}
			set
			{
				// The guarded setter applies here too; editing to the same text raises nothing.
				if (_ObsConferencia != value)
				{
					ValidateProperty("ObsConferencia", value);
					RaiseDataMemberChanging("ObsConferencia");
					_ObsConferencia = value;
					RaiseDataMemberChanged("ObsConferencia");
				}
			}
		}

		/// <summary>
		/// ObsIntegracao
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "Obs. Integração", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "ObsIntegracao")]
		[XmlAttribute]
		public string ObsIntegracao
		{
			get
			{
				return _ObsIntegracao;
			}
			set
			{
				// String compared by value; only a real change reaches validation.
				if (_ObsIntegracao != value)
				{
					ValidateProperty("ObsIntegracao", value);
					RaiseDataMemberChanging("ObsIntegracao");
					_ObsIntegracao = value;
					RaiseDataMemberChanged("ObsIntegracao");
				}
			}
		}

		/// <summary>
		/// Editado
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvEditado];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "Editado")]
		[XmlAttribute]
		public int Editado
		{
			get
			{
				return _Editado;
			}
			set
			{
				// Changing this code changes what EditadoName returns on its next read, since that
				// getter recomputes from it.
				if (_Editado != value)
				{
					ValidateProperty("Editado", value);
					RaiseDataMemberChanging("Editado");
					_Editado = value;
					RaiseDataMemberChanged("Editado");
				}
			}
		}

		/// <summary>
		/// IdBandeiraTef
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"\"")]
		[Editable(true)]
		[Display(Name = "Cod. Bandeira Rede", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "IdBandeiraTef")]
		[XmlAttribute]
		public string IdBandeiraTef
		{
			get
			{
				return _IdBandeiraTef;
			}
			set
			{
				// String code compared by value, following the shared setter pattern.
				if (_IdBandeiraTef != value)
				{
					ValidateProperty("IdBandeiraTef", value);
					RaiseDataMemberChanging("IdBandeiraTef");
					_IdBandeiraTef = value;
					RaiseDataMemberChanged("IdBandeiraTef");
				}
			}
		}

		/// <summary>
		/// LxCodTefRede
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"\"")]
		[Editable(true)]
		[Display(Name = "Cod. Rede", Description = "", Order = 0, AutoGenerateField = true)]
		[DataMember(IsRequired = true, Name = "LxCodTefRede")]
		[XmlAttribute]
		public string LxCodTefRede
		{
			get
			{
				return _LxCodTefRede;
			}
			set
			{
				// Last of the scalar properties using the shared setter pattern.
				if (_LxCodTefRede != value)
				{
					ValidateProperty("LxCodTefRede", value);
					RaiseDataMemberChanging("LxCodTefRede");
					_LxCodTefRede = value;
					RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}

		/// <summary>
		/// EntityParentUniqueKey
		/// </summary>
		[Editable(true)]
		[DataMember(Name = "EntityParentUniqueKey")]
		[XmlAttribute]
		public Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// EntityUniqueKey
		/// </summary>
		[Editable(true)]
		[Key]
		[DataMember(Name = "EntityUniqueKey")]
		[XmlAttribute]
		public Guid EntityUniqueKey
		{
			get
			{
				// The key is created on first read, so it stays stable afterwards, and
				// AdjustHierarchyForSaving and the association attributes can rely on it. Two
				// reads of a fresh row return the same Guid.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();

				return _entityUniqueKey;
			}
			set
			{
				if (_entityUniqueKey != value)
				{
					// Setting the key goes through the same validate, changing, store and changed
					// sequence as the scalar properties; assigning the key already held is
					// skipped.
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}


		/// <summary>
		/// ConferenciaTotais
		/// </summary>
		[Display(AutoGenerateField = false)]
		[DataMember(Name = "ConferenciaTotais")]
		[Association("FK_ConferenciaTotais_ConferenciaVendasLoja", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[XmlAttribute]
		public ConferenciaTotais ConferenciaTotais
		{
			get
			{
				// Returns whatever LoadParent or a caller last stored; no query runs on read.
				return _ConferenciaTotais;
			}
			// This setter neither validates nor raises changing notifications; it signals the
			// change under the property's own name.
			set
			{
				// Compared by reference equality unless ConferenciaTotais defines its own, so
				// reassigning the same instance raises nothing.
				if (_ConferenciaTotais != value)
				{
					// LoadParent assigns here, so a query that finds nothing replaces a previously
					// loaded parent with null and raises the notification.
					_ConferenciaTotais = value;
					RaisePropertyChanged("ConferenciaTotais");
				}
			}
		}

		/// <summary>
		/// ConferenciaVendaAtendimentoLojaList
		/// </summary>
		[Display(AutoGenerateField = false)]
		[DataMember(Name = "ConferenciaVendaAtendimentoLojaList")]
		[Association("FK_ConferenciaVendasLoja_ConferenciaVendaAtendimentoLoja", "EntityUniqueKey", "EntityParentUniqueKey")]
		[Include][Composition]
		[XmlIgnore]
		[SoapIgnore]
		[XmlAttribute]
		public IEnumerable<ConferenciaVendaAtendimentoLoja> ConferenciaVendaAtendimentoLojaList
		{
			get
			{
				// Lazy creation means readers never get null, but it also means a plain read turns
				// a null field into an empty List without any notification.
				if (_ConferenciaVendaAtendimentoLojaList == null)
					_ConferenciaVendaAtendimentoLojaList = new List<ConferenciaVendaAtendimentoLoja>();

				return _ConferenciaVendaAtendimentoLojaList;
			}
			set
			{
				// Compared by reference: assigning a new array with the same children still counts
				// as a change, while assigning the same collection instance does not.
				if (_ConferenciaVendaAtendimentoLojaList != value)
				{
					// FillDetails stores arrays here and AdjustHierarchyForSaving stores a List,
					// so code using this property should rely only on IEnumerable.
					_ConferenciaVendaAtendimentoLojaList = value;
					RaisePropertyChanged("ConferenciaVendaAtendimentoLojaList");
				}
			}
		}

		/// <summary>
		/// Cache for the status display text; the getter below rewrites it on every read.
		/// </summary>
		private string _lxStatusConferenciaName;
		/// <summary>
		/// Returns the code-to-text map from the LX_STATUS_CONFERENCIA_CTRL domain;
		/// LxStatusConferenciaName looks up its keys there as strings.
		/// </summary>
		public Dictionary<string, string> GetLxStatusConferenciaValues() 
		{
			// The map is fetched again on each call, and each read of LxStatusConferenciaName
			// calls it.
			return LX_STATUS_CONFERENCIA_CTRL.GetValues();
		}

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[DataMember(IsRequired = false, Name = "LxStatusConferenciaName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Status", Description = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string LxStatusConferenciaName
		{
			get
			{
				// If IsNull reports the status as null, the display text is set to empty.
				if (this.LxStatusConferencia.IsNull())
				{
					_lxStatusConferenciaName = string.Empty;
				} 
				else 
				{
					// The byte is turned into its decimal string, so status 3 is looked up under
					// the key "3".
					string id = this.LxStatusConferencia.ToString();
					Dictionary<string, string> values = GetLxStatusConferenciaValues();
					// A code missing from the domain map gives an empty string rather than an
					// exception.
					string value = values.ContainsKey(id) ? values[id] : string.Empty;
					// The comparison only avoids a redundant write; either way the field ends up
					// equal to the looked-up value.
					if (value != _lxStatusConferenciaName)
						_lxStatusConferenciaName = value;
				}	

				// The result always reflects the current LxStatusConferencia, so a value stored
				// through the setter is replaced on the next read.
				return _lxStatusConferenciaName;
			}
			// Stores the given text only until the next read recomputes it from
			// LxStatusConferencia.
			set { _lxStatusConferenciaName = value; }
		}

		/// <summary>
		/// Cache for the Editado display text; the getter below rewrites it on every read.
		/// </summary>
		private string _editadoName;
		public Dictionary<string, string> GetEditadoValues() 
		{
			// Returns the code-to-text map from the DmvEditado domain, used by EditadoName for its
			// lookups.
			return DmvEditado.GetValues();
		}

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[DataMember(IsRequired = false, Name = "EditadoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public string EditadoName
		{
			get
			{
				// If IsNull reports Editado as null, the display text is set to empty.
				if (this.Editado.IsNull())
				{
					_editadoName = string.Empty;
				} 
				else 
				{
					// The int is turned into its decimal string, so Editado 1 is looked up under
					// the key "1".
					string id = this.Editado.ToString();
					Dictionary<string, string> values = GetEditadoValues();
					// A code missing from the map gives an empty string, so an unknown Editado
					// shows as blank.
					string value = values.ContainsKey(id) ? values[id] : string.Empty;
					if (value != _editadoName)
						_editadoName = value;
				}	

				// Always derived from the current Editado value, so a value stored through the
				// setter does not last past the next read.
				return _editadoName;
			}
			// Accepts text, but the getter recomputes it from Editado on every read.
			set { _editadoName = value; }
		}

		#endregion

	}
}
