/*
 * Checks that the purpose listing served by the program still returns a purpose whose ID_TENANT
 * matches no tenant row. The purpose must keep its description and show a null tenant name instead
 * of being dropped or making the call fail.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.LGPD.BM;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.LGPD.Tests
{
    /// <summary>The purposes' listing, through the program, when a purpose names a tenant the tenant table lacks.</summary>
    [TestFixture]
    public class GestaoFinalidadesTests
    {
        [Test]
        public void GestaoFinalidadesListsAPurposeWhoseTenantIsMissing()
        {
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                // Tenant key 987654 is expected to have no row in the tenant table.
                db.LPD_FINALIDADE.Add(new LPD_FINALIDADE { ID_BELTARO = 1, CODIGO = "SEMTEN", DESCRICAO = "Sem tenant", ID_TENANT = 987654, DATA_ATUALIZACAO = DateTime.Now, LX_SISTEMA_ORIGEM = Sistema.UX });
                db.SaveChanges();
            }

            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmLgpdGestaoFinalidades/ListarFinalidades?codigo=SEMTEN&descricao=&dataAtualizacaoInicial=&dataAtualizacaoFinal=&ativo=", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var row = JArray.Parse(body).Single();
                Assert.AreEqual("Sem tenant", (string)row["Descricao"]);
                // The missing tenant yields null, not an empty string or an error.
                Assert.IsNull((string)row["Tenant"]);
            }
        }
    }
}
