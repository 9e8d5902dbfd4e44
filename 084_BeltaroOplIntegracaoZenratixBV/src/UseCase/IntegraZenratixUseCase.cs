/*
 * Runs an integration with Zenratix through RegrasIntegracaoZenratix and wraps the outcome in an
 * IntegracaoZenratixResponse whose Mensagem holds two entries and whose Trace holds the collected
 * log. One LogTrace and one ParametrosUx are created per call and passed to the manager, so its
 * trace entries end up in the same response. The manual entry point checks and sets an in-progress
 * flag in ParametrosUx around the run; the automated entry point runs without that flag.
 */
using Beltaro.Opl.Integracao.Zenratix.BV.Common;
using Beltaro.Opl.Integracao.Zenratix.BV.Entities;
using Beltaro.Opl.Integracao.Zenratix.BV.Manager;
using Beltaro.Opl.Integracao.Zenratix.BV.Request;
using Beltaro.Opl.Integracao.Zenratix.BV.Response;
using Beltaro.Opl.Integracao.Zenratix.BV.UseCase.Interface;
using System;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.UseCase
{
    public class IntegraZenratixUseCase : IIntegraZenratixUseCase
    {
        public IntegracaoZenratixResponse EnviaDadosIntegracaoZenratix(IntegraZenratixRequest request, bool integracaoIniciada)
        {
            integracaoIniciada = true;
            LogTrace regLog = new LogTrace();
            ParametrosUx parametros = new ParametrosUx();
            IntegracaoZenratixResponse response = null;
            string mensagemResumo = "";
            bool indicadorMarcado = false;

            regLog.AddTrace(GetType().Name, "Iniciando Integração com o Zenratix", request);

            try
            {
                // The using block disposes the manager after both the success path and the inner
                // catch.
                using (var manager = new RegrasIntegracaoZenratix(regLog, parametros))
                {
                    try
                    {
                        // Returning here happens before indicadorMarcado is set, so the finally
                        // block will not clear a flag that another run owns.
                        if (parametros.ConsultaSeIntegracaoEmAdamento() && parametros.ParametroExistente)
                        {
                            response = new IntegracaoZenratixResponse()
                            {
                                Resultado = true,
                                Mensagem = new List<string> { "Já existe uma integração em andamento. Por favor, aguardar a finalização.", "" },
                                IndicaIntegracaoEmAndamento = true
                            };

                            regLog.AddTrace(GetType().Name, "Finalizando Integração com o Zenratix", response);
                            response.Trace = regLog.ReturnTrace();

                            return response;
                        }

                        // The flag is only written when the parameter exists, and indicadorMarcado
                        // records that this call set it.
                        if (parametros.ParametroExistente)
                        {
                            parametros.IndicaIntegracaoEmAdamento(true);
                            indicadorMarcado = true;
                        }

                        // IntegrarZenratix fills mensagemResumo through ref, and that summary
                        // becomes the second message entry.
                        manager.IntegrarZenratix(ref mensagemResumo, request);

                        response = new IntegracaoZenratixResponse()
                        {
                            Resultado = true,
                            Mensagem = new List<string> { "Integração realizada com sucesso!", mensagemResumo },
                            IndicaIntegracaoEmAndamento = false
                        };
                    }
                    catch (Exception e)
                    {
                        regLog.AddTrace(GetType().Name, "Exceção capturada", e);

                        // The inner message, or an empty string when there is none, keeps Mensagem
                        // at two entries as on the success path.
                        response = new IntegracaoZenratixResponse()
                        {
                            Resultado = false,
                            Mensagem = new List<string> { e.Message, e.InnerException == null ? "" : e.InnerException.Message },
                            IndicaIntegracaoEmAndamento = false
                        };
                    }
                }
            }
            finally
            {
                // Clears the flag only if this call set it, whether the run succeeded, failed or
                // returned early.
                if (indicadorMarcado && parametros.ParametroExistente)
                    parametros.IndicaIntegracaoEmAdamento(false);

                integracaoIniciada = false;
            }

            // Exceptions from the check, the flag update or IntegrarZenratix are turned into a
            // response by the inner catch. An exception from creating or disposing the manager
            // propagates after the finally block, so this line is not reached.
            regLog.AddTrace(GetType().Name, "Finalizando Integração com o Zenratix", response);
            response.Trace = regLog.ReturnTrace();

            return response;
        }

        /// <summary>
        /// This variant does not consult or set the in-progress flag, so it can run while a manual
        /// integration is marked as running.
        /// </summary>
        public IntegracaoZenratixResponse EnviaDadosIntegracaoZenratixAutomatizado(IntegraZenratixRequest request)
        {
            LogTrace regLog = new LogTrace();
            ParametrosUx parametros = new ParametrosUx();
            IntegracaoZenratixResponse response = null;
            string mensagemResumo = "";

            regLog.AddTrace(GetType().Name, "Iniciando Integração com o Zenratix", request);

            using (var manager = new RegrasIntegracaoZenratix(regLog, parametros))
            {
                try
                {
                    manager.IntegrarZenratix(ref mensagemResumo, request);

                    response = new IntegracaoZenratixResponse()
                    {
                        Resultado = true,
                        Mensagem = new List<string> { "Integração realizada com sucesso!", mensagemResumo },
                        IndicaIntegracaoEmAndamento = false
                    };
                }
                catch (Exception e)
                {
                    regLog.AddTrace(GetType().Name, "Exceção capturada", e);

                    response = new IntegracaoZenratixResponse()
                    {
                        Resultado = false,
                        Mensagem = new List<string> { e.Message, e.InnerException == null ? "" : e.InnerException.Message },
                        IndicaIntegracaoEmAndamento = false
                    };
                }
            }

            regLog.AddTrace(GetType().Name, "Finalizando Integração com o Zenratix", response);
            response.Trace = regLog.ReturnTrace();

            return response;
        }
    }
}
