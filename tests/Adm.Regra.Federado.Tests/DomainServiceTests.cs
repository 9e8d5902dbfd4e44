/*
 * Builds each domain service with the program's headers and calls it in-process. Queries are
 * reached by reflection, and inserts go through a ChangeSet submitted after the service is
 * initialized for a submit. Insert tests read the stored row back through the BeltaroFederado
 * context, delete it, and only then assert on values the service set, such as generated keys and
 * scores. Refusal tests expect Submit to throw and match text in the exception's message. The
 * tests share one database, so each insert uses keys or codes that no other test relies on.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial;
using Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ;
using Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal;
using Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras;
using Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido;
using Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade;
using Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS;
using Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita;
using Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada;
using Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST;
using Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI;
using Beltaro.Adm.Regra.Federado.BV.FormulaImposto;
using Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao;
using Beltaro.Adm.Regra.Federado.BV.Operacao;
using Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade;
using Beltaro.Adm.Regra.Federado.BV.RegraCfop;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.Adm.Regra.Federado.BV.TipoDocumento;
using Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao;
using Beltaro.Federado.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>The module's domain services, called in-process as ana with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        /// <summary>
        /// The service must be initialized with a Submit-type context before Submit. The using
        /// block disposes it even when Submit throws, and validation exceptions still reach the
        /// caller, where the refusal tests catch them. Each entry gets id 0 and no original, as for
        /// an insert. The result is true only when Submit succeeds and no entry carries an error.
        /// </summary>
        internal static bool Submit(DomainService service, object entity, DomainOperation operation = DomainOperation.Insert)
        {
            using (service)
            {
                service.Initialize(new DomainServiceContext(new ServiceContainer(), DomainOperationType.Submit));
                var changeSet = new ChangeSet(new[] { new ChangeSetEntry(0, entity, null, operation) });
                return service.Submit(changeSet) && !changeSet.HasError;
            }
        }

        /// <summary>
        /// Each case names a parameterless query. A repeated value such as "Brasil,Brasil" means
        /// two rows joined to the same parent row.
        /// </summary>
        [TestCase(typeof(AgrupaRegraFilialDomainService), "GetLcfAgrupadorRegraFilial", "CodAgrupadorRegra", "F1,F2")]
        [TestCase(typeof(AgrupadorProdutosRegrasDomainService), "GetLcfAgrupadorRegraProduto", "DescPais", "Brasil,Brasil")]
        [TestCase(typeof(CodigoEspecificadorSTDomainService), "GetLcfCodEspecificadorSt", "CodClassifFiscal", "3815,6403")]
        [TestCase(typeof(EnquadramentoLegalIPIDomainService), "GetLcfEnquadramentoLegal", "CodImposto", "PIS,PIS")]
        [TestCase(typeof(MotivoDesoneracaoDomainService), "GetLcfMotivoDesoneracao", "DescImposto", "Circulacao,Circulacao")]
        [TestCase(typeof(TipoDocumentoDomainService), "GetMvdDocumentoTipo", "SiglaDocumentoTipo", "NFE,REC")]
        [TestCase(typeof(CadastroNaturezaReceitaDomainService), "GetLcfNaturezaReceita", "CodSituacaoTributaria", "06,06")]
        [TestCase(typeof(CfopOperacaoEntradaDomainService), "GetLcfCfopOperacaoEntrada", "CodCfop", "1.102,1.102")]
        [TestCase(typeof(TipoDocumentoXOperacaoDomainService), "GetMvdDocTipoOperacao", "DescDocumentoTipo", "Nota fiscal,Recibo")]
        [TestCase(typeof(OperacaoFinalidadeDomainService), "GetLcfOperacaoFinalidade", "DescOperacaoFinalidade", "Compra para revenda,Venda para revenda")]
        [TestCase(typeof(OperacaoDomainService), "GetLcfOperacao", "DescOperacao", "Compra,Venda")]
        [TestCase(typeof(CadastroPrazoRetornoOperacaoFinalidadeDomainService), "GetLcfOperacaoPrazoRetorno", "DescUf", ",Sao Paulo")]
        [TestCase(typeof(CadastroImpostoEmbutidoDomainService), "GetLcfImpostoEmbutido", "SiglaUf", "SP,SP")]
        [TestCase(typeof(CadastroReferenciaCruzadaUFxIBSCBSDomainService), "GetLcfRtAliqUf", "DescUf", "Rio de Janeiro,Sao Paulo")]
        [TestCase(typeof(FormulaImpostoDomainService), "GetLcfFormulaItem", "DescImposto", "Circulacao")]
        [TestCase(typeof(AgrupaRegraPFJDomainService), "GetLcfAgrupadorRegraPfj", "DescAgrupadorRegra", "Clientes PJ,Fornecedores")]
        [TestCase(typeof(RegraCfopDomainService), "GetLcfRegraCfop", "DescFinalidade", "Revenda")]
        [TestCase(typeof(CadastroBeneficioFiscalDomainService), "GetLcfCodigoBeneficioFiscal", "SiglaUf", "RJ,SP")]
        [TestCase(typeof(RegraImpostoDomainService), "GetLcfImpostoRegraOperacao", "DescOperacao", "Compra")]
        public void ServiceReadsTheRegisterWithItsJoinedFields(Type service, string query, string field, string expected)
        {
            // The service is built through its constructor that takes the headers. The result is
            // cast to the non-generic IEnumerable because the element type differs from one
            // service to another.
            var rows = (IEnumerable)service.GetMethod(query, Type.EmptyTypes).Invoke(Activator.CreateInstance(service, Program.Headers()), null);
            // JObject.FromObject serializes each row by property name, so fields are named like
            // CodCest rather than by column. Nulls join as empty, which is why ",Sao Paulo" has a
            // leading comma.
            Assert.AreEqual(expected, string.Join(",", rows.Cast<object>().Select(r => (string)JObject.FromObject(r)[field]).OrderBy(v => v)));
        }

        [Test]
        public void MotivoDesoneracaoSavesANewReason()
        {
            Assert.IsTrue(Submit(new MotivoDesoneracaoDomainService(Program.Headers()), new LcfMotivoDesoneracao { IdMotivoDesoneracao = 3, IdImposto = 1, CodMotivoDesoneracao = "12", DescMotivoDesoneracao = "Orgao de fomento" }));
            using (var db = new BeltaroFederado())
            {
                // The row is removed before the assertion, so a failed check still cleans it up.
                var row = db.LCF_MOTIVO_DESONERACAO.Single(m => m.COD_MOTIVO_DESONERACAO == "12");
                db.LCF_MOTIVO_DESONERACAO.Remove(row);
                db.SaveChanges();
                Assert.AreEqual(1, row.ID_IMPOSTO);
            }
        }

        [Test]
        public void PrazoRetornoNumbersANewTermAfterTheHighestStoredOne()
        {
            // No key is given. The service must number the new term 3.
            Assert.IsTrue(Submit(new CadastroPrazoRetornoOperacaoFinalidadeDomainService(Program.Headers()), new LcfOperacaoPrazoRetorno { IdOperacaoFinalidade = 2, PrazoRetorno = 30 }));
            using (var db = new BeltaroFederado())
            {
                // The row is found by its term of 30, so no other stored row may have that term.
                var row = db.LCF_OPERACAO_PRAZO_RETORNO.Single(p => p.PRAZO_RETORNO == 30);
                db.LCF_OPERACAO_PRAZO_RETORNO.Remove(row);
                db.SaveChanges();
                Assert.AreEqual(3, row.ID_OPERACAO_PRAZO_RETORNO);
            }
        }

        [Test]
        public void TipoDocumentoXOperacaoRefusesALinkThatAlreadyExists()
        {
            // Operation 1 is already linked to document type 1. Submit throws, and Assert.Catch
            // returns the exception for the message check.
            var error = Assert.Catch(() => Submit(new TipoDocumentoXOperacaoDomainService(Program.Headers()), new MvdDocTipoOperacao { IdOperacao = 1, IdDocumentoTipo = 1 }));
            StringAssert.Contains("Já existe um documento tipo operação", error.Message);
        }

        [Test]
        public void AgrupaRegraPFJSavesANewGroupingAsAPartyGrouping()
        {
            // No key is given, so the row is found by its code J3.
            Assert.IsTrue(Submit(new AgrupaRegraPFJDomainService(Program.Headers()), new LcfAgrupadorRegraPfj { IdPais = 1, CodAgrupadorRegra = "J3", DescAgrupadorRegra = "Transportadoras" }));
            using (var db = new BeltaroFederado())
            {
                var row = db.LCF_AGRUPADOR_REGRA_PFJ.Single(a => a.COD_AGRUPADOR_REGRA == "J3");
                db.LCF_AGRUPADOR_REGRA_PFJ.Remove(row);
                db.SaveChanges();
                Assert.AreEqual("Transportadoras", row.DESC_AGRUPADOR_REGRA);
            }
        }

        [Test]
        public void BeneficioFiscalSavesANewCode()
        {
            Assert.IsTrue(Submit(new CadastroBeneficioFiscalDomainService(Program.Headers()), new LcfCodigoBeneficioFiscal { IdCodigoBeneficioFiscal = 3, CodBeneficioFiscal = "SP810003", DescBeneficioFiscal = "Diferimento", IdUf = 1 }));
            using (var db = new BeltaroFederado())
            {
                var row = db.LCF_CODIGO_BENEFICIO_FISCAL.Single(b => b.ID_CODIGO_BENEFICIO_FISCAL == 3);
                db.LCF_CODIGO_BENEFICIO_FISCAL.Remove(row);
                db.SaveChanges();
                Assert.AreEqual("Diferimento", row.DESC_BENEFICIO_FISCAL);
            }
        }

        [Test]
        public void ACfopRuleIsSavedWithTheScoreOfTheCriteriaItFills()
        {
            // Only the operation, purpose and start date are filled. The expected score is written
            // as the sum of three weights, 25 in total.
            Assert.IsTrue(Submit(new RegraCfopDomainService(Program.Headers()), new LcfRegraCfop { IdRegraCfop = 5, IdPais = 1, IdOperacao = 1, IdFinalidadeItemFiscal = 1, DataInicioVigencia = new DateTime(2025, 1, 1) }));
            using (var db = new BeltaroFederado())
            {
                var row = db.LCF_REGRA_CFOP.Single(r => r.ID_REGRA_CFOP == 5);
                db.LCF_REGRA_CFOP.Remove(row);
                db.SaveChanges();
                Assert.AreEqual(10 + 8 + 7, row.PONTUACAO);
            }
        }

        [Test]
        public void FormulaSavesWithTheItemsThatCarryItsKey()
        {
            // The formula and its item, both with IdFormula 7, go in one change set under distinct
            // entry ids 0 and 1. The item therefore refers to a formula inserted by the same
            // submit.
            using (var service = new FormulaImpostoDomainService(Program.Headers()))
            {
                service.Initialize(new DomainServiceContext(new ServiceContainer(), DomainOperationType.Submit));
                var changeSet = new ChangeSet(new[] {
                    new ChangeSetEntry(0, new LcfFormula { IdFormula = 7, DescFormula = "Base ST" }, null, DomainOperation.Insert),
                    new ChangeSetEntry(1, new LcfFormulaItem { IdFormula = 7, IdImposto = 1, LxCampo = "VALOR_ITEM", LxOperador = "+", Ordem = 1 }, null, DomainOperation.Insert) });
                Assert.IsTrue(service.Submit(changeSet) && !changeSet.HasError);
            }
            using (var db = new BeltaroFederado())
            {
                // Single requires the submit to have stored exactly one item for formula 7. Item
                // and formula are both removed in one save.
                var item = db.LCF_FORMULA_ITEM.Single(i => i.ID_FORMULA == 7);
                db.LCF_FORMULA_ITEM.Remove(item);
                db.LCF_FORMULA.Remove(db.LCF_FORMULA.Single(f => f.ID_FORMULA == 7));
                db.SaveChanges();
                Assert.AreEqual("+", item.LX_OPERADOR);
            }
        }

        [Test]
        public void AFormulaWithAKeyAlreadyStoredIsRefused()
        {
            // Formula key 1 already exists, so the insert is refused.
            var error = Assert.Catch(() => Submit(new FormulaImpostoDomainService(Program.Headers()), new LcfFormula { IdFormula = 1, DescFormula = "Outra" }));
            StringAssert.Contains("Este Id já existe", error.Message);
        }

        [Test]
        public void ATaxRuleWhoseAuxiliaryOperationRepeatsItsOwnOperationAndPurposeIsRefused()
        {
            using (var service = new RegraImpostoDomainService(Program.Headers()))
            {
                service.Initialize(new DomainServiceContext(new ServiceContainer(), DomainOperationType.Submit));
                // The auxiliary operation repeats the rule's own operation 1 and purpose 1. The
                // error names it by the DescOperacao given here, "Venda".
                var changeSet = new ChangeSet(new[] {
                    new ChangeSetEntry(0, new LcfImpostoRegra { IdImpostoRegra = 9, DescImpostoRegra = "Outra", IdPais = 1, IdOperacao = 1, IdFinalidade = 1, IdImposto = 2, IdImpostoModalidadeBase = 1, IdImpostoCst = 1 }, null, DomainOperation.Insert),
                    new ChangeSetEntry(1, new LcfImpostoRegraOperacao { IdImpostoRegra = 9, IdOperacao = 1, IdFinalidade = 1, DescOperacao = "Venda" }, null, DomainOperation.Insert) });
                var error = Assert.Catch(() => service.Submit(changeSet));
                StringAssert.Contains("A Finalidade não pode ser igual à Finalidade da Regra de Imposto Local na Operação Auxiliar: Venda", error.Message);
            }
        }

        [Test]
        public void ATaxRuleIsSavedWithItsAuxiliaryOperationAndTheScoreOfTheCriteriaItFills()
        {
            using (var service = new RegraImpostoDomainService(Program.Headers()))
            {
                service.Initialize(new DomainServiceContext(new ServiceContainer(), DomainOperationType.Submit));
                // The auxiliary operation uses operation 2, which differs from the rule's
                // operation 1, so it is accepted.
                var changeSet = new ChangeSet(new[] {
                    new ChangeSetEntry(0, new LcfImpostoRegra { IdImpostoRegra = 8, DescImpostoRegra = "COFINS", IdPais = 1, IdOperacao = 1, IdFinalidade = 1, IdImposto = 2, LxIncidencia = 1, IdImpostoModalidadeBase = 1, IdImpostoCst = 1 }, null, DomainOperation.Insert),
                    new ChangeSetEntry(1, new LcfImpostoRegraOperacao { IdImpostoRegraOperacao = 8, IdImpostoRegra = 8, IdOperacao = 2, IdFinalidade = 1 }, null, DomainOperation.Insert) });
                Assert.IsTrue(service.Submit(changeSet) && !changeSet.HasError);
            }
            using (var db = new BeltaroFederado())
            {
                var operacao = db.LCF_IMPOSTO_REGRA_OPERACAO.Single(o => o.ID_IMPOSTO_REGRA == 8);
                var regra = db.LCF_IMPOSTO_REGRA.Single(r => r.ID_IMPOSTO_REGRA == 8);
                db.LCF_IMPOSTO_REGRA_OPERACAO.Remove(operacao);
                db.LCF_IMPOSTO_REGRA.Remove(regra);
                db.SaveChanges();
                Assert.AreEqual(2, operacao.ID_OPERACAO);
                // The expected score is the sum of three weights, 71 in total.
                Assert.AreEqual(25 + 24 + 22, regra.PONTUACAO);
            }
        }

        [Test]
        public void ATaxRuleWithANegativeReductionIsRefused()
        {
            // A reduction of -1 percent must be refused with the message below.
            var error = Assert.Catch(() => Submit(new RegraImpostoDomainService(Program.Headers()), new LcfImpostoRegra { IdImpostoRegra = 9, IdPais = 1, IdOperacao = 1, IdImposto = 2, PorcReducaoBase = -1 }));
            StringAssert.Contains("Redução Base não devem ser inferior que 0%", error.Message);
        }

        [Test]
        public void AReasonCodeLongerThanItsFiveCharactersIsRefused()
        {
            // The property setter itself throws on six characters, so no service call is needed.
            Assert.Catch(() => new LcfMotivoDesoneracao().CodMotivoDesoneracao = "123456");
        }
    }
}
