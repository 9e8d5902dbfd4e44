/*
 * Declares data access for receiving. It reads an inbound note by id and an optional int id, and
 * resolves a PFJ id, a SKU id and a supplier SKU id from CNPJ, fiscal item code and reference. It
 * also reads CFOPs and a UF, and writes back notes, item lists and pending changes.
 */
using Beltaro.Administrativo.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface IMonitorRecebimentoItemRepository
   {
      #region Métodos SINGLE
      LNF_NOTA_FISCAL_ENTRADA BuscaNota(long idNotaFiscalEntrada, int? idBeltaro);
      #endregion
      #region Métodos
      int BuscaIdPfjPorCnpjEmissor(string cnpjEmissor);

      int BuscaIdSkuPorCodItemFiscal(string codItemFiscal);

      /// <summary>
      /// Unlike the lookups beside it, this returns int?, so callers must handle null.
      /// </summary>
      int? BuscaIdSkuFornecedorPorIdPfjERefFornecedor(int idPfj, string refFornecedor);

      void AtualizaNotasFiscalEntrada(List<LNF_NOTA_FISCAL_ENTRADA> notas);

      List<LCF_CODIGO_FISCAL_OPERACAO> BuscaCFOPs(List<string> cfops);

      string BuscaUfNaCrmPfjPeloCnpj(string cnpj);

      void AtualizaItensNotaEntradaLista(List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itens);

      string SalvarModificacoes(LNF_NOTA_FISCAL_ENTRADA nota);

      #endregion
   }
}
