using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
    // Query hook of the StkSaldoLoteItemExterno view (missing from the first commit; its domain service calls it): the STK_SALDO_LOTE_ITEM_EXTERNO rows filtered by
    // the Entity SQL clause built from the client's search, projected onto the view's columns (their data keys).
    public partial class StkSaldoLoteItemExterno
    {
        public static IQueryable<StkSaldoLoteItemExterno> Project(IQueryable<STK_SALDO_LOTE_ITEM_EXTERNO> source)
        {
            return source.Select(e => new StkSaldoLoteItemExterno
            {
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                CodSkuExterno = e.COD_SKU_EXTERNO,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdSku = (int)e.PRD_SKU_PRODUTO.ID_SKU,
                IdStkSaldoLoteExterno = (long)e.STK_SALDO_LOTE_EXTERNO.ID_STK_SALDO_LOTE_EXTERNO,
                IdStkSaldoLoteItemExterno = e.ID_STK_SALDO_LOTE_ITEM_EXTERNO,
                IndicaDiff = e.INDICA_DIFF,
                LxStatusSaldoItemAprovacao = e.LX_STATUS_SALDO_ITEM_APROVACAO,
                QtdeEnviada = e.QTDE_ENVIADA,
                QtdeRecebida = e.QTDE_RECEBIDA
            });
        }

        public static IQueryable<StkSaldoLoteItemExterno> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_SALDO_LOTE_ITEM_EXTERNO> source = context.STK_SALDO_LOTE_ITEM_EXTERNO;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return Project(source);
        }
    }
}
