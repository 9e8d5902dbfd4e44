/*
 * Calls the module's domain services in process and, for saves and one lookup, through the host,
 * against the rows Program seeds. The simple screens' services are built with IsSecure set, while
 * ArtigoDomainService takes Authorization headers from Program.Headers, so it runs as whoever
 * those headers name. SeedArtigo, Entry and SaveBundle build extra articles and Breeze save
 * bundles posted as ana, and Links reads media links back from the database. The articles A200 and
 * A300, their SKUs, links and the fiscal classifications added here stay in the database for the
 * rest of the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Opl.Artigo.BV.InativacaoSKULoja;
using Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor;
using Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Artigo.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void TipoSequencialCodigoBarraListsTheSequencesWithTheirRange()
        {
            // The two search arguments are null and empty. Single needs exactly one "Seq Loja"
            // row, and sequences added by other tests carry other descriptions.
            var row = new TipoSequencialCodigoBarraDomainService { IsSecure = true }.GetTbcSequencialCodigoBarraByEntitySearchNoAssociations(null, "").ToList().Single(r => r.DescSequencialCodigoBarra == "Seq Loja");

            Assert.AreEqual(100, row.ValorInicio);
            Assert.AreEqual(999, row.ValorFim);
        }

        [Test]
        public void InativacaoSKULojaListsTheStores()
        {
            Assert.Contains("L100", new InativacaoSKULojaDomainService { IsSecure = true }.GetLjvLojaByEntitySearchNoAssociations(null, "").ToList().Select(l => l.CodLoja.Trim()).ToList());
        }

        [Test]
        public void ManutencaoSKUFornecedorListsTheSuppliers()
        {
            // Supplier 500 is seeded with that explicit id, so it can be picked by key.
            var row = new ManutencaoSKUFornecedorDomainService { IsSecure = true }.GetTbcFornecedorByEntitySearchNoAssociations(null, "").ToList().Single(f => f.IdFornecedor == 500);

            Assert.AreEqual("Fornecedor Sul", row.NomeFornecedor);
        }

        [Test]
        public void ArtigoListsTheProductStatusesOfItsStatusLookUp()
        {
            var service = new ArtigoDomainService(Program.Headers()) { IsSecure = true };

            // The statuses are sorted before comparing, so the service may return them in any
            // order.
            Assert.AreEqual(new[] { "Ativo", "Fora de linha" }, service.GetAllLookUpPrdStatus().ToList().Select(s => s.DescStatus).OrderBy(s => s).ToArray());
        }

        /// <summary>rui has no right on Opl.Artigo: the article, grid, barcode and article grid queries, called directly on a service that has passed no check yet, refuse him.</summary>
        [Test]
        public void ArtigoSearchRefusesAUserWithoutTheRightsWhenCalledDirectly()
        {
            // IsSecure is left unset here, so each query must make its own rights check for rui.
            var service = new ArtigoDomainService(Program.Headers("rui", "pw2"));

            // ToList forces a deferred query to run inside the lambda, where Assert.Throws can see
            // its exception.
            Assert.Throws<DomainException>(() => service.GetPrdArtigoSearchByEntitySearch(null, "").ToList());
            Assert.Throws<DomainException>(() => service.GetPrdGrade().ToList());
            Assert.Throws<DomainException>(() => service.GetPrdSkuCodigoBarraByEntitySearchNoAssociations("", "").ToList());
            Assert.Throws<DomainException>(() => service.GetPagedWPrdArtigoGrade("", 0, 10, "").ToList());
        }

        [Test]
        public void ArtigoKeepsABannerRowsMediaLinksInStepWithTheSavedListAndDropsThemOnDelete()
        {
            // TableMedia is a comma-separated list of document uids, and 77 is the key the links
            // are stored under.
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            var artigo = new PrdArtigoBandeira { IdPrdArtigoBandeira = 77, TableMedia = a + "," + b };

            // Insert links both documents. Links orders them by presentation order, so a must come
            // before b.
            artigo.SaveMedia(DomainOperation.Insert);
            CollectionAssert.AreEqual(new[] { a, b }, Links(77));

            artigo.TableMedia = b.ToString();
            // Update with only b must unlink a.
            artigo.SaveMedia(DomainOperation.Update);
            CollectionAssert.AreEqual(new[] { b }, Links(77), "a document left out of the list is unlinked");

            // Delete must remove every link under the key, whatever TableMedia still lists.
            artigo.SaveMedia(DomainOperation.Delete);
            CollectionAssert.IsEmpty(Links(77));
        }

        [Test]
        public void ArtigoSavesAnArticlesChangeTogetherWithANewBannerLinkSentBeforeIt()
        {
            // An article with no SKUs, so the save touches only the article and its banner.
            int artigo = SeedArtigo("A200", 0);
            int bandeira;
            using (var db = new BeltaroOperacional())
                bandeira = db.TBC_BANDEIRA_REDE.Single(b => b.COD_BANDEIRA_REDE == "B1").ID_BANDEIRA_REDE;
            var row = (JObject)Program.Get("BeltaroOplArtigoArtigo/GetPrdArtigoNoAssociations").Single(r => (int)r["IdArtigo"] == artigo);
            row["DescArtigo"] = "Camisa A200 Verao";
            // The negative key marks the banner link as a new row.
            var link = new JObject { ["IdPrdArtigoBandeira"] = -1, ["IdArtigo"] = artigo, ["IdBandeiraRede"] = bandeira, ["CodBandeiraRede"] = "B1", ["DescBandeiraRede"] = "Bandeira Sul" };

            // The link comes before the article change in the bundle, as the test name requires.
            // The original map holds the description SeedArtigo gave.
            using (var response = SaveBundle(Entry(link, "PrdArtigoBandeira", "Added", null), Entry(row, "PrdArtigo", "Modified", new JObject { ["DescArtigo"] = "Camisa A200" })))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // An OK answer is also checked for an Errors array in its body.
                StringAssert.DoesNotContain("\"Errors\":[", body);
            }

            using (var db = new BeltaroOperacional())
            {
                Assert.AreEqual("Camisa A200 Verao", db.PRD_ARTIGO.Single(a => a.ID_ARTIGO == artigo).DESC_ARTIGO.Trim());
                // Exactly one link, so the added entry is saved once.
                Assert.AreEqual(1, db.PRD_ARTIGO_BANDEIRA.Count(b => b.ID_ARTIGO == artigo && b.ID_BANDEIRA_REDE == bandeira));
            }
        }

        [Test]
        public void ArtigoLinksOneSupplierToEachSkuOfAnArticleInOneSave()
        {
            int artigo = SeedArtigo("A300", 2);
            int[] skus;
            using (var db = new BeltaroOperacional())
                skus = db.PRD_SKU_PRODUTO.Where(s => s.ID_ARTIGO == artigo).OrderBy(s => s.ID_SKU).Select(s => s.ID_SKU).ToArray();
            // The keys −1 − i give −1 and −2, so the two new rows don't share a temporary key.
            var entries = skus.Select((sku, i) => Entry(new JObject
            {
                ["IdSkuFornecedor"] = -1 - i, ["IdSku"] = sku, ["IdFornecedor"] = 500, ["IdGpecon"] = 1, ["DescFornecedor"] = "Camisa fornecedor",
                ["IdUnidadeMedida"] = 1, ["NomeUnidade"] = "Unidade", ["SimboloUnidade"] = "UN", ["FatorConversaoFornecedor"] = 1, ["IndicaFornecedorPrincipal"] = true, ["IndicaFabricante"] = false
            }, "PrdSkuFornecedor", "Added", null)).ToArray();

            using (var response = SaveBundle(entries))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Besides the status, the body must not contain "repetido", so a message with that
                // word fails even under OK.
                StringAssert.DoesNotContain("repetido", body);
            }

            // Both SKUs, in key order, must be linked to supplier 500.
            using (var db = new BeltaroOperacional())
                CollectionAssert.AreEqual(skus, db.PRD_SKU_FORNECEDOR.Where(f => f.ID_FORNECEDOR == 500 && skus.Contains(f.ID_SKU)).OrderBy(f => f.ID_SKU).Select(f => f.ID_SKU).ToArray());
        }

        [Test]
        public void ArtigoLooksUpAFiscalClassificationByItsId()
        {
            using (var db = new BeltaroOperacional())
            {
                // Two ids are set explicitly, so the search for 32 has to leave 31 out.
                foreach (short id in new short[] { 31, 32 })
                    db.LCF_CLASSIF_FISCAL.Add(new LCF_CLASSIF_FISCAL { ID_CLASSIF_FISCAL = id, ID_PAIS = 1, COD_CLASSIF_FISCAL = "6205" + id, DESC_CLASSIF_FISCAL = "Camisas " + id });
                db.SaveChanges();
            }
            // Value is a number here, matching the integer id column.
            var search = Uri.EscapeDataString("[{\"Field\":\"IdClassifFiscal\",\"Value\":32}]");

            var rows = Program.Get("BeltaroOplArtigoArtigo/GetLookUpLcfClassificacaoFiscalByEntitySearch?propertyName=&jEntitySearch=" + search);

            Assert.AreEqual(new[] { 32 }, rows.Select(r => (int)r["IdClassifFiscal"]).ToArray());
        }

        /// <summary>An article of tenant 1 with code cod, a copy of the one inserted at start, and skus SKUs of it.</summary>
        private static int SeedArtigo(string cod, int skus)
        {
            using (var db = new BeltaroOperacional())
            {
                // The seeded article is read without tracking, only to copy its status, class,
                // variant and merchandise keys.
                var a = db.PRD_ARTIGO.AsNoTracking().Single(r => r.ID_ARTIGO == Program.Artigo);
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_GPECON_FILTRO = 1, COD_ARTIGO = cod, DESC_ARTIGO = "Camisa " + cod, ID_STATUS = a.ID_STATUS, ID_CLASSE = a.ID_CLASSE, ID_CLASSE_VARIANTE = a.ID_CLASSE_VARIANTE, ID_PRD_MERCADOLOGICO = a.ID_PRD_MERCADOLOGICO, LX_INDICADOR_MERCADORIA = "P", LX_CODIGO_ITEM_FISCAL = 1, CTRL_ESTOQUE = true, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                // The article is saved first so its generated key exists for the SKUs.
                db.SaveChanges();
                // SKU codes are the article code, a dash and 1 to skus: SeedArtigo("A300", 2)
                // gives A300-1 and A300-2, and 0 adds none.
                for (int i = 1; i <= skus; i++)
                    db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, ID_ARTIGO = artigo.ID_ARTIGO, COD_SKU = cod + "-" + i, DESC_SKU = "Camisa " + cod + " " + i, LX_EMBALAGEM = 1, INDICA_SKU_VENDA = true, INDICA_SKU_COMPRA = true });
                db.SaveChanges();
                return artigo.ID_ARTIGO;
            }
        }

        private static JObject Entry(JObject entity, string type, string state, JObject original)
        {
            // Every type is placed under the Artigo view namespace, and a null original becomes an
            // empty map.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Opl.Artigo.BV.Artigo", ["entityState"] = state, ["originalValuesMap"] = original ?? new JObject() };
            return entity;
        }

        /// <summary>Posts one Breeze save bundle of the entries, in their order, to the article screen's SaveChanges as ana.</summary>
        private static HttpResponseMessage SaveBundle(params JObject[] entries)
        {
            var bundle = new JObject { ["entities"] = new JArray(entries), ["saveOptions"] = new JObject() };
            return Program.Host.Send(HttpMethod.Post, "BeltaroOplArtigoArtigo/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json"));
        }

        private static List<Guid> Links(long id)
        {
            // The links are ordered by presentation order, so the tests compare order as well as
            // content.
            using (var db = new BeltaroOperacional())
                return db.DOC_MULTIMIDIA_TABELA.Where(l => l.ID_CHAVE == id).OrderBy(l => l.ORDEM_APRESENTACAO).Select(l => l.UID_DOCUMENTO).ToList();
        }
    }
}
