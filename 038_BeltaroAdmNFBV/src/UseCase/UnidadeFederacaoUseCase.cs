/*
 * Looks up a GEO_UNIDADE_FEDERACAO record, by codUfIbge or by idUf, and wraps the result in
 * UnidadeFederacaoResponse. Both methods follow the same path: ask the repository, convert a found
 * record with UnidadeFederacaoHelper.ToSingleResponse, then set Success. An exception becomes a
 * ValidationSummary entry with Success false instead of propagating.
 */
using System;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class UnidadeFederacaoUseCase : IUnidadeFederacaoUseCase
    {
        IUnidadeFederacaoRepository _IUnidadeFederacaoRepository;
        /// <summary>
        /// The repository is created on first access and then kept, so both lookups on one instance
        /// share the same object. Creation is not synchronized between threads.
        /// </summary>
        public IUnidadeFederacaoRepository UnidadeFederacaoRepository
        {
            get
            {
                if (_IUnidadeFederacaoRepository == null) _IUnidadeFederacaoRepository = new UnidadeFederacaoRepository();
                return _IUnidadeFederacaoRepository;
            }
        }

        public UnidadeFederacaoResponse ObterUnidadeFederacaoPorCodUfIbge(string codUfIbge)
        {
            UnidadeFederacaoResponse response = new UnidadeFederacaoResponse();

            try
            {
                var resultUf = UnidadeFederacaoRepository.ObterUnidadeFederacaoPorCodUfIbge(codUfIbge);

                // Not finding a record is not an error: Data stays unset while Success is true, so
                // callers must check Data.
                if (resultUf != null)
                {
                    response.Data = UnidadeFederacaoHelper.ToSingleResponse(resultUf);
                }

                response.Success = true;
            }
            catch (Exception ex)
            {
                // The summary carries the exception's own message after a fixed prefix.
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao consulta a unidade federativa por cod UF IBGE: " + ex.Message);
                response.Success = false;
            }

            return response;
        }

        public  UnidadeFederacaoResponse
        ObterUnidadeFederacaoPorIdUf(Int16 idUf)
        {
            UnidadeFederacaoResponse response = new UnidadeFederacaoResponse();

            try
            {
                // Same flow as the lookup above, keyed by the numeric id, with its own error
                // prefix.
                GEO_UNIDADE_FEDERACAO resultUf = UnidadeFederacaoRepository.ObterUnidadeFederacaoPorIdUf(idUf);

                if (resultUf != null)
                {
                    response.Data = UnidadeFederacaoHelper.ToSingleResponse(resultUf);
                }

                response.Success = true;
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao consulta a unidade federativa: " + ex.Message);
                response.Success = false;
            }

            return response;
        }
    }
}
