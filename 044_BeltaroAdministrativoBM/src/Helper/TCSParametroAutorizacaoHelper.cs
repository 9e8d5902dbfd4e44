/*
 * Converts authorization parameter domain objects into response DTOs, one at a time or as a list
 * wrapped in TCSParametroAutorizacaoListResponse.
 */
using Beltaro.Administrativo.BM.DomainApp;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.CrossCutting.Response.TCSParametroAutorizacao;

namespace Beltaro.Administrativo.BM.Helper
{
    public static class TCSParametroAutorizacaoHelper
    {
        /// <summary>
        /// Select throws on a null list; any null element becomes a null entry in Data, because
        /// ToSingleResponse returns null for it.
        /// </summary>
        public static TCSParametroAutorizacaoListResponse TcsParametroAutorizacaToListResponse(
            List<TcsParametroAutorizacao> tcsparametroautorizacas)
        {
            return new TCSParametroAutorizacaoListResponse()
            {
                Data = tcsparametroautorizacas.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Copies the four fields one to one; a null input gives null, with no exception.
        /// </summary>
        public static TCSParametroAutorizacaoResponseData ToSingleResponse(this TcsParametroAutorizacao tcsParametroAutorizacao)
        {
            if (tcsParametroAutorizacao == null)
                return null;

            return new TCSParametroAutorizacaoResponseData()
            {
                IdParametro = tcsParametroAutorizacao.IdParametro,
                TituloParametro = tcsParametroAutorizacao.TituloParametro, 
                DescParametro = tcsParametroAutorizacao.DescParametro,
                PermiteVariacaoPorEntidade = tcsParametroAutorizacao.PermiteVariacaoPorEntidade
            };
        }
    }
}
