using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
	/// <summary>
	/// Contém as operações do serviço de domínio para a entidade Loja.
	/// </summary>
	public partial class LojaDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Realiza a pesquisa na entidade StkDeposito e traz os StkDeposito filtrados pelos parametros de entrada
		/// </summary>
		/// <param name="serializedEntitySearch">Uma lista de EntitySearch serializada em xml, em que será efetuado a busca</param>
		/// <param name="jEntitySearch" type="string">Json do filtro que permite a utilização de funções</param>
		[IgnoreAttribute()]
		public IQueryable<StkDeposito> GetStkDepositoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityFilterExpression = string.Empty;
			List<ObjectParameter> entityFilterParameterList = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

			// Field names are mapped to data keys of StkDeposito before the expression is built.
			List<EntitySearch> listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkDeposito), true);


			listEntitySearch.GetEntityQueryExpression(ref entityFilterExpression, entityFilterParameterList);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON filter appends its parameters to the same list used by the search-list
				// filter, so both parts share one parameter set.
				var jEFilter = ((DbContext)this.GetEDM()).JExpressionToEntitySql(jEntitySearch, entityFilterParameterList);
				if(!jEFilter.IsNullOrEmpty())
					entityFilterExpression += ((entityFilterExpression.IsNullOrEmpty()) ? "" : " And ") + jEFilter;
			}

			// An empty filter becomes "true" because the string-based Where needs a valid
			// predicate; this happens when no search list and no JSON expression yield any
			// condition.
			if(entityFilterExpression.IsNullOrEmpty())
				entityFilterExpression = "true";

			// The Entity SQL string filter runs first, then the store restriction is always added
			// on top, so caller filters can narrow results but never reach another store's
			// warehouses.
			var result = this.DbContext.STK_DEPOSITO.Where(entityFilterExpression, entityFilterParameterList.ToArray())
	            .Where(f => f.LJV_LOJA.ID_LOJA == DataFilter.IdLoja)
	            .Select(
	        f=> 
	            new StkDeposito
				{
					CodDeposito = f.COD_DEPOSITO
					, CtrlStkLocalizacao = f.CTRL_STK_LOCALIZACAO
					, CtrlStkLote = f.CTRL_STK_LOTE
					, DescCoordenadaA = f.DESC_COORDENADA_A
					, DescCoordenadaB = f.DESC_COORDENADA_B
					, DescCoordenadaC = f.DESC_COORDENADA_C
					, DescCoordenadaD = f.DESC_COORDENADA_D
					, DescDeposito = f.DESC_DEPOSITO
					, IdLoja = f.LJV_LOJA.ID_LOJA
					, IdStkDeposito = f.ID_STK_DEPOSITO
				});

			// The query is returned unexecuted; filtering and projection run when the caller
			// enumerates it.
			return result;
		}
	}
}
