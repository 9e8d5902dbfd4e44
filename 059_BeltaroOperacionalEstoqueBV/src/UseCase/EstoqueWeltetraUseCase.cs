using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using Beltaro.Operacional.Estoque.BV.Repository;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.Helper;
using Beltaro.Operacional.Estoque.BV.DomainApp;

namespace Beltaro.Operacional.Estoque.BV.UseCase {
    /// <summary>
    /// Use case for the brand's stock-change feed. Every public method reports failure through
    /// Success and ValidationSummary instead of throwing.
    /// </summary>
    public class EstoqueWeltetraUseCase : IEstoqueWeltetraUseCase {
        private IEstoqueWeltetraRepository _IEstoqueWeltetraRepository;
        /// <summary>
        /// Lazily creates the default repository unless one was assigned first.
        /// </summary>
        public IEstoqueWeltetraRepository EstoqueWeltetraRepository {
            get {
                if (_IEstoqueWeltetraRepository == null) {
                    _IEstoqueWeltetraRepository = new EstoqueWeltetraRepository();
                }
                return _IEstoqueWeltetraRepository;
            }
            set {
                _IEstoqueWeltetraRepository = value;
            }
        }

        /// <summary>
        /// Método para buscar registros de EstoqueWeltetra que não foram visualizados ainda pelo cliente
        /// </summary>
        /// <param name="request">parâmetros de entrada da consulta de estoque disponível</param>
        /// <returns>retorna a lista de estoque disponível gravados na tabela intermediária</returns>
        public EstoqueWeltetraListResponse ObterEstoqueWeltetra(EstoqueWeltetraRequest request) {
            EstoqueWeltetraListResponse result = new EstoqueWeltetraListResponse();
            bool requestError = false;

            try {
                #region Validar request obrigatórios
                bool requestParametrosObrigatoiros = false;
                // True only when every filter is null and paging is incomplete; the paging check
                // below rejects that case too.
                if (request?.Data?.IdBeltaro == null &&
                    request?.Data?.IdGpecon == null && request?.Data?.IdSku == null && request?.Data?.IdDeposito == null &&
                    request?.Data?.CodLoja == null &&
                    (request?.PageNumber == null || request?.PageSize == null)) {
                    requestParametrosObrigatoiros = true;
                }

                requestError = requestParametrosObrigatoiros;

                // Paging is mandatory: both values must be present and at least 1, whatever
                // filters are given. For example, PageNumber 0 is rejected.
                if ( request == null ||
                    request.PageNumber == null || request.PageNumber <= 0 ||
                    request.PageSize == null || request.PageSize <= 0 ) {
                    requestError = true;
                    result.Success = false;
                }
                #endregion

                if (!requestError) {
                    // Filters that are null are passed through unchanged, so the repository
                    // decides how a missing filter behaves.
                    List<EstoqueWeltetra> returnList = EstoqueWeltetraRepository.ObterEstoqueWeltetra(
                        request?.Data?.IdBeltaro,
                        request?.Data?.IdGpecon,
                        request?.Data?.IdSku,
                        request?.Data?.IdDeposito,
                        request?.Data?.CodLoja,
                        request.PageNumber,
                        request.PageSize
                        );
                    // The overall row count is read from the first row's TotalRecord; an empty
                    // page gives 0.
                    int totalSize = returnList.Select(x => x.TotalRecord).FirstOrDefault();

                    if (returnList != null) {
                        result = returnList.ToListResponse();
                        // TotalRecords is the number of rows on this page, while TotalSize is the
                        // count across all pages. For example, a 10-row page out of 57 gives 10
                        // and 57.
                        result.TotalRecords = returnList.Count;
                        result.PageNumber = request.PageNumber;
                        result.PageSize = request.PageSize;
                        result.TotalSize = totalSize;
                    }

                    #region Atualizar última data de requisição
                    // The last-request date is moved only on request and only for a positive
                    // IdBeltaro, and only after the page was read. An error in the read skips the
                    // update.
                    if (request != null && request.Data?.AtualizarDataHoraFinalConsulta == true && request.Data?.IdBeltaro > 0) {
                        EstoqueWeltetraRepository.AtualizarDataUltimaRequisicao(request.Data.IdBeltaro.Value, request?.Data?.DataHoraParaAtualizar);
                    } else if (request != null && request.Data?.AtualizarDataHoraFinalConsulta == true && !(request.Data?.IdBeltaro > 0)) {
                        // An update asked for without an IdBeltaro leaves the date unchanged but
                        // still returns the page with Success true, plus a warning.
                        result.ValidationSummary = HelperBase.Validation("Não é possível atualizar a última data de requisição sem informar o IdBeltaro.");
                    }
                    #endregion

                    result.Success = true;
                } else {
                    result.Success = false;
                    // Every rejected request gets this paging message, including the case where
                    // all filters are missing.
                    result.ValidationSummary = HelperBase.Validation("Atenção: Os parâmetros de paginação PageNumber e PageSize são obrigatórios e devem ser numéricos e maiores que zero.");
                }
            } catch (Exception ex) {
                result.Success = false;
                // Exceptions are turned into a failed response that carries the outer and, if
                // present, inner message.
                result.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "", "Houve um erro ao tentar recuperar os dados de Weltetra: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return result;
        }

        /// <summary>
        /// Método para atualizar a data de controle de Weltetra
        /// </summary>
        /// <param name="request">request com o ID Beltaro</param>
        /// <returns>retorna true caso a atualização tenha sucesso</returns>
        public EstoqueWeltetraGenericResponse<bool> AtualizarDataEstoqueWeltetra(EstoqueWeltetraRequest request) {
            var result = new EstoqueWeltetraGenericResponse<bool>();

            try {
                // Requires a positive IdBeltaro; zero, negative or null is answered with a
                // validation message and no repository call.
                if (request != null && request.Data?.IdBeltaro > 0) {
                    // DataHoraParaAtualizar may be null; the repository decides which date to
                    // store then.
                    this.EstoqueWeltetraRepository.AtualizarDataUltimaRequisicao(request.Data.IdBeltaro.Value, request?.Data?.DataHoraParaAtualizar);

                    result.Data = true;
                    result.Success = true;
                } else {
                    result.Data = false;
                    result.Success = false;
                    result.ValidationSummary = HelperBase.Validation("O IdBeltaro não foi informado.");
                }

            } catch (Exception ex) {
                result.Data = false;
                result.Success = false;
                result.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "", "Houve um erro ao tentar atualizar a data de controle do Weltetra: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return result;
        }

        /// <summary>
        /// Método para consultar a data de controle de Weltetra
        /// </summary>
        /// <param name="request">request com o ID Beltaro</param>
        /// <returns>retorna a data de controle registrada caso a consulta tenha sucesso</returns>
        public EstoqueWeltetraGenericResponse<DateTime?> ConsultarDataEstoqueWeltetra(EstoqueWeltetraRequest request) {
            var result = new EstoqueWeltetraGenericResponse<DateTime?>();

            try {
                // IdBeltaro is passed even when null or missing, so the repository defines the
                // result for those cases.
                result.Data = this.EstoqueWeltetraRepository.ObterDataUltimaRequisicao(request?.Data?.IdBeltaro);
                result.Success = true;
            } catch (Exception ex) {
                
                result.Success = false;
                result.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "", "Houve um erro ao tentar consultar a data de controle do Weltetra: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return result;
        }

        /// <summary>
        /// Método para forçar a recarga do controle de alterações do ESTOQUEDISPONIVEL do Weltetra
        /// </summary>
        /// <param name="request">request com o ID Beltaro</param>
        /// <returns>retorna true caso a carga tenha sucesso</returns>
        public EstoqueWeltetraGenericResponse<bool> ForcarCargaControleAlteracoes(EstoqueWeltetraRequest request) {
            var result = new EstoqueWeltetraGenericResponse<bool>();

            try {
                // All filters are forwarded as given; there is no validation here, so an empty
                // request reaches the repository unfiltered.
                EstoqueWeltetraRepository.CargaForcadaNoControleDeAlteracoes(request?.Data?.IdBeltaro, request?.Data?.IdGpecon, request?.Data?.IdSku, request?.Data?.IdDeposito, request?.Data?.CodLoja);

                result.Data = true;
                result.Success = true;
            } catch (Exception ex) {
                result.Data = false;
                result.Success = false;
                result.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "", "Houve um erro ao tentar forçar a carga do controle de alterações do Weltetra: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return result;
        }

        /// <summary>
        /// Método para limpar os registros do controle de alterações do ESTOQUEDISPONIVEL do Weltetra
        /// </summary>
        /// <param name="request">request com o ID Beltaro</param>
        /// <returns>retorna true caso a limpeza tenha sucesso</returns>
        public EstoqueWeltetraGenericResponse<bool> LimparControleAlteracoes(EstoqueWeltetraRequest request) {
            var result = new EstoqueWeltetraGenericResponse<bool>();

            try {
                // Same as the forced reload: filters go through unchecked, so how wide the
                // clearing is depends only on which values the caller set.
                EstoqueWeltetraRepository.LimparControleDeAlteracoes(request?.Data?.IdBeltaro, request?.Data?.IdGpecon, request?.Data?.IdSku, request?.Data?.IdDeposito, request?.Data?.CodLoja);

                result.Data = true;
                result.Success = true;
            } catch (Exception ex) {
                result.Data = false;
                result.Success = false;
                result.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "", "Houve um erro ao tentar limpar os registros do controle de alterações do Weltetra: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return result;
        }
    }
}
