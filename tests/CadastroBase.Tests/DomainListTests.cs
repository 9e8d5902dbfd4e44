using NUnit.Framework;
using Beltaro.CadastroBase.BV.Domains;

namespace CadastroBase.Tests
{
    /// <summary>
    /// The module's domain lists that the first commit names. No route of any part serves this module's
    /// DomainHelper, so the lists are read in-process, as the all-lists call of the module reads them.
    /// </summary>
    [TestFixture]
    public class DomainListTests
    {
        [Test]
        public void GetAllDomainsInfoListsTheAddressInvoiceAndChannelLists()
        {
            var all = DomainHelper.GetAllDomainsInfo();

            Assert.AreEqual(new[] { "Residencial", "Aeroporto", "Devolução", "Pontuação" },
                new[] { all["LX_TIPO_ENDERECO"]["1"], all["LxTipoLogradouro"]["1"], all["LX_TIPO_NF_RELACAO"]["20"], all["LX_TIPO_MENSAGEM"]["1"] });
        }
    }
}
