using Beltaro.Administrativo.BM;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Transactions;

namespace Beltaro.Opl.Estoque.Inventario.BV.Repository
{
    /// <summary>
    /// Respositorio base (Herança dos respositóros dos subdomínios)
    /// </summary>
    public class Repository
    {
        #region [Atributos]

        /// <summary>
        /// Entity Framework - contexto operacional
        /// </summary>
        public BeltaroOperacional _dbContext;

        /// <summary>
        /// Entity Framework - contexto administrativo
        /// </summary>
        public BeltaroAdministrativo _dbContextAdm;

        #region [Private]

        /// <summary>
        /// String de conexão
        /// </summary>
        public string connectionString;

        /// <summary>
        /// Informa se trabalha em gpecon de suporte
        /// </summary>
        public bool _hasGpeconControl;

        /// <summary>
        /// Entity Framework - contexto operacional
        /// </summary>
        private BeltaroOperacional _dbContextOpl;

        /// <summary>
        /// Holds the gpecon flag computed for the oplistas context. It is only set when
        /// DbContextOpl is first created.
        /// </summary>
        private bool _hasGpeconControlOpl;

        #endregion
        #endregion

        #region [Propriedades]

        #region [Públic]

        /// <summary>
        /// Informa se trabalha em gpecon de suporte
        /// </summary>
        public bool HasGpeconControl => _hasGpeconControl;

        /// <summary>
        /// Headers para requisição (Ex.: TenantId, IdAplicação)
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Database
        /// </summary>
        public Database Database { get => DbContext.Database; }

        /// <summary>
        /// Informa se trabalha em gpecon de suporte
        /// </summary>
        public bool HasGpeconControlOpl => _hasGpeconControlOpl;

        /// <summary>
        /// Database
        /// </summary>
        public Database DatabaseOpl { get => DbContextOpl.Database; }

        #endregion

        #region [Protect]

        /// <summary>
        /// Repository operacional
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            // Created on first access with the connectionString and Headers values current at that
            // time, without lazy loading, and with a 180-second command timeout.
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Same rule as for every context: there must be a positive IdGpecon, and for a
                    // multi-gpecon user it must differ from IdBeltaro.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon != _dbContext.IdBeltaro || !_dbContext.IsUserMultiGpecon) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Repository administrativo
        /// </summary>
        protected BeltaroAdministrativo DbContextAdm
        {
            get
            {
                if (_dbContextAdm == null)
                {
                    // Built from environment info 2, so it does not use connectionString or
                    // Headers.
                    _dbContextAdm = new BeltaroAdministrativo(BusinessUserServiceHelper.GetEnvironmentInfo(2));
                    _dbContextAdm.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContextAdm).ObjectContext.CommandTimeout = 180;
                    // The flag is refreshed only if the operational context already exists.
                    // Otherwise it keeps its current value until DbContext is created.
                    if (_dbContext != null)
                        _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon != _dbContext.IdBeltaro || !_dbContext.IsUserMultiGpecon) && _dbContext.IdGpecon > 0;
                }

                return _dbContextAdm;
            }

            // An injected context skips the setup in the getter, so no timeout, lazy-loading
            // setting or gpecon flag is applied to it.
            set
            {
                _dbContextAdm = value;
            }
        }

        /// <summary>
        /// Repository oplistas
        /// </summary>
        protected BeltaroOperacional DbContextOpl
        {
            get
            {
                if (_dbContextOpl == null)
                {
                    // Built from environment info 3. All the queries shown in these repositories
                    // go through this context.
                    _dbContextOpl = new BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo(3));
                    _dbContextOpl.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContextOpl).ObjectContext.CommandTimeout = 180;
                    // Stored apart from _hasGpeconControl, so the two flags can differ when their
                    // contexts differ.
                    _hasGpeconControlOpl = (_dbContextOpl.IsUserMultiGpecon && _dbContextOpl.IdGpecon != _dbContextOpl.IdBeltaro || !_dbContextOpl.IsUserMultiGpecon) && _dbContextOpl.IdGpecon > 0;
                }

                return _dbContextOpl;
            }

            // An injected context leaves HasGpeconControlOpl unchanged.
            set
            {
                _dbContextOpl = value;
            }
        }
        #endregion
        #endregion
    }
}
