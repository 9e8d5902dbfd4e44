/*
 * Use-case contract for carriers that wraps results in response objects; unlike the repository
 * listing, page and page size are nullable and there is no idBeltaro or idGpcon filter.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Request;
using Beltaro.CadastroBase.BV.CrossCutting.Response;
using Beltaro.CadastroBase.BV.DomainApp;

namespace Beltaro.CadastroBase.BV.UseCase.Interfaces
{
    public interface ITransportadoraUseCase
    {
        TransportadoraResponse InserirTransportadora(TransportadoraRequest tbcTransportadora);
        TransportadoraListResponse ListarTransportadoraPorNomeFantasia(string nomeFantasia);
        TransportadoraResponse ObterTransportadoraPorCodigo(string codigoTransportadora);
        TransportadoraListResponse ListarTransportadora(string CpfCnpj, string nomeFantasia, string razaoSocial, int? pagina, int? tamanhoPagina);
    }
}
