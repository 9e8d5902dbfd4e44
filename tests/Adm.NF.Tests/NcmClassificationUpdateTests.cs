/*
 * Seeds an inbound invoice with two items. One item's code has a registered fiscal item with
 * classification 78, and the other's code has no registered entry. The test posts the invoice to
 * the issuance monitor's classification update and checks that the call succeeds and that the
 * registered line took classification 78, so the unregistered line must not make the call fail.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The goods classification update of an invoice's items from the product register.</summary>
    [TestFixture]
    public class NcmClassificationUpdateTests
    {
        [Test]
        public void AnItemWithoutARegisterEntryDoesNotStopTheOthersUpdate()
        {
            // The keys are declared outside the using block so the HTTP call and the final check
            // can use them after the context is disposed.
            long nota, registrado;
            using (var db = new BeltaroAdministrativo())
            {
                // Classification 78 on this register entry is the value that the matching line is
                // expected to receive.
                db.PRD_ITEM_FISCAL.Add(new PRD_ITEM_FISCAL { ID_BELTARO = 1, COD_ITEM_FISCAL = "NCM78A", DESC_ITEM_FISCAL = "Camisa", ID_UNIDADE_MEDIDA = 1, ID_FINALIDADE = 1, LX_INDICADOR_MERCADORIA = "0", ID_ORIGEM_MERCADORIA = 0, ID_CLASSIF_FISCAL = 78 });
                var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 10, NF_NUMERO = 7878, NF_SERIE = "78", DATA_EMISSAO = new DateTime(2024, 10, 8), LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                var item = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "NCM78A", DESC_ITEM_FISCAL = "Camisa", QTDE_ITEM = 1 });
                // No fiscal item with this code is seeded; this line is the case that must not
                // stop the update.
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "SEMCADASTRO78", DESC_ITEM_FISCAL = "Frete", QTDE_ITEM = 1 });
                db.SaveChanges();
                nota = entrada.ID_NOTA_FISCAL_ENTRADA;
                registrado = item.ID_NOTA_FISCAL_ITEM_ENTRADA;
            }
            // A batch of one invoice, marked inbound with status 1 to match the seeded row.
            var lote = new JArray(new JObject { ["IdNota"] = nota, ["EntradaSaida"] = "ENTRADA", ["StatusNota"] = 1 });
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfMonitorEmissaoNotas/AtualizaNCMItensNf", "ana", "pw1", new StringContent(new JObject { ["Data"] = lote }.ToString(), Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.IsTrue(response.IsSuccessStatusCode, text);
                Assert.IsTrue((bool)JObject.Parse(text)["Success"], text);
            }
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual((short?)78, db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Single(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA == registrado).ID_CLASSIF_FISCAL);
        }
    }
}
