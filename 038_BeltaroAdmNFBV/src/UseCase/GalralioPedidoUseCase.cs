/*
 * Looks up purchase orders that can be linked to an invoice for a branch or store and a supplier
 * CNPJ, through a repository created on first use. BuscaPedidosParaVinculoComNF wraps the result
 * in a PedidoListResponse and reports bad input or exceptions as validation messages.
 * BuscaPedidosParaVinculoComNFModal returns the raw modal list and turns any exception into a
 * generic one.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class GalralioPedidoUseCase : Contracts.IGalralioPedidoUseCase
    {
        /// <summary>
        /// Backing field for pedidoRepository; it stays null until the first access.
        /// </summary>
        private IGalralioPedidoRepository _IGalralioPedidoRepository;

        /// <summary>
        /// Creates a GalralioPedidoRepository on first access and reuses it for later calls on the
        /// same instance.
        /// </summary>
        public IGalralioPedidoRepository pedidoRepository
        {
            get
            {
                if (_IGalralioPedidoRepository == null)
                    _IGalralioPedidoRepository = new GalralioPedidoRepository();
                return _IGalralioPedidoRepository;
            }
        }

        public PedidoListResponse BuscaPedidosParaVinculoComNF(int idFilial, string cnpjFornecedor)
        {
            var response = new PedidoListResponse();
            try
            {
                // A non-positive branch id or an empty CNPJ skips the query and returns a failed
                // response with a message asking the user to check the selected invoice.
                if (idFilial > 0 && !ObjectExtension.IsNullOrEmpty(cnpjFornecedor))
                {
                    var pedidoNegociacoes = this.pedidoRepository.buscaPedidosParaVinculoNF(idFilial, cnpjFornecedor);
                    // When the query finds nothing, the blank response built above is kept, so the
                    // caller gets Success true and no orders.
                    if (pedidoNegociacoes != null && pedidoNegociacoes.Count > 0)
                    {
                        response = GalralioPedidoHelper.ToListResponse(pedidoNegociacoes);
                    }
                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Verifique a nota selecionada e tente novamente.");
                }

            }
            catch (Exception ex)
            {
                response.Success = false;
                // The exception message is appended to the user-facing text; Success is false.
                response.ValidationSummary = HelperBase.Validation("Não foi possivel realizar a busca de pedidos para vincular a uma NF. ERRO: " + ex.Message.ToString());
            }
            return response;
        }

        /// <summary>
        /// Unlike the method above, this one gives no status object: invalid input yields an empty
        /// list, and if the repository returns null, that null is returned.
        /// </summary>
        public List<ModalBuscaPedidosVinculoNF.GalralioPedido> BuscaPedidosParaVinculoComNFModal(int idLoja, string cnpjFornecedor)
        {
            List<ModalBuscaPedidosVinculoNF.GalralioPedido> response = new List<ModalBuscaPedidosVinculoNF.GalralioPedido>();

            try
            {
                if(idLoja >0 && !ObjectExtension.IsNullOrEmpty(cnpjFornecedor))
                {
                    response = this.pedidoRepository.buscaPedidosParaVinculoNFModal(idLoja, cnpjFornecedor);
                    if (response != null && response.Count > 0)
                        return response;
                }
            }
            catch (Exception)
            {
                // The replacement exception carries only the fixed message and not the original
                // exception.
                throw new Exception("Não foi possivel buscar os pedidos para relacionar com a nota fiscal selecionada.");
            }
            return response;
        }

    }
}
