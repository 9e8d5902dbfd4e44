using System;
using System.Linq;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>A search over a screen's controller runs on the service as the feed runs it, through the program as ana.</summary>
    [TestFixture]
    public class DataServiceQueryTests
    {
        /// <summary>The search reads each row's branch through its navigation (TBC_FILIAL), which a proxy-less context leaves unloaded.</summary>
        [Test]
        public void SerieFilialSearchOverTheControllerReadsTheBranchOfEachRow()
        {
            var search = Uri.EscapeDataString("[{\"Field\":\"NUMERO_ATUAL\",\"Value\":41}]");
            var row = Program.Get("BeltaroAdmCadastroBaseSerieFilial/GetMvdDocumentoSerieFilialByEntitySearch?jEntitySearch=" + search).Single();

            Assert.AreEqual(new object[] { "1", "F10" }, new object[] { (string)row["CodSerie"], (string)row["CodLojaTerminal"] });
        }
    }
}
