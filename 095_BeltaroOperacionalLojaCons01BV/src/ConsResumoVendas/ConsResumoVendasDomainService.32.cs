/*
 * Builds filtered, column-limited queries over two return-summary views, one grouped by day and
 * one by terminal, for other code on this partial domain service to call. Each method first
 * authorizes the caller unless the instance is already marked secure, then turns a serialized list
 * of search criteria into an Entity SQL predicate with parameters. It can append a second
 * predicate converted from a JSON expression, then projects selected columns. IsSecure is shared
 * across calls: once one check passes, later calls on the same instance skip every check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext {

        #region Queries

        /// <summary>
        /// Ignore keeps this method out of the service's exposed operations, so callers reach it
        /// directly and the authorization attribute above does not run on its own; the check at the
        /// top of the body covers that.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The manual check runs unless IsSecure is already set or the current operation is
            // this method itself. A denied result throws DomainException with the attribute's
            // message. A granted result marks the instance secure, which also lets the terminal
            // query below skip its check.
            if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext?.Operation == null || base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations")) {
                var auth = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty string yields no criteria. The predicate then stays empty unless
            // jEntitySearch adds one, and the query returns every row.
            var entSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first criterion named after this view serves as the template; any later
            // ones are left unchanged here.
            var currentEntitySearch = entSearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorDia");
            if (currentEntitySearch != null) {
                // Criteria addressed to the filter entity are retargeted onto this view by copying
                // its names and subquery info, so the expression builder applies them as
                // conditions on the view. ToArray collects the matches before their EntityName is
                // overwritten. Without a template they are left as they are.
                var leftJoins = entSearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray();
                foreach (var leftJoin in leftJoins) {
                    leftJoin.EntityName = currentEntitySearch.EntityName;
                    leftJoin.SubQueryInfo = currentEntitySearch.SubQueryInfo;
                    leftJoin.EdmEntityName = currentEntitySearch.EdmEntityName;
                    leftJoin.EdmParentEntityName = currentEntitySearch.EdmParentEntityName;
                    leftJoin.BaseEntityNames = currentEntitySearch.BaseEntityNames;
                }
            }
            var fields = EntitySearch.GetValidProperties(entSearch);
            if (fields.Length == 0)
                fields = new string[] { "CodMotivoDevolucao", "CodSku", "DescMotivoDevolucao", "DescSku", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume" };
            else {
                var fieldsFiltered = new List<string>();
                var fieldsToFilter = new string[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
                foreach (var field in fields)
                    if (!fieldsToFilter.Contains(field))
                        fieldsFiltered.Add(field);
                fields = fieldsFiltered.ToArray();
            }
            var projection = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The list is adjusted in place, so both the predicate built next and the
            // OnSearchingReplacement call receive the adjusted criteria.
            EntitySearch.AdjustExcludedFilters(entSearch, this.GetExcludedFilters());
            var processedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entSearch, typeof(VResumoVendas_DevolucaoPorDia), true);
            // Despite its name, projection receives the predicate text, and parameters receives
            // the values that predicate references.
            DbContextExtensions.GetEntityQueryExpression(processedEntitySearch, ref projection, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The JSON expression adds to the same parameter list, so both predicates bind
                // against one collection. With predicate "P" and converted text "Q" the result is
                // "P And Q"; with an empty predicate it is just "Q".
                var sql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sql.IsNullOrEmpty())
                    projection += (projection.IsNullOrEmpty() ? "" : " And ") + sql;
            }
            // An empty predicate becomes "true", which matches all rows and keeps the condition
            // passed on well formed.
            if (projection.IsNullOrEmpty())
                projection = "true";
            // Each row is rebuilt with only the listed properties, so other view columns such as
            // CodLoja or DataAtendimento keep their default values. The query is returned
            // unexecuted and runs when the caller enumerates it.
            var query = VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(this.DbContext, projection, parameters, entSearch).Select((entity0) => new VResumoVendas_DevolucaoPorDia {
                CodCanalVenda = entity0.CodCanalVenda,

                CodMotivoDevolucao = entity0.CodMotivoDevolucao,

                CodSku = entity0.CodSku,

                DescMotivoDevolucao = entity0.DescMotivoDevolucao,

                DescSku = entity0.DescSku,

                IdMotivoDevolucao = entity0.IdMotivoDevolucao,

                PrecoBruto = entity0.PrecoBruto,

                QtdeItens = entity0.QtdeItens,

                ValorBruto = entity0.ValorBruto,

                ValorLiquido = entity0.ValorLiquido,

                Volume = entity0.Volume,
            });
            return query;
        }

        /// <summary>
        /// Same flow as the per-day query, but against the per-terminal view and its own
        /// authorization attribute.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Shares IsSecure with the per-day method, so whichever check passes first covers both
            // methods on this instance.
            if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext?.Operation == null || base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations")) {
                var auth = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                this.IsSecure = true;
            }
            var entSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The template is the first criterion named after the per-terminal view; filter-entity
            // criteria are copied onto it exactly as in the per-day query.
            var currentEntitySearch = entSearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal");
            if (currentEntitySearch != null) {
                var leftJoins = entSearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray();
                foreach (var leftJoin in leftJoins) {
                    leftJoin.EntityName = currentEntitySearch.EntityName;
                    leftJoin.SubQueryInfo = currentEntitySearch.SubQueryInfo;
                    leftJoin.EdmEntityName = currentEntitySearch.EdmEntityName;
                    leftJoin.EdmParentEntityName = currentEntitySearch.EdmParentEntityName;
                    leftJoin.BaseEntityNames = currentEntitySearch.BaseEntityNames;
                }
            }
            var fields = EntitySearch.GetValidProperties(entSearch);
            if (fields.Length == 0)
                fields = new string[] { "CodMotivoDevolucao", "CodSku", "CodTerminal", "DescMotivoDevolucao", "DescSku", "DescTerminal", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume" };
            else {
                var fieldsFiltered = new List<string>();
                var fieldsToFilter = new string[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
                foreach (var field in fields)
                    if (!fieldsToFilter.Contains(field))
                        fieldsFiltered.Add(field);
                fields = fieldsFiltered.ToArray();
            }
            var projection = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entSearch, this.GetExcludedFilters());
            // Field-to-key replacement is resolved against the per-terminal entity type, so its
            // property set decides which fields are replaced.
            var processedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entSearch, typeof(VResumoVendas_DevolucaoPorTerminal), true);
            DbContextExtensions.GetEntityQueryExpression(processedEntitySearch, ref projection, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var sql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sql.IsNullOrEmpty())
                    projection += (projection.IsNullOrEmpty() ? "" : " And ") + sql;
            }
            // With no criteria and no JSON expression the condition is "true" and every terminal
            // row is returned.
            if (projection.IsNullOrEmpty())
                projection = "true";
            // The projection matches the per-day one plus CodTerminal and DescTerminal.
            var query = VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(this.DbContext, projection, parameters, entSearch).Select((entity0) => new VResumoVendas_DevolucaoPorTerminal {
                CodCanalVenda = entity0.CodCanalVenda,

                CodMotivoDevolucao = entity0.CodMotivoDevolucao,

                CodSku = entity0.CodSku,

                CodTerminal = entity0.CodTerminal,

                DescMotivoDevolucao = entity0.DescMotivoDevolucao,

                DescSku = entity0.DescSku,

                DescTerminal = entity0.DescTerminal,

                IdMotivoDevolucao = entity0.IdMotivoDevolucao,

                PrecoBruto = entity0.PrecoBruto,

                QtdeItens = entity0.QtdeItens,

                ValorBruto = entity0.ValorBruto,

                ValorLiquido = entity0.ValorLiquido,

                Volume = entity0.Volume,
            });
            return query;
        }

        #endregion
    }
}
