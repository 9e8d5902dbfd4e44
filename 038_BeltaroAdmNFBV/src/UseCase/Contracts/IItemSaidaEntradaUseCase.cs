/*
 * Declares a lookup of outgoing/incoming items by the Int64 id of their invoice, returned as a
 * list response.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response.ItemSaidaEntrada;
using System;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IItemSaidaEntradaUseCase
    {
        ItemSaidaEntradaListResponse BuscaItemSaidaEntradaPeloIdNotaFiscal(Int64 idNota);
    }
}
