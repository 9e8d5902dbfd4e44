/*
 * Maps parameter value domain objects to response DTOs, one at a time or as a whole list placed in
 * the Data property of a list response.
 */
using Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroValor;
using Beltaro.Administrativo.BM.DomainApp;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Helper
{
     public static class TCSParametroValorHelper
    {
        /// <summary>
        /// The list must not be null, since Select throws on it, while null elements pass through
        /// as null entries.
        /// </summary>
        public static TCSParametroValorListResponse TcsParametroValorToListResponse(
            List<TcsParametroValor> tcsparametrovalors)
        {
            return new TCSParametroValorListResponse()
            {
                Data = tcsparametrovalors.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Copies seven fields unchanged, including Inativo and PossuiVariacao, and returns null
        /// for a null input rather than throwing.
        /// </summary>
        public static TCSParametroValorResponseData ToSingleResponse(this TcsParametroValor tcsparametrovalor)
        {
            if (tcsparametrovalor == null)
                return null;

            return new TCSParametroValorResponseData()
            {
                IdParametroValor = tcsparametrovalor.IdParametroValor,
                IdParametro= tcsparametrovalor.IdParametro,
                ChaveSelecao = tcsparametrovalor.ChaveSelecao,
                IdBeltaro = tcsparametrovalor.IdBeltaro,
                Inativo = tcsparametrovalor.Inativo,
                ValorParametro = tcsparametrovalor.ValorParametro,
                PossuiVariacao = tcsparametrovalor.PossuiVariacao
            };
        }
    }
}
