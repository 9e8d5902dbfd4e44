/*
 * Deletes a StkRomaneioItemTipoDetalhe within the domain service's change set, and first runs an
 * explicit authorization check when needed. The delete is skipped when the parent
 * StkRomaneioItemTipo is itself marked for delete in the same change set.
 */
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;


namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    /// <summary>
    /// Overview: Granularidade: [ID_STK_SKU]; Entidades: [StkSku,StkSaldoSku] 
    /// </summary>
    public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, IDataServiceContext
    {

        [StkRomaneioItemTipoDetalheDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteStkRomaneioItemTipoDetalhe(StkRomaneioItemTipoDetalhe entity)
        {
            // The check runs only when the instance is not yet secure and no context names this
            // operation, as when another service method calls it directly. Passing it sets
            // IsSecure, so later calls on the same instance skip it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneioItemTipoDetalhe"))
            {
                var auth = new StkRomaneioItemTipoDetalheDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.StkRomaneioItemTipo.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.StkRomaneioItemTipo) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneioItemTipo);
            }
        }
    }
}
