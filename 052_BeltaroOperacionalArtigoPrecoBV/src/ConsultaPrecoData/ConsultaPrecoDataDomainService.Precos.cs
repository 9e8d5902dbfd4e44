namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsultaPrecoDataDomainService
    {
        /// <summary>
        /// The price of each SKU on dataPreco from the price rows built out of the price changes in force (historico, already
        /// ordered by priority: SKU promotion, SKU price change, article promotion, article price change, then the newest
        /// start): rows created after dataPreco are ignored and the first row of each store and SKU wins.
        /// filtrosMercadologico is not applied (the first commit has no caller that passes one).
        /// </summary>
        public static IQueryable<PrdSkuPrecoHistorico> ConsultaPrecoData(BeltaroOperacional context, ref IQueryable<PRD_SKU_PRECO_HISTORICO> historico, DateTime dataPreco, object filtrosMercadologico)
        {
            return historico.Where(h => h.DATA_SKU_PRECO <= dataPreco)
                .GroupBy(h => new { h.ID_LOJA, h.ID_SKU })
                .Select(g => g.First())
                .Select(h => new PrdSkuPrecoHistorico
                {
                    IdSkuPrecoHistorico = h.ID_SKU_PRECO_HISTORICO,
                    IdTabPreco = h.ID_TAB_PRECO,
                    IdFilialPfj = h.ID_FILIAL_PFJ,
                    IdLoja = h.ID_LOJA,
                    IdArtigo = h.ID_ARTIGO,
                    IdSku = h.ID_SKU,
                    IdSkuMenor = h.ID_SKU_MENOR,
                    Preco = h.PRECO,
                    PrecoOriginal = h.PRECO_ORIGINAL,
                    LimiteDesconto = h.LIMITE_DESCONTO,
                    DataSkuPreco = h.DATA_SKU_PRECO,
                    IdPrdSkuRemarcacao = h.ID_PRD_SKU_REMARCACAO,
                    CodSku = h.PRD_SKU_PRODUTO == null ? null : h.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = h.PRD_SKU_PRODUTO == null ? null : h.PRD_SKU_PRODUTO.DESC_SKU
                }).AsQueryable();
        }

        /// <summary>
        /// Prices of the SKUs in the price table for the store on dataPreco (price changes in force; the cost table type
        /// answers with the average cost). A store's own price wins over the price of the whole table (store 0).
        /// </summary>
        public static List<PrdSkuPrecoData> ConsultaPrecoDataSkus(int idLoja, int idTabPreco, DateTime dataPreco, List<int> skus)
        {
            return ConsultaPrecoData(idLoja, idTabPreco, dataPreco, skus, null);
        }

        /// <summary>
        /// Cost prices of the SKUs for the store on dataPreco: the latest STK_CUSTO row up to that date of the store's branch
        /// (valuation table 2, average cost). SKUs without a cost row are left out.
        /// </summary>
        public static List<PrdSkuPrecoData> ConsultaPrecoCustoDataSku(int idLoja, int lxTabelaValorizacao, DateTime dataPreco, List<int> skus)
        {
            if (lxTabelaValorizacao != 2)
                throw new DomainException("A valorização por custo usa a tabela de valorização 2 (Custo Médio).");
            skus = skus ?? new List<int>();
            BeltaroOperacional contxt = new BeltaroOperacional();
            var precoCusto =
                from c in contxt.STK_CUSTO
                join l in contxt.LJV_LOJA on c.ID_FILIAL_PFJ equals l.ID_FILIAL_PFJ
                where skus.Contains(c.ID_SKU) && l.ID_LOJA == idLoja && c.DATA_CUSTO <= dataPreco
                select new { c.ID_FILIAL_PFJ, c.ID_SKU, DATA = c.DATA_CUSTO, PRECO = c.CUSTO_MEDIO, l.ID_LOJA };
            var ultimas = precoCusto.GroupBy(c => new { c.ID_FILIAL_PFJ, c.ID_SKU }).Select(g => new { g.Key.ID_FILIAL_PFJ, g.Key.ID_SKU, DATA = g.Max(f => f.DATA) });
            var listaPreco = (from c1 in precoCusto
                              join c2 in ultimas on new { c1.ID_FILIAL_PFJ, c1.ID_SKU, c1.DATA } equals new { c2.ID_FILIAL_PFJ, c2.ID_SKU, c2.DATA }
                              select new { c1.ID_SKU, c1.PRECO, c1.ID_LOJA }).ToList();
            var idsSku = listaPreco.Select(c => c.ID_SKU).Distinct().ToList();
            var produtos = contxt.PRD_SKU_PRODUTO.Where(p => idsSku.Contains(p.ID_SKU)).ToList();
            return (from c in listaPreco
                    join p in produtos on c.ID_SKU equals p.ID_SKU
                    group new { c, p } by c.ID_SKU into g
                    let x = g.First()
                    select new PrdSkuPrecoData
                    {
                        IdLoja = x.c.ID_LOJA,
                        IdArtigo = x.p.ID_ARTIGO,
                        CodSku = x.p.COD_SKU,
                        DescSku = x.p.DESC_SKU,
                        IdSku = x.c.ID_SKU,
                        Preco = (decimal)x.c.PRECO,
                        PrecoPromocional = (decimal)x.c.PRECO
                    }).ToList();
        }

        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var whereClause = String.Empty;
            var entitySqlParams = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLjvLoja), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, entitySqlParams, "", "it", 0);
            }
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            return this.DbContext.LJV_LOJA.Where(whereClause, entitySqlParams.ToArray()).Select(entity => new LookUpLjvLoja
            {
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                NomeFilial = entity.TBC_FILIAL.NOME_FILIAL
            });
        }
    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response;
    using Beltaro.Operacional.ArtigoPreco.BV.UseCase;

    public partial class ConsultaPrecoDataDomainService
    {
        /// <summary>Prices of the SKUs in the table for the store on dataPreco (the store's own price over the table's).</summary>
        public static List<PrdSkuPrecoData> ConsultaPrecoData(int idLoja, int idTabPreco, DateTime dataPreco, List<int> skus, object filtrosMercadologico)
        {
            var precos = ConsultaPrecoDataUsandoRemarcacao(idLoja, idTabPreco, dataPreco, skus ?? new List<int>(), filtrosMercadologico);
            return precos.Where(p => p.IdLoja == idLoja || p.IdLoja == null || p.IdLoja == 0)
                .GroupBy(p => p.IdSku)
                .Select(g => g.OrderBy(p => p.IdLoja == idLoja ? 0 : 1).First())
                .ToList();
        }

        /// <summary>The (non promotional) price of one SKU; 0 when it has none.</summary>
        public static decimal ConsultaPrecoDataSku(int idLoja, int idTabPreco, DateTime dataPreco, int idSku)
        {
            var preco = ConsultaPrecoDataSkus(idLoja, idTabPreco, dataPreco, new List<int> { idSku }).FirstOrDefault();
            return preco == null ? 0 : preco.Preco;
        }

        /// <summary>The promotional (current) price of one SKU; 0 when it has none.</summary>
        public static decimal ConsultaPrecoPromocionalDataSku(int idLoja, int idTabPreco, DateTime dataPreco, int idSku)
        {
            var preco = ConsultaPrecoDataSkus(idLoja, idTabPreco, dataPreco, new List<int> { idSku }).FirstOrDefault();
            return preco == null ? 0 : preco.PrecoPromocional;
        }

        /// <summary>The cost price of one SKU for the store (valuation table 2); 0 when it has none.</summary>
        public static decimal ConsultaPrecoCustoData(int idLoja, int idValorizacaoPadrao, DateTime dataPreco, int idSku)
        {
            var preco = ConsultaPrecoCustoDataSku(idLoja, idValorizacaoPadrao, dataPreco, new List<int> { idSku }).FirstOrDefault();
            return preco == null ? 0 : preco.Preco;
        }

        /// <summary>Prices by the valuation table: 1 the price table (tabelaPreco), 2 the cost.</summary>
        public static List<PrdSkuPrecoData> ConsultaPrecoDataPorTipoValorizacao(int idLoja, int idValorizacaoPadrao, DateTime dataPreco, List<int> skus, int? tabelaPreco)
        {
            if (idValorizacaoPadrao == 1)
            {
                if (!tabelaPreco.HasValue)
                    throw new DomainException("Informe a Tabela de Preço para a valorização por tabela.");
                return ConsultaPrecoDataSkus(idLoja, tabelaPreco.Value, dataPreco, skus);
            }
            if (idValorizacaoPadrao == 2)
                return ConsultaPrecoCustoDataSku(idLoja, idValorizacaoPadrao, dataPreco, skus);
            throw new DomainException("Informe a Tabela de Preço ou selecione o tipo de valorização por Custo Médio.");
        }

        /// <summary>The price chosen among the store's price changes of the table for the SKU (see PrecoDataUseCase).</summary>
        [Ignore]
        public PrecoDataResponse ConsultaPrecoRemarcacaoSku(int idLoja, int idTabPreco, DateTime dataPreco, int idSku)
        {
            return new PrecoDataUseCase().ConsultaPrecoRemarcacaoSku(idLoja, idTabPreco, dataPreco, new List<int> { idSku });
        }
    }
}
