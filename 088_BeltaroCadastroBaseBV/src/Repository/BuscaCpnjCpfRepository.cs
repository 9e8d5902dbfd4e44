/*
 * Looks up one TBC_PFJ row by its CNPJ_CPF column with a raw parameterized SQL query on a
 * BeltaroAdministrativo context held by the repository instance.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM;
using Beltaro.CadastroBase.BV.Repository.Interfaces;
namespace Beltaro.CadastroBase.BV.Repository
{
    public class BuscaCpnjCpfRepository : RepositoryBase, IBuscaCpnjCpfRepository
    {
        BeltaroAdministrativo adm = new BeltaroAdministrativo();

        public TBC_PFJ BuscaTbcPfjPorCnpjCpf(String cnpjCpf)
        {
            TBC_PFJ pessoaFisicaJuridica = null;

            // An empty string skips the query and yields null; null is not equal to "" and so
            // reaches the query.
            if (cnpjCpf != "")
            {
                string query = "SELECT * FROM LX_TBC.TBC_PFJ WHERE CNPJ_CPF = @p0 ";

                // The number is bound to @p0 as a parameter, and FirstOrDefault returns null when
                // no row matches.
                pessoaFisicaJuridica = adm.Database.SqlQuery <TBC_PFJ> (query, cnpjCpf).FirstOrDefault();
            }

            return pessoaFisicaJuridica;
        }
    }
}
