/*
 * Looks up a parameter authorization by title and application id and wraps the result in a
 * response, without ever throwing to the caller. The repository and the IdBeltaro and IdGepcon
 * values are fetched lazily on first read and then cached on the instance. A repository exception
 * becomes a ValidationSummary with Success false. When nothing is found, neither Data nor Success
 * is set.
 */
using Beltaro.Administrativo.BM.CrossCutting.Base;
using Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroAutorizacao;
using Beltaro.Administrativo.BM.DomainApp;
using Beltaro.Administrativo.BM.Helper;
using Beltaro.Administrativo.BM.Repository;
using Beltaro.Administrativo.BM.Repository.Contracts;
using Beltaro.Administrativo.BM.UseCase.Contracts;
using Beltaro.Business.Tools;
using System;

namespace Beltaro.Administrativo.BM.UseCase
{
    public class TCSParametroAutorizacaoUseCase : ITCSParametroAutorizacaoUseCase
    {
        #region Métodos
        #region Properties
        /// <summary>
        /// IdBeltaro no sistema BELTARO (administrador do sistema).
        /// </summary>
        private int _idBeltaro = 0;

        /// <summary>
        /// IdGepcon no sistema BELTARO (administrador do sistema).
        /// </summary>
        private int? _idGepcon = null;

        private int _idUsuario = 0;

        private Guid _uidUsuario;

        /// <summary>
        /// Created on first read of ParametroAutorizacaoRepository and then reused for the life of
        /// this instance.
        /// </summary>
        ITCSParametroAutorizacaoRepository _IParametroAutorizacaoRepository = null;

        /// <summary>
        /// Repositório para TCS_PARAMETRO_AUTORIZACAO
        /// </summary>
        public ITCSParametroAutorizacaoRepository ParametroAutorizacaoRepository
        {
            get
            {
                if (_IParametroAutorizacaoRepository == null)
                    _IParametroAutorizacaoRepository = new TCSParametroAutorizacaoRepository();

                return _IParametroAutorizacaoRepository;
            }
        }

        public int? IdGepcon
        {
            get
            {
                // Both null and 0 trigger a fetch, so a fetch that returns 0 or null is repeated
                // on the next read instead of being cached.
                if (_idGepcon == null || _idGepcon == 0)
                    _idGepcon = UserServiceHelper.GetCurrentIdGpecon();

                return _idGepcon;
            }
        }

        public int IdBeltaro
        {
            // Cached only once nonzero, so a current IdBeltaro of 0 is fetched again on every
            // read. The id is read for the Operacional connection.
            get
            {
                // .Value throws if no current IdBeltaro is found for the Operacional connection.
                if (_idBeltaro == 0)
                    _idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;

                return _idBeltaro;
            }
        }
        #endregion Properties

        /// <summary>
        /// Obtém a autorização do parâmetro pelo título e aplicativo.
        /// </summary>
        /// <param name="tituloParametro"></param>
        /// <param name="idTcsAplicativo"></param>
        /// <returns>TCSParametroAutorizacaoResponse</returns>
        public TCSParametroAutorizacaoResponse TcsParametroAutorizacao(string tituloParametro, int idTcsAplicativo)
        {
            TCSParametroAutorizacaoResponse response = new TCSParametroAutorizacaoResponse();

            try
            {
                // Lowercased with the current culture before the lookup, so "Habilita" and
                // "HABILITA" search for the same title. A null or empty title is passed on
                // unchanged.
                if (!string.IsNullOrEmpty(tituloParametro))
                    tituloParametro = tituloParametro.ToLower();

                var parametro = ParametroAutorizacaoRepository.ObterParametro(tituloParametro, idTcsAplicativo);

                // When no parameter is found, Success is not assigned and Data stays unset;
                // callers must check Success rather than expect an exception.
                if (parametro != null)
                {
                    response.Data = TCSParametroAutorizacaoHelper.ToSingleResponse(parametro);
                    response.Success = true;
                }
            }
            catch (Exception ex)
            {
                // The exception message is folded into the summary text, and the exception itself
                // is not rethrown.
                response.ValidationSummary = HelperBase.Validation("Erro ao obter TcsParametroAutorizacao: " + ex.Message, "", "");
                response.Success = false;
            }

            return response;
        }

        #endregion Métodos
    }
}
