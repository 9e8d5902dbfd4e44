/*
 * Looks up one TBC_PFJ row by id through the DbContext inherited from Repository, and sets that
 * context reference to null in the finally block on every path.
 */
using System;
using System.Linq;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;


namespace Beltaro.Adm.NF.BV.Repository
{
    public class CadastroBaseRepository : Repository, ICadastroBaseRepository
    {
        /// <summary>
        /// Método responsável por consultar informações sobre pessoa física ou jurídica
        /// </summary>
        /// <param name="IdPfj">Identificador de pfj</param>
        public TBC_PFJ ConsultarPessoaFisicaJuridicaADM(int IdPfj)
        {
            TBC_PFJ retorno = new TBC_PFJ();
            try
            {
                // An id of 0 skips the query and returns the new, empty TBC_PFJ built above
                // instead of null.
                if (IdPfj != default)
                {
                    var result = DbContext.TBC_PFJ.Where(r => r.ID_PFJ == IdPfj);
                    // FirstOrDefault runs here, before the finally block clears DbContext; a
                    // nonzero id with no matching row returns null.
                    return result != null ? result.FirstOrDefault() : retorno;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                DbContext = null;
            }

            return retorno;
        }
    }
}
