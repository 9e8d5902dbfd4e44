/*
 * Looks up the notes related to a stock romaneio item held with third parties. It returns them
 * either as an unexecuted query bound to a caller's context or as a mapped list response. The
 * repository is created lazily unless one is assigned. The list method checks the id, queries,
 * maps the rows through NotaRelacionadaTerceiroProdutoHelper and marks success only when rows
 * exist.
 */
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Opl.Estoque.Consulta.BV.UseCase.Contracts;
using Beltaro.Opl.Estoque.Consulta.BV.DomainApp;
using Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts;
using Beltaro.Opl.Estoque.Consulta.BV.Repository;
using Beltaro.Data;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.Helper;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;

namespace Beltaro.Opl.Estoque.Consulta.BV.UseCase
{
    public class NotaRelacionadaPoderTerceiroUseCase : INotaRelacionadaPoderTerceiroUseCase
    {
        #region Repositories

        private INotaRelacionadaPoderTerceiroRepository _INotaRelacionadaPoderTerceiroRepository;
        public INotaRelacionadaPoderTerceiroRepository NotaRelacionadaPoderTerceiroRepository
        {
            get
            {
                if (_INotaRelacionadaPoderTerceiroRepository == null)
                {
                    _INotaRelacionadaPoderTerceiroRepository = new NotaRelacionadaPoderTerceiroRepository();
                }

                return _INotaRelacionadaPoderTerceiroRepository;
            }
            set { _INotaRelacionadaPoderTerceiroRepository = value; }
        }
        #endregion

        /// <summary>
        /// Returns the repository's query built on the caller's context without running it here.
        /// </summary>
        public IQueryable<StkRomaneioReferenciado> buscaNotaRelacionada(BeltaroOperacional context, long idStkRomaneioItem)
        {
            IQueryable<StkRomaneioReferenciado> notaRelacionada = NotaRelacionadaPoderTerceiroRepository.obterNotaRelacionadaPoderTerceiroProdutoQueryable(context, idStkRomaneioItem);
            return notaRelacionada;
        }

        public NotaRelacionadaPoderTerceiroSimpleListResponse buscaNotaRelacionadaPoderTerceiro(long idStkRomaneioItem)
        {
            NotaRelacionadaPoderTerceiroSimpleListResponse response = new NotaRelacionadaPoderTerceiroSimpleListResponse();

            // An id of zero or less fails at once with a message and no query.
            if (idStkRomaneioItem > 0)
            {
                try
                {
                    List<NotaRelacionadaPoderTerceiro> notaRelacionadaPoderTerceiroProdutoList = NotaRelacionadaPoderTerceiroRepository.obterNotaRelacionadaPoderTerceiroProduto(idStkRomaneioItem);

                    // The helper's result replaces the initial response, so if it returns null
                    // without throwing, the method returns null.
                    response = NotaRelacionadaTerceiroProdutoHelper.ToResponseData(notaRelacionadaPoderTerceiroProdutoList);

                    // When Data is empty, the helper's response is returned below as it came, with
                    // Success and ValidationSummary left untouched here.
                    if (response != null && response?.Data?.Count > 0)
                    {
                        response.Success = true;
                        response.ValidationSummary = HelperBase.Validation("Informações encontradas.");
                        // TotalRecords counts the entity list, not the mapped Data.
                        response.TotalRecords = notaRelacionadaPoderTerceiroProdutoList.Count();

                        return response;
                    }

                }
                catch (Exception e)
                {
                    // Errors are reported in the response with the exception text instead of being
                    // thrown. If the repository or helper threw, the response is still the empty
                    // one created above.
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Houve um erro ao pesquisar informações de nota relacionada a esse item. " + "Erro: " + e.ToString());
                }
            }
            else
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Não foram passados parametros para a pesquisa.");
            }

            return response;
        }

    }
}
