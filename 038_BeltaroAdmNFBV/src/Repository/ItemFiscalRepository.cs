/*
 * Lists the products that a CacheSku, built from the base context and the given xml, reports
 * through ProdutosNaoLocalizados, and copies them into a new List.
 */
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
    /// <inheritdoc />
    /// </summary>
    public class ItemFiscalRepository : Repository, IItemFiscalRepository
    {
        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public List<string> RetornaValidacoesDeBuscaItemFiscal(string xml)
        {
            try
            {
                // The third constructor argument is passed as false; any error during construction
                // or lookup is rethrown to the caller.
                CacheSku cacheItemFiscal = new CacheSku(DbContext,xml,false);
                IList<string> resultado = cacheItemFiscal.ProdutosNaoLocalizados();
                return resultado.ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }      
        }
    }
}
