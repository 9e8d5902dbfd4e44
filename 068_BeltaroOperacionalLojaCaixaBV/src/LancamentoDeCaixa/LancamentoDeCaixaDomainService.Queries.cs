// Query members of LancamentoDeCaixaDomainService missing from the first commit (the generated search methods that the service's own
// members, its views and the module's controllers call): each view read from its model entity set, filtered by the
// serialized search and the client expression, after the view's query authorization.
namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    public partial class LancamentoDeCaixaDomainService
    {
        /// <summary>
        /// Serves five read-only views (LjvCtrl, LjvCaixaCtrl, LjvCaixaLancamento, and two
        /// ParentComposition forms that add their parent rows' columns) as queryables over the
        /// service's DbContext. Every public getter funnels into its view's Search method. That
        /// method runs the view's authorization, turns the serialized search (or, failing that, the
        /// client search) into a where text with parameters, and hands both to the Select method,
        /// which filters the entity set and projects the view's columns. The service's IsSecure
        /// flag is shared state: once any view's check passes, no later check runs on the same
        /// service instance. Overloads that take one EntitySearch serialize it here into a
        /// one-element list; a null search becomes an empty string, which selects all rows.
        /// </summary>
        private static string SerializeSearch(EntitySearch entitySearch)
        {
            return entitySearch == null ? string.Empty : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
        }

        /// <summary>The LjvCtrl rows of LJV_CTRL (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCtrl> SelectLjvCtrl(string whereClause, List<ObjectParameter> parameters)
        {
            // The where text is applied to the LJV_CTRL entity set before the projection, so it
            // filters entity rows, not view objects. Each navigation id is cast to nullable and
            // coalesced, so a row without a related LJV_VENDEDOR gets IdVendedorGerente 0 instead
            // of a null that the int property cannot hold. DATA_CTRL, by contrast, is cast
            // straight to DateTime with no fallback.
            return this.DbContext.LJV_CTRL.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCtrl
            {
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                CodVendedorGerente = e.LJV_VENDEDOR.COD_VENDEDOR,
                DataCtrl = (System.DateTime)e.DATA_CTRL,
                DescLoja = e.LJV_LOJA.DESC_LOJA,
                IdControle = e.ID_CONTROLE,
                IdFilialPfj = (int?)e.TBC_FILIAL.ID_FILIAL_PFJ ?? default(int),
                IdGpecon = (int?)e.TBC_GRUPO_ECONOMICO.ID_GPECON ?? default(int),
                IdLoja = (int?)e.LJV_LOJA.ID_LOJA ?? default(int),
                IdVendedorGerente = (int?)e.LJV_VENDEDOR.ID_VENDEDOR ?? default(int),
                LxStatusOperacao = e.LX_STATUS_OPERACAO,
                LxStatusRegistro = e.LX_STATUS_REGISTRO,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                NomeVendedorGerente = e.LJV_VENDEDOR.NOME_VENDEDOR,
            });
        }

        /// <summary>
        /// Authorization comes first, so a denied caller gets a DomainException before any search
        /// text is read. A non-empty serialized search takes precedence: when both forms arrive,
        /// jEntitySearch is never parsed.
        /// </summary>
        private IQueryable<LjvCtrl> SearchLjvCtrl(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCtrlQuery(operation);
            // A null or empty serialized search becomes an empty list, which leads to the
            // client-search fallback below or, without one, to an unfiltered query.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch)) ?? new List<EntitySearch>();
            // The excluded filters are adjusted after the fallback, so a search parsed from the
            // client form is adjusted the same way as a serialized one.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // Field names are mapped against the LjvCtrl view type before the expression is built.
            // GetEntityQueryExpression writes the where text through the ref argument and appends
            // its values to parameters. An empty list leaves whereClause empty.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCtrl), true), ref whereClause, parameters);
            // An empty where text becomes "true". For example, GetLjvCtrl with no search returns
            // every LJV_CTRL row.
            return this.SelectLjvCtrl(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// Runs the LjvCtrl query check on demand, for calls that do not enter through the
        /// operation carrying the attribute.
        /// </summary>
        private void AuthorizeLjvCtrlQuery(string operation)
        {
            // The check runs only when the instance is not yet secure and either there is no
            // authorization context, or the running service operation has a name different from
            // the one passed in. With no ServiceContext or Operation, only the null
            // AuthorizationContext case triggers it. When the names match, the check is skipped
            // here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // A fresh attribute instance is evaluated directly against this service, the same
                // rule the attribute applies on the getters.
                AuthorizationResult result = (new LjvCtrlQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Any result other than Allowed stops the search with the result's message, before
                // a query is built.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Setting IsSecure makes every later Authorize method on this instance a no-op,
                // including those of the other views.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// This is the only LjvCtrl getter marked as a query; it passes no search, so it returns
        /// all rows. Each getter's operation literal matches its own name, because the
        /// authorization compares it with the running operation's name. Renaming a method without
        /// its literal changes when the check runs.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrl> GetLjvCtrl() { return this.SearchLjvCtrl(null, "", "GetLjvCtrl"); }

        /// <summary>
        /// [Ignore] keeps this out of the exposed domain operations. The query it returns is built
        /// exactly as GetLjvCtrl's; only the operation name differs.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlNoAssociations() { return this.SearchLjvCtrl(null, "", "GetLjvCtrlNoAssociations"); }

        /// <summary>
        /// Takes the serialized search first and falls back to jEntitySearch only when that yields
        /// no entries.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCtrlByEntitySearch"); }

        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCtrlByEntitySearchNoAssociations"); }

        /// <summary>
        /// Delegates to the string overload, so the authorization sees the operation name
        /// "GetLjvCtrlByEntitySearch". A null entitySearch serializes to an empty string, which
        /// means all rows or the client search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>
        /// Same delegation as above, for the NoAssociations variant, under its own operation name.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCtrl rows the search selects.</summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetPagedLjvCtrl(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The search, including its authorization, is the same as for the unpaged getters;
            // only the operation name differs.
            var query = this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetPagedLjvCtrl");
            // With take above zero, the whole filtered set is loaded with ToList, and the page is
            // cut in memory. For example, skip 20 and take 10 yield the 21st to 30th rows in the
            // order the query returned them; skip at or below zero skips nothing. With take 0 or
            // negative, the unmaterialized query comes back and skip is ignored.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCaixaCtrl rows of LJV_CAIXA_CTRL (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCaixaCtrl> SelectLjvCaixaCtrl(string whereClause, List<ObjectParameter> parameters)
        {
            // LJV_VENDEDOR1 supplies the period-manager columns, and LJV_VENDEDOR supplies the
            // cash-operator columns. IdControle comes through the LJV_CTRL navigation and is 0
            // when that parent is absent. DATA_HORA_ABERTURA is copied without the cast that the
            // ParentComposition projection uses.
            return this.DbContext.LJV_CAIXA_CTRL.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCaixaCtrl
            {
                CodTerminal = e.LJV_TERMINAL.COD_TERMINAL,
                CodVendedorGerentePeriodo = e.LJV_VENDEDOR1.COD_VENDEDOR,
                CodVendedorOperadorCaixa = e.LJV_VENDEDOR.COD_VENDEDOR,
                DataHoraAbertura = e.DATA_HORA_ABERTURA,
                DataHoraFechamento = e.DATA_HORA_FECHAMENTO,
                DescTerminal = e.LJV_TERMINAL.DESC_TERMINAL,
                IdCaixaCtrl = e.ID_CAIXA_CTRL,
                IdControle = (long?)e.LJV_CTRL.ID_CONTROLE ?? default(long),
                IdTerminal = (int?)e.LJV_TERMINAL.ID_TERMINAL ?? default(int),
                IdVendedorOperadorCaixa = (int?)e.LJV_VENDEDOR.ID_VENDEDOR ?? default(int),
                IdVendedorGerentePeriodo = (int?)e.LJV_VENDEDOR1.ID_VENDEDOR ?? default(int),
                NomeVendedorGerentePeriodo = e.LJV_VENDEDOR1.NOME_VENDEDOR,
                NomeVendedorOperadorCaixa = e.LJV_VENDEDOR.NOME_VENDEDOR,
            });
        }

        /// <summary>
        /// Builds the LjvCaixaCtrl query, following the same steps as SearchLjvCtrl. Authorization
        /// comes first, and the serialized search takes precedence over the client search.
        /// </summary>
        private IQueryable<LjvCaixaCtrl> SearchLjvCaixaCtrl(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCaixaCtrlQuery(operation);
            // A null or empty serialized search means an empty list, so the client search or no
            // filter applies.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrl), jEntitySearch)) ?? new List<EntitySearch>();
            // Excluded filters are adjusted here, after the client-search fallback, so both
            // sources are treated alike.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // Fields are mapped against the LjvCaixaCtrl type, and the expression fills
            // whereClause by reference and parameters in place.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaCtrl), true), ref whereClause, parameters);
            // No conditions means "true", so every LJV_CAIXA_CTRL row is projected.
            return this.SelectLjvCaixaCtrl(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// The on-demand check for LjvCaixaCtrl searches, which also uses the shared IsSecure flag.
        /// </summary>
        private void AuthorizeLjvCaixaCtrlQuery(string operation)
        {
            // The check is skipped once the instance is secure, or when the running operation's
            // name equals the one passed in and an authorization context exists.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // Evaluates the LjvCaixaCtrl query attribute directly against this service.
                AuthorizationResult result = (new LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // A denied or failed result aborts the search with the attribute's message.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Marks the instance secure, so later searches of any view skip their checks.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// This is the LjvCaixaCtrl getter exposed as a query; with no search, it returns every
        /// row.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrl() { return this.SearchLjvCaixaCtrl(null, "", "GetLjvCaixaCtrl"); }

        /// <summary>
        /// An ignored variant with the same query as GetLjvCaixaCtrl; it differs only in the
        /// operation name it reports.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlNoAssociations() { return this.SearchLjvCaixaCtrl(null, "", "GetLjvCaixaCtrlNoAssociations"); }

        /// <summary>
        /// The serialized search wins; jEntitySearch is read only when that search yields nothing.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCaixaCtrlByEntitySearch"); }

        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCaixaCtrlByEntitySearchNoAssociations"); }

        /// <summary>
        /// Routes a single search through SerializeSearch to the string overload, so authorization
        /// runs under that overload's name.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaCtrlByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>
        /// Same routing, for the NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaCtrlByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCaixaCtrl rows the search selects.</summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetPagedLjvCaixaCtrl(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorizes and filters just as the unpaged getter does.
            var query = this.SearchLjvCaixaCtrl(serializedEntitySearch, jEntitySearch, "GetPagedLjvCaixaCtrl");
            // A positive take loads all matching rows, then skips and takes in memory; for
            // example, skip 0 and take 25 give the first 25. Take at or below zero returns the
            // full query unpaged.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCaixaLancamento rows of LJV_CAIXA_LANCAMENTO (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCaixaLancamento> SelectLjvCaixaLancamento(string whereClause, List<ObjectParameter> parameters)
        {
            // Entry rows are filtered on LJV_CAIXA_LANCAMENTO and then projected. Missing
            // navigations yield 0 for IdCaixaCtrl and IdLancamentoTipo, while the payment-type and
            // entry-type description columns are read straight through their navigations.
            return this.DbContext.LJV_CAIXA_LANCAMENTO.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCaixaLancamento
            {
                Cancelado = e.CANCELADO,
                CanceladoEcf = e.CANCELADO_ECF,
                DataHoraLancamento = e.DATA_HORA_LANCAMENTO,
                DescLancamento = e.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO,
                DescTipoPgto = e.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                Historico = e.HISTORICO,
                IdCaixaCtrl = (long?)e.LJV_CAIXA_CTRL.ID_CAIXA_CTRL ?? default(long),
                IdCaixaLancamento = e.ID_CAIXA_LANCAMENTO,
                IdLancamentoTipo = (short?)e.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO ?? default(short),
                IndicaUx = e.INDICA_UX,
                LxIdTipoPgto = e.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                LxStatusConferencia = e.LX_STATUS_CONFERENCIA,
                Valor = e.VALOR,
            });
        }

        /// <summary>
        /// Builds the LjvCaixaLancamento query in the same order as the other Search methods:
        /// authorize, read the search, fall back to the client form, adjust, build, select.
        /// </summary>
        private IQueryable<LjvCaixaLancamento> SearchLjvCaixaLancamento(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCaixaLancamentoQuery(operation);
            // An absent serialized search gives an empty list rather than a deserialization call.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch)) ?? new List<EntitySearch>();
            // Applies the service's excluded filters to whichever search source was used.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // Maps fields for the LjvCaixaLancamento type, then writes the where text and its
            // parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaLancamento), true), ref whereClause, parameters);
            // An empty where text becomes "true", which returns all entries.
            return this.SelectLjvCaixaLancamento(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// The on-demand check for LjvCaixaLancamento searches.
        /// </summary>
        private void AuthorizeLjvCaixaLancamentoQuery(string operation)
        {
            // The same condition as the other checks: it runs only while not secure, and only with
            // no authorization context or with a different running operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // Evaluates the LjvCaixaLancamento query attribute against this service.
                AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Anything but Allowed throws a DomainException carrying the attribute's message.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // From here on, no Authorize method of this instance repeats its check.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The LjvCaixaLancamento getter exposed as a query; it is unfiltered.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento() { return this.SearchLjvCaixaLancamento(null, "", "GetLjvCaixaLancamento"); }

        /// <summary>
        /// Ignored, and built exactly like GetLjvCaixaLancamento apart from its operation name.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoNoAssociations() { return this.SearchLjvCaixaLancamento(null, "", "GetLjvCaixaLancamentoNoAssociations"); }

        /// <summary>
        /// Serialized search first, client search as fallback.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaLancamento(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoByEntitySearch"); }

        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaLancamento(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoByEntitySearchNoAssociations"); }

        /// <summary>
        /// Serializes the single search and defers to the string overload and its operation name.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaLancamentoByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>
        /// Same as above, for the NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCaixaLancamento rows the search selects.</summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetPagedLjvCaixaLancamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorizes and filters as the unpaged getters do.
            var query = this.SearchLjvCaixaLancamento(serializedEntitySearch, jEntitySearch, "GetPagedLjvCaixaLancamento");
            // Take above zero pages in memory after loading every match; take at or below zero
            // returns the query as is.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCaixaCtrlParentComposition rows of LJV_CAIXA_CTRL (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCaixaCtrlParentComposition> SelectLjvCaixaCtrlParentComposition(string whereClause, List<ObjectParameter> parameters)
        {
            // Adds the parent LJV_CTRL columns to each cash-control row. When the parent is
            // absent, its ids and status bytes become 0 and DataCtrl becomes DateTime.MinValue
            // through the coalesces. DATA_HORA_ABERTURA is cast to a non-nullable DateTime here.
            return this.DbContext.LJV_CAIXA_CTRL.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCaixaCtrlParentComposition
            {
                CodTerminal = e.LJV_TERMINAL.COD_TERMINAL,
                CodVendedorGerentePeriodo = e.LJV_VENDEDOR1.COD_VENDEDOR,
                CodVendedorOperadorCaixa = e.LJV_VENDEDOR.COD_VENDEDOR,
                DataHoraAbertura = (System.DateTime)e.DATA_HORA_ABERTURA,
                DataHoraFechamento = e.DATA_HORA_FECHAMENTO,
                DescTerminal = e.LJV_TERMINAL.DESC_TERMINAL,
                IdCaixaCtrl = e.ID_CAIXA_CTRL,
                IdControle = (long?)e.LJV_CTRL.ID_CONTROLE ?? default(long),
                IdTerminal = (int?)e.LJV_TERMINAL.ID_TERMINAL ?? default(int),
                IdVendedorOperadorCaixa = (int?)e.LJV_VENDEDOR.ID_VENDEDOR ?? default(int),
                IdVendedorGerentePeriodo = (int?)e.LJV_VENDEDOR1.ID_VENDEDOR ?? default(int),
                NomeVendedorGerentePeriodo = e.LJV_VENDEDOR1.NOME_VENDEDOR,
                NomeVendedorOperadorCaixa = e.LJV_VENDEDOR.NOME_VENDEDOR,
                CodigoFilial = e.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_CTRL.LJV_LOJA.COD_LOJA,
                CodVendedorGerente = e.LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR,
                DataCtrl = (System.DateTime?)e.LJV_CTRL.DATA_CTRL ?? default(System.DateTime),
                DescLoja = e.LJV_CTRL.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = (int?)e.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ ?? default(int),
                IdGpecon = (int?)e.LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON ?? default(int),
                IdLoja = (int?)e.LJV_CTRL.LJV_LOJA.ID_LOJA ?? default(int),
                IdVendedorGerente = (int?)e.LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR ?? default(int),
                LxStatusOperacao = (byte?)e.LJV_CTRL.LX_STATUS_OPERACAO ?? default(byte),
                LxStatusRegistro = (byte?)e.LJV_CTRL.LX_STATUS_REGISTRO ?? default(byte),
                NomeFilial = e.LJV_CTRL.TBC_FILIAL.NOME_FILIAL,
                NomeVendedorGerente = e.LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR,
            });
        }

        /// <summary>
        /// The same pipeline as SearchLjvCaixaCtrl, but fields are mapped against the
        /// ParentComposition type, so parent columns such as CodLoja can be searched too.
        /// </summary>
        private IQueryable<LjvCaixaCtrlParentComposition> SearchLjvCaixaCtrlParentComposition(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCaixaCtrlParentCompositionQuery(operation);
            // An empty serialized search yields an empty list.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaCtrlParentComposition), jEntitySearch)) ?? new List<EntitySearch>();
            // Excluded filters are adjusted after the client fallback.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // Field mapping uses LjvCaixaCtrlParentComposition, not LjvCaixaCtrl.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaCtrlParentComposition), true), ref whereClause, parameters);
            // No conditions means "true", which returns every cash control with its parent
            // columns.
            return this.SelectLjvCaixaCtrlParentComposition(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// This view has no attribute of its own: it reuses the LjvCaixaCtrl check, so whoever may
        /// query LjvCaixaCtrl may query this composition.
        /// </summary>
        private void AuthorizeLjvCaixaCtrlParentCompositionQuery(string operation)
        {
            // The check is skipped once secure, or when called within the same named operation
            // that has an authorization context.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // Instantiates the LjvCaixaCtrl attribute, matching the attribute on this view's
                // getters.
                AuthorizationResult result = (new LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // A refusal throws the attribute's message.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Marks the instance secure for every later search.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The ParentComposition getter exposed as a query, under the LjvCaixaCtrl attribute; it is
        /// unfiltered.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentComposition() { return this.SearchLjvCaixaCtrlParentComposition(null, "", "GetLjvCaixaCtrlParentComposition"); }

        /// <summary>
        /// Ignored; it returns the same query as GetLjvCaixaCtrlParentComposition.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentCompositionNoAssociations() { return this.SearchLjvCaixaCtrlParentComposition(null, "", "GetLjvCaixaCtrlParentCompositionNoAssociations"); }

        /// <summary>
        /// Serialized search first, jEntitySearch only when that search is empty.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaCtrlParentComposition(serializedEntitySearch, jEntitySearch, "GetLjvCaixaCtrlParentCompositionByEntitySearch"); }

        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaCtrlParentComposition(serializedEntitySearch, jEntitySearch, "GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations"); }

        /// <summary>
        /// Serializes the single search and defers to the string overload.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentCompositionByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaCtrlParentCompositionByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>
        /// Same as above, for the NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaCtrlParentComposition> GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaCtrlParentCompositionByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCaixaCtrlParentComposition rows the search selects.</summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrlParentComposition> GetPagedLjvCaixaCtrlParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same authorization and filtering as the unpaged getters.
            var query = this.SearchLjvCaixaCtrlParentComposition(serializedEntitySearch, jEntitySearch, "GetPagedLjvCaixaCtrlParentComposition");
            // Take above zero loads every match and pages in memory; for example, skip 50 and take
            // 50 give rows 51 to 100. Otherwise the query is returned unpaged.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCaixaLancamentoParentComposition rows of LJV_CAIXA_LANCAMENTO (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCaixaLancamentoParentComposition> SelectLjvCaixaLancamentoParentComposition(string whereClause, List<ObjectParameter> parameters)
        {
            // Adds two parent levels to each entry: its cash control, and that control's LJV_CTRL.
            // A missing level gives 0 for its ids and status bytes and DateTime.MinValue for its
            // dates. The entry's own flags and status are cast to non-nullable types without a
            // fallback.
            return this.DbContext.LJV_CAIXA_LANCAMENTO.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCaixaLancamentoParentComposition
            {
                Cancelado = (System.Boolean)e.CANCELADO,
                CanceladoEcf = (System.Boolean)e.CANCELADO_ECF,
                DataHoraLancamento = e.DATA_HORA_LANCAMENTO,
                DescLancamento = e.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO,
                DescTipoPgto = e.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                Historico = e.HISTORICO,
                IdCaixaCtrl = (System.Int64?)e.LJV_CAIXA_CTRL.ID_CAIXA_CTRL ?? default(System.Int64),
                IdCaixaLancamento = (System.Int64)e.ID_CAIXA_LANCAMENTO,
                IdLancamentoTipo = (System.Int16?)e.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO ?? default(System.Int16),
                IndicaUx = (System.Boolean)e.INDICA_UX,
                LxIdTipoPgto = e.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                LxStatusConferencia = (System.Byte)e.LX_STATUS_CONFERENCIA,
                Valor = e.VALOR,
                CodTerminal = e.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL,
                CodVendedorGerentePeriodo = e.LJV_CAIXA_CTRL.LJV_VENDEDOR1.COD_VENDEDOR,
                CodVendedorOperadorCaixa = e.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR,
                DataHoraAbertura = (System.DateTime?)e.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA ?? default(System.DateTime),
                DataHoraFechamento = e.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO,
                DescTerminal = e.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL,
                IdControle = (System.Int64?)e.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE ?? default(System.Int64),
                IdTerminal = (System.Int32?)e.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL ?? default(System.Int32),
                IdVendedorOperadorCaixa = (System.Int32?)e.LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR ?? default(System.Int32),
                IdVendedorGerentePeriodo = (System.Int32?)e.LJV_CAIXA_CTRL.LJV_VENDEDOR1.ID_VENDEDOR ?? default(System.Int32),
                NomeVendedorGerentePeriodo = e.LJV_CAIXA_CTRL.LJV_VENDEDOR1.NOME_VENDEDOR,
                NomeVendedorOperadorCaixa = e.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR,
                CodigoFilial = e.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA,
                CodVendedorGerente = e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.COD_VENDEDOR,
                DataCtrl = (System.DateTime?)e.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL ?? default(System.DateTime),
                DescLoja = e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = (System.Int32?)e.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ ?? default(System.Int32),
                IdGpecon = (System.Int32?)e.LJV_CAIXA_CTRL.LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON ?? default(System.Int32),
                IdLoja = (System.Int32?)e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA ?? default(System.Int32),
                IdVendedorGerente = (System.Int32?)e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR ?? default(System.Int32),
                LxStatusOperacao = (System.Byte?)e.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO ?? default(System.Byte),
                LxStatusRegistro = (System.Byte?)e.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_REGISTRO ?? default(System.Byte),
                NomeFilial = e.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.NOME_FILIAL,
                NomeVendedorGerente = e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR,
            });
        }

        /// <summary>
        /// The same pipeline as SearchLjvCaixaLancamento, but mapped against this type, so
        /// cash-control and store-control columns can be searched as well.
        /// </summary>
        private IQueryable<LjvCaixaLancamentoParentComposition> SearchLjvCaixaLancamentoParentComposition(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCaixaLancamentoParentCompositionQuery(operation);
            // An empty serialized search means an empty list.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamentoParentComposition), jEntitySearch)) ?? new List<EntitySearch>();
            // Excluded filters are applied to either search source.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // Field mapping uses LjvCaixaLancamentoParentComposition, then fills the where text
            // and parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaLancamentoParentComposition), true), ref whereClause, parameters);
            // No conditions means "true", which returns all entries with their parents' columns.
            return this.SelectLjvCaixaLancamentoParentComposition(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// Like the other composition, this reuses its base view's check: here the
        /// LjvCaixaLancamento one.
        /// </summary>
        private void AuthorizeLjvCaixaLancamentoParentCompositionQuery(string operation)
        {
            // The check is skipped while secure, or when this named operation runs with an
            // authorization context.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // Instantiates the LjvCaixaLancamento attribute, the one on this view's getters.
                AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // A refusal throws the attribute's message before any query exists.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Marks the instance secure for all later searches.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The exposed query getter for entries with their parents; it is unfiltered.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentComposition() { return this.SearchLjvCaixaLancamentoParentComposition(null, "", "GetLjvCaixaLancamentoParentComposition"); }

        /// <summary>
        /// Ignored; it yields the same query as the getter above.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentCompositionNoAssociations() { return this.SearchLjvCaixaLancamentoParentComposition(null, "", "GetLjvCaixaLancamentoParentCompositionNoAssociations"); }

        /// <summary>
        /// Serialized search first, jEntitySearch as fallback.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaLancamentoParentComposition(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoParentCompositionByEntitySearch"); }

        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaLancamentoParentComposition(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations"); }

        /// <summary>
        /// Serializes the single search and calls the string overload.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentCompositionByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaLancamentoParentCompositionByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>
        /// Same as above, for the NoAssociations variant.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaLancamentoParentCompositionByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCaixaLancamentoParentComposition rows the search selects.</summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamentoParentComposition> GetPagedLjvCaixaLancamentoParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorizes and filters as the unpaged getters do.
            var query = this.SearchLjvCaixaLancamentoParentComposition(serializedEntitySearch, jEntitySearch, "GetPagedLjvCaixaLancamentoParentComposition");
            // A positive take materializes every match before paging in memory; take at or below
            // zero returns the query unpaged, ignoring skip.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }
    }
}
