/*
 * Calls the Loja.Carga module's Web API and OData endpoints through the running host and compares
 * the answers with values the project's Program exposes, such as IdLoja, IdSku and IdArtigo. Plain
 * GETs return a JSON array, while OData feeds return an object with a value array. Sheet reads
 * Excel exports through Exports into rows and joins each row's cells with "|". Several tests seed
 * their own rows with a tenant-2 twin, so only the matching tenant-1 rows may appear. Permission
 * tests compare the permitted login with one that must get 401.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>The module's Web API controllers, served by the running program.</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Each case names an endpoint, a field of its rows, and a value some row must hold.
        /// </summary>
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
                // Values are trimmed before comparing, so padding does not matter. Does.Contain
                // passes as long as any row holds the value.
                Assert.That(JArray.Parse(body).Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
            }
        }

        /// <summary>
        /// Each $filter must narrow the feed to exactly one row with the expected value, unlike the
        /// plain GET cases where containment is enough.
        /// </summary>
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
                // Comparing with a one-item array fails on zero rows and on duplicates alike.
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
                // Single picks this SKU's balance row and fails if the SKU has several.
                var saldo = JArray.Parse(body).Single(r => (int)r["IdSku"] == Program.IdSku);
                Assert.AreEqual(Program.IdLoja, (int)saldo["IdLoja"]);
                Assert.AreEqual(7m, (decimal)saldo["QtdeEstoque"]);
            }
        }

        /// <summary>
        /// false searches the seeded store and expects one row for the SKU. true searches the store
        /// id one higher and expects none.
        /// </summary>
        [TestCase(false, 1)]
        [TestCase(true, 0)]
        public void SkuEstoqueControllerSearchesTheStockOfAStore(bool outraLoja, int expected)
        {
            // The field path runs from the balance through the SKU balance and its warehouse to
            // the warehouse's store.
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
                // The attribute exposed as IdAtributoAzulClaro must come back at hierarchy level
                // 2.
                Assert.AreEqual(2, (int)JArray.Parse(body).Single(r => (int)r["IdAtributo"] == Program.IdAtributoAzulClaro)["NivelHierarquia"]);
            }
        }

        [Test]
        public void ControllerRefusesACallerWithAWrongPassword()
        {
            // A known login with a wrong password must get 401.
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
            // Filtered by the article id, the feed must return that id and nothing else.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaMultimidiaOData/MultimidiaArtigo?$filter=IdArtigo eq " + Program.IdArtigo, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.That(((JArray)JObject.Parse(body)["value"]).Select(r => (int)r["IdArtigo"]), Is.EqualTo(new[] { Program.IdArtigo }));
            }
        }

        /// <summary>The export's sheet (ana's), one text per row with its cells joined by "|".</summary>
        public static string[] Sheet(string path, params string[] parameters) =>
            Exports.ExcelRows(Exports.Post(Program.Host, path, "ana", "pw1", parameters)).Select(r => string.Join("|", r.Select(c => c.Trim()))).ToArray();

        [Test]
        public void ArtigoExportsTheSearchedLoadBatchesOfTheCallersTenantToExcelAndToTheReport()
        {
            using (var db = new BeltaroOperacional())
            {
                // Two tenant-1 batches (81 and 82, on different tables) and one tenant-2 batch
                // (83) on the same table as 81. The table search plus the tenant filter leaves
                // only 81.
                foreach (var lote in new[] { Tuple.Create(1, 81, "PRD_ARTIGO_BANDEIRA"), Tuple.Create(1, 82, "PRD_ARTIGO_ATRIBUTO"), Tuple.Create(2, 83, "PRD_ARTIGO_BANDEIRA") })
                    db.LJV_LOTE_BANCO_LOJA.Add(new LJV_LOTE_BANCO_LOJA { ID_BELTARO = lote.Item1, NUMERO_LOTE = lote.Item2, TABELA = lote.Item3, LX_TIPO_OPERACAO = 1, DATA_HORA_REGISTRO = new DateTime(2026, 3, 1) });
                db.SaveChanges();
            }
            // The exports append the exported columns to the search ("LinqValidProperties{...}"), which is no condition.
            const string search = "[{\"Field\":\"LJV_LOTE_BANCO_LOJA.TABELA\",\"Value\":\"PRD_ARTIGO_BANDEIRA\"}]", columns = "{\"NumeroLote\":\"Lote\",\"Tabela\":\"Tabela\"}";
            // The export takes the search, the sheet title and a map from property to column
            // header. The sheet comes back as the title row, the header row, then the data rows.
            var sheet = Sheet("BeltaroOperacionalLojaCargaArtigo/GetLjvLoteBancoLojaToExcel", search, "Bandeiras", columns);
            // The report takes a name and the same search, title and columns, plus an empty string
            // and "false". Its rows are compared by NumeroLote only.
            var report = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaCargaArtigo/GetLjvLoteBancoLojaToReportXml", "ana", "pw1", "Lotes", search, "Bandeiras", columns, "", "false");

            Assert.AreEqual(new[] { "Bandeiras", "Lote|Tabela", "81|PRD_ARTIGO_BANDEIRA" }, sheet);
            Assert.AreEqual(new[] { 81 }, report.Select(r => (int)JObject.FromObject(r)["NumeroLote"]).ToArray());
        }

        [Test]
        public void ExportsSortTheStepsByTheirFilesStartAndTheArticlesByTheirDocuments()
        {
            int idArtigo;
            using (var db = new BeltaroOperacional())
            {
                // Three files start on days 3, 1 and 2 of the month, and the day-2 file belongs to
                // tenant 2.
                var arquivos = new[] { 3, 1, 2 }.Select(dia => db.LJV_LOTE_BANCO_LOJA_ARQUIVO.Add(new LJV_LOTE_BANCO_LOJA_ARQUIVO { ID_BELTARO = dia == 2 ? 2 : 1, ID_LOJA = Program.IdLoja, DATA_HORA_INICIO = new DateTime(2026, 4, dia), STATUS_PROCESSO = 1 })).ToList();
                // Saved before the steps so that the files' ids and the article id exist.
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "ART9", DESC_ARTIGO = "Bermuda", LX_INDICADOR_MERCADORIA = "0", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = new DateTime(2026, 1, 2) });
                db.SaveChanges();
                foreach (var arquivo in arquivos)
                    db.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Add(new LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP { ID_BELTARO = arquivo.ID_BELTARO, ID_LJV_LOTE_BANCO_LOJA_ARQUIVO = arquivo.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO, DESCRICAO = "Conferir lote", ERROR = "dia " + arquivo.DATA_HORA_INICIO.Day, DATA_HORA_INICIO = new DateTime(2026, 4, 9, 10 - arquivo.DATA_HORA_INICIO.Day, 0, 0), STATUS_PROCESSO = 1 });
                idArtigo = artigo.ID_ARTIGO;
                // Two tenant-1 documents, added "Verso" before "Frente", and one tenant-2
                // document, all linked to the new article through ID_CHAVE.
                foreach (var documento in new[] { Tuple.Create(1, "Verso"), Tuple.Create(1, "Frente"), Tuple.Create(2, "Outro tenant") })
                {
                    var multimidia = db.DOC_MULTIMIDIA.Add(new DOC_MULTIMIDIA { UID_DOCUMENTO = Guid.NewGuid(), ID_BELTARO = documento.Item1, ID_DOC_CLASSIFICADOR_FK = 1, DESC_DOCUMENTO = documento.Item2, LX_TIPO_DOCUMENTO = 1, DATA_CRIACAO = new DateTime(2026, 4, 1) });
                    db.DOC_MULTIMIDIA_TABELA.Add(new DOC_MULTIMIDIA_TABELA { UID_DOCUMENTO = multimidia.UID_DOCUMENTO, ID_BELTARO = documento.Item1, ID_CHAVE = idArtigo, UID_CHAVE = Guid.NewGuid(), UID_TABELA = new Guid("0881ADE9-44AB-46AD-A132-D2DBAB54B0BD") });
                }
                db.SaveChanges();
            }

            // "dia 1" comes before "dia 3" because steps are ordered by their files' start, not by
            // their own start times. The tenant-2 step must be absent. The columns use the
            // [Property:Header] form here.
            Assert.AreEqual(new[] { "Passos", "Erro", "dia 1", "dia 3" }, Sheet("BeltaroOperacionalLojaCargaLjvLoteCargaLoja/GetLjvLoteBancoLojaArquivoStepToExcel",
                "[{\"Field\":\"LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO\",\"Value\":\"Conferir lote\"}]", "Passos", "[Error:Erro]"));
            // "Frente" must come before "Verso", the reverse of insertion order, and the tenant-2
            // document must be left out.
            Assert.AreEqual(new[] { "Documentos", "Documento", "Frente", "Verso" }, Sheet("BeltaroOperacionalLojaCargaMultimidia/GetMultimidiaArtigoToExcel",
                "[{\"Field\":\"PRD_ARTIGO.COD_ARTIGO\",\"Value\":\"ART9\"}]", "Documentos", "{\"DescDocumento\":\"Documento\"}"));
        }

        [Test]
        public void UnidadeMedidaExportsTheSearchedUnitsOfTheCallersTenantWithTheirColumns()
        {
            using (var db = new BeltaroOperacional())
            {
                // Two tenant-1 units, of which only g has the plural "Gramas", and a tenant-2 unit
                // with the same plural. The export must show g alone.
                foreach (var unidade in new[] { Tuple.Create(1, "g", "Gramas"), Tuple.Create(1, "l", "Litros"), Tuple.Create(2, "gr", "Gramas") })
                    db.TBC_UNIDADE_MEDIDA.Add(new TBC_UNIDADE_MEDIDA { ID_BELTARO = unidade.Item1, NOME_UNIDADE = "Unidade", NOME_UNIDADE_PLURAL = unidade.Item3, SIMBOLO_UNIDADE = unidade.Item2, LX_GRANDEZA_UNIDADE = 1 });
                db.SaveChanges();
            }

            Assert.AreEqual(new[] { "Gramas", "Simbolo|Plural", "g|Gramas" }, Sheet("BeltaroOperacionalLojaCargaUnidadeMedida/GetLjvUnidadeMedidaToExcel",
                "[{\"Field\":\"TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL\",\"Value\":\"Gramas\"}]", "Gramas", "[SimboloUnidade:Simbolo],[NomeUnidadePlural:Plural]"));
        }

        [Test]
        public void AtributoExportsTheSearchedDefinitionsOfTheCallersTenant()
        {
            using (var db = new BeltaroOperacional())
            {
                // The short description is the first three letters, so "Tecido" gives "Tec" in the
                // export. The tenant-2 "Tecido" must not appear.
                foreach (var definicao in new[] { Tuple.Create(1, "Tecido"), Tuple.Create(1, "Gola"), Tuple.Create(2, "Tecido") })
                    db.TCS_ATRIBUTO_DEFINICAO.Add(new TCS_ATRIBUTO_DEFINICAO { ID_BELTARO = definicao.Item1, DESC_ATRIBUTO_DEFINICAO = definicao.Item2, DESC_RESUMIDA_ATRIBUTO = definicao.Item2.Substring(0, 3), LX_TABELA_ATRIBUTO = 1 });
                db.SaveChanges();
            }

            Assert.AreEqual(new[] { "Tecidos", "Definicao|Resumo", "Tecido|Tec" }, Sheet("BeltaroOperacionalLojaCargaAtributo/GetCatAtributoDefinicaoToExcel",
                "[{\"Field\":\"TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO\",\"Value\":\"Tecido\"}]", "Tecidos", "{\"DescAtributoDefinicao\":\"Definicao\",\"DescResumidaAtributo\":\"Resumo\"}"));
        }

        /// <summary>
        /// Each endpoint must answer 401 to the second login, and answer 200 with a non-empty array
        /// to the permitted one.
        /// </summary>
        [TestCase("BeltaroOperacionalLojaCargaCredenciamentoSistema/GetLcfCredenciamentoSistemaUf")]
        [TestCase("BeltaroOperacionalLojaCargaPafEcfEstoqueControle/GetStkPafEcfEstoqueControle")]
        [TestCase("BeltaroOperacionalLojaCargaCertificadoDigital/GetLjvBlocoxCertificadoDigital")]
        [TestCase("BeltaroOperacionalLojaCargaMotivoDevolucao/GetLjvMotivoDevolucao")]
        public void ControllerServesItsRowsOnlyToAUserWithTheScreensRight(string path)
        {
            using (var refused = Program.Host.Send(HttpMethod.Get, path, "rui", "pw2"))
            using (var allowed = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.Unauthorized, refused.StatusCode);
                Assert.AreEqual(HttpStatusCode.OK, allowed.StatusCode);
                Assert.IsNotEmpty(JArray.Parse(allowed.Content.ReadAsStringAsync().Result));
            }
        }

        [Test]
        public void ClienteControllerListsTheMaritalStatuses()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaCliente/GetDomainsInfo?domainNames=LX_ESTADO_CIVIL", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Domain entries come back as NAME#value#label strings, ordered by value from 1 to
                // 5.
                Assert.AreEqual(new[] { "LX_ESTADO_CIVIL#1#Solteiro", "LX_ESTADO_CIVIL#2#Casado", "LX_ESTADO_CIVIL#3#Separado", "LX_ESTADO_CIVIL#4#Divorciado", "LX_ESTADO_CIVIL#5#Viuvo" },
                    JArray.Parse(body).Select(l => (string)l).ToArray());
            }
        }
    }
}
