/*
 * Declares parameter reads: logical parameters varying by user, operational and general values by
 * name, variation and type, and TCS authorization and values. It also covers simple parameters
 * without variation, looked up per application id.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IParametroUseCase
    {


        ParametroResponse ObterParametrizacaoLogicaVariandoPorUsuario(string nomeParametro);

        ParametroResponse ObterValorParametroOperacional(string nomeParametro, string varicacao, string tipo);

        TcsParametroAutorizacaoResponse TcsParametroAutorizacao(string tituloParametro, int idTcsAplicativo);

        TcsParametroValorListResponse ListTcsParametroValor(long idParametro, int idBeltaro);

        /// <summary>
        /// Generic over TipoDadoBusca, which appears in no parameter, so callers must always name
        /// the type argument explicitly.
        /// </summary>
        ParametroResponse ObterParametroSimplesSemVariacao<TipoDadoBusca>(string nomeParametro, int idTcsAplicativo);

        ParametroResponse ObterParametroSimplesSemVariacaoComBeltaroTools(string nomeParametro, int idTcsAplicativo
            , EnumGeral.EnumTipoParametro tipoParametro);

        ParametroResponse ObterParametroPermiteNfValidacaoReferenciaSemCadastro();

        /// <summary>
        /// The last argument selects the Aplicativo, operational or administrative by its name.
        /// </summary>
        ParametroResponse ObterValorParametro(string nomeParametro, string varicacao, string tipo, Aplicativo AplicativoOPeracionalOuAdministrativo);
    }
}
