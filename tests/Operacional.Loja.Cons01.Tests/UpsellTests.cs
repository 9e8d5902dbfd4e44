using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Beltaro.Operacional.Loja.Cons01.BV.Reports;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>
    /// The upsell sales summary (ConsResumoVendasUpsell): its service in-process, its Web API and OData controllers served by
    /// the running program, and its report data source as the report engine binds it, as ana (tenant 1), over the attendances
    /// Program inserts (sale 202 paid 50 in cash and 30 by card in 3 installments; the cancelled 200 had paid 40 in cash).
    /// </summary>
    [TestFixture]
    public class UpsellTests
    {
        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                return json is JObject && json["value"] != null ? json["value"] : json;
            }
        }

        [Test]
        public void ServiceSumsThePaymentsOfTheSearchedType()
        {
            var service = new ConsResumoVendasUpsellDomainService(Program.Headers());
            var search = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), "[{\"Field\":\"LxIdTipoPgto\",\"Value\":2}]");
            var row = service.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(search).ToList().Single();

            Assert.AreEqual("Cartao", row.DescTipoPgto);
            Assert.AreEqual(30m, row.Valor);
            Assert.AreEqual(3d, row.ParcelasCartao);
        }

        [Test]
        public void ServiceRefusesACallerWithoutItsPermission()
        {
            var service = new ConsResumoVendasUpsellDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(null).ToList());
        }

        [Test]
        public void ControllerServesThePaymentTypeTabLeavingOutCancelledAttendances()
        {
            var rows = Get("BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations?jEntitySearch=");

            Assert.AreEqual(new[] { "Cartao:30", "Dinheiro:50" }, rows.Select(r => (string)r["DescTipoPgto"] + ":" + (decimal)r["Valor"]).OrderBy(s => s).ToArray());
        }

        [Test]
        public void FeedServesTheCancellationTab()
        {
            var rows = Get("BeltaroOperacionalLojaCons01ConsResumoVendasUpsellOData/VResumoVendas_Cancelamento");

            Assert.AreEqual(new[] { "Desistencia" }, rows.Select(r => (string)r["DescMotivoCancelamento"]).ToArray());
            Assert.AreEqual(100m, (decimal)rows[0]["ValorLiquido"]);
        }

        [Test]
        public void ControllerRefusesACallerWithoutItsPermission()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetAllLookUpLjvLoja", "rui", "pw2"))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        [Test]
        public void ReportListsThePaymentsOfTheFilteredType()
        {
            var filter = new JArray(new JObject { ["Field"] = "LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO", ["Operator"] = "==", ["Value"] = 1 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(ConsResumoVendasUpsellDataSource).GetMethod("GetLocalVResumoVendas_TipoPagamento", BindingFlags.NonPublic | BindingFlags.Instance);
            object[] rows;
            try
            {
                rows = ((IEnumerable)method.Invoke(new ConsResumoVendasUpsellDataSource(), new object[] { report })).Cast<object>().ToArray();
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }

            var row = (VResumoVendas_TipoPagamento)rows.Single();
            Assert.AreEqual("Dinheiro", row.DescTipoPgto);
            Assert.AreEqual(50m, row.Valor);
        }

        /// <summary>
        /// The kit tab of both screens, as teo (tenant 7, with a user id, which the query reads) over one sale of tenant 7 in store
        /// L101 that the test inserts: two towels at 10 sold as the blue one of a kit article whose two SKUs (blue and green) are
        /// both made of two towels. The kit's sales count once: 1 kit for 20, not once for each SKU of the kit (2 kits for 40).
        /// </summary>
        [TestCase("ConsResumoVendasUpsell")]
        [TestCase("ConsResumoVendas")]
        public void KitTabCountsTheSalesOfAKitWhoseSkusShareOneCompositionOnce(string screen)
        {
            InsertKitSale();
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01" + screen + "/GetVResumoVendas_KitByEntitySearchNoAssociations?jEntitySearch=", "teo", "pw76"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var row = JToken.Parse(body).Single();
                Assert.AreEqual(new object[] { "KIT7", 1m, 20m }, new object[] { (string)row["CodKit"], (decimal)row["QtdeKitVenda"], (decimal)row["ValorLiquidoVenda"] });
            }
        }

        /// <summary>User teo (tenant 7) in the program's and the test's users, and the kit sale, once.</summary>
        private static void InsertKitSale()
        {
            const string teo = "{\"login\":\"teo\",\"password\":\"pw76\",\"userId\":76,\"idBeltaro\":7,\"idGpecon\":7,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Cons01.BV#*\",\"operations\":[\"*\"]}]}";
            foreach (var root in new[] { Program.Host.Root, AppDomain.CurrentDomain.BaseDirectory })
            {
                var file = Path.Combine(root, "App_Data", "permissions.json");
                var users = File.ReadAllText(file);
                if (!users.Contains("\"login\":\"teo\""))
                    File.WriteAllText(file, users.Replace("{\"users\":[", "{\"users\":[" + teo + ","));
            }
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                if (db.LJV_ATENDIMENTO.Any(a => a.ID_ATENDIMENTO == 7601))
                    return;
                var day = Program.Day1;
                var kit = db.PRD_ARTIGO.Add(new Beltaro.Operacional.BM.PRD_ARTIGO { ID_BELTARO = 7, ID_STATUS = 1, COD_ARTIGO = "KIT7", DESC_ARTIGO = "Kit Praia", LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = day });
                var toalha = db.PRD_ARTIGO.Add(new Beltaro.Operacional.BM.PRD_ARTIGO { ID_BELTARO = 7, ID_STATUS = 1, COD_ARTIGO = "TOA7", DESC_ARTIGO = "Toalha", LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = day });
                db.SaveChanges();
                var azul = db.PRD_SKU_PRODUTO.Add(new Beltaro.Operacional.BM.PRD_SKU_PRODUTO { ID_BELTARO = 7, COD_SKU = "KIT7AZ", DESC_SKU = "Kit Praia Azul", ID_ARTIGO = kit.ID_ARTIGO });
                var verde = db.PRD_SKU_PRODUTO.Add(new Beltaro.Operacional.BM.PRD_SKU_PRODUTO { ID_BELTARO = 7, COD_SKU = "KIT7VD", DESC_SKU = "Kit Praia Verde", ID_ARTIGO = kit.ID_ARTIGO });
                var unidade = db.PRD_SKU_PRODUTO.Add(new Beltaro.Operacional.BM.PRD_SKU_PRODUTO { ID_BELTARO = 7, COD_SKU = "TOA7", DESC_SKU = "Toalha", ID_ARTIGO = toalha.ID_ARTIGO });
                db.SaveChanges();
                db.PRD_SKU_EMBALAGEM.Add(new Beltaro.Operacional.BM.PRD_SKU_EMBALAGEM { ID_BELTARO = 7, ID_SKU = azul.ID_SKU, ID_SKU_UNIDADE_MENOR = unidade.ID_SKU, QTDE = 2 });
                db.PRD_SKU_EMBALAGEM.Add(new Beltaro.Operacional.BM.PRD_SKU_EMBALAGEM { ID_BELTARO = 7, ID_SKU = verde.ID_SKU, ID_SKU_UNIDADE_MENOR = unidade.ID_SKU, QTDE = 2 });
                var loja = db.LJV_LOJA.Single(l => l.COD_LOJA == "L101").ID_LOJA;
                db.LJV_ATENDIMENTO.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO { ID_BELTARO = 7, ID_GPECON = 7, ID_ATENDIMENTO = 7601, ID_LOJA = loja, LX_TIPO_ATENDIMENTO = 1, LX_STATUS_ATENDIMENTO = 3, NUMERO_ATENDIMENTO = "7601", DATA_ATENDIMENTO = day, DATA_HORA_INTEGRACAO = day, QTDE_MERCADORIA_SERVICO = 2, VALOR_MERCADORIA_SERVICO = 20, VALOR_TOTAL = 20 });
                db.LJV_ATENDIMENTO_ITEM.Add(new Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM { ID_BELTARO = 7, ID_ATENDIMENTO_ITEM = 76011, ID_ATENDIMENTO = 7601, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, ID_SKU = unidade.ID_SKU, ID_SKU_SOLICITADO = azul.ID_SKU, QTDE_ITEM = 2, VOLUME = 2, PRECO_BRUTO_ITEM = 10, VALOR_ITEM = 20, VALOR_LIQUIDO_PAGO = 20 });
                db.SaveChanges();
            }
        }
    }
}
