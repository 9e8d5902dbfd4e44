/*
 * Serves two filtered read queries, one over LCF_IMPOSTO_REGRA_AUTORIZA and one over
 * TBC_GRUPO_ECONOMICO, each projected into a flat object with no associations. Both methods take
 * the same path: an authorization guard, then turning a serialized search list and an optional
 * second expression into one Entity SQL where clause with parameters, then a string-based Where on
 * the DbContext set and a projection. They share the instance flag IsSecure, so one passed check
 * lets later calls on the same service instance skip the guard.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Entity: LCF_IMPOSTO_REGRA_AUTORIZA
    /// _Prefixo: LcfImpostoRegraAutoriza
    /// _NomeEntidade: LcfImpostoRegraAutoriza
    /// _LabelEntidade: LcfImpostoRegraAutoriza
    /// _FileInfo: RegraImpostoLocalDomainService
    /// _DbContext: BeltaroAdministrativo
    /// _LowerName: lcfimpostoregraautoriza
    /// _BaseName: LcfImpostoRegraAutoriza
    /// _Suffix: LcfImpostoRegraAutoriza
    /// </summary>
    public partial class RegraImpostoLocalDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region default

        /// <see cref="DomainService" />
        /// <see cref="LCF_IMPOSTO_REGRA_AUTORIZA" />
        /// <see cref="Beltaro.Data.DbContextExtensions.GetEntityQueryExpression" />
        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The attribute check runs here only when the instance is not yet marked secure and
            // either there is no authorization context or the current operation is not this method
            // itself, for example when another operation calls this method directly.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations")))
            {
                var attrAutorization = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = attrAutorization.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Marks the whole service instance as authorized, so later guarded calls on this
                // instance skip their checks.
                IsSecure = true;
            }

            // A null or empty serializedEntitySearch gives an empty filter list instead of a
            // deserialization attempt.
            List<EntitySearch> entityfilter = (serializedEntitySearch ?? string.Empty) != string.Empty ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            String whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityfilter, GetExcludedFilters());
            // The true flag and the entity type are passed so the filter fields can be mapped for
            // this entity before the clause is built.
            List<EntitySearch> listFiltersConvertida = EntitySearch.ReplaceFieldToFilterDataKey(entityfilter, typeof(LcfImpostoRegraAutoriza), true);
            // Fills whereClause by reference and adds its values to parameters. The same list then
            // receives any parameters from the second expression, so they share one parameter set.
            DbContextExtensions.GetEntityQueryExpression(listFiltersConvertida, ref whereClause, parameters);
            if ((jEntitySearch ?? string.Empty) != string.Empty)
            {
                string whereExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!string.IsNullOrEmpty(whereExpression))
                {
                    // Joins the two parts with " And " only when both exist; "A" plus "B" gives "A
                    // And B", while an empty first part leaves just "B".
                    whereClause = whereClause + (String.IsNullOrEmpty(whereClause) ? "" : " And ") + whereExpression;
                }
            }
            // With no filters at all, "true" becomes the predicate so the string-based Where still
            // gets a valid expression and returns every row.
            if (String.IsNullOrEmpty(whereClause))
                whereClause = "true";
            // The query stays deferred until the caller enumerates it. LxTipoAceiteName is
            // computed in the query: 1 gives "Aprovada", 2 "Rejeitada", 3 "Desativada", any other
            // value an empty string.
            var result1 = from entity0 in DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(whereClause, parameters.ToArray())
                          let entity0Al1 = entity0.LCF_IMPOSTO_REGRA
                          select new LcfImpostoRegraAutoriza
                          {
                              // IdImpostoRegra is read through the LCF_IMPOSTO_REGRA navigation
                              // property rather than from a column of the row itself.
                              IdImpostoRegra = entity0Al1.ID_IMPOSTO_REGRA,
                              IdLcfImpostoRegraAutoriza = entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA,
                              LxTipoAceite = entity0.LX_TIPO_ACEITE,
                              LxTipoAceiteName = (entity0.LX_TIPO_ACEITE == 1 ? "Aprovada" : (entity0.LX_TIPO_ACEITE == 3 ? "Desativada" : (entity0.LX_TIPO_ACEITE == 2 ? "Rejeitada" : ""))),
                              IdUsuario = entity0.ID_USUARIO
                          };
            return result1;
        }

        /// <see cref="DomainService" />
        /// <see cref="TBC_GRUPO_ECONOMICO" />
        /// <see cref="Beltaro.Data.DbContextExtensions.GetEntityQueryExpression" />
        [TbcGrupoEconomicoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same guard as the first method, but with the group attribute and this method's own
            // operation name.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcGrupoEconomicoByEntitySearchNoAssociations")))
            {
                var attrAutorization = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = attrAutorization.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }

            // Builds the filter and parameters exactly as the first method does, but maps fields
            // against TbcGrupoEconomico.
            List<EntitySearch> entityfilter = (serializedEntitySearch ?? string.Empty) != string.Empty ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            String whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entityfilter, GetExcludedFilters());
            List<EntitySearch> listFiltersConvertida = EntitySearch.ReplaceFieldToFilterDataKey(entityfilter, typeof(TbcGrupoEconomico), true);
            DbContextExtensions.GetEntityQueryExpression(listFiltersConvertida, ref whereClause, parameters);
            if ((jEntitySearch ?? string.Empty) != string.Empty)
            {
                string whereExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!string.IsNullOrEmpty(whereExpression))
                {
                    whereClause = whereClause + (String.IsNullOrEmpty(whereClause) ? "" : " And ") + whereExpression;
                }
            }
            if (String.IsNullOrEmpty(whereClause))
                whereClause = "true";
            // Only the description and ID_GPECON are projected, so no related data is loaded.
            var result1 = DbContext.TBC_GRUPO_ECONOMICO.Where(whereClause, parameters.ToArray()).Select(entity0 => new TbcGrupoEconomico {DescGrupoEconomico = entity0.DESC_GRUPO_ECONOMICO, IdGpecon = entity0.ID_GPECON});
            return result1;
        }

        #endregion // default

    }

}
