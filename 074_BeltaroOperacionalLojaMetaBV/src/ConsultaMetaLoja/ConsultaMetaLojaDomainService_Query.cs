/*
 * Exposes three read-only queries over store goal data, each returning an IQueryable that the
 * caller can filter or page further before it is run. Every method first runs the same
 * authorization guard: it checks its attribute in code when the call is not the current service
 * operation, and sets the shared IsSecure flag once that check passes. The first query builds its
 * rows straight from a DbContext view. The other two take their queries from each entity type's
 * OnSearchingReplacement.
 */
#pragma warning disable CS1591

using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
	#region Query Methods
	partial class ConsultaMetaLojaDomainService
	{
		[WLjvMetaComparaLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLoja()
		{
			// The check runs only when IsSecure is still false and this method is not the
			// operation the service context reports as running. That covers a call from other
			// server code, where the Authorize attribute on the method is not evaluated for this
			// call. A denied result throws DomainException with the result's message.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLoja"))
			{
				AuthorizationResult result = new WLjvMetaComparaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// From here on, any guarded query on this instance skips its own check, including
				// the other two in this class.
				IsSecure = true;
			}

			// The rows are sorted by store code, then store description, then goal date, before
			// the projection.
			return from entity0 in DbContext.W_LJV_META_COMPARA_LOJA.OrderBy(entity0 => entity0.COD_LOJA).ThenBy(entity0 => entity0.DESC_LOJA).ThenBy(entity0 => entity0.DATA_META)
				select new WLjvMetaComparaLoja
				{
					// PercAtingimentoReceita avoids division by zero by using 1 when the goal is
					// zero. For example, 150 realized against 200 gives 75, while 50 against a
					// zero goal gives 5000. DescComissaoPeriodo is always set to an empty string
					// instead of a view column.
					CodigoFilial = entity0.CODIGO_FILIAL,
					CodLoja = entity0.COD_LOJA,
					DataMeta = entity0.DATA_META,
					DescCenario = entity0.DESC_CENARIO,
					DescComissaoPeriodo = "",
					DescLoja = entity0.DESC_LOJA,
					DescMetaPeriodo = entity0.DESC_META_PERIODO,
					IdFilialPfj = entity0.ID_FILIAL_PFJ,
					IdGpecon = entity0.ID_GPECON,
					IdLoja = entity0.ID_LOJA,
					IdMetaCenario = entity0.ID_META_CENARIO,
					IdMetaPeriodo = entity0.ID_META_PERIODO,
					NomeFilial = entity0.NOME_FILIAL,
					PercAtingimentoReceita = entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0m ? 1m : entity0.VALOR_TOTAL_META) * 100,
					PorcReceitaFidelidadeMeta = entity0.PORC_RECEITA_FIDELIDADE_META,
					PorcReceitaFidelidadePendente = entity0.PORC_RECEITA_FIDELIDADE_PENDENTE,
					PorcReceitaFidelidadeRealizado = entity0.PORC_RECEITA_FIDELIDADE_REALIZADO,
					PorcResgateFidelidadeMeta = entity0.PORC_RESGATE_FIDELIDADE_META,
					PorcResgateFidelidadePendente = entity0.PORC_RESGATE_FIDELIDADE_PENDENTE,
					PorcResgateFidelidadeRealizado = entity0.PORC_RESGATE_FIDELIDADE_REALIZADO,
					QtdeItemTicketMeta = entity0.QTDE_ITEM_TICKET_META,
					QtdeItemTicketPendente = entity0.QTDE_ITEM_TICKET_PENDENTE,
					QtdeItemTicketRealizado = entity0.QTDE_ITEM_TICKET_REALIZADO,
					QtdeTicketMeta = entity0.QTDE_TICKET_META,
					QtdeTicketPendente = entity0.QTDE_TICKET_PENDENTE,
					QtdeTicketRealizado = entity0.QTDE_TICKET_REALIZADO,
					ValorMedioTicketMeta = entity0.VALOR_MEDIO_TICKET_META,
					ValorMedioTicketPendente = entity0.VALOR_MEDIO_TICKET_PENDENTE,
					ValorMedioTicketRealizado = entity0.VALOR_MEDIO_TICKET_REALIZADO,
					ValorTotalMeta = entity0.VALOR_TOTAL_META,
					ValorTotalPendente = entity0.VALOR_TOTAL_PENDENTE,
					ValorTotalRealizado = entity0.VALOR_TOTAL_REALIZADO,
					VolumeMeta = entity0.VOLUME_META,
					VolumeTotalPendente = entity0.VOLUME_TOTAL_PENDENTE,
					VolumeTotalRealizado = entity0.VOLUME_TOTAL_REALIZADO
				};
		}

		[WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedor()
		{
			// Same guard as the first query, matched against this method's own operation name.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedor"))
			{
				AuthorizationResult result = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			// The context and three nulls are passed on, and the identity select returns that
			// query as it is.
			return from entity0 in WLjvMetaComparaLojaVendedor.OnSearchingReplacement(DbContext, null, null, null)
				select entity0;
		}

		[WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupada()
		{
			// Same guard, checked against this method's name and attribute.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaAgrupada"))
			{
				AuthorizationResult result = new WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}

			// This also delegates to the entity's OnSearchingReplacement with null arguments and
			// adds no ordering of its own.
			return from entity0 in WLjvMetaComparaLojaAgrupada.OnSearchingReplacement(DbContext, null, null, null)
				select entity0;
		}
	}
	#endregion
}
