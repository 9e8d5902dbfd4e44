/*
 * Tests the invoice XML builders directly with in-memory headers, items, taxes and hand-built XML,
 * without a database. Each test calls one builder: the recipient group, the totals group computed
 * from an already built infNFe, the DIFAL destination-state group, and the IBS/CBS group. Single
 * tags are read back through a helper that takes the first descendant with a given local name.
 * Tests that may depend on number formatting save and restore the thread culture around the call.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The invoice XML's builders, called as the invoice XML (Rules.NotaFiscal.Xml) calls them: no route
    /// reaches them with plain rows, since the invoice's full read stops at SQLite's missing APPLY joins.
    /// </summary>
    [TestFixture]
    public class NotaFiscalXmlBuilderTests
    {
        /// <summary>
        /// Namespace given to the builders and used for every hand-built element of the totals
        /// input.
        /// </summary>
        private static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";

        /// <summary>
        /// Matches on local name only, so the namespace is ignored. First throws when the tag is
        /// absent, which fails the test.
        /// </summary>
        private static string Tag(XElement xml, string name) =>
            xml.Descendants().First(e => e.Name.LocalName == name).Value;

        [Test]
        public void RecipientWithoutDocumentGetsItsGroup()
        {
            // The recipient has only a trade name, with no document or registration set, and the
            // builder is expected to write indIEDest 9 for it.
            var nf = new HeaderNF { VersaoXml = "4.00", ParamIdPaisFilial = 1, ParamIdPaisTerceiro = 1, LxPresencaComprador = 1, TerceiroNomeFantasiaApelido = "Cliente 88" };

            var xml = dest.Getdest(nf, "1");

            Assert.AreEqual("9", Tag(xml, "indIEDest"));
        }

        [Test]
        public void NoteWithGoodsAndServicesTotalsBothGroups()
        {
            // Each det holds one product worth 10.00 with indTot 1 and the given tax group: an
            // ICMS00 for the first and an ISSQN for the second.
            XElement Det(XElement imposto) => new XElement(Ns + "det",
                new XElement(Ns + "prod", new XElement(Ns + "vProd", "10.00"), new XElement(Ns + "indTot", "1")),
                new XElement(Ns + "imposto", imposto));
            var infNFe = new XElement(Ns + "infNFe",
                Det(new XElement(Ns + "ICMS", new XElement(Ns + "ICMS00", new XElement(Ns + "CST", "00"), new XElement(Ns + "vBC", "10.00"), new XElement(Ns + "vICMS", "1.80")))),
                Det(new XElement(Ns + "ISSQN", new XElement(Ns + "vBC", "10.00"), new XElement(Ns + "vISSQN", "0.50"))));
            // The header has an empty item list, so the totals must come from the infNFe elements.
            var nf = new HeaderNF { VersaoXml = "4.00", ItemNF_LISTA = new List<ItemNF>() };
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                var total = Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory.total.Gettotal(nf, infNFe, Ns);

                // Both groups are expected, in this order, because one det is taxed by ICMS and
                // the other by ISSQN.
                CollectionAssert.AreEqual(new[] { "ICMSTot", "ISSQNtot" }, total.Elements().Select(e => e.Name.LocalName).ToArray());
                // vProd sums both products, 10.00 + 10.00 = 20.00, with a dot as separator.
                Assert.AreEqual("20.00", Tag(total, "vProd"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Test]
        public void DifalLeavesNoShareToTheSenderState()
        {
            // The only tax given to the builder: id 13 with base 1000 and rate 4.
            var difal = new ItemImposto { IdImposto = 13, BaseImposto = 1000m, Aliquota = 4m };

            var xml = new GeraXmlICMSUFDest(new ItemNF(), new List<ItemImposto> { difal }).GetTag(Ns);

            // The sender state's share must be written as 0.00.
            Assert.AreEqual("0.00", Tag(xml, "vICMSUFRemet"));
        }

        [Test]
        public void ReducedAndRegularIbsAmountsUnderADotCulture()
        {
            // Both rows use base 1000 and a 60% reduction. AliquotaOrigIBSCBS is the rate before
            // reduction, the rate over the 40% left, e.g. 0.36 / 0.4 = 0.9.
            ItemImposto Imposto(decimal aliquota, decimal aliquotaRegular) => new ItemImposto
            {
                CodSituacaoTributaria = "200", CodClassTrib = "200022", CodSituacaoTributariaRegular = "000", CodClassTribRegular = "000001",
                PorcReducaoIBSCBS = 60m, AliquotaOrigIBSCBS = aliquota / 0.4m, Aliquota = aliquota, BaseImposto = 1000m, ValorImposto = 0m,
                AliquotaRegular = aliquotaRegular, BaseImpostoRegular = 1000m
            };
            var culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture makes decimals print with a dot whatever the machine's
            // culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // The first tax row has rate 0.36 and regular rate 0.9; the second has 0.04 and
                // 0.1.
                var xml = new GeraXmlIBSCBS(new ItemNF(), Imposto(0.36m, 0.9m), Imposto(0.04m, 0.1m), null).GetTag(Ns);

                // Amounts are base × rate / 100. CBS from the first row is 1000 × 0.36 / 100 =
                // 3.60 and IBS UF from the second is 0.40; the regular rates give 9.00 and 1.00.
                // ValorImposto 0 is not what is written.
                Assert.AreEqual(new[] { "0.40", "3.60", "1.00", "9.00" },
                    new[] { Tag(xml, "vIBSUF"), Tag(xml, "vCBS"), Tag(xml, "vTribRegIBSUF"), Tag(xml, "vTribRegCBS") });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
