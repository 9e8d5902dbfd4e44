/*
 * Serves one page of store-target comparison rows from the W_LJV_META_COMPARA_LOJA set as
 * WLjvMetaComparaLoja objects, as part of the partial ConsultaMetaLojaDomainService. The single
 * query method first authorizes the call, unless the instance is already marked secure or the call
 * arrived as its own service operation, and then deserializes the client's search list. From that
 * list it works out which properties were asked for. It also builds one Entity SQL predicate, with
 * shared parameters, from the serialized filters plus the optional jEntitySearch string. The rows
 * are ordered, projected with unrequested columns blanked, paged with skip and take, and passed to
 * a business filter before the still-unexecuted query is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV {
    namespace ConsultaMetaLoja {

        public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext {

            #region Métodos de consulta

            /// <summary>
            /// Returns an IQueryable, so nothing reaches the database here: the filter, projection
            /// and paging are composed now and run when the caller enumerates the result.
            /// serializedEntitySearch carries the serialized filter list, skip and take select the
            /// page, and jEntitySearch is an optional extra filter that is ANDed onto the
            /// serialized one.
            /// </summary>
            [WLjvMetaComparaLojaQueryCustomAuthorizationAuto()]
            [Ignore()]
            public IQueryable<WLjvMetaComparaLoja> GetPagedWLjvMetaComparaLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
                // Se estiver sem Modo de Segurança e já ocorreu a autorizacao de Request, não deve ocorrer autorizacao a nível de Entity.
                if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedWLjvMetaComparaLoja")) {
                    // The authorization attribute is applied by hand only when the instance is not
                    // yet marked secure and the current operation is missing or is not this
                    // method's own name. One case is a call from other server code in the same
                    // service, where no request-level check has run for this query.
                    var authorizationResult = new WLjvMetaComparaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result stops the query before any filter is parsed, surfacing the
                    // authorization message to the caller as a DomainException.
                    if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);

                    // Asseguramos que esse método GetPagedWLjvMetaComparaLoja entity não deve ser autorizado novamente.
                    IsSecure = true;
                }

                // A null or empty serialized string yields an empty list instead of a
                // deserialization call. An empty list leads to no filter predicate and no property
                // restriction, so every column of every row is eligible.
                List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

                //--Criação dos MetaConditions
                var validProperties = EntitySearch.GetValidProperties(entitySearch);
                // Each property gets a pair of opposite conditions: the "has" variable takes
                // _trueMetaCondition when the property is wanted, and the "hasNo" variable takes
                // the other one. A property counts as wanted when validProperties is empty or
                // lists its name. With no valid properties at all, every column is therefore
                // filled.
                var hasCodigoFilial = ((validProperties.Length == 0 || validProperties.Contains("CodigoFilial")) ? _trueMetaCondition : _falseMetaCondition);
                // The "hasNo" variable is always the opposite pick of the "has" line above. Both
                // are tested in the projection, where a column keeps its real value when the "has"
                // collection contains true or the "hasNo" collection does not.
                var hasNoCodigoFilial = ((validProperties.Length == 0 || validProperties.Contains("CodigoFilial")) ? _falseMetaCondition : _trueMetaCondition);
                // Example: if validProperties is exactly ["CodLoja"], hasCodLoja gets
                // _trueMetaCondition while hasCodigoFilial gets _falseMetaCondition. The page then
                // carries real COD_LOJA values, but CodigoFilial is projected as an empty string.
                var hasCodLoja = ((validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoCodLoja = ((validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition);
                // DataMeta follows the same pattern, but when it is not wanted the projection
                // fills it with DateTime.MinValue rather than an empty string, because the
                // property holds a date.
                var hasDataMeta = ((validProperties.Length == 0 || validProperties.Contains("DataMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoDataMeta = ((validProperties.Length == 0 || validProperties.Contains("DataMeta")) ? _falseMetaCondition : _trueMetaCondition);
                var hasDescCenario = ((validProperties.Length == 0 || validProperties.Contains("DescCenario")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoDescCenario = ((validProperties.Length == 0 || validProperties.Contains("DescCenario")) ? _falseMetaCondition : _trueMetaCondition);
                var hasDescLoja = ((validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoDescLoja = ((validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition);
                var hasDescMetaPeriodo = ((validProperties.Length == 0 || validProperties.Contains("DescMetaPeriodo")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoDescMetaPeriodo = ((validProperties.Length == 0 || validProperties.Contains("DescMetaPeriodo")) ? _falseMetaCondition : _trueMetaCondition);
                // Numeric identifiers that are not wanted fall back to 0, except IdLoja, which
                // falls back to null because its column is nullable.
                var hasIdFilialPfj = ((validProperties.Length == 0 || validProperties.Contains("IdFilialPfj")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoIdFilialPfj = ((validProperties.Length == 0 || validProperties.Contains("IdFilialPfj")) ? _falseMetaCondition : _trueMetaCondition);
                var hasIdGpecon = ((validProperties.Length == 0 || validProperties.Contains("IdGpecon")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoIdGpecon = ((validProperties.Length == 0 || validProperties.Contains("IdGpecon")) ? _falseMetaCondition : _trueMetaCondition);
                var hasIdLoja = ((validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoIdLoja = ((validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition);
                var hasIdMetaCenario = ((validProperties.Length == 0 || validProperties.Contains("IdMetaCenario")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoIdMetaCenario = ((validProperties.Length == 0 || validProperties.Contains("IdMetaCenario")) ? _falseMetaCondition : _trueMetaCondition);
                var hasIdMetaPeriodo = ((validProperties.Length == 0 || validProperties.Contains("IdMetaPeriodo")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoIdMetaPeriodo = ((validProperties.Length == 0 || validProperties.Contains("IdMetaPeriodo")) ? _falseMetaCondition : _trueMetaCondition);
                var hasNomeFilial = ((validProperties.Length == 0 || validProperties.Contains("NomeFilial")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoNomeFilial = ((validProperties.Length == 0 || validProperties.Contains("NomeFilial")) ? _falseMetaCondition : _trueMetaCondition);
                var hasPorcReceitaFidelidadeMeta = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoPorcReceitaFidelidadeMeta = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition);
                // The Pendente and Realizado measures fall back to null when not wanted, while the
                // matching Meta measures fall back to 0. This follows the nullability of each
                // source column used in the projection.
                var hasPorcReceitaFidelidadePendente = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoPorcReceitaFidelidadePendente = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition);
                var hasPorcReceitaFidelidadeRealizado = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoPorcReceitaFidelidadeRealizado = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition);
                var hasPorcResgateFidelidadeMeta = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoPorcResgateFidelidadeMeta = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition);
                var hasPorcResgateFidelidadePendente = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoPorcResgateFidelidadePendente = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition);
                var hasPorcResgateFidelidadeRealizado = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoPorcResgateFidelidadeRealizado = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition);
                var hasQtdeItemTicketMeta = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoQtdeItemTicketMeta = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketMeta")) ? _falseMetaCondition : _trueMetaCondition);
                var hasQtdeItemTicketPendente = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketPendente")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoQtdeItemTicketPendente = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketPendente")) ? _falseMetaCondition : _trueMetaCondition);
                var hasQtdeItemTicketRealizado = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoQtdeItemTicketRealizado = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition);
                var hasQtdeTicketMeta = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoQtdeTicketMeta = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketMeta")) ? _falseMetaCondition : _trueMetaCondition);
                var hasQtdeTicketPendente = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketPendente")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoQtdeTicketPendente = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketPendente")) ? _falseMetaCondition : _trueMetaCondition);
                var hasQtdeTicketRealizado = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoQtdeTicketRealizado = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition);
                var hasValorMedioTicketMeta = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoValorMedioTicketMeta = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketMeta")) ? _falseMetaCondition : _trueMetaCondition);
                var hasValorMedioTicketPendente = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketPendente")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoValorMedioTicketPendente = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketPendente")) ? _falseMetaCondition : _trueMetaCondition);
                var hasValorMedioTicketRealizado = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoValorMedioTicketRealizado = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition);
                var hasValorTotalMeta = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoValorTotalMeta = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalMeta")) ? _falseMetaCondition : _trueMetaCondition);
                var hasValorTotalPendente = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalPendente")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoValorTotalPendente = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalPendente")) ? _falseMetaCondition : _trueMetaCondition);
                var hasValorTotalRealizado = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoValorTotalRealizado = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition);
                var hasVolumeMeta = ((validProperties.Length == 0 || validProperties.Contains("VolumeMeta")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoVolumeMeta = ((validProperties.Length == 0 || validProperties.Contains("VolumeMeta")) ? _falseMetaCondition : _trueMetaCondition);
                var hasVolumeTotalPendente = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalPendente")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoVolumeTotalPendente = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalPendente")) ? _falseMetaCondition : _trueMetaCondition);
                var hasVolumeTotalRealizado = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoVolumeTotalRealizado = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition);
                var hasDescComissaoPeriodo = ((validProperties.Length == 0 || validProperties.Contains("DescComissaoPeriodo")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoDescComissaoPeriodo = ((validProperties.Length == 0 || validProperties.Contains("DescComissaoPeriodo")) ? _falseMetaCondition : _trueMetaCondition);
                // PercAtingimentoReceita has no column of its own; when wanted it is computed in
                // the projection from VALOR_TOTAL_REALIZADO and VALOR_TOTAL_META.
                var hasPercAtingimentoReceita = ((validProperties.Length == 0 || validProperties.Contains("PercAtingimentoReceita")) ? _trueMetaCondition : _falseMetaCondition);
                var hasNoPercAtingimentoReceita = ((validProperties.Length == 0 || validProperties.Contains("PercAtingimentoReceita")) ? _falseMetaCondition : _trueMetaCondition);
                //--Expressões de consulta da página
                var queryExpression = string.Empty;
                // One parameter list is shared by the serialized-filter translation and the
                // jEntitySearch translation. Every ObjectParameter that either predicate fragment
                // refers to therefore ends up in the single array passed to Where.
                var queryParameters = new List<ObjectParameter>();
                // Obtém pesquisas com filtro de exclusão.
                EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
                // Se existe alguma pesquisa sobre o campo DataKey, pega o FieldName correto para pesquisar.
                var entitySearchDataKeyChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLoja), true);
                // Writes the predicate built from the adjusted search list into queryExpression
                // through the ref argument and appends its values to queryParameters. This must
                // run before the jEntitySearch part, which appends to the same string and list.
                entitySearchDataKeyChanged.GetEntityQueryExpression(ref queryExpression, queryParameters);
                // The extra filter is optional; with the default empty string this block is
                // skipped and only the serialized filters apply.
                if (!jEntitySearch.IsNullOrEmpty()) {
                    // Converts jEntitySearch to an Entity SQL fragment against the model returned
                    // by GetEDM(), adding any parameters it needs to the same shared list.
                    var expressionStringFromJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                    // The two fragments are joined with " And " only when both are non-empty, so a
                    // row must satisfy both filters. When the first fragment is empty, the second
                    // is used alone without a leading connector.
                    if (!expressionStringFromJExpression.IsNullOrEmpty()) queryExpression += ((queryExpression.IsNullOrEmpty() ? "" : " And ") + expressionStringFromJExpression);
                }
                // With no filter from either source, the literal "true" is used so that Where
                // still receives a valid predicate that matches every row.
                if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

                // The string overload of Where takes an Entity SQL predicate plus the
                // ObjectParameter array. Ordering by CODIGO_FILIAL comes before Skip and Take
                // because LINQ to Entities requires a sorted sequence to page. The Contains(true)
                // tests run on captured collections, which Entity Framework can translate, so the
                // choice of real value or fallback becomes part of the generated query. For
                // PercAtingimentoReceita, a zero meta is replaced by 1 in the divisor to avoid
                // dividing by zero. Example: realized 750 with meta 1000 gives 750 / 1000 * 100 =
                // 75, and realized 50 with meta 0 gives 50 / 1 * 100 = 5000. A null realized value
                // makes the nullable result null.
                var result =
                    // Expressão Linq para usar como a Query.
                    DbContext.W_LJV_META_COMPARA_LOJA.Where(queryExpression, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).Select(entity0 => new WLjvMetaComparaLoja {
                                CodigoFilial = (hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true)) ? entity0.CODIGO_FILIAL : "",
                                CodLoja = (hasCodLoja.Contains(true) || !hasNoCodLoja.Contains(true)) ? entity0.COD_LOJA : "",
                                DataMeta = (hasDataMeta.Contains(true) || !hasNoDataMeta.Contains(true)) ? entity0.DATA_META : DateTime.MinValue,
                                DescCenario = (hasDescCenario.Contains(true) || !hasNoDescCenario.Contains(true)) ? entity0.DESC_CENARIO : "",
                                DescLoja = (hasDescLoja.Contains(true) || !hasNoDescLoja.Contains(true)) ? entity0.DESC_LOJA : "",
                                DescMetaPeriodo = (hasDescMetaPeriodo.Contains(true) || !hasNoDescMetaPeriodo.Contains(true)) ? entity0.DESC_META_PERIODO : "",
                                IdFilialPfj = (hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true)) ? entity0.ID_FILIAL_PFJ : 0,
                                IdGpecon = (hasIdGpecon.Contains(true) || !hasNoIdGpecon.Contains(true)) ? entity0.ID_GPECON : 0,
                                IdLoja = (hasIdLoja.Contains(true) || !hasNoIdLoja.Contains(true)) ? entity0.ID_LOJA : default(int?),
                                IdMetaCenario = (hasIdMetaCenario.Contains(true) || !hasNoIdMetaCenario.Contains(true)) ? entity0.ID_META_CENARIO : 0,
                                IdMetaPeriodo = (hasIdMetaPeriodo.Contains(true) || !hasNoIdMetaPeriodo.Contains(true)) ? entity0.ID_META_PERIODO : 0,
                                NomeFilial = (hasNomeFilial.Contains(true) || !hasNoNomeFilial.Contains(true)) ? entity0.NOME_FILIAL : "",
                                PorcReceitaFidelidadeMeta = (hasPorcReceitaFidelidadeMeta.Contains(true) || !hasNoPorcReceitaFidelidadeMeta.Contains(true)) ? entity0.PORC_RECEITA_FIDELIDADE_META : 0,
                                PorcReceitaFidelidadePendente = (hasPorcReceitaFidelidadePendente.Contains(true) || !hasNoPorcReceitaFidelidadePendente.Contains(true)) ? entity0.PORC_RECEITA_FIDELIDADE_PENDENTE : default(decimal?),
                                PorcReceitaFidelidadeRealizado = (hasPorcReceitaFidelidadeRealizado.Contains(true) || !hasNoPorcReceitaFidelidadeRealizado.Contains(true)) ? entity0.PORC_RECEITA_FIDELIDADE_REALIZADO : default(decimal?),
                                PorcResgateFidelidadeMeta = (hasPorcResgateFidelidadeMeta.Contains(true) || !hasNoPorcResgateFidelidadeMeta.Contains(true)) ? entity0.PORC_RESGATE_FIDELIDADE_META : 0,
                                PorcResgateFidelidadePendente = (hasPorcResgateFidelidadePendente.Contains(true) || !hasNoPorcResgateFidelidadePendente.Contains(true)) ? entity0.PORC_RESGATE_FIDELIDADE_PENDENTE : default(decimal?),
                                PorcResgateFidelidadeRealizado = (hasPorcResgateFidelidadeRealizado.Contains(true) || !hasNoPorcResgateFidelidadeRealizado.Contains(true)) ? entity0.PORC_RESGATE_FIDELIDADE_REALIZADO : default(decimal?),
                                QtdeItemTicketMeta = (hasQtdeItemTicketMeta.Contains(true) || !hasNoQtdeItemTicketMeta.Contains(true)) ? entity0.QTDE_ITEM_TICKET_META : 0,
                                QtdeItemTicketPendente = (hasQtdeItemTicketPendente.Contains(true) || !hasNoQtdeItemTicketPendente.Contains(true)) ? entity0.QTDE_ITEM_TICKET_PENDENTE : default(decimal?),
                                QtdeItemTicketRealizado = (hasQtdeItemTicketRealizado.Contains(true) || !hasNoQtdeItemTicketRealizado.Contains(true)) ? entity0.QTDE_ITEM_TICKET_REALIZADO : default(decimal?),
                                QtdeTicketMeta = (hasQtdeTicketMeta.Contains(true) || !hasNoQtdeTicketMeta.Contains(true)) ? entity0.QTDE_TICKET_META : 0,
                                QtdeTicketPendente = (hasQtdeTicketPendente.Contains(true) || !hasNoQtdeTicketPendente.Contains(true)) ? entity0.QTDE_TICKET_PENDENTE : default(decimal?),
                                QtdeTicketRealizado = (hasQtdeTicketRealizado.Contains(true) || !hasNoQtdeTicketRealizado.Contains(true)) ? entity0.QTDE_TICKET_REALIZADO : default(decimal?),
                                ValorMedioTicketMeta = (hasValorMedioTicketMeta.Contains(true) || !hasNoValorMedioTicketMeta.Contains(true)) ? entity0.VALOR_MEDIO_TICKET_META : 0,
                                ValorMedioTicketPendente = (hasValorMedioTicketPendente.Contains(true) || !hasNoValorMedioTicketPendente.Contains(true)) ? entity0.VALOR_MEDIO_TICKET_PENDENTE : default(decimal?),
                                ValorMedioTicketRealizado = (hasValorMedioTicketRealizado.Contains(true) || !hasNoValorMedioTicketRealizado.Contains(true)) ? entity0.VALOR_MEDIO_TICKET_REALIZADO : default(decimal?),
                                ValorTotalMeta = (hasValorTotalMeta.Contains(true) || !hasNoValorTotalMeta.Contains(true)) ? entity0.VALOR_TOTAL_META : 0,
                                ValorTotalPendente = (hasValorTotalPendente.Contains(true) || !hasNoValorTotalPendente.Contains(true)) ? entity0.VALOR_TOTAL_PENDENTE : default(decimal?),
                                ValorTotalRealizado = (hasValorTotalRealizado.Contains(true) || !hasNoValorTotalRealizado.Contains(true)) ? entity0.VALOR_TOTAL_REALIZADO : default(decimal?),
                                VolumeMeta = (hasVolumeMeta.Contains(true) || !hasNoVolumeMeta.Contains(true)) ? entity0.VOLUME_META : 0,
                                VolumeTotalPendente = (hasVolumeTotalPendente.Contains(true) || !hasNoVolumeTotalPendente.Contains(true)) ? entity0.VOLUME_TOTAL_PENDENTE : default(decimal?),
                                VolumeTotalRealizado = (hasVolumeTotalRealizado.Contains(true) || !hasNoVolumeTotalRealizado.Contains(true)) ? entity0.VOLUME_TOTAL_REALIZADO : default(decimal?),
                                DescComissaoPeriodo = (hasDescComissaoPeriodo.Contains(true) || !hasNoDescComissaoPeriodo.Contains(true)) ? "" : ""
,
                                PercAtingimentoReceita = (hasPercAtingimentoReceita.Contains(true) || !hasNoPercAtingimentoReceita.Contains(true)) ? entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0 ? 1 : entity0.VALOR_TOTAL_META) * 100 : default(decimal?)
                    }).Skip(skip).Take(take);
                // The business filter receives the query by ref, so it may replace it with a
                // further composed query. It is given the original entitySearch list, not the
                // DataKey-adjusted copy used for the predicate. It runs after Skip and Take, so
                // anything it adds is composed onto the already paged query.
                SetWLjvMetaComparaLojaBusinessFilter(ref result, entitySearch);
                // The caller receives the final query unexecuted and may compose more operators on
                // it before it is run against the database.
                return result;
            }
            #endregion


        }

    }
}
