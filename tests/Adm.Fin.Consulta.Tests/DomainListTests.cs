/*
 * Asks the extract screen's GetDomainsInfo for three domains as ana. It checks the flat list of
 * strings returned, each shaped "DOMAIN#code#label", for two single entries and for the complete,
 * ordered marital status list.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>The screens' domain lists that the first commit names, through the program as ana.</summary>
    [TestFixture]
    public class DomainListTests
    {
        [Test]
        public void GetDomainsInfoListsTheInvoiceRelationAndMessageTypesAndTheMaritalStatuses()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLoja/GetDomainsInfo?domainNames=LX_TIPO_NF_RELACAO,LX_TIPO_MENSAGEM,LX_ESTADO_CIVIL", "ana", "pw1"))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                // Passing the body as the message shows the server's error text whenever the
                // status is not OK.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                var lines = JArray.Parse(text).Select(l => (string)l).ToArray();

                Assert.That(lines, Has.Member("LX_TIPO_NF_RELACAO#20#Devolução").And.Member("LX_TIPO_MENSAGEM#2#Resgate"));
                // Filtering by prefix compares only this domain's entries, so their count, codes,
                // labels and order must all match exactly.
                Assert.AreEqual(new[] { "LX_ESTADO_CIVIL#1#Solteiro", "LX_ESTADO_CIVIL#2#Casado", "LX_ESTADO_CIVIL#3#Separado", "LX_ESTADO_CIVIL#4#Divorciado", "LX_ESTADO_CIVIL#5#Viuvo" },
                    lines.Where(l => l.StartsWith("LX_ESTADO_CIVIL#")).ToArray());
            }
        }
    }
}
