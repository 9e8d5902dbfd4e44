namespace Beltaro.Operacional.ArtigoPreco.BV.Repository.Interfaces
{
    using System.Collections.Generic;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.ArtigoPreco.BV.Models;
    
    /// <summary>
    /// Interface para o repositório de preços (consultas de preço por loja).
    /// </summary>
    public interface IPrecoDataRepository
    {
        /// <summary>
        /// Consulta os preços de venda dos SKUs informados para a remarcação, vigentes na data informada.
        /// </summary>
        /// <param name="idLoja">ID da loja.</param>
        /// <param name="idTabPreco">ID da tabela de preço.</param>
        /// <param name="dataPreco">Data de referência do preço.</param>
        /// <param name="idBeltaro">ID do GPCON principal.</param>
        /// <param name="idGpcon">ID do distribuidor (GPCON).</param>
        /// <param name="idSku">Lista de IDs de SKU.</param>
        /// <returns>Lista de preços por SKU.</returns>
        List<PrecoRemarcacao> ConsultaPrecoRemarcacaoSku(int idLoja, int idTabPreco, System.DateTime dataPreco, int idBeltaro, int idGpcon, List<int> idSku);
    }
}
