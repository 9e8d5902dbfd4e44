/*
 * Serves the dashboard's read queries, one set of entry points per view, and every entry point of
 * a view ends in its ByEntitySearchNoAssociations method. That method authorizes the call, builds
 * Entity SQL filter text and parameters from the serialized and J searches through DashViewSearch,
 * and lets the view's OnSearchingReplacement build the rows from them. It then hands the query by
 * reference to the view's business filter. IsSecure carries authorization state across a call
 * chain: the first check that passes sets it, so later calls in the chain skip their checks.
 * Parameterless operations and ByKey lookups pass a null search, which reaches the model rows as
 * the filter text "true".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// The queries of the dashboard's views that no piece holds, written like the service's AtendimentoVendedor queries:
    /// each checks its query attribute when the call did not come as that operation, retargets the filter record's
    /// criteria (LjvAtendimentoDash) to the view, turns the searches into a filter of the view's model rows through their
    /// data keys (excluded filters left out), and applies the view's business filter to the grouped rows.
    /// </summary>
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService
    {
        /// <summary>Throws the attribute's message unless the service is secure, or the call runs as that operation.</summary>
        private void AuthorizeDashQuery(string operationName, Func<AuthorizationResult> authorize)
        {
            // The attribute is evaluated only when IsSecure is still false and the call is not
            // running as the named operation with an authorization context. Example: a client call
            // to GetLoja skips the check inside GetLoja. The nested GetLojaByEntitySearch carries
            // another name, so it evaluates the Loja attribute once, and
            // GetLojaByEntitySearchNoAssociations then finds IsSecure set.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == operationName)))
            {
                // The factory builds a fresh instance of the same attribute type that decorates
                // the calling method and passes this service to its Authorize. Calls that do not
                // arrive as that operation are therefore held to the same rule.
                var authorizationResult = authorize();
                // Any result other than Allowed stops the query with a DomainException carrying
                // the result's message, before any search is parsed or any query is built.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // This method sets IsSecure but never clears it, so once one check on this service
                // instance passes, every later AuthorizeDashQuery call returns without evaluating
                // its attribute.
                IsSecure = true;
            }
        }

        /// <summary>The searches of a view (the filter record's ones retargeted to it) and the filter text of its model rows.</summary>
        private List<EntitySearch> DashViewSearch(string viewName, Type viewType, string serializedEntitySearch, string jEntitySearch, out string whereClause, out List<ObjectParameter> parameters)
        {
            // A null or empty string gives an empty search list, which adds no conditions and
            // leads to the filter text "true" below. Any other text must deserialize as a
            // List<EntitySearch>.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The search named after the view supplies the subquery and EDM metadata. When several
            // searches share that name, only the first is used.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == viewName);
            // With no search for this view, the filter record's LjvAtendimentoDash searches keep
            // their own name and metadata and go on unchanged.
            if (parentEntitySearch != null)
            {
                // ToArray collects the matches before any of them is renamed. Each match then
                // takes the view search's name, subquery info, EDM entity and parent names, and
                // base entity names, so its criteria are read against this view.
                foreach (var entitySearchItem in entitySearch.Where(e => e.EntityName == "LjvAtendimentoDash").ToArray())
                {
                    entitySearchItem.EntityName = parentEntitySearch.EntityName;
                    entitySearchItem.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    entitySearchItem.EdmEntityName = parentEntitySearch.EdmEntityName;
                    entitySearchItem.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    entitySearchItem.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }
            // The out values start empty here. GetEntityQueryExpression appends to the text
            // through ref and adds to this list, and the J conversion adds to the same list, so
            // both parts of the text draw on one parameter set.
            whereClause = string.Empty;
            parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted on the search list before the data-key replacement, so
            // the list that feeds the text reflects that adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The searches' fields are mapped onto viewType's filter data keys. Only the returned
            // list feeds the text; the method itself returns entitySearch.
            var entitySearchReplacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, viewType, true);
            // Builds the Entity SQL predicate over the alias "it" from the replaced searches,
            // appending to whereClause and parameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchReplacedFields, ref whereClause, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J expression is converted against the EDM and can add parameters to the
                // shared list. It is joined with " And " only when the first part is non-empty.
                // For example, "it.A = @p0" plus "it.B > @p1" gives "it.A = @p0 And it.B > @p1",
                // while an empty first part gives the J text alone.
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // A filter with no conditions becomes the literal true, so OnSearchingReplacement
            // still receives a predicate, and that predicate keeps every model row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // Returns the deserialized list after retargeting and excluded-filter adjustment, not
            // the replaced list. The caller passes it to both OnSearchingReplacement and the
            // business filter.
            return entitySearch;
        }

        #region LojaData

        /// <summary>
        /// [Query(HasSideEffects=false)] exposes this as a read-only RIA Services query. It
        /// forwards a null search, so the result is every LojaData row that the business filter
        /// keeps.
        /// </summary>
        [LojaDataQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaData> GetLojaData()
        {
            AuthorizeDashQuery("GetLojaData", () => new LojaDataQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetLojaDataByEntitySearch(null, "");
        }

        /// <summary>
        /// Gives the same rows as GetLojaData, because GetLojaDataByEntitySearch only forwards and
        /// both methods reach GetLojaDataByEntitySearchNoAssociations with a null search.
        /// </summary>
        [LojaDataQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaData> GetLojaDataNoAssociations()
        {
            AuthorizeDashQuery("GetLojaDataNoAssociations", () => new LojaDataQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetLojaDataByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// [Ignore] keeps this overload from becoming a domain operation. It is an in-process entry
        /// point that passes the serialized search and J expression on unchanged.
        /// </summary>
        [LojaDataQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LojaData> GetLojaDataByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetLojaDataByEntitySearch", () => new LojaDataQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetLojaDataByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Every LojaData entry point ends here. Authorization runs first, then the filter text and
        /// parameters are built, then OnSearchingReplacement builds the rows, and the business
        /// filter runs last.
        /// </summary>
        [LojaDataQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LojaData> GetLojaDataByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetLojaDataByEntitySearchNoAssociations", () => new LojaDataQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // The string "LojaData" must match the EntityName of this view's search, because
            // DashViewSearch finds the parent search to retarget to by that name.
            var entitySearch = DashViewSearch("LojaData", typeof(LojaData), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = LojaData.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            // The business filter receives the same search list as OnSearchingReplacement, and may
            // replace query through ref. Whatever it assigns is what the caller receives.
            SetLojaDataBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public LojaData GetLojaDataByKey(Guid entityUniqueKey)
        {
            // The lookup runs the NoAssociations query with no search. It is therefore authorized
            // under the name GetLojaDataByEntitySearchNoAssociations, although ByKey itself
            // carries no attribute, and it sees only rows the business filter keeps.
            return GetLojaDataByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region Loja

        /// <summary>
        /// Same chain as the other views, gated by the Loja attribute. A refusal throws before
        /// GetLojaByEntitySearch runs.
        /// </summary>
        [LojaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Loja> GetLoja()
        {
            AuthorizeDashQuery("GetLoja", () => new LojaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetLojaByEntitySearch(null, "");
        }

        [LojaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Loja> GetLojaNoAssociations()
        {
            AuthorizeDashQuery("GetLojaNoAssociations", () => new LojaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetLojaByEntitySearchNoAssociations(null, "");
        }

        [LojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Loja> GetLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetLojaByEntitySearch", () => new LojaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [LojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Loja> GetLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When GetLoja has already passed a check in this chain, IsSecure is set and this call
            // returns from AuthorizeDashQuery at once. Called directly, it evaluates the Loja
            // attribute under its own name.
            AuthorizeDashQuery("GetLojaByEntitySearchNoAssociations", () => new LojaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // "Loja" selects which search the LjvAtendimentoDash criteria are retargeted to, and
            // typeof(Loja) drives the data-key replacement. Both must name the same view.
            var entitySearch = DashViewSearch("Loja", typeof(Loja), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = Loja.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetLojaBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public Loja GetLojaByKey(Guid entityUniqueKey)
        {
            // Nothing orders the query, so when two rows share a key FirstOrDefault returns
            // whichever comes first in the query's order.
            return GetLojaByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region TipoPagamento

        /// <summary>
        /// A refusal from the TipoPagamento attribute throws a DomainException before any query is
        /// built.
        /// </summary>
        [TipoPagamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<TipoPagamento> GetTipoPagamento()
        {
            AuthorizeDashQuery("GetTipoPagamento", () => new TipoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoByEntitySearch(null, "");
        }

        [TipoPagamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<TipoPagamento> GetTipoPagamentoNoAssociations()
        {
            AuthorizeDashQuery("GetTipoPagamentoNoAssociations", () => new TipoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoByEntitySearchNoAssociations(null, "");
        }

        [TipoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TipoPagamento> GetTipoPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetTipoPagamentoByEntitySearch", () => new TipoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [TipoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TipoPagamento> GetTipoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // jEntitySearch defaults to "", and the entry points without a search pass "", so
            // DashViewSearch skips the J conversion for them.
            AuthorizeDashQuery("GetTipoPagamentoByEntitySearchNoAssociations", () => new TipoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // If the serialized search holds no entry named TipoPagamento, the LjvAtendimentoDash
            // criteria are not retargeted and are passed on under their own name.
            var entitySearch = DashViewSearch("TipoPagamento", typeof(TipoPagamento), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = TipoPagamento.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetTipoPagamentoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public TipoPagamento GetTipoPagamentoByKey(Guid entityUniqueKey)
        {
            // A key that belongs to a row of another view, or to a row the business filter drops,
            // yields null.
            return GetTipoPagamentoByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region TipoPagamentoDetalhado

        /// <summary>
        /// Reaches GetTipoPagamentoDetalhadoByEntitySearchNoAssociations through the ByEntitySearch
        /// forwarder, with one authorization check in the chain at most after the first pass.
        /// </summary>
        [TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhado()
        {
            AuthorizeDashQuery("GetTipoPagamentoDetalhado", () => new TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoDetalhadoByEntitySearch(null, "");
        }

        [TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoNoAssociations()
        {
            AuthorizeDashQuery("GetTipoPagamentoDetalhadoNoAssociations", () => new TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "");
        }

        [TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetTipoPagamentoDetalhadoByEntitySearch", () => new TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The parameters filled by DashViewSearch belong to this call alone, because
            // DashViewSearch creates a new list for each call.
            AuthorizeDashQuery("GetTipoPagamentoDetalhadoByEntitySearchNoAssociations", () => new TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // The view name and type passed here must stay paired with TipoPagamentoDetalhado's
            // own OnSearchingReplacement and business filter below.
            var entitySearch = DashViewSearch("TipoPagamentoDetalhado", typeof(TipoPagamentoDetalhado), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = TipoPagamentoDetalhado.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetTipoPagamentoDetalhadoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public TipoPagamentoDetalhado GetTipoPagamentoDetalhadoByKey(Guid entityUniqueKey)
        {
            // Empty search and "" J text give the filter "true", so only the business filter
            // limits the rows scanned for the key.
            return GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region TipoPagamentoTerminal

        /// <summary>
        /// Read-only operation for the TipoPagamentoTerminal view. Its result matches the
        /// NoAssociations variant, because both end in the same method.
        /// </summary>
        [TipoPagamentoTerminalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminal()
        {
            AuthorizeDashQuery("GetTipoPagamentoTerminal", () => new TipoPagamentoTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoTerminalByEntitySearch(null, "");
        }

        [TipoPagamentoTerminalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalNoAssociations()
        {
            AuthorizeDashQuery("GetTipoPagamentoTerminalNoAssociations", () => new TipoPagamentoTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoTerminalByEntitySearchNoAssociations(null, "");
        }

        [TipoPagamentoTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetTipoPagamentoTerminalByEntitySearch", () => new TipoPagamentoTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetTipoPagamentoTerminalByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [TipoPagamentoTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The chain checks the TipoPagamentoTerminal attribute, builds the filter, builds the
            // rows, and then applies the business filter. Changing this order would let the
            // business filter see a query built without the filter text.
            AuthorizeDashQuery("GetTipoPagamentoTerminalByEntitySearchNoAssociations", () => new TipoPagamentoTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // A serialized search that fails to deserialize stops the call inside DashViewSearch,
            // after authorization has already passed and set IsSecure.
            var entitySearch = DashViewSearch("TipoPagamentoTerminal", typeof(TipoPagamentoTerminal), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = TipoPagamentoTerminal.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetTipoPagamentoTerminalBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public TipoPagamentoTerminal GetTipoPagamentoTerminalByKey(Guid entityUniqueKey)
        {
            // Returns null rather than throwing when no TipoPagamentoTerminal row carries the key.
            return GetTipoPagamentoTerminalByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region OperacaoVenda

        /// <summary>
        /// Gated by the OperacaoVenda attribute, with a null search forwarded through the
        /// ByEntitySearch step.
        /// </summary>
        [OperacaoVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<OperacaoVenda> GetOperacaoVenda()
        {
            AuthorizeDashQuery("GetOperacaoVenda", () => new OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetOperacaoVendaByEntitySearch(null, "");
        }

        [OperacaoVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<OperacaoVenda> GetOperacaoVendaNoAssociations()
        {
            AuthorizeDashQuery("GetOperacaoVendaNoAssociations", () => new OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetOperacaoVendaByEntitySearchNoAssociations(null, "");
        }

        [OperacaoVendaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<OperacaoVenda> GetOperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetOperacaoVendaByEntitySearch", () => new OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetOperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [OperacaoVendaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<OperacaoVenda> GetOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Only the first check that runs in a chain can refuse. After a pass, IsSecure makes
            // this call skip its own attribute.
            AuthorizeDashQuery("GetOperacaoVendaByEntitySearchNoAssociations", () => new OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            var entitySearch = DashViewSearch("OperacaoVenda", typeof(OperacaoVenda), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = OperacaoVenda.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            // SetOperacaoVendaBusinessFilter leaves query as it is, so the caller receives exactly
            // the rows OnSearchingReplacement built from the filter text.
            SetOperacaoVendaBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public OperacaoVenda GetOperacaoVendaByKey(Guid entityUniqueKey)
        {
            // Because the business filter is empty, this lookup scans every OperacaoVenda row that
            // passes the "true" filter.
            return GetOperacaoVendaByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region Item

        /// <summary>
        /// Read-only Item operation. Its Item attribute is evaluated at most once per chain, unless
        /// IsSecure is already set.
        /// </summary>
        [ItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Item> GetItem()
        {
            AuthorizeDashQuery("GetItem", () => new ItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetItemByEntitySearch(null, "");
        }

        [ItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Item> GetItemNoAssociations()
        {
            AuthorizeDashQuery("GetItemNoAssociations", () => new ItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetItemByEntitySearchNoAssociations(null, "");
        }

        [ItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Item> GetItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetItemByEntitySearch", () => new ItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [ItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Item> GetItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The serialized search may carry criteria for several views. Only the entry named
            // Item, and the LjvAtendimentoDash entries retargeted to it, shape this view's filter.
            AuthorizeDashQuery("GetItemByEntitySearchNoAssociations", () => new ItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            var entitySearch = DashViewSearch("Item", typeof(Item), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            // The search list is passed on after excluded-filter adjustment, so
            // Item.OnSearchingReplacement and SetItemBusinessFilter see the same adjusted
            // criteria.
            var query = Item.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetItemBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public Item GetItemByKey(Guid entityUniqueKey)
        {
            // Goes through the Item authorization under the NoAssociations name before any row is
            // read.
            return GetItemByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region ItemMercadologico

        /// <summary>
        /// Forwards a null search for the ItemMercadologico view. A failed attribute check throws a
        /// DomainException with the attribute's message.
        /// </summary>
        [ItemMercadologicoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<ItemMercadologico> GetItemMercadologico()
        {
            AuthorizeDashQuery("GetItemMercadologico", () => new ItemMercadologicoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetItemMercadologicoByEntitySearch(null, "");
        }

        [ItemMercadologicoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<ItemMercadologico> GetItemMercadologicoNoAssociations()
        {
            AuthorizeDashQuery("GetItemMercadologicoNoAssociations", () => new ItemMercadologicoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetItemMercadologicoByEntitySearchNoAssociations(null, "");
        }

        [ItemMercadologicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ItemMercadologico> GetItemMercadologicoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetItemMercadologicoByEntitySearch", () => new ItemMercadologicoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetItemMercadologicoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [ItemMercadologicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ItemMercadologico> GetItemMercadologicoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Called directly from in-process code, this evaluates the ItemMercadologico attribute
            // itself, because no operation context names it.
            AuthorizeDashQuery("GetItemMercadologicoByEntitySearchNoAssociations", () => new ItemMercadologicoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            var entitySearch = DashViewSearch("ItemMercadologico", typeof(ItemMercadologico), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = ItemMercadologico.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            // The ItemMercadologico business filter is empty, so no condition is added after
            // OnSearchingReplacement.
            SetItemMercadologicoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public ItemMercadologico GetItemMercadologicoByKey(Guid entityUniqueKey)
        {
            // Every row the OnSearchingReplacement query builds is a candidate, since neither the
            // filter text nor the business filter drops any.
            return GetItemMercadologicoByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region OperadorCaixa

        /// <summary>
        /// Gated by the OperadorCaixa attribute, and returns the same rows as
        /// GetOperadorCaixaNoAssociations.
        /// </summary>
        [OperadorCaixaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<OperadorCaixa> GetOperadorCaixa()
        {
            AuthorizeDashQuery("GetOperadorCaixa", () => new OperadorCaixaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetOperadorCaixaByEntitySearch(null, "");
        }

        [OperadorCaixaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<OperadorCaixa> GetOperadorCaixaNoAssociations()
        {
            AuthorizeDashQuery("GetOperadorCaixaNoAssociations", () => new OperadorCaixaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetOperadorCaixaByEntitySearchNoAssociations(null, "");
        }

        [OperadorCaixaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<OperadorCaixa> GetOperadorCaixaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetOperadorCaixaByEntitySearch", () => new OperadorCaixaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetOperadorCaixaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [OperadorCaixaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<OperadorCaixa> GetOperadorCaixaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Searches reach the filter text only after their fields are replaced by
            // OperadorCaixa's filter data keys, so criteria on fields without a key mapping depend
            // on how ReplaceFieldToFilterDataKey treats them.
            AuthorizeDashQuery("GetOperadorCaixaByEntitySearchNoAssociations", () => new OperadorCaixaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // Retargeting copies the OperadorCaixa search's EDM names onto the LjvAtendimentoDash
            // criteria, so the text built from them addresses this view's model.
            var entitySearch = DashViewSearch("OperadorCaixa", typeof(OperadorCaixa), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = OperadorCaixa.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetOperadorCaixaBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public OperadorCaixa GetOperadorCaixaByKey(Guid entityUniqueKey)
        {
            // Null comes back when the key is absent from the rows the OperadorCaixa business
            // filter keeps.
            return GetOperadorCaixaByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region Cancelamento

        /// <summary>
        /// Read-only Cancelamento query, forwarded with a null search and "" J text.
        /// </summary>
        [CancelamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Cancelamento> GetCancelamento()
        {
            AuthorizeDashQuery("GetCancelamento", () => new CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetCancelamentoByEntitySearch(null, "");
        }

        [CancelamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Cancelamento> GetCancelamentoNoAssociations()
        {
            AuthorizeDashQuery("GetCancelamentoNoAssociations", () => new CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetCancelamentoByEntitySearchNoAssociations(null, "");
        }

        [CancelamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Cancelamento> GetCancelamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetCancelamentoByEntitySearch", () => new CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetCancelamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [CancelamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Cancelamento> GetCancelamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When the J text yields an expression, its parameters join those from the serialized
            // searches in one list for Cancelamento.OnSearchingReplacement.
            AuthorizeDashQuery("GetCancelamentoByEntitySearchNoAssociations", () => new CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // Both an empty search and a search that only names Cancelamento without conditions
            // can lead to the filter text "true".
            var entitySearch = DashViewSearch("Cancelamento", typeof(Cancelamento), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = Cancelamento.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetCancelamentoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public Cancelamento GetCancelamentoByKey(Guid entityUniqueKey)
        {
            // Authorizes through the NoAssociations method, so a refusal throws here instead of
            // returning null.
            return GetCancelamentoByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region Devolucao

        /// <summary>
        /// Gated by the Devolucao attribute, and forwarded through GetDevolucaoByEntitySearch
        /// without a search.
        /// </summary>
        [DevolucaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Devolucao> GetDevolucao()
        {
            AuthorizeDashQuery("GetDevolucao", () => new DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetDevolucaoByEntitySearch(null, "");
        }

        [DevolucaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Devolucao> GetDevolucaoNoAssociations()
        {
            AuthorizeDashQuery("GetDevolucaoNoAssociations", () => new DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetDevolucaoByEntitySearchNoAssociations(null, "");
        }

        [DevolucaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Devolucao> GetDevolucaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetDevolucaoByEntitySearch", () => new DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetDevolucaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [DevolucaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Devolucao> GetDevolucaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Shared IsSecure means one passing check earlier in the same service instance lets
            // this call run without evaluating the Devolucao attribute.
            AuthorizeDashQuery("GetDevolucaoByEntitySearchNoAssociations", () => new DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // The returned search list, not the filter text, is what SetDevolucaoBusinessFilter
            // receives for its own conditions.
            var entitySearch = DashViewSearch("Devolucao", typeof(Devolucao), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = Devolucao.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetDevolucaoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public Devolucao GetDevolucaoByKey(Guid entityUniqueKey)
        {
            // Returns the first Devolucao row whose EntityUniqueKey equals the argument, or null.
            return GetDevolucaoByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region Atendimento

        /// <summary>
        /// Read-only Atendimento operation that forwards to the ByEntitySearch overload with a null
        /// search.
        /// </summary>
        [AtendimentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Atendimento> GetAtendimento()
        {
            AuthorizeDashQuery("GetAtendimento", () => new AtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetAtendimentoByEntitySearch(null, "");
        }

        [AtendimentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<Atendimento> GetAtendimentoNoAssociations()
        {
            AuthorizeDashQuery("GetAtendimentoNoAssociations", () => new AtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetAtendimentoByEntitySearchNoAssociations(null, "");
        }

        [AtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Atendimento> GetAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetAtendimentoByEntitySearch", () => new AtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [AtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Atendimento> GetAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Atendimento's chain follows the same order as every other view here: authorize,
            // build the filter, build the rows, then apply the business filter by ref.
            AuthorizeDashQuery("GetAtendimentoByEntitySearchNoAssociations", () => new AtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // The string "Atendimento" is compared with each search's EntityName exactly as
            // written. A search under another spelling is not taken as this view's parent search.
            var entitySearch = DashViewSearch("Atendimento", typeof(Atendimento), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = Atendimento.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetAtendimentoBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public Atendimento GetAtendimentoByKey(Guid entityUniqueKey)
        {
            // The key match runs over the query after the Atendimento business filter has had its
            // chance to replace it.
            return GetAtendimentoByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion

        #region FaixaHora

        /// <summary>
        /// Gated by the FaixaHora attribute. Its result is the same as that of
        /// GetFaixaHoraNoAssociations.
        /// </summary>
        [FaixaHoraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<FaixaHora> GetFaixaHora()
        {
            AuthorizeDashQuery("GetFaixaHora", () => new FaixaHoraQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetFaixaHoraByEntitySearch(null, "");
        }

        [FaixaHoraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<FaixaHora> GetFaixaHoraNoAssociations()
        {
            AuthorizeDashQuery("GetFaixaHoraNoAssociations", () => new FaixaHoraQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetFaixaHoraByEntitySearchNoAssociations(null, "");
        }

        [FaixaHoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<FaixaHora> GetFaixaHoraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeDashQuery("GetFaixaHoraByEntitySearch", () => new FaixaHoraQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetFaixaHoraByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [FaixaHoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<FaixaHora> GetFaixaHoraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When this runs as the requested operation with an authorization context, the check
            // is skipped, and IsSecure stays as it was.
            AuthorizeDashQuery("GetFaixaHoraByEntitySearchNoAssociations", () => new FaixaHoraQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause;
            List<ObjectParameter> parameters;
            // Passing "" as jEntitySearch skips the EDM conversion entirely, so only the
            // serialized searches shape the FaixaHora filter text.
            var entitySearch = DashViewSearch("FaixaHora", typeof(FaixaHora), serializedEntitySearch, jEntitySearch, out whereClause, out parameters);
            var query = FaixaHora.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearch);
            SetFaixaHoraBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>The row of that key among the view's rows; null when none has it (the keys of aggregated rows are made when they are read).</summary>
        [Ignore]
        public FaixaHora GetFaixaHoraByKey(Guid entityUniqueKey)
        {
            // With no search and an unchanged business filter, this sees the same rows
            // GetFaixaHora would return.
            return GetFaixaHoraByEntitySearchNoAssociations(null, "").FirstOrDefault(r => r.EntityUniqueKey == entityUniqueKey);
        }

        #endregion
        /// <summary>The business filters of the two views without measures: no condition of theirs is applied after the grouping (their fields filter the model rows).</summary>
        [Ignore]
        private void SetOperacaoVendaBusinessFilter(ref IQueryable<OperacaoVenda> query, List<EntitySearch> entitySearchList)
        {
        }

        /// <summary>
        /// The entitySearchList argument is not read, and query keeps the value
        /// OnSearchingReplacement produced for ItemMercadologico.
        /// </summary>
        [Ignore]
        private void SetItemMercadologicoBusinessFilter(ref IQueryable<ItemMercadologico> query, List<EntitySearch> entitySearchList)
        {
        }
    }
}
