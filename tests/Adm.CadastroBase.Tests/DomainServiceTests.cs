/*
 * Calls the CadastroBase domain services in-process, each built from ana's header dictionary.
 * Query methods are materialized with ToList and a known row is picked. Saves pass a single Insert
 * ChangeSetEntry to SaveEntities and are checked with a separate BeltaroAdministrativo context.
 * Tests that store a row delete it again through that context. Tests that expect a DomainException
 * count the table before and after, to show the refused save wrote nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using NUnit.Framework;
using Condicao = Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm;
using Finalidade = Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico;
using Integracao = Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao;
using Regra = Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using Importacao = Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao;
using Serie = Beltaro.Adm.CadastroBase.BV.Serie;
using SerieFilial = Beltaro.Adm.CadastroBase.BV.SerieFilial;

namespace Adm.CadastroBase.Tests
{
    /// <summary>The module's domain services, called in-process as ana with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void SerieListsTheSeriesWithTheirDocumentTypeAndFiscalModel()
        {
            // CodSerie 1 must match exactly one series.
            var row = new Serie.SerieDomainService(Program.Headers()).GetMvdDocumentoSerieNoAssociations().ToList().Single(s => s.CodSerie == "1");

            Assert.AreEqual("Nota fiscal", row.DescDocumentoTipo);
            Assert.AreEqual("55", row.CodModeloFiscal);
        }

        [Test]
        public void SerieFilialListsTheBranchRowsOfTheSeriesWithTheirNumber()
        {
            // Single with no predicate requires the search, called without criteria, to return
            // exactly one branch row.
            var row = new SerieFilial.SerieFilialDomainService(Program.Headers()).GetMvdDocumentoSerieFilialByEntitySearchNoAssociations().ToList().Single();

            Assert.AreEqual("1", row.CodSerie);
            Assert.AreEqual(41, row.NumeroAtual);
        }

        [Test]
        public void FinalidadeOpGrupoEconomicoListsTheGroupsFilters()
        {
            var row = new Finalidade.FinalidadeOpGrupoEconomicoDomainService(Program.Headers()).GetLnfOperacaoFiltro().ToList().Single();

            Assert.AreEqual(1, row.IdGpecon);
            Assert.AreEqual("Venda para revenda", row.DescOperacaoFinalidade);
        }

        [Test]
        public void LookUpTcsSistemaIntegracaoListsTheIntegrationSystems()
        {
            var row = new Integracao.LookUpTcsSistemaIntegracaoDomainService(Program.Headers()).GetTcsSistemaIntegracao().ToList().Single();

            Assert.AreEqual("ERP", row.CodSistemaIntegracao);
        }

        [Test]
        public void RegraImpostoLocalListsTheRuleWithItsTaxAndItsApproval()
        {
            // Rule 501 is picked by key, and both rule screens must list it.
            var row = new Regra.RegraImpostoLocalDomainService(Program.Headers()).GetLcfImpostoRegra().ToList().Single(r => r.IdImpostoRegra == 501);

            Assert.AreEqual("ICMS venda", row.DescImpostoRegra);
            Assert.AreEqual("ICMS", row.CodImposto);
            Assert.AreEqual("Aprovada", row.LxSituacaoRegraName);
            Assert.AreEqual("Federado", row.LxClassificacaoRegraImpostoName);
        }

        [Test]
        public void RegraImpostoLocalImportacaoListsTheRulesToImportUnmarked()
        {
            var row = new Importacao.RegraImpostoLocalImportacaoDomainService(Program.Headers()).GetLcfImpostoRegra().ToList().Single(r => r.IdImpostoRegra == 501);

            Assert.AreEqual("ICMS venda", row.DescImpostoRegra);
            Assert.AreEqual("Venda", row.DescOperacao);
            // Rules offered for import are listed with Importar unset.
            Assert.IsFalse(row.Importar);
        }

        [Test]
        public void RegraImpostoLocalRefusesAnAuxiliaryOperationThatRepeatsTheRulesOwnOperationAndPurpose()
        {
            var auxiliares = new List<Regra.LcfImpostoRegraOperacao> { new Regra.LcfImpostoRegraOperacao { IdOperacao = 1, IdFinalidade = 1, DescOperacao = "Venda" } };

            // Called on a fresh rule with operation 1 and purpose 1, the same pair the auxiliary
            // list repeats. The message must name the operation's description.
            var e = Assert.Throws<DomainException>(() => new Regra.LcfImpostoRegra().ValidaOperacaoAuxiliar(1, 1, auxiliares));
            StringAssert.Contains("Venda", e.Message);
        }

        [Test]
        public void RegraImpostoLocalSavesANewRuleWithItsScore()
        {
            // PONTUACAO is not supplied, so a non-null value in the store shows that the save
            // computes the score.
            var regra = new Regra.LcfImpostoRegra { IdImpostoRegra = 503, DescImpostoRegra = "ICMS doze", IdPais = 1, IdOperacao = 1, IdImposto = 1, LxIncidencia = 1, IdImpostoModalidadeBase = 1, IdImpostoCst = 1, AliquotaImposto = 12 };

            using (var service = new Regra.RegraImpostoLocalDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, regra, null, DomainOperation.Insert) });

            using (var db = new BeltaroAdministrativo())
            {
                var row = db.LCF_IMPOSTO_REGRA.ToList().Single(r => r.DESC_IMPOSTO_REGRA == "ICMS doze");
                // The row is removed before the asserts, so a failed assertion still leaves the
                // table as it was. The loaded values stay readable after the delete.
                db.LCF_IMPOSTO_REGRA.Remove(row);
                db.SaveChanges();
                Assert.AreEqual(12, row.ALIQUOTA_IMPOSTO);
                Assert.IsNotNull(row.PONTUACAO);
            }
        }

        [Test]
        public void RegraImpostoLocalRefusesARuleWithANegativeRateAndSavesNothing()
        {
            int before;
            using (var db = new BeltaroAdministrativo())
                before = db.LCF_IMPOSTO_REGRA.ToList().Count;
            var regra = new Regra.LcfImpostoRegra { IdImpostoRegra = 502, DescImpostoRegra = "Aliquota negativa", IdPais = 1, IdOperacao = 1, IdImposto = 1, LxIncidencia = 1, IdImpostoModalidadeBase = 1, IdImpostoCst = 1, AliquotaImposto = -1 };

            using (var service = new Regra.RegraImpostoLocalDomainService(Program.Headers()))
            {
                var e = Assert.Throws<DomainException>(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, regra, null, DomainOperation.Insert) }));
                // For the rate -1, the message must name the field Aliquota Imposto.
                StringAssert.Contains("Aliquota Imposto", e.Message);
            }
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual(before, db.LCF_IMPOSTO_REGRA.ToList().Count);
        }

        [Test]
        public void SerieSavesANewSeries()
        {
            // No key or ID_BELTARO is sent, and the asserts below expect the service to set
            // ID_BELTARO to 1.
            Save(new Serie.MvdDocumentoSerie { CodSerie = "9", DescSerie = "Serie Nove", IdDocumentoTipo = 1, IdModeloFiscal = 55 });

            using (var db = new BeltaroAdministrativo())
            {
                var row = db.MVD_DOCUMENTO_SERIE.ToList().Single(s => s.COD_SERIE == "9");
                // Deleted before asserting, as in the rule test, so series code 9 is free again
                // for the next run.
                db.MVD_DOCUMENTO_SERIE.Remove(row);
                db.SaveChanges();
                Assert.AreEqual("Serie Nove", row.DESC_SERIE);
                Assert.AreEqual(1, row.ID_BELTARO);
            }
        }

        [Test]
        public void SerieRefusesASeriesWithoutCodeAndSavesNothing()
        {
            int before;
            using (var db = new BeltaroAdministrativo())
                before = db.MVD_DOCUMENTO_SERIE.ToList().Count;

            // CodSerie is left out, and the save must refuse this with a DomainException.
            Assert.Throws<DomainException>(() => Save(new Serie.MvdDocumentoSerie { DescSerie = "Sem codigo", IdDocumentoTipo = 1, IdModeloFiscal = 55 }));

            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual(before, db.MVD_DOCUMENTO_SERIE.ToList().Count);
        }

        [Test]
        public void CondicaoPagamentoAdmListsTheTermWithItsInstalments()
        {
            using (var service = new Condicao.CondicaoPagamentoAdmDomainService(Program.Headers()))
            {
                var term = service.GetLnfCondicaoPagamento().ToList().Single(c => c.CodigoCondPagto == "30D");
                // FillDetails is given the service and the detail name whose list,
                // LnfCondicaoPagamentoParcelaList, the asserts below read.
                term.FillDetails(service, null, null, new[] { "LnfCondicaoPagamentoParcela" });

                Assert.AreEqual("Nota fiscal", term.DescDocumentoTipo1);
                Assert.AreEqual(30, term.LnfCondicaoPagamentoParcelaList.Single().DiasParcela);
                Assert.AreEqual("NFE", term.LnfCondicaoPagamentoParcelaList.Single().SiglaDocumentoTipoParcela);
            }
        }

        /// <summary>
        /// Each call builds and disposes its own service. Exceptions from SaveEntities reach the
        /// caller, which Assert.Throws relies on.
        /// </summary>
        private static void Save(Serie.MvdDocumentoSerie serie)
        {
            using (var service = new Serie.SerieDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, serie, null, DomainOperation.Insert) });
        }
    }
}
