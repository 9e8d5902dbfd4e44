// DepositoLocalizacaoDomainService members (missing from the first commit; the controllers, views and authorization attributes of the
// DepositoLocalizacao screen call it), written in the generated shape of the module's BandeiraRedeDomainService: StkLocalizacao.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Script.Serialization;
using System.Collections;
using System.Data;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao
{
    public partial class DepositoLocalizacaoDomainService : DomainService, IDataServiceContext
    {
		#region QueryMethods

		/// <summary>
		/// Published query operation with no side effects. It builds a deferred projection from
		/// STK_LOCALIZACAO rows to StkLocalizacao objects, so callers may add filters, ordering or
		/// paging that become part of the same database query.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<StkLocalizacao> GetStkLocalizacao()
		{
                            // Nothing runs here: the query expression is returned and executes
                            // only when enumerated.
                            return from entity in this.DbContext.STK_LOCALIZACAO
                        select new StkLocalizacao
                        {
			// Deposit columns come through the STK_DEPOSITO navigation, and the parent location
			// comes through LOCALIZACAO_SUPERIOR. Ids reached through navigation are cast to
			// Nullable<int>, so a location without a parent gets null in IdStkLocalizacaoSuperior
			// and DescLocalizacaoSuperior instead of a materialization error.
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			CoordenadaA = (string)entity.COORDENADA_A,
			CoordenadaB = (string)entity.COORDENADA_B,
			CoordenadaC = (string)entity.COORDENADA_C,
			CoordenadaD = (string)entity.COORDENADA_D,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescLocalizacao = (string)entity.DESC_LOCALIZACAO,
			DescLocalizacaoSuperior = (string)entity.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO,
			IdStkDeposito = (System.Nullable<int>)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdStkLocalizacao = (int)entity.ID_STK_LOCALIZACAO,
			IdStkLocalizacaoSuperior = (System.Nullable<int>)entity.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO,
			LocalizacaoMovel = (bool)entity.LOCALIZACAO_MOVEL,
			SequenciaDeSeparacao = (string)entity.SEQUENCIA_DE_SEPARACAO};	
		}
        
		/// <summary>
		/// Query for entity StkLocalizacao without associations
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoNoAssociations()
		{
            // Marked [Ignore], so it is not published as a query operation. Its projection is the
            // same as GetStkLocalizacao's, including the deposit and parent columns read through
            // navigation.
            return from entity in this.DbContext.STK_LOCALIZACAO
                        select new StkLocalizacao
                        {
			// The same thirteen assignments appear in all five projecting methods, so a new
			// StkLocalizacao column has to be added to each of them.
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			CoordenadaA = (string)entity.COORDENADA_A,
			CoordenadaB = (string)entity.COORDENADA_B,
			CoordenadaC = (string)entity.COORDENADA_C,
			CoordenadaD = (string)entity.COORDENADA_D,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescLocalizacao = (string)entity.DESC_LOCALIZACAO,
			DescLocalizacaoSuperior = (string)entity.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO,
			IdStkDeposito = (System.Nullable<int>)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdStkLocalizacao = (int)entity.ID_STK_LOCALIZACAO,
			IdStkLocalizacaoSuperior = (System.Nullable<int>)entity.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO,
			LocalizacaoMovel = (bool)entity.LOCALIZACAO_MOVEL,
			SequenciaDeSeparacao = (string)entity.SEQUENCIA_DE_SEPARACAO};	
		}
		

		
		
        /// <summary>
        /// Query for entity StkLocalizacao filtering the EntitySearch generics list and another parameters
        /// </summary>
        /// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
        /// <returns></returns>	
		[Ignore]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "" )
		{
            // A null or empty search string yields an empty filter list, and no deserialization
            // call is made.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The return value is not used, so the service's excluded filters act on the list
            // passed in, before any expression text is built.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            // Fields are rewritten against the StkLocalizacao type. The returned list, not the
            // original one, feeds the expression builder.
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(StkLocalizacao));
            // Fills queryExpression through ref and appends to parameters. It may leave the text
            // empty, and the check further down handles that case.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<StkLocalizacao> result;
			// The optional extra filter is converted against the EDM and joined with And. For
			// example, a search predicate P and an extra predicate Q give "P And Q", while with no
			// search predicate only Q is used.
			if (!jEntitySearch.IsNullOrEmpty())
			{
                // It shares the same parameters list, so its parameters end up in one array with
                // those of the search.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			// An empty predicate becomes the literal true, so the Where call always gets text and
			// every row passes.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Applies the text predicate with every collected parameter; ToArray copies the list
            // as it stands at this point.
            var edmQueryExpression = this.DbContext.STK_LOCALIZACAO.Where(queryExpression, parameters.ToArray());
            // The projection matches the unfiltered query, applied only to the STK_LOCALIZACAO
            // rows that passed the predicate.
            result = edmQueryExpression.Select(entity => new StkLocalizacao() {
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			CoordenadaA = (string)entity.COORDENADA_A,
			CoordenadaB = (string)entity.COORDENADA_B,
			CoordenadaC = (string)entity.COORDENADA_C,
			CoordenadaD = (string)entity.COORDENADA_D,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescLocalizacao = (string)entity.DESC_LOCALIZACAO,
			DescLocalizacaoSuperior = (string)entity.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO,
			IdStkDeposito = (System.Nullable<int>)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdStkLocalizacao = (int)entity.ID_STK_LOCALIZACAO,
			IdStkLocalizacaoSuperior = (System.Nullable<int>)entity.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO,
			LocalizacaoMovel = (bool)entity.LOCALIZACAO_MOVEL,
			SequenciaDeSeparacao = (string)entity.SEQUENCIA_DE_SEPARACAO});
            
            // Returned unexecuted, so filtering happens in the database when the caller
            // enumerates.
            return result;
		}
		
		#region Entity Search

		/// <summary>
		/// Query for entity StkLocalizacao filtering the EntitySearch generics list and another parameters
		/// </summary>
		/// <param name="serializedEntitySearch">Filtering search serialized</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<StkLocalizacao> GetStkLocalizacaoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = ""  )
		{
            // Follows the same steps as GetStkLocalizacaoByEntitySearch, with the same predicate
            // handling and projection.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(StkLocalizacao));
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);

            IQueryable<StkLocalizacao> result;
			if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // As in the other search method, an empty predicate has already been replaced by true,
            // so this Where matches every row when no filter was given.
            var edmQueryExpression = this.DbContext.STK_LOCALIZACAO.Where(queryExpression, parameters.ToArray());
            result = edmQueryExpression.Select(entity => new StkLocalizacao() {
			CodDeposito = (string)entity.STK_DEPOSITO.COD_DEPOSITO,
			CoordenadaA = (string)entity.COORDENADA_A,
			CoordenadaB = (string)entity.COORDENADA_B,
			CoordenadaC = (string)entity.COORDENADA_C,
			CoordenadaD = (string)entity.COORDENADA_D,
			DescDeposito = (string)entity.STK_DEPOSITO.DESC_DEPOSITO,
			DescLocalizacao = (string)entity.DESC_LOCALIZACAO,
			DescLocalizacaoSuperior = (string)entity.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO,
			IdStkDeposito = (System.Nullable<int>)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdStkLocalizacao = (int)entity.ID_STK_LOCALIZACAO,
			IdStkLocalizacaoSuperior = (System.Nullable<int>)entity.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO,
			LocalizacaoMovel = (bool)entity.LOCALIZACAO_MOVEL,
			SequenciaDeSeparacao = (string)entity.SEQUENCIA_DE_SEPARACAO});
            
            // Deferred like the other query methods.
            return result;
		}

		

		#endregion
		#endregion
		#region PagedQueryMethods
    /// <summary>
        /// Query for entity StkLocalizacao using paginated filter
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
        /// <param name="jEntitySearch">Additional filtering parameter (Convert C# to Javascript expression)</param>
		/// <param name="skip">Number of records to skip</param>
		/// <param name="take">Number of records to return</param>
		/// <returns></returns>
		[Ignore]
		public IQueryable<StkLocalizacao> GetPagedStkLocalizacao(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "" )
		{
            // Builds the same filter as the search methods, then orders and pages the result.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			// The parameters list exists before either filter is built, so both the search part
			// and the extra part can add to it.
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(StkLocalizacao) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			
            if (!jEntitySearch.IsNullOrEmpty())
			{
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
			}
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by ID_STK_LOCALIZACAO gives a stable page order, and LINQ to Entities needs
            // an ordering before Skip. For example, skip 20 and take 10 returns the 21st to 30th
            // rows by that id.
            var edmQueryExpression = this.DbContext.STK_LOCALIZACAO.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_STK_LOCALIZACAO);
            // Skip and Take apply to the ordered projection, so paging runs in the database. A
            // take of 0 returns an empty page, and a skip past the row count returns no rows.
            var result = edmQueryExpression.Select(entity0 => new StkLocalizacao{
			CodDeposito = (string)entity0.STK_DEPOSITO.COD_DEPOSITO,
			CoordenadaA = (string)entity0.COORDENADA_A,
			CoordenadaB = (string)entity0.COORDENADA_B,
			CoordenadaC = (string)entity0.COORDENADA_C,
			CoordenadaD = (string)entity0.COORDENADA_D,
			DescDeposito = (string)entity0.STK_DEPOSITO.DESC_DEPOSITO,
			DescLocalizacao = (string)entity0.DESC_LOCALIZACAO,
			DescLocalizacaoSuperior = (string)entity0.LOCALIZACAO_SUPERIOR.DESC_LOCALIZACAO,
			IdStkDeposito = (System.Nullable<int>)entity0.STK_DEPOSITO.ID_STK_DEPOSITO,
			IdStkLocalizacao = (int)entity0.ID_STK_LOCALIZACAO,
			IdStkLocalizacaoSuperior = (System.Nullable<int>)entity0.LOCALIZACAO_SUPERIOR.ID_STK_LOCALIZACAO,
			LocalizacaoMovel = (bool)entity0.LOCALIZACAO_MOVEL,
			SequenciaDeSeparacao = (string)entity0.SEQUENCIA_DE_SEPARACAO}).Skip(skip).Take(take);
            
            // Still deferred: the page is read only when the caller enumerates it.
            return result;
		}
		/// <summary>
		/// Returns the count of entities being searched by the SearchDefinition serialized
		/// </summary>
		/// <param name="serializedEntitySearch">The serialized entity search to filter the request</param>
		/// <returns></returns>
        [Ignore]
		public Int32 GetStkLocalizacaoCounting(String serializedEntitySearch)
		{
            // Counts the rows matching a search. It accepts no extra filter, so its total equals
            // the unpaged size of GetPagedStkLocalizacao only when that call's jEntitySearch was
            // empty.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
			
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(StkLocalizacao) );
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered,  ref queryExpression,  parameters);
			// With no search, true makes the count cover the whole table.
			if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var edmQueryExpression = this.DbContext.STK_LOCALIZACAO.Where(queryExpression, parameters.ToArray());
			// Projecting to a constant lets the count run without creating StkLocalizacao objects.
			// Unlike the query methods, Count executes the query at once and returns a number.
			var result =  edmQueryExpression.Select(entity => 1).Count();
            
            return result;
		}
		#endregion
		#region UpdateEntities
		#endregion
    }
}
