/*
 * Wraps finalidade operation lookups from a lazily created repository into response objects that
 * carry a Success flag. Both lookups skip the query for empty or non-positive input and do not set
 * Success to true in that case. Exceptions are caught and turned into Success false.
 * DisposeRepository releases the repository, and the next property access creates a new one.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class OperacaoFinalidadeUseCase : IOperacaoFinalidadeUseCase
    {
        private IOperacaoFinalidadeRepository _operacaoFinalidadeRepository;
        public IOperacaoFinalidadeRepository OperacaoFinalidadeRepository
        {
            get
            {
                // The repository is created on first access. After DisposeRepository clears the
                // field, the next access builds a fresh instance.
                if (_operacaoFinalidadeRepository == null)
                    _operacaoFinalidadeRepository = new OperacaoFinalidadeRepository();

                return _operacaoFinalidadeRepository;
            }
        }

        /// <summary>
        /// Obtém as operações de finalidade por identificação
        /// </summary>
        /// <param name="operacaoFinalidade">Opreções de finalidade a ser pesquisada</param>
        /// <returns>Retornar lista de operação de finalidade os que forem encontrados os codigos informados</returns>
        public OperacaoFinalidadeListResponse ObterOperacaoFinalidadePorId(List<int> operacaoFinalidade)
        {

            var response = new OperacaoFinalidadeListResponse();
            try
            {
                // A null or empty list skips the query, and Success is never set to true for it.
                if (operacaoFinalidade != null && operacaoFinalidade.Count > 0)
                {
                    List<LCF_OPERACAO_FINALIDADE> listOperacaoFinalidade = OperacaoFinalidadeRepository.ObterOperacaoFinalidadePorId(operacaoFinalidade);

                    if (listOperacaoFinalidade != null)
                    {
                        // This replaces the whole response object, so Success has to be assigned
                        // afterwards or it would be lost.
                        response = OperacaoFinalidadeHelper.ToListResponse(listOperacaoFinalidade);
                    }

                    // Success is true even when the repository returned null, so an empty result
                    // with Success true means nothing was found.
                    response.Success = true;
                }

            }
            catch (Exception e)
            {
                response.Success = false;
                var validacaoInterna = HelperBase.ValidationInternal("Houve um erro em ObterOperacaoFinalidadePorId", e.Message);
            }
            return response;
        }

        /// <summary>
        /// Obtém uma unica operação de finalidade por identificação
        /// </summary>
        /// <param name="idOperacaoFinalidade">ID operação de finalidade</param>
        /// <returns>Retornar OperacaoFinalidadeResponse com o registro caso seja encontrado id de operaçao de finalidade, caso contrário retorna registro vazio.</returns>
        public OperacaoFinalidadeResponse ObterOperacaoFinalidadePorId(int idOperacaoFinalidade)
        {

            var response = new OperacaoFinalidadeResponse();
            try
            {
                // For example, an id of 0 or -5 skips the query and leaves Success unset.
                if (idOperacaoFinalidade > 0)
                {
                    LCF_OPERACAO_FINALIDADE operacaoFinalidade = OperacaoFinalidadeRepository.ObterOperacaoFinalidadePorId(idOperacaoFinalidade);

                    if (operacaoFinalidade != null)
                    {
                        response.Data = OperacaoFinalidadeHelper.ToSingleResponse(operacaoFinalidade);
                    }
                    // Success is true whether or not a record was found. When nothing was found,
                    // Data simply stays unassigned.
                    response.Success = true;
                }

            }
            catch (Exception e)
            {
                response.Success = false;
                var validacaoInterna = HelperBase.ValidationInternal("Houve um erro em ObterOperacaoFinalidadePorId", e.Message);
            }
            return response;
        }

        /// <summary>
        /// When no repository was ever created, or it does not implement IRepositoryBase, the
        /// null-conditional call does nothing.
        /// </summary>
        public void DisposeRepository()
        {
            (_operacaoFinalidadeRepository as IRepositoryBase)?.DbContextDispose();
            // Clearing the field makes the lazy property build a new repository on next use,
            // instead of reusing a disposed context.
            _operacaoFinalidadeRepository = null;
        }
    }
}
