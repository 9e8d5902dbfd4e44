/*
 * Returns romaneio log rows as StkRomaneioLog objects after an authorization check. The method
 * authorizes first, then builds a deferred query over DbContext that pairs each log row with its
 * related STK_ROMANEIO.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using System.Linq.Expressions;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// Domain service do RomaneioNfSaida.
    /// </summary>
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        [StkRomaneioLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioLog> GetStkRomaneioLogNoAssociations()
        {
            // The check is skipped when IsSecure is already set, or when the current service
            // operation is this method by name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioLogNoAssociations"))
            {
                var authorization = new StkRomaneioLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                // Setting IsSecure makes later calls on this instance skip the check.
                IsSecure = true;
            }

            // IdStkRomaneio is read from the related STK_ROMANEIO row rather than from a column on
            // the log row.
            var query = DbContext.STK_ROMANEIO_LOG.Select(entity0 => new 
            {
                entity0 = entity0,
                entity0Al1 = entity0.STK_ROMANEIO
            }).Select(item => new StkRomaneioLog{
                DataHora = item.entity0.DATA_HORA, 
                Descricao = item.entity0.DESCRICAO, 
                IdStkRomaneio = item.entity0Al1.ID_STK_ROMANEIO, 
                IdStkRomaneioLog = item.entity0.ID_STK_ROMANEIO_LOG, 
                IdUsuario = item.entity0.ID_USUARIO, 
                NomeUsuario = item.entity0.NOME_USUARIO
            });

            // Nothing runs yet; callers can add filters before the database is queried.
            return query;
        }
    }
}
