using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Opl.Artigo.BV.InativacaoSKULoja;
using Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor;
using Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra;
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
            var row = new ManutencaoSKUFornecedorDomainService { IsSecure = true }.GetTbcFornecedorByEntitySearchNoAssociations(null, "").ToList().Single(f => f.IdFornecedor == 500);

            Assert.AreEqual("Fornecedor Sul", row.NomeFornecedor);
        }

        [Test]
        public void ArtigoListsTheProductStatusesOfItsStatusLookUp()
        {
            var service = new ArtigoDomainService(Program.Headers()) { IsSecure = true };

            Assert.AreEqual(new[] { "Ativo", "Fora de linha" }, service.GetAllLookUpPrdStatus().ToList().Select(s => s.DescStatus).OrderBy(s => s).ToArray());
        }

        [Test]
        public void ArtigoKeepsABannerRowsMediaLinksInStepWithTheSavedListAndDropsThemOnDelete()
        {
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            var artigo = new PrdArtigoBandeira { IdPrdArtigoBandeira = 77, TableMedia = a + "," + b };

            artigo.SaveMedia(DomainOperation.Insert);
            CollectionAssert.AreEqual(new[] { a, b }, Links(77));

            artigo.TableMedia = b.ToString();
            artigo.SaveMedia(DomainOperation.Update);
            CollectionAssert.AreEqual(new[] { b }, Links(77), "a document left out of the list is unlinked");

            artigo.SaveMedia(DomainOperation.Delete);
            CollectionAssert.IsEmpty(Links(77));
        }

        private static List<Guid> Links(long id)
        {
            using (var db = new BeltaroOperacional())
                return db.DOC_MULTIMIDIA_TABELA.Where(l => l.ID_CHAVE == id).OrderBy(l => l.ORDEM_APRESENTACAO).Select(l => l.UID_DOCUMENTO).ToList();
        }
    }
}
