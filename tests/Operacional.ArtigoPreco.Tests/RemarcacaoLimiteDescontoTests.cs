using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.ArtigoPreco.BV.Repository;
using Beltaro.Operacional.ArtigoPreco.BV.Rules;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.ArtigoPreco.Tests
{
    /// <summary>The kit price split over packs, the reload of a staged price change after its procedure, and the discount-limit import for several networks.</summary>
    [TestFixture]
    public class RemarcacaoLimiteDescontoTests
    {
        /// <summary>A kit of 100.00 whose three components cost 10.00 each and come in packs of 2: each pack unit gets 16.67, 0.02 too much in all, so the first one gives 0.01 back per unit and the packs add up to the kit's 100.00.</summary>
        [Test]
        public void KitPriceSplitOverPacksOfTwoAddsUpToTheKitPrice()
        {
            using (var db = new BeltaroOperacional())
            {
                db.PRD_SKU_EMBALAGEM.Add(new PRD_SKU_EMBALAGEM { ID_BELTARO = 1, ID_SKU = Program.IdSku, ID_SKU_UNIDADE_MENOR = Program.IdSku, QTDE = 2 });
                db.SaveChanges();
            }
            var itens = new List<PRD_SKU_REMARCACAO> { new PRD_SKU_REMARCACAO { PRD_ARTIGO = new PRD_ARTIGO { LX_INDICADOR_MERCADORIA = "K" }, PRECO = 100 } };
            for (var i = 0; i < 3; i++)
                itens.Add(new PRD_SKU_REMARCACAO { PRD_ARTIGO = new PRD_ARTIGO { LX_INDICADOR_MERCADORIA = "M" }, ID_SKU = Program.IdSku, ID_SKU_MENOR = Program.IdSku, PRECO_ORIGINAL = 10 });

            var rateio = new RemarcacaoKit().RatearPrecoDosItens(itens);

            Assert.IsTrue(rateio.Item1, rateio.Item2);
            CollectionAssert.AreEqual(new[] { 16.66m, 16.67m, 16.67m }, rateio.Item3.Skip(1).Select(i => i.PRECO));
        }

        /// <summary>The procedure marks the item of a staged price change in error outside the repository's context; the reload shows the item as the database now holds it.</summary>
        [Test]
        public void ReloadedStagedPriceChangeShowsItsItemAsTheProcedureLeftIt()
        {
            int idStg;
            using (var db = new BeltaroOperacional())
            {
                var stg = db.PRD_REMARCACAO_STG.Add(new PRD_REMARCACAO_STG { ID_BELTARO = 1, ID_GPECON = 1, ID_LOTE = Guid.NewGuid(), ID_TAB_PRECO = Program.IdTabela, ID_BANDEIRA_REDE = 1, DESC_REMARCACAO = "Lote Primavera", DATA_CRIACAO = new DateTime(2024, 1, 5), USUARIO = "ana", LX_TIPO_PRECO = 1, STATUS_PROCESSAMENTO = 1 });
                db.SaveChanges();
                idStg = stg.ID_REMARCACAO_STG;
                db.PRD_SKU_REMARCACAO_STG.Add(new PRD_SKU_REMARCACAO_STG { ID_REMARCACAO_STG = idStg, COD_ARTIGO = "A1", COD_SKU = "A1-P", PRECO = 39.9m, PRECO_ORIGINAL = 39.9m });
                db.SaveChanges();
            }
            var repositorio = new RemarcacaoStgRepository { Headers = Program.Headers() };
            Assert.IsFalse(repositorio.ObterRemarcacaoStgPorIdComItens(idStg).PRD_SKU_REMARCACAO_STG_LISTA.Single().STATUS_REMARCACAO_STG);
            using (var db = new BeltaroOperacional())
            {
                var item = db.PRD_SKU_REMARCACAO_STG.Single(i => i.ID_REMARCACAO_STG == idStg);
                item.STATUS_REMARCACAO_STG = true;
                item.LOG_REMARCACAO_STG = "SKU sem preço de origem";
                db.SaveChanges();
            }

            var item2 = repositorio.RecarregarPorId(idStg).PRD_SKU_REMARCACAO_STG_LISTA.Single();

            Assert.IsTrue(item2.STATUS_REMARCACAO_STG);
            Assert.AreEqual("SKU sem preço de origem", item2.LOG_REMARCACAO_STG);
        }

        /// <summary>ana imports for networks 1 and 2 a limit of a product that neither network sells: the import runs and has nothing to save.</summary>
        [Test]
        public void DiscountLimitImportForTwoNetworksRuns()
        {
            var linhas = new JArray(new JObject { ["Campo1"] = "", ["Campo2"] = "", ["Campo3"] = "", ["Campo4"] = "A1-P", ["Campo5"] = "10", ["Campo6"] = "" });
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalArtigoPrecoLimiteDescontoSKU/ImportarDados?bandeiras=1,2", "ana", "pw1", new StringContent(linhas.ToString(), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.IsTrue((bool)JObject.Parse(body)["Sucesso"], body);
            }
        }
    }
}
