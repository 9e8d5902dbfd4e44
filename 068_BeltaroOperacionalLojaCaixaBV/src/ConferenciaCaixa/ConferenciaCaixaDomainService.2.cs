/*
 * Exposes read-only queries for cash-register reconciliation through a domain service. Every
 * method runs the same guard before producing data. If the instance is not already marked secure
 * and the call is not the service's current operation, it runs that method's authorization
 * attribute by hand. It throws DomainException on refusal and otherwise sets IsSecure, so later
 * calls on the same instance skip the check. The Filtros queries project store rows from the data
 * context, while the other queries hand back empty lists; the [Ignore]d "NoAssociations" variants
 * repeat the base queries under the same attributes but are kept out of the client-visible
 * operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConferenciaCaixaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
    {
        #region Queries
        /// <summary>
        /// Client-visible query that turns each store row into a Filtros seed record carrying fixed
        /// default filter values.
        /// </summary>
        [Query()]
		[FiltrosQueryCustomAuthorizationAuto()]
		public IQueryable<Filtros> GetFiltros()
        {
			// The manual check runs only when IsSecure is still false and this method is not the
			// current service operation with an authorization context. A missing
			// AuthorizationContext, ServiceContext or Operation, or a different operation name,
			// all count as "not current". This covers calls made directly from other server code,
			// where the attribute on the method would otherwise not be evaluated.
			if (!IsSecure
					&& (AuthorizationContext == null
						|| ServiceContext == null
						|| ServiceContext.Operation == null
						|| ServiceContext.Operation.Name != "GetFiltros"))
			{
				// Creates the same attribute that decorates this method and evaluates it against
				// this service instance, so direct calls follow the same rule as client calls.
				var authorizationResult = new FiltrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Anything other than the shared Allowed instance counts as a refusal.
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					// The refusal's message is passed on to the caller unchanged and no data is
					// produced.
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// From here on the instance counts as authorized, so any query called later on
				// this instance, including one guarded by a different attribute, skips its own
				// manual check.
				IsSecure = true;
			}
			
            // Deferred projection: the store table is only read when the result is enumerated, and
            // further filters or paging stay composable on top of it. For example, a row with
            // ID_LOJA 7 becomes Id 7 with both dates null, IdBandeiraRede 0, TipoConferenciaCaixa
            // 1 named "Fechar Movimento", and IndicaIntegracaoFinanceira true. Only Id varies
            // between rows.
            return DbContext.LJV_LOJA.Select(entity0 => new Filtros
            {
                DataFinal = default(Nullable<DateTime>), 
                DataInicial = default(Nullable<DateTime>), 
                Id = entity0.ID_LOJA, 
                IdBandeiraRede = 0, 
                TipoConferenciaCaixa = 1, 
                TipoConferenciaCaixaName = "Fechar Movimento", 
                IndicaIntegracaoFinanceira = true
            });
        }

        /// <summary>
        /// Client-visible query for ConferenciaFiliais records. It reads no data source.
        /// </summary>
        [Query()]
        [ConferenciaFiliaisQueryCustomAuthorizationAuto()]
		public IEnumerable<ConferenciaFiliais> GetConferenciaFiliais()
        {
            // Same guard as GetFiltros, matched against this method's own operation name.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaFiliais"))
            {
                // Authorizes with the attribute declared on this method.
                var authorizationResult = new ConferenciaFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance as authorized for any later calls on it.
                IsSecure = true;
            }
			
            // Returns a new empty list, so callers get zero rows and never null.
            return new List<ConferenciaFiliais> { };
        }

        /// <summary>
        /// Client-visible query for ConferenciaFiliaisAtendimento records. It yields zero rows once
        /// the guard passes.
        /// </summary>
        [Query()]
        [ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAuto()]
		public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimento()
        {
            // The guard is skipped when IsSecure is already true or this is the current operation
            // named GetConferenciaFiliaisAtendimento.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaFiliaisAtendimento"))
            {
                var authorizationResult = new ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Any later query on this instance will skip its manual check.
                IsSecure = true;
            }
			
            return new List<ConferenciaFiliaisAtendimento> { };
        }

        /// <summary>
        /// Client-visible query for ConferenciaValores records. It yields zero rows once the guard
        /// passes.
        /// </summary>
        [Query()]
        [ConferenciaValoresQueryCustomAuthorizationAuto()]
		public IEnumerable<ConferenciaValores> GetConferenciaValores()
        {
            // The manual check applies only outside the current GetConferenciaValores operation
            // and only while the instance is not yet marked secure.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaValores"))
            {
                var authorizationResult = new ConferenciaValoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            // The list is empty and not null.
            return new List<ConferenciaValores> { };
        }

        /// <summary>
        /// Client-visible query for FiltrosLojas records. It yields zero rows once the guard
        /// passes.
        /// </summary>
        [Query()]
        [FiltrosLojasQueryCustomAuthorizationAuto()]
		public IEnumerable<FiltrosLojas> GetFiltrosLojas()
        {
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetFiltrosLojas"))
            {
                // A refusal from this attribute surfaces as a DomainException carrying its
                // message.
                var authorizationResult = new FiltrosLojasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<FiltrosLojas> { };
        }

        /// <summary>
        /// Client-visible query for TotalPorPagamento records. It yields zero rows once the guard
        /// passes.
        /// </summary>
        [Query()]
        [TotalPorPagamentoQueryCustomAuthorizationAuto()]
		public IEnumerable<TotalPorPagamento> GetTotalPorPagamento()
        {
            // Same guard pattern, keyed on the GetTotalPorPagamento operation name.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetTotalPorPagamento"))
            {
                var authorizationResult = new TotalPorPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<TotalPorPagamento> { };
        }

        /// <summary>
        /// Client-visible query for ConferenciaCaixas records. It yields zero rows once the guard
        /// passes.
        /// </summary>
        [Query()]
        [ConferenciaCaixasQueryCustomAuthorizationAuto()]
		public IEnumerable<ConferenciaCaixas> GetConferenciaCaixas()
        {
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaCaixas"))
            {
                // Evaluates this method's attribute against the service instance.
                var authorizationResult = new ConferenciaCaixasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<ConferenciaCaixas> { };
        }

        /// <summary>
        /// Client-visible query for ConferenciaCaixaLancamento records. It yields zero rows once
        /// the guard passes.
        /// </summary>
        [Query()]
        [ConferenciaCaixaLancamentoQueryCustomAuthorizationAuto()]
		public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamento()
        {
            // The manual check runs unless the instance is already secure or this is the current
            // GetConferenciaCaixaLancamento operation.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaCaixaLancamento"))
            {
                var authorizationResult = new ConferenciaCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<ConferenciaCaixaLancamento> { };
        }

		/// <summary>
		/// Same projection as GetFiltros, kept off the client-visible operations by [Ignore] but
		/// guarded by the same FiltrosQuery attribute.
		/// </summary>
		[FiltrosQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<Filtros> GetFiltrosNoAssociations()
        {
			// For a method marked [Ignore], the operation-name match only holds if it is the
			// current operation. Direct server-side calls therefore pass through the manual check
			// unless IsSecure is already set.
			if (!IsSecure
					&& (AuthorizationContext == null
						|| ServiceContext == null
						|| ServiceContext.Operation == null
						|| ServiceContext.Operation.Name != "GetFiltrosNoAssociations"))
			{
				var authorizationResult = new FiltrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Setting IsSecure here also lets any other query later called on this instance
				// skip its own check.
				IsSecure = true;
			}
			
            // The projection and the worked example are identical to GetFiltros, so a change to
            // the default filter values has to be made in both places.
            return DbContext.LJV_LOJA.Select(entity0 => new Filtros
            {
                DataFinal = default(Nullable<DateTime>), 
                DataInicial = default(Nullable<DateTime>), 
                Id = entity0.ID_LOJA, 
                IdBandeiraRede = 0, 
                TipoConferenciaCaixa = 1, 
                TipoConferenciaCaixaName = "Fechar Movimento", 
                IndicaIntegracaoFinanceira = true
            });
        }

        /// <summary>
        /// Server-side twin of GetConferenciaFiliais, guarded by the same attribute and returning
        /// zero rows.
        /// </summary>
        [ConferenciaFiliaisQueryCustomAuthorizationAuto()]
        [Ignore()]
		public IEnumerable<ConferenciaFiliais> GetConferenciaFiliaisNoAssociations()
        {
            // This guard is keyed on the NoAssociations name, not the base query's name.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaFiliaisNoAssociations"))
            {
                var authorizationResult = new ConferenciaFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<ConferenciaFiliais> { };
        }

        /// <summary>
        /// Server-side twin of GetConferenciaFiliaisAtendimento, reusing its attribute.
        /// </summary>
        [ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAuto()]
        [Ignore()]
		public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoNoAssociations()
        {
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaFiliaisAtendimentoNoAssociations"))
            {
                // Uses the base query's authorization attribute, so both entry points share one
                // rule.
                var authorizationResult = new ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<ConferenciaFiliaisAtendimento> { };
        }

        /// <summary>
        /// Server-side twin of GetConferenciaValores, returning an empty list once authorized.
        /// </summary>
        [ConferenciaValoresQueryCustomAuthorizationAuto()]
        [Ignore()]
		public IEnumerable<ConferenciaValores> GetConferenciaValoresNoAssociations()
        {
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaValoresNoAssociations"))
            {
                // A refusal throws before the empty list is built.
                var authorizationResult = new ConferenciaValoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<ConferenciaValores> { };
        }

        /// <summary>
        /// Server-side twin of GetFiltrosLojas under the same attribute.
        /// </summary>
        [FiltrosLojasQueryCustomAuthorizationAuto()]
        [Ignore()]
		public IEnumerable<FiltrosLojas> GetFiltrosLojasNoAssociations()
        {
            // The guard is skipped once IsSecure is set by any earlier query on this instance.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetFiltrosLojasNoAssociations"))
            {
                var authorizationResult = new FiltrosLojasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<FiltrosLojas> { };
        }

        /// <summary>
        /// Server-side twin of GetTotalPorPagamento, returning zero rows once authorized.
        /// </summary>
        [TotalPorPagamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
		public IEnumerable<TotalPorPagamento> GetTotalPorPagamentoNoAssociations()
        {
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetTotalPorPagamentoNoAssociations"))
            {
                // Reuses the TotalPorPagamento attribute, the same one checked for the
                // client-visible query.
                var authorizationResult = new TotalPorPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<TotalPorPagamento> { };
        }

        /// <summary>
        /// Server-side twin of GetConferenciaCaixas, returning zero rows once authorized.
        /// </summary>
        [ConferenciaCaixasQueryCustomAuthorizationAuto()]
        [Ignore()]
		public IEnumerable<ConferenciaCaixas> GetConferenciaCaixasNoAssociations()
        {
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaCaixasNoAssociations"))
            {
                // The same attribute as the client query is evaluated by hand here.
                var authorizationResult = new ConferenciaCaixasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            return new List<ConferenciaCaixas> { };
        }

        /// <summary>
        /// Server-side twin of GetConferenciaCaixaLancamento, under the same attribute.
        /// </summary>
        [ConferenciaCaixaLancamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
		public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoNoAssociations()
        {
            // Matched against the NoAssociations operation name. Otherwise the same guard applies
            // as in every query above.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoNoAssociations"))
            {
                var authorizationResult = new ConferenciaCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			
            // An empty, non-null list, matching the base query's result.
            return new List<ConferenciaCaixaLancamento> { };
        }
        #endregion
    }
}
