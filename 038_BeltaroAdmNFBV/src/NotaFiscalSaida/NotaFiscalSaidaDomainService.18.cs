/*
 * Two query methods for invoice data build an Entity SQL filter and return a deferred IQueryable.
 * Each first runs its own authorization check, then turns a serialized EntitySearch list and an
 * optional JSON expression into one where string plus a shared ObjectParameter list. The
 * observation method projects rows into LnfNotaFiscalObsFiscoCont objects itself. The romaneio
 * item method passes the filter to the entity's OnSearchingReplacement. The IsSecure flag is
 * shared across the instance: once one check passes, later calls on the same service skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
		
		/// <summary>
		/// Returns filtered and paged data for the LnfNotaFiscalObsFiscoCont entity using EntitySearch
		/// </summary>
		/// <param name="serializedEntitySearch">List of EntitySearch serialized</param>
		/// <param name="jEntitySearch">
		/// JExpression for EntitySearch in the following Json format
		/// { 
		///     "Expressions" : [{ 
		///         "lnfNotaFiscalObsFiscoCont.Property" : "ID_NOTA_FISCAL_OBS_FISCO_CONT", 
		///         "lnfNotaFiscalObsFiscoCont.Operator" : "Equal", 
		///         "lnfNotaFiscalObsFiscoCont.Value": 0 
		///     }], 
		///     "Operators" : ["&&"] 
		/// }
		/// </param>
		/// <returns>IQueryable of LnfNotaFiscalObsFiscoCont entity</returns>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
		public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearch(string serializedEntitySearch, string jEntitySearch= "")
        {
            // The explicit check runs only when IsSecure is false and the call is not recognised
            // as the operation of this same name with authorization and service contexts present;
            // in that recognised case this block does nothing.
            if (!IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "GetLnfNotaFiscalObsFiscoContByEntitySearch")
            {
            }
            else if (!IsSecure)
            {
                // A result other than Allowed throws a DomainException carrying its message, so no
                // query is built.
                AuthorizationResult ar = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ar != AuthorizationResult.Allowed)
                    throw new DomainException(ar.ErrorMessage);
                // Setting the flag lets later calls on this service instance skip both branches.
                IsSecure = true;
            }
            // A null or empty string yields an empty list, so the later steps still run and can
            // end in a match-all filter.
            List<EntitySearch> objEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty; List<ObjectParameter> parameters = new List<ObjectParameter>();

            // This changes objEntitySearch in place, using the filters this service reports as
            // excluded, before the where string is built from it.
            EntitySearch.AdjustExcludedFilters(objEntitySearch, this.GetExcludedFilters());

            // The adjusted filters are mapped against the LnfNotaFiscalObsFiscoCont type; only
            // this replaced list feeds the where string.
            List<EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearch, typeof(LnfNotaFiscalObsFiscoCont), true);

            // This fills where through the ref argument and adds its values to parameters, which
            // the JSON step below then extends.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref where, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var edm = GetEDM();
                // The same parameters list is passed in, so the JSON filter adds its values to it
                // and they reach the final Where call together with the EntitySearch values.
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                // The two parts are joined with " And ": where "A" plus JSON result "B" gives "A
                // And B", and an empty where gives just "B".
                if (!jEntitySql.IsNullOrEmpty())
                    where += (!where.IsNullOrEmpty() ? " And " : "") + jEntitySql;
            }

            // The Where call below needs a predicate, so a search with no filters becomes "true"
            // and matches every row.
            if (where.IsNullOrEmpty())
                where = "true";
    
            // The query is only composed here; nothing runs against the database until the caller
            // enumerates it.
            var newQuery = this.DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.Where(where, parameters.ToArray());
            
            // IdNotaFiscalSaida is read through the LNF_NOTA_FISCAL_SAIDA navigation and cast to a
            // nullable long. LxTipoObsFiscoContName maps 1 to "Contribuinte", 2 to "Fisco", and
            // any other value to an empty string.
            return
                newQuery.Select(entity0 => new 
                {
                    entity0 = entity0, 
                    entity0Al1=entity0.LNF_NOTA_FISCAL_SAIDA
                }).Select(entity0 => new LnfNotaFiscalObsFiscoCont
                {
                    IdNotaFiscalObsFiscoCont = entity0.entity0.ID_NOTA_FISCAL_OBS_FISCO_CONT, 
                    IdNotaFiscalSaida = (System.Nullable<long>)entity0.entity0Al1.ID_NOTA_FISCAL_SAIDA, 
                    IndicaNotaFiscalSaida = entity0.entity0.INDICA_NOTA_FISCAL_SAIDA, 
                    LxTipoObsFiscoCont = entity0.entity0.LX_TIPO_OBS_FISCO_CONT, 
                    LxTipoObsFiscoContName = entity0.entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : entity0.entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : "", 
                    XCampo = entity0.entity0.X_CAMPO, 
                    XTexto = entity0.entity0.X_TEXTO
                });
        }
		/// <summary>
		/// Returns filtered and paged data for the LnfNotaFiscalItemSaidaRomaneio entity using EntitySearch without replacing join to previous fields and it's includes
		/// </summary>
		/// <param name="serializedEntitySearch">List of EntitySearch serialized</param>
		/// <param name="jEntitySearch">
		/// JExpression\EntitySearch in the following Json format
		/// { 
		///     "Expressions" : [{ 
		///         "lnfNotaFiscalItemSaidaRomaneio.Property" : "JOIN|CONDITION|FISCAL_ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO", 
		///         "lnfNotaFiscalItemSaidaRomaneio.Operator" : "Equal|OR|EqualId", 
		///         "lnfNotaFiscalItemSaidaRomaneio.Value": 0|"CONDITION|RH_ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO ">0 && RH_ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO" <20|['Nome','Abreviacao','NomeFantasiq']
		///     }], 
		///     "Operators" : ["&&"] 
		/// }
		/// </param>
		/// <returns>IQueryable of LnfNotaFiscalItemSaidaRomaneio Entity</returns>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        [LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAuto]
		public IQueryable<LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch= "")
        {
            // Same flow as the method above, with the operation name and authorization attribute
            // of LnfNotaFiscalItemSaidaRomaneio.
            if (!IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations")
            {
            }
            else if (!IsSecure)
            {
                AuthorizationResult ar = new LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ar != AuthorizationResult.Allowed)
                    throw new DomainException(ar.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> objEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty; List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(objEntitySearch, this.GetExcludedFilters());

            // The replacement is done against the LnfNotaFiscalItemSaidaRomaneio type and is used
            // only to build the where string.
            List<EntitySearch> replacedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearch, typeof(LnfNotaFiscalItemSaidaRomaneio), true);

            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref where, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var edm = GetEDM();
                var jEntitySql = EntityFilterHelper.JExpressionToEntitySql(edm, jEntitySearch, parameters);
                if (!jEntitySql.IsNullOrEmpty())
                    where += (!where.IsNullOrEmpty() ? " And " : "") + jEntitySql;
            }

            if (where.IsNullOrEmpty())
                where = "true";
    
            // OnSearchingReplacement is handed the finished where string and parameters together
            // with objEntitySearch, the adjusted list before field replacement, so it sees the
            // filters in their adjusted but unreplaced form.
            return LnfNotaFiscalItemSaidaRomaneio.OnSearchingReplacement(this.DbContext, where, parameters, objEntitySearch).Select(entity0 => entity0);
        }
    }
}
