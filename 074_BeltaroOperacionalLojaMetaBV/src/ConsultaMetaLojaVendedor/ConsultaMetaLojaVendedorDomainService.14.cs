/*
 * Serves one page of rows from the store and seller goal comparison view. The method first
 * authorizes the caller, then builds an Entity SQL where clause with parameters from a serialized
 * filter list and an optional second filter string. It projects each row into
 * WLjvMetaComparaLojaVendedor, computing a revenue attainment percentage. It then applies the
 * business filter and pages the result with skip and take.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
    {
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetPagedWLjvMetaComparaLojaVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute check runs only when the instance is not yet marked secure and the
            // call is not the GetPagedWLjvMetaComparaLojaVendedor operation itself. That is the
            // case when the authorization context is null, the service context or its operation is
            // missing, or the operation name differs.
            if (!this.IsSecure && ((object)this.AuthorizationContext == null || (!((object)this.ServiceContext != null && (object)this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetPagedWLjvMetaComparaLojaVendedor"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result throws with its error message. Only an allowed result sets
                // IsSecure, which skips this check for later calls on the same instance.
                if (!(result == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            // A null or empty string gives an empty filter list instead of being deserialized.
            List<EntitySearch> queryFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The filter list is adjusted for excluded filters before its field names are mapped
            // to the data keys of WLjvMetaComparaLojaVendedor.
            EntitySearch.AdjustExcludedFilters(queryFilters, GetExcludedFilters());
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(queryFilters, typeof(WLjvMetaComparaLojaVendedor), true);
            // Fills the where text and appends to the shared parameter list. That same list is
            // handed to the second filter parser below, so parameters from both sources reach the
            // one Where call.
            DbContextExtensions.GetEntityQueryExpression(filters, ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string whereFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The " And " joiner is added only when an earlier clause exists, so a lone second
                // filter is not prefixed by a dangling operator.
                if (!whereFilter.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + whereFilter;
            }
            // With no filters at all, "true" keeps the predicate valid and returns every row.
            if (where.IsNullOrEmpty()) where = "true";

            // LINQ to Entities needs an ordering before Skip, and CODIGO_FILIAL supplies it. For
            // PercAtingimentoReceita, a zero goal divides by 1. For example, realized 80 and goal
            // 200 give 40, while realized 50 and goal 0 give 5000. DescComissaoPeriodo is always
            // an empty string.
            IQueryable<WLjvMetaComparaLojaVendedor> filteredWLjvMetaComparaLojaVendedor = this.DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(where, parameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_FILIAL).Select(entity0 => new WLjvMetaComparaLojaVendedor()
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
                    PercAtingimentoReceita = (entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0
                        ? 1
                        : entity0.VALOR_TOTAL_META)) * 100
                });
            // Receives the filters as deserialized, before data-key replacement, and takes the
            // query by ref so it can replace it.
            SetWLjvMetaComparaLojaVendedorBusinessFilter(ref filteredWLjvMetaComparaLojaVendedor, queryFilters);
            // Paging runs last, so skip and take count rows after the business filter.
            return filteredWLjvMetaComparaLojaVendedor.Skip(skip).Take(take);
        }
    }
}
