/*
 * Exposes data operations for LnfControlePrazoNfe records, plus country and federation-unit lookup
 * queries, metadata and client-resource helpers, as a RIA domain service. The entity context is
 * either injected through the constructor or built lazily from the connection string and headers.
 * The GPECON control flag is derived from that context at the same moment. Writes funnel into
 * Submit: base.Submit runs the Insert/Update/Delete methods and then PersistChangeSet, which opens
 * a ReadCommitted transaction scope (except on SQLite) and saves. Submit then reads back generated
 * keys, optionally records temporary-to-real key mappings for SaveEntities, and completes and
 * disposes the scope that PersistChangeSet left in a shared field.
 */
namespace Beltaro.Adm.NF.BV.ControlePrazoNFe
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


    /// <summary>
    /// Implementa os domain services
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewControlePrazoNFeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ControlePrazoNFeDomainService : DomainService, IDataServiceContext
    {
        #region Controle de conexão
        /// <summary>
        /// Guards Initialize(context) so that base initialization, the authorization context and
        /// the proxy setting run only once per instance.
        /// </summary>
        private bool _isInitialized = false;
		/// <summary>
		/// Read only when DbContext builds the context lazily; an injected context ignores it.
		/// </summary>
		private string connectionString;

        /// <summary>
        /// Static, so a single resolved helper is shared by every instance of this service once the
        /// first resolution succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Set when a context is injected or first built lazily; until then it stays false, even if
        /// the context would qualify.
        /// </summary>
        private bool _hasGpeconControl;
		
		#region Verifica se a camada BM é segura (chama o saveChanges dentro do metodo).
		
		/// <summary>
		/// When true, Insert/Update/Delete skip their explicit authorization call. Each of them
		/// sets it after one successful check, so later operations on the same instance are not
		/// checked again.
		/// </summary>
		public bool IsSecure { get; set; }
		
		#endregion

		/// <summary>
		/// Passed to the context constructor and to both security helper lookups, so it must be set
		/// before the context is first built.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                try
                {
                    // A failed resolution leaves the field null, so the next access tries to
                    // resolve the helper again.
                    if (ObjectExtension.IsNull(_securityHelper))
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }

                    return _securityHelper;
                }
                catch
                {
                    // Any failure to create the helper yields null. CurrentIdBeltaro and
                    // CurrentIdGpEcon then return 0 instead of throwing.
                    return null;
                }
            }
        }

        /// <summary>
        /// Only reads the field; it does not force the context to be created, so it returns false
        /// until DbContext or the constructor has computed it.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                // Built on first access and reused afterwards; the 180-second command timeout
                // applies to every command this context issues.
                if (ObjectExtension.IsNull(_dbContext))
                {
                    // Flag rule, traced: IdGpecon 0 always gives false; a non-multi-GPECON user
                    // with IdGpecon 5 gives true; a multi-GPECON user with IdGpecon 5 gives false
                    // when IdBeltaro is 5 and true when IdBeltaro is 7.
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Verifica se exite controle de GPECON na instância de conexão atual
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// May hold an injected context; Dispose disposes it either way, so a shared context must
        /// not outlive this service.
        /// </summary>
        protected BeltaroAdministrativo _dbContext;
        /// <summary>
        /// Reading this creates the context if it does not yet exist.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }
    
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroAdministrativo).Assembly.FullName;
        }

        /// <summary>
        /// Every constructor funnels into the three-argument one, so field setup happens in one
        /// place.
        /// </summary>
        public ControlePrazoNFeDomainService() : this("", null, null) { }

        public ControlePrazoNFeDomainService(string connectionString) : this(connectionString, null, null) { }
        public ControlePrazoNFeDomainService(Dictionary<string, string> headers) : this("",null, headers) { } 

        public ControlePrazoNFeDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("",dataContext, headers) { }

                /// <summary>
        /// Inicializa a conexão.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        /// <param name="dataContext">Database entity.</param>
        public ControlePrazoNFeDomainService(
            string connectionString,
            BeltaroAdministrativo dataContext,
            Dictionary<string, string> headers)
        {
            // Only stores values; no database work happens until DbContext is read. With a null
            // context, the GPECON flag is computed later, on lazy creation.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
            if (!ObjectExtension.IsNull(dataContext))
                _hasGpeconControl = (!dataContext.IsUserMultiGpecon || dataContext.IdGpecon != dataContext.IdBeltaro) && dataContext.IdGpecon > 0;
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
          // Asks for key mapping by default.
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
            // An empty list returns null rather than an empty mapping, and nothing is initialized
            // or submitted; a null list throws here.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            else
            {
            this.Initialize();
            // The same list instance is cleared and returned on every call, so a list returned
            // earlier is emptied by the next SaveEntities call.
            this._keyMappings.Clear();
            // Submit reads this flag to decide whether to capture keys before and after saving; it
            // is reset after Submit returns so SubmitData calls do not build mappings.
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        }

        bool[] _trueMetaCondition = new bool[] {true} ; 
        bool[] _falseMetaCondition = new bool[] {}; 
        /// <summary>
        /// Set only for the duration of a SaveEntities submit.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit with one entry per mapped entity and returned by SaveEntities.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #endregion

        /// <summary>
        /// Counts by running the query's own Count, which for an entity query executes as a
        /// database count rather than loading rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Later calls do nothing. Turning off proxy creation makes the context materialize plain
        /// entity types instead of runtime proxies; touching DbContext here also creates the
        /// context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
            	((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set as adjusted in Submit; it remains readable through GetChangeSet
        /// after Submit returns.
        /// </summary>
        ChangeSet currentChangeSet = null;
		
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
		/// <summary>
		/// Created by PersistChangeSet and then completed and disposed by Submit; this field is the
		/// only link between the two steps.
		/// </summary>
		System.Transactions.TransactionScope transactionScope = null;

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only if a context was ever created; without one, nothing is saved and true
                // is still returned.
                if (!ObjectExtension.IsNull(this._dbContext))this.DbContext.SaveChanges();
            }
            catch (System.Exception ex)
            {
                // Any save failure is rethrown as a DomainException whose message is composed from
                // the exception chain.
                throw new DomainException(ObjectExtension.GetCompleteMessage(ex, "Fail by saving data:"));
            }

                return true;
        }

        /// <summary>
        /// Disposes the context whether it was injected or built here.
        /// </summary>
        protected override void Dispose(bool disposing){
            if (disposing){
                if (!ObjectExtension.IsNull( _dbContext)){
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroAdministrativo GetEDM()
        {
            // Forces the context to be created if it does not exist.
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
            // Lets the entity apply itself to this context against its original copy for the given
            // operation.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 both when no helper could be resolved and when the helper returns null.
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Same 0 fallback as CurrentIdBeltaro.
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Cria um changeSetEntry com os dados recebidos
            var changeSetEntries = new[] {
			    new ChangeSetEntry(0, changedEntity, originalEntity, 
				    (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))) 
				    { 
					    HasMemberChanges = true
				    }
			    };

            // Without a service context, the parameterless Initialize is used instead of the
            // context-aware one.
            if (context == null) this.Initialize();
            else this.Initialize(context);

            // Submete a alteração
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is touched.
            if (entityChanges.Count == 0) return;

            var changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids follow list positions 0..n-1, keeping them unique within the change set.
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

            // Submete a alteração
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Invoca o SaveChange
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves directly, outside the transaction scope that PersistChangeSet would create;
            // the return value is discarded.
            this.InvokeSaveChanges();
        }
		
		#region SubmitValidations

        /// <summary>
        /// Submit stops and returns false when this returns false; as written, it always lets the
        /// change set through.
        /// </summary>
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

        /// <summary>
        /// Returns the same set; Submit stores the result as the current change set and uses it for
        /// all later steps.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set replaces the parameter, so every later step and GetChangeSet
                // see the same object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                // Keyed by entity reference, holding each entity's key string as it was before
                // saving.
                var originalKeys = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Types without declared key properties fall back to the EntityUniqueKey
                        // property.
                        List<string> propertyInfo = ObjectExtension.GetKeyProperties(entry.Entity.GetType());

                        if (propertyInfo.Count == 0) propertyInfo.Add("EntityUniqueKey");
                        
                        // Key values are joined with ":::"; for example, key values 3 and 8 give
                        // "3:::8", and a single key of 0 gives "0".
                        string idTemporario = String.Join(":::", propertyInfo.Select(p => entry.Entity.GetPropertyValue(p)));

                        // The same entity object appearing twice in the set makes Add throw, which
                        // the catch below turns into a DomainException.
                        if (!idTemporario.IsNullOrEmpty()) originalKeys.Add(entry.Entity, idTemporario);
                    }
                }

				OnSavingChanges(changeSet);
				
                // Runs the domain operation methods for each entry and then PersistChangeSet,
                // which creates the transaction scope used below.
                result = base.Submit(changeSet);


                // Key refresh, mapping and commit only happen when no entry reported an error;
                // otherwise the scope is disposed uncompleted in finally, which rolls it back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities re-read their keys so that generated values are
                        // present before the final key string is built.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && originalKeys.ContainsKey(entry.Entity))
                        {
                            Type enType = entry.Entity.GetType();

                            List<string> propertyInfo = ObjectExtension.GetKeyProperties(enType);
                            if (propertyInfo.Count == 0) propertyInfo.Add("EntityUniqueKey");

                            // Built after RefreshKeys, so for inserts it holds the generated key.
                            string idDefinitivo = String.Join(":::", propertyInfo.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!idDefinitivo.IsNullOrEmpty())
                            {
                                // Example: an insert whose key went from 0 to 42 maps TempValue
                                // "0" to RealValue "42"; an update maps its key to itself; a
                                // delete gets RealValue null.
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
                    // Completing marks the scope to commit when it is disposed in finally.
                    if (!transactionScope.IsNull()) transactionScope.Complete();

                }

            }
            catch (System.Exception ex)
            {
                // The new exception carries the original message and the original's inner
                // exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always disposed and cleared, whether or not an error occurred, so the next
                // Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

			// Reached only when no exception escaped, but also when the change set has errors.
			OnSavedChanges(changeSet);
			
			SaveMedia(changeSet);
			
         return result;
        }
		
        /// <summary>
        /// Called by base.Submit after the operations have run; the scope it creates is closed by
        /// Submit, not here.
        /// </summary>
        protected override bool PersistChangeSet()
        {
			// SQLite connections get no scope. Others join or create an ambient transaction with
			// ReadCommitted isolation.
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
				new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
				
			// Receives the base class's ChangeSet property, which is the set passed to
			// base.Submit.
			OnTransactingChanges(this.ChangeSet);
			
            var result = this.InvokeSaveChanges();
            
			return result;
		}
        [Ignore]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            // Empty arguments add no filter, so the predicate falls back to "true" and every
            // country is queried.
            return this.GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Without a serialized search, an empty one for the GEO_PAIS entity is used;
			// EntityName is overwritten in both cases.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_PAIS" };
            entitySearch.EntityName = "LookUpGeoPais";
			
            // A value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise no field filter is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing search is combined with the new field filter through "&&".
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string value containing "%" selects Like; for example, "BR%" gives Like and
                // "BR" gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,
                                                                        (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")
                                                                        ? "Like"
                                                                        : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string str = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
				List<EntitySearch> searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
				// Field names are rewritten for the lookup type before the context turns the
				// search into predicate text in str and its parameters.
				searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpGeoPais), true);
				this.DbContext.GetEntityQueryExpression(searchList,ref str, parameters, "", "it", 0);
            }

            // With no expressions, "true" keeps the string predicate valid and matches all rows.
            if (str.IsNullOrEmpty()) str = "true";

            // The string predicate runs against the table and is projected to the lookup type;
            // nothing executes until the caller enumerates the query.
            IQueryable<LookUpGeoPais> query = this.DbContext.GEO_PAIS.Where(str, parameters.ToArray()).Select(
                entity => new LookUpGeoPais
                {
                    SiglaPais = entity.SIGLA_PAIS,
                    DescPais = entity.DESC_PAIS,
                    IdPais = entity.ID_PAIS
                    });
            return query;
        }
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Same flow as the country lookup, but against GEO_UNIDADE_FEDERACAO.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
			
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,
                                                                        (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")
                                                                        ? "Like"
                                                                        : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            string str = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
				List<EntitySearch> searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
				searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpGeoUnidadeFederacao), true);
				this.DbContext.GetEntityQueryExpression(searchList,ref str, parameters, "", "it", 0);
            }

            if (str.IsNullOrEmpty()) str = "true";

            // Country columns come from the related GEO_PAIS row, so each federation unit carries
            // its country's data.
            IQueryable<LookUpGeoUnidadeFederacao> query = this.DbContext.GEO_UNIDADE_FEDERACAO.Where(str, parameters.ToArray()).Select(
                entity => new LookUpGeoUnidadeFederacao
                {
                    SiglaUf = entity.SIGLA_UF,
                    DescUf = entity.DESC_UF,
                    SiglaPais = entity.GEO_PAIS.SIGLA_PAIS,
                    DescPais = entity.GEO_PAIS.DESC_PAIS,
                    IdUf = entity.ID_UF,
                    IdPaisUf = entity.GEO_PAIS.ID_PAIS
                    });
            // When the search targets a country field, unit fields are blanked and Distinct
            // collapses the result to one row per country instead of one per unit.
            if (propertyName.InList("SiglaPais", "DescPais", "IdPaisUf"))
            {
                query = query.Select(r => new LookUpGeoUnidadeFederacao { SiglaUf = "", DescUf = "", SiglaPais = r.SiglaPais, DescPais = r.DescPais, IdUf = 0, IdPaisUf = r.IdPaisUf }).Distinct();
            }

            return query;
		}


        #region Obtenção do controle da entidade e das propriedades
        /// <summary>
        /// Função que retorna a lista de propriedades da entidade e sub entidades tipo BmMetaDataProperties
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the shared helper, using this service's context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        

        /// <summary>
        /// Função que retorna a lista de propriedades da entidade e sub entidades tipo MetaDataProperties
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the result of GetMetaDataObject into a string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Função que retorna a lista de propriedades da entidade e sub entidades tipo MetaDataProperties
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Only the full LnfControlePrazoNfe type name yields an entry; any other name returns
            // an empty list.
            var entityReferences = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe")) entityReferences.Add(new BeltaroEntityReferenceInfo()
            {
                ClassName = "LnfControlePrazoNfe",
                NameSpace = "Beltaro.Adm.NF.BV.ControlePrazoNFe",
                HasQuickSearch = false,
                ParentClassName = null,
                DisplayName = "LnfControlePrazoNfe",
                ClearMethodName = "ClearLnfControlePrazoNfe",
                QueryMethodName = "GetPagedLnfControlePrazoNfe",
                CountingMethodName = "GetLnfControlePrazoNfeCounting",
                EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe").GetFunctionalPointOfType("EdmEntityName"),
                Properties = Type.GetType("Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe").GetFunctionalPoints(false, forceAll),
			});
            return entityReferences;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a client key name and the content of the matching embedded resource,
            // chosen by the erp flag.
            if (erp) return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair shape as GetClientDomains, for the service resource.
            if (erp) return new string[] { "AdmNF_ControlePrazoNFeClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ControlePrazoNFeClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else return new string[] { "AdmNF_controlePrazoNFeService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.controlePrazoNFeService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }   

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return empty arrays.
            if (erp) 
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }

        #endregion

        [Ignore]
        public IEnumerable<LnfControlePrazoNfe> ClearLnfControlePrazoNfe()
        {
            // Returns one default entity, the blank record named as ClearMethodName in the
            // metadata.
            var list = new List<LnfControlePrazoNfe>();
            list.Add(new LnfControlePrazoNfe());

            return list;
        }

        /// <summary>
        /// Função de desabilitar filtros de entidade por campo de pesquisa.
        /// </summary>
        /// <returns>Lista de campos a ser desabilitado. O formato deve ser passado por: "nomeEntidade|NomeComFiltroCaseSensitive" ou "nomeEntidade|nomeTabela.nomeColuna""</returns>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();

            // For each disabled column, two forms are excluded: the property name and the
            // table.column name. For example, CANCELAMENTO_HORAS adds both
            // "LnfControlePrazoNfe|CancelamentoHoras" and its column form.
            string[] disabledList = GetEDM().GetFilteringDisabledList("LNF_CONTROLE_PRAZO_NFE");
            if (disabledList.Length > 0)
            {
				 if (disabledList.Contains("LNF_CONTROLE_PRAZO_NFE.CANCELAMENTO_HORAS"))
					{
						excludedFilters.Add("LnfControlePrazoNfe|CancelamentoHoras");
                        excludedFilters.Add("LnfControlePrazoNfe|LNF_CONTROLE_PRAZO_NFE.CANCELAMENTO_HORAS");
					}
				 if (disabledList.Contains("LNF_CONTROLE_PRAZO_NFE.ID_CONTROLE_PRAZO_NFE"))
					{
						excludedFilters.Add("LnfControlePrazoNfe|IdControlePrazoNfe");
                        excludedFilters.Add("LnfControlePrazoNfe|LNF_CONTROLE_PRAZO_NFE.ID_CONTROLE_PRAZO_NFE");
					}
				}

            return excludedFilters;
        }

        #region Querys para AdmNF_ControlePrazoNFe

        /// <summary>
        /// Permite adicionar uma serialização de uma busca de entidades ao cache
        /// </summary>
        /// <param name="entitySearchId">ID da busca de entidades</param>
        /// <param name="searchDefinition">Serialização da busca</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the GUID's string form so the ById queries can
            // retrieve it later.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(),searchDefinition,8);
        }
        
        /// <summary>
        /// Permite remover uma serialização de uma busca de entidades do cache
        /// </summary>
        /// <param name="entitySearchId">ID da busca de entidades</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Consulta LnfControlePrazoNfe por uma guid de entitySearch previamente estabelecido com AddEntitySearchId
        /// </summary>
        /// <param name="entitySearchId">Guid de identificação da DEFINIÇÃO GERAL de busca que será usada na camada BM</param>
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, which is passed on to the search
            // query unchanged.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfControlePrazoNfeByEntitySearch(entitySearch,"");
        }
        
        /// <summary>
        /// Consulta LnfControlePrazoNfe por uma guid de entitySearch previamente estabelecido com AddEntitySearchId
        /// </summary>
        /// <param name="entitySearchId">Guid de identificação da DEFINIÇÃO GERAL de busca que será usada na camada BM</param>
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetLnfControlePrazoNfeByEntitySearchId, but the query is run
            // without associations.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLnfControlePrazoNfeByEntitySearchNoAssociations(entitySearch,"");
        }
        
        /// <summary>
        /// Consulta LnfControlePrazoNfe por exemplo para forçar uma busca por entitySearch pelas propriedades com valores preenchidos
        /// </summary>
        /// <param name="entity">Objeto do tipo LnfControlePrazoNfe usada como exemplo</param>
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByExample(LnfControlePrazoNfe entity)
        {
            // Builds criteria from the example's populated properties and serializes them, so the
            // example follows the same path as a string search.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLnfControlePrazoNfeByEntitySearch(serializedSearch,"");
        }
        
        /// <summary>
        /// Consulta LnfControlePrazoNfe por exemplo para forçar uma busca por entitySearch pelas propriedades com valores preenchidos
        /// </summary>
        /// <param name="entity">Objeto do tipo LnfControlePrazoNfe usada como exemplo</param>
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByExampleNoAssociations(LnfControlePrazoNfe entity)
        {
            // Same as GetLnfControlePrazoNfeByExample, but without associations.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLnfControlePrazoNfeByEntitySearchNoAssociations(serializedSearch,"");
        }
        
        /// <summary>
        /// Obtem a entidade LnfControlePrazoNfe pela chave primária de LNF_CONTROLE_PRAZO_NFE
        /// </summary>
        /// <param name="idControlePrazoNfe">Valor da PK ID_CONTROLE_PRAZO_NFE</param>
        [Ignore]
        public LnfControlePrazoNfe GetLnfControlePrazoNfeByKey(int idControlePrazoNfe)
        {
            // A single equality criterion on the key runs without associations; FirstOrDefault
            // yields null when no row matches.
            var searchList = new List<EntitySearch>();
            var criteria = new EntitySearch("LnfControlePrazoNfe");
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControlePrazoNfe"));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            criteria.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idControlePrazoNfe));
            searchList.Add(criteria);
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetLnfControlePrazoNfeByEntitySearchNoAssociations(serializedSearches,"").Select(r=>r).FirstOrDefault();
        }
        [Update]
        [LnfControlePrazoNfeUpdateCustomAuthorizationAuto]
        public void UpdateLnfControlePrazoNfe(LnfControlePrazoNfe entity)
        {
                        #region Validação Global
                        
                        // The explicit check runs only when the service is not already marked
                        // secure and the call did not arrive as the dispatched
                        // UpdateLnfControlePrazoNfe operation, where the attribute on this method
                        // already applies. A denied result throws with its message.
                        if (!IsSecure)
                        {
                                if (this.AuthorizationContext.IsNull() ||
                    this.ServiceContext.IsNull() ||
                    this.ServiceContext.Operation.IsNull() ||
                    this.ServiceContext.Operation.Name != "UpdateLnfControlePrazoNfe")
                    {
                                    var result = new LnfControlePrazoNfeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                                    if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                                    IsSecure = true;
                                }
                        }
                        
                        #endregion
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Update);
        }
        
        [Insert]
        [LnfControlePrazoNfeInsertCustomAuthorizationAuto]
        public void InsertLnfControlePrazoNfe(LnfControlePrazoNfe entity)
        {
                        #region Validação Global
                        
                        // Same authorization rule as UpdateLnfControlePrazoNfe, with the insert
                        // attribute and the operation name checked here.
                        if (!IsSecure)
                        {
                                if (this.AuthorizationContext.IsNull() ||
                    this.ServiceContext.IsNull() ||
                    this.ServiceContext.Operation.IsNull() ||
                    this.ServiceContext.Operation.Name != "InsertLnfControlePrazoNfe")
                    {
                                    var result = new LnfControlePrazoNfeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                                    if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                                    IsSecure = true;
                                }
                        }
                        
                        #endregion
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Insert);
        }
        
        [Delete]
        [LnfControlePrazoNfeDeleteCustomAuthorizationAuto]
        public void DeleteLnfControlePrazoNfe(LnfControlePrazoNfe entity)
        {
                        #region Validação Global
                        
                        // Same authorization rule as UpdateLnfControlePrazoNfe, using the delete
                        // attribute.
                        if (!IsSecure)
                        {
                                if (this.AuthorizationContext.IsNull() ||
                    this.ServiceContext.IsNull() ||
                    this.ServiceContext.Operation.IsNull() ||
                    this.ServiceContext.Operation.Name != "DeleteLnfControlePrazoNfe")
                    {
                                    var result = new LnfControlePrazoNfeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                                    if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                                    IsSecure = true;
                                }
                        }
                        
                        #endregion
            ((Beltaro.Data.Entity)entity).ApplyChanges(this.DbContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
