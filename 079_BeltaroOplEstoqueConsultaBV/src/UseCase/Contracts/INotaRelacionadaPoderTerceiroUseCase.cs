/*
 * Use-case contract for related third-party notes, offering a query bound to a caller-supplied
 * context and a lookup wrapped in a list response.
 */
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto;
using System.Linq;

namespace Beltaro.Opl.Estoque.Consulta.BV.UseCase.Contracts
{
    public interface INotaRelacionadaPoderTerceiroUseCase
    {
        IQueryable<StkRomaneioReferenciado> buscaNotaRelacionada(BeltaroOperacional context, long idStkRomaneioItem);

        NotaRelacionadaPoderTerceiroSimpleListResponse buscaNotaRelacionadaPoderTerceiro(long idStkRomaneioItem);
    }
}
