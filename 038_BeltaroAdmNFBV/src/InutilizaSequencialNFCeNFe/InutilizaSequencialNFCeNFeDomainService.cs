/*
 * Serves the screen that records voided invoice number ranges and the individual numbers inside
 * each range, reading and writing two tables through a lazily created Entity Framework context.
 * Reads turn a serialized search, an optional client search and the model's disabled-filter list
 * into one Entity SQL filter string with parameters, apply it to a table and project each row into
 * a flat view type; Secure checks permissions first. Writes enter through SaveEntities, SubmitData
 * or the framework and build a ChangeSet for Submit. base.Submit dispatches to the
 * Insert/Update/Delete methods, which stage rows on the shared context, then calls
 * PersistChangeSet, which opens a transaction and saves. Submit then refreshes keys, records key
 * mappings and completes the transaction, so the context, transactionScope, IsSecure and
 * _keyMappings are instance state shared across these calls.
 */
namespace Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using Beltaro.LinqExtensions;


    /// <summary>
    /// Implementa os domain services
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewInutilizaSequencialNFCeNFeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class InutilizaSequencialNFCeNFeDomainService : DomainService, IDataServiceContext
    {
        #region Controle de conexão
        /// <summary>
        /// Makes Initialize(context) do its work once per instance, even though SubmitData and
        /// SaveEntities may call an Initialize overload on every submit.
        /// </summary>
        private bool _isInitialized = false;
		/// <summary>
		/// Passed to the context constructor only when DbContext builds the context itself; the
		/// constructors that take no connection string store an empty string here.
		/// </summary>
		private string connectionString;

        /// <summary>
        /// Static, so one loaded helper is shared by every instance of the service; it stays null
        /// while loading keeps failing, and each access then retries the load.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Computed only inside the DbContext getter when that getter creates the context, so it
        /// stays false until the context is first built and is never computed for a context passed
        /// to the constructor.
        /// </summary>
        private bool _hasGpeconControl;
		
		#region Verifica se a camada BM é segura (chama o saveChanges dentro do metodo).
		
		/// <summary>
		/// When true, Secure skips every permission check; Secure itself sets it after the first
		/// allowed check, so later operations on the same instance are not checked again.
		/// </summary>
		public bool IsSecure { get; set; }
		
		#endregion

		/// <summary>
		/// Forwarded to the context constructor and to the security helper's lookups of the current
		/// ids.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            // Returns null instead of throwing when the helper cannot be loaded, and
            // CurrentIdBeltaro and CurrentIdGpEcon treat null as id 0.
            get
            {
                try
                {
                    if (ObjectExtension.IsNull(_securityHelper))
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }

                    return _securityHelper;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads the field directly without touching DbContext, so it reports false if the context
        /// has not been created yet.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        /// <summary>
        /// Creates the context on first access and reuses it for the life of the service; the
        /// timeout and the Gpecon flag are set only on this creation path.
        /// </summary>
        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (ObjectExtension.IsNull(_dbContext))
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // True only when the context's IdGpecon is positive and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. Example: multi-Gpecon user,
                    // IdGpecon 5 and IdBeltaro 5 gives false; IdBeltaro 3 gives true; IdGpecon 0
                    // gives false in every case.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Holds the context whether DbContext built it or a constructor supplied it; Dispose
        /// disposes it in both cases, so the service owns a context passed to its constructor.
        /// </summary>
        protected BeltaroAdministrativo _dbContext;
        /// <summary>
        /// Reading this forces DbContext to create the context if none exists yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }
    
        /// <summary>
        /// Gives the full name of the assembly that holds the context's model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Every constructor chains to the three-argument one; here the connection string is empty
        /// and the context and headers are null.
        /// </summary>
        public InutilizaSequencialNFCeNFeDomainService() : this("", null, null) { }

        public InutilizaSequencialNFCeNFeDomainService(string connectionString) : this(connectionString, null, null) { }
        public InutilizaSequencialNFCeNFeDomainService(Dictionary<string, string> headers) : this("",null, headers) { } 

        /// <summary>
        /// A context passed here is used exactly as given: the getter's timeout setting and Gpecon
        /// computation never run for it.
        /// </summary>
        public InutilizaSequencialNFCeNFeDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("",dataContext, headers) { }

                /// <summary>
        /// Inicializa a conexão.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        /// <param name="dataContext">Database entity.</param>
        public InutilizaSequencialNFCeNFeDomainService(
            string connectionString,
            BeltaroAdministrativo dataContext,
            Dictionary<string, string> headers)
        {
            // Only stores the arguments; no database work happens until DbContext or Initialize
            // touches the context.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion
        #region SaveEntities
      /// <summary>
      /// Invoca a rotina de gravação das entidades passadas como parametro.
      /// </summary>
      /// <param name="changeSetEntries">Entidades a serem gravadas.</param>
      /// <returns>Retorna o mapeamento das chaves das entidades alteradas (somente inserção).</returns>
      [Ignore]
      public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
      {
          // Uses the two-argument overload with key mapping turned on.
          return this.SaveEntities(changeSetEntries, true);
      }

      /// <summary>
      /// Invoca a rotina de gravação das entidades passadas como parametro.
      /// </summary>
      /// <param name="changeSetEntries">Entidades a serem gravadas.</param>
      /// <param name="ctrlKeyMapping">Indica se monta a lista de mapeamento de chaves das entidades alteradas.</param>
      /// <returns>Retorna o mapeamento das chaves das entidades alteradas (somente inserção).</returns>
      [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // null; no initialization or save happens in that case.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            else
            {
            // The returned list is this same instance field, so each call clears the list that an
            // earlier call returned.
            this.Initialize();
            this._keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        }

        bool[] _trueMetaCondition = new bool[] {true} ; 
        bool[] _falseMetaCondition = new bool[] {}; 
        /// <summary>
        /// Read by Submit to decide whether to capture keys before saving and build DataKeyMapping
        /// entries after it.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit with one entry per mapped entity and returned by SaveEntities.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #endregion

        /// <summary>
        /// Runs the count on the already filtered query, so the total reflects the same Entity SQL
        /// filter as the page.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs base initialization, builds the authorization context and configures the context
        /// only on the first call for this instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
				// Secure checks this value for null to tell whether the framework has set up
				// authorization.
				this.AuthorizationContext = this.CreateAuthorizationContext();
            	((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set of the most recent Submit, after AdjustHierarchyForSaving; it stays
        /// null until the first submit.
        /// </summary>
        ChangeSet currentChangeSet = null;
		
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
		/// <summary>
		/// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit;
		/// null between submits and always null for the SQLite provider.
		/// </summary>
		System.Transactions.TransactionScope transactionScope = null;

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Saves through the context only if one exists, and checks the field rather than
            // DbContext so that a save with nothing staged does not create a context.
            try
            {
                if (!ObjectExtension.IsNull(this._dbContext))this.DbContext.SaveChanges();
            }
            catch (System.Exception ex)
            {
                // Any save failure becomes a DomainException whose message is built from the whole
                // exception chain with a fixed prefix; a normal run returns true.
                throw new DomainException(ObjectExtension.GetCompleteMessage(ex, "Fail by saving data:"));
            }

                return true;
        }

        /// <summary>
        /// Disposes the context only when disposing is true and a context exists, then lets the
        /// base class dispose its own state.
        /// </summary>
        protected override void Dispose(bool disposing){
            if (disposing){
                if (!ObjectExtension.IsNull( _dbContext)){
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the context through DbContext if it does not exist yet.
        /// </summary>
        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Função para adicionar propiedades specificas de atualização global.
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Stages the entity's change on the shared context using the original entity; nothing
            // reaches the database until a save runs.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded or when it has no id for this connection
        /// and headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded or when it has no Gpecon id for these
        /// headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Builds a change set with one entry of id 0. The ChangeOperation is turned into a
            // DomainOperation by matching names, so Enum.Parse throws ArgumentException for an
            // operation name that DomainOperation lacks.
            var changeSetEntries = new[] {
			    new ChangeSetEntry(0, changedEntity, originalEntity, 
				    (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))) 
				    { 
					    // Marks the entry as changed so the submit pipeline handles it as a real
					    // modification.
					    HasMemberChanges = true
				    }
			    };

            // A null context falls back to the parameterless Initialize overload; otherwise the
            // one-time Initialize(context) runs.
            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization, so no context is created and no
            // transaction is opened.
            if (entityChanges.Count == 0) return;

            var changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids are the list positions 0 to n-1, which keeps each id unique within the
            // change set; the operation is mapped by name exactly as in the single-entity
            // overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                (DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null) this.Initialize();
            else this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Invoca o SaveChange
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves outside Submit, so this save runs without the TransactionScope that
            // PersistChangeSet opens.
            this.InvokeSaveChanges();
        }
		
		#region SubmitValidations

        private bool OnValidatingChanges(ChangeSet changeSet)
        {

            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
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

        #endregion
        /// <summary>
        /// Wraps the framework submit. It records pre-save keys when key mapping is on, calls
        /// base.Submit, and on success refreshes the keys of inserted entities, builds key mappings
        /// and completes the transaction. Any exception becomes a DomainException, and the
        /// transaction is always disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Stores the change set that will be submitted so GetChangeSet can return it
                // during and after the submit.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                // Keyed by entity reference, so an entity whose key changes on save can still find
                // its pre-save key afterwards.
                var originalKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Reads the key property names of the entity type; a type with no key
                        // properties falls back to its EntityUniqueKey property.
                        List<string> propertyInfo = ObjectExtension.GetKeyProperties(entry.Entity.GetType());

                        if (propertyInfo.Count == 0) propertyInfo.Add("EntityUniqueKey");
                        
                        // Joins the key values in property order with ":::"; for example keys 7
                        // and 12 give "7:::12". Dictionary.Add throws if the same entity appears
                        // twice in the change set, and the catch below turns that into a
                        // DomainException.
                        string idTemporario = String.Join(":::", propertyInfo.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!idTemporario.IsNullOrEmpty()) originalKeys.Add(entry.Entity, idTemporario);
                    }
                }

				OnSavingChanges(changeSet);
				
                // The base pipeline runs the Insert, Update and Delete methods of this class for
                // each entry and then calls PersistChangeSet, which opens the transaction and
                // saves.
                result = base.Submit(changeSet);


                // Key work and transaction completion happen only for an error-free change set;
                // with errors the finally block disposes the scope without completing it, which
                // rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities of the shared entity base type refresh their
                        // keys, before the post-save key is read below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Only entities whose pre-save key was captured and was not empty get a
                        // mapping.
                        if (_controlKeyMapping && originalKeys.ContainsKey(entry.Entity))
                        {
                            Type enType = entry.Entity.GetType();

                            List<string> propertyInfo = ObjectExtension.GetKeyProperties(enType);
                            if (propertyInfo.Count == 0) propertyInfo.Add("EntityUniqueKey");

                            // The key after saving, built exactly like the pre-save key so the two
                            // strings can be compared by the client.
                            string idDefinitivo = String.Join(":::", propertyInfo.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!idDefinitivo.IsNullOrEmpty())
                            {
                                // Insert maps the pre-save key to the saved key, update maps the
                                // saved key to itself, and delete keeps the saved key as TempValue
                                // with a null RealValue. Example: an insert keyed "0" before and
                                // "42" after gives TempValue "0" and RealValue "42".
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName =enType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : idDefinitivo,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? originalKeys[entry.Entity].ToString() : idDefinitivo,
                                });
                            }
                        }
                    }

					OnTransactedChanges(changeSet);
                    // Completes the scope only after every mapping is built; without Complete,
                    // disposing the scope rolls the work back.
                    if (!transactionScope.IsNull()) transactionScope.Complete();

                }

            }
            catch (System.Exception ex)
            {
                // The new exception carries the message of the caught exception and that
                // exception's own inner exception as its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs after success or failure, so a scope opened by PersistChangeSet never
                // outlives this submit; resetting the field lets the next submit start without a
                // scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

			OnSavedChanges(changeSet);
			
			SaveMedia(changeSet);
			
         return result;
        }
		
        /// <summary>
        /// Called by base.Submit after the operation methods have staged their changes; the scope
        /// opened here stays open until Submit completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
			// SQLite gets no transaction scope; every other provider joins or opens an ambient
			// Required transaction at ReadCommitted isolation.
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
				new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
				
			OnTransactingChanges(this.ChangeSet);
			
            // Saves every staged change inside the scope opened above; a failure surfaces as a
            // DomainException.
            var result = this.InvokeSaveChanges();
            
			return result;
		}

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Lists every branch row; empty arguments mean no property filter and the default
            // search.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters branches by a serialized search only, without a single property value.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new search on TBC_FILIAL is used; the entity name is
            // always overwritten so later field mapping treats the fields as LookUpTbcFilial
            // properties.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";
            // A value is deserialized only when both the property name and the serialized value
            // are present; otherwise no property condition is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to any existing expressions with "&&", so the result
                // matches both.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" compares with Like and anything else with ==; for
                // example "01%" gives Like and 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string str = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);
                // Maps the lookup's property names to the filter data keys of the TBC_FILIAL
                // columns before the Entity SQL is built.
                searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcFilial), true);
                // Writes the Entity SQL condition into str with the entity alias "it" and adds its
                // parameters to the list.
                this.DbContext.GetEntityQueryExpression(searchList, ref str, parameters, "", "it", 0);
            }
            // With no conditions the filter becomes "true", which returns every row.
            if (str.IsNullOrEmpty()) str = "true";
            // Flattens each branch row into the lookup, reading the tax id through the branch's
            // person navigation.
            return this.DbContext.TBC_FILIAL.Where(str, parameters.ToArray()).Select(entity => new LookUpTbcFilial { CodigoFilial = entity.CODIGO_FILIAL, IdFilialPfj = entity.ID_FILIAL_PFJ, NomeFilial = entity.NOME_FILIAL, CnpjCpf = entity.TBC_PFJ.CNPJ_CPF });
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerieFilial> GetAllLookUpMvdDocumentoSerieFilial()
        {
            // Lists every document series row per branch with no property filter.
            return this.GetLookUpMvdDocumentoSerieFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerieFilial> GetLookUpMvdDocumentoSerieFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters the series rows by a serialized search only.
            return this.GetLookUpMvdDocumentoSerieFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpMvdDocumentoSerieFilial> GetLookUpMvdDocumentoSerieFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Builds the search exactly like GetLookUpTbcFilial, defaulting to
            // MVD_DOCUMENTO_SERIE_FILIAL and forcing the lookup entity name.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "MVD_DOCUMENTO_SERIE_FILIAL" };
            entitySearch.EntityName = "LookUpMvdDocumentoSerieFilial";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Chooses Like or == by the same "%" rule as the branch lookup.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }
            string str = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);
                // Maps the lookup's property names to filter data keys of the series table before
                // the Entity SQL is built.
                searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpMvdDocumentoSerieFilial), true);
                this.DbContext.GetEntityQueryExpression(searchList, ref str, parameters, "", "it", 0);
            }
            // With no conditions the filter is "true" and every row is returned.
            if (str.IsNullOrEmpty()) str = "true";
            // Reads the branch id, fiscal model, document type and series code through the series
            // navigations of each row.
            return this.DbContext.MVD_DOCUMENTO_SERIE_FILIAL.Where(str, parameters.ToArray()).Select(entity => new LookUpMvdDocumentoSerieFilial { IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ, CodModeloFiscal = entity.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL, IdModeloFiscal = entity.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL, IdDocumentoTipo = entity.MVD_DOCUMENTO_SERIE.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO, CodSerie = entity.MVD_DOCUMENTO_SERIE.COD_SERIE, IdDocSerie = entity.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE });
        }

        #region Obtenção do controle da entidade e das propriedades

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the shared helper with this service's context, creating the context if
            // needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list that GetMetaDataObject builds, using its default of keeping
            // the child entry for the parent.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// The metadata of the screen's views: the request, and (asked for itself, or for the request unless
        /// removeParentComposition) its voided numbers; the flattened composition only when asked for by name.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Starts empty, so an entity name that matches none of the checks below yields an
            // empty list.
            var entityReferences = new List<BeltaroEntityReferenceInfo>();
            // The parent entry is added only when the parent's full name is requested.
            if (entityName.InList("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao")) entityReferences.Add(new BeltaroEntityReferenceInfo()
            {
                ClassName = "LnfInutilizacao",
                NameSpace = "Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe",
                HasQuickSearch = false,
                ParentClassName = null,
                DisplayName = "LnfInutilizacao",
                ClearMethodName = "ClearLnfInutilizacao",
                QueryMethodName = "GetPagedLnfInutilizacao",
                CountingMethodName = "GetLnfInutilizacaoCounting",
                EdmEntityName = typeof(LnfInutilizacao).GetFunctionalPointOfType("EdmEntityName"),
                Properties = typeof(LnfInutilizacao).GetFunctionalPoints(false, forceAll),
            });
            // The child entry is added when asked for by name, or along with the parent unless
            // removeParentComposition is set. Example: the parent's name with the default flags
            // returns two entries, parent then child.
            if (entityName.InList("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNf") || (!removeParentComposition && entityName.InList("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao"))) entityReferences.Add(new BeltaroEntityReferenceInfo()
            {
                ClassName = "LnfInutilizacaoNf",
                NameSpace = "Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe",
                HasQuickSearch = false,
                ParentClassName = "LnfInutilizacao",
                DisplayName = "LnfInutilizacaoNf",
                ClearMethodName = "ClearLnfInutilizacaoNf",
                QueryMethodName = "GetPagedLnfInutilizacaoNf",
                CountingMethodName = "GetLnfInutilizacaoNfCounting",
                EdmEntityName = typeof(LnfInutilizacaoNf).GetFunctionalPointOfType("EdmEntityName"),
                Properties = typeof(LnfInutilizacaoNf).GetFunctionalPoints(false, forceAll),
            });
            // The flattened composition entry is added only when its own full name is requested.
            if (entityName.InList("Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacaoNfParentComposition")) entityReferences.Add(new BeltaroEntityReferenceInfo()
            {
                ClassName = "LnfInutilizacaoNfParentComposition",
                NameSpace = "Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe",
                HasQuickSearch = false,
                ParentClassName = null,
                DisplayName = "LnfInutilizacaoNfParentComposition",
                ClearMethodName = "ClearLnfInutilizacaoNfParentComposition",
                QueryMethodName = "GetPagedLnfInutilizacaoNfParentComposition",
                CountingMethodName = "GetLnfInutilizacaoNfParentCompositionCounting",
                EdmEntityName = typeof(LnfInutilizacaoNfParentComposition).GetFunctionalPointOfType("EdmEntityName"),
                Properties = typeof(LnfInutilizacaoNfParentComposition).GetFunctionalPoints(false, forceAll),
            });
            return entityReferences;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The erp flag picks which name and embedded resource are returned; the second element
            // is the text of that resource read from this assembly.
            if (erp) return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same selection as GetClientDomains, for the client service name and its resource
            // text.
            if (erp) return new string[] { "AdmNF_InutilizaSequencialNFCeNFeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.InutilizaSequencialNFCeNFeClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else return new string[] { "AdmNF_inutilizaSequencialNFCeNFeService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.inutilizaSequencialNFCeNFeService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factory entries are defined for any entity name.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // No custom factory events are defined for any entity name.
            return new string[] { };
        }

        #endregion

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition under the Guid's string form; the ...ByEntitySearchId
            // queries read it back from the cache with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached search stored under the same Guid string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>Checks the operation's permission unless the framework already ran that operation or the service is secure.</summary>
        private void Secure(string operation, Func<InutilizaSequencialNFCeNFeDomainService, AuthorizationResult> authorize)
        {
            // Runs the check unless the service is already secure or the framework's current
            // operation has this same name. Example: a client call to GetLnfInutilizacao reaches
            // QueryLnfInutilizacao with "GetLnfInutilizacaoByEntitySearch"; the names differ, so
            // the attribute's check runs here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = authorize(this);
                // A result other than Allowed throws with that result's message; an allowed check
                // marks the whole instance secure for later calls.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>The Entity SQL filter of a search on the view (the serialized search and the client's search), after the query permission.</summary>
        private string SearchExpression(string operation, Func<InutilizaSequencialNFCeNFeDomainService, AuthorizationResult> authorize, Type view, List<string> excludedFilters, string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> parameters)
        {
            // Authorization runs before any filter is parsed, so a denied caller never reaches the
            // query.
            this.Secure(operation, authorize);
            // An empty or null search string means no stored conditions at all.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            // Applies the filters the model disables, as built by GetExcludedFilters, to the
            // deserialized searches before the SQL is built.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, excludedFilters);
            // Maps view property names to filter data keys and writes the Entity SQL condition
            // with the alias "it", adding its parameters to the shared list.
            EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, view, true).GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The client's search is converted with the same parameter list, so parameters
                // from both parts are passed together to Where.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no conditions from either source the filter is "true", which matches every row.
            return expression.IsNullOrEmpty() ? "true" : expression;
        }

        /// <summary>The filters the model disables for a table, by property name and by table.column.</summary>
        private List<string> GetExcludedFilters(string viewName, string table, params string[] properties)
        {
            // Each entry in properties has the form "ViewProperty=COLUMN".
            var excludedFilters = new List<string>();
            // Gets the "table.column" entries for which the model turns filtering off on this
            // table.
            string[] disabledList = GetEDM().GetFilteringDisabledList(table);
            foreach (string property in properties)
            {
                // A property string without "=" has no parts[1], and the lookup below then throws
                // IndexOutOfRangeException.
                string[] parts = property.Split('=');
                // Example: "NfInicial=NF_INICIAL" with "LNF_INUTILIZACAO.NF_INICIAL" disabled adds
                // "LnfInutilizacao|NfInicial" and "LnfInutilizacao|LNF_INUTILIZACAO.NF_INICIAL".
                if (disabledList.Contains(table + "." + parts[1]))
                {
                    excludedFilters.Add(viewName + "|" + parts[0]);
                    excludedFilters.Add(viewName + "|" + table + "." + parts[1]);
                }
            }
            return excludedFilters;
        }

        #region Querys para AdmNF_InutilizaSequencialNFCeNFe

        [Ignore]
        public IEnumerable<LnfInutilizacao> ClearLnfInutilizacao()
        {
            // Gives the client a list holding one blank entity, used as an empty form record.
            return new List<LnfInutilizacao>() { new LnfInutilizacao() };
        }

        [LnfInutilizacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacao()
        {
            // With a null search and no client search, the filter resolves to "true" and every
            // voided range is returned.
            return GetLnfInutilizacaoByEntitySearch(null, "");
        }

        [LnfInutilizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoNoAssociations()
        {
            // Same as GetLnfInutilizacao; both call paths reach the same projection.
            return GetLnfInutilizacaoByEntitySearchNoAssociations(null, "");
        }

        [LnfInutilizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The operation name is what Secure compares with the framework's current operation to
            // decide whether to check permission here.
            return QueryLnfInutilizacao("GetLnfInutilizacaoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfInutilizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Uses the same query as the variant with associations; only the operation name passed
            // to Secure differs.
            return QueryLnfInutilizacao("GetLnfInutilizacaoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfInutilizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacao> GetPagedLnfInutilizacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Orders by the key before Skip and Take, since LINQ to Entities requires a sort
            // before paging; skip 20 and take 10 give rows 21 to 30 in key order.
            return GetLnfInutilizacaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdInutilizacao).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByEntitySearchId(Guid entitySearchId)
        {
            // If the cached value is not a string, "as" yields null and the query runs with no
            // stored search.
            return GetLnfInutilizacaoByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the cached search the same way as the variant above, with the same null
            // handling.
            return GetLnfInutilizacaoByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByExample(LnfInutilizacao entity)
        {
            // Turns the example entity's values into a search list and serializes it, so it goes
            // through the same filter path as a client search.
            return GetLnfInutilizacaoByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacao> GetLnfInutilizacaoByExampleNoAssociations(LnfInutilizacao entity)
        {
            // Same example-to-search conversion as above, sent through the query without
            // associations.
            return GetLnfInutilizacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public LnfInutilizacao GetLnfInutilizacaoByKey(int idInutilizacao)
        {
            // Builds a single equality search on the key property and runs it through the normal
            // authorized query path.
            var criteria = new EntitySearch("LnfInutilizacao");
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInutilizacao"));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idInutilizacao));
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { criteria });
            // Returns null when no row has this key.
            return GetLnfInutilizacaoByEntitySearchNoAssociations(serializedSearches, "").FirstOrDefault();
        }

        private IQueryable<LnfInutilizacao> QueryLnfInutilizacao(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The excluded-filter list covers the range limits, issue date, status, justification
            // and protocol columns of LNF_INUTILIZACAO.
            string expression = this.SearchExpression(operation, new LnfInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize, typeof(LnfInutilizacao), GetExcludedFilters("LnfInutilizacao", "LNF_INUTILIZACAO", "NfInicial=NF_INICIAL", "NfFinal=NF_FINAL", "DataEmissao=DATA_EMISSAO", "LxStatusInutilizacao=LX_STATUS_INUTILIZACAO", "Justificativa=JUSTIFICATIVA", "ProtocoloInutilizacao=PROTOCOLO_INUTILIZACAO"), serializedEntitySearch, jEntitySearch, parameters);
            // Flattens each range row with its branch code, name and tax id and its series and
            // fiscal model codes read through navigations.
            return this.DbContext.LNF_INUTILIZACAO.Where(expression, parameters.ToArray()).Select(e => new LnfInutilizacao
            {
                IdInutilizacao = e.ID_INUTILIZACAO,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                CnpjCpf = e.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                IdDocSerie = e.ID_DOC_SERIE,
                CodSerie = e.MVD_DOCUMENTO_SERIE.COD_SERIE,
                CodModeloFiscal = e.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                NfInicial = e.NF_INICIAL,
                NfFinal = e.NF_FINAL,
                DataEmissao = e.DATA_EMISSAO,
                LxStatusInutilizacao = e.LX_STATUS_INUTILIZACAO,
                DataEnvio = e.DATA_ENVIO,
                DataRetorno = e.DATA_RETORNO,
                DataHoraInutilizacao = e.DATA_HORA_INUTILIZACAO,
                ProtocoloInutilizacao = e.PROTOCOLO_INUTILIZACAO,
                Justificativa = e.JUSTIFICATIVA,
                Erro = e.ERRO,
                IndicaCertificadoA3 = e.INDICA_CERTIFICADO_A3
            });
        }

        /// <summary>
        /// A framework entry for updates called by base.Submit; it only stages the change, and
        /// PersistChangeSet saves it later.
        /// </summary>
        [Update]
        [LnfInutilizacaoUpdateCustomAuthorizationAuto]
        public void UpdateLnfInutilizacao(LnfInutilizacao entity)
        {
            // Checks update permission unless the framework is already running this operation or
            // the instance is secure, then stages the entity as an update with no original entity.
            this.Secure("UpdateLnfInutilizacao", new LnfInutilizacaoUpdateCustomAuthorizationAutoAttribute().Authorize);
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        [LnfInutilizacaoInsertCustomAuthorizationAuto]
        public void InsertLnfInutilizacao(LnfInutilizacao entity)
        {
            // Checks insert permission the same way, then stages the new entity; its final key is
            // read after the save in Submit.
            this.Secure("InsertLnfInutilizacao", new LnfInutilizacaoInsertCustomAuthorizationAutoAttribute().Authorize);
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        [LnfInutilizacaoDeleteCustomAuthorizationAuto]
        public void DeleteLnfInutilizacao(LnfInutilizacao entity)
        {
            // Checks delete permission the same way, then stages the entity's removal; the row
            // goes only when the transaction saves.
            this.Secure("DeleteLnfInutilizacao", new LnfInutilizacaoDeleteCustomAuthorizationAutoAttribute().Authorize);
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        [Ignore]
        public IEnumerable<LnfInutilizacaoNf> ClearLnfInutilizacaoNf()
        {
            // Gives the client a list holding one blank voided-number entity.
            return new List<LnfInutilizacaoNf>() { new LnfInutilizacaoNf() };
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNf()
        {
            // With no filters, returns every voided number row.
            return GetLnfInutilizacaoNfByEntitySearch(null, "");
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfNoAssociations()
        {
            // Same rows as GetLnfInutilizacaoNf through the query without associations.
            return GetLnfInutilizacaoNfByEntitySearchNoAssociations(null, "");
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Passes its own operation name so that Secure can tell a nested call from the
            // framework's operation.
            return QueryLnfInutilizacaoNf("GetLnfInutilizacaoNfByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same query; only the operation name sent to Secure differs.
            return QueryLnfInutilizacaoNf("GetLnfInutilizacaoNfByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetPagedLnfInutilizacaoNf(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Orders by the voided-number key before paging so Skip and Take are stable.
            return GetLnfInutilizacaoNfByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdInutilizacaoNf).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByEntitySearchId(Guid entitySearchId)
        {
            // A cached value that is not a string becomes null, and the query then uses no stored
            // search.
            return GetLnfInutilizacaoNfByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached-search lookup with the same null handling.
            return GetLnfInutilizacaoNfByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByExample(LnfInutilizacaoNf entity)
        {
            // Converts the example entity into a serialized search for the standard filter path.
            return GetLnfInutilizacaoNfByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNf> GetLnfInutilizacaoNfByExampleNoAssociations(LnfInutilizacaoNf entity)
        {
            // Same example conversion sent through the query without associations.
            return GetLnfInutilizacaoNfByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public LnfInutilizacaoNf GetLnfInutilizacaoNfByKey(int idInutilizacaoNf)
        {
            // Builds a single equality search on IdInutilizacaoNf and sends it through the
            // authorized query path.
            var criteria = new EntitySearch("LnfInutilizacaoNf");
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInutilizacaoNf"));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idInutilizacaoNf));
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { criteria });
            // Returns null when no voided number has this key.
            return GetLnfInutilizacaoNfByEntitySearchNoAssociations(serializedSearches, "").FirstOrDefault();
        }

        private IQueryable<LnfInutilizacaoNf> QueryLnfInutilizacaoNf(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Only the number and integration status columns are checked against the
            // disabled-filter list of LNF_INUTILIZACAO_NF.
            string expression = this.SearchExpression(operation, new LnfInutilizacaoNfQueryCustomAuthorizationAutoAttribute().Authorize, typeof(LnfInutilizacaoNf), GetExcludedFilters("LnfInutilizacaoNf", "LNF_INUTILIZACAO_NF", "NfNumero=NF_NUMERO", "LxStatusIntegracaoFiscal=LX_STATUS_INTEGRACAO_FISCAL"), serializedEntitySearch, jEntitySearch, parameters);
            // Projects only the voided number's own columns and its parent id, with no parent
            // data.
            return this.DbContext.LNF_INUTILIZACAO_NF.Where(expression, parameters.ToArray()).Select(e => new LnfInutilizacaoNf
            {
                IdInutilizacaoNf = e.ID_INUTILIZACAO_NF,
                IdInutilizacao = e.ID_INUTILIZACAO,
                NfNumero = e.NF_NUMERO,
                LxStatusIntegracaoFiscal = e.LX_STATUS_INTEGRACAO_FISCAL
            });
        }

        /// <summary>
        /// Framework update entry for voided numbers; it stages the change for the later save in
        /// PersistChangeSet.
        /// </summary>
        [Update]
        [LnfInutilizacaoNfUpdateCustomAuthorizationAuto]
        public void UpdateLnfInutilizacaoNf(LnfInutilizacaoNf entity)
        {
            // Checks update permission unless skipped by Secure's rules, then stages the update
            // with no original entity.
            this.Secure("UpdateLnfInutilizacaoNf", new LnfInutilizacaoNfUpdateCustomAuthorizationAutoAttribute().Authorize);
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }

        [Insert]
        [LnfInutilizacaoNfInsertCustomAuthorizationAuto]
        public void InsertLnfInutilizacaoNf(LnfInutilizacaoNf entity)
        {
            // Checks insert permission, then stages the new voided number for the later save.
            this.Secure("InsertLnfInutilizacaoNf", new LnfInutilizacaoNfInsertCustomAuthorizationAutoAttribute().Authorize);
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }

        [Delete]
        [LnfInutilizacaoNfDeleteCustomAuthorizationAuto]
        public void DeleteLnfInutilizacaoNf(LnfInutilizacaoNf entity)
        {
            // Checks delete permission, then stages the removal for the later save.
            this.Secure("DeleteLnfInutilizacaoNf", new LnfInutilizacaoNfDeleteCustomAuthorizationAutoAttribute().Authorize);
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }

        [Ignore]
        public IEnumerable<LnfInutilizacaoNfParentComposition> ClearLnfInutilizacaoNfParentComposition()
        {
            // Gives the client a list holding one blank flattened row.
            return new List<LnfInutilizacaoNfParentComposition>() { new LnfInutilizacaoNfParentComposition() };
        }

        /// <summary>
        /// Authorized with the voided-number query attribute, not a separate one for the flattened
        /// view.
        /// </summary>
        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentComposition()
        {
            // With no filters, returns every voided number with its parent range's data.
            return GetLnfInutilizacaoNfParentCompositionByEntitySearch(null, "");
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionNoAssociations()
        {
            return GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(null, "");
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same search path as the other views, with its own operation name for Secure.
            return QueryLnfInutilizacaoNfParentComposition("GetLnfInutilizacaoNfParentCompositionByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same query; only the operation name given to Secure differs.
            return QueryLnfInutilizacaoNfParentComposition("GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfInutilizacaoNfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetPagedLnfInutilizacaoNfParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Orders by the voided-number key before paging so Skip and Take are stable.
            return GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdInutilizacaoNf).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByEntitySearchId(Guid entitySearchId)
        {
            // A cached value that is not a string becomes null, and the query then uses no stored
            // search.
            return GetLnfInutilizacaoNfParentCompositionByEntitySearch(WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cached-search lookup with the same null handling.
            return GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByExample(LnfInutilizacaoNfParentComposition entity)
        {
            // Converts the example entity into a serialized search for the standard filter path.
            return GetLnfInutilizacaoNfParentCompositionByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public IQueryable<LnfInutilizacaoNfParentComposition> GetLnfInutilizacaoNfParentCompositionByExampleNoAssociations(LnfInutilizacaoNfParentComposition entity)
        {
            // Same example conversion sent through the query without associations.
            return GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)), "");
        }

        [Ignore]
        public LnfInutilizacaoNfParentComposition GetLnfInutilizacaoNfParentCompositionByKey(int idInutilizacaoNf)
        {
            // Builds a single equality search on the voided-number key of the flattened view.
            var criteria = new EntitySearch("LnfInutilizacaoNfParentComposition");
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInutilizacaoNf"));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idInutilizacaoNf));
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { criteria });
            // Returns null when no voided number has this key.
            return GetLnfInutilizacaoNfParentCompositionByEntitySearchNoAssociations(serializedSearches, "").FirstOrDefault();
        }

        private IQueryable<LnfInutilizacaoNfParentComposition> QueryLnfInutilizacaoNfParentComposition(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Uses the voided-number authorization and the disabled-filter list of
            // LNF_INUTILIZACAO_NF, although the view also exposes the parent range's columns.
            string expression = this.SearchExpression(operation, new LnfInutilizacaoNfQueryCustomAuthorizationAutoAttribute().Authorize, typeof(LnfInutilizacaoNfParentComposition), GetExcludedFilters("LnfInutilizacaoNfParentComposition", "LNF_INUTILIZACAO_NF", "NfNumero=NF_NUMERO", "LxStatusIntegracaoFiscal=LX_STATUS_INTEGRACAO_FISCAL"), serializedEntitySearch, jEntitySearch, parameters);
            // Repeats the parent range's fields on every voided-number row; a range with three
            // voided numbers yields three rows with the same NfInicial, NfFinal and status.
            return this.DbContext.LNF_INUTILIZACAO_NF.Where(expression, parameters.ToArray()).Select(e => new LnfInutilizacaoNfParentComposition
            {
                IdInutilizacaoNf = e.ID_INUTILIZACAO_NF,
                IdInutilizacao = e.ID_INUTILIZACAO,
                NfNumero = e.NF_NUMERO,
                LxStatusIntegracaoFiscal = e.LX_STATUS_INTEGRACAO_FISCAL,
                IdFilialPfj = e.LNF_INUTILIZACAO.ID_FILIAL_PFJ,
                CodigoFilial = e.LNF_INUTILIZACAO.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.LNF_INUTILIZACAO.TBC_FILIAL.NOME_FILIAL,
                CnpjCpf = e.LNF_INUTILIZACAO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                IdDocSerie = e.LNF_INUTILIZACAO.ID_DOC_SERIE,
                CodSerie = e.LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.COD_SERIE,
                CodModeloFiscal = e.LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                NfInicial = e.LNF_INUTILIZACAO.NF_INICIAL,
                NfFinal = e.LNF_INUTILIZACAO.NF_FINAL,
                DataEmissao = e.LNF_INUTILIZACAO.DATA_EMISSAO,
                LxStatusInutilizacao = e.LNF_INUTILIZACAO.LX_STATUS_INUTILIZACAO,
                DataEnvio = e.LNF_INUTILIZACAO.DATA_ENVIO,
                DataRetorno = e.LNF_INUTILIZACAO.DATA_RETORNO,
                DataHoraInutilizacao = e.LNF_INUTILIZACAO.DATA_HORA_INUTILIZACAO,
                ProtocoloInutilizacao = e.LNF_INUTILIZACAO.PROTOCOLO_INUTILIZACAO,
                Justificativa = e.LNF_INUTILIZACAO.JUSTIFICATIVA,
                Erro = e.LNF_INUTILIZACAO.ERRO,
                IndicaCertificadoA3 = e.LNF_INUTILIZACAO.INDICA_CERTIFICADO_A3
            });
        }
        #endregion
    }
}

