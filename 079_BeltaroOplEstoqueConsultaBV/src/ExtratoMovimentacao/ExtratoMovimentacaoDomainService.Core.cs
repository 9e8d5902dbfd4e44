/*
 * Provides the stock statement domain service's plumbing. It holds one lazily built model context
 * that every query and save shares, wraps saves in a read-committed transaction scope, and answers
 * the consolidated statement searches. A query first authorizes the caller unless the service is
 * already marked secure or the framework is running that very operation. It then merges the
 * serialized and JSON searches into one entity-SQL filter and hands it to the view's projection.
 * During Submit the framework calls PersistChangeSet, which opens the scope and saves; Submit
 * completes the scope only when the change set has no errors, and it always disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    // The main piece of the stock statement service (missing from the first commit; its pieces, views, report data source and
    // controllers use these members), written like the module's other services over BeltaroOperacional.
    public partial class ExtratoMovimentacaoDomainService
    {
        /// <summary>
        /// Guards Initialize, so a second call neither re-runs the base initialization nor rebuilds
        /// the authorization context.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Stays empty unless the string constructor supplies a value; it goes unchanged to the
        /// context when DbContext first builds it.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Either injected by a constructor or built on the first read of DbContext. Dispose
        /// releases it in both cases, so a context passed in becomes owned by the service.
        /// </summary>
        private BeltaroOperacional _dbContext = null;
        /// <summary>
        /// Set by PersistChangeSet and disposed and cleared in the finally block of Submit; it
        /// stays null when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Once true, QueryStkRomaneioExtratoConsolidado skips its authorization check. That method
        /// sets it after the first successful check, so later queries on the same instance are not
        /// checked again.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context constructor together with the connection string when DbContext
        /// builds the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// The context is built on first read with a 180-second command timeout; a context passed
        /// to a constructor keeps whatever timeout it already had.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Every constructor chains to the three-argument one. The parameterless form leaves the
        /// connection string empty and the headers and context null.
        /// </summary>
        public ExtratoMovimentacaoDomainService() : this("", null, null) { }

        public ExtratoMovimentacaoDomainService(string connectionString) : this(connectionString, null, null) { }

        public ExtratoMovimentacaoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ExtratoMovimentacaoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public ExtratoMovimentacaoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Counts the query as given; a paged count sees whatever filter the caller already
        /// applied.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here builds the context if none was injected. Turning proxy creation
        /// off then makes queries return plain entity objects, and the flag limits both steps to
        /// one run per instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Only a context that already exists is disposed; a service that never read DbContext does
        /// not build one just to dispose it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _dbContext != null)
                _dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Saves only when a context exists, so a service that never touched DbContext returns true
        /// without saving. Any save failure becomes a DomainException whose message
        /// GetCompleteMessage builds from the exception, using the given prefix.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// base.Submit runs PersistChangeSet, which opens the scope. The scope is completed only
        /// for an error-free change set, and the finally block disposes it either way, which rolls
        /// back work that was not completed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                returnValue = base.Submit(changeSet);
                if (!changeSet.HasError && !transactionScope.IsNull())
                    transactionScope.Complete();
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the caught exception's message and that
                // exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Required joins an ambient transaction if one exists. The scope is opened before
        /// SaveChanges so that the save runs inside it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope (as in the module's other services).
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            return InvokeSaveChanges();
        }
        /// <summary>The consolidated statement lines that satisfy the serialized search (as the other views' searches).</summary>
        [StkRomaneioExtratoConsolidadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Each public query passes its own name, so the shared helper can tell when the
            // framework is already running that operation and skip the manual check.
            return QueryStkRomaneioExtratoConsolidado("GetStkRomaneioExtratoConsolidadoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioExtratoConsolidadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryStkRomaneioExtratoConsolidado("GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>As the other GetPaged queries of this service: the search's rows (skip and take are left to the caller).</summary>
        [StkRomaneioExtratoConsolidadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioExtratoConsolidado> GetPagedStkRomaneioExtratoConsolidado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // skip and take are not applied here; the full filtered query is returned.
            return QueryStkRomaneioExtratoConsolidado("GetPagedStkRomaneioExtratoConsolidado", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Authorizes, merges the two kinds of search into one entity-SQL condition over the
        /// consolidated view's data keys, and hands it to the view's projection.
        /// </summary>
        private IQueryable<StkRomaneioExtratoConsolidado> QueryStkRomaneioExtratoConsolidado(string operationName, string serializedEntitySearch, string jEntitySearch)
        {
            // The check runs by hand unless the service is marked secure or the current operation
            // has this name. For example, a direct call from server code with no ServiceContext or
            // no Operation goes through the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new StkRomaneioExtratoConsolidadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // After a successful check every later query on this instance skips authorization.
                this.IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list, so only the JSON search, if
            // any, filters.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> entityQueryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // Field names become the view's data keys before the text is built, so the expression
            // names model columns and paths instead of view properties.
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(StkRomaneioExtratoConsolidado), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, entityQueryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON part appends its parameters to the same list, so both parts share one
                // parameter set. Non-empty parts are joined with And, for example A and B give "A
                // And B".
                var jEntityQueryExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if (!jEntityQueryExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jEntityQueryExpression;
            }
            // With no criteria at all the expression is "true", which OnSearchingReplacement
            // treats as no filter.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return StkRomaneioExtratoConsolidado.OnSearchingReplacement(this.DbContext, entityQueryExpression, entityQueryParameters, entitySearchs);
        }
        // The searches with no criteria, as the feed controller lists each view (all rows, no associations).
        [Ignore]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations() { return GetStkSaldoSkuByEntitySearchNoAssociations(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations() { return GetStkRomaneioItemByEntitySearchNoAssociations(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByEntitySearchNoAssociations() { return GetStkRomaneioItem2ByEntitySearchNoAssociations(string.Empty, string.Empty); }

        /// <summary>
        /// With empty strings the consolidated search reaches OnSearchingReplacement with "true"
        /// and yields every slip item.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations() { return GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchNoAssociations() { return GetStkRomaneioItemPendenteByEntitySearchNoAssociations(string.Empty, string.Empty); }
    }
}
