/*
 * Posts a save bundle over HTTP to the cash entry service as one test user, then checks the
 * database to see that the new entry was written. A one-time setup writes a day control and its
 * till session directly through the data context. The Entity helper fetches one row as JSON and
 * replaces its entityAspect block with a type name and an entity state. The test sends the control
 * and the session unchanged, together with a new entry. The teardown deletes everything under the
 * session and the control, including the entry that the save wrote.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>
    /// A save bundle's rows reach the cash screen's service linked by their keys, through the program as ana.
    /// Inserts a day control (71) with its till session (710) on a day of its own, and removes them with what the save wrote.
    /// </summary>
    [TestFixture]
    public class DataServiceSaveTests
    {
        /// <summary>
        /// Route prefix of the cash entry service; each query name and SaveChanges is appended to
        /// it.
        /// </summary>
        private const string Prefix = "BeltaroOperacionalLojaCaixaLancamentoDeCaixa/";

        [OneTimeSetUp]
        public void Insert()
        {
            using (var db = new BeltaroOperacional())
            {
                // The manager and the terminal are looked up by code in the existing data, so
                // Single throws if either code is missing or duplicated.
                var gerente = db.LJV_VENDEDOR.Single(v => v.COD_VENDEDOR == "G1").ID_VENDEDOR;
                var day = new DateTime(2024, 3, 21);
                // Fixed keys 71 and 710 let the teardown and the final assertion find these rows
                // by key alone.
                db.LJV_CTRL.Add(new LJV_CTRL { ID_BELTARO = 1, ID_GPECON = 1, ID_CONTROLE = 71, ID_FILIAL_PFJ = 10, ID_LOJA = Program.IdLoja, ID_GERENTE_LOJA = gerente, DATA_CTRL = day, LX_STATUS_OPERACAO = 1 });
                db.LJV_CAIXA_CTRL.Add(new LJV_CAIXA_CTRL { ID_BELTARO = 1, ID_CAIXA_CTRL = 710, ID_CONTROLE = 71, ID_TERMINAL = db.LJV_TERMINAL.Single(t => t.COD_TERMINAL == "T1").ID_TERMINAL, ID_GERENTE_PERIODO = gerente, ID_OPERADOR_CAIXA = gerente, DATA_HORA_ABERTURA = day.AddHours(8), DATA_HORA_FECHAMENTO = day.AddHours(18) });
                // One SaveChanges writes the control and its session together.
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void Remove()
        {
            using (var db = new BeltaroOperacional())
            {
                // Entries go first, then the session, then the control, so each step removes the
                // rows that point at the next one's key; the first step also deletes the entry the
                // test saved.
                db.LJV_CAIXA_LANCAMENTO.RemoveRange(db.LJV_CAIXA_LANCAMENTO.Where(l => l.ID_CAIXA_CTRL == 710));
                db.LJV_CAIXA_CTRL.RemoveRange(db.LJV_CAIXA_CTRL.Where(c => c.ID_CAIXA_CTRL == 710));
                db.LJV_CTRL.RemoveRange(db.LJV_CTRL.Where(c => c.ID_CONTROLE == 71));
                db.SaveChanges();
            }
        }

        private static string Send(HttpMethod method, string path, string body = null)
        {
            // Every request runs as the same user; a null body sends no content, which is what the
            // GET queries use.
            using (var response = Program.Host.Send(method, path, "ana", "pw1", body == null ? null : new StringContent(body, Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                // The response text is the failure message, so a server error shows its body in
                // the test output.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                return text;
            }
        }

        private static JObject Entity(string query, string search, string type, string state)
        {
            // The search is URL-escaped into the query string, and Single fails the test unless
            // exactly one row comes back.
            var entity = (JObject)JArray.Parse(Send(HttpMethod.Get, Prefix + query + "?jEntitySearch=" + Uri.EscapeDataString(search))).Single();
            // Replaces the returned entityAspect with a type name qualified by the view namespace,
            // the requested entity state and an empty original values map.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa", ["entityState"] = state, ["originalValuesMap"] = new JObject() };
            return entity;
        }

        /// <summary>The existing control and till session come along unchanged with the new cash entry, which is written under the session.</summary>
        [Test]
        public void LancamentoDeCaixaWritesACashEntrySentForAnExistingControl()
        {
            var ctrl = Entity("GetLjvCtrlByEntitySearchNoAssociations", "[{\"Field\":\"IdControle\",\"Value\":71}]", "LjvCtrl", "Unchanged");
            var caixa = Entity("GetLjvCaixaCtrlByEntitySearchNoAssociations", "[{\"Field\":\"IdCaixaCtrl\",\"Value\":710}]", "LjvCaixaCtrl", "Unchanged");
            // Entry 100 only serves as a template: it is marked Added, and the lines below
            // overwrite its fields so that the bundle describes a new row.
            var entry = Entity("GetLjvCaixaLancamentoByEntitySearchNoAssociations", "[{\"Field\":\"IdCaixaLancamento\",\"Value\":100}]", "LjvCaixaLancamento", "Added");
            // The key -1 keeps the new row from carrying the template's key 100; the assertion
            // looks the saved row up by session, not by key.
            entry["IdCaixaLancamento"] = -1;
            entry["IdCaixaCtrl"] = 710;
            entry["DataHoraLancamento"] = "2024-03-21T09:30:00";
            entry["Valor"] = 7.25;
            entry["Historico"] = "Suprimento";

            // Control, session and entry go in one bundle with empty save options; Send fails the
            // test unless the answer is OK.
            Send(HttpMethod.Post, Prefix + "SaveChanges", new JObject { ["entities"] = new JArray(ctrl, caixa, entry), ["saveOptions"] = new JObject() }.ToString());

            // Single proves that exactly one entry exists under session 710, and the pair shows
            // that the history text and the value 7.25 arrived, read back as a decimal.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(new object[] { "Suprimento", 7.25m }, db.LJV_CAIXA_LANCAMENTO.Where(l => l.ID_CAIXA_CTRL == 710).AsEnumerable().Select(l => new object[] { l.HISTORICO, l.VALOR }).Single());
        }
    }
}
