/*
 * Declares the insert, update and delete domain operations for the log, payment-condition
 * simulation, installment and map entities of the purchase-order service. In this part, each of
 * them does nothing but guard itself with an authorization check. Each method uses IsSecure,
 * AuthorizationContext and the name of the operation in ServiceContext to decide whether to run
 * its paired authorization attribute by hand. A passed check sets the instance-wide IsSecure flag,
 * so call order matters: after the first successful check on an instance, later operations on it
 * skip their own checks. A refused check throws a DomainException carrying the attribute's
 * message.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Operacional.ArtigoPreco.BV;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPedidoCompraProdutoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        #region "CustomMethods"

        #region "LogPedidoMovimentacao"


    /// <summary>
    /// Exclui a entidade 'LogPedidoMovimentacao'.
    /// </summary>
    /// <param name="entity">A instância de 'LogPedidoMovimentacao' que será deletada</param>
    [LogPedidoMovimentacaoDeleteCustomAuthorizationAuto()]
    [Delete()]
    public void DeleteLogPedidoMovimentacao(LogPedidoMovimentacao entity)
    {
        // The manual check runs only while IsSecure is false and either there is no
        // AuthorizationContext or the operation the service is currently executing is not this one
        // by name. When the service is executing DeleteLogPedidoMovimentacao itself with a context
        // present, nothing is checked here and the attribute on the method is left to cover that
        // case. A direct call from other code in the service does get checked.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLogPedidoMovimentacao"))))
        {
            // A fresh attribute instance is built and handed the whole service, not the entity, so
            // it judges from the service's own state.
            var authorizationResult = new LogPedidoMovimentacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                // Any result other than Allowed aborts the operation here, before IsSecure is
                // touched, so a refused caller stays unsecured and is checked again on its next
                // call.
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Setting the flag marks the whole service instance as authorized. Every later
            // operation on this instance then fails the first test of its condition and skips its
            // own attribute, even one for a different entity.
            IsSecure = true;
        }
    }

        #endregion

        #region "SimulacaoCondicaoPagamento"


    /// <summary>
    /// Atualiza a entidade 'SimulacaoCondicaoPagamento'.
    /// </summary>
    /// <param name="entity">A instância de 'SimulacaoCondicaoPagamento' que será atualizada</param>
    [SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAuto()]
    [Update()]
    public void UpdateSimulacaoCondicaoPagamento(SimulacaoCondicaoPagamento entity)
    {
        // Example: the running operation is InsertSimulacaoCondicaoPagamento, an
        // AuthorizationContext is set and IsSecure is false. Calling this update method directly
        // then finds that the names differ, so the negated match is true and the update attribute
        // is evaluated here.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateSimulacaoCondicaoPagamento"))))
        {
            var authorizationResult = new SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }

    /// <summary>
    /// Insere uma nova entidade 'SimulacaoCondicaoPagamento'.
    /// </summary>
    /// <param name="entity">A instância de 'SimulacaoCondicaoPagamento' que será inserida</param>
    [SimulacaoCondicaoPagamentoInsertCustomAuthorizationAuto()]
    [Insert()]
    public void InsertSimulacaoCondicaoPagamento(SimulacaoCondicaoPagamento entity)
    {
        // With AuthorizationContext null, the || is already true and ServiceContext is never
        // inspected, so a null ServiceContext or Operation cannot cause an error on that path.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertSimulacaoCondicaoPagamento"))))
        {
            var authorizationResult = new SimulacaoCondicaoPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }

    /// <summary>
    /// Exclui a entidade 'SimulacaoCondicaoPagamento'.
    /// </summary>
    /// <param name="entity">A instância de 'SimulacaoCondicaoPagamento' que será deletada</param>
    [SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAuto()]
    [Delete()]
    public void DeleteSimulacaoCondicaoPagamento(SimulacaoCondicaoPagamento entity)
    {
        // Because IsSecure is shared, a delete submitted after an already authorized insert or
        // update on this instance goes through without its delete attribute being evaluated here.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteSimulacaoCondicaoPagamento"))))
        {
            var authorizationResult = new SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }

    /// <summary>
    /// Atualiza a entidade 'SimulacaoCondicaoPamentoParcelas'.
    /// </summary>
    /// <param name="entity">A instância de 'SimulacaoCondicaoPamentoParcelas' que será atualizada</param>
    [SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAuto()]
    [Update()]
    public void UpdateSimulacaoCondicaoPamentoParcelas(SimulacaoCondicaoPamentoParcelas entity)
    {
        // The operation name is compared as a literal string equal to the method name. Renaming
        // the method without changing the string would make this check run even while the service
        // is executing this very operation.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateSimulacaoCondicaoPamentoParcelas"))))
        {
            var authorizationResult = new SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }

    /// <summary>
    /// Insere uma nova entidade 'SimulacaoCondicaoPamentoParcelas'.
    /// </summary>
    /// <param name="entity">A instância de 'SimulacaoCondicaoPamentoParcelas' que será inserida</param>
    [SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAuto()]
    [Insert()]
    public void InsertSimulacaoCondicaoPamentoParcelas(SimulacaoCondicaoPamentoParcelas entity)
    {
        // ServiceContext and its Operation are each null-checked before Name is read. If either is
        // null while an AuthorizationContext exists, the match fails and the attribute check runs.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertSimulacaoCondicaoPamentoParcelas"))))
        {
            var authorizationResult = new SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }

    /// <summary>
    /// Exclui a entidade 'SimulacaoCondicaoPamentoParcelas'.
    /// </summary>
    /// <param name="entity">A instância de 'SimulacaoCondicaoPamentoParcelas' que será deletada</param>
    [SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAuto()]
    [Delete()]
    public void DeleteSimulacaoCondicaoPamentoParcelas(SimulacaoCondicaoPamentoParcelas entity)
    {
        // Passing the gate changes no data in this body; the only lasting effect of a successful
        // call is IsSecure becoming true.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteSimulacaoCondicaoPamentoParcelas"))))
        {
            var authorizationResult = new SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }
        #endregion

        #region "MapaPedidoCompraProduto"


    /// <summary>
    /// Atualiza a entidade 'MapaPedidoCompraProduto'.
    /// </summary>
    /// <param name="entity">A instância de 'MapaPedidoCompraProduto' que será atualizada</param>
    [MapaPedidoCompraProdutoUpdateCustomAuthorizationAuto()]
    [Update()]
    public void UpdateMapaPedidoCompraProduto(MapaPedidoCompraProduto entity)
    {
        // When IsSecure is already true, the condition is false at its first operand and the
        // method returns without evaluating the context or the operation name.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMapaPedidoCompraProduto"))))
        {
            var authorizationResult = new MapaPedidoCompraProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }

    /// <summary>
    /// Insere uma nova entidade 'MapaPedidoCompraProduto'.
    /// </summary>
    /// <param name="entity">A instância de 'MapaPedidoCompraProduto' que será inserida</param>
    [MapaPedidoCompraProdutoInsertCustomAuthorizationAuto()]
    [Insert()]
    public void InsertMapaPedidoCompraProduto(MapaPedidoCompraProduto entity)
    {
        // The attribute type built here matches both the entity and the verb and is the same type
        // that decorates the method, so the manual check and the declared one apply the same rule.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMapaPedidoCompraProduto"))))
        {
            var authorizationResult = new MapaPedidoCompraProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            IsSecure = true;
        }
    }

    /// <summary>
    /// Exclui a entidade 'MapaPedidoCompraProduto'.
    /// </summary>
    /// <param name="entity">A instância de 'MapaPedidoCompraProduto' que será deletada</param>
    [MapaPedidoCompraProdutoDeleteCustomAuthorizationAuto()]
    [Delete()]
    public void DeleteMapaPedidoCompraProduto(MapaPedidoCompraProduto entity)
    {
        // Delete for the map entity follows the same gate as the insert and update above it, keyed
        // on its own operation name.
        if ((IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMapaPedidoCompraProduto"))))
        {
            var authorizationResult = new MapaPedidoCompraProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Nothing in this part clears IsSecure, so success here stays in effect for later
            // calls on the same instance.
            IsSecure = true;
        }
    }
        #endregion

        #endregion
    }
}
