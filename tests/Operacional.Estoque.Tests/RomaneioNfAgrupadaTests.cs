using System.Linq;
using System.Security.Principal;
using System.Threading;
using Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada;
using Beltaro.Tools;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The grouped slip invoicing screen (RomaneioNfAgrupada): its domain service, on the slips the program's setup inserts
    /// (slip 3 carries invoice data for the branch's party), called as its controller calls it, signed in as ana.
    /// </summary>
    [TestFixture]
    public class RomaneioNfAgrupadaTests
    {
        private static IQueryable<StkRomaneio> SlipNumber(int numero)
        {
            var service = new RomaneioNfAgrupadaDomainService(Program.Headers()) { IsSecure = true };
            var search = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), "[{\"Field\":\"NumeroRomaneio\",\"Value\":" + numero + "}]");
            return service.GetStkRomaneioByEntitySearchNoAssociations(search, "");
        }

        [Test]
        public void ServiceReadsASlipWithItsInvoiceRecipient()
        {
            var principal = Thread.CurrentPrincipal;
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("ana", "Basic"), new string[0]);
            try
            {
                var slip = SlipNumber(3).ToList().Single();
                Assert.AreEqual("F10", slip.CodigoPfj);
                Assert.AreEqual("Filial Centro Ltda", slip.Destinatario_RazaoSocialNomeCompleto);
                Assert.AreEqual("Filial Centro", slip.NomeFilial);
                Assert.IsNull(slip.CodigoTransportadora, "the invoice names no carrier");
            }
            finally
            {
                Thread.CurrentPrincipal = principal;
            }
        }

        [Test]
        public void ServiceShowsNoSlipWithoutASignedInUser()
        {
            // The view limits every search to the user's economic group; with nobody signed in there is none.
            Assert.IsEmpty(SlipNumber(3).ToList());
        }
    }
}
