using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// The balances and movements screen's day rows (ConsultaSaldoMovimentacao's StkRomaneioItemData), whose query takes the day,
    /// month and year of each movement date through SQL Server's DATEPART (SqlFunctions.DatePart).
    /// </summary>
    [TestFixture]
    public class SqlFunctionsTests
    {
        [Test]
        public void TheFeedServesTheFinishedMovementsPerDayWithTheirDayMonthAndYear()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoOData/StkRomaneioItemData"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = ((JArray)JObject.Parse(body)["value"]).OrderBy(r => (int)r["Dia"]).ToList();
                var next = Program.Day.AddDays(1);
                Assert.AreEqual(new[] { (Program.Day.Day, Program.Day.Month, Program.Day.Year, 10m, -3m), (next.Day, next.Month, next.Year, 5m, 0m) },
                    rows.Select(r => ((int)r["Dia"], (int)r["Mes"], (int)r["Ano"], (decimal)r["QtdeEntrada"], (decimal)r["QtdeSaida"])).ToArray(), body);
            }
        }
    }
}
