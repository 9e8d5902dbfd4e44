/*
 * Exposes three query operations on the domain service that turn a client's serialized search into
 * a filtered Entity Framework query. Two of them read the authorization-rule rows and project each
 * one, with the id of its linked tax rule, into LcfImpostoRegraAutoriza objects; the third hands
 * the built filter to LcfImpostoRegra.OnSearchingReplacement. Each method runs the same pipeline:
 * an authorization check, deserializing the search list, removing excluded filters, mapping fields
 * to data keys, building an Entity SQL where string with its parameters, and optionally appending
 * a condition from a JSON-style object. The shared IsSecure flag links the calls, since once any
 * of these checks passes, later checks on the same service instance are skipped.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
// inicio-override-include
// fim-override-include

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    // inicio-override-class-section
    // fim-override-class-section
    public partial class WizardSelecaoRegraImpostoDomainService : DomainService, IDataServiceContext
    {
        #region "BecauseOfBug664028_CRASHING_DUE_TO_EF_REALY_COOL_STUFF" // inicio-override-region

        // inicio-override-BecauseOfBug664028_CRASHING_DUE_TO_EF_REALY_COOL_STUFF-Class

        // fim-override-BecauseOfBug664028_CRASHING_DUE_TO_EF_REALY_COOL_STUFF-Class

        #endregion // fim-override-region

        // inicio-override-class

        // fim-override-class

        #region "LcfImpostoRegraAutoriza" // inicio-override-region

        #region "LcfImpostoRegraAutoriza_GetLcfImpostoRegraAutorizaByEntitySearch" // inicio-override-region-LcfImpostoRegraAutoriza-PartialMethod

        // inicio-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearch_PartialMethod

        // fim-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearch_PartialMethod

        #endregion // fim-override-region

        #region "GetLcfImpostoRegraAutorizaByEntitySearch" // inicio-override-LcfImpostoRegraAutoriza-region

        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]        
    	[Ignore()]        
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region "Autorization" // inicio-override-region

            // The explicit check runs only while IsSecure is still false and this method is not
            // the operation being served with an authorization context, as when other server code
            // calls it directly; if IsSecure is already true, no check runs here at all.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || (!(this.ServiceContext.Operation.Name == "GetLcfImpostoRegraAutorizaByEntitySearch")))))
            {
                
                // A new instance of the method's own authorization attribute is built and run
                // against this service, so a direct call gets the same rule as the operation.
                var ret_autho = (new Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
			            // Any result other than Allowed stops the query before any filter is
			            // built, and its ErrorMessage goes to the caller in a DomainException.
			            if (ret_autho != AuthorizationResult.Allowed)
				            throw new DomainException(ret_autho.ErrorMessage);
			        // Setting the flag makes every later check on this service instance pass
			        // straight through, including the checks in the other query methods of this
			        // file.
			        this.IsSecure = true;
                    
            }

            #endregion // fim-override-region

            // inicio-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearch-Body
        #region GetLcfImpostoRegraAutorizaByEntitySearch
		List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                                                             new List<Beltaro.Tools.EntitySearch>() :
                                                             Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                        
        // GetEntityQueryExpression fills this string by ref; it stays empty when the search list
        // yields no condition.
        string filterString = string.Empty;
        // One list collects the parameters from both the search list and the j object, so all of
        // them reach Where in a single array.
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // adjust excluded filters
        Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

        // set default sort to original sort expression, and replace fields
        List<Beltaro.Tools.EntitySearch> dataEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegraAutoriza), true);

        // adjust filter parameters and generate where string (to easy intellisense switch
        // to true if necessary applying filter INSIDE query (replace, not append)
        DbContextExtensions.GetEntityQueryExpression(dataEntitySearchList, ref filterString, parameters, String.Empty, "it", 0);


        // A null or empty j object adds nothing, and the query depends only on the serialized
        // search.
        if (!string.IsNullOrEmpty(jEntitySearch))
        {
            // generate custom where string from j object
            string customWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            // The " And " joiner is added only when a filter already exists, so a search filter A
            // with a custom condition B gives "A And B", while B alone stays just "B".
            if (!string.IsNullOrEmpty(customWhere))
                filterString += (filterString.IsNullOrEmpty() ? "" : " And ") + customWhere;
        }

        // Where needs a predicate, so with no filter at all the literal "true" is used and every
        // row is returned.
        if (filterString.IsNullOrEmpty())
            filterString = "true";

        // post-process parameter
        return DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(filterString, parameters.ToArray())
            .Select(entity0 => new { entity0, entity0Al1 = entity0.LCF_IMPOSTO_REGRA }).Select(item => new LcfImpostoRegraAutoriza()
            {IdImpostoRegra = item.entity0Al1.ID_IMPOSTO_REGRA, IdLcfImpostoRegraAutoriza = item.entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA, LxTipoAceite = item.entity0.LX_TIPO_ACEITE, IdUsuario = item.entity0.ID_USUARIO});



        #endregion
            // fim-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearch-Body
        }

        #endregion // fim-override-LcfImpostoRegraAutoriza-region

        #region "LcfImpostoRegraAutoriza_GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations" // inicio-override-region-LcfImpostoRegraAutoriza-PartialMethod

        // inicio-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations_PartialMethod

        // fim-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations_PartialMethod

        #endregion // fim-override-region

        #region "GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations" // inicio-override-LcfImpostoRegraAutoriza-region

        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]        
    	[Ignore()]        
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region "Autorization" // inicio-override-region

            // Same gate as the other query methods, but it compares against this method's own
            // operation name, so serving a different operation still forces the explicit check.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || (!(this.ServiceContext.Operation.Name == "GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations")))))
            {
                
                // This uses the same attribute type as the method with associations, so both
                // return the rows only under the same authorization rule.
                var ret_autho = (new Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
			            // A refused result throws, and no query is built or returned.
			            if (ret_autho != AuthorizationResult.Allowed)
				            throw new DomainException(ret_autho.ErrorMessage);
			        // The flag set here also lets later calls to the other query methods on this
			        // instance skip their checks.
			        this.IsSecure = true;
                    
            }

            #endregion // fim-override-region

            // inicio-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations-Body
        #region GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations
		List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                                                             new List<Beltaro.Tools.EntitySearch>() :
                                                             Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                        
        // This starts empty and is built by ref just as in the method above; the parameters fill
        // the list on the next line.
        string filterString = string.Empty;
        // Parameters made by the search builder and by the j-object converter share this list, in
        // that order.
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // adjust excluded filters
        Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

        // set default sort to original sort expression, and replace fields
        List<Beltaro.Tools.EntitySearch> dataEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegraAutoriza), true);

        // adjust filter parameters and generate where string (to easy intellisense switch
        // to true if necessary applying filter INSIDE query (replace, not append)
        DbContextExtensions.GetEntityQueryExpression(dataEntitySearchList, ref filterString, parameters, String.Empty, "it", 0);


        // The j object is converted only when it is present, and it is checked against the model
        // returned by GetEDM.
        if (!string.IsNullOrEmpty(jEntitySearch))
        {
            // generate custom where string from j object
            string customWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            // A converter result of null or empty leaves the filter unchanged.
            if (!string.IsNullOrEmpty(customWhere))
                filterString += (filterString.IsNullOrEmpty() ? "" : " And ") + customWhere;
        }

        // "true" stands in for a missing filter so that the Where call always gets a valid
        // predicate.
        if (filterString.IsNullOrEmpty())
            filterString = "true";

        // post-process parameter
        return DbContext.LCF_IMPOSTO_REGRA_AUTORIZA.Where(filterString, parameters.ToArray())
            .Select(entity0 => new { entity0, entity0Al1 = entity0.LCF_IMPOSTO_REGRA }).Select(item => new LcfImpostoRegraAutoriza()
            {IdImpostoRegra = item.entity0Al1.ID_IMPOSTO_REGRA, IdLcfImpostoRegraAutoriza = item.entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA, LxTipoAceite = item.entity0.LX_TIPO_ACEITE, IdUsuario = item.entity0.ID_USUARIO});



        #endregion
            // fim-override-LcfImpostoRegraAutoriza-GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations-Body
        }

        #endregion // fim-override-LcfImpostoRegraAutoriza-region
        #endregion // fim-override-region

        #region "LcfImpostoRegra" // inicio-override-region

        #region "LcfImpostoRegra_GetPagedLcfImpostoRegra" // inicio-override-region-LcfImpostoRegra-PartialMethod

        // inicio-override-LcfImpostoRegra-GetPagedLcfImpostoRegra_PartialMethod

        // fim-override-LcfImpostoRegra-GetPagedLcfImpostoRegra_PartialMethod

        #endregion // fim-override-region

        #region "GetPagedLcfImpostoRegra" // inicio-override-LcfImpostoRegra-region

        [LcfImpostoRegraQueryCustomAuthorizationAuto]
    	[Ignore()]        
        public IQueryable<LcfImpostoRegra> GetPagedLcfImpostoRegra(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region "Autorization" // inicio-override-region

            // The condition is the same as in the other methods; the name is compared with
            // GetPagedLcfImpostoRegra, and the check is skipped if IsSecure was already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || (!(this.ServiceContext.Operation.Name == "GetPagedLcfImpostoRegra")))))
            {
                
                // The tax-rule entity has its own query authorization attribute, distinct from the
                // one used for the authorization-rule queries above.
                var ret_autho = (new Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraQueryCustomAuthorizationAutoAttribute()).Authorize(this);
			            // If authorization is refused, the DomainException carries the attribute's
			            // message, and the search string is never deserialized.
			            if (ret_autho != AuthorizationResult.Allowed)
				            throw new DomainException(ret_autho.ErrorMessage);
			        // The flag is set only after Allowed, so a failed check leaves the service
			        // unmarked.
			        this.IsSecure = true;
                    
            }

            #endregion // fim-override-region

            // inicio-override-LcfImpostoRegra-GetPagedLcfImpostoRegra-Body
        #region GetPagedLcfImpostoRegra
		List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
                                                             new List<Beltaro.Tools.EntitySearch>() :
                                                             Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                        
        // Starts empty; the search builder below writes into it by ref.
        string filterString = string.Empty;
        // This list is passed, still open for change, to OnSearchingReplacement, not converted to
        // an array here.
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // adjust excluded filters
        Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

        // set default sort to original sort expression, and replace fields
        List<Beltaro.Tools.EntitySearch> dataEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegra), true);

        // adjust filter parameters and generate where string (to easy intellisense switch
        // to true if necessary applying filter INSIDE query (replace, not append)
        DbContextExtensions.GetEntityQueryExpression(dataEntitySearchList, ref filterString, parameters, String.Empty, "it", 0);


        // The j-object condition is appended before the replacement query is called, so that query
        // receives the complete filter.
        if (!string.IsNullOrEmpty(jEntitySearch))
        {
            // generate custom where string from j object
            string customWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            // The " And " joiner appears only between two non-empty parts, so an empty search plus
            // a custom condition gives just that condition.
            if (!string.IsNullOrEmpty(customWhere))
                filterString += (filterString.IsNullOrEmpty() ? "" : " And ") + customWhere;
        }

        // The fallback "true" means OnSearchingReplacement always gets a non-empty filter string;
        // it is also given the original entitySearchList, not the list with fields mapped to data
        // keys.
        if (filterString.IsNullOrEmpty())
            filterString = "true";

        // post-process parameter
        
        return LcfImpostoRegra.OnSearchingReplacement(DbContext, filterString, parameters, entitySearchList)
            .Select(entity0 => entity0);



        #endregion
            // fim-override-LcfImpostoRegra-GetPagedLcfImpostoRegra-Body
        }

        #endregion // fim-override-LcfImpostoRegra-region
        #endregion // fim-override-region
    }
}
