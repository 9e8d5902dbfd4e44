/*
 * Reads one fiscal model through DbContext by its code.
 */
using Beltaro.Administrativo.BM;
using System;
using System.Linq;
using Beltaro.Adm.NF.BV.Repository.Contracts;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class ModeloFiscalRepository : Repository, IModeloFiscalRepository
    {
        public LCF_MODELO_FISCAL ObterModeloFiscalPorCodModeloFiscal(string codModeloFiscal)
        {
            try
            {
                // FirstOrDefault returns null when no row has this code. If several rows match,
                // one of them is returned.
                return DbContext.LCF_MODELO_FISCAL.FirstOrDefault(m => m.COD_MODELO_FISCAL == codModeloFiscal);
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, keeping its original stack trace.
                throw;
            }
        }
    }
}
