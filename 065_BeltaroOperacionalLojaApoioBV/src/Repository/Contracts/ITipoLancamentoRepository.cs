/*
 * Data-access contract for LjvLancamentoTipoLoja rows.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;

namespace Beltaro.Operacional.Loja.Apoio.BV.Repository.Contracts
{
    public interface ITipoLancamentoRepository
    {
        /// <summary>
        /// Filters by idLancamentoTipo (short), idLancamentoTipoLoja (int) and an optional idLoja,
        /// and returns a concrete List.
        /// </summary>
        System.Collections.Generic.List<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> GetLjvLancamentoTipoLoja(System.Int16 idLancamentoTipo, System.Int32 idLancamentoTipoLoja, System.Nullable<System.Int32> idLoja);
    }
}
