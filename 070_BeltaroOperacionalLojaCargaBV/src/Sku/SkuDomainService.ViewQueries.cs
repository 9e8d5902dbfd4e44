/*
 * Builds the read queries of the SKU service's views, each as an IQueryable that runs only when it
 * is enumerated. For most views a static Select helper projects a model table onto the view type.
 * Each view has an unfiltered query over the whole table and search queries. The search queries
 * deserialize an entity search, turn it and an optional j-expression into one Entity SQL where
 * clause over the raw table (SearchTable), and then project the filtered rows. The product and
 * price searches also pass the projected query through a business filter. The stock views are
 * answered by a SkuEstoque service created for each call.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    // Members of the Sku service that its pieces call and no piece holds: the queries of its five Prd views over the model tables
    // their data keys name, the search queries of its look-ups (LjvLoja, LjvOperacaoVenda, CatRegraFiscalImposto), and the stock
    // views, which are the SkuEstoque screen's (its service answers them). Written in the shape of the module's other queries
    // (ArtigoDomainService.GetPrdArtigoBandeiraByEntitySearch, SkuEstoqueDomainService.GetStkSaldoByEntitySearch).
    public partial class SkuDomainService
    {
        /// <summary>
        /// The rows of a model table that the entity search (fields turned into the data keys of view, excluded filters
        /// dropped) and the j-expression select; all rows when nothing filters. With directColumnsOnly, conditions on a data key
        /// that goes through a navigation are left out (the view's business filter applies them after the projection).
        /// </summary>
        private IQueryable<T> SearchTable<T>(IQueryable<T> table, List<EntitySearch> entitySearch, string jEntitySearch, Type view, bool directColumnsOnly = false)
        {
            // Starts empty so that only the second source of conditions is joined with " And ". An
            // empty result at the end becomes "true".
            var whereExpression = string.Empty;
            // The entity-search builder and the j-expression translator both append to this one
            // list. The final Where call receives the whole list, so each placeholder in the
            // combined text finds its value here.
            var parameters = new List<ObjectParameter>();
            // Runs before the fields are mapped to data keys, so the mapping sees the adjusted
            // search. Its result is not used, so any adjustment lands on the caller's list. The
            // product and price business filters later receive that same list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The where clause is built from es, whose fields are the view's data keys. The search
            // the caller keeps still names the view's fields.
            var es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, view, true);
            // Keeps only conditions whose field has at most one dot. A null field counts as "" and
            // is kept. For example, "X" and "X.Y" stay and "X.Y.Z" is dropped. The surviving
            // conditions are written back into each item of es before the expression is built.
            if (directColumnsOnly)
                foreach (var search in es)
                    search.SetConditions(search.GetConditions().Where(c => (c.Field ?? "").Count(ch => ch == '.') <= 1).ToList());
            // Fills whereExpression and parameters from es. The "it" argument is the row alias
            // that the where text uses for the table being filtered.
            DbContextExtensions.GetEntityQueryExpression(es, ref whereExpression, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translated against the model from GetEDM. Any values it needs go into the same
                // parameters list as the entity-search conditions.
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // For example, a search clause "A" and a j-clause "B" give "A And B". With no
                // search clause the result is just "B". An empty translation leaves the clause
                // unchanged.
                if (!jExpression.IsNullOrEmpty()) whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With neither source filtering, "true" keeps the Where call valid and selects every
            // row.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // Only composes the filter onto the table; nothing is queried until the caller
            // enumerates the result.
            return table.Where(whereExpression, parameters.ToArray());
        }

        /// <summary>
        /// A null or empty string gives an empty search list. SearchTable then adds no
        /// entity-search conditions, so only a j-expression can filter.
        /// </summary>
        private static List<EntitySearch> ReadEntitySearch(string serializedEntitySearch)
        {
            return serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        }

        #region PrdSkuProduto

        /// <summary>
        /// Reads the classification, origin and article columns through the SKU's navigations,
        /// which the provider resolves as joins in SQL. The article's status and inactive flag are
        /// kept apart from the SKU's own INATIVO, as InativoArtigo and InativoSku.
        /// </summary>
        private static IQueryable<PrdSkuProduto> SelectPrdSkuProduto(IQueryable<PRD_SKU_PRODUTO> skus)
        {
            return skus.Select(entity0 => new PrdSkuProduto()
            {
                CodClassifFiscal = entity0.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                CodExTipi = entity0.LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI,
                CodItemFiscal = entity0.COD_ITEM_FISCAL,
                CodOrigemMercadoria = entity0.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                CodSku = entity0.COD_SKU,
                DescItemFiscal = entity0.DESC_ITEM_FISCAL,
                DescSku = entity0.DESC_SKU,
                DesmembraItemEstoque = entity0.DESMEMBRA_ITEM_ESTOQUE,
                DesmembraItemFiscal = entity0.DESMEMBRA_ITEM_FISCAL,
                DesmembraItemVenda = entity0.DESMEMBRA_ITEM_VENDA,
                IdArtigo = entity0.ID_ARTIGO,
                IdClassifFiscal = entity0.ID_CLASSIF_FISCAL,
                IdFinalidade = entity0.ID_FINALIDADE,
                IdGpecon = entity0.PRD_ARTIGO.ID_GPECON_FILTRO,
                IdOrigemMercadoria = entity0.ID_ORIGEM_MERCADORIA,
                IdPrdVarianteValor01 = entity0.ID_PRD_VARIANTE_VALOR_01,
                IdPrdVarianteValor02 = entity0.ID_PRD_VARIANTE_VALOR_02,
                IdPrdVarianteValor03 = entity0.ID_PRD_VARIANTE_VALOR_03,
                IdPrdVarianteValor04 = entity0.ID_PRD_VARIANTE_VALOR_04,
                IdPrdVarianteValorHorizontal = entity0.ID_PRD_VARIANTE_VALOR_HORIZONTAL,
                IdSku = entity0.ID_SKU,
                IdSkuEx = entity0.ID_SKU_EX,
                IdStatus = entity0.PRD_ARTIGO.ID_STATUS,
                InativoArtigo = entity0.PRD_ARTIGO.INATIVO,
                InativoSku = entity0.INATIVO,
                IndicaNumeroSerie = entity0.INDICA_NUMERO_SERIE,
                IndicaSkuVenda = entity0.INDICA_SKU_VENDA,
                LxEmbalagem = entity0.LX_EMBALAGEM,
                MultiploUnidade = entity0.MULTIPLO_UNIDADE,
                OrdemVisualizacao = entity0.ORDEM_VISUALIZACAO,
                PesoBruto = entity0.PESO_BRUTO,
                PesoLiquido = entity0.PESO_LIQUIDO
            });
        }

        /// <summary>
        /// Exposed to clients as the view's query. The [Ignore] members stay callable from server
        /// code but are left out of the operations the domain service publishes.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuProduto> GetPrdSkuProduto()
        {
            // Delegates so that the exposed query and the server-side one return the same
            // projection.
            return GetPrdSkuProdutoNoAssociations();
        }

        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoNoAssociations()
        {
            // The whole table with no filter; the rows are read only when the query is enumerated.
            return SelectPrdSkuProduto(DbContext.PRD_SKU_PRODUTO);
        }

        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrdSkuProdutoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// The SKUs the search selects; the variant and origin fields, which are never filters of the query
        /// (GetExcludedFilters), are applied by the business filter after the projection.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = ReadEntitySearch(serializedEntitySearch);
            // Filters the raw table first, so the where text names model columns, and projects
            // afterwards. directColumnsOnly stays false here, so conditions through navigations
            // are also applied to the table.
            var query = SelectPrdSkuProduto(SearchTable(DbContext.PRD_SKU_PRODUTO, entitySearch, jEntitySearch, typeof(PrdSkuProduto)));
            // Passed by ref so the filter can replace the query with a further composed one. It
            // gets the deserialized list, not the data-key version SearchTable built from it.
            SetPrdSkuProdutoBusinessFilter(ref query, entitySearch);
            return query;
        }

        #endregion

        #region PrdSkuEmbalagem

        /// <summary>
        /// The package row contributes its own DESC_SKU, SKU id, smaller-unit SKU and QTDE. The
        /// article, fiscal and status fields are read through the package's PRD_SKU_PRODUTO.
        /// </summary>
        private static IQueryable<PrdSkuEmbalagem> SelectPrdSkuEmbalagem(IQueryable<PRD_SKU_EMBALAGEM> embalagens)
        {
            return embalagens.Select(entity0 => new PrdSkuEmbalagem()
            {
                DescSku = entity0.DESC_SKU,
                IdArtigo = entity0.PRD_SKU_PRODUTO.ID_ARTIGO,
                IdClassifFiscal = entity0.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL,
                IdFinalidade = entity0.PRD_SKU_PRODUTO.ID_FINALIDADE,
                IdGpecon = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO,
                IdSku = entity0.ID_SKU,
                IdSkuUnidadeMenor = entity0.ID_SKU_UNIDADE_MENOR,
                IdStatus = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS,
                InativoArtigo = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO,
                InativoSku = entity0.PRD_SKU_PRODUTO.INATIVO,
                IndicaSkuVenda = entity0.PRD_SKU_PRODUTO.INDICA_SKU_VENDA,
                Qtde = entity0.QTDE
            });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagem()
        {
            return GetPrdSkuEmbalagemNoAssociations();
        }

        [Ignore]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemNoAssociations()
        {
            // Projects the whole packaging table, unfiltered.
            return SelectPrdSkuEmbalagem(DbContext.PRD_SKU_EMBALAGEM);
        }

        [Ignore]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrdSkuEmbalagemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // With no business filter, the whole search, navigation conditions included, is
            // applied to the packaging table before the projection.
            return SelectPrdSkuEmbalagem(SearchTable(DbContext.PRD_SKU_EMBALAGEM, ReadEntitySearch(serializedEntitySearch), jEntitySearch, typeof(PrdSkuEmbalagem)));
        }

        #endregion

        #region PrdSkuCodigoBarra

        /// <summary>
        /// Bar-code rows carry their own code, type and GTIN flag. The SKU and article fields come
        /// through PRD_SKU_PRODUTO, so a bar-code search can filter on them in the table query.
        /// </summary>
        private static IQueryable<PrdSkuCodigoBarra> SelectPrdSkuCodigoBarra(IQueryable<PRD_SKU_CODIGO_BARRA> codigos)
        {
            return codigos.Select(entity0 => new PrdSkuCodigoBarra()
            {
                CodigoBarra = entity0.CODIGO_BARRA,
                IdArtigo = entity0.PRD_SKU_PRODUTO.ID_ARTIGO,
                IdClassifFiscal = entity0.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL,
                IdFinalidade = entity0.PRD_SKU_PRODUTO.ID_FINALIDADE,
                IdGpecon = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_GPECON_FILTRO,
                IdSku = entity0.ID_SKU,
                IdSkuCodigoBarra = entity0.ID_SKU_CODIGO_BARRA,
                IdStatus = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_STATUS,
                InativoArtigo = entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO,
                InativoSku = entity0.PRD_SKU_PRODUTO.INATIVO,
                IndicaGtinFiscal = entity0.INDICA_GTIN_FISCAL,
                IndicaSkuVenda = entity0.PRD_SKU_PRODUTO.INDICA_SKU_VENDA,
                LxTipoCodigoBarra = entity0.LX_TIPO_CODIGO_BARRA
            });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarra()
        {
            return GetPrdSkuCodigoBarraNoAssociations();
        }

        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraNoAssociations()
        {
            return SelectPrdSkuCodigoBarra(DbContext.PRD_SKU_CODIGO_BARRA);
        }

        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrdSkuCodigoBarraByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same shape as the packaging search: one table filter, then the projection, with no
            // business filter.
            return SelectPrdSkuCodigoBarra(SearchTable(DbContext.PRD_SKU_CODIGO_BARRA, ReadEntitySearch(serializedEntitySearch), jEntitySearch, typeof(PrdSkuCodigoBarra)));
        }

        #endregion

        #region PrdSkuLookComposicao

        /// <summary>
        /// The look composition is read from the sale-suggestion table. IdSku is the selling SKU
        /// (ID_SKU_VENDA), and every SKU and article field comes through SKU_VENDA. The suggested
        /// SKU and article are only given as ids.
        /// </summary>
        private static IQueryable<PrdSkuLookComposicao> SelectPrdSkuLookComposicao(IQueryable<PRD_SKU_VENDA_SUGESTAO> sugestoes)
        {
            return sugestoes.Select(entity0 => new PrdSkuLookComposicao()
            {
                IdArtigo = entity0.SKU_VENDA.ID_ARTIGO,
                IdArtigoSugerido = entity0.ID_ARTIGO_SUGERIDO,
                IdClassifFiscal = entity0.SKU_VENDA.ID_CLASSIF_FISCAL,
                IdFinalidade = entity0.SKU_VENDA.ID_FINALIDADE,
                IdGpecon = entity0.SKU_VENDA.PRD_ARTIGO.ID_GPECON_FILTRO,
                IdSku = entity0.ID_SKU_VENDA,
                IdSkuSugerido = entity0.ID_SKU_SUGERIDO,
                IdSkuVendaSugestao = entity0.ID_SKU_VENDA_SUGESTAO,
                IdStatus = entity0.SKU_VENDA.PRD_ARTIGO.ID_STATUS,
                InativoArtigo = entity0.SKU_VENDA.PRD_ARTIGO.INATIVO,
                InativoSku = entity0.SKU_VENDA.INATIVO,
                IndicaSkuVenda = entity0.SKU_VENDA.INDICA_SKU_VENDA,
                IndicaVarianteFixa01 = entity0.INDICA_VARIANTE_FIXA_01,
                IndicaVarianteFixa02 = entity0.INDICA_VARIANTE_FIXA_02,
                IndicaVarianteFixa03 = entity0.INDICA_VARIANTE_FIXA_03,
                IndicaVarianteFixa04 = entity0.INDICA_VARIANTE_FIXA_04,
                IndicaVarianteFixa05 = entity0.INDICA_VARIANTE_FIXA_05,
                OrdemSku = entity0.ORDEM_SKU
            });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicao()
        {
            return GetPrdSkuLookComposicaoNoAssociations();
        }

        [Ignore]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoNoAssociations()
        {
            return SelectPrdSkuLookComposicao(DbContext.PRD_SKU_VENDA_SUGESTAO);
        }

        [Ignore]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrdSkuLookComposicaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The search is written against PRD_SKU_VENDA_SUGESTAO, so a condition on IdSku has to
            // reach the table through its data key.
            return SelectPrdSkuLookComposicao(SearchTable(DbContext.PRD_SKU_VENDA_SUGESTAO, ReadEntitySearch(serializedEntitySearch), jEntitySearch, typeof(PrdSkuLookComposicao)));
        }

        #endregion

        #region PrdSkuPreco

        /// <summary>
        /// The prices with the SKU (none for a price of the whole article), the article and the markdown they come from; the
        /// model's PRD_SKU_PRECO has no navigation to them, so they are joined on their ids.
        /// </summary>
        private IQueryable<PrdSkuPreco> SelectPrdSkuPreco(IQueryable<PRD_SKU_PRECO> precos)
        {
            // The article is an inner join, so a price whose ID_ARTIGO matches no PRD_ARTIGO row
            // is left out. The SKU and the markdown are left joins through DefaultIfEmpty, so
            // prices without them stay and their fields come back null.
            return from entity0 in precos
                   join artigo in DbContext.PRD_ARTIGO on entity0.ID_ARTIGO equals artigo.ID_ARTIGO
                   from sku in DbContext.PRD_SKU_PRODUTO.Where(s => s.ID_SKU == entity0.ID_SKU).DefaultIfEmpty()
                   from remarcacao in DbContext.PRD_SKU_REMARCACAO.Where(r => r.ID_PRD_SKU_REMARCACAO == entity0.ID_PRD_SKU_REMARCACAO).DefaultIfEmpty()
                   select new PrdSkuPreco()
                   {
                       // When the left joins find no SKU or markdown, their columns are null. The
                       // casts to int? and bool? let those null values be materialized into the
                       // projected fields.
                       DataFimVigencia = entity0.DATA_FIM_VIGENCIA,
                       DataIniVigencia = entity0.DATA_INI_VIGENCIA,
                       IdArtigo = entity0.ID_ARTIGO,
                       IdClassifFiscal = sku.ID_CLASSIF_FISCAL,
                       IdFinalidade = sku.ID_FINALIDADE,
                       IdGpecon = artigo.ID_GPECON_FILTRO,
                       IdLoja = entity0.ID_LOJA,
                       IdPrdSkuRemarcacao = entity0.ID_PRD_SKU_REMARCACAO,
                       IdRemarcacao = (int?)remarcacao.ID_REMARCACAO,
                       IdSku = entity0.ID_SKU,
                       IdSkuMenor = entity0.ID_SKU_MENOR,
                       IdSkuPreco = entity0.ID_SKU_PRECO,
                       IdStatus = artigo.ID_STATUS,
                       IdTabPreco = entity0.ID_TAB_PRECO,
                       Inativo = entity0.INATIVO,
                       InativoArtigo = artigo.INATIVO,
                       InativoSku = (bool?)sku.INATIVO,
                       IndicaSkuVenda = (bool?)sku.INDICA_SKU_VENDA,
                       LimiteDesconto = entity0.LIMITE_DESCONTO,
                       LxTipoRemarcacao = entity0.LX_TIPO_REMARCACAO,
                       Preco = entity0.PRECO,
                       PrecoOriginal = entity0.PRECO_ORIGINAL
                   };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuPreco> GetPrdSkuPreco()
        {
            return GetPrdSkuPrecoNoAssociations();
        }

        [Ignore]
        public IQueryable<PrdSkuPreco> GetPrdSkuPrecoNoAssociations()
        {
            // Every price row, with the same joins as the search query.
            return SelectPrdSkuPreco(DbContext.PRD_SKU_PRECO);
        }

        [Ignore]
        public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrdSkuPrecoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// The prices the search selects: the price's own columns filter the table, the fields read through the SKU, article
        /// and markdown are applied by the business filter after the projection.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = ReadEntitySearch(serializedEntitySearch);
            // True because the where text runs on PRD_SKU_PRECO alone. For example, the price's
            // own ID_LOJA is kept, while a field reached through the SKU or the article with two
            // dots is dropped here and left to the business filter.
            var query = SelectPrdSkuPreco(SearchTable(DbContext.PRD_SKU_PRECO, entitySearch, jEntitySearch, typeof(PrdSkuPreco), true));
            // Runs on the projected query, where the joined SKU, article and markdown fields exist
            // as view properties. The filter receives the deserialized list, not the data-key
            // version SearchTable built from it.
            SetPrdSkuPrecoBusinessFilter(ref query, entitySearch);
            return query;
        }

        #endregion

        #region StkSaldo, CatStkSaldo (the SkuEstoque screen's views)

        /// <summary>
        /// A new service for each call, given this service's EDM, headers and IsSecure flag, so the
        /// stock queries run with the same model, request headers and security setting.
        /// </summary>
        private SkuEstoque.SkuEstoqueDomainService SkuEstoqueService()
        {
            return new SkuEstoque.SkuEstoqueDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<StkSaldo> GetStkSaldo()
        {
            return GetStkSaldoNoAssociations();
        }

        [Ignore]
        public IQueryable<StkSaldo> GetStkSaldoNoAssociations()
        {
            // The stock view comes entirely from the SkuEstoque service. This service adds no
            // projection or filter of its own.
            return SkuEstoqueService().GetStkSaldoNoAssociations();
        }

        [Ignore]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Calls the other service's plain search method, while the NoAssociations variant
            // below calls its NoAssociations method. Each returns whatever query that method
            // builds.
            return SkuEstoqueService().GetStkSaldoByEntitySearch(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Passes both search strings through unchanged; deserializing and filtering happen in
            // the SkuEstoque service.
            return SkuEstoqueService().GetStkSaldoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Only the search form of the catalogue stock view is offered here; this service has
            // no unfiltered or exposed query for it.
            return SkuEstoqueService().GetCatStkSaldoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        #endregion

        #region Look-ups

        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Here the NoAssociations variant calls the plain search method, so both names return
            // the same query. Changing one therefore changes the other.
            return GetLjvLojaByEntitySearch(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// LxTipoPreco is read through the operation's PRD_TABELA_PRECO navigation. Every other
        /// field is the operation's own column.
        /// </summary>
        private static IQueryable<LjvOperacaoVenda> SelectLjvOperacaoVenda(IQueryable<LJV_OPERACAO_VENDA> operacoes)
        {
            return operacoes.Select(entity0 => new LjvOperacaoVenda()
            {
                DataDesativar = entity0.DATA_DESATIVAR,
                IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                IdGpecon = entity0.ID_GPECON_FILTRO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdTabPreco = entity0.ID_TAB_PRECO,
                LxTipoPreco = entity0.PRD_TABELA_PRECO.LX_TIPO_PRECO
            });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVenda()
        {
            return GetLjvOperacaoVendaNoAssociations();
        }

        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaNoAssociations()
        {
            return SelectLjvOperacaoVenda(DbContext.LJV_OPERACAO_VENDA);
        }

        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvOperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The search is applied to LJV_OPERACAO_VENDA before the projection, and no business
            // filter follows.
            return SelectLjvOperacaoVenda(SearchTable(DbContext.LJV_OPERACAO_VENDA, ReadEntitySearch(serializedEntitySearch), jEntitySearch, typeof(LjvOperacaoVenda)));
        }

        /// <summary>
        /// Projects only the three ids of the tax rule row.
        /// </summary>
        private static IQueryable<CatRegraFiscalImposto> SelectCatRegraFiscalImposto(IQueryable<LJV_REGRA_FISCAL_IMPOSTO> impostos)
        {
            return impostos.Select(entity0 => new CatRegraFiscalImposto()
            {
                IdCadRegraFiscal = entity0.ID_CAD_REGRA_FISCAL,
                IdRegraFiscal = entity0.ID_REGRA_FISCAL,
                IdRegraFiscalImposto = entity0.ID_REGRA_FISCAL_IMPOSTO
            });
        }

        [Query(HasSideEffects = false)]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImposto()
        {
            return GetCatRegraFiscalImpostoNoAssociations();
        }

        [Ignore]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoNoAssociations()
        {
            return SelectCatRegraFiscalImposto(DbContext.LJV_REGRA_FISCAL_IMPOSTO);
        }

        [Ignore]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatRegraFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty search and an empty j-expression leave the clause "true", so this returns
            // every tax rule row, the same as the unfiltered query.
            return SelectCatRegraFiscalImposto(SearchTable(DbContext.LJV_REGRA_FISCAL_IMPOSTO, ReadEntitySearch(serializedEntitySearch), jEntitySearch, typeof(CatRegraFiscalImposto)));
        }

        #endregion
    }
}
