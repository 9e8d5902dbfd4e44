using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper;
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroAutorizacao;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroValor;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data;
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.UseCase
{
    /// <summary>
    /// Implementa a interface da aplicação para o caso de uso
    /// </summary>
    public class TCSParametroValorUseCase : ITCSParametroValorUseCase
    {
        /// <summary>
        /// Interface para consumo do caso de uso TCSParametroAutorizacaoUseCase
        /// </summary>
        private ITCSParametroAutorizacaoUseCase _ITCSParametroAutorizacaoUseCase;
        /// <summary>
        /// The value lookup depends on this use case to turn a title into an id. It is built on
        /// first use unless injected.
        /// </summary>
        private ITCSParametroAutorizacaoUseCase TCSParametroAutorizacaoUseCase
        {
            get
            {
                if (_ITCSParametroAutorizacaoUseCase == null)
                    _ITCSParametroAutorizacaoUseCase = new TCSParametroAutorizacaoUseCase();
                return _ITCSParametroAutorizacaoUseCase;
            }
            set { _ITCSParametroAutorizacaoUseCase = value; }
        }

        /// <summary>
        /// Repositorio para leitura dos dado da tabela TCS_PARÂMETRO_VALOR
        /// </summary>
        private ITCSParametroValorRepository _ITCSParametroValorRepository;
        /// <summary>
        /// Built on first use unless one was injected through the setter.
        /// </summary>
        private ITCSParametroValorRepository TCSParametroValorRepository
        {
            get
            {
                if (_ITCSParametroValorRepository == null)
                    _ITCSParametroValorRepository = new TCSParametroValorRepository();
                return _ITCSParametroValorRepository;
            }
            set { _ITCSParametroValorRepository = value; }
        }

        /// <summary>
        /// Metodo responsavel pela leitura dos parametros na procedure TCSPConsultaComplSistema
        /// </summary>
        /// <param name="idParametro">id do parametro</param>
        /// <param name="idBeltaro">id do beltaro de seleção</param>
        /// <returns></returns>
        public string GetValorParametro(long? idParametro, int idBeltaro)
        {
            // Any error is passed on to the caller after the repository is released, so it is never
            // returned in place of the parameter value.
            try
            {
                // The finally block still runs after this return, so the repository is released on
                // the success path as well.
                return TCSParametroValorRepository.GetValorParametro(idParametro, idBeltaro);
            }
            finally
            {
                TCSParametroValorRepository.Dispose();
            }
        }

        /// <summary>
        /// Método responsável por selecionar os parâmetros
        /// </summary>
        /// <param name="tituloParametro">Título do parâmetro</param>
        /// <param name="idTcsAplicativo">ID do aplicativo da tabela TCS_APLICATIVO</param>
        /// <returns>Retorna os parâmetros</returns>
        public TCSParametroValorResponse SelecionarTCSParametroValorPorTituloParametro(string tituloParametro, int idTcsAplicativo)
        {
            TCSParametroValorResponse resultado = new TCSParametroValorResponse();

            try
            {
                // Two steps: first the title and application are turned into an id, then the value
                // is read for that id. The first step releases its own repository.
                TCSParametroAutorizacaoResponse idParametro = this.TCSParametroAutorizacaoUseCase.SelecionarTCSParametroAutorizacaoPorTituloParametro(tituloParametro, idTcsAplicativo);
                // A failed lookup also covers an id of zero or below, because the authorization
                // use case leaves Sucesso false in those cases.
                if (idParametro.Sucesso)
                {
                    var retorno = TCSParametroValorRepository.SelecionarTCSParametroValorPorIDParametro(idParametro.Data.IdParametro);
                    // If the id was found but no value exists, Sucesso stays false and
                    // ValidationSummary is not set.
                    if (retorno != null)
                    {
                        resultado.Data = TCSParametroValorHelper.ToSingleResponse(retorno);
                        resultado.Sucesso = true;
                        resultado.ValidationSummary = HelperBase.Validation();
                    }
                }
                else
                {
                    resultado.Sucesso = false;
                    resultado.ValidationSummary = HelperBase.Validation(errorMessage: "Não foi possível localizar o parâmetro " + tituloParametro);
                }
            }
            catch (Exception e)
            {
                resultado.Sucesso = false;
                resultado.ValidationSummary = HelperBase.Validation(errorMessage: "Erro em SelecionarTCSParametroValorPorIDParametro: " + e.Message);
            }
            finally
            {
                TCSParametroValorRepository.Dispose();
            }

            return resultado;
        }


        /// <summary>
        /// Método que seleciona o valor da descoberta dos parametros informados
        /// </summary>
        /// <param name="idParametro">IDparametro - [TCS_PARAMETRO_AUTORIZACAO] - Beltaro_CRM.dbo</param>
        /// <returns>ParametroResponse</returns>
        public TCSParametroValorResponse SelecionarTCSParametroValorPorIDParametro(long idParametro)
        {
            // The value is read for the company of the current user, not for an id passed in.
            TCSParametroValorResponse resultado = new TCSParametroValorResponse();

            try
            {
                // .Value throws when the current user has no company id. The catch below reports
                // that as a failure.
                var codigoBeltaro = UserServiceHelper.GetCurrentIdGpecon().Value;
                    
                var response = TCSParametroValorRepository.SelecionarTCSParametroValorPorIDParametro(idParametro, codigoBeltaro);

                if (response != null)
                {
                    resultado.Data = TCSParametroValorHelper.ToSingleResponse(response);
                    resultado.Sucesso = true;
                    resultado.ValidationSummary = HelperBase.Validation();
                }
            }
            catch (Exception e)
            {
                resultado.Sucesso = false;
                resultado.ValidationSummary = HelperBase.Validation(errorMessage: "Erro em SelecionarTCSParametroValorPorIDParametro: " + e.Message);
            }
            finally
            {
                TCSParametroValorRepository.Dispose();
            }

            return resultado;
        }

        /// <summary>
        /// Método responsável por fazer a listagem dos parâmetros ativos da tabela do TCSParametroValor
        /// </summary>
        /// <param name="idParametro">IDparametro - [TCS_PARAMETRO_AUTORIZAÇÃO] - Beltaro_CRM.dbo</param>
        /// <returns>Retorna uma lista de códigos do parâmetro</returns>
        public TCSParametroValorListResponse SelecionarTCSParametroValorPorIDParametro(List<long> idParametro, int? idBeltaro = null)
        {
            // If idBeltaro is null, it is passed to the repository as null.
            TCSParametroValorListResponse resultado = new TCSParametroValorListResponse();
            try
            {
                var response = TCSParametroValorRepository.SelecionarTCSParametroValorPorIDParametro(idParametro, idBeltaro);

                if (response != null)
                {
                    // The helper replaces the response object, so Sucesso and the summary are set
                    // on the new instance.
                    resultado = TCSParametroValorHelper.TCSParametroValorListResponse(response);
                    resultado.Sucesso = true;
                    resultado.ValidationSummary = HelperBase.Validation();
                }
            }
            catch (Exception e)
            {
                resultado.Sucesso = false;
                resultado.ValidationSummary = HelperBase.Validation(errorMessage: "Erro em SelecionarTCSParametroValorPorIDParametro: " + e.Message);
            }
            finally
            {
                TCSParametroValorRepository.Dispose();
            }

            return resultado;
        }

        /// <summary>
        /// Método responsável em selecionar os valores da tabela TCSParametroValor
        /// </summary>
        /// <param name="nomeParametro">nomeParametro</param>
        /// <param name="databasePortal">databasePortal</param>
        /// <param name="tcsAplicativo">tcsAplicativo</param>
        /// <param name="idBeltaro">idBeltaro</param>
        /// <returns>Retorna o valor do parametro desejado</returns>
        public string ValorParametro(string nomeParametro, string databasePortal, int tcsAplicativo, int idBeltaro)
        {
            // Same contract as GetValorParametro: an error is passed on to the caller instead of
            // being returned as the value.
            try
            {
                // The finally block still releases the repository after this return.
                return TCSParametroValorRepository.ValorParametro(nomeParametro, databasePortal, tcsAplicativo, idBeltaro);
            }
            finally
            {
                TCSParametroValorRepository.Dispose();
            } 
        }
    }
}
