/*
 * Builds filtered queries for the paged lookup endpoints of this domain service. Each paged method
 * follows the same path: an authorization check, deserializing the search filters, adjusting them
 * against the excluded filters, mapping field names to filter data keys, building a where-string
 * with its ObjectParameters, optionally appending a JSON expression, and handing everything to the
 * entity's OnSearchingReplacement hook. The instance flag IsSecure is shared across calls: once
 * any check passes, later calls on the same instance skip their own checks.
 * GetPagedLnfNotaFiscalEntradaPorFornecedor reuses GetPagedTbcFornecedor. The Counting methods
 * build the same filter and count the matching rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns the incoming nota fiscal entries that match the serialized filters and the
        /// optional JSON expression. The predicate is assembled as a string plus a parameter list,
        /// and LnfNotaFiscalEntrada.OnSearchingReplacement decides how to query the context with
        /// them.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalEntrada> GetPagedLnfNotaFiscalEntrada(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false, and only when there is no
            // AuthorizationContext or the current operation is some other method. For example, if
            // GetPagedLnfNotaFiscalEntradaPorFornecedor calls into this class, the operation name
            // does not match, so the attribute is applied here by hand.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalEntrada")))
            {
                // A fresh attribute instance evaluates this service. Any result other than Allowed
                // stops the query with a DomainException that carries the attribute's error
                // message.
                AuthorizationResult authorizationResultValidation = new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultValidation.ErrorMessage);
                // Setting the flag makes every later paged call on this service instance skip its
                // own check, even for a different entity.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty filter list. This still produces a valid
            // query, because the where-string later falls back to "true".
            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The return value is not used, so any effect of this call lands on lstSearchFilters
            // itself. It must run before the field mapping below, which reads that list.
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            // Field names are mapped to filter data keys for LnfNotaFiscalEntrada, but only this
            // mapped copy builds the where-string. The unmapped lstSearchFilters is what
            // OnSearchingReplacement receives.
            List<EntitySearch> newSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(LnfNotaFiscalEntrada), true);
            // Fills strWhereGenerate through ref and appends one ObjectParameter per value to
            // objectParameters. The string and the list must stay paired, because the string
            // refers to those parameters.
            DbContextExtensions.GetEntityQueryExpression(newSearchFilters, ref strWhereGenerate, objectParameters);
            if (!(String.IsNullOrEmpty(jEntitySearch)))
            {                
                // The JSON expression is translated against the EDM context. It receives the same
                // objectParameters list, so its parameters join those from the filters in one
                // shared list.
                String expressionResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
                // Combines the two predicates with " And ". With filters "A" and expression "B"
                // the result is "A And B"; with no filters it is just "B". An empty translation
                // leaves the where-string unchanged.
                if (!String.IsNullOrEmpty(expressionResult)) strWhereGenerate = String.Concat(strWhereGenerate, (String.IsNullOrEmpty(strWhereGenerate)) ? "" : " And ", expressionResult);
            }
            
			// A literal "true" predicate keeps the Where call valid when nothing filters. The
			// query then returns every row the hook allows.
			if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            // The identity Select only exposes the hook's result as IQueryable of this entity; it
            // adds no projection or filter.
            IQueryable<LnfNotaFiscalEntrada> result = LnfNotaFiscalEntrada.OnSearchingReplacement(DbContext, strWhereGenerate, objectParameters, lstSearchFilters).Select(entity0 => entity0);

            return result;
        }
        
        /// <summary>
        /// Same pipeline as GetPagedLnfNotaFiscalEntrada, applied to incoming nota fiscal items.
        /// The authorization attribute and the field mapping are specific to
        /// LnfNotaFiscalItemEntrada.
        /// </summary>
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetPagedLnfNotaFiscalItemEntrada(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // The check is skipped once IsSecure is true or when this method is itself the current
            // operation under an AuthorizationContext.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemEntrada")))
            {
                AuthorizationResult authorizationResultValidation = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultValidation.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            List<EntitySearch> newSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(LnfNotaFiscalItemEntrada), true);
            // The where-string starts empty, so when there are no filters it stays empty and the
            // "true" fallback below applies.
            DbContextExtensions.GetEntityQueryExpression(newSearchFilters, ref strWhereGenerate, objectParameters);
            if (!(String.IsNullOrEmpty(jEntitySearch)))
            {                
                String expressionResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
                if (!String.IsNullOrEmpty(expressionResult)) strWhereGenerate = String.Concat(strWhereGenerate, (String.IsNullOrEmpty(strWhereGenerate)) ? "" : " And ", expressionResult);
            }
            
			if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            IQueryable<LnfNotaFiscalItemEntrada> result = LnfNotaFiscalItemEntrada.OnSearchingReplacement(DbContext, strWhereGenerate, objectParameters, lstSearchFilters).Select(entity0 => entity0);

            return result;
        }
        
        /// <summary>
        /// Same pipeline for item romaneio rows, with one extra step: after OnSearchingReplacement,
        /// the entity's OnSearching hook can reshape the query.
        /// </summary>
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetPagedLnfNotaFiscalItemEntradaRomaneio(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemEntradaRomaneio")))
            {
                AuthorizationResult authorizationResultValidation = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultValidation.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            List<EntitySearch> newSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(LnfNotaFiscalItemEntradaRomaneio), true);
            DbContextExtensions.GetEntityQueryExpression(newSearchFilters, ref strWhereGenerate, objectParameters);
            if (!(String.IsNullOrEmpty(jEntitySearch)))
            {                
                String expressionResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
                if (!String.IsNullOrEmpty(expressionResult)) strWhereGenerate = String.Concat(strWhereGenerate, (String.IsNullOrEmpty(strWhereGenerate)) ? "" : " And ", expressionResult);
            }
            
			if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            // The query is held in a local variable rather than returned at once, because
            // OnSearching below receives it by ref.
            IQueryable<LnfNotaFiscalItemEntradaRomaneio> result = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(DbContext, strWhereGenerate, objectParameters, lstSearchFilters).Select(entity0 => entity0);

            // Because result is passed by ref, OnSearching may replace the query object, and the
            // replacement is what this method returns. It also gets the unmapped lstSearchFilters.
            LnfNotaFiscalItemEntradaRomaneio.OnSearching(ref result, true, lstSearchFilters);

            return result;
        }
        
        /// <summary>
        /// Supplier lookup returning IEnumerable instead of IQueryable.
        /// GetPagedLnfNotaFiscalEntradaPorFornecedor uses it to find the supplier whose entry list
        /// it returns.
        /// </summary>
        [TbcFornecedorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TbcFornecedor> GetPagedTbcFornecedor(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // When GetPagedLnfNotaFiscalEntradaPorFornecedor is the running operation, the name
            // here differs from it. So unless IsSecure is already true, the supplier attribute is
            // checked here.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedTbcFornecedor")))
            {
                AuthorizationResult authorizationResultValidation = new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultValidation.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            // Field names are mapped against TbcFornecedor even when the call comes through the
            // PorFornecedor method. The filters are therefore read as supplier fields.
            List<EntitySearch> newSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(TbcFornecedor), true);
            DbContextExtensions.GetEntityQueryExpression(newSearchFilters, ref strWhereGenerate, objectParameters);
            if (!(String.IsNullOrEmpty(jEntitySearch)))
            {                
                String expressionResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
                if (!String.IsNullOrEmpty(expressionResult)) strWhereGenerate = String.Concat(strWhereGenerate, (String.IsNullOrEmpty(strWhereGenerate)) ? "" : " And ", expressionResult);
            }
            
			if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            // Typed as IEnumerable, so any further operators the caller applies, such as
            // FirstOrDefault, run as LINQ over IEnumerable.
            IEnumerable<TbcFornecedor> result = TbcFornecedor.OnSearchingReplacement(DbContext, strWhereGenerate, objectParameters, lstSearchFilters).Select(entity0 => entity0);

            return result;
        }
        
        /// <summary>
        /// Returns the LnfNotaFiscalEntradaPorFornecedorList of the first supplier that matches the
        /// filters. It has no authorization block of its own, so the check happens inside
        /// GetPagedTbcFornecedor.
        /// </summary>
        [LnfNotaFiscalEntradaPorFornecedorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetPagedLnfNotaFiscalEntradaPorFornecedor(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // Como LnfNotaFiscalEntradaPorFornecedor é uma entidade virtual, sua consulta deverá ser a consulta de TbcFornecedor
            IQueryable<LnfNotaFiscalEntradaPorFornecedor> result = null;
            // All four arguments pass through unchanged, so the supplier filters and the JSON
            // expression decide which supplier is found.
            var pagedTbcFornecedor = this.GetPagedTbcFornecedor(serializedEntitySearch, skip, take, jEntitySearch);
            // Only the first matching supplier is used; the lists of any other matches are not
            // returned.
            var firstTbcFornecedor = pagedTbcFornecedor.FirstOrDefault();

            if (firstTbcFornecedor != null)
            {
                // The in-memory navigation list is wrapped with AsQueryable, so later operators on
                // it run over that list rather than the database.
                result = firstTbcFornecedor.LnfNotaFiscalEntradaPorFornecedorList.AsQueryable();
            }

            // Stays null when no supplier matches, so callers receive null instead of an empty
            // query.
            return result;
        }
        
        /// <summary>
        /// Same pipeline as the other paged queries, for incoming items as
        /// LnfNotaFiscalItemEntradaSemItemFiscal. The where-string and parameters go to that
        /// entity's OnSearchingReplacement.
        /// </summary>
        [LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetPagedLnfNotaFiscalItemEntradaSemItemFiscal(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemEntradaSemItemFiscal")))
            {
                AuthorizationResult authorizationResultValidation = new LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultValidation.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            List<EntitySearch> newSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(LnfNotaFiscalItemEntradaSemItemFiscal), true);
            DbContextExtensions.GetEntityQueryExpression(newSearchFilters, ref strWhereGenerate, objectParameters);
            if (!(String.IsNullOrEmpty(jEntitySearch)))
            {                
                String expressionResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
                if (!String.IsNullOrEmpty(expressionResult)) strWhereGenerate = String.Concat(strWhereGenerate, (String.IsNullOrEmpty(strWhereGenerate)) ? "" : " And ", expressionResult);
            }
            
			if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            // The original lstSearchFilters travels with the mapped predicate, which lets the hook
            // read filter details the where-string does not carry.
            IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> result = LnfNotaFiscalItemEntradaSemItemFiscal.OnSearchingReplacement(DbContext, strWhereGenerate, objectParameters, lstSearchFilters).Select(entity0 => entity0);

            return result;
        }
        
        /// <summary>
        /// After the usual authorization check, this lookup builds no where-string and does not
        /// adjust excluded filters or map fields.
        /// </summary>
        [CfopNaoRelacionadoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<CfopNaoRelacionado> GetPagedCfopNaoRelacionado(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedCfopNaoRelacionado")))
            {
                AuthorizationResult authorizationResultValidation = new CfopNaoRelacionadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultValidation.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This hook receives only the deserialized filter list, with no DbContext or
            // parameters.
            IEnumerable<CfopNaoRelacionado> result = CfopNaoRelacionado.OnSearchingReplacement(lstSearchFilters).Select(entity0 => entity0);

            return result;
        }
        
        /// <summary>
        /// Same pipeline for LnfNotaFiscalItemEntradaFinalidadeRepetida, returned as IEnumerable
        /// like the supplier and CFOP lookups.
        /// </summary>
        [LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetPagedLnfNotaFiscalItemEntradaFinalidadeRepetida(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemEntradaFinalidadeRepetida")))
            {
                AuthorizationResult authorizationResultValidation = new LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultValidation != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultValidation.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            List<EntitySearch> newSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), true);
            DbContextExtensions.GetEntityQueryExpression(newSearchFilters, ref strWhereGenerate, objectParameters);
            if (!(String.IsNullOrEmpty(jEntitySearch)))
            {                
                String expressionResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
                // The parameters from the JSON expression accumulate in the same list as those
                // from the filters. The combined predicate and the list then go together to
                // OnSearchingReplacement.
                if (!String.IsNullOrEmpty(expressionResult)) strWhereGenerate = String.Concat(strWhereGenerate, (String.IsNullOrEmpty(strWhereGenerate)) ? "" : " And ", expressionResult);
            }
            
			if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> result = LnfNotaFiscalItemEntradaFinalidadeRepetida.OnSearchingReplacement(DbContext, strWhereGenerate, objectParameters, lstSearchFilters).Select(entity0 => entity0);

            return result;
        }
        
        
        /// <summary>
        /// Counts rows for the LnfNotaFiscalEntradaPorFornecedor filter. It runs the same filter
        /// steps as the paged methods, but has no authorization block and takes no JSON expression.
        /// </summary>
        [Ignore()]
        public int GetLnfNotaFiscalEntradaPorFornecedorCounting(String serializedEntitySearch)
        {
            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            var newObjectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            // Field names are mapped using the LnfNotaFiscalEntradaPorFornecedor type, while the
            // resulting predicate is applied to the LNF_NOTA_FISCAL_ENTRADA set below.
            var fieldReplacedSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(LnfNotaFiscalEntradaPorFornecedor), true);
            DbContextExtensions.GetEntityQueryExpression(fieldReplacedSearchFilters, ref strWhereGenerate, newObjectParameters);

            if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            // The string predicate and the parameter array filter the set. Selecting the constant
            // 1 for each row means Count returns the number of matching rows.
            var levelQuery =
                from entity in this.DbContext.LNF_NOTA_FISCAL_ENTRADA.Where(strWhereGenerate, newObjectParameters.ToArray())
                let entityAl1 = entity.DESTINATARIO
                select 1;

            return levelQuery.Count();
        }
        
        
        /// <summary>
        /// Counts incoming items using the LnfNotaFiscalItemEntradaSemItemFiscal field mapping. The
        /// predicate is applied directly to LNF_NOTA_FISCAL_ITEM_ENTRADA rather than through the
        /// entity's hook.
        /// </summary>
        [Ignore()]
        public int GetLnfNotaFiscalItemEntradaSemItemFiscalCounting(String serializedEntitySearch)
        {
            List<EntitySearch> lstSearchFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhereGenerate = string.Empty;
            var newObjectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstSearchFilters, this.GetExcludedFilters());
            var fieldReplacedSearchFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchFilters, typeof(LnfNotaFiscalItemEntradaSemItemFiscal), true);
            DbContextExtensions.GetEntityQueryExpression(fieldReplacedSearchFilters, ref strWhereGenerate, newObjectParameters);

            if (String.IsNullOrEmpty(strWhereGenerate))
                strWhereGenerate = "true";

            // Each matching row projects to 1, so with an empty filter the "true" predicate makes
            // Count return every row in the set.
            var levelQuery =
                from entity in this.DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(strWhereGenerate, newObjectParameters.ToArray())
                let entityAl1 = entity.PRD_ITEM_FISCAL
                select 1;

            return levelQuery.Count();
        }
        
        
        [Ignore()]
        public int GetCfopNaoRelacionadoCounting(String serializedEntitySearch)
        {
            return 1;
        }

    }
}
