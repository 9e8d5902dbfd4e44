using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>
    /// The store cash check screen (ConferenciaCaixaLoja) as ana (tenant 1) calls it: its lines and their details
    /// (BuscarConferencias) and its finance close (IntegracaoFinanceira), on check rows each test adds and removes.
    /// </summary>
    [TestFixture]
    public class ConferenciaCaixaLojaTests
    {
        private static string Send(string action, string json)
        {
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/" + action, "ana", "pw1", new StringContent(json, Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return body;
            }
        }

        private static JToken Day1(int tipoPgto, string caixas = "", string terminais = "") =>
            JToken.Parse(Send("BuscarConferencias", "[{\"IdLoja\":" + Program.IdLoja + ",\"lstDatas\":[\"2024-03-04T00:00:00\"],\"lstTiposPgto\":[" + tipoPgto + "],\"TipoConferenciaCaixa\":1,\"lstCaixaCtrl\":[" + caixas + "],\"lstTerminais\":[" + terminais + "]}]"));

        /// <summary>Adds the check rows, runs the test and removes them, putting the day controls back at status 1.</summary>
        private static void WithChecks(Action<int[]> test, params LJV_CTRL_CONFERENCIA[] checks)
        {
            using (var db = new BeltaroOperacional())
            {
                db.LJV_CTRL_CONFERENCIA.AddRange(checks);
                db.SaveChanges();
            }
            try
            {
                test(checks.Select(c => c.ID_CTRL_CONFERENCIA).ToArray());
            }
            finally
            {
                using (var db = new BeltaroOperacional())
                {
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_CTRL_CONFERENCIA WHERE ID_CTRL_CONFERENCIA IN (" + string.Join(",", checks.Select(c => c.ID_CTRL_CONFERENCIA)) + ")");
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_ATENDIMENTO_PGTO_ALTERACAO WHERE ID_ATENDIMENTO_PGTO >= 999990");
                    db.Database.ExecuteSqlCommand("UPDATE LJV_CTRL SET LX_STATUS_OPERACAO = 1 WHERE ID_CONTROLE IN (1, 2)");
                }
            }
        }

        private static LJV_CTRL_CONFERENCIA Check(long idControle, DateTime dia, byte tipoCtrl, byte? tipoPgto, long? idCaixaCtrl = null) =>
            new LJV_CTRL_CONFERENCIA { ID_BELTARO = 1, ID_CONTROLE = idControle, DATA_MOV = dia, LX_TIPO_CTRL_TIPO_PGTO = tipoCtrl, LX_ID_TIPO_PGTO = tipoPgto, ID_CAIXA_CTRL = idCaixaCtrl, LX_STATUS_CONFERENCIA = 1, LX_TIPO_CONFERENCIA = 1 };

        /// <summary>Day1's cash check is the store's (no till session, no terminal): the entries of the chosen till session or terminal are listed under it.</summary>
        [TestCase("caixa")]
        [TestCase("terminal")]
        public void BuscarConferenciasListsTheChosenTillsCashEntriesUnderAStoreCheck(string filtro)
        {
            int terminal;
            using (var db = new BeltaroOperacional())
                terminal = db.LJV_TERMINAL.Single(t => t.COD_TERMINAL == "T1").ID_TERMINAL;

            var dias = filtro == "caixa" ? Day1(99, caixas: "10") : Day1(99, terminais: terminal.ToString());

            Assert.AreEqual(new[] { "Lanc 0" }, dias.SelectMany(d => d["ConferenciaCaixasLojaList"]).SelectMany(c => c["ConferenciaCaixaLancamentoLojaList"]).Select(l => (string)l["Historico"]).ToArray());
        }

        /// <summary>Day1's sale is under a store sales check and a check of its till session: each line lists the payment once, as it counts it.</summary>
        [Test]
        public void BuscarConferenciasListsEachSalesLinesOwnPayments()
        {
            WithChecks(ids =>
            {
                var linhas = Day1(1).Single()["ConferenciaVendasLojaList"];

                Assert.AreEqual(new[] { "1 A1", "1 A1" }, linhas.Select(l => (decimal)l["QtdeDocumentos"] + " " + string.Join(",", l["ConferenciaVendaAtendimentoLojaList"].Select(a => (string)a["NumeroAtendimento"]))).ToArray());
            }, Check(1, Program.Day1, 1, 1), Check(1, Program.Day1, 1, 1, 10));
        }

        /// <summary>Day1's cash entries are under the store cash check and, added here, a check of their till session: each line lists the live entry once, as it totals it.</summary>
        [Test]
        public void BuscarConferenciasListsEachCashLinesOwnEntries()
        {
            WithChecks(ids =>
            {
                var linhas = Day1(99).Single()["ConferenciaCaixasLojaList"];

                Assert.AreEqual(new[] { "50 Lanc 0", "50 Lanc 0" }, linhas.Select(l => (decimal)l["TotalDebito"] + " " + string.Join(",", l["ConferenciaCaixaLancamentoLojaList"].Select(a => (string)a["Historico"]))).ToArray());
            }, Check(1, Program.Day1, 2, null, 10));
        }

        /// <summary>The export of the cash lines' entries, sorted by date and entry, answers (the view's query lists no entries here: the filter line and the captions).</summary>
        [Test]
        public void ConferenciaCaixaLancamentoLojaExportAnswers()
        {
            var linhas = Beltaro.Tests.Exports.ExcelRows(Beltaro.Tests.Exports.Post(Program.Host, "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/GetConferenciaCaixaLancamentoLojaToExcel", "ana", "pw1", "[]", "Periodo", "[Historico]"));

            Assert.AreEqual(new[] { "Periodo", "Histórico" }, linhas.Select(r => string.Concat(r)).ToArray());
        }

        private static string Grupo(int idConferencia, string tipoPgto, string pagamentos, string alteracoes, string lancamentos) =>
            "{\"IdBeltaroConf\":1,\"IdCtrlConferencia\":" + idConferencia + ",\"IdLoja\":" + Program.IdLoja + ",\"Data\":\"2024-03-05T00:00:00\",\"LxIdTipoPgto\":" + tipoPgto + ",\"IdControle\":2," +
            "\"TipoConferenciaCaixa\":1,\"LxStatusConferencia\":2,\"lstAtendimentoPgto\":[" + pagamentos + "],\"lstAtendimentoPgtoAlteracao\":[" + alteracoes + "],\"lstAtendimentoItem\":[],\"lstCaixaLancamento\":[" + lancamentos + "]}";

        private static LJV_CTRL_CONFERENCIA Conferencia(int id)
        {
            using (var db = new BeltaroOperacional())
                return db.LJV_CTRL_CONFERENCIA.AsNoTracking().Single(c => c.ID_CTRL_CONFERENCIA == id);
        }

        /// <summary>
        /// Day2's checked cash entries (a group without payment type, which names no LJV_TIPO_PGTO row) can't be posted, the
        /// branch having no store integration account: the answer reports it and the check is left divergent (3).
        /// </summary>
        [Test]
        public void IntegracaoFinanceiraReportsAFailedCashGroupWithoutPaymentType()
        {
            WithChecks(ids =>
            {
                var resposta = (string)JToken.Parse(Send("IntegracaoFinanceira", "[" + Grupo(ids[0], "null", "", "", "{\"IdCaixaLancamento\":999990,\"LxStatusConferencia\":2,\"Cancelado\":false}") + "]"));

                StringAssert.StartsWith("Ocorreu um erro ao fechar movimento", resposta);
                var conf = Conferencia(ids[0]);
                Assert.AreEqual((byte)3, conf.LX_STATUS_CONFERENCIA);
                StringAssert.Contains("conta financeira de integração de loja", conf.OBS_INTEGRACAO);
            }, Check(2, Program.Day2, 2, null));
        }

        /// <summary>
        /// Two groups of Day2's sales checks, whose payments were changed to types 7 and 9 (linked to no operation purpose):
        /// each group is posted, and refused, under its own new payment type.
        /// </summary>
        [Test]
        public void IntegracaoFinanceiraPostsEachGroupUnderItsOwnChangedPaymentType()
        {
            WithChecks(ids =>
            {
                Func<int, int, int, string> grupo = (idConferencia, idPagamento, tipoNovo) => Grupo(idConferencia, "1", "{\"IdAtendimentoPgto\":" + idPagamento + ",\"LxStatusConferencia\":2,\"Cancelado\":false}",
                    "{\"IdAtendimentoPgto\":" + idPagamento + ",\"LxIdTipoPgto\":1,\"LxIdTipoPgtoNovo\":" + tipoNovo + ",\"Valor\":10,\"Vencimento\":\"2024-03-05T00:00:00\",\"ParcelasCartao\":1,\"MotivoAlteracao\":\"troca\"}", "");
                Send("IntegracaoFinanceira", "[" + grupo(ids[0], 999991, 7) + "," + grupo(ids[1], 999992, 9) + "]");

                StringAssert.Contains("tipo de pagamento 7 não", Conferencia(ids[0]).OBS_INTEGRACAO);
                StringAssert.Contains("tipo de pagamento 9 não", Conferencia(ids[1]).OBS_INTEGRACAO);
            }, Check(2, Program.Day2, 1, 1), Check(2, Program.Day2, 1, 1));
        }
    }
}
