/*
 * Builds Entity SQL queries for three entities: one paged query that maps rows to a projected
 * type, and two count queries. Each method turns a serialized list of search filters into a where
 * string plus a shared ObjectParameter list. Along the way it applies the excluded filters,
 * rewrites fields to filter keys, and falls back to "true" when no condition results. Only the
 * paged query checks a custom authorization attribute, and only it can append an extra condition
 * built from a second search string.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Framework.BV;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
	{
		
		/// <summary>
		/// Retorna a consulta principal da entidade de nome "LnfNotaFiscalObsFiscoCont"
		/// dentro dos parâmetros informados na "serializedEntitySearch"
		/// </summary>
		/// <param name="serializedEntitySearch"></param>
		/// <param name="skip"></param>
		/// <param name="take"></param>
		/// <returns></returns>
		[LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LnfNotaFiscalObsFiscoCont> GetPagedLnfNotaFiscalObsFiscoCont(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
		{
			// The attribute is checked by hand when IsSecure is not yet set and the call is not
			// the framework-dispatched operation of this name. That covers a missing authorization
			// context, a missing operation, or a call made from inside another operation, whose
			// Operation.Name differs.
			if ( !IsSecure && ((this.AuthorizationContext == null) || (!((ServiceContext != null) && (ServiceContext.Operation != null)) || ((ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalObsFiscoCont")))) )
			{
				var authAttrib = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute();
				var authResult = authAttrib.Authorize(this);
				if(authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				// Marks the service instance as authorized, so later calls on the same instance
				// skip this check.
				IsSecure = true;
			}
			// A null or empty input gives an empty filter list, so no condition is built and the
			// query falls through to "true".
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var strWhere = string.Empty;
			var objParamList = new List<ObjectParameter>();
			// Excluded filters are adjusted before field replacement and expression building, so
			// their effect reaches the generated where string.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var acceptSubExpressions = true;
			// Caso exista expression customizada, rodar tratando
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalObsFiscoCont), acceptSubExpressions);
			//avalia o filtro informado no search e constrói a expressão
			DbContextExtensions.GetEntityQueryExpression(entitySearch, ref strWhere, objParamList, "", "it", 0);

			// Caso JEntitySearch não seja nulo, trata
			if(!jEntitySearch.IsNullOrEmpty())
			{
				// Parameters created for the extra condition go into the same objParamList, so
				// both parts of the where string are bound by one array passed to Where.
				var innerFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objParamList);
				// The extra condition is prefixed with " And " only when a condition already
				// exists; otherwise it becomes the whole where string.
				if(!innerFilter.IsNullOrEmpty())
					strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + innerFilter;
			}
        			
			// Where needs a predicate string, and "true" keeps every row when no filter produced
			// one.
			if (strWhere.IsNullOrEmpty())
				strWhere = "true";
			// Ordering by the key before Skip and Take gives a fixed row order for paging.
			var result = 
				from entity0_tmp in DbContext
					.LNF_NOTA_FISCAL_OBS_FISCO_CONT
					.Where(strWhere, objParamList.ToArray())

				orderby entity0_tmp.ID_NOTA_FISCAL_OBS_FISCO_CONT
				select new LnfNotaFiscalObsFiscoCont()
				{
					IdNotaFiscalEntrada = (long?)entity0_tmp.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA,
					IdNotaFiscalObsFiscoCont = (long)entity0_tmp.ID_NOTA_FISCAL_OBS_FISCO_CONT,
					IndicaNotaFiscalSaida = (bool?)entity0_tmp.INDICA_NOTA_FISCAL_SAIDA,
					LxTipoObsFiscoCont = (byte?)entity0_tmp.LX_TIPO_OBS_FISCO_CONT,
					LxTipoObsFiscoContName = entity0_tmp.LX_TIPO_OBS_FISCO_CONT == (int?)(1) ? "Contribuinte" : (entity0_tmp.LX_TIPO_OBS_FISCO_CONT == (int?)(2) ? "Fisco" : ""),
					XCampo = entity0_tmp.X_CAMPO,
					XTexto = entity0_tmp.X_TEXTO
				};
			// Paging is composed onto the IQueryable and runs when it is enumerated; for example,
			// skip 20 and take 10 yields the 21st to 30th rows by key.
			return result.Skip(skip).Take(take);
		}

		/// <summary>
		/// Retorna a contagem da entidade de nome "LnfNotaFiscalItemEntradaRomaneio"
		/// </summary>
		/// <param name="serializedEntitySearch"></param>
		/// <returns></returns>
		[Ignore]
		public int GetLnfNotaFiscalItemEntradaRomaneioCounting(string serializedEntitySearch)
		{
			// Same filter pipeline as the paged query, but with no authorization check and no
			// extra search string.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var strWhere = string.Empty;
			var objParamList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var acceptSubExpressions = true;
			// Caso exista expression customizada, rodar tratando
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaRomaneio), acceptSubExpressions);
			//avalia o filtro informado no search e constrói a expressão
			DbContextExtensions.GetEntityQueryExpression(entitySearch, ref strWhere, objParamList, "", "it", 0);
			if (strWhere.IsNullOrEmpty())
				strWhere = "true";
			// Selecting a constant and calling Count runs one counting query and returns an int
			// immediately.
			return 
				(from entity_tmp in DbContext
					.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO
					.Where(strWhere, objParamList.ToArray())

				select 1)

				.Count();
		}

		/// <summary>
		/// Retorna a contagem da entidade de nome "LnfNotaFiscalItemEntradaVeiculo"
		/// </summary>
		/// <param name="serializedEntitySearch"></param>
		/// <returns></returns>
		[Ignore]
		public int GetLnfNotaFiscalItemEntradaVeiculoCounting(string serializedEntitySearch)
		{
			// Same filter steps as the previous count, applied to the vehicle item entity.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var strWhere = string.Empty;
			var objParamList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			var acceptSubExpressions = true;
			// Caso exista expression customizada, rodar tratando
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaVeiculo), acceptSubExpressions);
			//avalia o filtro informado no search e constrói a expressão
			DbContextExtensions.GetEntityQueryExpression(entitySearch, ref strWhere, objParamList, "", "it", 0);
			if (strWhere.IsNullOrEmpty())
				strWhere = "true";
			return 
				(from entity_tmp in DbContext
					.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO
					.Where(strWhere, objParamList.ToArray())

				select 1)

				.Count();
		}
	}
}
