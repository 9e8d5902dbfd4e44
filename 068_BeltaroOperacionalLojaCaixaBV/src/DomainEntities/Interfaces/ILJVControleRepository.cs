using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.DomainEntities.Interfaces
{
    /// <summary>
    /// Disposable repository for cash-count control records; these ids are int, unlike the long ids
    /// of payments and entries.
    /// </summary>
    public interface ILJVControleRepository : IDisposable
    {
        /// <summary>
        /// Método que faz a consulta do Id de Controle de Conferência na tabela LJV_CTRL_CONFERENCIA
        /// </summary>
        /// <param name="idCtrlConferencia">Id do controle de conferência</param>
        LJV_CTRL_CONFERENCIA ConsultarControleConferencia(int idCtrlConferencia);

        /// <summary>
        /// Método que faz a consulta do Id de Controle de Conferência na tabela LJV_CTRL_CONFERENCIA
        /// </summary>
        /// <param name="idsCtrlConferencia">Ids do controle de conferência</param>
        List<LJV_CTRL_CONFERENCIA> ConsultarControleConferencia(List<int> idsCtrlConferencia);
        /// <summary>
        /// Método que atualiza o Status do Controle de Conferência na tabela LJV_CTRL_CONFERENCIA
        /// </summary>
        /// <param name="idCtrlConferencia">Id do controle de conferência</param>
        /// <param name="conferir">Status do produto a ser conferido</param>
        LJV_CTRL_CONFERENCIA AtualizarStatusControleConferencia(int idCtrlConferencia, bool conferir);

        /// <summary>
        /// Método que atualiza o Status do Controle de Conferência na tabela LJV_CTRL_CONFERENCIA
        /// </summary>
        /// <param name="idsCtrlConferencia">Ids do controle de conferência</param>
        /// <param name="conferir">Status do produto a ser conferido</param>
        List<LJV_CTRL_CONFERENCIA> AtualizarStatusControleConferencia(List<int> idsCtrlConferencia, bool conferir);
    }
}
