/*
 * Builds the StkRomaneioItem view's rows in two steps. OnSearchingReplacement narrows the
 * STK_ROMANEIO_ITEM set by the client's clause, then Project maps each item and its slip,
 * warehouse, SKU, article and merchandise class onto the view's flat properties. Both steps only
 * compose the query, so the database is read when the caller enumerates the result.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    // Query hook of the StkRomaneioItem view (missing from the first commit; its domain service calls it): the STK_ROMANEIO_ITEM rows filtered by
    // the Entity SQL clause built from the client's search, projected onto the view's columns (their data keys).
    public partial class StkRomaneioItem
    {
        /// <summary>
        /// Each property follows a navigation path from the item. Branch, store and economic group
        /// come from the slip (STK_ROMANEIO), while the warehouse comes from the item itself. The
        /// optional relations (the store and the ten merchandise attributes) are cast to int?, so
        /// that a missing related row gives null in the LINQ to Entities projection. Without the
        /// cast, the null could not be materialized into an int.
        /// </summary>
        public static IQueryable<StkRomaneioItem> Project(IQueryable<STK_ROMANEIO_ITEM> source)
        {
            return source.Select(e => new StkRomaneioItem
            {
                CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                CodigoFilial = e.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.STK_ROMANEIO.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                DescGrupoEconomico = e.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = e.STK_ROMANEIO.LJV_LOJA.DESC_LOJA,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdArtigo = (int)e.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                IdAtributo01 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_ATRIBUTO,
                IdAtributo02 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_02.ID_ATRIBUTO,
                IdAtributo03 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_03.ID_ATRIBUTO,
                IdAtributo04 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_04.ID_ATRIBUTO,
                IdAtributo05 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_05.ID_ATRIBUTO,
                IdAtributo06 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_06.ID_ATRIBUTO,
                IdAtributo07 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_07.ID_ATRIBUTO,
                IdAtributo08 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_08.ID_ATRIBUTO,
                IdAtributo09 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_09.ID_ATRIBUTO,
                IdAtributo10 = (System.Nullable<int>)e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_10.ID_ATRIBUTO,
                IdFilialPfj = (int)e.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (int)e.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (System.Nullable<int>)e.STK_ROMANEIO.LJV_LOJA.ID_LOJA,
                IdSku = (int)e.PRD_SKU_PRODUTO.ID_SKU,
                IdStkDeposito = (int)e.STK_DEPOSITO.ID_STK_DEPOSITO,
                IdStkRomaneio = (long)e.STK_ROMANEIO.ID_STK_ROMANEIO,
                IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                NomeFilial = e.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL,
                QtdeRomaneioItem = e.QTDE_ROMANEIO_ITEM
            });
        }

        /// <summary>
        /// The returned query composes the client's filter with the projection and reads nothing
        /// itself.
        /// </summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // An empty clause or the literal "true" means no filter, so the dynamic Where is
            // skipped. A null parameter list is passed on as an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Filtering runs before the projection, so the clause is written against
            // STK_ROMANEIO_ITEM's own properties, not against the view's.
            return Project(source);
        }
    }
}
