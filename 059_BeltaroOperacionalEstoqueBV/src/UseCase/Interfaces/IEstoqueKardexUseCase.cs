/*
 * Declares kardex stock operations, each taking an EstoqueKardexRequest: listing entries, reading
 * and updating a kardex date, and forcing or clearing the change-control load.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using System;

namespace Beltaro.Operacional.Estoque.BV.UseCase.Interfaces
{
    public interface IEstoqueKardexUseCase
    {
        EstoqueKardexListResponse ObterEstoqueKardex(EstoqueKardexRequest request);
        EstoqueKardexGenericResponse<bool> AtualizarDataEstoqueKardex(EstoqueKardexRequest request);
        /// <summary>
        /// The date is nullable, so callers must handle a response that carries no date.
        /// </summary>
        EstoqueKardexGenericResponse<DateTime?> ConsultarDataEstoqueKardex(EstoqueKardexRequest request);
        EstoqueKardexGenericResponse<bool> ForcarCargaControleAlteracoes(EstoqueKardexRequest request);
        EstoqueKardexGenericResponse<bool> LimparControleAlteracoes(EstoqueKardexRequest request);
    }
}
