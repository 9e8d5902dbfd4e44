/*
 * Declares tax rule lookups by description or id, plus two parameterless lookups that return a
 * simpler response for manual tax entry, one of them named for incoming notes.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IImpostoRegraUseCase
    {
        ImpostoRegraResponse ObterImpostoRegraPorDescricao(string descricao);
        ImpostoRegraResponse ObterImpostoRegraPorId(long idImpostoRegra);
        ImpostoRegraSimpleResponse ObterImpostoRegraParaImpostoManual();
        ImpostoRegraSimpleResponse ObterImpostoRegraParaImpostoManualEntrada();
    }
}
