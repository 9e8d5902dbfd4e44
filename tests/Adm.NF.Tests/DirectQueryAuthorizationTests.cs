using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV.CadastroEventoNfe;
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal;
using Beltaro.Adm.NF.BV.NotaFiscalConsignado;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>Queries called directly on a service that has passed no check yet run their own check and refuse a user without the rights.</summary>
    [TestFixture]
    public class DirectQueryAuthorizationTests
    {
        /// <summary>rui has no right on Adm.NF: the event items query refuses him.</summary>
        [Test]
        public void EventItemsQueryCalledDirectlyRefusesAUserWithoutTheRights()
        {
            using (var service = new CadastroEventoNfeDomainService(Program.Headers("rui", "pw2")))
                Assert.Throws<DomainException>(() => service.GetLnfNotaFiscalItemEventoNoAssociations());
        }

        /// <summary>The same for the grouped invoice queries.</summary>
        [Test]
        public void GroupedInvoiceQueryCalledDirectlyRefusesAUserWithoutTheRights()
        {
            using (var service = new ConsultaAgrupadaNotaFiscalDomainService(Program.Headers("rui", "pw2")))
            {
                Assert.Throws<DomainException>(() => service.GetWLnfNotaFiscalByEntitySearchNoAssociations("", ""));
                Assert.Throws<DomainException>(() => service.GetWLnfNotaFiscalNoAssociations());
            }
        }

        /// <summary>The same for the consigned invoice items query.</summary>
        [Test]
        public void ConsignedItemsQueryCalledDirectlyRefusesAUserWithoutTheRights()
        {
            using (var service = new NotaFiscalConsignadoDomainService(Program.Headers("rui", "pw2")))
                Assert.Throws<DomainException>(() => service.GetLnfNotaFiscalItemEntradaByEntitySearch("", ""));
        }
    }
}
