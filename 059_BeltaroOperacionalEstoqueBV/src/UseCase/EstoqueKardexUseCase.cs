/*
 * Wraps the kardex repository in operations that each return a response object with a Success flag
 * and a validation summary instead of throwing. ObterEstoqueKardex gates the paged query on its
 * filters and can, after a successful read, also stamp the last-request date for an IdBeltaro.
 * AtualizarDataEstoqueKardex and ConsultarDataEstoqueKardex write and read that date on their own.
 * The last two operations force-load or clear change-control records for the same five filters.
 * Every operation reaches the database through one lazily created repository property and turns
 * any exception into a validation message.
 */
using System;
using System.Collections.Generic;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.Repository;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using Beltaro.Operacional.Estoque.BV.Helper;

namespace Beltaro.Operacional.Estoque.BV.UseCase
{
    public class EstoqueKardexUseCase : IEstoqueKardexUseCase
    {
        #region "Encapsulamentos"
        /// <summary>
        /// Backing field for the repository; it stays null until the property is first read or
        /// explicitly assigned.
        /// </summary>
        private IEstoqueKardexRepository _IEstoqueKardexRepository;
        public IEstoqueKardexRepository EstoqueKardexRepository
        {
            get
            {
                // The default repository is built on first read, so a repository assigned through
                // the setter before any call is used instead; assigning null makes the next read
                // build a new default.
                if (_IEstoqueKardexRepository == null)
                {
                    _IEstoqueKardexRepository = new EstoqueKardexRepository();
                }
                return _IEstoqueKardexRepository;
            }
            set
            {
                _IEstoqueKardexRepository = value;
            }
        }
        #endregion

        #region "Metodos"


        /// <summary>
        /// Consultar Estoque Kardex
        /// </summary>
        public EstoqueKardexListResponse ObterEstoqueKardex(EstoqueKardexRequest request)
        {
            EstoqueKardexListResponse response = new EstoqueKardexListResponse();

            try
            {
                //buscar os kardex segurando o número da página e o tamanho desta      

                if ((request != null && request.Data != null && (request.Data.IdBeltaro != null || request.Data.IdGpecon != null || request.Data.IdSku != null || request.Data.IdDeposito != null || request.Data.CodLoja != null)) ||
                    (request?.PageNumber != null && request?.PageSize != null))
                {

                    // Reached only when Data holds at least one of the five filters or both paging
                    // values are set. For example, Data with only CodLoja passes without paging,
                    // while an empty Data with only PageNumber goes to the else branch. A null
                    // request fails both tests, so request is never null past this point, and
                    // every filter and paging value, null or not, goes to the repository
                    // unchanged.
                    List<DomainApp.EstoqueKardex> listaKardex =
                        this.EstoqueKardexRepository.ObterEstoqueKardex(request?.Data?.IdBeltaro, request?.Data?.IdGpecon, request?.Data?.IdSku, request?.Data?.IdDeposito,
                        request?.Data?.CodLoja, request?.PageNumber, request?.PageSize);

                    // A null list leaves the response as it was created, and it is still marked as
                    // a success below.
                    if(listaKardex != null)
                    {
                        response = EstoqueKardexHelper.ToListResponse(listaKardex);

                        // TotalRecords is the number of rows in the returned list, so a full page
                        // with PageSize 20 gives 20; the paging values are echoed back from the
                        // request.
                        response.TotalRecords = listaKardex.Count;
                        response.PageNumber = request.PageNumber;
                        response.PageSize = request.PageSize;
                    }
                    response.Success = true;


                    // The last-query date is updated only after a successful read, and only when
                    // it was asked for and IdBeltaro is positive. A null IdBeltaro fails the "> 0"
                    // test.
                    if (request?.Data?.AtualizarDataHoraFinalConsulta == true && request?.Data?.IdBeltaro > 0)
                    {
                        // The cast cannot fail because the test above rules out a null IdBeltaro.
                        this.EstoqueKardexRepository.AtualizarDataUltimaRequisicao((int)request.Data.IdBeltaro, request?.Data?.DataHoraParaAtualizar);
                    }
                    else
                    {
                        // When the update was asked for without a valid IdBeltaro, the query still
                        // succeeds, but a validation message is attached.
                        if (request?.Data?.AtualizarDataHoraFinalConsulta == true && !(request?.Data?.IdBeltaro > 0))
                        {
                            response.ValidationSummary = HelperBase.Validation("Não é possível atualizar a última data de requisição sem informar o IdBeltaro.");
                        }
                    }


                }
                else
                {
                    // Rejected before the repository is called, so nothing is read or updated.
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Atenção: está sendo feita uma consulta sem filtros no objeto DATA. Os parâmetros de paginação PageNumber e PageSize são obrigatórios nessas condições.");
                }

            }
            catch (Exception ex)
            {
                // An exception thrown by the date update after a successful read also lands here:
                // Success becomes false, while the list already mapped into the response stays in
                // place.
                response.Success = false;
                // The message joins the exception text with the inner exception's text, using an
                // empty string when there is no inner exception.
                response.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "",
                    "Houve um erro ao tentar recuperar os dados de kardex: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return response;

        }


        /// <summary>
        /// Atualizar a data da última requisição do Kardex.
        /// </summary>
        public EstoqueKardexGenericResponse<bool> AtualizarDataEstoqueKardex(EstoqueKardexRequest request)
        {
            EstoqueKardexGenericResponse<bool> response = new EstoqueKardexGenericResponse<bool>();

            try
            {
                // A null request, null Data or null IdBeltaro all compare false here and fall into
                // the validation branch.
                if (request?.Data?.IdBeltaro > 0)
                {
                    // No read happens first. DataHoraParaAtualizar is passed even when null, and
                    // what a null date means is left to the repository.
                    this.EstoqueKardexRepository.AtualizarDataUltimaRequisicao((int)request.Data.IdBeltaro, request?.Data?.DataHoraParaAtualizar);
                    // Data true only means the repository call returned without throwing.
                    response.Data = true;
                    response.Success = true;
                }
                else
                {
                    response.Data = false;
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("O IdBeltaro não foi informado.");
                }


            }
            catch (Exception ex)
            {
                // Same error shape as the query method, with Data forced to false.
                response.Data = false;
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "",
                    "Houve um erro ao tentar atualizar a data de controle do kardex: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return response;

        }


        /// <summary>
        /// Consultar a data da última requisição do Kardex.
        /// </summary>
        public EstoqueKardexGenericResponse<DateTime?> ConsultarDataEstoqueKardex(EstoqueKardexRequest request)
        {
            EstoqueKardexGenericResponse<DateTime?> response = new EstoqueKardexGenericResponse<DateTime?>();

            try
            {
                // No validation is done here. A null IdBeltaro is passed straight to the
                // repository, and whatever it returns becomes Data.
                response.Data = this.EstoqueKardexRepository.ObterDataUltimaRequisicao(request?.Data?.IdBeltaro);
                // Success is true even when the repository returns null for the date, so a missing
                // date is not reported as a failure.
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "",
                    "Houve um erro ao tentar consultar a data de controle do kardex: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return response;

        }


        /// <summary>
        /// Força a carga do controle de alterações do kardex
        /// </summary>
        public EstoqueKardexGenericResponse<bool> ForcarCargaControleAlteracoes(EstoqueKardexRequest request)
        {
            EstoqueKardexGenericResponse<bool> response = new EstoqueKardexGenericResponse<bool>();

            try
            { 
                // No filter is checked here: all five values go to the repository as given, even
                // when every one is null.
                this.EstoqueKardexRepository.CargaForcadaNoControleDeAlteracoes(request?.Data?.IdBeltaro, request?.Data?.IdGpecon,
                        request?.Data?.IdSku, request?.Data?.IdDeposito, request?.Data?.CodLoja);
                // Data and Success are set only after the repository call returns without
                // throwing.
                response.Data = true;
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Data = false;
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "", 
                    "Houve um erro ao tentar forçar a carga do controle de alterações do kardex: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return response;

        }


        /// <summary>
        /// Limpa os registros do controle de alterações do kardex
        /// </summary>
        public EstoqueKardexGenericResponse<bool> LimparControleAlteracoes(EstoqueKardexRequest request)
        {
            EstoqueKardexGenericResponse<bool> response = new EstoqueKardexGenericResponse<bool>();

            try
            {
                // Same filter handling as the forced load: nothing is validated and null filters
                // are passed through.
                this.EstoqueKardexRepository.LimparControleDeAlteracoes(request?.Data?.IdBeltaro, request?.Data?.IdGpecon,
                        request?.Data?.IdSku, request?.Data?.IdDeposito, request?.Data?.CodLoja);
                response.Data = true;
                response.Success = true;
            }
            catch (Exception ex)
            {
                // Failure mirrors the other operations, setting Data false alongside Success
                // false.
                response.Data = false;
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation(HelperBase.FieldErrorDatas("", "", 
                    "Houve um erro ao tentar limpar os registros do controle de alterações do kardex: " + ex.Message, ex.InnerException?.Message ?? ""));
            }

            return response;

        }


        #endregion
    }
}
