/*
 * Declares lookups of authorization parameters by title within an application id, either for one
 * title or for a list of titles.
 */
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroAutorizacao;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces
{
    public interface ITCSParametroAutorizacaoUseCase
    {
        TCSParametroAutorizacaoResponse SelecionarTCSParametroAutorizacaoPorTituloParametro(string tituloParametro, int aplicativoId);
        /// <summary>
        /// The overload that takes a list returns the same list response type that
        /// TCSParametroAutorizacaoHelper builds.
        /// </summary>
        TCSParametroAutorizacaoListResponse SelecionarTCSParametroAutorizacaoPorTituloParametro(List<string> tituloParametro, int aplicativoId);
    }
}
