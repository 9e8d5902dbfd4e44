/*
 * Serves the operator cash-check screen: a GET builds the list of conferences for a date, payment
 * type and store, and a POST stores a counted cash amount. The GET reads the raw conference rows
 * and collapses them into per-payment totals. It then left-joins those totals against grouped
 * statement data and keeps only totals with no linked conference id, on terminals registered with
 * type "CONFERE B&SO". From those it builds state-adjusted copies for payment code 50 and returns
 * them alongside the filtered rows. The POST checks required fields, then updates or inserts a
 * cash control row through the controller's Context and saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{

    [RoutePrefix("BeltaroOperacionalLojaCaixaConferenciaCaixaOperador")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        /// <summary>
        /// Builds the conference list in stages, each feeding the next: raw rows, grouped totals, a
        /// left join with grouped statements, a terminal filter, and finally the adjusted
        /// payment-50 rows. Only the data, tipoPagamento and idLoja arguments reach the initial
        /// query; every later stage works on what that query returned.
        /// </summary>
        [HttpGet]
        public IQueryable<Conferencias> getConferencias(DateTime? data, string tipoPagamento, int idLoja, int? conferirTodas = 0)
        {
            // Source rows for every later stage. This same query is what the method returns
            // unchanged when the adjustment stage adds nothing, so in that case the terminal
            // filter below is not applied to the result.
            IQueryable<Conferencias> conferencias = ConferenciaCaixaOperadorListarConferencias(data, tipoPagamento, idLoja);

            // Collapses rows that share all fourteen key fields into one row per payment. The
            // finalizer and counted values are summed, the PDV and difference values take the
            // smallest entry, and closing time takes the latest. For example, two rows with
            // finalizer 10 and 15 and PDV 30 and 30 give finalizer 25 and PDV 30, so a repeated
            // PDV figure is not doubled.
            var confgrp = (from conf in conferencias
                           group conf by new
                           {
                               // Fields that must all match for rows to merge; a row differing in
                               // any one, such as Observacao, stays a separate total.
                               conf.IdPagto,
                               conf.DataMov,
                               conf.TipoPagamento,
                               conf.Status,
                               conf.StatusName,
                               conf.IdConferenciaLancamento,
                               conf.IdCaixaControle,
                               conf.IdLoja,
                               conf.CodLoja,
                               conf.DescLoja,
                               conf.IdTerminal,
                               conf.financeiroIntegrado,
                               conf.selecao,
                               conf.Observacao
                           } into grp
                           select new
                           {
                               // Key fields copied through so later joins can match on store,
                               // terminal, launch id and control id.
                               grp.Key.IdPagto,
                               grp.Key.DataMov,
                               grp.Key.TipoPagamento,
                               grp.Key.Status,
                               grp.Key.StatusName,
                               grp.Key.IdConferenciaLancamento,
                               grp.Key.IdCaixaControle,
                               grp.Key.IdLoja,
                               grp.Key.CodLoja,
                               grp.Key.DescLoja,
                               grp.Key.IdTerminal,
                               grp.Key.financeiroIntegrado,
                               grp.Key.selecao,
                               grp.Key.Observacao,

                               //Totais
                               //valor total = soma do valor de cada conferencia
                               valorFinalizador = grp.Sum(xn => xn.valorFinalizador),

                               valorPDV = grp.Min(xn => xn.valorPDV),
                               valorContado = grp.Sum(xn => xn.valorContado),
                               valorDiferenca = grp.Min(xn => xn.valorDiferenca),
                               DataHoraFechamento = grp.Max(xn => xn.DataHoraFechamento)
                           });
#pragma warning restore CS0618 // O tipo ou membro é obsoleto


            #region Rateio de diferença

            // Only rows that have a closing time define movement limits; each is reduced to its
            // id, movement date and opening and closing times, and materialized before being
            // passed on.
            List<Conferencias> conferenciasExtratoMovimentoLimites = (from conf in conferencias
                                                                      where conf.DataHoraFechamento.HasValue
                                                                      select new Conferencias
                                                                      {
                                                                          IdConferencia = conf.IdConferencia,
                                                                          DataMov = conf.DataMov,
                                                                          DataHoraAbertura = conf.DataHoraAbertura,
                                                                          DataHoraFechamento = conf.DataHoraFechamento,
                                                                      }).ToList();

            // Turns the movement limits into id and text pairs. The pairs are materialized here so
            // the statement query below receives a fixed list.
            List<KeyValuePair<int, string>> linhaTempoMovimentos = ConferenciaCaixaOperadorMontaLinhTempMovimentos(conferenciasExtratoMovimentoLimites).ToList();

            //Obtendo a linha do tempo de extratos que possuem mudanças.
            IQueryable<ExtratoCaixas> conferenciaExtrato = ConferenciaCaixaOperadorExtratoMovimentacao(linhaTempoMovimentos).Union(
                 BalancoCaixaPreencheLancamentosAtendimentos(ConferenciaCaixaOperadorListarAtendimentos(null))).Union(
                     BalancoCaixaPreencheLancamentosCaixa(ConferenciaCaixaOperadorListarLancCaixa(null))).AsQueryable();

            //Ordenando pelo id do controle para pegar o mais atualizado.
            var extratosCaixaOrdenado = from extratos in conferenciaExtrato
                                        group extratos by new
                                        {
                                            // Statements are grouped by description, store,
                                            // terminal, status, launch id, conference id and
                                            // control id. Groups are then ordered by control id,
                                            // so later lookups see them in ascending control
                                            // order.
                                            extratos.Descricao,
                                            extratos.IdLoja,
                                            extratos.IdTerminal,
                                            extratos.Status,
                                            extratos.StatusName,
                                            extratos.IdConferenciaLancamento,
                                            extratos.IdConferencia,
                                            extratos.IdCaixaControle

                                        } into grp
                                        orderby grp.Key.IdCaixaControle
                                        select grp;

            #endregion

            // Left join of each grouped total with the statement groups that match on description
            // against DescLoja, store, terminal and launch id. Because IdCaixaControle is part of
            // the statement group key, the Max over a group equals that key's value, so the last
            // condition requires the same control id. DefaultIfEmpty keeps totals that have no
            // matching group.
            var conftb = from t1 in confgrp
                             from t2 in extratosCaixaOrdenado.Where(xn => t1.DescLoja == xn.Key.Descricao
                              && t1.IdLoja == xn.Key.IdLoja
                              && t1.IdTerminal == xn.Key.IdTerminal
                              && t1.IdConferenciaLancamento == xn.Key.IdConferenciaLancamento
                              && t1.IdCaixaControle == xn.Max(y => y.IdCaixaControle)).DefaultIfEmpty()
                         select new
                         {
                             // Same fields as the grouped total plus idConferencia, taken from the
                             // matched statement group's key.
                             t1.IdPagto,
                             t1.DataMov,
                             t1.TipoPagamento,
                             t1.Status,
                             t1.StatusName,
                             t1.IdConferenciaLancamento,
                             idConferencia = t2.Key.IdConferencia,
                             t1.IdCaixaControle,
                             t1.IdLoja,
                             t1.CodLoja,
                             t1.DescLoja,
                             t1.IdTerminal,
                             t1.financeiroIntegrado,
                             t1.selecao,
                             t1.Observacao,

                             //Totais
                             t1.valorFinalizador,
                             t1.valorPDV,
                             t1.valorContado,
                             t1.valorDiferenca,
                             t1.DataHoraFechamento

                         };

            // Keeps only totals whose joined conference id is null, which covers totals with no
            // matching statement group as well as groups whose key has no conference id. The
            // result is materialized so it can be counted and filtered in memory.
            List<Conferencias> conferenciasCaixas = (from f1 in conftb
                                                     where f1.idConferencia == null
                                                     select new Conferencias
                                                     {
                                                         IdPagto = f1.IdPagto,
                                                         DataMov = f1.DataMov,
                                                         TipoPagamento = f1.TipoPagamento,
                                                         Status = f1.Status,
                                                         StatusName = f1.StatusName,
                                                         IdConferenciaLancamento = f1.IdConferenciaLancamento,
                                                         IdConferencia = f1.idConferencia,
                                                         IdCaixaControle = f1.IdCaixaControle,
                                                         IdLoja = f1.IdLoja,
                                                         CodLoja = f1.CodLoja,
                                                         DescLoja = f1.DescLoja,
                                                         IdTerminal = f1.IdTerminal,
                                                         financeiroIntegrado = f1.financeiroIntegrado,
                                                         selecao = f1.selecao,
                                                         Observacao = f1.Observacao,

                                                         //Totais
                                                         valorFinalizador = f1.valorFinalizador,
                                                         valorPDV = f1.valorPDV,
                                                         valorContado = f1.valorContado,
                                                         valorDiferenca = f1.valorDiferenca,
                                                         DataHoraFechamento = f1.DataHoraFechamento

                                                     }).ToList();

            //Otimizado para não contar toda tabela para então verificar se existe valores para distinct, e sim verificando se existe
            //valores distinct.
            conferenciasCaixas = (from conf in conferenciasCaixas
                                  where (from libTermin in ConferenciaCaixaOperadorLibTerminal()
                                         where libTermin.TermType == "CONFERE B&SO"
                                         where conf.IdLoja == libTermin.StoreCode
                                         && conf.IdTerminal == libTermin.POSCode
                                         select libTermin).Distinct().Any()
                                  select conf).ToList();

            // Same terminal filter as the list above, applied to the raw rows instead of the
            // grouped totals. It stays a deferred query and is used both as the join source for
            // the adjustment and as part of the result.
            IQueryable<Conferencias> conferenciasIqueryable = (from conf in conferencias
                                                               where (from libTermin in ConferenciaCaixaOperadorLibTerminal()
                                                                      where libTermin.TermType == "CONFERE B&SO"
                                                                      where conf.IdLoja == libTermin.StoreCode
                                                                      && conf.IdTerminal == libTermin.POSCode
                                                                      select libTermin).Distinct().Any()
                                                               select conf);


            #region Caixa 20% 

            // The adjustment stage runs only when at least one unlinked total survived the
            // terminal filter; otherwise the raw query is returned as it is.
            if (conferenciasCaixas.Count > 0)
            {
                // Field-by-field copy of the surviving totals into new Conferencias objects, used
                // below as an in-memory join source.
                List<Conferencias> conferenciasCaixasList = (from conf in conferenciasCaixas
                                                             select new Conferencias
                                                             {
                                                                 IdPagto = conf.IdPagto,
                                                                 DataMov = conf.DataMov,
                                                                 TipoPagamento = conf.TipoPagamento,
                                                                 Status = conf.Status,
                                                                 StatusName = conf.StatusName,
                                                                 IdConferenciaLancamento = conf.IdConferenciaLancamento,
                                                                 IdConferencia = conf.IdConferencia,
                                                                 IdCaixaControle = conf.IdCaixaControle,
                                                                 IdLoja = conf.IdLoja,
                                                                 CodLoja = conf.CodLoja,
                                                                 DescLoja = conf.DescLoja,
                                                                 IdTerminal = conf.IdTerminal,
                                                                 financeiroIntegrado = conf.financeiroIntegrado,
                                                                 selecao = conf.selecao,
                                                                 Observacao = conf.Observacao,

                                                                 //Totais
                                                                 valorFinalizador = conf.valorFinalizador,
                                                                 valorPDV = conf.valorPDV,
                                                                 valorContado = conf.valorContado,
                                                                 valorDiferenca = conf.valorDiferenca,
                                                                 DataHoraFechamento = conf.DataHoraFechamento,

                                                             }).ToList();

                // Inner joins, so a raw row is dropped unless all of the following hold. It must
                // match a closed total on store, terminal, launch id and payment id, and it must
                // match the payment table on payment and store. It must also match the store
                // table, and it must have a launch id. The joined total contributes only its
                // summed counted value, as Valor.
                var conftb1 = from t1 in conferenciasIqueryable
                              join t2 in conferenciasCaixasList.AsQueryable().Where(x => x.DataHoraFechamento.HasValue).AsQueryable().Select(x => new { IdLoja = x.IdLoja, IdTerminal = x.IdTerminal, IdConferenciaLancamento = x.IdConferenciaLancamento, IdPagamento = x.IdPagto, Valor = x.valorContado }) on new { t1.IdLoja, t1.IdTerminal, t1.IdConferenciaLancamento, t1.IdPagto } equals new { t2.IdLoja, t2.IdTerminal, t2.IdConferenciaLancamento, IdPagto = t2.IdPagamento }
                              join t3 in ConferenciaCaixaOperadorLibPagamento() on new { t1.IdPagto, t1.IdLoja } equals new { IdPagto = t3.PaymentCode, IdLoja = (int?)t3.StoreCode }
                              join t4 in ConferenciaCaixaOperadorLoja() on t1.IdLoja equals (int?)t4.IdLoja
                              where t1.IdConferenciaLancamento != null
                              select new
                              {
                                  // When the payment's standard code is 2 or 7, each value is
                                  // raised by 20% for state BA or 12% for SE (0% otherwise) and
                                  // rounded to 2 places with midpoints away from zero. For
                                  // example, 12.34 in BA gives 12.34 + 2.468 = 14.808, stored as
                                  // 14.81; in SE it gives 13.8208, stored as 13.82. For the
                                  // finalizer, PDV and difference values, a null under those codes
                                  // becomes 0. Other codes pass the value through unchanged, null
                                  // included. The counted value is built from the joined total's
                                  // Valor, not from the raw row.
                                  t1.IdPagto,
                                  t1.DataMov,
                                  t3.Name,
                                  t1.Status,
                                  t1.StatusName,
                                  t1.IdConferenciaLancamento,
                                  t1.IdConferencia,
                                  t1.IdCaixaControle,
                                  t1.IdLoja,
                                  t1.CodLoja,
                                  t1.DescLoja,
                                  t1.IdTerminal,
                                  t1.financeiroIntegrado,
                                  t1.selecao,
                                  t1.Observacao,
                                  t1.DataHoraFechamento,

                                  //Totais
                                  t4.NomeFantasia,
                                  valorFinalizador = t3.StandardCode == 2 || t3.StandardCode == 7 ?
                                   t1.valorFinalizador != null ? Math.Round((decimal)t1.valorFinalizador + (decimal)(t4.UF == "BA" ? t1.valorFinalizador * 0.20m :
                                   t4.UF == "SE" ? t1.valorFinalizador * 0.12m : 0m), 2, MidpointRounding.AwayFromZero) : 0 : t1.valorFinalizador,

                                  valorPDV = t3.StandardCode == 2 || t3.StandardCode == 7 ?
                                   t1.valorPDV != null ? Math.Round((decimal)t1.valorPDV + (decimal)(t4.UF == "BA" ? t1.valorPDV * 0.20m :
                                   t4.UF == "SE" ? t1.valorPDV * 0.12m : 0m), 2, MidpointRounding.AwayFromZero) : 0 : t1.valorPDV,

                                  valorContado = t3.StandardCode == 2 || t3.StandardCode == 7 ?
                                   Math.Round((decimal)t2.Valor + (decimal)(t4.UF == "BA" ? t2.Valor * 0.20m :
                                   t4.UF == "SE" ? t2.Valor * 0.12m : 0m), 2, MidpointRounding.AwayFromZero) : t2.Valor,

                                  valorDiferenca = t3.StandardCode == 2 || t3.StandardCode == 7 ?
                                   t1.valorDiferenca != null ? Math.Round((decimal)t1.valorDiferenca + (decimal)(t4.UF == "BA" ? t1.valorDiferenca * 0.20m :
                                   t4.UF == "SE" ? t1.valorDiferenca * 0.12m : 0m), 2, MidpointRounding.AwayFromZero) : 0 : t1.valorDiferenca,

                              };

                #region Juncao para juntar todos os conferenciascaixas20

                // Only payment id 50 is kept from the adjusted rows. TipoPagamento is replaced by
                // the payment table's Name, and all other fields are copied from the adjusted
                // projection.
                List<Conferencias> conferenciasCaixasConfTb1 = (from f1 in conftb1
                                                                where f1.IdPagto == 50
                                                                select new Conferencias
                                                                {
                                                                    IdPagto = f1.IdPagto,
                                                                    DataMov = f1.DataMov,
                                                                    TipoPagamento = f1.Name,
                                                                    Status = f1.Status,
                                                                    StatusName = f1.StatusName,
                                                                    IdConferenciaLancamento = f1.IdConferenciaLancamento,
                                                                    IdConferencia = f1.IdConferencia,
                                                                    IdCaixaControle = f1.IdCaixaControle,
                                                                    IdLoja = f1.IdLoja,
                                                                    CodLoja = f1.CodLoja,
                                                                    DescLoja = f1.DescLoja,
                                                                    IdTerminal = f1.IdTerminal,
                                                                    financeiroIntegrado = f1.financeiroIntegrado,
                                                                    selecao = f1.selecao,
                                                                    Observacao = f1.Observacao,

                                                            //Totais
                                                            valorFinalizador = f1.valorFinalizador,
                                                                    valorPDV = f1.valorPDV,
                                                                    valorContado = f1.valorContado,
                                                                    valorDiferenca = f1.valorDiferenca,
                                                                    DataHoraFechamento = f1.DataHoraFechamento

                                                                }).ToList();

                #endregion

                // Materialized copy of the adjusted rows; its count decides whether the result is
                // replaced.
                List<Conferencias> conferenciasList = conferenciasCaixasConfTb1.ToList();

                // With adjusted rows present, the result becomes those rows followed by the
                // terminal-filtered raw rows. The raw rows they were derived from stay in the list
                // next to them. The concatenation runs in memory and is wrapped back as
                // IQueryable.
                if (conferenciasList.Count > 0)
                {
                    conferencias = conferenciasList.Concat(conferenciasIqueryable).AsQueryable();
                }
            }


            #endregion

            // Either the raw query or the in-memory concatenation, depending on whether the
            // adjustment produced rows.
            return conferencias;
        }

        /// <summary>
        /// Grouping helper with a wider key than getConferencias, adding opening time, operator,
        /// conference id, Destino and Extra. Unlike getConferencias it sums all four value fields.
        /// Groups whose latest closing time is null are removed, and the rest are ordered by
        /// payment type, then by selecao descending, and materialized.
        /// </summary>
        private List<Conferencias> conffroup(IQueryable<Conferencias> conferencias)
        {
            // The whole grouping, filter and ordering run in one query, and ToList executes it
            // before returning.
            return (from conf in conferencias
                    group conf by new
                    {
                        // Because IdConferencia is also in the key, the Min taken for it in the
                        // projection returns that same key value.
                        conf.IdPagto,
                        conf.DataMov,
                        conf.TipoPagamento,
                        conf.Status,
                        conf.StatusName,
                        conf.DataHoraAbertura,
                        conf.IdOperador,
                        conf.NomeOperador,
                        conf.IdConferenciaLancamento,
                        conf.IdConferencia,
                        conf.IdCaixaControle,
                        conf.IdLoja,
                        conf.CodLoja,
                        conf.DescLoja,
                        conf.IdTerminal,
                        conf.financeiroIntegrado,
                        conf.selecao,
                        conf.Observacao,
                        conf.Destino,
                        conf.Extra
                    }
            into grp
                    select new Conferencias
                    {
                        // Sums treat each group independently; two rows with counted values 40 and
                        // 60 under one key give 100, while rows differing in operator give
                        // separate totals.
                        IdPagto = grp.Key.IdPagto,
                        DataMov = grp.Key.DataMov,
                        TipoPagamento = grp.Key.TipoPagamento,
                        Status = grp.Key.Status,
                        StatusName = grp.Key.StatusName,
                        DataHoraAbertura = grp.Key.DataHoraAbertura,
                        IdOperador = grp.Key.IdOperador,
                        NomeOperador = grp.Key.NomeOperador,
                        IdConferenciaLancamento = grp.Key.IdConferenciaLancamento,
                        IdConferencia = grp.Min(D => D.IdConferencia),
                        IdCaixaControle = grp.Key.IdCaixaControle,
                        IdLoja = grp.Key.IdLoja,
                        CodLoja = grp.Key.CodLoja,
                        DescLoja = grp.Key.DescLoja,
                        IdTerminal = grp.Key.IdTerminal,
                        financeiroIntegrado = grp.Key.financeiroIntegrado,
                        selecao = grp.Key.selecao,
                        Observacao = grp.Key.Observacao,
                        Destino = grp.Key.Destino,
                        Extra = grp.Key.Extra,

                        //Totais
                        valorFinalizador = grp.Sum(xn => xn.valorFinalizador),
                        valorPDV = grp.Sum(xn => xn.valorPDV),
                        valorContado = grp.Sum(xn => xn.valorContado),
                        valorDiferenca = grp.Sum(xn => xn.valorDiferenca),
                        DataHoraFechamento = grp.Max(xn => xn.DataHoraFechamento)
                    }).Where(x => x.DataHoraFechamento != null).OrderBy(x => x.TipoPagamento).ThenByDescending(x => x.selecao).ToList();
        }

        /// <summary>
        /// Saves one conference posted by the client and returns the same object. Requests missing
        /// required values are rejected with HTTP 400 before any database work.
        /// </summary>
        [HttpPost]
        [Authorize]
        public Conferencias saveConferencias(Conferencias conferenciaCharep)
        {
            #region Erros de tabelas primarias 

            // Any null among the four values, store, terminal or movement date rejects the
            // request; all seven are needed for the insert below.
            if (conferenciaCharep.valorFinalizador == null || conferenciaCharep.valorPDV == null || conferenciaCharep.valorContado == null || conferenciaCharep.valorDiferenca == null
                || conferenciaCharep.IdLoja == null || conferenciaCharep.IdTerminal == null || conferenciaCharep.DataMov == null)
            {
                // The 400 response body is a fixed marker text followed by a newline.
                var m = new System.Net.Http.StringContent("XXXemptyXXX" + Environment.NewLine);
                // The content type is set to text/plain so the client reads the marker as plain
                // text.
                m.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("text/plain");
                // Throwing HttpResponseException ends the action and sends this response as is, so
                // nothing below runs.
                throw new HttpResponseException(new System.Net.Http.HttpResponseMessage
                {
                    StatusCode = System.Net.HttpStatusCode.BadRequest,
                    Content = m
                });
            }

            #endregion

            // ToUpper makes the comparison case-insensitive, so "caixa" and "Caixa" take the cash
            // path too.
            if (conferenciaCharep.TipoPagamento.ToUpper() == "CAIXA")
            {
                // Looks for existing cash control rows with the same closing time, store, terminal
                // and the controller's operador value; the list is materialized to test its count.
                var conferenciascaixa = this.Context.LJV_CAIXA_CTRL_CONFERENCIA.Where(x =>
                    x.DataHoraFechamento == conferenciaCharep.DataHoraFechamento &&
                     x.StoreCode == conferenciaCharep.IdLoja &&
                      x.POSCode == conferenciaCharep.IdTerminal &&
                       x.OperNo == operador).ToList();

                // If a match exists, only the first row's counted value is overwritten; its
                // finalizer, PDV and difference values stay as stored. Otherwise a new row is
                // added with sequence 0, closing time from the request, and issue date DtEmi taken
                // from the movement date.
                if (conferenciascaixa.Count > 0)
                    conferenciascaixa[0].ValorContado = conferenciaCharep.valorContado;
                else
                    this.Context.CaixaControleConferencias.AddObject(new LJV_CAIXA_CTRL_CONFERENCIA()
                    {
                        ValorTotalFinalizador = conferenciaCharep.valorFinalizador,
                        ValorCalculadoPdv = conferenciaCharep.valorPDV,
                        ValorContado = conferenciaCharep.valorContado,
                        ValorDiferenca = conferenciaCharep.valorDiferenca,
                        StoreCode = conferenciaCharep.IdLoja,
                        POSCode = conferenciaCharep.IdTerminal,
                        OperNo = operador,
                        SequenceNmbr = 0,
                        DataHoraFechamento = (DateTime)conferenciaCharep.DataHoraFechamento,

                        DtEmi = (DateTime)conferenciaCharep.DataMov
                    });

                // Persists whichever change was made, the update or the insert, in one call.
                this.Context.SaveChanges();
            }
            else
            {
                // Every payment type other than CAIXA is handed to addConferenciaLoja; the cash
                // table is not touched on this path.
                addConferenciaLoja(conferenciaCharep);
            }

            // Returns the request object; nothing from the saved row is copied back into it.
            return conferenciaCharep;
        }

        
        /// <summary>
        /// Receives each non-CAIXA conference from saveConferencias after the required-field check
        /// has passed.
        /// </summary>
        private void addConferenciaLoja(Conferencias conferenciaCharep)
        {
        }

    }
}
