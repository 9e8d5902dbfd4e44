/*
 * Shows batches of imported purchase orders for a store in the monitor window, and holds the
 * monitor domain service's queries over them. Project maps GALRALIO_PEDIDO_LOTE onto the view and
 * works out StatusCriacao from the pending and error flags. Every query runs AuthorizeQuery first;
 * the search methods then go through Search, which turns the client's serialized and JSON filters
 * into one Entity SQL clause and afterwards applies SetGalralioPedidoLoteBusinessFilter to the
 * projected rows. GetPagedGalralioPedidoLote adds key order and paging on top. IsSecure, DbContext
 * and GetEDM belong to the same partial service.
 */
namespace Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// One batch of purchase orders imported for a store (GALRALIO_PEDIDO_LOTE), as the monitor shows it: when it was
    /// imported, whether it is still pending or failed, and the log of its processing. StatusCriacao is the readable
    /// state derived from the two flags; it has no column, so SetGalralioPedidoLoteBusinessFilter filters it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "GalralioPedidoLote")]
    [BeltaroPublicationView(PrimaryKeys = "GALRALIO_PEDIDO_LOTE.ID_GALRALIO_PEDIDO_LOTE", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedidoLote];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGalralioPedidoLote];ReadOnly[false];Entities[GALRALIO_PEDIDO_LOTE:IdGalralioPedidoLote];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO_LOTE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote")]
    public partial class GalralioPedidoLote : Entity
    {
        /// <summary>
        /// The batch key, shown under the label "Lote" in a numeric box and read-only like every
        /// field of this view.
        /// </summary>
        [DataMember, XmlAttribute, Key, Display(Name = "Lote", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[NumericTextBox];FilterDataKey[GALRALIO_PEDIDO_LOTE.ID_GALRALIO_PEDIDO_LOTE]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_LOTE.ID_GALRALIO_PEDIDO_LOTE", IsSuggestion = false, LookUpInfo = "")]
        public int IdGalralioPedidoLote { get; set; }

        [DataMember, XmlAttribute, Display(Name = "Código da Loja", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_LOTE.COD_LOJA]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_LOTE.COD_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public string CodLoja { get; set; }

        /// <summary>
        /// Shown with date and time to the second; the emission date below shows the short date
        /// only.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "Data de Importação", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];DataFormatString[dd/MM/yyyy HH:mm:ss];FilterDataKey[GALRALIO_PEDIDO_LOTE.DATA_IMPORTACAO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_LOTE.DATA_IMPORTACAO", IsSuggestion = false, LookUpInfo = "")]
        public DateTime DataImportacao { get; set; }

        /// <summary>
        /// Nullable: a batch may have no order emission date.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "Data de Emissão do Pedido", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[DateTimeTextBox];DataFormatString[d];FilterDataKey[GALRALIO_PEDIDO_LOTE.DATA_EMISSAO_PEDIDO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_LOTE.DATA_EMISSAO_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public DateTime? DataEmissaoPedido { get; set; }

        /// <summary>
        /// AutoGenerateField is false on both flags, so they are not shown as columns and are seen
        /// only through StatusCriacao.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "Pendente", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_LOTE.INDICA_PENDENTE]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_LOTE.INDICA_PENDENTE", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaPendente { get; set; }

        /// <summary>
        /// Counts only when the batch is not pending; see the order in Project.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "Erro", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_LOTE.INDICA_ERRO]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_LOTE.INDICA_ERRO", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaErro { get; set; }

        /// <summary>
        /// Processing text of the batch, shown in a multi-line area.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "Log", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextArea];FilterDataKey[GALRALIO_PEDIDO_LOTE.LOG]")]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_LOTE.LOG", IsSuggestion = false, LookUpInfo = "")]
        public string Log { get; set; }

        /// <summary>
        /// Has no BeltaroPublicationField; its FilterDataKey holds the same conditional as Project
        /// instead of a column path.
        /// </summary>
        [DataMember, XmlAttribute, Display(Name = "Status", Order = 7, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[entity0.INDICA_PENDENTE = true ? 'Em Processamento' : entity0.INDICA_ERRO = true? 'Erro':'Concluído']")]
        public string StatusCriacao { get; set; }
    }

    public partial class ModalMonitorPedidoCompraLoteDomainService
    {
        /// <summary>The batches with their state: pending ones are "Em Processamento", failed ones "Erro", the rest "Concluído".</summary>
        private static IQueryable<GalralioPedidoLote> Project(IQueryable<GALRALIO_PEDIDO_LOTE> source)
        {
            // Pending is tested first, so a batch with both flags set reads "Em Processamento".
            // Example: pending false and error true gives "Erro"; both false gives "Concluído".
            return from entity0 in source
                   select new GalralioPedidoLote
                   {
                       IdGalralioPedidoLote = entity0.ID_GALRALIO_PEDIDO_LOTE,
                       CodLoja = entity0.COD_LOJA,
                       DataImportacao = entity0.DATA_IMPORTACAO,
                       DataEmissaoPedido = entity0.DATA_EMISSAO_PEDIDO,
                       IndicaPendente = entity0.INDICA_PENDENTE,
                       IndicaErro = entity0.INDICA_ERRO,
                       Log = entity0.LOG,
                       StatusCriacao = entity0.INDICA_PENDENTE ? "Em Processamento" : (entity0.INDICA_ERRO ? "Erro" : "Concluído"),
                   };
        }

        /// <summary>
        /// Same scheme as the other services: a manual check unless IsSecure is set or the
        /// framework is running exactly this operation.
        /// </summary>
        private void AuthorizeQuery(string operationName)
        {
            // When the current operation has this name and an authorization context exists, the
            // attribute on the method has already been evaluated, so it is not repeated.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != operationName))
            {
                var result = new GalralioPedidoLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Once set, later queries on this service instance skip the check.
                IsSecure = true;
            }
        }

        /// <summary>The batches matching the serialized search and the client's JSON filter; StatusCriacao is filtered on the projection.</summary>
        private IQueryable<GalralioPedidoLote> Search(string serializedEntitySearch, string jEntitySearch)
        {
            // With no serialized search, an empty filter list is used.
            List<EntitySearch> searchFilter = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Deep copy by serializing each filter and reading it back. It is taken before
            // AdjustExcludedFilters, so whatever that call changes in searchFilter does not reach
            // the filters kept for the business filter.
            List<EntitySearch> businessFilter = searchFilter.Select(s => s.ObjectToString().StringToObject<EntitySearch>()).ToList();
            EntitySearch.AdjustExcludedFilters(searchFilter, GetExcludedFilters());
            // Swaps property names for FilterDataKey paths so the remaining filters can be written
            // as Entity SQL.
            var searchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchFilter, typeof(GalralioPedidoLote), true);
            DbContextExtensions.GetEntityQueryExpression(searchExpression, ref whereClause, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list as the serialized search.
                string jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Clauses are joined with " And "; with only one present, it stands alone.
                if (!jWhereClause.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
            }
            // "true" keeps every row when neither filter produced a clause.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            IQueryable<GalralioPedidoLote> query = Project(this.DbContext.GALRALIO_PEDIDO_LOTE.Where(whereClause, parameters.ToArray()));
            // Runs after Project because it works on the view's properties, such as StatusCriacao,
            // which no table column holds.
            SetGalralioPedidoLoteBusinessFilter(ref query, businessFilter);
            return query;
        }

        /// <summary>
        /// The only query exposed to clients here; it applies no filter at all.
        /// </summary>
        [GalralioPedidoLoteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLote()
        {
            AuthorizeQuery("GetGalralioPedidoLote");
            return Project(this.DbContext.GALRALIO_PEDIDO_LOTE);
        }

        /// <summary>
        /// Same projection as GetGalralioPedidoLote, under its own authorization name.
        /// </summary>
        [Ignore]
        [GalralioPedidoLoteQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteNoAssociations()
        {
            AuthorizeQuery("GetGalralioPedidoLoteNoAssociations");
            return Project(this.DbContext.GALRALIO_PEDIDO_LOTE);
        }

        [Ignore]
        [GalralioPedidoLoteQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Each public search is authorized under its own name before Search runs.
            AuthorizeQuery("GetGalralioPedidoLoteByEntitySearch");
            return Search(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [GalralioPedidoLoteQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Returns the same query as GetGalralioPedidoLoteByEntitySearch.
            AuthorizeQuery("GetGalralioPedidoLoteByEntitySearchNoAssociations");
            return Search(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [GalralioPedidoLoteQueryCustomAuthorizationAuto]
        public IQueryable<GalralioPedidoLote> GetPagedGalralioPedidoLote(string serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
        {
            AuthorizeQuery("GetPagedGalralioPedidoLote");
            // Sorting by the key gives Skip a defined order, which LINQ to Entities requires.
            // Example: skip 20, take 10 returns the 21st to 30th batches by ascending
            // IdGalralioPedidoLote among those that pass the filters.
            return Search(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdGalralioPedidoLote).Skip(skip).Take(take);
        }
    }
}
