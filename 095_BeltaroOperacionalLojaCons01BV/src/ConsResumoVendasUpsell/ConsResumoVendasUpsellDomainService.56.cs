/*
 * Builds one page of VResumoVendas_MesAno rows from a serialized list of EntitySearch filters and
 * an optional second filter string. The single method first makes sure the caller passes the
 * custom query authorization, remembering success in IsSecure. It then renames VResumoVendasFiltro
 * entries so they act as filters on the view, and works out which result properties were asked
 * for. Finally it turns all filters into one Entity SQL predicate with shared ObjectParameters and
 * hands it to VResumoVendas_MesAno.OnSearchingReplacement before applying skip and take.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred IQueryable; nothing runs against the database until the caller
        /// enumerates it. The Ignore attribute keeps this method from being exposed as a domain
        /// operation of the service. skip and take are applied to whatever order
        /// OnSearchingReplacement yields. jEntitySearch is an optional second filter format that is
        /// ANDed onto the EntitySearch filters.
        /// </summary>
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<VResumoVendas_MesAno> GetPagedVResumoVendas_MesAno(
                string serializedEntitySearch,
                int skip,
                int take,
                string jEntitySearch = "")
        {
            // The explicit check is skipped in two cases: IsSecure is already set, or the current
            // service operation is named GetPagedVResumoVendas_MesAno. In every other case the
            // same authorization attribute is run by hand. A typical case is a call to this method
            // from other code in the service.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedVResumoVendas_MesAno"))
            {
                AuthorizationResult authorizationResult = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A result other than Allowed aborts the query with a DomainException carrying the
                // authorizer's message, before any filter is parsed.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Marks this service instance as authorized, so later calls on the same instance
                // skip the check.
                IsSecure = true;
            }
            // An empty serialized string, as judged by IsNullOrEmpty, yields an empty filter list,
            // which later produces the "true" predicate and so no row filtering.
            List<EntitySearch> entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // The first entry for the view itself serves as the template whose query metadata is
            // copied onto the filter-panel entries below.
            EntitySearch firstEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_MesAno");
            // With no VResumoVendas_MesAno entry, VResumoVendasFiltro entries keep their own name
            // and metadata and are passed on unchanged.
            if (firstEntitySearch != null)
            {
                // ToArray materializes the matches before their EntityName is overwritten inside
                // the loop. Each matching entry is rewritten in place, so the later steps treat it
                // as a filter on VResumoVendas_MesAno.
                foreach (EntitySearch additionalEntitySearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    additionalEntitySearch.EntityName = firstEntitySearch.EntityName;
                    additionalEntitySearch.SubQueryInfo = firstEntitySearch.SubQueryInfo;
                    additionalEntitySearch.EdmEntityName = firstEntitySearch.EdmEntityName;
                    additionalEntitySearch.EdmParentEntityName = firstEntitySearch.EdmParentEntityName;
                    additionalEntitySearch.BaseEntityNames = firstEntitySearch.BaseEntityNames;
                }
            }
            // validProperties lists the property names the request asked for. It is then narrowed
            // to the 25 measure and period columns of the view.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch);
            if (validProperties.Length == 0)
            {
                // When nothing was requested, all 25 non-meta columns are assumed. None of them is
                // one of the 14 meta names, so every meta flag below comes out false in this case.
                validProperties = new string[] {"DiasVendas", "MesAno", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "TicketMedio", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorValeOmni"};
            }
            else
            {
                List<string> nonMetaValidProperties = new List<string> ();
                // These 14 names are treated as meta properties and are removed from the request.
                // For example, a request for CodLoja and TicketMedio leaves only TicketMedio.
                string[] metaValidProperties = new string[] {"CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
                foreach (string validProperty in validProperties)
                {
                    if (!metaValidProperties.Contains(validProperty)) nonMetaValidProperties.Add(validProperty);
                }
                // If every requested name was a meta name, validProperties becomes empty here. In
                // that case every has flag below gets _trueMetaCondition and every hasNot flag
                // gets _falseMetaCondition.
                validProperties = nonMetaValidProperties.ToArray();
            }
            // Each has/hasNot pair is the opposite of the other. hasX gets _trueMetaCondition when
            // validProperties is empty or contains X, and _falseMetaCondition otherwise. Example
            // with validProperties = {TicketMedio}: length 1 is nonzero and CodLoja is absent, so
            // hasCodLoja gets _falseMetaCondition and hasNotCodLoja gets _trueMetaCondition.
            // Because meta names were stripped above, a meta flag like this one is true only when
            // the list ended up empty.
            bool[] hasCodLoja = !(validProperties.Length != 0 && !validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotCodLoja = !(validProperties.Length != 0 && !validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasCodOperador = !(validProperties.Length != 0 && !validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotCodOperador = !(validProperties.Length != 0 && !validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasCodSku = !(validProperties.Length != 0 && !validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotCodSku = !(validProperties.Length != 0 && !validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasCodVendedor = !(validProperties.Length != 0 && !validProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotCodVendedor = !(validProperties.Length != 0 && !validProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasDataAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotDataAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasDescLoja = !(validProperties.Length != 0 && !validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotDescLoja = !(validProperties.Length != 0 && !validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasDescSku = !(validProperties.Length != 0 && !validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotDescSku = !(validProperties.Length != 0 && !validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasDiasVendas = !(validProperties.Length != 0 && !validProperties.Contains("DiasVendas")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotDiasVendas = !(validProperties.Length != 0 && !validProperties.Contains("DiasVendas")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdCatalogo = !(validProperties.Length != 0 && !validProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotIdCatalogo = !(validProperties.Length != 0 && !validProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdLoja = !(validProperties.Length != 0 && !validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotIdLoja = !(validProperties.Length != 0 && !validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdOperador = !(validProperties.Length != 0 && !validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotIdOperador = !(validProperties.Length != 0 && !validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdSku = !(validProperties.Length != 0 && !validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotIdSku = !(validProperties.Length != 0 && !validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdVendedor = !(validProperties.Length != 0 && !validProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotIdVendedor = !(validProperties.Length != 0 && !validProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasMesAno = !(validProperties.Length != 0 && !validProperties.Contains("MesAno")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotMesAno = !(validProperties.Length != 0 && !validProperties.Contains("MesAno")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasNomeOperador = !(validProperties.Length != 0 && !validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotNomeOperador = !(validProperties.Length != 0 && !validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasNomeVendedor = !(validProperties.Length != 0 && !validProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotNomeVendedor = !(validProperties.Length != 0 && !validProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasOutrosValores = !(validProperties.Length != 0 && !validProperties.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotOutrosValores = !(validProperties.Length != 0 && !validProperties.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasParticipacao = !(validProperties.Length != 0 && !validProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotParticipacao = !(validProperties.Length != 0 && !validProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasPecasPorAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotPecasPorAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasPrecoMedio = !(validProperties.Length != 0 && !validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotPrecoMedio = !(validProperties.Length != 0 && !validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeCupomDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeCupomDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeCupomVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeCupomVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVendaVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemVendaVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVendaVolumeMenosDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotQtdeItemVendaVolumeMenosDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            // Continuing the same example, TicketMedio is present, so hasTicketMedio gets
            // _trueMetaCondition and hasNotTicketMedio gets _falseMetaCondition.
            bool[] hasTicketMedio = !(validProperties.Length != 0 && !validProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotTicketMedio = !(validProperties.Length != 0 && !validProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorBrutoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorBrutoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorDescontoItem = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorDescontoItem = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorDescontoSubtotalRateio = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorDescontoSubtotalRateio = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorLiquidoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorLiquidoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorLiquidoVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorLiquidoVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] hasNotValorValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            // queryExpression and queryParameters are filled in place by the next calls. Both
            // filter sources append to the same parameter list, so their parameter names share one
            // collection.
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // The result of GetExcludedFilters is applied to the filter list in place, before the
            // list is converted.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field references in the filters are rewritten against the VResumoVendas_MesAno type.
            // The result is a separate list used only to build the expression, while the
            // unconverted entitySearch is still passed on at the end.
            List<EntitySearch> entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_MesAno), true);
            // Writes the Entity SQL predicate into queryExpression, using "it" as the alias for
            // the row. Parameters are added to queryParameters, starting from index 0.
            DbContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref queryExpression, queryParameters, "", 
                                                         "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second filter format is translated against the EDM context, adding its
                // parameters to the same list used by the first expression.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, queryParameters);
                // The two predicates are joined with " And ", so a row must satisfy both. When the
                // first is empty, the translated expression stands alone.
                if (!jExpression.IsNullOrEmpty()) queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no filter from either source, the literal predicate "true" keeps the Entity SQL
            // valid and matches every row.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";
            // OnSearchingReplacement receives the built predicate and its parameters, plus the
            // EntitySearch list in its renamed but unconverted form. The identity Select leaves
            // rows unchanged. Skip and Take then page the result, e.g. skip 40 and take 20 return
            // rows 41 through 60 of that sequence.
            IQueryable<VResumoVendas_MesAno> result = VResumoVendas_MesAno.OnSearchingReplacement(DbContext, queryExpression,
                    queryParameters, entitySearch)
                    .Select(entity0 => entity0).Skip(skip).Take(take);
            // The query is returned unexecuted, so paging and filtering are translated and run
            // only when the caller materializes it.
            return result;
        }
    }
}
