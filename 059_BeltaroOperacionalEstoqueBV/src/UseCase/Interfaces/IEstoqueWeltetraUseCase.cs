/*
 * Declares Weltetra stock operations, each taking an EstoqueWeltetraRequest: listing stock,
 * reading and updating its date, and forcing or clearing the change-control load.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using System;

namespace Beltaro.Operacional.Estoque.BV.UseCase.Interfaces
{
    public interface IEstoqueWeltetraUseCase
    {
        EstoqueWeltetraListResponse ObterEstoqueWeltetra(EstoqueWeltetraRequest request);
        EstoqueWeltetraGenericResponse<bool> AtualizarDataEstoqueWeltetra(EstoqueWeltetraRequest request);
        /// <summary>
        /// The DateTime is nullable, so a response may carry no date.
        /// </summary>
        EstoqueWeltetraGenericResponse<DateTime?> ConsultarDataEstoqueWeltetra(EstoqueWeltetraRequest request);
        EstoqueWeltetraGenericResponse<bool> ForcarCargaControleAlteracoes(EstoqueWeltetraRequest request);
        EstoqueWeltetraGenericResponse<bool> LimparControleAlteracoes(EstoqueWeltetraRequest request);
    }
}
