/*
 * Tests import declarations, where a declaration owns additions and each addition owns items and
 * taxes, through the domain service, the OData feed and the report data source. Setup inserts the
 * buyer, the clearance state, a fiscal classification, a tax and a SKU, then a declaration with
 * one addition holding one item and one tax, saving after each level so each child can use its
 * parent's generated id. The save tests build entities with NewDeclaration, hand them to
 * SaveEntities as a change set, and read the tables back with a new context: one expects a
 * declaration and an addition inserted together, the other expects a declaration without a buyer
 * to be refused and not stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV.DeclaracaoImportacao;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The import declarations (DI) with their additions, items and taxes: domain service, feed and report data source.</summary>
    [TestFixture]
    public class DeclaracaoImportacaoTests
    {
        /// <summary>
        /// Declaration id used for the service lookup.
        /// </summary>
        private int _declaracao;
        /// <summary>
        /// Addition id used to navigate the feed to its declaration.
        /// </summary>
        private int _adicao;
        /// <summary>
        /// Buyer and state ids read by NewDeclaration, which therefore depends on the one-time
        /// setup.
        /// </summary>
        private int _adquirente;
        private short _uf;

        [OneTimeSetUp]
        public void InsertADeclarationWithAnAddition()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var adquirente = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "A70", RAZAO_SOCIAL_NOME_COMPLETO = "Importadora Sul Ltda", CNPJ_CPF = "11222333000170" });
                var uf = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Santa Catarina", SIGLA_UF = "SC", ID_PAIS = 1, COD_UF_IBGE = "42" });
                db.LCF_CLASSIFICACAO_FISCAL.Add(new LCF_CLASSIFICACAO_FISCAL { ID_CLASSIF_FISCAL = 701, ID_PAIS = 1, COD_CLASSIF_FISCAL = "85171231", DESC_CLASSIF_FISCAL = "Telefones" });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 71, ID_PAIS = 1, COD_IMPOSTO = "II", DESC_IMPOSTO = "Imposto de importacao", LX_INCIDENCIA = 1, NRO_CASAS_DECIMAIS = 2, LX_TIPO_APURACAO = 1, LX_FORMULA_IMPOSTO = 1 });
                db.PRD_ITEM_FISCAL_SKU.Add(new PRD_ITEM_FISCAL_SKU { ID_BELTARO = 1, ID_ITEM_FISCAL = 1, EX_ID_SKU_ORIGEM = 7001, COD_SKU = "SKU-7001" });
                // Classification 701, tax 71 and SKU 7001 must exist before the addition, its tax
                // and its item refer to them.
                db.SaveChanges();
                var declaracao = db.LNF_DI_DECLARACAO_IMPORTACAO.Add(new LNF_DI_DECLARACAO_IMPORTACAO { ID_BELTARO = 1, NUMERO_DI = "DI-7001", DATA_REGISTRO_DI = new DateTime(2024, 5, 2), DATA_EMBARQUE = new DateTime(2024, 4, 1), DATA_CHEGADA = new DateTime(2024, 4, 30), DATA_DESEMBARACO = new DateTime(2024, 5, 3), LOCAL_DESEMBARACO = "Itajai", ID_UF_DESEMBARACO = uf.ID_UF, ID_PFJ_ADQUIRENTE = adquirente.ID_PFJ, LX_DI_TIPO_TRANSPORTE = 1, LX_DI_TIPO_INTERMEDIO = 1, LX_DI_TIPO_DECLARACAO = 1, LX_DI_LOCAL_EXECUCAO = 1 });
                db.SaveChanges();
                var adicao = db.LNF_DI_ADICAO.Add(new LNF_DI_ADICAO { ID_BELTARO = 1, ID_DECLARACAO_IMPORTACAO = declaracao.ID_DECLARACAO_IMPORTACAO, ID_CLASSIF_FISCAL = 701, NUMERO_ADICAO = 1, VALOR_FOB = 1500m });
                db.SaveChanges();
                // EX_ID_SKU 7001 equals the SKU row's EX_ID_SKU_ORIGEM, and the read test expects
                // this item's CodSku to be SKU-7001.
                db.LNF_DI_ADICAO_ITEM.Add(new LNF_DI_ADICAO_ITEM { ID_BELTARO = 1, ID_DI_ADICAO = adicao.ID_DI_ADICAO, EX_ID_SKU = 7001, SEQUENCIA_ITEM_ADICAO = 1, QTDE_ITEM = 10m, PORCENTAGEM_RATEIO = 100m });
                // 240 is 16 percent of the 1500 base.
                db.LNF_DI_ADICAO_IMPOSTO.Add(new LNF_DI_ADICAO_IMPOSTO { ID_BELTARO = 1, ID_DI_ADICAO = adicao.ID_DI_ADICAO, ID_IMPOSTO = 71, VALOR_BASE_IMPOSTO = 1500m, ALIQUOTA_IMPOSTO = 16m, VALOR_IMPOSTO = 240m });
                db.SaveChanges();
                _declaracao = declaracao.ID_DECLARACAO_IMPORTACAO;
                _adicao = adicao.ID_DI_ADICAO;
                _adquirente = adquirente.ID_PFJ;
                _uf = uf.ID_UF;
            }
        }

        [Test]
        public void ServiceReadsTheDeclarationWithItsAdditionItemAndTax()
        {
            using (var service = new DeclaracaoImportacaoDomainService(Program.Headers()))
            {
                var declaracao = service.GetLnfDiDeclaracaoImportacaoByKey(_declaracao);
                // The buyer's name and the clearance state code come from the joined party and
                // state rows.
                Assert.AreEqual(new object[] { "DI-7001", "Importadora Sul Ltda", "SC" }, new object[] { declaracao.NumeroDi, declaracao.RazaoSocialAdquirente, declaracao.SiglaUfDesembaraco });
                // Loads additions with their items and taxes; the Single calls rely on setup
                // inserting one of each.
                declaracao.FillDetails(service);
                var adicao = declaracao.LnfDiAdicaoList.Single();
                var item = adicao.LnfDiAdicaoItemList.Single();
                var imposto = adicao.LnfDiAdicaoImpostoList.Single();
                Assert.AreEqual(new object[] { "85171231", 1500m, "SKU-7001", 10m, "II", 240m }, new object[] { adicao.CodClassifFiscal, adicao.ValorFob, item.CodSku, item.QtdeItem, imposto.CodImposto, imposto.ValorImposto });
            }
        }

        [Test]
        public void ServiceSavesANewDeclarationWithItsAddition()
        {
            using (var service = new DeclaracaoImportacaoDomainService(Program.Headers()))
            {
                var declaracao = NewDeclaration("DI-7002", "A70", "Importadora Sul Ltda");
                var adicao = new LnfDiAdicao { IdClassifFiscal = 701, NumeroAdicao = 3, ValorFob = 80m };
                // Entries 0 and 1 insert the declaration and the addition in one call; the
                // addition carries no declaration id, yet the check below expects it stored under
                // the new declaration.
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, declaracao, null, DomainOperation.Insert), new ChangeSetEntry(1, adicao, null, DomainOperation.Insert) });
            }
            using (var db = new BeltaroAdministrativo())
            {
                var row = db.LNF_DI_DECLARACAO_IMPORTACAO.Single(d => d.NUMERO_DI == "DI-7002");
                var adicao = db.LNF_DI_ADICAO.Single(a => a.ID_DECLARACAO_IMPORTACAO == row.ID_DECLARACAO_IMPORTACAO);
                // The buyer id comes from the entity; the addition is expected with ID_BELTARO 1
                // although it was not set on it.
                Assert.AreEqual(new object[] { _adquirente, (short)3, 80m, 1 }, new object[] { row.ID_PFJ_ADQUIRENTE, adicao.NUMERO_ADICAO, adicao.VALOR_FOB, adicao.ID_BELTARO });
            }
        }

        [Test]
        public void ServiceRefusesADeclarationWithoutItsBuyer()
        {
            using (var service = new DeclaracaoImportacaoDomainService(Program.Headers()))
            {
                var declaracao = NewDeclaration("DI-7003", null, null);
                // Expected to fail as a DomainException whose message contains the buyer-required
                // text.
                var error = Assert.Throws<DomainException>(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, declaracao, null, DomainOperation.Insert) }));
                StringAssert.Contains("Adquirente é obrigatório", error.Message);
            }
            using (var db = new BeltaroAdministrativo())
                Assert.IsFalse(db.LNF_DI_DECLARACAO_IMPORTACAO.Any(d => d.NUMERO_DI == "DI-7003"));
        }

        [Test]
        public void FeedServesTheDeclarationOfAnAddition()
        {
            // Navigates from an addition to its owning declaration.
            var rows = Program.Get("BeltaroAdmNfDeclaracaoImportacaoOData/LnfDiAdicao(" + _adicao + ")/LnfDiDeclaracaoImportacao");
            Assert.AreEqual("DI-7001", (string)rows.Single()["NumeroDi"]);
        }

        [Test]
        public void ReportListsTheTaxesOfTheFilterWithTheirDeclaration()
        {
            var filter = new JArray(new JObject { ["Field"] = "LNF_DI_ADICAO_IMPOSTO.ID_IMPOSTO", ["Operator"] = "==", ["Value"] = 71 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // Each composition row joins a tax with its addition and declaration, so one row
            // carries the DI number, addition number and tax value.
            var method = typeof(DeclaracaoImportacaoDataSource).GetMethod("GetLocalLnfDiAdicaoImpostoParentComposition", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfDiAdicaoImpostoParentComposition>)method.Invoke(new DeclaracaoImportacaoDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new object[] { "DI-7001", (short)1, 240m }, new object[] { rows.Single().NumeroDi, rows.Single().NumeroAdicao, rows.Single().ValorImposto });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Builds an unsaved declaration with fixed dates, clearance place and type codes; a null
        /// buyer code sets IdPfjAdquirente to 0 with null buyer code and name, which the refusal
        /// test relies on, and any other code uses the setup buyer's id with the given code and
        /// name.
        /// </summary>
        private LnfDiDeclaracaoImportacao NewDeclaration(string numero, string codigoAdquirente, string razaoSocialAdquirente)
        {
            return new LnfDiDeclaracaoImportacao
            {
                NumeroDi = numero, DataRegistroDi = new DateTime(2024, 6, 2), DataEmbarque = new DateTime(2024, 5, 1), DataChegada = new DateTime(2024, 5, 30),
                DataDesembaraco = new DateTime(2024, 6, 3), LocalDesembaraco = "Santos", IdUfDesembaraco = _uf, LxDiTipoTransporte = 1, LxDiTipoIntermedio = 1,
                LxDiTipoDeclaracao = 1, LxDiLocalExecucao = 1,
                IdPfjAdquirente = codigoAdquirente == null ? 0 : _adquirente, CodigoPfjAdquirente = codigoAdquirente, RazaoSocialAdquirente = razaoSocialAdquirente
            };
        }
    }
}
