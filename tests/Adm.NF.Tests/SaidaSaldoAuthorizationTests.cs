using System.ComponentModel.DataAnnotations;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Adm.NF.BV.NotaFiscalSaldo;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The entity checks that the services run before their own writes and reads.</summary>
    [TestFixture]
    public class SaidaSaldoAuthorizationTests
    {
        /// <summary>rui has no right on Adm.NF: the outgoing invoice's coupon references, item notes and item splits refuse him, and let ana in.</summary>
        [Test]
        public void OutgoingInvoiceChildChecksRefuseAUserWithoutTheInvoiceRights()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfNotaFiscalCupomReferenciadoInsertCustomAuthorizationAutoAttribute().Authorize(new NotaFiscalSaidaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(new NotaFiscalSaidaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute().Authorize(new NotaFiscalSaidaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new LnfNotaFiscalCupomReferenciadoInsertCustomAuthorizationAutoAttribute().Authorize(new NotaFiscalSaidaDomainService(Program.Headers())));
        }

        /// <summary>The same for the ST balance and its entries.</summary>
        [Test]
        public void StBalanceChecksRefuseAUserWithoutTheBalanceRights()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfNotaFiscalStSaldoUpdateCustomAuthorizationAutoAttribute().Authorize(new NotaFiscalSaldoDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAutoAttribute().Authorize(new NotaFiscalSaldoDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new LnfNotaFiscalStSaldoUpdateCustomAuthorizationAutoAttribute().Authorize(new NotaFiscalSaldoDomainService(Program.Headers())));
        }
    }
}
