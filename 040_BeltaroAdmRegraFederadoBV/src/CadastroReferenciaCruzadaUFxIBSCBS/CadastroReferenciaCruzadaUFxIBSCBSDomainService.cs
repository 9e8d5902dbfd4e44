/*
 * Holds the state shared by the other parts of this domain service: the connection string,
 * headers, data context, key-mapping flag and list, and transaction scope. The DbContext getter
 * creates the context on first use when none was injected, and computes the HasGpeconControl flag
 * once. Initialize runs once per instance; it sets the authorization context and turns off proxy
 * creation. SaveEntities turns key mapping on around a Submit call and returns the collected
 * mappings. InvokeSaveChanges is the single save point for both Submit and SaveCustomChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.ServiceModel;
using System.Reflection;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;

#region 'CadastroReferenciaCruzadaUFxIBSCBSDomainService'

namespace Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewCadastroReferenciaCruzadaUFxIBSCBSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class CadastroReferenciaCruzadaUFxIBSCBSDomainService : DomainService, IDataServiceContext
	{
		private bool _isInitialized;
		private string connectionString;
		private static ISecurityHelper _securityHelper;
		private bool _hasGpeconControl;
		private bool _gpeconControlComputed;
		private BeltaroFederado _dbContext;

		public bool IsSecure	{ get; set; }	
		public Dictionary<string,string> Headers { get; set; }

		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };
		/// <summary>
		/// On only while SaveEntities' Submit call runs. Submit reads it to decide whether to
		/// capture keys.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// The same list instance is cleared and refilled on each SaveEntities call and returned to
		/// the caller.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Created by PersistChangeSet and disposed and nulled in Submit's finally block.
		/// </summary>
		private TransactionScope transactionScope = null;


		/// <summary>
		/// Static, so one helper is shared by every instance. Any failure while resolving it is
		/// swallowed and leaves null, so each later access tries again.
		/// </summary>
		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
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
			// Reading DbContext here creates the context, and computes the flag, if that has not
			// happened yet.
			get { return DbContext != null && _hasGpeconControl; }
		}

		protected BeltaroFederado DbContext
		{
			get
			{
				// A context injected through the constructor is used as is. The 180-second command
				// timeout applies only to a context created here.
				if (_dbContext == null)
				{
					_dbContext = new BeltaroFederado(this.connectionString, this.Headers);
					((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
				}
				if (!_gpeconControlComputed)
				{
					// The flag is computed once, on first access to the context. It is true when
					// IdGpecon is positive and either the user is not multi-Gpecon or IdGpecon
					// differs from IdBeltaro.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
					_gpeconControlComputed = true;
				}
				return _dbContext;
			}
		}

		#region 'ServiceMetaDataQuery'

		// Gets the full name of the model's assembly (Entity Framework).
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroFederado).Assembly.FullName;
		}

		public System.Data.Entity.Database Database
		{
			get { return DbContext.Database; }
		}

		#endregion 'ServiceMetaDataQuery'

		#region 'Constructors'

		/// <summary>
		/// An empty connection string is passed to BeltaroFederado, which decides the default
		/// connection.
		/// </summary>
		public CadastroReferenciaCruzadaUFxIBSCBSDomainService() : this("", null, null) { }
		/// <summary>
		/// The shorter constructors all chain into the three-argument one, with an empty connection
		/// string or null where a value is not supplied.
		/// </summary>
		public CadastroReferenciaCruzadaUFxIBSCBSDomainService(string connectionString) : this(connectionString, null, null) { }
		public CadastroReferenciaCruzadaUFxIBSCBSDomainService(Dictionary<string,string> headers) : this("", null, headers) { }
		public CadastroReferenciaCruzadaUFxIBSCBSDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

		public CadastroReferenciaCruzadaUFxIBSCBSDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			// A null dataContext leaves creation to the DbContext getter.
			this._dbContext = dataContext;
		}

		#endregion 'Constructors'

		#region 'Methods'

		#region 'General Support Methods'

		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return this.SaveEntities(changeSetEntries, true);
		}

		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty list returns null rather than an empty mapping list.
			if (changeSetEntries.Count == 0)
				return null;		
			this.Initialize();
			// Stale mappings from a previous call are cleared before Submit adds new ones.
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		#endregion 'General Support Methods'

		#region 'Service Life Cycle'

		protected override int Count<T>(IQueryable<T> query)
		{
			// Runs the count against the query provider directly.
			return query.Count();
		}

		public override void Initialize(DomainServiceContext context)
		{
			// The guard makes repeated calls a no-op. Accessing DbContext here also creates the
			// context, which then returns plain entity types because proxy creation is disabled.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				base.AuthorizationContext = this.CreateAuthorizationContext();
				((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				this._isInitialized = true;
			}
		}

		#endregion 'Service Life Cycle'

		#region 'Current ChangeSet'

		private ChangeSet currentChangeSet = null;

		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		#endregion 'Current ChangeSet'

		#region 'Save Support'

		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
				// With no context created or injected, nothing is saved and true is still
				// returned.
				if (this._dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				// Any save failure becomes a DomainException whose message starts with "Fail by
				// saving data:".
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// An injected context is disposed here as well as one created by this service.
				if (_dbContext != null)
				{
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion 'Save Support'

		#region 'EDM Helper Methods'

		[Ignore]
		public BeltaroFederado GetEDM()
		{
			return this.DbContext;
		}

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Staging goes through DbContext, creating it if needed. The change is written by the
			// next InvokeSaveChanges.
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
		}

		#endregion 'EDM Helper Methods'

		#region 'Session Support'

		private int CurrentIdBeltaro(string connection)
		{
			// Returns 0 when no security helper was resolved, or when the helper returns null.
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}

		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}

		private int[] CurrentIdFiliais()
		{
			// Returns an empty array when there is no helper or it returns null, so callers never
			// get null.
			if (SecurityHelper.IsNull()) return new int[] { };
			return SecurityHelper.GetCurrentUserBrandInfo(this.Headers) ?? new int[] { };
		}

		#endregion 'Session Support'
		#endregion 'Methods'
	}
}

#endregion 'CadastroReferenciaCruzadaUFxIBSCBSDomainService'
