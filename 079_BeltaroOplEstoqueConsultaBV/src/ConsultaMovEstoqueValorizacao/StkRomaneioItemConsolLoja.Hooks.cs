/*
 * OnSearchingReplacement narrows the STK_ROMANEIO_ITEM set with an optional Entity SQL predicate
 * and hands the result to Project, and the query stays deferred until the caller enumerates it.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    // Query hook of the StkRomaneioItemConsolLoja view (missing from the first commit; its domain service calls it): the STK_ROMANEIO_ITEM rows filtered by
    // the Entity SQL clause built from the client's search, projected onto the view's columns (their data keys).
    public partial class StkRomaneioItemConsolLoja
    {
        /// <summary>
        /// Unlike the StkRomaneioItem view, costs stay nullable here instead of defaulting to 0,
        /// and CustoMedio, CustoMedioEntrada and CustoMedioSaida all read the same CUSTO_MEDIO.
        /// QtdeRomaneioItem is signed by the quantity factor: 3 with factor -1 gives -3.
        /// </summary>
        public static IQueryable<StkRomaneioItemConsolLoja> Project(IQueryable<STK_ROMANEIO_ITEM> source)
        {
            return source.Select(e => new StkRomaneioItemConsolLoja
            {
                CodLoja = e.STK_ROMANEIO.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                CustoMedio = (System.Nullable<decimal>)e.STK_CUSTO.CUSTO_MEDIO,
                DescLoja = e.STK_ROMANEIO.LJV_LOJA.DESC_LOJA,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdLoja = (System.Nullable<int>)e.STK_ROMANEIO.LJV_LOJA.ID_LOJA,
                IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                LxFatorStkMovQtde = e.LX_FATOR_STK_MOV_QTDE,
                LxFatorStkMovValor = e.LX_FATOR_STK_MOV_VALOR,
                QtdeRomaneioItem = (decimal)(e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE),
                ValorRomaneioItem = e.VALOR_ROMANEIO_ITEM,
                CustoMedioEntrada = (System.Nullable<decimal>)e.STK_CUSTO.CUSTO_MEDIO,
                CustoMedioSaida = (System.Nullable<decimal>)e.STK_CUSTO.CUSTO_MEDIO,
                IdSku = (int)e.PRD_SKU_PRODUTO.ID_SKU
            });
        }

        public static IQueryable<StkRomaneioItemConsolLoja> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // Null, empty or "true" skips the Where entirely, and a null parameter list becomes an
            // empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Filtering happens before projection, so the predicate names STK_ROMANEIO_ITEM
            // members and not view columns.
            return Project(source);
        }
    }
}
