/*
 * Two query methods turn serialized search criteria into an Entity SQL filter and apply it to an
 * entity set, returning a deferred queryable. Each method first runs an inline authorization check
 * unless the instance is already marked secure, and a successful check sets IsSecure so later
 * calls on the same instance skip it. The criteria list is deserialized, purged of excluded
 * filters and remapped to data keys, then turned into filter text plus a shared parameter list. An
 * optional JSON expression is ANDed onto that text, and an empty result becomes "true" so every
 * row matches.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using Beltaro.Administrativo.BM;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.SqlServer;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Financeiro.BM.Contracts;
    using Beltaro.Framework.BV;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM.Contracts;

    /// <summary>
    /// Contém metodos que implementam regras de negócio da Nota Fiscal de Entrada
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewNotaFiscalEntradaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Método que obtém os registros relacionados do campo LNF_NOTA_FISCAL_OBS_FISCO_CONT_LNF_NOTA_FISCAL_ENTRADA
        /// </summary>
        /// <param name="serializedEntitySearch">Json que contém o objeto EntitySearch utilizado para filtrar os dados no servidor. Ex:
        /// [{"PropertyName":"Descricao","Search":"like","Complement":"or","IsMainFilter":"true","IncludedInJoin":"false"}]"</param>
        /// <param name="jEntitySearch">Json do EntitySearch.</param>
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The inline check runs only when the instance is not yet secure and either there is
            // no AuthorizationContext or the current service operation is not this method, for
            // example when another operation calls it.
            if (!IsSecure && 
                (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || !(ServiceContext.Operation.Name == "GetLnfNotaFiscalObsFiscoContByEntitySearch")))) {
                var adjusterAuthorizeResult = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with the attribute's error
                // message.
                if (adjusterAuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(adjusterAuthorizeResult.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty string yields an empty criteria list, so this step adds no filter.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQuery = string.Empty;
            var entityQueryParameters = new List<ObjectParameter>();
            // Filters named by GetExcludedFilters are adjusted in the criteria list before any
            // query text is built.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchAux = entitySearch.ReplaceFieldToFilterDataKey(typeof(LnfNotaFiscalObsFiscoCont), true);
            // Writes the filter text through the ref argument and adds its ObjectParameters to the
            // same list that the JSON expression later extends.
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref entityQuery, entityQueryParameters);
            
            if (!jEntitySearch.IsNullOrEmpty()) {
                // Passing the same parameter list lets the parameters of this expression sit
                // beside those from the criteria, so both parts share one Where call.
                var jExpC = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityQueryParameters);
                if (!jExpC.IsNullOrEmpty()) {
                    // With entityQuery "it.A = @p0" and jExpC "it.B > @p1", the result is "it.A =
                    // @p0 And it.B > @p1". With no criteria, jExpC stands alone without a leading
                    // And.
                    entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jExpC;
                }
            }
            
            // Where needs non-empty predicate text, and "true" matches every row when no filter
            // was produced.
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";
             // The projection reads the entry id through the LNF_NOTA_FISCAL_ENTRADA navigation.
             // The type code maps 1 to "Contribuinte", 2 to "Fisco" and any other value to an
             // empty name.
             var result = DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.Where(entityQuery, entityQueryParameters.ToArray()).Select(entity0 => 
      new LnfNotaFiscalObsFiscoCont() {
                    IdNotaFiscalEntrada = entity0.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA,
                    IdNotaFiscalObsFiscoCont = entity0.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                    IndicaNotaFiscalSaida = entity0.INDICA_NOTA_FISCAL_SAIDA,
                    LxTipoObsFiscoCont = entity0.LX_TIPO_OBS_FISCO_CONT,
                    LxTipoObsFiscoContName = entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : (entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : ""),
                    XCampo = entity0.X_CAMPO,
                    XTexto = entity0.X_TEXTO
                });
            // The query is not run here; it runs when the caller enumerates it.
            return result;
        }

        /// <summary>
        /// Método que obtém os registros relacionados do campo LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LNF_NOTA_FISCAL_ENTRADA
        /// </summary>
        /// <param name="serializedEntitySearch">Json que contém o objeto EntitySearch utilizado para filtrar os dados no servidor. Ex:
        /// [{"PropertyName":"Descricao","Search":"like","Complement":"or","IsMainFilter":"true","IncludedInJoin":"false"}]"</param>
        /// <param name="jEntitySearch">Json do EntitySearch.</param>
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Same gating as the other method, keyed to this method's own operation name.
            if (!IsSecure && 
                (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || !(ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations")))) {
                var adjusterAuthorizeResult = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (adjusterAuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(adjusterAuthorizeResult.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQuery = string.Empty;
            var entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchAux = entitySearch.ReplaceFieldToFilterDataKey(typeof(LnfNotaFiscalItemEntradaRomaneio), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchAux, ref entityQuery, entityQueryParameters);
            
            if (!jEntitySearch.IsNullOrEmpty()) {
                var jExpC = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityQueryParameters);
                if (!jExpC.IsNullOrEmpty()) {
                    entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jExpC;
                }
            }
            
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";
             // Filtering is handed to OnSearchingReplacement with the built text and parameters,
             // and it also receives the original criteria rather than the remapped ones. The
             // identity Select returns its query unchanged.
             var result = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(DbContext, entityQuery, entityQueryParameters, entitySearch).Select(entity0 => entity0);
            return result;
        }
    }
}
