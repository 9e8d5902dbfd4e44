using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Inventario.BV.Rules;
using Beltaro.Opl.Estoque.Inventario.BV.UseCase;
using NUnit.Framework;

namespace Opl.Estoque.Inventario.Tests
{
    /// <summary>
    /// The sale prices of an adjustment's items from price table "TAB1" of tenant 1 at branch 10 with no store (in-process, on the
    /// program's database): one SKU with a price change of its own in force (30.00), one without any, whose last recorded price
    /// at the branch (19.90, a history row of no store) is taken; tenant 2 has a table of its own with a price of that SKU.
    /// </summary>
    [TestFixture]
    public class AjustePorTabPrecoTests
    {
        private int _comRemarcacao, _semRemarcacao;

        [OneTimeSetUp]
        public void InsertThePriceTables()
        {
            using (var db = new BeltaroOperacional())
            {
                var tabelas = new[] { (1, "TAB1"), (2, "TAB2") }.Select(t => db.PRD_TABELA_PRECO.Add(new PRD_TABELA_PRECO { ID_BELTARO = t.Item1, ID_MOEDA_INDICADOR = 1, COD_TABELA_PRECO = t.Item2, DESC_TABELA_PRECO = "Tabela " + t.Item2, LX_TIPO_PRECO = 1, DATA_CRIACAO = Program.Day, ID_GRUPO_TAB_PRECO = 1 })).ToList();
                var artigos = new[] { "T1", "T2" }.Select(a => db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = a, DESC_ARTIGO = "Artigo " + a, LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = Program.Day })).ToList();
                db.SaveChanges();
                var skus = artigos.Select(a => db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = a.COD_ARTIGO + "-U", DESC_SKU = a.DESC_ARTIGO, ID_ARTIGO = a.ID_ARTIGO, INDICA_SKU_VENDA = true })).ToList();
                // Tenant 1's change in force for the first SKU and an ended one whose price the second SKU still carries; tenant 2's in force.
                var remarcacoes = new[] { (1, 0, Program.Day, (DateTime?)null), (1, 0, new DateTime(2024, 1, 1), (DateTime?)new DateTime(2024, 1, 31)), (2, 1, Program.Day, (DateTime?)null) }.Select(r => db.PRD_REMARCACAO.Add(new PRD_REMARCACAO { ID_BELTARO = r.Item1, ID_TAB_PRECO = tabelas[r.Item2].ID_TAB_PRECO, DESC_REMARCACAO = "Remarcacao", DATA_CRIACAO = r.Item3, DATA_INI_VIGENCIA = r.Item3, DATA_FIM_VIGENCIA = r.Item4, USUARIO = "ana", ID_FILIAL_PFJ = 10 })).ToList();
                db.SaveChanges();
                _comRemarcacao = skus[0].ID_SKU;
                _semRemarcacao = skus[1].ID_SKU;
                foreach (var (remarcacao, sku, preco) in new[] { (0, 0, 30m), (1, 1, 19.9m), (2, 1, 99m) })
                {
                    var r = remarcacoes[remarcacao];
                    var itemRemarcacao = db.PRD_SKU_REMARCACAO.Add(new PRD_SKU_REMARCACAO { ID_BELTARO = r.ID_BELTARO, ID_REMARCACAO = r.ID_REMARCACAO, ID_ARTIGO = skus[sku].ID_ARTIGO, ID_SKU = skus[sku].ID_SKU, PRECO = preco, PRECO_ORIGINAL = preco });
                    db.SaveChanges();
                    db.PRD_SKU_PRECO_HISTORICO.Add(new PRD_SKU_PRECO_HISTORICO { ID_BELTARO = r.ID_BELTARO, ID_TAB_PRECO = r.ID_TAB_PRECO, ID_FILIAL_PFJ = 10, ID_ARTIGO = skus[sku].ID_ARTIGO, ID_SKU = skus[sku].ID_SKU, ID_SKU_MENOR = skus[sku].ID_SKU, PRECO = preco, PRECO_ORIGINAL = preco, DATA_SKU_PRECO = r.DATA_INI_VIGENCIA, ID_PRD_SKU_REMARCACAO = itemRemarcacao.ID_PRD_SKU_REMARCACAO });
                    db.SaveChanges();
                }
            }
        }

        [Test]
        public void AnItemWithoutAPriceChangeOfItsOwnTakesItsLastPriceAtTheBranch()
        {
            var itens = new List<ValorSkuRomaneioItem> { new ValorSkuRomaneioItem { ID_SKU = _comRemarcacao }, new ValorSkuRomaneioItem { ID_SKU = _semRemarcacao } };
            var valores = new AjusteInventarioPorTabPrecoUseCase().BuscaValorTabelaPreco(itens, 10, "TAB1", null);
            Assert.AreEqual(new object[] { _comRemarcacao, 30m, _semRemarcacao, 19.9m }, valores.SelectMany(v => new object[] { v.ID_SKU, v.VALOR_ITEM }).ToArray(), "one entry per item: its own change, and the last price of no store");
        }
    }
}
