/*
 * Maps the rows of LX_TCS.TCS_PARAMETRO_AUTORIZACAO and serves them through a domain service
 * query. The service builds its ParametroContext on the first read of DbContext, on the
 * authorization connection resolved for the Headers it holds at that moment, and disposes the
 * context along with itself.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Framework.BV.Parametro;

namespace Beltaro.Framework.BV.ParametroAutorizacao
{
    /// <summary>
    /// Definition of a system parameter: its title (the name callers look it up by) and description.
    /// </summary>
    [Table("TCS_PARAMETRO_AUTORIZACAO", Schema = "LX_TCS")]
    public class TcsParametroAutorizacao
    {
        [Key]
        [Column("ID_PARAMETRO")]
        public long IdParametro { get; set; }

        [Column("TITULO_PARAMETRO")]
        public string TituloParametro { get; set; }

        [Column("DESC_PARAMETRO")]
        public string DescParametro { get; set; }

        [Column("PERMITE_VARIACAO_POR_ENTIDADE")]
        public bool PermiteVariacaoPorEntidade { get; set; }
    }

    /// <summary>
    /// Reads the parameter definitions (TCS_PARAMETRO_AUTORIZACAO) on the authorization database.
    /// </summary>
    public partial class ParametroAutorizacaoDomainService : DomainService
    {
        ParametroContext _dbContext;

        public Dictionary<string, string> Headers { get; set; }

        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers may be null; they are read only when the context is first built, so changing
        /// them after that has no effect.
        /// </summary>
        public ParametroAutorizacaoDomainService(Dictionary<string, string> headers)
        {
            Headers = headers;
        }

        protected ParametroContext DbContext
        {
            get { return _dbContext ?? (_dbContext = new ParametroContext(ParametroContext.ConnectionAutorizacao, Headers)); }
        }

        [Query]
        public IQueryable<TcsParametroAutorizacao> GetTcsParametroAutorizacao()
        {
            // The tracked set itself is returned; the query runs when the caller enumerates it,
            // which must happen before the service is disposed.
            return DbContext.TCS_PARAMETRO_AUTORIZACAO;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _dbContext != null)
            {
                _dbContext.Dispose();
                // Cleared so that a later read of DbContext builds a fresh context instead of
                // using the disposed one.
                _dbContext = null;
            }
            base.Dispose(disposing);
        }
    }
}
