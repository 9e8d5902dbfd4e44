/*
 * Looks up authorization-parameter ids by title and application id through one lazily built
 * repository, for either a single title or a list of titles. Each method wraps the ids in
 * TCSParametroAutorizacao objects and hands them to TCSParametroAutorizacaoHelper to build the
 * response. Errors become a failed response holding the exception message, and the repository is
 * disposed in finally after every call. TCSParametroValorUseCase consumes the single-title method
 * and reads Data.IdParametro only after Sucesso is true.
 */
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper;
using Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroAutorizacao;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities;
using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces;
using Beltaro.Operacional.Loja.Caixa.BV.Infrastructure.Data;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.UseCase
{
    /// <summary>
    /// Implementa a interface da aplicação para o caso de uso
    /// </summary>
    public class TCSParametroAutorizacaoUseCase : ITCSParametroAutorizacaoUseCase
    {
        /// <summary>
        /// Repositorio para leitura dos dado da tabela TCS_PARÂMETRO_AUTORIZAÇÃO
        /// </summary>
        private ITCSParametroAutorizacaoRepository _ITCSParametroAutorizacaoRepository;
        /// <summary>
        /// The first read creates a TCSParametroAutorizacaoRepository unless one was set. Dispose
        /// does not reset the field, so later reads return the disposed instance.
        /// </summary>
        private ITCSParametroAutorizacaoRepository TCSParametroAutorizacaoRepository
        {
            get
            {
                if (_ITCSParametroAutorizacaoRepository == null)
                    _ITCSParametroAutorizacaoRepository = new TCSParametroAutorizacaoRepository();
                return _ITCSParametroAutorizacaoRepository;
            }
            set { _ITCSParametroAutorizacaoRepository = value; }
        }
        /// <summary>
        /// Metodo responsavel por selecionar o ID do parametro na TCS_PARÂMETRO_AUTORIZAÇÃO
        /// </summary>
        /// <param name="tituloParametro">Nome do Parametro</param>
        /// <param name="aplicativoId">ID do Aplicativo</param>
        /// <returns>Retona o ID do Parametro</returns>
        public TCSParametroAutorizacaoResponse SelecionarTCSParametroAutorizacaoPorTituloParametro(string tituloParametro, int aplicativoId)
        {
            TCSParametroAutorizacaoResponse resultado = new TCSParametroAutorizacaoResponse();
            try
            {
                long tituloParametroAutorizacaoTemp = TCSParametroAutorizacaoRepository.SelecionarTCSParametroAutorizacaoPorTituloParametro(tituloParametro, aplicativoId);
                // Only a positive id counts as found. An id of 0 or a negative value leaves the
                // response as constructed, with Data and ValidationSummary unset and no failure
                // message.
                if (tituloParametroAutorizacaoTemp > 0)
                {
                    // Only IdParametro is filled on the entity handed to the helper.
                    resultado.Data = TCSParametroAutorizacaoHelper.ToSingleResponse(new TCSParametroAutorizacao { IdParametro = tituloParametroAutorizacaoTemp });
                    resultado.Sucesso = true;
                }
            }
            catch (Exception e)
            {
                // This positional string binds to errorMessage in HelperBase.Validation, giving
                // one error entry.
                resultado.ValidationSummary = HelperBase.Validation("Erro: " + e.Message + ", TCSParametroAutorizacaoUseCase => SelecionarTCSParametroAutorizacaoPorTituloParametro");
                resultado.Sucesso = false;
            }
            finally
            {
                TCSParametroAutorizacaoRepository.Dispose();
            }
            return resultado;
        }



        /// <summary>
        /// Retorna uma lista de IDs de parametros na TCS_PARÂMETRO_AUTORIZAÇÃO
        /// </summary>
        /// <param name="tituloParametro">Lista com os nomes dos parametros desejados</param>
        /// <param name="aplicativoId">Aplicativo desejado</param>
        /// <returns>Lista com os IDs dos parametros desejados</returns>
        public TCSParametroAutorizacaoListResponse SelecionarTCSParametroAutorizacaoPorTituloParametro(List<string> tituloParametro, int aplicativoId)
        {
            TCSParametroAutorizacaoListResponse resultado = new TCSParametroAutorizacaoListResponse();
            List<TCSParametroAutorizacao> parametros = new List<TCSParametroAutorizacao>();
            List<long> idsParametro;
            
            try
            {
                // This overload takes a List<string>; the repository returns the matching ids as a
                // list, or null.
                idsParametro = this.TCSParametroAutorizacaoRepository.SelecionarTCSParametroAutorizacaoPorTituloParametro(tituloParametro, aplicativoId);
                if (idsParametro != null)
                {
                    // Each id becomes its own TCSParametroAutorizacao, so order and duplicates are
                    // kept. An empty list still reaches the helper and is reported as success.
                    idsParametro.ForEach(x => parametros.Add(new TCSParametroAutorizacao { IdParametro = x }));

                    // The helper's return replaces resultado entirely, so Sucesso has to be set
                    // after this line, not before.
                    resultado = TCSParametroAutorizacaoHelper.TCSParametroAutorizacaoListResponse(parametros);
                    resultado.Sucesso = true;
                }
            }
            catch (Exception e)
            {
                resultado.ValidationSummary = HelperBase.Validation("Erro: " + e.Message + ", TCSParametroAutorizacaoUseCase => SelecionarTCSParametroAutorizacaoPorTituloParametro");
                resultado.Sucesso = false;
            }
            finally
            {
                TCSParametroAutorizacaoRepository.Dispose();
            }

            return resultado;
        }
    }
}
