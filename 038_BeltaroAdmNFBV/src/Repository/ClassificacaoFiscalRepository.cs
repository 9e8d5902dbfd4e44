/*
 * Reads fiscal classification rows from the base context, either one row by a short id or a set of
 * rows by a list of ids. Both methods query only when the input is valid and otherwise return
 * null. They dispose the shared DbContext in a finally block, so the context is gone after any
 * call that ran a query, whether it returned or threw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
	///<inheritdoc />
	/// </summary>
	public class ClassificacaoFiscalRepository : Repository, IClassificacaoFiscalRepository
	{
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		public LCF_CLASSIFICACAO_FISCAL ObterClassificacaoFiscalPorId(short idClassficacaoFiscal)
        {
            // Zero and negative ids return null without touching or disposing the context.
            if (idClassficacaoFiscal > 0)
            {
                try
                {
              
                  var retorno = DbContext.LCF_CLASSIFICACAO_FISCAL
                        .Where(c => c.ID_CLASSIF_FISCAL == idClassficacaoFiscal);
                  // When no row matches, this returns null.
                  return retorno.FirstOrDefault();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    DbContext?.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public List<LCF_CLASSIFICACAO_FISCAL> ObterClassificacaoFiscalPorId(List<short> idClassficacaoFiscal)
        {
            // A null list makes this comparison false and an empty list fails it, so both return
            // null without querying.
            if (idClassficacaoFiscal?.Count > 0)
            {
                try
                {

                    var retorno = DbContext.LCF_CLASSIFICACAO_FISCAL
                          .Where(c => idClassficacaoFiscal.Contains(c.ID_CLASSIF_FISCAL));
                    return retorno.ToList();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    DbContext?.Dispose();
                }
            }
            return null;
        }
	}
}
