using System.Linq;
using Beltaro.Opl.Artigo.BV.Rules;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Opl.Artigo.Tests
{
    /// <summary>
    /// The barcode sequence rule (CodigoBarra.GerarSequencial, which no controller of the first commit calls), whose given
    /// SQL is a batch of declared variables that raises an error once the sequence is consumed, run in-process on a
    /// sequence of two numbers (1000 and 1001, fixed part "78") that it inserts.
    /// </summary>
    [TestFixture]
    public class SqlStandInTests
    {
        [Test]
        public void GerarSequencialGivesTheSequencesBarcodesInTurnAndRefusesOnceItIsConsumed()
        {
            int id;
            using (var db = new BeltaroOperacional())
            {
                var tipo = db.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Single(t => t.DESC_TIPO_SEQUENCIAL_CODIGO_BARRA == "EAN13");
                var sequencia = db.TBC_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 1, ID_TIPO_SEQUENCIAL_CODIGO_BARRA = tipo.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, DESC_SEQUENCIAL_CODIGO_BARRA = "Seq Curta", DESC_FIXA_SEQUENCIAL = "78", VALOR_INICIO = 1000, VALOR_FIM = 1001, NUMERO_ATUAL = 0 });
                db.SaveChanges();
                id = sequencia.ID_SEQUENCIAL_CODIGO_BARRA;
            }
            var regra = new CodigoBarra();

            Assert.AreEqual(new[] { "0780000010000", "0780000010017" }, new[] { regra.GerarSequencial(id), regra.GerarSequencial(id) });
            var error = Assert.Catch(() => regra.GerarSequencial(id));
            StringAssert.Contains("SEQUENCIAL \"Seq Curta\" TOTALMENTE CONSUMIDO, UTILIZE OUTRO", error.GetBaseException().Message);
        }
    }
}
