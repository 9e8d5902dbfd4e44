/*
 * Builds domain services directly with Program's Basic authorization headers and checks their
 * queries, a static cost lookup and a save against the database Program seeded. Queries are
 * materialised with ToList before any assertion. The save test reads the row back through a fresh
 * context to see what the service wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData;
using Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Operacional.ArtigoPreco.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void CadastroTabelaPrecoListsThePriceTablesWithTheirGroupsEconomicGroup()
        {
            // IsSecure is set to true before querying. ToList runs the query, then Single picks VV
            // among whatever tables are present.
            var row = new CadastroTabelaPrecoDomainService(Program.Headers()) { IsSecure = true }.GetPrdTabelaPrecoByEntitySearchNoAssociations(null, "").ToList().Single(t => t.CodTabelaPreco == "VV");
            Assert.AreEqual("Grupo Um", row.DescGrupoEconomico);
        }

        [Test]
        public void ConsultaPrecoDataRefusesACostValuationOtherThanAverageCost()
        {
            // The arguments follow the HTTP action's order: store, valuation, day, SKU. Valuation
            // 1 is the one refused here.
            var error = Assert.Throws<DomainException>(() => ConsultaPrecoDataDomainService.ConsultaPrecoCustoData(5, 1, new DateTime(2024, 2, 1), Program.IdSku));
            StringAssert.Contains("Custo Médio", error.Message);
        }

        [Test]
        public void TabelaPrecoGrupoSavesANewGroupForTheCallersTenantAndHandsBackItsKey()
        {
            // No tenant is set on the entity, so the service has to fill ID_BELTARO from the
            // caller.
            var group = new PrdTabelaPrecoGrupo { DescGrupoTabPreco = "Atacado", IdGpecon = 1, IdGpeconResponsavel = 1, MarkupPadrao = 3, GeraTabelaLoja = true };
            // A single insert entry with id 0, for which SaveEntities returns the generated key.
            var keys = new TabelaPrecoGrupoDomainService(Program.Headers()) { IsSecure = true }
                .SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, group, null, DomainOperation.Insert) });
            using (var db = new BeltaroOperacional())
            {
                var row = db.PRD_TABELA_PRECO_GRUPO.ToList().Single(g => g.DESC_GRUPO_TAB_PRECO == "Atacado");
                Assert.AreEqual(1, row.ID_BELTARO);
                Assert.AreEqual(row.ID_GRUPO_TAB_PRECO.ToString(), keys.Single().RealValue.ToString());
            }
        }

        [Test]
        public void AQueryIsRefusedToACallerWithoutPermissionOnTheEntity()
        {
            var service = new CadastroTabelaPrecoDomainService(Program.Headers("rui", "pw2"));
            // ToList forces the query to run inside the delegate, so a refusal raised during
            // enumeration is also caught.
            Assert.Throws<DomainException>(() => service.GetPrdTabelaPrecoByEntitySearchNoAssociations(null, "").ToList());
        }
    }
}
