using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.ArtigoPreco.BV.Repository
{
    public class Repository
    {
        public BeltaroOperacional _dbContext;
        public string connectionString;
        public bool _hasGpeconControl = false;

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

        /// <summary>
        /// The context is created on first use and kept for the life of the repository. Lazy
        /// loading is off, and commands time out after 180 seconds.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on only when IdGpecon is positive and either the user is
                    // not multi-gpecon or IdGpecon differs from IdBeltaro. HasGpeconControl stays
                    // false until DbContext has been read at least once.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
            set
            {
                _dbContext = value;
            }
        }
        /// <summary>
        /// Reads the connection string named connBeltaroOperacional from the application config
        /// when LocalServiceBus is enabled, and from CacheAccessHelper otherwise.
        /// </summary>
        protected string GetSqlConnection(){

            string strDatabase = string.Empty;

            if (LocalServiceBus.Enabled)
            {
                strDatabase = ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;
            }
            else
            {
                strDatabase = CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return strDatabase;
        }
    }

}
