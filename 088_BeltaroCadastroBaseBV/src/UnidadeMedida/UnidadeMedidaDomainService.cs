/*
 * Exposes one measurement-unit table as a domain service. Its queries project TBC_UNIDADE_MEDIDA
 * rows into TbcUnidadeMedida objects, filtered by serialized search lists and optional j-search
 * expressions turned into a string predicate. Writes go through Submit. There the base pipeline
 * calls the Insert, Update and Delete methods to stage changes on a lazily created context, and
 * then PersistChangeSet saves them inside a TransactionScope that Submit completes or disposes.
 * When key mapping is on, Submit records each entity's key before and after saving, so callers can
 * pair temporary keys with stored ones. A per-instance IsSecure flag lets the manual authorization
 * check in each operation run once and then be skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Transactions;
using Beltaro.Data;
using Beltaro.CadastroBase.BM;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using ObjectExtension = Beltaro.Tools.ObjectExtension;
using System.Data.Entity.Infrastructure;
using Beltaro.LinqExtensions;

namespace Beltaro.CadastroBase.BV.UnidadeMedida
{
	/// <summary>
	/// Each instance holds one lazily built context, one current change set and one pending
	/// transaction scope, so an instance serves a single request or caller at a time.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier( "ProcessorOverviewUnidadeMedidaDomainService", CodeProcessor = typeof( MethodPatchingCodeProcessor ) )]
	public class UnidadeMedidaDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Set by Initialize(DomainServiceContext) so that later calls to it do nothing.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Passed to the context constructor the first time DbContext is read; changing it after
		/// that has no effect.
		/// </summary>
		private string connectionString = "";

		/// <summary>
		/// Once true, every authorization block below is skipped for the rest of this instance's
		/// life, including operations guarded by a different attribute.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to the context constructor and to every SecurityHelper lookup.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		#region ISecurityHelper

		/// <summary>
		/// Static, so one resolved helper is shared by all instances of this service.
		/// </summary>
		private static ISecurityHelper _securityHelper;

		/// <summary>
		/// Resolves the helper on first use; if resolution throws, the field stays null and the
		/// lookup is tried again on the next read.
		/// </summary>
		[IgnoreAttribute]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				if (_securityHelper == null)
				{
					try
					{
						// Any exception here is swallowed, so callers must be ready for a null
						// helper, as the Current* methods are.
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance( "SecurityHelper", "Beltaro.Business.Tools" );
					}
					catch
					{
					}
				}

				return _securityHelper;
			}
		}

		/// <summary>
		/// Written only inside the DbContext getter, so it reads false until the context has been
		/// created by that getter.
		/// </summary>
		private bool _hasGpeconControl;

		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}

		#endregion

		private bool[] _trueMetaCondition = new bool[] { true };

		private bool[] _falseMetaCondition = new bool[ 0 ];

		/// <summary>
		/// Either created by the DbContext getter or supplied through the constructor; Dispose
		/// releases it in both cases.
		/// </summary>
		private BeltaroCadastroBase _dbContext;

		/// <summary>
		/// Creates the context on first read and reuses it afterwards.
		/// </summary>
		protected BeltaroCadastroBase DbContext
		{
			get
			{
				// A context passed to the constructor skips this block, so it keeps its own
				// command timeout and leaves HasGpeconControl false.
				if ( _dbContext == null )
				{
					// The 180 on the next line is the command timeout in seconds for queries run
					// through this context.
					_dbContext = new BeltaroCadastroBase( connectionString, Headers );
					( ( IObjectContextAdapter ) _dbContext ).ObjectContext.CommandTimeout = 180;
					// Reads as (not multi-user OR IdGpecon differs from IdBeltaro) ? IdGpecon > 0
					// : false. Example: a multi-user with IdGpecon 5 and IdBeltaro 5 gives false,
					// while IdGpecon 5 and IdBeltaro 3 gives true.
					_hasGpeconControl = !_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro ? _dbContext.IdGpecon > 0 : false;
				}
				return _dbContext;
			}
		}

		public string GetModelAssemblyName()
		{
			return typeof( BeltaroCadastroBase ).Assembly.FullName;
		}

		/// <summary>
		/// Reading this creates the context if it does not exist yet.
		/// </summary>
		public Database Database
		{
			get
			{
				return DbContext.Database;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnidadeMedidaDomainService"/> class;
		/// Use this constructor if you wants use the Headers and ConnectionString set by the project configuration.
		/// </summary>
		public UnidadeMedidaDomainService() : this( "", null, null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnidadeMedidaDomainService"/> class;
		/// Use this constructor if you wants overwrite the connectionString set by the project configuration.
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		public UnidadeMedidaDomainService( string connectionString ) : this( connectionString, null, null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnidadeMedidaDomainService"/> class;
		/// Use this constructor if you wants overwrite the HTTPHeaders so you can overwrite the connectionString too.
		/// </summary>
		/// <param name="headers">HTTP Headers</param>
		public UnidadeMedidaDomainService( Dictionary<string, string> headers ) : this( "", null, headers )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnidadeMedidaDomainService"/> class;
		/// Use this constructor if you wants overwrite the 'DataContext'; so you will use your aready DataContext with it Results
		/// </summary>
		/// <param name="headers">HTTP Headers</param>
		/// <param name="dataContext">EntityFramework DataContext</param>
		public UnidadeMedidaDomainService( BeltaroCadastroBase dataContext, Dictionary<string, string> headers ) : this( "", dataContext, headers )
		{
		}

		/// <summary>
		/// USED INTERNALLY - Initializes a new instance of the <see cref="UnidadeMedidaDomainService"/> class;
		/// You should avoid to use this constructor directly.
		/// </summary>
		/// <param name="connectionString">Database Connection String</param>
		/// <param name="dataContext">EntityFramework DataContext</param>
		/// <param name="headers">HTTP Headers</param>
		public UnidadeMedidaDomainService( string connectionString, BeltaroCadastroBase dataContext, Dictionary<string, string> headers )
		{
			// Only stores the arguments; no context is created and no initialization runs until
			// DbContext or Initialize is first used.
			this.connectionString = connectionString;
			this.Headers = headers;
			this._dbContext = dataContext;
		}

		/// <summary>
		/// True only while SaveEntities is inside its Submit call; Submit reads it to decide
		/// whether to build key mappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// SaveEntities returns this same list object and clears it at the start of the next call,
		/// so callers that keep the result must copy it.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Submit a offline data operation to cache in application BL
		/// </summary>
		/// <param name="changeSetEntries">DataServices change set entries</param>
		/// <returns>Retorns a list containing DataKeyMappings elements</returns>
		[IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities( List<ChangeSetEntry> changeSetEntries )
		{
			// Key mapping is on by default for this overload.
			return SaveEntities( changeSetEntries, true );
		}

		/// <summary>
		/// Submit a online/offline data operation to Beltaro20 application
		/// </summary>
		/// <param name="changeSetEntries">DataServices change set entries</param>
		/// <returns>Retorns a list containing DataKeyMappings elements</returns>
		[IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities( List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping )
		{
			// An empty batch returns null rather than an empty list, and nothing is initialized or
			// submitted.
			if ( changeSetEntries.Count == 0 )
				return null;

			this.Initialize();
			// Drops the mappings from the previous batch before Submit adds new ones.
			_keyMappings.Clear();

			_controlKeyMapping = ctrlKeyMapping;

			// Submit fills _keyMappings while the flag is set.
			this.Submit( new ChangeSet( changeSetEntries ) );

			// Turned off again so that later Submit calls made through the framework or SubmitData
			// do not record mappings.
			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// Runs the count against the database by executing the query's Count.
		/// </summary>
		protected override int Count<T>( IQueryable<T> query )
		{
			return query.Count();
		}

		/// <summary>
		/// Set at the start of each Submit and kept after it ends, so GetChangeSet returns the last
		/// submitted set.
		/// </summary>
		private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Can be called many times, as SubmitData does; only the first call reaches the base and
		/// the setup below.
		/// </summary>
		public override void Initialize( DomainServiceContext context )
		{
			if ( !_isInitialized )
			{
				base.Initialize( context );
				// Runs after base.Initialize, which supplies the context that this reads from.
				this.AuthorizationContext = this.CreateAuthorizationContext(); // Pega Usuario do contexto.
				( ( IObjectContextAdapter ) DbContext ).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				// Reading DbContext on the previous line creates the data context here if it was
				// not created yet.
				_isInitialized = true;
			}
		}

		[IgnoreAttribute]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// Saves only a context that already exists; any save failure becomes a DomainException
		/// whose message begins with "Fail by saving data:".
		/// </summary>
		[IgnoreAttribute]
		protected bool InvokeSaveChanges()
		{
			// Returns true whenever no exception is thrown, including when no context exists.
			try
			{
				if ( _dbContext != null )
					_dbContext.SaveChanges();
			}
			catch ( Exception exp )
			{
				throw new DomainException( exp.GetCompleteMessage( "Fail by saving data:" ) );
			}
			return true;
		}

		/// <summary>
		/// DESTRUTOR
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The data context is released even when it was passed in through a constructor, so
			// the caller must not use it after this service is disposed.
			if ( disposing )
			{
				if ( _dbContext != null )
				{
					_dbContext.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// The following method is used by view model classes to retrieve an instance of the generated edm
		/// </summary>
		/// <returns>Returns a instance of BELTAROCadastroBase</returns>
		[IgnoreAttribute]
		public BeltaroCadastroBase GetEDM()
		{
			// Creates the context if needed; later queries built on it stay valid only until this
			// service is disposed.
			return DbContext;
		}

		/// <summary>
		/// Metodo responsavel por fazer a inserção de todos os itens que foram alterados
		/// </summary>
		/// <param name="changedEntity">item que foi alterado pelo cliente</param>
		/// <param name="originalEntity">item com as propriedades originais</param>
		/// <param name="operation">operacao que sera realizada</param>
		[IgnoreAttribute]
		public void AddCustomChanges( Entity changedEntity, Entity originalEntity, ChangeOperation operation )
		{
			// Change Entity with DB information
			changedEntity.ApplyChanges( DbContext, originalEntity, operation );
		}

		/// <summary>
		/// Returns 0 when the security helper could not be resolved or returns no id.
		/// </summary>
		private int CurrentIdBeltaro( string connection )
		{
			if ( ObjectExtension.IsNull( SecurityHelper ) ) return 0;
			var idBeltaro = SecurityHelper.GetCurrentIdBeltaro( connection, Headers );
			return idBeltaro ?? 0;
		}

		/// <summary>
		/// Returns 0 when the helper is missing or returns no id.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if ( ObjectExtension.IsNull( SecurityHelper ) ) return 0;
			var idGpecon = SecurityHelper.GetCurrentIdGpecon( Headers );
			return idGpecon ?? 0;
		}

		/// <summary>
		/// Returns an empty array rather than null, both when the helper is missing and when it
		/// returns no data.
		/// </summary>
		private int[] CurrentIdFiliais()
		{
			if ( ObjectExtension.IsNull( SecurityHelper ) ) return new int[ 0 ];
			var filiaisInfo = SecurityHelper.GetCurrentUserBrandInfo( Headers );
			return filiaisInfo ?? new int[ 0 ];
		}

		/// <summary>
		/// Wraps one entity change in a one-entry change set with id 0 and sends it through Submit.
		/// </summary>
		[IgnoreAttribute]
		public void SubmitData( DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation )
		{
			// The ChangeOperation is converted to a DomainOperation by name, so both enums must
			// share member names; a name missing from DomainOperation makes Enum.Parse throw.
			System.ServiceModel.DomainServices.Server.ChangeSetEntry[] csEntries = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[] {
				new System.ServiceModel.DomainServices.Server.ChangeSetEntry( 0, changedEntity, originalEntity, ( DomainOperation ) Enum.Parse( typeof( DomainOperation ), operation.ToString() ) )
				{ HasMemberChanges=true }
			};
			// A null context falls back to the parameterless Initialize; a given context reaches
			// Initialize(context), which acts only the first time.
			if ( context == null )
				this.Initialize();
			else
				Initialize( context );
			Submit( new ChangeSet( csEntries ) );
		}

		/// <summary>
		/// Same as the single-entity overload, but each entry's id is its index in the list, so ids
		/// run 0, 1, 2 and so on.
		/// </summary>
		[IgnoreAttribute]
		public void SubmitData( DomainServiceContext context, List<EntityChange> entityChanges )
		{
			// An empty list returns before any initialization.
			if ( entityChanges.Count == 0 )
				return;

			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> csEntries = new List<ChangeSetEntry>();

			for ( int i = 0; i < entityChanges.Count; i++ )
			{
				csEntries.Add( new System.ServiceModel.DomainServices.Server.ChangeSetEntry( i, entityChanges[ i ].Entity, entityChanges[ i ].Original, ( DomainOperation ) Enum.Parse( typeof( DomainOperation ), entityChanges[ i ].Operation.ToString() ) )
				{ HasMemberChanges = true } );
			}

			if ( context == null )
				this.Initialize();
			else
				Initialize( context );
			Submit( new ChangeSet( csEntries ) );
		}

		/// <summary>
		/// The following method is used to persists any level of interface change sets
		/// Used by the service when the SubmitChanges operation is called on the hosting data context
		/// Must be CALLed into inherit PersistChangeSet method
		/// </summary>
		[IgnoreAttribute]
		public void SaveCustomChanges()
		{
			// The bool result is dropped; failures still show as the DomainException from
			// InvokeSaveChanges.
			InvokeSaveChanges();
		}

		private bool OnValidatingChanges( ChangeSet changeSet )
		{
			return true;
		}

		/// <summary>
		/// Validações antes de salvar 
		/// </summary>
		/// <param name="changeSet">lista de alterações</param>
		private void OnSavingChanges( ChangeSet changeSet )
		{
		}

		private void SaveMedia( ChangeSet changeSet )
		{
			foreach ( ChangeSetEntry entry in changeSet.ChangeSetEntries )
			{
			}
		}

		/// <summary>
		/// Método onde pode ser feita alguma validação após o PersistChangeSet
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavedChanges( ChangeSet changeSet )
		{
		}

		private void OnTransactingChanges( ChangeSet changeSet )
		{
		}

		private void OnTransactedChanges( ChangeSet changeSet )
		{
		}

		private ChangeSet AdjustHierarchyForSaving( ChangeSet changeSet )
		{
			return changeSet;
		}

		private TransactionScope transactionScope = null;

		/// <summary>
		/// Order: capture keys, run the base pipeline (operation methods, then PersistChangeSet),
		/// refresh keys and build mappings, complete the transaction, then always dispose it in
		/// finally.
		/// </summary>
		public override bool Submit( ChangeSet changeSet )
		{
			bool isSaved = false;
			Dictionary<object, object> temporaryKeys;
			try
			{
				// Stores the set so GetChangeSet and the hooks can see it during and after the
				// save.
				currentChangeSet = changeSet = AdjustHierarchyForSaving( changeSet );

				// Returning here still runs the finally block, which disposes any scope left by an
				// earlier call.
				if ( !OnValidatingChanges( changeSet ) )
					return false;

				temporaryKeys = new Dictionary<object, object>();

				// Keys are read before saving, so inserted entities still carry the key values
				// they had before the database assigned real ones.
				if ( _controlKeyMapping )
				{
					foreach ( var entry in changeSet.ChangeSetEntries )
					{
						var keys = ObjectExtension.GetKeyProperties( entry.Entity.GetType() );
						// Types with no key properties fall back to a property named
						// EntityUniqueKey.
						if ( keys.Count == 0 )
							keys.Add( "EntityUniqueKey" );

						// Composite keys join with ":::". Example: key values 1 and 2 give
						// "1:::2", and a single key of 7 gives "7".
						string keyValue = string.Join( ":::", keys.Select( p => ObjectExtension.GetPropertyValue( entry.Entity, p ) ) );
						// Entities are dictionary keys, so the same entity appearing twice makes
						// Add throw; Submit then rethrows it as a DomainException.
						if ( !keyValue.IsNullOrEmpty() )
							temporaryKeys.Add( entry.Entity, keyValue );
					}
				}

				OnSavingChanges( changeSet );
				// The base Submit calls UpdateTbcUnidadeMedida, InsertTbcUnidadeMedida or
				// DeleteTbcUnidadeMedida for each entry and then PersistChangeSet, which opens the
				// transaction scope.
				isSaved = base.Submit( changeSet );

				// With errors present, the scope is never completed, so disposing it in finally
				// rolls the transaction back.
				if ( !changeSet.HasError )
				{
					foreach ( var entry in changeSet.ChangeSetEntries )
					{
						// Inserted entities reload their keys so the mapping below sees the values
						// the database stored.
						if ( entry.Entity is Entity && changeSet.GetChangeOperation( entry.Entity ) == ChangeOperation.Insert )
							( entry.Entity as Entity ).RefreshKeys();

						// Only entities whose key string was captured before saving get a mapping.
						if ( _controlKeyMapping && temporaryKeys.ContainsKey( entry.Entity ) )
						{
							var entryType = entry.Entity.GetType();
							var keys = ObjectExtension.GetKeyProperties( entryType );
							if ( keys.Count == 0 )
								keys.Add( "EntityUniqueKey" );

							string keyValue = string.Join( ":::", keys.Select( p => ObjectExtension.GetPropertyValue( entry.Entity, p ) ) );
							if ( !keyValue.IsNullOrEmpty() )
							{
								// RealValue is the key after saving, or null for deletes;
								// TempValue is the key before saving for inserts and the current
								// key for other operations. Example: an insert whose key was -1
								// and is saved as 42 gives TempValue "-1" and RealValue "42".
								_keyMappings.Add( new DataKeyMapping()
								{
									EntityTypeName = entryType.FullName,
									RealValue = changeSet.GetChangeOperation( entry.Entity ) != ChangeOperation.Delete ? keyValue : null,
									TempValue = changeSet.GetChangeOperation( entry.Entity ) == ChangeOperation.Insert ? temporaryKeys[entry.Entity] as string : keyValue
								} );
							}
						}
					}

					OnTransactedChanges( changeSet );

					// Completing here lets the commit happen when the scope is disposed in
					// finally; the scope is null for SQLite.
					if ( !ObjectExtension.IsNull( transactionScope ) )
						transactionScope.Complete();
				}
			}
			catch ( Exception exp )
			{
				// Only the message and the original inner exception are kept; the caught exception
				// object itself is not attached.
				throw new DomainException( exp.Message, exp.InnerException );
			}
			finally
			{
				// The scope is cleared after every Submit, so the next PersistChangeSet always
				// starts a new one.
				if ( !ObjectExtension.IsNull( transactionScope ) )
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception was thrown, including when the change set has errors.
			OnSavedChanges( changeSet );
			SaveMedia( changeSet );

			return isSaved;
		}

		/// <summary>
		/// Called from inside base.Submit; the scope it creates is stored in a field so that Submit
		/// can complete or dispose it afterwards.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists and otherwise starts one at
			// ReadCommitted; SQLite providers get no scope.
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope( TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted } );
			OnTransactingChanges( ChangeSet );

			// SaveChanges runs inside the scope, so its writes commit only if Submit later calls
			// Complete.
			bool result = InvokeSaveChanges();
			return result;
		}

		/// <summary>
		/// Recebe o nome da entidade e retorna suas as propriedades que são FunctionalPoints. 
		/// PS: entityName é o nome da classe sem o namespace, ex: TbcCredor
		/// </summary>
		/// <param name="entityName">Nome da entidade. Ex: TbcCredor</param>
		/// <returns>Lista contendo os metadados das propriedades que são Functional Point</returns>
		[IgnoreAttribute]
		public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties( string entityName, string parentDataPath )
		{
			return EntityFilterHelper.GetBmEntityProperties( GetEDM(), entityName, parentDataPath );
		}

		#region MetaData
		/// <summary>
		/// Serializes the list built by GetMetaDataObject into a string.
		/// </summary>
		[IgnoreAttribute]
		public string GetMetaData( string entityName, bool forceAll = false )
		{
			List<BeltaroEntityReferenceInfo> result = this.GetMetaDataObject( entityName, forceAll );
			var serializer = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString( result );
			return serializer;
		}

		/// <summary>
		/// Retorna a estrutura de todas as referências da entidade passada. Esta função é utilizada para gerar o client dos objetos.
		/// </summary>
		/// <param name="rootEntityName">Nome da Entidade Raíz da Estrutura</param>
		/// <returns>Retorna uma lista de referências da Entidade e suas propriedades</returns>
		[IgnoreAttribute]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject( string entityName, bool forceAll = false, bool removeParentComposition = false )
		{
			// Any entity name other than the single full name listed below yields an empty list.
			List<BeltaroEntityReferenceInfo> resultList = new List<BeltaroEntityReferenceInfo>();

			// The name must be namespace-qualified; the bare class name does not match.
			if ( entityName.InList( new string[] {
					"Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida"
			} ) )
			{
				// ClearMethodName, QueryMethodName and CountingMethodName name methods of this
				// class that clients call by name, so renaming them breaks this metadata.
				resultList.Add( new BeltaroEntityReferenceInfo
				{
					ClassName = "TbcUnidadeMedida",
					NameSpace = "Beltaro.CadastroBase.BV.UnidadeMedida",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "TbcUnidadeMedida",
					ClearMethodName = "ClearTbcUnidadeMedida",
					QueryMethodName = "GetPagedTbcUnidadeMedida",
					CountingMethodName = "GetTbcUnidadeMedidaCounting",
					EdmEntityName = Type.GetType( "Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida" ).GetFunctionalPointOfType( "EdmEntityName" ),
					Properties = Type.GetType( "Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida" ).GetFunctionalPoints( false, forceAll )
				} );
			}
			return resultList;
		}
		#endregion

		#region ClientObject

		#region Domains
		/// <summary>
		/// Recupera as configurações dos Domínios da classe informada
		/// </summary>
		/// <param name="erp">Se for server Erp é Verdadeiro</param>
		/// <returns>Retorna array de strings contendo o código do DomainName e o código dos Domain Operations</returns>
		[IgnoreAttribute]
		public string[] GetClientDomains( bool erp )
		{
			// Returns a pair: element 0 is a domain name and element 1 is the text of an embedded
			// resource read from this assembly.
			if ( erp )
			{
				return new string[ 2 ] { "CadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent( "Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly() ) };
			}
			else
			{
				return new string[ 2 ] { "CadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent( "Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly() ) };
			}
		}

		/// <summary>
		/// Recupera as configurações dos Services da classe informada
		/// </summary>
		/// <param name="erp">Se for server Erp é Verdadeiro</param>
		/// <returns>Retorna array de strings contendo o código do ServiceTypeName e o código dos Methods</returns>
		[IgnoreAttribute]
		public string[] GetClientService( bool erp )
		{
			// Same pair layout as GetClientDomains, with the service name first and the resource
			// text second.
			if ( erp )
			{
				return new string[ 2 ] { "CadastroBase_UnidadeMedidaClientErpService", AssemblyHelper.ReadResourceContent( "Beltaro.CadastroBase.BV.ClientResources.UnidadeMedidaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly() ) };
			}
			else
			{
				return new string[ 2 ] { "CadastroBase_unidadeMedidaService", AssemblyHelper.ReadResourceContent( "Beltaro.CadastroBase.BV.ClientResources.unidadeMedidaService.res", System.Reflection.Assembly.GetExecutingAssembly() ) };
			}
		}

		/// <summary>
		/// Recupera as configurações dos Metodos da classe informada
		/// </summary>
		/// <param name="entityName">Nome da Classe</param>
		/// <param name="erp">Se for server Erp é Verdadeiro</param>
		/// <returns>Retorna matriz de strings contendo o código da factory apropriada</returns>
		[IgnoreAttribute]
		public string[] GetClientFactory( string entityName, bool erp )
		{
			if ( erp )
			{
				return new string[] { };
			}
			else
			{
				return new string[] { };
			}
		}

		/// <summary>
		/// Recupera os eventos customizados dos métodos da classe informada
		/// </summary>
		/// <param name="entityName">Nome da Classe</param>
		/// <param name="erp">Se for server Erp é Verdadeiro</param>
		/// <returns>Retorna matriz de strings contendo o código dos eventos customizados</returns>
		[IgnoreAttribute]
		public string[] GetClientFactoryCustomEvents( string entityName, bool erp )
		{
			if ( erp )
			{
				return new string[] { };
			}
			else
			{
				return new string[] { };
			}
		}
		#endregion

		/// <summary>
		/// Returns a list with one new default TbcUnidadeMedida; the metadata names this method as
		/// the entity's ClearMethodName.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<TbcUnidadeMedida> ClearTbcUnidadeMedida()
		{
			List<TbcUnidadeMedida> entities = new List<TbcUnidadeMedida>();
			entities.Add(new TbcUnidadeMedida());
			return entities;
		}
		#endregion


		/// <summary>
		/// Unfiltered query over every row, exposed as a query operation.
		/// </summary>
		[TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedida() 
		{
			#region Pre Query
			// The manual check runs unless this call is the framework's current operation of the
			// same name, whose own authorization attribute covers it; direct calls and calls from
			// other operations are checked here.
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcUnidadeMedida" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute().Authorize( this );
				// A denied result stops the query with the attribute's error message.
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}
			#endregion

			
			// Returns a deferred query; it runs only when enumerated and needs the context to
			// still be alive at that time.
			var rcode = this.DbContext.TBC_UNIDADE_MEDIDA.Select<Beltaro.CadastroBase.BM.TBC_UNIDADE_MEDIDA, TbcUnidadeMedida>( entity0 => new TbcUnidadeMedida { 
				IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
				IndicaPadrao = entity0.INDICA_PADRAO,
				LxGrandezaUnidade = entity0.LX_GRANDEZA_UNIDADE,
				NomeUnidade = entity0.NOME_UNIDADE,
				NomeUnidadePlural = entity0.NOME_UNIDADE_PLURAL,
				SimboloUnidade = entity0.SIMBOLO_UNIDADE,
				VendaAGranel = entity0.VENDA_A_GRANEL});

			#region Pos Querry
			return rcode;
			#endregion
		}

		/// <summary>
		/// Same projection and checks as GetTbcUnidadeMedida, compared against its own operation
		/// name.
		/// </summary>
		[TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute()]
		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedidaNoAssociations() 
		{
			#region Pre Query
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcUnidadeMedidaNoAssociations" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute().Authorize( this );
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}
			#endregion

			
			var rcode = this.DbContext.TBC_UNIDADE_MEDIDA.Select<Beltaro.CadastroBase.BM.TBC_UNIDADE_MEDIDA, TbcUnidadeMedida>( entity0 => new TbcUnidadeMedida { 
				IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
				IndicaPadrao = entity0.INDICA_PADRAO,
				LxGrandezaUnidade = entity0.LX_GRANDEZA_UNIDADE,
				NomeUnidade = entity0.NOME_UNIDADE,
				NomeUnidadePlural = entity0.NOME_UNIDADE_PLURAL,
				SimboloUnidade = entity0.SIMBOLO_UNIDADE,
				VendaAGranel = entity0.VENDA_A_GRANEL});

			#region Pos Querry
			return rcode;
			#endregion
		}

		/// <summary>
		/// Retorna lista de filtros que não podem ser utilizados na entidade TBC_UNIDADE_MEDIDA
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> excludedFilters = new List<string>();
			var filteringDisabledList = GetEDM().GetFilteringDisabledList( "TBC_UNIDADE_MEDIDA" );
			// With no disabled columns the result is an empty list, so no search expression is
			// removed.
			if ( filteringDisabledList.Length > 0 )
			{
				if ( filteringDisabledList.Contains( "TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA" ) )
				{
					excludedFilters.Add( "TbcUnidadeMedida|IdUnidadeMedida" );
					excludedFilters.Add( "TbcUnidadeMedida|TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA" );
				}
				if ( filteringDisabledList.Contains( "TBC_UNIDADE_MEDIDA.INDICA_PADRAO" ) )
				{
					excludedFilters.Add( "TbcUnidadeMedida|IndicaPadrao" );
					excludedFilters.Add( "TbcUnidadeMedida|TBC_UNIDADE_MEDIDA.INDICA_PADRAO" );
				}
				if ( filteringDisabledList.Contains( "TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE" ) )
				{
					excludedFilters.Add( "TbcUnidadeMedida|LxGrandezaUnidade" );
					excludedFilters.Add( "TbcUnidadeMedida|TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE" );
				}
				if ( filteringDisabledList.Contains( "TBC_UNIDADE_MEDIDA.NOME_UNIDADE" ) )
				{
					excludedFilters.Add( "TbcUnidadeMedida|NomeUnidade" );
					excludedFilters.Add( "TbcUnidadeMedida|TBC_UNIDADE_MEDIDA.NOME_UNIDADE" );
				}
				if ( filteringDisabledList.Contains( "TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL" ) )
				{
					excludedFilters.Add( "TbcUnidadeMedida|NomeUnidadePlural" );
					excludedFilters.Add( "TbcUnidadeMedida|TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL" );
				}
				if ( filteringDisabledList.Contains( "TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE" ) )
				{
					excludedFilters.Add( "TbcUnidadeMedida|SimboloUnidade" );
					excludedFilters.Add( "TbcUnidadeMedida|TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE" );
				}
				if ( filteringDisabledList.Contains( "TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL" ) )
				{
					excludedFilters.Add( "TbcUnidadeMedida|VendaAGranel" );
					excludedFilters.Add( "TbcUnidadeMedida|TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL" );
				}
			}
			return excludedFilters;
		}

		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedidaByEntitySearchId( Guid entitySearchId )
		{
			// The cached value is read by index: element 0 is passed as the serialized search and
			// element 1 as the j-search.
			var entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache( entitySearchId );

			return GetTbcUnidadeMedidaByEntitySearch( entitySearch[ 0 ], entitySearch[ 1 ] );
		}

		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedidaByEntitySearchIdNoAssociations( Guid entitySearchId )
		{
			var entitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache( entitySearchId );

			return GetTbcUnidadeMedidaByEntitySearchNoAssociations( entitySearch[ 0 ], entitySearch[ 1 ] );
		}


		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedidaByExample( TbcUnidadeMedida entity )
		{
			// The search list is built from the example entity, serialized and then parsed again
			// by the by-search method, with no j-search.
			var searchList = EntitySearch.ReadQueryFromEntityObject( entity );
			string result_searchList = SerializationManager<List<EntitySearch>>.ObjectToString( searchList );
			return GetTbcUnidadeMedidaByEntitySearch( result_searchList, "" );
		}

		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedidaByExampleNoAssociations( TbcUnidadeMedida entity )
		{
			var searchList = EntitySearch.ReadQueryFromEntityObject( entity );
			string result_searchList = SerializationManager<List<EntitySearch>>.ObjectToString( searchList );
			return GetTbcUnidadeMedidaByEntitySearchNoAssociations( result_searchList, "" );
		}


		[IgnoreAttribute]
		public TbcUnidadeMedida GetTbcUnidadeMedidaByKey( System.Int16 idUnidadeMedida )
		{
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch entitySearchRoot = new EntitySearch("TbcUnidadeMedida");
			
			// The three expressions, property, operator and value, form the single condition
			// IdUnidadeMedida == idUnidadeMedida.
			entitySearchRoot.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.Property, "IdUnidadeMedida" ) );
			entitySearchRoot.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.Operator, "==" ) );
			entitySearchRoot.Expressions.Add( new EntitySearchExpression( EntitySearchExpressionName.Value, idUnidadeMedida ) );
			
			searchList.Add(entitySearchRoot);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString( searchList );

			// Returns null when no row has that id.
			return GetTbcUnidadeMedidaByEntitySearchNoAssociations(serializedEntitySearch, "").Select( p => p ).FirstOrDefault();
		}


		/// <summary>
		/// Filtered query; the pipeline is shared with the NoAssociations and paged variants.
		/// </summary>
		[TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute()]
		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedidaByEntitySearch( string serializedEntitySearch, string jEntitySearch = "" )
		{
			#region Pre Query
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcUnidadeMedidaByEntitySearch" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute().Authorize( this );
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}
			#endregion

			// A null or empty string means no filters.
			var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject( serializedEntitySearch ) ;
			string whereClause = string.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();
			var excludedFilters = GetExcludedFilters();
			// Called before the where clause is built, so disabled columns are dealt with before
			// the SQL is generated.
			EntitySearch.AdjustExcludedFilters( searchList, excludedFilters );
			var searchListAux = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TbcUnidadeMedida));
			// Writes the predicate text into whereClause, using the alias "it", and adds its
			// values to parameters.
			searchListAux.GetEntityQueryExpression( ref whereClause, parameters, "", "it" );

			// j-search parameters go into the same list, so both clauses bind from one array.
			if ( !jEntitySearch.IsNullOrEmpty() )
			{
				string jWhereClause = EntityFilterHelper.JExpressionToEntitySql( GetEDM(), jEntitySearch, parameters );

				if ( !jWhereClause.IsNullOrEmpty() )
					whereClause = whereClause + ( whereClause.IsNullOrEmpty() ? "" : " And " ) + jWhereClause;
			}

			// "true" keeps the predicate valid when no filter applies, so every row is returned.
			if ( whereClause.IsNullOrEmpty() )
				whereClause = "true";

			var rcode = DbContext.TBC_UNIDADE_MEDIDA.Where(whereClause, parameters.ToArray()).Select<Beltaro.CadastroBase.BM.TBC_UNIDADE_MEDIDA, TbcUnidadeMedida>( entity0 => new TbcUnidadeMedida { 
				IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
				IndicaPadrao = entity0.INDICA_PADRAO,
				LxGrandezaUnidade = entity0.LX_GRANDEZA_UNIDADE,
				NomeUnidade = entity0.NOME_UNIDADE,
				NomeUnidadePlural = entity0.NOME_UNIDADE_PLURAL,
				SimboloUnidade = entity0.SIMBOLO_UNIDADE,
				VendaAGranel = entity0.VENDA_A_GRANEL});

			#region Pos Querry
			return rcode;
			#endregion
		}

		/// <summary>
		/// Identical pipeline to GetTbcUnidadeMedidaByEntitySearch, checked against its own
		/// operation name.
		/// </summary>
		[TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute()]
		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetTbcUnidadeMedidaByEntitySearchNoAssociations( string serializedEntitySearch, string jEntitySearch = "" )
		{
			#region Pre Query
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcUnidadeMedidaByEntitySearchNoAssociations" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute().Authorize( this );
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}
			#endregion

			var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject( serializedEntitySearch ) ;
			string whereClause = string.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();
			var excludedFilters = GetExcludedFilters();
			EntitySearch.AdjustExcludedFilters( searchList, excludedFilters );
			var searchListAux = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TbcUnidadeMedida));
			searchListAux.GetEntityQueryExpression( ref whereClause, parameters, "", "it" );

			if ( !jEntitySearch.IsNullOrEmpty() )
			{
				string jWhereClause = EntityFilterHelper.JExpressionToEntitySql( GetEDM(), jEntitySearch, parameters );

				if ( !jWhereClause.IsNullOrEmpty() )
					whereClause = whereClause + ( whereClause.IsNullOrEmpty() ? "" : " And " ) + jWhereClause;
			}

			if ( whereClause.IsNullOrEmpty() )
				whereClause = "true";

			var rcode = DbContext.TBC_UNIDADE_MEDIDA.Where(whereClause, parameters.ToArray()).Select<Beltaro.CadastroBase.BM.TBC_UNIDADE_MEDIDA, TbcUnidadeMedida>( entity0 => new TbcUnidadeMedida { 
				IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
				IndicaPadrao = entity0.INDICA_PADRAO,
				LxGrandezaUnidade = entity0.LX_GRANDEZA_UNIDADE,
				NomeUnidade = entity0.NOME_UNIDADE,
				NomeUnidadePlural = entity0.NOME_UNIDADE_PLURAL,
				SimboloUnidade = entity0.SIMBOLO_UNIDADE,
				VendaAGranel = entity0.VENDA_A_GRANEL});

			#region Pos Querry
			return rcode;
			#endregion
		}

		/// <summary>
		/// Same filtering as the by-search methods, followed by ordering and paging.
		/// </summary>
		[TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute()]
		[IgnoreAttribute]
		public IQueryable<TbcUnidadeMedida> GetPagedTbcUnidadeMedida( string serializedEntitySearch, int skip, int take, string jEntitySearch = "" )
		{
			#region Pre Query
			// The check compares against "GetPagedTbcUnidadeMedida", the name the metadata gives
			// as QueryMethodName.
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedTbcUnidadeMedida" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute().Authorize( this );
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}
			#endregion

			var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject( serializedEntitySearch ) ;
			string whereClause = string.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();
			var excludedFilters = GetExcludedFilters();
			EntitySearch.AdjustExcludedFilters( searchList, excludedFilters );
			var searchListAux = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TbcUnidadeMedida));
			searchListAux.GetEntityQueryExpression( ref whereClause, parameters, "", "it" );

			if ( !jEntitySearch.IsNullOrEmpty() )
			{
				string jWhereClause = EntityFilterHelper.JExpressionToEntitySql( GetEDM(), jEntitySearch, parameters );

				if ( !jWhereClause.IsNullOrEmpty() )
					whereClause = whereClause + ( whereClause.IsNullOrEmpty() ? "" : " And " ) + jWhereClause;
			}

			// With no filters at all, the page is taken from the whole table.
			if ( whereClause.IsNullOrEmpty() )
				whereClause = "true";

			// Rows are ordered by ID_UNIDADE_MEDIDA before Skip and Take, which LINQ to Entities
			// needs for paging and which keeps pages stable. Example: skip 20 and take 10 return
			// the 21st to 30th ids in ascending order.
			var rcode = this.DbContext.TBC_UNIDADE_MEDIDA.Where(whereClause, parameters.ToArray()).OrderBy<Beltaro.CadastroBase.BM.TBC_UNIDADE_MEDIDA, Int16>(entity0 => entity0.ID_UNIDADE_MEDIDA).Select(entity0 => new TbcUnidadeMedida { 
				IdUnidadeMedida = entity0.ID_UNIDADE_MEDIDA,
				IndicaPadrao = entity0.INDICA_PADRAO,
				LxGrandezaUnidade = entity0.LX_GRANDEZA_UNIDADE,
				NomeUnidade = entity0.NOME_UNIDADE,
				NomeUnidadePlural = entity0.NOME_UNIDADE_PLURAL,
				SimboloUnidade = entity0.SIMBOLO_UNIDADE,
				VendaAGranel = entity0.VENDA_A_GRANEL}).Skip(skip).Take(take);
			#region Pos Querry
			return rcode;
			#endregion
		}

		/// <summary>
		/// Builds the same filter as the paged query from the serialized search only; it takes no
		/// j-search, so its count matches a page query made without one.
		/// </summary>
		[IgnoreAttribute]
		public int GetTbcUnidadeMedidaCounting(string serializedEntitySearch)
		{
			var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject( serializedEntitySearch ) ;
			string whereClause = string.Empty;

			List<ObjectParameter> parameters = new List<ObjectParameter>();

			var excludedFilters = GetExcludedFilters();
			EntitySearch.AdjustExcludedFilters( searchList, excludedFilters );
			var searchListAux = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TbcUnidadeMedida));
			searchListAux.GetEntityQueryExpression( ref whereClause, parameters, "", "it" );

			if ( whereClause.IsNullOrEmpty() )
				whereClause = "true";

			// Each row is projected to the constant 1 before Count, so only the count is read from
			// the database.
			return DbContext.TBC_UNIDADE_MEDIDA.Where(whereClause, parameters.ToArray()).Select<Beltaro.CadastroBase.BM.TBC_UNIDADE_MEDIDA, int>(entity => 1).Count();
		}


		/// <summary>
		/// Called by base.Submit for update entries; it only stages the change on the context, and
		/// PersistChangeSet saves it.
		/// </summary>
		[TbcUnidadeMedidaUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
		public void UpdateTbcUnidadeMedida( TbcUnidadeMedida entity ) 
		{
			// Same authorization pattern as the queries, using the update attribute.
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcUnidadeMedida" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaUpdateCustomAuthorizationAutoAttribute().Authorize( this );
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}

			// No original entity is passed, so ApplyChanges works from the entity alone.
			entity.ApplyChanges( DbContext, null, ChangeOperation.Update );
		}

		/// <summary>
		/// Staged insert for a Submit entry; Submit refreshes the new keys after saving.
		/// </summary>
		[TbcUnidadeMedidaInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
		public void InsertTbcUnidadeMedida( TbcUnidadeMedida entity ) 
		{
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcUnidadeMedida" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaInsertCustomAuthorizationAutoAttribute().Authorize( this );
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}

			// No original entity is passed, and the operation is fixed to Insert.
			entity.ApplyChanges( DbContext, null, ChangeOperation.Insert );
		}


		/// <summary>
		/// Staged delete for a Submit entry; its key mapping, when recorded, has a null RealValue.
		/// </summary>
		[TbcUnidadeMedidaDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
		public void DeleteTbcUnidadeMedida( TbcUnidadeMedida entity ) 
		{
			if ( IsSecure == false && ( AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcUnidadeMedida" ) )
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new TbcUnidadeMedidaDeleteCustomAuthorizationAutoAttribute().Authorize( this );
				if ( result != AuthorizationResult.Allowed ) throw new DomainException( result.ErrorMessage );
				IsSecure = true;
			}

			// The delete reaches the database only when PersistChangeSet calls SaveChanges.
			entity.ApplyChanges( DbContext, null, ChangeOperation.Delete );
		}

    }
}
