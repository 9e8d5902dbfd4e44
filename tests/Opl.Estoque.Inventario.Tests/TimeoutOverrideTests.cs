using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Opl.Estoque.Inventario.Tests
{
    /// <summary>
    /// The inventory definition's jobs that widen the transaction timeout first (the override of TransactionManager's
    /// maximum, whose private field Mono names otherwise), over HTTP as ana on inventories of their own over the
    /// fixture's deposit (10 units of the SKU). The three jobs pass once the SQLite stand-in keeps one connection per
    /// ambient transaction: EF reopens its connection inside the jobs' TransactionScope, and a second SQLite connection
    /// enlisting in it waits on the first one's lock.
    /// </summary>
    [TestFixture]
    public class TimeoutOverrideTests
    {
        private const string P = "BeltaroOplEstoqueInventarioDefinicaoInventario/";

        private static long Inventario(int numero, short status, bool ajustado)
        {
            using (var db = new BeltaroOperacional())
            {
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = 10, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Program.Day, DATA_STK_MOV = new DateTime(2099, 1, 1), LX_STATUS_ROMANEIO = 3, LX_STATUS_DOCUMENTO = 2 });
                db.SaveChanges();
                db.STK_ROMANEIO_AJUSTE.Add(new STK_ROMANEIO_AJUSTE { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, LX_TIPO_AJUSTE = 1, DESC_INVENTARIO = "Inventario " + numero, NOME_RESPONSAVEL = "Ana", RESPONSAVEL_AJUSTE = "Ana", NUMERO_CONTAGENS = 1, LX_METODO_RECONTAGEM = 1, LX_STATUS_INVENTARIO = status, INDICA_AJUSTADO = ajustado, ID_STK_DEPOSITO = Program.IdDeposito });
                db.STK_ROMANEIO_AJUSTE_ITEM.Add(new STK_ROMANEIO_AJUSTE_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO_AJUSTE = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, QTDE_CONTAGEM = 4, QTDE_SALDO = 0 });
                db.SaveChanges();
                return romaneio.ID_STK_ROMANEIO;
            }
        }

        private static void Send(HttpMethod method, string path, HttpContent content = null)
        {
            using (var response = Program.Host.Send(method, P + path, "ana", "pw1", content))
                Assert.AreEqual(HttpStatusCode.NoContent, response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        [Test]
        public void CarregarSaldoLoadsTheDepositsBalanceIntoTheCount()
        {
            var id = Inventario(601, 3, false);
            Send(HttpMethod.Get, "CarregarSaldo?idStkRomaneio=" + id);
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(10m, db.STK_ROMANEIO_AJUSTE_ITEM.Single(i => i.ID_STK_ROMANEIO_AJUSTE == id).QTDE_SALDO);
        }

        [Test]
        public void DesfazerAjusteReopensAnAdjustedCount()
        {
            var id = Inventario(602, 4, true);
            Send(HttpMethod.Get, "DesfazerAjuste?idStkRomaneio=" + id);
            using (var db = new BeltaroOperacional())
            {
                var ajuste = db.STK_ROMANEIO_AJUSTE.Single(a => a.ID_STK_ROMANEIO == id);
                Assert.AreEqual(new object[] { false, (short)3, 2 }, new object[] { ajuste.INDICA_AJUSTADO, ajuste.LX_STATUS_INVENTARIO, db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == id).LX_STATUS_ROMANEIO });
            }
        }

        [Test]
        public void ImportarCustoWritesTheImportedCostOfTheCountedSku()
        {
            var id = Inventario(603, 3, false);
            Send(HttpMethod.Post, "ImportarCusto", new StringContent("[{\"IdStkRomaneio\":" + id + ",\"CodSku\":\"A1-P\",\"ValorCustoImportado\":12.5}]", Encoding.UTF8, "application/json"));
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(12.5m, db.STK_ROMANEIO_AJUSTE_ITEM.Single(i => i.ID_STK_ROMANEIO_AJUSTE == id).VALOR_CUSTO_IMPORTADO);
        }
    }
}
