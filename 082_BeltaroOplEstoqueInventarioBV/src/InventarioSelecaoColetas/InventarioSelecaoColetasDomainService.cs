using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.Transactions;

//Necess?rio incluir essa refer?ncia para utilizar as extens?es.
using Beltaro.Data;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewInventarioSelecaoColetasDomainService", CodeProcessor = typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class InventarioSelecaoColetasDomainService : DomainService, IDataServiceContext
    {
        #region [ Constructors ]

        /// <summary>
        /// Serviço para sincronização de dados.
        /// </summary>
        public InventarioSelecaoColetasDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Serviço para sincronização de dados.
        /// </summary>
        /// <param name="connectionString">String de conexão do banco de dados.</param>
        public InventarioSelecaoColetasDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Serviço para sincronização de dados.
        /// </summary>
        /// <param name="headers">Headers adicionais do domínio.</param>
        public InventarioSelecaoColetasDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Serviço para sincronização de dados.
        /// </summary>
        /// <param name="dataContext">Contexto do banco de dados (Entity).</param>
        /// <param name="headers">Headers adicionais do domínio.</param>
        public InventarioSelecaoColetasDomainService(Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Serviço para sincronização de dados.
        /// </summary>
        /// <param name="connectionString">String de conexão do banco de dados.</param>
        /// <param name="dataContext">Contexto do banco de dados (Entity).</param>
        /// <param name="headers">Headers adicionais do domínio.</param>
        public InventarioSelecaoColetasDomainService(string connectionString, Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A context passed in here is disposed by this service in Dispose, so the caller must
            // not keep using it afterwards.
            _dbContext = dataContext;
        }

        #endregion [ Constructors ]

        #region [ Fields ]

        private bool _isInitialized;
        private string connectionString;
		private bool[] _trueMetaCondition = { true };
		private bool[] _falseMetaCondition = new bool[] { };
        private static global::Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        #endregion [ Fields ]

        #region [ Properties ]

        /// <summary>
        /// Retorna se a comunica??o ? segura.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Retorna os headers da opera??o.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Objeto para valida??o de seguran?a.
        /// </summary>
        [Ignore()]
        private static global::Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // The helper is static and shared by all instances. A failed lookup is swallowed
                // and leaves it null, so the next access retries and callers must handle null.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = global::Beltaro.Tools.ImplementationHelper<global::Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Retorna se existe controle Gpecon (multi).
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

		Operacional.BM.BeltaroOperacional _dbContext;
		/// <summary>
		/// Gets the current instance of the BeltaroOperacional object context.
		/// </summary>
		protected Operacional.BM.BeltaroOperacional DbContext
		{
			get
			{
				if (_dbContext == null)
				{
                    _dbContext = new Operacional.BM.BeltaroOperacional(this.connectionString, Headers);
                    ((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

					// Computed once, when the context is created, so HasGpeconControl is false
					// until DbContext is first read. It is true only when IdGpecon is positive and
					// either IsUserMultiGpecon is false or IdGpecon differs from IdBeltaro. With
					// IdGpecon 4 and IdBeltaro 4 it is false for a multi user and true otherwise.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				return _dbContext;
			}
		}
		#endregion [ Properties ]

		#region [ Methods ]
		public string GetModelAssemblyName()
		{
			return typeof(Operacional.BM.BeltaroOperacional).Assembly.FullName;
		}

        #region [ IDataServiceContext ]
        /// <summary>
        /// Retorna a propriedade Database do objeto DbContext atatual.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }
        #endregion [ IDataServiceContext ]

        /// <summary>
        /// M?todo para salvar. Ser? executado no GetChanges de cada entidade <T>.
        /// </summary>
        /// <param name="changeSetEntries">List<ChangeSetEntry> a ser salvo.</param>
        /// <returns>List<DataKeyMapping></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// M?todo para salvar. Ser? executado no GetChanges de cada entidade <T>.
        /// </summary>
        /// <param name="changeSetEntries">List<ChangeSetEntry> a ser salvo.</param>
        /// <param name="ctrlKeyMapping">Controla nova chave.</param>
        /// <returns>List<DataKeyMapping></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, and never touches the database or the
            // mapping list.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // Mappings are collected in a single instance field, so the returned list is the same
            // object that the next call clears. Callers that need the values across calls must
            // copy them.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            // Reset so that saves entering through Submit or SubmitData do not record mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }


        /// <summary>
        /// Determines the number of entities that the queryable will return.
        /// </summary>
        /// <param name="query">The queryable instance for which to return the total count.</param>
        /// <returns>The total count of entities that the queryable will return.</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // The count runs as its own query against the database.
            return query.Count();
        }

        private TransactionScope transactionScope = null;

        /// <summary>
        /// Initializes the context for the current domain service.
        /// </summary>
        /// <param name="context">The context to use.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Guarded so that repeated calls on the same instance keep the first context and
            // authorization context.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((global::System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Retorna o ChangeSet (Entidades recebidas da aplica??o).
        /// </summary>
        /// <returns>Objeto que cont?m as entidades recebidas da aplica??o.</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Holds the set after hierarchy adjustment, not the one received, and is null until
            // Submit runs.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Aplica as modifica??es no banco de dados.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Uses the field, not the property, so a service that never touched the database
                // does not open a context just to save nothing.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The whole message chain is flattened into one DomainException.
                throw new DomainException(global::Beltaro.Tools.ObjectExtension.GetCompleteMessage(ex, "Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Sobrecarga do dispose para finalizar as conex?es com o banco.
        /// </summary>
        /// <param name="disposing">bool que determina se gerencia a exce??o.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only a context that was created or passed in is disposed; the property is not
                // read here, so no new context is opened.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Coloca o EDM em quest?o no controle de mudan?as do ContextBase.
        /// </summary>
        /// <returns>EDM em quest?o.</returns>
        /// <remarks>Este m?todo ? utilizado nas classe SaveMedia das entidades.</remarks>
           [Ignore()]
        public Operacional.BM.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Monta as entidades dentro do DbContext.
        /// </summary>
        /// <param name="changedEntity">Entidade que foi modificada.</param>
        /// <param name="originalEntity">Entidade original dessa altera??o.</param>
        /// <param name="operation">O tipo de opera??o de altera??o.</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        int CurrentIdBeltaro(string connection)
        {
            // A missing helper and a null result both yield 0.
            return SecurityHelper == null ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        int CurrentIdGpEcon()
        {
            return SecurityHelper == null ? 0 : SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>
        /// Submete as modifica??es para o banco de dados.
        /// </summary>
        /// <param name="context">The context to use.</param>
        /// <param name="changedEntity">Entidade que foi modificada.</param>
        /// <param name="originalEntity">Entidade original dessa altera??o.</param>
        /// <param name="operation">O tipo de opera??o de altera??o.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
			// The operation is converted by name, so each ChangeOperation member used must exist
			// with the same name in DomainOperation, or Enum.Parse throws. The single entry always
			// gets id 0.
			ChangeSetEntry[] entry = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true, } };

			// Se for pego do ChangeOperation do submit envia o context para nao causar erros no submit
			if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entry));
        }
		
		/// <summary>
		/// Submeter as altera??es (Custom)
		/// </summary>
		/// <param name="context">The context to use.</param>
		/// <param name="entityChanges">New entityChanges to use.</param>
		

		[Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or saving.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entryList = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, from 0 upward.
                entryList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true, });
            }


			// Se for pego do ChangeOperation do submit envia o context para nao causar erros no submit
			if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(entryList));
        }

        /// <summary>
        /// Submete todas as modifica??es pendentes.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

		#region [ Update Chain ]

		#region [ Eventos ]

		/// <summary>
		/// Valida os campos antes de qualquer altera??o no banco de dados.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Evento disparado antes de qualquer altera??o no banco de dados.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Percorre as entradas do ChangeSet ap?s a grava??o.
		/// </summary>
        /// <param name="changeSet">Lista de mudan?as ocorridas durante a submiss?o.</param>
		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
		}

		/// <summary>
		/// Evento disparado ap?s qualquer inser??o ou altera??o no banco de dados.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Evento disparado iniciar a transacao antes de qualquer inser??o ou altera??o no banco de dados.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Evento disparado ao finalizar a transa??o.
		/// </summary>
		/// <param name="changeSet">Lista de mudan?as ocorridas durante a submiss?o.</param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		#endregion [ Eventos ]

		#region [ Ajuste H ]

		/// <summary>
		/// Ajusta a hierarquia de update.
		/// </summary>
		/// <param name="changeSet">Lista de mudan?as ocorridas durante a submiss?o.</param>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool changeIt = false;
            
			#region StkRomaneio

			// A StkRomaneio entry keeps its operation unless the entity's own
			// AdjustHierarchyForSaving changes the set; a true return only marks that the set must
			// be rebuilt. The exact type-name check excludes derived types, and entries carrying
			// associations are left untouched.
			List<ChangeSetEntry> entryStkRomaneio = changeSet.ChangeSetEntries.Where(e => e.Entity is StkRomaneio && e.Entity.GetType().Name == "StkRomaneio" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in entryStkRomaneio)
			{
				StkRomaneio entity = (StkRomaneio)entry.Entity;
				
				if (entity.AdjustHierarchyForSaving(entry, changeSet))
					if (!changeIt)
						changeIt = true;
			}

			#endregion StkRomaneio

			#region StkInventarioSetor

			// StkInventarioSetor entries arrive with the set but are never written: their
			// operation becomes None and they are removed when the set is rebuilt below. The three
			// Stk types that follow are handled the same way.
			List<ChangeSetEntry> entryStkInventarioSetor = changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioSetor && e.Entity.GetType().Name == "StkInventarioSetor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in entryStkInventarioSetor)
			{
				entry.Operation = DomainOperation.None;

				if (!changeIt)
					changeIt = true;
			}

			#endregion StkInventarioSetor

			#region StkColetaSku

			List<ChangeSetEntry> entryStkColetaSku = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColetaSku && e.Entity.GetType().Name == "StkColetaSku" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in entryStkColetaSku)
			{
				entry.Operation = DomainOperation.None;

				if (!changeIt)
					changeIt = true;
			}

			#endregion StkColetaSku

			#region StkColetaSetor

			List<ChangeSetEntry> entryStkColetaSetor = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColetaSetor && e.Entity.GetType().Name == "StkColetaSetor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in entryStkColetaSetor)
			{
				entry.Operation = DomainOperation.None;

				if (!changeIt)
					changeIt = true;
			}

			#endregion StkColetaSetor

			#region StkColetaDetalhe

			List<ChangeSetEntry> entryStkColetaDetalhe = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColetaDetalhe && e.Entity.GetType().Name == "StkColetaDetalhe" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in entryStkColetaDetalhe)
			{
				entry.Operation = DomainOperation.None;

				if (!changeIt)
					changeIt = true;
			}

			#endregion StkColetaDetalhe

			// The set is rebuilt only when something changed; otherwise the original instance is
			// kept. The rebuild also drops any entry that was already None before this method.
			if (changeIt)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}
		#endregion [ Ajuste H ]

		#region [ Controle ]

		/// <summary>
		/// Submete as modifica??es para o banco de dados.
		/// </summary>
		/// <param name="changeSet">Lista de mudan?as ocorridas durante a submiss?o.</param>
		public override bool Submit(ChangeSet changeSet)
		{
			bool returnValue = false;
			try
			{
				// Runs before anything else so that key capture, the base save and every later
				// step see only the entries left after the read-only collection records are set to
				// None and dropped.
				changeSet = AdjustHierarchyForSaving(changeSet);
			    this.currentChangeSet = changeSet;

				// A false result leaves Submit before saving, passing only through the finally
				// block.
				if (!OnValidatingChanges(changeSet))
					return false;
				
				Dictionary<Object, Object> dicKeys = new Dictionary<Object, Object>();
				// Temporary keys must be read before base.Submit, because inserts receive their
				// real keys during the save and the same entity then yields the new key. Key
				// values are joined with ":::", so key values -3 and 7 give "-3:::7".
				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<String> keyProps = global::Beltaro.Tools.ObjectExtension.GetKeyProperties(entry.Entity.GetType());
						// A type with no declared key properties falls back to EntityUniqueKey.
						// The same fallback is repeated after the save, so both reads use the same
						// property.
						if (keyProps.Count == 0)
							keyProps.Add("EntityUniqueKey");

						String oldKey = String.Join(":::", keyProps.Select(p => global::Beltaro.Tools.ObjectExtension.GetPropertyValue(entry.Entity, p)));
						
						// An entity listed twice would make Add throw, and the catch below turns
						// that into a DomainException. An entity whose key text is null or empty
						// gets no mapping.
						if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(oldKey))
							dicKeys.Add(entry.Entity, oldKey);
					}
				}

				#region [ Salvar Objeto ]
				this.OnSavingChanges(changeSet);

				returnValue = base.Submit(changeSet);

				if (!changeSet.HasError)
				{
					//Atualiza novamente as chaves para ID negativo.
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities refresh their keys only when the whole change set
						// saved without errors.
						if (entry.Entity is global::Beltaro.Data.Entity)
							if(changeSet.GetChangeOperation(entry.Entity ) == ChangeOperation.Insert)
								((global::Beltaro.Data.Entity)entry.Entity).RefreshKeys();
							
						if (_controlKeyMapping && dicKeys.ContainsKey(entry.Entity))
						{
							var typeName = entry.Entity.GetType();
							List<String> keyProps = global::Beltaro.Tools.ObjectExtension.GetKeyProperties(typeName);
							if (keyProps.Count == 0)
								keyProps.Add("EntityUniqueKey");

							String newKey = String.Join(":::", keyProps.Select(p => global::Beltaro.Tools.ObjectExtension.GetPropertyValue(entry.Entity, p)));
							if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(newKey))
							{
								// For an insert, TempValue holds the key captured before the save
								// and RealValue the key after it. A delete gets a null RealValue.
								// Any other operation reports the current key in both fields.
								_keyMappings.Add(
									new DataKeyMapping()
									{
										EntityTypeName = typeName.FullName,
										RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newKey,
										TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)dicKeys[entry.Entity] : newKey
									}
								);
							}
						}
					}
				#endregion [ Salvar Objeto ]

					#region [ Processo de Finalizacao ]
					this.OnTransactedChanges(changeSet);

					// The scope is opened in PersistChangeSet during base.Submit and is null for
					// SQLite. It is completed only here, when the change set has no errors;
					// otherwise the finally block disposes it uncompleted and the transaction
					// rolls back.
					if (!global::Beltaro.Tools.ObjectExtension.IsNull(transactionScope))
						transactionScope.Complete();
					#endregion [ Processo de Finalizacao ]
				}

			}
			catch (Exception ex)
			{
				// Any failure, including a DomainException from InvokeSaveChanges, is rewrapped
				// with its message and inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on every exit, including exceptions and the early validation return, so a
				// scope is never carried into the next Submit on this instance.
				if (!global::Beltaro.Tools.ObjectExtension.IsNull(transactionScope))
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception was thrown. It also runs when the change set has
			// errors, and is skipped when validation returns false.
			this.OnSavedChanges(changeSet);

			this.SaveMedia(changeSet);

			return returnValue;
		}

		/// <summary>
		/// Preenche os membros protegidos.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// SQLite runs without an ambient transaction. Any other provider joins an existing
			// ambient transaction or creates one with ReadCommitted isolation.
			this.transactionScope = (GetEDM().ProviderName =="SQLite" ? null : new TransactionScope(
                                                    TransactionScopeOption.Required,
                                                    new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted }));

			this.OnTransactingChanges(this.ChangeSet);

			bool returnValue = this.InvokeSaveChanges();
			return returnValue;
		}
		#endregion [ Controle ]
		#endregion [ Update Chain ]

        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one is built for MVD_DOCUMENTO_TIPO. EntityName
            // is overwritten either way.
            global::Beltaro.Tools.EntitySearch entityFilter = (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new global::Beltaro.Tools.EntitySearch { EdmEntityName = "MVD_DOCUMENTO_TIPO" });
            entityFilter.EntityName = "LookUpMvdDocumentoTipo";

            // The value is used only when both a property name and a serialized value are given.
            // The ByEntitySearch overloads pass an empty value, so only the deserialized search
            // applies.
            var value = (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue) ?
                        global::Beltaro.Tools.SerializationManager<Object>.StringToObject(serializedPropertyValue) : null);

            if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(value))
            {
                // The && joiner is added only when the deserialized search already has
                // expressions.
                if (entityFilter.Expressions.Count > 0)
                    entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like and anything else with ==, so
                // "AB%" on SiglaDocumentoTipo becomes a Like filter.
                entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", value));
            }

            String entityQuery = String.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> queryParameter = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entityFilter.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> filterOptions = new List<Beltaro.Tools.EntitySearch>();
                filterOptions.Add(entityFilter);

                filterOptions = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterOptions, typeof(LookUpMvdDocumentoTipo), true);
                filterOptions.GetEntityQueryExpression(ref entityQuery, queryParameter);
            }

            // With no filter, the dynamic Where gets "true" and returns every row.
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQuery))
                entityQuery = "true";

            return this.DbContext.MVD_DOCUMENTO_TIPO.Where(entityQuery, queryParameter.ToArray())
                                                    .Select<Operacional.BM.MVD_DOCUMENTO_TIPO, LookUpMvdDocumentoTipo>(entity => new LookUpMvdDocumentoTipo
            {
                IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO,
                SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
                DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
            });
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same construction as for document types, here targeting TBC_GRUPO_ECONOMICO.
            global::Beltaro.Tools.EntitySearch entityFilter = (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new global::Beltaro.Tools.EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" });
            entityFilter.EntityName = "LookUpTbcGrupoEconomico";

            var value = (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue) ?
                        global::Beltaro.Tools.SerializationManager<Object>.StringToObject(serializedPropertyValue) : null);

            if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(value))
            {
                if (entityFilter.Expressions.Count > 0)
                    entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                entityFilter.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", value));
            }

            String entityQuery = String.Empty;
            List<global::System.Data.Entity.Core.Objects.ObjectParameter> queryParameter = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entityFilter.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> filterOptions = new List<Beltaro.Tools.EntitySearch>();
                filterOptions.Add(entityFilter);

                filterOptions = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filterOptions, typeof(LookUpTbcGrupoEconomico), true);
                filterOptions.GetEntityQueryExpression(ref entityQuery, queryParameter);
            }

            // With no filter, every economic group row is returned.
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entityQuery))
                entityQuery = "true";

            return this.DbContext.TBC_GRUPO_ECONOMICO.Where(entityQuery, queryParameter.ToArray())
                                                     .Select<Operacional.BM.TBC_GRUPO_ECONOMICO, LookUpTbcGrupoEconomico>(entity => new LookUpTbcGrupoEconomico
            {
                IdGpecon = entity.ID_GPECON,
            });
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneioAjuste> GetAllLookUpStkRomaneioAjuste()
        {
            return this.GetLookUpStkRomaneioAjuste(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneioAjuste> GetLookUpStkRomaneioAjusteByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkRomaneioAjuste(propertyName, string.Empty, serializedEntitySearch);
        }
    }

    #endregion [ Methods ]
}
