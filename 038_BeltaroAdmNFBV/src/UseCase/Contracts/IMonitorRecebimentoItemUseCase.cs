/*
 * Declares receiving-monitor operations: changing an item quantity by note id and SKU code, and
 * two CFOP updates over a note's items, one driven by operation finality. Both CFOP updates return
 * the item entities.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IMonitorRecebimentoItemUseCase
    {
        MonitorRecebimentoResponse AlteraItemMonitor(long idNotaFiscalEntrada, int qtdeItemAlterar, string codSku);

        List<LNF_NOTA_FISCAL_ITEM_ENTRADA> AtualizaCFOP(LNF_NOTA_FISCAL_ENTRADA nota);

        List<LNF_NOTA_FISCAL_ITEM_ENTRADA> AtualizaCFOPPorOperacaoFinalidade(LNF_NOTA_FISCAL_ENTRADA nota);
    }
}
