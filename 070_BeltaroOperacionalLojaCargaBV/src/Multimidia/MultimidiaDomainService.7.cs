using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {
      /// <summary>
      /// Realiza a busca de PrdSkuProduto no segmento BeltaroOperacional
      /// com base no filtro de entidade definido pelo elemento do cliente
      /// </summary>
      [Ignore]
      public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
      {
        // Deserializa Entity Search para ObjectQuery
        var listaFiltros = serializedEntitySearch.IsNullOrEmpty() ?
          new List<EntitySearch>() :
          SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // The string builder and the shared parameter list are filled by two stages in turn; the
        // JSON conversion appends its parameters after those of the serialized filters.
        string whereQuery = "";
        var parameters = new List<ObjectParameter>();

        // Excluded filters are adjusted before field names are mapped, so
        // ReplaceFieldToFilterDataKey only sees the filters that remain.
        EntitySearch.AdjustExcludedFilters(listaFiltros, GetExcludedFilters());
        var adjustListaFiltros = EntitySearch.ReplaceFieldToFilterDataKey(listaFiltros, typeof(PrdSkuProduto), true);

        // Monta query sql usando os filtros
        DbContextExtensions.GetEntityQueryExpression(adjustListaFiltros, ref whereQuery, 
          parameters, "");

        // Adiciona filtros adicionais vindos do cliente
        if (jEntitySearch.IsNullOrEmpty() == false)
        {
          // Converte expressao JSON com os filtros de busca avancada para query SQL 
          var jEntitySearchQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

          // Acrescenta filtro de busca avancada a query
          if (jEntitySearchQuery.IsNullOrEmpty() == false)
            whereQuery += (whereQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySearchQuery;
        }
        // With no serialized and no JSON filters, whereQuery is still empty here; Where would then
        // receive an empty predicate, so the literal "true" lets every SKU through to the
        // active-status filter below.
        if (whereQuery.IsNullOrEmpty()) whereQuery = "true";

        // The dynamic Where runs on the raw table before the projection, so filter expressions
        // address PRD_SKU_PRODUTO columns and not PrdSkuProduto members.
        var posQueryA = this.DbContext.PRD_SKU_PRODUTO.Where(whereQuery, parameters.ToArray());
        var resultQuery =
          from entity0 in posQueryA
          let al1 = entity0.PRD_ARTIGO
          where
            !entity0.INATIVO &&
            !al1.INATIVO
          select
            new PrdSkuProduto
            {
              // Both INATIVO flags are still projected even though the where clause forces them to
              // false, so every returned row carries false in Inativo and InativoArtigo.
              IdArtigo = al1.ID_ARTIGO,
              IdPrdVarianteValorHorizontal = (int?)entity0.ID_PRD_VARIANTE_VALOR_HORIZONTAL,
              IdSku = entity0.ID_SKU,
              Inativo = entity0.INATIVO,
              InativoArtigo = al1.INATIVO,
              IdPrdVarianteValor01 = (int?)entity0.ID_PRD_VARIANTE_VALOR_01,
              IdPrdVarianteValor02 = (int?)entity0.ID_PRD_VARIANTE_VALOR_02,
              IdPrdVarianteValor03 = (int?)entity0.ID_PRD_VARIANTE_VALOR_03,
              IdPrdVarianteValor04 = (int?)entity0.ID_PRD_VARIANTE_VALOR_04
              
            };

          // The business filter receives the original listaFiltros, not adjustListaFiltros, so it
          // sees filters as the client sent them, before exclusion adjustment and field mapping.
          SetPrdSkuProdutoBusinessFilter(ref resultQuery, listaFiltros);

          // The query is returned unexecuted; it reaches the database only when the caller
          // enumerates it.
          return resultQuery;
      }

      /// <summary>
      /// Realiza a busca de PrdSkuProduto no segmento BeltaroOperacional
      /// com base no filtro de entidade definido pelo elemento do cliente
      /// </summary>
      [Ignore]
      public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
      {
        // Deserializa Entity Search para ObjectQuery
        var listaFiltros = serializedEntitySearch.IsNullOrEmpty() ?
          new List<EntitySearch>() :
          SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string whereQuery = "";
        var parameters = new List<ObjectParameter>();

        // Same order as in the associated search: exclusions first, then field-to-data-key
        // replacement.
        EntitySearch.AdjustExcludedFilters(listaFiltros, GetExcludedFilters());
        var adjustListaFiltros = EntitySearch.ReplaceFieldToFilterDataKey(listaFiltros, typeof(PrdSkuProduto), true);

        // Monta query sql usando os filtros
        DbContextExtensions.GetEntityQueryExpression(adjustListaFiltros, ref whereQuery,
          parameters, "");

        // Adiciona filtros adicionais vindos do cliente
        if (jEntitySearch.IsNullOrEmpty() == false)
        {
          // Converte expressao JSON com os filtros de busca avancada para query SQL 
          var jEntitySearchQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

          // Acrescenta filtro de busca avancada a query
          if (jEntitySearchQuery.IsNullOrEmpty() == false)
            whereQuery += (whereQuery.IsNullOrEmpty() ? "" : " And ") + jEntitySearchQuery;
        }
        // The same fallback to "true" applies when no filter produced any text.
        if (whereQuery.IsNullOrEmpty()) whereQuery = "true";

        // Filtering happens on the table before the projection, so filter expressions name table
        // columns.
        var posQueryA = this.DbContext.PRD_SKU_PRODUTO.Where(whereQuery, parameters.ToArray());
        var resultQuery =
          from entity0 in posQueryA
          let al1 = entity0.PRD_ARTIGO
          where
            !entity0.INATIVO &&
            !al1.INATIVO
          select
            new PrdSkuProduto
            {
              IdArtigo = al1.ID_ARTIGO,
              IdPrdVarianteValorHorizontal = (int?)entity0.ID_PRD_VARIANTE_VALOR_HORIZONTAL,
              IdSku = entity0.ID_SKU,
              Inativo = entity0.INATIVO,
              InativoArtigo = al1.INATIVO,
              IdPrdVarianteValor01 = (int?)entity0.ID_PRD_VARIANTE_VALOR_01,
              IdPrdVarianteValor02 = (int?)entity0.ID_PRD_VARIANTE_VALOR_02,
              IdPrdVarianteValor03 = (int?)entity0.ID_PRD_VARIANTE_VALOR_03,
              IdPrdVarianteValor04 = (int?)entity0.ID_PRD_VARIANTE_VALOR_04

            };

        // The business filter works on the unadjusted client filter list, not on
        // adjustListaFiltros.
        SetPrdSkuProdutoBusinessFilter(ref resultQuery, listaFiltros);

        return resultQuery;
      }
    }
}
