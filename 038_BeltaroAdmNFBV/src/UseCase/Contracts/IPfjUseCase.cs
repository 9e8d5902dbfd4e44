/*
 * Declares PFJ lookups by CNPJ with its state, by one or many CNPJs or ids, and by code and name,
 * plus repository disposal.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface IPfjUseCase
    {
        /// <summary>
        /// The idBeltaro filter is optional.
        /// </summary>
        PfjResponse ObterPfjeUnidadeFederativaPorCNPJ(string cnpj, int? idBeltaro);
        /// <summary>
        /// BuscaPFJ is overloaded by argument type: a string CNPJ, a CNPJ list, an int id or an id
        /// list. The list inputs give a PfjListResponse.
        /// </summary>
        PfjResponse BuscaPFJ(string cnpj);
        PfjListResponse BuscaPFJ(List<string> cnpjs);
        PfjListResponse ObterFilialPfjPorCodigoPfj(string codigo, string nomePfj);
        PfjResponse BuscaPFJ(int idPfj);
        PfjListResponse BuscaPFJ(List<int> idPfj);

        void DisposeRepository();
    }
}
