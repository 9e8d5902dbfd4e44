/*
 * Exposes lookup queries over an Entity Framework context and saves client change sets for
 * cash-register reconciliation entities inside one transaction. SaveEntities and both SubmitData
 * overloads wrap entities in a ChangeSet, initialize the service and call Submit. Submit drops
 * placeholder entries with AdjustHierarchyForSaving, can record entity keys before saving, and
 * runs base.Submit, which reaches PersistChangeSet to open a TransactionScope and call
 * SaveChanges. After a save with no errors, Submit refreshes inserted keys, builds key mappings
 * and completes the scope, which it always disposes. The lookup methods turn an EntitySearch into
 * a dynamic Where condition on LJV_LOJA.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaCaixaDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConferenciaCaixaDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so the base initialization, the authorization
        /// context and the proxy setting run once per instance.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] {};
        private bool _hasGpeconControl = false;
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it makes Submit record keys
        /// before and after the save.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit when key mapping is on. SaveEntities returns this same list, not a
        /// copy, and empties it at the start of its next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Either passed to a constructor or created lazily by DbContext; it is disposed with the
        /// service in both cases.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext = null;
        /// <summary>
        /// Holds the change set left after AdjustHierarchyForSaving, which GetChangeSet returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet, then completed and disposed by Submit; stays null when the
        /// provider is SQLite.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;
        
        
        public bool IsSecure
        {
            get;
            set;
        }
        /// <summary>
        /// Passed to the context constructor and to every SecurityHelper call.
        /// </summary>
        public Dictionary<string, string> Headers
        {
			get;
            set;
        }
        
        
        #region Security
        
        /// <summary>
        /// Resolved once per process through ImplementationHelper, by name and assembly. Any
        /// exception during resolution is swallowed, so the property can return null, and
        /// resolution is tried again on the next access while it is null.
        /// </summary>
        [IgnoreAttribute]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if ((_securityHelper == null))
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance(
                            "SecurityHelper", 
                            @"Beltaro.Business.Tools");
                    }
                    catch {}
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Stays false until the DbContext getter has built a context itself.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        
        #endregion // Security

        #region EDM Properties
        
        /// <summary>
        /// Builds the context from connectionString and Headers on first access. CommandTimeout is
        /// in seconds, so queries run up to 180 seconds.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext {
            get {
                if ((this._dbContext == null)) {
                    this._dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, Headers);
					((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // This flag is computed only when the context is created here. A context
                    // passed to the constructor leaves HasGpeconControl false. It is true when
                    // IdGpecon is above 0 and either the user is not multi-Gpecon or IdGpecon
                    // differs from IdBeltaro. For example, a multi-Gpecon user with IdGpecon 3 and
                    // IdBeltaro 3 gets false.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return this._dbContext;
            }
        }
        
        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that holds the model context type.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get
            {
                // Reading this property creates the context if it does not exist yet.
                return DbContext.Database;
            }
        }

        #endregion //EDM PROPERTIES
    
        #region "Constructors"

        /// <summary>
        /// All constructors chain to the three-argument one, passing an empty connection string and
        /// null context or headers when none are given.
        /// </summary>
        public ConferenciaCaixaDomainService() : this("", null, null) {}
        public ConferenciaCaixaDomainService(string connectionString) : this(connectionString, null, null) { }
        public ConferenciaCaixaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public ConferenciaCaixaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
            
        /// <summary>
        /// Only stores the values. No context is created here; DbContext does that lazily when no
        /// context was passed in.
        /// </summary>
        public ConferenciaCaixaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
			Headers = headers;
            _dbContext = dataContext;
        }

        #endregion //Constructors

        #region Security Methods

        /// <summary>
        /// Saves with key mapping enabled.
        /// </summary>
        [IgnoreAttribute]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        
        /// <summary>
        /// An empty list returns null rather than an empty mapping list. The mapping list gets one
        /// entry for each saved entity whose joined key string is not empty.
        /// </summary>
        [IgnoreAttribute]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            if ((changeSetEntries.Count == 0)) 
                return null;
            
			this.Initialize();
            
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            
            this.Submit(new ChangeSet(changeSetEntries));
            
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion //Security Methods

        #region "Overrides"
        /// <summary>
        /// Lets the domain service compute total counts by running Count on the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }
        
        /// <summary>
        /// Disabling proxy creation keeps entities at their declared types. The exact
        /// GetType().Name checks in AdjustHierarchyForSaving depend on that.
        /// </summary>
        public override void Initialize(DomainServiceContext context) { 
            if (!(_isInitialized)) {
                base.Initialize(context);
				base.AuthorizationContext = this.CreateAuthorizationContext();
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists, so it never creates one. A failure is rethrown
        /// as DomainException carrying the complete message under a fixed prefix; otherwise it
        /// returns true.
        /// </summary>
        [IgnoreAttribute]
        protected bool InvokeSaveChanges()
        {
            try
            {
				if(_dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }
        
        /// <summary>
        /// Also disposes a context that was passed to a constructor.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this._dbContext != null)) {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion //Overrides
        
        
        /// <summary>
        /// Returns the context, creating it on first use.
        /// </summary>
        [IgnoreAttribute]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }
        
        [IgnoreAttribute]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when no SecurityHelper could be resolved or when it reports no id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            int result = 0;

            if (SecurityHelper.IsNull()) return result;
                
            int? currentIdBeltaro = SecurityHelper.GetCurrentIdBeltaro(connection, Headers);

            return currentIdBeltaro ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when the helper is null or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            int result = 0;

            if (SecurityHelper.IsNull()) return result;
                
            int? currentIdGpecon = SecurityHelper.GetCurrentIdGpecon(Headers);

            return currentIdGpecon ?? 0;
        }

        
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
        
            if(context == null) this.Initialize(); else this.Initialize(context);
            
            Submit(new ChangeSet(entries));
        }
        
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if(entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            
            for(int i = 0; i < entityChanges.Count; i ++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            
            if(context == null) this.Initialize(); else this.Initialize(context);

            Submit(new ChangeSet(entries));
        }
        
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false makes Submit return false before anything is saved, and the hooks after
        /// it are skipped.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after keys are recorded and just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, only when Submit did not throw and
        /// validation passed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when the change set has no errors, before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Realiza o ajuste da hierarquia de mudanças no valor. Como todos os itens são salvos em uma única transação,
        /// mudanças em branco como inclusão de itens na entidade-mae durante um importe de XML irá criar uma hierarquia vazia 
        /// e gerar erros no processo. Esse método corrige isso, para que, antes do salvamento, todas as mudanças vazias que
        /// cairem nessa regra sejam removidas.
        /// 
        /// Basicamente, quando uma entidade-mae é incluída, se na hierarquia das entidades filhas, existirem objetos que foram
        /// incluídos ao montar a hierarquia, mas que estão em branco e ?ão serão gravados diretamente. Esses objetos devem ter
        /// o valor da operação mudado para 0 - DomainOperation.None, para que durante o processo de Save, eles sejam 
        /// ignorados. 
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Set once any entry is neutralized; only then is the change set rebuilt.
            bool huveAlteracao = false;

            // Filtros entries without association data are not filtered on operation here; each
            // one decides for itself whether to change entries. The exact type-name test excludes
            // subclasses.
            var filtros = changeSet.ChangeSetEntries.Where(
                e => e.Entity is Filtros
                && e.Entity.GetType().Name == "Filtros"
                && e.Associations == null 
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in filtros)
            {
                if (((Filtros)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!huveAlteracao) huveAlteracao = true;
            }
            
            // For this type and each type checked after it, an entry that carries no association
            // data and has a real operation is set to None. For example, a ConferenciaValores
            // entry added with no Associations while importing a Filtros root is neutralized and
            // then removed.
            var conferencaFiliaisList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is ConferenciaFiliais
                && e.Entity.GetType().Name == "ConferenciaFiliais"
                && e.Operation != DomainOperation.None
                && e.Associations == null 
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in conferencaFiliaisList)
            {
                entry.Operation = DomainOperation.None;
                if (!huveAlteracao) huveAlteracao = true;
            }

            var conferenciaValoresList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is ConferenciaValores
                && e.Entity.GetType().Name == "ConferenciaValores"
                && e.Operation != DomainOperation.None
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in conferenciaValoresList)
            {
                entry.Operation = DomainOperation.None;
                if (!huveAlteracao) huveAlteracao = true;
            }

            var filtrosLojasList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is FiltrosLojas
                && e.Entity.GetType().Name == "FiltrosLojas"
                && e.Operation != DomainOperation.None
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in filtrosLojasList)
            {
                entry.Operation = DomainOperation.None;
                if (!huveAlteracao) huveAlteracao = true;
            }

            var conferenciaFiliaisAtendimentoList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is ConferenciaFiliaisAtendimento
                && e.Entity.GetType().Name == "ConferenciaFiliaisAtendimento"
                && e.Operation != DomainOperation.None
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in conferenciaFiliaisAtendimentoList)
            {
                entry.Operation = DomainOperation.None;
                if (!huveAlteracao) huveAlteracao = true;
            }

            var totalPorPagamentoList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is TotalPorPagamento
                && e.Entity.GetType().Name == "TotalPorPagamento"
                && e.Operation != DomainOperation.None
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in totalPorPagamentoList)
            {
                entry.Operation = DomainOperation.None;
                if (!huveAlteracao) huveAlteracao = true;
            }

            var conferenciaCaixasList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is ConferenciaCaixas
                && e.Entity.GetType().Name == "ConferenciaCaixas"
                && e.Operation != DomainOperation.None
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in conferenciaCaixasList)
            {
                entry.Operation = DomainOperation.None;
                if (!huveAlteracao) huveAlteracao = true;
            }

            var conferenciaCaixaLancamentoList = changeSet.ChangeSetEntries.Where(
                e => e.Entity is ConferenciaCaixaLancamento
                && e.Entity.GetType().Name == "ConferenciaCaixaLancamento"
                && e.Operation != DomainOperation.None
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in conferenciaCaixaLancamentoList)
            {
                entry.Operation = DomainOperation.None;
                if (!huveAlteracao) huveAlteracao = true;
            }
            //Removendo mudanças sem nenhuma modificação que são geradas no Importe por resolução de problema de hierarquia
            if (huveAlteracao)
                changeSet = new ChangeSet(
                    changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None)
                );

            var resultado = changeSet;

            return resultado;
        }

        /// <summary>
        /// Order matters: adjust the set, validate, record keys, call base.Submit (which calls
        /// PersistChangeSet), then refresh keys, build mappings and complete the scope. The scope
        /// is disposed in finally whatever happens.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            Dictionary<object, object> newEntities;

            try 
            {
                changeSet = AdjustHierarchyForSaving(changeSet);
                this.currentChangeSet = changeSet;
                
                if (!OnValidatingChanges(changeSet)) return false;
                
                newEntities = new Dictionary<object, object>();
                
                // Records each entity's key before saving: key property values joined with ":::",
                // or the EntityUniqueKey property for types with no key properties. Keys
                // IdConferencia -1 and IdLoja 5 give "-1:::5". The dictionary is keyed by entity
                // reference, so an entity that appears twice makes Add throw, which surfaces as a
                // DomainException.
                if(_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if(keys.Count == 0)
                            keys.Add("EntityUniqueKey");
                        
                        var findKeys = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        
                        if (!findKeys.IsNullOrEmpty()) newEntities.Add(entry.Entity, findKeys);
                    }
                }

                OnSavingChanges(changeSet);

                // base.Submit runs the domain service pipeline, which calls PersistChangeSet to
                // open the scope and save.
                result = base.Submit(changeSet);
                // When the set has errors, keys are not refreshed and the scope is never
                // completed, so disposing it in finally rolls the work back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys so the values computed next are the
                        // ones the database generated.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            
                        if (_controlKeyMapping && newEntities.ContainsKey(entry.Entity))
                        {
                            Type type = entry.Entity.GetType();
                            var keys = type.GetKeyProperties();
                            if(keys.Count == 0)
                                keys.Add("EntityUniqueKey");
                            
                            var findKeys = String.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            
                            if (!findKeys.IsNullOrEmpty())
                            {
                                // On insert, TempValue is the key recorded before saving and
                                // RealValue the key after it, so "-1" saved as 42 maps "-1" to
                                // "42". On delete, RealValue is null. On update, both values hold
                                // the current key.
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping() 
                                    { 
                                        EntityTypeName = type.FullName,
                                        RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : findKeys,
                                        TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? (string)newEntities[entry.Entity] : findKeys
                                    });
                            }
                        }
                    }
                    
                    OnTransactedChanges(changeSet);
                    
                    // Completing the scope commits the transaction; with SQLite there is no scope
                    // and the save has already happened.
                    if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as DomainException with the original message and that
                // exception's inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back. The field
                // is then cleared so the next save starts without a scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
                
            // These run only when the try block finished without throwing or returning early,
            // including when the set has errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            
            return result;
        }
        
        /// <summary>
        /// The scope opened here uses Required, so it joins any ambient transaction, and
        /// ReadCommitted isolation. It remains open when this method returns so that Submit can
        /// complete it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = (GetEDM().ProviderName == "SQLite") ? 

                null : new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Required, 
                new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);
            
            bool result = InvokeSaveChanges();
            
            return result;
        }

        #region LookUpLjvLoja
        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // No property, value or search, so every LJV_LOJA row is returned.
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the serialized search, never by a single property value.
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ?
                Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch() { EdmEntityName = "LJV_LOJA" };

            entitySearch.EntityName = "LookUpLjvLoja";

            // A property value is deserialized only when both propertyName and
            // serializedPropertyValue are non-empty; otherwise it is null and adds no filter.
            object propertyValue = !(!serializedPropertyValue.IsNullOrEmpty() && !propertyName.IsNullOrEmpty()) ?
                null : Beltaro.Tools.SerializationManager<dynamic>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // Existing expressions are joined to the new Field/Operator/Value triple with
                // "&&". A string value containing % uses Like, so "01%" becomes a pattern match;
                // any other value uses ==.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(
                    new Beltaro.Tools.EntitySearchExpression(
                        "Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")
                        );
                entitySearch.Expressions.Add(
                    new Beltaro.Tools.EntitySearchExpression(
                        "Value", propertyValue
                        ));
            }

            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Field names are converted to data keys for the LookUpLjvLoja type before the
            // condition text and its parameters are built.
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entityList = new List<Beltaro.Tools.EntitySearch>();
                entityList.Add(entitySearch);
                List<Beltaro.Tools.EntitySearch> searchConverted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LookUpLjvLoja), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchConverted, ref condition, parameters);
            }
            // An empty condition becomes "true", so the dynamic Where keeps every row.
            if (condition.IsNullOrEmpty()) condition = "true";

            // IdBandeiraRede is read through the TBC_BANDEIRA_REDE navigation property.
            var resultado = DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvLoja() { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdLoja = entity.ID_LOJA, Cep = entity.CEP });
            // When InList matches propertyName against IdBandeiraRede, all other fields are
            // blanked and Distinct leaves one row per IdBandeiraRede value.
            if (propertyName.InList("IdBandeiraRede"))
            {
                resultado = resultado.Select(r => new LookUpLjvLoja()
                {
                    CodLoja = "",
                    DescLoja = "",
                    IdBandeiraRede = r.IdBandeiraRede,
                    IdLoja = 0,
                    Cep = ""
                }).Distinct();
            }
            return resultado;
        }
        #endregion //LookUpLjvLoja
        
        #region LookUpLjvAtendimentoPgto
        [IgnoreAttribute]
        public IQueryable<LookUpLjvAtendimentoPgto> GetAllLookUpLjvAtendimentoPgto()
        {
            // Same as GetAllLookUpLjvLoja: all three arguments are empty, so no filter is applied.
            return GetLookUpLjvAtendimentoPgto(string.Empty, string.Empty, string.Empty);
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLjvAtendimentoPgto> GetLookUpLjvAtendimentoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty property value, so only the serialized search filters the results.
            return GetLookUpLjvAtendimentoPgto(propertyName, string.Empty, serializedEntitySearch);
        }
        #endregion //LookUpLjvAtendimentoPgto
    }
}
