/*
 * Reads parameter values in two ways: a list for a parameter id, and a single value for a
 * parameter title. The title path first calls TcsParametroAutorizacao on the authorization use
 * case to get the parameter id. It then asks the value repository for that id and the current
 * IdBeltaro. The collaborators and ids are created or fetched lazily and cached per instance.
 * IdBeltaro is taken from the Operacional connection, whereas ContextEvents reads it from the
 * Administrativo one. Every failure is returned inside the response rather than thrown.
 */
using Beltaro.Administrativo.BM.CrossCutting.Base;
using Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroAutorizacao;
using Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor;
using Beltaro.Administrativo.BM.DomainApp;
using Beltaro.Administrativo.BM.Helper;
using Beltaro.Administrativo.BM.Repository;
using Beltaro.Administrativo.BM.Repository.Contracts;
using Beltaro.Administrativo.BM.UseCase.Contracts;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#region Using
#endregion Using

namespace Beltaro.Administrativo.BM.UseCase
{
    /// <summary>
    /// Reads parameter values for the current IdBeltaro, resolving the parameter id by title first.
    /// </summary>
    public class TCSParametroValorUseCase : ITCSParametroValorUseCase
    {
        #region Métodos
        #region Properties
        ITCSParametroAutorizacaoUseCase _ITCSParametroAutorizacaoUseCase = null;

        /// <summary>
        /// Created on first read. The private setter lets code inside this class replace it with
        /// another ITCSParametroAutorizacaoUseCase implementation.
        /// </summary>
        private ITCSParametroAutorizacaoUseCase TCSParametroAutorizacaoUseCase
        {
            get
            {
                if (_ITCSParametroAutorizacaoUseCase == null)
                    _ITCSParametroAutorizacaoUseCase = new TCSParametroAutorizacaoUseCase();

                return _ITCSParametroAutorizacaoUseCase;
            }
            set
            {
                _ITCSParametroAutorizacaoUseCase = value;
            }
        }


        ITCSParametroValorRepository _IParametroValorRepository = null;

        /// <summary>
        /// Repositório para TBC_PARAMETRO_VALOR
        /// </summary>
        public ITCSParametroValorRepository ParametroValorRepository
        {
            // Created on first read and reused for the life of this instance.
            get
            {
                if (_IParametroValorRepository == null)
                    _IParametroValorRepository = new TCSParametroValorRepository();

                return _IParametroValorRepository;
            }
        }

        /// <summary>
        /// IdBeltaro no sistema BELTARO (administrador do sistema).
        /// </summary>
        private int _idBeltaro = 0;

        /// <summary>
        /// IdGepcon no sistema BELTARO (administrador do sistema).
        /// </summary>
        private int? _idGepcon = null;
        public int? IdGepcon
        {
            get
            {
                // Null and 0 both trigger a fetch, so an empty result is fetched again on the next
                // read.
                if (_idGepcon == null || _idGepcon == 0)
                    _idGepcon = UserServiceHelper.GetCurrentIdGpecon();

                return _idGepcon;
            }
        }

        /// <summary>
        /// IdBeltaro no sistema BELTARO (administrador do sistema).
        /// </summary>
        public int IdBeltaro
        {
            get
            {
                // .Value throws when no IdBeltaro is found. A found 0 is not cached and is fetched
                // again on each read.
                if (_idBeltaro == 0)
                    _idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;

                return _idBeltaro;
            }
        }
        #endregion Properties

        /// <summary>
        /// Lista os parametros da tabela TCS_Parametro_Valor
        /// </summary>
        /// <returns>TCSParametroValorListResponse</returns>
        public TCSParametroValorListResponse ListTcsParametroValor(long idParametro)
        {
            // Starts as an empty response; if the repository returns null it is returned with
            // Success never assigned.
            TCSParametroValorListResponse response = new TCSParametroValorListResponse();

            try
            {

                // IdBeltaro is resolved here, so a failure to find it lands in the catch below.
                List<TcsParametroValor> lista = ParametroValorRepository.ObterListaParametroValor(idParametro, IdBeltaro);

                // A non-null list, even an empty one, is replaced by the helper's response and
                // marked as successful.
                if (lista != null)
                {
                    response = TCSParametroValorHelper.TcsParametroValorToListResponse(lista);
                    response.Success = true;
                }
            }
            catch (Exception ex)
            {
                // This summary is written onto whichever response object is current: the initial
                // one, or the one built by the helper if the exception was raised after it was
                // created.
                response.ValidationSummary = HelperBase.Validation("Erro ao obter ListTcsParametroValor: " + ex.Message, "", "");
                response.Success = false;
            }

            return response;

        }

        /// <summary>
        /// Obter parametro
        /// </summary>
        /// <param name="tituloParametro"></param>
        /// <returns></returns>
        public TCSParametroValorResponse ObterParametroValorPorTituloParametro(string tituloParametro, int idTcsAplicativo)
        {
            TCSParametroValorResponse response = new TCSParametroValorResponse();

            try
            {
                // TcsParametroAutorizacao catches its own exceptions and reports them with Success
                // false, so a repository error there and a missing parameter both end in the else
                // branch below.
                TCSParametroAutorizacaoResponse parametroAutrz = this.TCSParametroAutorizacaoUseCase.TcsParametroAutorizacao(tituloParametro, idTcsAplicativo);

                if (parametroAutrz.Success)
                {
                    // The IdBeltaro property is read here, so an exception from it lands in the
                    // catch below, after the authorization lookup has already run.
                    TcsParametroValor parametroValor = ParametroValorRepository.ObterParametroValor(parametroAutrz.Data.IdParametro, IdBeltaro);

                    // A parameter with no value for this IdBeltaro leaves Success at its default
                    // and no summary.
                    if (parametroValor != null)
                    {
                        response.Data = TCSParametroValorHelper.ToSingleResponse(parametroValor);
                        response.Success = true;
                        // Set only on this success path; the other outcomes set their own summary
                        // or none.
                        response.ValidationSummary = HelperBase.Validation();
                    }
                }
                else
                {
                    response.Success = false;
                    // This message replaces whatever summary the authorization response carried,
                    // so the original error text from that lookup is not passed on.
                    response.ValidationSummary = HelperBase.Validation("Não foi possível localizar o parâmetro " + tituloParametro, "", "");
                }
            }

            catch (Exception ex)
            {
                response.Success = false;
                // Covers failures in the value repository, in the IdBeltaro lookup and in the
                // helper conversion.
                response.ValidationSummary = HelperBase.Validation("Erro em ObterParametroValorPorTituloParametro: " + ex.Message, "", "");

            }

            return response;
        }

        #endregion Métodos
    }
}
