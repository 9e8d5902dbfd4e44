/*
 * Calls the registry module's domain services in-process with the default caller's headers. Tests
 * read lists and save entities through Save, which wraps one entity in a single change-set entry
 * and disposes the service. Results are checked in a fresh context. For intermediaries this is
 * done in both the operational and the administrative database, because a save in one is checked
 * for its copy in the other. The tests rely on seeded rows: the BRL currency and its quotation, a
 * store customer, the intermediaries "Mercado Um" and "Mercado Adm", and the channel
 * Program.IdCanal authorised for store L100.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using NUnit.Framework;
using Atacado = Beltaro.CadastroBase.BV.CadastroClienteAtacado;
using Cliente = Beltaro.CadastroBase.BV.CadastroClienteSimplificado;
using Marketplace = Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace;
using MarketplaceAdm = Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm;
using Moeda = Beltaro.CadastroBase.BV.CadastroMoeda;
using Origem = Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja;
using Unidade = Beltaro.CadastroBase.BV.UnidadeMedida;

namespace CadastroBase.Tests
{
    /// <summary>The module's domain services, called in-process with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void UnidadeMedidaListsTheUnitsAndSavesANewOne()
        {
            // The list is brought into memory before trimming symbols, and the seeded KG unit must
            // be among them.
            Assert.That(new Unidade.UnidadeMedidaDomainService(Program.Headers()).GetTbcUnidadeMedida().ToList().Select(u => u.SimboloUnidade.Trim()), Does.Contain("KG"));

            // Only names, symbol and a quantity kind of 3 are given; the check below reads the
            // plural back from the stored row.
            Save(new Unidade.UnidadeMedidaDomainService(Program.Headers()), new Unidade.TbcUnidadeMedida { NomeUnidade = "Litro", NomeUnidadePlural = "Litros", SimboloUnidade = "LT", LxGrandezaUnidade = 3 });

            using (var db = new Beltaro.CadastroBase.BM.BeltaroCadastroBase())
                Assert.AreEqual("Litros", db.TBC_UNIDADE_MEDIDA.ToList().Single(u => u.SIMBOLO_UNIDADE.Trim() == "LT").NOME_UNIDADE_PLURAL);
        }

        [Test]
        public void CadastroMoedaListsTheCurrencyAndLoadsItsQuotations()
        {
            var service = new Moeda.CadastroMoedaDomainService(Program.Headers());
            var real = service.GetTcsMoedaIndicador().ToList().Single(m => m.SiglaMoedaIndicador == "BRL");

            // FillDetails loads the quotation list, which must hold exactly the seeded 5.25.
            real.FillDetails(service);

            Assert.AreEqual(new[] { 5.25m }, real.TcsMoedaIndicadorCotacaoList.Select(c => c.Cotacao).ToArray());
        }

        [Test]
        public void CadastroMoedaRefusesASecondCurrencyWithTheSameAbbreviation()
        {
            // Id 2 with the abbreviation BRL collides with the seeded currency. The refusal says a
            // currency already uses that abbreviation.
            var error = Assert.Throws<DomainException>(() => Save(new Moeda.CadastroMoedaDomainService(Program.Headers()),
                new Moeda.TcsMoedaIndicador { IdMoedaIndicador = 2, SiglaMoedaIndicador = "BRL", NomeMoeda = "Outro", NomeMoedaPlural = "Outros", NomeFracaoMoeda = "c", NomeFracaoMoedaPlural = "c" }));

            StringAssert.Contains("Já existe uma moeda usando a sigla BRL", error.Message);
        }

        [Test]
        public void CadastroClienteSimplificadoListsTheCustomerAndRegistersANewOneWithTodaysDates()
        {
            Assert.That(new Cliente.CadastroClienteSimplificadoDomainService(Program.Headers()).GetTbcPfj().ToList().Select(p => p.RazaoSocialNomeCompleto), Does.Contain("Maria Souza"));

            // No flags or dates are sent, so those the check below finds were set by the service.
            Save(new Cliente.CadastroClienteSimplificadoDomainService(Program.Headers()), new Cliente.TbcPfj { CodigoPfj = "C2", RazaoSocialNomeCompleto = "Joao Lima", CnpjCpf = "11144477735" });

            using (var db = new Beltaro.CadastroBase.BM.BeltaroCadastroBase())
            {
                var row = db.TBC_PFJ.ToList().Single(p => p.CODIGO_PFJ.Trim() == "C2");
                Assert.IsTrue(row.INDICA_CLIENTE_LOJA, "a customer of the stores");
                // Only the date part is compared, so the save time of day does not matter.
                Assert.AreEqual(DateTime.Today, row.DATA_CADASTRO.Date);
            }
        }

        [Test]
        public void CadastroClienteAtacadoListsTheCustomerAndRegistersANewOneWithItsCountryAndAddressNote()
        {
            Assert.That(new Atacado.CadastroClienteAtacadoDomainService(Program.Headers()).GetTbcPfj().ToList().Select(p => p.RazaoSocialNomeCompleto), Does.Contain("Maria Souza"));

            // DescPais and Obs are stored in the PAIS and OBS_ENDERECO columns, as the check below
            // reads them.
            Save(new Atacado.CadastroClienteAtacadoDomainService(Program.Headers()), new Atacado.TbcPfj { CodigoPfj = "A1", RazaoSocialNomeCompleto = "Atacado Sul", CnpjCpf = "11222333000181", DescPais = "Brasil", Obs = "Doca 2" });

            using (var db = new Beltaro.CadastroBase.BM.BeltaroCadastroBase())
            {
                var row = db.TBC_PFJ.ToList().Single(p => p.CODIGO_PFJ.Trim() == "A1");
                Assert.AreEqual(new[] { "Brasil", "Doca 2" }, new[] { row.PAIS, row.OBS_ENDERECO });
                Assert.AreEqual(DateTime.Today, row.DATA_ALTERACAO.Date);
            }
        }

        [Test]
        public void CadastroIntermediadorMarketplaceSavesTheTaxNumberAsDigitsAndCopiesTheIntermediaryToTheAdministrativeBase()
        {
            Assert.That(new Marketplace.CadastroIntermediadorMarketplaceDomainService(Program.Headers()).GetTbcIntermediadorTransacao().ToList().Select(i => i.NomeIntermediador), Does.Contain("Mercado Um"));

            // The tax number is sent formatted with dots, slash and dash, and both stored copies
            // hold only its 14 digits.
            Save(new Marketplace.CadastroIntermediadorMarketplaceDomainService(Program.Headers()), new Marketplace.TbcIntermediadorTransacao { IdCadIntermediador = "MKT2", NomeIntermediador = "Mercado Dois", CnpjIntermediador = "22.333.444/0001-55" });

            int id;
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                var row = db.TBC_INTERMEDIADOR_TRANSACAO.ToList().Single(i => i.NOME_INTERMEDIADOR == "Mercado Dois");
                Assert.AreEqual("22333444000155", row.CNPJ_INTERMEDIADOR);
                // The operational id is kept to find the administrative copy, which records it as
                // EX_ID_INTERMEDIADOR_TRANSACAO.
                id = row.ID_INTERMEDIADOR_TRANSACAO;
            }
            using (var db = new Beltaro.Administrativo.BM.BeltaroAdministrativo())
                Assert.AreEqual("22333444000155", db.TBC_INTERMEDIADOR_TRANSACAO.ToList().Single(i => i.EX_ID_INTERMEDIADOR_TRANSACAO == id).CNPJ_INTERMEDIADOR);
        }

        [Test]
        public void CadastroIntermediadorMarketplaceAdmListsTheIntermediariesOfTheAdministrativeBase()
        {
            var rows = new MarketplaceAdm.CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers()).GetTbcIntermediadorTransacao().ToList();

            Assert.That(rows.Select(i => i.NomeIntermediador), Does.Contain("Mercado Adm"));
        }

        [Test]
        public void CadastroOrigemVendaLojaListsTheOriginWithTheStoresItAuthorizes()
        {
            var service = new Origem.CadastroOrigemVendaLojaDomainService(Program.Headers());

            Assert.That(service.GetLjvCanalVendaLoja().ToList().Select(c => c.DescCanalVenda), Does.Contain("Balcao"));
            // The seeded channel's authorisation is read without associations, and its store code
            // is compared trimmed.
            var autorizacao = service.GetLjvCanalVendaLojaAutorizacaoNoAssociations().ToList().Single(a => a.IdCanalVendaLoja == Program.IdCanal);
            Assert.AreEqual("L100", autorizacao.CodLoja.Trim());
        }

        [Test]
        public void CadastroOrigemVendaLojaGivesANewOriginItsIdAsCode()
        {
            // No id or origin code is given. After the save the stored code must equal the
            // generated id.
            var origem = new Origem.LjvCanalVendaLoja { DescCanalVenda = "Televendas", Status = 2 };

            Save(new Origem.CadastroOrigemVendaLojaDomainService(Program.Headers()), origem);

            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                var row = db.LJV_CANAL_VENDA_LOJA.ToList().Single(c => c.DESC_CANAL_VENDA == "Televendas");
                Assert.AreEqual(row.ID_CANAL_VENDA_LOJA, row.COD_ORIGEM_VENDA_LOJA);
            }
        }

        [Test]
        public void CadastroOrigemVendaLojaDoesNotDeleteAReleasedOrigin()
        {
            // Status 1 on the seeded channel is the released status that blocks deletion.
            var origem = new Origem.LjvCanalVendaLoja { IdCanalVendaLoja = Program.IdCanal, DescCanalVenda = "Balcao", Status = 1 };

            var error = Assert.Throws<DomainException>(() => Save(new Origem.CadastroOrigemVendaLojaDomainService(Program.Headers()), origem, DomainOperation.Delete));

            // The refusal quotes the status name “Liberado“ with these exact quote marks.
            StringAssert.Contains("status “Liberado“", error.Message);
        }

        [Test]
        public void CadastroIntermediadorMarketplaceAdmKeepsOneOperationalCopyOfAnIntermediarySavedAgain()
        {
            var intermediador = new MarketplaceAdm.TbcIntermediadorTransacao { IdCadIntermediador = "ADM3", NomeIntermediador = "Mercado Tres", CnpjIntermediador = "33444555000166" };
            // The same entity object is saved first as an Insert and then, renamed, as an Update.
            Save(new MarketplaceAdm.CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers()), intermediador);

            intermediador.NomeIntermediador = "Mercado Tres Sul";
            Save(new MarketplaceAdm.CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers()), intermediador, DomainOperation.Update);

            // Both saves together must leave a single operational row with this tax number.
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
                Assert.AreEqual(1, db.TBC_INTERMEDIADOR_TRANSACAO.ToList().Count(i => i.CNPJ_INTERMEDIADOR == "33444555000166"));
        }

        [Test]
        public void CadastroIntermediadorMarketplaceCopiesALinkAddedAgainOnceToTheAdministrativeBase()
        {
            Save(new Marketplace.CadastroIntermediadorMarketplaceDomainService(Program.Headers()), new Marketplace.TbcIntermediadorTransacao { IdCadIntermediador = "MKT4", NomeIntermediador = "Mercado Quatro", CnpjIntermediador = "44555666000177" });

            // Runs twice. Each pass reloads the intermediary and saves it unchanged
            // (DomainOperation.None) alongside an inserted branch link for filter group 1.
            for (int i = 0; i < 2; i++)
            {
                var intermediador = new Marketplace.CadastroIntermediadorMarketplaceDomainService(Program.Headers()).GetTbcIntermediadorTransacao().ToList().Single(r => r.NomeIntermediador == "Mercado Quatro");
                using (var service = new Marketplace.CadastroIntermediadorMarketplaceDomainService(Program.Headers()))
                    service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, intermediador, null, DomainOperation.None),
                        new ChangeSetEntry(1, new Marketplace.TbcIntermediadorTransacaoFilial { IdIntermediadorTransacao = intermediador.IdIntermediadorTransacao, IdGpeconFiltro = 1 }, null, DomainOperation.Insert) });
            }

            using (var db = new Beltaro.Administrativo.BM.BeltaroAdministrativo())
            {
                int idAdm = db.TBC_INTERMEDIADOR_TRANSACAO.ToList().Single(i => i.NOME_INTERMEDIADOR == "Mercado Quatro").ID_INTERMEDIADOR_TRANSACAO;
                // After two identical link inserts, the administrative copy of the intermediary
                // must have exactly one link.
                Assert.AreEqual(1, db.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ToList().Count(f => f.ID_INTERMEDIADOR_TRANSACAO == idAdm));
            }
        }

        [Test]
        public void CadastroOrigemVendaLojaPagesTheAuthorizations()
        {
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // A second channel and authorisation are added so more than one authorisation
                // exists to page through.
                var canal = db.LJV_CANAL_VENDA_LOJA.Add(new Beltaro.Operacional.BM.LJV_CANAL_VENDA_LOJA { ID_BELTARO = 1, DESC_CANAL_VENDA = "Delivery", STATUS = 1, COD_ORIGEM_VENDA_LOJA = 2 });
                db.SaveChanges();
                db.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Add(new Beltaro.Operacional.BM.LJV_CANAL_VENDA_LOJA_AUTORIZACAO { ID_BELTARO = 1, ID_GPECON = 1, ID_CANAL_VENDA_LOJA = canal.ID_CANAL_VENDA_LOJA });
                db.SaveChanges();
            }

            // With arguments null, 0 and 1 the paged query returns one row even though at least
            // two exist.
            Assert.AreEqual(1, new Origem.CadastroOrigemVendaLojaDomainService(Program.Headers()).GetPagedLjvCanalVendaLojaAutorizacao(null, 0, 1).ToList().Count);
        }

        [Test]
        public void AQueryIsRefusedToACallerWithoutPermissionOnTheScreen()
        {
            // The caller has no permission on the screen, and the refusal names that user in
            // quotes.
            var error = Assert.Throws<DomainException>(() => new Unidade.UnidadeMedidaDomainService(Program.Headers("rui", "pw2")).GetTbcUnidadeMedidaNoAssociations().ToList());

            StringAssert.Contains("'rui'", error.Message);
        }

        /// <summary>
        /// The service is dynamic so any domain service with SaveEntities can be passed. The using
        /// block disposes it after the single entry (id 0, no original, Insert unless an operation
        /// is given) is saved.
        /// </summary>
        private static void Save(dynamic service, Entity entity, DomainOperation operation = DomainOperation.Insert)
        {
            using (service)
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, entity, null, operation) });
        }
    }
}
