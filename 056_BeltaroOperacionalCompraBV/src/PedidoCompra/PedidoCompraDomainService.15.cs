/*
 * Wraps insert, update and delete operations for LogPedidoMovimentacao,
 * SimulacaoCondicaoPagamento, SimulacaoCondicaoPamentoParcelas and MapaPedidoCompra in one
 * repeated authorization pattern. Each method runs, in its body, the same check its own attribute
 * names whenever the call does not arrive as that named operation with an authorization context. A
 * passing check sets the shared IsSecure flag, and while that flag is true every method here skips
 * its check. A failing check throws a DomainException. None of the bodies reads or changes the
 * entity argument.
 */
using System.Net.Http;
using System.Web;
using System.Data.Common;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Delete guard for LogPedidoMovimentacao; the body does nothing with the entity and only
        /// repeats the attribute's check under the condition below.
        /// </summary>
        [LogPedidoMovimentacaoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLogPedidoMovimentacao(LogPedidoMovimentacao entity)
        {
            // The check runs only if IsSecure is false and the call lacks either an authorization
            // context or a current operation named DeleteLogPedidoMovimentacao. With IsSecure
            // false, a context present and Operation.Name "InsertMapaPedidoCompra", the last
            // clause is true and the check runs. With Operation.Name
            // "DeleteLogPedidoMovimentacao", every clause is false and the check is skipped. The
            // order of the || clauses matters: a null ServiceContext or Operation makes the middle
            // clause true first, so Operation.Name is never read on null.
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "DeleteLogPedidoMovimentacao") == false))
            {
                // The new attribute is the same type as the one on the method, so the body applies
                // the same rule.
                LogPedidoMovimentacaoDeleteCustomAuthorizationAutoAttribute authAttribute = new LogPedidoMovimentacaoDeleteCustomAuthorizationAutoAttribute();
                // The service itself is what gets authorized; the cast only restates its own type.
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                // Any result other than Allowed throws with the result's message. IsSecure then
                // stays false, so the next call is checked again.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // This is set only after a successful check. While it stays true, this method and
                // every other one in this file skip their checks, even those guarded by a
                // different attribute.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Update guard for SimulacaoCondicaoPagamento; the entity is neither read nor changed
        /// here.
        /// </summary>
        [SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateSimulacaoCondicaoPagamento(SimulacaoCondicaoPagamento entity)
        {
            // The string must match this method's name exactly, case included. Otherwise the check
            // runs whenever IsSecure is false, even on calls that arrive as this operation.
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "UpdateSimulacaoCondicaoPagamento") == false))
            {
                SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute authAttribute = new SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Marks the instance as authorized, so a later insert or delete on the same
                // instance is not checked again.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Insert guard for SimulacaoCondicaoPagamento; it differs from the update and delete
        /// guards only in its attribute type and operation name.
        /// </summary>
        [SimulacaoCondicaoPagamentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertSimulacaoCondicaoPagamento(SimulacaoCondicaoPagamento entity)
        {
            // With no AuthorizationContext the first clause is already true, so the check runs
            // even when the operation name matches.
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "InsertSimulacaoCondicaoPagamento") == false))
            {
                SimulacaoCondicaoPagamentoInsertCustomAuthorizationAutoAttribute authAttribute = new SimulacaoCondicaoPagamentoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Delete guard for SimulacaoCondicaoPagamento; after the check, nothing is done with the
        /// entity.
        /// </summary>
        [SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteSimulacaoCondicaoPagamento(SimulacaoCondicaoPagamento entity)
        {
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "DeleteSimulacaoCondicaoPagamento") == false))
            {
                SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute authAttribute = new SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Update guard for SimulacaoCondicaoPamentoParcelas; the method name and the string in the
        /// condition must keep the same spelling for the skip to work.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateSimulacaoCondicaoPamentoParcelas(SimulacaoCondicaoPamentoParcelas entity)
        {
            // Skipped only when the current operation is UpdateSimulacaoCondicaoPamentoParcelas,
            // an authorization context exists and IsSecure is false.
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "UpdateSimulacaoCondicaoPamentoParcelas") == false))
            {
                SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAutoAttribute authAttribute = new SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Insert guard for SimulacaoCondicaoPamentoParcelas.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertSimulacaoCondicaoPamentoParcelas(SimulacaoCondicaoPamentoParcelas entity)
        {
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "InsertSimulacaoCondicaoPamentoParcelas") == false))
            {
                SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAutoAttribute authAttribute = new SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Delete guard for SimulacaoCondicaoPamentoParcelas; a rejected check throws before
        /// IsSecure is touched.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteSimulacaoCondicaoPamentoParcelas(SimulacaoCondicaoPamentoParcelas entity)
        {
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "DeleteSimulacaoCondicaoPamentoParcelas") == false))
            {
                SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAutoAttribute authAttribute = new SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Update guard for MapaPedidoCompra.
        /// </summary>
        [MapaPedidoCompraUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateMapaPedidoCompra(MapaPedidoCompra entity)
        {
            // Example: when ServiceContext is null, the middle clause is true, so the check runs
            // without reading Operation.Name.
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "UpdateMapaPedidoCompra") == false))
            {
                MapaPedidoCompraUpdateCustomAuthorizationAutoAttribute authAttribute = new MapaPedidoCompraUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Insert guard for MapaPedidoCompra.
        /// </summary>
        [MapaPedidoCompraInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertMapaPedidoCompra(MapaPedidoCompra entity)
        {
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "InsertMapaPedidoCompra") == false))
            {
                MapaPedidoCompraInsertCustomAuthorizationAutoAttribute authAttribute = new MapaPedidoCompraInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Delete guard for MapaPedidoCompra, the last of the ten methods that share this pattern.
        /// </summary>
        [MapaPedidoCompraDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteMapaPedidoCompra(MapaPedidoCompra entity)
        {
            if (IsSecure == false && 
                ((this.AuthorizationContext == null) || ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) == false || (this.ServiceContext.Operation.Name == "DeleteMapaPedidoCompra") == false))
            {
                MapaPedidoCompraDeleteCustomAuthorizationAutoAttribute authAttribute = new MapaPedidoCompraDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authAttribute.Authorize(((PedidoCompraDomainService)this));
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // After this succeeds, all ten methods skip their checks on this instance while
                // IsSecure stays true.
                this.IsSecure = true;
            }
        }
    }
}
