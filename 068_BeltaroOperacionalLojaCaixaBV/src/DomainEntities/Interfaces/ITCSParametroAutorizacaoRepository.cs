/*
 * Declares a disposable repository contract that looks up parameter titles, singly or as a list,
 * as long ids scoped to one application id.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces
{
    public interface ITCSParametroAutorizacaoRepository : IDisposable
    {
        long SelecionarTCSParametroAutorizacaoPorTituloParametro(string TituloParametro, int aplicativoId);
        /// <summary>
        /// Batch form of the lookup above; every title in the list shares the same application id.
        /// </summary>
        List<long> SelecionarTCSParametroAutorizacaoPorTituloParametro(List<string> tituloParametro, int aplicativoId);
    }
}
