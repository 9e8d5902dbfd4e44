/*
 * Converts TcsParametroAutorizacao domain objects into response DTOs: the list method wraps each
 * item's ToSingleResponse result in a TcsParametroAutorizacaoListResponse, and the static class
 * keeps no state.
 */
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;
using Beltaro.Operacional.CadastroBase.BV.DomainsApp;
using System.Collections.Generic;
using System.Linq;


namespace Beltaro.Operacional.CadastroBase.BV.Helpers
{
    /// <summary>
    /// Método Helper para Mapeamento Auxiliar.
    /// </summary>
    public static class TcsParametroAutorizacaHelper
    {
        #region Métodos Públicos
    
            /// <summary>
            /// Conversor em Dados de Response para Consulta.
            /// </summary>
            public static TcsParametroAutorizacaoListResponse TcsParametroAutorizacaToListResponse(List<TcsParametroAutorizacao> tcsparametroautorizacas)
            {
                // Keeps the order and count of the input, so a null element becomes a null entry
                // in Data; a null list makes Select throw ArgumentNullException.
                return new TcsParametroAutorizacaoListResponse
                {
                    Data = tcsparametroautorizacas.Select(x => x.ToSingleResponse()).ToList(),
                };
            }

            /// <summary>
            /// Mapeamento único para Resposta da Consulta.
            /// </summary>
            public static TcsParametroAutorizacaoResponseData ToSingleResponse(this TcsParametroAutorizacao tcsParametroAutorizaca)
            {
                // Null maps to null instead of throwing, which is why the list method tolerates
                // null elements.
                if (tcsParametroAutorizaca == null)
                    return null;


                // Copies exactly four fields, and no other property of the domain object reaches
                // the response.
                return new TcsParametroAutorizacaoResponseData
                {
                    IdParametro = tcsParametroAutorizaca.IdParametro,
                    TituloParametro = tcsParametroAutorizaca.TituloParametro,
                    DescParametro = tcsParametroAutorizaca.DescParametro,
                    PermiteVariacaoPorEntidade = tcsParametroAutorizaca.PermiteVariacaoPorEntidade
                };
            }
        #endregion
    }
}
