/*
 * Declares TBC_PFJ lookups by CNPJ, one variant also loading the UF, by one or many CNPJs, by
 * branch code and name, and by one or many int ids.
 */
using Beltaro.Administrativo.BM;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IPfjRepository
    {
        TBC_PFJ ObterPfjeUnidadeFederativaPorCNPJ(string cnpj, int? idBeltaro);

        TBC_PFJ BuscaPFJ(string cnpj);

        List<TBC_PFJ> BuscaPFJ(List<string> cnpj);

        List<TBC_PFJ> BuscaFilialPfjPorCodigoFilial(string codigo, string nomeFilial);

        TBC_PFJ BuscaPFJ(int idPfj);

        List<TBC_PFJ> BuscaPFJPorListaId(List<int> idsPfj);
    }
}
