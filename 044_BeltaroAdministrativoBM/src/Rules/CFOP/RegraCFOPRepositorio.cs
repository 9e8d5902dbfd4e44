#region Namespaces

using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

#endregion Namespaces

namespace Beltaro.Administrativo.BM.Rules.CFOP
{
    /// <summary>
    /// Classe de geração de código CFOP.
    /// </summary>
    public class RegraCFOPRepositorio
    {
        private BeltaroAdministrativo contexto = null;

        public RegraCFOPRepositorio(BeltaroAdministrativo context)
        {
            contexto = context;
            // Change detection is switched on for the shared context, which also affects other
            // users of that same instance.
            contexto.Configuration.AutoDetectChangesEnabled = true;
        }

        /// <summary>
        /// Obtem a query que retorna os codigos CFOPs disponiveis de acordo com os parametros de um determinado documento de NF
        /// </summary>
        /// <param name="nf">NF informado para efetuar a geração automatica do código CFOP</param>
        /// <returns>Query de resultado</returns>
        public IQueryable<LCF_REGRA_CFOP> GetQueryRegraCFOP(HeaderNF nf)
        {
            // A null rule column matches any value, so generic rules stay candidates alongside
            // specific ones. Sorting by PONTUACAO descending puts the highest-scoring rule first,
            // so callers can take the first row. Operation and purpose are not filtered here. The
            // rule must have started on or before the issue date, and either has no end date or
            // ends on or after it.
            var query = contexto.LCF_REGRA_CFOP
                .Where(w => w.ID_PAIS == nf.ParamIdPaisFilial &&
                           (w.ID_REGIME_TRIBUTARIO_PFJ == nf.ParamIdRegimeTributarioTerceiro || w.ID_REGIME_TRIBUTARIO_PFJ.Equals(null)) &&
                           (w.ID_REGIME_TRIBUTARIO_FILIAL == nf.ParamIdRegimeTributarioFilial || w.ID_REGIME_TRIBUTARIO_FILIAL.Equals(null)) &&
                           (w.ID_INDICADOR_FISCAL_PFJ == nf.ParamIdIndicadorFiscalTerceiro || w.ID_INDICADOR_FISCAL_PFJ.Equals(null)) &&
                           (w.ID_INDICADOR_FISCAL_FILIAL == nf.ParamIdIndicadorFiscalFilial || w.ID_INDICADOR_FISCAL_FILIAL.Equals(null)) &&
                           w.DATA_INICIO_VIGENCIA <= nf.DataEmissao && (w.DATA_FINAL_VIGENCIA >= nf.DataEmissao || w.DATA_FINAL_VIGENCIA.Equals(null))
                           )
                .Include("LCF_CODIGO_FISCAL_OPERACAO")
                .Include("LCF_CODIGO_FISCAL_OPERACAO1")
                .Include("LCF_CODIGO_FISCAL_OPERACAO2")
                .OrderByDescending(o => o.PONTUACAO);

            return query;
        }

        /// <summary>
        /// Obtem a query que retorna os  codigos CFOPs disponiveis de acordo com os parametros de um determinado documento de NF.
        /// Nessa sobrecarga temos que passar os parametros de forma avulsa e não montado com no documento de NF (usar em wizard por exemplo)
        /// </summary>
        /// <param name="dtEmissao"></param>
        /// <param name="paramIdPaisFilial"></param>
        /// <param name="paramIdRegimeTributarioFilial"></param>
        /// <param name="paramIdIndicadorFiscalFilial"></param>
        /// <param name="paramIdRegimeTributarioTerceiro"></param>
        /// <param name="paramIdIndicadorFiscalTerceiro"></param>
        /// <param name="paramIdOperacao"></param>
        /// <param name="paramIdFinalidade"></param>
        /// <param name="paramIdFinalidadeItemFiscal"></param>
        /// <returns></returns>
        public IQueryable<LCF_REGRA_CFOP> GetQueryRegraCFOP(DateTime dtEmissao,
            int paramIdPaisFilial,
            int? paramIdRegimeTributarioFilial,
            int? paramIdIndicadorFiscalFilial,
            int? paramIdRegimeTributarioTerceiro,
            int? paramIdIndicadorFiscalTerceiro,
            int paramIdOperacao,
            int paramIdFinalidade,
            int paramIdFinalidadeItemFiscal)
        {
            // Same matching as the HeaderNF overload, taking loose values instead. Country and
            // operation must match exactly. Purpose, fiscal-item purpose, regimes and indicators
            // accept either an equal value or a null rule column. A null regime or indicator
            // parameter then matches only rules whose column is null. The query stays unexecuted
            // so callers can keep composing it before it reaches the database.
            var query = contexto.LCF_REGRA_CFOP
                .Where(w => w.ID_PAIS == paramIdPaisFilial &&
                           w.ID_OPERACAO == paramIdOperacao &&
                           (w.ID_FINALIDADE == paramIdFinalidade || w.ID_FINALIDADE == null) &&
                           (w.ID_FINALIDADE_ITEM_FISCAL == paramIdFinalidadeItemFiscal || w.ID_FINALIDADE_ITEM_FISCAL == null) &&
                           (w.ID_REGIME_TRIBUTARIO_PFJ == paramIdRegimeTributarioTerceiro || w.ID_REGIME_TRIBUTARIO_PFJ == null) &&
                           (w.ID_REGIME_TRIBUTARIO_FILIAL == paramIdRegimeTributarioFilial || w.ID_REGIME_TRIBUTARIO_FILIAL == null) &&
                           (w.ID_INDICADOR_FISCAL_PFJ == paramIdIndicadorFiscalTerceiro || w.ID_INDICADOR_FISCAL_PFJ == null) &&
                           (w.ID_INDICADOR_FISCAL_FILIAL == paramIdIndicadorFiscalFilial || w.ID_INDICADOR_FISCAL_FILIAL == null) &&
                           w.DATA_INICIO_VIGENCIA <= dtEmissao && (w.DATA_FINAL_VIGENCIA >= dtEmissao || w.DATA_FINAL_VIGENCIA == null)
                           )
                .Include("LCF_CODIGO_FISCAL_OPERACAO")
                .Include("LCF_CODIGO_FISCAL_OPERACAO1")
                .Include("LCF_CODIGO_FISCAL_OPERACAO2")
                .OrderByDescending(o => o.PONTUACAO);

            return query;
        }

        /// <summary>
        /// Busca lista de Cfop/Operacao de acordo com filial e operação
        /// </summary>
        /// <param name="filial"></param>
        /// <param name="idOperacao"></param>
        /// <param name="idFinalidadeOperacao"></param>
        /// <returns></returns>
        public List<LCF_REGRA_CFOP> GetQueryRegraCFOPLoja(TBC_PFJ filial, int idOperacao, short? idFinalidadeOperacao = null)
        {
            // Only the store's side is checked here; third-party regime and indicator are not.
            // Validity is tested against today, not a document date. The query runs at ToList, so
            // the purpose filter below works in memory on the loaded rules.
            var regras = contexto.LCF_REGRA_CFOP
                .Where(r => r.ID_PAIS == filial.ID_PAIS &&
                            r.ID_OPERACAO == idOperacao &&
                           (r.ID_REGIME_TRIBUTARIO_FILIAL == filial.ID_REGIME_TRIBUTARIO || r.ID_REGIME_TRIBUTARIO_FILIAL == null) &&
                           (r.ID_INDICADOR_FISCAL_FILIAL == filial.ID_INDICADOR_FISCAL_PFJ || r.ID_INDICADOR_FISCAL_FILIAL == null) &&
                           (r.DATA_FINAL_VIGENCIA >= DateTime.Today || r.DATA_FINAL_VIGENCIA == null) &&
                           r.DATA_INICIO_VIGENCIA <= DateTime.Today)
                .OrderByDescending(r => r.PONTUACAO)
                .Include("LCF_CODIGO_FISCAL_OPERACAO").ToList();

            // When a purpose is given, keep rules with that purpose or no purpose. Otherwise only
            // rules with purpose 999 or no purpose remain. Either way the list is re-sorted by
            // score, highest first.
            if (!idFinalidadeOperacao.IsNullOrEmpty())
            {
                regras = regras
                    .Where(f => (int?)f.ID_FINALIDADE == idFinalidadeOperacao ||
                            f.ID_FINALIDADE == null)
                    .OrderByDescending(o => o.PONTUACAO).ToList();
            }
            else
            {
                regras = regras
                    .Where(f => (int?)f.ID_FINALIDADE == 999 ||
                            f.ID_FINALIDADE == null)
                    .OrderByDescending(o => o.PONTUACAO).ToList();
            }

            return regras;
        }

        /// <summary>
        /// Busca lista de Cfop/Operacao sem filtros adicionais (utilizado na exportação dos arquivos baixados)
        /// </summary>
        /// <returns></returns>
        public List<LCF_REGRA_CFOP> GetQueryRegraCFOPLoja()
        {
            var regrasCFOP = contexto.LCF_REGRA_CFOP
                 .Where(r => (r.DATA_FINAL_VIGENCIA >= DateTime.Today || r.DATA_FINAL_VIGENCIA == null) &&
                             r.DATA_INICIO_VIGENCIA <= DateTime.Today);

            // Only these columns are read from the database. The navigation properties of the
            // built entities stay unset, and so do fields not listed, such as
            // ID_CFOP_UF_INTERESTADUAL.
            var regras = regrasCFOP.Select(s => new
            {
                s.ID_REGRA_CFOP,
                s.ID_PAIS,
                s.ID_OPERACAO,
                s.ID_REGIME_TRIBUTARIO_FILIAL,
                s.ID_INDICADOR_FISCAL_FILIAL,
                s.ID_FINALIDADE_ITEM_FISCAL,
                s.PONTUACAO,
                s.ID_CFOP_UF_INTERNO
            }).OrderByDescending(o => o.PONTUACAO).ToList();

            //Converte uma lista anonima em lista de T
            var lst = new List<LCF_REGRA_CFOP>();
            foreach (var l in regras)
            {
                // The new objects are not attached to the context, so changes made to them are not
                // tracked.
                lst.Add(new LCF_REGRA_CFOP
                {
                    ID_REGRA_CFOP = l.ID_REGRA_CFOP,
                    ID_PAIS = l.ID_PAIS,
                    ID_OPERACAO = l.ID_OPERACAO,
                    ID_REGIME_TRIBUTARIO_FILIAL = l.ID_REGIME_TRIBUTARIO_FILIAL,
                    ID_INDICADOR_FISCAL_FILIAL = l.ID_INDICADOR_FISCAL_FILIAL,
                    ID_FINALIDADE_ITEM_FISCAL = l.ID_FINALIDADE_ITEM_FISCAL,
                    PONTUACAO = l.PONTUACAO,
                    ID_CFOP_UF_INTERNO = l.ID_CFOP_UF_INTERNO
                });
            }

            return lst;
        }

        /// <summary>
        /// Retorna a operação/finalidade associada ao CFOP
        /// </summary>
        /// <param name="codCFOP"></param>
        /// <returns></returns>
        public LCF_CFOP_OPERACAO_ENTRADA GetLCF_CFOP_OPERACAO_ENTRADA(string codCFOP)
        {
            return contexto.LCF_CFOP_OPERACAO_ENTRADA
                .Where(r => r.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP == codCFOP)
                .FirstOrDefault();
        }

        /// <summary>
        /// Obtém uma lista de operações e finalidades associadas ao CFOP
        /// </summary>
        /// <param name="codCFOP"></param>
        /// <returns></returns>
        public List<LCF_CFOP_OPERACAO_ENTRADA> GetLCF_CFOP_OPERACAO_ENTRADA_LISTA(string codCFOP)
        {
            return contexto.LCF_CFOP_OPERACAO_ENTRADA
                .Where(r => r.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP == codCFOP)
                .ToList();
        }

        /// <summary>
        /// Obtém uma lista de operações e finalidades associadas ao CFOP
        /// </summary>
        /// <param name="lcodCFOP"></param>
        /// <returns></returns>
        public List<LCF_CFOP_OPERACAO_ENTRADA> GetLCF_CFOP_OPERACAO_ENTRADA_LISTA(List<string> lcodCFOP)
        {
            // A null or empty list gives null rather than an empty list, so callers must check for
            // null.
            if (lcodCFOP == null || lcodCFOP.Count() == 0)
                return null;

            // The list is sent to the database as an IN filter on COD_CFOP.
            return contexto.LCF_CFOP_OPERACAO_ENTRADA
                .Where(w => w.LCF_CODIGO_FISCAL_OPERACAO != null && lcodCFOP.Contains(w.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP))
                .ToList();
        }

        /// <summary>
        /// Obtém uma lista de operações e finalidades associadas ao CFOP
        /// </summary>
        /// <param name="codCFOP"></param>
        /// <param name="idOperacaoFinalidade"></param>
        /// <returns></returns>
        public List<LCF_CFOP_OPERACAO_ENTRADA> GetLCF_CFOP_OPERACAO_ENTRADA_LISTA(string codCFOP, int idOperacaoFinalidade)
        {
            return contexto.LCF_CFOP_OPERACAO_ENTRADA
                .Where(r => r.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP == codCFOP &&
                            r.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade)
                .ToList();
        }

        /// <summary>
        /// Busca o CFOP da tabela de CFOP (Operações fiscais) 
        /// </summary>
        /// <param name="codCFOP"></param>
        /// <returns></returns>
        public LCF_CODIGO_FISCAL_OPERACAO GetLCF_CODIGO_FISCAL_OPERACAO(string codCFOP)
        {
            return contexto.LCF_CODIGO_FISCAL_OPERACAO.Where(r => r.COD_CFOP == codCFOP).FirstOrDefault();
        }

        /// <summary>
        /// Busca Regra de CFOP do tipo DOAÇÃO pela propriedade CFOP do código fiscal de operação em que a Finalidade é equivalente a DOAÇÃO
        /// </summary>
        /// <param name="idCFOP"></param>
        /// <returns></returns>
        public LCF_REGRA_CFOP GetRegraCFOPDoacaoByCFOP(short idCFOP)
        {
            // There is no ordering, so when several active rules with purpose 461 use this CFOP,
            // which one comes back is up to the database. The CFOP may match either the internal
            // or the interstate column.
            return contexto.LCF_REGRA_CFOP
                .Where(w => w.ID_FINALIDADE == 461
                && w.INATIVO == false
                && (w.ID_CFOP_UF_INTERNO == idCFOP || w.ID_CFOP_UF_INTERESTADUAL == idCFOP))
                .FirstOrDefault();
        }

        /// <summary>
        /// Busca Regra de CFOP pela propriedade CFOP do código fiscal de operação
        /// </summary>
        /// <param name="idCFOP"></param>
        /// <returns></returns>
        public LCF_REGRA_CFOP GetRegraCFOPByCFOP(short idCFOP)
        {
            // Like the donation lookup but for any purpose. Only active rules are considered, and
            // the first match has no defined order.
            return contexto.LCF_REGRA_CFOP
                .Where(w => w.INATIVO == false
                    && (w.ID_CFOP_UF_INTERNO == idCFOP || w.ID_CFOP_UF_INTERESTADUAL == idCFOP))
                .FirstOrDefault();
        }

        /// <summary>
        /// Retorna a operação finalidade de acordo com o código CFOP que está em execução
        /// </summary>
        /// <param name="idCFOP"></param>
        /// <returns></returns>
        public LCF_CFOP_OPERACAO_ENTRADA GetLCF_CFOP_OPERACAO_ENTRADA(short idCFOP)
        {
            // The operation-purpose is loaded eagerly because the contexts turn off lazy loading.
            // Returns null when no entry matches.
            return contexto.LCF_CFOP_OPERACAO_ENTRADA
                .Include("LCF_OPERACAO_FINALIDADE")
                .Where(r => r.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP == idCFOP)
                .FirstOrDefault();
        }
    }
}
