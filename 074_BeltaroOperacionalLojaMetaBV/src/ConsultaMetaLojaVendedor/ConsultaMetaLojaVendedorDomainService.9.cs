/*
 * Builds a filtered, read-only query over store and seller goal comparison rows. It authorizes the
 * caller when needed, then deserializes the caller's search criteria and turns them into one
 * Entity SQL predicate with shared parameters. It also appends an optional second criteria string,
 * projects each row into the WLjvMetaComparaLojaVendedor shape, and applies a business filter
 * before returning the query unexecuted.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    #region Usings
    using Beltaro.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    #endregion Usings

    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
    {
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Q2
            

            // The attribute check runs in code only when IsSecure is not yet set and there is no
            // authorization context or the current operation is not this method.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorByEntitySearch")))
            {
                var authService = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute();
                var authResult = authService.Authorize(this as ConsultaMetaLojaVendedorDomainService);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
						// Marks this instance as already checked, so later calls on the same
						// service object skip the check.
						IsSecure = true;
			}

			// A null or empty serialized string yields an empty criteria list rather than a
			// deserialization call.
			List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Excluded filters are adjusted on the original list before field names are remapped,
			// so the remapping works on the adjusted criteria.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var newEntities = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLojaVendedor), true);

			// Fills queryExpression by reference and adds its values to the shared parameters
			// list.
			DbContextExtensions.GetEntityQueryExpression(newEntities, ref queryExpression, parameters, "", logicalCondition: LogicalCondition.And);

			if (ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
			{
				// Receives the same parameters list, so its parameters are added alongside those
				// from the first criteria list.
				var jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

				// Adds " And " only when both parts exist; with first part "A" and second "B" the
				// result is "A And B", and with an empty first part it is just "B".
				if (ObjectExtension.IsNullOrEmpty(jQueryExpression) == false)
					queryExpression += (ObjectExtension.IsNullOrEmpty(queryExpression) ? "" : " And ") + jQueryExpression;
			}

			// With no criteria at all, "true" gives Where a valid predicate that matches every
			// row.
			if (ObjectExtension.IsNullOrEmpty(queryExpression))
				queryExpression = "true";

			// A goal of 0 is replaced by 1 in PercAtingimentoReceita, so realized 500 against goal
			// 0 gives 500 / 1 * 100 = 50000.
			var query = DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(queryExpression, parameters.ToArray()).Select(entity0 => new WLjvMetaComparaLojaVendedor
			{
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

			// Receives the criteria as deserialized and adjusted, not the remapped list, and takes
			// the query by reference, so it may replace it.
			SetWLjvMetaComparaLojaVendedorBusinessFilter(ref query, entitySearch);

			// Where and Select on IQueryable are deferred, so the database is queried only when
			// the caller enumerates the result.
			return query;
			#endregion Q2
        }
    }
}
