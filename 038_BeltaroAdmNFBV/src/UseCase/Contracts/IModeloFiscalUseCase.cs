/*
 * Declares a lookup of a fiscal model by its code string, returning a ModeloFiscalResponse.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IModeloFiscalUseCase
    {
        ModeloFiscalResponse ObterModeloFiscalPorCodModeloFiscal(string codModeloFiscal);
    }
}
