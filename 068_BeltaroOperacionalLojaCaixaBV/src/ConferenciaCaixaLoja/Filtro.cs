/*
 * Serves as the root of an entity tree used as a search filter, holding the stores, dates, payment
 * types, cash periods and terminals a user can pick, plus a list of totals. OnSearchingReplacement
 * reads the search criteria and queries LJV_CTRL_CONFERENCIA through BeltaroOperacional. It then
 * builds one Filtro with its store tree already filled. FillDetails instead loads missing children
 * through ConferenciaCaixaLojaDomainService, GetFlatEntities walks the loaded tree and
 * ResetDetails clears it. AdjustHierarchyForSaving links loose child entries of a ChangeSet back
 * to this parent. Parent and children are joined by equal Id values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
using Beltaro.Operacional.Loja.Caixa.BV;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	/// <summary>
	/// The 'Filtro' entity class.
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Filtro,Filtro.LojasSelecionar,LojasSelecionar.LojasDataSelecionar,LojasSelecionar.LojaTipoPgtoSelecionar,LojasSelecionar.LojaPeriodoSelecionar,LojasSelecionar.LojaTerminalSelecionar,Filtro.ConferenciaTotais,ConferenciaTotais.ConferenciaCaixasLoja,ConferenciaCaixasLoja.ConferenciaCaixaLancamentoLoja,ConferenciaTotais.ConferenciaVendasLoja,ConferenciaVendasLoja.ConferenciaVendaAtendimentoLoja,ConferenciaVendaAtendimentoLoja.LjvAtendimentoPgtoAlteracao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "Filtro.EntityUniqueKey", IsUpdatable = false)]
    [DataContract(IsReference = false, Name = "Filtro")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro")]
	public class Filtro : Entity
	{
        #region Constructors

        /// <summary>
		/// Create a new 'Filtro' instance.
		/// </summary>
		public Filtro() : this(true)
		{
		}

        /// <summary>
        /// Create a new 'Filtro' instance.
        /// If setDefaults is true, properties with default values will be
        /// initialized to those defaults.
        /// </summary>
		public Filtro(bool setDefaults)
		{
			// Only the parameterless constructor passes true. With false, TipoConferenciaCaixa
			// stays 0 and its setter, with validation and change events, is never run.
			if (setDefaults)
            {
				TipoConferenciaCaixa = 1;
            }
		}

        #endregion

        #region Methods

        /// <summary>
        /// Returns this entity first, then every entity under it in depth-first order. Each
        /// LojasSelecionar subtree comes in list order, then each ConferenciaTotais subtree, as
        /// produced by the children's own GetFlatEntities. Because the collection getters create an
        /// empty list when unset, an unloaded branch adds nothing.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object> { this };
            if (LojasSelecionarList != null && LojasSelecionarList.Count() > 0)
            {
                foreach (var item in LojasSelecionarList)
                {
                    result.AddRange(item.GetFlatEntities());
                }
            }
            if (ConferenciaTotaisList != null && ConferenciaTotaisList.Count() > 0)
            {
                foreach (var item in ConferenciaTotaisList)
                {
                    result.AddRange(item.GetFlatEntities());
                }
            }
            return result;
        }

		/// <summary>
		/// Clears the loaded tree recursively. Each child resets its own details before the parent
		/// drops its list. Assigning null raises a property change. The next read of the list then
		/// returns a fresh empty List, so a later FillDetails reloads it from the service.
		/// </summary>
		public virtual void ResetDetails()
        {
            if(LojasSelecionarList != null)
            {
                foreach(var item in LojasSelecionarList)
                {
                    item.ResetDetails();
                }
                LojasSelecionarList = null;
            }
            if(ConferenciaTotaisList != null)
            {
                foreach(var item in ConferenciaTotaisList)
                {
                    item.ResetDetails();
                }
                ConferenciaTotaisList = null;
            }
        }

        /// <summary>
        /// Loads the child collections named in viewNames (null means all) through the domain
        /// service, then lets each child fill its own children with the same arguments. The
        /// caller's serialized EntitySearch list is the base filter, and an Id == this.Id search is
        /// appended for the child view. With take above zero, only the first take rows come from
        /// the paged method; zero or less fetches every row without associations.
        /// </summary>
        public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if(viewNames == null || viewNames.Contains("LojasSelecionar"))
            {
                // Deserialized afresh in each branch, so the Id filter added for LojasSelecionar
                // never reaches the ConferenciaTotais search. A null or empty string starts from
                // an empty list.
                var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
                var entitySearch = new EntitySearch("LojasSelecionar");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BooleanOperator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantExpression, Id));
                entitySearchList.Add(entitySearch);
                var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                // A list that already holds items is kept and only descended into, for example the
                // store list built by OnSearchingReplacement.
                if (LojasSelecionarList == null || LojasSelecionarList.Count() == 0)
                {
                    LojasSelecionarList = take > 0 ? context.GetPagedLojasSelecionar(serializedSearch, 0, take, jEntitySearch).ToArray() : context.GetLojasSelecionarByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Select(r => r).ToArray();
                }
                foreach (var item in LojasSelecionarList)
                {
                    // Children get the original serializedEntitySearch, not serializedSearch. Each
                    // level therefore appends only its own Id filter to the caller's base list.
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
            if(viewNames == null || viewNames.Contains("ConferenciaTotais"))
            {
                var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
                var entitySearch = new EntitySearch("ConferenciaTotais");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BooleanOperator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantExpression, Id));
                entitySearchList.Add(entitySearch);
                var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                if (ConferenciaTotaisList == null || ConferenciaTotaisList.Count() == 0)
                {
                    ConferenciaTotaisList = take > 0 ? context.GetPagedConferenciaTotais(serializedSearch, 0, take, jEntitySearch).ToArray() : context.GetConferenciaTotaisByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Select(r => r).ToArray();
                }
                foreach (var item in ConferenciaTotaisList)
                {
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }

        /// <summary>
        /// Builds the single Filtro that the search returns. Only the first EntitySearch is read.
        /// With an empty or null list, dates stay at DateTime.MinValue, and the type defaults to
        /// 1. The result always has exactly one element, whose Id is 1.
        /// </summary>
        public static IEnumerable<Filtro> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            var dataInicial = new DateTime();
            var dataFinal = new DateTime();
            var idLoja = 0;
            var idBandeiraRede = 0;
            string codLoja = string.Empty;
            string descLoja = string.Empty;
            var tipoConferenciaCaixa = 1;
            // Only the first search in the list is read. If GetExpressionValue yields null for the
            // dates, Convert.ToDateTime gives DateTime.MinValue. A missing DataFinal then limits
            // the range to rows dated MinValue.
            if (entitySearchList != null && entitySearchList.Count > 0)
            {
                var entitySearch = entitySearchList[0];
                dataInicial = Convert.ToDateTime(entitySearch.GetExpressionValue("DataInicial"));
                dataFinal = Convert.ToDateTime(entitySearch.GetExpressionValue("DataFinal"));
                idBandeiraRede = Convert.ToInt32(entitySearch.GetExpressionValue("IdBandeiraRede"));
                tipoConferenciaCaixa = Convert.ToInt32(entitySearch.GetExpressionValue("TipoConferenciaCaixa"));
                idLoja = Convert.ToInt32(entitySearch.GetExpressionValue("IdLoja"));
                codLoja = Convert.ToString(entitySearch.GetExpressionValue("CodLoja"));
                descLoja = Convert.ToString(entitySearch.GetExpressionValue("DescLoja"));
            }

			var integrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
			var divergencia = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value);
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();

            // The context is not disposed in this method. The period and terminal queries assigned
            // below stay deferred and run through it when they are enumerated.
            var operacional = new BeltaroOperacional();

            // query remains an IQueryable. Every later Select, Any or ToList sends a new database
            // query carrying all filters added up to that point, so each store in the loop costs
            // several round trips.
            var query = operacional.LJV_CTRL_CONFERENCIA.Include("LJV_CTRL")
                                                        .Include("LJV_CTRL.LJV_LOJA")
                                                        .Include("LJV_CAIXA_CTRL")
                                                        .Include("LJV_TIPO_PGTO")
                                                        .Include("LJV_TERMINAL")
                                                        .Where(w => w.DATA_MOV >= dataInicial && w.DATA_MOV <= dataFinal && w.LX_ID_TIPO_PGTO != 14);

            // A null group id from UserServiceHelper adds no group filter, so rows of every group
            // stay in.
            if (idGpecon != null)
            {
                query = query.Where(w => w.LJV_CTRL.ID_GPECON == idGpecon);
            }

			List<int> idLojas = new List<int>();
			// A positive store id wins over the code list. Only that one store is kept, and
			// CodLoja is not consulted for filtering.
			if (idLoja > 0)
				idLojas.Add(idLoja);
			else
			{
				// CodLoja is read as a comma-separated list with single quotes stripped, so
				// "'001','002'" becomes 001 and 002, matched against COD_LOJA. Spaces are not
				// trimmed: "001, 002" looks up " 002".
				var lstCodLoja = codLoja.Replace("'", "").Split(',').ToList();
				idLojas = operacional.LJV_LOJA.Where(w => lstCodLoja.Contains(w.COD_LOJA)).Select(s => s.ID_LOJA).ToList();
			}

			// When no store was resolved, for instance when the codes match no LJV_LOJA row, no
			// store filter is added and every store in the date range is listed.
			if (idLojas.Any())
			{
                // idLojas is a local list, so Contains becomes a membership test inside the
                // translated query.
                query = query.Where(w => idLojas.Contains(w.LJV_CTRL.LJV_LOJA.ID_LOJA));
			}

			// Goal 1, or a missing goal read as 0, lists everything not yet integrated, including
			// divergent rows. Any other value lists only rows that are integrated or divergent.
			if (tipoConferenciaCaixa == 1 || tipoConferenciaCaixa == 0)
            {
                query = query.Where(w => (int)w.LX_STATUS_CONFERENCIA != integrado);
            }
            else
            {
                query = query.Where(w => (int)w.LX_STATUS_CONFERENCIA == integrado || (int)w.LX_STATUS_CONFERENCIA == divergencia);
            }

			// Id 1 is the association key. The store entries built below also get Id 1, so
			// FK_Filtro_LojasSelecionar (Id to Id) links them to this entity. A type of 0 is
			// stored as 1, matching the constructor default.
			var result = new List<Filtro>();
            var entity = new Filtro
            {
                Id = 1,
                DataInicial = dataInicial,
                DataFinal = dataFinal,
                IdBandeiraRede = idBandeiraRede,
                TipoConferenciaCaixa = tipoConferenciaCaixa == 0 ? 1 : tipoConferenciaCaixa
            };

            // Creates one unselected LojasSelecionar per distinct store among the filtered rows.
            // Distinct runs on the anonymous projection in the database before any entity is
            // created.
            entity.LojasSelecionarList = query.Select(s => new { IdLoja = s.LJV_CTRL.LJV_LOJA.ID_LOJA, CodLoja = s.LJV_CTRL.LJV_LOJA.COD_LOJA, DescLoja = s.LJV_CTRL.LJV_LOJA.DESC_LOJA }).Distinct().Select(s => new LojasSelecionar { Id = 1, Selecionar = false, IdLoja = s.IdLoja, CodLoja = s.CodLoja, DescLoja = s.DescLoja }).ToList();

            // For each store, the shared query is narrowed to that store's rows and projected into
            // pick lists. Dates and payment types are materialized with ToList, while periods and
            // terminals are assigned as unexecuted queries.
            foreach (var item in entity.LojasSelecionarList)
            {

                item.LojasDataSelecionarList = query.Where(w => w.LJV_CTRL.LJV_LOJA.ID_LOJA == item.IdLoja).Select(s => new { IdLoja = s.LJV_CTRL.LJV_LOJA.ID_LOJA, Data = s.DATA_MOV }).Distinct().Select(s => new LojasDataSelecionar { Selecionar = false, IdLoja = item.IdLoja, Data = (DateTime?)s.Data }).ToList();

                // Rows without a payment type are left out here and offered separately below.
                item.LojaTipoPgtoSelecionarList = query.Where(w => w.LJV_CTRL.LJV_LOJA.ID_LOJA == item.IdLoja && w.LX_ID_TIPO_PGTO != null).Select(s => new { IdLoja = s.LJV_CTRL.LJV_LOJA.ID_LOJA, LxIdTipoPgto = s.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO, TipoPagamento = s.LJV_TIPO_PGTO.DESC_TIPO_PGTO }).Distinct().Select(s => new LojaTipoPgtoSelecionar { Selecionar = false, IdLoja = item.IdLoja, LxIdTipoPgto = s.LxIdTipoPgto, TipoPagamento = s.TipoPagamento }).ToList();

                // If the store has rows with no payment type, one extra entry with code 99 and the
                // label Movimento de Caixa is appended; its Selecionar keeps its default. The list
                // is copied with ToList because the property is typed IEnumerable.
                if (query.Any(w => w.LJV_CTRL.LJV_LOJA.ID_LOJA == item.IdLoja && w.LX_ID_TIPO_PGTO == null))
                {
                    var listaTipoPgto = item.LojaTipoPgtoSelecionarList.ToList();
                    listaTipoPgto.Add(new LojaTipoPgtoSelecionar { IdLoja = item.IdLoja, LxIdTipoPgto = 99, TipoPagamento = "Movimento de Caixa" });
                    item.LojaTipoPgtoSelecionarList = listaTipoPgto;
                }

                // Periods are assigned only when the store has rows with a cash control. The
                // non-null filter makes the cast of ID_CAIXA_CTRL to long valid, and entries are
                // ordered by opening time. With no such rows, the property is left as the child
                // entity sets it.
                if (query.Any(w => w.LJV_CTRL.LJV_LOJA.ID_LOJA == item.IdLoja && w.ID_CAIXA_CTRL != null))
                {
                    item.LojaPeriodoSelecionarList = query.Where(w => w.LJV_CTRL.LJV_LOJA.ID_LOJA == item.IdLoja && w.ID_CAIXA_CTRL != null).Select(s => new { IdLoja = s.LJV_CTRL.LJV_LOJA.ID_LOJA, IdCaixaCtrl = s.ID_CAIXA_CTRL, DataHoraAbertura = s.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA, DataHoraFechamento = s.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO }).Distinct().Select(s => new LojaPeriodoSelecionar { IdLoja = item.IdLoja, Selecionar = false, IdCaixaCtrl = (long)s.IdCaixaCtrl, DataHoraAbertura = s.DataHoraAbertura, DataHoraFechamento = s.DataHoraFechamento }).OrderBy(ob => ob.DataHoraAbertura);
                }
                // Terminals follow the same rule as periods, without ordering.
                if (query.Any(w => w.LJV_CTRL.LJV_LOJA.ID_LOJA == item.IdLoja && w.ID_TERMINAL != null))
                {
                    item.LojaTerminalSelecionarList = query.Where(w => w.LJV_CTRL.LJV_LOJA.ID_LOJA == item.IdLoja && w.ID_TERMINAL != null).Select(s => new { IdLoja = s.LJV_CTRL.LJV_LOJA.ID_LOJA, IdTerminal = s.LJV_TERMINAL.ID_TERMINAL, DescTerminal = s.LJV_TERMINAL.DESC_TERMINAL }).Distinct().Select(s => new LojaTerminalSelecionar { IdLoja = item.IdLoja, Selecionar = false, IdTerminal = s.IdTerminal, DescTerminal = s.DescTerminal });
                }
            }

            // Store fields are copied back only when a single store id was given. A search by code
            // list leaves IdLoja, CodLoja and DescLoja unset on the result.
            if (idLoja > 0)
            {
                entity.IdLoja = idLoja;
                entity.CodLoja = codLoja;
                entity.DescLoja = descLoja;
            }

            result.Add(entity);

            // AsQueryable wraps the in-memory list. Any further operators the caller applies run
            // in memory over this single entity.
            return result.AsQueryable();
		}


        /// <summary>
        /// Rebuilds parent-child links in a ChangeSet whose entries arrived without associations.
        /// Candidates are entries with no Filtro, no Associations, no OriginalAssociations, and an
        /// Id equal to this Id. They are adopted only while this entity's own list is still empty.
        /// Each adopted child gets this entry's index under Filtro and then adjusts its own
        /// descendants. Returns true when at least one collection was adopted.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var result = false;

            // Requiring null Associations keeps entries that are already linked out of the
            // candidates. It also ensures the new dictionary assigned below never overwrites
            // existing links.
            var listLojasSelecionarList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojasSelecionar && ((LojasSelecionar)e.Entity).Filtro == null && e.Associations == null && e.OriginalAssociations == null && (((LojasSelecionar)e.Entity).Id == this.Id)).ToList();

            if (listLojasSelecionarList.Count > 0 && LojasSelecionarList.Count() == 0)
            {
                LojasSelecionarList = listLojasSelecionarList.Select(e => (LojasSelecionar)e.Entity).ToList();

                var listLojasSelecionarListPosition = new List<int>();

                // Indexes are positions in ChangeSetEntries. With this entry at 0 and children at
                // 2 and 5, each child gets Filtro [0] and this entry gets LojasSelecionarList [2,
                // 5].
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in listLojasSelecionarList)
                {
                    listLojasSelecionarListPosition.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((LojasSelecionar)e.Entity).Filtro = this;
                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Filtro", new int[] { thisIndex });
                    ((LojasSelecionar)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }
                result = true;

                // Dictionary.Add throws on a duplicate key. The entry must therefore not already
                // hold LojasSelecionarList, which also holds for ConferenciaTotaisList below.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LojasSelecionarList", listLojasSelecionarListPosition.ToArray());
            }

            // Same adoption rules as above, applied to ConferenciaTotais entries. The result stays
            // true if either branch adopted anything.
            var listConferenciaTotaisList = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaTotais && ((ConferenciaTotais)e.Entity).Filtro == null && e.Associations == null && e.OriginalAssociations == null && (((ConferenciaTotais)e.Entity).Id == this.Id)).ToList();

            if (listConferenciaTotaisList.Count > 0 && ConferenciaTotaisList.Count() == 0)
            {
                ConferenciaTotaisList = listConferenciaTotaisList.Select(e => (ConferenciaTotais)e.Entity).ToList();

                var listConferenciaTotaisListPosition = new List<int>();

                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in listConferenciaTotaisList)
                {
                    listConferenciaTotaisListPosition.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((ConferenciaTotais)e.Entity).Filtro = this;
                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Filtro", new int[] { thisIndex });
                    ((ConferenciaTotais)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }
                result = true;

                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("ConferenciaTotaisList", listConferenciaTotaisListPosition.ToArray());
            }


            return result;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every scalar property follows this pattern. The setter does nothing when the value is
        /// unchanged. Otherwise it calls ValidateProperty before raising the changing event, then
        /// stores the value and raises the changed event.
        /// </summary>
        [DataMember(Name = "DataFinal", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Final", Description = "Período de no máximo 5 dias", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"null", IsSuggestion = false, LookUpInfo = @"")]
		public DateTime? DataFinal
		{
			get
			{
				return _DataFinal;
			}

			set
			{
				if (_DataFinal != value)
				{
					ValidateProperty("DataFinal", value);
					RaiseDataMemberChanging("DataFinal");
					_DataFinal = value;
					RaiseDataMemberChanged("DataFinal");
				}
			}
		}
		private DateTime? _DataFinal;
		/// <summary>
		/// This property is the wrapped access to the 'DataInicial' entity field.
		/// </summary>
        [DataMember(Name = "DataInicial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Inicial", Description = "Período de no máximo 5 dias", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"null", IsSuggestion = false, LookUpInfo = @"")]
		public DateTime? DataInicial
		{
			// With DataFinal, this forms the inclusive DATA_MOV range that OnSearchingReplacement
			// copies onto the built entity.
			get
			{
				return _DataInicial;
			}

			set
			{
				if (_DataInicial != value)
				{
					ValidateProperty("DataInicial", value);
					RaiseDataMemberChanging("DataInicial");
					_DataInicial = value;
					RaiseDataMemberChanged("DataInicial");
				}
			}
		}
		private DateTime? _DataInicial;

		/// <summary>
		/// This property is the wrapped access to the 'IdBandeiraRede' entity field.
		/// </summary>
        [DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"0", IsSuggestion = false, LookUpInfo = @"")]
		public int IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}

			set
			{
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		private int _IdBandeiraRede;

		/// <summary>
		/// This property is the wrapped access to the 'TipoConferenciaCaixa' entity field.
		/// </summary>
        [DataMember(IsRequired = true, Name = "TipoConferenciaCaixa", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Objetivo da Conferência", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvTipoConferenciaCaixa];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"1", IsSuggestion = false, LookUpInfo = @"")]
		public int TipoConferenciaCaixa
		{
			// Chooses which status rows OnSearchingReplacement lists; its display text is resolved
			// through TipoConferenciaCaixaName.
			get
			{
				return _TipoConferenciaCaixa;
			}

			set
			{
				if (_TipoConferenciaCaixa != value)
				{
					ValidateProperty("TipoConferenciaCaixa", value);
					RaiseDataMemberChanging("TipoConferenciaCaixa");
					_TipoConferenciaCaixa = value;
					RaiseDataMemberChanged("TipoConferenciaCaixa");
				}
			}
		}
		private int _TipoConferenciaCaixa;

		/// <summary>
		/// This property is the wrapped access to the 'CodLoja' entity field.
		/// </summary>
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[200];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaFiltro];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLojaFiltro];LookUpFinalize[finalizeLookUpLjvLojaFiltro];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"", IsSuggestion = false, LookUpInfo = @"System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLojaFiltro##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable###true#false")]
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
		private string _CodLoja;

		/// <summary>
		/// This property is the wrapped access to the 'DescLoja' entity field.
		/// </summary>
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaFiltro];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLojaFiltro];LookUpFinalize[finalizeLookUpLjvLojaFiltro];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"", IsSuggestion = false, LookUpInfo = @"System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLojaFiltro##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable###true#false")]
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
		private string _DescLoja;

		/// <summary>
		/// This property is the wrapped access to the 'IdLoja' entity field.
		/// </summary>
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaFiltro];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLjvLojaFiltro];LookUpFinalize[finalizeLookUpLjvLojaFiltro];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[0];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"0", IsSuggestion = false, LookUpInfo = @"Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLojaFiltro##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#IQueryable###true#false")]
		public int IdLoja
		{
			// A positive value in the search restricts the query to that one store and is echoed
			// back here.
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
		private int _IdLoja;

		/// <summary>
		/// This property is the wrapped access to the 'Id' entity field.
		/// </summary>
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"", IsSuggestion = false, LookUpInfo = @"")]
		public int Id
		{
			// Key of this entity and of both associations. Children are matched to this parent by
			// an equal Id, both in FillDetails searches and in AdjustHierarchyForSaving.
			get
			{
				return _Id;
			}

			set
			{
				if (_Id != value)
				{
					ValidateProperty("Id", value);
					RaiseDataMemberChanging("Id");
					_Id = value;
					RaiseDataMemberChanged("Id");
				}
			}
		}
		private int _Id;

        /// <summary>
        /// This property contains all of the related 'ConferenciaTotais' Entities.
        /// </summary>
        [DataMember(Name = "ConferenciaTotaisList", EmitDefaultValue = true)]
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_Filtro_ConferenciaTotais", "Id", "Id", IsForeignKey = false)]
        public IEnumerable<ConferenciaTotais> ConferenciaTotaisList
        {
            // Never returns null. An unset or null-assigned collection is replaced by an empty
            // List on the first read, so after ResetDetails the Count() == 0 test in FillDetails
            // triggers a reload.
            get
            {
                if (_ConferenciaTotaisList == null)
                    _ConferenciaTotaisList = new List<ConferenciaTotais>();
                return _ConferenciaTotaisList;
            }

            // Compares references only and raises RaisePropertyChanged. Unlike the scalar
            // properties, it runs no validation and no changing event.
            set 
            {
                if (_ConferenciaTotaisList != value)
                {
                    _ConferenciaTotaisList = value;
                    RaisePropertyChanged("ConferenciaTotaisList");
                }
            }
        }
        private IEnumerable<ConferenciaTotais> _ConferenciaTotaisList;

        /// <summary>
        /// This property contains all of the related 'LojasSelecionar' Entities.
        /// </summary>
        [DataMember(Name = "LojasSelecionarList", EmitDefaultValue = true)]
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_Filtro_LojasSelecionar", "Id", "Id", IsForeignKey = false)]
        public IEnumerable<LojasSelecionar> LojasSelecionarList
        {
            // Same lazy empty-list rule as ConferenciaTotaisList, so the null checks in
            // GetFlatEntities and ResetDetails always see a list.
            get
            {
                if (_LojasSelecionarList == null)
                    _LojasSelecionarList = new List<LojasSelecionar>();
                return _LojasSelecionarList;
            }

            set 
            {
                if (_LojasSelecionarList != value)
                {
                    _LojasSelecionarList = value;
                    RaisePropertyChanged("LojasSelecionarList");
                }
            }
        }
        private IEnumerable<LojasSelecionar> _LojasSelecionarList;

	

    
        #region Domain Methods
        
        /// <summary>
        /// Returns the domain values keyed by the type code as a string; TipoConferenciaCaixaName
        /// looks the current code up here.
        /// </summary>
        public Dictionary<string, string> GetTipoConferenciaCaixaValues()
        {
            return DmvTipoConferenciaCaixa.GetValues();
        }
        
        /// <summary>
        /// This property is the wrapped access to the 'TipoConferenciaCaixa' entity field.
        /// </summary>
        [DataMember(IsRequired = false, Name = "TipoConferenciaCaixaName", EmitDefaultValue = true)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Editable(false)]
        [Display(Name = "Objetivo da Conferência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[BeltaroPublicationField(EdmKey = @"", IsSuggestion = false, LookUpInfo = @"")]
        public string TipoConferenciaCaixaName
        {
            // Recomputed from the domain dictionary on every read: type 1 looks up key "1", and a
            // code missing from the dictionary gives an empty string. A value assigned through the
            // setter is replaced on the next read whenever the lookup differs.
            get
            {
                if (TipoConferenciaCaixa.IsNull())
                {
                    _tipoConferenciaCaixaName = String.Empty;
                }
                else
                {
                    var valueToSearch = TipoConferenciaCaixa.ToString();
        
                    Dictionary<string, string> domains = GetTipoConferenciaCaixaValues();
                    string result = domains.ContainsKey(valueToSearch) ? domains[valueToSearch] : String.Empty;
                    if (result != _tipoConferenciaCaixaName)
                        _tipoConferenciaCaixaName = result;
                }
                return _tipoConferenciaCaixaName;
            }
            set
            {
                _tipoConferenciaCaixaName = value;
            }
        }
        private string _tipoConferenciaCaixaName;
        
        #endregion

        #endregion

	}
}
