using Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Entities;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces
{
    /// <summary>
    /// Disposable repository for parameter values; several overloads narrow the lookup by company
    /// or system id.
    /// </summary>
    public interface ITCSParametroValorRepository : IDisposable
    {
        TCSParametroValor SelecionarTCSParametroValorPorIDParametro(long idParametro, int idGpecon);
        TCSParametroValor SelecionarTCSParametroValorPorIDParametro(long idParametro);
        /// <summary>
        /// A null idBeltaro is the default, so omitting it calls the unfiltered form of this
        /// lookup.
        /// </summary>
        List<TCSParametroValor> SelecionarTCSParametroValorPorIDParametro(List<long> idParametro, int? idBeltaro = null);
        string ValorParametro(string nomeParametro, string databasePortal, int tcsAplicativo, int idBeltaro);

        string GetValorParametro(long? idParametro, long idBeltaro);

    }
}
