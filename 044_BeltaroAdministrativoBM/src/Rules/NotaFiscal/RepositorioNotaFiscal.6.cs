using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Transactions;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Esta classe tem o objetivo de realizar as operações de repositório em relaçãoas notas fiscais
    /// </summary>
    public partial class RepositorioNotaFiscal
    {
        /// <summary>
        /// Busca a nota fiscal xml para solicitar o xml pelo id das notas de entrada e saida
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <param name="incluiRelacionada"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_XML GetNotasSolicitarXml(long idNota, bool indicaSaida, bool? incluiRelacionada = null)
        {
            // indicaSaida picks which foreign key idNota is matched against. Returns null when no
            // XML record matches; incluiRelacionada is not used.
            if (indicaSaida)
                return GetNotasSolicitarXml(indicaSaida).Where(n => n.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
            else
                return GetNotasSolicitarXml(indicaSaida).Where(n => n.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();
        }

        /// <summary>
        /// Busca a nota fiscal xml para solicitar o xml pelo id da nota de saida para XML espelho
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <param name="incluiRelacionada"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_XML GetNotasEspelhoXml(long idNota, bool indicaSaida, bool? incluiRelacionada = null)
        {

            // Always matches ID_NOTA_FISCAL_SAIDA, even when indicaSaida is false; indicaSaida
            // only goes to the inner query.
            return GetNotasEspelhoXml(indicaSaida).Where(n => n.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();

        }

        /// <summary>
        /// Busca a nota fiscal xml das notas não eletrônicas pelo id das notas de entrada e saida
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_XML GetNotasNaoEletronica(long idNota, bool indicaSaida)
        {
            if (indicaSaida)
                return GetNotasNaoEletronica(indicaSaida).Where(n => n.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
            else
                return GetNotasNaoEletronica(indicaSaida).Where(n => n.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();
        }

        /// <summary>
        /// Busca o id da nota fiscal pela chave da nota de entrada ou saida
        /// </summary>
        /// <param name="chave"></param>
        /// <param name="indicaSaida"></param>
        /// <returns></returns>
        public long GetIDNotaByChave(string chave, bool indicaSaida)
        {
            // Returns 0, the default of long, when no invoice has this access key, and the first
            // match when there are duplicates.
            if (indicaSaida)
                return contexto.LNF_NOTA_FISCAL_SAIDA
                    .Where(w => w.NF_DANFE_CHAVE == chave)
                    .Select(s => s.ID_NOTA_FISCAL_SAIDA)
                    .FirstOrDefault();
            else
                return contexto.LNF_NOTA_FISCAL_ENTRADA
                    .Where(w => w.NF_DANFE_CHAVE == chave)
                    .Select(s => s.ID_NOTA_FISCAL_ENTRADA)
                    .FirstOrDefault();
        }


        /// <summary>
        /// Busca o id da nota fiscal pela id da nota de entrada ou saida
        /// </summary>
        /// <param name="idNota"></param>
        /// <param name="indicaSaida"></param>
        /// <returns></returns>
        public long GetIDNotaByID(long idNota, bool indicaSaida)
        {
            // Works as an existence check: it returns idNota when the invoice exists and 0
            // otherwise.
            if (indicaSaida)
                return contexto.LNF_NOTA_FISCAL_SAIDA
                    .Where(w => w.ID_NOTA_FISCAL_SAIDA == idNota)
                    .Select(s => s.ID_NOTA_FISCAL_SAIDA)
                    .FirstOrDefault();
            else
                return contexto.LNF_NOTA_FISCAL_ENTRADA
                    .Where(w => w.ID_NOTA_FISCAL_ENTRADA == idNota)
                    .Select(s => s.ID_NOTA_FISCAL_ENTRADA)
                    .FirstOrDefault();
        }


        /// <summary>
        /// busca a nota fiscal de acordo com o xml
        /// </summary>
        /// <param name="idNotaXml"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_XML GetNotasFiscalXml(int idNotaXml)
        {
            // The id is the primary key, so at most one row matches and the ordering has no effect
            // on the result.
            return contexto.LNF_NOTA_FISCAL_XML.Where(f => f.ID_NOTA_FISCAL_XML == idNotaXml).OrderByDescending(x => x.DATA_RETORNO).FirstOrDefault();
        }

        /// <summary>
        /// busca a notas fiscal de acordo com o xml para as notas de entrada
        /// </summary>
        /// <param name="idNotaFiscalEntrada"></param>
        /// <returns></returns>
        public List<LNF_NOTA_FISCAL_XML> GetNotaFiscalXmlByEntrada(long idNotaFiscalEntrada)
        {
            // Newest DATA_RETORNO first, so element 0 is the latest return. The list is empty when
            // nothing matches.
            return contexto.LNF_NOTA_FISCAL_XML.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).OrderByDescending(x => x.DATA_RETORNO).ToList();
        }

        /// <summary>
        /// busca a notas fiscal de acordo com o xml para as notas de saida
        /// </summary>
        /// <param name="idNotaFiscalSaida"></param>
        /// <returns></returns>
        public List<LNF_NOTA_FISCAL_XML> GetNotaFiscalXmlBySaida(long idNotaFiscalSaida)
        {
            return contexto.LNF_NOTA_FISCAL_XML.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).OrderByDescending(x => x.DATA_RETORNO).ToList();
        }



        /// <summary>
        /// Busca uma nota fiscal de saída com as informações para retorno da operação.
        /// </summary>
        /// <param name="idNota">ID da nota fiscal de saída ID_NOTA_FISCAL_SAIDA</param>
        /// <returns>Entidade LNF_NOTA_FISCAL_SAIDA</returns>
        public LNF_NOTA_FISCAL_SAIDA GetNotaFiscalSaida(long idNota, bool? incluiImpostos = false)
        {

            // A null incluiImpostos takes the else branch and loads the tax graph, the same as
            // true.
            if (incluiImpostos == false)
                return contexto.LNF_NOTA_FISCAL_SAIDA
                    .Include("TBC_FILIAL")
                    .Include("TBC_FILIAL.TBC_PFJ")
                    .Include("LCF_OPERACAO_FINALIDADE")
                    .Include("LNF_NOTA_FISCAL_XML_LISTA")
                    .Include("LNF_NOTA_FISCAL_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA")
                    .Include("LNF_NOTA_FISCAL_PAGAMENTO_LISTA")
                    .Where(x => x.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();

            else
                return contexto.LNF_NOTA_FISCAL_SAIDA
                    .Include("TBC_FILIAL")
                    .Include("TBC_FILIAL.TBC_PFJ")
                    .Include("LCF_OPERACAO_FINALIDADE")
                    .Include("LNF_NOTA_FISCAL_XML_LISTA")
                    .Include("LNF_NOTA_FISCAL_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ST_MOV_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA.LCF_IMPOSTO_REGRA")
                    .Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA")
                    .Include("LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA")
                    .Include("LNF_NOTA_FISCAL_PAGAMENTO_LISTA")
                    .Where(x => x.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();

        }

        /// <summary>
        /// Método que busca os dados da nota fiscal de entrada através de algum id do item da nota fiscal de entrada.
        /// </summary>
        /// <param name="idNotaItem"></param>
        /// <returns>LNF_NOTA_FISCAL_ENTRADA</returns>
        public LNF_NOTA_FISCAL_ENTRADA GetNotaFiscalEntradaByAnyItem(long idNotaItem)
        {
            // The invoice is reached through the item so its XML list, issuer and issuer state
            // load in one query. Returns null when the item id is unknown.
            var notaEntradaItem = this.contexto.LNF_NOTA_FISCAL_ITEM_ENTRADA
                                                                           .Include("LNF_NOTA_FISCAL_ENTRADA")
                                                                           .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA")
                                                                           .Include("LNF_NOTA_FISCAL_ENTRADA.EMISSOR")
                                                                           .Include("LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO").Where(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA == idNotaItem).FirstOrDefault();

            return notaEntradaItem?.LNF_NOTA_FISCAL_ENTRADA;
        }

        /// <summary>
        /// Busca xmls de notas de entrada e saida de acordo com os atendimentos enviados.
        /// </summary>
        /// <param name="idsAtendimento"></param>
        /// <param name="eOperacaoSaida"></param>
        /// <returns></returns>
        public List<LNF_NOTA_FISCAL_XML> GetNotaFiscalXmlByAtendimentosExcetoNotaIPI(List<long> idsAtendimento, bool eOperacaoSaida)
        {
            // Status list of invoices excluded from the result: cancelled, denied and voided.
            // Values are cast to short so they compare with the nullable LX_STATUS_NFE column; a
            // null status is not in the list and so is kept.
            List<short?> statusNaoPodeEmitirNF = new List<short?>();

            var notaCancelada = Convert.ToByte(Domains.LX_STATUS_NFE.Cancelado.Value);
            var notaDenegada = Convert.ToByte(Domains.LX_STATUS_NFE.Denegado.Value);
            var notaInutilizada = Convert.ToByte(Domains.LX_STATUS_NFE.Inutilizado.Value);

            //status das notas que não podem ser emitidas em nova NF.
            statusNaoPodeEmitirNF.Add((short)notaCancelada);
            statusNaoPodeEmitirNF.Add((short)notaDenegada);
            statusNaoPodeEmitirNF.Add((short)notaInutilizada);

            List<LNF_NOTA_FISCAL_XML> notaFiscalXml = new List<LNF_NOTA_FISCAL_XML>();

            // Purpose 2680990 is always excluded. Every XML record of a matching invoice is
            // returned, so one invoice can appear more than once.
            if (eOperacaoSaida)
                //busca as notas de saida
                notaFiscalXml = contexto.LNF_NOTA_FISCAL_XML.Where(f => !statusNaoPodeEmitirNF.Contains(f.LX_STATUS_NFE) && f.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE != 2680990 && f.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idsAtendimento.Contains(g.EX_ID_ATENDIMENTO))).ToList();
            else
                //busca as notas de entrada
                notaFiscalXml = contexto.LNF_NOTA_FISCAL_XML.Where(f => !statusNaoPodeEmitirNF.Contains(f.LX_STATUS_NFE) && f.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE != 2680990 && f.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idsAtendimento.Contains(g.EX_ID_ATENDIMENTO))).ToList();

            return notaFiscalXml;
        }

        /// <summary>
        /// Busca nota fiscal de saída de acordo com os atendimentos enviados.
        /// </summary>
        /// <param name="idsAtendimento"></param>
        /// <param name="idOperacaoFinalidade"></param>
        /// <returns></returns>
        public List<LNF_NOTA_FISCAL_SAIDA> GetNotaFiscalSaidaByAtendimentosExcetoNotaIPI(List<long> idsAtendimento, int? idOperacaoFinalidade = null, int? filialIdGpecon = null, IsolationLevel? nivelIsolamento = null)
        {
            Dictionary<string, string> filters = new Dictionary<string, string>
                {
                    { "TBC_GRUPO_ECONOMICO", filialIdGpecon?.ToString() ?? "" },
                };
            bool habilitarMultiplasNotas;
            // A missing or unparsable parameter value makes TryParse yield false, so the purpose
            // filter stays off. The economic-group filter is an empty string when filialIdGpecon
            // is null.
            bool.TryParse(Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("HABILITAR_MULTIPLAS_NOTAS_MODELO_55_ATENDIMENTO", filters), out habilitarMultiplasNotas);

            short lxOrigemNf;
            // If the PDV origin value does not parse as a short, lxOrigemNf stays 0 and the PDV
            // comparison uses 0.
            short.TryParse(Domains.LX_ORIGEM_NF.GeradoViaPDV.Value, out lxOrigemNf);

            List<short?> statusNaoPodeEmitirNF = new List<short?>();

            var notaCancelada = Convert.ToByte(Domains.LX_STATUS_NFE.Cancelado.Value);
            var notaDenegada = Convert.ToByte(Domains.LX_STATUS_NFE.Denegado.Value);
            var notaInutilizada = Convert.ToByte(Domains.LX_STATUS_NFE.Inutilizado.Value);

            //status das notas que não podem ser emitidas em nova NF.
            statusNaoPodeEmitirNF.Add((short)notaCancelada);
            statusNaoPodeEmitirNF.Add((short)notaDenegada);
            statusNaoPodeEmitirNF.Add((short)notaInutilizada);

            List<LNF_NOTA_FISCAL_SAIDA> notaFiscalSaida = new List<LNF_NOTA_FISCAL_SAIDA>();

            // Defaults to ReadUncommitted, so the appointment queries can see rows from
            // transactions not yet committed; pass nivelIsolamento to read with a stricter level.
            var transactionOptions = new TransactionOptions
            {
                IsolationLevel = nivelIsolamento ?? IsolationLevel.ReadUncommitted
            };

            // The scope is Required, so it joins any ambient transaction, and it is completed
            // before the using block disposes it, so an enclosing transaction is not aborted.
            // The entrada overload below also calls Complete.
            using (var txscope = new TransactionScope(TransactionScopeOption.Required, transactionOptions))
            {
                // A new context is opened instead of the shared field so the query runs inside the
                // TransactionScope above; the returned entities are detached once it is disposed,
                // so lazy navigation on them cannot load afterwards.
                using (var contexto = new BeltaroAdministrativo())
                {
                    // Union of two sources: invoices reached through their own appointment list,
                    // and invoices reached from an XML record. Both branches apply the same
                    // status, purpose and PDV filters, and Distinct drops an invoice found by
                    // both.
                    notaFiscalSaida = (
                        (
                            //busca as notas de saida ligadas com GV_ATENDIMENTO
                            from f in contexto.LNF_NOTA_FISCAL_SAIDA
                            where !statusNaoPodeEmitirNF.Contains(f.LX_STATUS_NFE)
                                    && f.ID_OPERACAO_FINALIDADE != 2680990
                                    && f.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idsAtendimento.Contains(g.EX_ID_ATENDIMENTO))
                                    //verifica se os filtro de Origem de NF é para Notas originadas via PDV e se esta habilitado o filtro por operação finalidade 
                                    //e verifica se deve ou não filtrar pela finalidade
                                    && (f.LX_ORIGEM_NF == lxOrigemNf && idOperacaoFinalidade != null && habilitarMultiplasNotas ? f.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade : true)
                            select f)
                        //busca as notas de saída ligadas com XML, para as em que GV_ATENDIMENTO foi nulo    
                        .Union(
                            from f in contexto.LNF_NOTA_FISCAL_XML
                            where !statusNaoPodeEmitirNF.Contains(f.LX_STATUS_NFE)
                                    && f.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE != 2680990
                                    && f.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idsAtendimento.Contains(g.EX_ID_ATENDIMENTO))
                                    //verifica se os filtro de Origem de NF é para Notas originadas via PDV e se esta habilitado o filtro por operação finalidade 
                                    //e verifica se deve ou não filtrar pela finalidade
                                    && (f.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF == lxOrigemNf && idOperacaoFinalidade != null && habilitarMultiplasNotas ? f.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade : true)
                            select f.LNF_NOTA_FISCAL_SAIDA)     
                    ).Distinct().ToList();
                }

                txscope.Complete();
                return notaFiscalSaida;
            }
        }

        /// <summary>
        /// Busca nota fiscal de entrada de acordo com os atendimentos enviados.
        /// </summary>
        /// <param name="idsAtendimento"></param>
        /// <param name="idOperacaoFinalidade"></param>
        /// <returns></returns>
        public List<LNF_NOTA_FISCAL_ENTRADA> GetNotaFiscalEntradaByAtendimentosExcetoNotaIPI(List<long> idsAtendimento, int? idOperacaoFinalidade = null, int? filialIdGpecon = null, IsolationLevel? nivelIsolamento = null)
        {
            Dictionary<string, string> filters = new Dictionary<string, string>
            {
                { "TBC_GRUPO_ECONOMICO", filialIdGpecon?.ToString() ?? "" },
            };
            bool habilitarMultiplasNotas;
            bool.TryParse(Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("HABILITAR_MULTIPLAS_NOTAS_MODELO_55_ATENDIMENTO", filters), out habilitarMultiplasNotas);

            short lxOrigemNf;
            short.TryParse(Domains.LX_ORIGEM_NF.GeradoViaPDV.Value, out lxOrigemNf);

            List<short?> statusNaoPodeEmitirNF = new List<short?>();

            var notaCancelada = Convert.ToByte(Domains.LX_STATUS_NFE.Cancelado.Value);
            var notaDenegada = Convert.ToByte(Domains.LX_STATUS_NFE.Denegado.Value);
            var notaInutilizada = Convert.ToByte(Domains.LX_STATUS_NFE.Inutilizado.Value);

            //status das notas que não podem ser emitidas em nova NF.
            statusNaoPodeEmitirNF.Add((short)notaCancelada);
            statusNaoPodeEmitirNF.Add((short)notaDenegada);
            statusNaoPodeEmitirNF.Add((short)notaInutilizada);

            List<LNF_NOTA_FISCAL_ENTRADA> notaFiscalEntrada = new List<LNF_NOTA_FISCAL_ENTRADA>();

            var transactionOptions = new TransactionOptions
            {
                IsolationLevel = nivelIsolamento ?? IsolationLevel.ReadUncommitted
            };

            // As in the saida overload, this scope is completed before the context and scope are
            // disposed, so it does not abort an enclosing transaction.
            using (var txscope = new TransactionScope(TransactionScopeOption.Required, transactionOptions))
            using (var contexto = new BeltaroAdministrativo())
            {
                notaFiscalEntrada = (
                    (
                        //busca as notas de entrada ligadas com GV_ATENDIMENTO
                        from f in contexto.LNF_NOTA_FISCAL_ENTRADA.Include(x => x.LCF_OPERACAO_FINALIDADE)
                        where !statusNaoPodeEmitirNF.Contains(f.LX_STATUS_NFE)
                                && f.ID_OPERACAO_FINALIDADE != 2680990

                                && f.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idsAtendimento.Contains(g.EX_ID_ATENDIMENTO))
                                //verifica se os filtro de Origem de NF é para Notas originadas via PDV e se esta habilitado o filtro por operação finalidade 
                                //e verifica se deve ou não filtrar pela finalidade
                                && (f.LX_ORIGEM_NF == lxOrigemNf && idOperacaoFinalidade != null && habilitarMultiplasNotas ? f.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade : true)
                        select f)
                    //busca as notas de entrada ligadas com XML, para as em que GV_ATENDIMENTO foi nulo    
                    .Union(
                        from f in contexto.LNF_NOTA_FISCAL_XML
                        where !statusNaoPodeEmitirNF.Contains(f.LX_STATUS_NFE)

                                && f.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE != 2680990
                                && f.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idsAtendimento.Contains(g.EX_ID_ATENDIMENTO))
                                //verifica se os filtro de Origem de NF é para Notas originadas via PDV e se esta habilitado o filtro por operação finalidade 
                                //e verifica se deve ou não filtrar pela finalidade
                                && (f.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == lxOrigemNf && idOperacaoFinalidade != null && habilitarMultiplasNotas ? f.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade : true)
                        select f.LNF_NOTA_FISCAL_ENTRADA)
                ).Distinct().ToList();

                txscope.Complete();
            }

            return notaFiscalEntrada;
        }

        /// <summary>
        /// Busca a notas fiscal xml a partir do Id do Atendimento.
        /// </summary>
        /// <param name="idAtendimento"></param>
        /// <param name="indicaSaida"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XML_By_IdAtendimento(long idAtendimento, bool indicaSaida)
        {
            // The new instance is always overwritten, so the method returns null, not an empty
            // record, when no appointment matches. There is no ordering, so with several matches
            // any one may come back.
            LNF_NOTA_FISCAL_XML notaFiscalXml = new LNF_NOTA_FISCAL_XML();

            if (indicaSaida)
                //busca a nota de saida
                notaFiscalXml = contexto.LNF_NOTA_FISCAL_XML.Where(f => f.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idAtendimento == g.EX_ID_ATENDIMENTO)).FirstOrDefault();
            else
                //busca a nota de entrada
                notaFiscalXml = contexto.LNF_NOTA_FISCAL_XML.Where(f => f.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA.Any(g => idAtendimento == g.EX_ID_ATENDIMENTO)).FirstOrDefault();

            return notaFiscalXml;
        }
    }
}
