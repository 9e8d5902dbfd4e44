/*
 * Runs the module's domain services in-process and checks what they read and write. Each test
 * builds a service from the request headers that Program supplies, then calls a parameterless
 * query, a serialized EntitySearch query, or SaveEntities with ChangeSetEntry items. Results are
 * checked either on the returned entities or by reading the tables directly through the
 * BeltaroOperacional context. Tests that add rows of their own delete them again, either just
 * after reading them back or in a finally block, so later tests see the same seeded data. Searches
 * are lists of field, operator and value expressions, serialized by SerializationManager before
 * they are passed to the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>The module's domain services, called in-process with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        /// <summary>
        /// Each case gives a service type, the name of one of its parameterless query methods, a
        /// property of the returned entity and a value that some row of the seeded data must hold
        /// in that property. ArtigoDomainService appears twice because it is checked through two
        /// different queries.
        /// </summary>
        [TestCase(typeof(MotivoDevolucaoDomainService), "GetLjvMotivoDevolucao", "CodMotivoDevolucao", "MD1")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.TipoOferta.TipoOfertaDomainService), "GetPrmTipoOferta", "DescTipoOferta", "Leve 3 pague 2")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.MoedaIndicadorDomainService), "GetTcsMoedaIndicador", "NomeMoeda", "Dolar")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.ClienteDomainService), "GetCrmProfissao", "DescProfissao", "Engenheiro")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Grade.GradeDomainService), "GetPrdGrade", "DescGrade", "Grade Adulto")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService), "GetLjvUnidadeMedida", "NomeUnidade", "Quilograma")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService), "GetLjvFidelidadePrograma", "DescFidelidadePrograma", "Clube Ouro")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.MotivoDescontoDomainService), "GetLjvMotivoDesconto", "DescMotivoDesconto", "Cliente fiel")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.CertificadoDigitalDomainService), "GetLjvBlocoxCertificadoDigital", "Emissor", "AC Teste")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.PafEcfEstoqueControleDomainService), "GetStkPafEcfEstoqueControleItens", "DescSku", "Camiseta")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Intermediador.IntermediadorDomainService), "GetTbcIntermediadorTransacao", "CnpjIntermediador", "12345678000199")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService), "GetLjvOperacaoVenda", "DescOperacao", "Venda balcao")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo.LancamentoTipoDomainService), "GetLjvLancamentoTipo", "DescNaoFiscal", "Retirada")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.TipoPgto.TipoPgtoDomainService), "GetLjvTipoPgto", "SiglaTipoPgto", "PX")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.ClasseVariante.ClasseVarianteDomainService), "GetPrdClasseVariante", "DescClasseVariante", "Cor e tamanho")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.VendedorDomainService), "GetCatVendedor", "NomeVendedor", "Bia Souza")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService), "GetCatLoja", "DescLoja", "Loja Centro")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService), "GetTcsAtributo", "CodAtributo", "AZ")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Menu.MenuDomainService), "GetTcsModuloAutorizacao", "DescModulo", "Vendas")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.LayoutCadastroDomainService), "GetTcsLayout", "DescLayout", "Layout do caixa")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService), "GetPrmPromocao", "DescPromocao", "Leve mais")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.MobileDatabaseDomainService), "GetLjvLoteBancoLojaConfig", "NumeroLoteAtual", "42")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.NotaFiscalSerieDomainService), "GetMvdDocumentoSerieFilial", "NumeroAtual", "123")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService), "GetCatArtigo", "DescArtigo", "Camiseta lisa")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService), "GetPrdArtigoVarianteValor", "DescAtributo", "Azul")]
        public void QueryReadsTheInsertedRow(Type service, string query, string field, string expected)
        {
            // The service is built by reflection with the headers as its only constructor
            // argument, so each listed type needs a constructor that takes them; otherwise
            // Activator throws MissingMethodException here.
            var instance = Activator.CreateInstance(service, Program.Headers());
            // Type.EmptyTypes selects only the parameterless overload of the query, so overloads
            // that take a search string are never picked. A name with no such overload makes
            // GetMethod return null and the Invoke call fail. Each entity is turned into a JObject
            // so the field can be read by name whatever the entity type is.
            var rows = ((IEnumerable<object>)service.GetMethod(query, Type.EmptyTypes).Invoke(instance, null)).Select(JObject.FromObject).ToList();

            // Numeric fields such as NumeroLoteAtual are converted to text by the string cast, so
            // 42 is compared as "42". Trimming lets values stored with padding match. A field that
            // is missing from the entity yields null, and the Trim call then throws.
            Assert.That(rows.Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
        }

        /// <summary>
        /// Credentials without permission on the screen must make the query fail with a
        /// DomainException.
        /// </summary>
        [Test]
        public void AQueryIsRefusedToACallerWithoutPermissionOnTheScreen()
        {
            var service = new MotivoDevolucaoDomainService(Program.Headers("rui", "pw2"));

            // ToList forces enumeration, so the refusal is caught inside the assertion even when
            // the query only runs once it is enumerated.
            Assert.Throws<DomainException>(() => service.GetLjvMotivoDevolucao().ToList());
        }

        /// <summary>
        /// The inserted reason has no tenant set, so the test shows that the service fills
        /// ID_BELTARO with 1, the tenant of the default headers.
        /// </summary>
        [Test]
        public void MotivoDevolucaoSavesANewReturnReasonForTheCallersTenant()
        {
            using (var service = new MotivoDevolucaoDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new LjvMotivoDevolucao { CodMotivoDevolucao = "MD2", DescMotivoDevolucao = "Tamanho" }, null, DomainOperation.Insert) });

            // The row is read through the context rather than through the service, so the stored
            // columns themselves are checked.
            using (var db = new BeltaroOperacional())
            {
                var saved = db.LJV_MOTIVO_DEVOLUCAO.Single(m => m.COD_MOTIVO_DEVOLUCAO == "MD2");
                // The row is deleted before the assertions so that a failed assertion cannot leave
                // MD2 in the table.
                db.LJV_MOTIVO_DEVOLUCAO.Remove(saved);
                db.SaveChanges();
                Assert.AreEqual("Tamanho", saved.DESC_MOTIVO_DEVOLUCAO);
                Assert.AreEqual(1, saved.ID_BELTARO);
            }
        }

        /// <summary>
        /// Only the code is missing. The failure must be a DomainException whose message contains
        /// "Validation failed".
        /// </summary>
        [Test]
        public void MotivoDevolucaoRefusesAReasonWithoutItsCode()
        {
            using (var service = new MotivoDevolucaoDomainService(Program.Headers()))
                Assert.That(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new LjvMotivoDevolucao { DescMotivoDevolucao = "Sem codigo" }, null, DomainOperation.Insert) }),
                    Throws.InstanceOf<DomainException>().With.Message.Contains("Validation failed"));

            // Confirms that the refused insert wrote nothing, not even part of the row.
            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.LJV_MOTIVO_DEVOLUCAO.Any(m => m.DESC_MOTIVO_DEVOLUCAO == "Sem codigo"));
        }
    
        /// <summary>
        /// The certificate is tied to branch 3 without a tenant. Afterwards the branch must be kept
        /// as given and the tenant must be filled with 1.
        /// </summary>
        [Test]
        public void CertificadoDigitalSavesABranchCertificateForTheCallersTenant()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.CertificadoDigitalDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital { IdFilialPfj = 3, Conteudo = new byte[] { 9 }, NumeroSerie = "SER2", Emissor = "AC Dois" }, null, DomainOperation.Insert) });

            using (var db = new BeltaroOperacional())
            {
                var saved = db.LJV_BLOCOX_CERTIFICADO_DIGITAL.Single(c => c.NUMERO_SERIE == "SER2");
                db.LJV_BLOCOX_CERTIFICADO_DIGITAL.Remove(saved);
                db.SaveChanges();
                Assert.AreEqual(3, saved.ID_FILIAL_PFJ);
                Assert.AreEqual(1, saved.ID_BELTARO);
            }
        }

        /// <summary>
        /// Here Conteudo is missing. Unlike the missing-code case above, any exception type is
        /// accepted, as long as no row with serial SEM ends up stored.
        /// </summary>
        [Test]
        public void CertificadoDigitalRefusesACertificateWithoutItsContent()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.CertificadoDigitalDomainService(Program.Headers()))
                Assert.That(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital { IdFilialPfj = 3, NumeroSerie = "SEM" }, null, DomainOperation.Insert) }),
                    Throws.Exception);

            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.LJV_BLOCOX_CERTIFICADO_DIGITAL.Any(c => c.NUMERO_SERIE == "SEM"));
        }
    
        /// <summary>
        /// Store links need the key of an existing sales operation, so the key of the seeded
        /// operation OV1 is read from the database first.
        /// </summary>
        [Test]
        public void OperacaoVendaSavesTheDiscountLimitsOfAStore()
        {
            int idOperacaoVenda;
            using (var db = new BeltaroOperacional())
                idOperacaoVenda = db.LJV_OPERACAO_VENDA.Single(o => o.COD_OPERACAO == "OV1").ID_OPERACAO_VENDA;
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.OperacaoVendaDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda.LjvOperacaoVendaLoja { IdOperacaoVenda = idOperacaoVenda, IdLoja = 5, IdGpecon = 1, LimiteDesconto = 7.5m }, null, DomainOperation.Insert) });

            using (var db = new BeltaroOperacional())
            {
                // Single on store 5 relies on no other operation link for store 5 being present
                // when the test runs.
                var saved = db.LJV_OPERACAO_VENDA_LOJA.Single(l => l.ID_LOJA == 5);
                db.LJV_OPERACAO_VENDA_LOJA.Remove(saved);
                db.SaveChanges();
                Assert.AreEqual(idOperacaoVenda, saved.ID_OPERACAO_VENDA);
                Assert.AreEqual(7.5m, saved.LIMITE_DESCONTO);
            }
        }
    
        /// <summary>
        /// Links the seeded salesperson to store 77 as a cashier. The tenant is again left for the
        /// service to fill.
        /// </summary>
        [Test]
        public void VendedorLinksASalespersonToAnotherStore()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Vendedor.VendedorDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatVendedorLoja { IdVendedor = Program.IdVendedor, IdLoja = 77, IndicaOperadorCaixa = true }, null, DomainOperation.Insert) });

            using (var db = new BeltaroOperacional())
            {
                var saved = db.LJV_VENDEDOR_LOJA.Single(l => l.ID_LOJA == 77);
                db.LJV_VENDEDOR_LOJA.Remove(saved);
                db.SaveChanges();
                Assert.AreEqual(Program.IdVendedor, saved.ID_VENDEDOR);
                Assert.IsTrue(saved.INDICA_OPERADOR_CAIXA);
                Assert.AreEqual(1, saved.ID_BELTARO);
            }
        }

        [Test]
        public void VendedorSearchesTheStoreLinksOfOneStore()
        {
            // This search uses the PropertyName and ComparisonOperation expression kinds, where
            // the other searches in this class use Field and Operator.
            var search = new Beltaro.Tools.EntitySearch("CatVendedorLoja");
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdLoja"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ComparisonOperation, "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, Program.IdLoja));
            // The By-EntitySearch queries take the search as a string, so a list holding this one
            // search is serialized.
            var serialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(new List<Beltaro.Tools.EntitySearch> { search });

            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Vendedor.VendedorDomainService(Program.Headers()))
            {
                var links = service.GetCatVendedorLojaByEntitySearchNoAssociations(serialized, "").ToList();
                // Exactly one link is expected for Program.IdLoja, belonging to the seeded
                // salesperson and marked as manager. The store-77 link added by the test above is
                // outside this filter and is deleted there anyway.
                Assert.AreEqual(1, links.Count);
                Assert.AreEqual(Program.IdVendedor, links[0].IdVendedor);
                Assert.IsTrue(links[0].IndicaGerente);
            }
        }
    
        /// <summary>
        /// The search selects attribute definition 2, which holds one grade in each tenant. Only
        /// the caller's grade, "Grade Infantil", may come back in the page.
        /// </summary>
        [Test]
        public void GradePagesTheGradesOfTheSearchedAttributeDefinition()
        {
            WithGradesOfAnotherDefinition(serialized =>
            {
                // "Grade Outro" belongs to tenant 2 and is saved before the expected row. A result
                // that ignored the tenant could therefore show it instead of, or ahead of, "Grade
                // Infantil".
                using (var service = new Beltaro.Operacional.Loja.Carga.BV.Grade.GradeDomainService(Program.Headers()))
                    Assert.AreEqual(new[] { "Grade Infantil" }, service.GetPagedPrdGrade(serialized, 0, 1).ToList().Select(g => g.DescGrade.Trim()).ToArray());
            });
        }

        /// <summary>
        /// The count uses the same search, and it must be 1: the grade of the other tenant is not
        /// counted.
        /// </summary>
        [Test]
        public void GradeCountsTheGradesOfTheSearchedAttributeDefinition()
        {
            WithGradesOfAnotherDefinition(serialized =>
            {
                using (var service = new Beltaro.Operacional.Loja.Carga.BV.Grade.GradeDomainService(Program.Headers()))
                    Assert.AreEqual(1, service.GetPrdGradeCounting(serialized));
            });
        }

        /// <summary>Runs the check with a grade of attribute definition 2 in each tenant (the other tenant's first) and a search on that definition.</summary>
        private static void WithGradesOfAnotherDefinition(Action<string> check)
        {
            // Saving after each Add fixes the order in which the two rows are written.
            using (var db = new BeltaroOperacional())
            {
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 2, DESC_GRADE = "Grade Outro", ID_ATRIBUTO_DEFINICAO = 2 });
                db.SaveChanges();
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 1, DESC_GRADE = "Grade Infantil", ID_ATRIBUTO_DEFINICAO = 2 });
                db.SaveChanges();
            }
            // The search itself does not filter on tenant, so any exclusion of the tenant-2 grade
            // has to come from the service.
            var search = new Beltaro.Tools.EntitySearch("PrdGrade");
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdAtributoDefinicao"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, 2));
            // The finally block deletes the grades even when the check inside the callback throws.
            try
            {
                check(Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(new List<Beltaro.Tools.EntitySearch> { search }));
            }
            finally
            {
                using (var db = new BeltaroOperacional())
                {
                    // Deletes every grade of definition 2 in both tenants, so any seeded grade of
                    // that definition would be deleted as well.
                    db.PRD_GRADE.RemoveRange(db.PRD_GRADE.Where(g => g.ID_ATRIBUTO_DEFINICAO == 2));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The count query is refused to a caller without permission. The count is returned as a
        /// value, so no enumeration is needed for the exception to surface.
        /// </summary>
        [Test]
        public void CertificadoDigitalRefusesTheCountOfLoadBatchesToACallerWithoutPermissionOnTheScreen()
        {
            var service = new Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.CertificadoDigitalDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetLjvLoteBancoLojaCounting(""));
        }
    
        [Test]
        public void LojaSavesTheNewPhoneOfAStore()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService(Program.Headers()))
            {
                // An Update entry takes the changed entity and its original. The store is read
                // twice, and the phone is changed only on the second read, so the first keeps the
                // values from before the change.
                var original = service.GetCatLojaByKey(Program.IdLoja);
                var changed = service.GetCatLojaByKey(Program.IdLoja);
                changed.Telefone = "5550101";
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, changed, original, DomainOperation.Update) });
            }

            // Besides the new phone, the description must still be "Loja Centro", which shows that
            // the update left the other columns as they were.
            using (var db = new BeltaroOperacional())
            {
                var loja = db.LJV_LOJA.Single(l => l.ID_LOJA == Program.IdLoja);
                Assert.AreEqual("5550101", loja.TELEFONE);
                Assert.AreEqual("Loja Centro", loja.DESC_LOJA);
            }
        }

        /// <summary>
        /// The search filters on IdBeltaro. With tenant 1 the seeded store L100 is found once; with
        /// tenant 2 it is not found, so the count is 0.
        /// </summary>
        [TestCase(1, 1)]
        [TestCase(2, 0)]
        public void LojaSearchKeepsOnlyTheStoresOfTheSearchedTenant(int idBeltaro, int expected)
        {
            var search = new Beltaro.Tools.EntitySearch("CatLoja");
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdBeltaro"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idBeltaro));
            var serialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(new List<Beltaro.Tools.EntitySearch> { search });

            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Loja.LojaDomainService(Program.Headers()))
                Assert.AreEqual(expected, service.GetCatLojaByEntitySearchNoAssociations(serialized, "").Count(l => l.CodLoja == "L100"));
        }
    
        /// <summary>
        /// Single throws if an attribute appears more than once. The check on VD therefore shows
        /// both that an attribute without a picture is listed and that its Url is null.
        /// </summary>
        [Test]
        public void AtributoListsEachAttributeOnceEvenWithoutAPicture()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Atributo.AtributoDomainService(Program.Headers()))
            {
                var atributos = service.GetCatAtributo().ToList();
                Assert.AreEqual("Azul", atributos.Single(a => a.CodAtributo.Trim() == "AZ").DescAtributo);
                Assert.IsNull(atributos.Single(a => a.CodAtributo.Trim() == "VD").Url);
            }
        }
    
        /// <summary>
        /// The insert gives only the state key, not its abbreviation. Reading back with a fresh
        /// service must therefore yield "SP" from the state's own data.
        /// </summary>
        [Test]
        public void CredenciamentoSistemaSavesTheAccreditationOfAStateAndReadsItWithTheStatesAbbreviation()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf { IdUf = Program.IdUf, Sistema = "Retaguarda", Versao = "2.1", CodigoCredenciamento = "CRED2", DataCadastro = new DateTime(2026, 2, 1) }, null, DomainOperation.Insert) });

            // Inativo was not set on insert, so false here is what the stored row returns for it.
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.CredenciamentoSistemaDomainService(Program.Headers()))
            {
                var saved = service.GetLcfCredenciamentoSistemaUf().ToList().Single(c => c.CodigoCredenciamento == "CRED2");
                Assert.AreEqual("SP", saved.SiglaUf);
                Assert.AreEqual("Retaguarda", saved.Sistema);
                Assert.IsFalse(saved.Inativo);
            }
        }

        [Test]
        public void MenuSavesATransactionAndFindsItByItsKey()
        {
            // The entity is created outside the using block so its key can be read after the
            // service is disposed.
            var transacao = new Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao { CodTransacao = "CARGA01", DescTransacao = "Carga de lojas", NomeCurto = "Carga", ClasseNome = "Carga.Lojas", Icone = "upload", LxTipoTransacao = 1 };
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Menu.MenuDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, transacao, null, DomainOperation.Insert) });

            // SaveEntities writes the key assigned on insert back onto the submitted entity, so it
            // must be above 0 here.
            Assert.That(transacao.IdTransacao, Is.GreaterThan(0));
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Menu.MenuDomainService(Program.Headers()))
                Assert.AreEqual("Carga de lojas", service.GetTcsTransacaoAutorizacaoByKey(transacao.IdTransacao).DescTransacao);
        }

        /// <summary>
        /// Two links are added that must not pair with the variant values. Channel 2 has the
        /// article's brand 1 but is tied to a single store. Channel 3 has no store but belongs to
        /// brand 2. Only the seeded channel 1 may remain.
        /// </summary>
        [Test]
        public void ArtigoPairsTheVariantValuesOnlyWithTheChannelsOfTheArticlesBrandForEveryStore()
        {
            using (var db = new BeltaroOperacional())
            {
                db.PRD_ARTIGO_CANAL_VENDA.Add(new PRD_ARTIGO_CANAL_VENDA { ID_BELTARO = 1, ID_ARTIGO = Program.IdArtigo, ID_LJV_CANAL_VENDA = 2, ID_BANDEIRA_REDE_VENDA = 1, ID_LOJA = Program.IdLoja });
                db.PRD_ARTIGO_CANAL_VENDA.Add(new PRD_ARTIGO_CANAL_VENDA { ID_BELTARO = 1, ID_ARTIGO = Program.IdArtigo, ID_LJV_CANAL_VENDA = 3, ID_BANDEIRA_REDE_VENDA = 2 });
                db.SaveChanges();
            }
            try
            {
                using (var service = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(Program.Headers()))
                {
                    var valores = service.GetCatArtigoVarianteValor().ToList().Where(v => v.IdArtigo == Program.IdArtigo).ToList();

                    // One value row for the article, on channel 1, means both added links were
                    // left out.
                    Assert.AreEqual(new[] { 1 }, valores.Select(v => v.IdLjvCanalVenda).ToArray());
                    Assert.AreEqual("Azul", valores[0].DescAtributo.Trim());
                    Assert.AreEqual(1, valores[0].IdBandeiraRede);
                }
            }
            finally
            {
                using (var db = new BeltaroOperacional())
                {
                    // Deletes every link except those of channel 1, which removes both added links
                    // and keeps the seeded one.
                    db.PRD_ARTIGO_CANAL_VENDA.RemoveRange(db.PRD_ARTIGO_CANAL_VENDA.Where(c => c.ID_LJV_CANAL_VENDA != 1));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The seeded stock of Program.IdSku adds up to 7 across the store's deposits. It is
        /// reported once, with the store, the article and brand 1 on channel 1.
        /// </summary>
        [Test]
        public void SkuEstoqueSumsTheStockOfTheStoresDepositsPerBrandAndChannelOfTheArticle()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService(Program.Headers()))
            {
                var saldo = service.GetCatStkSaldo().ToList().Single(s => s.IdSku == Program.IdSku);

                Assert.AreEqual(7m, saldo.QtdeEstoque);
                Assert.AreEqual(Program.IdLoja, saldo.IdLoja);
                Assert.AreEqual(Program.IdArtigo, saldo.IdArtigo);
                Assert.AreEqual(1, saldo.IdBandeiraRede);
                Assert.AreEqual(1, saldo.IdLjvCanalVenda);
                Assert.IsTrue(saldo.IndicaSkuVenda);
            }
        }

        /// <summary>
        /// SKU1P is the code of Program.IdSku, so it is found once. SKU9 must not return that SKU.
        /// </summary>
        [TestCase("SKU1P", 1)]
        [TestCase("SKU9", 0)]
        public void SkuSearchesTheSkusPerBrandAndChannelOfTheirArticle(string codSku, int expected)
        {
            var search = new Beltaro.Tools.EntitySearch("CatSku");
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "CodSku"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, codSku));
            var serialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(new List<Beltaro.Tools.EntitySearch> { search });

            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Sku.SkuDomainService(Program.Headers()))
            {
                var skus = service.GetCatSkuByEntitySearchNoAssociations(serialized, "").ToList();
                Assert.AreEqual(expected, skus.Count(s => s.IdSku == Program.IdSku));
                // In the case with no match there is no row to inspect, so the test stops after
                // the count.
                if (expected == 0) return;
                var sku = skus.Single(s => s.IdSku == Program.IdSku);
                Assert.AreEqual(1, sku.IdBandeiraRede);
                Assert.AreEqual(1, sku.IdLjvCanalVenda);
                Assert.AreEqual("Camiseta lisa P", sku.DescSku);
            }
        }

        /// <summary>
        /// LX_TIPO_REMARCACAO maps to a display name: 2 to "Promoção", 1 to "Remarcação", and 0 to
        /// an empty string.
        /// </summary>
        [TestCase((byte)2, "Promoção")]
        [TestCase((byte)1, "Remarcação")]
        [TestCase((byte)0, "")]
        public void SkuPricesNameTheirMarkdownTypePerBrandAndChannel(byte tipoRemarcacao, string expected)
        {
            int idSkuPreco;
            using (var db = new BeltaroOperacional())
            {
                // The prices are read only for the branches of the user's economic group.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro", INDICA_LOJA = true });
                // The price is set on branch 10, the branch added above, for the seeded article
                // and SKU with a price of 49.9.
                var preco = db.PRD_SKU_PRECO.Add(new PRD_SKU_PRECO { ID_BELTARO = 1, ID_TAB_PRECO = 1, ID_FILIAL_PFJ = 10, ID_ARTIGO = Program.IdArtigo, ID_SKU = Program.IdSku, PRECO = 49.9m, PRECO_ORIGINAL = 59.9m, DATA_INI_VIGENCIA = new DateTime(2026, 1, 5), LX_TIPO_REMARCACAO = tipoRemarcacao });
                db.SaveChanges();
                // The key is read after SaveChanges, once the database has assigned it. It is then
                // used to find the price among the service's results and to delete it afterwards.
                idSkuPreco = preco.ID_SKU_PRECO;
            }
            try
            {
                using (var service = new Beltaro.Operacional.Loja.Carga.BV.Sku.SkuDomainService(Program.Headers()))
                {
                    // Single on the key shows that the price is returned once, even though it is
                    // reported per brand and channel.
                    var preco = service.GetCatSkuPreco().ToList().Single(p => p.IdSkuPreco == idSkuPreco);

                    Assert.AreEqual(expected, preco.LxTipoRemarcacaoName);
                    Assert.AreEqual(49.9m, preco.Preco);
                    Assert.AreEqual(1, preco.IdBandeiraRede);
                    Assert.AreEqual(1, preco.IdLjvCanalVenda);
                    Assert.AreEqual(true, preco.IndicaSkuVenda);
                }
            }
            finally
            {
                // The price and the branch are deleted in one SaveChanges, even when an assertion
                // failed.
                using (var db = new BeltaroOperacional())
                {
                    db.PRD_SKU_PRECO.RemoveRange(db.PRD_SKU_PRECO.Where(p => p.ID_SKU_PRECO == idSkuPreco));
                    db.TBC_FILIAL.RemoveRange(db.TBC_FILIAL.Where(f => f.ID_FILIAL_PFJ == 10));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Filtering on Program.IdLoja must return only Program.IdSku, still with its summed stock
        /// of 7.
        /// </summary>
        [Test]
        public void SkuEstoqueSearchesTheStockOfOneStore()
        {
            var search = new Beltaro.Tools.EntitySearch("CatStkSaldo");
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdLoja"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, Program.IdLoja));
            var serialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(new List<Beltaro.Tools.EntitySearch> { search });

            using (var service = new Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService(Program.Headers()))
            {
                var saldos = service.GetCatStkSaldoByEntitySearch(serialized, "").ToList();
                Assert.AreEqual(new[] { Program.IdSku }, saldos.Select(s => s.IdSku).ToArray());
                Assert.AreEqual(7m, saldos[0].QtdeEstoque);
            }
        }

        /// <summary>
        /// The field is a navigation path through the balance's SKU to its deposit description. For
        /// "Loja", the != "Outro" filter keeps every deposit, so the sum stays 7. For "Vitrine",
        /// only that deposit is kept and its 4 are all that is counted. The different totals show
        /// that the filter is applied to the balance rows before they are summed.
        /// </summary>
        [TestCase("Loja", 7)]
        [TestCase("Vitrine", 4)]
        public void SkuEstoqueSearchFiltersTheBalancesBeforeSummingThem(string deposito, int expected)
        {
            var search = new Beltaro.Tools.EntitySearch("StkSaldo");
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO"));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, deposito == "Loja" ? "!=" : "=="));
            search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, deposito == "Loja" ? "Outro" : deposito));
            var serialized = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(new List<Beltaro.Tools.EntitySearch> { search });

            using (var service = new Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.SkuEstoqueDomainService(Program.Headers()))
                Assert.AreEqual((decimal)expected, service.GetStkSaldoByEntitySearchNoAssociations(serialized, "").ToList().Single(s => s.IdSku == Program.IdSku).QtdeEstoque);
        }

        /// <summary>
        /// Azul has no superior and is at level 1. Azul claro has Azul as its superior and is one
        /// level below it, at 2.
        /// </summary>
        [Test]
        public void AtributoHierarquiaCountsTheLevelOfEachAttributeFromTheTop()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.AtributoHierarquiaDomainService(Program.Headers()))
            {
                var atributos = service.GetTcsAtributo().ToList();

                Assert.AreEqual(1, atributos.Single(a => a.IdAtributo == Program.IdAtributoAzul).NivelHierarquia);
                var azulClaro = atributos.Single(a => a.IdAtributo == Program.IdAtributoAzulClaro);
                Assert.AreEqual(2, azulClaro.NivelHierarquia);
                Assert.AreEqual(Program.IdAtributoAzul, azulClaro.IdAtributoSuperior);
            }
        }

        /// <summary>
        /// Both articles are seeded, but only the active one may be offered. The inactive article
        /// must be missing from the list.
        /// </summary>
        [Test]
        public void MultimidiaOffersOnlyTheActiveArticlesAsFilter()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Multimidia.MultimidiaDomainService(Program.Headers()))
            {
                var ids = service.GetMultimidiaArtigo().Select(a => a.IdArtigo).ToList();

                Assert.That(ids, Does.Contain(Program.IdArtigo));
                Assert.That(ids, Does.Not.Contain(Program.IdArtigoInativo));
            }
        }
    
        [Test]
        public void LayoutCadastroSavesAUserLayoutOnItsContentObjectAndNamesItsKinds()
        {
            // The layout is placed on a content object that has no layout yet. A new Guid is used
            // on each run.
            var layout = new Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.TcsLayout { IdObjetoConteudo = Program.IdObjetoConteudoSemLayout, UidObjetoConteudo = Guid.NewGuid(), DescLayout = "Layout de vendas", LxTipoLayout = 2, UltAtualizacao = new DateTime(2026, 3, 1) };
            List<Beltaro.Data.DataKeyMapping> keys;
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.LayoutCadastroDomainService(Program.Headers()))
                keys = service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, layout, null, DomainOperation.Insert) });

            // The single key mapping returned by SaveEntities carries the content object's id as
            // text. That is why the layout is then read by that same id.
            Assert.AreEqual(Program.IdObjetoConteudoSemLayout.ToString(), keys.Single().TempValue);
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.LayoutCadastro.LayoutCadastroDomainService(Program.Headers()))
            {
                var saved = service.GetTcsLayoutByKey(Program.IdObjetoConteudoSemLayout);
                Assert.AreEqual("Layout de vendas", saved.DescLayout);
                Assert.AreEqual("Layout do Usuário", saved.LxTipoLayoutName);
                Assert.AreEqual("Layout", saved.LxConteudoObjetoName);
                // ConteudoXml was not set on the submitted layout, so this value has to come from
                // data already held for that content object.
                Assert.AreEqual("<layout vendas='1'/>", saved.ConteudoXml);
            }
        }
    
        /// <summary>
        /// The promotion "Leve mais" has no picture, so its Url is null. Its priority and its
        /// store, operation and payment-type filters must each be given by name.
        /// </summary>
        [Test]
        public void PromocaoListsAPromotionWithoutPictureAndNamesItsFiltersAndPriority()
        {
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Program.Headers()))
            {
                var promocao = service.GetPrmPromocaoView().ToList().Single(p => p.DescPromocao == "Leve mais");

                Assert.IsNull(promocao.Url);
                Assert.AreEqual("Alta", promocao.LxPrioridadePromocaoName);
                Assert.AreEqual("Todas as lojas", promocao.LxFiltroTipoLojaName);
                Assert.AreEqual("Operações participantes", promocao.LxFiltroTipoOperacaoName);
                Assert.AreEqual("Tipos não participantes", promocao.LxFiltroTipoPgtoName);
            }
        }
    
        /// <summary>
        /// The filter is inserted without a tenant. It is then checked three ways: its key was
        /// written back, the service can read it, and the stored row holds tenant 1.
        /// </summary>
        [Test]
        public void PromocaoSavesAStoreFilterOfAPromotionForTheCallersTenant()
        {
            var filtro = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja { IdPromocao = Program.IdPromocao, IdLoja = Program.IdLoja };
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, filtro, null, DomainOperation.Insert) });

            Assert.That(filtro.IdPromocaoFiltroLoja, Is.GreaterThan(0));
            using (var service = new Beltaro.Operacional.Loja.Carga.BV.Promocao.PromocaoDomainService(Program.Headers()))
                Assert.AreEqual(Program.IdLoja, service.GetPrmPromocaoFiltroLoja().ToList().Single(f => f.IdPromocaoFiltroLoja == filtro.IdPromocaoFiltroLoja).IdLoja);
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(1, db.PRM_PROMOCAO_FILTRO_LOJA.Single(f => f.ID_PROMOCAO_FILTRO_LOJA == filtro.IdPromocaoFiltroLoja).ID_BELTARO);
        }
    }
}
