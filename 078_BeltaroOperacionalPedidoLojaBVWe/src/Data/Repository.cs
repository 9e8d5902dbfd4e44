using Beltaro.Administrativo.BM;
using Beltaro.Framework.BV;
using System.Data.Entity;
using System.Data.SqlClient;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data
{
    /// <summary>
    /// Classe base para todos os data repositories relacionados com o Framework Beltaro.Administrativo.BM.
    /// </summary>
    public class Repository
    {
		#region Atributos - Private

        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext = null;
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContextOpl = null;
        private bool _hasGpeconControl;
        private bool _hasGpeconControlOpl;

        #endregion

		#region Atributos - Protected

        /// <summary>
        /// Propriedade somente get para detectar se controle GPECON está em operação.
        /// </summary>
        public bool HasGpeconControl { get { return _hasGpeconControl; } }

        /// <summary>
        /// Propriedade somente get para detectar se controle GPECON está em operação.        
        /// </summary>
        public bool HasGpeconControlOpl { get { return _hasGpeconControlOpl; } }

        /// <summary>
        /// Propriedade somente get para conexão Entity Framework
        /// </summary>
        public Database Database { get { return this.DbContext.Database; } }

        /// <summary>
        /// Propriedade somente get para conexão Entity Framework
        /// </summary>
        public Database DatabaseOpl { get { return this.DbContextOpl.Database; } }

		#endregion
		
		#region Propriedades - Protected
		
        protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
        {
            get
            {
                // The context opens on first use and is reused afterwards. Until then
                // HasGpeconControl stays false, so read DbContext before relying on it.
                if (_dbContext == null)
                {
                    _dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(BusinessUserServiceHelper.GetEnvironmentInfo(AppLinkedOption.Administrativo));
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    // Every query on this context may run for up to 180 seconds before timing out.
                    _dbContext.Database.CommandTimeout = 180;

                    // Control applies only when IdGpecon is positive, and either the user is not
                    // multi-group or the selected group differs from IdBeltaro. Example:
                    // multi-group user with IdGpecon 5 and IdBeltaro 5 gives false; IdGpecon 7
                    // gives true.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
            set
            {
                // An assigned context is used as given: its timeout and lazy loading are not set
                // and the control flag is not recalculated.
                _dbContext = value;
            }
        }

        protected Beltaro.Operacional.BM.BeltaroOperacional DbContextOpl
        {
            get
            {
                if (_dbContextOpl == null)
                {
                    _dbContextOpl = new Beltaro.Operacional.BM.BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo(AppLinkedOption.Operacional));
                    _dbContextOpl.Configuration.LazyLoadingEnabled = false;
                    _dbContextOpl.Database.CommandTimeout = 180;

                    // Same rule as the administrative context, evaluated against the operational
                    // database values.
                    _hasGpeconControlOpl = (!_dbContextOpl.IsUserMultiGpecon || _dbContextOpl.IdGpecon != _dbContextOpl.IdBeltaro) && _dbContextOpl.IdGpecon > 0;
                }

                return _dbContextOpl;
            }
            set
            {
                // An assigned context skips the setup and leaves HasGpeconControlOpl unchanged.
                _dbContextOpl = value;
            }
        }

		
		#endregion
    }

}
