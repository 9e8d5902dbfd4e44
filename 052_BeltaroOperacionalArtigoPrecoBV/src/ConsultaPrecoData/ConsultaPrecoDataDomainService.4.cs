/*
 * Looks up SKU prices for one store and price table at a given date. It first turns the active,
 * processed markdowns on the table into an ordered set of in-memory price-history rows, then reads
 * the table's price type. For an average-cost table it ignores those rows and returns, per branch
 * and SKU in skus, the average cost from the latest cost date on or before dataPreco. Otherwise it
 * hands the history rows to ConsultaPrecoData with the date and filters, keeps the SKUs in skus,
 * and splits original and markdown prices into Preco and PrecoPromocional.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsultaPrecoDataDomainService : DomainService, IDataServiceContext
    {
        [Invoke(HasSideEffects = true)]
        public static List<PrdSkuPrecoData> ConsultaPrecoDataUsandoRemarcacao(int idLoja, int idTabPreco, DateTime dataPreco, List<int> skus, object filtrosMercadologico)
        {
            // Only the three scalar inputs go through IsNullOrEmpty before any database work; skus
            // and filtrosMercadologico are not checked here.
            if (idLoja.IsNullOrEmpty() || idTabPreco.IsNullOrEmpty() || dataPreco.IsNullOrEmpty())
                throw new DomainException("Parâmetros ID_LOJA, ID_TAB_PRECO e DATA_PRECO são obrigatórios para a pesquisa");

            // One context serves the markdown query, the price-type lookup, both cost queries and
            // ConsultaPrecoData.
            BeltaroOperacional contxt = new BeltaroOperacional();

            // The result is copied into every history row as ID_BELTARO, with 0 when it is null.
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", (int)Projetos.Operacional);
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            // A markdown counts only when its LX_STATUS_PROCESSO equals this value.
            var remarcacaoStatusProcessado = 2;

            // Markdowns are kept when they are for country 1, the requested table, not inactive,
            // processed, and in force at DateTime.Now rather than at dataPreco. Rows rank
            // SKU-level type 2 first, then SKU-level type 1, then article-level type 2, then
            // article-level type 1, then the rest; for example, a SKU-level type 1 row sorts
            // before an article-level type 2 row. Ties go to the newest start date, then the
            // earliest end date.
            var preco_remarcacoes =
             from s in contxt.PRD_SKU_REMARCACAO
             join r in contxt.PRD_REMARCACAO on s.ID_REMARCACAO equals r.ID_REMARCACAO
             where r.ID_PAIS == 1
             && (r.DATA_FIM_VIGENCIA == null || r.DATA_FIM_VIGENCIA >= DateTime.Now)
             && ((DateTime?)r.DATA_INI_VIGENCIA == null || r.DATA_INI_VIGENCIA <= DateTime.Now)
             && r.INATIVO == false
             && r.LX_STATUS_PROCESSO == remarcacaoStatusProcessado
             && r.ID_TAB_PRECO == idTabPreco
             orderby (s.ID_SKU.HasValue && r.LX_TIPO_REMARCACAO == 2 ? 0
                   : (s.ID_SKU.HasValue && r.LX_TIPO_REMARCACAO == 1) ? 1
                   : (!s.ID_SKU.HasValue && s.ID_ARTIGO != 0 && r.LX_TIPO_REMARCACAO == 2) ? 2
                   : (!s.ID_SKU.HasValue && s.ID_ARTIGO != 0 && r.LX_TIPO_REMARCACAO == 1) ? 3 : 4),
                   r.DATA_INI_VIGENCIA descending, r.DATA_FIM_VIGENCIA ascending
             select new
             {
                 // Nullable keys become 0 so the history entity gets plain ints; an ID_SKU of 0
                 // marks an article-level markdown.
                 ID_SKU = (s.ID_SKU != null ? (int)s.ID_SKU : 0),
                 DATA_SKU_PRECO = r.DATA_CRIACAO,
                 ID_FILIAL_PFJ = (r.ID_FILIAL_PFJ != null ? (int)r.ID_FILIAL_PFJ : 0),
                 LJV_LOJA = r.LJV_LOJA,
                 ID_ARTIGO = s.ID_ARTIGO,
                 ID_LOJA = (r.ID_LOJA != null ? (int)r.ID_LOJA : 0),
                 ID_BELTARO = (idBeltaro != null ? (int)idBeltaro : 0),
                 ID_PRD_SKU_REMARCACAO = s.ID_PRD_SKU_REMARCACAO,
                 ID_SKU_MENOR = (int)s.ID_SKU_MENOR,
                 ID_SKU_PRECO_HISTORICO = 0,
                 ID_TAB_PRECO = r.ID_TAB_PRECO,
                 LIMITE_DESCONTO = s.LIMITE_DESCONTO,
                 PRD_ARTIGO = s.PRD_ARTIGO,
                 PRD_SKU_PRODUTO = s.PRD_SKU_PRODUTO,
                 PRD_SKU_REMARCACAO = s,
                 PRD_TABELA_PRECO = r.PRD_TABELA_PRECO,
                 PRECO = s.PRECO,
                 PRECO_ORIGINAL = s.PRECO_ORIGINAL,
                 SKU_MENOR_S = s.SKU_MENOR,
                 TBC_FILIAL = r.TBC_FILIAL
             };

            // ToList runs the query once and keeps its order. The rows are then copied into
            // PRD_SKU_PRECO_HISTORICO objects built only in memory, each with
            // ID_SKU_PRECO_HISTORICO 0.
            var preco = preco_remarcacoes.ToList();
            var historico = preco.Select(x => new PRD_SKU_PRECO_HISTORICO()
            {
                ID_SKU = x.ID_SKU,
                DATA_SKU_PRECO = x.DATA_SKU_PRECO,
                ID_FILIAL_PFJ = x.ID_FILIAL_PFJ,
                LJV_LOJA = x.LJV_LOJA,
                ID_ARTIGO = x.ID_ARTIGO,
                ID_LOJA = x.ID_LOJA,
                ID_BELTARO = x.ID_BELTARO,
                ID_PRD_SKU_REMARCACAO = x.ID_PRD_SKU_REMARCACAO,
                ID_SKU_MENOR = x.ID_SKU_MENOR,
                ID_SKU_PRECO_HISTORICO = x.ID_SKU_PRECO_HISTORICO,
                ID_TAB_PRECO = x.ID_TAB_PRECO,
                LIMITE_DESCONTO = x.LIMITE_DESCONTO,
                PRD_ARTIGO = x.PRD_ARTIGO,
                PRD_SKU_PRODUTO = x.PRD_SKU_PRODUTO,
                PRD_SKU_REMARCACAO = x.PRD_SKU_REMARCACAO,
                PRD_TABELA_PRECO = x.PRD_TABELA_PRECO,
                PRECO = x.PRECO,
                PRECO_ORIGINAL = x.PRECO_ORIGINAL,
                SKU_MENOR_S = x.SKU_MENOR_S,
                TBC_FILIAL = x.TBC_FILIAL
            }).AsQueryable();

            var byteTabelaTipoPreco = contxt.PRD_TABELA_PRECO.Where(f => f.ID_TAB_PRECO == idTabPreco).Select(f => f.LX_TIPO_PRECO).FirstOrDefault();

            // The average-cost branch returns early, so the markdown rows built above play no part
            // in its result.
            if (byteTabelaTipoPreco == Convert.ToByte(Domains.LX_TIPO_PRECO.Custo_Medio.Value))
            {
                // Costs come from branches linked to store idLoja, for the requested SKUs, dated
                // no later than dataPreco.
                var precoCusto =
                    from c in contxt.STK_CUSTO
                    join l in contxt.LJV_LOJA on c.ID_FILIAL_PFJ equals l.ID_FILIAL_PFJ
                    where skus.Contains(c.ID_SKU) && l.ID_LOJA == idLoja && c.DATA_CUSTO <= dataPreco
                    select new
                    {
                        ID_FILIAL_PFJ = c.ID_FILIAL_PFJ,
                        ID_SKU = c.ID_SKU,
                        DATA = c.DATA_CUSTO,
                        PRECO = c.CUSTO_MEDIO,
                        ID_LOJA = l.ID_LOJA
                    };

                // Finds the latest cost date for each branch and SKU pair.
                var group = precoCusto.GroupBy(c => new { c.ID_FILIAL_PFJ, c.ID_SKU })
                                        .Select(grupo => new
                                        {
                                            ID_FILIAL_PFJ = grupo.Key.ID_FILIAL_PFJ,
                                            ID_SKU = grupo.Key.ID_SKU,
                                            DATA = grupo.Max(f => f.DATA)
                                        });
                // Joining back on branch, SKU and date keeps only the costs at that latest date.
                // With costs on the 1st and the 10th and dataPreco on the 15th, only the row from
                // the 10th remains. Two rows sharing the same branch, SKU and date both stay.
                var listaPreco = (from c1 in precoCusto
                                  join c2 in @group on new { c1.ID_FILIAL_PFJ, c1.ID_SKU, c1.DATA } equals new { c2.ID_FILIAL_PFJ, c2.ID_SKU, c2.DATA }

                                  select new
                                  {
                                      ID_FILIAL_PFJ = c1.ID_FILIAL_PFJ,
                                      ID_SKU = c1.ID_SKU,
                                      PRECO = c1.PRECO,
                                      ID_LOJA = c1.ID_LOJA
                                  }).ToList();

                // Product data is added by SKU. Preco and PrecoPromocional both take the same
                // average cost.
                return (from c in listaPreco
                        join p in contxt.PRD_SKU_PRODUTO on c.ID_SKU equals p.ID_SKU
                        select
                        new PrdSkuPrecoData
                        {
                            IdLoja = c.ID_LOJA,
                            IdArtigo = p.ID_ARTIGO,
                            CodSku = p.COD_SKU,
                            DescSku = p.DESC_SKU,
                            IdSku = c.ID_SKU,
                            Preco = (decimal)c.PRECO,
                            PrecoPromocional = (decimal)c.PRECO
                        }).ToList();
            }

            // historico is passed by ref, so ConsultaPrecoData may replace it.
            var precoHistorico = ConsultaPrecoData(contxt, ref historico, dataPreco, filtrosMercadologico);

            // The SKU filter is applied to the ConsultaPrecoData result, not to the markdown rows
            // fed into it.
            precoHistorico = precoHistorico.Where(f => skus.Contains(f.IdSku));

            // PrecoOriginal becomes Preco and the marked-down Preco becomes PrecoPromocional.
            return precoHistorico.Select(p => new PrdSkuPrecoData()
            {
                IdLoja = p.IdLoja,
                IdArtigo = p.IdArtigo,
                CodSku = p.CodSku,
                DescSku = p.DescSku,
                IdSku = p.IdSku,
                Preco = p.PrecoOriginal,
                PrecoPromocional = p.Preco
            }).ToList();
        }

    }
}
