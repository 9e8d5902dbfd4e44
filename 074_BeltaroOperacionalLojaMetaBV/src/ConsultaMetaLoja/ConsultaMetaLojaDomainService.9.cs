/*
 * Builds authorized, filtered queries over two comparison views, and narrows a third view's query
 * by a computed attainment percentage. Each public query first runs its type's custom
 * authorization attribute unless the instance is already marked secure. It then deserializes the
 * EntitySearch list, applies excluded filters and rewrites data-key fields. It turns the searches
 * and an optional JSON filter into one Entity SQL predicate backed by a single parameter list, and
 * passes that predicate to the entity's OnSearchingReplacement. IsSecure is instance state shared
 * by these calls: once one call sets it, later calls on the same instance skip their checks. The
 * private business filter works on a query that is already built and adds Where clauses to it in
 * place through its ref parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja 
{
    public partial class ConsultaMetaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Queries
        /// <summary>
        /// Query that returns an WLjvMetaComparaLojaVendedor by a EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized EntitySearch</param>
        /// <param name="jEntitySearch">EntitySearch em formato JSON</param>
        /// <returns>WLjvMetaComparaLojaVendedor solicitado</returns>
        [Ignore()]
        [WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            // Authorization runs only while IsSecure is false and the call does not arrive as this
            // named operation under an existing AuthorizationContext. That covers a missing
            // AuthorizationContext, a missing ServiceContext or Operation, or another operation
            // name, for example when a different query calls this method directly.
            if (!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations"))))
            {
                // A new instance of the same attribute that decorates the method performs the
                // check, so the rule applied here matches the one the hosting pipeline applies.
                AuthorizationResult grantDeniedTest = new WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before any filter is parsed, and
                // its ErrorMessage goes back to the caller inside a DomainException.
                if (grantDeniedTest != AuthorizationResult.Allowed)
                    throw new DomainException(grantDeniedTest.ErrorMessage);

                // Setting the flag marks the instance as authorized, so later query methods on the
                // same instance skip their own attribute checks.
                this.IsSecure = true;
            }
            #endregion

            #region Declaração de variáveis
            // An empty serialized string gives an empty search list instead of reaching the
            // deserializer, so a call with no filters still goes on and ends with the always-true
            // predicate.
            List<EntitySearch> cEntitySearch = (serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : 
                                                                                                  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // eSql is filled in by reference by GetEntityQueryExpression and may stay empty when
            // the search list yields no conditions.
            string eSql                      = String.Empty;
            // One parameter list is shared by the EntitySearch conversion, the JSON conversion and
            // OnSearchingReplacement, so parameters from both filter sources reach the final query
            // together.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            #endregion

            #region Tratamento Módulos/Segurança/Filtros Ocultos
            // Filtros excluídos
            EntitySearch.AdjustExcludedFilters(cEntitySearch, GetExcludedFilters());

            // Substitui os campos correspondentes a Data-Key
            List<EntitySearch> eSearch = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearch, typeof(WLjvMetaComparaLojaVendedor));

            // Transforma o(s) EntitySearch(s) em SQL
            DbContextExtensions.GetEntityQueryExpression(eSearch, ref eSql, parameters);

            // Verifica se existem filtros em JSON para utilizar no relatório
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is translated against the model returned by GetEDM and adds its
                // own parameters to the same list, so their names sit beside those produced for
                // eSql.
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch,parameters);
                
                // The two predicates are joined only when both exist. With eSql "A" and jsonFilter
                // "B" the result is "A And B". With an empty eSql it is just "B", which avoids a
                // leading "And".
                if (!jsonFilter.IsNullOrEmpty())
                    eSql += (eSql.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            // Adiciona condição verdadeira caso não exista filtros
            if (eSql.IsNullOrEmpty())
                eSql = "true";
            #endregion
            
            #region Retorno do OnSearching Object/Linq para precesso
            // The original cEntitySearch, not the data-key rewritten eSearch, goes along with the
            // predicate, so OnSearchingReplacement sees the searches as the caller sent them. The
            // identity Select only returns the result typed as IQueryable of the entity.
            return WLjvMetaComparaLojaVendedor.OnSearchingReplacement(this.DbContext, eSql, parameters, cEntitySearch).Select(entity => entity);
            #endregion
        }

        /// <summary>
        /// Query that returns an WLjvMetaComparaLojaAgrupada by a EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized EntitySearch</param>
        /// <param name="jEntitySearch">EntitySearch em formato JSON</param>
        /// <returns>WLjvMetaComparaLojaAgrupada solicitado</returns>
        [Ignore()]
        [WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAuto()]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization
            if (!(this.IsSecure) && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations"))))
            {
                AuthorizationResult grantDeniedTest = new WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (grantDeniedTest != AuthorizationResult.Allowed)
                    throw new DomainException(grantDeniedTest.ErrorMessage);
            
                this.IsSecure = true;
            }
            #endregion
            
            #region Declaração de variáveis
            // Deserialization happens before the condition flags below, because those flags depend
            // on which properties this list names.
            List<EntitySearch> cEntitySearch = (serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : 
                                                                                                  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            #endregion

            #region Condições que são utilizadas no momento do mapeamento e que não devem mudar o valor.
            // The property names taken from the searches decide each flag pair below. An empty
            // array means every property counts as selected.
            string[] validProperties                                          = EntitySearch.GetValidProperties(cEntitySearch);
            // Each property gets a mirrored pair of flags, chosen between the instance fields
            // _trueMetaCondition and _falseMetaCondition. With no valid properties, every
            // _CONDITION gets the true field and every _NAO_CONDITION the false one. With
            // validProperties equal to ["CodLoja"], CodLoja_CONDITION gets the true field,
            // CodLoja_NAO_CONDITION the false one, and every other property gets the reverse.
            bool[] _VAR_CAST_BOOLEAN_CodLoja_CONDITION                         = ((validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_CodLoja_NAO_CONDITION                     = ((validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? this._falseMetaCondition : this._trueMetaCondition);
            // The same test applies to every later property. Contains compares exact strings, so a
            // name that differs only in case counts as absent and gets the reversed pair.
            bool[] _VAR_CAST_BOOLEAN_DescCenario_CONDITION                     = ((validProperties.Length == 0 || validProperties.Contains("DescCenario")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DescCenario_NAO_CONDITION                 = ((validProperties.Length == 0 || validProperties.Contains("DescCenario")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DescLoja_CONDITION                        = ((validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DescLoja_NAO_CONDITION                    = ((validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_IdLoja_CONDITION                          = ((validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_IdLoja_NAO_CONDITION                      = ((validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_IdMetaCenario_CONDITION                   = ((validProperties.Length == 0 || validProperties.Contains("IdMetaCenario")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_IdMetaCenario_NAO_CONDITION               = ((validProperties.Length == 0 || validProperties.Contains("IdMetaCenario")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcReceitaFidelidadeMeta_CONDITION       = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcReceitaFidelidadeMeta_NAO_CONDITION   = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcReceitaFidelidadePendente_CONDITION   = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadePendente")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcReceitaFidelidadePendente_NAO_CONDITION = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadePendente")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcReceitaFidelidadeRealizado_CONDITION  = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeRealizado")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcReceitaFidelidadeRealizado_NAO_CONDITION = ((validProperties.Length == 0 || validProperties.Contains("PorcReceitaFidelidadeRealizado")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcResgateFidelidadeMeta_CONDITION       = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcResgateFidelidadeMeta_NAO_CONDITION   = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcResgateFidelidadePendente_CONDITION   = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadePendente")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcResgateFidelidadePendente_NAO_CONDITION = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadePendente")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcResgateFidelidadeRealizado_CONDITION  = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeRealizado")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PorcResgateFidelidadeRealizado_NAO_CONDITION = ((validProperties.Length == 0 || validProperties.Contains("PorcResgateFidelidadeRealizado")) ? this._falseMetaCondition : this._trueMetaCondition);
            // The quantity fields follow the same scheme: a request naming only QtdeTicketMeta
            // makes QtdeTicketMeta_CONDITION true and QtdeItemTicketMeta_CONDITION false.
            bool[] _VAR_CAST_BOOLEAN_QtdeItemTicketMeta_CONDITION              = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeItemTicketMeta_NAO_CONDITION          = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeItemTicketPendente_CONDITION          = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketPendente")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeItemTicketPendente_NAO_CONDITION      = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketPendente")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeItemTicketRealizado_CONDITION         = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketRealizado")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeItemTicketRealizado_NAO_CONDITION     = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemTicketRealizado")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeTicketMeta_CONDITION                  = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeTicketMeta_NAO_CONDITION              = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeTicketPendente_CONDITION              = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketPendente")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeTicketPendente_NAO_CONDITION          = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketPendente")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeTicketRealizado_CONDITION             = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketRealizado")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_QtdeTicketRealizado_NAO_CONDITION         = ((validProperties.Length == 0 || validProperties.Contains("QtdeTicketRealizado")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorMedioTicketMeta_CONDITION            = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorMedioTicketMeta_NAO_CONDITION        = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorMedioTicketPendente_CONDITION        = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketPendente")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorMedioTicketPendente_NAO_CONDITION    = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketPendente")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorMedioTicketRealizado_CONDITION       = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketRealizado")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorMedioTicketRealizado_NAO_CONDITION   = ((validProperties.Length == 0 || validProperties.Contains("ValorMedioTicketRealizado")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorTotalMeta_CONDITION                  = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorTotalMeta_NAO_CONDITION              = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorTotalPendente_CONDITION              = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalPendente")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorTotalPendente_NAO_CONDITION          = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalPendente")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorTotalRealizado_CONDITION             = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalRealizado")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_ValorTotalRealizado_NAO_CONDITION         = ((validProperties.Length == 0 || validProperties.Contains("ValorTotalRealizado")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_VolumeMeta_CONDITION                      = ((validProperties.Length == 0 || validProperties.Contains("VolumeMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_VolumeMeta_NAO_CONDITION                  = ((validProperties.Length == 0 || validProperties.Contains("VolumeMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_VolumeTotalPendente_CONDITION             = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalPendente")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_VolumeTotalPendente_NAO_CONDITION         = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalPendente")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_VolumeTotalRealizado_CONDITION            = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalRealizado")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_VolumeTotalRealizado_NAO_CONDITION        = ((validProperties.Length == 0 || validProperties.Contains("VolumeTotalRealizado")) ? this._falseMetaCondition : this._trueMetaCondition);
            // PercAtingimentoReceita gets a flag pair like the stored columns do, even though the
            // business filter below treats it as a computed value.
            bool[] _VAR_CAST_BOOLEAN_PercAtingimentoReceita_CONDITION          = ((validProperties.Length == 0 || validProperties.Contains("PercAtingimentoReceita")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_PercAtingimentoReceita_NAO_CONDITION      = ((validProperties.Length == 0 || validProperties.Contains("PercAtingimentoReceita")) ? this._falseMetaCondition : this._trueMetaCondition);
            // Date fields follow the same rule. A search that names only DataFinalPeriodo gets the
            // false field for DataInicialPeriodo_CONDITION and the true field for its _NAO_
            // partner.
            bool[] _VAR_CAST_BOOLEAN_DataInicialPeriodo_CONDITION              = ((validProperties.Length == 0 || validProperties.Contains("DataInicialPeriodo")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DataInicialPeriodo_NAO_CONDITION          = ((validProperties.Length == 0 || validProperties.Contains("DataInicialPeriodo")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DataFinalPeriodo_CONDITION                = ((validProperties.Length == 0 || validProperties.Contains("DataFinalPeriodo")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DataFinalPeriodo_NAO_CONDITION            = ((validProperties.Length == 0 || validProperties.Contains("DataFinalPeriodo")) ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DataMeta_CONDITION                        = ((validProperties.Length == 0 || validProperties.Contains("DataMeta")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_DataMeta_NAO_CONDITION                    = ((validProperties.Length == 0 || validProperties.Contains("DataMeta")) ? this._falseMetaCondition : this._trueMetaCondition);
            // MetaAtingida closes the set. Together with the pairs above, the condition flags are
            // 62 arrays, two for each of 31 properties.
            bool[] _VAR_CAST_BOOLEAN_MetaAtingida_CONDITION                    = ((validProperties.Length == 0 || validProperties.Contains("MetaAtingida")) ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] _VAR_CAST_BOOLEAN_MetaAtingida_NAO_CONDITION                = ((validProperties.Length == 0 || validProperties.Contains("MetaAtingida")) ? this._falseMetaCondition : this._trueMetaCondition);
            #endregion

            #region Declaração de variáveis
            // The predicate starts empty, as in the per-seller query, and is built through the
            // same steps using WLjvMetaComparaLojaAgrupada as the type for the data-key rewrite.
            string eSql                      = String.Empty;
            // This list collects the parameters from both filter sources for this grouped query,
            // just as the shared list does in the per-seller query.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            #endregion

            #region Tratamento Módulos/Segurança/Filtros Ocultos
            // Filtros excluídos
            EntitySearch.AdjustExcludedFilters(cEntitySearch, GetExcludedFilters());

            // Substitui os campos correspondentes a Data-Key
            List<EntitySearch> eSearch = EntitySearch.ReplaceFieldToFilterDataKey(cEntitySearch, typeof(WLjvMetaComparaLojaAgrupada));

            // Transforma o(s) EntitySearch(s) em SQL
            DbContextExtensions.GetEntityQueryExpression(eSearch, ref eSql, parameters);

            // Verifica se existem filtros em JSON para utilizar no relatório
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter can refer only to what the model from GetEDM resolves. Its
                // parameters go into the same list used by the EntitySearch conversion above.
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch,parameters);
                
                // An empty translation leaves eSql as it was, so a JSON string that yields no
                // condition neither widens nor narrows the grouped query.
                if (!jsonFilter.IsNullOrEmpty())
                    eSql += (eSql.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            // Adiciona condição verdadeira caso não exista filtros
            if (eSql.IsNullOrEmpty())
                eSql = "true";
            #endregion
            
            #region Retorno do OnSearching Object/Linq para precesso
            // The grouped entity's own OnSearchingReplacement gets the predicate, the parameters
            // and the unmodified search list, and is what turns them into the returned query.
            return WLjvMetaComparaLojaAgrupada.OnSearchingReplacement(this.DbContext, eSql, parameters, cEntitySearch).Select(entity => entity);
            #endregion
        }
        #endregion

        #region Regras de negócio
        /// <summary>
        /// Narrows a WLjvMetaComparaLoja query by PercAtingimentoReceita conditions found in the
        /// search list. Because the query is passed by ref, the caller's variable ends up holding
        /// the filtered query. With an empty list, or no matching expressions, the query stays as
        /// it was.
        /// </summary>
        [Ignore()]
        private void SetWLjvMetaComparaLojaBusinessFilter(ref IQueryable<WLjvMetaComparaLoja> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all the work. Expressions in searches for other entity names are
            // never looked at.
            if (entitySearchList.Count > 0)
            {
                // Only searches addressed to WLjvMetaComparaLoja are read here. Searches for the
                // comparison views above are handled by their own query methods.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WLjvMetaComparaLoja"))
                {
                    // A Field entry matches either the property name or this literal expression
                    // text, which divides realized total by meta total with a zero meta replaced
                    // by 1, times 100. For example, 50 over 200 gives 25, and 50 over a meta of 0
                    // gives 5000. Matching is exact string equality on Value.ToString().
                    foreach (EntitySearchExpression eSearchExp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PercAtingimentoReceita" ||
                                                                                                                            e.Value.ToString() == "(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)")))
                    {
                        // The field's position is needed because its operator and value are the
                        // two entries right after it in the same list.
                        int eSearchExpIndex = entitySearch.Expressions.IndexOf(eSearchExp);

                        // The check keeps both following indexes in range. A field at index 3 is
                        // read when Count is 6 (5 < 6) and skipped when Count is 5.
                        if (eSearchExpIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // Verifica se na próxima posição vem o operador e na posição posterior o valor
                            if (entitySearch.Expressions[eSearchExpIndex + 1].Name == "Operator" && entitySearch.Expressions[eSearchExpIndex + 2].Name == "Value")
                            {
                                // The operator is read as text and compared against the six
                                // symbols in the switch below.
                                string eSearchOperator = entitySearch.Expressions[eSearchExpIndex + 1].Value.ToString();
                                // The value is kept as object until a case casts it, so its
                                // runtime type matters only when a known operator is used.
                                object eSearchValue    = entitySearch.Expressions[eSearchExpIndex + 2].Value;
                                
                                // Se o valor for nulo ignora a expressão
                                if (eSearchValue.IsNullOrEmpty())
                                    continue;

                                // These locals are declared inside the loop body, so each pass
                                // gets fresh variables. Each Where lambda captures its own
                                // variable, and the deferred query later reads the value assigned
                                // on that pass.
                                Nullable<decimal> tmpPercAtingimentoReceita1, tmpPercAtingimentoReceita2, tmpPercAtingimentoReceita3, tmpPercAtingimentoReceita4, tmpPercAtingimentoReceita5, tmpPercAtingimentoReceita6;

                                // An operator outside the six cases matches no branch and leaves
                                // the query unchanged for that expression.
                                switch (eSearchOperator)
                                {
                                    case "==":
                                        // Casting object to decimal? unboxes, so the value must be
                                        // a boxed decimal. A boxed int or double here throws
                                        // InvalidCastException instead of converting.
                                        tmpPercAtingimentoReceita1 = (Nullable<decimal>)eSearchValue;
                                        // Each matching expression adds another Where, and these
                                        // combine as AND. A ">=" 50 followed by a "<" 100 keeps
                                        // percentages from 50 up to, but not including, 100.
                                        query = query.Where(r => r.PercAtingimentoReceita == tmpPercAtingimentoReceita1);
                                        break;
                                    case "!=":
                                        tmpPercAtingimentoReceita2 = (Nullable<decimal>)eSearchValue;
                                        // Inequality uses the same decimal? comparison as
                                        // equality, with the value cast on this pass and captured
                                        // for the deferred query.
                                        query = query.Where(r => r.PercAtingimentoReceita != tmpPercAtingimentoReceita2);
                                        break;
                                    case "<":
                                        tmpPercAtingimentoReceita3 = (Nullable<decimal>)eSearchValue;
                                        // Less-than keeps rows whose percentage is below the given
                                        // value. For example, "<" 100 keeps rows whose meta has
                                        // not yet been reached.
                                        query = query.Where(r => r.PercAtingimentoReceita < tmpPercAtingimentoReceita3);
                                        break;
                                    case "<=":
                                        tmpPercAtingimentoReceita4 = (Nullable<decimal>)eSearchValue;
                                        // Inclusive upper bound: with "<=" 100, a row at exactly
                                        // 100 stays in the result.
                                        query = query.Where(r => r.PercAtingimentoReceita <= tmpPercAtingimentoReceita4);
                                        break;
                                    case ">":
                                        tmpPercAtingimentoReceita5 = (Nullable<decimal>)eSearchValue;
                                        // Strict lower bound: with ">" 0, rows at exactly 0 are
                                        // left out.
                                        query = query.Where(r => r.PercAtingimentoReceita > tmpPercAtingimentoReceita5);
                                        break;
                                    case ">=":
                                        tmpPercAtingimentoReceita6 = (Nullable<decimal>)eSearchValue;
                                        // Inclusive lower bound: with ">=" 100, every row at or
                                        // above 100 stays, including values above 100 such as the
                                        // 5000 produced by a zero meta.
                                        query = query.Where(r => r.PercAtingimentoReceita >= tmpPercAtingimentoReceita6);
                                        break;
                                }
                            }


                        }
                    }


                }
            }
        }
        #endregion
    }
}
