/*
 * Read queries for three repositories: the balance row of a SKU in a branch's warehouses, the
 * effective slip items that together cover a requested quantity, and a SKU found by its code or
 * one of its barcodes and projected to a ProdutoDepositoRemanejamento. Each query clears the
 * _dbContext field in a finally block, so the field is reset whether the query returns or throws.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.DomainApp;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public partial class SaldoSkuRepositoryRepository
    {
        /// <summary>Saldo do SKU num depósito da filial (null quando não há).</summary>
        public STK_SALDO_SKU ObterSaldoSku(int idSku, int idFilial)
        {
            // No ordering is applied, so when the branch has more than one warehouse with a row
            // for the SKU, the row returned is whichever one the database yields first.
            try { return DbContext.STK_SALDO_SKU.FirstOrDefault(s => s.ID_SKU == idSku && s.STK_DEPOSITO.ID_FILIAL_PFJ == idFilial); }
            finally { _dbContext = null; }
        }
    }

    public partial class EstoqueRomaneioItemRepository
    {
        /// <summary>Itens de romaneios efetivados (status 3) do SKU na filial, dos mais antigos, até cobrir a quantidade requisitada.</summary>
        public List<STK_ROMANEIO_ITEM> ListarSaldoRomaneioItemPorIDSkueIDFilialeQtdRequicao(int idSku, int idFilial, decimal qtdeReq)
        {
            var lista = new List<STK_ROMANEIO_ITEM>();
            // A zero or negative id or quantity returns the empty list without touching the
            // database.
            if (idSku <= 0 || idFilial <= 0 || qtdeReq <= 0) return lista;
            try
            {
                decimal total = 0;
                // ToList reads every matching item before the loop starts, so the break below
                // shortens only the in-memory walk and not the database read.
                foreach (var item in DbContext.STK_ROMANEIO_ITEM.Where(i => i.ID_SKU == idSku && i.STK_ROMANEIO.ID_FILIAL_PFJ == idFilial && i.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3)
                                                               .OrderBy(i => i.STK_ROMANEIO.DATA_ROMANEIO).ToList())
                {
                    // The check runs before the add, so the item whose quantity crosses the
                    // requested total is still included. With qtdeReq 10 and net quantities 4, 5,
                    // 3 and 2, the totals reach 4, 9 and 12, so the first three items are listed
                    // and the fourth is not.
                    if (total >= qtdeReq) break;
                    lista.Add(item);
                    // The net quantity is the item's quantity minus its returned quantity, and a
                    // null returned quantity counts as 0.
                    total += item.QTDE_ROMANEIO_ITEM - (item.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0);
                }
            }
            finally { _dbContext = null; }
            return lista;
        }
    }

    public partial class PrdSkuProdutoRepository
    {
        /// <summary>O SKU cujo código ou código de barras é <paramref name="cod"/> (null quando nenhum).</summary>
        public ProdutoDepositoRemanejamento getPrdSkuProdutoByCodSkuCodBarra(string cod)
        {
            // A null, empty or blank code returns null without a query.
            if (string.IsNullOrWhiteSpace(cod)) return null;
            // Trimming lets a code typed or scanned with surrounding spaces match the stored
            // value.
            cod = cod.Trim();
            try
            {
                // A SKU matches on its own code or on any of its barcodes. FirstOrDefault has no
                // ordering, so if several SKUs match, the one returned is whichever the database
                // yields first.
                return DbContext.PRD_SKU_PRODUTO
                    .Where(s => s.COD_SKU == cod || s.PRD_SKU_CODIGO_BARRA_LISTA.Any(b => b.CODIGO_BARRA == cod))
                    .Select(s => new ProdutoDepositoRemanejamento { IdSku = s.ID_SKU, CodSku = s.COD_SKU, DescSku = s.DESC_SKU, PesoBruto = s.PESO_BRUTO, PesoLiquido = s.PESO_LIQUIDO })
                    .FirstOrDefault();
            }
            finally { _dbContext = null; }
        }
    }
}
