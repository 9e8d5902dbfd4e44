/*
 * Answers a filtered query for store and seller goal comparison rows. A serialized filter list and
 * an optional second filter expression are combined into one predicate string with a shared
 * parameter list. That predicate runs against the W_LJV_META_COMPARA_LOJA_VENDEDOR set, each row
 * is projected into WLjvMetaComparaLojaVendedor with a derived attainment percentage, and a
 * business filter step then refines the query. Permission is checked once per service instance,
 * and IsSecure records that the check has passed.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor {
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq.Expressions;
    using System.Transactions;
    using Beltaro.LinqExtensions;
    using System.Data.Entity.Core.Objects;
        
    /// <summary>
    /// Implementa o DomainService context.
    /// </summary>
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext {

        #region Entidade "WLjvMetaComparaLojaVendedor" Comunicacao cliente-servidor (C/S)
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute()]
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The explicit check is skipped when IsSecure is already set, or when the call arrives
            // as this same named service operation with an authorization context present, since
            // the authorization attribute on the method applies in that case.
            if (!this.IsSecure
                 && !(this.AuthorizationContext != null
                 && this.ServiceContext != null
                 && this.ServiceContext.Operation != null
                 && this.ServiceContext.Operation.Name.Equals("GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations"))) {
                // Check Permission
                var r = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query, and the error message from the
                // authorization attribute is passed on to the caller.
                if (!r.Equals(AuthorizationResult.Allowed)) throw new DomainException(r.ErrorMessage);
                // Later calls on the same instance skip the permission check because this flag is
                // set.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty filter list, so the query still runs and
            // returns unfiltered rows, subject to the later steps.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String strSlnqWLjvMetaComparaLojaVendedor = string.Empty;
            // Both filter sources add to this one list, so the parameters named in the combined
            // predicate all come from it.
            List<ObjectParameter> slnqWLjvMetaComparaLojaVendedorParameters = new List<ObjectParameter>();

            #region  Mandatory Security Server Side

            // Excluded filters are applied to the list before any expression is built, so they
            // also reach the business filter step at the end.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            #endregion

            #region InitializeFilterExpression                              

            // The field replacement works on a separate list, entitySearch2. The business filter
            // at the end still receives the list without these replacements.
            List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLojaVendedor), true);
            // Fills the predicate string by reference and appends the values it references to the
            // parameter list.
            DbContextExtensions.GetEntityQueryExpression(entitySearch2, ref strSlnqWLjvMetaComparaLojaVendedor, slnqWLjvMetaComparaLojaVendedorParameters);
		
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The second filter is translated against the EDM context and writes its values
                // into the same parameter list as the first filter.
                var jEntitySearchWhereLambda = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, slnqWLjvMetaComparaLojaVendedorParameters);
                // Joins the two filters with " And " only when a first filter exists, so a lone
                // second filter is not preceded by a dangling conjunction.
                if (!jEntitySearchWhereLambda.IsNullOrEmpty()) strSlnqWLjvMetaComparaLojaVendedor += (strSlnqWLjvMetaComparaLojaVendedor.IsNullOrEmpty() ? "" : " And ") + jEntitySearchWhereLambda;
            }
			// When neither source yields a condition, the literal predicate "true" keeps the Where
			// call valid and matches every row.
			if (strSlnqWLjvMetaComparaLojaVendedor.IsNullOrEmpty()) strSlnqWLjvMetaComparaLojaVendedor = "true";
            // The query stays deferred here, and nothing is read from the database yet.
            IQueryable<W_LJV_META_COMPARA_LOJA_VENDEDOR> filteredResultWLjvMetaComparaLojaVendedor = this.DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(strSlnqWLjvMetaComparaLojaVendedor, slnqWLjvMetaComparaLojaVendedorParameters.ToArray());
            #endregion

            #region Select

            // The projection is an expression tree, so it is translated into the store query
            // rather than run in memory. DescComissaoPeriodo is always set to an empty string.
            Expression<Func<W_LJV_META_COMPARA_LOJA_VENDEDOR, WLjvMetaComparaLojaVendedor>> fluentSelectWLjvMetaComparaLojaVendedorExpression = entity0
                 => new WLjvMetaComparaLojaVendedor {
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
                                                        PercAtingimentoReceita = entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0 ? (decimal)1: entity0.VALOR_TOTAL_META) * 100
                                                     };
            #endregion
             //            
            // Query Fluent Api
            //
            IQueryable<WLjvMetaComparaLojaVendedor> queryResult = filteredResultWLjvMetaComparaLojaVendedor.Select(fluentSelectWLjvMetaComparaLojaVendedorExpression);
            // queryResult is passed by reference, so this step may replace the query with a
            // further filtered one, using the filter list as adjusted for exclusions.
            SetWLjvMetaComparaLojaVendedorBusinessFilter(ref queryResult,entitySearch);            
            // The caller receives a composable query, which runs only when it is enumerated.
            return queryResult;
		}
        #endregion
    }
}
