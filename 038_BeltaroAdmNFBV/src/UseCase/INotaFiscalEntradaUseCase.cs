/*
 * Extends Contracts.INotaFiscalEntradaUseCase with one extra lookup that takes a list of key
 * strings.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public interface INotaFiscalEntradaUseCase : Contracts.INotaFiscalEntradaUseCase
    {
        NotaFiscalEntradaListResponse ObterNotaFiscalSaidaPorChave(List<string> chaveNf);
    }
}
