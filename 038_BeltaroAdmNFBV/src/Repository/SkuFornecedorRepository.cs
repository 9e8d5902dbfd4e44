/*
 * Reads and writes supplier SKU records on the operational context. Updates and inserts attach the
 * given entity with an explicit state and save at once. Lookups go through LINQ, or through a raw
 * SQL query with one parameter per reference when searching by a supplier CNPJ and a list of
 * supplier references. Errors are rethrown as plain exceptions whose text holds only the inner
 * exception.
 */
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class SkuFornecedorRepository : Repository, ISkuFornecedorRepository
    {
        public void AtualizaSkuFornecedor(PRD_SKU_FORNECEDOR skuFornecedor)
        {
            try
            {
                // Setting the state to Modified attaches the entity if needed and marks every
                // property as changed, so all columns are written from the passed object.
                DbContextOpl.Entry(skuFornecedor).State = System.Data.Entity.EntityState.Modified;
                DbContextOpl.SaveChanges();
            }
            catch (Exception ex)
            {
                // The message carries ex.InnerException, so when there is no inner exception the
                // text after the colon is empty.
                throw new Exception(String.Format("Erro no metodo AtualizaSkuFornecedor: {0}", ex.InnerException));
            }            
        }

        public PRD_SKU_FORNECEDOR BuscaSkuFornecedorPeloRefFornecedor(string refFornecedor, int idFornecedor)
        {
            PRD_SKU_FORNECEDOR skuFornecedor;

            try
            {
                skuFornecedor = DbContextOpl.PRD_SKU_FORNECEDOR.Where(x => x.REF_FORNECEDOR == refFornecedor && x.ID_FORNECEDOR == idFornecedor).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(String.Format("Erro no metodo BuscaSkuFornecedorPeloRefFornecedor: {0}", ex.InnerException));
            }
            return skuFornecedor;
        }        

        public void CriaSkuFornecedor(PRD_SKU_FORNECEDOR skuFornecedor)
        {
            try
            {
                DbContextOpl.Entry(skuFornecedor).State = System.Data.Entity.EntityState.Added;
                DbContextOpl.SaveChanges();
            }
            catch (Exception ex)
            {

                throw new Exception(String.Format("Erro no metodo CriaSkuFornecedor: {0}", ex.InnerException));
            }       
        }

        public List<PRD_SKU_FORNECEDOR> ObterSkuFornecedorPorCnpjEmissorEListaRef(string cnpjEmissor, string listaRefs)
        {
            try
            {
                var parametros = new List<object> { new SqlParameter("@cnpjEmissor", (object)(cnpjEmissor ?? string.Empty)) };
                var refs = new List<string>();
                // A token is either a single-quoted string, where a doubled quote stands for one
                // quote, or a run of characters without commas or spaces. Example: "'A1', 'O''B',
                // C3" yields A1, O'B and C3 as @ref0, @ref1 and @ref2.
                foreach (Match item in Regex.Matches(listaRefs ?? string.Empty, @"'((?:[^']|'')*)'|([^,\s]+)"))
                {
                    string valor = item.Groups[1].Success ? item.Groups[1].Value.Replace("''", "'") : item.Groups[2].Value;
                    // The name uses refs.Count before the add, so each parameter's index equals
                    // its placeholder's index.
                    parametros.Add(new SqlParameter("@ref" + refs.Count, (object)valor));
                    refs.Add("@ref" + refs.Count);
                }

                //NOLOCK
                var query = @"
                select 
                    forn.*
                from lx_prd.PRD_SKU_FORNECEDOR forn (nolock)
                    join LX_TBC.TBC_FORNECEDOR f (nolock) on f.ID_FORNECEDOR = forn.ID_FORNECEDOR
                    join LX_TBC.TBC_PFJ pfj (nolock) on  pfj.ID_PFJ = f.ID_FORNECEDOR
                where
                    -- forn.FATOR_CONVERSAO_FORNECEDOR != 0 and
                    pfj.CNPJ_CPF = @cnpjEmissor and forn.REF_FORNECEDOR in (" + (refs.Count > 0 ? string.Join(", ", refs) : "NULL") + ")";

                // SqlQuery maps the selected forn columns onto PRD_SKU_FORNECEDOR by name, and the
                // context does not track the results. With no references, the IN (NULL) returns an
                // empty list.
                var result = DbContextOpl.Database.SqlQuery<PRD_SKU_FORNECEDOR>(query, parametros.ToArray()).ToList();
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Erro no metodo ObterSkuFornecedorPorCnpjEmissor: {0}", ex.InnerException));
            }
        }
    }
}
