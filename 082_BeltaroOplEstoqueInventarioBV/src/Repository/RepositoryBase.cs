namespace Beltaro.Opl.Estoque.Inventario.BV.Repository
{
    using Beltaro.Operacional.BM;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// Base repostiory
    /// </summary>
    public class RepositoryBase
    {
        /// <summary>
        /// Entity contexto BM
        /// </summary>
        public BeltaroOperacional _dbContext;

        #region [Private]

        /// <summary>
        /// BM operacional
        /// </summary>
        private BeltaroOperacional bm = new BeltaroOperacional();

        /// <summary>
        /// String de conexão
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Informa se trabalha em gpecon de suporte
        /// </summary>
        private bool _hasGpeconControl;
        #endregion

        #region [Public]

        /// <summary>
        /// Informa se trabalha em gpecon de suporte
        /// </summary>
        public bool HasGpeconControl => _hasGpeconControl;

        /// <summary>
        /// Headers da requisição
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Database
        /// </summary>
        public Database Database { get => DbContext.Database; }
        #endregion

        #region [Protected]

        /// <summary>
        /// Repository bm
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            // The context is created on first access with the connection string and the Headers
            // current at that moment. Headers set later do not reach an existing context.
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control holds when the user is not multi-gpecon, or is multi-gpecon
                    // with a gpecon that differs from IdBeltaro. In either case IdGpecon must be
                    // above zero.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon != _dbContext.IdBeltaro || !_dbContext.IsUserMultiGpecon) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }

            // Assigning a context skips the initialisation in the getter, so HasGpeconControl
            // keeps its previous value.
            set
            {
                _dbContext = value;
            }
        }
        #endregion
    }
}
