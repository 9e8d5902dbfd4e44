/*
 * Exposes a comparison view of store and seller goals as a composable query. The view's rows are
 * projected into the service's own type, and a computed attainment percentage is added. Before
 * anything is built, an authorization attribute is checked once per service instance. The IsSecure
 * flag is shared with the rest of the partial class, so one successful check lets later calls skip
 * it.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor {
		using System.Linq;
		using System.ServiceModel.DomainServices.Server;
		using Beltaro.LinqExtensions;
		using Beltaro.Operacional.BM;

	public partial class ConsultaMetaLojaVendedorDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext {
		
		#region Query WLjvMetaComparaLojaVendedors
		/// <summary>
		/// Fetch Query Implementation for WLjvMetaComparaLojaVendedor
		/// </summary>
		/// <returns>The IQueryable query just before Query</returns>
		[WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public global::System.Linq.IQueryable<global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorNoAssociations() {
			// Authorization runs in code only while IsSecure is false, and only when there is no
			// authorization or operation context, or when the current operation is not this
			// method. An example is another service method calling this one directly.
			if ((IsSecure == false) && ((AuthorizationContext == null)
						|| ((ServiceContext == null)
							|| (ServiceContext.Operation == null))
						|| (ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorNoAssociations"))) {
				// This builds the same custom attribute that decorates the method, so direct calls
				// get the same rule as the named operation.
				global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute queryAttribute = new global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute();
				global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = queryAttribute.Authorize(this);
				if ((authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
					// Any result other than Allowed aborts the query and passes the attribute's
					// error message to the caller.
					throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
				}
				// Setting the flag means later calls on this service instance skip the check,
				// including calls to other methods that test IsSecure.
				IsSecure = true;
			}
			// The view is used unfiltered, and no database call happens here; the query is only
			// being composed.
			IQueryable<global::Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR> baseSet = DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR;
			// PercAtingimentoReceita is realized divided by goal, times 100, with a goal of zero
			// replaced by 1. A goal of 500 with 450 realized gives 90, while a goal of 0 with 30
			// realized gives 3000.
			var result = global::System.Linq.Queryable.Select(baseSet, entity0 => new global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor {
				CodigoFilial = entity0.CODIGO_FILIAL,
				CodLoja = entity0.COD_LOJA,
				CodVendedor = entity0.COD_VENDEDOR,
				Cpf = entity0.CPF,
				DataMeta = entity0.DATA_META,
				DescCenario = entity0.DESC_CENARIO,
				DescLoja = entity0.DESC_LOJA,
				DescMetaPeriodo = entity0.DESC_META_PERIODO,
				IdFilialPfj = entity0.ID_FILIAL_PFJ,
				IdGpecon = entity0.ID_GPECON,
				IdLoja = entity0.ID_LOJA,
				IdMetaCenario = entity0.ID_META_CENARIO,
				IdMetaPeriodo = entity0.ID_META_PERIODO,
				IdVendedor = entity0.ID_VENDEDOR,
				NomeFilial = entity0.NOME_FILIAL,
				NomeVendedor = entity0.NOME_VENDEDOR,
				PorcParticipacao = entity0.PORC_PARTICIPACAO,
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
				VolumeTotalRealizado = entity0.VOLUME_TOTAL_REALIZADO,
				DescComissaoPeriodo = "",
				PercAtingimentoReceita = entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0 ? 1 : entity0.VALOR_TOTAL_META) * 100
			});
			// The query is returned unexecuted, so callers can still add filters, ordering or
			// paging, and the database provider runs the projection.
			return result;
		}
		#endregion
}
}
