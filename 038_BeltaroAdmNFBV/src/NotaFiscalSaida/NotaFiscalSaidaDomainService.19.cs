/*
 * Four query operations on the note-fiscal domain service turn client filter input into deferred,
 * filtered queries, each for one entity type and without loading associations. Each method follows
 * the same path: an optional authorization check, then filters are deserialized and adjusted, an
 * Entity SQL predicate with a shared parameter list is built, and the predicate goes to a data
 * source. The data source is a direct projection for one type, a type's OnSearchingReplacement for
 * two, and a business view for the last. The IsSecure flag is shared instance state: once any
 * check passes, later calls on the same service skip their checks.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Newtonsoft.Json.Linq;



    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        #region LnfNotaFiscalItemObsFiscoCont QUERYS

        /// <summary>
        /// Method invocation without associations.
        /// </summary>
        /// <param name="serializedEntitySearch">Multiple filters</param>
        /// <param name="jEntitySearch">EntitySql expressions</param>
        /// <returns>LnfNotaFiscalItemObsFiscoCont</returns>
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute()]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(
            string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs here only when IsSecure is false and there is either no authorization
            // context or a current service operation with a different name, as when another
            // operation calls this method. With an authorization context but no service context or
            // operation, the check is skipped.
            if ((!IsSecure) && ((AuthorizationContext == null) || ((ServiceContext != null && ServiceContext.Operation != null) && (ServiceContext.Operation.Name != "GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations"))))
            {
                var vResult = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denial stops the query before any filter is read, and the caller gets the
                // authorization result's message in a DomainException.
                if (vResult != AuthorizationResult.Allowed) throw new DomainException(vResult.ErrorMessage);
                // Setting the flag makes every later query on this instance skip its own check,
                // including the other three methods here.
                IsSecure = true;
            }
            // A null or empty string yields an empty filter list, so with no JSON expression the
            // query ends up returning every row.
            List<EntitySearch> _serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query = string.Empty;
            List<ObjectParameter> ObjectParameters = new List<ObjectParameter>();

            // The list is passed and then reused rather than reassigned, so any adjustment for
            // excluded filters is applied to the list itself.
            List<string> entitySearchFilterAuthorization = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(_serializedEntitySearch, entitySearchFilterAuthorization);
            // This maps field names to the filter data keys of this entity type and produces a
            // separate list, while later code may still use the unmapped list.
            var adjustedEntitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(_serializedEntitySearch, typeof(LnfNotaFiscalItemObsFiscoCont), true);

            // The builder appends its predicate to query through ref and adds its parameters to
            // ObjectParameters, using "it", the default Entity SQL alias for the queried row.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchFilter, ref query, ObjectParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against the entity model and adds its own
                // parameters to the same list, so the parameters from both sources end up in one
                // array.
                var jQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ObjectParameters);
                // Both parts are joined with " And ". For example, "it.A = @p0" and "it.B > @p1"
                // become "it.A = @p0 And it.B > @p1". A lone JSON part gets no leading
                // conjunction.
                if (!jQuery.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" : " And ") + jQuery;
            }

            // Where needs a predicate, so with no filters at all "true" selects every row.
            if (query.IsNullOrEmpty()) query = "true";
            // Each row is paired with its related item row and projected into the DTO. The cast to
            // long? allows a null id when the item is absent. Type code 1 maps to "Contribuinte",
            // 2 maps to "Fisco", and any other value maps to an empty name.
            var result0 = this.DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Where(query, ObjectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LNF_NOTA_FISCAL_ITEM_SAIDA }).Select(row => new LnfNotaFiscalItemObsFiscoCont
            {
                IdNotaFiscalItemObsFiscoCont = row.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                IdNotaFiscalItemSaida = (long?)row.entity0Al1.ID_NOTA_FISCAL_ITEM_SAIDA,
                IndicaNotaFiscalItemSaida = row.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                LxTipoObsFiscoCont = row.entity0.LX_TIPO_OBS_FISCO_CONT,
                LxTipoObsFiscoContName = (row.entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : row.entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : ""),
                XCampo = row.entity0.X_CAMPO,
                XTexto = row.entity0.X_TEXTO
            });

            // The result is still an unexecuted IQueryable, so paging or further filters added by
            // the caller become part of the same database query.
            return result0;
        }

        #endregion

        #region LnfNotaFiscalRelacionada QUERYS

        /// <summary>
        /// Method invocation without associations.
        /// </summary>
        /// <param name="serializedEntitySearch">Multiple filters</param>
        /// <param name="jEntitySearch">EntitySql expressions</param>
        /// <returns>LnfNotaFiscalRelacionada</returns>
        [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute()]
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(
            string serializedEntitySearch, string jEntitySearch = "")
        {
            // The gate works as in the first query, with the operation name and authorization
            // attribute for this entity.
            if ((!IsSecure) && ((AuthorizationContext == null) || ((ServiceContext != null && ServiceContext.Operation != null) && (ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations"))))
            {
                var vResult = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (vResult != AuthorizationResult.Allowed) throw new DomainException(vResult.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty string yields an empty list, which then passes through the same
            // exclusion and key mapping steps.
            List<EntitySearch> _serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var query = string.Empty;
			List<ObjectParameter> ObjectParameters = new List<ObjectParameter>();
			
			List<string> entitySearchFilterAuthorization = GetExcludedFilters();
			EntitySearch.AdjustExcludedFilters(_serializedEntitySearch, entitySearchFilterAuthorization);
			var adjustedEntitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(_serializedEntitySearch, typeof(LnfNotaFiscalRelacionada), true);

			// The predicate and parameters are built here as in the first query.
			DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchFilter, ref query, ObjectParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ObjectParameters);
                // The JSON part is joined with " And " only when a predicate from the serialized
                // filters already exists.
                if (!jQuery.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" :" And ") + jQuery;
            }

            if (query.IsNullOrEmpty()) query = "true";
			// The predicate, the parameter list and the filter list after exclusion adjustment,
			// but before key mapping, go to the entity's own search replacement. The identity
			// Select keeps the result an IQueryable of this type.
			var result0 = LnfNotaFiscalRelacionada.OnSearchingReplacement(this.DbContext, query, ObjectParameters, _serializedEntitySearch).Select(entity0 => entity0);

            return result0;
        }

        #endregion

        #region LnfNotaFiscalRelacionadaItens QUERYS

        /// <summary>
        /// Method invocation without associations.
        /// </summary>
        /// <param name="serializedEntitySearch">Multiple filters</param>
        /// <param name="jEntitySearch">EntitySql expressions</param>
        /// <returns>LnfNotaFiscalRelacionadaItens</returns>
        [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute()]
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(
            string serializedEntitySearch, string jEntitySearch = "")
        {
            // The same gate applies here, with the name and attribute of the related-items query.
            if ((!IsSecure) && ((AuthorizationContext == null) || ((ServiceContext != null && ServiceContext.Operation != null) && (ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations"))))
            {
                var vResult = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (vResult != AuthorizationResult.Allowed) throw new DomainException(vResult.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> _serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var query = string.Empty;
			List<ObjectParameter> ObjectParameters = new List<ObjectParameter>();
			
			List<string> entitySearchFilterAuthorization = GetExcludedFilters();
			EntitySearch.AdjustExcludedFilters(_serializedEntitySearch, entitySearchFilterAuthorization);
			// The field-to-key mapping uses this entity type, so filter keys resolve against its
			// members.
			var adjustedEntitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(_serializedEntitySearch, typeof(LnfNotaFiscalRelacionadaItens), true);

			DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchFilter, ref query, ObjectParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translation shares ObjectParameters, so parameters from both sources stay in
                // one list for the replacement call.
                var jQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ObjectParameters);
                if (!jQuery.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" :" And ") + jQuery;
            }

            // The "true" fallback applies here too, so an empty search returns everything the
            // replacement source yields.
            if (query.IsNullOrEmpty()) query = "true";
			// As with the related notes, the replacement receives the list of parameters rather
			// than an array, along with the filters before key mapping.
			var result0 = LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(this.DbContext, query, ObjectParameters, _serializedEntitySearch).Select(entity0 => entity0);

            return result0;
        }

        #endregion

        #region LnfNotaFiscalItemSaidaImpostoAgrupado QUERYS

        /// <summary>
        /// Method invocation without associations.
        /// </summary>
        /// <param name="serializedEntitySearch">Multiple filters</param>
        /// <param name="jEntitySearch">EntitySql expressions</param>
        /// <returns>LnfNotaFiscalItemSaidaImpostoAgrupado</returns>
        [LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute()]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(
            string serializedEntitySearch, string jEntitySearch = "")
        {
            // The same gate applies here, with the name and attribute of the grouped-tax query.
            if ((!IsSecure) && ((AuthorizationContext == null) || ((ServiceContext != null && ServiceContext.Operation != null) && (ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations"))))
            {
                var vResult = new LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (vResult != AuthorizationResult.Allowed) throw new DomainException(vResult.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> _serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query = string.Empty;
            List<ObjectParameter> ObjectParameters = new List<ObjectParameter>();

            List<string> entitySearchFilterAuthorization = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(_serializedEntitySearch, entitySearchFilterAuthorization);
            // The mapping uses the grouped-tax type, whose filter keys feed the predicate built
            // below.
            var adjustedEntitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(_serializedEntitySearch, typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), true);

            // The serialized filters and the JSON expression together shape the
            // predicate.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearchFilter, ref query, ObjectParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ObjectParameters);
                if (!jQuery.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" : " And ") + jQuery;
            }

            // If neither the filters nor the JSON produced a predicate, "true" makes the business
            // view return all its rows.
            if (query.IsNullOrEmpty()) query = "true";
            // Unlike the two replacement sources, the business view receives the service itself
            // and a parameter array, and not the filter list.
            var result0 = LnfNotaFiscalItemSaidaImpostoAgrupado.GetBusinessView(this, query, ObjectParameters.ToArray()).Select(entity0 => entity0);

            return result0;
        }

        #endregion
    }
}
