using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces
{
    /// <summary>
    /// Disposable because it owns data access resources; dispose it when a reconciliation request
    /// ends.
    /// </summary>
    public interface ILJVAtendimentoRepository : IDisposable
    {
        /// <summary>
        /// Método que faz a consulta do Id de Atendimento Pagamento na tabela LJV_ATENDIMENTO_PGTO
        /// </summary>
        /// <param name="idAtendimentoPgto">Id do atendimento pagamento</param>
        LJV_ATENDIMENTO_PGTO ConsultarAtendimentoPgto(long idAtendimentoPgto);

        /// <summary>
        ///  Método que faz a consulta do Id de Atendimento Pagamento na tabela LJV_ATENDIMENTO_PGTO
        /// </summary>
        /// <param name="idsAtendimentoPgto">Ids do atendimento pagamento</param>
        List<LJV_ATENDIMENTO_PGTO> ConsultarAtendimentoPgto(List<long> idsAtendimentoPgto);

        /// <summary>
        /// Método que altera o Status de Atendimento Pagamento na tabela LJV_ATENDIMENTO_PGTO
        /// </summary>
        /// <param name="idAtendimentoPgto">Id do atendimento pagamento</param>
        /// <param name="conferir">Status do produto a ser conferido</param>
        LJV_ATENDIMENTO_PGTO AtualizarStatusAtendimentoConferencia(long idAtendimentoPgto, bool conferir);

        /// <summary>
        /// Método que altera o Status de Atendimento Pagamento na tabela LJV_ATENDIMENTO_PGTO
        /// </summary>
        /// <param name="idsAtendimentoPgto">Ids do atendimento pagamento</param>
        /// <param name="conferir">Status do produto a ser conferido</param>
        List<LJV_ATENDIMENTO_PGTO> AtualizarStatusAtendimentoConferencia(List<long> idsAtendimentoPgto, bool conferir);
    }
}
