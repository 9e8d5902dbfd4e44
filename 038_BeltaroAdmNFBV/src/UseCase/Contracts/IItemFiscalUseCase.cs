/*
 * Declares one method returning validation data for a fiscal item search built from an XML string.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IItemFiscalUseCase
    {
        ValidationData RetornaValidacoesDeBuscaItemFiscal(string xml);
    }
}
