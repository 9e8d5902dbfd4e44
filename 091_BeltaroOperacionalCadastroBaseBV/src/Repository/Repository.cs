/*
 * Base class for the repositories: it provides a lazily built Entity Framework context and two
 * connection-string lookups for raw ADO.NET access. The context is created on first use of
 * DbContext from connectionString and Headers, so both must be set before that point. Later
 * changes to either value do not affect a context that already exists. Creating the context also
 * computes HasGpeconControl, which reads false until DbContext or Database is first accessed.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Configuration;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.CadastroBase.BV.Repository
{
    public class Repository
    {
        public BeltaroOperacional _dbContext;
        public string connectionString;

        public bool _hasGpeconControl;
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        public Dictionary<string, string> Headers { get; set; }

        public Database Database
        {
            get { return DbContext.Database; }
        }

        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);

                    // With lazy loading off, related entities are not fetched on navigation
                    // property access.
                    _dbContext.Configuration.LazyLoadingEnabled = false;

                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // This is true when IdGpecon is positive and either the user is not
                    // multi-Gpecon or IdGpecon differs from IdBeltaro. For example, IdGpecon 5,
                    // IdBeltaro 5 and a multi-Gpecon user give false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
            // An assigned context replaces the built one and skips the setup above, so
            // HasGpeconControl keeps its previous value.
            set { _dbContext = value; }
        }

        #region Métodos da Classe Base

        protected string GetSqlConnection()
        {
            string strConnection = string.Empty;

            // When LocalServiceBus is enabled, the string comes from the application config file.
            // Otherwise it comes from CacheAccessHelper under the same name.
            if (LocalServiceBus.Enabled)
            {
                strConnection = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                strConnection = CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return strConnection;
        }

        protected string GetSqlConnectionPortal()
        {
            string strConnection = string.Empty;

            // Same source selection as GetSqlConnection, but under the frameworkautorizacao name
            // that ObterParametro uses.
            if (LocalServiceBus.Enabled)
            {
                strConnection = ConfigurationManager.ConnectionStrings["frameworkautorizacao"].ConnectionString;
            }
            else
            {
                strConnection = CacheAccessHelper.GetConnectionString("frameworkautorizacao");
            }

            return strConnection;
        }

        #endregion
    }
}
