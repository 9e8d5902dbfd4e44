/*
 * Exposes pedido log rows as a query of LjvPedidoLog objects, newest first, after running the
 * custom authorization check when needed.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra {
    public partial class ConsultaPedidoCompraDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        [LjvPedidoLogQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvPedidoLog> GetLjvPedidoLogNoAssociations() {
            // The check is skipped when the instance is already secure, or when an authorization
            // context exists and the current operation is this method itself; any other caller
            // path runs it.
            if(!this.IsSecure && (this.AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvPedidoLogNoAssociations")) {
            	AuthorizationResult GetLjvPedidoLogNoAssociations_Result = new LjvPedidoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
            	if(GetLjvPedidoLogNoAssociations_Result != AuthorizationResult.Allowed) {
            		throw new DomainException(GetLjvPedidoLogNoAssociations_Result.ErrorMessage);
            	}
                // Marks this service instance as secure, so later queries on it skip the check.
                this.IsSecure = true;
            }
            return (from entity0 in this.DbContext.LJV_PEDIDO_LOG
                    let entity0Al1 = entity0.LJV_PEDIDO
                    orderby entity0.DATA_HORA descending
                    select new LjvPedidoLog {
                        DataHora = entity0.DATA_HORA, 
                        Descricao = entity0.DESCRICAO, 
                        IdPedido = entity0Al1.ID_PEDIDO, 
                        IdPedidoLog = entity0.ID_PEDIDO_LOG
                    });
        }
    }
}
