using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Framework.BV.Parametro
{
    /// <summary>
    /// Reads the parameter values (TCS_PARAMETRO_VALOR) on the operational database of the caller given by the
    /// headers (BusinessUserServiceHelper.GetEnvironmentInfo).
    /// </summary>
    public partial class ParametroDomainService : DomainService
    {
        ParametroContext _dbContext;

        public Dictionary<string, string> Headers { get; set; }

        public bool IsSecure { get; set; }

        public ParametroDomainService(Dictionary<string, string> headers)
        {
            Headers = headers;
        }

        protected ParametroContext DbContext
        {
            get { return _dbContext ?? (_dbContext = new ParametroContext(ParametroContext.ConnectionValores, Headers)); }
        }

        /// <summary>The database of the service's context, for commands outside the model.</summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        [Query]
        public IQueryable<TcsParametroValor> GetTcsParametroValor()
        {
            return DbContext.TCS_PARAMETRO_VALOR;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _dbContext != null)
            {
                _dbContext.Dispose();
                _dbContext = null;
            }
            base.Dispose(disposing);
        }
    }
}
