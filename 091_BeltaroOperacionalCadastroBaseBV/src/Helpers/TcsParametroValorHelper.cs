/*
 * Converts TcsParametroValor domain objects into response DTOs: the list method applies the
 * single-item ToSingleResponse extension to each element and wraps the results in a
 * TcsParametroValorListResponse.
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
    public static class TcsParametroValorHelper
    {
        #region Métodos Públicos
    
            /// <summary>
            /// Conversor em Dados de Response para Consulta.
            /// </summary>
            public static TcsParametroValorListResponse TcsParametroValorToListResponse(List<TcsParametroValor> tcsparametrovalors)
            {
                // Keeps the order and count of the input, so a null element becomes a null entry
                // in Data; a null list makes Select throw ArgumentNullException.
                return new TcsParametroValorListResponse
                {
                    Data = tcsparametrovalors.Select(x => x.ToSingleResponse()).ToList(),
                };
            }

            /// <summary>
            /// Mapeamento único para Resposta da Consulta.
            /// </summary>
            public static TcsParametroValorResponseData ToSingleResponse(this TcsParametroValor tcsparametrovalor)
            {
                // Null maps to null instead of throwing, which is why the list method tolerates
                // null elements.
                if (tcsparametrovalor == null)
                    return null;

                // Copies seven fields one to one, IdBeltaro and Inativo included, so inactive
                // values are returned as they are and are not filtered out here.
                return new TcsParametroValorResponseData
                {
                    IdParametroValor = tcsparametrovalor.IdParametroValor,
                    IdParametro = tcsparametrovalor.IdParametro,
                    ChaveSelecao = tcsparametrovalor.ChaveSelecao,
                    IdBeltaro = tcsparametrovalor.IdBeltaro,
                    Inativo = tcsparametrovalor.Inativo,
                    ValorParametro = tcsparametrovalor.ValorParametro,
                    PossuiVariacao = tcsparametrovalor.PossuiVariacao,
                };
            }
        #endregion
    }
}
