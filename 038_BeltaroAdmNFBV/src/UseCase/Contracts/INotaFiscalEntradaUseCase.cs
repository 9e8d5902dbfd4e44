/*
 * Declares incoming-invoice use cases: loading a note with its items and optionally its XML,
 * linking, checking and unlinking purchase orders, and confirming and validating notes. It also
 * covers finding return notes for symbolic note generation and updating that generation status.
 * The note id is long for loading and confirming, but int for checking and removing an order link.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao;
using Beltaro.Adm.NF.BV.DomainApp;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface INotaFiscalEntradaUseCase
    {
        NotaFiscalEntradaResponse ObterNotaFiscalEntradaEItensPorId(long idNfEntrada);
        NotaFiscalEntradaResponse ObterNotaFiscalEntradaComNfXmlEItensPorId(long idNfEntrada);
        NotaFiscalEntradaListResponse ObterNotaFiscalSaidaPorChave(List<String> chaveNf);
        VinculoNfPedidoEntradaResponse VinculaPedidoNf(string chaveDanfe, int numeroPedido);
        NotaFiscalEntradaVinculoPedidoResponse ValidaPedidoVinculadoComNF(int idNfEntrada);
        NotaFiscalEntradaRemoveVinculoPedidoResponse RemoveVinculoPedidoComNFEntrada(int idNfEntrada);
        string ConfirmaNotaFiscalEntrada(long idNotaEntrada, bool confirmaEntradaEstoque,int? idLoja,string cnpjFilial);
        /// <summary>
        /// Takes the caller's BeltaroAdministrativo context and a list of notes. The optional flags
        /// default to confirming stock entry, to not requiring a related order, and to skipping
        /// CFOP checks on both the note and its items.
        /// </summary>
        List<NotasRetorno> ValidaNotaFiscalEntrada(BeltaroAdministrativo contexto, List<LNF_NOTA_FISCAL_ENTRADA> lstNotas,
                                                   bool confirmaNota,bool confirmaSomenteSeRelacionarPedido = false,
                                                   bool confirmaEntradaEstoque = true,
                                                   bool validaCfop = false, bool validaCfopDosItens = false);

        /// <summary>
        /// Every filter is nullable or a string, so any of them can be left unset; the generation
        /// status and NF-e status are passed as short and byte codes.
        /// </summary>
        List<FiltroNotaSimbolica> BuscaNotaFiscalDevolucao(DateTime? dataInicial, DateTime? dataFinal, int? idFilial, string chaveAcesso, short? lxStatusGeracaoNotaSimbolica, int? idPfjDestinatario, byte? lxStatusNfe, long? numeroNf);
        List<NotaFiscalDevolucaoPedido> RetornaNotasDevolucao(long idNotaEntrada);
        List<NotasFiscais> RetornaNotasDevolucaoNfSaida(long idNotaEntrada);
        NotaFiscalEntradaResponse AtualizaStatusGeracaoSimbolica(LNF_NOTA_FISCAL_ENTRADA nfEntrada);
        /// <summary>
        /// Declared here as on several other use cases, for releasing the repository held by the
        /// implementation.
        /// </summary>
        void DisposeRepository();
    }
}
