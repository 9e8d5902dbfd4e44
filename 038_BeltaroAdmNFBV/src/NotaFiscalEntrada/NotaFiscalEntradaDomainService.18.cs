/*
 * Four read-only query methods of the domain service turn a serialized list of search criteria
 * into an Entity SQL filter string plus an ObjectParameter list, and return a deferred IQueryable
 * for one entity type each. Every method first runs its query authorization attribute by hand
 * unless the call is already covered, then sets the shared IsSecure flag so later calls on the
 * same service instance skip that check. The filter passes through excluded-filter adjustment,
 * field-to-key mapping and expression building, and may gain an extra JSON-based clause. The
 * methods differ only in how the final filter is applied: a direct Where with projection, the
 * entity's OnSearchingReplacement hook, or GetBusinessView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Consultas

        /// <summary>
        /// Returns the contributor/fiscal observation rows of entry invoice items, filtered by the
        /// given criteria and projected without loading associations.
        /// </summary>
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false and the call is not the service
            // operation of this exact name with an AuthorizationContext present, such as when
            // another method of the service calls this one directly.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations"))
            {
                var lnfnotafiscalitemobsfiscocontCustomAuthorization = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute();
                var authorization = lnfnotafiscalitemobsfiscocontCustomAuthorization.Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                // After one successful authorization the flag stays true for this service
                // instance, so later nested queries do not authorize again.
                IsSecure = true;
            }

            // A null or empty string gives an empty criteria list, which later yields the
            // match-all expression "true".
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The return value is not used, so the service's excluded filters take effect only
            // through changes to the entitySearch list itself.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // Maps each criterion's field onto the filter data key declared for this entity type
            // before the expression is built.
            var entitySearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemObsFiscoCont));            
			// Fills expression and parameters by reference, so the placeholders in the text and
			// the values in the list stay in step.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);

            #region jEntitySearch

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression =
                    Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            #endregion

            // An empty string is not a valid predicate for the string-based Where, so "true" is
            // used to return every row.
            if (expression.IsNullOrEmpty())
				expression = "true";

            // The string predicate is composed onto the entity set and nothing runs until the
            // result is enumerated.
            var auths = DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Where(expression, parameters.ToArray());

			// Pairs each filtered row with its associated entry invoice item so the parent key can
			// be read in the next projection.
			var query2 =
                from entity0 in auths
                select new
                {
                    entity0,
                    Assoc1 = entity0.LNF_NOTA_FISCAL_ITEM_ENTRADA
                };
            var query3 =
                from entity0 in query2
                select new LnfNotaFiscalItemObsFiscoCont
                {
                    // The cast to long? lets the projection hold null when a row has no associated
                    // item, instead of requiring a value.
                    IdNotaFiscalItemEntrada = (long?)entity0.Assoc1.ID_NOTA_FISCAL_ITEM_ENTRADA,
                    IdNotaFiscalItemObsFiscoCont = entity0.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                    IndicaNotaFiscalItemSaida = entity0.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                    LxTipoObsFiscoCont = entity0.entity0.LX_TIPO_OBS_FISCO_CONT,
                    LxTipoObsFiscoContName = ((System.Nullable<int>)entity0.entity0.LX_TIPO_OBS_FISCO_CONT == 1) ? "Contribuinte" : (((System.Nullable<int>)entity0.entity0.LX_TIPO_OBS_FISCO_CONT == 2) ? "Fisco" : ""),
                    XCampo = entity0.entity0.X_CAMPO,
                    XTexto = entity0.entity0.X_TEXTO
                };
            // The query is returned unexecuted, so callers can still add paging or sorting before
            // it reaches the database.
            return query3;
        }

        /// <summary>
        /// Returns related invoices matching the criteria, with the filter applied through the
        /// entity's own search replacement.
        /// </summary>
        [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same manual authorization rule as the other queries, keyed on this method's
            // operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations"))
            {
                var lnfnotafiscalrelacionadaCustomAuthorization = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute();
                var authorization = lnfnotafiscalrelacionadaCustomAuthorization.Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalRelacionada));            
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);

            #region jEntitySearch

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression =
                    Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            #endregion

            if (expression.IsNullOrEmpty())
				expression = "true";
            // OnSearchingReplacement receives the built expression, its parameters and the
            // original entitySearch list, not the key-mapped one.
            return
                from entity0 in LnfNotaFiscalRelacionada.OnSearchingReplacement(DbContext, expression,
                    parameters, entitySearch)
                select entity0;
        }

        /// <summary>
        /// Returns the items of related invoices, following the same authorization and
        /// filter-building path as the related-invoice query.
        /// </summary>
        [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations"))
            {
                var lnfnotafiscalrelacionadaitensCustomAuthorization = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute();
                var authorization = lnfnotafiscalrelacionadaitensCustomAuthorization.Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalRelacionadaItens));            
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);

            #region jEntitySearch

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression =
                    Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            #endregion

            if (expression.IsNullOrEmpty())
				expression = "true";
            // As with related invoices, the entity's replacement hook gets the finished expression
            // and the unmapped criteria list.
            return
                from entity0 in LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(DbContext, expression,
                    parameters, entitySearch)
                select entity0;
        }

        /// <summary>
        /// Returns entry invoice item taxes grouped through a business view, with the filter built
        /// from the serialized criteria.
        /// </summary>
        [LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearchNoAssociations"))
            {
                var lnfnotafiscalitementradaimpostoagrupadoCustomAuthorization = new LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute();
                var authorization = lnfnotafiscalitementradaimpostoagrupadoCustomAuthorization.Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            var entitySearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaImpostoAgrupado));            
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearches, ref expression, parameters);

            // Here the expression comes only from the serialized criteria, and an empty result
            // again falls back to "true".
            if (expression.IsNullOrEmpty())
				expression = "true";

			// GetBusinessView receives the service instance, the filter text and the parameters as
			// an array, and the method selects its rows unchanged.
			return
                from entity0 in LnfNotaFiscalItemEntradaImpostoAgrupado.GetBusinessView(this, expression, parameters.ToArray())
                select entity0;
        }
		#endregion
    }
}
