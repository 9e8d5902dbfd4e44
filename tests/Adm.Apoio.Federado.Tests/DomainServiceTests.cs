/*
 * Drives the module's domain services directly rather than through the endpoints. Each test builds
 * a service with Program.Headers() and passes entities to Submit, which wraps them in a change set
 * and submits them under a Submit-type context. It then opens a BeltaroFederado context to read
 * the stored rows. The assertions expect the services to number new ids after the current highest,
 * to place a CFOP one level below its superior and to give a city holiday its city's state. They
 * also expect the services to save extra entities sent beside the main one and to refuse a
 * duplicate model code. Expected ids such as 5103 and 66 follow from the seeded highest ids, so
 * they hold only while nothing has inserted a higher one.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi;
using Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm;
using Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms;
using Beltaro.Adm.Apoio.Federado.BV.Cfop;
using Beltaro.Adm.Apoio.Federado.BV.ClassificacaoFiscal;
using Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico;
using Beltaro.Adm.Apoio.Federado.BV.Finalidade;
using Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal;
using Beltaro.Adm.Apoio.Federado.BV.RegimeTributario;
using Beltaro.Federado.BM;
using NUnit.Framework;
using static Adm.Apoio.Federado.Tests.Program;

namespace Adm.Apoio.Federado.Tests
{
    /// <summary>The module's written domain services, saving in-process as ana with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        /// <summary>Submits one change as the program's save does (a Submit context, then the service's Submit).</summary>
        internal static bool Submit(DomainService service, object entity, DomainOperation operation = DomainOperation.Insert, object original = null, params object[] more)
        {
            // Entry 0 is the main entity, with the given operation and original. Each extra entity
            // becomes an Insert with no original, its entry id being its position.
            // HasMemberChanges follows original for every entry, extras included. Example:
            // Submit(svc, state, Update, original, rate) gives entry 0 (state, Update, original)
            // and entry 1 (rate, Insert, null), both with HasMemberChanges true.
            var entries = new[] { entity }.Concat(more).Select((e, i) => new ChangeSetEntry(i, e, i == 0 ? original : null, i == 0 ? operation : DomainOperation.Insert) { HasMemberChanges = original != null }).ToList();
            // The service is disposed here, so each call needs a fresh instance, which the tests
            // build inline.
            using (service)
            {
                // A DomainService must be initialised before Submit. Here the context has an empty
                // ServiceContainer and the Submit operation type.
                service.Initialize(new DomainServiceContext(new ServiceContainer(), DomainOperationType.Submit));
                var changeSet = new ChangeSet(entries);
                // Returns false when Submit returns false or any entry carries errors. An
                // exception thrown while saving is not caught here and reaches the caller.
                return service.Submit(changeSet) && !changeSet.HasError;
            }
        }

        [Test]
        public void CfopNumbersANewCodeAfterTheLastAndPlacesItOneLevelBelowItsSuperior()
        {
            // No IdCfop is set, so the id must come from the service. The superior 5102 is the
            // seeded CFOP 5.102.
            Assert.IsTrue(Submit(new CfopDomainService(Headers()), new LcfCodigoFiscalOperacao { IdPais = 1, CodCfop = "5.102.1", DescCfop = "Venda de mercadoria a prazo", IdCfopSuperior = 5102, LxTipoCfop = 2, LxRegiaoCfop = 1 }));

            using (var db = new BeltaroFederado())
            {
                var row = db.LCF_CODIGO_FISCAL_OPERACAO.ToList().Single(c => c.COD_CFOP == "5.102.1");
                Assert.AreEqual(5103, row.ID_CFOP, "the highest id (5102) plus one");
                Assert.AreEqual(2, row.NIVEL_CFOP, "one below its superior");
            }
        }

        [Test]
        public void ModeloFiscalNumbersANewModelAfterTheLast()
        {
            // No id is given, so 66 is expected: the seeded highest id 65 plus one.
            Assert.IsTrue(Submit(new ModeloFiscalDomainService(Headers()), new LcfModeloFiscal { IdPais = 1, CodModeloFiscal = "59", DescModeloFiscal = "Cupom fiscal SAT" }));

            using (var db = new BeltaroFederado())
                Assert.AreEqual(66, db.LCF_MODELO_FISCAL.ToList().Single(m => m.COD_MODELO_FISCAL == "59").ID_MODELO_FISCAL, "the highest id (65) plus one");
        }

        [Test]
        public void CadastroFeriadoAdmGivesACityHolidayTheStateOfItsCity()
        {
            // Only the city is given and no IdUf, yet the stored ID_UF must become SaoPaulo, the
            // state of Municipio.
            Assert.IsTrue(Submit(new CadastroFeriadoAdmDomainService(Headers()), new FinFeriado { DataFeriado = new DateTime(2024, 7, 14), DescFeriado = "Aniversario de Campinas", IdPais = 1, IdMunicipio = Municipio }));

            using (var db = new BeltaroFederado())
                Assert.AreEqual(SaoPaulo, db.FIN_FERIADO.ToList().Single(f => f.DESC_FERIADO == "Aniversario de Campinas").ID_UF);
        }

        [Test]
        public void CadastroReferenciaCruzadaUfIcmsSavesAnEditedState()
        {
            var state = new GeoUnidadeFederacao { IdUf = RioDeJaneiro, DescUf = "Estado do Rio de Janeiro", SiglaUf = "RJ", IdPais = 1 };
            // The original differs from the edited state only in DescUf, so the update carries one
            // changed member.
            var original = new GeoUnidadeFederacao { IdUf = RioDeJaneiro, DescUf = "Rio de Janeiro", SiglaUf = "RJ", IdPais = 1 };

            Assert.IsTrue(Submit(new CadastroReferenciaCruzadaUfIcmsDomainService(Headers()), state, DomainOperation.Update, original));

            using (var db = new BeltaroFederado())
                Assert.AreEqual("Estado do Rio de Janeiro", db.GEO_UNIDADE_FEDERACAO.ToList().Single(u => u.ID_UF == RioDeJaneiro).DESC_UF);
        }

        [Test]
        public void CadastroReferenciaCruzadaUfIcmsSavesARateSentBesideItsStateWithBothStates()
        {
            var state = new GeoUnidadeFederacao { IdUf = RioDeJaneiro, DescUf = "Rio de Janeiro", SiglaUf = "RJ", IdPais = 1 };
            var rate = new LcfIcmsInterestadual { IdIcmsInterestadual = 3, IdUfOrigem = RioDeJaneiro, IdUfDestino = RioDeJaneiro, AliquotaIcmsInterestadual = 20 };

            // The state is passed as its own original, so its update changes no values. The rate
            // goes in as entry 1, an Insert. The test passes only if the rate row is stored with
            // RioDeJaneiro as both origin and destination.
            Assert.IsTrue(Submit(new CadastroReferenciaCruzadaUfIcmsDomainService(Headers()), state, DomainOperation.Update, state, rate));

            using (var db = new BeltaroFederado())
            {
                var row = db.LCF_ICMS_INTERESTADUAL.ToList().Single(r => r.ALIQUOTA_ICMS_INTERESTADUAL == 20);
                Assert.AreEqual(new[] { RioDeJaneiro, RioDeJaneiro }, new[] { row.ID_UF_ORIGEM, row.ID_UF_DESTINO });
            }
        }

        [Test]
        public void ClassificacaoFiscalSavesANewNcmAsAGoodsClassificationWithTheNextNumber()
        {
            // No id is given. The new NCM must be numbered above Servico, so goods and services
            // classifications share one sequence of ids.
            Assert.IsTrue(Submit(new ClassificacaoFiscalDomainService(Headers()), new LcfClassifFiscal { IdPais = 1, CodClassifFiscal = "62034200", DescClassifFiscal = "Calcas de algodao" }));

            using (var db = new BeltaroFederado())
            {
                var row = db.LCF_CLASSIF_FISCAL.ToList().Single(c => c.COD_CLASSIF_FISCAL == "62034200");
                Assert.Greater(row.ID_CLASSIF_FISCAL, Servico, "numbered after every classification, goods or services");
            }
        }

        [Test]
        public void CadastroAliquotaNcmIpiSavesANewIpiRateOfAnNcm()
        {
            // Calls SaveEntities directly with one Insert entry, skipping Submit and Initialize.
            // Nothing is returned or checked here, so the database read below is the only
            // assertion.
            using (var service = new CadastroAliquotaNcmIpiDomainService(Headers()))
                service.SaveEntities(new System.Collections.Generic.List<ChangeSetEntry> { new ChangeSetEntry(0, new LcfNcmIpi { IdNcmIpi = 3, IdClassifFiscal = Ncm, AliquotaIpi = 7.5m, VigenciaDe = new DateTime(2025, 1, 1) }, null, DomainOperation.Insert) });

            using (var db = new BeltaroFederado())
                Assert.AreEqual(7.5m, db.LCF_NCM_IPI.ToList().Single(n => n.ID_NCM_IPI == 3).ALIQUOTA_IPI);
        }

        [Test]
        public void ClassificacaoServicoSavesACitysCodeSentBesideItsService()
        {
            var service = new LcfClassifFiscalServico { IdClassifFiscal = Servico, IdPais = 1, CodClassifFiscal = "14.01", DescClassifFiscal = "Lubrificacao, limpeza e conserto" };
            var original = new LcfClassifFiscalServico { IdClassifFiscal = Servico, IdPais = 1, CodClassifFiscal = "14.01", DescClassifFiscal = "Lubrificacao e conserto" };
            var code = new LcfClassificacaoServico { IdClassifFiscalServicoMun = 2, IdMunicipio = Municipio, CodServico = "1402", IdClassifFiscal = Servico };

            // The service classification is updated against its original, and the city code rides
            // along as an Insert entry. Both tables are then checked.
            Assert.IsTrue(Submit(new ClassificacaoServicoDomainService(Headers()), service, DomainOperation.Update, original, code));

            using (var db = new BeltaroFederado())
            {
                var row = db.LCF_CLASSIFICACAO_SERVICO.ToList().Single(s => s.ID_CLASSIF_FISCAL_SERVICO_MUN == 2);
                Assert.AreEqual(new object[] { "1402", Servico, Municipio }, new object[] { row.COD_SERVICO, row.ID_CLASSIF_FISCAL, row.ID_MUNICIPIO });
                Assert.AreEqual("Lubrificacao, limpeza e conserto", db.LCF_CLASSIF_FISCAL_SERVICO.ToList().Single(c => c.ID_CLASSIF_FISCAL == Servico).DESC_CLASSIF_FISCAL);
            }
        }

        [Test]
        public void FinalidadeSavesANewPurpose()
        {
            // IndicaNfEntrada true must survive the save; Single throws if id 2 is missing or
            // repeated.
            Assert.IsTrue(Submit(new FinalidadeDomainService(Headers()), new LcfFinalidade { IdFinalidade = 2, DescFinalidade = "Uso e consumo", IndicaNfEntrada = true }));

            using (var db = new BeltaroFederado())
                Assert.IsTrue(db.LCF_FINALIDADE.ToList().Single(f => f.ID_FINALIDADE == 2).INDICA_NF_ENTRADA);
        }

        [Test]
        public void RegimeTributarioSavesANewRegime()
        {
            Assert.IsTrue(Submit(new RegimeTributarioDomainService(Headers()), new LcfRegimeTributario { IdRegimeTributario = 2, IdPais = 1, CodRegimeTributacao = "LP", DescRegimeTributacao = "Lucro presumido", CodRegTribNfe = "3" }));

            using (var db = new BeltaroFederado())
                Assert.AreEqual("Lucro presumido", db.LCF_REGIME_TRIBUTARIO.ToList().Single(r => r.ID_REGIME_TRIBUTARIO == 2).DESC_REGIME_TRIBUTACAO);
        }

        [Test]
        public void ModeloFiscalRefusesASecondModelWithATakenCodeAndSavesNothing()
        {
            int before;
            // The row count before the attempt lets the test show that the refused insert left the
            // table unchanged.
            using (var db = new BeltaroFederado())
                before = db.LCF_MODELO_FISCAL.ToList().Count;

            // Assert.Catch needs an exception, so a Submit that only returned false would fail
            // this test. Model code 55 is already taken by the seeded model with id 55.
            var error = Assert.Catch(() => Submit(new ModeloFiscalDomainService(Headers()), new LcfModeloFiscal { IdPais = 1, CodModeloFiscal = "55", DescModeloFiscal = "Outra NF-e" }));

            // The error message must name the taken code.
            StringAssert.Contains("55", error.Message);
            using (var db = new BeltaroFederado())
                Assert.AreEqual(before, db.LCF_MODELO_FISCAL.ToList().Count);
        }
    }
}
