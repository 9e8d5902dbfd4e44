/*
 * Contract for looking up one TBC_PFJ record by a CNPJ or CPF string.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.CadastroBase.BV.Repository.Interfaces
{
    public interface IBuscaCpnjCpfRepository
    {
        TBC_PFJ BuscaTbcPfjPorCnpjCpf(string cnpjCpf);
    }
}
