/*
 * Declares the parameter use cases, each returning a response wrapper, looked up by name, by title
 * plus application id, or by parameter id.
 */
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;

namespace Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces
{
    public interface IParametroUseCase
    {
        ParametroResponse ObterParametrizacaoLogicaVariandoPorUsuario(string nomeParametro);

        ParametroResponse ObterValorParametro(string nomeParametro, string varicacao, string tipo);

        TcsParametroAutorizacaoResponse TcsParametroAutorizacao(string tituloParametro, int idTcsAplicativo);

        TcsParametroValorListResponse ListTcsParametroValor(long idParametro, int idBeltaro);

        /// <summary>
        /// Unlike the other lookups, this one is generic over an unconstrained TipoDadoBusca that
        /// the caller chooses.
        /// </summary>
        ParametroResponse ObterParamtroSimplesSemVariacao<TipoDadoBusca>(string nomeParametro, int idTcsAplicativo);
    }
}
