/*
 * Exposes purchase-order actions over HTTP: searching and detailing orders, cancelling and
 * releasing them, reading order items, working out installment schedules for a total, and listing
 * per-SKU approval criticisms. The actions read through the Context member, and cancel and release
 * hand the order id to PedidoCompraGerenciador. CalcularParcelas builds due dates, values and
 * charges for each payment term in memory from view rows. BuscarCriticasValidacao loads an order
 * and runs BuscarCriticaSKU once per product line, collecting every criticism into one list.
 * Actions do not depend on one another and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using System.Collections;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.LinqExtensions;
using System.Data.Entity;
using Beltaro.Business.Common;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalCompraPedidoCompra")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
    {
        #region métodos do cabeçalho
        /// <summary>
        /// Retorna registros do retorno
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public object PesquisarPedidoCompra()
        {
            // The projection is returned unexecuted as a query, so the client's Breeze query
            // options can still narrow or page it before it runs against the view.
            var ret = from l in Context.VW_Beltaro_PedidoCompraPesquisa
                      select new
                      {
                          // Ordem is the constant 0 for every row, so the OrderBy ties on every
                          // row and the ThenBy on Id sets the order.
                          Ordem = 0,
                          Id = l.Codigo,
                          Descricao = l.RotuloEntidade,
                          Nome = l.Nome,
                          CFOP = l.CFOP,
                          TipoNF = l.Tipo,
                          NatOp = l.NaturezaOperacao,
                          EntSaiBonif = l.EntSaiBonif == "S" ? true : false,
                          Status = l.StatusLovDescricao,
                          NumDoc = l.DocumentoFaturamento,
                          Solicitante = l.Solicitante.ToString(),
                          Empresa = l.Empresa,
                          Comprador = l.Comprador,
                          CompraMinima = l.Previsao,
                          Previsao = l.Previsao,
                          DataEntradaFaturamento = l.DataLancamento,
                          Pedido = l.Pedido,
                          Usuario = l.IDMaxLog.ToString()
                      };

            // Because every row shares the same Ordem, this sorts by order code: rows with codes
            // 5, 2 and 9 come back as 2, 5, 9.
            return ret.OrderBy(c => c.Ordem).ThenBy(c => c.Id);
        }

        [HttpGet]
        public object DetalharPedido(int Id)
        {
            // Filters the order view to the requested id and passes the navigation paths listed in
            // PedidoCompra.PedidoCompraLinksFields to CreateLinqUsingInclude, which builds the
            // query returned.
            return VW_Beltaro_PedidoCompra.CreateLinqUsingInclude(Context.VW_Beltaro_PedidoCompra.Where(x => x.Id == Id), PedidoCompra.PedidoCompraLinksFields);
        }

        [HttpPost]
        public bool CancelarPedido(CancelarPedidoParameters par)
        {
            // The manager does the cancellation work; this action only forwards the id it
            // receives.
            PedidoCompraGerenciador pedidoCompraGerenciador = new PedidoCompraGerenciador();
            pedidoCompraGerenciador.CancelarPedido(par.Id);
            // True is returned whenever the manager call returns without throwing; an exception in
            // the manager reaches the client instead of false.
            return true;
        }
        #endregion

        #region métodos dos itens
        /// <summary>
        /// Retorna o detalhe de um produto da VW_Beltaro_PedidoCompraProduto
        /// Metodo usado no fluxo de ITENS no ropório de PedidoCompra
        /// </summary>
        /// <param name="id"></param>
        /// <param name="entSaiBonif"></param>
        /// <returns></returns>
        [HttpGet]
        public object DetalhesItemCompra(int id, int entSaiBonif)
        {
            // For a positive id the list is replaced by the view rows of that document; for zero
            // or a negative id it holds the single blank item ip.
            List<VW_Beltaro_PedidoCompraProduto> itens = new List<VW_Beltaro_PedidoCompraProduto>();

            VW_Beltaro_PedidoCompraProduto ip = new VW_Beltaro_PedidoCompraProduto();
            if (id <= 0)
                itens.Add(ip);
            else
                itens = Context.VW_Beltaro_PedidoCompraProduto.Where(x => x.IdDocumento == id).ToList();
            // The order lookup uses the same id; when no order matches, ip keeps its default
            // DesBrutoUnit. ip is part of the returned list only in the non-positive id case.
            PedidoCompra pedcompra = Context.PedidoCompra.FirstOrDefault(x => x.Id == id);
            if (pedcompra != null)
                ip.DesBrutoUnit = pedcompra.ValorDescontoBrutoUnitario;
           return itens;
        }

        /// <summary>
        /// Retorna os demais documentos de um produto baseado no documento principal informado
        /// </summary>
        /// <param name="iddoc"></param>
        /// <param name="sku"></param>
        /// <returns></returns>
        [HttpGet]
        public object VerificarTodosComReferenciasInformadasParaItemCompra(int iddoc, string sku)
        {
            // Builds a query of the document's items with the
            // PedidoCompra.PedidoCompraProduto.Lote path included; itembase narrows it to the
            // requested SKU.
            var itens = VW_Beltaro_PedidoCompraProduto.CreateLinqUsingInclude(Context.VW_Beltaro_PedidoCompraProduto.Where(p => p.IdDocumento == iddoc), "PedidoCompra.PedidoCompraProduto.Lote");

            var itembase = itens.Where(x => x.IdDocumento == iddoc && x.IdSKU == sku).FirstOrDefault();

            // The returned ids are joined with line breaks into one string. The result is empty
            // when no item of another order matches the SKU.
            var itensTodos = (from i in Context.VW_Beltaro_PedidoCompraProduto
                              where (i.IdDocumento != iddoc)
                              && i.IdSKU == sku
                              select i.IdDocumento).ToArray();

            // Example: other orders 12 and 40 holding the SKU give "12" and "40" on separate
            // lines.
            return string.Join(Environment.NewLine, itensTodos);
        }
        #endregion

        #region métodos de parcelas
        /// <summary>
        /// Calcula as parcelas de cada prazo de pagamento para o valor informado
        /// </summary>
        /// <param name="ValorTotal"></param>
        /// <param name="PrazoPagamento"></param>
        /// <returns></returns>
        [HttpGet]
        public IEnumerable<object> CalcularParcelas(decimal ValorTotal, Nullable<int> PrazoPagamento)
        {
            // One captured instant is the base for every due date and for the day counts used in
            // the charge, so all terms share the same starting point.
            DateTime dataAtual = DateTime.Now;
            var ret = new List<object>();

            var prazo = from l in Context.VW_Beltaro_PrazoPagamentoPorFormaPagamento
                        select new
                        {
                            // PORC_ENCARGO_TOTAL takes the absolute value of TaxaEncargo, so a
                            // negative rate in the view is treated as the same positive monthly
                            // charge.
                            IdPrazoPagto = l.PrazoPagamento,
                            CodPrazoPagto = l.CodigoPrazoPagamento,
                            DescPrazoPagto = l.DescricaoPrazoPagamento,
                            TipoPrazoPagto = l.TipoPrazoPagamento,
                            QtdeParcelas = l.QuantidadeParcelas,
                            DiasEntreParcelas = l.DiasEntreParcelas,
                            PORC_ENCARGO_TOTAL = Math.Abs(l.TaxaEncargo),
                            DiaFixo1 = l.Dia1,
                            DiaFixo2 = l.Dia2,
                            DiaFixoSemana1 = l.DiaSemana1,
                            DiaFixoSemana2 = l.DiaSemana2,
                            DiasParcela = l.DiasParcela
                        };

            // With no term given, every term in the view is calculated; otherwise only the
            // matching one.
            if (PrazoPagamento != null)
                prazo = prazo.Where(c => c.IdPrazoPagto == PrazoPagamento);

            // Parcelas stays a nested query per term; it is only enumerated in the branch for
            // terms that are neither type 1 nor type 2.
            var rs = prazo.OrderByDescending(c => c.IdPrazoPagto).Select(r => new
            {
                Id = r.IdPrazoPagto,
                Codigo = r.CodPrazoPagto,
                Descricao = r.DescPrazoPagto,
                Tipo = r.TipoPrazoPagto,
                QtdeParcelas = r.QtdeParcelas,
                DiasEntreParcelas = r.DiasEntreParcelas,
                DiasVencimento = 0,
                PORC_ENCARGO_TOTAL = r.PORC_ENCARGO_TOTAL,
                DiaFixo1 = r.DiaFixo1,
                DiaFixo2 = r.DiaFixo2,
                DiaFixoSemana1 = r.DiaFixoSemana1,
                DiaFixoSemana2 = r.DiaFixoSemana2,
                Parcelas = Context.VW_Beltaro_PrazoPagamentoParcela.Where(v => v.PrazoPagamento == r.IdPrazoPagto).Select(n => new { n.Parcela, n.Percentual, n.DiasParcela })
            });


            // Materialising here lets the loop below use plain in-memory date arithmetic that
            // could not run inside the database query.
            var rs2 = rs.ToList();
            foreach (var r in rs2)
            {
                // Type 1 terms produce a single installment due now for the full value, with no
                // charge.
                if (r.Tipo == 1)
                {
                    ret.Add(new { r.Id, r.Codigo, r.Descricao, Qtde = 1, Vencimentos = new[] { new { Id = r.Id, Parcela = 1, DiasVencimento = 0, Data = dataAtual, Valor = ValorTotal, Encargo = 0, Total = ValorTotal } } });
                }
                else if (r.Tipo == 2)
                {
                    // Type 2 terms space QtdeParcelas installments DiasEntreParcelas apart from
                    // now, then move each date to a fixed day of the month or of the week when the
                    // term defines one.
                    List<object> vcs = new List<object>();

                    List<ParcelaTemporaria> listTemp = new List<ParcelaTemporaria>();
                    DateTime data = dataAtual;
                    // Each pass starts from the previous installment's adjusted date, so a date
                    // moved by the fixed-day rules shifts every later installment too.
                    for (int i = 1; i <= r.QtdeParcelas; i++)
                    {
                        if (r.DiasVencimento > 0 && i <= 1)
                            data = data.AddDays(r.DiasVencimento);

                        // mesAnterior and novoMes record whether adding the interval crossed into
                        // a new month; the fixed-day step uses them to decide the month shift.
                        var mesAnterior = data.Month;
                        data = data.AddDays(r.DiasEntreParcelas);

                        var novoMes = data.Month;

                        var dataOriginal = data;

                        #region Verificando dias fixos
                        // Only positive fixed days count; the distance to each is the absolute gap
                        // in days of the month between it and the computed day.
                        if (r.DiaFixo1 != 0 || r.DiaFixo2 != 0)
                        {
                            int diferenca1 = 0;
                            int diferenca2 = 0;
                            int diaSelecionado = 0;
                            if (r.DiaFixo1 > 0)
                                diferenca1 = ((r.DiaFixo1 - data.Day) < 0 ? (-1 * (r.DiaFixo1 - data.Day)) : (r.DiaFixo1 - data.Day));

                            if (r.DiaFixo2 > 0)
                                diferenca2 = ((r.DiaFixo2 - data.Day) < 0 ? (-1 * (r.DiaFixo2 - data.Day)) : (r.DiaFixo2 - data.Day));

                            // With only DiaFixo1 set it is used; otherwise DiaFixo1 wins only when
                            // set and strictly closer, so ties and a missing DiaFixo1 fall to
                            // DiaFixo2. Example: day 12, fixed days 10 and 25 give gaps 2 and 13,
                            // so 10 is chosen.
                            if (r.DiaFixo2 == 0 && r.DiaFixo1 > 0)
                                diaSelecionado = r.DiaFixo1;
                            else
                            {
                                if (r.DiaFixo1 > 0 && diferenca1 < diferenca2)
                                    diaSelecionado = r.DiaFixo1;
                                else
                                    diaSelecionado = r.DiaFixo2;
                            }

                            if (diaSelecionado > 0)
                            {
                                List<int> ListaMesesReduzidos = new List<int>() { 2, 4, 6, 9, 11 };
                                // In the months listed, a chosen day above 28 becomes the month's
                                // last day: the first of the month is built, one month added and
                                // one day taken off, so day 30 in April gives April 30.
                                if (ListaMesesReduzidos.Contains(data.Month) && diaSelecionado > 28)
                                {
                                    var novadata = DateTime.Parse(string.Format("{0}/{1}/{2}", "01", (data.Month < 10 ? "0" + data.Month.ToString() : data.Month.ToString()), data.Year.ToString()));
                                    novadata = novadata.AddMonths(1);
                                    data = novadata.AddDays(-1);
                                }
                                else
                                    data = DateTime.Parse(string.Format("{0}/{1}/{2}", (diaSelecionado < 10 ? "0" + diaSelecionado.ToString() : diaSelecionado.ToString()), (data.Month < 10 ? "0" + data.Month.ToString() : data.Month.ToString()), data.Year.ToString()));

                                // When the snap changed the date, exactly one of these two checks
                                // moves it one month forward, whether or not the interval crossed
                                // a month. Example: the 5th plus 30 days lands on the 4th of the
                                // next month, day 10 is chosen, and the result is the 10th of the
                                // month after that.
                                if (mesAnterior == novoMes && dataOriginal != data)
                                    data = data.AddMonths(1);

                                if (data.Month == novoMes && dataOriginal != data)
                                    data = data.AddMonths(1);
                            }

                        }
                        #endregion

                        #region Verificando dia fixo semana
                        // Weekday matching picks between DiaFixoSemana1 and DiaFixoSemana2 using
                        // the same closest-value rule as the month days, comparing the numbers
                        // Calendario gives for the weekdays.
                        if (r.DiaFixoSemana1 != 0 || r.DiaFixoSemana2 != 0)
                        {
                            int diferenca1 = 0;
                            int diferenca2 = 0;
                            DayOfWeek diaSelecionado = DayOfWeek.Sunday;
                            DayOfWeek diasSelecionado1 = DayOfWeek.Sunday;
                            DayOfWeek diasSelecionado2 = DayOfWeek.Sunday;

                            Calendario calendario = new Calendario();

                            if (r.DiaFixoSemana1 > 0)
                            {
                                diasSelecionado1 = calendario.GetDiaDaSemana(r.DiaFixoSemana1);
                                diferenca1 = ((r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(data.DayOfWeek)) < 0 ? (-1 * (r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(data.DayOfWeek))) : (r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(data.DayOfWeek)));
                            }

                            if (r.DiaFixoSemana2 > 0)
                            {
                                diasSelecionado2 = calendario.GetDiaDaSemana(r.DiaFixoSemana2);
                                diferenca2 = ((r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(data.DayOfWeek)) < 0 ? (-1 * (r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(data.DayOfWeek))) : (r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(data.DayOfWeek)));
                            }

                            if (r.DiaFixoSemana2 <= 0 && r.DiaFixoSemana1 > 0)
                                diaSelecionado = diasSelecionado1;
                            else
                            {
                                if (r.DiaFixoSemana1 > 0 && diferenca1 < diferenca2)
                                    diaSelecionado = diasSelecionado1;
                                else
                                    diaSelecionado = diasSelecionado2;
                            }

                            // Counts the steps to the chosen weekday going forward and going
                            // backward; the shorter way is taken, and a tie goes backward.
                            if (data.DayOfWeek != diaSelecionado)
                            {
                                DateTime novadata = data;

                                int contComparativoMais = 0;
                                int contComparativoMenos = 0;

                                while (novadata.DayOfWeek != diaSelecionado)
                                {
                                    novadata = novadata.AddDays(1);
                                    contComparativoMais++;
                                }

                                novadata = data;
                                while (novadata.DayOfWeek != diaSelecionado)
                                {
                                    novadata = novadata.AddDays(-1);
                                    contComparativoMenos++;
                                }

                                if (contComparativoMais < contComparativoMenos)
                                    data = data.AddDays(contComparativoMais);
                                else
                                {
                                    // Going backward is undone when it would leave the current
                                    // month: adding back the backward steps plus the forward steps
                                    // lands on the forward match instead.
                                    novoMes = data.Month;

                                    data = data.AddDays(-1 * contComparativoMenos);
                                    if (novoMes != data.Month)
                                        data = data.AddDays(contComparativoMenos + contComparativoMais);
                                }
                            }
                        }

                        #endregion

                        // Every installment gets the total divided by the count, rounded to two
                        // places, so the installments can add up to a few cents more or less than
                        // ValorTotal; Encargo and Total are filled in below.
                        listTemp.Add(new ParcelaTemporaria()
                        {
                            Id = r.Id,
                            Parcela = i.ToString(),
                            DiasVencimento = 0,
                            Data = data,
                            Valor = Math.Round(ValorTotal / r.QtdeParcelas, 2),
                            Encargo = 0,
                            Total = 0
                        });
                    }

                    // mediaDias is the integer average of whole days from now to each due date;
                    // with QtdeParcelas of zero or less the list is empty and the term is returned
                    // with no installments.
                    var listE = listTemp.LastOrDefault();
                    Int32? mediaDias = 0;
                    if (listTemp.Any())
                    {
                        Int32 totalDias = 0;
                        foreach (var it in listTemp)
                            totalDias = totalDias + Convert.ToDateTime(it.Data).Subtract(dataAtual).Days;

                        mediaDias = totalDias / listTemp.Count();

                        decimal porcEncTot = r.PORC_ENCARGO_TOTAL == null ? 0 : (decimal)r.PORC_ENCARGO_TOTAL;
                        // The monthly rate is turned into a daily factor by the 30th root and
                        // raised to the average days, giving a compound charge percent. Example:
                        // 3% with an average of 30 days gives 3%, so a 100 installment gets
                        // Encargo 3 and Total 103.
                        decimal encargo = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble(1 + porcEncTot / 100), (1 / 30.0)), Convert.ToDouble(mediaDias)) - 1) * 100;

                        foreach (var it in listTemp)
                        {
                            // Each installment's charge is its own value times the shared
                            // percentage, so every installment of a term carries the same charge
                            // rate.
                            vcs.Add(new { it.Id, it.Parcela, it.DiasVencimento, it.Data, it.Valor,Encargo= it.Valor * (encargo/100), Total= it.Valor + (it.Valor * encargo / 100) } );
                        }
                    }

                    ret.Add(new { r.Id, r.Codigo, r.Descricao, Qtde = vcs.Count(), Vencimentos = vcs });
                }
                else
                {
                    // Other term types take their installments from the parcel rows: each is due
                    // DiasParcela days from now and worth its Percentual of the total, rounded to
                    // two places.
                    List<object> vcs = new List<object>();
                    int indiceParcela = 0;
                    Int32? mediaDias = 0;
                    // The average uses the parcel rows' DiasParcela rather than computed dates;
                    // with no rows it stays 0, so the charge is 0 and no installments are added.
                    if (r.Parcelas.Any())
                        mediaDias = r.Parcelas.Sum(sm => sm.DiasParcela) / r.Parcelas.Count();

                    decimal porcEncTot = r.PORC_ENCARGO_TOTAL == null ? 0 : (decimal)r.PORC_ENCARGO_TOTAL;
                    decimal encargo = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble(1 + porcEncTot / 100), (1 / 30.0)), Convert.ToDouble(mediaDias)) - 1) * 100;

                    foreach (var p in r.Parcelas)
                    {
                        var dataParcela = dataAtual.AddDays(p.DiasParcela);

                        // Example: a total of 1000 with a 33.33 percent row gives 333.30. A row
                        // whose Percentual is null throws here.
                        var valorParcela = Math.Round(ValorTotal * (p.Percentual.Value / 100), 2);

                        // A missing parcel number falls back to the row's zero-based position in
                        // the list.
                        vcs.Add(new { r.Id, Parcela = p.Parcela ?? indiceParcela, DiasVencimento = 0, Data = dataParcela, Valor = valorParcela, Encargo = valorParcela * (encargo / 100), Total = valorParcela + (valorParcela * (encargo / 100)) });
                        indiceParcela++;
                    }

                    ret.Add(new { r.Id, r.Codigo, r.Descricao, Qtde = vcs.Count(), Vencimentos = vcs });
                }
            }

            return ret;
        }
        #endregion

        #region métodos aprovação
        /// <summary>
        /// Returns the criticisms of every product line of the order as one flat list, in line
        /// order; an order without products gives an empty list.
        /// </summary>
        [HttpGet]
        public object BuscarCriticasValidacao([FromUri] int ID)
        {
            // Find looks up the order by primary key; its product lines are read through the
            // navigation property below.
            PedidoCompra pedido = Context.PedidoCompra.Find(ID);
            var critica = new List<CriticasSKU>();
            if (pedido.PedidoCompraProduto != null)
            {
                foreach (var item in pedido.PedidoCompraProduto)               
                    critica.AddRange(BuscarCriticaSKU(item));                
            }
            return critica;
        }

        /// <summary>
        /// Works out one line's reference cost, markup and stock value from several sources, then
        /// compares them with the line to produce criticisms with numeric codes 1, 2, 3, 4 and 8.
        /// </summary>
        private List<CriticasSKU> BuscarCriticaSKU(PedidoCompraProduto ipcp)
        {
            // Branch types 1 and 3 are the only ones searched; this query is enumerated twice,
            // once per loop below.
            var filiais = Context.VW_ERP_Filial.Where(fil => fil.TipoFilial == 1 || fil.TipoFilial == 3);
            
            ////=======================================VALORES LOCAL============================================
            var dataAtual = DateTime.Now;

            // Both repositories are queried once per branch with the SKU and the current instant.
            Entity.Repository.BeltaroFendatra_IntegracaoRepository BeltaroFendatra_IntegracaoRepository = new Entity.Repository.BeltaroFendatra_IntegracaoRepository();
            Entity.Repository.BeltaroFendatra_ValorRepository BeltaroFendatra_ValorRepository = new Entity.Repository.BeltaroFendatra_ValorRepository();
            //vendas e estoque
            var lintegracao = new List<object>();
            // The collected integration rows are only counted later: none at all triggers the
            // no-sales criticism.
            foreach (var fil in filiais)
            {
                var dtf = BeltaroFendatra_IntegracaoRepository.DadosTransferidosPor(ipcp.IdSKU, fil.FilId, dataAtual);
                if (dtf != null && dtf.Any())
                    lintegracao.AddRange(dtf);
            }

            // datavalor ends up as the latest Data among the branches that returned a value, and
            // lValor holds those values.
            DateTime datavalor = default(DateTime);
            var lValor = new List<object>();
            foreach (var fil in filiais)
            {
                var dvalor = BeltaroFendatra_ValorRepository.ObterNascimentoValor(ipcp.IdSKU, fil.FilId, dataAtual);
                if (dvalor != null)
                {
                    if (datavalor == default(DateTime))
                        datavalor = dvalor.Data;

                    if (datavalor <= dvalor.Data)
                        datavalor = dvalor.Data;

                    lValor.Add(dvalor);
                }
            }

            // Resolves a store id by formatting the row's CNPJ/CPF and looking up LOJA, returning
            // 0 when no store matches.
            Func<dynamic, int> funcResult = r =>
            {
                MarkupCalculoBase CReferencia = new MarkupCalculoBase();
                if (r.LojaCNPJCPF == null)
                    r.LojaCNPJCPF = "12345678000100";
                string strCnpjCpfFormatado = CReferencia.OrganizarCnpjCpf(r.LojaCNPJCPF);
                var loja = from l in Context.LOJA where l.CNPJ_CPF == strCnpjCpfFormatado select l;
                return loja == null || !loja.Any() ? 0 : loja.FirstOrDefault().LOJAID;
            };
            // Reference cost starts from the SKU alone and is replaced below when a billing
            // document or a consignment setup points to a specific store.
            decimal dCustoS = GeralValoresProduto(ipcp.IdSKU);
            var opercao = Context.PedidoCompra.Where(p => p.Id == ipcp.IdDocumento).FirstOrDefault();
            if (opercao != null)
            {
                // With a billing document, the first sell-out row of that document and SKU
                // supplies the store and company used for the cost; the loop stops after one row.
                if (opercao.DocumentoFaturamento != null)
                {
                    var ret = (from cst in Context.CONSIGNADO_SELLOUTITEM where cst.PEDIDOVENDAID == opercao.DocumentoFaturamento  && cst.PRODUTOID.Trim() == ipcp.IdSKU orderby cst.PEDIDOVENDAID descending select new { cst.LOJAID, cst.EMPRESAID });
                    if (ret != null && ret.Any())
                    {
                        foreach (var s in ret)
                        {
                            dCustoS = GeralValoresProduto(ipcp.IdSKU, default(decimal), s.LOJAID, s.EMPRESAID);
                            break;
                        }
                    }
                }
                else
                {
                    //API Compra Consignação Automática
                    PedidoCompraGerenciador pgerenciador = new PedidoCompraGerenciador();
                    ModeloRepositorioCompraProduto mreponr = new ModeloRepositorioCompraProduto();
                    // Without a billing document, the first consignment lookup result for the SKU
                    // is used only when its Item is null or equals the SKU and the order has a
                    // positive company.
                    var rc = mreponr.ObterConsultaSKUsPedidosNotasPlus(ipcp.IdSKU).FirstOrDefault();

                    if (rc != null && (ipcp.IdSKU.Equals(rc.Item) || rc.Item == null) && opercao.EmpresaId > 0)
                    {
                        if (opercao != null)
                        {
                            //Enquanto não verificar pra chave Filial
                            CalculoPrecoVendaConsultaModelo calculoPrecoVenda = new CalculoPrecoVendaConsultaModelo();
                            CalculoPrecoVendaConsultaModelo calculoPrecoVendaSimulacao = new CalculoPrecoVendaConsultaModelo();
                            var genericos = calculoPrecoVenda.SimularCalculo(rc.SKU_ID, decimal.One, rc.EMPRESA_ID);
                            if (genericos != null && genericos.Any())
                            {
                                // Only when the first simulated result has a positive
                                // QuantidadeBipada is the consignment management row for that
                                // company and supplier looked up.
                                if (genericos.FirstOrDefault().QuantidadeBipada > 0)
                                {
                                    var idFilEncon = (from enc in Context.CONSIGNADO_GERENCIAMENTO
                                                      where enc.EMPRESAID == rc.EMPRESA_ID && enc.CODIGOFORNECEDOR == opercao.FornecedorId
                                                      select new
                                                      {
                                                          enc.LOJAID
                                                      }).FirstOrDefault();
                                    if (idFilEncon != null)
                                    {
                                        // The store from that row replaces the generic simulation
                                        // and drives the reference cost.
                                        genericos = calculoPrecoVendaSimulacao.SimularCalculo(rc.SKU_ID, decimal.One, idFilEncon.LOJAID);

                                        dCustoS = GeralValoresProduto(ipcp.IdSKU, default(decimal), idFilEncon.LOJAID, rc.EMPRESA_ID);
                                    }

                                }
                            }
                        }
                    }
                }
            }

            //Obter Dados Produto
            var produto = from p in Context.VW_Beltaro_Produto
                          where p.Codigo == ipcp.IdSKU
                          select p;

#pragma warning disable CS0618 // O tipo ou um membro é obsoleto
            // Each produto.FirstOrDefault() call runs the product query again; a SKU with no
            // product row makes these accesses throw.
            GrupoEmpresarial ger = Context.GrupoEmpresarial.Where(g => g.EMPRESA == produto.FirstOrDefault().EmpresaId).FirstOrDefault();
#pragma warning restore CS0618 // O tipo ou um membro é obsoleto

            //Operacao da Nota
            var neNota = Context.PedidoCompra.Where(neinrepo => neinrepo.Id == ipcp.IdDocumento).FirstOrDefault();

            decimal margemLucroNecessaria = 0;
            // Both lists read all lines of the same document and SKU; only the first table id is
            // checked below.
            var tabelasPercentual = Context.PedidoCompraProduto.Where(t => t.IdDocumento == ipcp.IdDocumento && t.IdSKU == ipcp.IdSKU).Select(t => t.TabelaPercentualId).ToList();
            var tabelaImpostos = Context.PedidoCompraProduto.Where(t => t.IdDocumento == ipcp.IdDocumento && t.IdSKU == ipcp.IdSKU).Select(t => t.TabelasImpostosAdmission).ToList();


            // When the line has a positive table id and it exists in TABELACUSTO, the required
            // margin is still set to zero, so it is zero on every path.
            if (tabelasPercentual != null & tabelasPercentual.Any())
            {
                var tabelaPercentual = tabelasPercentual.First();
                if (tabelaPercentual != null && tabelaPercentual.Value > 0)
                {
                    var margemNecessaria = from t in Context.TABELACUSTO where t.ID == tabelaPercentual.Value select t;
                    if (margemNecessaria.Any())
                        margemLucroNecessaria = default(decimal);
                }
            }

            //Calculo
            CalculoMarkup calculoMarkup = new CalculoMarkup(){
                Performance = margemLucroNecessaria,
                PrecoVenda = ipcp.CustoLiquido.GetValueOrDefault(),
                
             };
            // The markup from the calculation replaces the product's stored margin whenever one is
            // returned.
            var mkuponline = calculoMarkup.CalcularMarkup();
                      
            decimal markupLocal = produto.FirstOrDefault().MargemLucroObtida.GetValueOrDefault();
            decimal custoL = produto.FirstOrDefault().CustoLiquido.GetValueOrDefault();
            decimal patrimonio = produto.FirstOrDefault().Patrimonio.GetValueOrDefault();

            if (mkuponline != null)
                markupLocal = mkuponline.Markup;

            if (ipcp.CustoLiquido.GetValueOrDefault() > 0)
                custoL = ipcp.CustoLiquido.GetValueOrDefault();

            // Stock value is product quantity times the line's net cost when that cost is
            // positive, otherwise the product's stored value.
            patrimonio = ipcp.CustoLiquido.GetValueOrDefault() > 0 ? produto.FirstOrDefault().Quantidade.GetValueOrDefault() * ipcp.CustoLiquido.GetValueOrDefault() : produto.FirstOrDefault().Patrimonio.GetValueOrDefault();

            // A non-zero reference cost overrides the line's unit and net cost and zeroes its PIS
            // and Cofins shares on the tracked entity; this method does not save them.
            if (dCustoS != 0)
            {
                ipcp.ValorUnitarioBruto = dCustoS;
                ipcp.CustoLiquido = dCustoS;
                ipcp.PISProporcional = 0;
                ipcp.CofinsProporcional = 0;
                custoL = dCustoS;
                patrimonio = produto.FirstOrDefault().Quantidade.GetValueOrDefault() * dCustoS;
            }

            //========================================================================================

            List<CriticasSKU> validacaoSKUs = new List<CriticasSKU>();

            //informações nota baixada
            var valor_unitario = ipcp.ValorUnitarioBruto
                       .GetValueOrDefault(); //valorunit

            //===============================================ANALISE===============================================

            if ((custoL > 0) && (((custoL - valor_unitario) / custoL) < (decimal)-0.05))
            {
                // Raised when the unit value is over 5% above net cost. Example: cost 100 and unit
                // 106 give -0.06, adding codes 1 and 2. When the reference cost overrode both
                // values they are equal and the ratio is 0.
                validacaoSKUs.Add(new CriticasSKU("Valor unitário inconsistente", 1, produto.FirstOrDefault().Rotulo, ipcp.IdDocumento, ipcp.IdSKU));
                validacaoSKUs.Add(new CriticasSKU("Centro custo Loja nao encontrado.", 2, produto.FirstOrDefault().Rotulo, ipcp.IdDocumento, ipcp.IdSKU));
            }

            // Code 4 depends only on whether any branch returned integration data.
            if (lintegracao.Count == 0)
                validacaoSKUs.Add(new CriticasSKU("Sem informações de vendas - verificar movimentações de cadastro.", 4, produto.FirstOrDefault().Rotulo, ipcp.IdDocumento, ipcp.IdSKU));

            // Code 3 compares stock value with the entered quantity times net cost; a line with
            // zero quantity and any positive stock value is flagged.
            if (patrimonio >  ipcp.QuantidadeEntrada.GetValueOrDefault() * custoL)
                validacaoSKUs.Add(new CriticasSKU("Patrimonio na loja é maior que a quantidade em estoque x Custo Médio a Vista.", 3, produto.FirstOrDefault().Rotulo, ipcp.IdDocumento, ipcp.IdSKU));

            // Code 8 is raised only for a strictly negative markup; zero passes.
            if (markupLocal < 0)
                validacaoSKUs.Add(new CriticasSKU("Markup negativo.", 8, produto.FirstOrDefault().Rotulo, ipcp.IdDocumento, ipcp.IdSKU));

            return validacaoSKUs;
        }

        /// <summary>
        /// Release is done by the manager for the given document; the action answers Ok(true) when
        /// the call returns without throwing.
        /// </summary>
        [HttpPost]
        public IHttpActionResult LiberarCompraPedido([FromUri] int Documento)
        {
            PedidoCompraGerenciador pedGerenciador = new PedidoCompraGerenciador();
            pedGerenciador.LiberarOperacaoPedidoCompra(Documento);
            return Ok(true);
        }
        #endregion
    }
}
