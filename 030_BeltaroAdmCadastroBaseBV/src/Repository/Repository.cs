namespace Beltaro.Adm.CadastroBase.BV.Repository
{
    #region Usings

    using System.Data.Entity;
    using System.Data.SqlClient;
    using Beltaro.Administrativo.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Framework.BV;
    #endregion

    /// <summary>
    /// Base for repositories that need the administrative and operational databases; each context
    /// is created on first use and then reused until reset.
    /// </summary>
    public class Repository
    {
        #region Private Constants
        /// <summary>
        /// Timeout padrão dos comandos;
        /// </summary>
        private const int _defaultCommandTimeout = 180;

        /// <summary>
        /// Identificador do banco ADM;
        /// </summary>
        private const int _idDatabaseAdministrativo = 2;

        /// <summary>
        /// Identificador do banco OPL;
        /// </summary>
        private const int _idDatabaseOperacional = 3;
        #endregion Private Constants

        #region Private Members
        /// <summary>
        /// Consulta ADM;
        /// </summary>
        private BeltaroAdministrativo _dbContext;

        /// <summary>
        /// Consulta OPL;
        /// </summary>
        private BeltaroOperacional _dbContextOpl;

        /// <summary>
        /// Indica se o fonte já inicializou o bairro com permissão do usuario logado para ADM;
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Indica se o fonte já inicializou o bairro com permissão do usuario logado para OPL;
        /// </summary>
        private bool _hasGpeconControlOpl;
        #endregion Private Members

        #region Public Members

        /// <summary>
        /// Representa um valor que indica se o fonte preenche o gpecon/id_base com bairro com permissão do usuario logado;
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                // Only meaningful after DbContextAdm has been read once; before that it is false.
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Representa um valor que indica se o fonte preenche o gpecon/id_base com bairro com permissão do usuario logado;
        /// </summary>
        public bool HasGpeconControlOpl
        {
            get
            {
                // Only meaningful after DbContextOpl has been read once; before that it is false.
                return _hasGpeconControlOpl;
            }
        }

        /// <summary>
        /// Database property;
        /// </summary>
        public Database Database
        {
            get
            {
                // Reading this creates the administrative context if it does not exist yet.
                return DbContextAdm.Database;
            }
        }

        /// <summary>
        /// Database property OPL;
        /// </summary>
        public Database DatabaseOpl
        {
            get
            {
                return DbContextOpl.Database;
            }
        }
        #endregion Public Members

        #region Protected Members

        /// <summary>
        /// DbContextAdm property;
        /// </summary>
        protected BeltaroAdministrativo DbContextAdm
        {
            get
            {
                // The context and both control flags are computed once; assigning null through the
                // setter makes the next read build a fresh context.
                if (_dbContext != null) return _dbContext;
                _dbContext = new BeltaroAdministrativo(BusinessUserServiceHelper.GetEnvironmentInfo(_idDatabaseAdministrativo));
                _dbContext.Configuration.LazyLoadingEnabled = false;
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = _defaultCommandTimeout;

                // Control applies when the user is not multi-gpecon, or when the current gpecon
                // differs from IdBeltaro.
                _hasGpeconControl = !_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro;
                // An IdGpecon of zero or below always disables control, whatever the line above
                // decided.
                _hasGpeconControl = _hasGpeconControl && _dbContext.IdGpecon > 0;

                return _dbContext;
            }

            set { _dbContext = value; }
        }

        protected BeltaroOperacional DbContextOpl
        {
            get
            {
                if (_dbContextOpl != null) return _dbContextOpl;
                _dbContextOpl = new BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo(_idDatabaseOperacional));
                _dbContextOpl.Configuration.LazyLoadingEnabled = false;
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContextOpl).ObjectContext.CommandTimeout = _defaultCommandTimeout;

                // Same rule as the administrative flag, evaluated against the operational context.
                _hasGpeconControlOpl = !_dbContextOpl.IsUserMultiGpecon || _dbContextOpl.IdGpecon != _dbContextOpl.IdBeltaro;
                _hasGpeconControlOpl = _hasGpeconControlOpl && _dbContextOpl.IdGpecon > 0;

                return _dbContextOpl;
            }
            // Setting null lets the getter rebuild the context and recompute HasGpeconControlOpl.
            set { _dbContextOpl = value; }
        }
        #endregion
    } // Repository
}
