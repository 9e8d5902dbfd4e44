/*
 * Application-level contract for querying LjvLancamentoTipoLoja rows.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;

namespace Beltaro.Operacional.Loja.Apoio.BV.UseCase.Contracts
{
    public interface ITipoLancamentoUseCase
    {

        /// <summary>
        /// Takes the same three parameters, with the same types and order, as
        /// ITipoLancamentoRepository.GetLjvLancamentoTipoLoja, and returns the same list type.
        /// </summary>
        System.Collections.Generic.List<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> ConsultarLjvLancamentoTipoLoja(System.Int16 idLancamentoTipo, System.Int32 idLancamentoTipoLoja, System.Nullable<System.Int32> idLoja);
    }
}
