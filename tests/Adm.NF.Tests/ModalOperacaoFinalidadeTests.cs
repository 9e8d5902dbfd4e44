using System.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The operation-purpose picker's Web API screen serves its metadata. Its query lists the purposes that the setting
    /// Beltaro.Parameter.MONITOR_RECEBIMENTO_ID_OPERACAO_FINALIDADE_NF_CONSUMO names, which the site does not configure.
    /// </summary>
    [TestFixture]
    public class ModalOperacaoFinalidadeTests
    {
        [Test]
        public void ScreenServesThePurposeMetadata()
        {
            var rows = Program.Get("BeltaroAdmNfModalOperacaoFinalidade/GetMetaData?entityName=LcfOperacaoFinalidade");
            Assert.AreEqual("LCF_OPERACAO_FINALIDADE", (string)rows.Single()["EdmEntityName"]);
        }
    }
}
