/*
 * Declares inbound-note access. Notes can be read by id, by access keys or by id list, with
 * variants that also load items or XML. It also covers linking orders, logging, a filtered search
 * for return notes, and reading and updating the symbolic-generation status.
 */
using System;
using System.Collections.Generic;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface INotaFiscalEntradaRepository
   {
      LNF_NOTA_FISCAL_ENTRADA ObterNotaFiscalEntradaEItensPorId(long idNfEntrada);
      LNF_NOTA_FISCAL_ENTRADA ObterNotaFiscalEntradaComNfXmlEItensPorId(long idNfEntrada);
      List<LNF_NOTA_FISCAL_ENTRADA> ObterNotaFiscalEntradaPorChave(List<string> chaveNf);
      /// <summary>
      /// Paged with skip and take; when they are omitted, skip is 0 and take is 2400.
      /// </summary>
      List<LNF_NOTA_FISCAL_ENTRADA> ObterNotasPropriasPorIds(List<long> idsNf, int skip = 0, int take = 2400);
      LNF_NOTA_FISCAL_ENTRADA ObterNotaEntradaPorId(long idNf);
      byte? ObterStatusRecebimentoNotaEntradaPorId(long idNf);
      LNF_NOTA_FISCAL_ENTRADA ObterNotaEntradaPropriaPorIdComItens(long idNf);

      /// <summary>
      /// Takes the note id as int, while the other id lookups here take long.
      /// </summary>
      ItemNotaVinculadoAoPedido BuscaVinculoDePedidoComNf(int idNfEntrada);

      string VinculaPedidoANotaFiscalEntrada(string chaveDanfe, int numeroPedido);
      bool gravaLogNotaFiscalEntrada(string texto, string user, long idNotaEntrada);
      /// <summary>
      /// Every filter except the two dates is nullable or a reference type, so the dates are the
      /// only filters a caller must always supply.
      /// </summary>
      List<LNF_NOTA_FISCAL_ENTRADA> ObterNotasDeDevolucao(List<int?> opFinalidadeList, int? idFilialPfj, DateTime dataInicial, DateTime dataFinal, string chaveAcesso, short? xStatusGeracaoNotaSimbolica, int? idPfjDestinatario, byte? lxStatusNfe, long? numeroNf);

      LNF_NOTA_FISCAL_ENTRADA AtualizaStatusGeracaoSimbolica(LNF_NOTA_FISCAL_ENTRADA nfEntrada);

      /// <summary>
      /// Returns short?, the same type this interface's search takes as
      /// xStatusGeracaoNotaSimbolica.
      /// </summary>
      short? ObterStatusNotaSimbolicaNaNfEntrada(long idNfEntrada);
   }
}
