/*
 * Declares one operation that updates the operation finality of incoming items from a custom
 * request and returns a simple response.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Request.NotaFiscalItemEntrada;
using Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalItemEntrada;
 

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface INotaFiscalItemEntradaUseCase
    {
        NotaFiscalItemEntradaSimpleResponse AtualizaOpFinalidadeItemEntrada(NotaFiscalItemEntradaCustomRequest request);
    }
}
