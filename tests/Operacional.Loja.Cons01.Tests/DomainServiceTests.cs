using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void DashSumsTheSalesOfEachSeller()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers());
            var rows = service.GetAtendimentoVendedorByEntitySearchNoAssociations(null).ToList().OrderBy(r => r.NomeVendedor).ToList();

            Assert.AreEqual(new[] { "Caio", "Vera" }, rows.Select(r => r.NomeVendedor).ToArray());
            Assert.AreEqual(new decimal?[] { 15, 50 }, rows.Select(r => r.ValorTotal).ToArray());
        }
    
        [Test]
        public void DashSumsOnlyTheSearchedSellersSales()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers());
            var search = EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), "[{\"Field\":\"IdVendedor\",\"Value\":7}]");
            var row = service.GetAtendimentoVendedorByEntitySearchNoAssociations(search).ToList().Single();

            Assert.AreEqual("Vera", row.NomeVendedor);
            Assert.AreEqual(50m, row.ValorTotal);
        }

        [Test]
        public void DashRefusesACallerWithoutItsPermission()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetAtendimentoVendedorByEntitySearchNoAssociations(null).ToList());
        }
    }
}
