/*
 * Contract for finding notes related to a third-party stock item, either as a composable query
 * over a caller-supplied context or as a ready list.
 */
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.DomainApp;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts
{
    public interface INotaRelacionadaPoderTerceiroRepository
    {
        IQueryable<StkRomaneioReferenciado> obterNotaRelacionadaPoderTerceiroProdutoQueryable(BeltaroOperacional context, long idStkRomaneioItem);
        List<NotaRelacionadaPoderTerceiro> obterNotaRelacionadaPoderTerceiroProduto(long idStkRomaneioItem);
    }
}
