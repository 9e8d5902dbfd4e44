/*
 * Exposes read-only query sources for purchase-order log and support entities, each reached
 * through a guarded method that first checks authorization and then builds the result. Log
 * entities (LogPedido, LogPedidoMovimentacao, LogPedidoItem, LogPedidoItemMovimentacao) start from
 * an IQueryable that each entity's OnSearchingReplacement produces from DbContext. The others
 * (DigitacaoRapidaSKU, CriticasSKU, the payment simulations, MapaPedidoCompra) start from an empty
 * list that only an extension hook can fill. Every method shares the instance's IsSecure flag, so
 * one successful check lets later queries on the same instance skip theirs. The methods marked
 * Ignore repeat the public queries but pass true as an extra argument to the hooks.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// Métodos Domain Service gerados para a entidades do modelo de objetos 'PedidoCompraDomainService'.
    /// </summary>
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        #region LogPedidoItemMovimentacao methods

        /// <summary>
        /// Obtém a fonte de consultas para 'LogPedidoItemMovimentacao'
        /// </summary>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao()
        {
            // The explicit check runs only when IsSecure is still false and the current service
            // operation is not this method itself, for example when another operation calls it, or
            // when AuthorizationContext, ServiceContext or Operation is null. If the running
            // operation's name is "GetLogPedidoItemMovimentacao", the check is skipped here.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLogPedidoItemMovimentacao"))
            {
                // A new instance of the same attribute that decorates the method is built, so this
                // explicit path applies the same rule as the method's own attribute.
                AuthorizationResult authResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the call before a data source is built, and
                // the result's message is passed to the caller in a DomainException.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Setting IsSecure is instance state, not per method. After this passes once,
                // every later Get call on this service instance skips its own check, whatever
                // entity it serves.
                IsSecure = true;
            }
            // OnSearchingReplacement receives the context and supplies the base query. The
            // identity Select keeps the element type and adds no filter, so the rows are whatever
            // that base query yields.
            IQueryable<LogPedidoItemMovimentacao> entities = LogPedidoItemMovimentacao.OnSearchingReplacement(this.DbContext).Select(entity => entity);
            // The hook runs only when an extension object is present and reports that it handles
            // this entity. Otherwise the base query is returned untouched.
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
            {
                // Passed by ref, so the extension can replace the whole query and not just add
                // conditions. The variable holds whatever sequence it leaves there.
                DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref entities);
            }

            // An IQueryable is returned unexecuted, so filters, sorting or paging the caller adds
            // are composed into the same query before it reaches the database.
            return entities;
        }

        #endregion

        #region DigitacaoRapidaSKU methods

        /// <summary>
        /// Obtém a fonte de consultas para 'DigitacaoRapidaSKU'
        /// </summary>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKU()
        {
            // Same guard as the other queries: the explicit check is skipped only for an already
            // authorized instance or when the running operation is named "GetDigitacaoRapidaSKU".
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetDigitacaoRapidaSKU"))
            {
                AuthorizationResult authResult = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // No database source exists for this entity here. The result starts as an empty list,
            // so without the hook the caller receives zero items rather than null.
            IEnumerable<DigitacaoRapidaSKU> entities = new List<DigitacaoRapidaSKU>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
            {
                // The hook is the only way to fill this result. It can assign any IEnumerable
                // through the ref parameter, and that sequence is returned as is.
                DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref entities);
            }

            // Returned as IEnumerable, so any further filtering by a caller runs in memory over
            // whatever the hook produced.
            return entities;
        }

        #endregion

        #region CriticasSKU methods

        /// <summary>
        /// Obtém a fonte de consultas para 'CriticasSKU'
        /// </summary>
        [CriticasSKUQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<CriticasSKU> GetCriticasSKU()
        {
            // Guard identical in shape, keyed to the operation name "GetCriticasSKU".
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCriticasSKU"))
            {
                AuthorizationResult authResult = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Starts empty. With no extension, or with HasOnSearchingCriticasSKUUser false, the
            // method returns an empty sequence.
            IEnumerable<CriticasSKU> entities = new List<CriticasSKU>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingCriticasSKUUser)
            {
                // The extension may assign a new sequence through ref. Whatever it leaves there is
                // what the method returns.
                DomainServiceExtension.OnSearchingCriticasSKUUser(ref entities);
            }

            return entities;
        }

        #endregion

        #region LogPedido methods

        /// <summary>
        /// Obtém a fonte de consultas para 'LogPedido'
        /// </summary>
        [LogPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LogPedido> GetLogPedido()
        {
            // Skipped when IsSecure is true or the running operation is "GetLogPedido". A call
            // made from, say, a submit operation on a fresh instance therefore runs the attribute
            // check here.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLogPedido"))
            {
                AuthorizationResult authResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Base query for LogPedido comes from the entity's own replacement method over
            // DbContext and is not executed at this point.
            IQueryable<LogPedido> entities = LogPedido.OnSearchingReplacement(this.DbContext).Select(entity => entity);
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoUser)
            {
                // The extension can narrow or swap the LogPedido query before it is returned.
                DomainServiceExtension.OnSearchingLogPedidoUser(ref entities);
            }

            return entities;
        }

        #endregion

        #region LogPedidoMovimentacao methods

        /// <summary>
        /// Obtém a fonte de consultas para 'LogPedidoMovimentacao'
        /// </summary>
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacao()
        {
            // Guard keyed to "GetLogPedidoMovimentacao". A failed check throws before DbContext is
            // touched.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLogPedidoMovimentacao"))
            {
                AuthorizationResult authResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Same pattern as the other log entities: deferred query from OnSearchingReplacement
            // with a no-op projection.
            IQueryable<LogPedidoMovimentacao> entities = LogPedidoMovimentacao.OnSearchingReplacement(this.DbContext).Select(entity => entity);
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
            {
                // The extension may replace the query through ref, and that replacement is what
                // gets returned.
                DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref entities);
            }

            return entities;
        }

        #endregion

        #region SimulacaoCondicaoPagamento methods

        /// <summary>
        /// Obtém a fonte de consultas para 'SimulacaoCondicaoPagamento'
        /// </summary>
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamento()
        {
            // Guard keyed to "GetSimulacaoCondicaoPagamento". A success here also clears the check
            // for later calls of any entity on this instance.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetSimulacaoCondicaoPagamento"))
            {
                AuthorizationResult authResult = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // In-memory result. An empty list is the default when the extension does not take
            // part.
            IEnumerable<SimulacaoCondicaoPagamento> entities = new List<SimulacaoCondicaoPagamento>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
            {
                // Through ref, the extension provides the simulation rows, for example a list of
                // three items, and those three are returned unchanged.
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref entities);
            }

            return entities;
        }

        #endregion

        #region SimulacaoCondicaoPamentoParcelas methods

        /// <summary>
        /// Obtém a fonte de consultas para 'SimulacaoCondicaoPamentoParcelas'
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelas()
        {
            // Guard keyed to "GetSimulacaoCondicaoPamentoParcelas". The operation name is compared
            // exactly, in the same spelling as the method name.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetSimulacaoCondicaoPamentoParcelas"))
            {
                AuthorizationResult authResult = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Starts as an empty list. Only the matching extension hook can produce items.
            IEnumerable<SimulacaoCondicaoPamentoParcelas> entities = new List<SimulacaoCondicaoPamentoParcelas>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
            {
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref entities);
            }

            // Returns the list as the hook left it, or the empty default.
            return entities;
        }

        #endregion

        #region MapaPedidoCompra methods

        /// <summary>
        /// Obtém a fonte de consultas para 'MapaPedidoCompra'
        /// </summary>
        [MapaPedidoCompraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MapaPedidoCompra> GetMapaPedidoCompra()
        {
            // Guard keyed to "GetMapaPedidoCompra". Denial raises a DomainException carrying the
            // authorization message.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetMapaPedidoCompra"))
            {
                AuthorizationResult authResult = new MapaPedidoCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Default empty result for the map, filled only through the extension hook below.
            IEnumerable<MapaPedidoCompra> entities = new List<MapaPedidoCompra>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingMapaPedidoCompraUser)
            {
                DomainServiceExtension.OnSearchingMapaPedidoCompraUser(ref entities);
            }

            // Returned without further processing, so the hook fully decides the content and
            // order.
            return entities;
        }

        #endregion

        #region LogPedidoItem methods

        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation. Unlike GetLogPedido,
        /// it also lacks the Query attribute, so it is reached only by server code that calls it
        /// directly.
        /// </summary>
        [LogPedidoItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LogPedidoItem> GetLogPedidoItemNoAssociations()
        {
            // The explicit check here is skipped only when the running operation is named exactly
            // "GetLogPedidoItemNoAssociations" or the instance is already marked secure. Otherwise
            // the attribute check runs and, on success, sets IsSecure.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLogPedidoItemNoAssociations"))
            {
                AuthorizationResult authResult = new LogPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Same base query source as a regular LogPedidoItem search, built from DbContext
            // through the entity's replacement method.
            IQueryable<LogPedidoItem> entities = LogPedidoItem.OnSearchingReplacement(this.DbContext).Select(entity => entity);
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoItemUser)
            {
                // Unlike the public queries, the hook gets a second argument of true. This selects
                // a separate overload of the extension method, which receives the query by ref as
                // well.
                DomainServiceExtension.OnSearchingLogPedidoItemUser(ref entities, true);
            }

            // Deferred query handed back to the server-side caller, which can keep composing it.
            return entities;
        }

        #endregion

        #region LogPedidoItemMovimentacao methods

        /// <summary>
        /// Server-only variant of GetLogPedidoItemMovimentacao, excluded from the service surface
        /// by Ignore.
        /// </summary>
        [LogPedidoItemMovimentacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoNoAssociations()
        {
            // Name test uses "GetLogPedidoItemMovimentacaoNoAssociations", so being called from
            // inside the public GetLogPedidoItemMovimentacao operation does not skip the check
            // unless IsSecure is already true.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLogPedidoItemMovimentacaoNoAssociations"))
            {
                AuthorizationResult authResult = new LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Identical base query to the public method. Only the hook call below differs.
            IQueryable<LogPedidoItemMovimentacao> entities = LogPedidoItemMovimentacao.OnSearchingReplacement(this.DbContext).Select(entity => entity);
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoItemMovimentacaoUser)
            {
                // Calls the two-argument hook overload with true. It is still gated by the same
                // HasOnSearchingLogPedidoItemMovimentacaoUser flag as the public variant.
                DomainServiceExtension.OnSearchingLogPedidoItemMovimentacaoUser(ref entities, true);
            }

            return entities;
        }

        #endregion

        #region DigitacaoRapidaSKU methods

        /// <summary>
        /// Server-only counterpart of GetDigitacaoRapidaSKU.
        /// </summary>
        [DigitacaoRapidaSKUQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<DigitacaoRapidaSKU> GetDigitacaoRapidaSKUNoAssociations()
        {
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetDigitacaoRapidaSKUNoAssociations"))
            {
                AuthorizationResult authResult = new DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Starts empty, as in the public variant. Without the hook the result has zero items.
            IEnumerable<DigitacaoRapidaSKU> entities = new List<DigitacaoRapidaSKU>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingDigitacaoRapidaSKUUser)
            {
                // The true argument routes to the extension's two-argument overload, which can
                // assign the result list through ref.
                DomainServiceExtension.OnSearchingDigitacaoRapidaSKUUser(ref entities, true);
            }

            return entities;
        }

        #endregion

        #region CriticasSKU methods

        /// <summary>
        /// Server-only counterpart of GetCriticasSKU, hidden by Ignore.
        /// </summary>
        [CriticasSKUQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<CriticasSKU> GetCriticasSKUNoAssociations()
        {
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCriticasSKUNoAssociations"))
            {
                AuthorizationResult authResult = new CriticasSKUQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Empty default. Content comes only from the hook.
            IEnumerable<CriticasSKU> entities = new List<CriticasSKU>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingCriticasSKUUser)
            {
                // Same gate flag as the public method, but calls the overload that takes the extra
                // true argument.
                DomainServiceExtension.OnSearchingCriticasSKUUser(ref entities, true);
            }

            return entities;
        }

        #endregion

        #region LogPedido methods

        /// <summary>
        /// Server-only LogPedido query without the Query attribute.
        /// </summary>
        [LogPedidoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LogPedido> GetLogPedidoNoAssociations()
        {
            // Denied authorization throws a DomainException here as well, so server callers must
            // be prepared for it.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLogPedidoNoAssociations"))
            {
                AuthorizationResult authResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Deferred query from OnSearchingReplacement, the same source the public GetLogPedido
            // uses.
            IQueryable<LogPedido> entities = LogPedido.OnSearchingReplacement(this.DbContext).Select(entity => entity);
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoUser)
            {
                // Extension overload with true may reshape or replace the query before it is
                // returned.
                DomainServiceExtension.OnSearchingLogPedidoUser(ref entities, true);
            }

            return entities;
        }

        #endregion

        #region LogPedidoMovimentacao methods

        /// <summary>
        /// Server-only LogPedidoMovimentacao query.
        /// </summary>
        [LogPedidoMovimentacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LogPedidoMovimentacao> GetLogPedidoMovimentacaoNoAssociations()
        {
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLogPedidoMovimentacaoNoAssociations"))
            {
                AuthorizationResult authResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Same source as the public variant. Nothing executes until the caller enumerates.
            IQueryable<LogPedidoMovimentacao> entities = LogPedidoMovimentacao.OnSearchingReplacement(this.DbContext).Select(entity => entity);
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingLogPedidoMovimentacaoUser)
            {
                // Hook receives the query by ref plus true, and whatever it assigns is returned.
                DomainServiceExtension.OnSearchingLogPedidoMovimentacaoUser(ref entities, true);
            }

            return entities;
        }

        #endregion

        #region SimulacaoCondicaoPagamento methods

        /// <summary>
        /// Server-only counterpart of GetSimulacaoCondicaoPagamento.
        /// </summary>
        [SimulacaoCondicaoPagamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPagamento> GetSimulacaoCondicaoPagamentoNoAssociations()
        {
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetSimulacaoCondicaoPagamentoNoAssociations"))
            {
                AuthorizationResult authResult = new SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Empty list default, returned as is when no extension is registered.
            IEnumerable<SimulacaoCondicaoPagamento> entities = new List<SimulacaoCondicaoPagamento>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPagamentoUser)
            {
                // Two-argument hook overload fills or replaces the list.
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPagamentoUser(ref entities, true);
            }

            return entities;
        }

        #endregion

        #region SimulacaoCondicaoPamentoParcelas methods

        /// <summary>
        /// Server-only counterpart of GetSimulacaoCondicaoPamentoParcelas.
        /// </summary>
        [SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<SimulacaoCondicaoPamentoParcelas> GetSimulacaoCondicaoPamentoParcelasNoAssociations()
        {
            // A successful check marks the instance secure, so later NoAssociations or public
            // calls on it skip their checks.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetSimulacaoCondicaoPamentoParcelasNoAssociations"))
            {
                AuthorizationResult authResult = new SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Empty default result. Only the hook below can add installments.
            IEnumerable<SimulacaoCondicaoPamentoParcelas> entities = new List<SimulacaoCondicaoPamentoParcelas>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingSimulacaoCondicaoPamentoParcelasUser)
            {
                // Extension overload called with true, gated by the same flag as the public query.
                DomainServiceExtension.OnSearchingSimulacaoCondicaoPamentoParcelasUser(ref entities, true);
            }

            return entities;
        }

        #endregion

        #region MapaPedidoCompra methods

        /// <summary>
        /// Server-only counterpart of GetMapaPedidoCompra.
        /// </summary>
        [MapaPedidoCompraQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<MapaPedidoCompra> GetMapaPedidoCompraNoAssociations()
        {
            // Guard keyed to "GetMapaPedidoCompraNoAssociations". Any result other than Allowed
            // aborts with the attribute's message.
            if (!this.IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetMapaPedidoCompraNoAssociations"))
            {
                AuthorizationResult authResult = new MapaPedidoCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
            // Empty list default for the map.
            IEnumerable<MapaPedidoCompra> entities = new List<MapaPedidoCompra>();
            if (!ObjectExtension.IsNull(DomainServiceExtension) && DomainServiceExtension.HasOnSearchingMapaPedidoCompraUser)
            {
                // The hook with true is the only way to add items. Its ref assignment becomes the
                // return value.
                DomainServiceExtension.OnSearchingMapaPedidoCompraUser(ref entities, true);
            }

            // Returns the hook's sequence, or the empty list when no extension handled it.
            return entities;
        }

        #endregion
    }
}
