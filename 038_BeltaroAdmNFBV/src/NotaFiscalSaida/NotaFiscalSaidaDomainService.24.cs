/*
 * Answers paged, filtered queries for four record types through one shared pipeline. Each method
 * first runs its authorization attribute by hand unless the service instance is already marked
 * secure or is running as that same operation. It then turns a serialized list of search criteria,
 * plus an optional second filter string, into one parameterized Entity SQL where-clause. Each
 * method hands that clause to its own query source: a projection built here, an
 * OnSearchingReplacement method, or GetBusinessView. Setting IsSecure after a successful check
 * lets later calls on the same instance skip authorization.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using System.Data.Entity;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	// Implements application logic using the BeltaroAdministrativo context.
	public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
	{
 		[LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute]
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetPagedLnfNotaFiscalItemObsFiscoCont(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// When this method is the operation being invoked, its attribute guards it. When it is
			// reached some other way, the same check is done here instead.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemObsFiscoCont")) 
			{
				// A result other than Allowed throws DomainException with that result's message,
				// so nothing is queried.
				var authorizeDomainResult = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeDomainResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeDomainResult.ErrorMessage);
                // Marks the whole instance as authorized, so later calls to other methods in this
                // class skip their checks.
                IsSecure = true;
			} 
			// A null or empty string gives an empty criteria list, which adds no filter.
			var searchedItems = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereExpression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();
            // Excluded filters are adjusted in the criteria list before mapping, and the same list
            // object is later used as it stands.
            EntitySearch.AdjustExcludedFilters(searchedItems, GetExcludedFilters());
			// Maps the criteria's field names to the data keys of LnfNotaFiscalItemObsFiscoCont,
			// so the clause names its stored columns.
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchedItems, typeof(LnfNotaFiscalItemObsFiscoCont), true);
			// Appends conditions to whereExpression through ref and adds their values to
			// queryParams, keeping values out of the clause text.
			DbContextExtensions.GetEntityQueryExpression(listSearch, ref whereExpression, queryParams);
			if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same queryParams list, so parameters from both filter sources end
                // up in one array.
                var expression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!expression.IsNullOrEmpty())
                    whereExpression += $"{(whereExpression.IsNullOrEmpty() ? "" : " And ")}{expression}";
            }
            // With no conditions from either source, "true" is used so the clause still matches
            // every row.
            if (whereExpression.IsNullOrEmpty())
			   whereExpression = "true";
			// Applies the Entity SQL clause with its collected parameters to the table set.
			var list0 = DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Where(whereExpression, queryParams.ToArray());
			// Pairs each row with its related LNF_NOTA_FISCAL_ITEM_SAIDA so the projection below
			// can read from both.
			var list1 = from entity0 in list0
			select new {
				entity0 = entity0,
				entity0Al1 = entity0.LNF_NOTA_FISCAL_ITEM_SAIDA
			};
			// LINQ to Entities needs an ordered query before Skip, and ordering by ID keeps pages
			// stable between calls.
			var list2 = list1.OrderBy(entity0 => entity0.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT);


            var list = from entityView in list2
            select new LnfNotaFiscalItemObsFiscoCont()
            {
              IdNotaFiscalItemObsFiscoCont = entityView.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
              IdNotaFiscalItemSaida = entityView.entity0Al1.ID_NOTA_FISCAL_ITEM_SAIDA,
              IndicaNotaFiscalItemSaida = entityView.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
              LxTipoObsFiscoCont = entityView.entity0.LX_TIPO_OBS_FISCO_CONT,
              LxTipoObsFiscoContName = entityView.entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : entityView.entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco": "",
              XCampo = entityView.entity0.X_CAMPO,
              XTexto = entityView.entity0.X_TEXTO,
            };

			// Paging runs in the database; for example, skip 20 and take 10 return the 21st
			// through 30th rows by ID.
			return list.Skip(skip).Take(take);
		}
 		[LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute]
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalRelacionada> GetPagedLnfNotaFiscalRelacionada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization guard as above, keyed to this method's operation name.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalRelacionada")) 
			{
				var authorizeDomainResult = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeDomainResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeDomainResult.ErrorMessage);
                IsSecure = true;
			} 
			// Parses criteria and builds the clause exactly as the first method does.
			var searchedItems = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereExpression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchedItems, GetExcludedFilters());
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchedItems, typeof(LnfNotaFiscalRelacionada), true);
			DbContextExtensions.GetEntityQueryExpression(listSearch, ref whereExpression, queryParams);
			if (!jEntitySearch.IsNullOrEmpty())
            {
                var expression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!expression.IsNullOrEmpty())
                    whereExpression += $"{(whereExpression.IsNullOrEmpty() ? "" : " And ")}{expression}";
            }
            if (whereExpression.IsNullOrEmpty())
			   whereExpression = "true";
            // Gets the clause, the parameter list and the criteria list, so that method can build
            // the query with its own rules.
            IQueryable<LnfNotaFiscalRelacionada> entities = LnfNotaFiscalRelacionada.OnSearchingReplacement(DbContext, whereExpression, queryParams, searchedItems);

            // The identity Select returns the query still as an IQueryable, so any further
            // composition still runs in the database.
            return entities.Select(entity0 => entity0);
		}
 		[LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute]
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalRelacionadaItens> GetPagedLnfNotaFiscalRelacionadaItens(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization guard, keyed to this method's operation name.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalRelacionadaItens")) 
			{
				var authorizeDomainResult = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeDomainResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeDomainResult.ErrorMessage);
                IsSecure = true;
			} 
			// Parses criteria and builds the clause the same way, here with
			// LnfNotaFiscalRelacionadaItens as the mapping type.
			var searchedItems = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereExpression = string.Empty;
			List<ObjectParameter> queryParams = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchedItems, GetExcludedFilters());
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchedItems, typeof(LnfNotaFiscalRelacionadaItens), true);
			DbContextExtensions.GetEntityQueryExpression(listSearch, ref whereExpression, queryParams);
			if (!jEntitySearch.IsNullOrEmpty())
            {
                var expression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!expression.IsNullOrEmpty())
                    whereExpression += $"{(whereExpression.IsNullOrEmpty() ? "" : " And ")}{expression}";
            }
            if (whereExpression.IsNullOrEmpty())
			   whereExpression = "true";
            // Filtering is handed off the same way as for LnfNotaFiscalRelacionada.
            IQueryable<LnfNotaFiscalRelacionadaItens> entities = LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(DbContext, whereExpression, queryParams, searchedItems);

            return entities.Select(entity0 => entity0);
		}
 		[LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute]
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetPagedLnfNotaFiscalItemSaidaImpostoAgrupado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Same authorization guard, keyed to this method's operation name.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemSaidaImpostoAgrupado")) 
			{
				var authorizeDomainResult = new LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeDomainResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeDomainResult.ErrorMessage);
                IsSecure = true;
			} 
			var searchedItems = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereExpression = string.Empty;
			var queryParams = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchedItems, GetExcludedFilters());
			// Field names are mapped against LnfNotaFiscalItemSaidaImpostoAgrupado, whose rows
			// come from GetBusinessView.
			var listSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchedItems, typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), true);
			DbContextExtensions.GetEntityQueryExpression(listSearch, ref whereExpression, queryParams);
			if (!jEntitySearch.IsNullOrEmpty())
            {
                var expression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!expression.IsNullOrEmpty())
                    whereExpression += $"{(whereExpression.IsNullOrEmpty() ? "" : " And ")}{expression}";
            }
			if (whereExpression.IsNullOrEmpty())
			   whereExpression = "true";
            // GetBusinessView gets the service itself and the parameters as an array. Its results
            // are ordered by CodSituacaoTributaria so that Skip and Take select a stable page.
            IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> entities = LnfNotaFiscalItemSaidaImpostoAgrupado.GetBusinessView(this, whereExpression, queryParams.ToArray()).OrderBy(e => e.CodSituacaoTributaria).Skip(skip).Take(take);

            return entities.Select(entity0 => entity0);
		}
    }
}
