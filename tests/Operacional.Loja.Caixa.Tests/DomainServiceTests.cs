/*
 * Calls the cash module's domain services in-process as one test user and asserts what their
 * queries return and which saves they refuse or write. Most tests build a service from the
 * program's headers and use Search or LookUpSearch to turn a client-style JSON field list into the
 * service's search string. They then read existing data. A few tests insert rows of their own
 * first and delete them in a finally block, so the rows are removed whether the query passes or
 * throws. The two till-session tests share a helper that inserts a whole control, runs the
 * single-day totals query, and cleans up afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using NUnit.Framework;
using Atendimento = Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento;
using Ajuste = Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto;
using Conferencia = Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Movimento = Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja;
using Integracao = Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja;
using Lancamento = Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa;
using Validacao = Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja;
using Deposito = Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa;
using Quebra = Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa;
using IntegracaoCaixa = Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja;
using ConferenciaLoja = Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        /// <summary>
        /// Parses the JSON field list against the given view type into the search string that the
        /// ByEntitySearch queries take.
        /// </summary>
        private static string Search(Type view, string json) => EntitySearch.ParseFromJEntitySearch(view, json);

        /// <summary>A lookup's search: the one EntitySearch of the client's JSON.</summary>
        private static string LookUpSearch(Type lookUp, string json) =>
            SerializationManager<EntitySearch>.ObjectToString(SerializationManager<List<EntitySearch>>.StringToObject(Search(lookUp, json))[0]);

        /// <summary>
        /// Reads the entries of session 10 and compares them after ordering by key, so the arrays
        /// line up regardless of the order the service returns rows in.
        /// </summary>
        [Test]
        public void LancamentoDeCaixaListsTheCashEntriesOfOneTillSession()
        {
            var service = new Lancamento.LancamentoDeCaixaDomainService(Program.Headers());
            var rows = service.GetLjvCaixaLancamentoByEntitySearchNoAssociations(Search(typeof(Lancamento.LjvCaixaLancamento), "[{\"Field\":\"IdCaixaCtrl\",\"Value\":10}]")).ToList();

            // Ordered by key, the first entry is worth 50 and the second 30.
            Assert.AreEqual(new decimal?[] { 50, 30 }, rows.OrderBy(r => r.IdCaixaLancamento).Select(r => r.Valor).ToArray());
            // The same ordering pairs the cancellation flags: the entry worth 50 is live and the
            // entry worth 30 is cancelled.
            Assert.AreEqual(new[] { false, true }, rows.OrderBy(r => r.IdCaixaLancamento).Select(r => r.Cancelado).ToArray());
        }

        /// <summary>The screen's own search fields, which the service keeps out of the generated clause, still narrow the payment lines.</summary>
        [TestCase("{\"Field\":\"idCaixasControles\",\"Value\":\"10\"}", 1)]
        [TestCase("{\"Field\":\"idCaixasControles\",\"Value\":\"20\"}", 0)]
        [TestCase("{\"Field\":\"idTipoPagamento\",\"Value\":2}", 0)]
        public void ConferenciaAjusteTipoPagtoNarrowsThePaymentLinesByTheScreensSearchFields(string field, int count)
        {
            // Each case sends one screen field: session "10" matches one payment line, while
            // session "20" and payment type 2 match none.
            var service = new Ajuste.ConferenciaAjusteTipoPagtoDomainService(Program.Headers());
            var rows = service.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(Search(typeof(Ajuste.LjvAtendimentoPgto), "[" + field + "]")).ToList();

            Assert.AreEqual(count, rows.Count);
        }

        /// <summary>
        /// The result has controls 1 and 2 only, and each row's store code, trimmed of padding, is
        /// L100.
        /// </summary>
        [Test]
        public void LancamentoDeCaixaShowsOnlyTheCallersDayControlsWithTheirStore()
        {
            var rows = new Lancamento.LancamentoDeCaixaDomainService(Program.Headers()).GetLjvCtrlNoAssociations().ToList();

            Assert.AreEqual(new long[] { 1, 2 }, rows.Select(r => r.IdControle).OrderBy(i => i).ToArray(), "the other tenant's control is left out");
            Assert.That(rows.Select(r => r.CodLoja.Trim()), Is.All.EqualTo("L100"));
        }

        /// <summary>The day control 2 saved as the screen sends it: the control, its till session and its cash entry, each changed by change.</summary>
        [TestCase("future", "Não é permitido cadastrar um lançamento com data superior à atual.")]
        [TestCase("no operator", "Os campos Id Vendedor Gerente Periodo e Id Vendedor Operador Caixa devem estar preenchidos")]
        [TestCase("delete entry", "Não é permitido remover registros de lançamentos.")]
        [TestCase("delete control", "Não é permitido remover registros de controle de lançamentos.")]
        public void LancamentoDeCaixaRefusesAnInvalidSaveOfTheDayControl(string change, string message)
        {
            // Loads control 2, its session 20 and entry 200 through the service itself, so the
            // entities sent back have the shape the service produces.
            var service = new Lancamento.LancamentoDeCaixaDomainService(Program.Headers());
            var ctrl = service.GetLjvCtrlNoAssociations().Single(c => c.IdControle == 2);
            var caixa = service.GetLjvCaixaCtrlNoAssociations().Single(c => c.IdCaixaCtrl == 20);
            var entry = service.GetLjvCaixaLancamentoNoAssociations().Single(l => l.IdCaixaLancamento == 200);
            // The "future" case moves the entry two days past the current clock, which the save
            // must refuse.
            if (change == "future") entry.DataHoraLancamento = DateTime.Now.AddDays(2);
            // The "no operator" case zeroes the session's operator.
            if (change == "no operator") caixa.IdVendedorOperadorCaixa = 0;
            // All three entities are always sent; only the operation of the control or of the
            // entry switches to Delete in the two delete cases, and the rest go as Update.
            var changes = new List<EntityChange> {
                new EntityChange { Entity = ctrl, Operation = change == "delete control" ? ChangeOperation.Delete : ChangeOperation.Update },
                new EntityChange { Entity = caixa, Operation = ChangeOperation.Update },
                new EntityChange { Entity = entry, Operation = change == "delete entry" ? ChangeOperation.Delete : ChangeOperation.Update } };

            // Assert.Catch accepts any exception type, so only the message text tells the four
            // refusals apart.
            var error = Assert.Catch(() => service.SubmitData(null, changes));
            StringAssert.Contains(message, error.Message);
            // Entry 200 still holds its seeded time, ten hours into Day2, which proves the refused
            // save wrote nothing, including in the cases that do not touch this field.
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                Assert.AreEqual(Program.Day2.AddHours(10), db.LJV_CAIXA_LANCAMENTO.Find(200L).DATA_HORA_LANCAMENTO, "the entry is left as it was");
        }

        [Test]
        public void ConferenciaAtendimentoSavesTheCorrectedValueOfAPaymentLine()
        {
            // Finds the payment line by its document number T-1, then checks that its stored value
            // is 80 before the test changes it.
            var service = new Atendimento.ConferenciaAtendimentoDomainService(Program.Headers());
            var line = service.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(Search(typeof(Atendimento.LjvAtendimentoPgto), "[{\"Field\":\"NumeroTitulo\",\"Value\":\"T-1\"}]")).Single();
            Assert.AreEqual(80m, line.Valor);
            line.Valor = 75;

            // Submits the single line as an Update with no original entity; the database row 5000
            // must then hold 75.
            service.SubmitData(null, line, null, ChangeOperation.Update);

            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                Assert.AreEqual(75m, db.LJV_ATENDIMENTO_PGTO.Find(5000L).VALOR);
        }

        [Test]
        public void ConferenciaCaixaOpensTheStoresConferenceToCloseTheMovement()
        {
            // Searches the screen's filter by the store's id; the result is read into a list and
            // must hold exactly one row.
            var filtros = new Conferencia.ConferenciaCaixaDomainService(Program.Headers()).GetFiltrosByEntitySearchNoAssociations(Search(typeof(Conferencia.Filtros), "[{\"Field\":\"Id\",\"Value\":" + Program.IdLoja + "}]")).ToList().Single();

            Assert.AreEqual(Program.IdLoja, filtros.Id);
            // The filter comes back with conference type 1 and the financial integration flag set.
            Assert.AreEqual(1, filtros.TipoConferenciaCaixa);
            Assert.IsTrue(filtros.IndicaIntegracaoFinanceira);
        }

        [Test]
        public void ConsultaMovimentoCaixaLojaLooksUpTheTillSessionWithItsOperatorAndTerminal()
        {
            // Builds the lookup search inline, the same way LookUpSearch does: it keeps only the
            // first EntitySearch of the parsed list.
            var search = SerializationManager<EntitySearch>.ObjectToString(SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(Search(typeof(Movimento.LookUpLjvCaixaCtrl), "[{\"Field\":\"IdCaixaCtrl\",\"Value\":20}]"))[0]);
            var row = new Movimento.ConsultaMovimentoCaixaLojaDomainService(Program.Headers()).GetLookUpLjvCaixaCtrlByEntitySearch("", search).ToList().Single();

            // The session lookup joins operator code G1, terminal code T1 and the padded store
            // code L100.
            Assert.AreEqual("G1", row.CodVendedor);
            Assert.AreEqual("T1", row.CodTerminalTer);
            Assert.AreEqual("L100", row.CodLojaCaixaControleTerminal.Trim());
        }

        [Test]
        public void ConsultaIntegracaoLojaListsTheChecksOfTheDayControls()
        {
            // Exactly one check row exists for the caller's controls: its movement day is Day1 and
            // its payment type is Dinheiro.
            var row = new Integracao.ConsultaIntegracaoLojaDomainService(Program.Headers()).GetLjvCtrlConferenciaNoAssociations().ToList().Single();

            Assert.AreEqual(Program.Day1, row.DataMov);
            Assert.AreEqual("Dinheiro", row.DescTipoPgto);
        }

        [Test]
        public void ValidacaoAtendimentoLojaListsEachDaysPaymentsAndCashMovementsAsCheckedOrNot()
        {
            // The range spans the whole month of Day1 and Day2 for the caller's store.
            var json = "[{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-01\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-31\"}]";
            var filtro = new Validacao.ValidacaoAtendimentoLojaDomainService(Program.Headers()).GetFiltroByEntitySearch(Search(typeof(Validacao.Filtro), json)).Single();

            // Rows are sorted by day and then by payment type, and each is flattened to the text
            // "day type status" so that one array assertion covers all of them.
            var days = filtro.AtendimentosList.OrderBy(a => a.DataAtendimento).ThenBy(a => a.LxTipoPagamento).Select(a => a.DataAtendimento.Day + " " + a.LxTipoPagamento + " " + a.StatusAtendimento).ToArray();
            // Day1 gives two checked rows, its cash and its movements; Day2 gives only an
            // unchecked movement row.
            Assert.AreEqual(new[] { "4 Dinheiro True", "4 Movimento de Caixa True", "5 Movimento de Caixa False" }, days, "Day1 has a check of the cash and of the movements, Day2 none");
        }

        [Test]
        public void DepositoTransferenciaCaixaLooksUpABankAccountWithItsBankAndAgency()
        {
            var service = new Deposito.DepositoTransferenciaCaixaDomainService(Program.Headers());
            // The bank account is looked up by account number 12345 and must match exactly one
            // row.
            var row = service.GetLookUpFinContaCorrenteByEntitySearch("", LookUpSearch(typeof(Deposito.LookUpFinContaCorrente), "[{\"Field\":\"NumeroContaCorrente\",\"Value\":\"12345\"}]")).ToList().Single();

            // The row carries the account description together with bank code 341 and agency code
            // 0001.
            Assert.AreEqual("Banco Itau", row.DescContaFinanceira);
            Assert.AreEqual("341", row.CodBanco);
            Assert.AreEqual("0001", row.CodAgencia);
        }

        [Test]
        public void QuebraSobraCaixaLooksUpTheCashAccountsWithTheirBranch()
        {
            var service = new Quebra.QuebraSobraCaixaDomainService(Program.Headers());
            // Account type 2 matches a single account; its branch comes back as filter branch 10.
            var row = service.GetLookUpFinContaByEntitySearch("", LookUpSearch(typeof(Quebra.LookUpFinConta), "[{\"Field\":\"LxContaTipo\",\"Value\":2}]")).ToList().Single();

            Assert.AreEqual("Caixa Loja Centro", row.DescContaFinanceira);
            Assert.AreEqual(10, row.IdFilialPfjFiltro);
        }

        [Test]
        public void ConsultaIntegracaoCaixaLojaTotalsTheDaysCashEntriesPerStoreAndSession()
        {
            // The range covers Day1 and Day2, but only Day1 yields a totals row.
            var json = "[{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-04\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-05\"}]";
            var filtro = new IntegracaoCaixa.ConsultaIntegracaoCaixaLojaDomainService(Program.Headers()).GetFiltroByEntitySearch(Search(typeof(IntegracaoCaixa.Filtro), json)).Single();

            // Only Day1 has a cash check; its one live entry (a withdrawal of 50) is a debit, the cancelled 30 is left out.
            var dia = filtro.ConferenciaTotaisList.Single();
            // The day key is the date written as day/month/year.
            Assert.AreEqual("04/03/2024", dia.ChaveData);
            Assert.AreEqual(50m, dia.ValorTotalMovimentoCaixa);
            var caixa = dia.ConferenciaCaixasLojaList.Single();
            Assert.AreEqual(0m, caixa.TotalCredito);
            Assert.AreEqual(50m, caixa.TotalDebito);
            // The entry list pairs each history text with its debit, formatted without decimals.
            Assert.AreEqual(new[] { "Lanc 0 50" }, caixa.ConferenciaCaixaLancamentoLojaList.Select(l => l.Historico + " " + l.Debito.Value.ToString("0")).ToArray());
        }

        /// <summary>
        /// The day of the two-session control; both the helper and the single-day query use it.
        /// </summary>
        private static readonly DateTime DiaDoisCaixas = new DateTime(2024, 4, 10);

        /// <summary>
        /// Day control 80 on a day of its own, checked as a whole (its cash and sales checks name no terminal nor till session),
        /// with two till sessions (800 in the morning, 801 in the afternoon), each with a withdrawal (10, 15) and a sale paid in cash (40, 25).
        /// </summary>
        private static void InsereControleDeDuasSessoes(Beltaro.Operacional.BM.BeltaroOperacional db)
        {
            var gerente = db.LJV_VENDEDOR.Single(v => v.COD_VENDEDOR == "G1").ID_VENDEDOR;
            var terminal = db.LJV_TERMINAL.Single(t => t.COD_TERMINAL == "T1").ID_TERMINAL;
            var tipo = db.LJV_LANCAMENTO_TIPO.Single(t => t.DESC_LANCAMENTO == "Sangria").ID_LANCAMENTO_TIPO;
            // Control 80 belongs to tenant 1 and to the caller's store, so the caller's totals
            // query picks it up.
            db.LJV_CTRL.Add(new Beltaro.Operacional.BM.LJV_CTRL { ID_BELTARO = 1, ID_GPECON = 1, ID_CONTROLE = 80, ID_FILIAL_PFJ = 10, ID_LOJA = Program.IdLoja, ID_GERENTE_LOJA = gerente, DATA_CTRL = DiaDoisCaixas, LX_STATUS_OPERACAO = 1 });
            // Each pass i writes one session with its entry, its sale, its payment and one check
            // row, all keyed from 800 or 8000 plus i.
            for (int i = 0; i < 2; i++)
            {
                // Session 800 opens at 8h and closes at 12h, and session 801 opens at 13h and
                // closes at 18h; the tests order sessions by these opening times.
                db.LJV_CAIXA_CTRL.Add(new Beltaro.Operacional.BM.LJV_CAIXA_CTRL { ID_BELTARO = 1, ID_CAIXA_CTRL = 800 + i, ID_CONTROLE = 80, ID_TERMINAL = terminal, ID_GERENTE_PERIODO = gerente, ID_OPERADOR_CAIXA = gerente, DATA_HORA_ABERTURA = DiaDoisCaixas.AddHours(8 + 5 * i), DATA_HORA_FECHAMENTO = DiaDoisCaixas.AddHours(12 + 6 * i) });
                // Entry 8000 is worth 10 at 10h and entry 8001 is worth 15 at 15h, with histories
                // "Sessao 0" and "Sessao 1".
                db.LJV_CAIXA_LANCAMENTO.Add(new Beltaro.Operacional.BM.LJV_CAIXA_LANCAMENTO { ID_BELTARO = 1, ID_CAIXA_LANCAMENTO = 8000 + i, ID_CAIXA_CTRL = 800 + i, ID_LANCAMENTO_TIPO = tipo, LX_ID_TIPO_PGTO = 1, DATA_HORA_LANCAMENTO = DiaDoisCaixas.AddHours(10 + 5 * i), VALOR = 10 + 5 * i, HISTORICO = "Sessao " + i });
                db.LJV_ATENDIMENTO.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = 8000 + i, ID_CAIXA_CTRL = 800 + i, ID_LOJA = Program.IdLoja, NUMERO_ATENDIMENTO = "S" + i, DATA_ATENDIMENTO = DiaDoisCaixas });
                // Sale S0's cash payment is 40 and sale S1's is 25.
                db.LJV_ATENDIMENTO_PGTO.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO { ID_BELTARO = 1, ID_ATENDIMENTO_PGTO = 8000 + i, ID_ATENDIMENTO = 8000 + i, LX_ID_TIPO_PGTO = 1, PARCELA = 1, VENCIMENTO = DiaDoisCaixas, VALOR = 40 - 15 * i });
                // Both check rows hang on control 80 with no session or terminal; their control
                // type is 2 for i = 0 and 1 for i = 1.
                db.LJV_CTRL_CONFERENCIA.Add(new Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA { ID_BELTARO = 1, ID_CONTROLE = 80, LX_ID_TIPO_PGTO = 1, DATA_MOV = DiaDoisCaixas, LX_TIPO_CTRL_TIPO_PGTO = (byte)(2 - i), LX_STATUS_CONFERENCIA = 1, LX_TIPO_CONFERENCIA = 1 });
            }
            // A single SaveChanges writes every row of both passes together.
            db.SaveChanges();
        }

        /// <summary>
        /// Uses its own context and deletes by key from the most dependent table up: checks,
        /// payments by sale, sales, entries and sessions by session, then the control.
        /// </summary>
        private static void RemoveControleDeDuasSessoes()
        {
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                db.LJV_CTRL_CONFERENCIA.RemoveRange(db.LJV_CTRL_CONFERENCIA.Where(c => c.ID_CONTROLE == 80));
                db.LJV_ATENDIMENTO_PGTO.RemoveRange(db.LJV_ATENDIMENTO_PGTO.Where(p => p.ID_ATENDIMENTO == 8000 || p.ID_ATENDIMENTO == 8001));
                db.LJV_ATENDIMENTO.RemoveRange(db.LJV_ATENDIMENTO.Where(a => a.ID_CAIXA_CTRL == 800 || a.ID_CAIXA_CTRL == 801));
                db.LJV_CAIXA_LANCAMENTO.RemoveRange(db.LJV_CAIXA_LANCAMENTO.Where(l => l.ID_CAIXA_CTRL == 800 || l.ID_CAIXA_CTRL == 801));
                db.LJV_CAIXA_CTRL.RemoveRange(db.LJV_CAIXA_CTRL.Where(c => c.ID_CONTROLE == 80));
                db.LJV_CTRL.RemoveRange(db.LJV_CTRL.Where(c => c.ID_CONTROLE == 80));
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Inserts the control and queries the single day; the finally block removes the rows even
        /// if the insert or the query throws, and the totals are returned after that cleanup.
        /// </summary>
        private static IntegracaoCaixa.ConferenciaTotais TotaisDoDiaDeDuasSessoes()
        {
            var json = "[{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataInicial\",\"Value\":\"2024-04-10\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-04-10\"}]";
            try
            {
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                    InsereControleDeDuasSessoes(db);
                return new IntegracaoCaixa.ConsultaIntegracaoCaixaLojaDomainService(Program.Headers()).GetFiltroByEntitySearch(Search(typeof(IntegracaoCaixa.Filtro), json)).Single().ConferenciaTotaisList.Single();
            }
            finally
            {
                RemoveControleDeDuasSessoes();
            }
        }

        /// <summary>A control checked as a whole: each till session's cash row lists its own entry, the one its total counts.</summary>
        [Test]
        public void ConsultaIntegracaoCaixaLojaListsEachTillSessionsOwnCashEntries()
        {
            // Ordered by opening time, session 800 comes before session 801.
            var caixas = TotaisDoDiaDeDuasSessoes().ConferenciaCaixasLojaList.OrderBy(c => c.DataHoraAbertura).ToList();

            // Each session's debit equals its own entry, 10 and 15, and its list holds only that
            // entry's history, not the other session's.
            Assert.AreEqual(new[] { "10: Sessao 0", "15: Sessao 1" }, caixas.Select(c => c.TotalDebito.Value.ToString("0") + ": " + string.Join(", ", c.ConferenciaCaixaLancamentoLojaList.Select(l => l.Historico))).ToArray());
        }

        /// <summary>A control checked as a whole: each till session's sales row lists its own payment, the one its total counts.</summary>
        [Test]
        public void ConsultaIntegracaoCaixaLojaListsEachTillSessionsOwnPayments()
        {
            // Each sales row counts one document and lists only its own sale, S0 or S1.
            var vendas = TotaisDoDiaDeDuasSessoes().ConferenciaVendasLojaList.OrderBy(v => v.DataHoraAbertura).ToList();

            Assert.AreEqual(new[] { "1: S0", "1: S1" }, vendas.Select(v => v.QtdeDocumentos + ": " + string.Join(", ", v.ConferenciaVendaAtendimentoLojaList.Select(a => a.NumeroAtendimento))).ToArray());
        }

        /// <summary>A card payment of a day that nobody has checked yet is listed as not checked.</summary>
        [Test]
        public void ValidacaoAtendimentoLojaListsAnUncheckedCardPaymentAsNotChecked()
        {
            // The query covers Day2 alone, the day the inserted card sale is dated.
            var json = "[{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-05\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-05\"}]";
            Validacao.Filtro filtro;
            try
            {
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                {
                    // Adds payment type 4 with its description, which the result reports as the
                    // payment type text.
                    db.LJV_TIPO_PGTO.Add(new Beltaro.Operacional.BM.LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 4, SIGLA_TIPO_PGTO = "CC", DESC_TIPO_PGTO = "Cartao de Credito" });
                    db.LJV_ATENDIMENTO.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = 1002, ID_CAIXA_CTRL = 20, ID_LOJA = Program.IdLoja, NUMERO_ATENDIMENTO = "A2", DATA_ATENDIMENTO = Program.Day2 });
                    // A card payment of 60 on session 20, carrying the card brand code "01".
                    db.LJV_ATENDIMENTO_PGTO.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO { ID_BELTARO = 1, ID_ATENDIMENTO_PGTO = 5002, ID_ATENDIMENTO = 1002, LX_ID_TIPO_PGTO = 4, PARCELA = 1, VENCIMENTO = Program.Day2, VALOR = 60, ID_BANDEIRA_TEF = "01" });
                    db.SaveChanges();
                }
                // The query runs inside the try block, so the finally cleanup follows it whether
                // it succeeds or fails.
                filtro = new Validacao.ValidacaoAtendimentoLojaDomainService(Program.Headers()).GetFiltroByEntitySearch(Search(typeof(Validacao.Filtro), json)).Single();
            }
            finally
            {
                using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                {
                    // Deletes the payment, then the sale, then the payment type: each row is
                    // removed before the row it refers to.
                    db.LJV_ATENDIMENTO_PGTO.RemoveRange(db.LJV_ATENDIMENTO_PGTO.Where(p => p.ID_ATENDIMENTO_PGTO == 5002));
                    db.LJV_ATENDIMENTO.RemoveRange(db.LJV_ATENDIMENTO.Where(a => a.ID_ATENDIMENTO == 1002));
                    db.LJV_TIPO_PGTO.RemoveRange(db.LJV_TIPO_PGTO.Where(t => t.LX_ID_TIPO_PGTO == 4));
                    db.SaveChanges();
                }
            }

            // Leaving out the cash movement rows leaves only the card payment, which is unchecked
            // and carries the trimmed brand code.
            Assert.AreEqual(new[] { "Cartao de Credito False 01" }, filtro.AtendimentosList.Where(a => a.LxTipoPagamento != "Movimento de Caixa").Select(a => a.LxTipoPagamento + " " + a.StatusAtendimento + " " + a.BandeiraTef.Trim()).ToArray());
        }

        /// <summary>The period's checks not yet posted give the store to choose, with its days and payment types.</summary>
        [Test]
        public void ConferenciaCaixaLojaOffersTheStoresDaysAndPaymentTypesToCheck()
        {
            // Asks for conference type 1 over the month for the caller's store.
            var json = "[{\"Field\":\"IdLoja\",\"Value\":" + Program.IdLoja + "},{\"Field\":\"DataInicial\",\"Value\":\"2024-03-01\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-31\"},{\"Field\":\"TipoConferenciaCaixa\",\"Value\":1}]";
            var filtro = new ConferenciaLoja.ConferenciaCaixaLojaDomainService(Program.Headers()).GetFiltroByEntitySearch(Search(typeof(ConferenciaLoja.Filtro), json)).Single();

            var loja = filtro.LojasSelecionarList.Single();
            Assert.AreEqual("L100", loja.CodLoja.Trim());
            // Only Day1 is offered as a day to check, and only payment type 1, Dinheiro, as a type
            // to check.
            Assert.AreEqual(new DateTime?[] { Program.Day1 }, loja.LojasDataSelecionarList.Select(d => d.Data).ToArray());
            Assert.AreEqual(new[] { "1 Dinheiro" }, loja.LojaTipoPgtoSelecionarList.Select(t => t.LxIdTipoPgto + " " + t.TipoPagamento).ToArray());
        }
    }
}
