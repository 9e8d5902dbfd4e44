/*
 * Lazily creates and caches two Entity Framework contexts, one for the administrative and one for
 * the operational environment, each with lazy loading off and a 180-second command timeout. Each
 * Gpecon control flag is computed only when its context is first built by the getter, so it reads
 * false until then. A context assigned through a setter skips that setup. The connection-string
 * helpers read the config file or the cache helper depending on LocalServiceBus.Enabled.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Framework.BV;
using System.Configuration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Repository
{
    public class Repository
    {
        private BeltaroAdministrativo _dbContext;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContextOpl;

        /// <summary>
        /// Stays false until the DbContext getter first builds the context.
        /// </summary>
        private bool _hasGpeconControl;
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        private bool _hasGpeconControlOpl;
        public bool HasGpeconControlOpl
        {
            get { return _hasGpeconControlOpl; }
        }

        /// <summary>
        /// Reading this forces creation of the administrative context, which also sets
        /// HasGpeconControl.
        /// </summary>
        public Database Database
        {
            get { return DbContext.Database; }
        }

        public Database DatabaseOpl
        {
            get { return DbContextOpl.Database; }
        }

        #region ADM

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Built on first access from the ADMINISTRATIVO environment info and reused
                    // afterwards.
                    _dbContext = new BeltaroAdministrativo(BusinessUserServiceHelper.GetEnvironmentInfo(Beltaro.Tools.Constants.TypeEnvironment.ADMINISTRATIVO));
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // The conditional applies to the whole || expression. The flag is true only
                    // when IdGpecon is positive and the user is not both multi-Gpecon and on
                    // IdGpecon equal to IdBeltaro.
                    _hasGpeconControl = _dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro
                        || _dbContext.IdGpecon <= 0 ? false : true;
                }
                return _dbContext;
            }

            // An assigned context is used as given: no timeout, lazy-loading setting or flag
            // computation is applied to it.
            set
            {
                _dbContext = value;
            }
        }

        #endregion ADM

        #region OPL

        protected Operacional.BM.BeltaroOperacional DbContextOpl
        {
            get
            {
                if (_dbContextOpl == null)
                {
                    // Same lazy pattern as the administrative context, using the OPERACIONAL
                    // environment info.
                    _dbContextOpl = new Beltaro.Operacional.BM.BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo(Beltaro.Tools.Constants.TypeEnvironment.OPERACIONAL));
                    _dbContextOpl.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContextOpl).ObjectContext.CommandTimeout = 180;
                    // Same precedence as the administrative flag. Example: IdGpecon 3, IdBeltaro
                    // 7, multi-Gpecon user: left side false, 3 <= 0 false, so the flag is true.
                    _hasGpeconControlOpl = _dbContextOpl.IsUserMultiGpecon && _dbContextOpl.IdGpecon == _dbContextOpl.IdBeltaro ||
                                            _dbContextOpl.IdGpecon <= 0 ? false : true;
                }
                return _dbContextOpl;
            }
            set
            {
                _dbContextOpl = value;
            }
        }

        #endregion OPL

        protected string GetSqlConnection()
        {
            string connectionString = string.Empty;

            // When enabled, the string comes from the application config; otherwise from the cache
            // helper under the same name.
            if (LocalServiceBus.Enabled)
            {
                connectionString = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                connectionString = Beltaro.Business.Tools.CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return connectionString;
        }

        protected string GetSqlConnectionPortal()
        {
            string connectionString = string.Empty;

            if (LocalServiceBus.Enabled)
            {
                connectionString = ConfigurationManager.ConnectionStrings["frameworkautorizacao"].ConnectionString;
            }
            else
            {
                connectionString = Beltaro.Business.Tools.CacheAccessHelper.GetConnectionString("frameworkautorizacao");
            }

            return connectionString;
        }

        /// <summary>
        /// Acts only if a context was created or assigned; the field keeps its reference after
        /// disposal.
        /// </summary>
        public void DbContextDispose()
        {
            if (_dbContext != null)
            {
                _dbContext.Dispose();
            }
        }

        public void DbContextOplDispose()
        {
            if (_dbContextOpl != null)
            {
                _dbContextOpl.Dispose();
            }
        }
    }
}
