/*
 * Fetches tax rules ("imposto regra") by description or by id from a repository created on first
 * use, and maps them to response objects through ImpostoRegraHelper. Two entry points look up
 * fixed rule descriptions used for ICMS-ST complementary invoices, one for outgoing and one for
 * incoming notes. Both delegate to ObterImpostoRegraPorDescricao and keep only the id and
 * description. Lookups report failure through Success and ValidationSummary instead of throwing. A
 * rule that is not found still counts as a success, with Data left null.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;
using System;
using Beltaro.Adm.NF.BV.UseCase.Contracts;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ImpostoRegraUseCase : IImpostoRegraUseCase
    {
        private IImpostoRegraRepository _IImpostoRegraRepository;
        /// <summary>
        /// Creates the repository on first access; each use case instance keeps its own repository.
        /// </summary>
        private IImpostoRegraRepository ImpostoRegraRepository
        {
            get
            {
                if (_IImpostoRegraRepository == null)
                    _IImpostoRegraRepository = new ImpostoRegraRepository();
                return _IImpostoRegraRepository;
            }
        }

        /// <summary>
        /// Returns only the id and description of the rule used for manual ICMS-ST complementary
        /// invoices.
        /// </summary>
        public ImpostoRegraSimpleResponse ObterImpostoRegraParaImpostoManual()
        {
            var response = new ImpostoRegraSimpleResponse();

            // The repository matches this text against the stored description, so any change to
            // the wording breaks the lookup.
            var descricaoRegra = "Regra automática para nota fiscal complementar ICMS-ST (não alterar)";

            var responseImpostoRegra = ObterImpostoRegraPorDescricao(descricaoRegra);

            // Data is filled only when the lookup succeeded and found a rule; otherwise it stays
            // null.
            if (responseImpostoRegra.Success)
                if (responseImpostoRegra.Data != null) {
                    response.Data = new ImpostoRegraSimpleResponseData()
                    {
                        DescImpostoRegra = responseImpostoRegra.Data.DescImpostoRegra,
                        IdImpostoRegra = responseImpostoRegra.Data.IdImpostoRegra
                    };
                }

            // The inner status and messages are passed through, so a missing rule gives Success
            // true with no Data.
            response.Success = responseImpostoRegra.Success;
            response.ValidationSummary = responseImpostoRegra?.ValidationSummary;

            return response;
        }

        /// <summary>
        /// Same flow as ObterImpostoRegraParaImpostoManual, but for the incoming-invoice variant of
        /// the rule.
        /// </summary>
        public ImpostoRegraSimpleResponse ObterImpostoRegraParaImpostoManualEntrada()
        {
            var response = new ImpostoRegraSimpleResponse();
            var descricaoRegra = "Regra automática para nota fiscal complementar de entrada ICMS-ST (não alterar)";

            var responseImpostoRegra = ObterImpostoRegraPorDescricao(descricaoRegra);

            if (responseImpostoRegra.Success)
                if (responseImpostoRegra.Data != null)
                {
                    response.Data = new ImpostoRegraSimpleResponseData()
                    {
                        DescImpostoRegra = responseImpostoRegra.Data.DescImpostoRegra,
                        IdImpostoRegra = responseImpostoRegra.Data.IdImpostoRegra
                    };
                }

            response.Success = responseImpostoRegra.Success;
            response.ValidationSummary = responseImpostoRegra?.ValidationSummary;

            return response;
        }

        /// <summary>
        /// An empty or null description fails validation. A description with no matching rule
        /// returns Success true and Data null. Exceptions become a failed response that includes
        /// the exception message.
        /// </summary>
        public ImpostoRegraResponse ObterImpostoRegraPorDescricao(string descricao)
        {
            var response = new ImpostoRegraResponse();
            try
            {
                if (!string.IsNullOrEmpty(descricao))
                {
                    var imposto = ImpostoRegraRepository.ObterImpostoRegraPorDescricao(descricao);

                    if (imposto != null)
                    {
                        response.Data = ImpostoRegraHelper.ToSingleResponse(imposto);
                    }
                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Preencha o parâmetro descrição corretamente!");
                }
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro hein ObterImpostoRegraPorDescricao: " + ex.Message);
                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Only positive ids reach the repository; zero or negative ids return a failed response
        /// with a validation message.
        /// </summary>
        public ImpostoRegraResponse ObterImpostoRegraPorId(long idImpostoRegra)
        {
            var response = new ImpostoRegraResponse();
            try
            {
                if (idImpostoRegra > 0)
                {
                    var imposto = ImpostoRegraRepository.ObterImpostoRegraPorId(idImpostoRegra);

                    if (imposto != null)
                    {
                        response.Data = ImpostoRegraHelper.ToSingleResponse(imposto);
                    }
                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("Preencha o parâmetro idImpostoRegra corretamente!");
                }
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro em ObterImpostoRegraPorId " + ex.Message);
                response.Success = false;
            }

            return response;
        }
    }
}
