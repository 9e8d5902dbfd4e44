using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    public partial class PrdSkuPrecoHistoricoAgrupado
    {
        /// <summary>Projects PRD_SKU_PRECO_HISTORICO rows onto the view through the EdmKey path of each property (one row per distinct grouping).</summary>
        public static IQueryable<PrdSkuPrecoHistoricoAgrupado> Project(IQueryable<PRD_SKU_PRECO_HISTORICO> source)
        {
            return source.Select(e => new PrdSkuPrecoHistoricoAgrupado
            {
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                CodSkuMenor = e.SKU_MENOR_S.COD_SKU,
                CodTabelaPreco = e.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                DescLoja = e.LJV_LOJA.DESC_LOJA,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                DescSkuMenor = e.SKU_MENOR_S.DESC_SKU,
                DescTabelaPreco = e.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                IdBandeiraRede = e.PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdSku = e.PRD_SKU_PRODUTO.ID_SKU,
                IdTabPreco = e.PRD_TABELA_PRECO.ID_TAB_PRECO,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL
            }).Distinct();
        }

        public static IQueryable<PrdSkuPrecoHistoricoAgrupado> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_SKU_PRECO_HISTORICO> source = context.PRD_SKU_PRECO_HISTORICO;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return Project(source);
        }
    }
}
