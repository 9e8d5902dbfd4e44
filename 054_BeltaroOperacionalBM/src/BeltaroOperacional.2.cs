/*
 * Sets up the Entity Framework context for the operational database. It builds the connection
 * string, and it reads the current user's IdBeltaro, IdGpecon, Filiais and application ids from a
 * security helper that is loaded at run time. Every constructor ends in Initialize, which runs the
 * start-up events, records the calling type and sets the EF options and isolation level. The id
 * properties ask the helper on first use, pass it the headers given at construction and cache the
 * answer in the instance. The add-adjust methods stamp those ids onto Added entities, and the
 * batch methods find their entity set by type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Common;
using System.Configuration;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using EntityFramework.Utilities;
using Beltaro.LinqExtensions;
using System.Diagnostics;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : System.Data.Entity.DbContext
    {


        /// <summary>
        /// Created empty on first access and then reused, so entries added by one caller are seen
        /// by later callers of the same context.
        /// </summary>
        public Dictionary<string, object> BValue
        {
            get
            {
                if (_bValue == null)
                {
                    _bValue = new Dictionary<string, object>();
                }
                return _bValue;
            }
        }

        public bool NoModelViewRules { get; set; }
        public string CallerInstructions { get; set; }
        /// <summary>
        /// Set in StartConfigurations from the stack frame two levels above it.
        /// </summary>
        public string CallerName { get; set; }

        public string ProviderName 
        {
            get
            {
                return "SQLServer";
            }
        }

        /// <summary>
        /// Runs once per AppDomain, before the first instance is created. A null initializer turns
        /// off EF's database creation and migration checks for this context.
        /// </summary>
        static BeltaroOperacional()
        {
            System.Data.Entity.Database.SetInitializer<BeltaroOperacional>(null);

            // The warm-up context below is built only when the DevMode message property is not
            // "true" and a FrameworkAutorizacao connection string is configured.
            if (Tools.ServiceHelper.GetMessageProperty("*DevMode*", new Dictionary<string, string>()) != "true" 
                && ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"] != null)
            {
                // activating EF interactive views and EF .NET warmup
                using (BeltaroOperacional context = new BeltaroOperacional("Name=FrameworkAutorizacao"))
                {
                    InteractiveViewsHelper.SetViewCacheFactory(context, ConfigurationManager.ConnectionStrings["FrameworkAutorizacao"].ConnectionString);
                }
            }
        }

        /// <summary>
        /// With no helper loaded, "connBeltaroOperacional" becomes "Name=connBeltaroOperacional",
        /// which EF resolves as a named entry in the configuration file. Otherwise the helper
        /// builds the string from the headers.
        /// </summary>
        private static string GetConnectionString(string connectionName, Dictionary<string, string> headers)
        {
            if (SecurityHelper == null)
                return "Name=" + connectionName;

            return SecurityHelper.GetConnectionString(connectionName, headers);
        }

        public static ISecurityHelper SecurityHelper
        {
            get
            {
                // Only a non-null result is stored, so while loading fails the lookup runs again
                // on every access.
                if (_securityHelper == null)
                {
                    // when initialization of Helper assembly fails
                    // the _securityHelper is set to null (as default way of ImplementationHelper's behavios)
                    // then, security is deactivated by this way

                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }
        private int[] _filiais = null;
        public int[] Filiais
        {
            get
            {
                // A null answer is not cached, so the helper is asked again on the next read.
                if (_filiais == null && SecurityHelper != null)
                    _filiais = SecurityHelper.GetCurrentUserBrandInfo("connBeltaroOperacional", this._headers);

                return _filiais;
            }
        }
        public int IdBeltaro 
        {
            get
            {
                // Zero is the "not loaded" marker. If the helper reports an empty id, the value
                // stays 0 and every later read calls the helper again.
                if ((_idBeltaro == 0) && (SecurityHelper != null)) 
                {
                    int? _tmpId = SecurityHelper.GetCurrentIdBeltaro("connBeltaroOperacional", this._headers);
                    if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_tmpId))
                        _idBeltaro = _tmpId.Value;
                }

                return _idBeltaro;
            }
        }

        public Guid? ApplicationId
        {
            get
            {
                // A null result leaves the value null, so the next read calls the helper again.
                if (_applicationId == null && SecurityHelper != null)
                {
                    _applicationId = SecurityHelper.GetCurrentApplicationId(_headers);
                }

                return _applicationId;
            }
        }

        public bool IsUserMultiGpecon
        {
            get
            {
                if (_isUserMultiGpecon == null && SecurityHelper != null)
                {
                    _isUserMultiGpecon = SecurityHelper.IsUserMultiGpecon(_headers);
                }

                // Reads as false when there is no helper or the helper returned null.
                return _isUserMultiGpecon ?? false;
            }
        }
        public int IdGpecon
        {
            get
            {
                // Cached the same way as IdBeltaro: 0 means not loaded, and an empty answer leaves
                // it 0.
                if ((_idGpecon == 0) && (SecurityHelper != null))
                {
                    var _tmpId = SecurityHelper.GetCurrentIdGpecon(_headers);
                    if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_tmpId))
                        _idGpecon = _tmpId.Value;
                }

                return _idGpecon;
            }
        }

        private int[] _idGpeconList = null;
        public int[] IdGpeconList
        {
            get
            {
                if (_idGpeconList == null && SecurityHelper != null)
                {
                    _idGpeconList = SecurityHelper.GetCurrentUserGpeconInfo(_headers);
                }
                return _idGpeconList;
            }
        }

        public int IdApp
        {
            get
            {
                // If the helper has no id, the value falls back to 1. With no helper at all it
                // stays 0, and AdjustIdGpeconForAdding then treats the entity like any app other
                // than 1.
                if (_idApp == 0 && SecurityHelper != null) 
                {
                    var _tmpId = SecurityHelper.GetCurrentApplicativeId(_headers);
                    if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_tmpId))
                        _idApp = _tmpId.Value;
                    else
                        _idApp = 1;
                }
                return _idApp;
            }
        }

        private void AdjustIdBeltaroForAdding()
        {
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(IdBeltaro))
            {
                // Every added IBeltaro entity gets the current tenant, replacing any value it
                // already had. ToArray takes a snapshot before the entities are changed.
                foreach (var entry in ChangeTracker.Entries().Where(c => ((c.State == System.Data.Entity.EntityState.Added) && (c.Entity is Beltaro.Tools.IBeltaro))).ToArray())
                {
                    ((Beltaro.Tools.IBeltaro)entry.Entity).ID_BELTARO = IdBeltaro;
                }
            }
        }

        private void AdjustIdGpeconForAdding()
        {
            // Does nothing unless the current IdGpecon is set.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(IdGpecon))
            {
                foreach (var entry in ChangeTracker.Entries().Where(c => ((c.State == System.Data.Entity.EntityState.Added) && (c.Entity is Beltaro.Tools.IGpecon))).ToArray())
                {
                    // When IdApp is 1, every added IGpecon gets the current IdGpecon, overwriting
                    // any value. In any other app, only entities whose ID_GPECON is empty are
                    // filled, so an entity added with group 7 keeps 7.
                    if (IdApp == 1 || Beltaro.Tools.ObjectExtension.IsNullOrEmpty(((Beltaro.Tools.IGpecon)entry.Entity).ID_GPECON))
                    {
                        ((Beltaro.Tools.IGpecon)entry.Entity).ID_GPECON = IdGpecon;
                    }
                }
            }
        }

        /// <summary>
        /// Passed to every security-helper call. It is null for the parameterless constructor.
        /// </summary>
        Dictionary<string, string> _headers = null;
        // Used to enable Code-First migrations.
        public BeltaroOperacional()
            : this("", (Dictionary<string, string>)null)
        { }

        public BeltaroOperacional(Dictionary<string, string> headers)
            : this("", headers)
        { }

        /// <summary>
        /// An empty name falls back to "connBeltaroOperacional". For example, ("", h) resolves the
        /// connection through GetConnectionString and then runs base(...) and Initialize.
        /// </summary>
        public BeltaroOperacional(string connectionString, Dictionary<string, string> headers)
            : this(GetConnectionString(Beltaro.Tools.ObjectExtension.IsNullOrEmpty(connectionString) ? "connBeltaroOperacional" : connectionString, headers))
        {
            // Assigned only after the chained constructor has run Initialize, so start-up events
            // still see null headers.
            this._headers = headers;
        }

        public BeltaroOperacional(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            Initialize();
        }

        /// <summary>
        /// Passing true makes the context own the connection, so disposing the context also
        /// disposes it. The connection string is set on the connection after the base constructor
        /// has run.
        /// </summary>
        private BeltaroOperacional(string connectionString, DbConnection existingConnection)
            : base(existingConnection, true)
        {
            existingConnection.ConnectionString = connectionString;
            Initialize();
        }

        /// <summary>
        /// The provider name picks the ADO.NET factory that creates the connection this context
        /// will own.
        /// </summary>
        public BeltaroOperacional(string connectionString, string providerName)
            : this(connectionString, DbProviderFactories.GetFactory(providerName).CreateConnection())
        {
        }

        private void Initialize()
        {
            ContextStartEvents.Load(this);            
            StartConfigurations();
        }

        private void StartConfigurations()
        {
            // Gives EF an empty logger, so the SQL text it logs is discarded.
            this.Database.Log = s =>
            {
            };

            // Two frames up skips StartConfigurations and Initialize, reaching the constructor
            // code that called Initialize.
            StackFrame stackFrame = new StackFrame(2);
            if (stackFrame != null)
            {
                System.Reflection.MethodBase methodBase = stackFrame.GetMethod();
                if (methodBase != null)
                {
                    // Gives, for example, "Foo(AssemblyName, Version=...)". This depends on the
                    // frame's method having a declaring type.
                    this.CallerName = methodBase.DeclaringType.Name + "(" + methodBase.DeclaringType.Assembly.FullName + ")";
                }
            }

            Configuration.LazyLoadingEnabled = true;
            Configuration.ValidateOnSaveEnabled = true;
            // With automatic detection off, changes to tracked objects are seen only after an
            // explicit DetectChanges call or a state change, such as through Add or Entry.
            Configuration.AutoDetectChangesEnabled = false;

            // Each time this context opens its connection outside a transaction scope it runs this statement, so
            // reads from this context can see rows other transactions have not committed unless a caller changes
            // the isolation level later; a connection opened inside a scope keeps the scope's isolation level. The
            // command goes through EF's command interceptors, as the context's own commands do.
            Beltaro.Tools.DbContextIsolation.ReadUncommittedOnEachOpen(this);
        }
        #region Ajustes

        public List<WarningResult<T>> UpdateAll<T>(IEnumerable<T> entities, List<ForeignKeyCfg> fkCfgs, string[] businessKeys, ScriptEvent scriptEvent, string deletedPropertyName, params Expression<Func<T, object>>[] columns) where T : class
        {
            List<WarningResult<T>> returnValue = null;
            // Expects a property named exactly like the entity type, such as a set property Pedido
            // for type Pedido. If there is none, or it is not an IDbSet<T>, the method does
            // nothing and returns null.
            var manager = Tools.ObjectExtension.GetPropertyValue(this, typeof(T).Name) as IDbSet<T>;

            if (manager != null)
            {
                // Limits the batch update to the listed columns. The other arguments go straight
                // to EFBatchOperation.UpdateAll.
                Action<UpdateSpecification<T>> update = p => p.ColumnsToUpdate(columns);
                returnValue = EFBatchOperation.For(this, manager).UpdateAll(entities, update, fkCfgs, businessKeys, scriptEvent, deletedPropertyName);
            }

            return returnValue;
        }

        public IEnumerable<T> InsertAll<T>(IEnumerable<T> entities) where T : class
        {
            var manager = Tools.ObjectExtension.GetPropertyValue(this, typeof(T).Name) as IDbSet<T>;

            if (manager != null)
                EntityFramework.Utilities.EFBatchOperation.For(this, manager).InsertAll(entities);

            // Returns the same sequence it was given, whether or not a matching set was found.
            return entities;
        }

        public int DeleteAll<T>(Expression<Func<T, bool>> filter) where T : class
        {
            var manager = Tools.ObjectExtension.GetPropertyValue(this, typeof(T).Name) as IDbSet<T>;
            int returnValue = 0;

            // Returns the row count reported by the batch delete, or 0 when no set was found.
            if (manager != null)
                returnValue = EFBatchOperation.For(this, manager).Where(filter).Delete();

            return returnValue;
        }

        public int? CommandTimeout
        {
            get
            {
                // Passes straight through to the underlying ObjectContext. Null means the
                // provider's default timeout.
                return ((IObjectContextAdapter)this).ObjectContext.CommandTimeout;
            }
            set
            {
                ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = value;
            }
        }

        public string[] GetFilteringDisabledList(string entityName)
        {
            string[] returnValue = new string[] { };
            #region CASE STATEMENT

            // The switch has only a default case, so every entity name yields the empty array.
            switch (entityName)
            {

                default:
                    break;
            }

            #endregion
            return returnValue;
        }

        #endregion


        protected override DbEntityValidationResult ValidateEntity(DbEntityEntry entityEntry, IDictionary<object, object> items)
        {
            // Lets validators reached through base.ValidateEntity read this context and the
            // entry's state, for example to tell Added from Modified.
            items.Add("Context", this);
            items.Add("State", entityEntry.State);

            return (base.ValidateEntity(entityEntry, items));
        }

    }
}
