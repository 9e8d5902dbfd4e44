/*
 * Returns a filtered query of fiscal and taxpayer observation rows, projected into flat
 * LnfNotaFiscalObsFiscoCont objects without loading associations. An authorization attribute is
 * checked first, at most once per service instance through IsSecure. Serialized search criteria
 * are then turned into an Entity SQL filter with named parameters. An optional JSON expression is
 * appended to that filter before it is applied to the table and each row is mapped.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Ensemble.Component;
    using Beltaro.Financeiro.BM.Contracts;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Data.Entity;

    // Implements application logic using the BeltaroAdministrativo context.
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Begin - Authorization (Populated)
            if ((!(this.IsSecure)))
            {
                // Skip code that pre validates security in service operations
                if (((this.AuthorizationContext == null) 
                            || !((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations")))))
                {
                    // The manual check is skipped when an AuthorizationContext exists and the
                    // current service operation is this very method; otherwise the attribute is
                    // evaluated here.
                    LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute authorizationAttribute0 = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult0 = authorizationAttribute0.Authorize(this);
                    if ((authorizationResult0 != AuthorizationResult.Allowed))
                    {
                        // A denied result aborts the query with the attribute's own error message.
                        throw new DomainException(authorizationResult0.ErrorMessage);
                    }
                    // Set only after a successful check, so later calls on the same instance skip
                    // authorization.
                    this.IsSecure = true;
                }
            }
            // End   - Authorization 
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Both start empty and are filled in place by GetEntityQueryExpression, using "it" as
            // the row alias.
            string entityFilter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted and field names mapped to data keys before the
            // expression is built, so the SQL refers to the mapped names.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalObsFiscoCont), true);
            entitySearch.GetEntityQueryExpression(ref entityFilter, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares the same parameter list, so parameters from both filter parts end up in
                // one array; a non-empty result is joined with " And ".
                string jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // With no criteria at all, "true" keeps the Where call valid and every row is
            // returned.
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

            return from entity0 in this.DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.Where(entityFilter, parameters.ToArray())
                   let entity0Al1 = entity0.LNF_NOTA_FISCAL_SAIDA
                   select new LnfNotaFiscalObsFiscoCont
                   {
                       // IdNotaFiscalSaida comes through the related sale invoice; type 1 is named
                       // "Contribuinte", 2 "Fisco", and any other value gets an empty name.
                       IdNotaFiscalObsFiscoCont = entity0.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                       IdNotaFiscalSaida = entity0Al1.ID_NOTA_FISCAL_SAIDA,
                       IndicaNotaFiscalSaida = entity0.INDICA_NOTA_FISCAL_SAIDA,
                       LxTipoObsFiscoCont = entity0.LX_TIPO_OBS_FISCO_CONT,
                       LxTipoObsFiscoContName = entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : "",
                       XCampo = entity0.X_CAMPO,
                       XTexto = entity0.X_TEXTO
                   };
        }
    }
}

#pragma warning restore 1591
