/*
 * Contract returning consolidated stock items for a consignment report, filtered by nullable
 * optional criteria with issue dates passed as strings.
 */
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using System.Collections.Generic;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts
{
    public interface IRelatorioConsignadoRepository
    {
        List<StkRomaneioItem> ObterItemConsolidado(int? idTerceiro, int? idFilialPfj, int? idLoja, int? idBeltaro, string dataEmissaoIni, string dataEmissaoFim, bool? exibirNfEntrada, bool? exibirNfSaida);
    }
}
