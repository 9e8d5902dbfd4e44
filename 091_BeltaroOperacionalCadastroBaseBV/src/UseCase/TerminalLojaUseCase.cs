/*
 * Reads the PERMITE_MULTIPLOS_TERMINAIS_MASTER flag as a boolean through ParametroUseCase and
 * returns its text in a new response.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;
using Beltaro.Operacional.CadastroBase.BV.Helpers;
using Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces;
using System;

namespace Beltaro.Operacional.CadastroBase.BV.UseCase
{
    public class TerminalLojaUseCase : ITerminalLojaUseCase
    {

        private IParametroUseCase _parametroUseCase = null;

        /// <summary>
        /// The parameter use case is created on first access and reused for every later call on
        /// this instance.
        /// </summary>
        public IParametroUseCase ParametroUseCase
        {
            get
            {
                if (_parametroUseCase == null)
                    _parametroUseCase = new ParametroUseCase();
                return _parametroUseCase;
            }
        }


        public ParametroResponse ObterParametroMultiplosTerminaisMaster()
        {
            ParametroResponse response = new ParametroResponse();

            try
            {
                string paramName = "PERMITE_MULTIPLOS_TERMINAIS_MASTER";

                int paramType = 3;

                // The name is lowercased inside the lookup, and 3 is passed as its application id.
                ParametroResponse retorno = ParametroUseCase.ObterParamtroSimplesSemVariacao<Boolean>(paramName, paramType);

                // When the lookup fails, the response takes no data and no validation entries from
                // it, and Success stays at its default.
                if (retorno != null && retorno.Success)
                {
                    response.Success = true;
                    response.Data = new ParametroResponseData()
                    {
                        ValorParametro = retorno.Data.ValorParametro
                    };
                }
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.ValidationWithThrow("Houve um erro ao recuperar o parâmetro PERMITE_MULTIPLOS_TERMINAIS_MASTER", ex.Message, "", "", null);
                response.Success = false;
            }

            return response;
        }
    }
}
