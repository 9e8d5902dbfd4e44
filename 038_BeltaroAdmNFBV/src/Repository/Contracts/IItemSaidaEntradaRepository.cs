/*
 * Declares one lookup of ItemSaidaEntrada rows for a single long note id.
 */
using Beltaro.Adm.NF.BV.Models;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IItemSaidaEntradaRepository
    {
        List<ItemSaidaEntrada> BuscaItemSaidaEntradaPeloIdNotaFiscal(long idNota);


    }
}
