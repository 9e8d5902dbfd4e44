/*
 * Gives lazily created access to two Entity Framework contexts, one administrative and one
 * operational. Each is built from environment info on first use, with lazy loading off and a
 * 180-second command timeout. The Gpecon control flags are set only while the matching context is
 * being created. HasGpeconControl and HasGpeconControlOpl therefore read false until DbContextAdm
 * or DbContextOpl, directly or through Database or DatabaseOpl, has been accessed.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using System.Data.Entity;

namespace Beltaro.Operacional.PedidoLoja.BV.Repository
{
    public class Repository
    {
        private BeltaroAdministrativo _dbContext;
        private BeltaroOperacional _dbContextOpl;
        private bool _hasGpeconControl;
        private bool _hasGpeconControlOpl;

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
            get { return DbContextAdm.Database; }
        }

        public Database DatabaseOpl
        {
            get { return DbContextOpl.Database; }
        }

        protected BeltaroAdministrativo DbContextAdm
        {
            get
            {
                // Created once per Repository instance and then reused. A context assigned through
                // the setter skips this block, so the control flag keeps whatever value it had
                // before.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroAdministrativo(BusinessUserServiceHelper.GetEnvironmentInfo(2, null));
                    // With lazy loading off, related entities are not fetched on navigation and
                    // must be loaded explicitly in the query, for example with Include.
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContextAdm).ObjectContext.CommandTimeout = 180;
            // Control applies only with a positive IdGpecon, and then only when the user is not
            // multi-group or the group differs from IdBeltaro.
            _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
       }

                return _dbContext;
            }
            set
            {
                _dbContext = value;
            }
        }

        protected BeltaroOperacional DbContextOpl
        {
            get
            {
                // Same lazy, create-once pattern as DbContextAdm, but with environment info
                // requested using 3 instead of 2. Setting a context here likewise leaves
                // _hasGpeconControlOpl untouched.
                if (_dbContextOpl == null)
                {
                    _dbContextOpl = new BM.BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo(3, null));
                    _dbContextOpl.Configuration.LazyLoadingEnabled = false;
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContextOpl).ObjectContext.CommandTimeout = 180;

            // Same rule as the administrative flag, evaluated against the operational context's
            // own IdGpecon and IdBeltaro.
            _hasGpeconControlOpl = (!_dbContextOpl.IsUserMultiGpecon || _dbContextOpl.IdGpecon != _dbContextOpl.IdBeltaro) && _dbContextOpl.IdGpecon > 0;
       }

                return _dbContextOpl;
            }
            set
            {
                _dbContextOpl = value;
            }
        }
    }
}
