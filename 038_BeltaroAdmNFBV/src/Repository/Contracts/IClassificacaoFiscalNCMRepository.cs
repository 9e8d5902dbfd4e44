/*
 * Declares lookups of fiscal items by code, either one code or many codes in a single string, and
 * of fiscal classifications by short id, either one or a list.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface IClassificacaoFiscalNCMRepository
   {
      #region Métodos LIST
      List<PRD_ITEM_FISCAL> ObterListaItemFiscalPorCodigoItemFiscal(string ListCodsItemFiscal);
      #endregion
      #region Métodos
      PRD_ITEM_FISCAL ObterItemFiscalPorCodigoItemFiscal(string codItemFiscal);

      LCF_CLASSIFICACAO_FISCAL ObterClassificacaoFiscalPorId(short idClassificacaoFiscal);

      /// <summary>
      /// Overload of the lookup above; C# selects it when a List&lt;short&gt; is passed in place of
      /// a single short.
      /// </summary>
      List<LCF_CLASSIFICACAO_FISCAL> ObterClassificacaoFiscalPorId(List<short> idsClassificacaoFiscal);

      #endregion
   }
}
