/*
 * Builds the administrative database context on the first read of DbContext, using
 * connectionString and Headers. That first read also turns off lazy loading, sets a 180-second
 * command timeout and fixes HasGpeconControl, which reads false before it. Later reads return the
 * same cached context until it is replaced.
 */
namespace Beltaro.CadastroBase.BV.Repository
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq.Expressions;
    using Beltaro.Administrativo.BM;
    using Entities = System.Data.Entity;

    public class RepositoryBase
    {
        public BeltaroAdministrativo _dbContext;
        BeltaroAdministrativo bm = new BeltaroAdministrativo();
        private string connectionString;

        private bool _hasGpeconControl;
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        public Dictionary<string, string> Headers { get; set; }

        public Entities.Database Database
        {
            get { return DbContext.Database; }
        }

        protected BeltaroAdministrativo DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroAdministrativo(connectionString, Headers);
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 3 * 60;

                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
                }
                return _dbContext;
            }
            // Setting null discards the cached context; the next read rebuilds it and recomputes
            // HasGpeconControl.
            set { _dbContext = value; }
        }
    }
}
