/*
 * Builds filtered, paged queries and row counts over store, fiscal-rule and SKU data for a RIA
 * domain service. Each query method turns a serialized list of search filters into an Entity SQL
 * where clause with parameters, and an empty clause becomes "true". The paged methods can add a
 * second filter expression, sort by id and then apply Skip and Take. The SKU count is different:
 * it filters three queries through two domain services that share this service's model, headers
 * and security flag, then counts the rows of their join.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Spatial;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
	public partial class SkuDomainService : DomainService, IDataServiceContext
	{

		#region Métodos de base de dados
		# region RIA
		/// <summary>
		/// Ignore keeps this method from being exposed as a domain operation, so it is reachable
		/// only from server code.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLoja> GetPagedLjvLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch= "")
		{
		    // A null or empty filter string gives an empty filter list, which later yields the
		    // "true" clause.
		    List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    string whereString = string.Empty;
		    var parameters = new List<ObjectParameter>();

		    // The filters are passed through GetExcludedFilters before the clause is built.
		    EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
		    // The filter list returned here, with fields mapped for LjvLoja, is what feeds the
		    // where clause, not entityFilters.
		    var cloned = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof (LjvLoja), true);
		    // Writes the clause into whereString by ref and appends its ObjectParameters to
		    // parameters.
		    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(cloned, ref whereString,
		        parameters);
				// The extra expression is joined with " And ". For example, clause "a" plus
				// jfilter "b" gives "a And b", and an empty clause gives just "b". It appends its
				// parameters to the same list, so one array serves both parts.
				if (!jEntitySearch.IsNullOrEmpty())
				{
				    string jfilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				    if (!jfilter.IsNullOrEmpty())
				        whereString = whereString + (whereString.IsNullOrEmpty() ? "" : " And ") + jfilter;
				}
		    // Without this, Where would get an empty string. With "true", every row matches.
		    if (whereString.IsNullOrEmpty())
		        whereString = "true";

        // Each row is paired with its STK_DEPOSITO and ordered by ID_LOJA. LINQ to Entities needs
        // an OrderBy before Skip, and the fixed order keeps pages consistent.
        var query = DbContext.LJV_LOJA.Where(whereString, parameters.ToArray()).Select(entity0 => new
        {
          entity0,
          entity0Al1 = entity0.STK_DEPOSITO
        }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_LOJA);
        // The cast to int? lets a store with no deposit give a null IdStkDeposito.
        return query.Select(h__TransparentIdentifier0 => new LjvLoja()
        {
          IdLoja = h__TransparentIdentifier0.entity0.ID_LOJA,
          IdStkDeposito = (int?) h__TransparentIdentifier0.entity0Al1.ID_STK_DEPOSITO
        }
        ).Skip(skip).Take(take);
    }

    [Ignore]
    public int GetLjvLojaCounting(string serializedEntitySearch)
    {
        // Unlike the paged query, this count has no jEntitySearch, so only the serialized filters
        // narrow it.
        List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string whereString = string.Empty;
        var parameters = new List<ObjectParameter>();

        EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
        var cloned = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof (LjvLoja), true);
        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(cloned, ref whereString,
            parameters);
        if (whereString.IsNullOrEmpty())
            whereString = "true";

        var query = DbContext.LJV_LOJA.Where(whereString, parameters.ToArray()).Select(entity => new
        {
          entity,
          entityAl1 = entity.STK_DEPOSITO
        });
        // Every row is projected to 1 so that only the count goes to the database.
        return query.Select(h__TransparentIdentifier0 => 1).Count();
    }

		[Ignore]
		public int GetStkSaldoCounting(string serializedEntitySearch)
		{
			return 1;
		}

		[Ignore]
		public int GetCatSkuCodigoBarraCounting(string serializedEntitySearch)
		{
			return 1;
		}

		[Ignore]
		public int GetCatSkuCounting(string serializedEntitySearch)
		{
			// These aliases go to FilterExpressionFields with the "Field#Field" lists below. The
			// numeric argument is 0, 1 and 2 for the three filtered queries.
			const string alias1 = "CatSku";
			const string alias2 = "PrdSkuProduto";
			const string alias3 = "PrdArtigoCanalVenda";
			const string alias4 = "PrdArtigoBandeira";
			string strWhere1 = EntitySearch.FilterExpressionFields(serializedEntitySearch, alias1, alias2
										, 0
										, "CodClassifFiscal#CodClassifFiscal"
										, "CodExTipi#CodExTipi"
										, "CodItemFiscal#CodItemFiscal"
										, "CodOrigemMercadoria#CodOrigemMercadoria"
										, "CodSku#CodSku"
										, "DescItemFiscal#DescItemFiscal"
										, "DescSku#DescSku"
										, "DesmembraItemEstoque#DesmembraItemEstoque"
										, "DesmembraItemFiscal#DesmembraItemFiscal"
										, "DesmembraItemVenda#DesmembraItemVenda"
										, "IdArtigo#IdArtigo"
										, "IdClassifFiscal#IdClassifFiscal"
										, "IdFinalidade#IdFinalidade"
										, "IdGpecon#IdGpecon"
										, "IdOrigemMercadoria#IdOrigemMercadoria"
										, "IdPrdVarianteValor01#IdPrdVarianteValor01"
										, "IdPrdVarianteValor02#IdPrdVarianteValor02"
										, "IdPrdVarianteValor03#IdPrdVarianteValor03"
										, "IdPrdVarianteValor04#IdPrdVarianteValor04"
										, "IdPrdVarianteValorHorizontal#IdPrdVarianteValorHorizontal"
										, "IdSku#IdSku"
										, "IdStatus#IdStatus"
										, "InativoArtigo#InativoArtigo"
										, "InativoSku#InativoSku"
										, "IndicaNumeroSerie#IndicaNumeroSerie"
										, "IndicaSkuVenda#IndicaSkuVenda"
										, "LxEmbalagem#LxEmbalagem"
										, "MultiploUnidade#MultiploUnidade"
										, "OrdemVisualizacao#OrdemVisualizacao"
										, "PesoBruto#PesoBruto"
										, "PesoLiquido#PesoLiquido"
										, "IdSkuEx#IdSkuEx"
										);
			// The helper services get this service's model and headers and copy IsSecure, so their
			// queries run under the same settings.
			SkuDomainService serviceGetPrdSkuProduto = new Sku.SkuDomainService(this.GetEDM(), this.Headers);
			serviceGetPrdSkuProduto.IsSecure = this.IsSecure;
			ArtigoDomainService artigoService1 = new ArtigoDomainService(this.GetEDM(), this.Headers);
			artigoService1.IsSecure = this.IsSecure;
			var query0 = serviceGetPrdSkuProduto.GetPrdSkuProdutoByEntitySearchNoAssociations(strWhere1, "");
			var query1 = artigoService1.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, alias1, alias4
										, 1
										, "IdBandeiraRede#IdBandeiraRede"
										)
								, "");
			var query2 = artigoService1.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, alias1, alias3
										, 2
										, "IdLjvCanalVenda#IdLjvCanalVenda"
										)
								, "");
			// These are inner joins on IdArtigo, so a SKU is counted once per pair of matching
			// bandeira and canal-venda rows. A SKU whose article has 2 bandeira rows and 3 canal
			// rows adds 6, and a SKU with no row in either adds 0.
			var query = query0.Join(query1, PrdSkuProduto_Rep1 => PrdSkuProduto_Rep1.IdArtigo, PrdArtigoBandeira_Rep1 => PrdArtigoBandeira_Rep1.IdArtigo, (PrdSkuProduto_Rep1, PrdArtigoBandeira_Rep1) =>
			new
			{
				PrdSkuProduto_Rep1,
				PrdArtigoBandeira_Rep1
			}).Join(query2, h__TransparentIdentifier0 => h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep1 => PrdArtigoCanalVenda_Rep1.IdArtigo, (h__TransparentIdentifier0, PrdArtigoCanalVenda_Rep1) =>
			1);
			return query.Count();
		}
		#endregion

		#region Manual
		/// <summary>
		/// Uses the same filter pipeline as GetPagedLjvLoja, applied to LJV_REGRA_FISCAL and mapped
		/// to CatRegraFiscal.
		/// </summary>
		[Ignore]
		public IQueryable<CatRegraFiscal> GetPagedCatRegraFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch= "")
		{
		    List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    string whereString = string.Empty;
		    var parameters = new List<ObjectParameter>();

		    EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
		    var cloned = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof (CatRegraFiscal), true);
		    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(cloned, ref whereString,
		        parameters);
				if (!jEntitySearch.IsNullOrEmpty())
				{
				    string jfilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
				    if (!jfilter.IsNullOrEmpty())
				        whereString = whereString + (whereString.IsNullOrEmpty() ? "" : " And ") + jfilter;
				}
		    if (whereString.IsNullOrEmpty())
		        whereString = "true";

        // Sorts by ID_REGRA_FISCAL before projecting and paging, because Skip requires an ordered
        // source.
        return DbContext.LJV_REGRA_FISCAL.Where(whereString, parameters.ToArray()).OrderBy(entity0 => entity0.ID_REGRA_FISCAL).Select(entity0 => new CatRegraFiscal()
        {
          HashRegraFiscal = entity0.HASH_REGRA_FISCAL,
          IdRegraFiscal = entity0.ID_REGRA_FISCAL,
          Inativo = entity0.INATIVO
        }
        ).Skip(skip).Take(take);
    }

    [Ignore]
    public int GetCatRegraFiscalCounting(string serializedEntitySearch)
    {
        // The count is built from the same filters as the paged query except jEntitySearch, which
        // it does not take.
        List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string whereString = string.Empty;
        var parameters = new List<ObjectParameter>();

        EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
        var cloned = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof (CatRegraFiscal), true);
        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(cloned, ref whereString,
            parameters);
        if (whereString.IsNullOrEmpty())
            whereString = "true";

        // Projects each matching row to 1 and counts them. With no filters the clause is "true"
        // and every row is counted.
        return DbContext.LJV_REGRA_FISCAL.Where(whereString, parameters.ToArray()).Select(entity => 1).Count();
    }

		#endregion
		#endregion


	}
}
