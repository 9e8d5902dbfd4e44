/*
 * Looks up supplier orders that can be linked to an invoice, filtered by store id and supplier
 * CNPJ. Both methods run the same raw SQL through DbContextOpl and differ only in the result type
 * and two column aliases. Rows are kept only when the status flag is 4 or 5. Each call clears
 * DbContextOpl in its finally block, whether the query succeeded or failed. Any error is rethrown
 * as a plain Exception that carries only the original message.
 */
using Beltaro.Adm.Configuracao.BM;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class GalralioPedidoRepository : Repository, IGalralioPedidoRepository
    {
        /// <summary>
        /// Returns an empty list when no order matches; it never returns null.
        /// </summary>
        public List<GalralioPedido> buscaPedidosParaVinculoNF(int idFilial, string cnpjFornecedor)
        {
            var pedidos = new List<GalralioPedido>();

            try
            {
                // The aliases must match the property names of GalralioPedido, because SqlQuery
                // maps columns to properties by name. The store id is an int formatted into the
                // SQL text, while the CNPJ is sent as the @cnpjFornecedor parameter.
                String query = @"SELECT PEDIDO.NUMERO_PEDIDO AS 'NumeroPedido',
                                        LOJA.COD_LOJA AS 'CodFilial',
                                        FORNECEDOR.CODIGO_FORNECEDOR AS 'CodFornecedor',
                                        PEDIDOSTATUS.DESC_STATUS AS 'DescStatus'
                                    FROM LX_GALRALIO.GALRALIO_PEDIDO PEDIDO (NOLOCK)
                                    JOIN LX_LJV.LJV_LOJA LOJA (NOLOCK) ON LOJA.ID_LOJA = PEDIDO.ID_LOJA
                                    JOIN LX_TBC.TBC_FORNECEDOR FORNECEDOR (NOLOCK) ON FORNECEDOR.ID_FORNECEDOR = PEDIDO.ID_FORNECEDOR
                                    JOIN LX_TBC.TBC_PFJ PFJ (NOLOCK) ON PFJ.ID_PFJ = FORNECEDOR.ID_FORNECEDOR
                                    JOIN LX_GALRALIO.GALRALIO_PEDIDO_STATUS PEDIDOSTATUS (NOLOCK) ON PEDIDOSTATUS.ID_PEDIDO_STATUS = PEDIDO.ID_PEDIDO_STATUS
                                        WHERE 
                                    (PEDIDOSTATUS.LX_STATUS_GALRALIO_PEDIDO = 4
                                    OR PEDIDOSTATUS.LX_STATUS_GALRALIO_PEDIDO =  5)
                                    AND PEDIDO.ID_LOJA = " + idFilial.ToString() + @"
                                    AND PFJ.CNPJ_CPF = @cnpjFornecedor";

                // A null cnpjFornecedor throws at ToString() and ends up in the catch below. An
                // empty string only matches PFJ rows whose CNPJ_CPF is empty.
                pedidos = DbContextOpl.Database.SqlQuery<GalralioPedido>(query, new SqlParameter("@cnpjFornecedor", cnpjFornecedor.ToString())).ToList();
                return pedidos;
            }
            catch (Exception e)
            {
                // Only e.Message is copied, so the inner exception and its stack trace are not
                // kept.
                throw new Exception("Ocorreu um erro em 'buscaPedidosParaVinculoNF'. Erro: " + e.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so this instance's DbContextOpl reference
                // is null after every call.
                DbContextOpl = null;
            }
        }

        public List<ModalBuscaPedidosVinculoNF.GalralioPedido> buscaPedidosParaVinculoNFModal(int idLoja, string cnpjFornecedor)
        {
            var pedidos = new List<ModalBuscaPedidosVinculoNF.GalralioPedido>();

            try
            {
                // The aliases here are CodLoja and CodigoFornecedor instead of CodFilial and
                // CodFornecedor, so that they match the property names of
                // ModalBuscaPedidosVinculoNF.GalralioPedido.
                String query = @"SELECT PEDIDO.NUMERO_PEDIDO AS 'NumeroPedido',
                                        LOJA.COD_LOJA AS 'CodLoja',
                                        FORNECEDOR.CODIGO_FORNECEDOR AS 'CodigoFornecedor',
                                        PEDIDOSTATUS.DESC_STATUS AS 'DescStatus'
                                    FROM LX_GALRALIO.GALRALIO_PEDIDO PEDIDO (NOLOCK)
                                    JOIN LX_LJV.LJV_LOJA LOJA (NOLOCK) ON LOJA.ID_LOJA = PEDIDO.ID_LOJA
                                    JOIN LX_TBC.TBC_FORNECEDOR FORNECEDOR (NOLOCK) ON FORNECEDOR.ID_FORNECEDOR = PEDIDO.ID_FORNECEDOR
                                    JOIN LX_TBC.TBC_PFJ PFJ (NOLOCK) ON PFJ.ID_PFJ = FORNECEDOR.ID_FORNECEDOR
                                    JOIN LX_GALRALIO.GALRALIO_PEDIDO_STATUS PEDIDOSTATUS (NOLOCK) ON PEDIDOSTATUS.ID_PEDIDO_STATUS = PEDIDO.ID_PEDIDO_STATUS
                                        WHERE 
                                    (PEDIDOSTATUS.LX_STATUS_GALRALIO_PEDIDO = 4
                                    OR PEDIDOSTATUS.LX_STATUS_GALRALIO_PEDIDO = 5)
                                    AND PEDIDO.ID_LOJA = " + idLoja.ToString() + @"
                                    AND PFJ.CNPJ_CPF = @cnpjFornecedor";

                pedidos = DbContextOpl.Database.SqlQuery<ModalBuscaPedidosVinculoNF.GalralioPedido>(query, new SqlParameter("@cnpjFornecedor", cnpjFornecedor.ToString())).ToList();
                return pedidos;
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro em 'buscaPedidosParaVinculoNF'. Erro: " + e.Message);
            }
            finally
            {
                DbContextOpl = null;
            }
        }
    }
}
