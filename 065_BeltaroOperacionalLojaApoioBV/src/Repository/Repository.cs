/*
 * Holds the repository's Entity Framework context for the BeltaroOperacional model. The context is
 * built lazily on the first read of DbContextOpl or DatabaseOpl and kept in _dbContextOpl until
 * something assigns over it. The build step also sets HasGpeconControlOpl from the new context's
 * group ids, so that flag only has meaning after the context has been read once.
 */
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
#region Legado
using System.Data.Objects;
#endregion
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Configuration;
using System.Linq.Expressions;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Apoio.BV.Repository
{
    public partial class Repository
    {
        public System.Data.Entity.Database DatabaseOpl
        {
            get
            {
                // Reading Database goes through the DbContextOpl getter, so this builds the
                // context on first use.
                return this.DbContextOpl.Database;
            }
        }

        protected BeltaroOperacional DbContextOpl
        {
            get
            {
                // Only this branch sets the Opl flag. Example: IdGpecon 7 for a user who is not
                // multi-group gives true; IdGpecon 7 equal to IdBeltaro for a multi-group user
                // gives false; IdGpecon 0 gives false.
                if (this._dbContextOpl == null)
                {
                    this._dbContextOpl = new Beltaro.Operacional.BM.BeltaroOperacional(BusinessUserServiceHelper.GetEnvironmentInfo(3, null));

                    // With lazy loading off, navigation properties stay empty unless a query loads
                    // them explicitly. The command timeout of 180 is in seconds.
                    this._dbContextOpl.Configuration.LazyLoadingEnabled = false;
                    ((IObjectContextAdapter)this._dbContextOpl).ObjectContext.CommandTimeout = 180;
                    // Control is off when the group id is zero or less, or when a multi-group user
                    // has IdGpecon equal to IdBeltaro; in every other case it is on.
                    this._hasGpeconControlOpl = (this._dbContextOpl.IsUserMultiGpecon && this._dbContextOpl.IdGpecon == this._dbContextOpl.IdBeltaro) || this._dbContextOpl.IdGpecon <= 0 ? false : true;
                }

                return this._dbContextOpl;
            }
            set
            {
                // Assigning does not recompute HasGpeconControlOpl. Setting null makes the next
                // read build and configure a fresh context.
                this._dbContextOpl = value;
            }
        }
        private BeltaroOperacional _dbContextOpl = null;

        public bool HasGpeconControl { get { return this._hasGpeconControl; } }
        private bool _hasGpeconControl = false;

        public bool HasGpeconControlOpl { get { return this._hasGpeconControlOpl; } }
        private bool _hasGpeconControlOpl = false;

    }
}
