/*
 * Implements a WCF RIA Services domain service that reads lookup lists from the BeltaroOperacional
 * Entity Framework context and writes entity changes back through it. The context is created
 * lazily on the first use of DbContext, unless a constructor supplies one, and the service
 * disposes it either way. Writes come in through SaveEntities or SubmitData, which build a
 * ChangeSet and call Submit. The base Submit reaches PersistChangeSet, which opens a ReadCommitted
 * transaction scope and saves; Submit then refreshes inserted keys, records key mappings, and
 * completes and disposes the scope. The lookup methods turn optional serialized search criteria
 * into a filter string and return a deferred projection of table rows into a lookup type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces;
#region User code

				

#endregion User code

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    /// <summary>
    /// DomainService model without update
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaPrecoDataDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ConsultaPrecoDataDomainService : DomainService, IDataServiceContext
	{
        #region Declarações

	    /// <summary>
	    /// Set by Initialize(context) so that the base initialization and the authorization context
	    /// run only once per instance, even when SubmitData calls Initialize again.
	    /// </summary>
	    bool _isInitialized;
        /// <summary>
        /// Passed to BeltaroOperacional when DbContext creates the context; the parameterless and
        /// header-only constructors leave it as an empty string.
        /// </summary>
        string connectionString;
	    /// <summary>
	    /// Static, so the helper resolved by the SecurityHelper property is shared by every
	    /// instance of this service.
	    /// </summary>
	    static ISecurityHelper _securityHelper;
	    /// <summary>
	    /// Written only inside the DbContext getter when it builds its own context; it stays false
	    /// when a constructor supplies the context.
	    /// </summary>
	    bool _hasGpeconControl;
	    BeltaroOperacional _dbContext;

        #region ClassDependency

        #region IPrecoDataUseCase

        IPrecoDataUseCase _IPrecoDataUseCase;


        #endregion IPrecoDataUseCase

        #endregion ClassDependency

        bool[] _trueMetaCondition = new bool[] { true };
	    bool[] _falseMetaCondition = new bool[] {};
	    /// <summary>
	    /// Turned on by SaveEntities only for the length of its Submit call; SubmitData leaves it
	    /// false, so its submits record no key mappings.
	    /// </summary>
	    bool _controlKeyMapping = false;
	    /// <summary>
	    /// Filled by Submit only while _controlKeyMapping is true. SaveEntities clears it at the
	    /// start of each call and returns this same list object, so a list returned earlier is
	    /// emptied by the next SaveEntities call.
	    /// </summary>
	    List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
	    /// <summary>
	    /// Holds the change set of the latest Submit for GetChangeSet; it is not reset after the
	    /// submit ends.
	    /// </summary>
	    ChangeSet currentChangeSet = null;
	    /// <summary>
	    /// Created by PersistChangeSet during base.Submit and completed and disposed by Submit, so
	    /// the transaction stays open from SaveChanges through key refresh and mapping; null when
	    /// the provider is SQLite.
	    /// </summary>
	    System.Transactions.TransactionScope transactionScope = null;

	    public bool IsSecure { get; set; }

	    /// <summary>
	    /// Passed both to the BeltaroOperacional constructor and to every SecurityHelper call, so
	    /// it must be set before DbContext first creates the context to have any effect on it.
	    /// </summary>
	    public Dictionary<string, string>  Headers { get; set; }

        [Ignore]
        static ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is resolved by name on first access. If resolution throws, the field
                // stays null and is retried on the next access, and the CurrentId methods fall
                // back to 0 or an empty array.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

	    public bool HasGpeconControl
	    {
		    // Reads the value without forcing DbContext, so it is false until the DbContext getter
		    // has built its own context.
		    get { return _hasGpeconControl; }
	    }

		#endregion

		#region Context

	    /// <summary>
        /// Retorna o DbContext do DomainService.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
	        get
	        {
		        // Lazy creation: the first access builds the context from connectionString and
		        // Headers with a 180-second command timeout, and computes _hasGpeconControl.
		        if (_dbContext == null)
		        {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // True only when IdGpecon is positive and either the user is not multi-Gpecon
                    // or IdGpecon differs from IdBeltaro; for example, IdGpecon 5 and IdBeltaro 5
                    // give false for a multi-Gpecon user and true for a non-multi user.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
		        }

		        return _dbContext;
	        }
        }

	    public string GetModelAssemblyName()
	    {
		    // Returns the full display name of the assembly that defines BeltaroOperacional, not
		    // of the assembly that holds this service.
		    return typeof(BeltaroOperacional).Assembly.FullName;
	    }

	    /// <summary>
        /// Retorna o objeto Database do DbContext.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                // Goes through DbContext, so reading Database creates the context if it does not
                // exist yet.
                return this.DbContext.Database;
            }
	    }

		#endregion

        #region Constructors 

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public ConsultaPrecoDataDomainService()
            : this("", null, null)
        { 
        }

        /// <summary>
        /// Construtor com o connection string que deve ser usado para criar o objeto DbContext.
        /// </summary>
        /// <param name="connectionString">Conexão a ser usada pelo objeto DbContext.</param>
        public ConsultaPrecoDataDomainService(string connectionString)
            : this(connectionString, null, null)
        { 
        }

        /// <summary>
        /// Construtor seguro que recebe parametros de segurança nos headers.
        /// </summary>
        public ConsultaPrecoDataDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { 
        }

        /// <summary>
        /// Construtor para uso interno do framework com o objeto DbContext que deve ser usado para criar o DomainService.
        /// </summary>
        /// <param name="dataContext">Objeto DbContext a ser usado pelo DomainService.</param>
        public ConsultaPrecoDataDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// All other constructors chain here. A non-null dataContext is used as given, so the lazy
        /// getter never builds one and HasGpeconControl stays false, while Dispose still disposes
        /// that context.
        /// </summary>
        public ConsultaPrecoDataDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
       {
      		this.connectionString = connectionString;
      		this.Headers = headers;
      		this._dbContext = dataContext; 
      	}

		#endregion

		#region Submit/SaveEntities/GetChangeSet/InvokeSaveChanges

	    /// <summary>
        /// Envia as mudanças de uma lista de entidades para o banco de dados.
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades para salvar.</param>
        /// <returns>Lista de mapeamento de chaves realizado.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so callers of this overload get temporary-to-real key
            // pairs back.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Envia as mudanças de uma lista de entidades para o banco de dados.
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades para salvar.</param>
        /// <param name="ctrlKeyMapping">Lógico que ao informar true, é controlado o mapeamento de chaves que foram alteradas.</param>
        /// <returns>Lista de mapeamento de chaves realizado.</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, and nothing is initialized or
            // submitted; a null list throws NullReferenceException here.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();

            // Clearing before the submit and switching the flag off afterwards limits key mapping
            // to this single Submit call.
            _keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Runs the count on the query provider, so the filter is applied in the database rather
        /// than in memory.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Efetua a inicialização do DomainService logo após a sua criação.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call initializes the base service and builds the authorization
            // context; later calls, including the ones from SubmitData, only keep the flag set.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Reaching ObjectContext through DbContext creates the context if needed and turns
                // off proxy creation, so entities are materialized as plain instances.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                (this.DbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
            }
            this._isInitialized = true;
        }

        /// <summary>
        /// Recupera o ChangeSet usado no processo de envio de dados para o banco de dados.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the set stored by the latest Submit, or null if Submit has not run yet.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Envia para o banco de dados as mudanças pendentes do DbContext.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If the context was never created there are no pending changes; the method does
                // nothing and still reports success.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any failure from SaveChanges, including validation and database errors, leaves
                // as a DomainException whose message starts with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

		/// <summary>
		/// Realiza os procedimentos de liberação de objetos necessário para liberar o DomainService.
		/// </summary>
        /// <param name="disposing">Lógico indicando se será realmente executada a liberação dos objetos.</param>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                // The context is disposed even when a constructor supplied it, so the service owns
                // that context from then on.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
		}

	    [Ignore]
	    public BeltaroOperacional GetEDM()
	    {
		    // Forces lazy creation of the context; PersistChangeSet uses it to read the provider
		    // name.
		    return this.DbContext;
	    }

		#endregion

		#region Custom methods

		#region Enable Custom methods

		/// <summary>
        /// Habilita métodos customizados, que recebem como parâmetro o objeto (que representa a entidade) a ser salvo.
        /// Quando o Domain Context chama o método Submit, o mesmo verifica se existe métodos "Insert", "Update" e 
        /// "Delete" nomeados e cujo parâmetro seja do tipo da entidade, e então processa a operação.
        /// </summary>
        /// <param name="changedEntity">Entidade a ser tratada.</param>
        /// <param name="originalEntity">Valores originais da entidade.</param>
        /// <param name="operation">Operação a ser realizada num determinado objeto. Pode ser: update, delete ou insert.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The entity applies its own change to the context; nothing is saved until
            // SaveCustomChanges or a submit calls SaveChanges.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

		/// <summary>
		/// Retorna o IdBeltaro do usuário que está na instância do sky.
		/// </summary>
		/// <returns>IdBeltaro do usuário que está na instância do sky.</returns>
		private int CurrentIdBeltaro(string connection)
		{
			// Falls back to 0 when no security helper could be resolved or the helper returns
			// null.
			if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection,Headers) ?? 0;
		}

		/// <summary>
		/// Retorna o IdGpecon do usuário que está na instância do sky.
		/// </summary>
		/// <returns>IdGpecon do usuário que está na instância do sky.</returns>
		private int CurrentIdGpEcon()
		{
			// Falls back to 0 in the same cases as CurrentIdBeltaro; this lookup uses only the
			// headers.
			if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;

		}

		/// <summary>
		/// Retorna os Ids das filiais que o usuário tem acesso e que está na instância do sky.
		/// </summary>
		/// <returns>Ids das filiais do usuário que está na instância do sky.</returns>
		private int[] CurrentIdFiliais()
		{
			// Returns an empty array rather than null, both without a helper and when the helper
			// returns null, so callers can enumerate the result.
			if (SecurityHelper.IsNull()) return new int[] { };

            int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(Headers);

            return idFiliais ?? new int[] { };

		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is mapped by name with Enum.Parse, so each ChangeOperation name must
			// also exist in DomainOperation or ArgumentException is thrown; HasMemberChanges is
			// set so the entry is processed as a change.
			var entry = new ChangeSetEntry(0,changedEntity,originalEntity,(DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString())){HasMemberChanges=true};
			// A null context falls back to the parameterless Initialize, so this method can run
			// outside an RIA request.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
			
			this.Submit(new ChangeSet(new[] { entry }));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before initializing, so nothing is created or submitted.
			if (entityChanges.Count == 0)
				return;
			var changeSetEntryList = new List<ChangeSetEntry>();
			// Entry ids are the list positions, 0 to n-1, which keeps them unique inside the
			// change set.
			for (var idx=0;idx<entityChanges.Count;idx++)
				changeSetEntryList.Add(new ChangeSetEntry(idx,entityChanges[idx].Entity,entityChanges[idx].Original,(DomainOperation)Enum.Parse(typeof(DomainOperation),entityChanges[idx].Operation.ToString())){HasMemberChanges=true});
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);
			
			this.Submit(new ChangeSet(changeSetEntryList));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Persists changes queued by AddCustomChanges; the returned flag is discarded.
			InvokeSaveChanges();
		}
		#endregion

		#region SaveChanges logic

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

	    public override bool Submit(ChangeSet changeSet)
	    {
			bool submitOk = false;

			try
			{
				// The adjusted set replaces the parameter and is stored for GetChangeSet before
				// anything else runs.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!this.OnValidatingChanges(changeSet))
				    return false;

				// Maps each entity to its key text captured before saving, so that keys generated
				// during the insert can be paired with their temporary values. An entity equal to
				// one already added makes Add throw, which the catch below rethrows as
				// DomainException.
				var keyTable = new Dictionary<Object, object>();
				// Realizado mapeamento dos registros que foram inseridos e podem
				// ter estas chaves alteradas ao salvar BD
				if (this._controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Recuperados as propriedades chaves do objeto para buscar o valor somente dessas propriedades
                        List<string> keyList = entry.Entity.GetType().GetKeyProperties();
                        // Entities whose type reports no key properties are identified by their
                        // EntityUniqueKey property instead.
                        if (keyList.Count == 0)
                            keyList.Add("EntityUniqueKey");

						// Key values are joined with ":::" in key-property order; for example,
						// keys IdA = 3 and IdB = 7 give "3:::7". An empty result is not recorded.
						var keys = string.Join(":::",keyList.Select(p=>entry.Entity.GetPropertyValue(p)));
						if (!keys.IsNullOrEmpty())
							keyTable.Add(entry.Entity,keys);
					}
				}

				#region Performed Persistence ChangeSet

				this.OnSavingChanges(changeSet);

				// The base Submit runs the change-set pipeline and reaches PersistChangeSet, which
				// opens the transaction scope and calls SaveChanges.
				submitOk = base.Submit(changeSet);

                // With errors in the set, the scope is never completed, so disposing it in finally
                // rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Keys are refreshed before the mapping below reads them, so RealValue
                        // holds the keys assigned by the database.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Atualiza classe de retorno com o mapeamento dos registros que foram inseridos e podem
                        // ter estas chaves alteradas ao salvar BD
                        if (this._controlKeyMapping && keyTable.ContainsKey(entry.Entity))
                        {
                            // Recuperados as propriedades chaves do objeto para buscar o valor somente dessas propriedades
                            var entityType = entry.Entity.GetType();
                            List<string> keyList = entityType.GetKeyProperties();
                            if (keyList.Count == 0)
                                keyList.Add("EntityUniqueKey");

                            // Example: an insert whose key was -1 before saving and 1234 after
                            // gives TempValue "-1" and RealValue "1234"; an update gives the
                            // current keys in both, and a delete gives a null RealValue.
                            var keys = string.Join(":::",keyList.Select(p=>entry.Entity.GetPropertyValue(p)));

                            if (!keys.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : keys),
                                    TempValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? keyTable[entry.Entity].ToString() : keys),
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);


                    #region Ending

                    // Completing here, after key refresh and mapping, commits the transaction
                    // opened in PersistChangeSet when the scope is disposed.
                    if (!this.transactionScope.IsNull())
                        this.transactionScope.Complete();

                    #endregion Ending
                }

				#endregion Performed Persistence ChangeSet
			}
			catch (Exception ex)
			{
				// Any failure, including one from inside base.Submit, is rethrown as a
				// DomainException carrying the original message and inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}

			finally
			{
				// The scope is disposed and cleared on every path, so a later Submit starts with
				// no scope left over.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

	        // Runs only if no exception was thrown, after the scope is disposed, and also when the
	        // change set has errors.
	        this.OnSavedChanges(changeSet);

	        this.SaveMedia(changeSet);

	        return submitOk;
	    }

	    protected override bool PersistChangeSet()
	    {
            // For SQLite no scope is opened and SaveChanges runs without an ambient transaction;
            // otherwise a Required scope with ReadCommitted isolation joins or starts one.
            this.transactionScope = (this.GetEDM().ProviderName == "SQLite" ? null :
                new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                }));
            this.OnTransactingChanges(this.ChangeSet);
            // Any save failure throws out of InvokeSaveChanges, so this method returns true
            // whenever it returns.
            var saveOk = this.InvokeSaveChanges();

            return saveOk;
	    }

		#endregion ISchemaEntity.SaveChanges logic

		#endregion ISchemaEntity.Custom methods

        #region Lookups

        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Empty arguments mean no stored search and no property filter, so every row is
            // returned.
            return this.GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(String propertyName,String serializedEntitySearch)
        {
            // Passes no property value, so only the deserialized search filters the rows.
            return this.GetLookUpLjvLoja(propertyName,String.Empty,serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo()
        {
            // With all arguments empty, the filter falls back to "true" and every PRD_ARTIGO row
            // is projected.
            return this.GetLookUpPrdArtigo(String.Empty, String.Empty, String.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(String propertyName,String serializedEntitySearch)
        {
            // Passes no property value, so only the deserialized search filters the rows.
            return this.GetLookUpPrdArtigo(propertyName,String.Empty,serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigo(String propertyName,String serializedPropertyValue,String serializedEntitySearch)
        {
            // Without a serialized search a new one targets PRD_ARTIGO; in either case EntityName
            // is set to LookUpPrdArtigo for the field mapping below.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{ EdmEntityName = "PRD_ARTIGO" };
            entitySearch.EntityName = "LookUpPrdArtigo";
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise there is no extra filter.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing search is combined with the new field test through an AND condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition","&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field",propertyName));
                // A string containing % is matched with Like and every other value with ==; for
                // example, "AB%" on CodArtigo gives a Like test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator"
                                                                       ,propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value",propertyValue));
            }

            var whereClause = String.Empty;
            var entitySqlParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch> { entitySearch };
                // The lookup's field names are replaced by their data keys for LookUpPrdArtigo;
                // the result is then turned into filter text that refers to the row as it, with
                // its values added to entitySqlParams.
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs,typeof(LookUpPrdArtigo),true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchList,ref whereClause,entitySqlParams,"","it",0);
            }

            // With no conditions, the literal filter true keeps every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The query is deferred, so it runs on this service's context only when enumerated;
            // the service must not be disposed before that.
            var result = this.DbContext.PRD_ARTIGO.Where(whereClause,entitySqlParams.ToArray()).Select(entity => new LookUpPrdArtigo
            {
                IdArtigo = entity.ID_ARTIGO,
                CodArtigo = entity.COD_ARTIGO,
                DescArtigo = entity.DESC_ARTIGO
            });

            return result;
        }

        [Ignore()]
        public IQueryable<LookUpSkuMenor> GetAllLookUpSkuMenor()
        {
            // With all arguments empty, every PRD_SKU_PRODUTO row is projected.
            return this.GetLookUpSkuMenor(String.Empty, String.Empty, String.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenorByEntitySearch(String propertyName,String serializedEntitySearch)
        {
            // Passes no property value, so only the deserialized search filters the rows.
            return this.GetLookUpSkuMenor(propertyName,String.Empty,serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpSkuMenor> GetLookUpSkuMenor(String propertyName,String serializedPropertyValue,String serializedEntitySearch)
        {
            // Same flow as GetLookUpPrdArtigo, with PRD_SKU_PRODUTO as the default entity and
            // LookUpSkuMenor as the mapping type.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{ EdmEntityName = "PRD_SKU_PRODUTO" };
            entitySearch.EntityName = "LookUpSkuMenor";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition","&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field",propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator"
                                                                       ,propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value",propertyValue));
            }

            var whereClause = String.Empty;
            var entitySqlParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch> { entitySearch };
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs,typeof(LookUpSkuMenor),true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchList,ref whereClause,entitySqlParams,"","it",0);
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Deferred query: it runs on this service's context when enumerated.
            var result = this.DbContext.PRD_SKU_PRODUTO.Where(whereClause,entitySqlParams.ToArray()).Select(entity => new LookUpSkuMenor
            {
                CodSkuMenor = entity.COD_SKU,
                DescSkuMenor = entity.DESC_SKU,
                IdSkuMenor = entity.ID_SKU
            });

            return result;
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // With all arguments empty, every TBC_FILIAL row is projected.
            return this.GetLookUpTbcFilial(String.Empty, String.Empty, String.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(String propertyName,String serializedEntitySearch)
        {
            // Passes no property value, so only the deserialized search filters the rows.
            return this.GetLookUpTbcFilial(propertyName,String.Empty,serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(String propertyName,String serializedPropertyValue,String serializedEntitySearch)
        {
            // Same flow as GetLookUpPrdArtigo, with TBC_FILIAL as the default entity and
            // LookUpTbcFilial as the mapping type.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch{ EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilial";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition","&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field",propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator"
                                                                       ,propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value",propertyValue));
            }

            var whereClause = String.Empty;
            var entitySqlParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch> { entitySearch };
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs,typeof(LookUpTbcFilial),true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchList,ref whereClause,entitySqlParams,"","it",0);
            }

            // With no conditions, the literal filter true keeps every branch row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Deferred query: it runs on this service's context when enumerated.
            var result = this.DbContext.TBC_FILIAL.Where(whereClause,entitySqlParams.ToArray()).Select(entity => new LookUpTbcFilial
            {
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                CodigoFilial = entity.CODIGO_FILIAL,
                NomeFilial = entity.NOME_FILIAL
            });

            return result;
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // Empty arguments mean no stored search and no property filter.
            return this.GetLookUpPrdTabelaPreco(String.Empty, String.Empty, String.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(String propertyName,String serializedEntitySearch)
        {
            // Passes no property value, so only the deserialized search filters the rows.
            return this.GetLookUpPrdTabelaPreco(propertyName,String.Empty,serializedEntitySearch);
        }
        #endregion
    }
}
