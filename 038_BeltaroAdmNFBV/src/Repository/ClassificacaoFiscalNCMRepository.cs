/*
 * Reads PRD_ITEM_FISCAL rows with parameterized raw SQL and LCF_CLASSIFICACAO_FISCAL rows with
 * LINQ, all through the inherited DbContext. The list lookup turns a comma-separated code string
 * into one SQL parameter per code and builds an IN clause from the parameter names. Each public
 * method materializes its result inside try, rethrows any exception unchanged, and then sets
 * DbContext to null in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    public class ClassificacaoFiscalNCMRepository : Repository, IClassificacaoFiscalNCMRepository
    {
        public List<PRD_ITEM_FISCAL> ObterListaItemFiscalPorCodigoItemFiscal(string ListCodsItemFiscal)
        {
            try
            {
                // Each code gets a parameter named by its position: input "'A1', B2" gives
                // @codItemFiscal0 = A1 and @codItemFiscal1 = B2. No code text is placed in the SQL
                // string.
                SqlParameter[] parametros = SepararCodigosItemFiscal(ListCodsItemFiscal)
                    .Select((codigo, indice) => new SqlParameter("@codItemFiscal" + indice, codigo))
                    .ToArray();

                // Null, empty or all-blank input yields no parameters. Returning here avoids
                // sending "IN ()", which SQL Server rejects.
                if (parametros.Length == 0)
                    return new List<PRD_ITEM_FISCAL>();

                var query = "SELECT * FROM LX_PRD.PRD_ITEM_FISCAL (NOLOCK) WHERE COD_ITEM_FISCAL IN ("
                    + string.Join(", ", parametros.Select(p => p.ParameterName)) + ")";

                List<PRD_ITEM_FISCAL> result = DbContext.Database.SqlQuery<PRD_ITEM_FISCAL>(query, parametros).ToList();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DbContext = null;
            }
        }

        /// <summary>
        /// Splits on commas, trims each entry and drops empty ones. It then removes one pair of
        /// enclosing single quotes and turns doubled quotes into one: "'O''K', ,12" gives O'K and
        /// 12. Duplicates are kept, so a repeated code becomes two parameters.
        /// </summary>
        private static List<string> SepararCodigosItemFiscal(string listaCodigos)
        {
            return (listaCodigos ?? string.Empty)
                .Split(',')
                .Select(c => c.Trim())
                .Where(c => c.Length > 0)
                .Select(c => c.Length >= 2 && c.StartsWith("'") && c.EndsWith("'")
                    ? c.Substring(1, c.Length - 2).Replace("''", "'")
                    : c)
                .ToList();
        }

        public PRD_ITEM_FISCAL ObterItemFiscalPorCodigoItemFiscal(string codItemFiscal)
        {
            try
            {
                var query = "SELECT * FROM LX_PRD.PRD_ITEM_FISCAL (NOLOCK) WHERE COD_ITEM_FISCAL = @codItemFiscal";

                // A null code is sent as an empty string. When no row matches, the result is null.
                PRD_ITEM_FISCAL result = DbContext.Database.SqlQuery<PRD_ITEM_FISCAL>(query
                    , new SqlParameter("@codItemFiscal", codItemFiscal ?? string.Empty)).FirstOrDefault();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DbContext = null;
            }
        }

        public LCF_CLASSIFICACAO_FISCAL ObterClassificacaoFiscalPorId(short idClassificacaoFiscal)
        {
            try
            {
                LCF_CLASSIFICACAO_FISCAL result = DbContext.LCF_CLASSIFICACAO_FISCAL
                    .FirstOrDefault(x => x.ID_CLASSIF_FISCAL == idClassificacaoFiscal);

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DbContext = null;
            }
        }

        /// <summary>
        /// Entity Framework translates Contains into an IN filter for the list overload. An empty
        /// id list returns an empty list.
        /// </summary>
        public List<LCF_CLASSIFICACAO_FISCAL> ObterClassificacaoFiscalPorId(List<short> idsClassificacaoFiscal)
        {
            try
            {

                var result = DbContext.LCF_CLASSIFICACAO_FISCAL
                    .Where(x => idsClassificacaoFiscal.Contains(x.ID_CLASSIF_FISCAL)).ToList();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DbContext = null;
            }
        }

    }
}
