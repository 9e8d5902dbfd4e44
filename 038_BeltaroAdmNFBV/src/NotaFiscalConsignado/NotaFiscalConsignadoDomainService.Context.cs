/*
 * Serves the consignment screen's queries and saves over one lazily created Entity Framework
 * context. A caller supplies either a connection string with headers or a ready context, and the
 * first read of DbContext builds the context if none was given. Initialize runs once, before any
 * query or save, and turns off proxy creation. The three totals searches share one private query
 * that checks authorization unless already cleared. It then runs the items' search and builds the
 * grouped totals, and PersistChangeSet saves the context when a submit ends.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The members of the consignment screen's service that its generated pieces use and none holds: the context, the
    /// constructors the report data source and the host call, the service life cycle (a submit saves what the change
    /// methods applied), and the searches of the totals view.
    /// </summary>
    public partial class NotaFiscalConsignadoDomainService
    {
        private bool _isInitialized = false;
        private string connectionString;
        private bool _hasGpeconControl;
        private BeltaroAdministrativo _dbContext;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // The context is built at most once per service. It runs every command with a
                // 180-second timeout.
                if (ObjectExtension.IsNull(_dbContext))
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Set only when this getter builds the context, so a context passed to a
                    // constructor leaves it false. It is true when IdGpecon is positive and the
                    // user is either not multi-Gpecon or on a Gpecon other than IdBeltaro. For
                    // example, a multi-Gpecon user with IdGpecon 5 and IdBeltaro 5 gets false, and
                    // any IdGpecon of 0 gets false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        public Database Database { get { return DbContext.Database; } }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Passes no context and no headers, so the first use of DbContext builds one from the
        /// connection string with null headers.
        /// </summary>
        public NotaFiscalConsignadoDomainService() : this("", null, null) { }

        public NotaFiscalConsignadoDomainService(string connectionString) : this(connectionString, null, null) { }

        public NotaFiscalConsignadoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public NotaFiscalConsignadoDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public NotaFiscalConsignadoDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Reading DbContext here creates the context, so Headers and the connection string
            // must be set before Initialize. Later calls do nothing.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>Saves what the change methods applied to the context.</summary>
        protected override bool PersistChangeSet()
        {
            try
            {
                // When nothing ever created the context there is nothing to save, and the submit
                // still reports success.
                if (!ObjectExtension.IsNull(_dbContext))
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure, including one from the database, reaches the client as a
                // DomainException carrying the full message chain under this prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The service disposes the context even when the caller passed it in. It must not be
            // used after the service is disposed.
            if (disposing && !ObjectExtension.IsNull(_dbContext))
                this._dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        [LnfNotaFiscalItemEntradaTotaisQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotaisByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Keeps associations, unlike the two methods below.
            return QueryLnfNotaFiscalItemEntradaTotais("GetLnfNotaFiscalItemEntradaTotaisByEntitySearch", serializedEntitySearch, jEntitySearch, false);
        }

        [LnfNotaFiscalItemEntradaTotaisQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalItemEntradaTotais("GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch, true);
        }

        [LnfNotaFiscalItemEntradaTotaisQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaTotais> GetPagedLnfNotaFiscalItemEntradaTotais(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var totais = QueryLnfNotaFiscalItemEntradaTotais("GetPagedLnfNotaFiscalItemEntradaTotais", serializedEntitySearch, jEntitySearch, true);
            // A take of zero or less returns every row. With skip 20 and take 10, rows 21 to 30
            // come back.
            return take > 0 ? totais.Skip(skip).Take(take) : totais;
        }

        /// <summary>
        /// The totals of the consigned items the search selects: the items' search (its conditions on the items and on
        /// their search header apply), grouped by the totals view (LnfNotaFiscalItemEntradaTotais.OnSearching), then the
        /// totals' own conditions.
        /// </summary>
        private IQueryable<LnfNotaFiscalItemEntradaTotais> QueryLnfNotaFiscalItemEntradaTotais(string operation, string serializedEntitySearch, string jEntitySearch, bool noAssociations)
        {
            // The attribute check runs here only when this call is not the service's current
            // operation under that name, such as a call from another method. Once it passes,
            // IsSecure skips it for every later call on this service.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                AuthorizationResult result = new LnfNotaFiscalItemEntradaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search means no conditions.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Conditions on every entity but the totals go to the items' search. The full list,
            // totals conditions included, goes to OnSearching and the business filter.
            var itemSearch = entitySearchList.Where(e => e.EntityName != "LnfNotaFiscalItemEntradaTotais").ToList();
            this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(itemSearch), jEntitySearch).ToList();
            // OnSearching and the business filter replace this empty query through their ref
            // parameters, so its contents never reach the result.
            IQueryable<LnfNotaFiscalItemEntradaTotais> totais = new List<LnfNotaFiscalItemEntradaTotais>().AsQueryable();
            LnfNotaFiscalItemEntradaTotais.OnSearching(ref totais, noAssociations, entitySearchList);
            this.SetLnfNotaFiscalItemEntradaTotaisBusinessFilter(ref totais, entitySearchList);
            return totais;
        }
    }
}
