/*
 * Holds the Entity Framework context for the operational database, which is created on first use.
 * It also resolves the operational connection string for code that opens its own SQL connection.
 * connectionString and Headers are read only when the context is first built, so they must be set
 * before the first access. HasGpeconControl is computed at that same moment and reads false until
 * then.
 */
namespace Beltaro.CadastroBase.BV.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq.Expressions;
    using Beltaro.Operacional.BM;
    using Entities = System.Data.Entity;
    using Interface = Operacional.ClienteVarejo.BV.Repository.Interfaces;
    using Tools = Beltaro.Tools;
    using System.Configuration;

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
        #region ### DATABASE ###
        public Entities.Database Database
        {
            get { return DbContextOperacional.Database; }
        }
        protected BeltaroOperacional DbContextOperacional
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 3 * 60;

                    // Example: a multi-Gpecon user with IdGpecon 5 and IdBeltaro 5 gives false.
                    // The same user with IdBeltaro 1 gives true. IdGpecon 0 gives false whatever
                    // the other values are.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
            // Assigning null drops the cached context, so the next read builds a new one and
            // recomputes the Gpecon flag.
            set { _dbContext = value; }
        }
        #endregion


        protected string GetSqlConnectionOperacional()
        {
            var conn = String.Empty;

            if (Tools.LocalServiceBus.Enabled)
            {
                // Throws when the connBeltaroOperacional entry is absent from the configuration
                // file.
                conn = System.Configuration.ConfigurationManager.ConnectionStrings["connBeltaroOperacional"].ConnectionString;

            }
            else
            {
                conn = Business.Tools.CacheAccessHelper.GetConnectionString("connBeltaroOperacional");
            }

            return conn;
        }
    }
}
