/*
 * Declares one lookup that returns a TBC_PFJ for an int IdPfj.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface ICadastroBaseRepository
    {
        TBC_PFJ ConsultarPessoaFisicaJuridicaADM(int IdPfj);
    }
}
