/*
 * Looks up a fiscal model by its code through _modeloFiscalRepository and maps the result with
 * ModeloFiscalHelper into a ModeloFiscalResponse, turning exceptions into a validation message.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using System;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ModeloFiscalUseCase : IModeloFiscalUseCase
    {
        private readonly IModeloFiscalRepository _modeloFiscalUseCase;

        public IModeloFiscalRepository _modeloFiscalRepository { get; }

        /// <summary>
        /// An empty or null code returns the response without setting Success and without a
        /// message. A code with no match gives Success true with no Data.
        /// </summary>
        public ModeloFiscalResponse ObterModeloFiscalPorCodModeloFiscal(string codModeloFiscal)
        {
            var response = new ModeloFiscalResponse();

            try
            {
                if (!string.IsNullOrEmpty(codModeloFiscal))
                {
                    var modeloFiscal = _modeloFiscalRepository.ObterModeloFiscalPorCodModeloFiscal(codModeloFiscal);

                    if (modeloFiscal != null)
                        response.Data = ModeloFiscalHelper.ToSingleResponse(modeloFiscal);

                    response.Success = true;
                }
            }
            catch (Exception e)
            {
                response.Success = false;
                // This overload receives the fixed text and the exception message as separate
                // arguments.
                response.ValidationSummary = HelperBase.Validation("Erro ao obter o modelo fiscal.", e.Message);
            }

            return response;
        }
    }
}
