/*
 * Exposes price-table groups (rows of PRD_TABELA_PRECO_GRUPO joined to TBC_GRUPO_ECONOMICO) and
 * their child store rows as a RIA domain service. It also offers two lookups and metadata and
 * client-resource helpers over a lazily created BeltaroOperacional Entity Framework context.
 * Queries turn a serialized EntitySearch list into an Entity SQL filter string with parameters,
 * then project rows into PrdTabelaPrecoGrupo objects. Writes go through SaveEntities or
 * SubmitData, then Initialize, then Submit, which prunes and captures keys before base.Submit.
 * base.Submit calls the Insert/Update/Delete methods and then PersistChangeSet, which opens a
 * TransactionScope and saves; Submit then completes and disposes that scope. The context, the
 * IsSecure flag, the key-mapping list and the transaction scope are per-instance state shared by
 * these steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Security;
using System.Reflection;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Dynamic;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;



namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewTabelaPrecoGrupoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class TabelaPrecoGrupoDomainService : DomainService, IDataServiceContext
	{
	    /// <summary>
	    /// Restrição de segurança controlada por Authorize auto
	    /// </summary>
        public bool IsSecure { get; set; }

	    /// <summary>
	    /// Headers
	    /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization, authorization-context
        /// creation and the proxy setting run once per instance; a later call with a different
        /// context is ignored.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Stored by the constructor and read only when DbContext builds its own context; the
        /// parameterless and headers-only constructors store an empty string, which is passed
        /// through unchanged.
        /// </summary>
        private string connectionString = "";

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is attempted by name through ImplementationHelper. Any exception is
                // discarded, so the getter can return null, and the next access tries again
                // because the field is still null. Callers below test IsNull and fall back to 0.
                try
                {
                    if (_securityHelper == null)
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                }
                catch { }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Backing field for HasGpeconControl; it is written only inside the DbContext getter, when
        /// that getter creates the context.
        /// </summary>
        private bool _hasGpeconControl = false;
        /// <summary>
	    /// Determina se é multi gpecon e o current de Beltaro e Gpecon são diferentes (para que possa ser forçado o filtro quando nulo))
	    /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        private BeltaroOperacional _dbContext;
        protected BeltaroOperacional DbContext
        {
            get
            {
                // Created on first access only. A context handed to the constructor is used as it
                // is, so the 180-second command timeout and the Gpecon flag are never applied to
                // it.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control applies only when IdGpecon is positive, and either the user
                    // is not multi-gpecon or the current Gpecon differs from the current Beltaro.
                    // It is computed only when the context is created here, so it stays false when
                    // a context was passed into the constructor.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Reports the full display name of the assembly that defines BeltaroOperacional.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }
        
        /// <summary>
        /// Retorna a <see cref="Database" /> que encapsula o contexto subjacente.
        /// </summary>
        public Database Database
        {
            get
            {
                // Goes through DbContext, so reading this property creates the context if none
                // exists yet.
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Construtor do <see cref="TabelaPrecoGrupoDomainService" />.
        /// </summary>
        public TabelaPrecoGrupoDomainService() : this("", null, null) { }

        /// <summary>
        /// Construtor do <see cref="TabelaPrecoGrupoDomainService" />.
        /// </summary>
        /// <param name="connectionString">
        /// Connection string do banco de dados a ser utilizado.
        /// </param>
        public TabelaPrecoGrupoDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <summary>
        /// Construtor do <see cref="TabelaPrecoGrupoDomainService" />.
        /// </summary>
        /// <param name="headers">
        /// Dicionário que contém os cabeçalhos da requisição.
        /// </param>
        public TabelaPrecoGrupoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Construtor do <see cref="TabelaPrecoGrupoDomainService" />.
        /// </summary>
        /// <param name="dataContext">
        /// Contexto da base de dados.
        /// </param>
        /// <param name="headers">
        /// Dicionário que contém os cabeçalhos da requisição.
        /// </param>
        public TabelaPrecoGrupoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Construtor do <see cref="TabelaPrecoGrupoDomainService" />.
        /// </summary>
        /// <param name="connectionString">
        /// Connection string do banco de dados a ser utilizado.
        /// </param>
        /// <param name="dataContext">
        /// Contexto da base de dados.
        /// </param>
        /// <param name="headers">
        /// Dicionário que contém os cabeçalhos da requisição.
        /// </param>
        public TabelaPrecoGrupoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            // Nothing is opened here; when dataContext is null the context is built lazily on
            // first use of DbContext, using connectionString and Headers as they stand at that
            // moment.
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;        }

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to capture temporary keys and fill _keyMappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// One list per service instance. SaveEntities clears it and returns this same instance, so
        /// a second SaveEntities call on the same service empties the list a previous caller
        /// received.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

	    /// <summary>
	    /// Método responsável pelo salvamento de entidades.
	    /// </summary>
	    /// <param name="changeSetEntries">
	    /// Lista de <see cref="ChangeSetEntry" /> com as entidades que serão salvas.
	    /// </param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
	    {
            // Key mapping is switched on by default, so callers of this overload receive
            // temporary-to-real key pairs.
            return SaveEntities(changeSetEntries, true);
        }
        
	    /// <summary>
	    /// Método responsável pelo salvamento de entidades.
	    /// </summary>
	    /// <param name="changeSetEntries">
	    /// Lista de <see cref="ChangeSetEntry" /> com as entidades que serão salvas.
	    /// </param>
	    /// <param name="ctrlKeyMapping">
	    /// Define se as alterações desta transação serão controladas e retornadas para o cliente.
	    /// </param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and the service is not
            // initialized in that case.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialization has to come before Submit, because Submit and the operation methods
            // rely on the context and the authorization state set up there.
            this.Initialize();
            _keyMappings.Clear();

            // The flag is raised only around this Submit, so Submit calls made through SubmitData
            // never record key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one DataKeyMapping per captured entry of the submitted set; it is empty when
            // key control was off or the change set had errors.
            return _keyMappings;
        }

        /// <summary>
        /// Counts the query passed in by the framework directly with LINQ Count, which runs a COUNT
        /// against the database for an Entity Framework query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        
        /// <summary>
        /// Inicializa o serviço.
        /// </summary>
        /// <param name="context">
        /// Contexto do serviço.
        /// </param>
        public override void Initialize(DomainServiceContext context)
        {
            if (!(_isInitialized))
            {
                // base.Initialize must run first, because it sets ServiceContext, and the
                // authorization blocks in the query and write methods read
                // ServiceContext.Operation.
                base.Initialize(context);
                // The authorization blocks treat a null AuthorizationContext as "not hosted" and
                // then run their attribute by hand. Turning off proxy creation touches DbContext,
                // so the context is created here, and it makes Entity Framework return plain
                // entity instances instead of dynamic proxies.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Set by Submit to the change set after AdjustHierarchyForSaving has pruned it, and kept
        /// after Submit returns, so GetChangeSet shows the last set that was submitted.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Created by PersistChangeSet, completed by Submit only when the change set has no errors,
        /// and disposed and reset to null in Submit's finally block. It stays null for the SQLite
        /// provider.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Método responsável por confirmar as alterações realizadas no contexto.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // Saves only when a context already exists; when none was created it does nothing and
            // still returns true.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure becomes a DomainException whose text is the full message chain
                // prefixed with "Fail by saving data:"; it propagates through base.Submit into
                // Submit's own catch.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Método responsável por descartar o contexto.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context is disposed whether this service created it or received it in the
            // constructor, so a shared context cannot be used after this service is disposed.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Retorna o <em>Entity Data Model</em> (EDM) do domain service, tratando seu acesso por meio de um método que inicializa seu contexto.
        /// </summary>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            // Going through DbContext means callers such as PersistChangeSet and
            // GetExcludedFilters create the context on demand.
            return this.DbContext;
        }

        /// <summary>
        /// Applies one entity change to the context without saving it. Pair it with
        /// SaveCustomChanges, which performs the SaveChanges call.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved; a null id from the helper also
            // becomes 0 through the nullable cast and GetValueOrDefault.
            if (SecurityHelper.IsNull())
                return 0;
            return ((int?)SecurityHelper.GetCurrentIdBeltaro(connection, Headers)).GetValueOrDefault();
        }

        private int CurrentIdGpEcon()
        {
            // Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
            if (SecurityHelper.IsNull())
                return 0;
            return ((int?)SecurityHelper.GetCurrentIdGpecon(Headers)).GetValueOrDefault();
        }

        /// <summary>
        /// Método responsável pela persistência de objetos.
        /// </summary>
        /// <param name="context">
        /// Contexto de dados que terão as alterações modificadas.
        /// </param>
        /// <param name="changedEntity">
        /// Objeto que sofreu alterações.
        /// </param>
        /// <param name="originalEntity">
        /// Objeto original.
        /// </param>
        /// <param name="operation">
        /// Operação que será realizada.
        /// </param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change in an entry with id 0. The ChangeOperation is mapped to
            // DomainOperation by its name through Enum.Parse, which throws ArgumentException when
            // no DomainOperation member has that name.
            var entries = new ChangeSetEntry[] {
                            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
                         };
            // A null context falls back to the parameterless Initialize, so this method can run
            // outside a RIA request.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            // Goes through this class's Submit override, so pruning, entity hooks and the
            // transaction scope all apply; key mapping stays off here.
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Método responsável pela persistência de objetos.
        /// </summary>
        /// <param name="context">
        /// Contexto de dados que terão as alterações modificadas.
        /// </param>
        /// <param name="entityChanges">
        /// Objetos que sofreram alterações e seus objetos originais.
        /// </param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization and submits nothing.
            if (entityChanges.Count == 0)
                return;

            var entries = new List<ChangeSetEntry>();
            // Entry ids are the list indexes 0 to n-1, so each entry in the change set gets a
            // distinct id.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Persiste as alterações.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or other direct context work has staged; the return
            // value of InvokeSaveChanges is discarded.
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit stops and returns false when this returns false, before any keys are captured or
        /// entity hooks run.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// Runs before base.Submit, so each PrdTabelaPrecoGrupo entry sees its own OnSavingChanges
        /// call with this service and its operation before any Insert/Update/Delete method runs.
        /// Store entries get no call here.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Implementar chamada aos eventos OnSavingChanges de cada entidade
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdTabelaPrecoGrupo))
            {
                ((PrdTabelaPrecoGrupo)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed, whenever no exception
        /// escaped, including when the change set reported errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by PersistChangeSet after the transaction scope is opened and before SaveChanges
        /// runs.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called by Submit only when the change set has no errors, just before the transaction
        /// scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        // Este método ajusta a hierarquia de registros cascatelados (por exemplo apagados do lado um), para que
        // os estados possam se manter coerentes com as entradas (importante que o processamento em RIA fique
        // chamando o SubmitChanges auto, evitando retornar o cliente para tratar as subentidades).
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Tracks whether any entry was changed, so the change set is rebuilt only in that
            // case.
            bool adjusted = false;

            // Selects only entries whose runtime type is exactly PrdTabelaPrecoGrupo, which
            // excludes subclasses that the is test would accept, and that carry no association
            // data. ToList takes a snapshot, so the entity method may alter entries of changeSet
            // while this loop runs. The group loop runs first, so each group sees the store
            // entries with their original operations.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdTabelaPrecoGrupo && e.Entity.GetType().Name == "PrdTabelaPrecoGrupo" && e.Associations == null && e.OriginalAssociations == null).ToList())
                if (((PrdTabelaPrecoGrupo)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!adjusted)
                        adjusted = true;
                }

            // Store entries that carry no association data and have an operation are set to None,
            // which removes them from the rebuilt set. Example: a group Update plus two such store
            // Inserts becomes a set holding only the group entry, unless the group step added
            // other entries.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is PrdTabelaPrecoLoja && e.Entity.GetType().Name == "PrdTabelaPrecoLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!adjusted)
                    adjusted = true;
            }


            // Rebuilds the set without None entries; when nothing was adjusted, the original
            // ChangeSet instance is returned as is.
            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Método responsável pela persistência de alterações realizadas no contexto.
        /// </summary>
        /// <param name="changeSet">
        /// Coleção com as alterações do contexto.
        /// </param>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the set; otherwise it takes the value returned
            // by base.Submit.
            bool submitResult = false;

            try
            {
                // Both currentChangeSet and the local parameter now refer to the pruned set, so
                // every later step, base.Submit included, works on it.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                   return false;

                // Guarda os registros novos inseridos neste changeset com chave FAKE para retorno do valor real em caso de sucesso
                Dictionary<object, object> tempEntities = new Dictionary<object, object>();

                // Before anything is saved, each entry's key is read as the values of its key
                // properties joined with ":::". A type with no key properties uses EntityUniqueKey
                // instead. Example: two keys with values 3 and 7 give "3:::7".
                if (_controlKeyMapping)
                {
                    foreach(var entry in changeSet.ChangeSetEntries)
                    {
                        var pkList = entry.Entity.GetType().GetKeyProperties();
                        if (pkList.Count == 0)
                            pkList.Add("EntityUniqueKey");
                        var keyValue = string.Join(":::", pkList.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Empty key strings are not recorded. The dictionary is keyed by entity
                        // instance, so a second entry with the same instance would make Add throw,
                        // and the catch below would turn that into a DomainException.
                        if (!keyValue.IsNullOrEmpty())
                            tempEntities.Add(entry.Entity, keyValue);
                    }
                }
                
                // Entity hooks run before base.Submit, so any changes they make to the entities
                // are seen by the Insert/Update/Delete methods.
                this.OnSavingChanges(changeSet);
                // The RIA base class authorizes and validates the set, calls the
                // Insert/Update/Delete method for each entry, then calls PersistChangeSet. It
                // returns false and sets HasError when any entry fails.
                submitResult = base.Submit(changeSet);

                // Key refresh, mapping and commit happen only on success. On error the scope is
                // disposed without Complete, which rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs on inserted Beltaro entities before their key is read
                        // again below, so any key values it updates appear in RealValue.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }
                        
                        // Only entries captured before submission are mapped, which also means
                        // only while key control is on.
                        if (_controlKeyMapping && tempEntities.ContainsKey(entry.Entity))
                        {
                            var entryType = entry.Entity.GetType();
                            var pkList = entryType.GetKeyProperties();
                            if (pkList.Count == 0)
                                pkList.Add("EntityUniqueKey");
                            // The key is recomputed after the save, so for inserts it reflects the
                            // values held after RefreshKeys.
                            string keyValue = string.Join(":::", pkList.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyValue.IsNullOrEmpty())
                            {
                                // Example: an inserted group whose key read -1 before and 42 after
                                // gives TempValue "-1" and RealValue "42". A deleted row with key
                                // 9 gives TempValue "9" and RealValue null. An update keeps the
                                // same value in both.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entryType.FullName
                                    ,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue
                                    ,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempEntities[entry.Entity] : keyValue
                                });
                            }
                        }
                    }

                    // Complete only marks the scope for commit; the commit itself happens when the
                    // scope is disposed in the finally block. A null scope, on the SQLite path or
                    // when PersistChangeSet was never reached, is skipped.
                    this.OnTransactedChanges(changeSet);
                    if (!(transactionScope.IsNull()))
                        transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a DomainException carrying the caught exception's
                // message and its InnerException; the caught exception itself is not attached.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls back its transaction. Resetting
                // the field to null lets the next Submit on this instance start without a stale
                // scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            // These after-save steps run only when no exception escaped above, whether or not the
            // change set had errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return submitResult;
        }

        /// <summary>
        /// Called from inside base.Submit after every operation method has applied its changes to
        /// the context, so only the SaveChanges below runs inside the transaction scope.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Colocado dessa maneira por que dependendo do domínio o transaction scope não é suportado (esse código se repete em vários lugares).
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // this.ChangeSet is the base-class property, here the pruned set that Submit passed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);
            // A save failure surfaces as a DomainException, which passes through base.Submit into
            // Submit's catch block.
            bool saved = this.InvokeSaveChanges();
            return saved;
        }

        /// <summary>
        /// Busca um LookUpTbcGrupoEconomico.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Empty name, value and search produce no expressions, so the filter falls back to
            // "true" and every economic group is returned.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Busca um LookUpTbcGrupoEconomico.
        /// </summary>
        /// <param name="propertyName">
        /// Nome da propriedade utilizada para construir o filtro a ser aplicado.
        /// </param>
        /// <param name="serializedEntitySearch">
        /// EntitySearch serializado em.
        /// </param>
        [Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // A property name without a value adds no extra condition, so only the serialized
            // search filters the rows.
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh search is built for TBC_GRUPO_ECONOMICO.
            // EntityName is always overwritten so field names resolve against the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise no extra condition is added.
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
                
            // Adds an AND condition only when earlier expressions exist. A string value containing
            // % uses Like, any other value uses ==. Example: DescGrupoEconomico with "AB%" appends
            // Field, Like and Value.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterArray = new List<ObjectParameter>();
            
            // Field names are mapped to data keys for the lookup type, then turned into an Entity
            // SQL predicate over the alias it, with its values added to parameterArray.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var mtdEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcGrupoEconomico));
                DbContextExtensions.GetEntityQueryExpression(mtdEntitySearches, out entityQueryExpression, parameterArray, "", "it");
            }

            // "true" keeps the Where call valid when no predicate was produced, so all rows are
            // returned.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            
            // The string predicate and parameters filter the table before the projection, and only
            // id and description reach the lookup objects.
            return DbContext.TBC_GRUPO_ECONOMICO.Where(entityQueryExpression, parameterArray.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
            });
        }
        
        /// <summary>
        /// Busca um LookUpLjvLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Same steps as the economic-group lookup, applied to LJV_LOJA and projecting code,
            // description and id.
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Busca um LookUpLjvLoja.
        /// </summary>
        /// <param name="propertyName">
        /// Nome da propriedade utilizada para construir o filtro a ser aplicado.
        /// </param>
        /// <param name="serializedEntitySearch">
        /// EntitySearch serializado em.
        /// </param>
        [Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets LJV_LOJA, and EntityName is forced to the store lookup
            // type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_LOJA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvLoja";
            
            // Like the group lookup, a value is read only when both the property name and the
            // serialized value are given.
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
                
            // A % inside a string value selects Like; every other value uses ==.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterArray = new List<ObjectParameter>();
            
            // The store lookup type drives the mapping of field names to data keys before the
            // predicate is generated.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var mtdEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLjvLoja));
                DbContextExtensions.GetEntityQueryExpression(mtdEntitySearches, out entityQueryExpression, parameterArray, "", "it");
            }

            // Falls back to "true" so an empty search returns every store row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            
            // Only CodLoja, DescLoja and IdLoja are projected from each store row.
            return DbContext.LJV_LOJA.Where(entityQueryExpression, parameterArray.ToArray()).Select(entity => new LookUpLjvLoja
            {
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA
            });
        }
        
		/// <summary>
		/// Descrição dos campos que influenciam na Query das entidades.
		/// </summary>
        /// <param name="entityName">
        /// Nome da Entidade & Campo Filtro.
        /// </param>
        /// <param name="parentDataPath">
        /// Caminho da Composição Visual.
        /// </param>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
            // Delegates to the context, which creates it on first use.
            return GetEDM().GetBmEntityProperties(entityName, parentDataPath);
		}

		[Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject, always with removeParentComposition
            // false, so store names carry the ParentComposition suffix.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Entries depend on the full type name given: the group name yields two entries
            // (group, then store), the store name yields only the store entry, and any other name
            // yields an empty list.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo"))
            {
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "PrdTabelaPrecoGrupo", NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo", HasQuickSearch = false, ParentClassName = null, DisplayName = "PrdTabelaPrecoGrupo", ClearMethodName = "ClearPrdTabelaPrecoGrupo", QueryMethodName = "GetPagedPrdTabelaPrecoGrupo", CountingMethodName = "GetPrdTabelaPrecoGrupoCounting", EdmEntityName = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo").GetFunctionalPoints(false, forceAll) });
            }
            if (entityName.InList("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo", "Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja"))
            {
                // With removeParentComposition false, the class, clear, query and counting names
                // get the ParentComposition suffix, for example
                // GetPrdTabelaPrecoLojaParentCompositionCounting. EdmEntityName is still read from
                // the plain PrdTabelaPrecoLoja type, while Properties come from the suffixed type.
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "PrdTabelaPrecoLoja" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo", HasQuickSearch = false, ParentClassName = "PrdTabelaPrecoGrupo", DisplayName = "Lojas", ClearMethodName = "ClearPrdTabelaPrecoLoja" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedPrdTabelaPrecoLoja" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetPrdTabelaPrecoLoja" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll) });
            }
            return result;
        }

		[Ignore]
        public string[] GetClientDomains(bool erp)
        {
			// Returns a pair of a domain name and the text of an embedded resource; erp chooses
			// between the ERP and mobile resources.
			if (erp)
			{
                return new string[] { "OperacionalArtigoPreco_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
                return new string[] { "OperacionalArtigoPreco_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
        }

		[Ignore]
        public string[] GetClientService(bool erp)
        {
			// Same pair shape as GetClientDomains, with service resources chosen by erp.
			if (erp)
			{
                return new string[] { "OperacionalArtigoPreco_TabelaPrecoGrupoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.TabelaPrecoGrupoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
			else
			{
                return new string[] { "OperacionalArtigoPreco_tabelaPrecoGrupoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.ArtigoPreco.BV.ClientResources.tabelaPrecoGrupoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			}
        }

		[Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
			// Both branches return an empty array, so no factory entries are returned for any
			// entityName.
			if (erp)
			{
				return new string[]
                {
                };
			}
			else
			{
				return new string[]
                {
                };
			}
        }

		[Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
			// Both branches return an empty array for every entityName and erp value.
			if (erp)
			{
				return new string[]
                {
                };
			}
			else
			{
				return new string[]
                {
                };
			}
        }

		/// <summary>
		/// Método usado quando nada foi pesquisado ainda.
		/// </summary>
		[Ignore]
        public IEnumerable<PrdTabelaPrecoGrupo> ClearPrdTabelaPrecoGrupo()
        {
            // Produces a single blank group whose store list holds one blank store, so a form has
            // a row to bind before any search runs.
            List<PrdTabelaPrecoGrupo> clearResult = new List<PrdTabelaPrecoGrupo>();
            clearResult.Add(new PrdTabelaPrecoGrupo());
            clearResult.First().PrdTabelaPrecoLojaList = new List<PrdTabelaPrecoLoja>();
            ((List<PrdTabelaPrecoLoja>)clearResult.First().PrdTabelaPrecoLojaList).Add(new PrdTabelaPrecoLoja(false));

            return clearResult;
        }

		/// <summary>
		/// Método usado quando nada foi pesquisado ainda.
		/// </summary>
		[Ignore]
        public IEnumerable<PrdTabelaPrecoLoja> ClearPrdTabelaPrecoLoja()
        {
            // Returns one blank store row for the same purpose, with no parent group attached.
            List<PrdTabelaPrecoLoja> clearResult = new List<PrdTabelaPrecoLoja>();
            clearResult.Add(new PrdTabelaPrecoLoja(false));

            return clearResult;
        }

        /// <summary>
        /// Executa a pesquisa em TabelaPrecoGrupo, sem filtros.
        /// </summary>
        [PrdTabelaPrecoGrupoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoNoAssociations()
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoGrupoQueryCustomAuthorizationAuto)
            // Skipped when IsSecure is already true, or when an AuthorizationContext exists and
            // the current RIA operation is this method, because the framework has then applied the
            // attribute itself. Otherwise the attribute runs by hand: Allowed sets IsSecure, and
            // any other result throws. Once set, IsSecure lets every later check on this instance
            // pass, whatever attribute it names. Example: when this method is called inside an
            // UpdatePrdTabelaPrecoGrupo request, the operation name differs, so the attribute runs
            // here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdTabelaPrecoGrupoNoAssociations")))
            {
                AuthorizationResult result = new PrdTabelaPrecoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
            #endregion

			// Each group is paired with its economic group, and DescGrupoEconomico and IdGpecon
			// are taken from TBC_GRUPO_ECONOMICO rather than from the group row. The store list is
			// not filled.
			var query = DbContext.PRD_TABELA_PRECO_GRUPO.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TBC_GRUPO_ECONOMICO }).Select(row =>  new PrdTabelaPrecoGrupo()
			{
				DescGrupoEconomico = row.entity0Al1.DESC_GRUPO_ECONOMICO,
				DescGrupoTabPreco = row.entity0.DESC_GRUPO_TAB_PRECO,
				FatorPrecoTabela = row.entity0.FATOR_PRECO_TABELA,
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA,
				IdGpecon = row.entity0Al1.ID_GPECON,
				IdGrupoTabPreco = row.entity0.ID_GRUPO_TAB_PRECO,
				Inativo = row.entity0.INATIVO,
				MarkupPadrao = row.entity0.MARKUP_PADRAO,
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA
			});

			// OnSearching receives the query by reference and may replace it; here it gets no
			// search criteria.
			PrdTabelaPrecoGrupo.OnSearching(ref query, true, null);
            return query;
        }

        /// <summary>
        /// For each column named in the context's filtering-disabled list, two exclusion keys are
        /// produced: one by property and one by column. Example: "PRD_TABELA_PRECO_GRUPO.INATIVO"
        /// adds "PrdTabelaPrecoGrupo|Inativo" and
        /// "PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.INATIVO".
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> excludedFilters = new List<string>();
            // Only the seven listed group columns are checked; any other disabled column of this
            // table adds nothing.
            string[] filteringDisabledListPrdTabelaPrecoGrupo = GetEDM().GetFilteringDisabledList("PRD_TABELA_PRECO_GRUPO");
            if (filteringDisabledListPrdTabelaPrecoGrupo.Length != 0)
            {
                if (filteringDisabledListPrdTabelaPrecoGrupo.Contains("PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_TAB_PRECO"))
                {
                    excludedFilters.Add("PrdTabelaPrecoGrupo|DescGrupoTabPreco");
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_TAB_PRECO");
                }
                if (filteringDisabledListPrdTabelaPrecoGrupo.Contains("PRD_TABELA_PRECO_GRUPO.FATOR_PRECO_TABELA"))
                {
                    excludedFilters.Add("PrdTabelaPrecoGrupo|FatorPrecoTabela");
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.FATOR_PRECO_TABELA");
                }
                if (filteringDisabledListPrdTabelaPrecoGrupo.Contains("PRD_TABELA_PRECO_GRUPO.GERA_TABELA_LOJA"))
                {
                    excludedFilters.Add("PrdTabelaPrecoGrupo|GeraTabelaLoja");
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.GERA_TABELA_LOJA");
                }
                if (filteringDisabledListPrdTabelaPrecoGrupo.Contains("PRD_TABELA_PRECO_GRUPO.ID_GRUPO_TAB_PRECO"))
                {
                    excludedFilters.Add("PrdTabelaPrecoGrupo|IdGrupoTabPreco");
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.ID_GRUPO_TAB_PRECO");
                }
                if (filteringDisabledListPrdTabelaPrecoGrupo.Contains("PRD_TABELA_PRECO_GRUPO.INATIVO"))
                {
                    excludedFilters.Add("PrdTabelaPrecoGrupo|Inativo");
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.INATIVO");
                }
                if (filteringDisabledListPrdTabelaPrecoGrupo.Contains("PRD_TABELA_PRECO_GRUPO.MARKUP_PADRAO"))
                {
                    excludedFilters.Add("PrdTabelaPrecoGrupo|MarkupPadrao");
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.MARKUP_PADRAO");
                }
                if (filteringDisabledListPrdTabelaPrecoGrupo.Contains("PRD_TABELA_PRECO_GRUPO.PERMITE_GESTAO_LOJA"))
                {
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PermiteGestaoLoja");
                    excludedFilters.Add("PrdTabelaPrecoGrupo|PRD_TABELA_PRECO_GRUPO.PERMITE_GESTAO_LOJA");
                }
            }

            // For the store table only DATA_INCLUSAO and ID_PRD_TABELA_PRECO_LOJA are checked.
            string[] filteringDisabledListPrdTabelaPrecoLoja = GetEDM().GetFilteringDisabledList("PRD_TABELA_PRECO_LOJA");
            if (filteringDisabledListPrdTabelaPrecoLoja.Length != 0)
            {
                if (filteringDisabledListPrdTabelaPrecoLoja.Contains("PRD_TABELA_PRECO_LOJA.DATA_INCLUSAO"))
                {
                    excludedFilters.Add("PrdTabelaPrecoLoja|DataInclusao");
                    excludedFilters.Add("PrdTabelaPrecoLoja|PRD_TABELA_PRECO_LOJA.DATA_INCLUSAO");
                }
                if (filteringDisabledListPrdTabelaPrecoLoja.Contains("PRD_TABELA_PRECO_LOJA.ID_PRD_TABELA_PRECO_LOJA"))
                {
                    excludedFilters.Add("PrdTabelaPrecoLoja|IdPrdTabelaPrecoLoja");
                    excludedFilters.Add("PrdTabelaPrecoLoja|PRD_TABELA_PRECO_LOJA.ID_PRD_TABELA_PRECO_LOJA");
                }
            }

            return excludedFilters;
        }

        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the GUID's string form, passing
            // 8 through to AddWebCache.
            entitySearchId.ToString().AddWebCache(searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition, so later lookups by this id no longer find it.
            entitySearchId.ToString().RemoveWebCache();
        }

        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is cast with as, so a missing entry or one that is not a string is
            // passed on as null.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            var entitySearchRestored = GetPrdTabelaPrecoGrupoByEntitySearch(serializedEntitySearch, "");

            return entitySearchRestored;
        }

        [Ignore]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            // Same restore path for store rows; a missing cache entry arrives as null.
            var entitySearchRestored = GetPrdTabelaPrecoLojaByEntitySearch(serializedEntitySearch, "");

            return entitySearchRestored;
        }


        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // In this variant a null definition counts as an empty search, so the filter becomes
            // "true" and every group row is returned, after authorization and OnSearching.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            var entitySearchRestored = GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(serializedEntitySearch, "");

            return entitySearchRestored;
        }

        [Ignore]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Restores a cached store search and runs it through the store variant without
            // associations.
            string serializedEntitySearch = entitySearchId.ToString().GetWebCache() as string;

            var entitySearchRestored = GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(serializedEntitySearch, "");

            return entitySearchRestored;
        }


        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByExample(PrdTabelaPrecoGrupo entity)
        {
            // The example entity is turned into search expressions, serialized, and then
            // deserialized again by the called method, so only what survives serialization reaches
            // the filter.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            var result = GetPrdTabelaPrecoGrupoByEntitySearch(serializedEntitySearch, "");

            return result;
        }

        [Ignore]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByExample(PrdTabelaPrecoLoja entity)
        {
            // Same round trip for a store example entity.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            var result = GetPrdTabelaPrecoLojaByEntitySearch(serializedEntitySearch, "");

            return result;
        }


        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByExampleNoAssociations(PrdTabelaPrecoGrupo entity)
        {
            // Same as GetPrdTabelaPrecoGrupoByExample, but routed through the query that has the
            // authorization block and OnSearching.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            var result = GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(serializedEntitySearch, "");

            return result;
        }

        [Ignore]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByExampleNoAssociations(PrdTabelaPrecoLoja entity)
        {
            // Same round trip for a store example entity, using the store variant without
            // associations.
            List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

            var result = GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(serializedEntitySearch, "");

            return result;
        }


        [Ignore]
        public PrdTabelaPrecoGrupo GetPrdTabelaPrecoGrupoByKey(int idGrupoTabPreco)
        {
            // Builds one Field/Operator/Value search for IdGrupoTabPreco == id and runs it through
            // the variant without associations, so the authorization block and OnSearching apply.
            // FirstOrDefault returns null when no row matches.
            List<EntitySearch> metaEntitySearches = new List<EntitySearch>();
            var metaEntitySearch = new EntitySearch("PrdTabelaPrecoGrupo");
            metaEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGrupoTabPreco"));
            metaEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            metaEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGrupoTabPreco));
            metaEntitySearches.Add(metaEntitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(metaEntitySearches);

            return GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        [Ignore]
        public PrdTabelaPrecoLoja GetPrdTabelaPrecoLojaByKey(int idPrdTabelaPrecoLoja)
        {
            // Same pattern keyed on IdPrdTabelaPrecoLoja, returning null when no store row
            // matches.
            List<EntitySearch> metaEntitySearches = new List<EntitySearch>();
            var metaEntitySearch = new EntitySearch("PrdTabelaPrecoLoja");
            metaEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrdTabelaPrecoLoja"));
            metaEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            metaEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPrdTabelaPrecoLoja));
            metaEntitySearches.Add(metaEntitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(metaEntitySearches);

            return GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Executa a pesquisa em TabelaPrecoGrupo, com suporte a EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// EntitySearch serializado em string XML.
        /// </param>
        [PrdTabelaPrecoGrupoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoGrupoQueryCustomAuthorizationAuto)
            // Same authorization rule as GetPrdTabelaPrecoGrupoNoAssociations, matched against
            // this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations")))
            {
                AuthorizationResult result = new PrdTabelaPrecoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
            #endregion

			// A null or empty string yields an empty search list, which later becomes the "true"
			// filter.
			List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterArray = new List<ObjectParameter>();

			// Applies the disabled-filter list from GetExcludedFilters to the searches before they
			// are turned into an expression.
			EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());

            // Field names are mapped to data keys for PrdTabelaPrecoGrupo, and the predicate is
            // generated over the alias it.
            var metaEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(PrdTabelaPrecoGrupo));

            DbContextExtensions.GetEntityQueryExpression(metaEntitySearches, out entityQueryExpression, parameterArray, "", "it");



            // An extra expression in the second parameter is converted with the same parameter
            // list and joined with " And "; with no base predicate it stands alone. Example: base
            // A and extra B give "A And B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var expressionEntitySql = GetEDM().JExpressionToEntitySql(jEntitySearch, parameterArray);
                if (!expressionEntitySql.IsNullOrEmpty()) entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + expressionEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

			// The filter applies to PRD_TABELA_PRECO_GRUPO columns before projection, with the
			// economic group joined in for its description and id.
			var query = DbContext.PRD_TABELA_PRECO_GRUPO.Where(entityQueryExpression, parameterArray.ToArray()).Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TBC_GRUPO_ECONOMICO }).Select(row =>  new PrdTabelaPrecoGrupo()
			{
				DescGrupoEconomico = row.entity0Al1.DESC_GRUPO_ECONOMICO,
				DescGrupoTabPreco = row.entity0.DESC_GRUPO_TAB_PRECO,
				FatorPrecoTabela = row.entity0.FATOR_PRECO_TABELA,
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA,
				IdGpecon = row.entity0Al1.ID_GPECON,
				IdGrupoTabPreco = row.entity0.ID_GRUPO_TAB_PRECO,
				Inativo = row.entity0.INATIVO,
				MarkupPadrao = row.entity0.MARKUP_PADRAO,
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA
			});

			// OnSearching receives the search list after excluded filters were applied, so it sees
			// the same criteria that built the predicate.
			PrdTabelaPrecoGrupo.OnSearching(ref query, true, entitySearches);
            return query;
        }

        /// <summary>
        /// Executa a pesquisa em TabelaPrecoGrupo, disponibilizada para consumo via MEF.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// EntitySearch serializado em string XML.
        /// </param>
        /// <param name="skip">
        /// Quantidade de registros para o skip (paginação).
        /// </param>
        /// <param name="take">
        /// Quantidade de registros para o take (paginação).
        /// </param>
        [PrdTabelaPrecoGrupoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPagedPrdTabelaPrecoGrupo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoGrupoQueryCustomAuthorizationAuto)
            // Same authorization rule, matched against GetPagedPrdTabelaPrecoGrupo.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedPrdTabelaPrecoGrupo")))
            {
                AuthorizationResult result = new PrdTabelaPrecoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
            #endregion

			// The filter is built exactly as in
			// GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations, including the extra expression.
			List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterArray = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());

            var metaEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(PrdTabelaPrecoGrupo));

            DbContextExtensions.GetEntityQueryExpression(metaEntitySearches, out entityQueryExpression, parameterArray, "", "it");



            if (!jEntitySearch.IsNullOrEmpty())
            {
                var expressionEntitySql = GetEDM().JExpressionToEntitySql(jEntitySearch, parameterArray);
                if (!expressionEntitySql.IsNullOrEmpty()) entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + expressionEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

			// LINQ to Entities requires an ordering before Skip, so rows are sorted by
			// ID_GRUPO_TAB_PRECO first. Example: skip 20 and take 10 return the 21st to 30th
			// groups in id order.
			var query = DbContext.PRD_TABELA_PRECO_GRUPO.Where(entityQueryExpression, parameterArray.ToArray()).Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TBC_GRUPO_ECONOMICO }).OrderBy(row => row.entity0.ID_GRUPO_TAB_PRECO).Select(row =>  new PrdTabelaPrecoGrupo()
			{
				DescGrupoEconomico = row.entity0Al1.DESC_GRUPO_ECONOMICO,
				DescGrupoTabPreco = row.entity0.DESC_GRUPO_TAB_PRECO,
				FatorPrecoTabela = row.entity0.FATOR_PRECO_TABELA,
				GeraTabelaLoja = row.entity0.GERA_TABELA_LOJA,
				IdGpecon = row.entity0Al1.ID_GPECON,
				IdGrupoTabPreco = row.entity0.ID_GRUPO_TAB_PRECO,
				Inativo = row.entity0.INATIVO,
				MarkupPadrao = row.entity0.MARKUP_PADRAO,
				PermiteGestaoLoja = row.entity0.PERMITE_GESTAO_LOJA
			}).Skip(skip).Take(take);

			// OnSearching receives the already paged query.
			PrdTabelaPrecoGrupo.OnSearching(ref query, true, entitySearches);
            return query;
        }

        /// <summary>
        /// Executa a pesquisa em TabelaPrecoGrupo, disponibilizada para consumo via MEF, retornando a contagem dos registros que seriam exibidos.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// EntitySearch serializado em string XML.
        /// </param>
        [Ignore]
        public int GetPrdTabelaPrecoGrupoCounting(string serializedEntitySearch)
        {

				// Unlike GetPagedPrdTabelaPrecoGrupo, there is no authorization block, no extra
				// expression parameter and no OnSearching call, so the count reflects only the
				// serialized search.
				List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterArray = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());

            var metaEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(PrdTabelaPrecoGrupo));

            DbContextExtensions.GetEntityQueryExpression(metaEntitySearches, out entityQueryExpression, parameterArray, "", "it");

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

			// Projecting each row to 1 before Count keeps the economic-group join while counting
			// one per group row.
			return DbContext.PRD_TABELA_PRECO_GRUPO.Where(entityQueryExpression, parameterArray.ToArray()).Select(entity => new { entity = entity, entityAl1 = entity.TBC_GRUPO_ECONOMICO }).Select(row => 1).Count();
        }

        /// <summary>
        /// Método que persiste uma alteração em PrdTabelaPrecoGrupo.
        /// </summary>
        /// <param name="entity">
        /// PrdTabelaPrecoGrupo que sofreu alteração.
        /// </param>
        [UpdateAttribute]
        [PrdTabelaPrecoGrupoUpdateCustomAuthorizationAuto]
        public void UpdatePrdTabelaPrecoGrupo(PrdTabelaPrecoGrupo entity)
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoGrupoUpdateCustomAuthorizationAuto)
            // Same authorization rule, using the update attribute and matched against
            // UpdatePrdTabelaPrecoGrupo.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePrdTabelaPrecoGrupo")))
            {
                AuthorizationResult result = new PrdTabelaPrecoGrupoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
			#endregion

			// Called by base.Submit for each update entry; ApplyChanges stages the change on the
			// context, and the database write happens later in PersistChangeSet.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
	}

        /// <summary>
        /// Método que persiste a adição de um novo(a) PrdTabelaPrecoGrupo.
        /// </summary>
        /// <param name="entity">
        /// PrdTabelaPrecoGrupo que foi adicionado(a).
        /// </param>
        [InsertAttribute]
        [PrdTabelaPrecoGrupoInsertCustomAuthorizationAuto]
        public void InsertPrdTabelaPrecoGrupo(PrdTabelaPrecoGrupo entity)
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoGrupoInsertCustomAuthorizationAuto)
            // Same authorization rule, using the insert attribute and matched against
            // InsertPrdTabelaPrecoGrupo.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPrdTabelaPrecoGrupo")))
            {
                AuthorizationResult result = new PrdTabelaPrecoGrupoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
			#endregion

			// Stages the insert with no original entity; any generated key is read later by Submit
			// after the save.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
	}

        /// <summary>
        /// Método que persiste uma remoção de um(a) PrdTabelaPrecoGrupo.
        /// </summary>
        /// <param name="entity">
        /// PrdTabelaPrecoGrupo que fora removido(a).
        /// </param>
        [DeleteAttribute]
        [PrdTabelaPrecoGrupoDeleteCustomAuthorizationAuto]
        public void DeletePrdTabelaPrecoGrupo(PrdTabelaPrecoGrupo entity)
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoGrupoDeleteCustomAuthorizationAuto)
            // Same authorization rule, using the delete attribute and matched against
            // DeletePrdTabelaPrecoGrupo.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePrdTabelaPrecoGrupo")))
            {
                AuthorizationResult result = new PrdTabelaPrecoGrupoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
			#endregion

			// Stages the delete on the context; the rows are removed only when SaveChanges runs.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
	}

        /// <summary>
        /// Método que persiste uma alteração em PrdTabelaPrecoLoja.
        /// </summary>
        /// <param name="entity">
        /// PrdTabelaPrecoLoja que sofreu alteração.
        /// </param>
        [UpdateAttribute]
        [PrdTabelaPrecoLojaUpdateCustomAuthorizationAuto]
        public void UpdatePrdTabelaPrecoLoja(PrdTabelaPrecoLoja entity)
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoLojaUpdateCustomAuthorizationAuto)
            // Same authorization rule, using the store update attribute and matched against
            // UpdatePrdTabelaPrecoLoja.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePrdTabelaPrecoLoja")))
            {
                AuthorizationResult result = new PrdTabelaPrecoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
			#endregion

			// The store change is skipped when its parent group is being deleted in the same
			// change set. It runs when there is no parent, when there is no base change set (a
			// call outside Submit), or when the parent's operation is not Delete. The parent is
			// passed along to ApplyChanges.
			if (entity.PrdTabelaPrecoGrupo.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.PrdTabelaPrecoGrupo) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdTabelaPrecoGrupo);
				}
			}

        /// <summary>
        /// Método que persiste a adição de um novo(a) PrdTabelaPrecoLoja.
        /// </summary>
        /// <param name="entity">
        /// PrdTabelaPrecoLoja que foi adicionado(a).
        /// </param>
        [InsertAttribute]
        [PrdTabelaPrecoLojaInsertCustomAuthorizationAuto]
        public void InsertPrdTabelaPrecoLoja(PrdTabelaPrecoLoja entity)
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoLojaInsertCustomAuthorizationAuto)
            // Same authorization rule, matched against InsertPrdTabelaPrecoLoja.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPrdTabelaPrecoLoja")))
            {
                AuthorizationResult result = new PrdTabelaPrecoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
			#endregion

			// Skipped when the parent group is deleted in this change set. Otherwise the insert is
			// staged together with its parent group.
			if (entity.PrdTabelaPrecoGrupo.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.PrdTabelaPrecoGrupo) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdTabelaPrecoGrupo);
				}
			}

        /// <summary>
        /// Método que persiste uma remoção de um(a) PrdTabelaPrecoLoja.
        /// </summary>
        /// <param name="entity">
        /// PrdTabelaPrecoLoja que fora removido(a).
        /// </param>
        [DeleteAttribute]
        [PrdTabelaPrecoLojaDeleteCustomAuthorizationAuto]
        public void DeletePrdTabelaPrecoLoja(PrdTabelaPrecoLoja entity)
        {
            #region AuthorizeAttribute (Por padrão são marcados: na metadata, na entidade, no serviço, no método, no attribute customizado: PrdTabelaPrecoLojaDeleteCustomAuthorizationAuto)
            // Same authorization rule, matched against DeletePrdTabelaPrecoLoja.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePrdTabelaPrecoLoja")))
            {
                AuthorizationResult result = new PrdTabelaPrecoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result == AuthorizationResult.Allowed)
                    this.IsSecure = true;
                else
                    throw new DomainException(result.ErrorMessage);
            }
			#endregion

			// Example: a change set that deletes a group together with its stores skips these
			// store deletes here, leaving removal of those rows to the group's own delete.
			if (entity.PrdTabelaPrecoGrupo.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.PrdTabelaPrecoGrupo) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdTabelaPrecoGrupo);
				}
			}
	}
}
