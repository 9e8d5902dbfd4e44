/*
 * Looks up LCF_OPERACAO_FINALIDADE rows by id, taking either a list of ids or a single one,
 * through the inherited context. Neither method clears DbContext.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class OperacaoFinalidadeRepository : Repository, IOperacaoFinalidadeRepository
    {
        /// <summary>
        /// Contains on the id list becomes an IN filter, so [1, 2] returns the rows with those ids
        /// in no set order. An empty list returns an empty list.
        /// </summary>
        public List<LCF_OPERACAO_FINALIDADE> ObterOperacaoFinalidadePorId(List<int> operacaoFinalidade)
        {
            var listOperacaoFinalidade = from o in DbContext.LCF_OPERACAO_FINALIDADE
                                         where operacaoFinalidade.Contains(o.ID_OPERACAO_FINALIDADE)
                                         select o;

            return listOperacaoFinalidade.ToList();
        }

        /// <summary>
        /// Returns the matching row, or null.
        /// </summary>
        public LCF_OPERACAO_FINALIDADE ObterOperacaoFinalidadePorId(int idOperacaoFinalidade)
        {
            var operacaoFinalidade = from o in DbContext.LCF_OPERACAO_FINALIDADE
                                         where o.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade
                                         select o;

            return operacaoFinalidade.FirstOrDefault();
        }
    }
}
