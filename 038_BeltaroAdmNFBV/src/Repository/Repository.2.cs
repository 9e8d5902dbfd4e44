/*
 * Base class for the repositories. Each instance owns one administrative and one operational
 * Entity Framework context, each created on first access with lazy loading off and a 180-second
 * command timeout. It also supplies connection strings for raw ADO.NET queries. Derived classes
 * reach the contexts through the protected properties and can null them through the setters to
 * force a new context on the next access.
 */
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Configuration;
using System.Data.SqlClient;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class Repository : IRepositoryBase
    {
        #region Variáveis
        BeltaroAdministrativo _dbContext;
        BeltaroOperacional _dbContextOpl;

        /// <summary>
        /// Set only when the matching context is built, so it reads false until DbContext or
        /// DbContextOpl has been accessed.
        /// </summary>
        bool _hasGpeconControl;
        bool _hasGpeconControlOpl;
        #endregion

        #region Propriedades
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        public bool HasGpeconControlOpl
        {
            get
            {
                return _hasGpeconControlOpl;
            }
        }

        /// <summary>
        /// Obtém o Database do DbContext
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                // Reading this creates the context if it does not exist yet.
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Obtém o Database do DbContextOperacional
        /// </summary>
        public System.Data.Entity.Database DatabaseOpl
        {
            get
            {
                return DbContextOpl.Database;
            }
        }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroAdministrativo(BusinessUserServiceHelper.GetEnvironmentInfo((int)EnumContext.Administrativo));
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    _dbContext.ObjectContext().CommandTimeout = 180;
                    // True when the user is not multi-group or the group id differs from the
                    // tenant id, and only when the group id is positive. Example: a multi-group
                    // user with IdGpecon 5 and IdBeltaro 5 gives false; IdGpecon 5 with IdBeltaro
                    // 3 gives true; IdGpecon 0 always gives false.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon == false || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }

            // Assigning does not dispose the previous context, so callers that replace or clear it
            // must dispose it themselves when needed.
            set
            {
                _dbContext = value;
            }
        }

        protected BeltaroOperacional DbContextOpl
        {
            get
            {
                if (_dbContextOpl == null)
                {
                    _dbContextOpl = new BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo((int)EnumContext.Operacional));
                    _dbContextOpl.Configuration.LazyLoadingEnabled = false;
                    _dbContextOpl.ObjectContext().CommandTimeout = 180;
                    _hasGpeconControlOpl = (_dbContextOpl.IsUserMultiGpecon == false || _dbContextOpl.IdGpecon != _dbContextOpl.IdBeltaro) && _dbContextOpl.IdGpecon > 0;
                }

                return _dbContextOpl;
            }

            set
            {
                _dbContextOpl = value;
            }
        }

        #endregion

        protected string GetSqlConnection()
        {
            string connectionString = string.Empty;

            // With the local service bus enabled, the string comes from the application config
            // file; otherwise it is read through CacheAccessHelper under the same name.
            if (LocalServiceBus.Enabled)
            {
                connectionString = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                connectionString = CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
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
                connectionString = CacheAccessHelper.GetConnectionString("frameworkautorizacao");
            }

            return connectionString;
        }

        /// <summary>
        /// Realiza a liberação do dbcontext
        /// </summary>
        public void DbContextDispose()
        {
            // Does nothing when no context exists yet, and clearing the field lets the getter
            // build a new one later.
            _dbContext?.Dispose();
            _dbContext = null;
        }

        /// <summary>
        /// Realiza a liberação do dbcontext
        /// </summary>
        public void DbContextOplDispose()
        {
            _dbContextOpl?.Dispose();
            _dbContextOpl = null;
        }
    }
}
