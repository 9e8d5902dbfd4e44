using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>The store cash check screen's filter (ConferenciaCaixaLoja Filtro) as ana (tenant 1) searches it.</summary>
    [TestFixture]
    public class FiltroConferenciaCaixaLojaTests
    {
        /// <summary>
        /// Day2 has a check not yet posted of ana's store (tenant 1, group 1) and a posted check of the other tenant's store
        /// (group 2). A search that names no goal (TipoConferenciaCaixa) answers goal 1 (close the movement) and offers the
        /// store of the check not yet posted, as goal 1 does; the other tenant's store is left out.
        /// </summary>
        [Test]
        public void FiltroSearchWithoutGoalOffersTheStoresToCloseAsGoal1()
        {
            int[] ids;
            using (var db = new BeltaroOperacional())
            {
                var outra = db.LJV_LOJA.Single(l => l.COD_LOJA == "L200").ID_LOJA;
                var gerente = db.LJV_VENDEDOR.Single(v => v.COD_VENDEDOR == "G1").ID_VENDEDOR;
                db.LJV_CTRL.Add(new LJV_CTRL { ID_BELTARO = 2, ID_GPECON = 2, ID_CONTROLE = 94, ID_FILIAL_PFJ = 10, ID_LOJA = outra, ID_GERENTE_LOJA = gerente, DATA_CTRL = Program.Day2, LX_STATUS_OPERACAO = 1 });
                var checks = new[]
                {
                    db.LJV_CTRL_CONFERENCIA.Add(new LJV_CTRL_CONFERENCIA { ID_BELTARO = 1, ID_CONTROLE = 2, LX_ID_TIPO_PGTO = 1, DATA_MOV = Program.Day2, LX_TIPO_CTRL_TIPO_PGTO = 1, LX_STATUS_CONFERENCIA = 1, LX_TIPO_CONFERENCIA = 1 }),
                    db.LJV_CTRL_CONFERENCIA.Add(new LJV_CTRL_CONFERENCIA { ID_BELTARO = 2, ID_CONTROLE = 94, LX_ID_TIPO_PGTO = 1, DATA_MOV = Program.Day2, LX_TIPO_CTRL_TIPO_PGTO = 1, LX_STATUS_CONFERENCIA = 4, LX_TIPO_CONFERENCIA = 1 })
                };
                db.SaveChanges();
                ids = checks.Select(c => c.ID_CTRL_CONFERENCIA).ToArray();
            }
            JToken filtro;
            try
            {
                var search = "[{\"Field\":\"DataInicial\",\"Value\":\"2024-03-05\"},{\"Field\":\"DataFinal\",\"Value\":\"2024-03-05\"}]";
                using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/GetFiltroByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(search), "ana", "pw1"))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                    filtro = JToken.Parse(body).Single();
                }
            }
            finally
            {
                using (var db = new BeltaroOperacional())
                {
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_CTRL_CONFERENCIA WHERE ID_CTRL_CONFERENCIA IN (" + string.Join(",", ids) + ")");
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_CTRL WHERE ID_CONTROLE = 94");
                }
            }

            Assert.AreEqual(1, (int)filtro["TipoConferenciaCaixa"]);
            Assert.AreEqual(new[] { Program.IdLoja }, filtro["LojasSelecionarList"].Select(l => (int)l["IdLoja"]).ToArray());
        }
    }
}
