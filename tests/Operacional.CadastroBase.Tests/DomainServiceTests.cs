/*
 * Drives the module's domain services in-process with Basic credentials built by Program.Headers.
 * Saves go through SaveEntities with a one-entry insert change set, and queries are read with
 * IsSecure set. Each test then checks the outcome through a fresh BeltaroOperacional context,
 * against the register Program.Start seeded before any fixture runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.BandeiraRede;
using Beltaro.Operacional.CadastroBase.BV.CanalVenda;
using Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao;
using Beltaro.Operacional.CadastroBase.BV.FiltroLoja;
using Beltaro.Operacional.CadastroBase.BV.TerminalLoja;
using Beltaro.Operacional.CadastroBase.BV.Vendedor;
using NUnit.Framework;

namespace Operacional.CadastroBase.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        /// <summary>
        /// Wraps one entity in the change set SaveEntities takes: a single entry with id 0, no
        /// original and the Insert operation.
        /// </summary>
        private static List<ChangeSetEntry> Insertion(object entity) =>
            new List<ChangeSetEntry> { new ChangeSetEntry(0, entity, null, DomainOperation.Insert) };

        [Test]
        public void BandeiraRedeSavesANewBrandForTheCallersTenant()
        {
            // The entity sets no tenant of its own, so the ID_BELTARO of 1 read back must come
            // from the caller's credentials.
            new BandeiraRedeDomainService(Program.Headers()).SaveEntities(Insertion(new TbcBandeiraRede { CodBandeiraRede = "B3", DescBandeiraRede = "Bandeira Tres", DataCadastro = Program.Day1, DataAtualizacao = Program.Day1 }));

            using (var db = new BeltaroOperacional())
                Assert.AreEqual(1, db.TBC_BANDEIRA_REDE.Single(b => b.COD_BANDEIRA_REDE == "B3").ID_BELTARO);
        }

        [Test]
        public void BandeiraRedeRefusesABrandWithoutDescriptionAndSavesNothing()
        {
            // DescBandeiraRede is left out, so validation fails and SaveEntities throws a
            // DomainException instead of returning.
            var error = Assert.Throws<DomainException>(() => new BandeiraRedeDomainService(Program.Headers()).SaveEntities(Insertion(new TbcBandeiraRede { CodBandeiraRede = "B4", DataCadastro = Program.Day1, DataAtualizacao = Program.Day1 })));

            StringAssert.Contains("Validation failed", error.Message);
            // Besides the message, the database must hold no B4 row: the refused change set writes
            // nothing.
            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.TBC_BANDEIRA_REDE.Any(b => b.COD_BANDEIRA_REDE == "B4"));
        }

        [Test]
        public void CanalVendaSavesANewSalesChannel()
        {
            // Id 2 is given explicitly because channel 1 is already seeded; the row is then found
            // by its code.
            new CanalVendaDomainService(Program.Headers()).SaveEntities(Insertion(new LjvCanalVenda { IdLjvCanalVenda = 2, CodCanalVenda = "ECOM", DescCanalVenda = "E-commerce" }));

            using (var db = new BeltaroOperacional())
                Assert.AreEqual("E-commerce", db.LJV_CANAL_VENDA.Single(c => c.COD_CANAL_VENDA == "ECOM").DESC_CANAL_VENDA);
        }

        [Test]
        public void DepositoLocalizacaoSavesANewLocationInADeposit()
        {
            // IdDeposito is the generated key of the deposit seeded in Program.Start, so the new
            // location belongs to that deposit.
            new DepositoLocalizacaoDomainService(Program.Headers()).SaveEntities(Insertion(new StkLocalizacao { IdStkDeposito = Program.IdDeposito, DescLocalizacao = "Prateleira B", SequenciaDeSeparacao = "2", CoordenadaA = "B" }));

            using (var db = new BeltaroOperacional())
                Assert.AreEqual(Program.IdDeposito, db.STK_LOCALIZACAO.Single(l => l.DESC_LOCALIZACAO == "Prateleira B").ID_STK_DEPOSITO);
        }

        [Test]
        public void FiltroLojaListsOnlyTheCallersStores()
        {
            // The seed holds L100 for tenant 1 and L200 for tenant 2, so exactly one code proves
            // the tenant filter; Trim removes any padding the stored code carries.
            var rows = new FiltroLojaDomainService(Program.Headers()) { IsSecure = true }.GetLjvLovaFiltroNoAssociations().ToList();

            Assert.AreEqual(new[] { "L100" }, rows.Select(r => r.CodLoja.Trim()).ToArray());
        }

        [Test]
        public void TerminalLojaListsTheStoreWithItsBranch()
        {
            // Single holds because tenant 1 has one store; its branch name comes from the
            // TBC_FILIAL row with ID_FILIAL_PFJ 10.
            var row = new TerminalLojaDomainService(Program.Headers()) { IsSecure = true }.GetLjvLojaNoAssociations().ToList().Single();

            Assert.AreEqual("L100", row.CodLoja.Trim());
            Assert.AreEqual("Filial Centro", row.NomeFilial);
        }

        [Test]
        public void VendedorListsTheSellersWithTheirStoreAndGroup()
        {
            // The group name must be that of ID_GPECON 1, the seller's group, not the tenant's
            // other group.
            var row = new VendedorDomainService(Program.Headers()) { IsSecure = true }.GetLjvVendedorNoAssociations().ToList().Single();

            Assert.AreEqual("V7", row.CodVendedor.Trim());
            Assert.AreEqual("L100", row.CodLoja.Trim());
            Assert.AreEqual("Grupo Um", row.DescGrupoEconomico);
        }

        [Test]
        public void DepositoLocalizacaoRefusesAnInsertToACallerWithoutPermissionOnTheEntity()
        {
            // The second login's only permission is on Beltaro.Adm.*, so the insert is refused by
            // name and no "Prateleira R" row is written.
            var error = Assert.Throws<DomainException>(() => new DepositoLocalizacaoDomainService(Program.Headers("rui", "pw2")).SaveEntities(Insertion(new StkLocalizacao { IdStkDeposito = Program.IdDeposito, DescLocalizacao = "Prateleira R", SequenciaDeSeparacao = "3" })));

            StringAssert.Contains("'rui' não tem permissão de Insert", error.Message);
            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.STK_LOCALIZACAO.Any(l => l.DESC_LOCALIZACAO == "Prateleira R"));
        }

        [Test]
        public void CanalVendaCountRefusesACallerWithoutQueryPermission()
        {
            // Even a count with a null argument needs the Query permission, which the second login
            // lacks.
            var error = Assert.Throws<DomainException>(() => new CanalVendaDomainService(Program.Headers("rui", "pw2")).GetLjvCanalVendaCounting(null));

            StringAssert.Contains("'rui' não tem permissão de Query", error.Message);
        }
    }
}
