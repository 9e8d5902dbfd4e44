/*
 * Inserts and deletes StkRomaneioItemPendente entities for a domain service change set. Unless
 * IsSecure is already set, each method runs its custom authorization attribute itself when the
 * context is missing or names a different operation, and stores success in the shared IsSecure
 * flag. It then applies the change to DbContext with StkSaldoSku as parent entity.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    /// <summary>
    /// Esta classe representa o contexto de serviço de um aplicativo do domínio. O atributo EnableClientAccess indica que esta classe é um DomainService exposto por um MVC ou que que pode ser consumido por um aplicativo de cliente. 
    /// </summary>
    public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
    {
        [StkRomaneioItemPendenteInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertStkRomaneioItemPendente(StkRomaneioItemPendente entity)
        {
            // Authorization runs here only when the call is not already secured and cannot be tied
            // to this named operation; a denied result throws with the attribute's message.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertStkRomaneioItemPendente"))
            {
                var result = new StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Once authorized, later calls that read IsSecure skip the check.
                IsSecure = true;
            }

            // Skipped only when StkSaldoSku is marked Delete in this change set; a null parent or
            // missing change set still applies the insert.
            if (entity.StkSaldoSku.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
                entity.ApplyChanges(DbContext, operation: ChangeOperation.Insert, parentEntity: entity.StkSaldoSku);
        }

        [StkRomaneioItemPendenteDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteStkRomaneioItemPendente(StkRomaneioItemPendente entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteStkRomaneioItemPendente"))
            {
                var result = new StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            // Same rule: a parent being deleted in this change set suppresses this delete.
            if (entity.StkSaldoSku.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.StkSaldoSku) != ChangeOperation.Delete)
                entity.ApplyChanges(DbContext, operation: ChangeOperation.Delete, parentEntity: entity.StkSaldoSku);
        }
    }
}
