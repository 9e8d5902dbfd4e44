namespace Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces
{
    using System;
    using System.Collections.Generic;
    using Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response;

    /// <summary>
    /// Use case para consulta de preços por loja (remarcação).
    /// </summary>
    public interface IPrecoDataUseCase
    {
        /// <summary>
        /// Consulta os preços de venda dos SKUs informados para a remarcação.
        /// </summary>
        /// <param name="idLoja">ID da loja.</param>
        /// <param name="idTabPreco">ID da tabela de preço.</param>
        /// <param name="dataPreco">Data de referência do preço.</param>
        /// <param name="idSku">Lista de IDs de SKU.</param>
        /// <returns>Resposta com lista de preços por SKU.</returns>
        PrecoDataResponse ConsultaPrecoRemarcacaoSku(int idLoja, int idTabPreco, System.DateTime dataPreco, List<int> idSku);
    }
}
