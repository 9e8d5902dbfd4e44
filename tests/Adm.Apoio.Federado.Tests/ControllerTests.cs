/*
 * Checks the module's screen endpoints against the seeded database. Each list test fetches a Get
 * action's rows through Program.Get, picks the one row whose key column matches a known seeded
 * value, and asserts that row's own columns. It also asserts descriptions joined in from related
 * tables, such as country, state or city. Each save test posts a JObject through Program.Save with
 * an entity type hint of the form Name:#Namespace and requires status 200. It then opens a
 * BeltaroFederado context and reads the table directly to confirm the row was stored. Several save
 * checks count matching rows as exactly one, so they hold only while the table has no other row
 * with those values.
 */
using System;
using System.Linq;
using System.Net;
using Beltaro.Federado.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using static Adm.Apoio.Federado.Tests.Program;

namespace Adm.Apoio.Federado.Tests
{
    /// <summary>The module's screens (Web API controllers), served by the running program as ana.</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Compares the column and the wanted value as text. So the int 1 matches a JSON number 1,
        /// and a string matches a JSON string without its quotes. No match gives null, which
        /// becomes an AssertionException naming the path, key and value. Two or more matches make
        /// SingleOrDefault throw InvalidOperationException instead. A row lacking the key fails
        /// with a NullReferenceException on r[key].
        /// </summary>
        private static JObject Row(string path, string key, object value) =>
            Get(path).Cast<JObject>().SingleOrDefault(r => r[key].ToString() == value.ToString()) ?? throw new AssertionException("no row with " + key + " = " + value + " in " + path);

        [Test]
        public void CadastroAliquotaNcmIpiListsTheIpiRateWithItsNcmCode()
        {
            // The IPI rate row with id 1 is expected at 5 on classification code 61091000, and
            // that code comes back as a string column rather than a number.
            var row = Row("BeltaroAdmApoioFederadoCadastroAliquotaNcmIpi/GetLcfNcmIpi", "IdNcmIpi", 1);
            // The explicit JToken casts to decimal, int and bool throw when the column is missing
            // or null, while a string cast yields null and fails only at AreEqual.
            Assert.AreEqual(5m, (decimal)row["AliquotaIpi"]);
            Assert.AreEqual("61091000", (string)row["CodClassifFiscal"]);
        }

        [Test]
        public void CadastroFeriadoAdmListsTheHolidayWithItsCountry()
        {
            // The holiday is found by its description rather than an id, so a second Natal row
            // would make SingleOrDefault throw.
            var row = Row("BeltaroAdmApoioFederadoCadastroFeriadoAdm/GetFinFeriado", "DescFeriado", "Natal");
            Assert.AreEqual("Brasil", (string)row["DescPais"]);
            Assert.IsTrue((bool)row["IndicaTodoAno"]);
        }

        [Test]
        public void CadastroReferenciaCruzadaUfIcmsListsTheInterstateRateWithBothStates()
        {
            // One interstate rate row carries both state codes, origin SP and destination RJ, next
            // to its rate of 12.
            var row = Row("BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcms/GetLcfIcmsInterestadual", "IdIcmsInterestadual", 1);
            Assert.AreEqual("SP", (string)row["SiglaUfOrigem"]);
            Assert.AreEqual("RJ", (string)row["SiglaUfDestino"]);
            Assert.AreEqual(12m, (decimal)row["AliquotaIcmsInterestadual"]);
        }

        [Test]
        public void CfopListsTheOperationCodeWithItsCountry()
        {
            // The CFOP key is 5102, the same number as its code without the dot.
            // DomainServiceTests expects the next CFOP id to be 5103 from this highest id.
            var row = Row("BeltaroAdmApoioFederadoCfop/GetLcfCodigoFiscalOperacao", "IdCfop", 5102);
            Assert.AreEqual("Venda de mercadoria", (string)row["DescCfop"]);
            Assert.AreEqual("Brasil", (string)row["DescPais"]);
        }

        [Test]
        public void ClassificacaoFiscalListsTheNcmWithItsCountry()
        {
            // Ncm from Program is compared as text against IdClassifFiscal. The country is checked
            // here by its code BR, not by its name.
            var row = Row("BeltaroAdmApoioFederadoClassificacaoFiscal/GetLcfClassifFiscal", "IdClassifFiscal", Ncm);
            Assert.AreEqual("Camisetas de algodao", (string)row["DescClassifFiscal"]);
            Assert.AreEqual("BR", (string)row["SiglaPais"]);
        }

        [Test]
        public void ClassificacaoServicoListsTheCitysServiceCodeWithItsCity()
        {
            // The city service code is keyed by its own id, and the city comes back by name,
            // Campinas.
            var row = Row("BeltaroAdmApoioFederadoClassificacaoServico/GetLcfClassificacaoServico", "IdClassifFiscalServicoMun", 1);
            Assert.AreEqual("1401", (string)row["CodServico"]);
            Assert.AreEqual("Campinas", (string)row["DescMunicipio"]);
        }

        [Test]
        public void FinalidadeListsThePurpose()
        {
            // IndicaProduto arrives as a JSON boolean, and the bool cast throws if it is null.
            var row = Row("BeltaroAdmApoioFederadoFinalidade/GetLcfFinalidade", "IdFinalidade", 1);
            Assert.AreEqual("Revenda", (string)row["DescFinalidade"]);
            Assert.IsTrue((bool)row["IndicaProduto"]);
        }

        [Test]
        public void ImpostoListsTheTaxWithItsCountry()
        {
            var row = Row("BeltaroAdmApoioFederadoImposto/GetLcfImposto", "IdImposto", 1);
            Assert.AreEqual("ICMS", (string)row["CodImposto"]);
            Assert.AreEqual("Brasil", (string)row["DescPais"]);
        }

        [Test]
        public void IndicadorFiscalPfjListsTheIndicatorWithItsCountry()
        {
            var row = Row("BeltaroAdmApoioFederadoIndicadorFiscalPfj/GetLcfIndicadorFiscalPfj", "IdIndicadorFiscalPfj", 1);
            Assert.AreEqual("Contribuinte", (string)row["DescIndicadorFiscalPfj"]);
            Assert.AreEqual("Brasil", (string)row["DescPais"]);
        }

        [Test]
        public void ModeloFiscalListsTheModelWithItsCountry()
        {
            // Model 55 is looked up by its id, which matches its fiscal model code.
            // DomainServiceTests relies on that code being taken.
            var row = Row("BeltaroAdmApoioFederadoModeloFiscal/GetLcfModeloFiscal", "IdModeloFiscal", 55);
            Assert.AreEqual("Nota fiscal eletronica", (string)row["DescModeloFiscal"]);
            Assert.AreEqual("Brasil", (string)row["DescPais"]);
        }

        [Test]
        public void NCMUnidMedidaExportacaoListsTheExportUnitOfAnNcm()
        {
            // The export unit is returned only as its id, read as an int, while the classification
            // comes back as its code.
            var row = Row("BeltaroAdmApoioFederadoNCMUnidMedidaExportacao/GetLcfClassificacaoUnidadeEx", "IdClassificacaoUnidadeEx", 1);
            Assert.AreEqual("61091000", (string)row["CodClassifFiscal"]);
            Assert.AreEqual(1, (int)row["IdUnidadeMedidaEx"]);
        }

        [Test]
        public void OrigemMercadoriaListsTheOriginWithItsCountry()
        {
            var row = Row("BeltaroAdmApoioFederadoOrigemMercadoria/GetLcfOrigemMercadoria", "IdOrigemMercadoria", 1);
            Assert.AreEqual("Nacional", (string)row["DescOrigemMercadoria"]);
            Assert.AreEqual("Brasil", (string)row["DescPais"]);
        }

        [Test]
        public void RegimeTributarioListsTheRegimeWithItsCountry()
        {
            // The regime's description column is named DescRegimeTributacao, not
            // DescRegimeTributario.
            var row = Row("BeltaroAdmApoioFederadoRegimeTributario/GetLcfRegimeTributario", "IdRegimeTributario", 1);
            Assert.AreEqual("Simples Nacional", (string)row["DescRegimeTributacao"]);
            Assert.AreEqual("Brasil", (string)row["DescPais"]);
        }

        [Test]
        public void TextoLegalListsTheLegalTextWithItsTaxAndOperation()
        {
            // The legal text is its own lookup key, so the whole sentence must match exactly,
            // including the article number.
            var row = Row("BeltaroAdmApoioFederadoTextoLegal/GetLcfImpostoTextoLegal", "TextoLegal", "Isento conforme RICMS art. 1");
            Assert.AreEqual("ICMS", (string)row["CodImposto"]);
            Assert.AreEqual("Venda", (string)row["DescOperacao"]);
        }

        [Test]
        public void TipoPgtoOperacaoFinalidadeListsThePaymentTypeOfAnOperationPurpose()
        {
            // Row 1 is expected to resolve both the payment type and the operation purpose to
            // their descriptions.
            var row = Row("BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade/GetLcfTipoPgtoOperacaoFinalidade", "IdTipoPgtoOperacaoFinalidade", 1);
            Assert.AreEqual("Dinheiro", (string)row["DescTipoPgto"]);
            Assert.AreEqual("Venda para revenda", (string)row["DescOperacaoFinalidade"]);
        }
            // The saves of the screens whose domain service is not among the module's written ones (those are saved in DomainServiceTests).

        private static void Saved(string prefix, JObject entity, string typeName)
        {
            // The response is disposed after the check. Its body is read synchronously through
            // Result and used as the failure message, so a non-200 save shows the server's error
            // text.
            using (var response = Save(prefix, entity, typeName))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        [Test]
        public void ImpostoSavesANewTax()
        {
            // The last argument names the entity type the server deserialises into. The check
            // reads the tax table whole with ToList and then filters by code ISS, so a second ISS
            // row would make Single throw.
            Saved("BeltaroAdmApoioFederadoImposto", new JObject { ["IdImposto"] = 3, ["IdPais"] = 1, ["CodImposto"] = "ISS", ["DescImposto"] = "Imposto sobre servicos", ["LxIncidencia"] = 1, ["NroCasasDecimais"] = 2, ["LxTipoApuracao"] = 1, ["LxFormulaImposto"] = 1 }, "LcfImposto:#Beltaro.Adm.Apoio.Federado.BV.Imposto");

            // A new context opened after the save sees the database as the save left it.
            using (var db = new BeltaroFederado())
                Assert.AreEqual("Imposto sobre servicos", db.LCF_IMPOSTO.ToList().Single(i => i.COD_IMPOSTO == "ISS").DESC_IMPOSTO);
        }

        [Test]
        public void IndicadorFiscalPfjSavesANewIndicator()
        {
            // The payload repeats DescPais and SiglaPais beside IdPais, the joined columns the
            // list returns. Exactly one row with the new description must exist afterwards.
            Saved("BeltaroAdmApoioFederadoIndicadorFiscalPfj", new JObject { ["IdIndicadorFiscalPfj"] = 3, ["IdPais"] = 1, ["DescIndicadorFiscalPfj"] = "Isento de inscricao", ["DescPais"] = "Brasil", ["SiglaPais"] = "BR", ["Inativo"] = false }, "LcfIndicadorFiscalPfj:#Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj");

            using (var db = new BeltaroFederado())
                Assert.AreEqual(1, db.LCF_INDICADOR_FISCAL_PFJ.ToList().Count(i => i.DESC_INDICADOR_FISCAL_PFJ == "Isento de inscricao"));
        }

        [Test]
        public void NCMUnidMedidaExportacaoSavesTheExportUnitOfAnotherClassification()
        {
            // Id 2 links export unit 1 to the Servico classification. Exactly one row on Servico
            // is expected afterwards, so none may exist before the save.
            Saved("BeltaroAdmApoioFederadoNCMUnidMedidaExportacao", new JObject { ["IdClassificacaoUnidadeEx"] = 2, ["IdUnidadeMedidaEx"] = 1, ["IdClassifFiscal"] = Servico }, "LcfClassificacaoUnidadeEx:#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao");

            using (var db = new BeltaroFederado())
                Assert.AreEqual(1, db.LCF_CLASSIFICACAO_UNIDADE_EX.ToList().Count(u => u.ID_CLASSIF_FISCAL == Servico));
        }

        [Test]
        public void OrigemMercadoriaSavesANewOrigin()
        {
            // The origin code is the string "1". Single on that code fails if the seeded data
            // already holds an origin with code 1.
            Saved("BeltaroAdmApoioFederadoOrigemMercadoria", new JObject { ["IdOrigemMercadoria"] = 2, ["IdPais"] = 1, ["CodOrigemMercadoria"] = "1", ["DescOrigemMercadoria"] = "Estrangeira", ["DescPais"] = "Brasil", ["SiglaPais"] = "BR", ["Inativo"] = false }, "LcfOrigemMercadoria:#Beltaro.Adm.Apoio.Federado.BV.OrigemMercadoria");

            using (var db = new BeltaroFederado())
                Assert.AreEqual("Estrangeira", db.LCF_ORIGEM_MERCADORIA.ToList().Single(o => o.COD_ORIGEM_MERCADORIA == "1").DESC_ORIGEM_MERCADORIA);
        }

        [Test]
        public void TextoLegalSavesANewLegalText()
        {
            // The key is a new Guid on each run, but the check finds the row by its text, so that
            // text must be unique. The date is sent in the JSON and read back from
            // DATA_INICIO_VIGENCIA for equality.
            Saved("BeltaroAdmApoioFederadoTextoLegal", new JObject { ["IdImpostoTextoLegal"] = Guid.NewGuid(), ["IdImposto"] = 1, ["IdOperacao"] = 1, ["DataInicioVigencia"] = new DateTime(2025, 1, 1), ["TextoLegal"] = "Suspenso conforme art. 2" }, "LcfImpostoTextoLegal:#Beltaro.Adm.Apoio.Federado.BV.TextoLegal");

            using (var db = new BeltaroFederado())
                Assert.AreEqual(new DateTime(2025, 1, 1), db.LCF_IMPOSTO_TEXTO_LEGAL.ToList().Single(t => t.TEXTO_LEGAL == "Suspenso conforme art. 2").DATA_INICIO_VIGENCIA);
        }

        [Test]
        public void TipoPgtoOperacaoFinalidadeSavesAnotherAttendanceForThePaymentType()
        {
            // Row 2 repeats payment type 1 and operation purpose 1 from the seeded row with
            // attendance type 2. Exactly one row with attendance type 2 shows the combination was
            // stored as a separate row.
            Saved("BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade", new JObject { ["IdTipoPgtoOperacaoFinalidade"] = 2, ["LxIdTipoPgto"] = 1, ["IdOperacaoFinalidade"] = 1, ["LxTipoAtendimentoIntegracao"] = 2, ["DescOperacaoFinalidade"] = "Venda para revenda", ["SiglaTipoPgto"] = "DN", ["DescTipoPgto"] = "Dinheiro", ["Inativo"] = false, ["TipoAVista"] = true, ["PossuiTef"] = false, ["PermiteDevolucao"] = false }, "LcfTipoPgtoOperacaoFinalidade:#Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade");

            using (var db = new BeltaroFederado())
                Assert.AreEqual(1, db.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.ToList().Count(t => t.LX_TIPO_ATENDIMENTO_INTEGRACAO == 2));
        }
    }
}
