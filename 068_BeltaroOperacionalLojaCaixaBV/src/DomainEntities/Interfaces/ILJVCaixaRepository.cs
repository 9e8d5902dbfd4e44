using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces
{
    /// <summary>
    /// Disposable repository for cash entry records; release it after use so its data context does
    /// not outlive the request.
    /// </summary>
    public interface ILJVCaixaRepository : IDisposable
    {
        /// <summary>
        /// Método que faz a consulta do Id de Caixa Lançamento na tabela LJV_CAIXA_LANCAMENTO
        /// </summary>
        /// <param name="idCaixaLancamento">Id do caixa de lançamento</param>
        LJV_CAIXA_LANCAMENTO ConsultarCaixaLancamento(long idCaixaLancamento);
        /// <summary>
        /// Método que faz a consulta do Id de Caixa Lançamento na tabela LJV_CAIXA_LANCAMENTO
        /// </summary>
        /// <param name="idsCaixaLancamento">Ids do caixa de lançamento</param>
        List<LJV_CAIXA_LANCAMENTO> ConsultarCaixaLancamento(List<long> idsCaixaLancamento);

        /// <summary>
        /// Método que faz a alteração do Status do Caixa Lançamento na tabela LJV_CAIXA_LANCAMENTO
        /// </summary>
        /// <param name="idCaixaLancamento">Id do caixa de lançamento</param>
        /// <param name="conferir">Status do produto a ser conferido</param>
        LJV_CAIXA_LANCAMENTO AtualizarStatusCaixaConferencia(long idCaixaLancamento, bool conferir);

        /// <summary>
        /// Método que faz a alteração do Status do Caixa Lançamento na tabela LJV_CAIXA_LANCAMENTO
        /// </summary>
        /// <param name="idsCaixaLancamento">Ids do caixa de lançamento</param>
        /// <param name="conferir">Status do produto a ser conferido</param>
        List<LJV_CAIXA_LANCAMENTO> AtualizarStatusCaixaConferencia(List<long> idsCaixaLancamento, bool conferir);
    }
}
