/*
 * Drives the module's Web API, OData, export and report routes through the host that Program
 * starts, checking what each route answers against the rows seeded at start. Most reads go through
 * Program.Get as ana, and tests that need another user or the raw body call Program.Host.Send
 * directly. Tests that insert their own rows delete them in a finally block, so the seed stays as
 * the other tests expect. The save test leaves article A100 with its new description, so the other
 * tests here check the article by its code and links only.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Artigo.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana (tenant 1), or caio (tenant 2) where tenants are compared.</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Each Web API action is paired with its OData feed over the same table, so both routes
        /// must return the seeded row.
        /// </summary>
        [TestCase("BeltaroOplArtigoTipoSequencialCodigoBarra/GetTbcSequencialCodigoBarra", "DescSequencialCodigoBarra", "Seq Loja")]
        [TestCase("BeltaroOplArtigoTipoSequencialCodigoBarraOData/TbcSequencialCodigoBarra", "DescSequencialCodigoBarra", "Seq Loja")]
        [TestCase("BeltaroOplArtigoAgrupadorRegraLocal/GetLcfAgrupadorRegraLocal", "DescAgrupadorRegraLocal", "Agrupador Sul")]
        [TestCase("BeltaroOplArtigoAgrupadorRegraLocalOData/LcfAgrupadorRegraLocal", "DescAgrupadorRegraLocal", "Agrupador Sul")]
        [TestCase("BeltaroOplArtigoInativacaoSKULoja/GetLjvLoja", "DescLoja", "Loja Centro")]
        [TestCase("BeltaroOplArtigoInativacaoSKULojaOData/LjvLoja", "DescLoja", "Loja Centro")]
        [TestCase("BeltaroOplArtigoManutencaoSKUFornecedor/GetTbcFornecedor", "NomeFornecedor", "Fornecedor Sul")]
        [TestCase("BeltaroOplArtigoManutencaoSKUFornecedorOData/TbcFornecedor", "NomeFornecedor", "Fornecedor Sul")]
        [TestCase("BeltaroOplArtigoArtigoOData/PrdGrade", "DescGrade", "Grade Adulto")]
        public void EachScreenServesItsRowsThroughItsControllerAndItsFeed(string path, string field, string expected)
        {
            // Program.Get takes the OData "value" array or the plain array, so one lambda serves
            // both kinds of route. Values are trimmed so trailing blanks in the stored text don't
            // break the match, and Assert.Contains lets other rows come along.
            Assert.Contains(expected, Program.Get(path).Select(r => ((string)r[field]).Trim()).ToList());
        }

        [Test]
        public void ArtigoServesTheProductStatusLookUpFilteredByTheClientsSearch()
        {
            // The search is a JSON array of field and value pairs, escaped so its brackets and
            // quotes survive the query string.
            var search = System.Uri.EscapeDataString("[{\"Field\":\"DescStatus\",\"Value\":\"Ativo\"}]");
            var rows = Program.Get("BeltaroOplArtigoArtigo/GetLookUpPrdStatusByEntitySearch?propertyName=&jEntitySearch=" + search);

            // Tenant 1 also has the status "Fora de linha", so getting exactly one row shows that
            // the filter took effect.
            Assert.AreEqual(new[] { "Ativo" }, rows.Select(r => (string)r["DescStatus"]).ToArray());
        }

        [Test]
        public void ArtigoServesACompleteArticleWithItsStatusClassAndMerchandiseRows()
        {
            // Single fails if a join repeats the article, so duplicated rows from the status,
            // class or merchandise joins are caught here.
            var row = Program.Get("BeltaroOplArtigoArtigo/GetPrdArtigo").Single(r => (int)r["IdArtigo"] == Program.Artigo);

            Assert.AreEqual("A100", ((string)row["CodArtigo"]).Trim());
            Assert.AreEqual("Ativo", (string)row["DescStatus"]);
            Assert.AreEqual("Manga longa", (string)row["DescClasseVariante"]);
            Assert.AreEqual("Grupo Sul", (string)row["DescGrupoEconomico"]);
            // Program seeds both the class and the merchandise row with the same merchandise
            // group, so the two ids must be equal.
            Assert.AreEqual((int)row["Merc1IdPrdGrupoMercadologico"], (int)row["IdPrdGrupoMercadologico1"], "the merchandise row and the class share the merchandise group");
        }

        [Test]
        public void ArtigoSavesAChangedDescriptionThroughItsSaveRoute()
        {
            // The flat NoAssociations row is the shape the save bundle sends back.
            var row = (JObject)Program.Get("BeltaroOplArtigoArtigo/GetPrdArtigoNoAssociations").Single(r => (int)r["IdArtigo"] == Program.Artigo);
            row["DescArtigo"] = "Camisa Social Slim";
            // The original values map holds the seeded description "Camisa Social", which marks
            // DescArtigo as the changed property. The response body is the failure message.
            using (var response = Program.Save("BeltaroOplArtigoArtigo", row, "PrdArtigo:#Beltaro.Opl.Artigo.BV.Artigo", "Modified", new JObject { ["DescArtigo"] = "Camisa Social" }))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            // A fresh context reads the database itself rather than the save's response.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual("Camisa Social Slim", db.PRD_ARTIGO.Single(a => a.ID_ARTIGO == Program.Artigo).DESC_ARTIGO.Trim());
        }

        [Test]
        public void ArtigoServesTheBarcodeTypeListOfItsBarcodeView()
        {
            // Each item is the domain name, "#", then value and label. Substring drops the domain
            // part, so "LX_TIPO_CODIGO_BARRA#3#GTIN-13" becomes "3#GTIN-13". AreEquivalent ignores
            // order.
            CollectionAssert.AreEquivalent(new[] { "2#GTIN-12", "3#GTIN-13", "4#GTIN-14", "1#GTIN-8", "9#Próprio" },
                Program.Get("BeltaroOplArtigoArtigo/GetDomainsInfo?domainNames=LX_TIPO_CODIGO_BARRA").Select(i => ((string)i).Substring("LX_TIPO_CODIGO_BARRA#".Length)));
        }

        [Test]
        public void ArtigoServesEachTenantTheBarcodeGenerationModesOfItsOwnSequences()
        {
            // The keys are kept outside the context so the finally block can delete the same rows.
            int tipoId;
            int[] ids;
            using (var db = new BeltaroOperacional())
            {
                // Tenant 2 has no sequence type in the seed, so it gets its own one before its
                // sequence.
                var tipo = db.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_TIPO_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 2, DESC_TIPO_SEQUENCIAL_CODIGO_BARRA = "EAN13", TAMANHO_TOTAL = 13, TAMANHO_FIXO = 3, FLAG_DIGITO_VERIFICADOR = true });
                db.SaveChanges();
                // Ana's sequence uses tenant 1's seeded type, found with First.
                var ana = db.TBC_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 1, ID_TIPO_SEQUENCIAL_CODIGO_BARRA = db.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.First(t => t.ID_BELTARO == 1).ID_TIPO_SEQUENCIAL_CODIGO_BARRA, DESC_SEQUENCIAL_CODIGO_BARRA = "Seq Ana Loja", VALOR_INICIO = 100, VALOR_FIM = 999 });
                var caio = db.TBC_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 2, ID_TIPO_SEQUENCIAL_CODIGO_BARRA = tipo.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, DESC_SEQUENCIAL_CODIGO_BARRA = "Seq Caio Loja", VALOR_INICIO = 100, VALOR_FIM = 999 });
                db.SaveChanges();
                tipoId = tipo.ID_TIPO_SEQUENCIAL_CODIGO_BARRA;
                ids = new[] { ana.ID_SEQUENCIAL_CODIGO_BARRA, caio.ID_SEQUENCIAL_CODIGO_BARRA };
            }
            // The answer is a JSON object, and only its property values (the sequence
            // descriptions) are compared. Keys are ignored.
            System.Func<string, string, string[]> modos = (user, password) =>
            {
                using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOplArtigoArtigo/GetDomainValues?domainName=ModoGeracaoCodigoBarra", user, password))
                    return JObject.Parse(response.Content.ReadAsStringAsync().Result).Properties().Select(p => (string)p.Value).ToArray();
            };
            try
            {
                // Caio is asked first. If a list built for tenant 2 were reused, ana's call on the
                // next line would get it and fail.
                Assert.That(modos("caio", "pw3"), Has.Member("Seq Caio Loja").And.No.Member("Seq Ana Loja"));
                Assert.That(modos("ana", "pw1"), Has.Member("Seq Ana Loja").And.No.Member("Seq Caio Loja"), "tenant 1 is not served the list tenant 2 asked for first");
            }
            finally
            {
                // The sequences are removed before the type they reference, and both go in one
                // SaveChanges.
                using (var db = new BeltaroOperacional())
                {
                    db.TBC_SEQUENCIAL_CODIGO_BARRA.RemoveRange(db.TBC_SEQUENCIAL_CODIGO_BARRA.Where(s => ids.Contains(s.ID_SEQUENCIAL_CODIGO_BARRA)));
                    db.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.RemoveRange(db.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Where(t => t.ID_TIPO_SEQUENCIAL_CODIGO_BARRA == tipoId));
                    db.SaveChanges();
                }
            }
        }

        [Test]
        public void InativacaoSKULojaSavesASkuWhoseDescriptionIsLongerThanTheStoreDescriptionWithItsFirst60Characters()
        {
            // This description is 73 characters long, so the store row must keep only the first
            // 60. Those end with the space after "colarinho".
            const string descricao = "Camisa social manga longa algodao egipcio fio 120 colarinho italiano azul";
            int idSku, idLoja, idBandeira;
            using (var db = new BeltaroOperacional())
            {
                // The SKU goes straight into the database for tenant 1 under the seeded article.
                // Its key is read back after the save.
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, ID_ARTIGO = Program.Artigo, COD_SKU = "A100AZ", DESC_SKU = descricao, LX_EMBALAGEM = 1, INDICA_SKU_VENDA = true, INDICA_SKU_COMPRA = true });
                db.SaveChanges();
                idSku = sku.ID_SKU;
                idLoja = db.LJV_LOJA.Single(l => l.COD_LOJA == "L100").ID_LOJA;
                idBandeira = db.TBC_BANDEIRA_REDE.Single(b => b.COD_BANDEIRA_REDE == "B1").ID_BANDEIRA_REDE;
            }
            // The store is sent as Unchanged, so the bundle carries it as the parent without
            // asking for it to be saved.
            var loja = new JObject { ["IdLoja"] = idLoja, ["CodLoja"] = "L100", ["DescLoja"] = "Loja Centro", ["IdGpecon"] = 1, ["Inativo"] = false,
                ["entityAspect"] = new JObject { ["entityTypeName"] = "LjvLoja:#Beltaro.Opl.Artigo.BV.InativacaoSKULoja", ["entityState"] = "Unchanged" } };
            // The negative key marks a new row. Inativo true is the inactivation being saved.
            var skuLoja = new JObject { ["IdSkuLoja"] = -1, ["IdLoja"] = idLoja, ["IdSku"] = idSku, ["IdBandeiraRede"] = idBandeira, ["IdGpecon"] = 1, ["CodSku"] = "A100AZ", ["DescSku"] = descricao, ["Inativo"] = true,
                ["entityAspect"] = new JObject { ["entityTypeName"] = "PrdSkuLoja:#Beltaro.Opl.Artigo.BV.InativacaoSKULoja", ["entityState"] = "Added" } };
            var bundle = new JObject { ["entities"] = new JArray(loja, skuLoja), ["saveOptions"] = new JObject() };
            try
            {
                // The bundle is posted directly because Program.Save sends only one entity.
                using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOplArtigoInativacaoSKULoja/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), System.Text.Encoding.UTF8, "application/json")))
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

                // There is no Trim here, so the trailing space kept at the 60th character has to
                // match too.
                using (var db = new BeltaroOperacional())
                    Assert.AreEqual(descricao.Substring(0, 60), db.PRD_SKU_LOJA.Single(s => s.ID_SKU == idSku).DESC_SKU_LOJA);
            }
            finally
            {
                using (var db = new BeltaroOperacional())
                {
                    // The store rows are deleted before the SKU they point to.
                    db.PRD_SKU_LOJA.RemoveRange(db.PRD_SKU_LOJA.Where(s => s.ID_SKU == idSku));
                    db.PRD_SKU_PRODUTO.RemoveRange(db.PRD_SKU_PRODUTO.Where(s => s.ID_SKU == idSku));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// For the first 12 digits, the GTIN-13 weights 1,3,1,3… give a sum of 135, so the check
        /// digit is (10 − 5) mod 10 = 5. Ending in 0 is therefore wrong, and 11 digits match no
        /// GTIN length.
        /// </summary>
        [TestCase("7891234567895", true)]
        [TestCase("7891234567890", false, Description = "wrong check digit")]
        [TestCase("78912345678", false, Description = "no GTIN length")]
        public void ArtigoValidatesAGtinByItsLengthAndCheckDigit(string codigo, bool valido)
        {
            // The body must be a bare true or false, matching the bool's text in lower case.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOplArtigoArtigo/ValidaGTIN?codigoBarra=" + codigo, "ana", "pw1"))
                Assert.AreEqual(valido.ToString().ToLowerInvariant(), response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Each case filters on a database column and names the grid column as [Property:Header].
        /// </summary>
        [TestCase("GetPrdGradeParentCompositionToExcel", "PRD_GRADE.DESC_GRADE", "Grade Adulto", "[DescGrade:Grade]")]
        [TestCase("GetPrdArtigoVarianteValorGradeParentCompositionToExcel", "PRD_ARTIGO_VARIANTE_VALOR.LABEL", "P", "[Label:Valor]")]
        [TestCase("GetPrdArtigoVarianteValorGradeToExcel", "PRD_ARTIGO_VARIANTE_VALOR.LABEL", "P", "[Label:Valor]")]
        public void ArtigoGridExcelExportsGiveTheCallersRowsThatTheSearchSelects(string action, string field, string value, string columns)
        {
            // Unlike the lookup search, this one carries an operator.
            var search = new JArray(new JObject { ["Field"] = field, ["Operator"] = "==", ["Value"] = value }).ToString();
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOplArtigoArtigo/" + action, "ana", "pw1", search, "Filtro", columns));

            // Rows after the first two must be exactly one cell with the value. Tenant 1 also has
            // "Grade Infantil" and "M", and tenant 2 has "Grade Adulto" and "P", so any other row
            // means the filter or the tenant was ignored.
            Assert.AreEqual(new[] { value }, rows.Skip(2).Select(r => r.Single().Trim()).ToArray(), "the other grid or value of tenant 1 and tenant 2's are left out");
        }

        [Test]
        public void ArtigoReportDataSourceGivesTheCallersGridsThatTheSearchSelects()
        {
            var search = new JArray(new JObject { ["Field"] = "PRD_GRADE.DESC_GRADE", ["Operator"] = "==", ["Value"] = "Grade Adulto" }).ToString();
            // The column map is a JSON object from property to header. The last two arguments are
            // passed as they stand.
            var rows = Exports.ReportRows(Program.Host, "BeltaroOplArtigoArtigo/GetPrdGradeToReportXml", "ana", "pw1", "Grades", search, "Filtro", "{\"DescGrade\":\"Grade\"}", "", "false");

            // The report rows are objects of the screen's PrdGrade view type, not JSON.
            Assert.AreEqual(new[] { "Grade Adulto" }, rows.Cast<Beltaro.Opl.Artigo.BV.Artigo.PrdGrade>().Select(r => r.DescGrade).ToArray());
        }

        /// <summary>
        /// Rui has rights only under Beltaro.Adm, and ana is tried with a wrong password. Either
        /// 401 or 403 counts as a refusal.
        /// </summary>
        [TestCase("rui", "pw2", Description = "no permission on the module")]
        [TestCase("ana", "wrong", Description = "wrong password")]
        public void ACallerWithoutValidCredentialsOrPermissionIsRefused(string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOplArtigoTipoSequencialCodigoBarra/GetTbcSequencialCodigoBarra", user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}
