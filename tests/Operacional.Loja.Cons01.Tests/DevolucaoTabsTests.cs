using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>
    /// The returns by day and by terminal of the sales summary without upsell, asked with no search by eva (tenant 3) over
    /// two returns of tenant 3 for a defect that the test inserts, 40 in store L101 on day 1 and 15 in store L200 on day 2,
    /// both at till T1, beside tenant 1's return of 25 in store L100.
    /// </summary>
    [TestFixture]
    public class DevolucaoTabsTests
    {
        [OneTimeSetUp]
        public void InsertReturns()
        {
            File.WriteAllText(Path.Combine(Program.Host.Root, "App_Data", "permissions.json"), Program.Users.Replace("{\"users\":[", "{\"users\":[" +
                "{\"login\":\"eva\",\"password\":\"pw7\",\"userId\":7,\"idBeltaro\":3,\"idGpecon\":3,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Cons01.BV#*\",\"operations\":[\"*\"]}]},"));
            using (var db = new BeltaroOperacional())
            {
                var defeito = db.LJV_MOTIVO_DEVOLUCAO.Single(m => m.COD_MOTIVO_DEVOLUCAO == "D1").ID_MOTIVO_DEVOLUCAO;
                Return(db, 600, db.LJV_LOJA.Single(l => l.COD_LOJA == "L101").ID_LOJA, Program.Day1, defeito, 40);
                Return(db, 601, db.LJV_LOJA.Single(l => l.COD_LOJA == "L200").ID_LOJA, Program.Day1.AddDays(1), defeito, 15);
                db.SaveChanges();
            }
        }

        private static void Return(BeltaroOperacional db, long id, int idLoja, System.DateTime dia, short motivo, decimal valor)
        {
            db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 3, ID_GPECON = 3, ID_ATENDIMENTO = id, ID_LOJA = idLoja, ID_CAIXA_CTRL = 10, LX_TIPO_ATENDIMENTO = 2, ID_MOTIVO_DEVOLUCAO = motivo, NUMERO_ATENDIMENTO = id.ToString(), DATA_ATENDIMENTO = dia, DATA_HORA_INTEGRACAO = dia, QTDE_MERCADORIA_SERVICO = 1, VALOR_MERCADORIA_SERVICO = valor, VALOR_TOTAL = valor });
            db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 3, ID_ATENDIMENTO_ITEM = id * 10, ID_ATENDIMENTO = id, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, QTDE_ITEM = 1, PRECO_BRUTO_ITEM = valor, VALOR_ITEM = valor, VALOR_LIQUIDO_PAGO = valor });
        }

        [TestCase("DevolucaoPorDia", "Defeito:15,Defeito:40")]
        [TestCase("DevolucaoPorTerminal", "Defeito:55")]
        public void ReturnsTabAnswersTheTenantsReturns(string tab, string expected)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01ConsResumoVendas/GetVResumoVendas_" + tab + "ByEntitySearchNoAssociations?jEntitySearch=", "eva", "pw7"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.AreEqual(expected, string.Join(",", JToken.Parse(body).Select(r => (string)r["DescMotivoDevolucao"] + ":" + (decimal)r["ValorLiquido"]).OrderBy(s => s)));
            }
        }
    }
}
