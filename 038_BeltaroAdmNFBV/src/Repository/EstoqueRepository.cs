/*
 * Reads stock and product data from the operational context DbContextOpl: romaneio items by a list
 * of ids, and SKU products projected into ProdutoFiscal, either by a list of SKU ids or by one
 * fiscal item code. Every method starts from an empty list and fills it only when the input passes
 * its check. Each method sets DbContextOpl to null in its finally block, so the reference is
 * cleared after each call whether it returns or throws. Input that fails the check gives an empty
 * list rather than null.
 */
using System;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Operacional.BM;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Administrativo.BM;
using System.Transactions;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
    ///<inheritdoc />
    /// </summary>
    public partial class EstoqueRepository : Repository, IEstoqueRepository
    {
        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public List<STK_ROMANEIO_ITEM> ConsultarItensDoRomaneio(List<long> idStkRomaneioItem)
        {
            List<STK_ROMANEIO_ITEM> resultadoOrdemWork = new List<STK_ROMANEIO_ITEM>();
            IQueryable<STK_ROMANEIO_ITEM> itemsStkOrdemWork;
            try
            {
                // A null list throws here; the exception is rethrown and the finally block still
                // runs. An empty list skips the query and returns the empty list.
                if (idStkRomaneioItem.Count > 0)
                {
                    // Contains on the id list is translated into an IN filter, so ids with no row
                    // are simply absent and repeated ids do not repeat rows.
                    itemsStkOrdemWork = DbContextOpl.STK_ROMANEIO_ITEM.Where(r => idStkRomaneioItem.Contains(r.ID_STK_ROMANEIO_ITEM));
                    resultadoOrdemWork = itemsStkOrdemWork == null
                                        ? resultadoOrdemWork : itemsStkOrdemWork.ToList();
                }
                return resultadoOrdemWork;
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public List<ProdutoFiscal> ConsultarProdutosComItensFiscaisPorIdSku(List<int?> idsSkus)
        {
            List<ProdutoFiscal> resultadoProduto = new List<ProdutoFiscal>();
            IQueryable<ProdutoFiscal> itemProdFiscal;
          
            try
            {
                if (idsSkus.Count > 0)
                {
                    // The projection runs inside the query, so only these columns are read from
                    // PRD_SKU_PRODUTO and no tracked entities are created.
                    itemProdFiscal = DbContextOpl.PRD_SKU_PRODUTO.Where(r => idsSkus.Contains(r.ID_SKU)).
                        Select(r => new ProdutoFiscal()
                        {
                            IdSku = r.ID_SKU,
                            CodSku = r.COD_SKU,
                            CodItemFiscal  = r.COD_ITEM_FISCAL,
                            ExIdItemFiscal = r.EX_ID_ITEM_FISCAL
                        });

                    resultadoProduto = itemProdFiscal == null
                                        ? resultadoProduto : itemProdFiscal.ToList();
                }
                return resultadoProduto;
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                DbContextOpl = null;
            }
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public List<ProdutoFiscal> ConsultarProdutosComItensFiscaisPorItemFiscal(string CodItemFiscal)
        {
            List<ProdutoFiscal> resultadoProduto = new List<ProdutoFiscal>();
            IQueryable<ProdutoFiscal> itemProdFiscal;
            try
            {
                // Verificar se itemFiscal é válido
                if (CodItemFiscal != null && CodItemFiscal != "")
                {
                    // Only an exact match on COD_ITEM_FISCAL qualifies; a null or empty code skips
                    // the query and returns the empty list.
                    itemProdFiscal = DbContextOpl.PRD_SKU_PRODUTO.Where(r=>r.COD_ITEM_FISCAL == CodItemFiscal).
                                    Select(r => new ProdutoFiscal()
                                    {
                                        IdSku = r.ID_SKU,
                                        CodSku = r.COD_SKU,
                                        CodItemFiscal = r.COD_ITEM_FISCAL,
                                        ExIdItemFiscal = r.EX_ID_ITEM_FISCAL,
                                        IdItemFiscal = r.EX_ID_ITEM_FISCAL
                                    });

                    resultadoProduto = itemProdFiscal == null
                                        ? resultadoProduto : itemProdFiscal.ToList();
                }
       

                return resultadoProduto;
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                DbContextOpl = null;
            }
          }
    }
}
