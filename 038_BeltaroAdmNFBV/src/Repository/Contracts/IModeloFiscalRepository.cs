/*
 * Declares lookup of an LCF_MODELO_FISCAL by its string model code.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IModeloFiscalRepository
    {
        LCF_MODELO_FISCAL ObterModeloFiscalPorCodModeloFiscal(string codModeloFiscal);
    }
}
