using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using BM = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    /// <summary>
    /// RepositoryBase
    /// </summary>
    public class RepositoryBase
    {
        public BM.BeltaroOperacional _dbContext;
        private BM.BeltaroOperacional bm = new BM.BeltaroOperacional();
        private string connectionString;
        private bool _hasGpeconControl { get; set; }

        /// <summary>
        /// Has Gpecon Contro
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Headers
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Database
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// DbContext
        /// </summary>
        protected BM.BeltaroOperacional DbContext
        {
            get
            {
                // The context is created on first access only, with the connection string and
                // Headers current at that moment; later changes to Headers do not reach an
                // existing context.
                if (_dbContext == null)
                {
                    _dbContext = new BM.BeltaroOperacional(connectionString, Headers);
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control holds only for a positive IdGpecon, and for a multi-gpecon
                    // user only when IdGpecon differs from IdBeltaro. The flag stays false until
                    // DbContext is first read.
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
        /// Construtor
        /// </summary>
        public RepositoryBase()
        {

        }
    }
}
