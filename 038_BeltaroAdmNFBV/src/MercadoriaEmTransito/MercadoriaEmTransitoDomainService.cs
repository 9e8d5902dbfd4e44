/*
 * Lists inbound invoice items together with items still in transit, and serves the branch, person
 * and document-series look-ups, metadata and client resources the screen asks for. Every data call
 * goes through the lazily built DbContext, which also sets HasGpeconControl the first time it
 * creates a context. All row queries funnel into QueryLnfNotaFiscalEntrada. It checks
 * authorization once per instance through IsSecure, concatenates the two row sources and rewrites
 * the client's search onto the view's property names. Without a date condition it keeps only the
 * last 30 days. The look-ups share LookUp, which turns a serialized search or a single property
 * value into an Entity SQL clause over the table before projecting.
 */
namespace Beltaro.Adm.NF.BV.MercadoriaEmTransito
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The goods-in-transit screen: the items of the inbound invoices (not the company's own) and the items of the goods
    /// in transit to a branch whose invoice has not arrived yet, with their branch, sender and receipt status, read only.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMercadoriaEmTransitoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MercadoriaEmTransitoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set by Initialize, so a second call on the same instance skips base initialization, the
        /// authorization context and the proxy setting.
        /// </summary>
        private bool _isInitialized = false;
        private string connectionString;
        /// <summary>
        /// Assigned only inside the DbContext getter when it builds a context: false before that,
        /// and it stays false when a context was handed to the constructor, since the getter then
        /// never builds one.
        /// </summary>
        private bool _hasGpeconControl;
        private BeltaroAdministrativo _dbContext;

        /// <summary>
        /// Once true, QueryLnfNotaFiscalEntrada skips its own authorization check; that method sets
        /// it after a check passes, and callers can also set it directly.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to the context constructor when DbContext builds a context; changing it later has
        /// no effect on a context already built.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // The context is built on first access from connectionString and Headers; the
                // command timeout and the Gpecon flag are set only on this path, not for a context
                // passed in.
                if (ObjectExtension.IsNull(_dbContext))
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is positive and either the user is not multi-Gpecon
                    // or IdGpecon differs from IdBeltaro; e.g. IdGpecon 5 for a single-Gpecon user
                    // gives true, a multi-Gpecon user whose IdGpecon equals IdBeltaro gives false,
                    // and IdGpecon 0 gives false in every case.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Reading this property creates the context if none exists yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// The shorter constructors all chain to the full one, passing null for the context or
        /// headers they lack.
        /// </summary>
        public MercadoriaEmTransitoDomainService() : this("", null, null) { }

        public MercadoriaEmTransitoDomainService(string connectionString) : this(connectionString, null, null) { }

        public MercadoriaEmTransitoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public MercadoriaEmTransitoDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public MercadoriaEmTransitoDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A context passed here is used as is and is still disposed by Dispose, so the caller
            // hands over its ownership.
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Counts by running the query as it is given, with whatever filters it already carries.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context is created before the query methods run; their manual
                // check compares against it being null.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only a context that exists, never creating one just to dispose it; a
            // context passed to the constructor is disposed too.
            if (disposing && !ObjectExtension.IsNull(_dbContext))
                this._dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Empty property and search strings make LookUp build no conditions, so the clause
            // becomes "true" and every branch row is returned.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters by the serialized search only; no single-value condition is added.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The projection runs after the filter, so the clause is applied to TBC_FILIAL rows
            // and the look-up only carries code, id and name.
            return LookUp(this.DbContext.TBC_FILIAL, "TBC_FILIAL", propertyName, serializedPropertyValue, serializedEntitySearch,
                entity => new LookUpTbcFilial { CodigoFilial = entity.CODIGO_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ, NomeFilial = entity.NOME_FILIAL });
        }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            return LookUp(this.DbContext.TBC_PFJ, "TBC_PFJ", propertyName, serializedPropertyValue, serializedEntitySearch,
                entity => new LookUpTbcPfj { CnpjCpf = entity.CNPJ_CPF, CodigoPfj = entity.CODIGO_PFJ, IdPfj = entity.ID_PFJ, RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO });
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            return this.GetLookUpMvdDocumentoSerie(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoSerie(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerie(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            return LookUp(this.DbContext.MVD_DOCUMENTO_SERIE, "MVD_DOCUMENTO_SERIE", propertyName, serializedPropertyValue, serializedEntitySearch,
                entity => new LookUpMvdDocumentoSerie { CodSerie = entity.COD_SERIE, DescSerie = entity.DESC_SERIE, IdDocSerie = entity.ID_DOC_SERIE });
        }

        /// <summary>
        /// The rows of a look-up: the serialized search (or none, over edmEntityName) and, when given, propertyName equal
        /// to (or, with a "%", like) the serialized value filter rows, which projection turns into the look-up.
        /// </summary>
        private IQueryable<TLookUp> LookUp<TLookUp, TRow>(IQueryable<TRow> rows, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, Expression<Func<TRow, TLookUp>> projection)
        {
            // A client search keeps its own EdmEntityName; only a freshly created search gets
            // edmEntityName.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = edmEntityName };
            // EntityName is always overwritten with the look-up type's name, whatever the
            // deserialized search held.
            entitySearch.EntityName = typeof(TLookUp).Name;
            // A value is deserialized only when both the property name and the value are given;
            // otherwise no single-value condition is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // "&&" is inserted only when conditions already exist; e.g. a search holding
                // Field, Operator and Value (3 expressions) becomes 7 expressions: "&&", then the
                // new Field, Operator and Value.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" uses Like, so "AB%" matches by pattern; "AB" or a number
                // such as 5 uses an exact "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                this.DbContext.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(TLookUp), true), ref where, parameters, "", "it", 0);
            // With no conditions the clause is "true", so Where stays valid and keeps every row.
            if (where.IsNullOrEmpty()) where = "true";
            // The Entity SQL clause filters the table rows before the projection, which is why
            // conditions must name columns rather than look-up properties.
            return rows.Where(where, parameters.ToArray()).Select(projection);
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list GetMetaDataObject builds, so any name it does not recognize
            // yields a serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>The metadata of the screen's one view, asked for by its full name.</summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityReferences = new List<BeltaroEntityReferenceInfo>();
            // Only this one full name adds an entry; any other entity name returns an empty list.
            if (entityName.InList("Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada")) entityReferences.Add(new BeltaroEntityReferenceInfo()
            {
                ClassName = "LnfNotaFiscalEntrada",
                NameSpace = "Beltaro.Adm.NF.BV.MercadoriaEmTransito",
                HasQuickSearch = false,
                ParentClassName = null,
                DisplayName = "LnfNotaFiscalEntrada",
                ClearMethodName = "ClearLnfNotaFiscalEntrada",
                QueryMethodName = "GetPagedLnfNotaFiscalEntrada",
                CountingMethodName = "GetLnfNotaFiscalEntradaCounting",
                EdmEntityName = typeof(LnfNotaFiscalEntrada).GetFunctionalPointOfType("EdmEntityName"),
                Properties = typeof(LnfNotaFiscalEntrada).GetFunctionalPoints(false, forceAll),
            });
            return entityReferences;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a registration name and the content of an embedded resource of this
            // assembly; erp selects the ERP set, otherwise the mobile set is read.
            if (erp) return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, choosing between the ERP and the mobile service
            // resource.
            if (erp) return new string[] { "AdmNF_MercadoriaEmTransitoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MercadoriaEmTransitoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else return new string[] { "AdmNF_mercadoriaEmTransitoService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.mercadoriaEmTransitoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factories exist for this screen: an empty array for every entity name and
            // flag.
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
            // One blank row, the shape the client resets the screen to.
            return new List<LnfNotaFiscalEntrada>() { new LnfNotaFiscalEntrada() };
        }

        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
        {
            // The operation name passed must equal this method's name, so the check in
            // QueryLnfNotaFiscalEntrada can tell when the framework is already running this
            // operation.
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntrada", null);
        }

        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
        {
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaNoAssociations", null);
        }

        /// <summary>The rows the search selects; jEntitySearch is the same search as the client wrote it.</summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaByEntitySearch", serializedEntitySearch);
        }

        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalEntrada("GetLnfNotaFiscalEntradaByEntitySearchNoAssociations", serializedEntitySearch);
        }

        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalEntrada> GetPagedLnfNotaFiscalEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities needs an ordering before Skip; e.g. skip 20, take 10 returns the
            // 21st to 30th rows by IdNotaFiscalEntrada. In-transit rows all carry 0, so the
            // ordering does not separate them from each other.
            return QueryLnfNotaFiscalEntrada("GetPagedLnfNotaFiscalEntrada", serializedEntitySearch).OrderBy(e => e.IdNotaFiscalEntrada).Skip(skip).Take(take);
        }

        [Ignore]
        public LnfNotaFiscalEntrada GetLnfNotaFiscalEntradaByKey(long idNotaFiscalEntrada)
        {
            var criteria = new EntitySearch("LnfNotaFiscalEntrada");
            // A single condition IdNotaFiscalEntrada == key, serialized as a one-element list, in
            // the shape QueryLnfNotaFiscalEntrada deserializes.
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalEntrada"));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalEntrada));
            // The search has no DataEmissao condition, so the 30-day window applies and an older
            // invoice returns null. Each invoice yields one row per item, so this returns the
            // first matching item's row. Calling through the NoAssociations method also runs the
            // authorization check unless IsSecure is set.
            return GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { criteria }), "").FirstOrDefault();
        }

        /// <summary>
        /// The screen's rows, as its repository's query (NotaFiscalItemEntradaRepository.ObterNotaFiscalItemEntradaEItemTransito)
        /// selects them: the items of the inbound invoices that are not the company's own, with the branch, the issuer and
        /// the receipt status (pending while it is not 3, finished), followed by the items in transit (status 9) that are
        /// not integrated, have no inbound invoice and no invoice of the same access key yet. The search filters on the
        /// view's fields (named by themselves or by their filter keys); without a condition on DataEmissao only the rows
        /// issued in the last 30 days are read, as the repository's query does.
        /// </summary>
        private IQueryable<LnfNotaFiscalEntrada> QueryLnfNotaFiscalEntrada(string operation, string serializedEntitySearch)
        {
            // The check is skipped when IsSecure is set, or when both contexts exist and the
            // running operation is exactly this operation. Otherwise, e.g.
            // GetLnfNotaFiscalEntradaByKey called during another operation, the attribute is
            // evaluated here; anything but Allowed throws DomainException with its message.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // After one pass, later queries on the same instance skip the check.
                this.IsSecure = true;
            }
            var db = this.DbContext;
            // Missing emission dates become SqlDateTime.MinValue, which falls outside the 30-day
            // window, so undated rows appear only when the search carries its own DataEmissao
            // condition.
            DateTime semData = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            // One row per item of an inbound invoice that is not the company's own; the branch is
            // a left join, so an item whose branch is missing keeps IdFilialPfj 0 and a null code
            // and name.
            var entradas = from i in db.LNF_NOTA_FISCAL_ITEM_ENTRADA
                           let e = i.LNF_NOTA_FISCAL_ENTRADA
                           where !e.INDICA_NF_PROPRIA
                           from f in db.TBC_FILIAL.Where(f => f.ID_FILIAL_PFJ == e.ID_FILIAL_PFJ).DefaultIfEmpty()
                           select new LnfNotaFiscalEntrada
                           {
                               // The invoice id repeats on every item row. A null receipt status
                               // gives status 0, no label and ExibirNfPendentes false. ValorItem
                               // is the original value over the quantity, e.g. 100 over 4 gives 25
                               // and a quantity of 0 gives 0; ValorLido over QuantidadeLida yields
                               // that same 25.
                               IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                               IdFilialPfj = f == null ? 0 : f.ID_FILIAL_PFJ,
                               CodigoFilial = f.CODIGO_FILIAL,
                               NomeFilial = f.NOME_FILIAL,
                               CodigoPfj = e.EMISSOR.CODIGO_PFJ,
                               RazaoSocialNomeCompleto = e.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                               DataEmissao = e.DATA_EMISSAO ?? semData,
                               NfNumero = e.NF_NUMERO ?? 0,
                               NfSerie = e.NF_SERIE,
                               NfDanfeChave = e.NF_DANFE_CHAVE,
                               LxStatusRecebimento = e.LX_STATUS_RECEBIMENTO ?? 0,
                               LxStatusRecebimentoName = e.LX_STATUS_RECEBIMENTO == 5 ? "NF Cancelada"
                                   : e.LX_STATUS_RECEBIMENTO == 4 ? "Erro no Vínculo com o Pedido de Compra"
                                   : e.LX_STATUS_RECEBIMENTO == 2 ? "Erro nos Dados Cadastrais"
                                   : e.LX_STATUS_RECEBIMENTO == 3 ? "Processo Finalizado"
                                   : e.LX_STATUS_RECEBIMENTO == 1 ? "Pendente de Análise"
                                   : e.LX_STATUS_RECEBIMENTO == 8 ? "Pendente de Vínculo de SKU"
                                   : e.LX_STATUS_RECEBIMENTO == 7 ? "Problema na Integridade do XML"
                                   : e.LX_STATUS_RECEBIMENTO == 6 ? "NF Recusada"
                                   : e.LX_STATUS_RECEBIMENTO == 9 ? "Em Transito" : null,
                               ExibirNfPendentes = e.LX_STATUS_RECEBIMENTO.HasValue && e.LX_STATUS_RECEBIMENTO != 3,
                               CodSku = i.COD_ITEM_FISCAL,
                               DescSku = i.DESC_ITEM_FISCAL,
                               QtdeItem = i.QTDE_ITEM,
                               // Inferred: the model of the item holds no unit value (the repository reads VALOR_UNITARIO);
                               // it is the item's value over its quantity, for the searches (ValorLido over QuantidadeLida divides it again once read).
                               ValorItem = i.QTDE_ITEM == 0 ? 0 : i.VALOR_ITEM_ORIGINAL / i.QTDE_ITEM,
                               ValorItemOriginal = i.VALOR_ITEM_ORIGINAL,
                               ValorTotalNf = e.VALOR_TOTAL_NF ?? 0,
                               ValorLido = i.VALOR_ITEM_ORIGINAL,
                               QuantidadeLida = i.QTDE_ITEM
                           };
            // Transit items count only while their transit invoice has no inbound invoice id and
            // is not integrated, and no inbound invoice of any kind shares its access key. Branch
            // (by destination), sender and fiscal item are left joins, so missing ones leave nulls
            // rather than dropping the row.
            var emTransito = from t in db.LNF_NOTA_FISCAL_TRANSITO_ITEM
                             let n = t.LNF_NOTA_FISCAL_TRANSITO
                             where n.ID_NOTA_FISCAL_ENTRADA == null && n.REGISTRO_INTEGRADO == false && !db.LNF_NOTA_FISCAL_ENTRADA.Any(x => x.NF_DANFE_CHAVE == n.NF_DANFE_CHAVE)
                             from f in db.TBC_FILIAL.Where(f => f.ID_FILIAL_PFJ == n.ID_FILIAL_PFJ_DESTINO).DefaultIfEmpty()
                             from p in db.TBC_PFJ.Where(p => p.ID_PFJ == n.ID_PFJ_REMETENTE).DefaultIfEmpty()
                             from item in db.PRD_ITEM_FISCAL.Where(x => x.ID_ITEM_FISCAL == t.ID_ITEM_FISCAL).DefaultIfEmpty()
                             select new LnfNotaFiscalEntrada
                             {
                                 // Transit rows take id 0, fixed status 9 with its label, and
                                 // ValorTotalNf 0. With QuantidadeLida 1, ValorLido over
                                 // QuantidadeLida gives back the unit value, e.g. 12.5 over 1 is
                                 // 12.5. ExibirNfPendentes is true while STATUS_NF is null or
                                 // anything but 3.
                                 IdNotaFiscalEntrada = 0,
                                 IdFilialPfj = f == null ? 0 : f.ID_FILIAL_PFJ,
                                 CodigoFilial = f.CODIGO_FILIAL,
                                 NomeFilial = f.NOME_FILIAL,
                                 CodigoPfj = p.CODIGO_PFJ,
                                 RazaoSocialNomeCompleto = p.RAZAO_SOCIAL_NOME_COMPLETO,
                                 DataEmissao = n.DATA_EMISSAO ?? semData,
                                 NfNumero = n.NF_NUMERO ?? 0,
                                 NfSerie = n.NF_SERIE,
                                 NfDanfeChave = n.NF_DANFE_CHAVE,
                                 LxStatusRecebimento = 9,
                                 LxStatusRecebimentoName = "Em Transito",
                                 ExibirNfPendentes = n.STATUS_NF == null || n.STATUS_NF != 3,
                                 CodSku = item.COD_ITEM_FISCAL,
                                 DescSku = item.DESC_ITEM_FISCAL,
                                 QtdeItem = t.QTDE_ITEM_TRANSITO ?? 0,
                                 ValorItem = t.VALOR_UNITARIO ?? 0,
                                 ValorItemOriginal = t.VALOR_TOTAL ?? 0,
                                 ValorTotalNf = 0,
                                 ValorLido = t.VALOR_UNITARIO ?? 0,
                                 QuantidadeLida = 1
                             };
            // Concat keeps duplicates and needs both projections to set the same members in the
            // same order, so a member added to one must be added to the other at the same
            // position.
            IQueryable<LnfNotaFiscalEntrada> rows = entradas.Concat(emTransito);

            // A null or empty search gives an empty list, leaving the clause empty and the rows
            // unfiltered except for the date window.
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Maps each filter data key, in any casing, to its property name; ToDictionary throws
            // if two properties share a key that differs only in case.
            var propertyOfKey = typeof(LnfNotaFiscalEntrada).GetFunctionalPoints(false, true).Where(p => !p.FilterDataKey.IsNullOrEmpty()).ToDictionary(p => p.FilterDataKey, p => p.Name, StringComparer.OrdinalIgnoreCase);
            bool hasDateCondition = false;
            foreach (EntitySearch search in searches)
            {
                var conditions = search.GetConditions();
                foreach (var condition in conditions)
                {
                    string property;
                    // A condition naming a data key in any casing is renamed to the property; a
                    // field already named by its property, or a null field, is left unchanged.
                    if (condition.Field != null && propertyOfKey.TryGetValue(condition.Field, out property)) condition.Field = property;
                    // Tested after renaming, so a date condition given by its data key also lifts
                    // the 30-day window; the comparison with "DataEmissao" is case-sensitive.
                    hasDateCondition |= condition.Field == "DataEmissao";
                }
                // Writes the renamed conditions back so they are in the search when the clause is
                // built below.
                search.SetConditions(conditions);
                search.EdmEntityName = null;
            }
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            // All searches are combined into one clause over the concatenated rows with alias
            // "it", so fields must be the view's property names.
            searches.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            if (!where.IsNullOrEmpty())
                rows = rows.Where(where, parameters.ToArray());
            // The window uses the server's current time including time of day; a call at 14:00
            // keeps rows issued from 14:00 thirty days earlier onward.
            if (!hasDateCondition)
            {
                DateTime desde = DateTime.Now.AddDays(-30);
                rows = rows.Where(r => r.DataEmissao >= desde);
            }
            return rows;
        }
    }
}
