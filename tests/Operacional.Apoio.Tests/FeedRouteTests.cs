/*
 * Seeds a term with code C40 for tenant 1 and for tenant 2, each with a filter. It then reads
 * three OData feeds of the running host as ana, filtered on that code, and expects only tenant 1's
 * description. Teardown deletes every C40 term with its filters, so the rows seeded by Program are
 * all that the other fixtures see.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Apoio.Tests
{
    /// <summary>
    /// The payment term screens' OData feeds, served by the running program as ana (tenant 1): a term of ana's with its
    /// filter and one of another tenant, removed again afterwards so that the other fixtures' lists stay as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        [OneTimeSetUp]
        public void InsertTwoTerms()
        {
            using (var db = new BeltaroOperacional())
            {
                // Both tenants share the code C40, so a filter on the code alone matches two
                // terms; only tenant separation leaves one.
                foreach (var term in new[] { new { Tenant = 1, Desc = "40 dias" }, new { Tenant = 2, Desc = "40 dias outro tenant" } })
                {
                    var c40 = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = term.Tenant, CODIGO_COND_PAGTO = "C40", DESC_CONDICAO_PGTO = term.Desc, ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 1, LX_COND_PAGTO_STATUS = 1, DATA_CRIACAO = new DateTime(2024, 3, 4) });
                    // Saved inside the loop so the term's generated key exists before its filter
                    // references it.
                    db.SaveChanges();
                    db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = term.Tenant, ID_CONDICAO_PAGAMENTO = c40.ID_CONDICAO_PAGAMENTO, ID_DOCUMENTO_TIPO = 1, LX_COND_PAGTO_PADRAO_STATUS = 1 });
                }
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void RemoveTheTerms()
        {
            using (var db = new BeltaroOperacional())
            {
                // Selects by code alone, so both tenants' terms are caught.
                var ids = db.LNF_CONDICAO_PAGAMENTO.Where(c => c.CODIGO_COND_PAGTO == "C40").Select(c => c.ID_CONDICAO_PAGAMENTO).ToList();
                // The filters go first because they reference the terms being removed.
                db.LNF_CONDICAO_PAGAMENTO_FILTRO.RemoveRange(db.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(f => ids.Contains(f.ID_CONDICAO_PAGAMENTO)));
                db.LNF_CONDICAO_PAGAMENTO.RemoveRange(db.LNF_CONDICAO_PAGAMENTO.Where(c => ids.Contains(c.ID_CONDICAO_PAGAMENTO)));
                db.SaveChanges();
            }
        }

        [TestCase("BeltaroOperacionalApoioCondicaoPagamentoFranqueadoOData/LnfCondicaoPagamento")]
        [TestCase("BeltaroOperacionalApoioCondicaoPagamentoRetaguardaOData/LnfCondicaoPagamento")]
        [TestCase("BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaOData/LnfCondicaoPagamentoFiltro")]
        public void FeedServesTheCallersTermsOnly(string path)
        {
            // The OData query names the model property CodigoCondPagto, not the column, and the
            // call uses ana's credentials.
            using (var response = Program.Host.Send(HttpMethod.Get, path + "?$filter=CodigoCondPagto eq 'C40'", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // Passing the body means a failing status shows the server's error text.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The filter feed must carry its term's description too, since all three paths are
                // read through the same field.
                Assert.AreEqual(new[] { "40 dias" }, JObject.Parse(body)["value"].Select(r => (string)r["DescCondicaoPgto"]).ToArray());
            }
        }
    }
}
