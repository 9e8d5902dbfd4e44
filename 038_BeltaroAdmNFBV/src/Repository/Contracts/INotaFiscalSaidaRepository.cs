/*
 * Declares reads of outbound notes by a list of access keys, optionally filtered by
 * operation-purpose ids, and by single id with items, status or XML loaded.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
   public interface INotaFiscalSaidaRepository
   {

      List<LNF_NOTA_FISCAL_SAIDA> ObterNotaFiscalSaidaPorChave(List<string> chaveNf);

      List<LNF_NOTA_FISCAL_SAIDA> ObterNotaFiscalSaidaPorChaveEOperacaoFinalidade(List<string> chaveNf, List<int> IdOperacaoFinalidade);

      LNF_NOTA_FISCAL_SAIDA ObterNotaFiscalSaidaEItensPorId(long idNotaFiscalSaida);

      LNF_NOTA_FISCAL_SAIDA ObterStatusDeNotaDeSaidaPorId(long idNotaFiscalSaida);

      LNF_NOTA_FISCAL_SAIDA ObterNotaFiscalSaidaEXmlPorId(long idNotaFiscalSaida);
   }
}
