/*
 * Exposes read-only queries over the delivery and log tables as client-facing entity projections,
 * each flattening the parent order's ID_PEDIDO into IdPedido. Every method first enforces its
 * custom authorization attribute unless the instance is already marked secure, then returns a
 * deferred IQueryable. Nothing runs against the database until the caller enumerates the result,
 * so callers can compose further filters or paging first.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
   using System.Linq;
   using System.ComponentModel.DataAnnotations;
   using System.ServiceModel.DomainServices.Server;
   using Beltaro.Operacional.BM;
   using Beltaro.LinqExtensions;
   
    
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsultaPedidoCompraDomainService : DomainService, global::Beltaro.Data.IDataServiceContext
    {        
        [LjvPedidoEntregaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntrega()
        {
            // The manual check runs only when this instance is not yet secure and the method is
            // not the operation currently being invoked, as when another method calls it or no
            // service context exists. When it is the invoked operation, the attribute on the
            // method is left to the framework.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvPedidoEntrega"))
            {
                // The same attribute type that decorates the method is created here and evaluated
                // against this service, so direct calls get the same rule as framework calls.
                AuthorizationResult result = new LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Setting the flag on the instance makes later query calls on this service skip
                // their own checks, including those guarding other entity types.
                IsSecure = true;
            }
            // The anonymous pair carries the entity with its LJV_PEDIDO navigation, so IdPedido is
            // read from the parent order. The casts make AtualizadoOms and ValorFrete nullable in
            // the projection.
            return DbContext.LJV_PEDIDO_ENTREGA
                .Select((entity0) => new 
                    {
                        entity0,
                        entity0Al1 = entity0.LJV_PEDIDO
                    }).Select((item) => new LjvPedidoEntrega
                    {
                        AtualizadoOms = ((System.Nullable<bool>)item.entity0.ATUALIZADO_OMS),
                        CodPedidoExterno = item.entity0.COD_PEDIDO_EXTERNO,
                        IdFulfillment = item.entity0.ID_FULFILLMENT,
                        IdLocation = item.entity0.ID_LOCATION,
                        IdPedido = item.entity0Al1.ID_PEDIDO,
                        IdPedidoEntrega = item.entity0.ID_PEDIDO_ENTREGA,
                        ValorFrete = ((System.Nullable<decimal>)item.entity0.VALOR_FRETE)
                    });
        }
        
        [LjvPedidoLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjvPedidoLog> GetLjvPedidoLog()
        {
            // Same guard as the delivery query, matched against this method's own operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvPedidoLog"))
            {
                AuthorizationResult result = new LjvPedidoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Log rows come back newest first because they are ordered by DATA_HORA descending
            // before projection.
            return DbContext.LJV_PEDIDO_LOG
                .Select((entity0) => new 
                    {
                        entity0,
                        entity0Al1 = entity0.LJV_PEDIDO
                    }).OrderByDescending((item) => item.entity0.DATA_HORA).Select((item) => new LjvPedidoLog
                    {
                        DataHora = item.entity0.DATA_HORA,
                        Descricao = item.entity0.DESCRICAO,
                        IdPedido = item.entity0Al1.ID_PEDIDO,
                        IdPedidoLog = item.entity0.ID_PEDIDO_LOG
                    });
        }
        
        /// <summary>
        /// Because of the Ignore attribute, this query is not published as a service operation. It
        /// can only be called from server code, and it returns the same projection as
        /// GetLjvPedidoEntrega.
        /// </summary>
        [LjvPedidoEntregaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaNoAssociations()
        {
            // The operation name compared here is this method's own name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvPedidoEntregaNoAssociations"))
            {
                AuthorizationResult result = new LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return DbContext.LJV_PEDIDO_ENTREGA
                .Select((entity0) => new 
                    {
                        entity0,
                        entity0Al1 = entity0.LJV_PEDIDO
                    }).Select((item) => new LjvPedidoEntrega
                    {
                        AtualizadoOms = ((System.Nullable<bool>)item.entity0.ATUALIZADO_OMS),
                        CodPedidoExterno = item.entity0.COD_PEDIDO_EXTERNO,
                        IdFulfillment = item.entity0.ID_FULFILLMENT,
                        IdLocation = item.entity0.ID_LOCATION,
                        IdPedido = item.entity0Al1.ID_PEDIDO,
                        IdPedidoEntrega = item.entity0.ID_PEDIDO_ENTREGA,
                        ValorFrete = ((System.Nullable<decimal>)item.entity0.VALOR_FRETE)
                    });
        }
    }
}
