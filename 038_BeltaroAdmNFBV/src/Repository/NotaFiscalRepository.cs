/*
 * Provides operation-purpose lookups, a fiscal item query and an insert-or-update for outbound
 * invoices, all on the DbContext inherited from Repository. Purpose lookups read
 * LCF_OPERACAO_FINALIDADE and LCF_OPERACAO_RELACIONADA by lists of ids, fiscal items are read with
 * raw SQL, and SalvarNotaFiscalSaida persists an LNF_NOTA_FISCAL_SAIDA. Each of these methods
 * clears DbContext in a finally block, so DbContext is null after the call.
 * ObterContextoParaUsoDeMetodosDoAdministrativoBm is the exception: it hands the context out and
 * leaves it set.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Documento.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Operacional.BM;
using LCF_OPERACAO_FINALIDADE = Beltaro.Administrativo.BM.LCF_OPERACAO_FINALIDADE;
using PRD_ITEM_FISCAL = Beltaro.Administrativo.BM.PRD_ITEM_FISCAL;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class NotaFiscalRepository : Repository, INotaFiscalRepository
    {
        public LCF_OPERACAO_FINALIDADE ObterOperacaoFinalidadePorId(List<int> LstIdOperacaoFinalidade)
        {
            // An empty id list returns this blank instance instead of null. A null list throws on
            // the Count check.
            var operacaoFinalidade = new LCF_OPERACAO_FINALIDADE();
            try
            {
                if (LstIdOperacaoFinalidade.Count > 0)
                {
                    var queryOpFinalidade = DbContext.LCF_OPERACAO_FINALIDADE.Where(r => LstIdOperacaoFinalidade.Contains(r.ID_OPERACAO_FINALIDADE));
                    // With several ids, the query has no ordering, so whichever matching row the
                    // database returns first is taken. No match yields null.
                    operacaoFinalidade = queryOpFinalidade.FirstOrDefault();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return operacaoFinalidade;
        }

        public List<int> ObterOperacoesRelacionadasPorFinalidade(List<int> LstIdOperacaoFinalidade)
        {
            var operacaoFinalidadeRelacionada = new List<int>();

            try
            {
                if(LstIdOperacaoFinalidade.Count > 0)
                {
                    // Maps each given purpose to its related purpose ids, keeping duplicates. An
                    // empty input list returns an empty list without querying.
                    var query = DbContext.LCF_OPERACAO_RELACIONADA.Where(r => LstIdOperacaoFinalidade.Contains(r.ID_OPERACAO_FINALIDADE)).Select(r => r.ID_OPERACAO_FINALIDADE_RELACIONADA);
                    operacaoFinalidadeRelacionada = query != null ? query.ToList() : operacaoFinalidadeRelacionada;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return operacaoFinalidadeRelacionada;
        }

        public List<PRD_ITEM_FISCAL> ConsultarItensFiscaisPorId(int? idItemFiscal)
        {
            var lstItemFisc = new List<PRD_ITEM_FISCAL>();

            try
            {
                // Null and zero both skip the lookup and give an empty list. The value binds to
                // @p0 of the raw query, whose SELECT * columns are mapped onto PRD_ITEM_FISCAL.
                if (idItemFiscal != 0 && idItemFiscal != null)
                {
                    var listItemFiscal = DbContext.Database.SqlQuery<PRD_ITEM_FISCAL>(@"
                                                            SELECT * 
                                                                FROM LX_PRD.PRD_ITEM_FISCAL 
                                                                WHERE ID_ITEM_FISCAL = @p0", idItemFiscal.Value);
                    return listItemFiscal != null ? listItemFiscal.ToList() : lstItemFisc;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DbContext = null;
            }

            return lstItemFisc;
        }

        public BeltaroAdministrativo ObterContextoParaUsoDeMetodosDoAdministrativoBm()
        {
            try
            {
                // Returns the current context as is; no finally block clears it here.
                return DbContext;
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Erro ao carregar o contexto!", e);
            }
        }

        public LNF_NOTA_FISCAL_SAIDA SalvarNotaFiscalSaida(LNF_NOTA_FISCAL_SAIDA notaFiscalSaida)
        {
            try
            {
                if (notaFiscalSaida != null)
                {
                    // An id of zero marks a new invoice to insert. Any other id attaches the
                    // object as Modified, so SaveChanges writes all of its scalar columns, not
                    // just the changed ones. A null argument is returned as null with nothing
                    // saved.
                    if (notaFiscalSaida.ID_NOTA_FISCAL_SAIDA == 0)
                    {
                        DbContext.LNF_NOTA_FISCAL_SAIDA.Add(notaFiscalSaida);
                    }
                    else
                    {
                        DbContext.Entry(notaFiscalSaida).State = System.Data.Entity.EntityState.Modified;
                    }
                    DbContext.SaveChanges();
                }

                return notaFiscalSaida;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                DbContext = null;
            }
        }
    }
}
