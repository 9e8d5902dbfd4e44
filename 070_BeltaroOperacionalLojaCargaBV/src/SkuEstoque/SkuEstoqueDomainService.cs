using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity.Infrastructure;
using Beltaro;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using System.Web;
using System.Data.Entity;
using Beltaro.Data;
using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;

namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    /// <summary>
    /// BeltaroOperacionalServicoForm generation
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSkuEstoqueDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class SkuEstoqueDomainService : DomainService, IDataServiceContext
    {
        private DataFilter _DataFilter;
        private bool _isInitialized;

        /// <summary>
        /// Global Filter for search static method
        /// </summary>
        public DataFilter DataFilter
        {
            get
            {
                // The filter is read once from the request items shared by the current HTTP
                // request and cached; outside a web request HttpContext.Current is null and this
                // line throws.
                if (this._DataFilter == null)
                {
                    this._DataFilter = HttpContext.Current.Items["SharedDataFilter"] as DataFilter;
                }
                return this._DataFilter;
            }
        }

        /// <summary>
        /// If this value is as true, all actions methods should be verified the security
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers of HTTP request
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Security helper that should be used to get the helper
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // A failed lookup is swallowed and leaves the field null, so the lookup is retried
                // on the next access and the helpers below return 0 or an empty array.
                if ((object)_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Indicates if the user has gpecon control
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// DbContext that connects to the database. The database scheme should be fit
        /// to model definition on BeltaroOperacional
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                // The context is created lazily so a context passed to the constructor is used as
                // is, without the timeout or the gpecon flag being set here.
                if ((object)_dbContext == null)
                {
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // The flag is true only with a positive IdGpecon, and then only when the user
                    // is not multi-gpecon or IdGpecon differs from IdBeltaro; with IdGpecon 0 it
                    // is always false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Get model assembly name
        /// </summary>
        /// <returns>Model assmebly name</returns>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Database
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Default domain service construct.
        /// <para>This construct will use the connection string that is defined in FC_Contexto_BV</para>
        /// </summary>
        public SkuEstoqueDomainService()
            : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Initialize a new instance of the SkuEstoqueDomainService class.
        /// </summary>
        /// <param name="connectionString">Connection string to dataase</param>
        public SkuEstoqueDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Initialize a new instance of the SkuEstoqueDomainService class.
        /// </summary>
        /// <param name="headers">Headers of HTTP request</param>
        public SkuEstoqueDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Initialize a new instance of the SkuEstoqueDomainService class.
        /// </summary>
        /// <param name="dataContext">Instance of context</param>
        /// <param name="headers">Headers of HTTP request</param>
        public SkuEstoqueDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        private bool _controlKeyMapping = false;
        private string connectionString;
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Initialize a new instance of the SkuEstoqueDomainService class.
        /// </summary>
        /// <param name="connectionString">Connection string to dataase</param> 
        /// <param name="dataContext">Instance of context</param>
        /// <param name="headers">Headers of HTTP request</param>
        public SkuEstoqueDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        #region Save Entities

        /// <summary>
        /// This method should be used to save entities
        /// </summary>
        /// <param name="changeSetEntries">Set of entries to save</param>
        /// <returns>List of Key mapping after transactions</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// This method should be used to save entities
        /// </summary>
        /// <param name="changeSetEntries">Set of entries to save</param>
        /// <param name="ctrlKeyMapping">Use key mapping or not</param>
        /// <returns>List of Key mapping after transactions</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, so callers have to
            // handle both results.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            this.Initialize();

            // The mapping list is a field reused across calls, so it is cleared first and the
            // returned reference is overwritten by the next SaveEntities on this instance.
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // The flag is turned off again so SubmitData and direct Submit calls do not build key
            // mappings; if Submit throws, this line is skipped and the flag stays set.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }


        #endregion

        /// <summary>
        /// Returns the count of items using the query filtered by the parameters in the request. The method also applies the property expression filter.
        /// </summary>
        /// <typeparam name="T">Type of the Entities returned by the query passed in as a parameter.</typeparam>
        /// <param name="query">The IQueryable whose items will be counted.</param>
        /// <returns>The count of items in the queryable.</returns>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Initializes the current instance.
        /// </summary>
        /// <param name="context">The current DomainService context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard lets SaveEntities and SubmitData call Initialize again without rebuilding
            // the authorization context.
            if (!_isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }

        #region | GetChangeSet |

        /// <summary>
        /// Get changeSet
        /// </summary>
        /// <returns>ChangeSet</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        #endregion | GetChangeSet |

        #region | InvokeSaveChanges |

        /// <summary>
        /// Invokes the Entity Framework's SaveChanges method on the DbContext using the current DbContext ChangeSet.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Reads the field instead of the DbContext property, so no new context is created
                // just to save; when none exists yet, nothing is written and true is still
                // returned.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception exception)
            {
                // Any EF failure, including validation and concurrency errors, reaches the client
                // as one DomainException with the full message chain.
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        #endregion | InvokeSaveChanges |

        #region | Dispose |

        ///<summary>
        /// Cleans up resources - override base implementation.
        /// </summary>
        /// <param name="disposing">If true, resources are being cleaned up.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed here whether it was created lazily or passed in through
                // the constructor.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion | Dispose |

        #region | Auxiliar Methods |

        /// <summary>
        /// Get the current EDM instance
        /// </summary>
        /// <returns>EDM instance</returns>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        #endregion | Auxiliar Methods |

        #region | Add Custom Changes |

        /// <summary>
        /// Add custom changes to current changeset
        /// </summary>
        /// <param name="changedEntity">Updated entity</param>
        /// <param name="originalEntity">Original entity</param>
        /// <param name="operation">Operation</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Without a security helper the current id is reported as 0.
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            int? idBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);
            return idBeltaro ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            int? idBeltaro = SecurityHelper.GetCurrentIdGpecon(Headers);
            return idBeltaro ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return new int[0];

            // A null result from the helper becomes an empty array, so callers never have to
            // handle null.
            int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);
            return idFiliais ?? new int[0];
        }

        #endregion | Add Custom Changes |

        #region | SubmitData |

        /// <summary>
        /// Submit data
        /// </summary>
        /// <param name="context">Domain service context</param>
        /// <param name="changedEntity">Updated entity</param>
        /// <param name="originalEntity">Original entity</param>
        /// <param name="operation">Operation</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single entry gets id 0, and HasMemberChanges is set so the update counts as
            // changed; the operation is mapped to DomainOperation by its enum name, so both enums
            // must share member names.
            ChangeSetEntry[] entries = new ChangeSetEntry[]
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
            };
            // A null context falls back to the parameterless Initialize instead of passing null to
            // the base.
            if (ObjectExtension.IsNull(context))
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Submit data
        /// </summary>
        /// <param name="context">Domain service context</param>
        /// <param name="entityChanges">Entity changes</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> changeEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions, so they are unique within this change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (ObjectExtension.IsNull(context))
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(changeEntries));
        }

        #endregion | SubmitData |

        #region | SaveCustomChanges |

        /// <summary>
        /// Save custom changes to database
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #endregion | SaveCustomChanges |

        #region | Submit |

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Method to submit modified data (the ChangeSet) from a client. This method uses other methods on the
        /// DomainService (see below) to process different stages of the submit pipeline.
        /// </summary>
        /// <param name="changeSet">The ChangeSet from the client that we are persisting.</param>
        /// <returns>Value indicating whether the save was successful</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool ret = false;
            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                //Validation operations should be performed before save or transacting
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Maps each entity instance to its key string as it was before saving, so inserted
                // rows can report the client's temporary key next to the key the database
                // assigned.
                Dictionary<object, string> _callBackDic = new Dictionary<object, string>();

                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without declared key properties fall back to the
                        // "EntityUniqueKey" property so they can still be tracked in the mapping.
                        List<string> keyNames = entry.Entity.GetType().GetKeyProperties();
                        if (keyNames.Count == 0)
                            keyNames.Add("EntityUniqueKey");
                        // Composite keys are joined with ":::", so a key made of 5 and 12 becomes
                        // "5:::12" and is later compared as a string.
                        string eKey = string.Join(":::", from p in keyNames select entry.Entity.GetPropertyValue(p) as object);
                        if (!eKey.IsNullOrEmpty())
                            _callBackDic.Add(entry.Entity, eKey);
                    }
                }

                //Invokes methods on the derived DomainService, giving it a chance to manipulate the entities before being processed by the base.
                this.OnSavingChanges(changeSet);

                // base.Submit runs the authorize, validate and execute steps and then calls
                // PersistChangeSet, which opens the transaction scope that is completed or
                // disposed below.
                ret = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reread their keys after SaveChanges so the value built
                        // below is the one the database produced, not the temporary one.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            (entry.Entity as Entity).RefreshKeys();
                        if (this._controlKeyMapping && _callBackDic.ContainsKey(entry.Entity))
                        {
                            Type eType = entry.Entity.GetType();
                            List<string> keyNames = eType.GetKeyProperties();
                            if (keyNames.Count == 0)
                                keyNames.Add("EntityUniqueKey");
                            string eKey = string.Join(":::", from p in keyNames select entry.Entity.GetPropertyValue(p) as object);
                            if (!eKey.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = eType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : eKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? _callBackDic[entry.Entity] : eKey
                                });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // The scope is completed only when the change set has no errors; if this line
                    // is skipped, disposing the scope in the finally block rolls back everything
                    // SaveChanges wrote.
                    if (!ObjectExtension.IsNull(this.transactionScope))
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and inner exception are kept, so the stack trace of the
                // original exception is not carried into the DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // This runs on success, on failure and on the early return, so a scope opened by
                // PersistChangeSet is always released, and clearing the field keeps a later Submit
                // on the same instance from touching a disposed scope.
                if (!ObjectExtension.IsNull(this.transactionScope))
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // These steps run only after the transaction is closed, so any work done here is not
            // part of the rolled-back unit and does not run when an exception was rethrown above.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return ret;
        }


        /// <summary>
        /// Opens the transaction scope (except for SQLite) and saves the changes of the current ChangeSet.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction, so on that provider the Complete and Dispose
            // calls in Submit are skipped and the save relies on SaveChanges alone.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            // The scope is left open here on purpose: Submit decides whether to complete it after
            // checking the change set for errors and refreshing keys.
            bool ret = this.InvokeSaveChanges();
            return ret;
        }

        private TransactionScope transactionScope = null;

        #endregion | Submit |

        #region Meta informations

        /// <summary>
        /// Get the meta informations of bm entity by name
        /// </summary>
        /// <param name="entityName">Bm entity name</param>
        /// <returns>List of properties</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }


        /// <summary>
        /// Get the meta informations of entity by name
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="forceAll">Force get all properties</param>
        /// <returns>Meta informations</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        /// <summary>
        /// Get the meta informations of entity by name
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="forceAll">Force get all properties</param>
        /// <param name="removeParentComposition">Remove the parent composition information</param>
        /// <returns>Meta informations</returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> ret = new List<BeltaroEntityReferenceInfo>();
            // Each entity is matched by its full type name; a name matching none of them yields an
            // empty list.
            if (StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku" }))
            {
                ret.Add(new BeltaroEntityReferenceInfo() { ClassName = "StkSaldoSku", NameSpace =
"Beltaro.Operacional.Loja.Carga.BV.SkuEstoque", HasQuickSearch = false, ParentClassName = null, DisplayName = "StkSaldoSku", ClearMethodName = "ClearStkSaldoSku", QueryMethodName = "GetPagedStkSaldoSku", CountingMethodName = "GetStkSaldoSkuCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldoSku"), false, forceAll) });
            }

            if(StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja" }))
            {
                ret.Add(new BeltaroEntityReferenceInfo(){ClassName = "LjvLoteBancoLoja", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque", HasQuickSearch = false, ParentClassName = null, DisplayName = "LjvLoteBancoLoja", ClearMethodName = "ClearLjvLoteBancoLoja", QueryMethodName = "GetPagedLjvLoteBancoLoja", CountingMethodName = "GetLjvLoteBancoLojaCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.LjvLoteBancoLoja"), false, forceAll)});
            }
            if(StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo" }))
            {
                ret.Add(new BeltaroEntityReferenceInfo(){ClassName = "StkSaldo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque", HasQuickSearch = false, ParentClassName = null, DisplayName = "StkSaldo", ClearMethodName = "ClearStkSaldo", QueryMethodName = "GetPagedStkSaldo", CountingMethodName = "GetStkSaldoCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo"), false, forceAll)});
            }
            if(StringExtension.InList(entityName, new string[] { "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo" }))
            {
                ret.Add(new BeltaroEntityReferenceInfo(){ClassName = "CatStkSaldo", NameSpace = "Beltaro.Operacional.Loja.Carga.BV.SkuEstoque", HasQuickSearch = false, ParentClassName = null, DisplayName = "CatStkSaldo", ClearMethodName = "ClearCatStkSaldo", QueryMethodName = "GetPagedCatStkSaldo", CountingMethodName = "GetCatStkSaldoCounting", EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo"), "EdmEntityName"), Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo"), false, forceAll)});
            }
            return ret;
        }

        /// <summary>
        /// Get the client service references
        /// </summary>
        /// <param name="erp">Erp</param>
        /// <returns>References</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns the client name followed by the embedded resource text; the resource
                // name must match the project's manifest resource path exactly.
                return new string[]{"OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }
        /// <summary>
        /// Get the client service references
        /// </summary>
        /// <param name="erp">Erp</param>
        /// <returns>References</returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[]{"OperacionalLojaCarga_SkuEstoqueClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.SkuEstoqueClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            {
                return new string[]{"OperacionalLojaCarga_skuEstoqueService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.skuEstoqueService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
        }

        /// <summary>
        /// Get the client entity factory
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="erp">Erp</param>
        /// <returns>Sources associated to entity</returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Get client entity factories custom events
        /// </summary>
        /// <param name="entityName">Entity name</param>
        /// <param name="erp">Erp</param>
        /// <returns>Sources associated to entity</returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        #endregion

        #region Queries

        /// <summary>
        /// The Clear methods return one new, empty instance that client screens use as a blank row.
        /// </summary>
        [Ignore]
        public IEnumerable<StkSaldoSku> ClearStkSaldoSku()
        {
            List<StkSaldoSku> datas = new List<StkSaldoSku>();
            datas.Add(new StkSaldoSku());
            return datas;
        }

        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            List<LjvLoteBancoLoja> datas = new List<LjvLoteBancoLoja>();
            datas.Add(new LjvLoteBancoLoja());
            return datas;
        }

        [Ignore]
        public IEnumerable<StkSaldo> ClearStkSaldo()
        {
            List<StkSaldo> datas = new List<StkSaldo>();
            datas.Add(new StkSaldo());
            return datas;
        }

        [Ignore]
        public IEnumerable<CatStkSaldo> ClearCatStkSaldo()
        {
            List<CatStkSaldo> datas = new List<CatStkSaldo>();
            datas.Add(new CatStkSaldo());
            return datas;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            // Projects each stock balance row with the SKU id read from the related product SKU;
            // the navigation is joined in the query, so rows with no product SKU may drop out or
            // fail the int cast.
            var entity0 = this.DbContext.STK_SALDO_SKU;
            var entity0al1 = from entity in entity0 select new { entity0 = entity, entity0Al1 = entity.PRD_SKU_PRODUTO };
            var response = from aliasedEntities in entity0al1 select new StkSaldoSku { IdSku = (int)aliasedEntities.entity0Al1.ID_SKU, IdStkSaldoSku = (int)aliasedEntities.entity0.ID_STK_SALDO_SKU };
            return response;
        }
        #endregion Queries
    }
}
