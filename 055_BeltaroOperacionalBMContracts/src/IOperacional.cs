/*
 * Declares the operational service contract for purchase-price lookup, romaneio creation and its
 * invoice update, store payments and entries, card-administrator lookup, and the conferência
 * workflow. The interface holds no state or implementation and only fixes signatures, so each
 * implementer decides what happens when data is missing.
 */
using Beltaro.Operacional.BM.Contracts.Utils;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    public interface IOperacional
    {
        /// <summary>
        /// The date is nullable, so callers may omit it; how an absent date is resolved is left to
        /// the implementer.
        /// </summary>
        decimal BuscaPrecoCompra(int idTabPreco, int idFilial, int idSku, DateTime? data);

        GERA_ROMANEIO_RETORNO InsercaoRomaneio(GERA_ROMANEIO geraRomaneio);

        bool AtualizaNFRomaneio(NFRomaneio nota);

        List<Pagamento> BuscaPagamentosLoja(long idControle, int idLoja, int lxIdTipoPagamento, DateTime dataAtendimento);

        PosicaoProdutoPorPeriodo GetPosicaoProdutoPorPeriodo(int idProduto, int idGrupoEconomico, int idLoja, DateTime DataInicial, DateTime DataFinal);
        void InserirControleDeTipoPagamento(long idControle, byte? lxIdTipoPagamento, byte? lxTipoCtrlTipoPgto, DateTime DataMovimento);
        /// <summary>
        /// Identifies a payment-type control record by the same three values that the insert and
        /// lookup methods take, while ExcluirControleDeTipoPagamento takes only the record's int
        /// id.
        /// </summary>
        bool ExisteControleDeTipoPagamento(long idControle, byte? lxIdTipoPagamento, byte? lxTipoCtrlTipoPgto);
        short? BuscaAdministradoraCartao(string idRedeControladora, string idBandeiraTef);
        /// <summary>
        /// This overload adds a card type. Both overloads return short?, so callers must handle the
        /// case where no administrator is returned.
        /// </summary>
        short? BuscaAdministradoraCartao(string idRedeControladora, string idBandeiraTef, int lxTipoCartao);
        LJV_CTRL_CONFERENCIA BuscaControleDeTipoPagamento(long idControle, byte? lxIdTipoPagamento, byte? lxTipoCtrlTipoPgto);
        void ExcluirControleDeTipoPagamento(int idCtrlTipoPgto);
        void GerarLogInventario(int idDocumento, short? idDocumentoTipo, int numeroDocumento, int idFilial, string classe, string logDetalhe, List<string> lstErros);
        LNF_CONDICAO_PAGAMENTO BuscaCondicaoPagamentoOperacional(int idCondicaoPagamento);

        List<Lancamento> BuscaLancamentosLoja(long idControle, int idLoja, DateTime dataLancamento);
        List<PedidoFluxoCaixa> BuscarPedidoFluxoCaixa(DateTime vencimentoInicial, DateTime vencimentoFinal, List<string> lstCnpjFilial);
        /// <summary>
        /// Takes the two conferência ids along with separate id lists for atendimentos, atendimento
        /// items and lançamentos.
        /// </summary>
        ControleConferencia BuscaConferenciaLoja(int idConferencia, int idBeltaroConf, List<long> atendimentos, List<long> atendimentoItems, List<long> lancamentos);
        void AtualizaStatusConferenciaAtendimentoPgto(long idAtendimentoPgto, Byte statusConferencia);
        void AtualizaStatusConferenciaAtendimentoItem(long idAtendimentoItem, Byte statusConferencia);
        void AtualizaStatusConferenciaLancamento(long idLancamento, Byte statusConferencia);
        void ExcluiRomaneioNotaFiscal(long idStkRomaneio, int idBeltaro);
        LJV_CTRL_CONFERENCIA BuscaControleDePagamento(int idControleConferencia);

        void AtualizaStatusConferenciaControle(int idControleConferencia, byte statusConferencia);

        bool ValidaGTIN(string codigoBarra);
    }
}
