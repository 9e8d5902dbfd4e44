/*
 * Builds the query behind the PrdSkuPrecoHistorico view, one output row per
 * PRD_SKU_PRECO_HISTORICO row. OnSearchingReplacement starts from the context's history set and
 * applies an optional dynamic filter. It then passes the set to Project, which maps each entity
 * onto the flat view by reading columns through its navigation properties. Both methods return an
 * IQueryable, so nothing runs until the caller enumerates it.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    public partial class PrdSkuPrecoHistorico
    {
        /// <summary>Projects PRD_SKU_PRECO_HISTORICO rows onto the view through the EdmKey path of each property.</summary>
        public static IQueryable<PrdSkuPrecoHistorico> Project(IQueryable<PRD_SKU_PRECO_HISTORICO> source)
        {
            // The whole initializer is translated by LINQ to Entities, so each navigation path
            // becomes a join in the generated SQL. No related entities are loaded into memory.
            // IdLoja gets a fixed marker: with no LJV_LOJA or with ID_LOJA 0, it is -9999, so
            // ID_LOJA 0 gives -9999 and ID_LOJA 12 gives 12.
            return source.Select(e => new PrdSkuPrecoHistorico
            {
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                CodSkuMenor = e.SKU_MENOR_S.COD_SKU,
                DataFimVigencia = e.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_FIM_VIGENCIA,
                DataIniVigencia = e.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DATA_INI_VIGENCIA,
                DataSkuPreco = e.DATA_SKU_PRECO,
                DescLoja = e.LJV_LOJA.DESC_LOJA,
                DescRemarcacao = e.PRD_SKU_REMARCACAO.PRD_REMARCACAO.DESC_REMARCACAO,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                DescSkuMenor = e.SKU_MENOR_S.DESC_SKU,
                IdFilialPfj = e.TBC_FILIAL.ID_FILIAL_PFJ,
                IdLoja = (e.LJV_LOJA == null || e.LJV_LOJA.ID_LOJA == 0) ? (int?)-9999 : (int?)e.LJV_LOJA.ID_LOJA,
                IdRemarcacao = e.PRD_SKU_REMARCACAO.PRD_REMARCACAO.ID_REMARCACAO,
                IdSku = e.PRD_SKU_PRODUTO.ID_SKU,
                IdSkuMenor = e.SKU_MENOR_S.ID_SKU,
                IdSkuPrecoHistorico = e.ID_SKU_PRECO_HISTORICO,
                IdTabPreco = e.PRD_TABELA_PRECO.ID_TAB_PRECO,
                LxTipoRemarcacao = e.PRD_SKU_REMARCACAO.PRD_REMARCACAO.LX_TIPO_REMARCACAO,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                Preco = e.PRECO,
                PrecoOriginal = e.PRECO_ORIGINAL
            });
        }

        /// <summary>
        /// Returns an unexecuted query over every history row, narrowed by dynQuery when one is
        /// given.
        /// </summary>
        public static IQueryable<PrdSkuPrecoHistorico> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_SKU_PRECO_HISTORICO> source = context.PRD_SKU_PRECO_HISTORICO;
            // An empty dynQuery or the literal "true" skips the filter. A null parameter list
            // becomes an empty array, so the dynamic Where always receives an array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The filter runs before Project, so dynQuery must name PRD_SKU_PRECO_HISTORICO
            // members such as PRECO, not the view's property names.
            return Project(source);
        }
    }
}
