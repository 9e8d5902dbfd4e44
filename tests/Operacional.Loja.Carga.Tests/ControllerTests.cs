using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>The module's Web API controllers, served by the running program.</summary>
    [TestFixture]
    public class ControllerTests
    {
        [TestCase("BeltaroOperacionalLojaCargaMotivoDevolucao/GetLjvMotivoDevolucao", "CodMotivoDevolucao", "MD1")]
        [TestCase("BeltaroOperacionalLojaCargaTipoOferta/GetPrmTipoOferta", "CodTipoOferta", "TO1")]
        [TestCase("BeltaroOperacionalLojaCargaMoedaIndicador/GetTcsMoedaIndicador", "SiglaMoedaIndicador", "USD")]
        [TestCase("BeltaroOperacionalLojaCargaCliente/GetCrmProfissao", "DescProfissao", "Engenheiro")]
        [TestCase("BeltaroOperacionalLojaCargaGrade/GetPrdGrade", "DescGrade", "Grade Adulto")]
        [TestCase("BeltaroOperacionalLojaCargaUnidadeMedida/GetLjvUnidadeMedida", "SimboloUnidade", "kg")]
        [TestCase("BeltaroOperacionalLojaCargaFidelidade/GetLjvFidelidadePrograma", "DescFidelidadePrograma", "Clube Ouro")]
        [TestCase("BeltaroOperacionalLojaCargaMotivoDesconto/GetLjvMotivoDesconto", "DescMotivoDesconto", "Cliente fiel")]
        [TestCase("BeltaroOperacionalLojaCargaCertificadoDigital/GetLjvBlocoxCertificadoDigital", "NumeroSerie", "SER1")]
        [TestCase("BeltaroOperacionalLojaCargaPafEcfEstoqueControle/GetStkPafEcfEstoqueControleItens", "CodSku", "SKU1")]
        [TestCase("BeltaroOperacionalLojaCargaOperacaoVenda/GetLjvOperacaoVenda", "CodOperacao", "OV1")]
        [TestCase("BeltaroOperacionalLojaCargaLancamentoTipo/GetLjvLancamentoTipo", "DescLancamento", "Sangria")]
        [TestCase("BeltaroOperacionalLojaCargaTipoPgto/GetLjvTipoPgto", "DescTipoPgto", "Pix")]
        [TestCase("BeltaroOperacionalLojaCargaClasseVariante/GetPrdClasseVariante", "DescClasseVariante", "Cor e tamanho")]
        [TestCase("BeltaroOperacionalLojaCargaVendedor/GetCatVendedor", "CodVendedor", "V1")]
        [TestCase("BeltaroOperacionalLojaCargaLoja/GetCatLoja", "CodLoja", "L100")]
        [TestCase("BeltaroOperacionalLojaCargaAtributo/GetTcsAtributo", "DescAtributo", "Azul")]
        [TestCase("BeltaroOperacionalLojaCargaCredenciamentoSistema/GetLcfCredenciamentoSistemaUf", "CodigoCredenciamento", "CRED1")]
        [TestCase("BeltaroOperacionalLojaCargaMenu/GetTcsModuloAutorizacao", "NomeCurto", "VND")]
        [TestCase("BeltaroOperacionalLojaCargaLayoutCadastro/GetTcsLayout", "DescLayout", "Layout do caixa")]
        [TestCase("BeltaroOperacionalLojaCargaPromocao/GetPrmPromocao", "DescPromocao", "Leve mais")]
        [TestCase("BeltaroOperacionalLojaCargaMobileDatabase/GetLjvLoteBancoLojaConfig", "NumeroLoteAtual", "42")]
        [TestCase("BeltaroOperacionalLojaCargaNotaFiscalSerie/GetMvdDocumentoSerieFilial", "NumeroAtual", "123")]
        [TestCase("BeltaroOperacionalLojaCargaArtigo/GetCatArtigo", "CodArtigo", "ART1")]
        [TestCase("BeltaroOperacionalLojaCargaSku/GetCatSku", "CodSku", "SKU1P")]
        public void ControllerServesTheInsertedRow(string path, string field, string expected)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.That(JArray.Parse(body).Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
            }
        }

        [TestCase("BeltaroOperacionalLojaCargaVendedorOData/CatVendedor?$filter=CodVendedor eq 'V1'", "NomeVendedor", "Bia Souza")]
        [TestCase("BeltaroOperacionalLojaCargaLojaOData/CatLoja?$filter=CodLoja eq 'L100'", "DescLoja", "Loja Centro")]
        [TestCase("BeltaroOperacionalLojaCargaLayoutCadastroOData/TcsLayout?$filter=Idioma eq 'pt-BR'", "DescLayout", "Layout do caixa")]
        [TestCase("BeltaroOperacionalLojaCargaMobileDatabaseOData/LjvLoteBancoLojaConfig?$filter=TimeoutAtualizacao eq 30", "NumeroLoteAtual", "42")]
        [TestCase("BeltaroOperacionalLojaCargaArtigoOData/PrdArtigo?$filter=CodArtigo eq 'ART1'", "DescArtigo", "Camiseta lisa")]
        [TestCase("BeltaroOperacionalLojaCargaSkuOData/PrdSkuProduto?$filter=CodSku eq 'SKU1P'", "DescSku", "Camiseta lisa P")]
        public void FeedServesTheFilteredRow(string path, string field, string expected)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.That(((JArray)JObject.Parse(body)["value"]).Select(r => ((string)r[field]).Trim()), Is.EqualTo(new[] { expected }));
            }
        }

        [Test]
        public void SkuEstoqueControllerServesTheStockOfEachSkuInEachStore()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaSkuEstoque/GetStkSaldo", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var saldo = JArray.Parse(body).Single(r => (int)r["IdSku"] == Program.IdSku);
                Assert.AreEqual(Program.IdLoja, (int)saldo["IdLoja"]);
                Assert.AreEqual(7m, (decimal)saldo["QtdeEstoque"]);
            }
        }

        [TestCase(false, 1)]
        [TestCase(true, 0)]
        public void SkuEstoqueControllerSearchesTheStockOfAStore(bool outraLoja, int expected)
        {
            var search = System.Uri.EscapeDataString("[{\"Field\":\"STK_SALDO_SKU.STK_DEPOSITO.ID_LOJA\",\"Value\":" + (Program.IdLoja + (outraLoja ? 1 : 0)) + "}]");
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaSkuEstoque/GetStkSaldoByEntitySearchNoAssociations?jEntitySearch=" + search, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.AreEqual(expected, JArray.Parse(body).Count(r => (int)r["IdSku"] == Program.IdSku));
            }
        }

        [Test]
        public void AtributoHierarquiaControllerServesTheAttributesWithTheirLevel()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaAtributoHierarquia/GetTcsAtributo", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.AreEqual(2, (int)JArray.Parse(body).Single(r => (int)r["IdAtributo"] == Program.IdAtributoAzulClaro)["NivelHierarquia"]);
            }
        }

        [Test]
        public void ControllerRefusesACallerWithAWrongPassword()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaMotivoDevolucao/GetLjvMotivoDevolucao", "ana", "wrong"))
                Assert.AreEqual(HttpStatusCode.Unauthorized, response.StatusCode);
        }

        [Test]
        public void MultimidiaControllerServesTheArticleFilter()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaMultimidia/GetMultimidiaArtigo", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.That(JArray.Parse(body).Select(r => (int)r["IdArtigo"]), Does.Contain(Program.IdArtigo));
            }
        }

        [Test]
        public void MultimidiaFeedServesTheFilteredArticle()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaMultimidiaOData/MultimidiaArtigo?$filter=IdArtigo eq " + Program.IdArtigo, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.That(((JArray)JObject.Parse(body)["value"]).Select(r => (int)r["IdArtigo"]), Is.EqualTo(new[] { Program.IdArtigo }));
            }
        }

        [Test]
        public void ClienteControllerListsTheMaritalStatuses()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaCliente/GetDomainsInfo?domainNames=LX_ESTADO_CIVIL", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.AreEqual(new[] { "LX_ESTADO_CIVIL#1#Solteiro", "LX_ESTADO_CIVIL#2#Casado", "LX_ESTADO_CIVIL#3#Separado", "LX_ESTADO_CIVIL#4#Divorciado", "LX_ESTADO_CIVIL#5#Viuvo" },
                    JArray.Parse(body).Select(l => (string)l).ToArray());
            }
        }
    }
}
