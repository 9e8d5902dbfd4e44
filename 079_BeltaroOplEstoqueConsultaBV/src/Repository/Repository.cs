/*
 * Base class for the repositories. It holds two lazily created Entity Framework contexts, one
 * administrative and one operational, and a connection-string lookup for plain ADO.NET access.
 * Each context is built and configured on the first read of its property, and that is when its
 * Gpecon-control flag is computed for the matching Has property to expose.
 */
using Beltaro.Operacional.BM; 
using System.Data.Entity;
using Beltaro.Administrativo.BM;
using Beltaro.Framework.BV;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using System.Configuration;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository
{
    public class Repository
    {
        private BeltaroAdministrativo _dbContext;
        private BeltaroOperacional _dbContextOpl;
        private bool _hasGpeconControl;
        private bool _hasGpeconControlOpl;


        /// <summary>
        /// Reads false until DbContext has been read once, because the flag is only computed when
        /// the getter creates the context. Assigning the context through the setter does not
        /// compute it.
        /// </summary>
        public bool HasGpeconControl
        {
            get { return _hasGpeconControl; }
        }

        public bool HasGpeconControlOpl
        {
            get { return _hasGpeconControlOpl; }
        }

        public Database Database
        {
            get { return DbContext.Database; }
        }
        public Database DatabaseOpl
        {
            get { return DbContextOpl.Database; }
        }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroAdministrativo(BusinessUserServiceHelper.GetEnvironmentInfo(DatabaseType.Administrativo));
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    // CommandTimeout is in seconds, so queries may run up to 25 minutes before
                    // timing out.
                    _dbContext.ObjectContext().CommandTimeout = 1500;

                    // True when IdGpecon is positive and the user is either not multi-Gpecon or
                    // has an IdGpecon different from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro)
                        && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
            set { _dbContext = value; }
        }

         protected BeltaroOperacional DbContextOpl
         {
            get
            {
                if (_dbContextOpl == null)
                {
                    _dbContextOpl = new BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo(DatabaseType.Operacional));
                    _dbContextOpl.Configuration.LazyLoadingEnabled = false;
                    _dbContextOpl.ObjectContext().CommandTimeout = 1500;

                    // Example: with IsUserMultiGpecon true and IdGpecon and IdBeltaro both 5, the
                    // flag is false. With IdGpecon 7 it is true. An IdGpecon of 0 makes it false
                    // in every case.
                    _hasGpeconControlOpl = (!_dbContextOpl.IsUserMultiGpecon || _dbContextOpl.IdGpecon != _dbContextOpl.IdBeltaro)
                        && _dbContextOpl.IdGpecon > 0;
                }

                return _dbContextOpl;
            }
            set { _dbContextOpl = value; }
        }

        protected string GetSqlConnection()
        {
            string SqlConnect = string.Empty;

            // Both branches look up the same connection name. In the local branch, a missing
            // configuration entry makes the indexer return null, so reading ConnectionString
            // throws.
            if (LocalServiceBus.Enabled) //Local
            {
                SqlConnect = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                SqlConnect = CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return SqlConnect;
        }
    }
}
