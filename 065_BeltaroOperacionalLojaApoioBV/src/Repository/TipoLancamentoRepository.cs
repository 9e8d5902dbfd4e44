/*
 * Runs one raw SQL query over LJV_LANCAMENTO_TIPO_LOJA joined to its group, type and store tables,
 * and returns the rows mapped to LjvLancamentoTipoLoja. Filters are spliced into the SQL text, and
 * a zero, negative or null argument turns its filter into a match-all. The inherited DbContextOpl
 * is dropped after every call, so each call works on a freshly built context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
#region Legado
using System.Data.Objects;
#endregion
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Apoio.BV.Repository
{
    public partial class TipoLancamentoRepository
    {
        public List<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> GetLjvLancamentoTipoLoja(
                                                                                                                            short idLancamentoTipo,
                                                                                                                            int idLancamentoTipoLoja,
                                                                                                                            int? idLoja)
        {
            // Example: (0, 0, null) compares each id column with itself, which drops only rows
            // where that column is NULL, and adds ID_LOJA IS NULL OR ID_LOJA = ID_LOJA. (4, 0, 12)
            // yields ID_LANCAMENTO_TIPO = 4 and ID_LOJA = 12, so rows with no store are left out.
            try
            {
                // The aliases must match LjvLancamentoTipoLoja property names, because SqlQuery
                // maps columns to properties by name. Inner joins drop link rows whose group or
                // type row is missing. The left join keeps rows with no store, and their store
                // columns come back null. NOLOCK reads without shared locks and can see
                // uncommitted rows.
                string sql = @"               
                                SELECT 
                                    CodLoja = LJ.COD_LOJA
                                    , DescGrupoEconomico = GE.DESC_GRUPO_ECONOMICO
                                    , DescLoja = LJ.DESC_LOJA
                                    , IdGpecon = GE.ID_GPECON
                                    , IdLancamentoTipo = LT.ID_LANCAMENTO_TIPO
                                    , IdLancamentoTipoLoja = LTLJ.ID_LANCAMENTO_TIPO_LOJA
                                    , IdLoja = LJ.ID_LOJA
                                    , Inativo = LTLJ.INATIVO
                                FROM
                                    LX_LJV.LJV_LANCAMENTO_TIPO_LOJA LTLJ (NOLOCK)
                                JOIN
                                    LX_TBC.TBC_GRUPO_ECONOMICO GE (NOLOCK)
                                        ON
                                            GE.ID_GPECON = LTLJ.ID_GPECON
                                JOIN
                                    LX_LJV.LJV_LANCAMENTO_TIPO LT (NOLOCK)
                                        ON
                                            LT.ID_LANCAMENTO_TIPO = LTLJ.ID_LANCAMENTO_TIPO
                                LEFT JOIN
                                    LX_LJV.LJV_LOJA LJ (NOLOCK)
                                        ON
                                            LJ.ID_LOJA = LTLJ.ID_LOJA
                                WHERE                    
                                    LTLJ.ID_LANCAMENTO_TIPO = " + (idLancamentoTipo <= 0 ? "LTLJ.ID_LANCAMENTO_TIPO" : idLancamentoTipo.ToString()) + @"
                                    AND LTLJ.ID_LANCAMENTO_TIPO_LOJA = " + (idLancamentoTipoLoja <= 0 ? "LTLJ.ID_LANCAMENTO_TIPO_LOJA" : idLancamentoTipoLoja.ToString()) + @"
                                    AND (LTLJ.ID_LOJA " + (!idLoja.HasValue ? "IS NULL OR LTLJ.ID_LOJA = LTLJ.ID_LOJA" : "= " + idLoja.ToString()) + @")
                            ";

                // ToList runs the query and materializes the rows here, while the context is still
                // assigned; the finally block clears it right after.
                System.Collections.Generic.List<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> executionResult = DbContextOpl.Database.SqlQuery<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja>(sql).ToList();

                return executionResult;
            }
            catch (Exception e)
            {
                // The exception still reaches the caller, after the finally block has run.
                throw e;
            }
            finally 
            {
                // Runs on success and failure alike. The next DbContextOpl read builds a new
                // context and recomputes HasGpeconControlOpl.
                DbContextOpl = null;
            }
        }
    }
}
