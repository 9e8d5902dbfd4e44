/*
 * Declares tax generation from invoice operations data, with a flag telling whether the note is
 * outgoing.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IImpostoUseCase
    {
        ImpostoResponse GerarImposto(NfOperacoesResponseData nfOperacoes,bool isNotaFiscalSaida);
    }
}
