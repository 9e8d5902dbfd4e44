/*
 * Turns a document or e-mail into anonymization requests and then runs the active LPD_REGRAS rules
 * against one request: all of them, or those picked by name or by table.
 * CriarSolicitacaoAnonimizar looks titulares up through Solicitacao and makes one request per
 * distinct entity pair. Each of the three public run methods hands a filter to Executar. Executar
 * keeps one LPD_SOLICITACAO_TEMPORALIDADE row per request and rule and skips rules already
 * finished. It defers rules whose term has not passed and runs each remaining rule's SQL with the
 * request's values as parameters. It then sets the request's status from the errors and deferrals
 * and saves once.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Beltaro.LGPD.BM.Enums;

namespace Beltaro.LGPD.BM.Rules
{
    /// <summary>
    /// Runs the anonymization rules (LPD_REGRAS) on a request. A rule whose legal term (VALOR, days after the
    /// request) has not passed is scheduled in LPD_SOLICITACAO_TEMPORALIDADE instead; the request ends finished,
    /// waiting for the term, or in error (with the message).
    /// </summary>
    public class AnonimizarDados
    {
        readonly BeltaroLGPD _context;
        readonly Solicitacao _solicitacao;

        public AnonimizarDados() : this(new BeltaroLGPD()) { }

        public AnonimizarDados(BeltaroLGPD context)
        {
            _context = context;
            // Solicitacao gets this same context, so the requests it creates go through the
            // context this class uses.
            _solicitacao = new Solicitacao(context);
        }

        /// <summary>
        /// Creates one request for each titular found by the document and by the e-mail in the given brand.
        /// </summary>
        public List<LPD_SOLICITACAO> CriarSolicitacaoAnonimizar(string cpf, string email, int idBandeira, int? idSolicitacaoExterna = null, int? idSistemaSolicitante = null)
        {
            var titulares = new List<Beltaro.LGPD.BM.Model.TitularesResponse>();
            // Client type 0 and id 0 search both CRM_PFJ and TBC_PFJ with no id filter. Only the
            // brand narrows the search, and only for CRM_PFJ rows.
            if (!string.IsNullOrWhiteSpace(cpf)) titulares.AddRange(_solicitacao.ObterTitulares((int)LX_TIPO_DADO_LGPD.CPF, cpf, 0, 0, idBandeira));
            if (!string.IsNullOrWhiteSpace(email)) titulares.AddRange(_solicitacao.ObterTitulares((int)LX_TIPO_DADO_LGPD.Email, email, 0, 0, idBandeira));
            if (!titulares.Any()) throw new ApplicationException("Titular não encontrado");

            // A titular found by both the document and the e-mail comes back twice, and grouping
            // makes just one request for it. For example, CRM_PFJ 10 found by both lookups plus
            // TBC_PFJ 7 found by document gives two requests. Each CriarSolicitacao call saves on
            // its own, so requests made before a failing one stay stored.
            return titulares.GroupBy(t => new { t.IdEntidade, t.ValorEntidade })
                .Select(g => _solicitacao.CriarSolicitacao(g.Key.IdEntidade, g.Key.ValorEntidade, idSolicitacaoExterna, idSistemaSolicitante))
                .ToList();
        }

        public void Anonimizar(int idSolicitacao)
        {
            Executar(idSolicitacao, r => true);
        }

        public void AnonimizarPorRegra(int idSolicitacao, string nomeRegra)
        {
            Executar(idSolicitacao, r => string.Equals(r.NOME_REGRA, nomeRegra, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Only the rules whose SQL touches the given table.</summary>
        public void AnonimizarPorTabela(int idSolicitacao, string nomeTabela)
        {
            // The match is a substring search in the SQL text, so a name contained in a longer
            // table name also selects that rule.
            Executar(idSolicitacao, r => r.QUERY != null && nomeTabela != null && r.QUERY.IndexOf(nomeTabela, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        void Executar(int idSolicitacao, Func<LPD_REGRAS, bool> filtro)
        {
            var solicitacao = _context.LPD_SOLICITACAO.FirstOrDefault(x => x.ID_SOLICITACAO == idSolicitacao);
            if (solicitacao == null) throw new ApplicationException("Solicitação não encontrada");

            // All active rules are kept apart from the filtered ones because the closing status is
            // judged against every active rule, not only those run now.
            var ativas = _context.LPD_REGRAS.Where(r => !r.INATIVO).ToList();
            var regras = ativas.Where(filtro).ToList();
            var temporalidades = _context.LPD_SOLICITACAO_TEMPORALIDADE.Where(t => t.ID_SOLICITACAO == idSolicitacao).ToList();
            var agora = DateTime.Now;
            var erros = new List<string>();
            bool pendente = false;

            foreach (var regra in regras)
            {
                var temporalidade = temporalidades.FirstOrDefault(t => t.ID_REGRAS == regra.ID_REGRAS);
                // A finished rule runs again only when REPROCESSAR is set. Rows that are not
                // started or in error are retried.
                if (temporalidade != null && temporalidade.STATUS == (int)LX_STATUS_SOLICITACAO.Finalizado && !temporalidade.REPROCESSAR) continue;
                if (temporalidade == null)
                {
                    temporalidade = new LPD_SOLICITACAO_TEMPORALIDADE { ID_SOLICITACAO = idSolicitacao, ID_REGRAS = regra.ID_REGRAS, STATUS = (int)LX_STATUS_SOLICITACAO.NaoIniciado };
                    _context.LPD_SOLICITACAO_TEMPORALIDADE.Add(temporalidade);
                    // The row is also added to the local list so the closing check sees rows
                    // created in this run.
                    temporalidades.Add(temporalidade);
                }
                // The due date is recomputed on every run from the request's creation date. VALOR
                // 30 on a request created on day 1 gives day 31, and a null VALOR makes the rule
                // due at once.
                temporalidade.DATA_PREVISTA_EXECUCAO = solicitacao.DATA_HORA_CRIACAO.AddDays(regra.VALOR ?? 0);
                // REPROCESSAR makes a rule run even before its due date.
                if (temporalidade.DATA_PREVISTA_EXECUCAO > agora && !temporalidade.REPROCESSAR)
                {
                    pendente = true;
                    continue;
                }
                try
                {
                    if (!string.IsNullOrWhiteSpace(regra.QUERY))
                        _context.Database.ExecuteSqlCommand(regra.QUERY, Parametros(solicitacao));
                    temporalidade.STATUS = (int)LX_STATUS_SOLICITACAO.Finalizado;
                    temporalidade.MENSAGEM = null;
                }
                catch (Exception ex)
                {
                    temporalidade.STATUS = (int)LX_STATUS_SOLICITACAO.Erro;
                    // The innermost exception's message is kept both on the row and in the
                    // request's message.
                    temporalidade.MENSAGEM = ex.GetBaseException().Message;
                    erros.Add((regra.NOME_REGRA ?? regra.ID_REGRAS.ToString()) + ": " + temporalidade.MENSAGEM);
                }
                // The flag is cleared after success or failure alike, so a forced rerun happens
                // once.
                temporalidade.REPROCESSAR = false;
                temporalidade.DATA_EXECUCAO = agora;
            }

            // A partial run (by rule or table) finishes the request only when every active rule has run.
            pendente |= ativas.Any(r => !temporalidades.Any(t => t.ID_REGRAS == r.ID_REGRAS && t.STATUS == (int)LX_STATUS_SOLICITACAO.Finalizado));
            // An error outweighs a deferral: one failing rule sets the request to Erro even while
            // other rules still wait for their term.
            solicitacao.STATUS = (int)(erros.Any() ? LX_STATUS_SOLICITACAO.Erro : pendente ? LX_STATUS_SOLICITACAO.AguardandoTemporalidade : LX_STATUS_SOLICITACAO.Finalizado);
            solicitacao.MENSAGEM = erros.Any() ? string.Join(Environment.NewLine, erros) : null;
            // The conclusion date is set only for Finalizado and is cleared for any other status.
            solicitacao.DATA_HORA_CONCLUSAO = solicitacao.STATUS == (int)LX_STATUS_SOLICITACAO.Finalizado ? (DateTime?)agora : null;
            _context.SaveChanges();
        }

        /// <summary>The request's values a rule's SQL may use, as parameters of the context's provider.</summary>
        object[] Parametros(LPD_SOLICITACAO solicitacao)
        {
            var valores = new Dictionary<string, object>
            {
                { "@ID_SOLICITACAO", solicitacao.ID_SOLICITACAO },
                { "@ID_ENTIDADE", (object)solicitacao.ID_ENTIDADE ?? DBNull.Value },
                { "@VALOR_ENTIDADE", (object)solicitacao.VALOR_ENTIDADE ?? DBNull.Value },
                { "@VALOR_DADO", (object)solicitacao.VALOR_DADO_RECEBIDO ?? DBNull.Value },
                { "@ID_BELTARO", solicitacao.ID_BELTARO }
            };
            // The command only serves to create parameters of the context's provider. ToArray
            // builds them all before the command is disposed.
            using (DbCommand command = _context.Database.Connection.CreateCommand())
            {
                return valores.Select(v =>
                {
                    var p = command.CreateParameter();
                    p.ParameterName = v.Key;
                    p.Value = v.Value;
                    return (object)p;
                }).ToArray();
            }
        }
    }
}
