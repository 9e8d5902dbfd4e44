/*
 * Checks two OData feeds of the store support screens over HTTP as ana, reading one row from each
 * by key. A one-time setup inserts store L67 and a discount reason and keeps their generated ids
 * for the tests' paths. A one-time teardown deletes both rows again. GetSingle asserts a 200
 * answer and takes the only element of the OData value array.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Apoio.Tests
{
    /// <summary>
    /// The purchase payment term and discount reason screens' OData feeds, served by the running program as ana: a store
    /// and a discount reason, removed again afterwards so that the other fixtures' lists stay as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        private int _loja;
        private short _motivo;

        [OneTimeSetUp]
        public void InsertAStoreAndADiscountReason()
        {
            using (var db = new BeltaroOperacional())
            {
                // Both rows are written in one SaveChanges call; their generated ids are read back
                // after it returns.
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L67", DESC_LOJA = "Loja do Feed", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = new DateTime(2024, 3, 4), DATA_ATUALIZACAO = new DateTime(2024, 3, 4) });
                var motivo = db.LJV_MOTIVO_DESCONTO.Add(new LJV_MOTIVO_DESCONTO { ID_BELTARO = 1, DESC_MOTIVO_DESCONTO = "Desconto do gerente" });
                db.SaveChanges();
                _loja = loja.ID_LOJA;
                _motivo = motivo.ID_MOTIVO_DESCONTO;
            }
        }

        [OneTimeTearDown]
        public void RemoveThem()
        {
            using (var db = new BeltaroOperacional())
            {
                // Deletes through a query on the kept ids, so only the rows this fixture inserted
                // are removed.
                db.LJV_LOJA.RemoveRange(db.LJV_LOJA.Where(l => l.ID_LOJA == _loja));
                db.LJV_MOTIVO_DESCONTO.RemoveRange(db.LJV_MOTIVO_DESCONTO.Where(m => m.ID_MOTIVO_DESCONTO == _motivo));
                db.SaveChanges();
            }
        }

        private static JToken GetSingle(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Single fails the test unless the feed returned exactly one row.
                return JObject.Parse(body)["value"].Single();
            }
        }

        [Test]
        public void CadastroCondicaoPagamentoCompraFeedServesTheStoreByKey()
        {
            // Trim drops any padding around the code before it is compared.
            Assert.AreEqual("L67", ((string)GetSingle("BeltaroOperacionalLojaApoioCadastroCondicaoPagamentoCompraOData/LjvLoja(" + _loja + ")")["CodLoja"]).Trim());
        }

        [Test]
        public void MotivoDescontoAtendimentoFeedServesTheReasonByKey()
        {
            Assert.AreEqual("Desconto do gerente", (string)GetSingle("BeltaroOperacionalLojaApoioMotivoDescontoAtendimentoOData/LjvMotivoDesconto(" + _motivo + ")")["DescMotivoDesconto"]);
        }
    }
}
