/*
 * Declares lookups of outgoing invoice items, by their own id or through related incoming notes or
 * items. Each returns a NotaFiscalItemSaidaListResponse, even for a single id.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface INotaFiscalItemSaidaUseCase
    {
        NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorId(long idNotaFiscalItemSaida);
        /// <summary>
        /// Takes incoming note ids, while the last member takes incoming item ids; the list
        /// overload accepts several note ids at once.
        /// </summary>
        NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(long idNotaFiscalEntrada);
        NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(List<long> idNotaFiscalEntrada);
        NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorNotaFiscalItemEntrada(List<long> idNotaFiscalItemEntrada);
    }
}
