/*
 * Declares the contract of the administrative service and holds no logic. It covers invoice
 * creation from a PedidoNF, lookups by id or CNPJ that return records such as TBC_PFJ, installment
 * list generation for outgoing and incoming invoices, an entry-date update, and address
 * resolution.
 */
using Beltaro.Administrativo.BM.Contracts;
using System.Collections.Generic;
using System;

namespace Beltaro.Administrativo.BM.Contracts
{
    public interface IAdministrativo
    {
        PedidoNFRetorno CriaNotaDoPedido(PedidoNF Pedido);
        LNF_NOTA_FISCAL_ENTRADA BuscaNotaFiscalEntrada(long IdNota);
        LNF_NOTA_FISCAL_SAIDA BuscaNotaFiscalSaida(long IdNota);
        LCF_OPERACAO_FINALIDADE BuscarOperacaoFinalidade(int idOperacaoFinalidade);
        LNF_CONDICAO_PAGAMENTO BuscarCondicaoPagamento(int idCondicaoPagamento);
        /// <summary>
        /// Both condition ids are nullable, and the signature alone does not fix how null ids, a
        /// zero total or the geraParcelaAviso flag change the returned installments.
        /// </summary>
        List<LNF_NOTA_FISCAL_SAIDA_PARCELA> GeraParcelasSaida(int? idCondicaoPagamento, int? exIdCondicaoPagamento, DateTime dataEmissaoNF, decimal valorTotalNF, bool geraParcelaAviso);
        List<LNF_NOTA_FISCAL_ENTRADA_PARCELA> GeraParcelasEntrada(int? idCondicaoPagamento, int? exIdCondicaoPagamento, DateTime dataEmissaoNF, decimal valorTotalNF, bool geraParcelaAviso);
        TBC_PFJ BuscaPFJ(int idPfj);
        List<LNF_CONDICAO_PAGAMENTO_PARCELA> BuscarCondicaoPagamentoParcelas(int idCondicaoPagamento);
        bool AtualizaDataEntradaNotaFiscalEntrada(long idNotaFiscalEntrada, DateTime dataEntrada);
        TBC_PFJ BuscaPFJPorCNPJ(string cnpj);
        TBC_FORNECEDOR BuscaFornecedor(int IdPfjFornecedor);
        /// <summary>
        /// Returns nothing, so any result can only reach the caller through changes to the Endereco
        /// objects in the passed list.
        /// </summary>
        void ResolveEnderecoAdministrativo(List<Endereco> lEnderecos, bool indicaOrigemOperacional);
    }
}
