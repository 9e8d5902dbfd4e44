/*
 * A WCF RIA domain service that serves filtered lookup queries and persists client change sets
 * through one lazily created Entity Framework context. Each lookup turns an optional serialized
 * EntitySearch and an optional property/value pair into a dynamic Where string and parameters,
 * then projects the table rows into a lookup type. Saving runs through Submit: it captures entity
 * keys before the save, and base.Submit calls PersistChangeSet, which opens a TransactionScope and
 * saves the context. Submit then refreshes inserted keys, records temporary-to-real key mappings,
 * and completes and disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber;
using Beltaro.Financeiro.View.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using BeltaroFinanceiro = Beltaro.Financeiro.View.BM.BeltaroFinanceiro;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaAnaliticaContaReceberDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaAnaliticaContaReceberDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so the base initialization and the authorization context are
        /// set up only once per instance.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so a single resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        private BeltaroFinanceiro _dbContext;

        public bool IsSecure { get; set; }
		
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // If resolution throws, the exception is swallowed and the field stays
                        // null, so the next access tries again. Meanwhile the CurrentId helpers
                        // fall back to 0 or an empty array.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        ;
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Only meaningful after DbContext has been read, because the field is assigned in that
        /// getter; until then it is false.
        /// </summary>
        public bool HasGpeconControl 
        {
            get { return _hasGpeconControl; }
        }

        protected BeltaroFinanceiro DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    // Built only when no context was handed to the constructor; a supplied context
                    // skips this block, so its timeout is not changed and _hasGpeconControl stays
                    // false.
                    this._dbContext = new BeltaroFinanceiro(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Examples: not multi-Gpecon with IdGpecon 5 gives true; multi-Gpecon with
                    // IdGpecon 5 and IdBeltaro 5 gives false; IdGpecon 0 gives false whatever the
                    // other values.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon!=_dbContext.IdBeltaro) && _dbContext.IdGpecon>0;  
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroFinanceiro).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }
	
        /// <summary>
        /// All constructors delegate to the three-argument one, using an empty connection string
        /// when none is given.
        /// </summary>
        public ConsultaAnaliticaContaReceberDomainService(): this("", null, null) { }

        public ConsultaAnaliticaContaReceberDomainService(string connectionString): this(connectionString, null, null) { }

        public ConsultaAnaliticaContaReceberDomainService(Dictionary<string, string> headers): this("", null, headers) { }

        public ConsultaAnaliticaContaReceberDomainService(BeltaroFinanceiro dataContext, Dictionary<string, string> headers): this("", dataContext, headers) { }
    
        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[] {  };
	
        /// <summary>
        /// True only while SaveEntities is running its Submit, so SubmitData calls never build key
        /// mappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities returns this same list instance, so a later SaveEntities call clears the
        /// list an earlier caller received.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Set at the start of each Submit and exposed through GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet during base.Submit, then completed and disposed back in
        /// Submit.
        /// </summary>
        TransactionScope transactionScope = null;

        public ConsultaAnaliticaContaReceberDomainService(string connectionString, BeltaroFinanceiro dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
	
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty batch returns null rather than an empty list, and nothing is submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
		
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // Reset after the submit so later submits on this instance do not record mappings.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Runs Count on the query it is given, so the total is computed by the query provider.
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
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Proxy creation is switched off first, so queries return plain entity instances.
                this._isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If the context was never created there is nothing to save, and the method still
                // reports success.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception affx)
            {
                // Any save failure is rethrown as a DomainException whose message is built by
                // GetCompleteMessage with this prefix.
                throw new DomainException(affx.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The context is disposed even when it was supplied through the constructor, so
                // the service owns whatever context it is given.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroFinanceiro GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's ApplyChanges against this service's context, without
            // saving; SaveCustomChanges performs the save.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when no helper could be resolved or when the helper yields null.
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
            if (SecurityHelper.IsNull())
                return new int[0];
            else
                return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
        }


        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by enum name, so a name missing from
            // DomainOperation makes Enum.Parse throw ArgumentException.
            ChangeSetEntry[] list = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Marked as having member changes so the entry is treated as modified when submitted.
            list[0].HasMemberChanges = true;
            // A null context falls back to the parameterless Initialize.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(list));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> list = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions 0 to n-1, which keeps them unique within the
                // change set.
                list.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
                list[i].HasMemberChanges = true;
            }
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(list));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }
  
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // The adjusted set is stored in currentChangeSet before validation, so
                // GetChangeSet reflects it even if validation fails.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if(!this.OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity reference; holds each entity's key string as it was before
                // saving, which for inserts is the temporary key.
                Dictionary<object, object> dicuniqueKeys = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no key properties are keyed on their EntityUniqueKey
                        // property instead.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        // Key values are joined with ":::", so keys Id=7 and Seq=2 give "7:::2".
                        string uniqueKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose key string is empty get no mapping. Adding the same
                        // entity twice throws, and the catch below turns that into a
                        // DomainException.
                        if (!uniqueKey.IsNullOrEmpty())
                            dicuniqueKeys.Add(entry.Entity, uniqueKey);
                    }
                }
                this.OnSavingChanges(changeSet);
                // base.Submit calls PersistChangeSet, which creates transactionScope and saves the
                // context.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so the key read below is the stored
                        // value, not the temporary one.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        if (_controlKeyMapping && dicuniqueKeys.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            List<string> keys = entityType.GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");
                            string uniqueKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            // Insert: TempValue is the pre-save key and RealValue the stored one,
                            // so "-1" saved as 42 maps "-1" to "42". Delete: RealValue is null.
                            // Update: both hold the current key.
                            if (!uniqueKey.IsNullOrEmpty())
                                _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : uniqueKey, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)dicuniqueKeys[entry.Entity] : uniqueKey });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // The scope is completed only when the change set has no errors; disposing it
                    // uncompleted in finally rolls the work back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the caught exception's message and its InnerException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposed and cleared on every path, so each Submit starts without a leftover
                // scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // These run after the scope is disposed, and are skipped when validation fails or an
            // exception is thrown.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return result;
        }


        protected override bool PersistChangeSet()
        {
            // SQLite contexts get no scope. Other providers get a Required scope with
            // ReadCommitted isolation, which joins an ambient transaction if one exists.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(ChangeSet);
            // InvokeSaveChanges either returns true or throws, so a false result never comes from
            // here.
            bool result = InvokeSaveChanges();

            return result;
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Empty arguments mean no filter, so all TBC_FILIAL rows are returned.
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }


        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed as empty, so only the serialized search filters the
            // rows and propertyName has no effect.
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }


        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one targeting TBC_FILIAL is used; EntityName is
            // always overwritten with the lookup type name.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // Existing expressions are joined to the new field condition with "&&".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));

                // A string value containing '%' is matched with Like, so "AB%" uses Like and "AB"
                // uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string xqlQuery = string.Empty;
            List<ObjectParameter> llparams = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entSearchs = new List<EntitySearch>();
                entSearchs.Add(entitySearch);

                // The search is wrapped in a one-item list and rewritten against LookUpTbcFilial
                // before the query text and parameters are produced.
                var entities = EntitySearch.ReplaceFieldToFilterDataKey(entSearchs, typeof(LookUpTbcFilial), true);

                entities.GetEntityQueryExpression(ref xqlQuery, llparams);
            }
            // With no expressions, the filter "true" selects every row.
            if (xqlQuery.IsNullOrEmpty()) xqlQuery = "true";
            // The query is returned unexecuted, so filtering and projection run when the caller
            // enumerates it.
            return DbContext.TBC_FILIAL.Where(xqlQuery, llparams.ToArray()).Select(entity => new LookUpTbcFilial
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                NomeFilial = entity.NOME_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ
            });
        }


        [Ignore]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // Same pattern as the TBC_FILIAL lookup, applied to TBC_PFJ.
            return GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }


        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }


        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to a search on TBC_PFJ when none is supplied.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
            entitySearch.EntityName = "LookUpTbcPfj";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));

                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string xqlQuery = string.Empty;
            List<ObjectParameter> llparams = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entSearchs = new List<EntitySearch>();
                entSearchs.Add(entitySearch);

                var entities = EntitySearch.ReplaceFieldToFilterDataKey(entSearchs, typeof(LookUpTbcPfj), true);

                entities.GetEntityQueryExpression(ref xqlQuery, llparams);
            }
            if (xqlQuery.IsNullOrEmpty()) xqlQuery = "true";
            // Projects each TBC_PFJ row into LookUpTbcPfj; the query is deferred like the
            // TBC_FILIAL one.
            return DbContext.TBC_PFJ.Where(xqlQuery, llparams.ToArray()).Select(entity => new LookUpTbcPfj
            {
                CodigoPfj = entity.CODIGO_PFJ,
                IdPfj = entity.ID_PFJ,
                NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO
            });
        }


        [Ignore]
        public IQueryable<LookUpFinAdmCartao> GetAllLookUpFinAdmCartao()
        {
            // Passes empty strings for all three arguments, so no property filter or serialized
            // search is supplied.
            return GetLookUpFinAdmCartao(string.Empty, string.Empty, string.Empty);
        }


        [Ignore]
        public IQueryable<LookUpFinAdmCartao> GetLookUpFinAdmCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpFinAdmCartao(propertyName, string.Empty, serializedEntitySearch);
        }


    }
}
