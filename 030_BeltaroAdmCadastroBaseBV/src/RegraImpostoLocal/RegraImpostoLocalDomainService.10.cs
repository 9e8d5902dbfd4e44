/*
 * Two query methods of this partial domain service each return a filtered, projected IQueryable
 * over one entity set. Each first runs its authorization check, unless the instance already has
 * IsSecure set. It then builds an Entity SQL where clause from two sources: a serialized list of
 * simple filters, and an optional JSON expression of advanced filters. Both sources feed one
 * shared ObjectParameter list. The clause filters the DbContext set under the alias "it", and rows
 * are projected into the returned type. Nothing runs against the database until the caller
 * enumerates the result.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using Beltaro.Administrativo.BM;
    using System.Data;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Operacional.BM;
    
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Query of LcfImpostoRegraAutoriza records matching the given simple and advanced filters,
        /// each joined to its tax rule id and with a readable name for its acceptance type.
        /// </summary>
        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch(string serializedEntitySearch,
                                                                     string jEntitySearch = "")
        {
            // The explicit check runs when the instance is not yet marked secure and the call is
            // not this query's own operation with an authorization context, as in the sibling
            // queries. Setting IsSecure afterwards makes later calls on the same instance skip it.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLcfImpostoRegraAutorizaByEntitySearch")))
            {
                // Any result other than Allowed throws a DomainException carrying that result's
                // error message, so no query is built.
                if (new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this) != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this).ErrorMessage);        
                IsSecure = true;
            }
            #region Analisar filtros simples recebidos para consulta no formato serializado e converter em expressão SQL do Entity.


            // A null or empty string gives an empty list, so the simple part then adds no
            // conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                                  ? new List<EntitySearch>()
                                                  : SerializationManager<List<EntitySearch>>.
                                                        StringToObject(serializedEntitySearch);


            string sqlWhere = string.Empty;
            List<ObjectParameter> odataParameters = new List<ObjectParameter>();
            // The filter list and GetExcludedFilters() are both handled before field names are
            // mapped against LcfImpostoRegraAutoriza, so the mapping works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var convertedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoRegraAutoriza), true);

            // Writes the simple conditions into sqlWhere under the alias "it", starting at index
            // 0, and adds their values to odataParameters.
            convertedEntitySearch.GetEntityQueryExpression(ref sqlWhere,
                                                           odataParameters, string.Empty, "it", 0);
            #endregion

            #region Analisar filtros avançados recebidos para consulta no formato JSON e converter para formato SQL do Entity.

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Takes the same parameter list as the simple filters, so the clauses from both
                // parts end up with their values in one array.
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, odataParameters);

                // Joins the two parts with " And ", so both must hold: simple "A" and advanced "B"
                // give "A And B"; with no simple part the result is just "B".
                if (!jWhere.IsNullOrEmpty())
                    sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // With no conditions at all, "true" keeps the predicate valid and matches every row.
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = "true";
            #endregion

   
            // Reads ID_IMPOSTO_REGRA through the LCF_IMPOSTO_REGRA navigation. LX_TIPO_ACEITE
            // values map 1 to "Aprovada", 2 to "Rejeitada" and 3 to "Desativada"; any other value
            // gives an empty name.
            var x = DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(sqlWhere, odataParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LCF_IMPOSTO_REGRA }).Select(item => new LcfImpostoRegraAutoriza
            {
                IdImpostoRegra = item.entity0Al1.ID_IMPOSTO_REGRA,
                IdLcfImpostoRegraAutoriza = item.entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
                LxTipoAceite = item.entity0.LX_TIPO_ACEITE,
                LxTipoAceiteName = item.entity0.LX_TIPO_ACEITE == 1 ? "Aprovada" : item.entity0.LX_TIPO_ACEITE == 3 ? "Desativada" : item.entity0.LX_TIPO_ACEITE == 2 ? "Rejeitada" : "",
                IdUsuario = item.entity0.ID_USUARIO
            });
            // Returns the query still unexecuted, so a caller can compose it further before it
            // reaches the database.
            return x;
            
        }


        /// <summary>
        /// Same flow as the query above, applied to TBC_GRUPO_ECONOMICO, with its own authorization
        /// attribute and operation name.
        /// </summary>
        [TbcGrupoEconomicoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch,
                                                                     string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetTbcGrupoEconomicoByEntitySearch")))
            {
                if (new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this) != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this).ErrorMessage);        
                IsSecure = true;
            }
            #region Analisar filtros simples recebidos para consulta no formato serializado e converter em expressão SQL do Entity.


            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                                  ? new List<EntitySearch>()
                                                  : SerializationManager<List<EntitySearch>>.
                                                        StringToObject(serializedEntitySearch);


            string sqlWhere = string.Empty;
            List<ObjectParameter> odataParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are mapped against TbcGrupoEconomico here, so filter keys must belong to
            // that type.
            var convertedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcGrupoEconomico), true);

            convertedEntitySearch.GetEntityQueryExpression(ref sqlWhere,
                                                           odataParameters, string.Empty, "it", 0);
            #endregion

            #region Analisar filtros avançados recebidos para consulta no formato JSON e converter para formato SQL do Entity.

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, odataParameters);

                if (!jWhere.IsNullOrEmpty())
                    sqlWhere = sqlWhere + (sqlWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = "true";
            #endregion

   
            // Projects only the description and ID_GPECON columns, with no related entity loaded.
            var x = DbContext.TBC_GRUPO_ECONOMICO.Where(sqlWhere, odataParameters.ToArray()).Select(entity0 => new TbcGrupoEconomico
            {
                DescGrupoEconomico = entity0.DESC_GRUPO_ECONOMICO,
                IdGpecon = entity0.ID_GPECON
            });
            return x;
            
        }
    }
}
#pragma warning restore 1591
