/*
 * Serves the goods-in-transit release screen. It opens an operational context and an
 * administrative context on one connection string and header set, and reads inbound invoices and
 * lookups through dynamic filters. It also answers the controller's metadata and client-resource
 * requests. Both contexts are created lazily on first use and are disposed with the service. Every
 * invoice read, whether paged, counted or fetched by key, goes through
 * GetLnfNotaFiscalEntradaByEntitySearchNoAssociations, and each lookup builds its filter with
 * StkRomaneioQueries.LookUpFilter before projecting. Proxy creation on the operational context is
 * turned off only once Initialize has run.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// The goods-in-transit release screen's service (missing from the first commit), in the generated shape of the
    /// module's services: the operational context (branches, stores, issuers) its hooks read, the inbound invoices read
    /// from the administrative context, the lookups, and the metadata and client resources its controller asks for.
    /// </summary>
    [EnableClientAccess()]
    public partial class LiberacaoMercadoriaTransitoDomainService : DomainService, IDataServiceContext
    {
        #region Context Extensions
        /// <summary>
        /// Set by the first Initialize call, so that repeated calls skip base initialization and
        /// the proxy setting.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Either injected through the constructor or created on first access by DbContext. Dispose
        /// disposes it either way, so an injected context must not be shared past this service's
        /// lifetime.
        /// </summary>
        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Created only when an invoice query, invoice lookup or metadata call first touches
        /// AdmContext. Left null otherwise, in which case Dispose skips it.
        /// </summary>
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _admContext;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is built from the connection string and Headers as they are at first
                // access. Changing Headers afterwards does not reach an already created context.
                // CommandTimeout is in seconds, so queries may run up to three minutes.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        /// <summary>The administrative context the inbound invoices are read from, opened on the same connection and headers.</summary>
        protected Beltaro.Administrativo.BM.BeltaroAdministrativo AdmContext
        {
            get { return _admContext ?? (_admContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, Headers)); }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Uses an empty connection string and null headers. BuscarNotas creates the service this
        /// way, so its contexts are opened with those values.
        /// </summary>
        public LiberacaoMercadoriaTransitoDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// A non-null dataContext skips the lazy creation in DbContext. Its command timeout is then
        /// left as the caller set it, because the 180-second timeout is applied only on lazy
        /// creation.
        /// </summary>
        public LiberacaoMercadoriaTransitoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes Initialize idempotent. A second call neither re-runs base
            // initialization nor touches the context again.
            if (this._isInitialized)
                return;
            base.Initialize(context);
            ((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
            this._isInitialized = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Only contexts that were actually created or injected are disposed; a null field
            // means that context was never opened.
            if (disposing)
            {
                if (this._dbContext != null)
                    this._dbContext.Dispose();
                if (this._admContext != null)
                    this._admContext.Dispose();
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
        #endregion

        #region Metadata and client resources

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // The entity lives in the administrative model, so its properties are described from
            // AdmContext rather than DbContext.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)AdmContext, entityName, parentDataPath);
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            // Only the exact invoice view name yields an entry; any other name returns an empty
            // list. The method names in the entry are strings that must match
            // ClearLnfNotaFiscalEntrada, GetPagedLnfNotaFiscalEntrada and
            // GetLnfNotaFiscalEntradaCounting below, so renaming those methods means updating
            // these strings.
            if (entityName.InList("Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito.LnfNotaFiscalEntrada"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"LnfNotaFiscalEntrada",
                    NameSpace = @"Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "Notas Fiscais de Entrada",
                    ClearMethodName = @"ClearLnfNotaFiscalEntrada",
                    QueryMethodName = @"GetPagedLnfNotaFiscalEntrada",
                    CountingMethodName = @"GetLnfNotaFiscalEntradaCounting",
                    EdmEntityName = typeof(LnfNotaFiscalEntrada).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfNotaFiscalEntrada).GetFunctionalPoints(false, forceAll)
                });
            }
            return list;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each client-resource call returns a pair: a registration name and the text of an
            // embedded resource from this assembly. The erp flag picks the ERP variant over the
            // mobile one.
            if (erp)
                return new string[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "OperacionalEstoque_LiberacaoMercadoriaTransitoClientErpService", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.LiberacaoMercadoriaTransitoClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "OperacionalEstoque_liberacaoMercadoriaTransitoService", AssemblyHelper.ReadResourceContent(@"Beltaro.Operacional.Estoque.BV.ClientResources.liberacaoMercadoriaTransitoService.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // This screen has no client factories or custom factory events, so both calls return
            // empty arrays.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalEntrada> ClearLnfNotaFiscalEntrada()
        {
            // Returns a single blank invoice, which the metadata entry names as the clear method.
            return new List<LnfNotaFiscalEntrada>() { new LnfNotaFiscalEntrada() };
        }
        #endregion

        #region LnfNotaFiscalEntrada

        /// <summary>
        /// The only invoice read marked as a query. It applies no search and no jEntitySearch, so
        /// it exposes every row of the table.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
        {
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>The invoices that match the search (its fields read as the view's data keys) and jEntitySearch.</summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Filter and parameters are built in steps. First, the search is turned into an
            // entity-SQL filter with its parameters. Next, the jEntitySearch expression is
            // converted into the same parameter list. Finally the parts are joined with " And ",
            // so a search part A and a jEntitySearch part B give "A And B".
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            DbContextExtensions.GetEntityQueryExpression(StkRomaneioQueries.Searches(serializedEntitySearch).ReplaceFieldToFilterDataKey(typeof(LnfNotaFiscalEntrada), true), ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(AdmContext, jEntitySearch, parameters);
                // A jEntitySearch that converts to an empty expression is dropped instead of
                // leaving a dangling " And ".
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter = string.Concat(filter, filter.IsNullOrEmpty() ? "" : " And ", jExpressionFilter);
            }
            // An empty filter becomes "true", so a null search with no jEntitySearch matches every
            // invoice. Each row is then projected field by field onto the view.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(AdmContext.LNF_NOTA_FISCAL_ENTRADA, filter.IsNullOrEmpty() ? "true" : filter, parameters.ToArray())
                .Select(n => new LnfNotaFiscalEntrada
                {
                    IdNotaFiscalEntrada = n.ID_NOTA_FISCAL_ENTRADA,
                    IdFilialPfj = n.ID_FILIAL_PFJ,
                    NfNumero = n.NF_NUMERO,
                    NfSerie = n.NF_SERIE,
                    NfDanfeChave = n.NF_DANFE_CHAVE,
                    CnpjEmissor = n.CNPJ_EMISSOR,
                    DataEmissao = n.DATA_EMISSAO,
                    ValorTotalNf = n.VALOR_TOTAL_NF,
                    LxStatusRecebimento = n.LX_STATUS_RECEBIMENTO
                });
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetPagedLnfNotaFiscalEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by id before Skip and Take keeps the pages stable. For example, skip 20 and
            // take 10 return the 21st to 30th invoices in id order.
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(n => n.IdNotaFiscalEntrada).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLnfNotaFiscalEntradaCounting(string serializedEntitySearch)
        {
            // The count takes no jEntitySearch, so it counts only what the serialized search
            // selects.
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        [Ignore]
        public LnfNotaFiscalEntrada GetLnfNotaFiscalEntradaByKey(long idNotaFiscalEntrada)
        {
            // Reads the unfiltered set and returns the first invoice with that id. The result is
            // null when there is none.
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").FirstOrDefault(n => n.IdNotaFiscalEntrada == idNotaFiscalEntrada);
        }
        #endregion

        #region Lookups (each filtered by the client's search of the lookup type and, when given, the property's value, as the sibling slip screens' are)

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() { return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            // LookUpFilter maps the lookup type onto the named table and fills parameters. The
            // filter combines the property's serialized value, when given, with the client's
            // search.
            string filter = StkRomaneioQueries.LookUpFilter(typeof(LookUpTbcFilial), "TBC_FILIAL", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            var result = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_FILIAL, filter, parameters.ToArray())
                .Select(f => new LookUpTbcFilial { IdFilialPfj = f.ID_FILIAL_PFJ, CodigoFilial = f.CODIGO_FILIAL, NomeFilial = f.NOME_FILIAL, CnpjCpfFilial = f.TBC_PFJ.CNPJ_CPF, IdGpecon = f.TBC_GRUPO_ECONOMICO.ID_GPECON });
            // The result is passed by ref, so StkRomaneioItem's hook can replace the query before
            // it is returned. The same applies to the store lookup below.
            StkRomaneioItem.OnLookingUpLookUpTbcFilial(ref result, propertyName, null);
            return result;
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() { return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            string filter = StkRomaneioQueries.LookUpFilter(typeof(LookUpLjvLoja), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            var result = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.LJV_LOJA, filter, parameters.ToArray())
                .Select(l => new LookUpLjvLoja { IdLoja = l.ID_LOJA, CodLoja = l.COD_LOJA, DescLoja = l.DESC_LOJA });
            StkRomaneioItem.OnLookingUpLookUpLjvLoja(ref result, propertyName, null);
            return result;
        }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() { return GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            string filter = StkRomaneioQueries.LookUpFilter(typeof(LookUpTbcPfj), "TBC_PFJ", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Unlike the branch and store lookups, the issuer and invoice lookups return their
            // projection directly, with no hook applied.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(DbContext.TBC_PFJ, filter, parameters.ToArray())
                .Select(p => new LookUpTbcPfj { IdPfj = p.ID_PFJ, CodigoPfj = p.CODIGO_PFJ, CnpjCpf = p.CNPJ_CPF, RazaoSocialNomeCompleto = p.RAZAO_SOCIAL_NOME_COMPLETO });
        }

        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalEntrada> GetAllLookUpLnfNotaFiscalEntrada() { return GetLookUpLnfNotaFiscalEntrada(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalEntrada> GetLookUpLnfNotaFiscalEntradaByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpLnfNotaFiscalEntrada(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalEntrada> GetLookUpLnfNotaFiscalEntrada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            List<ObjectParameter> parameters;
            string filter = StkRomaneioQueries.LookUpFilter(typeof(LookUpLnfNotaFiscalEntrada), "LNF_NOTA_FISCAL_ENTRADA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Invoice lookups query the administrative context, as the invoice view does, rather
            // than the operational context the other lookups use.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(AdmContext.LNF_NOTA_FISCAL_ENTRADA, filter, parameters.ToArray())
                .Select(n => new LookUpLnfNotaFiscalEntrada { IdNotaFiscalEntrada = n.ID_NOTA_FISCAL_ENTRADA, NfNumero = n.NF_NUMERO, NfSerie = n.NF_SERIE });
        }
        #endregion
    }
}
