/*
 * Serves the LnfNotaFiscalXml root entity and its item, SKU and tax children through a WCF RIA
 * domain service backed by the BeltaroAdministrativo context. Writes go through Submit.
 * AdjustHierarchyForSaving first drops child entries that carry no association data and takes a
 * key snapshot. The base pipeline then runs the Insert/Update/Delete methods and PersistChangeSet,
 * which opens a transaction scope and saves. Submit then records key mappings and completes the
 * scope. Query and CRUD methods share one authorization gate that sets IsSecure after a pass. The
 * data context, security helper and Gpecon flag are created lazily and shared by every method.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalXml
{
    using Beltaro.Data;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.Data.Entity.Migrations;
	using Beltaro.Tools;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Transactions;
	using System.Data;
	using System.Reflection.Emit;
	using System.IO;
	using System.ComponentModel.Composition.Hosting;
	using System.ComponentModel.Composition;
	using System.Resources;
	using System.Collections;
	using System.Data.SqlClient;
	using Beltaro.Administrativo.BM;

	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewNotaFiscalXmlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalXmlDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Set after the first Initialize(DomainServiceContext) run. Later calls, such as
		/// SubmitData passing another context, then leave the base initialization and the
		/// AuthorizationContext as they are.
		/// </summary>
		private Boolean _isInitialized = false;
		
		#region properties
        /// <summary>
        /// Once true, every authorization gate in the query and CRUD methods is skipped for the
        /// rest of this instance's life. Each gate sets it after a passing check, and nothing in
        /// this class resets it.
        /// </summary>
        public bool IsSecure { get; set; }
		/// <summary>
		/// Handed to the context constructor on the first DbContext read. The chained constructors
		/// leave it as an empty string unless a connection string is given.
		/// </summary>
		private string connectionString = "";
		/// <summary>
		/// Request headers passed both to the data context constructor and to every SecurityHelper
		/// lookup. They are null when the service is built through a constructor that takes none.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		/// <summary>
		/// Static, so one resolved helper is shared by all instances of the service. It stays null
		/// until a resolve succeeds.
		/// </summary>
		static ISecurityHelper _securityHelper = null;
		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			// Resolves the helper on first use. Any exception from ImplementationHelper is
			// swallowed and the field stays null, so the resolve is tried again on the next
			// access. CurrentIdBeltaro, CurrentIdGpEcon and CurrentIdFiliais check for null and
			// fall back to 0 or an empty array.
			get
			{
				if (_securityHelper == null)
				{
					try
					{
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{

					}
				}

				return _securityHelper;
			}
		}

		/// <summary>
		/// Only computed when DbContext creates the context itself. Before the first DbContext
		/// read, or when a context was handed to the constructor, it keeps its initial false.
		/// </summary>
		private bool _hasGpeconControl = false;
		public bool HasGpeconControl { get { return _hasGpeconControl; } }

		private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext = null;
		protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
		{
			// Creates the context lazily on first read. When a context came in through the
			// constructor this branch never runs. That context then keeps its own command timeout
			// and the Gpecon flag is not computed.
			get
			{
				if (_dbContext == null)
				{
					// The command timeout set right after is in seconds on ObjectContext, so each
					// command through this context may run up to three minutes before it fails.
					_dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// Gpecon control is off when a multi-Gpecon user's IdGpecon equals IdBeltaro
					// and is positive. In every other case it is on exactly when IdGpecon > 0. For
					// example, with IdGpecon=3 and IdBeltaro=3 for a multi user the result is
					// false, and with IdGpecon=3 and IdBeltaro=7 it is true.
					_hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro && _dbContext.IdGpecon > 0) ? false : _dbContext.IdGpecon > 0;
				}

				return _dbContext;
			}
		}

		/// <summary>
		/// Full name of the assembly that defines the BeltaroAdministrativo model type. It is read
		/// from the type itself and never creates the context.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
		}

		/// <summary>
		/// Reading this goes through DbContext, so it creates the context if none exists yet.
		/// </summary>
		public Database Database
		{
			get { return DbContext.Database; }
		}

        #endregion
		
		#region Construtores

		/// <summary>
		/// Inicia serviço para ser consumido por quem não possui chamada direta para serviço.
		/// EX: Este construtor é necessário para que o serviço possa efetuar busca em bases de dados multi-tenant.
		/// </summary>
        public NotaFiscalXmlDomainService() : this("", null, null) { }

		/// <summary>
		/// Inicia serviço para ser consumido por quem não possui chamada direta para serviço.
		/// EX: Este construtor é necessário para que o serviço possa efetuar busca em bases de dados multi-tenant.
		/// </summary>
		/// <param name="connectionString"></param>
        public NotaFiscalXmlDomainService(string connectionString) : this(connectionString, null, null) { }
		/// <summary>
		/// Inicia serviço para ser consumido por quem não possui chamada direta para serviço.
		/// EX: Este construtor é necessário para que o serviço possa efetuar busca em bases de dados multi-tenant.
		/// </summary>
		/// <param name="headers"></param>
        public NotaFiscalXmlDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
		/// <summary>
		/// Inicia serviço para ser consumido por quem não possui chamada direta para serviço.
		/// EX: Este construtor é necessário para que o serviço possa efetuar busca em bases de dados multi-tenant.
		/// </summary>
		/// <param name="dataContext"></param>
		/// <param name="headers"></param>
        public NotaFiscalXmlDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Inicia serviço para ser consumido por quem não possuem chamada direta para o serviço.
		/// EX: Este construtor é necessário para que o serviço possa efetuar busca em bases de dados multi-tensat.
        /// </summary>
        /// <param name="headers">Headers utilizados no serviço.</param>
        /// <param name="connectionString">Connection String para conexão com o banco de dados.</param>
        public NotaFiscalXmlDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
            // Every other constructor chains here. A supplied dataContext is stored directly and
            // later disposed by Dispose, so the caller hands over its lifetime. The parameterless
            // forms pass an empty connection string and null headers.
            this.connectionString = connectionString;
            this.Headers = headers;
			_dbContext = dataContext;
        }

		#endregion
		
		#region CTAX Enums Statements

		private bool[] _trueMetaCondition = { true };
		private bool[] _falseMetaCondition = { };
		
		#endregion
		
		#region Global Variables
		/// <summary>
		/// True only while SaveEntities runs Submit. It makes Submit snapshot keys before saving
		/// and fill _keyMappings afterwards. Submits driven by a client through the RIA host see it
		/// false.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Cleared at the start of each SaveEntities call and returned by it as the same list
		/// instance. A caller that still holds an earlier result sees it emptied by the next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Joins the values of a composite key into one string. For example, key values 7 and 12
		/// give "7:::12". Submit uses the same separator for the snapshot and for the saved key, so
		/// the two strings compare.
		/// </summary>
		private const string PKS_SEPARATOR = ":::";
		/// <summary>
		/// Created by PersistChangeSet and completed by Submit only when the change set has no
		/// errors. Submit's finally block disposes and clears it, so a scope that was never
		/// completed rolls back.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope = null;
        /// <summary>Retorna a atual changeset do serviço.</summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;

		#endregion
		
		#region Custom Methods

		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
		{
			// Key mapping is on by default. The two-argument overload lets a caller turn it off
			// and still get the same submit path.
			return SaveEntities(changeSetEntries, true);
		}

		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null instead of an empty mapping list. It skips initialization
			// and Submit entirely.
			if (changeSetEntries.Count == 0)
				return null;

			this.Initialize();

			_keyMappings.Clear();
			// Set before Submit so that Submit's snapshot and mapping branches run for these
			// entries.
			_controlKeyMapping = ctrlKeyMapping;

			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
			// Turned off right after Submit returns, so later client-driven submits on this
			// instance record no mappings.
			_controlKeyMapping = false;

			// Each mapping pairs the key an entity had before saving with its key afterwards.
			// Submit explains how the two values are chosen per operation.
			return _keyMappings;
		}

		/// <summary>
		/// Overide do método Count para não retornar o Count de uma forma diferente quando a Domain for do tipo QuickSearch.<br></br>
		/// Esta lógica é necessária porque uma busca realizada em conexão, deve ser invocada por uma Domain Ava. Porém neste caso temos o problema de precisar enviar o count de uma query do menos um ogjeto diferente que o cliente invocou.
		/// <br></br>
		/// A Domain QuickSearch retorna sempre quantidade 0 de Count, e é nela que são realizadas buscas em conexão, portanto, não há necessidade de módidficar o Count do método GetPaged da Domain
		/// Ava Normal (não QuickSearch) de quem invocou a busca, pois a QuickSearch possui o return como faixa de Count 0,0 que é setado para zero antes de enviar pro cliente.
		/// <br></br><br></br>
		/// OBS: Atividade onde foi realizada as atualizações para que fosse criado esse overide: 264256
		/// </summary>
		/// <typeparam name="T">Entidade que está sendo consultada atraves da Domain Ava.</typeparam>
		/// <param name="query">Query montada pelo serviço de acordo com os parâmetros de filtragem que são enviados pelo Cliente.</param>
		/// <returns>Count de registros que a Domain vai retornar na conslta descrita como parâmetro na variável query.
		/// </returns>
		protected override int Count<T>(IQueryable<T> query)
		{
			// Runs the count on the provider over the query exactly as received, with no extra
			// adjustment.
			return query.Count();
		}

		#endregion

        #region Standard Methods

        /// <summary>
        /// Inicializa a atual domain service.
        /// </summary>
        /// <param name="context">The domain service context for the current domain service.</param>
        public override void Initialize(DomainServiceContext context)
        {
			// Repeated calls are harmless. SubmitData may call this on an instance the RIA host
			// already initialized, and the guard turns that into a no-op.
			if (!_isInitialized)
            {
                base.Initialize(context);

                //Cria o contexto de authorization para o serviço.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				// Set only after proxies are disabled. Reading DbContext on the line before also
				// creates the context and computes HasGpeconControl. With proxy creation off,
				// entities the context materializes are plain instances of the entity classes
				// rather than generated proxy subclasses.
				_isInitialized = true;
            }
        }

		[Ignore()]
		public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
		{
			// Returns the change set most recently passed through Submit, after hierarchy
			// adjustment. It is null before the first Submit on this instance.
			return this.currentChangeSet;
		}

		[Ignore()]
		protected Boolean InvokeSaveChanges()
		{
			// Saves only a context that already exists. It reads the field rather than DbContext,
			// so it never creates one, and with no context it returns true with nothing saved. Any
			// failure is rethrown as a DomainException whose text GetCompleteMessage builds after
			// the given prefix.
			try
			{
				if (_dbContext != null)
				{
					_dbContext.SaveChanges();
				}
			}
			catch (System.Exception exception)
			{
				throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
			}

			return true;
		}

		protected override void Dispose(bool disposing)
        {
            // Disposes the context whether this service created it or received it through a
            // constructor.
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		[Ignore()]
		public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
		{
			// Goes through the lazy property, so the first call creates the context with the
			// stored connection string and headers.
			return this.DbContext;
		}

		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies the change to DbContext only. Nothing reaches the database until
			// SaveCustomChanges, or a Submit that reaches PersistChangeSet, calls SaveChanges.
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}

		/// <summary>
		/// Falls back to 0 both when the helper could not be resolved and when it returns null for
		/// the given connection and headers.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
            if (SecurityHelper.IsNull())
                return 0;

			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <summary>
		/// Same fallback as CurrentIdBeltaro, but the helper is asked with the headers only and no
		/// connection.
		/// </summary>
		private int CurrentIdGpEcon()
		{
            if (SecurityHelper.IsNull())
                return 0;

			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <summary>
		/// Returns an empty array, never null, both for a missing helper and for a null result.
		/// </summary>
		private int[] CurrentIdFiliais()
		{
            if (SecurityHelper.IsNull())
                return new int[0];

			return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
		}
		

		/// <summary>
		/// Método de uso interno, para de incluir, alterar ou deletar entidades que não fazem parte do conjunto de CUD do serviço. Use este método para invocar submit de modificações que ocorreram dentro de lógicas de serviço, que tenham origem em algo que não foi enviado explicitamente pelo cliente.<br></br>
		/// Ao usar este método, o conteúdo dele será executado na mesma transação das entidades originalmente enviadas pelo cliente.
		/// </summary>
		/// <param name="changedEntity">Entidade resultante das mudanças. Para deletar um objeto, este deve ser o objeto original.</param>
		/// <param name="originalEntity">Entidade original no banco de dados. Para inserir um objeto, este deve ser nulo.</param>
		/// <param name="operation">Operação a ser realizada na entidade (Inclusão, Alteração ou Deleção).</param>
		[Ignore()]
		public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Maps ChangeOperation to DomainOperation by enum member name through Enum.Parse. A
			// name with no match in DomainOperation throws ArgumentException before anything is
			// submitted. The entry gets id 0 and HasMemberChanges true, so the pipeline treats it
			// as a changed entity.
			ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) { HasMemberChanges = true } };

			// A null context falls back to the parameterless Initialize. A non-null one goes
			// through Initialize(context), which does nothing if this instance is already
			// initialized.
			if(context == null)
				this.Initialize();
			else
				this.Initialize(context);

			// The entry takes the full Submit path, including AdjustHierarchyForSaving. A lone
			// LnfNotaFiscalItem, SKU or tax entity sent here carries no association data. Its
			// operation is set to None and the rebuilt change set no longer contains it.
			this.Submit(new ChangeSet(entries));
		}
	
		/// <summary>
		/// Método de uso interno, para de incluir, alterar ou deletar entidades que não fazem parte do conjunto de CUD do serviço. Use este método para invocar submit de modificações que ocorreram dentro de lógicas de serviço, que tenham origem em algo que não foi enviado explicitamente pelo cliente.<br></br>
		/// Ao usar este método, o conteúdo dele será executado na mesma transação das entidades originalmente enviadas pelo cliente.
		/// </summary>
		/// <param name="entityChanges">Lista das entidades que terão suas operações realizadas.</param>
		[Ignore]
		public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before initialization, so nothing is submitted and no context
			// is created.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			
			// Entry ids follow list positions, so three changes get ids 0, 1 and 2. Each operation
			// is mapped by enum name as in the single-entity overload, with the same
			// ArgumentException on an unknown name.
			for (int index = 0; index < entityChanges.Count; index++)
			{
				entries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[index].Operation.ToString())) { HasMemberChanges = true });
			}

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new ChangeSet(entries));
		}

		[Ignore()]
		public void SaveCustomChanges()
		{
			// The boolean result is dropped. Failures still surface as the DomainException raised
			// inside InvokeSaveChanges.
			this.InvokeSaveChanges();
		}

		/// <summary>
		/// Submit returns false before any key snapshot or transaction when this returns false. As
		/// written it returns true, so every change set passes.
		/// </summary>
		private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			
		}

		private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
		}

		private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			
		}

		private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			
		}
		
		private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			
		}

        /// <summary>
        /// Only entries that pass through the root entity remain among the child types. Each
        /// LnfNotaFiscalXml entry without association data goes to the entity's own
        /// AdjustHierarchyForSaving together with the whole change set. Each item, SKU and tax
        /// entry without association data that still has an operation is set to None.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			bool isModified = false;
			
			#region LnfNotaFiscalXml - Classe Principal
						
			// Checking the exact type name as well as the type leaves out subclasses with a
			// different name. Entries that carry Associations or OriginalAssociations are also
			// left alone.
			List<ChangeSetEntry> notaFiscalXmlEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalXml && e.Entity.GetType().Name == "LnfNotaFiscalXml" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in notaFiscalXmlEntries)
			{
				LnfNotaFiscalXml Entity = (LnfNotaFiscalXml)entry.Entity;
				// The entity may change entries of the whole change set. A true result marks the
				// set for rebuilding.
				if (Entity.AdjustHierarchyForSaving(entry, changeSet))
				{
					if (!isModified)
						isModified = true;
				}
			}
			#endregion
			
			#region LnfNotaFiscalItem
			
			// For example, a set with one LnfNotaFiscalXml update and two LnfNotaFiscalItem
			// inserts, none with association data, ends here with both item entries set to None.
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItem && e.Entity.GetType().Name == "LnfNotaFiscalItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!isModified)
					isModified = true;
			}
			
			#endregion
			
			#region LnfNotaFiscalItemSku

			// Same rule for SKU entries. Entries already at None are not matched again, so they do
			// not mark the set as modified.
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSku && e.Entity.GetType().Name == "LnfNotaFiscalItemSku" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!isModified)
					isModified = true;
			}

			#endregion

			#region LnfNotaFiscalItemImposto

			// Same rule for tax entries. ToList copies the matches first, so changing Operation
			// inside the loop does not disturb the query being enumerated.
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemImposto && e.Entity.GetType().Name == "LnfNotaFiscalItemImposto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
				entry.Operation = DomainOperation.None;
				if (!isModified)
					isModified = true;
			}

			#endregion

			// The set is rebuilt only if something changed; otherwise the original ChangeSet
			// instance is returned. In the example above, the new set holds only the root update
			// entry.
			if (isModified)
			{
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			}

			return changeSet;
		}

        /// <summary>Override do método Submit do Ria. <Br></Br> Efetua o processamento das entidades para que sejam salvas na base de dados.</summary>
        /// <param name="changeSet">Lista de entidades que foram enviadas pelo cliente para serem processadas.</param>
        /// <returns>O valor que indica se o processo foi concluído com exito.</returns>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
			// Holds base.Submit's result. It stays false when OnValidatingChanges rejects the set.
			bool returned = false;
        	// Maps each entity to its key string as it was before saving. It is created only after
        	// validation passes, and filled only when _controlKeyMapping is on.
        	Dictionary<object,string> keyMappingControl = null;

			try
			{
                // The field and the local variable both point to the adjusted set. GetChangeSet
                // and every later step here therefore see only the filtered entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				
				// A false result returns before any transaction scope exists, so nothing needs
				// cleanup.
				if (!this.OnValidatingChanges(changeSet))
					return false;

				keyMappingControl = new Dictionary<object, string>();

				// Keys are captured before base.Submit because saving can change them, for example
				// for generated keys on insert. A type without key properties is keyed through its
				// EntityUniqueKey property instead.
				if (_controlKeyMapping)
				{
					foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						List<string> pkPropList = entry.Entity.GetType().GetKeyProperties();
						if (pkPropList.Count == 0)
							pkPropList.Add("EntityUniqueKey");

						// For example, an entity whose key properties hold 0 and 5 yields "0:::5".
						// Adding the same entity object twice throws, and the catch below turns
						// that into a DomainException.
						string chaveTemp = String.Join(NotaFiscalXmlDomainService.PKS_SEPARATOR, pkPropList.Select(p => entry.Entity.GetPropertyValue(p)));

						// An entity whose key string IsNullOrEmpty reports as empty gets no
						// snapshot, and later no mapping.
						if (!chaveTemp.IsNullOrEmpty())
							keyMappingControl.Add(entry.Entity, chaveTemp);
					}
				}

				// Runs after the key snapshot and before the base pipeline, so any change it makes
				// to keys shows up in the saved value rather than the snapshot.
				this.OnSavingChanges(changeSet);
				   
				// The RIA base pipeline runs the Insert, Update and Delete methods below for each
				// entry. It then calls PersistChangeSet, which opens the transaction scope and
				// saves through the context.
				returned = base.Submit(changeSet);

				// Key refresh, mapping and scope completion happen only for an error-free set.
				// With errors, the finally block disposes the scope without completing it and the
				// save rolls back.
				if (!(changeSet.HasError))
				{
					foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						 
						// Only inserted entities re-read their keys, so generated key values are
						// in place before the mapping below reads them.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();

						// Only entities that got a snapshot before saving receive a mapping.
						if (_controlKeyMapping && keyMappingControl.ContainsKey(entry.Entity))
						{
							Type type = entry.Entity.GetType();
							List<string> pkPropList = type.GetKeyProperties();
							if (pkPropList.Count == 0)
								pkPropList.Add("EntityUniqueKey");
							string chaveEdm = String.Join(NotaFiscalXmlDomainService.PKS_SEPARATOR, pkPropList.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!chaveEdm.IsNullOrEmpty())
							{
								// For example, an insert captured as "0" and saved with key 42
								// maps TempValue "0" to RealValue "42". An update carries the same
								// key in both values. A delete has RealValue null and TempValue
								// equal to its key.
								_keyMappings.Add(new DataKeyMapping
								{
									EntityTypeName = type.FullName,
									RealValue = (changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete) ? null : chaveEdm,
									TempValue = (changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert) ? keyMappingControl[entry.Entity] : chaveEdm
								});
							}
						}
					}

					// Runs while the transaction scope is still open, before Complete, so its work
					// belongs to the same transaction.
					this.OnTransactedChanges(changeSet);

					// The scope is null when PersistChangeSet skipped it for a SQLite provider, or
					// when the pipeline never reached PersistChangeSet.
					if (transactionScope != null)
						transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Every failure is rewrapped with the caught exception's message and that
				// exception's inner exception. The caught exception itself is not attached.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Always disposes and clears the scope, so the next Submit on this instance starts
				// without one. Disposing a scope that was never completed rolls back its work.
				if (transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Runs after the scope is gone and only when no exception was thrown, even if the
			// change set reported errors.
			this.OnSavedChanges(changeSet);
			
			this.SaveMedia(changeSet);
           
		   return returned;
        }

        /// <summary>Override do método Persist do Ria. <Br></Br> Persiste os objetos na base de dados</summary>
		protected override bool PersistChangeSet()
		{
            // A SQLite provider gets no ambient transaction. For other providers a Required scope
            // joins an existing ambient transaction or starts one at ReadCommitted isolation.
            // GetEDM creates the context here if no earlier step did.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
        	
			// base.ChangeSet is the set the pipeline is persisting, which is the adjusted one
			// Submit passed in.
			this.OnTransactingChanges(base.ChangeSet);

			// SaveChanges runs inside the scope just created. The scope is committed or rolled
			// back later in Submit, not here.
			bool retorno = InvokeSaveChanges();

			return retorno;
		}

        /// <summary>Retorna propriedades de objeto.</summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <param name="parentDataPath">Path do pai</param>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
			 return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>Retorna meta dados de objeto.</summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <param name="forceAll">Forçar tudo</param>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list GetMetaDataObject builds. Only forceAll is passed on, so
            // removeParentComposition keeps its default false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>Retorna meta dados do objeto.</summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <param name="forceAll">Forçar tudo</param>
        /// <param name="removeParentComposition">Remove uma parent composition</param>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // The root type name selects the root and all three child types, while a child type
            // name selects only that child. For example,
            // "Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemSku" yields one entry whose
            // ParentClassName is LnfNotaFiscalItem. An unknown name yields an empty list.
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml"))
            {
                // Type.GetType with a namespace-qualified name and no assembly part finds only
                // types in the calling assembly or the core library. The entity classes must
                // therefore live in this service's assembly.
                metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "LnfNotaFiscalXml", NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalXml", HasQuickSearch = false, ParentClassName = null, DisplayName = "LnfNotaFiscalXml", ClearMethodName = "ClearLnfNotaFiscalXml", QueryMethodName = "GetPagedLnfNotaFiscalXml", CountingMethodName = "GetLnfNotaFiscalXmlCounting", EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml").GetFunctionalPoints(false, forceAll) });
            }
            
            if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", "Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem"))
            {
                 metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "LnfNotaFiscalItem", NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalXml", HasQuickSearch = false, ParentClassName = "LnfNotaFiscalXml", DisplayName = "LnfNotaFiscalItem", ClearMethodName = "ClearLnfNotaFiscalItem", QueryMethodName = "GetPagedLnfNotaFiscalItem", CountingMethodName = "GetLnfNotaFiscalItemCounting", EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItem").GetFunctionalPoints(false, forceAll) });
            }
            
            if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", "Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemSku"))
            {
                 metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "LnfNotaFiscalItemSku", NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalXml", HasQuickSearch = false, ParentClassName = "LnfNotaFiscalItem", DisplayName = "LnfNotaFiscalItemSku", ClearMethodName = "ClearLnfNotaFiscalItemSku", QueryMethodName = "GetPagedLnfNotaFiscalItemSku", CountingMethodName = "GetLnfNotaFiscalItemSkuCounting", EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemSku").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemSku").GetFunctionalPoints(false, forceAll) });
            }

            if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalXml", "Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto"))
            {
                 metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "LnfNotaFiscalItemImposto", NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalXml", HasQuickSearch = false, ParentClassName = "LnfNotaFiscalItem", DisplayName = "LnfNotaFiscalItemImposto", ClearMethodName = "ClearLnfNotaFiscalItemImposto", QueryMethodName = "GetPagedLnfNotaFiscalItemImposto", CountingMethodName = "GetLnfNotaFiscalItemImpostoCounting", EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto").GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalXml.LnfNotaFiscalItemImposto").GetFunctionalPoints(false, forceAll) });
            }

            return metaData;
        }

		[Ignore()]
		public string[] GetClientDomains(bool erp)
		{
			// Returns a pair: the client-side name first, then the text of an embedded resource
			// from this assembly. erp picks the ERP domains factory resource; otherwise the mobile
			// one is used.
			if (erp)
			{
				return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore()]
		public string[] GetClientService(bool erp)
		{
			// Same pair layout as GetClientDomains: the service name first, then the resource text
			// for the ERP or the mobile client.
			if (erp)
			{
				return new string[] { "AdmNF_NotaFiscalXmlClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.NotaFiscalXmlClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AdmNF_notaFiscalXmlService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.notaFiscalXmlService.res", Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if(erp){
				return new string[] {  };
			}
			else{
				return new string[] {  };
			}
		}

		[Ignore()]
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

		#region CRUD Methods
		#region LnfNotaFiscalXml - Classe Principal
		
		/// <summary>
        /// Método que retorna uma entidade do tipo LnfNotaFiscalXml vazia, sem nenhum dado. Use este método no cliente domain context.<br></br>
        /// É utilizado para limpar o dataset do DomainContex que guarda as entidades resultantes de navegações.
        /// </summary>
		
		[Ignore()]
		public IEnumerable<LnfNotaFiscalXml> ClearLnfNotaFiscalXml()
		{
			// Builds one empty root whose item list holds one empty item, which in turn holds one
			// empty SKU and one empty tax entry. The client thus receives an instance of each of
			// the four types. The casts to List succeed because each collection was just assigned
			// a new List.
			List<LnfNotaFiscalXml> returned = new List<LnfNotaFiscalXml>();
			
			returned.Add(new LnfNotaFiscalXml());
			returned[0].LnfNotaFiscalItemList = new List<LnfNotaFiscalItem>();
			((List<LnfNotaFiscalItem>)returned[0].LnfNotaFiscalItemList).Add(new LnfNotaFiscalItem());
			((List<LnfNotaFiscalItem>)returned[0].LnfNotaFiscalItemList)[0].LnfNotaFiscalItemSkuList = new List<LnfNotaFiscalItemSku>();
			((List<LnfNotaFiscalItemSku>)((List<LnfNotaFiscalItem>)returned[0].LnfNotaFiscalItemList)[0].LnfNotaFiscalItemSkuList).Add(new LnfNotaFiscalItemSku());
			((List<LnfNotaFiscalItem>)returned[0].LnfNotaFiscalItemList)[0].LnfNotaFiscalItemImpostoList = new List<LnfNotaFiscalItemImposto>();
			((List<LnfNotaFiscalItemImposto>)((List<LnfNotaFiscalItem>)returned[0].LnfNotaFiscalItemList)[0].LnfNotaFiscalItemImpostoList).Add(new LnfNotaFiscalItemImposto());
			return returned;
		}
		
		#endregion
		#region LnfNotaFiscalItem
		
		/// <summary>
        /// Método que retorna uma entidade do tipo LnfNotaFiscalItem vazia, sem nenhum dado. Use este método no cliente domain context.<br></br>
        /// É utilizado para limpar o dataset do DomainContex que guarda as entidades resultantes de navegações.
        /// </summary>
		
		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> ClearLnfNotaFiscalItem()
		{
			// Same shape one level down: one empty item holding one empty SKU and one empty tax
			// entry.
			List<LnfNotaFiscalItem> returned = new List<LnfNotaFiscalItem>();
			
			returned.Add(new LnfNotaFiscalItem());
			returned[0].LnfNotaFiscalItemSkuList = new List<LnfNotaFiscalItemSku>();
			((List<LnfNotaFiscalItemSku>)returned[0].LnfNotaFiscalItemSkuList).Add(new LnfNotaFiscalItemSku());
			returned[0].LnfNotaFiscalItemImpostoList = new List<LnfNotaFiscalItemImposto>();
			((List<LnfNotaFiscalItemImposto>)returned[0].LnfNotaFiscalItemImpostoList).Add(new LnfNotaFiscalItemImposto());
			return returned;
		}
		
		#endregion
		#region LnfNotaFiscalItemSku
		
		/// <summary>
        /// Método que retorna uma entidade do tipo LnfNotaFiscalItemSku vazia, sem nenhum dado. Use este método no cliente domain context.<br></br>
        /// É utilizado para limpar o dataset do DomainContex que guarda as entidades resultantes de navegações.
        /// </summary>
		
		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> ClearLnfNotaFiscalItemSku()
		{
			List<LnfNotaFiscalItemSku> returned = new List<LnfNotaFiscalItemSku>();
			
			returned.Add(new LnfNotaFiscalItemSku());
			return returned;
		}
		
		#endregion
		#region LnfNotaFiscalItemImposto
		
		/// <summary>
        /// Método que retorna uma entidade do tipo LnfNotaFiscalItemImposto vazia, sem nenhum dado. Use este método no cliente domain context.<br></br>
        /// É utilizado para limpar o dataset do DomainContex que guarda as entidades resultantes de navegações.
        /// </summary>
		
		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> ClearLnfNotaFiscalItemImposto()
		{
			List<LnfNotaFiscalItemImposto> returned = new List<LnfNotaFiscalItemImposto>();
			
			returned.Add(new LnfNotaFiscalItemImposto());
			return returned;
		}
		
		#endregion

		#region LnfNotaFiscalItem

		[Query(HasSideEffects = false), LnfNotaFiscalItemQueryCustomAuthorizationAuto]


		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
		{
			// Authorization gate shared by the query and CRUD methods. When this method runs as
			// the current RIA operation of the same name, the framework evaluates the attribute on
			// the method and the check here is skipped. In any other call, from other code or
			// without a service context, the attribute's Authorize runs explicitly.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItem")
				{
					// A new attribute instance is evaluated against this service. A direct call is
					// therefore held to the same rule as a framework-driven one.
					AuthorizationResult validationResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					// Set after a pass, so the next gated call on this instance skips its own
					// attribute, even one for another entity type or operation.
					this.IsSecure = true;
				}
		    

			IEnumerable<LnfNotaFiscalItem> returned = new List<LnfNotaFiscalItem>();
			return returned;
		}
		
		#endregion
		#region LnfNotaFiscalItemSku

		[Query(HasSideEffects = false), LnfNotaFiscalItemSkuQueryCustomAuthorizationAuto]


		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSku()
		{
			// Same gate, keyed to GetLnfNotaFiscalItemSku. The SKU query attribute decides, and a
			// refusal throws a DomainException with its message.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSku")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			IEnumerable<LnfNotaFiscalItemSku> returned = new List<LnfNotaFiscalItemSku>();
			return returned;
		}
		
		#endregion
		#region LnfNotaFiscalItemImposto

		[Query(HasSideEffects = false), LnfNotaFiscalItemImpostoQueryCustomAuthorizationAuto]


		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImposto()
		{
			// Same gate for the tax query. Comparing the operation name keeps this method from
			// re-running the check the framework already made for it.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemImposto")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			IEnumerable<LnfNotaFiscalItemImposto> returned = new List<LnfNotaFiscalItemImposto>();
			return returned;
		}
		
		#endregion

		#region LnfNotaFiscalItem

		#pragma warning disable CS4014 // Porque esta chamada não é esperada, a execução do método atual continua antes da conclusão da chamada
        [LnfNotaFiscalItemQueryCustomAuthorizationAuto]

		
		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemNoAssociations()
		{
			// The compared name belongs to a method marked [Ignore]. It is normally not a RIA
			// operation, so the explicit check runs unless IsSecure is already set.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemNoAssociations")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			IEnumerable<LnfNotaFiscalItem> returned = new List<LnfNotaFiscalItem>();
			return returned;
		}
		#pragma warning restore CS4014
		
		#endregion
		#region LnfNotaFiscalItemSku

		#pragma warning disable CS4014 // Porque esta chamada não é esperada, a execução do método atual continua antes da conclusão da chamada
        [LnfNotaFiscalItemSkuQueryCustomAuthorizationAuto]

		
		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuNoAssociations()
		{
			// Same gate as the SKU query, with the NoAssociations method name. The SKU query
			// attribute is reused rather than a separate one.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSkuNoAssociations")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			IEnumerable<LnfNotaFiscalItemSku> returned = new List<LnfNotaFiscalItemSku>();
			return returned;
		}
		#pragma warning restore CS4014
		
		#endregion
		#region LnfNotaFiscalItemImposto

		#pragma warning disable CS4014 // Porque esta chamada não é esperada, a execução do método atual continua antes da conclusão da chamada
        [LnfNotaFiscalItemImpostoQueryCustomAuthorizationAuto]

		
		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoNoAssociations()
		{
			// Same gate for the tax NoAssociations variant. It passes or throws exactly as
			// GetLnfNotaFiscalItemImposto would for the same caller.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemImpostoNoAssociations")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			IEnumerable<LnfNotaFiscalItemImposto> returned = new List<LnfNotaFiscalItemImposto>();
			return returned;
		}
		#pragma warning restore CS4014
		
		#endregion

		/// <summary>
		/// Retorna uma lista de strings com as chaves que devem ser desconsideradas na filtragem da base de dados.<br></br>
		/// Filtragem da base de dados ocorre como disjunção entre cláusulas, ou seja, clausula1 OR clausula2 OR clausula3...
		/// Isto significa que caso alguma das cláusulas seja válida, o cliente espera que os dados sejam retornados mesmo com
		/// as clausulas excluidas na disjunção das cláusulas.<br></br>
		/// A string que os métodos retornam como filtros excluídos, está separada pela letra "|" com a seguinte primeira parte sendo
		/// o nome da entidade, e a segunda parte o nome da propriedade.<br></br>
		/// Use esse método para retornar campos que não devem respeitar as filtragens de segurança que tornariam os dados vazios.
		/// </summary>
		/// <returns>Lista com as chaves a serem consideradas na desconsideração da filtragem da base de dados.</returns>
		private List<string> GetExcludedFilters()
		{
			List<string> returned = new List<string>();
			returned.Add("LnfNotaFiscalXml|Danfe");
			returned.Add("LnfNotaFiscalXml|null");
			returned.Add("LnfNotaFiscalXml|InfAdFisco");
			returned.Add("LnfNotaFiscalXml|null");
			returned.Add("LnfNotaFiscalXml|InfCpl");
			returned.Add("LnfNotaFiscalXml|null");
			

			// Each column listed as filtering-disabled for LNF_NOTA_FISCAL_XML adds two entries,
			// one by property name and one by TABLE.COLUMN. For example, a list containing
			// LNF_NOTA_FISCAL_XML.NF_NUMERO adds LnfNotaFiscalXml|NfNumero and
			// LnfNotaFiscalXml|LNF_NOTA_FISCAL_XML.NF_NUMERO.
			string[] disabledFilterFields = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_XML");

			// An empty list skips every column check. Array Contains compares the TABLE.COLUMN
			// strings exactly, including case.
			if (disabledFilterFields.Length > 0)
			{
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "DATA_ENVIO"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "DataEnvio");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "DATA_ENVIO".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "DATA_HORA_AUTORIZACAO_NFE"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "DataHoraAutorizacaoNfe");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "DATA_HORA_AUTORIZACAO_NFE".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "ERRO"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "Erro");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "ERRO".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "ID_NOTA_FISCAL_XML"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "IdNotaFiscalXml");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "ID_NOTA_FISCAL_XML".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "JSON_ENVIO"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "JsonEnvio");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "JSON_ENVIO".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "LX_STATUS_NFE"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "LxStatusNfe");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "LX_STATUS_NFE".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "NF_DANFE_CHAVE"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "NfDanfeChave");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "NF_DANFE_CHAVE".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "NF_NUMERO"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "NfNumero");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "NF_NUMERO".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "NF_SERIE"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "NfSerie");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "NF_SERIE".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "PROTOCOLO_AUTORIZACAO"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "ProtocoloAutorizacao");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "PROTOCOLO_AUTORIZACAO".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "XML_DISTRIBUICAO"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "XmlDistribuicao");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "XML_DISTRIBUICAO".ToUpper());
				}
				if (disabledFilterFields.Contains("LNF_NOTA_FISCAL_XML" + "." + "XML_GERADO"))
				{
					returned.Add("LnfNotaFiscalXml" + "|" + "XmlGerado");
					returned.Add("LnfNotaFiscalXml" + "|" + "LNF_NOTA_FISCAL_XML" + "." + "XML_GERADO".ToUpper());
				}
			}
			

			// The item entries are added last and do not depend on the disabled-filter list, so
			// the same four strings always end the result.
			returned.Add("LnfNotaFiscalItem|CFOP");
			returned.Add("LnfNotaFiscalItem|null");
			returned.Add("LnfNotaFiscalItem|InfAdProd");
			returned.Add("LnfNotaFiscalItem|null");
			

			return returned;
		}

		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the definition under the Guid's string form. The ByEntitySearchId methods
			// read it back with the same key, and RemoveEntitySearchId drops it.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		#region Entity Search methods
		[Ignore()]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearchId(System.Guid entitySearchId)
		{
			// A missing cache entry, or a cached value that is not a string, becomes null through
			// the as cast and is passed on as the search definition.
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalXmlByEntitySearch(webCacheSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchId(System.Guid entitySearchId)
		{
			// The item search treats a null or empty definition as an empty search list, so a
			// missing cache entry does not throw there.
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalItemByEntitySearch(webCacheSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuByEntitySearchId(System.Guid entitySearchId)
		{
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalItemSkuByEntitySearch(webCacheSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoByEntitySearchId(System.Guid entitySearchId)
		{
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalItemImpostoByEntitySearch(webCacheSavedSearchDefinition, "");
		}

		[Ignore()]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(webCacheSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalItemByEntitySearchNoAssociations(webCacheSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations(webCacheSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string webCacheSavedSearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations(webCacheSavedSearchDefinition, "");
		}
		#endregion

		#region GetByExample Methods
		[Ignore()]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByExample(LnfNotaFiscalXml entity)
		{
			// Round-trips the example through text. The entity's set values become an EntitySearch
			// list, which is serialized here and deserialized again by the ByEntitySearch method.
			// The search therefore follows the same path as one sent by a client.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalXmlByEntitySearch(newSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByExample(LnfNotaFiscalItem entity)
		{
			// Same round trip for an item example. Any failure to serialize surfaces here, before
			// the gate in GetLnfNotaFiscalItemByEntitySearch runs.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalItemByEntitySearch(newSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuByExample(LnfNotaFiscalItemSku entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalItemSkuByEntitySearch(newSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoByExample(LnfNotaFiscalItemImposto entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalItemImpostoByEntitySearch(newSavedSearchDefinition, "");
		}

		[Ignore()]
		public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByExampleNoAssociations(LnfNotaFiscalXml entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(newSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByExampleNoAssociations(LnfNotaFiscalItem entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalItemByEntitySearchNoAssociations(newSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuByExampleNoAssociations(LnfNotaFiscalItemSku entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations(newSavedSearchDefinition, "");
		}

		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoByExampleNoAssociations(LnfNotaFiscalItemImposto entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations(newSavedSearchDefinition, "");
		}
		#endregion

		[Ignore()]
		public LnfNotaFiscalXml GetLnfNotaFiscalXmlByKey(Int64 idNotaFiscalXml)
		{
			// Builds one Field, Operator, Value triple in that order, the layout the business
			// filters scan for. For example, id 15 gives Field IdNotaFiscalXml, Operator ==, Value
			// 15.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entityDefinition = new Beltaro.Tools.EntitySearch("LnfNotaFiscalXml");
			entityDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalXml"));
			entityDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entityDefinition.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalXml));
			entitySearch.Add(entityDefinition);

			var newSavedSearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// FirstOrDefault returns null when no row matches the key, so callers must handle a
			// null entity.
			return this.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(newSavedSearchDefinition, "").Select(r => r).FirstOrDefault();
		}

		#region Query and CRUD Methods
		[LnfNotaFiscalItemQueryCustomAuthorizationAuto]


		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemByEntitySearch")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			// A null or empty string becomes an empty search list instead of being deserialized.
			// Deserialization happens only after the gate, so a refused caller never gets as far
			// as parsing the string.
			List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);


			IEnumerable<LnfNotaFiscalItem> returned = new List<LnfNotaFiscalItem>();
			return returned;
		}
		

		[LnfNotaFiscalItemSkuQueryCustomAuthorizationAuto]


		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same gate for the SKU search. A pass here also lets any later gated call on this
			// instance through.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSkuByEntitySearch")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);


			IEnumerable<LnfNotaFiscalItemSku> returned = new List<LnfNotaFiscalItemSku>();
			return returned;
		}
		

		[LnfNotaFiscalItemImpostoQueryCustomAuthorizationAuto]


		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same gate for the tax search, keyed to its own method name.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemImpostoByEntitySearch")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);


			IEnumerable<LnfNotaFiscalItemImposto> returned = new List<LnfNotaFiscalItemImposto>();
			return returned;
		}
		
		[LnfNotaFiscalItemQueryCustomAuthorizationAuto]


		[Ignore()]
		public IEnumerable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The compared name is the [Ignore]d NoAssociations method, so in practice the
			// explicit check runs unless IsSecure is already true.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemByEntitySearchNoAssociations")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);


			IEnumerable<LnfNotaFiscalItem> returned = new List<LnfNotaFiscalItem>();
			return returned;
		}
		
		[LnfNotaFiscalItemSkuQueryCustomAuthorizationAuto]


		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same gate and same empty-string handling as the SKU search with associations.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);


			IEnumerable<LnfNotaFiscalItemSku> returned = new List<LnfNotaFiscalItemSku>();
			return returned;
		}
		
		[LnfNotaFiscalItemImpostoQueryCustomAuthorizationAuto]


		[Ignore()]
		public IEnumerable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same gate for the tax NoAssociations search. The tax query attribute decides, as in
			// the other tax queries.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);


			IEnumerable<LnfNotaFiscalItemImposto> returned = new List<LnfNotaFiscalItemImposto>();
			return returned;
		}
		
		[Ignore()]
		private void SetLnfNotaFiscalXmlBusinessFilter(ref IQueryable<LnfNotaFiscalXml> query, List<EntitySearch> entitySearchList)
        {
			// Narrows the query for each Field, Operator, Value triple aimed at LnfNotaFiscalXml.
			// Every matching triple adds another Where, so several triples combine with AND. An
			// empty search list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalXml"))
				{
					foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Danfe" || e.Value.ToString() == "null")))
					{
						// IndexOf finds the first expression equal to this one. The operator and
						// value must sit at the next two positions, and a triple cut short by the
						// end of the list adds no filter.
						int index = entity.Expressions.IndexOf(expression);

						if (index + 2 < entity.Expressions.Count)
						{
							if ((entity.Expressions[index + 1].Name == "Operator") && (entity.Expressions[index + 2].Name == "Value"))
							{
								string operatorName = entity.Expressions[index + 1].Value.ToString();
								object valueData = entity.Expressions[index + 2].Value;

								// An empty value drops only this condition; continue moves on to
								// the next matching field expression.
								if (valueData.IsNullOrEmpty())
								{
									continue;
								}
								else
								{

									// Danfe handles only == and !=, with no Like conversion. Any
									// other operator adds no filter.
									if (operatorName == "==")
									{
                                        var tmpDanfe1 = valueData;
										query = query.Where(r => r.Danfe == tmpDanfe1);
									}
										
									if (operatorName == "!=")
									{
                                        var tmpDanfe2 = valueData;
										query = query.Where(r => r.Danfe != tmpDanfe2);
									}
								}
							}
						}
					}

					foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "InfAdFisco" || e.Value.ToString() == "null")))
					{
						int index = entity.Expressions.IndexOf(expression);

						if (index + 2 < entity.Expressions.Count)
						{
							if ((entity.Expressions[index + 1].Name == "Operator") && (entity.Expressions[index + 2].Name == "Value"))
							{
								string operatorName = entity.Expressions[index + 1].Value.ToString();
								object valueData = entity.Expressions[index + 2].Value;

								if (valueData.IsNullOrEmpty())
								{
									continue;
								}
								else
								{
									// Like patterns become string methods depending on where %
									// sits. "%abc%" becomes Contains "abc", "%abc" becomes
									// EndsWith "abc", and "abc%" or plain "abc" becomes StartsWith
									// "abc". Replace strips every %, so "a%b%" becomes StartsWith
									// "ab".
									if (operatorName == "Like")
									{
										string likeStr = valueData.ToString();
										if (likeStr.Right(1) == "%" && likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "Contains";
										}
										else if (likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "EndsWith";
										}
										else
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "StartsWith";
										}
										valueData = likeStr;
									}

									if (operatorName == "==")
									{
                                        // The cast needs a string value. A value of another type
                                        // throws InvalidCastException, which reaches the caller.
                                        var tmpInfAdFisco1 = (String)valueData;
										query = query.Where(r => r.InfAdFisco == tmpInfAdFisco1);
									}

									if (operatorName == "!=")
									{
                                        var tmpInfAdFisco2 = (String)valueData;
										query = query.Where(r => r.InfAdFisco != tmpInfAdFisco2);
									}

									// Besides the Like conversion above, a client can reach these
									// three branches by sending Contains, StartsWith or EndsWith
									// as the operator directly.
									if (operatorName == "Contains")
                                    {
                                        var tmpInfAdFisco7 = (String)valueData;
                                        query = query.Where(r => r.InfAdFisco.Contains(tmpInfAdFisco7));
                                    }

                                    if (operatorName == "StartsWith")
                                    {
                                        var tmpInfAdFisco8 = (String)valueData;
                                        query = query.Where(r => r.InfAdFisco.StartsWith(tmpInfAdFisco8));
                                    }

                                    if (operatorName == "EndsWith")
                                    {
                                        var tmpInfAdFisco9 = (String)valueData;
                                        query = query.Where(r => r.InfAdFisco.EndsWith(tmpInfAdFisco9));
                                    }

								}
							}
						}
					}

					// InfCpl follows the same rules as InfAdFisco: the triple layout, skipping
					// empty values, Like conversion and string casts.
					foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "InfCpl" || e.Value.ToString() == "null")))
					{
						int index = entity.Expressions.IndexOf(expression);

						if (index + 2 < entity.Expressions.Count)
						{
							if ((entity.Expressions[index + 1].Name == "Operator") && (entity.Expressions[index + 2].Name == "Value"))
							{
								string operatorName = entity.Expressions[index + 1].Value.ToString();
								object valueData = entity.Expressions[index + 2].Value;

								if (valueData.IsNullOrEmpty())
								{
									continue;
								}
								else
								{
									if (operatorName == "Like")
									{
										string likeStr = valueData.ToString();
										if (likeStr.Right(1) == "%" && likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "Contains";
										}
										else if (likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "EndsWith";
										}
										else
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "StartsWith";
										}
										valueData = likeStr;
									}

									if (operatorName == "==")
									{
                                        var tmpInfCpl1 = (String)valueData;
										query = query.Where(r => r.InfCpl == tmpInfCpl1);
									}

									if (operatorName == "!=")
									{
                                        var tmpInfCpl2 = (String)valueData;
										query = query.Where(r => r.InfCpl != tmpInfCpl2);
									}

									if (operatorName == "Contains")
                                    {
                                        var tmpInfCpl7 = (String)valueData;
                                        query = query.Where(r => r.InfCpl.Contains(tmpInfCpl7));
                                    }

                                    if (operatorName == "StartsWith")
                                    {
                                        var tmpInfCpl8 = (String)valueData;
                                        query = query.Where(r => r.InfCpl.StartsWith(tmpInfCpl8));
                                    }

                                    if (operatorName == "EndsWith")
                                    {
                                        var tmpInfCpl9 = (String)valueData;
                                        query = query.Where(r => r.InfCpl.EndsWith(tmpInfCpl9));
                                    }

								}
							}
						}
					}
				}
			}
        }
		
		[Ignore()]
		private void SetLnfNotaFiscalItemBusinessFilter(ref IQueryable<LnfNotaFiscalItem> query, List<EntitySearch> entitySearchList)
        {
			if (entitySearchList.Count > 0)
			{
				// Same scan for LnfNotaFiscalItem searches. It covers CFOP and InfAdProd with the
				// Like conversion described for InfAdFisco, and search entries for other entity
				// names are ignored.
				foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItem"))
				{
					foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CFOP" || e.Value.ToString() == "null")))
					{
						int index = entity.Expressions.IndexOf(expression);

						if (index + 2 < entity.Expressions.Count)
						{
							if ((entity.Expressions[index + 1].Name == "Operator") && (entity.Expressions[index + 2].Name == "Value"))
							{
								string operatorName = entity.Expressions[index + 1].Value.ToString();
								object valueData = entity.Expressions[index + 2].Value;

								if (valueData.IsNullOrEmpty())
								{
									continue;
								}
								else
								{
									if (operatorName == "Like")
									{
										string likeStr = valueData.ToString();
										if (likeStr.Right(1) == "%" && likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "Contains";
										}
										else if (likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "EndsWith";
										}
										else
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "StartsWith";
										}
										valueData = likeStr;
									}

									// Conditions added here stack on earlier ones, so a CFOP ==
									// "5102" triple followed by a CFOP Like "51%" triple keeps
									// only rows meeting both.
									if (operatorName == "==")
									{
                                        var tmpCFOP1 = (String)valueData;
										query = query.Where(r => r.CFOP == tmpCFOP1);
									}

									if (operatorName == "!=")
									{
                                        var tmpCFOP2 = (String)valueData;
										query = query.Where(r => r.CFOP != tmpCFOP2);
									}

									if (operatorName == "Contains")
                                    {
                                        var tmpCFOP7 = (String)valueData;
                                        query = query.Where(r => r.CFOP.Contains(tmpCFOP7));
                                    }

                                    if (operatorName == "StartsWith")
                                    {
                                        var tmpCFOP8 = (String)valueData;
                                        query = query.Where(r => r.CFOP.StartsWith(tmpCFOP8));
                                    }

                                    if (operatorName == "EndsWith")
                                    {
                                        var tmpCFOP9 = (String)valueData;
                                        query = query.Where(r => r.CFOP.EndsWith(tmpCFOP9));
                                    }

								}
							}
						}
					}

					foreach (EntitySearchExpression expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "InfAdProd" || e.Value.ToString() == "null")))
					{
						int index = entity.Expressions.IndexOf(expression);

						if (index + 2 < entity.Expressions.Count)
						{
							if ((entity.Expressions[index + 1].Name == "Operator") && (entity.Expressions[index + 2].Name == "Value"))
							{
								string operatorName = entity.Expressions[index + 1].Value.ToString();
								object valueData = entity.Expressions[index + 2].Value;

								if (valueData.IsNullOrEmpty())
								{
									continue;
								}
								else
								{
									if (operatorName == "Like")
									{
										string likeStr = valueData.ToString();
										if (likeStr.Right(1) == "%" && likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "Contains";
										}
										else if (likeStr.Left(1) == "%")
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "EndsWith";
										}
										else
										{
											likeStr = likeStr.Replace("%", "");
											operatorName = "StartsWith";
										}
										valueData = likeStr;
									}

									if (operatorName == "==")
									{
                                        var tmpInfAdProd1 = (String)valueData;
										query = query.Where(r => r.InfAdProd == tmpInfAdProd1);
									}

									if (operatorName == "!=")
									{
                                        var tmpInfAdProd2 = (String)valueData;
										query = query.Where(r => r.InfAdProd != tmpInfAdProd2);
									}

									if (operatorName == "Contains")
                                    {
                                        var tmpInfAdProd7 = (String)valueData;
                                        query = query.Where(r => r.InfAdProd.Contains(tmpInfAdProd7));
                                    }

                                    if (operatorName == "StartsWith")
                                    {
                                        var tmpInfAdProd8 = (String)valueData;
                                        query = query.Where(r => r.InfAdProd.StartsWith(tmpInfAdProd8));
                                    }

                                    if (operatorName == "EndsWith")
                                    {
                                        var tmpInfAdProd9 = (String)valueData;
                                        query = query.Where(r => r.InfAdProd.EndsWith(tmpInfAdProd9));
                                    }

								}
							}
						}
					}
				}
			}
        }
		
		/// <summary>Retorna uma página de registros a partir da string passada como parametro de busca.</summary>
		/// <param name="serializedEntitySearch">String de pesquisa</param>
		/// <param name="skip">Quantidade de registros a ignorar</param>
		/// <param name="take">Quantidade de registros a retornar</param>
		/// <param name="jEntitySearch">String de pesquisa em JSON</param> 
        /// <returns>Retorna uma página com as pesquisas advindas no serialized.</returns>
		[LnfNotaFiscalItemQueryCustomAuthorizationAuto]

		[Ignore()]
        public IEnumerable<LnfNotaFiscalItem> GetPagedLnfNotaFiscalItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// Same gate as the other item queries, keyed to GetPagedLnfNotaFiscalItem. A call from
			// the framework under that name skips the explicit check.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItem")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<LnfNotaFiscalItem> returned = new List<LnfNotaFiscalItem>();
			return returned;
        }
		
		/// <summary>Retorna uma página de registros a partir da string passada como parametro de busca.</summary>
		/// <param name="serializedEntitySearch">String de pesquisa</param>
		/// <param name="skip">Quantidade de registros a ignorar</param>
		/// <param name="take">Quantidade de registros a retornar</param>
		/// <param name="jEntitySearch">String de pesquisa em JSON</param> 
        /// <returns>Retorna uma página com as pesquisas advindas no serialized.</returns>
		[LnfNotaFiscalItemSkuQueryCustomAuthorizationAuto]

		[Ignore()]
        public IEnumerable<LnfNotaFiscalItemSku> GetPagedLnfNotaFiscalItemSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// Same gate for the paged SKU query. The search string is parsed only after it passes.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemSku")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<LnfNotaFiscalItemSku> returned = new List<LnfNotaFiscalItemSku>();
			return returned;
        }
		
		/// <summary>Retorna uma página de registros a partir da string passada como parametro de busca.</summary>
		/// <param name="serializedEntitySearch">String de pesquisa</param>
		/// <param name="skip">Quantidade de registros a ignorar</param>
		/// <param name="take">Quantidade de registros a retornar</param>
		/// <param name="jEntitySearch">String de pesquisa em JSON</param> 
        /// <returns>Retorna uma página com as pesquisas advindas no serialized.</returns>
		[LnfNotaFiscalItemImpostoQueryCustomAuthorizationAuto]

		[Ignore()]
        public IEnumerable<LnfNotaFiscalItemImposto> GetPagedLnfNotaFiscalItemImposto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
			// Same gate for the paged tax query. A refusal throws before the search string is
			// parsed.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemImposto")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<LnfNotaFiscalItemImposto> returned = new List<LnfNotaFiscalItemImposto>();
			return returned;
        }
		
		[Ignore()]
		public int GetLnfNotaFiscalItemCounting(string serializedEntitySearch)
		{
			return 1;
		}
		
		[Ignore()]
		public int GetLnfNotaFiscalItemSkuCounting(string serializedEntitySearch)
		{
			return 1;
		}
		
		[Ignore()]
		public int GetLnfNotaFiscalItemImpostoCounting(string serializedEntitySearch)
		{
			return 1;
		}

		[LnfNotaFiscalXmlUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalXml(LnfNotaFiscalXml entity)
		{
			// Update gate. The update attribute for the root entity decides. During a client
			// Submit, the framework has already checked it under this operation name.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalXml")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalXmlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			// Passes null as the original, so ApplyChanges works from the entity's current state.
			// Called from Submit, the change lands in DbContext and PersistChangeSet saves it
			// inside the transaction scope.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);

		}

		[LnfNotaFiscalXmlInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalXml(LnfNotaFiscalXml entity)
		{
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalXml")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalXmlInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			// The entity's keys are read again by RefreshKeys in Submit after saving, and key
			// mapping relies on that.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);

		}

		[LnfNotaFiscalXmlDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalXml(LnfNotaFiscalXml entity)
		{
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalXml")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalXmlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    

			// Marks the entity for deletion in DbContext. With key mapping on, Submit reports its
			// RealValue as null.
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);

		}

		[LnfNotaFiscalItemUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItem(LnfNotaFiscalItem entity)
		{
			// For item, SKU and tax entities, the body is only this gate. AdjustHierarchyForSaving
			// has already removed such entries when they arrive without association data.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItem")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItem(LnfNotaFiscalItem entity)
		{
			// Insert gate for items. It passes or throws with the item insert attribute's message.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItem")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItem(LnfNotaFiscalItem entity)
		{
			// Delete gate for items, keyed to DeleteLnfNotaFiscalItem.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItem")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemSkuUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItemSku(LnfNotaFiscalItemSku entity)
		{
			// Update gate for SKU entries, decided by the SKU update attribute.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemSku")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemSkuInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItemSku(LnfNotaFiscalItemSku entity)
		{
			// Insert gate for SKU entries.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSku")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemSkuDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItemSku(LnfNotaFiscalItemSku entity)
		{
			// Delete gate for SKU entries.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemSku")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemSkuDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemImpostoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalItemImposto(LnfNotaFiscalItemImposto entity)
		{
			// Update gate for tax entries, decided by the tax update attribute.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemImposto")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemImpostoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalItemImposto(LnfNotaFiscalItemImposto entity)
		{
			// Insert gate for tax entries.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemImposto")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}

		[LnfNotaFiscalItemImpostoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalItemImposto(LnfNotaFiscalItemImposto entity)
		{
			// Delete gate for tax entries. As with every gate here, a pass sets IsSecure for the
			// rest of this instance's life.
			if (!this.IsSecure)
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemImposto")
				{
					AuthorizationResult validationResult = new LnfNotaFiscalItemImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (validationResult != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
		    
		}
		#endregion

		#endregion		
	}
}


#pragma warning restore 1591
