/*
 * Serves the issuance monitor's queries over a lazily created BeltaroAdministrativo context.
 * Invoice XML rows and log rows are filtered by a serialized search that is turned into Entity
 * SQL, then projected into views that add the invoice's id and direction. Fields with no column
 * behind them (IdNotaFiscal, Tipo) are kept out of the SQL and reapplied as LINQ filters on the
 * projected rows. Each query method first runs its authorization attribute through Authorize;
 * PersistChangeSet opens a transaction scope that Submit completes only on an error-free change
 * set and always disposes. Metadata methods describe the three views, and the signed-XML queries
 * return an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    /// <summary>
    /// The invoice issuance monitor over the BeltaroAdministrativo context, written like the module's other generated
    /// services (ConsultaGeralNotasFiscais's): the queries of the invoices' XMLs (LnfNotaFiscalXml), of their logs
    /// (LnfNotaFiscalLog) and of the signed XML (xmlAssinado), and its metadata.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMonitorEmissaoNotasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MonitorEmissaoNotasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize run its body once per instance, so the base initialization and the
        /// authorization context are not rebuilt on a second call.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Read only when DbContext first creates the context; the parameterless and header-only
        /// constructors leave it empty.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Either handed in through a constructor or created on the first DbContext read. Dispose
        /// disposes it in both cases.
        /// </summary>
        private BeltaroAdministrativo _dbContext = null;
        /// <summary>
        /// Set by PersistChangeSet and completed, disposed and cleared by Submit. It stays null for
        /// an SQLite provider, and every use checks for that.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Once true, Authorize skips every later check on this instance. Authorize sets it after
        /// the first allowed check, and callers can also set it.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the context's constructor when the context is created here. Headers set after
        /// that point are not seen by the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // Lazy creation, so connectionString and Headers are read only at this moment. The
                // command timeout of 180 is in seconds and applies to every query of the context.
                if (this._dbContext == null)
                {
                    this._dbContext = new BeltaroAdministrativo(connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                }
                return this._dbContext;
            }
        }

        /// <summary>
        /// The model type's assembly, not this service's assembly, which is what callers resolving
        /// the entity model need.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if no earlier call did.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return this.DbContext.Database; }
        }

        /// <summary>
        /// Every constructor funnels into the three-argument one, with "" as the connection string
        /// and null for whatever is not given.
        /// </summary>
        public MonitorEmissaoNotasDomainService() : this("", null, null) { }

        public MonitorEmissaoNotasDomainService(string connectionString) : this(connectionString, null, null) { }

        public MonitorEmissaoNotasDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public MonitorEmissaoNotasDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Only stores its arguments; no context is opened until DbContext or GetEDM is read.
        /// </summary>
        public MonitorEmissaoNotasDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Runs Count directly on the query it is given, so a paged query is counted after its Skip
        /// and Take have been applied.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context during initialization. Turning off proxy
        /// creation makes it return plain entity instances.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Disposes the context only when this instance holds one, so a service that never queried
        /// opens no context just to close it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this._dbContext != null)
                this._dbContext.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same instance as DbContext, created on demand. The helpers below pass it to
        /// EntityFilterHelper and read its ProviderName and filtering lists.
        /// </summary>
        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// With no context yet there is nothing to save, and the call still returns true. Any
        /// failure from SaveChanges becomes a DomainException whose text GetCompleteMessage builds
        /// from the caught exception and the "Fail by saving data:" prefix.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// base.Submit runs the change set's operations and calls PersistChangeSet, which opens the
        /// scope. This override adds the key refresh for inserts, then completes or drops the
        /// scope. A caught exception is rethrown with its message and its own inner exception.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                returnValue = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    // Only entries that derive from Entity and were inserted in this change set
                    // get RefreshKeys; updates and deletes are left as they are.
                    foreach (var entry in changeSet.ChangeSetEntries)
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                    // Completing only when HasError is false means a change set with validation or
                    // conflict errors is rolled back when the scope is disposed.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, error and exception. A scope disposed without Complete rolls
                // its work back, and clearing the field keeps a later Submit from touching a
                // finished scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// TransactionScopeOption.Required joins an ambient transaction if one exists and otherwise
        /// starts a ReadCommitted one. The scope must exist before SaveChanges so the save is
        /// enlisted in it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope (as in the module's other services).
            this.transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            // The scope stays open after this returns; Submit decides whether to complete it.
            return this.InvokeSaveChanges();
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context, so property metadata
            // comes from the same model the queries use.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        #region Meta-Data Info

        /// <summary>
        /// Each of the three blocks adds one entry when entityName matches that view's full type
        /// name, so an unknown name gives an empty list. The two table views point the client at
        /// their paged query method.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metaInfoObject = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml"))
            {
                metaInfoObject.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfNotaFiscalXml",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorEmissaoNotas",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LnfNotaFiscalXml",
                    QueryMethodName = "GetPagedLnfNotaFiscalXml",
                    EdmEntityName = typeof(LnfNotaFiscalXml).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfNotaFiscalXml).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            // The log view is described as a child of the XML view unless removeParentComposition
            // asks for it to stand alone.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalLog"))
            {
                metaInfoObject.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LnfNotaFiscalLog",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorEmissaoNotas",
                    HasQuickSearch = false,
                    ParentClassName = removeParentComposition ? null : "LnfNotaFiscalXml",
                    DisplayName = "LnfNotaFiscalLog",
                    QueryMethodName = "GetPagedLnfNotaFiscalLog",
                    EdmEntityName = typeof(LnfNotaFiscalLog).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LnfNotaFiscalLog).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            // The signed XML (the controller's xmlAssinado exports and GetMetaData ask for it): its class carries no
            // functional points, so its one column is always described.
            if (entityName.InList("Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado"))
            {
                // The query method named here is the search that QueryxmlAssinado answers with an
                // empty sequence.
                metaInfoObject.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "xmlAssinado",
                    NameSpace = "Beltaro.Adm.NF.BV.MonitorEmissaoNotas",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "xmlAssinado",
                    QueryMethodName = "GetxmlAssinadoByEntitySearchNoAssociations",
                    EdmEntityName = typeof(xmlAssinado).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(xmlAssinado).GetFunctionalPoints(false, true)
                });
            }
            return metaInfoObject;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair of the client-side name and the text of an embedded resource in this
            // assembly; erp chooses between the ERP and mobile resources.
            if (erp)
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        // The client and resource names are inferred from the module's other services (same pattern).
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "AdmNF_MonitorEmissaoNotasClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MonitorEmissaoNotasClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new string[] { "AdmNF_monitorEmissaoNotasService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.monitorEmissaoNotasService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// No client factory scripts for any entity: the empty array is returned whatever the
        /// arguments.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Likewise no custom-event scripts for any entity.
            return new string[] { };
        }

        #endregion

        private void Authorize(Func<MonitorEmissaoNotasDomainService, AuthorizationResult> authorize, string operationName)
        {
            // The check runs unless the instance is already secure or the running request's
            // operation has exactly this name. For example, a request for GetPagedLnfNotaFiscalXml
            // that reaches QueryLnfNotaFiscalXml with
            // "GetLnfNotaFiscalXmlByEntitySearchNoAssociations" runs the check, because the names
            // differ.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = authorize(this);
                // Any result other than Allowed aborts the query before it is built, carrying the
                // result's ErrorMessage.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // From here on, every query on this instance skips the check.
                IsSecure = true;
            }
        }

        /// <summary>Filters disabled in the model for the monitor's tables, by property name and by table.column.</summary>
        private List<string> GetExcludedFilters()
        {
            // IdNotaFiscal and Tipo are no columns: the business filter applies them to the projected rows.
            var excludedFilters = new List<string> { "LnfNotaFiscalXml|IdNotaFiscal", "LnfNotaFiscalXml|Tipo", "LnfNotaFiscalLog|IdNotaFiscal", "LnfNotaFiscalLog|Tipo" };
            // Each disabled name from either table is prefixed with the view that owns it, judged
            // only by its "LNF_NOTA_FISCAL_LOG." start. For example, "LNF_NOTA_FISCAL_LOG.LOG"
            // becomes "LnfNotaFiscalLog|LNF_NOTA_FISCAL_LOG.LOG", and any other name goes to
            // LnfNotaFiscalXml.
            foreach (var disabled in GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_XML").Concat(GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_LOG")))
                excludedFilters.Add((disabled.StartsWith("LNF_NOTA_FISCAL_LOG.") ? "LnfNotaFiscalLog|" : "LnfNotaFiscalXml|") + disabled);
            // Rebuilt on each call from the context's lists, with entries shaped "View|name".
            return excludedFilters;
        }

        /// <summary>The Entity SQL of the search and of the j-expression over the view's table ("true" when empty).</summary>
        private string GetSearchExpression(Type viewType, string entityFilter, string jEntitySearch, List<ObjectParameter> parameters, out List<EntitySearch> entitySearches)
        {
            // A null or empty filter gives an empty list, so only the j-expression, if any, can
            // restrict the rows.
            entitySearches = entityFilter.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(entityFilter);
            string expression = string.Empty;
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            // The views' own association searches name these fields as Property tokens (LnfNotaFiscalLog.LoadParent),
            // which the adjustment above does not mark: they too go to the business filter.
            foreach (var token in entitySearches.SelectMany(e => e.Expressions))
                if (token.Name == EntitySearchExpressionName.Property && (Convert.ToString(token.Value) == "IdNotaFiscal" || Convert.ToString(token.Value) == "Tipo"))
                    token.Excluded = true;
            // Fields are replaced by their FilterDataKey columns over the alias "it". Parameters
            // are appended to the caller's list, which must then go into the same Where as the
            // returned text.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, viewType, true).GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            // A search part A and a j-part B give "A And B"; with only one of them present, the
            // result is that part alone.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // "true" keeps the string Where valid when nothing filters, and then it selects every
            // row.
            return expression.IsNullOrEmpty() ? "true" : expression;
        }

        /// <summary>
        /// The "==" conditions of the search on the invoice's id and direction (IdNotaFiscal, Tipo: the pair the log and
        /// the XML are associated by), as (field, value) pairs.
        /// </summary>
        private static List<KeyValuePair<string, object>> GetInvoiceConditions(List<EntitySearch> entitySearches, string entityName)
        {
            // Reads each search of the named view as token triples: a Field or Property naming
            // IdNotaFiscal or Tipo, a "==" token, then a Value token. For example, [Field
            // IdNotaFiscal, ==, Value 42] yields ("IdNotaFiscal", 42). Other operators are not
            // collected, and index + 2 < Count keeps the triple inside the list.
            var conditions = new List<KeyValuePair<string, object>>();
            foreach (EntitySearch search in entitySearches.Where(e => e.EntityName == entityName))
                for (int index = 0; index + 2 < search.Expressions.Count; index++)
                {
                    var field = search.Expressions[index];
                    if ((field.Name == EntitySearchExpressionName.Field || field.Name == EntitySearchExpressionName.Property)
                        && (Convert.ToString(field.Value) == "IdNotaFiscal" || Convert.ToString(field.Value) == "Tipo")
                        && Convert.ToString(search.Expressions[index + 1].Value) == "==" && search.Expressions[index + 2].Name == EntitySearchExpressionName.Value)
                        conditions.Add(new KeyValuePair<string, object>(Convert.ToString(field.Value), search.Expressions[index + 2].Value));
                }
            return conditions;
        }

        #region LnfNotaFiscalXml

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXml()
        {
            // Each public query passes its own name as the operation, which Authorize compares
            // with the running request's operation.
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXml", null, "");
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlNoAssociations()
        {
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlNoAssociations", null, "");
        }

        [Ignore]
        public LnfNotaFiscalXml GetLnfNotaFiscalXmlByKey(Int64 idNotaFiscalXml)
        {
            // The key is compared after the projection, and FirstOrDefault gives null when no row
            // has that id.
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlByKey", null, "").Where(e => e.IdNotaFiscalXml == idNotaFiscalXml).FirstOrDefault();
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearch(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlByEntitySearch", entityFilter, jEntitySearch);
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearchNoAssociations(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlByEntitySearchNoAssociations", entityFilter, jEntitySearch);
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetPagedLnfNotaFiscalXml(string entityFilter, int skip, int take, string jEntitySearch = "")
        {
            // Sorting by id before Skip and Take is what LINQ to Entities needs for paging, and it
            // keeps page boundaries stable between calls.
            return GetLnfNotaFiscalXmlByEntitySearchNoAssociations(entityFilter, jEntitySearch).OrderBy(e => e.IdNotaFiscalXml).Skip(skip).Take(take);
        }

        private IQueryable<LnfNotaFiscalXml> QueryLnfNotaFiscalXml(string operation, string entityFilter, string jEntitySearch)
        {
            // Authorization comes before any part of the query is built, so a denied caller never
            // reaches the context.
            Authorize(s => new LnfNotaFiscalXmlQueryCustomAuthorizationAutoAttribute().Authorize(s), operation);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearches;
            // The expression filters the raw table rows; the derived fields it must not see were
            // excluded inside GetSearchExpression.
            string expression = GetSearchExpression(typeof(LnfNotaFiscalXml), entityFilter, jEntitySearch, parameters, out entitySearches);
            // IdNotaFiscal is the outbound id when it is greater than 0, otherwise the inbound id;
            // Tipo follows the same test. For example, outbound 0 and inbound 15 give IdNotaFiscal
            // 15 and Tipo "Entrada".
            IQueryable<LnfNotaFiscalXml> query = this.DbContext.LNF_NOTA_FISCAL_XML.Where(expression, parameters.ToArray()).Select(e => new LnfNotaFiscalXml
            {
                IdNotaFiscalXml = e.ID_NOTA_FISCAL_XML,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                LxStatusNfe = e.LX_STATUS_NFE,
                DataEnvio = e.DATA_ENVIO,
                DataRetorno = e.DATA_RETORNO,
                NfNumero = e.NF_NUMERO,
                NfSerie = e.NF_SERIE,
                NfDanfeChave = e.NF_DANFE_CHAVE,
                DataHoraAutorizacaoNfe = e.DATA_HORA_AUTORIZACAO_NFE,
                ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO,
                DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO,
                ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO,
                IndicaCancInut = e.INDICA_CANC_INUT,
                Erro = e.ERRO,
                XmlGerado = e.XML_GERADO,
                XmlDistribuicao = e.XML_DISTRIBUICAO,
                IdNotaFiscal = e.ID_NOTA_FISCAL_SAIDA > 0 ? e.ID_NOTA_FISCAL_SAIDA : e.ID_NOTA_FISCAL_ENTRADA,
                Tipo = e.ID_NOTA_FISCAL_SAIDA > 0 ? "Saída" : "Entrada"
            });
            // The conditions kept out of the SQL are applied here to the projected fields, still
            // as IQueryable, so they are translated into the same database query. A non-numeric
            // IdNotaFiscal value makes Convert.ToInt64 throw.
            foreach (var condition in GetInvoiceConditions(entitySearches, "LnfNotaFiscalXml"))
            {
                if (condition.Key == "Tipo")
                {
                    string tipo = Convert.ToString(condition.Value);
                    query = query.Where(e => e.Tipo == tipo);
                }
                else
                {
                    // A fresh local per iteration gives each Where its own captured value, so two
                    // conditions do not end up sharing one variable.
                    long id = Convert.ToInt64(condition.Value);
                    query = query.Where(e => e.IdNotaFiscal == id);
                }
            }
            return query;
        }

        #endregion

        #region LnfNotaFiscalLog

        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLog()
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLog", null, "");
        }

        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogNoAssociations()
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLogNoAssociations", null, "");
        }

        [Ignore]
        public LnfNotaFiscalLog GetLnfNotaFiscalLogByKey(Int32 idLnfNotaFiscalLog)
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLogByKey", null, "").Where(e => e.IdLnfNotaFiscalLog == idLnfNotaFiscalLog).FirstOrDefault();
        }

        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearch(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLogByEntitySearch", entityFilter, jEntitySearch);
        }

        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogByEntitySearchNoAssociations(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLogByEntitySearchNoAssociations", entityFilter, jEntitySearch);
        }

        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetPagedLnfNotaFiscalLog(string entityFilter, int skip, int take, string jEntitySearch = "")
        {
            // Same paging rule as the XML view, with the log id as the sort key.
            return GetLnfNotaFiscalLogByEntitySearchNoAssociations(entityFilter, jEntitySearch).OrderBy(e => e.IdLnfNotaFiscalLog).Skip(skip).Take(take);
        }

        /// <summary>The log of one invoice: of the outbound one when it is given, else of the inbound one (newest first).</summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogOfInvoice(long? idNotaFiscalSaida, long? idNotaFiscalEntrada)
        {
            // A null or non-positive outbound id fails the > 0 test, so the inbound id is used.
            // For example, (null, 7) returns inbound invoice 7's log, while (5, 7) returns only
            // outbound invoice 5's log.
            Authorize(s => new LnfNotaFiscalLogQueryCustomAuthorizationAutoAttribute().Authorize(s), "GetLnfNotaFiscalLogOfInvoice");
            var logs = idNotaFiscalSaida > 0
                ? this.DbContext.LNF_NOTA_FISCAL_LOG.Where(e => e.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida)
                : this.DbContext.LNF_NOTA_FISCAL_LOG.Where(e => e.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada);
            // Uses the same projection as the searches, so these rows carry IdNotaFiscal and Tipo
            // as well, sorted newest first by DataLog.
            return ProjectLnfNotaFiscalLog(logs).OrderByDescending(e => e.DataLog);
        }

        private IQueryable<LnfNotaFiscalLog> QueryLnfNotaFiscalLog(string operation, string entityFilter, string jEntitySearch)
        {
            Authorize(s => new LnfNotaFiscalLogQueryCustomAuthorizationAutoAttribute().Authorize(s), operation);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearches;
            string expression = GetSearchExpression(typeof(LnfNotaFiscalLog), entityFilter, jEntitySearch, parameters, out entitySearches);
            // Same sequence as the XML query: authorize, build the SQL filter on the table,
            // project, then reapply the id and direction conditions.
            IQueryable<LnfNotaFiscalLog> query = ProjectLnfNotaFiscalLog(this.DbContext.LNF_NOTA_FISCAL_LOG.Where(expression, parameters.ToArray()));
            foreach (var condition in GetInvoiceConditions(entitySearches, "LnfNotaFiscalLog"))
            {
                if (condition.Key == "Tipo")
                {
                    string tipo = Convert.ToString(condition.Value);
                    query = query.Where(e => e.Tipo == tipo);
                }
                else
                {
                    long id = Convert.ToInt64(condition.Value);
                    query = query.Where(e => e.IdNotaFiscal == id);
                }
            }
            return query;
        }

        private static IQueryable<LnfNotaFiscalLog> ProjectLnfNotaFiscalLog(IQueryable<LNF_NOTA_FISCAL_LOG> logs)
        {
            // Shared by the search queries and GetLnfNotaFiscalLogOfInvoice, so both derive
            // IdNotaFiscal and Tipo by the same > 0 test on the outbound id.
            return logs.Select(e => new LnfNotaFiscalLog
            {
                IdLnfNotaFiscalLog = e.ID_LNF_NOTA_FISCAL_LOG,
                DataLog = e.DATA_LOG,
                Log = e.LOG,
                IdNotaFiscal = e.ID_NOTA_FISCAL_SAIDA > 0 ? e.ID_NOTA_FISCAL_SAIDA : e.ID_NOTA_FISCAL_ENTRADA,
                Tipo = e.ID_NOTA_FISCAL_SAIDA > 0 ? "Saída" : "Entrada"
            });
        }

        #endregion

        #region xmlAssinado

        // The signed XML is no table (its view names no EDM): it only travels in the controller's signing requests, so
        // its queries list nothing.
        [xmlAssinadoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<xmlAssinado> GetxmlAssinado()
        {
            // All four entry points ignore their search arguments and differ only in the operation
            // name passed to Authorize.
            return QueryxmlAssinado("GetxmlAssinado");
        }

        [xmlAssinadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<xmlAssinado> GetxmlAssinadoNoAssociations()
        {
            return QueryxmlAssinado("GetxmlAssinadoNoAssociations");
        }

        [xmlAssinadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<xmlAssinado> GetxmlAssinadoByEntitySearch(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryxmlAssinado("GetxmlAssinadoByEntitySearch");
        }

        [xmlAssinadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<xmlAssinado> GetxmlAssinadoByEntitySearchNoAssociations(string entityFilter = null, string jEntitySearch = "")
        {
            return QueryxmlAssinado("GetxmlAssinadoByEntitySearchNoAssociations");
        }

        private IQueryable<xmlAssinado> QueryxmlAssinado(string operation)
        {
            Authorize(s => new xmlAssinadoQueryCustomAuthorizationAutoAttribute().Authorize(s), operation);
            // Always an empty sequence, so GetxmlAssinadoByKey gets null for any key after the
            // authorization check.
            return new List<xmlAssinado>().AsQueryable();
        }

        #endregion
    }
}
