using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.TCSParametroValor;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Interfaces
{
    /// <summary>
    /// Contract for reading configuration parameter values; implementations are not shown, so
    /// callers rely only on these signatures.
    /// </summary>
    public interface ITCSParametroValorUseCase
    {
        TCSParametroValorResponse SelecionarTCSParametroValorPorTituloParametro(string tituloParametro, int idTcsAplicativo);
        TCSParametroValorResponse SelecionarTCSParametroValorPorIDParametro(long idParametro);
        /// <summary>
        /// Passing null for idBeltaro is the default, so callers that omit it get the overload's
        /// unfiltered meaning rather than a zero id.
        /// </summary>
        TCSParametroValorListResponse SelecionarTCSParametroValorPorIDParametro(List<long> idParametro, int? idBeltaro = null);
        string ValorParametro(string nomeParametro, string databasePortal, int tcsAplicativo, int idBeltaro);

        /// <summary>
        /// idParametro is nullable here, so implementations must decide what a missing id returns;
        /// idBeltaro is int here but long in the repository.
        /// </summary>
        string GetValorParametro(long? idParametro, int idBeltaro);

    }
}
